namespace FL593 {
    partial class StatusPane {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SecDevInfo = new System.Windows.Forms.Label();
            this.FldModelLbl = new System.Windows.Forms.Label();
            this.FldSerialLbl = new System.Windows.Forms.Label();
            this.FldVersionLbl = new System.Windows.Forms.Label();
            this.FldDevnameLbl = new System.Windows.Forms.Label();
            this.SecStatus = new System.Windows.Forms.Label();
            this.FldLenLbl = new System.Windows.Forms.Label();
            this.FldXenLbl = new System.Windows.Forms.Label();
            this.FldOutputLbl = new System.Windows.Forms.Label();
            this.FldCalmodeLbl = new System.Windows.Forms.Label();
            this.FldTrackLbl = new System.Windows.Forms.Label();
            this.SecChan1 = new System.Windows.Forms.Label();
            this.FldChan1NameLbl = new System.Windows.Forms.Label();
            this.FldMode1Lbl = new System.Windows.Forms.Label();
            this.FldLimit1Lbl = new System.Windows.Forms.Label();
            this.FldSet1Lbl = new System.Windows.Forms.Label();
            this.FldImon1Lbl = new System.Windows.Forms.Label();
            this.FldPmon1Lbl = new System.Windows.Forms.Label();
            this.FldPmon2Lbl = new System.Windows.Forms.Label();
            this.FldImon2Lbl = new System.Windows.Forms.Label();
            this.FldSet2Lbl = new System.Windows.Forms.Label();
            this.FldLimit2Lbl = new System.Windows.Forms.Label();
            this.FldMode2Lbl = new System.Windows.Forms.Label();
            this.FldChan2NameLbl = new System.Windows.Forms.Label();
            this.SecChan2 = new System.Windows.Forms.Label();
            this.FldVersion = new System.Windows.Forms.Label();
            this.FldModel = new System.Windows.Forms.Label();
            this.FldSerial = new System.Windows.Forms.Label();
            this.FldDevname = new System.Windows.Forms.Label();
            this.FldLen = new System.Windows.Forms.Label();
            this.FldXen = new System.Windows.Forms.Label();
            this.FldOutput = new System.Windows.Forms.Label();
            this.FldCalmode = new System.Windows.Forms.Label();
            this.FldTrack = new System.Windows.Forms.Label();
            this.FldChan1Name = new System.Windows.Forms.Label();
            this.FldMode1 = new System.Windows.Forms.Label();
            this.FldLimit1 = new System.Windows.Forms.Label();
            this.FldSet1 = new System.Windows.Forms.Label();
            this.FldImon1 = new System.Windows.Forms.Label();
            this.FldPmon1 = new System.Windows.Forms.Label();
            this.FldChan2Name = new System.Windows.Forms.Label();
            this.FldMode2 = new System.Windows.Forms.Label();
            this.FldLimit2 = new System.Windows.Forms.Label();
            this.FldSet2 = new System.Windows.Forms.Label();
            this.FldImon2 = new System.Windows.Forms.Label();
            this.FldPmon2 = new System.Windows.Forms.Label();
            this.LorderelLogo = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.LorderelLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // SecDevInfo
            // 
            this.SecDevInfo.AutoSize = true;
            this.SecDevInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecDevInfo.Location = new System.Drawing.Point(3, 6);
            this.SecDevInfo.Name = "SecDevInfo";
            this.SecDevInfo.Padding = new System.Windows.Forms.Padding(0, 8, 0, 5);
            this.SecDevInfo.Size = new System.Drawing.Size(114, 26);
            this.SecDevInfo.TabIndex = 0;
            this.SecDevInfo.Text = "Device Information";
            // 
            // FldModelLbl
            // 
            this.FldModelLbl.AutoSize = true;
            this.FldModelLbl.Location = new System.Drawing.Point(3, 32);
            this.FldModelLbl.Name = "FldModelLbl";
            this.FldModelLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldModelLbl.Size = new System.Drawing.Size(84, 13);
            this.FldModelLbl.TabIndex = 1;
            this.FldModelLbl.Text = "Model Number:";
            // 
            // FldSerialLbl
            // 
            this.FldSerialLbl.AutoSize = true;
            this.FldSerialLbl.Location = new System.Drawing.Point(3, 45);
            this.FldSerialLbl.Name = "FldSerialLbl";
            this.FldSerialLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldSerialLbl.Size = new System.Drawing.Size(81, 13);
            this.FldSerialLbl.TabIndex = 2;
            this.FldSerialLbl.Text = "Serial Number:";
            // 
            // FldVersionLbl
            // 
            this.FldVersionLbl.AutoSize = true;
            this.FldVersionLbl.Location = new System.Drawing.Point(3, 58);
            this.FldVersionLbl.Name = "FldVersionLbl";
            this.FldVersionLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldVersionLbl.Size = new System.Drawing.Size(95, 13);
            this.FldVersionLbl.TabIndex = 3;
            this.FldVersionLbl.Text = "Firmware Version:";
            // 
            // FldDevnameLbl
            // 
            this.FldDevnameLbl.AutoSize = true;
            this.FldDevnameLbl.Location = new System.Drawing.Point(3, 71);
            this.FldDevnameLbl.Name = "FldDevnameLbl";
            this.FldDevnameLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldDevnameLbl.Size = new System.Drawing.Size(80, 13);
            this.FldDevnameLbl.TabIndex = 4;
            this.FldDevnameLbl.Text = "Device Name:";
            // 
            // SecStatus
            // 
            this.SecStatus.AutoSize = true;
            this.SecStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecStatus.Location = new System.Drawing.Point(3, 84);
            this.SecStatus.Name = "SecStatus";
            this.SecStatus.Padding = new System.Windows.Forms.Padding(0, 8, 0, 5);
            this.SecStatus.Size = new System.Drawing.Size(87, 26);
            this.SecStatus.TabIndex = 5;
            this.SecStatus.Text = "Device Status";
            // 
            // FldLenLbl
            // 
            this.FldLenLbl.AutoSize = true;
            this.FldLenLbl.Location = new System.Drawing.Point(3, 110);
            this.FldLenLbl.Name = "FldLenLbl";
            this.FldLenLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldLenLbl.Size = new System.Drawing.Size(77, 13);
            this.FldLenLbl.TabIndex = 6;
            this.FldLenLbl.Text = "Local Enable:";
            // 
            // FldXenLbl
            // 
            this.FldXenLbl.AutoSize = true;
            this.FldXenLbl.Location = new System.Drawing.Point(3, 123);
            this.FldXenLbl.Name = "FldXenLbl";
            this.FldXenLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldXenLbl.Size = new System.Drawing.Size(83, 13);
            this.FldXenLbl.TabIndex = 7;
            this.FldXenLbl.Text = "Interlock Input:";
            // 
            // FldOutputLbl
            // 
            this.FldOutputLbl.AutoSize = true;
            this.FldOutputLbl.Location = new System.Drawing.Point(3, 136);
            this.FldOutputLbl.Name = "FldOutputLbl";
            this.FldOutputLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldOutputLbl.Size = new System.Drawing.Size(75, 13);
            this.FldOutputLbl.TabIndex = 8;
            this.FldOutputLbl.Text = "Output State:";
            // 
            // FldCalmodeLbl
            // 
            this.FldCalmodeLbl.AutoSize = true;
            this.FldCalmodeLbl.Location = new System.Drawing.Point(3, 149);
            this.FldCalmodeLbl.Name = "FldCalmodeLbl";
            this.FldCalmodeLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldCalmodeLbl.Size = new System.Drawing.Size(94, 13);
            this.FldCalmodeLbl.TabIndex = 9;
            this.FldCalmodeLbl.Text = "Calibration Mode:";
            // 
            // FldTrackLbl
            // 
            this.FldTrackLbl.AutoSize = true;
            this.FldTrackLbl.Location = new System.Drawing.Point(3, 162);
            this.FldTrackLbl.Name = "FldTrackLbl";
            this.FldTrackLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldTrackLbl.Size = new System.Drawing.Size(87, 13);
            this.FldTrackLbl.TabIndex = 10;
            this.FldTrackLbl.Text = "Tracking Mode:";
            // 
            // SecChan1
            // 
            this.SecChan1.AutoSize = true;
            this.SecChan1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecChan1.Location = new System.Drawing.Point(3, 175);
            this.SecChan1.Name = "SecChan1";
            this.SecChan1.Padding = new System.Windows.Forms.Padding(0, 8, 0, 5);
            this.SecChan1.Size = new System.Drawing.Size(64, 26);
            this.SecChan1.TabIndex = 11;
            this.SecChan1.Text = "Channel 1";
            // 
            // FldChan1NameLbl
            // 
            this.FldChan1NameLbl.AutoSize = true;
            this.FldChan1NameLbl.Location = new System.Drawing.Point(3, 201);
            this.FldChan1NameLbl.Name = "FldChan1NameLbl";
            this.FldChan1NameLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldChan1NameLbl.Size = new System.Drawing.Size(85, 13);
            this.FldChan1NameLbl.TabIndex = 12;
            this.FldChan1NameLbl.Text = "Channel Name:";
            // 
            // FldMode1Lbl
            // 
            this.FldMode1Lbl.AutoSize = true;
            this.FldMode1Lbl.Location = new System.Drawing.Point(3, 214);
            this.FldMode1Lbl.Name = "FldMode1Lbl";
            this.FldMode1Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldMode1Lbl.Size = new System.Drawing.Size(93, 13);
            this.FldMode1Lbl.TabIndex = 13;
            this.FldMode1Lbl.Text = "Feedback Mode:";
            // 
            // FldLimit1Lbl
            // 
            this.FldLimit1Lbl.AutoSize = true;
            this.FldLimit1Lbl.Location = new System.Drawing.Point(3, 227);
            this.FldLimit1Lbl.Name = "FldLimit1Lbl";
            this.FldLimit1Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldLimit1Lbl.Size = new System.Drawing.Size(73, 13);
            this.FldLimit1Lbl.TabIndex = 14;
            this.FldLimit1Lbl.Text = "Limit Current:";
            // 
            // FldSet1Lbl
            // 
            this.FldSet1Lbl.AutoSize = true;
            this.FldSet1Lbl.Location = new System.Drawing.Point(3, 240);
            this.FldSet1Lbl.Name = "FldSet1Lbl";
            this.FldSet1Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldSet1Lbl.Size = new System.Drawing.Size(54, 13);
            this.FldSet1Lbl.TabIndex = 15;
            this.FldSet1Lbl.Text = "Setpoint:";
            // 
            // FldImon1Lbl
            // 
            this.FldImon1Lbl.AutoSize = true;
            this.FldImon1Lbl.Location = new System.Drawing.Point(3, 253);
            this.FldImon1Lbl.Name = "FldImon1Lbl";
            this.FldImon1Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldImon1Lbl.Size = new System.Drawing.Size(87, 13);
            this.FldImon1Lbl.TabIndex = 16;
            this.FldImon1Lbl.Text = "Current Monitor:";
            // 
            // FldPmon1Lbl
            // 
            this.FldPmon1Lbl.AutoSize = true;
            this.FldPmon1Lbl.Location = new System.Drawing.Point(3, 266);
            this.FldPmon1Lbl.Name = "FldPmon1Lbl";
            this.FldPmon1Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldPmon1Lbl.Size = new System.Drawing.Size(83, 13);
            this.FldPmon1Lbl.TabIndex = 17;
            this.FldPmon1Lbl.Text = "Power Monitor:";
            // 
            // FldPmon2Lbl
            // 
            this.FldPmon2Lbl.AutoSize = true;
            this.FldPmon2Lbl.Location = new System.Drawing.Point(3, 370);
            this.FldPmon2Lbl.Name = "FldPmon2Lbl";
            this.FldPmon2Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldPmon2Lbl.Size = new System.Drawing.Size(83, 13);
            this.FldPmon2Lbl.TabIndex = 24;
            this.FldPmon2Lbl.Text = "Power Monitor:";
            // 
            // FldImon2Lbl
            // 
            this.FldImon2Lbl.AutoSize = true;
            this.FldImon2Lbl.Location = new System.Drawing.Point(3, 357);
            this.FldImon2Lbl.Name = "FldImon2Lbl";
            this.FldImon2Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldImon2Lbl.Size = new System.Drawing.Size(87, 13);
            this.FldImon2Lbl.TabIndex = 23;
            this.FldImon2Lbl.Text = "Current Monitor:";
            // 
            // FldSet2Lbl
            // 
            this.FldSet2Lbl.AutoSize = true;
            this.FldSet2Lbl.Location = new System.Drawing.Point(3, 344);
            this.FldSet2Lbl.Name = "FldSet2Lbl";
            this.FldSet2Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldSet2Lbl.Size = new System.Drawing.Size(54, 13);
            this.FldSet2Lbl.TabIndex = 22;
            this.FldSet2Lbl.Text = "Setpoint:";
            // 
            // FldLimit2Lbl
            // 
            this.FldLimit2Lbl.AutoSize = true;
            this.FldLimit2Lbl.Location = new System.Drawing.Point(3, 331);
            this.FldLimit2Lbl.Name = "FldLimit2Lbl";
            this.FldLimit2Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldLimit2Lbl.Size = new System.Drawing.Size(73, 13);
            this.FldLimit2Lbl.TabIndex = 21;
            this.FldLimit2Lbl.Text = "Limit Current:";
            // 
            // FldMode2Lbl
            // 
            this.FldMode2Lbl.AutoSize = true;
            this.FldMode2Lbl.Location = new System.Drawing.Point(3, 318);
            this.FldMode2Lbl.Name = "FldMode2Lbl";
            this.FldMode2Lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldMode2Lbl.Size = new System.Drawing.Size(93, 13);
            this.FldMode2Lbl.TabIndex = 20;
            this.FldMode2Lbl.Text = "Feedback Mode:";
            // 
            // FldChan2NameLbl
            // 
            this.FldChan2NameLbl.AutoSize = true;
            this.FldChan2NameLbl.Location = new System.Drawing.Point(3, 305);
            this.FldChan2NameLbl.Name = "FldChan2NameLbl";
            this.FldChan2NameLbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.FldChan2NameLbl.Size = new System.Drawing.Size(85, 13);
            this.FldChan2NameLbl.TabIndex = 19;
            this.FldChan2NameLbl.Text = "Channel Name:";
            // 
            // SecChan2
            // 
            this.SecChan2.AutoSize = true;
            this.SecChan2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecChan2.Location = new System.Drawing.Point(3, 279);
            this.SecChan2.Name = "SecChan2";
            this.SecChan2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 5);
            this.SecChan2.Size = new System.Drawing.Size(64, 26);
            this.SecChan2.TabIndex = 18;
            this.SecChan2.Text = "Channel 2";
            // 
            // FldVersion
            // 
            this.FldVersion.AutoSize = true;
            this.FldVersion.Location = new System.Drawing.Point(104, 58);
            this.FldVersion.Name = "FldVersion";
            this.FldVersion.Size = new System.Drawing.Size(48, 13);
            this.FldVersion.TabIndex = 25;
            this.FldVersion.Text = "(Version)";
            // 
            // FldModel
            // 
            this.FldModel.AutoSize = true;
            this.FldModel.Location = new System.Drawing.Point(104, 32);
            this.FldModel.Name = "FldModel";
            this.FldModel.Size = new System.Drawing.Size(42, 13);
            this.FldModel.TabIndex = 26;
            this.FldModel.Text = "(Model)";
            // 
            // FldSerial
            // 
            this.FldSerial.AutoSize = true;
            this.FldSerial.Location = new System.Drawing.Point(104, 45);
            this.FldSerial.Name = "FldSerial";
            this.FldSerial.Size = new System.Drawing.Size(39, 13);
            this.FldSerial.TabIndex = 27;
            this.FldSerial.Text = "(Serial)";
            // 
            // FldDevname
            // 
            this.FldDevname.AutoSize = true;
            this.FldDevname.Location = new System.Drawing.Point(104, 71);
            this.FldDevname.Name = "FldDevname";
            this.FldDevname.Size = new System.Drawing.Size(78, 13);
            this.FldDevname.TabIndex = 28;
            this.FldDevname.Text = "(Device Name)";
            // 
            // FldLen
            // 
            this.FldLen.AutoSize = true;
            this.FldLen.Location = new System.Drawing.Point(104, 110);
            this.FldLen.Name = "FldLen";
            this.FldLen.Size = new System.Drawing.Size(75, 13);
            this.FldLen.TabIndex = 29;
            this.FldLen.Text = "(Local Enable)";
            // 
            // FldXen
            // 
            this.FldXen.AutoSize = true;
            this.FldXen.Location = new System.Drawing.Point(104, 123);
            this.FldXen.Name = "FldXen";
            this.FldXen.Size = new System.Drawing.Size(82, 13);
            this.FldXen.TabIndex = 30;
            this.FldXen.Text = "(Interlock State)";
            // 
            // FldOutput
            // 
            this.FldOutput.AutoSize = true;
            this.FldOutput.Location = new System.Drawing.Point(104, 136);
            this.FldOutput.Name = "FldOutput";
            this.FldOutput.Size = new System.Drawing.Size(73, 13);
            this.FldOutput.TabIndex = 31;
            this.FldOutput.Text = "(Output State)";
            // 
            // FldCalmode
            // 
            this.FldCalmode.AutoSize = true;
            this.FldCalmode.Location = new System.Drawing.Point(104, 149);
            this.FldCalmode.Name = "FldCalmode";
            this.FldCalmode.Size = new System.Drawing.Size(92, 13);
            this.FldCalmode.TabIndex = 32;
            this.FldCalmode.Text = "(Calibration Mode)";
            // 
            // FldTrack
            // 
            this.FldTrack.AutoSize = true;
            this.FldTrack.Location = new System.Drawing.Point(104, 162);
            this.FldTrack.Name = "FldTrack";
            this.FldTrack.Size = new System.Drawing.Size(85, 13);
            this.FldTrack.TabIndex = 33;
            this.FldTrack.Text = "(Tracking Mode)";
            // 
            // FldChan1Name
            // 
            this.FldChan1Name.AutoSize = true;
            this.FldChan1Name.Location = new System.Drawing.Point(104, 201);
            this.FldChan1Name.Name = "FldChan1Name";
            this.FldChan1Name.Size = new System.Drawing.Size(92, 13);
            this.FldChan1Name.TabIndex = 34;
            this.FldChan1Name.Text = "(Channel 1 Name)";
            // 
            // FldMode1
            // 
            this.FldMode1.AutoSize = true;
            this.FldMode1.Location = new System.Drawing.Point(104, 214);
            this.FldMode1.Name = "FldMode1";
            this.FldMode1.Size = new System.Drawing.Size(40, 13);
            this.FldMode1.TabIndex = 35;
            this.FldMode1.Text = "(Mode)";
            // 
            // FldLimit1
            // 
            this.FldLimit1.AutoSize = true;
            this.FldLimit1.Location = new System.Drawing.Point(104, 227);
            this.FldLimit1.Name = "FldLimit1";
            this.FldLimit1.Size = new System.Drawing.Size(34, 13);
            this.FldLimit1.TabIndex = 36;
            this.FldLimit1.Text = "(Limit)";
            // 
            // FldSet1
            // 
            this.FldSet1.AutoSize = true;
            this.FldSet1.Location = new System.Drawing.Point(104, 240);
            this.FldSet1.Name = "FldSet1";
            this.FldSet1.Size = new System.Drawing.Size(52, 13);
            this.FldSet1.TabIndex = 37;
            this.FldSet1.Text = "(Setpoint)";
            // 
            // FldImon1
            // 
            this.FldImon1.AutoSize = true;
            this.FldImon1.ForeColor = System.Drawing.Color.Green;
            this.FldImon1.Location = new System.Drawing.Point(104, 253);
            this.FldImon1.Name = "FldImon1";
            this.FldImon1.Size = new System.Drawing.Size(42, 13);
            this.FldImon1.TabIndex = 38;
            this.FldImon1.Text = "(Imon1)";
            // 
            // FldPmon1
            // 
            this.FldPmon1.AutoSize = true;
            this.FldPmon1.ForeColor = System.Drawing.Color.Green;
            this.FldPmon1.Location = new System.Drawing.Point(104, 266);
            this.FldPmon1.Name = "FldPmon1";
            this.FldPmon1.Size = new System.Drawing.Size(46, 13);
            this.FldPmon1.TabIndex = 39;
            this.FldPmon1.Text = "(Pmon1)";
            // 
            // FldChan2Name
            // 
            this.FldChan2Name.AutoSize = true;
            this.FldChan2Name.Location = new System.Drawing.Point(104, 305);
            this.FldChan2Name.Name = "FldChan2Name";
            this.FldChan2Name.Size = new System.Drawing.Size(92, 13);
            this.FldChan2Name.TabIndex = 40;
            this.FldChan2Name.Text = "(Channel 2 Name)";
            // 
            // FldMode2
            // 
            this.FldMode2.AutoSize = true;
            this.FldMode2.Location = new System.Drawing.Point(104, 318);
            this.FldMode2.Name = "FldMode2";
            this.FldMode2.Size = new System.Drawing.Size(40, 13);
            this.FldMode2.TabIndex = 41;
            this.FldMode2.Text = "(Mode)";
            // 
            // FldLimit2
            // 
            this.FldLimit2.AutoSize = true;
            this.FldLimit2.Location = new System.Drawing.Point(104, 331);
            this.FldLimit2.Name = "FldLimit2";
            this.FldLimit2.Size = new System.Drawing.Size(34, 13);
            this.FldLimit2.TabIndex = 42;
            this.FldLimit2.Text = "(Limit)";
            // 
            // FldSet2
            // 
            this.FldSet2.AutoSize = true;
            this.FldSet2.Location = new System.Drawing.Point(104, 344);
            this.FldSet2.Name = "FldSet2";
            this.FldSet2.Size = new System.Drawing.Size(52, 13);
            this.FldSet2.TabIndex = 43;
            this.FldSet2.Text = "(Setpoint)";
            // 
            // FldImon2
            // 
            this.FldImon2.AutoSize = true;
            this.FldImon2.ForeColor = System.Drawing.Color.Green;
            this.FldImon2.Location = new System.Drawing.Point(104, 357);
            this.FldImon2.Name = "FldImon2";
            this.FldImon2.Size = new System.Drawing.Size(42, 13);
            this.FldImon2.TabIndex = 44;
            this.FldImon2.Text = "(Imon2)";
            // 
            // FldPmon2
            // 
            this.FldPmon2.AutoSize = true;
            this.FldPmon2.ForeColor = System.Drawing.Color.Green;
            this.FldPmon2.Location = new System.Drawing.Point(104, 370);
            this.FldPmon2.Name = "FldPmon2";
            this.FldPmon2.Size = new System.Drawing.Size(46, 13);
            this.FldPmon2.TabIndex = 45;
            this.FldPmon2.Text = "(Pmon2)";
            // 
            // LorderelLogo
            // 
            this.LorderelLogo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.LorderelLogo.Image = global::FL593.Properties.Resources.weilogo_fill;
            this.LorderelLogo.Location = new System.Drawing.Point(9, 457);
            this.LorderelLogo.Name = "LorderelLogo";
            this.LorderelLogo.Size = new System.Drawing.Size(192, 72);
            this.LorderelLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LorderelLogo.TabIndex = 46;
            this.LorderelLogo.TabStop = false;
            // 
            // StatusPane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.LorderelLogo);
            this.Controls.Add(this.FldPmon2);
            this.Controls.Add(this.FldImon2);
            this.Controls.Add(this.FldSet2);
            this.Controls.Add(this.FldLimit2);
            this.Controls.Add(this.FldMode2);
            this.Controls.Add(this.FldChan2Name);
            this.Controls.Add(this.FldPmon1);
            this.Controls.Add(this.FldImon1);
            this.Controls.Add(this.FldSet1);
            this.Controls.Add(this.FldLimit1);
            this.Controls.Add(this.FldMode1);
            this.Controls.Add(this.FldChan1Name);
            this.Controls.Add(this.FldTrack);
            this.Controls.Add(this.FldCalmode);
            this.Controls.Add(this.FldOutput);
            this.Controls.Add(this.FldXen);
            this.Controls.Add(this.FldLen);
            this.Controls.Add(this.FldDevname);
            this.Controls.Add(this.FldSerial);
            this.Controls.Add(this.FldModel);
            this.Controls.Add(this.FldVersion);
            this.Controls.Add(this.FldPmon2Lbl);
            this.Controls.Add(this.FldImon2Lbl);
            this.Controls.Add(this.FldSet2Lbl);
            this.Controls.Add(this.FldLimit2Lbl);
            this.Controls.Add(this.FldMode2Lbl);
            this.Controls.Add(this.FldChan2NameLbl);
            this.Controls.Add(this.SecChan2);
            this.Controls.Add(this.FldPmon1Lbl);
            this.Controls.Add(this.FldImon1Lbl);
            this.Controls.Add(this.FldSet1Lbl);
            this.Controls.Add(this.FldLimit1Lbl);
            this.Controls.Add(this.FldMode1Lbl);
            this.Controls.Add(this.FldChan1NameLbl);
            this.Controls.Add(this.SecChan1);
            this.Controls.Add(this.FldTrackLbl);
            this.Controls.Add(this.FldCalmodeLbl);
            this.Controls.Add(this.FldOutputLbl);
            this.Controls.Add(this.FldXenLbl);
            this.Controls.Add(this.FldLenLbl);
            this.Controls.Add(this.SecStatus);
            this.Controls.Add(this.FldDevnameLbl);
            this.Controls.Add(this.FldVersionLbl);
            this.Controls.Add(this.FldSerialLbl);
            this.Controls.Add(this.FldModelLbl);
            this.Controls.Add(this.SecDevInfo);
            this.Name = "StatusPane";
            this.Size = new System.Drawing.Size(210, 532);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.StatusPane_Paint);
            this.SystemColorsChanged += new System.EventHandler(this.StatusPane_SystemColorsChanged);
            ((System.ComponentModel.ISupportInitialize)(this.LorderelLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label SecDevInfo;
        private System.Windows.Forms.Label FldModelLbl;
        private System.Windows.Forms.Label FldSerialLbl;
        private System.Windows.Forms.Label FldVersionLbl;
        private System.Windows.Forms.Label FldDevnameLbl;
        private System.Windows.Forms.Label SecStatus;
        private System.Windows.Forms.Label FldLenLbl;
        private System.Windows.Forms.Label FldXenLbl;
        private System.Windows.Forms.Label FldOutputLbl;
        private System.Windows.Forms.Label FldCalmodeLbl;
        private System.Windows.Forms.Label FldTrackLbl;
        private System.Windows.Forms.Label SecChan1;
        private System.Windows.Forms.Label FldChan1NameLbl;
        private System.Windows.Forms.Label FldMode1Lbl;
        private System.Windows.Forms.Label FldLimit1Lbl;
        private System.Windows.Forms.Label FldSet1Lbl;
        private System.Windows.Forms.Label FldImon1Lbl;
        private System.Windows.Forms.Label FldPmon1Lbl;
        private System.Windows.Forms.Label FldPmon2Lbl;
        private System.Windows.Forms.Label FldImon2Lbl;
        private System.Windows.Forms.Label FldSet2Lbl;
        private System.Windows.Forms.Label FldLimit2Lbl;
        private System.Windows.Forms.Label FldMode2Lbl;
        private System.Windows.Forms.Label FldChan2NameLbl;
        private System.Windows.Forms.Label SecChan2;
        private System.Windows.Forms.Label FldVersion;
        private System.Windows.Forms.Label FldModel;
        private System.Windows.Forms.Label FldSerial;
        private System.Windows.Forms.Label FldDevname;
        private System.Windows.Forms.Label FldLen;
        private System.Windows.Forms.Label FldXen;
        private System.Windows.Forms.Label FldOutput;
        private System.Windows.Forms.Label FldCalmode;
        private System.Windows.Forms.Label FldTrack;
        private System.Windows.Forms.Label FldChan1Name;
        private System.Windows.Forms.Label FldMode1;
        private System.Windows.Forms.Label FldLimit1;
        private System.Windows.Forms.Label FldSet1;
        private System.Windows.Forms.Label FldImon1;
        private System.Windows.Forms.Label FldPmon1;
        private System.Windows.Forms.Label FldChan2Name;
        private System.Windows.Forms.Label FldMode2;
        private System.Windows.Forms.Label FldLimit2;
        private System.Windows.Forms.Label FldSet2;
        private System.Windows.Forms.Label FldImon2;
        private System.Windows.Forms.Label FldPmon2;
        private System.Windows.Forms.PictureBox LorderelLogo;
    }
}
