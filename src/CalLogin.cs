/*
 * Asks for the unit's calibration password before the calibration tab may change anything. The
 * caller shows the modal form, reads Password once it closes with OK, and disposes it; Cancel
 * closes it with DialogResult.Cancel.
 */
namespace FL593
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CalLogin : Form
    {
        public CalLogin()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The password as typed.
        /// </summary>
        public string Password
        {
            // Reads the text box live, not a stored copy, so a caller reads it before disposing
            // the form, as CalEnable_CheckedChanged does.
            get { return this.PasswordText.Text; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the label, masked text box and two buttons. AcceptButton and CancelButton let
        /// Enter and Esc close the form with OK or Cancel, the same results the two buttons give.
        /// </summary>
        private void InitializeComponent()
        {
            this.PasswordLbl = new Label();
            this.PasswordText = new TextBox();
            this.OkBtn = new Button();
            this.CancelBtn = new Button();
            base.SuspendLayout();
            this.PasswordLbl.AutoSize = true;
            this.PasswordLbl.Location = new Point(12, 15);
            this.PasswordLbl.Name = "PasswordLbl";
            this.PasswordLbl.Size = new Size(0x74, 13);
            this.PasswordLbl.TabIndex = 0;
            this.PasswordLbl.Text = "Calibration &password:";
            this.PasswordText.Location = new Point(12, 0x22);
            this.PasswordText.Name = "PasswordText";
            this.PasswordText.Size = new Size(0xf8, 20);
            this.PasswordText.TabIndex = 1;
            this.PasswordText.UseSystemPasswordChar = true;
            this.OkBtn.DialogResult = DialogResult.OK;
            this.OkBtn.Location = new Point(0x4e, 0x44);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new Size(0x55, 0x19);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "&Ok";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.DialogResult = DialogResult.Cancel;
            this.CancelBtn.Location = new Point(0xaf, 0x44);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new Size(0x55, 0x19);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "&Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            base.AcceptButton = this.OkBtn;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.CancelBtn;
            base.ClientSize = new Size(0x110, 0x69);
            base.Controls.Add(this.CancelBtn);
            base.Controls.Add(this.OkBtn);
            base.Controls.Add(this.PasswordText);
            base.Controls.Add(this.PasswordLbl);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CalLogin";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calibration Mode";
            base.ResumeLayout(false);
            base.PerformLayout();
        }

#region Components
        private IContainer components;

        private Label PasswordLbl;

        private TextBox PasswordText;

        private Button OkBtn;

        private Button CancelBtn;
#endregion
    }
}
