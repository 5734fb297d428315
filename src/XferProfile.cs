/*
 * Lets the user choose whether to save or load a configuration profile, and whether the other end
 * is a file or the device, and exposes the choice in XferAction and XferTarget. The caller presets
 * those fields, and optionally StrictOptions, before showing the form. The Load handler checks the
 * matching radios, and every radio change reruns UiSetup, which rewrites both fields from the
 * checked radios. SaveRad and LoadRad sit directly on the form and exclude each other, while each
 * group box keeps its own file-or-device choice.
 */
namespace FL593
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class XferProfile : Form
    {
        protected const string SaveTitleStr = "Save Configuration Profile";
        protected const string SaveDescStr = "Select this option to save the active data in the user interface to the power-up profile for the device, or to a file.  Saving the configuration to a file allows the configuration to be stored and reloaded at a later time either for this or a different device.  Saving to the power-up profile allows customization of the device's automatic behavior when the device is powered up.";
        protected const string LoadTitleStr = "Load Configuration Profile";
        protected const string LoadDescStr = "Select this option to load a configuration profile into the active tab from either a file or from the power-up profile settings stored in the device.  Loading from a file allows a configuration previously saved to be applied to this unit.  Loading from the power-up profile allows the user to revert the device's configuration to its power-up settings, overriding any changes that have been made to the operating profile since power-up.";

        public ActionEnum XferAction;

        public TargetEnum XferTarget;

        /// <summary>
        /// When true, UiSetup greys out the radio for the action not chosen, so the user cannot
        /// switch between save and load.
        /// </summary>
        public bool StrictOptions;

        public XferProfile()
        {
            // These defaults, save to file, match ToFileRad being pre-checked in the designer.
            this.XferAction = ActionEnum.ActionSave;
            this.XferTarget = TargetEnum.TargetFile;
            this.StrictOptions = false;
            this.InitializeComponent();
        }

        /// <summary>
        /// Recomputes everything from the checked radios, so it gives the same result whichever
        /// radio fired the event. For example, LoadRad checked with FromDevRad checked yields
        /// ActionLoad and TargetDevice, with the save group disabled.
        /// </summary>
        protected void UiSetup()
        {
            // Any state other than SaveRad checked, including neither top-level radio checked,
            // takes the load branch.
            if (this.SaveRad.Checked)
            {
                this.SaveGrp.Enabled = true;
                this.ToFileRad.Enabled = true;
                this.ToDevRad.Enabled = true;
                this.LoadGrp.Enabled = false;
                this.FromFileRad.Enabled = false;
                this.FromDevRad.Enabled = false;
                this.DescTitle.Text = SaveTitleStr;
                this.DescBody.Text = SaveDescStr;
                this.XferAction = ActionEnum.ActionSave;
                if (this.ToFileRad.Checked)
                {
                    this.XferTarget = TargetEnum.TargetFile;
                }
                else
                {
                    this.XferTarget = TargetEnum.TargetDevice;
                }
                // This is set on every call, so a change to StrictOptions takes effect at the next
                // radio change.
                this.LoadRad.Enabled = !this.StrictOptions;
            }
            else
            {
                this.SaveGrp.Enabled = false;
                this.ToFileRad.Enabled = false;
                this.ToDevRad.Enabled = false;
                this.LoadGrp.Enabled = true;
                this.FromFileRad.Enabled = true;
                this.FromDevRad.Enabled = true;
                this.DescTitle.Text = LoadTitleStr;
                this.DescBody.Text = LoadDescStr;
                this.XferAction = ActionEnum.ActionLoad;
                if (this.FromFileRad.Checked)
                {
                    this.XferTarget = TargetEnum.TargetFile;
                }
                else
                {
                    this.XferTarget = TargetEnum.TargetDevice;
                }
                this.SaveRad.Enabled = !this.StrictOptions;
            }
        }

        private void XferProfile_Load(object sender, EventArgs e)
        {
            // The target is copied first because checking LoadRad or SaveRad fires UiSetup, which
            // overwrites XferTarget from the designer's pre-checked file radios. For example, a
            // preset of ActionLoad with TargetDevice becomes TargetFile once LoadRad is checked,
            // yet the copy still selects FromDevRad.
            TargetEnum target = this.XferTarget;
            if (this.XferAction == ActionEnum.ActionLoad)
            {
                this.LoadRad.Checked = true;
                if (target == TargetEnum.TargetFile)
                {
                    this.FromFileRad.Checked = true;
                }
                else
                {
                    this.FromDevRad.Checked = true;
                }
            }
            else
            {
                this.SaveRad.Checked = true;
                if (target == TargetEnum.TargetFile)
                {
                    this.ToFileRad.Checked = true;
                }
                else
                {
                    this.ToDevRad.Checked = true;
                }
            }
            // The final call is needed when no assignment above changed a radio. For example,
            // ToFileRad.Checked = true on an already checked button raises no event.
            this.UiSetup();
        }

        /// <summary>
        /// All six radio handlers only rerun UiSetup, and it ignores the sender and whether the
        /// radio was checked or unchecked.
        /// </summary>
        private void SaveRad_CheckedChanged(object sender, EventArgs e)
        {
            this.UiSetup();
        }

        private void ToFileRad_CheckedChanged(object sender, EventArgs e)
        {
            this.UiSetup();
        }

        private void ToDevRad_CheckedChanged(object sender, EventArgs e)
        {
            this.UiSetup();
        }

        private void LoadRad_CheckedChanged(object sender, EventArgs e)
        {
            this.UiSetup();
        }

        private void FromFileRad_CheckedChanged(object sender, EventArgs e)
        {
            this.UiSetup();
        }

        private void FromDevRad_CheckedChanged(object sender, EventArgs e)
        {
            this.UiSetup();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // XferAction and XferTarget keep their last values on cancel, so only the DialogResult
            // marks the choice as rejected.
            base.DialogResult = DialogResult.Cancel;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.OK;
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XferProfile));
            this.SaveRad = new RadioButton();
            this.SaveGrp = new GroupBox();
            this.ToDevRad = new RadioButton();
            this.ToFileRad = new RadioButton();
            this.LoadRad = new RadioButton();
            this.LoadGrp = new GroupBox();
            this.FromDevRad = new RadioButton();
            this.FromFileRad = new RadioButton();
            this.DescTitle = new Label();
            this.DescBody = new Label();
            this.OkBtn = new Button();
            this.CancelBtn = new Button();
            this.SaveGrp.SuspendLayout();
            this.LoadGrp.SuspendLayout();
            base.SuspendLayout();
            this.SaveRad.AutoSize = true;
            this.SaveRad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.SaveRad.Location = new System.Drawing.Point(12, 12);
            this.SaveRad.Name = "SaveRad";
            this.SaveRad.Size = new Size(0xa1, 0x11);
            this.SaveRad.TabIndex = 0;
            this.SaveRad.TabStop = true;
            this.SaveRad.Text = "&Save Profile Information";
            this.SaveRad.UseVisualStyleBackColor = true;
            this.SaveRad.CheckedChanged += new EventHandler(this.SaveRad_CheckedChanged);
            this.SaveGrp.Controls.Add(this.ToDevRad);
            this.SaveGrp.Controls.Add(this.ToFileRad);
            this.SaveGrp.Location = new System.Drawing.Point(12, 0x23);
            this.SaveGrp.Name = "SaveGrp";
            this.SaveGrp.Size = new Size(250, 0x6b);
            this.SaveGrp.TabIndex = 1;
            this.SaveGrp.TabStop = false;
            this.SaveGrp.Text = "Save Options";
            this.ToDevRad.AutoSize = true;
            this.ToDevRad.Location = new System.Drawing.Point(20, 0x41);
            this.ToDevRad.Name = "ToDevRad";
            this.ToDevRad.Size = new Size(0x67, 0x11);
            this.ToDevRad.TabIndex = 1;
            this.ToDevRad.Text = "Save To &Device";
            this.ToDevRad.UseVisualStyleBackColor = true;
            this.ToDevRad.CheckedChanged += new EventHandler(this.ToDevRad_CheckedChanged);
            this.ToFileRad.AutoSize = true;
            this.ToFileRad.Checked = true;
            this.ToFileRad.Location = new System.Drawing.Point(20, 0x23);
            this.ToFileRad.Name = "ToFileRad";
            this.ToFileRad.Size = new Size(0x55, 0x11);
            this.ToFileRad.TabIndex = 0;
            this.ToFileRad.TabStop = true;
            this.ToFileRad.Text = "Save To &File";
            this.ToFileRad.UseVisualStyleBackColor = true;
            this.ToFileRad.CheckedChanged += new EventHandler(this.ToFileRad_CheckedChanged);
            this.LoadRad.AutoSize = true;
            this.LoadRad.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LoadRad.Location = new System.Drawing.Point(12, 0x94);
            this.LoadRad.Name = "LoadRad";
            this.LoadRad.Size = new Size(0xa0, 0x11);
            this.LoadRad.TabIndex = 1;
            this.LoadRad.TabStop = true;
            this.LoadRad.Text = "&Load Profile Information";
            this.LoadRad.UseVisualStyleBackColor = true;
            this.LoadRad.CheckedChanged += new EventHandler(this.LoadRad_CheckedChanged);
            this.LoadGrp.Controls.Add(this.FromDevRad);
            this.LoadGrp.Controls.Add(this.FromFileRad);
            this.LoadGrp.Location = new System.Drawing.Point(12, 0xab);
            this.LoadGrp.Name = "LoadGrp";
            this.LoadGrp.Size = new Size(250, 0x6b);
            this.LoadGrp.TabIndex = 3;
            this.LoadGrp.TabStop = false;
            this.LoadGrp.Text = "Load Options";
            this.FromDevRad.AutoSize = true;
            this.FromDevRad.Location = new System.Drawing.Point(20, 0x41);
            this.FromDevRad.Name = "FromDevRad";
            this.FromDevRad.Size = new Size(0x70, 0x11);
            this.FromDevRad.TabIndex = 1;
            this.FromDevRad.Text = "Load From &Device";
            this.FromDevRad.UseVisualStyleBackColor = true;
            this.FromDevRad.CheckedChanged += new EventHandler(this.FromDevRad_CheckedChanged);
            this.FromFileRad.AutoSize = true;
            this.FromFileRad.Checked = true;
            this.FromFileRad.Location = new System.Drawing.Point(20, 0x23);
            this.FromFileRad.Name = "FromFileRad";
            this.FromFileRad.Size = new Size(0x5e, 0x11);
            this.FromFileRad.TabIndex = 0;
            this.FromFileRad.TabStop = true;
            this.FromFileRad.Text = "Load From &File";
            this.FromFileRad.UseVisualStyleBackColor = true;
            this.FromFileRad.CheckedChanged += new EventHandler(this.FromFileRad_CheckedChanged);
            this.DescTitle.AutoSize = true;
            this.DescTitle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.DescTitle.ForeColor = Color.Green;
            this.DescTitle.Location = new System.Drawing.Point(0x112, 14);
            this.DescTitle.Name = "DescTitle";
            this.DescTitle.Size = new Size(0x9b, 13);
            this.DescTitle.TabIndex = 4;
            this.DescTitle.Text = "Save Configuration Profile";
            this.DescBody.ForeColor = Color.Green;
            this.DescBody.Location = new System.Drawing.Point(0x112, 0x23);
            this.DescBody.Name = "DescBody";
            this.DescBody.Size = new Size(0x12b, 0x6b);
            this.DescBody.TabIndex = 5;
            this.DescBody.Text = resources.GetString("DescBody.Text");
            this.OkBtn.DialogResult = DialogResult.OK;
            this.OkBtn.Location = new System.Drawing.Point(0x18d, 0xfd);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new Size(0x55, 0x19);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "&Ok";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new EventHandler(this.OkBtn_Click);
            this.CancelBtn.DialogResult = DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(0x1e8, 0xfd);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(0x55, 0x19);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "&Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new EventHandler(this.CancelBtn_Click);
            base.AcceptButton = this.OkBtn;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.CancelBtn;
            base.ClientSize = new Size(0x249, 0x11f);
            base.Controls.Add(this.CancelBtn);
            base.Controls.Add(this.OkBtn);
            base.Controls.Add(this.DescBody);
            base.Controls.Add(this.DescTitle);
            base.Controls.Add(this.LoadGrp);
            base.Controls.Add(this.LoadRad);
            base.Controls.Add(this.SaveGrp);
            base.Controls.Add(this.SaveRad);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "XferProfile";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Transfer Profile";
            base.Load += new EventHandler(this.XferProfile_Load);
            this.SaveGrp.ResumeLayout(false);
            this.SaveGrp.PerformLayout();
            this.LoadGrp.ResumeLayout(false);
            this.LoadGrp.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

#region Components
        private IContainer components;

        private RadioButton SaveRad;

        private GroupBox SaveGrp;

        private RadioButton LoadRad;

        private GroupBox LoadGrp;

        private Label DescTitle;

        private Label DescBody;

        private Button OkBtn;

        private Button CancelBtn;

        private RadioButton ToDevRad;

        private RadioButton ToFileRad;

        private RadioButton FromDevRad;

        private RadioButton FromFileRad;
#endregion

        public enum ActionEnum
        {
            ActionSave,
            ActionLoad
        }

        public enum TargetEnum
        {
            TargetFile,
            TargetDevice
        }
    }
}
