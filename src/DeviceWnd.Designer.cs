using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace FL593
{
    public partial class DeviceWnd : Form
    {
        /// <summary>
        /// Container for designer created components
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds and lays out all controls of the device window
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceWnd));
            this.DeviceWndLayoutTable = new System.Windows.Forms.TableLayoutPanel();
            this.UITabs = new System.Windows.Forms.TabControl();
            this.OperateTab = new System.Windows.Forms.TabPage();
            this.OpCloseBtn = new System.Windows.Forms.Button();
            this.OpSaveBtn = new System.Windows.Forms.Button();
            this.OpLoadBtn = new System.Windows.Forms.Button();
            this.OpServiceChk = new System.Windows.Forms.CheckBox();
            this.OpGlobalGrp = new System.Windows.Forms.GroupBox();
            this.OpDevNameLbl = new System.Windows.Forms.Label();
            this.OpDevName = new System.Windows.Forms.TextBox();
            this.OpIdentChk = new System.Windows.Forms.CheckBox();
            this.OpEnableChk = new System.Windows.Forms.CheckBox();
            this.OpTrackGrp = new System.Windows.Forms.GroupBox();
            this.OpParaRad = new System.Windows.Forms.RadioButton();
            this.OpIndeRad = new System.Windows.Forms.RadioButton();
            this.OpChanTable = new System.Windows.Forms.TableLayoutPanel();
            this.OpChan1Grp = new System.Windows.Forms.GroupBox();
            this.OpRpd1Units = new System.Windows.Forms.Label();
            this.OpChan1NameLbl = new System.Windows.Forms.Label();
            this.OpChan1Name = new System.Windows.Forms.TextBox();
            this.OpRpd1Lbl = new System.Windows.Forms.Label();
            this.OpRpd1 = new System.Windows.Forms.TextBox();
            this.OpSet1Table = new System.Windows.Forms.TableLayoutPanel();
            this.OpSet1Sld = new System.Windows.Forms.TrackBar();
            this.OpLim1Mon = new SimpleStatus();
            this.OpSet1Text = new System.Windows.Forms.TextBox();
            this.OpSet1Lbl = new System.Windows.Forms.Label();
            this.OpSet1Max = new System.Windows.Forms.Label();
            this.OpSet1Mid = new System.Windows.Forms.Label();
            this.OpSet1Min = new System.Windows.Forms.Label();
            this.OpChan1FBGrp = new System.Windows.Forms.GroupBox();
            this.OpChan1FBCP = new System.Windows.Forms.RadioButton();
            this.OpChan1FBCC = new System.Windows.Forms.RadioButton();
            this.OpLim1Table = new System.Windows.Forms.TableLayoutPanel();
            this.OpLim1Text = new System.Windows.Forms.TextBox();
            this.OpLim1Sld = new System.Windows.Forms.TrackBar();
            this.OpLim1Lbl = new System.Windows.Forms.Label();
            this.OpLim1Max = new System.Windows.Forms.Label();
            this.OpLim1Min = new System.Windows.Forms.Label();
            this.OpLim1Mid = new System.Windows.Forms.Label();
            this.OpChan2Grp = new System.Windows.Forms.GroupBox();
            this.OpRpd2Units = new System.Windows.Forms.Label();
            this.OpChan2NameLbl = new System.Windows.Forms.Label();
            this.OpChan2Name = new System.Windows.Forms.TextBox();
            this.OpRpd2Lbl = new System.Windows.Forms.Label();
            this.OpRpd2 = new System.Windows.Forms.TextBox();
            this.OpSet2Table = new System.Windows.Forms.TableLayoutPanel();
            this.OpSet2Sld = new System.Windows.Forms.TrackBar();
            this.OpLim2Mon = new SimpleStatus();
            this.OpSet2Text = new System.Windows.Forms.TextBox();
            this.OpSet2Lbl = new System.Windows.Forms.Label();
            this.OpSet2Max = new System.Windows.Forms.Label();
            this.OpSet2Mid = new System.Windows.Forms.Label();
            this.OpSet2Min = new System.Windows.Forms.Label();
            this.OpChan2FBGrp = new System.Windows.Forms.GroupBox();
            this.OpChan2FBCP = new System.Windows.Forms.RadioButton();
            this.OpChan2FBCC = new System.Windows.Forms.RadioButton();
            this.OpLim2Table = new System.Windows.Forms.TableLayoutPanel();
            this.OpLim2Text = new System.Windows.Forms.TextBox();
            this.OpLim2Sld = new System.Windows.Forms.TrackBar();
            this.OpLim2Lbl = new System.Windows.Forms.Label();
            this.OpLim2Max = new System.Windows.Forms.Label();
            this.OpLim2Min = new System.Windows.Forms.Label();
            this.OpLim2Mid = new System.Windows.Forms.Label();
            this.PowerUpTab = new System.Windows.Forms.TabPage();
            this.PuDesc = new System.Windows.Forms.Label();
            this.PuErrorGrp = new System.Windows.Forms.GroupBox();
            this.PuDnldBtn = new System.Windows.Forms.Button();
            this.PuErrorDesc = new System.Windows.Forms.Label();
            this.PuDevGrp = new System.Windows.Forms.GroupBox();
            this.PuTrackChk = new System.Windows.Forms.CheckBox();
            this.PuEnableChk = new System.Windows.Forms.CheckBox();
            this.PuChan2Grp = new System.Windows.Forms.GroupBox();
            this.PuMode2Grp = new System.Windows.Forms.GroupBox();
            this.PuMode2CP = new System.Windows.Forms.Label();
            this.PuMode2CPPtr = new System.Windows.Forms.Label();
            this.PuMode2CC = new System.Windows.Forms.Label();
            this.PuMode2CCPtr = new System.Windows.Forms.Label();
            this.PuSet2Units = new System.Windows.Forms.Label();
            this.PuLimit2Units = new System.Windows.Forms.Label();
            this.PuSet2Lbl = new System.Windows.Forms.Label();
            this.PuLimit2Lbl = new System.Windows.Forms.Label();
            this.PuSet2 = new System.Windows.Forms.TextBox();
            this.PuLimit2 = new System.Windows.Forms.TextBox();
            this.PuChan1Grp = new System.Windows.Forms.GroupBox();
            this.PuMode1Grp = new System.Windows.Forms.GroupBox();
            this.PuMode1CP = new System.Windows.Forms.Label();
            this.PuMode1CC = new System.Windows.Forms.Label();
            this.PuMode1CPPtr = new System.Windows.Forms.Label();
            this.PuMode1CCPtr = new System.Windows.Forms.Label();
            this.PuSet1Units = new System.Windows.Forms.Label();
            this.PuLimit1Units = new System.Windows.Forms.Label();
            this.PuSet1Lbl = new System.Windows.Forms.Label();
            this.PuLimit1Lbl = new System.Windows.Forms.Label();
            this.PuSet1 = new System.Windows.Forms.TextBox();
            this.PuLimit1 = new System.Windows.Forms.TextBox();
            this.DataLogTab = new System.Windows.Forms.TabPage();
            this.LogEnableChk = new System.Windows.Forms.CheckBox();
            this.LogSaveBtn = new System.Windows.Forms.Button();
            this.LogLoadBtn = new System.Windows.Forms.Button();
            this.LogFileGrp = new System.Windows.Forms.GroupBox();
            this.LogChangeBtn = new System.Windows.Forms.Button();
            this.LogFile = new System.Windows.Forms.Label();
            this.LogFileLbl = new System.Windows.Forms.Label();
            this.LogCadenceGrp = new System.Windows.Forms.GroupBox();
            this.LogCadenceUnits = new System.Windows.Forms.Label();
            this.LogCadenceLbl = new System.Windows.Forms.Label();
            this.LogCadence = new System.Windows.Forms.TextBox();
            this.LogCadenceDesc = new System.Windows.Forms.Label();
            this.LogFldGrp = new System.Windows.Forms.GroupBox();
            this.LogDnBtn = new System.Windows.Forms.Button();
            this.LogUpBtn = new System.Windows.Forms.Button();
            this.LogFldList = new System.Windows.Forms.ListView();
            this.LogColName = new System.Windows.Forms.ColumnHeader();
            this.LogColDesc = new System.Windows.Forms.ColumnHeader();
            this.CalTab = new System.Windows.Forms.TabPage();
            this.CalChan2Grp = new System.Windows.Forms.GroupBox();
            this.CalRaw2Grp = new System.Windows.Forms.GroupBox();
            this.CalPmon2RawLbl = new System.Windows.Forms.Label();
            this.CalImon2RawLbl = new System.Windows.Forms.Label();
            this.CalLimit2RawLbl = new System.Windows.Forms.Label();
            this.CalSet2RawLbl = new System.Windows.Forms.Label();
            this.CalPmon2Raw = new System.Windows.Forms.TextBox();
            this.CalImon2Raw = new System.Windows.Forms.TextBox();
            this.CalLimit2Raw = new System.Windows.Forms.TextBox();
            this.CalSet2Raw = new System.Windows.Forms.TextBox();
            this.CalPmon2Grp = new System.Windows.Forms.GroupBox();
            this.CalPmon2B = new System.Windows.Forms.TextBox();
            this.CalPmon2BLbl = new System.Windows.Forms.Label();
            this.CalPmon2M = new System.Windows.Forms.TextBox();
            this.CalPmon2MLbl = new System.Windows.Forms.Label();
            this.CalLimit2Grp = new System.Windows.Forms.GroupBox();
            this.CalLimit2B = new System.Windows.Forms.TextBox();
            this.CalLimit2BLbl = new System.Windows.Forms.Label();
            this.CalLimit2M = new System.Windows.Forms.TextBox();
            this.CalLimit2MLbl = new System.Windows.Forms.Label();
            this.CalImon2Grp = new System.Windows.Forms.GroupBox();
            this.CalImon2B = new System.Windows.Forms.TextBox();
            this.CalImon2BLbl = new System.Windows.Forms.Label();
            this.CalImon2M = new System.Windows.Forms.TextBox();
            this.CalImon2MLbl = new System.Windows.Forms.Label();
            this.CalSet2Grp = new System.Windows.Forms.GroupBox();
            this.CalSet2B = new System.Windows.Forms.TextBox();
            this.CalSet2BLbl = new System.Windows.Forms.Label();
            this.CalSet2M = new System.Windows.Forms.TextBox();
            this.CalSet2MLbl = new System.Windows.Forms.Label();
            this.CalChan1Grp = new System.Windows.Forms.GroupBox();
            this.CalRaw1Grp = new System.Windows.Forms.GroupBox();
            this.CalPmon1RawLbl = new System.Windows.Forms.Label();
            this.CalImon1RawLbl = new System.Windows.Forms.Label();
            this.CalLimit1RawLbl = new System.Windows.Forms.Label();
            this.CalSet1RawLbl = new System.Windows.Forms.Label();
            this.CalPmon1Raw = new System.Windows.Forms.TextBox();
            this.CalImon1Raw = new System.Windows.Forms.TextBox();
            this.CalLimit1Raw = new System.Windows.Forms.TextBox();
            this.CalSet1Raw = new System.Windows.Forms.TextBox();
            this.CalPmon1Grp = new System.Windows.Forms.GroupBox();
            this.CalPmon1B = new System.Windows.Forms.TextBox();
            this.CalPmon1BLbl = new System.Windows.Forms.Label();
            this.CalPmon1M = new System.Windows.Forms.TextBox();
            this.CalPmon1MLbl = new System.Windows.Forms.Label();
            this.CalLimit1Grp = new System.Windows.Forms.GroupBox();
            this.CalLimit1B = new System.Windows.Forms.TextBox();
            this.CalLimit1BLbl = new System.Windows.Forms.Label();
            this.CalLimit1M = new System.Windows.Forms.TextBox();
            this.CalLimit1MLbl = new System.Windows.Forms.Label();
            this.CalImon1Grp = new System.Windows.Forms.GroupBox();
            this.CalImon1B = new System.Windows.Forms.TextBox();
            this.CalImon1BLbl = new System.Windows.Forms.Label();
            this.CalImon1M = new System.Windows.Forms.TextBox();
            this.CalImon1MLbl = new System.Windows.Forms.Label();
            this.CalSet1Grp = new System.Windows.Forms.GroupBox();
            this.CalSet1B = new System.Windows.Forms.TextBox();
            this.CalSet1BLbl = new System.Windows.Forms.Label();
            this.CalSet1M = new System.Windows.Forms.TextBox();
            this.CalSet1MLbl = new System.Windows.Forms.Label();
            this.CalEnable = new System.Windows.Forms.CheckBox();
            this.CalCancel = new System.Windows.Forms.Button();
            this.CalSave = new System.Windows.Forms.Button();
            this.StatusInfo = new StatusPane();
            this.IoTimer = new System.Windows.Forms.Timer(this.components);
            this.PuRpd1 = new System.Windows.Forms.TextBox();
            this.PuRpd2 = new System.Windows.Forms.TextBox();
            this.PuRpd1Units = new System.Windows.Forms.Label();
            this.PuRpd2Units = new System.Windows.Forms.Label();
            this.PuRpd1Lbl = new System.Windows.Forms.Label();
            this.PuRpd2Lbl = new System.Windows.Forms.Label();
            this.DeviceWndLayoutTable.SuspendLayout();
            this.UITabs.SuspendLayout();
            this.OperateTab.SuspendLayout();
            this.OpGlobalGrp.SuspendLayout();
            this.OpTrackGrp.SuspendLayout();
            this.OpChanTable.SuspendLayout();
            this.OpChan1Grp.SuspendLayout();
            this.OpSet1Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpSet1Sld)).BeginInit();
            this.OpChan1FBGrp.SuspendLayout();
            this.OpLim1Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpLim1Sld)).BeginInit();
            this.OpChan2Grp.SuspendLayout();
            this.OpSet2Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpSet2Sld)).BeginInit();
            this.OpChan2FBGrp.SuspendLayout();
            this.OpLim2Table.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpLim2Sld)).BeginInit();
            this.PowerUpTab.SuspendLayout();
            this.PuErrorGrp.SuspendLayout();
            this.PuDevGrp.SuspendLayout();
            this.PuChan2Grp.SuspendLayout();
            this.PuMode2Grp.SuspendLayout();
            this.PuChan1Grp.SuspendLayout();
            this.PuMode1Grp.SuspendLayout();
            this.DataLogTab.SuspendLayout();
            this.LogFileGrp.SuspendLayout();
            this.LogCadenceGrp.SuspendLayout();
            this.LogFldGrp.SuspendLayout();
            this.CalTab.SuspendLayout();
            this.CalChan2Grp.SuspendLayout();
            this.CalRaw2Grp.SuspendLayout();
            this.CalPmon2Grp.SuspendLayout();
            this.CalLimit2Grp.SuspendLayout();
            this.CalImon2Grp.SuspendLayout();
            this.CalSet2Grp.SuspendLayout();
            this.CalChan1Grp.SuspendLayout();
            this.CalRaw1Grp.SuspendLayout();
            this.CalPmon1Grp.SuspendLayout();
            this.CalLimit1Grp.SuspendLayout();
            this.CalImon1Grp.SuspendLayout();
            this.CalSet1Grp.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeviceWndLayoutTable
            // 
            this.DeviceWndLayoutTable.ColumnCount = 2;
            this.DeviceWndLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.15057F));
            this.DeviceWndLayoutTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.84943F));
            this.DeviceWndLayoutTable.Controls.Add(this.UITabs, 1, 0);
            this.DeviceWndLayoutTable.Controls.Add(this.StatusInfo, 0, 0);
            this.DeviceWndLayoutTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceWndLayoutTable.Location = new System.Drawing.Point(0, 0);
            this.DeviceWndLayoutTable.Name = "DeviceWndLayoutTable";
            this.DeviceWndLayoutTable.RowCount = 1;
            this.DeviceWndLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.DeviceWndLayoutTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 593F));
            this.DeviceWndLayoutTable.Size = new System.Drawing.Size(768, 593);
            this.DeviceWndLayoutTable.TabIndex = 0;
            // 
            // UITabs
            // 
            this.UITabs.Controls.Add(this.OperateTab);
            this.UITabs.Controls.Add(this.PowerUpTab);
            this.UITabs.Controls.Add(this.DataLogTab);
            this.UITabs.Controls.Add(this.CalTab);
            this.UITabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UITabs.Location = new System.Drawing.Point(219, 3);
            this.UITabs.Name = "UITabs";
            this.UITabs.SelectedIndex = 0;
            this.UITabs.Size = new System.Drawing.Size(546, 587);
            this.UITabs.TabIndex = 0;
            // 
            // OperateTab
            // 
            this.OperateTab.Controls.Add(this.OpCloseBtn);
            this.OperateTab.Controls.Add(this.OpSaveBtn);
            this.OperateTab.Controls.Add(this.OpLoadBtn);
            this.OperateTab.Controls.Add(this.OpServiceChk);
            this.OperateTab.Controls.Add(this.OpGlobalGrp);
            this.OperateTab.Controls.Add(this.OpChanTable);
            this.OperateTab.Location = new System.Drawing.Point(4, 22);
            this.OperateTab.Name = "OperateTab";
            this.OperateTab.Padding = new System.Windows.Forms.Padding(3);
            this.OperateTab.Size = new System.Drawing.Size(538, 561);
            this.OperateTab.TabIndex = 0;
            this.OperateTab.Text = "Operating Profile";
            this.OperateTab.UseVisualStyleBackColor = true;
            // 
            // OpCloseBtn
            // 
            this.OpCloseBtn.Location = new System.Drawing.Point(427, 530);
            this.OpCloseBtn.Name = "OpCloseBtn";
            this.OpCloseBtn.Size = new System.Drawing.Size(105, 25);
            this.OpCloseBtn.TabIndex = 20;
            this.OpCloseBtn.Text = "&Close Device";
            this.OpCloseBtn.UseVisualStyleBackColor = true;
            this.OpCloseBtn.Click += new System.EventHandler(this.OpCloseBtn_Click);
            // 
            // OpSaveBtn
            // 
            this.OpSaveBtn.Location = new System.Drawing.Point(316, 530);
            this.OpSaveBtn.Name = "OpSaveBtn";
            this.OpSaveBtn.Size = new System.Drawing.Size(105, 25);
            this.OpSaveBtn.TabIndex = 19;
            this.OpSaveBtn.Text = "&Save Profile...";
            this.OpSaveBtn.UseVisualStyleBackColor = true;
            this.OpSaveBtn.Click += new System.EventHandler(this.OpSaveBtn_Click);
            // 
            // OpLoadBtn
            // 
            this.OpLoadBtn.Location = new System.Drawing.Point(205, 530);
            this.OpLoadBtn.Name = "OpLoadBtn";
            this.OpLoadBtn.Size = new System.Drawing.Size(105, 25);
            this.OpLoadBtn.TabIndex = 18;
            this.OpLoadBtn.Text = "&Load Profile...";
            this.OpLoadBtn.UseVisualStyleBackColor = true;
            this.OpLoadBtn.Click += new System.EventHandler(this.OpLoadBtn_Click);
            // 
            // OpServiceChk
            // 
            this.OpServiceChk.AutoSize = true;
            this.OpServiceChk.Location = new System.Drawing.Point(21, 535);
            this.OpServiceChk.Name = "OpServiceChk";
            this.OpServiceChk.Size = new System.Drawing.Size(128, 17);
            this.OpServiceChk.TabIndex = 17;
            this.OpServiceChk.Text = "&Enable Service Mode";
            this.OpServiceChk.UseVisualStyleBackColor = true;
            this.OpServiceChk.CheckedChanged += new System.EventHandler(this.OpServiceChk_CheckedChanged);
            // 
            // OpGlobalGrp
            // 
            this.OpGlobalGrp.Controls.Add(this.OpDevNameLbl);
            this.OpGlobalGrp.Controls.Add(this.OpDevName);
            this.OpGlobalGrp.Controls.Add(this.OpIdentChk);
            this.OpGlobalGrp.Controls.Add(this.OpEnableChk);
            this.OpGlobalGrp.Controls.Add(this.OpTrackGrp);
            this.OpGlobalGrp.Location = new System.Drawing.Point(6, 429);
            this.OpGlobalGrp.Name = "OpGlobalGrp";
            this.OpGlobalGrp.Size = new System.Drawing.Size(526, 95);
            this.OpGlobalGrp.TabIndex = 9;
            this.OpGlobalGrp.TabStop = false;
            this.OpGlobalGrp.Text = "Global Operating Options";
            // 
            // OpDevNameLbl
            // 
            this.OpDevNameLbl.AutoSize = true;
            this.OpDevNameLbl.Location = new System.Drawing.Point(278, 68);
            this.OpDevNameLbl.Name = "OpDevNameLbl";
            this.OpDevNameLbl.Size = new System.Drawing.Size(75, 13);
            this.OpDevNameLbl.TabIndex = 18;
            this.OpDevNameLbl.Text = "Device Name:";
            // 
            // OpDevName
            // 
            this.OpDevName.Location = new System.Drawing.Point(383, 65);
            this.OpDevName.MaxLength = 16;
            this.OpDevName.Name = "OpDevName";
            this.OpDevName.Size = new System.Drawing.Size(122, 20);
            this.OpDevName.TabIndex = 17;
            this.OpDevName.Leave += new System.EventHandler(this.OpDevName_Leave);
            this.OpDevName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpDevName_KeyPress);
            // 
            // OpIdentChk
            // 
            this.OpIdentChk.AutoSize = true;
            this.OpIdentChk.Location = new System.Drawing.Point(281, 42);
            this.OpIdentChk.Name = "OpIdentChk";
            this.OpIdentChk.Size = new System.Drawing.Size(166, 17);
            this.OpIdentChk.TabIndex = 16;
            this.OpIdentChk.Text = "Enable Identification Function";
            this.OpIdentChk.UseVisualStyleBackColor = true;
            this.OpIdentChk.Click += new System.EventHandler(this.OpIdentChk_Click);
            // 
            // OpEnableChk
            // 
            this.OpEnableChk.AutoSize = true;
            this.OpEnableChk.Location = new System.Drawing.Point(281, 19);
            this.OpEnableChk.Name = "OpEnableChk";
            this.OpEnableChk.Size = new System.Drawing.Size(94, 17);
            this.OpEnableChk.TabIndex = 15;
            this.OpEnableChk.Text = "Enable Output";
            this.OpEnableChk.UseVisualStyleBackColor = true;
            this.OpEnableChk.Click += new System.EventHandler(this.OpEnableChk_Click);
            // 
            // OpTrackGrp
            // 
            this.OpTrackGrp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OpTrackGrp.Controls.Add(this.OpParaRad);
            this.OpTrackGrp.Controls.Add(this.OpIndeRad);
            this.OpTrackGrp.Location = new System.Drawing.Point(6, 19);
            this.OpTrackGrp.Name = "OpTrackGrp";
            this.OpTrackGrp.Size = new System.Drawing.Size(248, 70);
            this.OpTrackGrp.TabIndex = 10;
            this.OpTrackGrp.TabStop = false;
            this.OpTrackGrp.Text = "Channel Tracking";
            // 
            // OpParaRad
            // 
            this.OpParaRad.AutoSize = true;
            this.OpParaRad.Location = new System.Drawing.Point(9, 42);
            this.OpParaRad.Name = "OpParaRad";
            this.OpParaRad.Size = new System.Drawing.Size(159, 17);
            this.OpParaRad.TabIndex = 14;
            this.OpParaRad.TabStop = true;
            this.OpParaRad.Text = "Channels Operate In Parallel";
            this.OpParaRad.UseVisualStyleBackColor = true;
            this.OpParaRad.Click += new System.EventHandler(this.OpParaRad_Click);
            // 
            // OpIndeRad
            // 
            this.OpIndeRad.AutoSize = true;
            this.OpIndeRad.Checked = true;
            this.OpIndeRad.Location = new System.Drawing.Point(9, 19);
            this.OpIndeRad.Name = "OpIndeRad";
            this.OpIndeRad.Size = new System.Drawing.Size(180, 17);
            this.OpIndeRad.TabIndex = 13;
            this.OpIndeRad.TabStop = true;
            this.OpIndeRad.Text = "Channels Operate Independently";
            this.OpIndeRad.UseVisualStyleBackColor = true;
            this.OpIndeRad.Click += new System.EventHandler(this.OpIndeRad_Click);
            // 
            // OpChanTable
            // 
            this.OpChanTable.ColumnCount = 2;
            this.OpChanTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.OpChanTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.OpChanTable.Controls.Add(this.OpChan1Grp, 0, 0);
            this.OpChanTable.Controls.Add(this.OpChan2Grp, 1, 0);
            this.OpChanTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.OpChanTable.Location = new System.Drawing.Point(3, 3);
            this.OpChanTable.Name = "OpChanTable";
            this.OpChanTable.RowCount = 1;
            this.OpChanTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75.57895F));
            this.OpChanTable.Size = new System.Drawing.Size(532, 420);
            this.OpChanTable.TabIndex = 0;
            // 
            // OpChan1Grp
            // 
            this.OpChan1Grp.Controls.Add(this.OpRpd1Units);
            this.OpChan1Grp.Controls.Add(this.OpChan1NameLbl);
            this.OpChan1Grp.Controls.Add(this.OpChan1Name);
            this.OpChan1Grp.Controls.Add(this.OpRpd1Lbl);
            this.OpChan1Grp.Controls.Add(this.OpRpd1);
            this.OpChan1Grp.Controls.Add(this.OpSet1Table);
            this.OpChan1Grp.Controls.Add(this.OpChan1FBGrp);
            this.OpChan1Grp.Controls.Add(this.OpLim1Table);
            this.OpChan1Grp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpChan1Grp.Location = new System.Drawing.Point(3, 3);
            this.OpChan1Grp.Name = "OpChan1Grp";
            this.OpChan1Grp.Size = new System.Drawing.Size(260, 414);
            this.OpChan1Grp.TabIndex = 1;
            this.OpChan1Grp.TabStop = false;
            this.OpChan1Grp.Text = "$CHANNAME";
            // 
            // OpRpd1Units
            // 
            this.OpRpd1Units.AutoSize = true;
            this.OpRpd1Units.Location = new System.Drawing.Point(216, 365);
            this.OpRpd1Units.Name = "OpRpd1Units";
            this.OpRpd1Units.Size = new System.Drawing.Size(23, 13);
            this.OpRpd1Units.TabIndex = 9;
            this.OpRpd1Units.Text = "KΩ";
            // 
            // OpChan1NameLbl
            // 
            this.OpChan1NameLbl.AutoSize = true;
            this.OpChan1NameLbl.Location = new System.Drawing.Point(12, 391);
            this.OpChan1NameLbl.Name = "OpChan1NameLbl";
            this.OpChan1NameLbl.Size = new System.Drawing.Size(80, 13);
            this.OpChan1NameLbl.TabIndex = 8;
            this.OpChan1NameLbl.Text = "Channel Name:";
            // 
            // OpChan1Name
            // 
            this.OpChan1Name.Location = new System.Drawing.Point(117, 388);
            this.OpChan1Name.MaxLength = 16;
            this.OpChan1Name.Name = "OpChan1Name";
            this.OpChan1Name.Size = new System.Drawing.Size(122, 20);
            this.OpChan1Name.TabIndex = 7;
            this.OpChan1Name.Leave += new System.EventHandler(this.OpChan1Name_Leave);
            this.OpChan1Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpChan1Name_KeyPress);
            // 
            // OpRpd1Lbl
            // 
            this.OpRpd1Lbl.AutoSize = true;
            this.OpRpd1Lbl.Location = new System.Drawing.Point(12, 365);
            this.OpRpd1Lbl.Name = "OpRpd1Lbl";
            this.OpRpd1Lbl.Size = new System.Drawing.Size(99, 13);
            this.OpRpd1Lbl.TabIndex = 6;
            this.OpRpd1Lbl.Text = "PD Sense Resistor:";
            // 
            // OpRpd1
            // 
            this.OpRpd1.Location = new System.Drawing.Point(117, 362);
            this.OpRpd1.MaxLength = 6;
            this.OpRpd1.Name = "OpRpd1";
            this.OpRpd1.Size = new System.Drawing.Size(93, 20);
            this.OpRpd1.TabIndex = 5;
            this.OpRpd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpRpd1.Leave += new System.EventHandler(this.OpRpd1_Leave);
            this.OpRpd1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpRpd1_KeyPress);
            // 
            // OpSet1Table
            // 
            this.OpSet1Table.ColumnCount = 3;
            this.OpSet1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OpSet1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OpSet1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.OpSet1Table.Controls.Add(this.OpSet1Sld, 2, 1);
            this.OpSet1Table.Controls.Add(this.OpLim1Mon, 1, 1);
            this.OpSet1Table.Controls.Add(this.OpSet1Text, 2, 4);
            this.OpSet1Table.Controls.Add(this.OpSet1Lbl, 0, 0);
            this.OpSet1Table.Controls.Add(this.OpSet1Max, 0, 1);
            this.OpSet1Table.Controls.Add(this.OpSet1Mid, 0, 2);
            this.OpSet1Table.Controls.Add(this.OpSet1Min, 0, 3);
            this.OpSet1Table.Location = new System.Drawing.Point(132, 19);
            this.OpSet1Table.Name = "OpSet1Table";
            this.OpSet1Table.RowCount = 5;
            this.OpSet1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.625F));
            this.OpSet1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.375F));
            this.OpSet1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.OpSet1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OpSet1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.OpSet1Table.Size = new System.Drawing.Size(122, 264);
            this.OpSet1Table.TabIndex = 3;
            // 
            // OpSet1Sld
            // 
            this.OpSet1Sld.LargeChange = 50;
            this.OpSet1Sld.Location = new System.Drawing.Point(78, 16);
            this.OpSet1Sld.Maximum = 500;
            this.OpSet1Sld.Name = "OpSet1Sld";
            this.OpSet1Sld.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.OpSet1Table.SetRowSpan(this.OpSet1Sld, 3);
            this.OpSet1Sld.Size = new System.Drawing.Size(41, 219);
            this.OpSet1Sld.TabIndex = 3;
            this.OpSet1Sld.TickFrequency = 50;
            this.OpSet1Sld.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.OpSet1Sld.Scroll += new System.EventHandler(this.OpSet1Sld_Scroll);
            // 
            // OpLim1Mon
            // 
            this.OpLim1Mon.Align = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpLim1Mon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpLim1Mon.ForeColor = System.Drawing.Color.Red;
            this.OpLim1Mon.LineWidth = 2;
            this.OpLim1Mon.Location = new System.Drawing.Point(68, 16);
            this.OpLim1Mon.Name = "OpLim1Mon";
            this.OpSet1Table.SetRowSpan(this.OpLim1Mon, 3);
            this.OpLim1Mon.Size = new System.Drawing.Size(4, 219);
            this.OpLim1Mon.TabIndex = 1;
            this.OpLim1Mon.TabStop = false;
            this.OpLim1Mon.TickOffset = 13;
            this.OpLim1Mon.Value = 0F;
            // 
            // OpSet1Text
            // 
            this.OpSet1Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpSet1Text.Location = new System.Drawing.Point(78, 241);
            this.OpSet1Text.MaxLength = 6;
            this.OpSet1Text.Name = "OpSet1Text";
            this.OpSet1Text.Size = new System.Drawing.Size(41, 20);
            this.OpSet1Text.TabIndex = 4;
            this.OpSet1Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpSet1Text.Leave += new System.EventHandler(this.OpSet1Text_Leave);
            this.OpSet1Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpSet1Text_KeyPress);
            // 
            // OpSet1Lbl
            // 
            this.OpSet1Lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OpSet1Lbl.AutoSize = true;
            this.OpSet1Table.SetColumnSpan(this.OpSet1Lbl, 3);
            this.OpSet1Lbl.Location = new System.Drawing.Point(18, 0);
            this.OpSet1Lbl.Name = "OpSet1Lbl";
            this.OpSet1Lbl.Size = new System.Drawing.Size(101, 13);
            this.OpSet1Lbl.TabIndex = 2;
            this.OpSet1Lbl.Text = "LD Current Set (mA)";
            // 
            // OpSet1Max
            // 
            this.OpSet1Max.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.OpSet1Max.AutoSize = true;
            this.OpSet1Max.Location = new System.Drawing.Point(19, 20);
            this.OpSet1Max.Name = "OpSet1Max";
            this.OpSet1Max.Size = new System.Drawing.Size(43, 13);
            this.OpSet1Max.TabIndex = 3;
            this.OpSet1Max.Text = "250 mA";
            // 
            // OpSet1Mid
            // 
            this.OpSet1Mid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OpSet1Mid.AutoSize = true;
            this.OpSet1Mid.Location = new System.Drawing.Point(19, 119);
            this.OpSet1Mid.Name = "OpSet1Mid";
            this.OpSet1Mid.Size = new System.Drawing.Size(43, 13);
            this.OpSet1Mid.TabIndex = 4;
            this.OpSet1Mid.Text = "125 mA";
            // 
            // OpSet1Min
            // 
            this.OpSet1Min.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpSet1Min.AutoSize = true;
            this.OpSet1Min.Location = new System.Drawing.Point(31, 218);
            this.OpSet1Min.Name = "OpSet1Min";
            this.OpSet1Min.Size = new System.Drawing.Size(31, 13);
            this.OpSet1Min.TabIndex = 5;
            this.OpSet1Min.Text = "0 mA";
            // 
            // OpChan1FBGrp
            // 
            this.OpChan1FBGrp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.OpChan1FBGrp.Controls.Add(this.OpChan1FBCP);
            this.OpChan1FBGrp.Controls.Add(this.OpChan1FBCC);
            this.OpChan1FBGrp.Location = new System.Drawing.Point(6, 289);
            this.OpChan1FBGrp.Name = "OpChan1FBGrp";
            this.OpChan1FBGrp.Size = new System.Drawing.Size(248, 67);
            this.OpChan1FBGrp.TabIndex = 4;
            this.OpChan1FBGrp.TabStop = false;
            this.OpChan1FBGrp.Text = "Feedback Mode";
            // 
            // OpChan1FBCP
            // 
            this.OpChan1FBCP.AutoSize = true;
            this.OpChan1FBCP.Location = new System.Drawing.Point(9, 42);
            this.OpChan1FBCP.Name = "OpChan1FBCP";
            this.OpChan1FBCP.Size = new System.Drawing.Size(100, 17);
            this.OpChan1FBCP.TabIndex = 6;
            this.OpChan1FBCP.Text = "Constant Power";
            this.OpChan1FBCP.UseVisualStyleBackColor = true;
            this.OpChan1FBCP.Click += new System.EventHandler(this.OpChan1FBCP_Click);
            // 
            // OpChan1FBCC
            // 
            this.OpChan1FBCC.AutoSize = true;
            this.OpChan1FBCC.Checked = true;
            this.OpChan1FBCC.Location = new System.Drawing.Point(9, 19);
            this.OpChan1FBCC.Name = "OpChan1FBCC";
            this.OpChan1FBCC.Size = new System.Drawing.Size(104, 17);
            this.OpChan1FBCC.TabIndex = 5;
            this.OpChan1FBCC.TabStop = true;
            this.OpChan1FBCC.Text = "Constant Current";
            this.OpChan1FBCC.UseVisualStyleBackColor = true;
            this.OpChan1FBCC.Click += new System.EventHandler(this.OpChan1FBCC_Click);
            // 
            // OpLim1Table
            // 
            this.OpLim1Table.ColumnCount = 2;
            this.OpLim1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.34426F));
            this.OpLim1Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.65574F));
            this.OpLim1Table.Controls.Add(this.OpLim1Text, 0, 4);
            this.OpLim1Table.Controls.Add(this.OpLim1Sld, 0, 1);
            this.OpLim1Table.Controls.Add(this.OpLim1Lbl, 0, 0);
            this.OpLim1Table.Controls.Add(this.OpLim1Max, 1, 1);
            this.OpLim1Table.Controls.Add(this.OpLim1Min, 1, 3);
            this.OpLim1Table.Controls.Add(this.OpLim1Mid, 1, 2);
            this.OpLim1Table.Location = new System.Drawing.Point(6, 19);
            this.OpLim1Table.Name = "OpLim1Table";
            this.OpLim1Table.RowCount = 5;
            this.OpLim1Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OpLim1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OpLim1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OpLim1Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OpLim1Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OpLim1Table.Size = new System.Drawing.Size(122, 264);
            this.OpLim1Table.TabIndex = 2;
            // 
            // OpLim1Text
            // 
            this.OpLim1Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpLim1Text.Location = new System.Drawing.Point(3, 241);
            this.OpLim1Text.MaxLength = 6;
            this.OpLim1Text.Name = "OpLim1Text";
            this.OpLim1Text.Size = new System.Drawing.Size(41, 20);
            this.OpLim1Text.TabIndex = 2;
            this.OpLim1Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpLim1Text.Leave += new System.EventHandler(this.OpLim1Text_Leave);
            this.OpLim1Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpLim1Text_KeyPress);
            // 
            // OpLim1Sld
            // 
            this.OpLim1Sld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpLim1Sld.LargeChange = 50;
            this.OpLim1Sld.Location = new System.Drawing.Point(3, 16);
            this.OpLim1Sld.Maximum = 500;
            this.OpLim1Sld.Name = "OpLim1Sld";
            this.OpLim1Sld.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.OpLim1Table.SetRowSpan(this.OpLim1Sld, 3);
            this.OpLim1Sld.Size = new System.Drawing.Size(41, 219);
            this.OpLim1Sld.TabIndex = 1;
            this.OpLim1Sld.TickFrequency = 50;
            this.OpLim1Sld.Scroll += new System.EventHandler(this.OpLim1Sld_Scroll);
            // 
            // OpLim1Lbl
            // 
            this.OpLim1Lbl.AutoSize = true;
            this.OpLim1Table.SetColumnSpan(this.OpLim1Lbl, 2);
            this.OpLim1Lbl.Location = new System.Drawing.Point(3, 0);
            this.OpLim1Lbl.Name = "OpLim1Lbl";
            this.OpLim1Lbl.Size = new System.Drawing.Size(106, 13);
            this.OpLim1Lbl.TabIndex = 2;
            this.OpLim1Lbl.Text = "LD Current Limit (mA)";
            // 
            // OpLim1Max
            // 
            this.OpLim1Max.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OpLim1Max.AutoSize = true;
            this.OpLim1Max.Location = new System.Drawing.Point(50, 20);
            this.OpLim1Max.Name = "OpLim1Max";
            this.OpLim1Max.Size = new System.Drawing.Size(43, 13);
            this.OpLim1Max.TabIndex = 3;
            this.OpLim1Max.Text = "250 mA";
            // 
            // OpLim1Min
            // 
            this.OpLim1Min.AutoSize = true;
            this.OpLim1Min.Location = new System.Drawing.Point(50, 218);
            this.OpLim1Min.Name = "OpLim1Min";
            this.OpLim1Min.Size = new System.Drawing.Size(31, 13);
            this.OpLim1Min.TabIndex = 4;
            this.OpLim1Min.Text = "0 mA";
            // 
            // OpLim1Mid
            // 
            this.OpLim1Mid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OpLim1Mid.AutoSize = true;
            this.OpLim1Mid.Location = new System.Drawing.Point(50, 119);
            this.OpLim1Mid.Name = "OpLim1Mid";
            this.OpLim1Mid.Size = new System.Drawing.Size(43, 13);
            this.OpLim1Mid.TabIndex = 5;
            this.OpLim1Mid.Text = "125 mA";
            this.OpLim1Mid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OpChan2Grp
            // 
            this.OpChan2Grp.Controls.Add(this.OpRpd2Units);
            this.OpChan2Grp.Controls.Add(this.OpChan2NameLbl);
            this.OpChan2Grp.Controls.Add(this.OpChan2Name);
            this.OpChan2Grp.Controls.Add(this.OpRpd2Lbl);
            this.OpChan2Grp.Controls.Add(this.OpRpd2);
            this.OpChan2Grp.Controls.Add(this.OpSet2Table);
            this.OpChan2Grp.Controls.Add(this.OpChan2FBGrp);
            this.OpChan2Grp.Controls.Add(this.OpLim2Table);
            this.OpChan2Grp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpChan2Grp.Location = new System.Drawing.Point(269, 3);
            this.OpChan2Grp.Name = "OpChan2Grp";
            this.OpChan2Grp.Size = new System.Drawing.Size(260, 414);
            this.OpChan2Grp.TabIndex = 5;
            this.OpChan2Grp.TabStop = false;
            this.OpChan2Grp.Text = "$CHANNAME";
            // 
            // OpRpd2Units
            // 
            this.OpRpd2Units.AutoSize = true;
            this.OpRpd2Units.Location = new System.Drawing.Point(216, 365);
            this.OpRpd2Units.Name = "OpRpd2Units";
            this.OpRpd2Units.Size = new System.Drawing.Size(23, 13);
            this.OpRpd2Units.TabIndex = 14;
            this.OpRpd2Units.Text = "KΩ";
            // 
            // OpChan2NameLbl
            // 
            this.OpChan2NameLbl.AutoSize = true;
            this.OpChan2NameLbl.Location = new System.Drawing.Point(12, 391);
            this.OpChan2NameLbl.Name = "OpChan2NameLbl";
            this.OpChan2NameLbl.Size = new System.Drawing.Size(80, 13);
            this.OpChan2NameLbl.TabIndex = 13;
            this.OpChan2NameLbl.Text = "Channel Name:";
            // 
            // OpChan2Name
            // 
            this.OpChan2Name.Location = new System.Drawing.Point(117, 388);
            this.OpChan2Name.MaxLength = 16;
            this.OpChan2Name.Name = "OpChan2Name";
            this.OpChan2Name.Size = new System.Drawing.Size(122, 20);
            this.OpChan2Name.TabIndex = 12;
            this.OpChan2Name.Leave += new System.EventHandler(this.OpChan2Name_Leave);
            this.OpChan2Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpChan2Name_KeyPress);
            // 
            // OpRpd2Lbl
            // 
            this.OpRpd2Lbl.AutoSize = true;
            this.OpRpd2Lbl.Location = new System.Drawing.Point(12, 365);
            this.OpRpd2Lbl.Name = "OpRpd2Lbl";
            this.OpRpd2Lbl.Size = new System.Drawing.Size(99, 13);
            this.OpRpd2Lbl.TabIndex = 11;
            this.OpRpd2Lbl.Text = "PD Sense Resistor:";
            // 
            // OpRpd2
            // 
            this.OpRpd2.Location = new System.Drawing.Point(117, 362);
            this.OpRpd2.MaxLength = 6;
            this.OpRpd2.Name = "OpRpd2";
            this.OpRpd2.Size = new System.Drawing.Size(93, 20);
            this.OpRpd2.TabIndex = 10;
            this.OpRpd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpRpd2.Leave += new System.EventHandler(this.OpRpd2_Leave);
            this.OpRpd2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpRpd2_KeyPress);
            // 
            // OpSet2Table
            // 
            this.OpSet2Table.ColumnCount = 3;
            this.OpSet2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OpSet2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.OpSet2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.OpSet2Table.Controls.Add(this.OpSet2Sld, 2, 1);
            this.OpSet2Table.Controls.Add(this.OpLim2Mon, 1, 1);
            this.OpSet2Table.Controls.Add(this.OpSet2Text, 2, 4);
            this.OpSet2Table.Controls.Add(this.OpSet2Lbl, 0, 0);
            this.OpSet2Table.Controls.Add(this.OpSet2Max, 0, 1);
            this.OpSet2Table.Controls.Add(this.OpSet2Mid, 0, 2);
            this.OpSet2Table.Controls.Add(this.OpSet2Min, 0, 3);
            this.OpSet2Table.Location = new System.Drawing.Point(132, 19);
            this.OpSet2Table.Name = "OpSet2Table";
            this.OpSet2Table.RowCount = 5;
            this.OpSet2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40.625F));
            this.OpSet2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 59.375F));
            this.OpSet2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.OpSet2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OpSet2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.OpSet2Table.Size = new System.Drawing.Size(122, 264);
            this.OpSet2Table.TabIndex = 7;
            // 
            // OpSet2Sld
            // 
            this.OpSet2Sld.LargeChange = 50;
            this.OpSet2Sld.Location = new System.Drawing.Point(78, 16);
            this.OpSet2Sld.Maximum = 500;
            this.OpSet2Sld.Name = "OpSet2Sld";
            this.OpSet2Sld.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.OpSet2Table.SetRowSpan(this.OpSet2Sld, 3);
            this.OpSet2Sld.Size = new System.Drawing.Size(41, 219);
            this.OpSet2Sld.TabIndex = 9;
            this.OpSet2Sld.TickFrequency = 50;
            this.OpSet2Sld.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.OpSet2Sld.Scroll += new System.EventHandler(this.OpSet2Sld_Scroll);
            // 
            // OpLim2Mon
            // 
            this.OpLim2Mon.Align = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpLim2Mon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpLim2Mon.ForeColor = System.Drawing.Color.Red;
            this.OpLim2Mon.LineWidth = 2;
            this.OpLim2Mon.Location = new System.Drawing.Point(68, 16);
            this.OpLim2Mon.Name = "OpLim2Mon";
            this.OpSet2Table.SetRowSpan(this.OpLim2Mon, 3);
            this.OpLim2Mon.Size = new System.Drawing.Size(4, 219);
            this.OpLim2Mon.TabIndex = 1;
            this.OpLim2Mon.TabStop = false;
            this.OpLim2Mon.TickOffset = 13;
            this.OpLim2Mon.Value = 0F;
            // 
            // OpSet2Text
            // 
            this.OpSet2Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpSet2Text.Location = new System.Drawing.Point(78, 241);
            this.OpSet2Text.MaxLength = 6;
            this.OpSet2Text.Name = "OpSet2Text";
            this.OpSet2Text.Size = new System.Drawing.Size(41, 20);
            this.OpSet2Text.TabIndex = 10;
            this.OpSet2Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpSet2Text.Leave += new System.EventHandler(this.OpSet2Text_Leave);
            this.OpSet2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpSet2Text_KeyPress);
            // 
            // OpSet2Lbl
            // 
            this.OpSet2Lbl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OpSet2Lbl.AutoSize = true;
            this.OpSet2Table.SetColumnSpan(this.OpSet2Lbl, 3);
            this.OpSet2Lbl.Location = new System.Drawing.Point(18, 0);
            this.OpSet2Lbl.Name = "OpSet2Lbl";
            this.OpSet2Lbl.Size = new System.Drawing.Size(101, 13);
            this.OpSet2Lbl.TabIndex = 2;
            this.OpSet2Lbl.Text = "LD Current Set (mA)";
            // 
            // OpSet2Max
            // 
            this.OpSet2Max.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.OpSet2Max.AutoSize = true;
            this.OpSet2Max.Location = new System.Drawing.Point(19, 20);
            this.OpSet2Max.Name = "OpSet2Max";
            this.OpSet2Max.Size = new System.Drawing.Size(43, 13);
            this.OpSet2Max.TabIndex = 3;
            this.OpSet2Max.Text = "250 mA";
            // 
            // OpSet2Mid
            // 
            this.OpSet2Mid.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OpSet2Mid.AutoSize = true;
            this.OpSet2Mid.Location = new System.Drawing.Point(19, 119);
            this.OpSet2Mid.Name = "OpSet2Mid";
            this.OpSet2Mid.Size = new System.Drawing.Size(43, 13);
            this.OpSet2Mid.TabIndex = 4;
            this.OpSet2Mid.Text = "125 mA";
            // 
            // OpSet2Min
            // 
            this.OpSet2Min.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.OpSet2Min.AutoSize = true;
            this.OpSet2Min.Location = new System.Drawing.Point(31, 218);
            this.OpSet2Min.Name = "OpSet2Min";
            this.OpSet2Min.Size = new System.Drawing.Size(31, 13);
            this.OpSet2Min.TabIndex = 5;
            this.OpSet2Min.Text = "0 mA";
            // 
            // OpChan2FBGrp
            // 
            this.OpChan2FBGrp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.OpChan2FBGrp.Controls.Add(this.OpChan2FBCP);
            this.OpChan2FBGrp.Controls.Add(this.OpChan2FBCC);
            this.OpChan2FBGrp.Location = new System.Drawing.Point(6, 289);
            this.OpChan2FBGrp.Name = "OpChan2FBGrp";
            this.OpChan2FBGrp.Size = new System.Drawing.Size(248, 67);
            this.OpChan2FBGrp.TabIndex = 8;
            this.OpChan2FBGrp.TabStop = false;
            this.OpChan2FBGrp.Text = "Feedback Mode";
            // 
            // OpChan2FBCP
            // 
            this.OpChan2FBCP.AutoSize = true;
            this.OpChan2FBCP.Location = new System.Drawing.Point(9, 42);
            this.OpChan2FBCP.Name = "OpChan2FBCP";
            this.OpChan2FBCP.Size = new System.Drawing.Size(100, 17);
            this.OpChan2FBCP.TabIndex = 12;
            this.OpChan2FBCP.Text = "Constant Power";
            this.OpChan2FBCP.UseVisualStyleBackColor = true;
            this.OpChan2FBCP.Click += new System.EventHandler(this.OpChan2FBCP_Click);
            // 
            // OpChan2FBCC
            // 
            this.OpChan2FBCC.AutoSize = true;
            this.OpChan2FBCC.Checked = true;
            this.OpChan2FBCC.Location = new System.Drawing.Point(9, 19);
            this.OpChan2FBCC.Name = "OpChan2FBCC";
            this.OpChan2FBCC.Size = new System.Drawing.Size(104, 17);
            this.OpChan2FBCC.TabIndex = 11;
            this.OpChan2FBCC.TabStop = true;
            this.OpChan2FBCC.Text = "Constant Current";
            this.OpChan2FBCC.UseVisualStyleBackColor = true;
            this.OpChan2FBCC.Click += new System.EventHandler(this.OpChan2FBCC_Click);
            // 
            // OpLim2Table
            // 
            this.OpLim2Table.ColumnCount = 2;
            this.OpLim2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.34426F));
            this.OpLim2Table.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.65574F));
            this.OpLim2Table.Controls.Add(this.OpLim2Text, 0, 4);
            this.OpLim2Table.Controls.Add(this.OpLim2Sld, 0, 1);
            this.OpLim2Table.Controls.Add(this.OpLim2Lbl, 0, 0);
            this.OpLim2Table.Controls.Add(this.OpLim2Max, 1, 1);
            this.OpLim2Table.Controls.Add(this.OpLim2Min, 1, 3);
            this.OpLim2Table.Controls.Add(this.OpLim2Mid, 1, 2);
            this.OpLim2Table.Location = new System.Drawing.Point(6, 19);
            this.OpLim2Table.Name = "OpLim2Table";
            this.OpLim2Table.RowCount = 5;
            this.OpLim2Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OpLim2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OpLim2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.OpLim2Table.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.OpLim2Table.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.OpLim2Table.Size = new System.Drawing.Size(122, 264);
            this.OpLim2Table.TabIndex = 6;
            // 
            // OpLim2Text
            // 
            this.OpLim2Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpLim2Text.Location = new System.Drawing.Point(3, 241);
            this.OpLim2Text.MaxLength = 6;
            this.OpLim2Text.Name = "OpLim2Text";
            this.OpLim2Text.Size = new System.Drawing.Size(41, 20);
            this.OpLim2Text.TabIndex = 8;
            this.OpLim2Text.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.OpLim2Text.Leave += new System.EventHandler(this.OpLim2Text_Leave);
            this.OpLim2Text.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpLim2Text_KeyPress);
            // 
            // OpLim2Sld
            // 
            this.OpLim2Sld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpLim2Sld.LargeChange = 50;
            this.OpLim2Sld.Location = new System.Drawing.Point(3, 16);
            this.OpLim2Sld.Maximum = 500;
            this.OpLim2Sld.Name = "OpLim2Sld";
            this.OpLim2Sld.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.OpLim2Table.SetRowSpan(this.OpLim2Sld, 3);
            this.OpLim2Sld.Size = new System.Drawing.Size(41, 219);
            this.OpLim2Sld.TabIndex = 7;
            this.OpLim2Sld.TickFrequency = 50;
            this.OpLim2Sld.Scroll += new System.EventHandler(this.OpLim2Sld_Scroll);
            // 
            // OpLim2Lbl
            // 
            this.OpLim2Lbl.AutoSize = true;
            this.OpLim2Table.SetColumnSpan(this.OpLim2Lbl, 2);
            this.OpLim2Lbl.Location = new System.Drawing.Point(3, 0);
            this.OpLim2Lbl.Name = "OpLim2Lbl";
            this.OpLim2Lbl.Size = new System.Drawing.Size(106, 13);
            this.OpLim2Lbl.TabIndex = 2;
            this.OpLim2Lbl.Text = "LD Current Limit (mA)";
            // 
            // OpLim2Max
            // 
            this.OpLim2Max.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.OpLim2Max.AutoSize = true;
            this.OpLim2Max.Location = new System.Drawing.Point(50, 20);
            this.OpLim2Max.Name = "OpLim2Max";
            this.OpLim2Max.Size = new System.Drawing.Size(43, 13);
            this.OpLim2Max.TabIndex = 3;
            this.OpLim2Max.Text = "250 mA";
            // 
            // OpLim2Min
            // 
            this.OpLim2Min.AutoSize = true;
            this.OpLim2Min.Location = new System.Drawing.Point(50, 218);
            this.OpLim2Min.Name = "OpLim2Min";
            this.OpLim2Min.Size = new System.Drawing.Size(31, 13);
            this.OpLim2Min.TabIndex = 4;
            this.OpLim2Min.Text = "0 mA";
            // 
            // OpLim2Mid
            // 
            this.OpLim2Mid.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OpLim2Mid.AutoSize = true;
            this.OpLim2Mid.Location = new System.Drawing.Point(50, 119);
            this.OpLim2Mid.Name = "OpLim2Mid";
            this.OpLim2Mid.Size = new System.Drawing.Size(43, 13);
            this.OpLim2Mid.TabIndex = 5;
            this.OpLim2Mid.Text = "125 mA";
            this.OpLim2Mid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PowerUpTab
            // 
            this.PowerUpTab.Controls.Add(this.PuDesc);
            this.PowerUpTab.Controls.Add(this.PuErrorGrp);
            this.PowerUpTab.Controls.Add(this.PuDevGrp);
            this.PowerUpTab.Controls.Add(this.PuChan2Grp);
            this.PowerUpTab.Controls.Add(this.PuChan1Grp);
            this.PowerUpTab.Location = new System.Drawing.Point(4, 22);
            this.PowerUpTab.Name = "PowerUpTab";
            this.PowerUpTab.Padding = new System.Windows.Forms.Padding(3);
            this.PowerUpTab.Size = new System.Drawing.Size(538, 561);
            this.PowerUpTab.TabIndex = 2;
            this.PowerUpTab.Text = "Power-Up Profile";
            this.PowerUpTab.UseVisualStyleBackColor = true;
            // 
            // PuDesc
            // 
            this.PuDesc.Location = new System.Drawing.Point(12, 300);
            this.PuDesc.Name = "PuDesc";
            this.PuDesc.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.PuDesc.Size = new System.Drawing.Size(514, 84);
            this.PuDesc.TabIndex = 5;
            this.PuDesc.Text = resources.GetString("PuDesc.Text");
            // 
            // PuErrorGrp
            // 
            this.PuErrorGrp.Controls.Add(this.PuDnldBtn);
            this.PuErrorGrp.Controls.Add(this.PuErrorDesc);
            this.PuErrorGrp.Location = new System.Drawing.Point(6, 406);
            this.PuErrorGrp.Name = "PuErrorGrp";
            this.PuErrorGrp.Size = new System.Drawing.Size(526, 149);
            this.PuErrorGrp.TabIndex = 4;
            this.PuErrorGrp.TabStop = false;
            this.PuErrorGrp.Text = "Configuration Not Downloaded";
            // 
            // PuDnldBtn
            // 
            this.PuDnldBtn.Location = new System.Drawing.Point(211, 95);
            this.PuDnldBtn.Name = "PuDnldBtn";
            this.PuDnldBtn.Size = new System.Drawing.Size(105, 25);
            this.PuDnldBtn.TabIndex = 1;
            this.PuDnldBtn.Text = "&Download";
            this.PuDnldBtn.UseVisualStyleBackColor = true;
            this.PuDnldBtn.Click += new System.EventHandler(this.PuDnldBtn_Click);
            // 
            // PuErrorDesc
            // 
            this.PuErrorDesc.Location = new System.Drawing.Point(28, 28);
            this.PuErrorDesc.Name = "PuErrorDesc";
            this.PuErrorDesc.Size = new System.Drawing.Size(471, 43);
            this.PuErrorDesc.TabIndex = 0;
            this.PuErrorDesc.Text = resources.GetString("PuErrorDesc.Text");
            // 
            // PuDevGrp
            // 
            this.PuDevGrp.Controls.Add(this.PuTrackChk);
            this.PuDevGrp.Controls.Add(this.PuEnableChk);
            this.PuDevGrp.Location = new System.Drawing.Point(6, 226);
            this.PuDevGrp.Name = "PuDevGrp";
            this.PuDevGrp.Size = new System.Drawing.Size(526, 71);
            this.PuDevGrp.TabIndex = 3;
            this.PuDevGrp.TabStop = false;
            this.PuDevGrp.Text = "Device Settings";
            // 
            // PuTrackChk
            // 
            this.PuTrackChk.AutoSize = true;
            this.PuTrackChk.Enabled = false;
            this.PuTrackChk.Location = new System.Drawing.Point(9, 42);
            this.PuTrackChk.Name = "PuTrackChk";
            this.PuTrackChk.Size = new System.Drawing.Size(110, 17);
            this.PuTrackChk.TabIndex = 15;
            this.PuTrackChk.Text = "Channel Tracking";
            this.PuTrackChk.UseVisualStyleBackColor = true;
            // 
            // PuEnableChk
            // 
            this.PuEnableChk.AutoSize = true;
            this.PuEnableChk.Enabled = false;
            this.PuEnableChk.Location = new System.Drawing.Point(9, 19);
            this.PuEnableChk.Name = "PuEnableChk";
            this.PuEnableChk.Size = new System.Drawing.Size(94, 17);
            this.PuEnableChk.TabIndex = 14;
            this.PuEnableChk.Text = "Output Enable";
            this.PuEnableChk.UseVisualStyleBackColor = true;
            // 
            // PuChan2Grp
            // 
            this.PuChan2Grp.Controls.Add(this.PuRpd2Lbl);
            this.PuChan2Grp.Controls.Add(this.PuRpd2Units);
            this.PuChan2Grp.Controls.Add(this.PuRpd2);
            this.PuChan2Grp.Controls.Add(this.PuMode2Grp);
            this.PuChan2Grp.Controls.Add(this.PuSet2Units);
            this.PuChan2Grp.Controls.Add(this.PuLimit2Units);
            this.PuChan2Grp.Controls.Add(this.PuSet2Lbl);
            this.PuChan2Grp.Controls.Add(this.PuLimit2Lbl);
            this.PuChan2Grp.Controls.Add(this.PuSet2);
            this.PuChan2Grp.Controls.Add(this.PuLimit2);
            this.PuChan2Grp.Location = new System.Drawing.Point(6, 116);
            this.PuChan2Grp.Name = "PuChan2Grp";
            this.PuChan2Grp.Size = new System.Drawing.Size(526, 104);
            this.PuChan2Grp.TabIndex = 2;
            this.PuChan2Grp.TabStop = false;
            this.PuChan2Grp.Text = "Channel 2 Power-Up Configuration";
            // 
            // PuMode2Grp
            // 
            this.PuMode2Grp.Controls.Add(this.PuMode2CP);
            this.PuMode2Grp.Controls.Add(this.PuMode2CPPtr);
            this.PuMode2Grp.Controls.Add(this.PuMode2CC);
            this.PuMode2Grp.Controls.Add(this.PuMode2CCPtr);
            this.PuMode2Grp.Location = new System.Drawing.Point(381, 19);
            this.PuMode2Grp.Name = "PuMode2Grp";
            this.PuMode2Grp.Size = new System.Drawing.Size(139, 79);
            this.PuMode2Grp.TabIndex = 1;
            this.PuMode2Grp.TabStop = false;
            this.PuMode2Grp.Text = "Feedback Mode";
            // 
            // PuMode2CP
            // 
            this.PuMode2CP.AutoSize = true;
            this.PuMode2CP.Location = new System.Drawing.Point(40, 49);
            this.PuMode2CP.Name = "PuMode2CP";
            this.PuMode2CP.Size = new System.Drawing.Size(82, 13);
            this.PuMode2CP.TabIndex = 9;
            this.PuMode2CP.Text = "Constant Power";
            // 
            // PuMode2CPPtr
            // 
            this.PuMode2CPPtr.AutoSize = true;
            this.PuMode2CPPtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.PuMode2CPPtr.Location = new System.Drawing.Point(13, 39);
            this.PuMode2CPPtr.Name = "PuMode2CPPtr";
            this.PuMode2CPPtr.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.PuMode2CPPtr.Size = new System.Drawing.Size(21, 23);
            this.PuMode2CPPtr.TabIndex = 8;
            this.PuMode2CPPtr.Text = ">>";
            // 
            // PuMode2CC
            // 
            this.PuMode2CC.AutoSize = true;
            this.PuMode2CC.Location = new System.Drawing.Point(40, 26);
            this.PuMode2CC.Name = "PuMode2CC";
            this.PuMode2CC.Size = new System.Drawing.Size(86, 13);
            this.PuMode2CC.TabIndex = 7;
            this.PuMode2CC.Text = "Constant Current";
            // 
            // PuMode2CCPtr
            // 
            this.PuMode2CCPtr.AutoSize = true;
            this.PuMode2CCPtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.PuMode2CCPtr.Location = new System.Drawing.Point(13, 26);
            this.PuMode2CCPtr.Name = "PuMode2CCPtr";
            this.PuMode2CCPtr.Size = new System.Drawing.Size(21, 13);
            this.PuMode2CCPtr.TabIndex = 6;
            this.PuMode2CCPtr.Text = ">>";
            // 
            // PuSet2Units
            // 
            this.PuSet2Units.AutoSize = true;
            this.PuSet2Units.Location = new System.Drawing.Point(253, 48);
            this.PuSet2Units.Name = "PuSet2Units";
            this.PuSet2Units.Size = new System.Drawing.Size(22, 13);
            this.PuSet2Units.TabIndex = 9;
            this.PuSet2Units.Text = "mA";
            // 
            // PuLimit2Units
            // 
            this.PuLimit2Units.AutoSize = true;
            this.PuLimit2Units.Location = new System.Drawing.Point(253, 22);
            this.PuLimit2Units.Name = "PuLimit2Units";
            this.PuLimit2Units.Size = new System.Drawing.Size(22, 13);
            this.PuLimit2Units.TabIndex = 8;
            this.PuLimit2Units.Text = "mA";
            // 
            // PuSet2Lbl
            // 
            this.PuSet2Lbl.AutoSize = true;
            this.PuSet2Lbl.Location = new System.Drawing.Point(6, 48);
            this.PuSet2Lbl.Name = "PuSet2Lbl";
            this.PuSet2Lbl.Size = new System.Drawing.Size(86, 13);
            this.PuSet2Lbl.TabIndex = 6;
            this.PuSet2Lbl.Text = "Current Setpoint:";
            // 
            // PuLimit2Lbl
            // 
            this.PuLimit2Lbl.AutoSize = true;
            this.PuLimit2Lbl.Location = new System.Drawing.Point(6, 22);
            this.PuLimit2Lbl.Name = "PuLimit2Lbl";
            this.PuLimit2Lbl.Size = new System.Drawing.Size(128, 13);
            this.PuLimit2Lbl.TabIndex = 5;
            this.PuLimit2Lbl.Text = "Laser Diode Current Limit:";
            // 
            // PuSet2
            // 
            this.PuSet2.Enabled = false;
            this.PuSet2.Location = new System.Drawing.Point(168, 45);
            this.PuSet2.MaxLength = 6;
            this.PuSet2.Name = "PuSet2";
            this.PuSet2.Size = new System.Drawing.Size(79, 20);
            this.PuSet2.TabIndex = 3;
            this.PuSet2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PuLimit2
            // 
            this.PuLimit2.Enabled = false;
            this.PuLimit2.Location = new System.Drawing.Point(168, 19);
            this.PuLimit2.MaxLength = 6;
            this.PuLimit2.Name = "PuLimit2";
            this.PuLimit2.Size = new System.Drawing.Size(79, 20);
            this.PuLimit2.TabIndex = 2;
            this.PuLimit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PuChan1Grp
            // 
            this.PuChan1Grp.Controls.Add(this.PuRpd1Lbl);
            this.PuChan1Grp.Controls.Add(this.PuRpd1Units);
            this.PuChan1Grp.Controls.Add(this.PuRpd1);
            this.PuChan1Grp.Controls.Add(this.PuMode1Grp);
            this.PuChan1Grp.Controls.Add(this.PuSet1Units);
            this.PuChan1Grp.Controls.Add(this.PuLimit1Units);
            this.PuChan1Grp.Controls.Add(this.PuSet1Lbl);
            this.PuChan1Grp.Controls.Add(this.PuLimit1Lbl);
            this.PuChan1Grp.Controls.Add(this.PuSet1);
            this.PuChan1Grp.Controls.Add(this.PuLimit1);
            this.PuChan1Grp.Location = new System.Drawing.Point(6, 6);
            this.PuChan1Grp.Name = "PuChan1Grp";
            this.PuChan1Grp.Size = new System.Drawing.Size(526, 104);
            this.PuChan1Grp.TabIndex = 1;
            this.PuChan1Grp.TabStop = false;
            this.PuChan1Grp.Text = "Channel 1 Power-Up Configuration";
            // 
            // PuMode1Grp
            // 
            this.PuMode1Grp.Controls.Add(this.PuMode1CP);
            this.PuMode1Grp.Controls.Add(this.PuMode1CC);
            this.PuMode1Grp.Controls.Add(this.PuMode1CPPtr);
            this.PuMode1Grp.Controls.Add(this.PuMode1CCPtr);
            this.PuMode1Grp.Location = new System.Drawing.Point(381, 19);
            this.PuMode1Grp.Name = "PuMode1Grp";
            this.PuMode1Grp.Size = new System.Drawing.Size(139, 79);
            this.PuMode1Grp.TabIndex = 1;
            this.PuMode1Grp.TabStop = false;
            this.PuMode1Grp.Text = "Feedback Mode";
            // 
            // PuMode1CP
            // 
            this.PuMode1CP.AutoSize = true;
            this.PuMode1CP.Location = new System.Drawing.Point(40, 49);
            this.PuMode1CP.Name = "PuMode1CP";
            this.PuMode1CP.Size = new System.Drawing.Size(82, 13);
            this.PuMode1CP.TabIndex = 6;
            this.PuMode1CP.Text = "Constant Power";
            // 
            // PuMode1CC
            // 
            this.PuMode1CC.AutoSize = true;
            this.PuMode1CC.Location = new System.Drawing.Point(40, 26);
            this.PuMode1CC.Name = "PuMode1CC";
            this.PuMode1CC.Size = new System.Drawing.Size(86, 13);
            this.PuMode1CC.TabIndex = 5;
            this.PuMode1CC.Text = "Constant Current";
            // 
            // PuMode1CPPtr
            // 
            this.PuMode1CPPtr.AutoSize = true;
            this.PuMode1CPPtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.PuMode1CPPtr.Location = new System.Drawing.Point(13, 39);
            this.PuMode1CPPtr.Name = "PuMode1CPPtr";
            this.PuMode1CPPtr.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.PuMode1CPPtr.Size = new System.Drawing.Size(21, 23);
            this.PuMode1CPPtr.TabIndex = 4;
            this.PuMode1CPPtr.Text = ">>";
            // 
            // PuMode1CCPtr
            // 
            this.PuMode1CCPtr.AutoSize = true;
            this.PuMode1CCPtr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.PuMode1CCPtr.Location = new System.Drawing.Point(13, 26);
            this.PuMode1CCPtr.Name = "PuMode1CCPtr";
            this.PuMode1CCPtr.Size = new System.Drawing.Size(21, 13);
            this.PuMode1CCPtr.TabIndex = 3;
            this.PuMode1CCPtr.Text = ">>";
            // 
            // PuSet1Units
            // 
            this.PuSet1Units.AutoSize = true;
            this.PuSet1Units.Location = new System.Drawing.Point(253, 48);
            this.PuSet1Units.Name = "PuSet1Units";
            this.PuSet1Units.Size = new System.Drawing.Size(22, 13);
            this.PuSet1Units.TabIndex = 9;
            this.PuSet1Units.Text = "mA";
            // 
            // PuLimit1Units
            // 
            this.PuLimit1Units.AutoSize = true;
            this.PuLimit1Units.Location = new System.Drawing.Point(253, 22);
            this.PuLimit1Units.Name = "PuLimit1Units";
            this.PuLimit1Units.Size = new System.Drawing.Size(22, 13);
            this.PuLimit1Units.TabIndex = 8;
            this.PuLimit1Units.Text = "mA";
            // 
            // PuSet1Lbl
            // 
            this.PuSet1Lbl.AutoSize = true;
            this.PuSet1Lbl.Location = new System.Drawing.Point(6, 48);
            this.PuSet1Lbl.Name = "PuSet1Lbl";
            this.PuSet1Lbl.Size = new System.Drawing.Size(86, 13);
            this.PuSet1Lbl.TabIndex = 6;
            this.PuSet1Lbl.Text = "Current Setpoint:";
            // 
            // PuLimit1Lbl
            // 
            this.PuLimit1Lbl.AutoSize = true;
            this.PuLimit1Lbl.Location = new System.Drawing.Point(6, 22);
            this.PuLimit1Lbl.Name = "PuLimit1Lbl";
            this.PuLimit1Lbl.Size = new System.Drawing.Size(128, 13);
            this.PuLimit1Lbl.TabIndex = 5;
            this.PuLimit1Lbl.Text = "Laser Diode Current Limit:";
            // 
            // PuSet1
            // 
            this.PuSet1.Enabled = false;
            this.PuSet1.Location = new System.Drawing.Point(168, 45);
            this.PuSet1.MaxLength = 6;
            this.PuSet1.Name = "PuSet1";
            this.PuSet1.Size = new System.Drawing.Size(79, 20);
            this.PuSet1.TabIndex = 3;
            this.PuSet1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PuLimit1
            // 
            this.PuLimit1.Enabled = false;
            this.PuLimit1.Location = new System.Drawing.Point(168, 19);
            this.PuLimit1.MaxLength = 6;
            this.PuLimit1.Name = "PuLimit1";
            this.PuLimit1.Size = new System.Drawing.Size(79, 20);
            this.PuLimit1.TabIndex = 2;
            this.PuLimit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DataLogTab
            // 
            this.DataLogTab.Controls.Add(this.LogEnableChk);
            this.DataLogTab.Controls.Add(this.LogSaveBtn);
            this.DataLogTab.Controls.Add(this.LogLoadBtn);
            this.DataLogTab.Controls.Add(this.LogFileGrp);
            this.DataLogTab.Controls.Add(this.LogCadenceGrp);
            this.DataLogTab.Controls.Add(this.LogFldGrp);
            this.DataLogTab.Location = new System.Drawing.Point(4, 22);
            this.DataLogTab.Name = "DataLogTab";
            this.DataLogTab.Padding = new System.Windows.Forms.Padding(3);
            this.DataLogTab.Size = new System.Drawing.Size(538, 561);
            this.DataLogTab.TabIndex = 1;
            this.DataLogTab.Text = "Data Logging";
            this.DataLogTab.UseVisualStyleBackColor = true;
            // 
            // LogEnableChk
            // 
            this.LogEnableChk.AutoSize = true;
            this.LogEnableChk.Location = new System.Drawing.Point(12, 535);
            this.LogEnableChk.Name = "LogEnableChk";
            this.LogEnableChk.Size = new System.Drawing.Size(126, 17);
            this.LogEnableChk.TabIndex = 6;
            this.LogEnableChk.Text = "&Enable Data Logging";
            this.LogEnableChk.UseVisualStyleBackColor = true;
            this.LogEnableChk.CheckedChanged += new System.EventHandler(this.LogEnableChk_CheckedChanged);
            // 
            // LogSaveBtn
            // 
            this.LogSaveBtn.Location = new System.Drawing.Point(427, 530);
            this.LogSaveBtn.Name = "LogSaveBtn";
            this.LogSaveBtn.Size = new System.Drawing.Size(105, 25);
            this.LogSaveBtn.TabIndex = 8;
            this.LogSaveBtn.Text = "&Save Settings...";
            this.LogSaveBtn.UseVisualStyleBackColor = true;
            this.LogSaveBtn.Click += new System.EventHandler(this.LogSaveBtn_Click);
            // 
            // LogLoadBtn
            // 
            this.LogLoadBtn.Location = new System.Drawing.Point(316, 530);
            this.LogLoadBtn.Name = "LogLoadBtn";
            this.LogLoadBtn.Size = new System.Drawing.Size(105, 25);
            this.LogLoadBtn.TabIndex = 7;
            this.LogLoadBtn.Text = "&Load Settings...";
            this.LogLoadBtn.UseVisualStyleBackColor = true;
            this.LogLoadBtn.Click += new System.EventHandler(this.LogLoadBtn_Click);
            // 
            // LogFileGrp
            // 
            this.LogFileGrp.Controls.Add(this.LogChangeBtn);
            this.LogFileGrp.Controls.Add(this.LogFile);
            this.LogFileGrp.Controls.Add(this.LogFileLbl);
            this.LogFileGrp.Location = new System.Drawing.Point(6, 390);
            this.LogFileGrp.Name = "LogFileGrp";
            this.LogFileGrp.Size = new System.Drawing.Size(526, 79);
            this.LogFileGrp.TabIndex = 3;
            this.LogFileGrp.TabStop = false;
            this.LogFileGrp.Text = "Log File";
            // 
            // LogChangeBtn
            // 
            this.LogChangeBtn.Location = new System.Drawing.Point(5, 48);
            this.LogChangeBtn.Name = "LogChangeBtn";
            this.LogChangeBtn.Size = new System.Drawing.Size(85, 25);
            this.LogChangeBtn.TabIndex = 5;
            this.LogChangeBtn.Text = "&Change...";
            this.LogChangeBtn.UseVisualStyleBackColor = true;
            this.LogChangeBtn.Click += new System.EventHandler(this.LogChangeBtn_Click);
            // 
            // LogFile
            // 
            this.LogFile.AutoEllipsis = true;
            this.LogFile.Location = new System.Drawing.Point(6, 29);
            this.LogFile.Name = "LogFile";
            this.LogFile.Size = new System.Drawing.Size(514, 13);
            this.LogFile.TabIndex = 1;
            this.LogFile.Text = "(Log File Path)";
            // 
            // LogFileLbl
            // 
            this.LogFileLbl.AutoSize = true;
            this.LogFileLbl.Location = new System.Drawing.Point(6, 16);
            this.LogFileLbl.Name = "LogFileLbl";
            this.LogFileLbl.Size = new System.Drawing.Size(84, 13);
            this.LogFileLbl.TabIndex = 0;
            this.LogFileLbl.Text = "Current Log File:";
            // 
            // LogCadenceGrp
            // 
            this.LogCadenceGrp.Controls.Add(this.LogCadenceUnits);
            this.LogCadenceGrp.Controls.Add(this.LogCadenceLbl);
            this.LogCadenceGrp.Controls.Add(this.LogCadence);
            this.LogCadenceGrp.Controls.Add(this.LogCadenceDesc);
            this.LogCadenceGrp.Location = new System.Drawing.Point(6, 305);
            this.LogCadenceGrp.Name = "LogCadenceGrp";
            this.LogCadenceGrp.Size = new System.Drawing.Size(526, 79);
            this.LogCadenceGrp.TabIndex = 2;
            this.LogCadenceGrp.TabStop = false;
            this.LogCadenceGrp.Text = "Data Logging Cadence";
            // 
            // LogCadenceUnits
            // 
            this.LogCadenceUnits.AutoSize = true;
            this.LogCadenceUnits.Location = new System.Drawing.Point(196, 55);
            this.LogCadenceUnits.Name = "LogCadenceUnits";
            this.LogCadenceUnits.Size = new System.Drawing.Size(20, 13);
            this.LogCadenceUnits.TabIndex = 4;
            this.LogCadenceUnits.Text = "ms";
            // 
            // LogCadenceLbl
            // 
            this.LogCadenceLbl.AutoSize = true;
            this.LogCadenceLbl.Location = new System.Drawing.Point(6, 55);
            this.LogCadenceLbl.Name = "LogCadenceLbl";
            this.LogCadenceLbl.Size = new System.Drawing.Size(120, 13);
            this.LogCadenceLbl.TabIndex = 3;
            this.LogCadenceLbl.Text = "Data Logging Cadence:";
            // 
            // LogCadence
            // 
            this.LogCadence.Location = new System.Drawing.Point(139, 52);
            this.LogCadence.Name = "LogCadence";
            this.LogCadence.Size = new System.Drawing.Size(51, 20);
            this.LogCadence.TabIndex = 4;
            this.LogCadence.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LogCadence.Leave += new System.EventHandler(this.LogCadence_Leave);
            this.LogCadence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LogCadence_KeyPress);
            // 
            // LogCadenceDesc
            // 
            this.LogCadenceDesc.Location = new System.Drawing.Point(6, 16);
            this.LogCadenceDesc.Name = "LogCadenceDesc";
            this.LogCadenceDesc.Size = new System.Drawing.Size(514, 33);
            this.LogCadenceDesc.TabIndex = 0;
            this.LogCadenceDesc.Text = "By default data is logged on a 250 ms cadence.  This period can be changed by specifying a new value in the field below.  The cadence can be from 100 ms to 10 s, specified in units of milliseconds.";
            // 
            // LogFldGrp
            // 
            this.LogFldGrp.Controls.Add(this.LogDnBtn);
            this.LogFldGrp.Controls.Add(this.LogUpBtn);
            this.LogFldGrp.Controls.Add(this.LogFldList);
            this.LogFldGrp.Location = new System.Drawing.Point(6, 6);
            this.LogFldGrp.Name = "LogFldGrp";
            this.LogFldGrp.Size = new System.Drawing.Size(526, 293);
            this.LogFldGrp.TabIndex = 1;
            this.LogFldGrp.TabStop = false;
            this.LogFldGrp.Text = "Fields To Log";
            // 
            // LogDnBtn
            // 
            this.LogDnBtn.Image = FL593.Properties.Resources.arrow_down;
            this.LogDnBtn.Location = new System.Drawing.Point(485, 60);
            this.LogDnBtn.Name = "LogDnBtn";
            this.LogDnBtn.Size = new System.Drawing.Size(35, 35);
            this.LogDnBtn.TabIndex = 2;
            this.LogDnBtn.UseVisualStyleBackColor = true;
            this.LogDnBtn.Click += new System.EventHandler(this.LogDnBtn_Click);
            // 
            // LogUpBtn
            // 
            this.LogUpBtn.Image = FL593.Properties.Resources.arrow_up;
            this.LogUpBtn.Location = new System.Drawing.Point(485, 19);
            this.LogUpBtn.Name = "LogUpBtn";
            this.LogUpBtn.Size = new System.Drawing.Size(35, 35);
            this.LogUpBtn.TabIndex = 1;
            this.LogUpBtn.UseVisualStyleBackColor = true;
            this.LogUpBtn.Click += new System.EventHandler(this.LogUpBtn_Click);
            // 
            // LogFldList
            // 
            this.LogFldList.CheckBoxes = true;
            this.LogFldList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.LogColName,
                this.LogColDesc});
            this.LogFldList.FullRowSelect = true;
            this.LogFldList.HideSelection = false;
            this.LogFldList.Location = new System.Drawing.Point(6, 19);
            this.LogFldList.MultiSelect = false;
            this.LogFldList.Name = "LogFldList";
            this.LogFldList.Size = new System.Drawing.Size(473, 268);
            this.LogFldList.TabIndex = 0;
            this.LogFldList.UseCompatibleStateImageBehavior = false;
            this.LogFldList.View = System.Windows.Forms.View.Details;
            this.LogFldList.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.LogFldList_ItemChecked);
            // 
            // LogColName
            // 
            this.LogColName.Text = "Field Name";
            this.LogColName.Width = 125;
            // 
            // LogColDesc
            // 
            this.LogColDesc.Text = "Field Description";
            this.LogColDesc.Width = 336;
            // 
            // CalTab
            // 
            this.CalTab.Controls.Add(this.CalChan2Grp);
            this.CalTab.Controls.Add(this.CalChan1Grp);
            this.CalTab.Controls.Add(this.CalEnable);
            this.CalTab.Controls.Add(this.CalCancel);
            this.CalTab.Controls.Add(this.CalSave);
            this.CalTab.Location = new System.Drawing.Point(4, 22);
            this.CalTab.Name = "CalTab";
            this.CalTab.Padding = new System.Windows.Forms.Padding(3);
            this.CalTab.Size = new System.Drawing.Size(538, 561);
            this.CalTab.TabIndex = 3;
            this.CalTab.Text = "Calibration";
            this.CalTab.UseVisualStyleBackColor = true;
            // 
            // CalChan2Grp
            // 
            this.CalChan2Grp.Controls.Add(this.CalRaw2Grp);
            this.CalChan2Grp.Controls.Add(this.CalPmon2Grp);
            this.CalChan2Grp.Controls.Add(this.CalLimit2Grp);
            this.CalChan2Grp.Controls.Add(this.CalImon2Grp);
            this.CalChan2Grp.Controls.Add(this.CalSet2Grp);
            this.CalChan2Grp.Location = new System.Drawing.Point(6, 199);
            this.CalChan2Grp.Name = "CalChan2Grp";
            this.CalChan2Grp.Size = new System.Drawing.Size(526, 187);
            this.CalChan2Grp.TabIndex = 2;
            this.CalChan2Grp.TabStop = false;
            this.CalChan2Grp.Text = "Channel 2 Calibration";
            // 
            // CalRaw2Grp
            // 
            this.CalRaw2Grp.Controls.Add(this.CalPmon2RawLbl);
            this.CalRaw2Grp.Controls.Add(this.CalImon2RawLbl);
            this.CalRaw2Grp.Controls.Add(this.CalLimit2RawLbl);
            this.CalRaw2Grp.Controls.Add(this.CalSet2RawLbl);
            this.CalRaw2Grp.Controls.Add(this.CalPmon2Raw);
            this.CalRaw2Grp.Controls.Add(this.CalImon2Raw);
            this.CalRaw2Grp.Controls.Add(this.CalLimit2Raw);
            this.CalRaw2Grp.Controls.Add(this.CalSet2Raw);
            this.CalRaw2Grp.Location = new System.Drawing.Point(356, 19);
            this.CalRaw2Grp.Name = "CalRaw2Grp";
            this.CalRaw2Grp.Size = new System.Drawing.Size(164, 161);
            this.CalRaw2Grp.TabIndex = 14;
            this.CalRaw2Grp.TabStop = false;
            this.CalRaw2Grp.Text = "Raw (Hardware) Values";
            // 
            // CalPmon2RawLbl
            // 
            this.CalPmon2RawLbl.AutoSize = true;
            this.CalPmon2RawLbl.Location = new System.Drawing.Point(22, 132);
            this.CalPmon2RawLbl.Name = "CalPmon2RawLbl";
            this.CalPmon2RawLbl.Size = new System.Drawing.Size(55, 13);
            this.CalPmon2RawLbl.TabIndex = 7;
            this.CalPmon2RawLbl.Text = "P Monitor:";
            // 
            // CalImon2RawLbl
            // 
            this.CalImon2RawLbl.AutoSize = true;
            this.CalImon2RawLbl.Location = new System.Drawing.Point(22, 106);
            this.CalImon2RawLbl.Name = "CalImon2RawLbl";
            this.CalImon2RawLbl.Size = new System.Drawing.Size(51, 13);
            this.CalImon2RawLbl.TabIndex = 6;
            this.CalImon2RawLbl.Text = "I Monitor:";
            // 
            // CalLimit2RawLbl
            // 
            this.CalLimit2RawLbl.AutoSize = true;
            this.CalLimit2RawLbl.Location = new System.Drawing.Point(22, 48);
            this.CalLimit2RawLbl.Name = "CalLimit2RawLbl";
            this.CalLimit2RawLbl.Size = new System.Drawing.Size(68, 13);
            this.CalLimit2RawLbl.TabIndex = 5;
            this.CalLimit2RawLbl.Text = "Current Limit:";
            // 
            // CalSet2RawLbl
            // 
            this.CalSet2RawLbl.AutoSize = true;
            this.CalSet2RawLbl.Location = new System.Drawing.Point(22, 22);
            this.CalSet2RawLbl.Name = "CalSet2RawLbl";
            this.CalSet2RawLbl.Size = new System.Drawing.Size(49, 13);
            this.CalSet2RawLbl.TabIndex = 4;
            this.CalSet2RawLbl.Text = "Setpoint:";
            // 
            // CalPmon2Raw
            // 
            this.CalPmon2Raw.Location = new System.Drawing.Point(97, 129);
            this.CalPmon2Raw.Name = "CalPmon2Raw";
            this.CalPmon2Raw.ReadOnly = true;
            this.CalPmon2Raw.Size = new System.Drawing.Size(61, 20);
            this.CalPmon2Raw.TabIndex = 3;
            // 
            // CalImon2Raw
            // 
            this.CalImon2Raw.Location = new System.Drawing.Point(97, 103);
            this.CalImon2Raw.Name = "CalImon2Raw";
            this.CalImon2Raw.ReadOnly = true;
            this.CalImon2Raw.Size = new System.Drawing.Size(61, 20);
            this.CalImon2Raw.TabIndex = 2;
            // 
            // CalLimit2Raw
            // 
            this.CalLimit2Raw.Location = new System.Drawing.Point(96, 45);
            this.CalLimit2Raw.Name = "CalLimit2Raw";
            this.CalLimit2Raw.ReadOnly = true;
            this.CalLimit2Raw.Size = new System.Drawing.Size(61, 20);
            this.CalLimit2Raw.TabIndex = 1;
            // 
            // CalSet2Raw
            // 
            this.CalSet2Raw.Location = new System.Drawing.Point(96, 19);
            this.CalSet2Raw.Name = "CalSet2Raw";
            this.CalSet2Raw.ReadOnly = true;
            this.CalSet2Raw.Size = new System.Drawing.Size(61, 20);
            this.CalSet2Raw.TabIndex = 0;
            // 
            // CalPmon2Grp
            // 
            this.CalPmon2Grp.Controls.Add(this.CalPmon2B);
            this.CalPmon2Grp.Controls.Add(this.CalPmon2BLbl);
            this.CalPmon2Grp.Controls.Add(this.CalPmon2M);
            this.CalPmon2Grp.Controls.Add(this.CalPmon2MLbl);
            this.CalPmon2Grp.Location = new System.Drawing.Point(181, 103);
            this.CalPmon2Grp.Name = "CalPmon2Grp";
            this.CalPmon2Grp.Size = new System.Drawing.Size(169, 78);
            this.CalPmon2Grp.TabIndex = 4;
            this.CalPmon2Grp.TabStop = false;
            this.CalPmon2Grp.Text = "PD Current Monitor";
            // 
            // CalPmon2B
            // 
            this.CalPmon2B.Location = new System.Drawing.Point(65, 45);
            this.CalPmon2B.Name = "CalPmon2B";
            this.CalPmon2B.Size = new System.Drawing.Size(85, 20);
            this.CalPmon2B.TabIndex = 2;
            // 
            // CalPmon2BLbl
            // 
            this.CalPmon2BLbl.AutoSize = true;
            this.CalPmon2BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalPmon2BLbl.Name = "CalPmon2BLbl";
            this.CalPmon2BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalPmon2BLbl.TabIndex = 4;
            this.CalPmon2BLbl.Text = "Offset:";
            // 
            // CalPmon2M
            // 
            this.CalPmon2M.Location = new System.Drawing.Point(65, 19);
            this.CalPmon2M.Name = "CalPmon2M";
            this.CalPmon2M.Size = new System.Drawing.Size(85, 20);
            this.CalPmon2M.TabIndex = 1;
            // 
            // CalPmon2MLbl
            // 
            this.CalPmon2MLbl.AutoSize = true;
            this.CalPmon2MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalPmon2MLbl.Name = "CalPmon2MLbl";
            this.CalPmon2MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalPmon2MLbl.TabIndex = 2;
            this.CalPmon2MLbl.Text = "Slope:";
            // 
            // CalLimit2Grp
            // 
            this.CalLimit2Grp.Controls.Add(this.CalLimit2B);
            this.CalLimit2Grp.Controls.Add(this.CalLimit2BLbl);
            this.CalLimit2Grp.Controls.Add(this.CalLimit2M);
            this.CalLimit2Grp.Controls.Add(this.CalLimit2MLbl);
            this.CalLimit2Grp.Location = new System.Drawing.Point(181, 19);
            this.CalLimit2Grp.Name = "CalLimit2Grp";
            this.CalLimit2Grp.Size = new System.Drawing.Size(169, 78);
            this.CalLimit2Grp.TabIndex = 2;
            this.CalLimit2Grp.TabStop = false;
            this.CalLimit2Grp.Text = "LD Current Limit";
            // 
            // CalLimit2B
            // 
            this.CalLimit2B.Location = new System.Drawing.Point(65, 45);
            this.CalLimit2B.Name = "CalLimit2B";
            this.CalLimit2B.Size = new System.Drawing.Size(85, 20);
            this.CalLimit2B.TabIndex = 2;
            // 
            // CalLimit2BLbl
            // 
            this.CalLimit2BLbl.AutoSize = true;
            this.CalLimit2BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalLimit2BLbl.Name = "CalLimit2BLbl";
            this.CalLimit2BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalLimit2BLbl.TabIndex = 4;
            this.CalLimit2BLbl.Text = "Offset:";
            // 
            // CalLimit2M
            // 
            this.CalLimit2M.Location = new System.Drawing.Point(65, 19);
            this.CalLimit2M.Name = "CalLimit2M";
            this.CalLimit2M.Size = new System.Drawing.Size(85, 20);
            this.CalLimit2M.TabIndex = 1;
            // 
            // CalLimit2MLbl
            // 
            this.CalLimit2MLbl.AutoSize = true;
            this.CalLimit2MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalLimit2MLbl.Name = "CalLimit2MLbl";
            this.CalLimit2MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalLimit2MLbl.TabIndex = 2;
            this.CalLimit2MLbl.Text = "Slope:";
            // 
            // CalImon2Grp
            // 
            this.CalImon2Grp.Controls.Add(this.CalImon2B);
            this.CalImon2Grp.Controls.Add(this.CalImon2BLbl);
            this.CalImon2Grp.Controls.Add(this.CalImon2M);
            this.CalImon2Grp.Controls.Add(this.CalImon2MLbl);
            this.CalImon2Grp.Location = new System.Drawing.Point(6, 103);
            this.CalImon2Grp.Name = "CalImon2Grp";
            this.CalImon2Grp.Size = new System.Drawing.Size(169, 78);
            this.CalImon2Grp.TabIndex = 3;
            this.CalImon2Grp.TabStop = false;
            this.CalImon2Grp.Text = "LD Current Monitor";
            // 
            // CalImon2B
            // 
            this.CalImon2B.Location = new System.Drawing.Point(65, 45);
            this.CalImon2B.Name = "CalImon2B";
            this.CalImon2B.Size = new System.Drawing.Size(85, 20);
            this.CalImon2B.TabIndex = 2;
            // 
            // CalImon2BLbl
            // 
            this.CalImon2BLbl.AutoSize = true;
            this.CalImon2BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalImon2BLbl.Name = "CalImon2BLbl";
            this.CalImon2BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalImon2BLbl.TabIndex = 4;
            this.CalImon2BLbl.Text = "Offset:";
            // 
            // CalImon2M
            // 
            this.CalImon2M.Location = new System.Drawing.Point(65, 19);
            this.CalImon2M.Name = "CalImon2M";
            this.CalImon2M.Size = new System.Drawing.Size(85, 20);
            this.CalImon2M.TabIndex = 1;
            // 
            // CalImon2MLbl
            // 
            this.CalImon2MLbl.AutoSize = true;
            this.CalImon2MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalImon2MLbl.Name = "CalImon2MLbl";
            this.CalImon2MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalImon2MLbl.TabIndex = 2;
            this.CalImon2MLbl.Text = "Slope:";
            // 
            // CalSet2Grp
            // 
            this.CalSet2Grp.Controls.Add(this.CalSet2B);
            this.CalSet2Grp.Controls.Add(this.CalSet2BLbl);
            this.CalSet2Grp.Controls.Add(this.CalSet2M);
            this.CalSet2Grp.Controls.Add(this.CalSet2MLbl);
            this.CalSet2Grp.Location = new System.Drawing.Point(6, 19);
            this.CalSet2Grp.Name = "CalSet2Grp";
            this.CalSet2Grp.Size = new System.Drawing.Size(169, 78);
            this.CalSet2Grp.TabIndex = 1;
            this.CalSet2Grp.TabStop = false;
            this.CalSet2Grp.Text = "Setpoint";
            // 
            // CalSet2B
            // 
            this.CalSet2B.Location = new System.Drawing.Point(65, 45);
            this.CalSet2B.Name = "CalSet2B";
            this.CalSet2B.Size = new System.Drawing.Size(85, 20);
            this.CalSet2B.TabIndex = 2;
            // 
            // CalSet2BLbl
            // 
            this.CalSet2BLbl.AutoSize = true;
            this.CalSet2BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalSet2BLbl.Name = "CalSet2BLbl";
            this.CalSet2BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalSet2BLbl.TabIndex = 4;
            this.CalSet2BLbl.Text = "Offset:";
            // 
            // CalSet2M
            // 
            this.CalSet2M.Location = new System.Drawing.Point(65, 19);
            this.CalSet2M.Name = "CalSet2M";
            this.CalSet2M.Size = new System.Drawing.Size(85, 20);
            this.CalSet2M.TabIndex = 1;
            // 
            // CalSet2MLbl
            // 
            this.CalSet2MLbl.AutoSize = true;
            this.CalSet2MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalSet2MLbl.Name = "CalSet2MLbl";
            this.CalSet2MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalSet2MLbl.TabIndex = 2;
            this.CalSet2MLbl.Text = "Slope:";
            // 
            // CalChan1Grp
            // 
            this.CalChan1Grp.Controls.Add(this.CalRaw1Grp);
            this.CalChan1Grp.Controls.Add(this.CalPmon1Grp);
            this.CalChan1Grp.Controls.Add(this.CalLimit1Grp);
            this.CalChan1Grp.Controls.Add(this.CalImon1Grp);
            this.CalChan1Grp.Controls.Add(this.CalSet1Grp);
            this.CalChan1Grp.Location = new System.Drawing.Point(6, 6);
            this.CalChan1Grp.Name = "CalChan1Grp";
            this.CalChan1Grp.Size = new System.Drawing.Size(526, 187);
            this.CalChan1Grp.TabIndex = 1;
            this.CalChan1Grp.TabStop = false;
            this.CalChan1Grp.Text = "Channel 1 Calibration";
            // 
            // CalRaw1Grp
            // 
            this.CalRaw1Grp.Controls.Add(this.CalPmon1RawLbl);
            this.CalRaw1Grp.Controls.Add(this.CalImon1RawLbl);
            this.CalRaw1Grp.Controls.Add(this.CalLimit1RawLbl);
            this.CalRaw1Grp.Controls.Add(this.CalSet1RawLbl);
            this.CalRaw1Grp.Controls.Add(this.CalPmon1Raw);
            this.CalRaw1Grp.Controls.Add(this.CalImon1Raw);
            this.CalRaw1Grp.Controls.Add(this.CalLimit1Raw);
            this.CalRaw1Grp.Controls.Add(this.CalSet1Raw);
            this.CalRaw1Grp.Location = new System.Drawing.Point(356, 19);
            this.CalRaw1Grp.Name = "CalRaw1Grp";
            this.CalRaw1Grp.Size = new System.Drawing.Size(164, 161);
            this.CalRaw1Grp.TabIndex = 14;
            this.CalRaw1Grp.TabStop = false;
            this.CalRaw1Grp.Text = "Raw (Hardware) Values";
            // 
            // CalPmon1RawLbl
            // 
            this.CalPmon1RawLbl.AutoSize = true;
            this.CalPmon1RawLbl.Location = new System.Drawing.Point(22, 132);
            this.CalPmon1RawLbl.Name = "CalPmon1RawLbl";
            this.CalPmon1RawLbl.Size = new System.Drawing.Size(55, 13);
            this.CalPmon1RawLbl.TabIndex = 7;
            this.CalPmon1RawLbl.Text = "P Monitor:";
            // 
            // CalImon1RawLbl
            // 
            this.CalImon1RawLbl.AutoSize = true;
            this.CalImon1RawLbl.Location = new System.Drawing.Point(22, 106);
            this.CalImon1RawLbl.Name = "CalImon1RawLbl";
            this.CalImon1RawLbl.Size = new System.Drawing.Size(51, 13);
            this.CalImon1RawLbl.TabIndex = 6;
            this.CalImon1RawLbl.Text = "I Monitor:";
            // 
            // CalLimit1RawLbl
            // 
            this.CalLimit1RawLbl.AutoSize = true;
            this.CalLimit1RawLbl.Location = new System.Drawing.Point(22, 48);
            this.CalLimit1RawLbl.Name = "CalLimit1RawLbl";
            this.CalLimit1RawLbl.Size = new System.Drawing.Size(68, 13);
            this.CalLimit1RawLbl.TabIndex = 5;
            this.CalLimit1RawLbl.Text = "Current Limit:";
            // 
            // CalSet1RawLbl
            // 
            this.CalSet1RawLbl.AutoSize = true;
            this.CalSet1RawLbl.Location = new System.Drawing.Point(22, 22);
            this.CalSet1RawLbl.Name = "CalSet1RawLbl";
            this.CalSet1RawLbl.Size = new System.Drawing.Size(49, 13);
            this.CalSet1RawLbl.TabIndex = 4;
            this.CalSet1RawLbl.Text = "Setpoint:";
            // 
            // CalPmon1Raw
            // 
            this.CalPmon1Raw.Location = new System.Drawing.Point(97, 129);
            this.CalPmon1Raw.Name = "CalPmon1Raw";
            this.CalPmon1Raw.ReadOnly = true;
            this.CalPmon1Raw.Size = new System.Drawing.Size(61, 20);
            this.CalPmon1Raw.TabIndex = 3;
            // 
            // CalImon1Raw
            // 
            this.CalImon1Raw.Location = new System.Drawing.Point(97, 103);
            this.CalImon1Raw.Name = "CalImon1Raw";
            this.CalImon1Raw.ReadOnly = true;
            this.CalImon1Raw.Size = new System.Drawing.Size(61, 20);
            this.CalImon1Raw.TabIndex = 2;
            // 
            // CalLimit1Raw
            // 
            this.CalLimit1Raw.Location = new System.Drawing.Point(96, 45);
            this.CalLimit1Raw.Name = "CalLimit1Raw";
            this.CalLimit1Raw.ReadOnly = true;
            this.CalLimit1Raw.Size = new System.Drawing.Size(61, 20);
            this.CalLimit1Raw.TabIndex = 1;
            // 
            // CalSet1Raw
            // 
            this.CalSet1Raw.Location = new System.Drawing.Point(96, 19);
            this.CalSet1Raw.Name = "CalSet1Raw";
            this.CalSet1Raw.ReadOnly = true;
            this.CalSet1Raw.Size = new System.Drawing.Size(61, 20);
            this.CalSet1Raw.TabIndex = 0;
            // 
            // CalPmon1Grp
            // 
            this.CalPmon1Grp.Controls.Add(this.CalPmon1B);
            this.CalPmon1Grp.Controls.Add(this.CalPmon1BLbl);
            this.CalPmon1Grp.Controls.Add(this.CalPmon1M);
            this.CalPmon1Grp.Controls.Add(this.CalPmon1MLbl);
            this.CalPmon1Grp.Location = new System.Drawing.Point(181, 103);
            this.CalPmon1Grp.Name = "CalPmon1Grp";
            this.CalPmon1Grp.Size = new System.Drawing.Size(169, 78);
            this.CalPmon1Grp.TabIndex = 4;
            this.CalPmon1Grp.TabStop = false;
            this.CalPmon1Grp.Text = "PD Current Monitor";
            // 
            // CalPmon1B
            // 
            this.CalPmon1B.Location = new System.Drawing.Point(65, 45);
            this.CalPmon1B.Name = "CalPmon1B";
            this.CalPmon1B.Size = new System.Drawing.Size(85, 20);
            this.CalPmon1B.TabIndex = 2;
            // 
            // CalPmon1BLbl
            // 
            this.CalPmon1BLbl.AutoSize = true;
            this.CalPmon1BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalPmon1BLbl.Name = "CalPmon1BLbl";
            this.CalPmon1BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalPmon1BLbl.TabIndex = 4;
            this.CalPmon1BLbl.Text = "Offset:";
            // 
            // CalPmon1M
            // 
            this.CalPmon1M.Location = new System.Drawing.Point(65, 19);
            this.CalPmon1M.Name = "CalPmon1M";
            this.CalPmon1M.Size = new System.Drawing.Size(85, 20);
            this.CalPmon1M.TabIndex = 1;
            // 
            // CalPmon1MLbl
            // 
            this.CalPmon1MLbl.AutoSize = true;
            this.CalPmon1MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalPmon1MLbl.Name = "CalPmon1MLbl";
            this.CalPmon1MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalPmon1MLbl.TabIndex = 2;
            this.CalPmon1MLbl.Text = "Slope:";
            // 
            // CalLimit1Grp
            // 
            this.CalLimit1Grp.Controls.Add(this.CalLimit1B);
            this.CalLimit1Grp.Controls.Add(this.CalLimit1BLbl);
            this.CalLimit1Grp.Controls.Add(this.CalLimit1M);
            this.CalLimit1Grp.Controls.Add(this.CalLimit1MLbl);
            this.CalLimit1Grp.Location = new System.Drawing.Point(181, 19);
            this.CalLimit1Grp.Name = "CalLimit1Grp";
            this.CalLimit1Grp.Size = new System.Drawing.Size(169, 78);
            this.CalLimit1Grp.TabIndex = 2;
            this.CalLimit1Grp.TabStop = false;
            this.CalLimit1Grp.Text = "LD Current Limit";
            // 
            // CalLimit1B
            // 
            this.CalLimit1B.Location = new System.Drawing.Point(65, 45);
            this.CalLimit1B.Name = "CalLimit1B";
            this.CalLimit1B.Size = new System.Drawing.Size(85, 20);
            this.CalLimit1B.TabIndex = 2;
            // 
            // CalLimit1BLbl
            // 
            this.CalLimit1BLbl.AutoSize = true;
            this.CalLimit1BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalLimit1BLbl.Name = "CalLimit1BLbl";
            this.CalLimit1BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalLimit1BLbl.TabIndex = 4;
            this.CalLimit1BLbl.Text = "Offset:";
            // 
            // CalLimit1M
            // 
            this.CalLimit1M.Location = new System.Drawing.Point(65, 19);
            this.CalLimit1M.Name = "CalLimit1M";
            this.CalLimit1M.Size = new System.Drawing.Size(85, 20);
            this.CalLimit1M.TabIndex = 1;
            // 
            // CalLimit1MLbl
            // 
            this.CalLimit1MLbl.AutoSize = true;
            this.CalLimit1MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalLimit1MLbl.Name = "CalLimit1MLbl";
            this.CalLimit1MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalLimit1MLbl.TabIndex = 2;
            this.CalLimit1MLbl.Text = "Slope:";
            // 
            // CalImon1Grp
            // 
            this.CalImon1Grp.Controls.Add(this.CalImon1B);
            this.CalImon1Grp.Controls.Add(this.CalImon1BLbl);
            this.CalImon1Grp.Controls.Add(this.CalImon1M);
            this.CalImon1Grp.Controls.Add(this.CalImon1MLbl);
            this.CalImon1Grp.Location = new System.Drawing.Point(6, 103);
            this.CalImon1Grp.Name = "CalImon1Grp";
            this.CalImon1Grp.Size = new System.Drawing.Size(169, 78);
            this.CalImon1Grp.TabIndex = 3;
            this.CalImon1Grp.TabStop = false;
            this.CalImon1Grp.Text = "LD Current Monitor";
            // 
            // CalImon1B
            // 
            this.CalImon1B.Location = new System.Drawing.Point(65, 45);
            this.CalImon1B.Name = "CalImon1B";
            this.CalImon1B.Size = new System.Drawing.Size(85, 20);
            this.CalImon1B.TabIndex = 2;
            // 
            // CalImon1BLbl
            // 
            this.CalImon1BLbl.AutoSize = true;
            this.CalImon1BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalImon1BLbl.Name = "CalImon1BLbl";
            this.CalImon1BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalImon1BLbl.TabIndex = 4;
            this.CalImon1BLbl.Text = "Offset:";
            // 
            // CalImon1M
            // 
            this.CalImon1M.Location = new System.Drawing.Point(65, 19);
            this.CalImon1M.Name = "CalImon1M";
            this.CalImon1M.Size = new System.Drawing.Size(85, 20);
            this.CalImon1M.TabIndex = 1;
            // 
            // CalImon1MLbl
            // 
            this.CalImon1MLbl.AutoSize = true;
            this.CalImon1MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalImon1MLbl.Name = "CalImon1MLbl";
            this.CalImon1MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalImon1MLbl.TabIndex = 2;
            this.CalImon1MLbl.Text = "Slope:";
            // 
            // CalSet1Grp
            // 
            this.CalSet1Grp.Controls.Add(this.CalSet1B);
            this.CalSet1Grp.Controls.Add(this.CalSet1BLbl);
            this.CalSet1Grp.Controls.Add(this.CalSet1M);
            this.CalSet1Grp.Controls.Add(this.CalSet1MLbl);
            this.CalSet1Grp.Location = new System.Drawing.Point(6, 19);
            this.CalSet1Grp.Name = "CalSet1Grp";
            this.CalSet1Grp.Size = new System.Drawing.Size(169, 78);
            this.CalSet1Grp.TabIndex = 1;
            this.CalSet1Grp.TabStop = false;
            this.CalSet1Grp.Text = "Setpoint";
            // 
            // CalSet1B
            // 
            this.CalSet1B.Location = new System.Drawing.Point(65, 45);
            this.CalSet1B.Name = "CalSet1B";
            this.CalSet1B.Size = new System.Drawing.Size(85, 20);
            this.CalSet1B.TabIndex = 2;
            // 
            // CalSet1BLbl
            // 
            this.CalSet1BLbl.AutoSize = true;
            this.CalSet1BLbl.Location = new System.Drawing.Point(22, 48);
            this.CalSet1BLbl.Name = "CalSet1BLbl";
            this.CalSet1BLbl.Size = new System.Drawing.Size(38, 13);
            this.CalSet1BLbl.TabIndex = 4;
            this.CalSet1BLbl.Text = "Offset:";
            // 
            // CalSet1M
            // 
            this.CalSet1M.Location = new System.Drawing.Point(65, 19);
            this.CalSet1M.Name = "CalSet1M";
            this.CalSet1M.Size = new System.Drawing.Size(85, 20);
            this.CalSet1M.TabIndex = 1;
            // 
            // CalSet1MLbl
            // 
            this.CalSet1MLbl.AutoSize = true;
            this.CalSet1MLbl.Location = new System.Drawing.Point(22, 22);
            this.CalSet1MLbl.Name = "CalSet1MLbl";
            this.CalSet1MLbl.Size = new System.Drawing.Size(37, 13);
            this.CalSet1MLbl.TabIndex = 2;
            this.CalSet1MLbl.Text = "Slope:";
            // 
            // CalEnable
            // 
            this.CalEnable.AutoSize = true;
            this.CalEnable.Location = new System.Drawing.Point(13, 535);
            this.CalEnable.Name = "CalEnable";
            this.CalEnable.Size = new System.Drawing.Size(105, 17);
            this.CalEnable.TabIndex = 10;
            this.CalEnable.Text = "Calibration &Mode";
            this.CalEnable.UseVisualStyleBackColor = true;
            this.CalEnable.CheckedChanged += new System.EventHandler(this.CalEnable_CheckedChanged);
            // 
            // CalCancel
            // 
            this.CalCancel.Location = new System.Drawing.Point(428, 530);
            this.CalCancel.Name = "CalCancel";
            this.CalCancel.Size = new System.Drawing.Size(105, 25);
            this.CalCancel.TabIndex = 12;
            this.CalCancel.Text = "&Cancel";
            this.CalCancel.UseVisualStyleBackColor = true;
            this.CalCancel.Click += new System.EventHandler(this.CalCancel_Click);
            // 
            // CalSave
            // 
            this.CalSave.Location = new System.Drawing.Point(317, 530);
            this.CalSave.Name = "CalSave";
            this.CalSave.Size = new System.Drawing.Size(105, 25);
            this.CalSave.TabIndex = 11;
            this.CalSave.Text = "&Save";
            this.CalSave.UseVisualStyleBackColor = true;
            this.CalSave.Click += new System.EventHandler(this.CalSave_Click);
            // 
            // StatusInfo
            // 
            this.StatusInfo.BackColor = System.Drawing.SystemColors.Window;
            this.StatusInfo.CPMode1 = false;
            this.StatusInfo.CPMode2 = false;
            this.StatusInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusInfo.Location = new System.Drawing.Point(3, 3);
            this.StatusInfo.Name = "StatusInfo";
            this.StatusInfo.Size = new System.Drawing.Size(210, 587);
            this.StatusInfo.TabIndex = 1;
            // 
            // IoTimer
            // 
            this.IoTimer.Interval = 200;
            this.IoTimer.Tick += new System.EventHandler(this.IoTimer_Tick);
            // 
            // PuRpd1
            // 
            this.PuRpd1.Enabled = false;
            this.PuRpd1.Location = new System.Drawing.Point(168, 71);
            this.PuRpd1.Name = "PuRpd1";
            this.PuRpd1.Size = new System.Drawing.Size(79, 20);
            this.PuRpd1.TabIndex = 10;
            this.PuRpd1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PuRpd2
            // 
            this.PuRpd2.Enabled = false;
            this.PuRpd2.Location = new System.Drawing.Point(168, 71);
            this.PuRpd2.Name = "PuRpd2";
            this.PuRpd2.Size = new System.Drawing.Size(79, 20);
            this.PuRpd2.TabIndex = 11;
            this.PuRpd2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // PuRpd1Units
            // 
            this.PuRpd1Units.AutoSize = true;
            this.PuRpd1Units.Location = new System.Drawing.Point(253, 74);
            this.PuRpd1Units.Name = "PuRpd1Units";
            this.PuRpd1Units.Size = new System.Drawing.Size(23, 13);
            this.PuRpd1Units.TabIndex = 11;
            this.PuRpd1Units.Text = "KΩ";
            // 
            // PuRpd2Units
            // 
            this.PuRpd2Units.AutoSize = true;
            this.PuRpd2Units.Location = new System.Drawing.Point(253, 74);
            this.PuRpd2Units.Name = "PuRpd2Units";
            this.PuRpd2Units.Size = new System.Drawing.Size(23, 13);
            this.PuRpd2Units.TabIndex = 12;
            this.PuRpd2Units.Text = "KΩ";
            // 
            // PuRpd1Lbl
            // 
            this.PuRpd1Lbl.AutoSize = true;
            this.PuRpd1Lbl.Location = new System.Drawing.Point(6, 74);
            this.PuRpd1Lbl.Name = "PuRpd1Lbl";
            this.PuRpd1Lbl.Size = new System.Drawing.Size(156, 13);
            this.PuRpd1Lbl.TabIndex = 12;
            this.PuRpd1Lbl.Text = "Photodiode Feedback Resistor:";
            // 
            // PuRpd2Lbl
            // 
            this.PuRpd2Lbl.AutoSize = true;
            this.PuRpd2Lbl.Location = new System.Drawing.Point(6, 74);
            this.PuRpd2Lbl.Name = "PuRpd2Lbl";
            this.PuRpd2Lbl.Size = new System.Drawing.Size(156, 13);
            this.PuRpd2Lbl.TabIndex = 13;
            this.PuRpd2Lbl.Text = "Photodiode Feedback Resistor:";
            // 
            // DeviceWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 593);
            this.Controls.Add(this.DeviceWndLayoutTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DeviceWnd";
            this.ShowInTaskbar = false;
            this.Text = "DeviceWnd";
            this.Load += new System.EventHandler(this.DeviceWnd_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeviceWnd_FormClosing);
            this.DeviceWndLayoutTable.ResumeLayout(false);
            this.UITabs.ResumeLayout(false);
            this.OperateTab.ResumeLayout(false);
            this.OperateTab.PerformLayout();
            this.OpGlobalGrp.ResumeLayout(false);
            this.OpGlobalGrp.PerformLayout();
            this.OpTrackGrp.ResumeLayout(false);
            this.OpTrackGrp.PerformLayout();
            this.OpChanTable.ResumeLayout(false);
            this.OpChan1Grp.ResumeLayout(false);
            this.OpChan1Grp.PerformLayout();
            this.OpSet1Table.ResumeLayout(false);
            this.OpSet1Table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpSet1Sld)).EndInit();
            this.OpChan1FBGrp.ResumeLayout(false);
            this.OpChan1FBGrp.PerformLayout();
            this.OpLim1Table.ResumeLayout(false);
            this.OpLim1Table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpLim1Sld)).EndInit();
            this.OpChan2Grp.ResumeLayout(false);
            this.OpChan2Grp.PerformLayout();
            this.OpSet2Table.ResumeLayout(false);
            this.OpSet2Table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpSet2Sld)).EndInit();
            this.OpChan2FBGrp.ResumeLayout(false);
            this.OpChan2FBGrp.PerformLayout();
            this.OpLim2Table.ResumeLayout(false);
            this.OpLim2Table.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OpLim2Sld)).EndInit();
            this.PowerUpTab.ResumeLayout(false);
            this.PuErrorGrp.ResumeLayout(false);
            this.PuDevGrp.ResumeLayout(false);
            this.PuDevGrp.PerformLayout();
            this.PuChan2Grp.ResumeLayout(false);
            this.PuChan2Grp.PerformLayout();
            this.PuMode2Grp.ResumeLayout(false);
            this.PuMode2Grp.PerformLayout();
            this.PuChan1Grp.ResumeLayout(false);
            this.PuChan1Grp.PerformLayout();
            this.PuMode1Grp.ResumeLayout(false);
            this.PuMode1Grp.PerformLayout();
            this.DataLogTab.ResumeLayout(false);
            this.DataLogTab.PerformLayout();
            this.LogFileGrp.ResumeLayout(false);
            this.LogFileGrp.PerformLayout();
            this.LogCadenceGrp.ResumeLayout(false);
            this.LogCadenceGrp.PerformLayout();
            this.LogFldGrp.ResumeLayout(false);
            this.CalTab.ResumeLayout(false);
            this.CalTab.PerformLayout();
            this.CalChan2Grp.ResumeLayout(false);
            this.CalRaw2Grp.ResumeLayout(false);
            this.CalRaw2Grp.PerformLayout();
            this.CalPmon2Grp.ResumeLayout(false);
            this.CalPmon2Grp.PerformLayout();
            this.CalLimit2Grp.ResumeLayout(false);
            this.CalLimit2Grp.PerformLayout();
            this.CalImon2Grp.ResumeLayout(false);
            this.CalImon2Grp.PerformLayout();
            this.CalSet2Grp.ResumeLayout(false);
            this.CalSet2Grp.PerformLayout();
            this.CalChan1Grp.ResumeLayout(false);
            this.CalRaw1Grp.ResumeLayout(false);
            this.CalRaw1Grp.PerformLayout();
            this.CalPmon1Grp.ResumeLayout(false);
            this.CalPmon1Grp.PerformLayout();
            this.CalLimit1Grp.ResumeLayout(false);
            this.CalLimit1Grp.PerformLayout();
            this.CalImon1Grp.ResumeLayout(false);
            this.CalImon1Grp.PerformLayout();
            this.CalSet1Grp.ResumeLayout(false);
            this.CalSet1Grp.PerformLayout();
            this.ResumeLayout(false);
        }

        #region UI Elements

        /// <summary>
        /// tabcontrol
        /// </summary>
        private System.Windows.Forms.TabControl UITabs;

        /// <summary>
        /// general layout control for the device window
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel DeviceWndLayoutTable;

        /// <summary>
        /// Panel to display status information
        /// </summary>
        private StatusPane StatusInfo;

        /// <summary>
        /// Tab for operating device profile
        /// </summary>
        private TabPage OperateTab;

        /// <summary>
        /// Tab for logging control
        /// </summary>
        private TabPage DataLogTab;

        /// <summary>
        /// Tab for device power up profile
        /// </summary>
        private TabPage PowerUpTab;

        /// <summary>
        /// Tab for device calibration
        /// </summary>
        private TabPage CalTab;

        /// <summary>
        /// Automatic refresh timer
        /// </summary>
        private Timer IoTimer;

        #region Controls -- Operate

        /// <summary>
        /// Group for channel 1 and channel 2 operating controls
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel OpChanTable;

        /// <summary>
        /// Container for channel 1
        /// </summary>
        private System.Windows.Forms.GroupBox OpChan1Grp;

        /// <summary>
        /// Label for channel 1 limit trim
        /// </summary>
        private System.Windows.Forms.Label OpLim1Lbl;

        /// <summary>
        /// General layout control for channel 1 trim
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel OpLim1Table;

        /// <summary>
        /// Fine setting text box for the channel 1 limit
        /// </summary>
        private System.Windows.Forms.TextBox OpLim1Text;

        /// <summary>
        /// Slider for the channel 1 limit control
        /// </summary>
        private System.Windows.Forms.TrackBar OpLim1Sld;

        /// <summary>
        /// Min label for the channel 1 limit control
        /// </summary>
        private System.Windows.Forms.Label OpLim1Min;

        /// <summary>
        /// Max label for the channel 1 limit control
        /// </summary>
        private System.Windows.Forms.Label OpLim1Max;

        /// <summary>
        /// Mid label for the channel 1 limit control
        /// </summary>
        private System.Windows.Forms.Label OpLim1Mid;

        /// <summary>
        /// Container for channel 2
        /// </summary>
        private System.Windows.Forms.GroupBox OpChan2Grp;
        
        /// <summary>
        /// Label for channel 2 limit trim
        /// </summary>
        private System.Windows.Forms.Label OpLim2Lbl;

        /// <summary>
        /// General layout control for channel 2 trim
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel OpLim2Table;

         /// <summary>
        /// Fine setting text box for the channel 2 limit
        /// </summary>
        private System.Windows.Forms.TextBox OpLim2Text;

        /// <summary>
        /// Slider for the channel 2 limit control
        /// </summary>
        private System.Windows.Forms.TrackBar OpLim2Sld;

        /// <summary>
        /// Min label for the channel 2 limit control
        /// </summary>
        private System.Windows.Forms.Label OpLim2Min;

        /// <summary>
        /// Max label for the channel 2 limit control
        /// </summary>
        private System.Windows.Forms.Label OpLim2Max;

        /// <summary>
        /// Mid label for the channel 2 limit control
        /// </summary>
        private System.Windows.Forms.Label OpLim2Mid;

        /// <summary>
        /// Group container for channel 1 adjustment feedback mode and controls.
        /// </summary>
        private System.Windows.Forms.GroupBox OpChan1FBGrp;

        /// <summary>
        /// Button to set adjustment feedback for channel 1 to constant current mode.
        /// </summary>
        private System.Windows.Forms.RadioButton OpChan1FBCC;

        /// <summary>
        /// Button to set adjustment feedback for channel 1 to constant power mode.
        /// </summary>
        private System.Windows.Forms.RadioButton OpChan1FBCP;

        /// <summary>
        /// Group container for channel 2 adjustment feedback mode and controls.
        /// </summary>
        private System.Windows.Forms.GroupBox OpChan2FBGrp;

        /// <summary>
        /// Button to set adjustment feedback for channel 2 to constant current mode.
        /// </summary>
        private System.Windows.Forms.RadioButton OpChan2FBCC;

        /// <summary>
        /// Button to set adjustment feedback for channel 2 to constant power mode.
        /// </summary>
        private System.Windows.Forms.RadioButton OpChan2FBCP;

        /// <summary>
        /// Container for device wide operating setings
        /// </summary>
        private System.Windows.Forms.GroupBox OpGlobalGrp;
       
        /// <summary>
        /// Group container for tracking selection
        /// </summary>
        private System.Windows.Forms.GroupBox OpTrackGrp;

        /// <summary>
        /// Button to select independent operatoin
        /// </summary>
        private System.Windows.Forms.RadioButton OpIndeRad;

        /// <summary>
        /// Button to select dependent operation
        /// </summary>
        private System.Windows.Forms.RadioButton OpParaRad;

        /// <summary>
        /// Button to enable device identification
        /// </summary>
        private System.Windows.Forms.CheckBox OpIdentChk;

        /// <summary>
        /// Button to enable device source
        /// </summary>
        private System.Windows.Forms.CheckBox OpEnableChk;

        /// <summary>
        /// Container for device name controls
        /// </summary>
        private System.Windows.Forms.Label OpDevNameLbl;

        /// <summary>
        /// Entry field for a custom device name
        /// </summary>
        private System.Windows.Forms.TextBox OpDevName;

        /// <summary>
        /// Group container for the channel 1 setting controls
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel OpSet1Table;

        /// <summary>
        /// Slider for the channel 1 setting control
        /// </summary>
        private System.Windows.Forms.TrackBar OpSet1Sld;

        /// <summary>
        /// Label for channel 1 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet1Lbl;

        /// <summary>
        /// Max label for channel 1 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet1Max;

        /// <summary>
        /// Mid spot label for channel 1 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet1Mid;

        /// <summary>
        /// Min label for channel 1 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet1Min;

        /// <summary>
        /// Fine setting text box for the channel 1 setting
        /// </summary>
        private System.Windows.Forms.TextBox OpSet1Text;

        /// <summary>
        /// Simple monitor to show chanenl 1 limit setting 
        /// </summary>
        private SimpleStatus OpLim1Mon;

        /// <summary>
        /// Fine setting text box for the channel 2 setting
        /// </summary>
        private System.Windows.Forms.TextBox OpSet2Text;

        /// <summary>
        /// Container for device name controls
        /// </summary>
        private System.Windows.Forms.Label OpChan1NameLbl;

        /// <summary>
        /// Entry field for a custom device name
        /// </summary>
        private System.Windows.Forms.TextBox OpChan1Name;

        /// <summary>
        /// Container for device name controls
        /// </summary>
        private System.Windows.Forms.Label OpChan2NameLbl;

        /// <summary>
        /// Entry field for a custom device name
        /// </summary>
        private System.Windows.Forms.TextBox OpChan2Name;

        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label OpRpd1Lbl;

        /// <summary>
        /// Entry field for the PD sense resistor
        /// </summary>
        private System.Windows.Forms.TextBox OpRpd1;
        
        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label OpRpd1Units;
        
        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label OpRpd2Lbl;

        /// <summary>
        /// Entry field for the PD sense resistor
        /// </summary>
        private System.Windows.Forms.TextBox OpRpd2;
        
        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label OpRpd2Units;
        
        /// <summary>
        /// Group container for the channel 2 setting controls
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel OpSet2Table;

        /// <summary>
        /// Slider for the channel 2 setting control
        /// </summary>
        private System.Windows.Forms.TrackBar OpSet2Sld;

        /// <summary>
        /// Label for channel 2 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet2Lbl;

        /// <summary>
        /// Max label for channel 2 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet2Max;

        /// <summary>
        /// Mid spot label for channel 2 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet2Mid;

        /// <summary>
        /// Min label for channel 2 setting control
        /// </summary>
        private System.Windows.Forms.Label OpSet2Min;

        /// <summary>
        /// Simple monitor to show chanenl 2 limit setting 
        /// </summary>
        private SimpleStatus OpLim2Mon;

        /// <summary>
        /// Button to save current settings
        /// </summary>
        private System.Windows.Forms.Button OpSaveBtn;

        /// <summary>
        /// Button to trigger loading of a profile
        /// </summary>
        private System.Windows.Forms.Button OpLoadBtn;

        /// <summary>
        /// Check box to enable service mode for advanced controls
        /// </summary>
        private System.Windows.Forms.CheckBox OpServiceChk;

        /// <summary>
        /// Button to close the device
        /// </summary>
        private System.Windows.Forms.Button OpCloseBtn;

        #endregion

        #region Controls -- Power Up

        /// <summary>
        /// Container for channel 1 setup
        /// </summary>
        private System.Windows.Forms.GroupBox PuChan1Grp;

        /// <summary>
        /// Container for channel 2 setup
        /// </summary>
        private System.Windows.Forms.GroupBox PuChan2Grp;

        /// <summary>
        /// Container for device setup
        /// </summary>
        private System.Windows.Forms.GroupBox PuDevGrp;

        /// <summary>
        /// Check box to indicate channel tracking at start
        /// </summary>
        private System.Windows.Forms.CheckBox PuTrackChk;

        /// <summary>
        /// Check box to indicate enable bit at startup.
        /// </summary>
        private System.Windows.Forms.CheckBox PuEnableChk;

        /// <summary>
        /// Group start for mode setup
        /// </summary>
        private System.Windows.Forms.GroupBox PuMode1Grp;

        /// <summary>
        /// Group start for mode setup
        /// </summary>
        private System.Windows.Forms.GroupBox PuMode2Grp;

        /// <summary>
        /// Button to select start in constant current mode
        /// </summary>
        private System.Windows.Forms.Label PuMode1CC;

        /// <summary>
        /// Button to select start in constant power mode.
        /// </summary>
        private System.Windows.Forms.Label PuMode1CP;

        /// <summary>
        /// Button to select start in constant current mode
        /// </summary>
        private System.Windows.Forms.Label PuMode2CC;

        /// <summary>
        /// Button to select start in constant power mode.
        /// </summary>
        private System.Windows.Forms.Label PuMode2CP;
        
        /// <summary>
        /// Entry field for channel 1 startup LD limit
        /// </summary>
        private System.Windows.Forms.TextBox PuLimit1;

        /// <summary>
        /// Entry field for channel 2 startup LD limit
        /// </summary>
        private System.Windows.Forms.TextBox PuLimit2;

        /// <summary>
        /// Entry field for channel 1 startup LD setting
        /// </summary>
        private System.Windows.Forms.TextBox PuSet1;

        /// <summary>
        /// Entry field for channel 2 startup LD setting
        /// </summary>
        private System.Windows.Forms.TextBox PuSet2;

        /// <summary>
        /// Channel 1 limit units
        /// </summary>
        private System.Windows.Forms.Label PuLimit1Units;

        /// <summary>
        /// Channel 2 limit units
        /// </summary>
        private System.Windows.Forms.Label PuLimit2Units;

        /// <summary>
        /// Channel 1 setting units
        /// </summary>
        private System.Windows.Forms.Label PuSet1Units;

        /// <summary>
        /// Channel 1 setting units
        /// </summary>
        private System.Windows.Forms.Label PuSet2Units;

        /// <summary>
        /// Channel 1 limit label
        /// </summary>
        private System.Windows.Forms.Label PuLimit1Lbl;

        /// <summary>
        /// Channel 2 limit label
        /// </summary>
        private System.Windows.Forms.Label PuLimit2Lbl;

        /// <summary>
        /// Channel 1 setting label
        /// </summary>
        private System.Windows.Forms.Label PuSet1Lbl;

        /// <summary>
        /// Channel 2 setting label
        /// </summary>
        private System.Windows.Forms.Label PuSet2Lbl;

        /// <summary>
        /// Dynamic display pointer to current mode
        /// </summary>
        private System.Windows.Forms.Label PuMode1CCPtr;

        /// <summary>
        /// Dynamic display pointer to current mode
        /// </summary>
        private System.Windows.Forms.Label PuMode1CPPtr;
        /// <summary>
        /// Dynamic display pointer to current mode
        /// </summary>
        private System.Windows.Forms.Label PuMode2CCPtr;

        /// <summary>
        /// Dynamic display pointer to current mode
        /// </summary>
        private System.Windows.Forms.Label PuMode2CPPtr;

        /// <summary>
        /// Entry field for the PD sense resistor
        /// </summary>
        private System.Windows.Forms.TextBox PuRpd1;
        
        /// <summary>
        /// Entry field for the PD sense resistor
        /// </summary>
        private System.Windows.Forms.TextBox PuRpd2;
        
        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label PuRpd1Units;
        
        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label PuRpd2Units;
        
        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label PuRpd1Lbl;

        /// <summary>
        /// Container for the PD sense resistor controls
        /// </summary>
        private System.Windows.Forms.Label PuRpd2Lbl;

        /// <summary>
        /// Main descripion text
        /// </summary>
        private System.Windows.Forms.Label PuDesc;

        /// <summary>
        /// Container for error indicator and download option
        /// </summary>
        private System.Windows.Forms.GroupBox PuErrorGrp;

        /// <summary>
        /// Error description text
        /// </summary>
        private System.Windows.Forms.Label PuErrorDesc;

        /// <summary>
        /// Button to trigger download process
        /// </summary>
        private System.Windows.Forms.Button PuDnldBtn;

        #endregion

        #region Controls -- Calibration

        /// <summary>
        /// Check box to operate the panel in calibrate mode
        /// </summary>
        private System.Windows.Forms.CheckBox CalEnable;

        /// <summary>
        /// Group container for channel 1 calibration controls
        /// </summary>
        private System.Windows.Forms.GroupBox CalChan1Grp;

        /// <summary>
        /// Group container for channel 2 calibration controls
        /// </summary>
        private System.Windows.Forms.GroupBox CalChan2Grp;

        /// <summary>
        /// Group container for channel 2 set calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalSet2Grp;

        /// <summary>
        /// Group container for channel 2 limit calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalLimit2Grp;

        /// <summary>
        /// Group container for channel 2 PD monitoring calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalPmon2Grp;

        /// <summary>
        /// Group container for channel 2 LD monitoring calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalImon2Grp;

        /// <summary>
        /// Group container for channel 2 raw calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalRaw2Grp;

        /// <summary>
        /// Group container for channel 1 set calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalSet1Grp;

        /// <summary>
        /// Group container for channel 1 limit calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalLimit1Grp;

        /// <summary>
        /// Group container for channel 1 PD monitoring calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalPmon1Grp;

        /// <summary>
        /// Group container for channel 1 LD monitoring calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalImon1Grp;

        /// <summary>
        /// Group container for channel 1 raw calibration data
        /// </summary>
        private System.Windows.Forms.GroupBox CalRaw1Grp;

        /// <summary>
        /// Entry field to display the channel 2 set calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalSet2M;

        /// <summary>
        /// Entry field to display the channel 2 set calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalSet2B;

        /// <summary>
        /// Text box for displaying channel 2 limit calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalLimit2M;

        /// <summary>
        /// Text box for displaying channel 2 limit calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalLimit2B;

        /// <summary>
        /// Text box for displaying channel 2 PD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalPmon2M;

        /// <summary>
        /// Text box for displaying channel 2 PD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalPmon2B;

        /// <summary>
        /// Text box for displaying channel 2 LD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalImon2M;

        /// <summary>
        /// Text box for displaying channel 2 LD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalImon2B;

        /// <summary>
        /// Entry field to display the channel 1 set calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalSet1M;

        /// <summary>
        /// Entry field to display the channel 1 set calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalSet1B;

        /// <summary>
        /// Text box for displaying channel 1 limit calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalLimit1M;

        /// <summary>
        /// Text box for displaying channel 1 limit calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalLimit1B;

        /// <summary>
        /// Text box for displaying channel 1 PD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalPmon1M;

        /// <summary>
        /// Text box for displaying channel 1 PD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalPmon1B;

        /// <summary>
        /// Text box for displaying channel 1 LD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.TextBox CalImon1M;

        /// <summary>
        /// Text box for displaying channel 1 LD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.TextBox CalImon1B;

        /// <summary>
        /// Label for channel 2 set calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalSet2MLbl;

        /// <summary>
        /// Label for channel 2 set calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalSet2BLbl;

        /// <summary>
        /// Label for channel 2 limit calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalLimit2MLbl;

        /// <summary>
        /// Label for channel 2 limit calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalLimit2BLbl;

        /// <summary>
        /// Label for channel 2 PD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalPmon2MLbl;

        /// <summary>
        /// Label for channel 2 PD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalPmon2BLbl;

        /// <summary>
        /// Label for channel 2 LD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalImon2MLbl;

        /// <summary>
        /// Label for channel 2 LD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalImon2BLbl;

        /// <summary>
        /// Label for channel 1 set calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalSet1MLbl;

        /// <summary>
        /// Label for channel 1 set calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalSet1BLbl;

        /// <summary>
        /// Label for channel 1 limit calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalLimit1MLbl;

        /// <summary>
        /// Label for channel 1 limit calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalLimit1BLbl;

        /// <summary>
        /// Label for channel 1 PD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalPmon1MLbl;

        /// <summary>
        /// Label for channel 1 PD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalPmon1BLbl;

        /// <summary>
        /// Label for channel 1 LD monitoring calibration factor
        /// </summary>
        private System.Windows.Forms.Label CalImon1MLbl;

        /// <summary>
        /// Label for channel 1 LD monitoring calibration offset
        /// </summary>
        private System.Windows.Forms.Label CalImon1BLbl;

        /// <summary>
        /// Text box for displaying channel 2 raw set value
        /// </summary>
        private System.Windows.Forms.TextBox CalSet2Raw;

        /// <summary>
        /// Text box for displaying channel 2 raw limit value
        /// </summary>
        private System.Windows.Forms.TextBox CalLimit2Raw;

        /// <summary>
        /// Text box for displaying channel 2 raw PD monitor value
        /// </summary>
        private System.Windows.Forms.TextBox CalPmon2Raw;

        /// <summary>
        /// Text box for displaying channel 2 raw LD monitor value
        /// </summary>
        private System.Windows.Forms.TextBox CalImon2Raw;

        /// <summary>
        /// Text box for displaying channel 1 raw set value
        /// </summary>
        private System.Windows.Forms.TextBox CalSet1Raw;

        /// <summary>
        /// Text box for displaying channel 1 raw limit value
        /// </summary>
        private System.Windows.Forms.TextBox CalLimit1Raw;

        /// <summary>
        /// Text box for displaying channel 1 raw PD monitor value
        /// </summary>
        private System.Windows.Forms.TextBox CalPmon1Raw;

        /// <summary>
        /// Text box for displaying channel 1 raw LD monitor value
        /// </summary>
        private System.Windows.Forms.TextBox CalImon1Raw;

        /// <summary>
        /// Label for raw channel 2 set value
        /// </summary>
        private System.Windows.Forms.Label CalSet2RawLbl;

        /// <summary>
        /// Label for raw channel 2 limit value
        /// </summary>
        private System.Windows.Forms.Label CalLimit2RawLbl;

        /// <summary>
        /// Label for raw channel 2 PD monitor value
        /// </summary>
        private System.Windows.Forms.Label CalPmon2RawLbl;

        /// <summary>
        /// Label for raw channel 2 LD monitor value
        /// </summary>
        private System.Windows.Forms.Label CalImon2RawLbl;

        /// <summary>
        /// Label for raw channel 1 set value
        /// </summary>
        private System.Windows.Forms.Label CalSet1RawLbl;

        /// <summary>
        /// Label for raw channel 1 limit value
        /// </summary>
        private System.Windows.Forms.Label CalLimit1RawLbl;

        /// <summary>
        /// Label for raw channel 1 PD monitor value
        /// </summary>
        private System.Windows.Forms.Label CalPmon1RawLbl;

        /// <summary>
        /// Label for raw channel 1 LD monitor value
        /// </summary>
        private System.Windows.Forms.Label CalImon1RawLbl;

        /// <summary>
        /// Button to save calibration data
        /// </summary>
        private System.Windows.Forms.Button CalSave;

        /// <summary>
        /// Button to cancel the current calibration
        /// </summary>
        private System.Windows.Forms.Button CalCancel;

        #endregion

        #region Controls -- Datalogging

        /// <summary>
        /// Container for list of fields to log
        /// </summary>
        private System.Windows.Forms.GroupBox LogFldGrp;

        /// <summary>
        /// Container for file details display
        /// </summary>
        private System.Windows.Forms.GroupBox LogFileGrp;

        /// <summary>
        /// Container for control of logging cadence
        /// </summary>
        private System.Windows.Forms.GroupBox LogCadenceGrp;
        
        /// <summary>
        /// Button to profile for logged fields
        /// </summary>
        private System.Windows.Forms.ListView LogFldList;

        /// <summary>
        /// List view column header for field name
        /// </summary>
        private System.Windows.Forms.ColumnHeader LogColName;

        /// <summary>
        /// List view column header for field description
        /// </summary>
        private System.Windows.Forms.ColumnHeader LogColDesc;

        /// <summary>
        /// Button to trigger addition from the list
        /// </summary>
        private System.Windows.Forms.Button LogUpBtn;

        /// <summary>
        /// Button to trigger removal from the list
        /// </summary>
        private System.Windows.Forms.Button LogDnBtn;

        /// <summary>
        /// Label to display the current log file
        /// </summary>
        private System.Windows.Forms.Label LogFile;

        /// <summary>
        /// Button to select a new logfile
        /// </summary>
        private System.Windows.Forms.Button LogChangeBtn;

        /// <summary>
        /// Label describing logging cadence
        /// </summary>
        private System.Windows.Forms.Label LogFileLbl;

        /// <summary>
        /// Text describing cadence settings
        /// </summary>
        private System.Windows.Forms.Label LogCadenceDesc;

        /// <summary>
        /// Label for cadence settings
        /// </summary>
        private System.Windows.Forms.Label LogCadenceLbl;

        /// <summary>
        /// Entry field for cadence changes
        /// </summary>
        private System.Windows.Forms.TextBox LogCadence;

        /// <summary>
        /// Label for cadence units
        /// </summary>
        private System.Windows.Forms.Label LogCadenceUnits;

        /// <summary>
        /// Check box to enable logging
        /// </summary>
        private System.Windows.Forms.CheckBox LogEnableChk;

        /// <summary>
        /// Button to load new settings from file
        /// </summary>
        private System.Windows.Forms.Button LogLoadBtn;

        /// <summary>
        /// Button to save control settings to file
        /// </summary>
        private System.Windows.Forms.Button LogSaveBtn;

        #endregion

        #endregion

    }
}
