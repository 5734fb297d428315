/*
 * Turns device values pushed in by the owner into display text on the labels built in
 * InitializeComponent, with one write-only property per field. Strings pass through CleanupStr so
 * blank input shows a placeholder, bools pick a fixed phrase and often a green or red color, and
 * doubles are formatted with NumFmtStr plus a unit. The CPMode properties also store the mode,
 * which the matching setpoint setter reads to choose its unit, so a channel's mode should be set
 * before its setpoint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FL593 {
    public partial class StatusPane : UserControl {
        /// <summary>
        /// Two decimals, a space, then the unit; for example 12.5 with "mA" gives "12.50 mA". The
        /// decimal separator follows the current culture.
        /// </summary>
        protected const string NumFmtStr = "{0:F2} {1}";

        /// <summary>
        /// Last mode written through CPMode1 or CPMode2, where true means constant power; read back
        /// when formatting the setpoint.
        /// </summary>
        protected bool m_CPMode1;
        protected bool m_CPMode2;

        public StatusPane() {
            InitializeComponent();
        }

        private void StatusPane_Paint(object sender, PaintEventArgs e) {
            // Width-1 and Height-1 keep the right and bottom edges of the pen-drawn rectangle
            // inside the control.
            e.Graphics.DrawRectangle(SystemPens.MenuHighlight, 0, 0, this.Width-1, this.Height-1);
        }

        private void StatusPane_SystemColorsChanged(object sender, EventArgs e) {
            // Repaints the border at once so it takes the new MenuHighlight color.
            using (Graphics g = this.CreateGraphics()) {
                this.OnPaint(new PaintEventArgs(g, new Rectangle(0, 0, this.Width, this.Height)));
            }
        }

        /// <summary>
        /// Returns org trimmed, or alt when nothing is left: "  " gives alt, " A1 " gives "A1". org
        /// must not be null, since Trim is called on it directly.
        /// </summary>
        protected string CleanupStr(string org, string alt) {
            string retval = org.Trim();
            if (retval.Length == 0) {
                return alt;
            }
            return retval;
        }

        public string Model {
            set {
                FldModel.Text = CleanupStr(value, "(Invalid Model)");
            }
        }

        public string Serial {
            set {
                FldSerial.Text = CleanupStr(value, "(Invalid Serial)");
            }
        }

        public string Version {
            set {
                FldVersion.Text = CleanupStr(value, "(Invalid Version)");
            }
        }

        public string DevName {
            set {
                FldDevname.Text = CleanupStr(value, "(Not Set)");
            }
        }

        public bool Len {
            set {
                if (value) {
                    FldLen.Text = "Enabled";
                    FldLen.ForeColor = Color.Green;
                } else {
                    FldLen.Text = "Disabled";
                    FldLen.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// True means the interlock input is not holding the device off, so it shows green; false
        /// shows "Interlocked" in red.
        /// </summary>
        public bool Xen {
            set {
                if (value) {
                    FldXen.Text = "Not Interlocked";
                    FldXen.ForeColor = Color.Green;
                } else {
                    FldXen.Text = "Interlocked";
                    FldXen.ForeColor = Color.Red;
                }
            }
        }

        public bool Output {
            set {
                if (value) {
                    FldOutput.Text = "Enabled";
                    FldOutput.ForeColor = Color.Green;
                } else {
                    FldOutput.Text = "Disabled";
                    FldOutput.ForeColor = Color.Red;
                }
            }
        }

        public bool CalMode {
            set {
                if (value) {
                    FldCalmode.Text = "Calibration Mode";
                } else {
                    FldCalmode.Text = "User Mode";
                }
            }
        }

        public bool Tracking {
            set {
                // Channel 2 is shown only in independent mode. Its labels still take text from the
                // Chan2 setters while hidden, so they are current when shown again.
                bool visible = !value;
                if (value) {
                    FldTrack.Text = "Tracking";
                } else {
                    FldTrack.Text = "Independent";
                }

                SecChan2.Visible = visible;
                FldChan2NameLbl.Visible = visible;
                FldChan2Name.Visible = visible;
                FldMode2Lbl.Visible = visible;
                FldMode2.Visible = visible;
                FldSet2Lbl.Visible = visible;
                FldSet2.Visible = visible;
                FldLimit2Lbl.Visible = visible;
                FldLimit2.Visible = visible;
                FldImon2Lbl.Visible = visible;
                FldImon2.Visible = visible;
                FldPmon2Lbl.Visible = visible;
                FldPmon2.Visible = visible;
            }
        }

        public string Chan1Name {
            set {
                FldChan1Name.Text = CleanupStr(value, "(Not Set)");
            }
        }

        /// <summary>
        /// Changing the mode relabels FldMode1 but does not reformat FldSet1; its unit stays until
        /// Set1 is written again.
        /// </summary>
        public bool CPMode1 {
            get {
                return m_CPMode1;
            }
            set {
                m_CPMode1 = value;
                if (value) {
                    FldMode1.Text = "Constant Power";
                } else {
                    FldMode1.Text = "Constant Current";
                }
            }
        }

        public double Limit1 {
            set {
                FldLimit1.Text = String.Format(NumFmtStr, value, "mA");
            }
        }

        public double Set1 {
            set {
                // The unit follows the mode at call time: with CPMode1 true, 3 shows "3.00 µA",
                // otherwise "3.00 mA".
                FldSet1.Text = String.Format(NumFmtStr, value, this.CPMode1 ? "µA" : "mA");
            }
        }

        public double Imon1 {
            set {
                FldImon1.Text = String.Format(NumFmtStr, value, "mA");
            }
        }

        public double Pmon1 {
            set {
                FldPmon1.Text = String.Format(NumFmtStr, value, "µA");
            }
        }

        public string Chan2Name {
            set {
                FldChan2Name.Text = CleanupStr(value, "(Not Set)");
            }
        }

        public bool CPMode2 {
            get {
                return m_CPMode2;
            }
            set {
                m_CPMode2 = value;
                if (value) {
                    FldMode2.Text = "Constant Power";
                } else {
                    FldMode2.Text = "Constant Current";
                }
            }
        }

        public double Limit2 {
            set {
                FldLimit2.Text = String.Format(NumFmtStr, value, "mA");
            }
        }

        public double Set2 {
            set {
                // Same unit rule as Set1, driven by CPMode2.
                FldSet2.Text = String.Format(NumFmtStr, value, this.CPMode2 ? "µA" : "mA");
            }
        }

        public double Imon2 {
            set {
                FldImon2.Text = String.Format(NumFmtStr, value, "mA");
            }
        }

        /// <summary>
        /// Always in µA, whatever the feedback mode.
        /// </summary>
        public double Pmon2 {
            set {
                FldPmon2.Text = String.Format(NumFmtStr, value, "µA");
            }
        }

    }
}
