/*
 * Asks the user what to do with a log file that already exists and reports the answer as a
 * FileActionEnum. CheckFile presets Append and returns it at once when no file is at the path.
 * Otherwise it shows the modal form, where the radio and cancel handlers overwrite FileAction, and
 * returns that value once the dialog closes with OK; closed any other way, it returns FileCancel.
 */
namespace FL593
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

		public class FileExistsChoice : Form
		{
				public FileActionEnum FileAction;

				public FileExistsChoice()
				{
						this.InitializeComponent();
				}

				public FileActionEnum CheckFile(string sPath)
				{
						// This preset is the answer when no file exists, and it is also the value
						// the Load handler reads to pick the initial radio.
						this.FileAction = FileActionEnum.FileAppend;
						if (!File.Exists(sPath))
						{
								return this.FileAction;
						}
						if (base.ShowDialog() != DialogResult.OK)
						{
								this.FileAction = FileActionEnum.FileCancel;
						}
						// The form is disposed here, so an instance can show its dialog only once.
						base.Dispose();
						return this.FileAction;
				}

				private void CancelBtn_Click(object sender, EventArgs e)
				{
						// Cancel replaces whatever radio choice was made.
						this.FileAction = FileActionEnum.FileCancel;
						base.DialogResult = DialogResult.Cancel;
				}

				private void AppendRad_CheckedChanged(object sender, EventArgs e)
				{
						this.FileAction = FileActionEnum.FileAppend;
				}

				private void OverwriteRad_CheckedChanged(object sender, EventArgs e)
				{
						this.FileAction = FileActionEnum.FileOverwrite;
				}

				private void FileExistsChoice_Load(object sender, EventArgs e)
				{
						if (this.FileAction == FileActionEnum.FileOverwrite)
						{
								this.OverwriteRad.Checked = true;
						}
						else
						{
								this.AppendRad.Checked = true;
						}
				}

				protected override void Dispose(bool disposing)
				{
						if (disposing && (this.components != null))
						{
								this.components.Dispose();
						}
						base.Dispose(disposing);
				}

				private void InitializeComponent()
				{
						this.TitleLbl = new System.Windows.Forms.Label();
						this.DescLbl = new System.Windows.Forms.Label();
						this.ChoiceGrp = new System.Windows.Forms.GroupBox();
						this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
						this.AppendRad = new System.Windows.Forms.RadioButton();
						this.OverwriteRad = new System.Windows.Forms.RadioButton();
						this.AppendDesc = new System.Windows.Forms.Label();
						this.OverwriteDesc = new System.Windows.Forms.Label();
						this.OkBtn = new System.Windows.Forms.Button();
						this.CancelBtn = new System.Windows.Forms.Button();

						this.ChoiceGrp.SuspendLayout();
						this.tableLayoutPanel1.SuspendLayout();
						base.SuspendLayout();

						this.TitleLbl.AutoSize = true;
						this.TitleLbl.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
						this.TitleLbl.Location = new Point(9, 9);
						this.TitleLbl.Name = "TitleLbl";
						this.TitleLbl.Size = new Size(211, 13);
						this.TitleLbl.TabIndex = 0;
						this.TitleLbl.Text = "The specified log file already exists.";

						this.DescLbl.AutoSize = true;
						this.DescLbl.Location = new Point(9, 22);
						this.DescLbl.Name = "DescLbl";
						this.DescLbl.Padding = new Padding(0, 10, 0, 0);
						this.DescLbl.Size = new Size(449, 23);
						this.DescLbl.TabIndex = 1;
						this.DescLbl.Text = "Before data logging can continue please select the desired action to take with the existing file.";

						this.ChoiceGrp.Controls.Add(this.tableLayoutPanel1);
						this.ChoiceGrp.Location = new Point(12, 55);
						this.ChoiceGrp.Margin = new Padding(3, 10, 3, 3);
						this.ChoiceGrp.Name = "ChoiceGrp";
						this.ChoiceGrp.Size = new Size(465, 137);
						this.ChoiceGrp.TabIndex = 2;
						this.ChoiceGrp.TabStop = false;
						this.ChoiceGrp.Text = "File Action";

						this.tableLayoutPanel1.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right;
						this.tableLayoutPanel1.ColumnCount = 3;
						this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
						this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
						this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
						this.tableLayoutPanel1.Controls.Add(this.AppendRad, 0, 0);
						this.tableLayoutPanel1.Controls.Add(this.OverwriteRad, 2, 0);
						this.tableLayoutPanel1.Controls.Add(this.AppendDesc, 0, 1);
						this.tableLayoutPanel1.Controls.Add(this.OverwriteDesc, 2, 1);
						this.tableLayoutPanel1.Location = new Point(6, 19);
						this.tableLayoutPanel1.Name = "tableLayoutPanel1";
						this.tableLayoutPanel1.RowCount = 2;
						this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 23.01587F));
						this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 76.98412F));
						this.tableLayoutPanel1.Size = new Size(453, 112);
						this.tableLayoutPanel1.TabIndex = 1;

						this.AppendRad.AutoSize = true;
						this.AppendRad.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
						this.AppendRad.Location = new Point(3, 3);
						this.AppendRad.Name = "AppendRad";
						this.AppendRad.Size = new Size(0x5c, 0x11);
						this.AppendRad.TabIndex = 0;
						this.AppendRad.TabStop = true;
						this.AppendRad.Text = "&Append File";
						this.AppendRad.UseVisualStyleBackColor = true;
						this.AppendRad.CheckedChanged += this.AppendRad_CheckedChanged;
						
						this.OverwriteRad.AutoSize = true;
						this.OverwriteRad.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
						this.OverwriteRad.Location = new Point(0xef, 3);
						this.OverwriteRad.Name = "OverwriteRad";
						this.OverwriteRad.Size = new Size(0x67, 0x11);
						this.OverwriteRad.TabIndex = 1;
						this.OverwriteRad.TabStop = true;
						this.OverwriteRad.Text = "&Overwrite File";
						this.OverwriteRad.UseVisualStyleBackColor = true;
						this.OverwriteRad.CheckedChanged += this.OverwriteRad_CheckedChanged;
						
						this.AppendDesc.AutoSize = true;
						this.AppendDesc.Location = new Point(3, 0x19);
						this.AppendDesc.Name = "AppendDesc";
						this.AppendDesc.Size = new Size(0xca, 0x41);
						this.AppendDesc.TabIndex = 2;
						this.AppendDesc.Text = "Select this option if you do not want the existing file and its contents destroyed.  With this option a new header will first be written to the end of the file, followed by subsequently acquired data.";
						
						this.OverwriteDesc.AutoSize = true;
						this.OverwriteDesc.Location = new Point(0xef, 0x19);
						this.OverwriteDesc.Name = "OverwriteDesc";
						this.OverwriteDesc.Size = new Size(0xd1, 0x41);
						this.OverwriteDesc.TabIndex = 3;
						this.OverwriteDesc.Text = "Select this option if you would like the existing file and its contents destroyed.  With this option a new, empty file will be created, with a new header and only newly captured data written to it.";
						
						this.OkBtn.Anchor = AnchorStyles.Bottom;
						this.OkBtn.DialogResult = DialogResult.OK;
						this.OkBtn.Location = new Point(301, 0xcd);
						this.OkBtn.Name = "OkBtn";
						this.OkBtn.Size = new Size(0x55, 30);
						this.OkBtn.TabIndex = 3;
						this.OkBtn.Text = "&OK";
						this.OkBtn.UseVisualStyleBackColor = true;
						
						this.CancelBtn.Anchor = AnchorStyles.Bottom;
						this.CancelBtn.DialogResult = DialogResult.Cancel;
						this.CancelBtn.Location = new Point(0x188, 0xcd);
						this.CancelBtn.Name = "CancelBtn";
						this.CancelBtn.Size = new Size(0x55, 30);
						this.CancelBtn.TabIndex = 4;
						this.CancelBtn.Text = "&Cancel";
						this.CancelBtn.UseVisualStyleBackColor = true;
						this.CancelBtn.Click += this.CancelBtn_Click;
						
						base.AcceptButton = this.OkBtn;
						base.AutoScaleDimensions = new SizeF(6F, 13F);
						base.AutoScaleMode = AutoScaleMode.Font;
						base.CancelButton = this.CancelBtn;
						base.ClientSize = new Size(0x1e9, 0xf7);
						base.Controls.Add(this.CancelBtn);
						base.Controls.Add(this.OkBtn);
						base.Controls.Add(this.ChoiceGrp);
						base.Controls.Add(this.DescLbl);
						base.Controls.Add(this.TitleLbl);
						base.FormBorderStyle = FormBorderStyle.FixedDialog;
						base.MaximizeBox = false;
						base.MinimizeBox = false;
						base.Name = "FileExistsChoice";
						base.StartPosition = FormStartPosition.CenterParent;
						this.Text = "Choose File Action";
						base.Load += this.FileExistsChoice_Load;
						this.ChoiceGrp.ResumeLayout(false);
						this.tableLayoutPanel1.ResumeLayout(false);
						this.tableLayoutPanel1.PerformLayout();
						base.ResumeLayout(false);
						base.PerformLayout();
				}

#region Components
				private IContainer components;

				private Label TitleLbl;

				private Label DescLbl;

				private GroupBox ChoiceGrp;

				private TableLayoutPanel tableLayoutPanel1;

				private RadioButton AppendRad;

				private RadioButton OverwriteRad;

				private Label AppendDesc;

				private Label OverwriteDesc;

				private Button OkBtn;

				private Button CancelBtn;
#endregion

				public enum FileActionEnum
				{
						FileCancel,
						FileAppend,
						FileOverwrite
				}
		}
}
