namespace PocketReaderSetting
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ColumnHeader colTagId;
        private System.Windows.Forms.Label captionReaderSystime;
        private System.Windows.Forms.Label lblReaderSystime;
        private System.Windows.Forms.CheckBox chkSetSystime;
        private System.Windows.Forms.ComboBox cmbReadPolicyBLE;
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.grpSelectDevice = new System.Windows.Forms.GroupBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cmbSelectDevice = new System.Windows.Forms.ComboBox();
            this.grpDeviceSetting = new System.Windows.Forms.GroupBox();
            this.lblReaderSystime = new System.Windows.Forms.Label();
            this.captionReaderSystime = new System.Windows.Forms.Label();
            this.chkSetSystime = new System.Windows.Forms.CheckBox();
            this.grpSelectMode = new System.Windows.Forms.GroupBox();
            this.pnlReadPolicy = new System.Windows.Forms.Panel();
            this.cmbReadPolicyBLE = new System.Windows.Forms.ComboBox();
            this.cmbReadPolicyUsb = new System.Windows.Forms.ComboBox();
            this.lblReadPolicy = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.chkUseRSSI = new System.Windows.Forms.CheckBox();
            this.pnlQvalue = new System.Windows.Forms.Panel();
            this.cmbQvalue = new System.Windows.Forms.ComboBox();
            this.lblQvalueCaption = new System.Windows.Forms.Label();
            this.pnlApplyResult = new System.Windows.Forms.Panel();
            this.lblApplyResult = new System.Windows.Forms.Label();
            this.lblApplyCaption = new System.Windows.Forms.Label();
            this.chkUseVibrate = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoEPC496 = new System.Windows.Forms.RadioButton();
            this.rdoEPC128 = new System.Windows.Forms.RadioButton();
            this.rdoEPC96 = new System.Windows.Forms.RadioButton();
            this.chkUseBeep = new System.Windows.Forms.CheckBox();
            this.btnSettingSave = new System.Windows.Forms.Button();
            this.btnSettingLoad = new System.Windows.Forms.Button();
            this.grpTagRead = new System.Windows.Forms.GroupBox();
            this.pnlTagList = new System.Windows.Forms.Panel();
            this.listTagList = new System.Windows.Forms.ListView();
            this.colTagId = new System.Windows.Forms.ColumnHeader();
            this.lblTagList = new System.Windows.Forms.Label();
            this.pnlTagRead = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnVersion = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.grpSelectDevice.SuspendLayout();
            this.grpDeviceSetting.SuspendLayout();
            this.grpSelectMode.SuspendLayout();
            this.pnlReadPolicy.SuspendLayout();
            this.pnlQvalue.SuspendLayout();
            this.pnlApplyResult.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpTagRead.SuspendLayout();
            this.pnlTagList.SuspendLayout();
            this.pnlTagRead.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // colTagId
            // 
            this.colTagId.Text = "EPC";
            this.colTagId.Width = 460;
            // 
            // grpSelectDevice
            // 
            this.grpSelectDevice.Controls.Add(this.btnConnect);
            this.grpSelectDevice.Controls.Add(this.cmbSelectDevice);
            this.grpSelectDevice.Location = new System.Drawing.Point(2, 3);
            this.grpSelectDevice.Margin = new System.Windows.Forms.Padding(0);
            this.grpSelectDevice.Name = "grpSelectDevice";
            this.grpSelectDevice.Size = new System.Drawing.Size(270, 45);
            this.grpSelectDevice.TabIndex = 0;
            this.grpSelectDevice.TabStop = false;
            this.grpSelectDevice.Text = "接続先設定";
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.AutoSize = true;
            this.btnConnect.Location = new System.Drawing.Point(189, 15);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(75, 22);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "接続";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cmbSelectDevice
            // 
            this.cmbSelectDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectDevice.FormattingEnabled = true;
            this.cmbSelectDevice.Location = new System.Drawing.Point(3, 15);
            this.cmbSelectDevice.Name = "cmbSelectDevice";
            this.cmbSelectDevice.Size = new System.Drawing.Size(180, 20);
            this.cmbSelectDevice.TabIndex = 0;
            // 
            // grpDeviceSetting
            // 
            this.grpDeviceSetting.Controls.Add(this.lblReaderSystime);
            this.grpDeviceSetting.Controls.Add(this.captionReaderSystime);
            this.grpDeviceSetting.Controls.Add(this.chkSetSystime);
            this.grpDeviceSetting.Controls.Add(this.grpSelectMode);
            this.grpDeviceSetting.Controls.Add(this.pnlQvalue);
            this.grpDeviceSetting.Controls.Add(this.pnlApplyResult);
            this.grpDeviceSetting.Controls.Add(this.chkUseVibrate);
            this.grpDeviceSetting.Controls.Add(this.groupBox1);
            this.grpDeviceSetting.Controls.Add(this.chkUseBeep);
            this.grpDeviceSetting.Controls.Add(this.btnSettingSave);
            this.grpDeviceSetting.Controls.Add(this.btnSettingLoad);
            this.grpDeviceSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpDeviceSetting.Location = new System.Drawing.Point(5, 68);
            this.grpDeviceSetting.Name = "grpDeviceSetting";
            this.grpDeviceSetting.Size = new System.Drawing.Size(614, 199);
            this.grpDeviceSetting.TabIndex = 1;
            this.grpDeviceSetting.TabStop = false;
            this.grpDeviceSetting.Text = "リーダー設定";
            // 
            // lblReaderSystime
            // 
            this.lblReaderSystime.AutoSize = true;
            this.lblReaderSystime.Location = new System.Drawing.Point(185, 23);
            this.lblReaderSystime.Name = "lblReaderSystime";
            this.lblReaderSystime.Size = new System.Drawing.Size(51, 12);
            this.lblReaderSystime.TabIndex = 17;
            this.lblReaderSystime.Text = "Unknown";
            // 
            // captionReaderSystime
            // 
            this.captionReaderSystime.AutoSize = true;
            this.captionReaderSystime.Location = new System.Drawing.Point(84, 23);
            this.captionReaderSystime.Name = "captionReaderSystime";
            this.captionReaderSystime.Size = new System.Drawing.Size(95, 12);
            this.captionReaderSystime.TabIndex = 16;
            this.captionReaderSystime.Text = "ポケットリーダ時刻：";
            // 
            // chkSetSystime
            // 
            this.chkSetSystime.AutoSize = true;
            this.chkSetSystime.Location = new System.Drawing.Point(329, 125);
            this.chkSetSystime.Name = "chkSetSystime";
            this.chkSetSystime.Size = new System.Drawing.Size(193, 16);
            this.chkSetSystime.TabIndex = 15;
            this.chkSetSystime.Text = "リーダの時刻に現在日時を設定する";
            this.chkSetSystime.UseVisualStyleBackColor = true;
            this.chkSetSystime.CheckedChanged += new System.EventHandler(this.chkSetSystime_CheckedChanged);
            // 
            // grpSelectMode
            // 
            this.grpSelectMode.Controls.Add(this.pnlReadPolicy);
            this.grpSelectMode.Controls.Add(this.cmbMode);
            this.grpSelectMode.Controls.Add(this.chkUseRSSI);
            this.grpSelectMode.Location = new System.Drawing.Point(3, 47);
            this.grpSelectMode.Name = "grpSelectMode";
            this.grpSelectMode.Size = new System.Drawing.Size(215, 105);
            this.grpSelectMode.TabIndex = 14;
            this.grpSelectMode.TabStop = false;
            this.grpSelectMode.Text = "接続モード別設定";
            // 
            // pnlReadPolicy
            // 
            this.pnlReadPolicy.Controls.Add(this.cmbReadPolicyBLE);
            this.pnlReadPolicy.Controls.Add(this.cmbReadPolicyUsb);
            this.pnlReadPolicy.Controls.Add(this.lblReadPolicy);
            this.pnlReadPolicy.Location = new System.Drawing.Point(2, 49);
            this.pnlReadPolicy.Name = "pnlReadPolicy";
            this.pnlReadPolicy.Size = new System.Drawing.Size(204, 28);
            this.pnlReadPolicy.TabIndex = 13;
            // 
            // cmbReadPolicyBLE
            // 
            this.cmbReadPolicyBLE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadPolicyBLE.FormattingEnabled = true;
            this.cmbReadPolicyBLE.Location = new System.Drawing.Point(60, 4);
            this.cmbReadPolicyBLE.Name = "cmbReadPolicyBLE";
            this.cmbReadPolicyBLE.Size = new System.Drawing.Size(140, 20);
            this.cmbReadPolicyBLE.TabIndex = 12;
            this.cmbReadPolicyBLE.SelectedIndexChanged += new System.EventHandler(this.cmbReadPolicyBLE_SelectedIndexChanged);
            // 
            // cmbReadPolicyUsb
            // 
            this.cmbReadPolicyUsb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReadPolicyUsb.FormattingEnabled = true;
            this.cmbReadPolicyUsb.Location = new System.Drawing.Point(60, 4);
            this.cmbReadPolicyUsb.Name = "cmbReadPolicyUsb";
            this.cmbReadPolicyUsb.Size = new System.Drawing.Size(140, 20);
            this.cmbReadPolicyUsb.TabIndex = 0;
            this.cmbReadPolicyUsb.SelectedIndexChanged += new System.EventHandler(this.cmbReadPolicyUsb_SelectedIndexChanged);
            // 
            // lblReadPolicy
            // 
            this.lblReadPolicy.AutoSize = true;
            this.lblReadPolicy.Location = new System.Drawing.Point(3, 7);
            this.lblReadPolicy.Name = "lblReadPolicy";
            this.lblReadPolicy.Size = new System.Drawing.Size(57, 12);
            this.lblReadPolicy.TabIndex = 11;
            this.lblReadPolicy.Text = "読取モード";
            // 
            // cmbMode
            // 
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Items.AddRange(new object[] {
            "USBモード",
            "ハンディモード"});
            this.cmbMode.Location = new System.Drawing.Point(6, 18);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(95, 20);
            this.cmbMode.TabIndex = 0;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // chkUseRSSI
            // 
            this.chkUseRSSI.AutoSize = true;
            this.chkUseRSSI.Location = new System.Drawing.Point(6, 83);
            this.chkUseRSSI.Name = "chkUseRSSI";
            this.chkUseRSSI.Size = new System.Drawing.Size(101, 16);
            this.chkUseRSSI.TabIndex = 7;
            this.chkUseRSSI.Text = "RSSIを取得する";
            this.chkUseRSSI.UseVisualStyleBackColor = true;
            this.chkUseRSSI.CheckedChanged += new System.EventHandler(this.chkUseRSSI_CheckedChanged);
            // 
            // pnlQvalue
            // 
            this.pnlQvalue.Controls.Add(this.cmbQvalue);
            this.pnlQvalue.Controls.Add(this.lblQvalueCaption);
            this.pnlQvalue.Location = new System.Drawing.Point(330, 47);
            this.pnlQvalue.Name = "pnlQvalue";
            this.pnlQvalue.Size = new System.Drawing.Size(125, 28);
            this.pnlQvalue.TabIndex = 12;
            // 
            // cmbQvalue
            // 
            this.cmbQvalue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQvalue.FormattingEnabled = true;
            this.cmbQvalue.Items.AddRange(new object[] {
            "１",
            "２",
            "３",
            "４",
            "５",
            "６",
            "７",
            "８"});
            this.cmbQvalue.Location = new System.Drawing.Point(60, 4);
            this.cmbQvalue.Name = "cmbQvalue";
            this.cmbQvalue.Size = new System.Drawing.Size(60, 20);
            this.cmbQvalue.TabIndex = 0;
            this.cmbQvalue.SelectedIndexChanged += new System.EventHandler(this.cmbQvalue_SelectedIndexChanged);
            // 
            // lblQvalueCaption
            // 
            this.lblQvalueCaption.AutoSize = true;
            this.lblQvalueCaption.Location = new System.Drawing.Point(3, 7);
            this.lblQvalueCaption.Name = "lblQvalueCaption";
            this.lblQvalueCaption.Size = new System.Drawing.Size(51, 12);
            this.lblQvalueCaption.TabIndex = 11;
            this.lblQvalueCaption.Text = "Ｑ値設定";
            // 
            // pnlApplyResult
            // 
            this.pnlApplyResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlApplyResult.AutoSize = true;
            this.pnlApplyResult.Controls.Add(this.lblApplyResult);
            this.pnlApplyResult.Controls.Add(this.lblApplyCaption);
            this.pnlApplyResult.Location = new System.Drawing.Point(333, 162);
            this.pnlApplyResult.Name = "pnlApplyResult";
            this.pnlApplyResult.Size = new System.Drawing.Size(174, 31);
            this.pnlApplyResult.TabIndex = 10;
            // 
            // lblApplyResult
            // 
            this.lblApplyResult.BackColor = System.Drawing.SystemColors.Window;
            this.lblApplyResult.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.lblApplyResult.Location = new System.Drawing.Point(67, 4);
            this.lblApplyResult.Name = "lblApplyResult";
            this.lblApplyResult.Size = new System.Drawing.Size(100, 23);
            this.lblApplyResult.TabIndex = 1;
            this.lblApplyResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblApplyCaption
            // 
            this.lblApplyCaption.AutoSize = true;
            this.lblApplyCaption.Font = new System.Drawing.Font("MS UI Gothic", 14F);
            this.lblApplyCaption.Location = new System.Drawing.Point(3, 6);
            this.lblApplyCaption.Name = "lblApplyCaption";
            this.lblApplyCaption.Size = new System.Drawing.Size(57, 19);
            this.lblApplyCaption.TabIndex = 0;
            this.lblApplyCaption.Text = "結果：";
            this.lblApplyCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkUseVibrate
            // 
            this.chkUseVibrate.AutoSize = true;
            this.chkUseVibrate.Location = new System.Drawing.Point(329, 103);
            this.chkUseVibrate.Name = "chkUseVibrate";
            this.chkUseVibrate.Size = new System.Drawing.Size(148, 16);
            this.chkUseVibrate.TabIndex = 9;
            this.chkUseVibrate.Text = "バイブレーションを使用する";
            this.chkUseVibrate.UseVisualStyleBackColor = true;
            this.chkUseVibrate.CheckedChanged += new System.EventHandler(this.chkUseVibrate_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoEPC496);
            this.groupBox1.Controls.Add(this.rdoEPC128);
            this.groupBox1.Controls.Add(this.rdoEPC96);
            this.groupBox1.Location = new System.Drawing.Point(224, 47);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(100, 105);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EPC上限桁数";
            // 
            // rdoEPC496
            // 
            this.rdoEPC496.AutoSize = true;
            this.rdoEPC496.Location = new System.Drawing.Point(7, 63);
            this.rdoEPC496.Name = "rdoEPC496";
            this.rdoEPC496.Size = new System.Drawing.Size(54, 16);
            this.rdoEPC496.TabIndex = 4;
            this.rdoEPC496.Text = "496bit";
            this.rdoEPC496.UseVisualStyleBackColor = true;
            this.rdoEPC496.CheckedChanged += new System.EventHandler(this.rdoEPC496_CheckedChanged);
            // 
            // rdoEPC128
            // 
            this.rdoEPC128.AutoSize = true;
            this.rdoEPC128.Location = new System.Drawing.Point(7, 41);
            this.rdoEPC128.Name = "rdoEPC128";
            this.rdoEPC128.Size = new System.Drawing.Size(54, 16);
            this.rdoEPC128.TabIndex = 3;
            this.rdoEPC128.Text = "128bit";
            this.rdoEPC128.UseVisualStyleBackColor = true;
            this.rdoEPC128.CheckedChanged += new System.EventHandler(this.rdoEPC128_CheckedChanged);
            // 
            // rdoEPC96
            // 
            this.rdoEPC96.AutoSize = true;
            this.rdoEPC96.Checked = true;
            this.rdoEPC96.Location = new System.Drawing.Point(7, 19);
            this.rdoEPC96.Name = "rdoEPC96";
            this.rdoEPC96.Size = new System.Drawing.Size(48, 16);
            this.rdoEPC96.TabIndex = 0;
            this.rdoEPC96.TabStop = true;
            this.rdoEPC96.Text = "96bit";
            this.rdoEPC96.UseVisualStyleBackColor = true;
            this.rdoEPC96.CheckedChanged += new System.EventHandler(this.rdoEPC96_CheckedChanged);
            // 
            // chkUseBeep
            // 
            this.chkUseBeep.AutoSize = true;
            this.chkUseBeep.Location = new System.Drawing.Point(329, 81);
            this.chkUseBeep.Name = "chkUseBeep";
            this.chkUseBeep.Size = new System.Drawing.Size(102, 16);
            this.chkUseBeep.TabIndex = 8;
            this.chkUseBeep.Text = "ビープ音を鳴らす";
            this.chkUseBeep.UseVisualStyleBackColor = true;
            this.chkUseBeep.CheckedChanged += new System.EventHandler(this.chkUseBeep_CheckedChanged);
            // 
            // btnSettingSave
            // 
            this.btnSettingSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettingSave.AutoSize = true;
            this.btnSettingSave.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold);
            this.btnSettingSave.Location = new System.Drawing.Point(509, 162);
            this.btnSettingSave.Name = "btnSettingSave";
            this.btnSettingSave.Size = new System.Drawing.Size(99, 31);
            this.btnSettingSave.TabIndex = 1;
            this.btnSettingSave.Text = "設定反映";
            this.btnSettingSave.UseVisualStyleBackColor = true;
            this.btnSettingSave.Click += new System.EventHandler(this.btnSettingSave_Click);
            // 
            // btnSettingLoad
            // 
            this.btnSettingLoad.Location = new System.Drawing.Point(3, 18);
            this.btnSettingLoad.Name = "btnSettingLoad";
            this.btnSettingLoad.Size = new System.Drawing.Size(75, 23);
            this.btnSettingLoad.TabIndex = 0;
            this.btnSettingLoad.Text = "設定読出";
            this.btnSettingLoad.UseVisualStyleBackColor = true;
            this.btnSettingLoad.Click += new System.EventHandler(this.btnSettingLoad_Click);
            // 
            // grpTagRead
            // 
            this.grpTagRead.Controls.Add(this.pnlTagList);
            this.grpTagRead.Controls.Add(this.pnlTagRead);
            this.grpTagRead.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpTagRead.Location = new System.Drawing.Point(0, 16);
            this.grpTagRead.Name = "grpTagRead";
            this.grpTagRead.Size = new System.Drawing.Size(614, 141);
            this.grpTagRead.TabIndex = 2;
            this.grpTagRead.TabStop = false;
            this.grpTagRead.Text = "タグ読取";
            // 
            // pnlTagList
            // 
            this.pnlTagList.Controls.Add(this.listTagList);
            this.pnlTagList.Controls.Add(this.lblTagList);
            this.pnlTagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTagList.Location = new System.Drawing.Point(3, 15);
            this.pnlTagList.Name = "pnlTagList";
            this.pnlTagList.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.pnlTagList.Size = new System.Drawing.Size(484, 123);
            this.pnlTagList.TabIndex = 4;
            // 
            // listTagList
            // 
            this.listTagList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTagId});
            this.listTagList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listTagList.Location = new System.Drawing.Point(0, 22);
            this.listTagList.Name = "listTagList";
            this.listTagList.Size = new System.Drawing.Size(484, 101);
            this.listTagList.TabIndex = 4;
            this.listTagList.UseCompatibleStateImageBehavior = false;
            this.listTagList.View = System.Windows.Forms.View.Details;
            // 
            // lblTagList
            // 
            this.lblTagList.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTagList.Location = new System.Drawing.Point(0, 10);
            this.lblTagList.Name = "lblTagList";
            this.lblTagList.Size = new System.Drawing.Size(484, 12);
            this.lblTagList.TabIndex = 3;
            this.lblTagList.Text = "タグＩＤ一覧";
            this.lblTagList.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlTagRead
            // 
            this.pnlTagRead.Controls.Add(this.btnClear);
            this.pnlTagRead.Controls.Add(this.btnRead);
            this.pnlTagRead.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTagRead.Location = new System.Drawing.Point(487, 15);
            this.pnlTagRead.Name = "pnlTagRead";
            this.pnlTagRead.Size = new System.Drawing.Size(124, 123);
            this.pnlTagRead.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.Location = new System.Drawing.Point(46, 34);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "クリア";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRead
            // 
            this.btnRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRead.AutoSize = true;
            this.btnRead.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.btnRead.Location = new System.Drawing.Point(5, 86);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(116, 34);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "読取開始";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnVersion);
            this.pnlTop.Controls.Add(this.grpSelectDevice);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(5, 5);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(614, 63);
            this.pnlTop.TabIndex = 5;
            // 
            // btnVersion
            // 
            this.btnVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVersion.AutoSize = true;
            this.btnVersion.Location = new System.Drawing.Point(527, 3);
            this.btnVersion.Name = "btnVersion";
            this.btnVersion.Size = new System.Drawing.Size(84, 23);
            this.btnVersion.TabIndex = 5;
            this.btnVersion.Text = "バージョン情報";
            this.btnVersion.UseVisualStyleBackColor = true;
            this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.grpTagRead);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(5, 267);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(614, 157);
            this.pnlBottom.TabIndex = 6;
            // 
            // lblCopyright
            // 
            this.lblCopyright.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCopyright.Location = new System.Drawing.Point(5, 424);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(614, 12);
            this.lblCopyright.TabIndex = 7;
            this.lblCopyright.Text = "Copyright Example Corp. All rights reserved.";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 441);
            this.Controls.Add(this.grpDeviceSetting);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblCopyright);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "小型RFIDリーダー設定アプリ";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.grpSelectDevice.ResumeLayout(false);
            this.grpSelectDevice.PerformLayout();
            this.grpDeviceSetting.ResumeLayout(false);
            this.grpDeviceSetting.PerformLayout();
            this.grpSelectMode.ResumeLayout(false);
            this.grpSelectMode.PerformLayout();
            this.pnlReadPolicy.ResumeLayout(false);
            this.pnlReadPolicy.PerformLayout();
            this.pnlQvalue.ResumeLayout(false);
            this.pnlQvalue.PerformLayout();
            this.pnlApplyResult.ResumeLayout(false);
            this.pnlApplyResult.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpTagRead.ResumeLayout(false);
            this.pnlTagList.ResumeLayout(false);
            this.pnlTagRead.ResumeLayout(false);
            this.pnlTagRead.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSelectDevice;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ComboBox cmbSelectDevice;
        private System.Windows.Forms.GroupBox grpDeviceSetting;
        private System.Windows.Forms.Button btnSettingSave;
        private System.Windows.Forms.Button btnSettingLoad;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoEPC496;
        private System.Windows.Forms.RadioButton rdoEPC128;
        private System.Windows.Forms.RadioButton rdoEPC96;
        private System.Windows.Forms.CheckBox chkUseVibrate;
        private System.Windows.Forms.CheckBox chkUseBeep;
        private System.Windows.Forms.CheckBox chkUseRSSI;
        private System.Windows.Forms.Panel pnlApplyResult;
        private System.Windows.Forms.Label lblApplyResult;
        private System.Windows.Forms.Label lblApplyCaption;
        private System.Windows.Forms.ComboBox cmbQvalue;
        private System.Windows.Forms.Panel pnlQvalue;
        private System.Windows.Forms.Label lblQvalueCaption;
        private System.Windows.Forms.GroupBox grpTagRead;
        private System.Windows.Forms.Panel pnlTagRead;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Panel pnlTagList;
        private System.Windows.Forms.Label lblTagList;
        private System.Windows.Forms.ListView listTagList;
        private System.Windows.Forms.GroupBox grpSelectMode;
        private System.Windows.Forms.Panel pnlReadPolicy;
        private System.Windows.Forms.ComboBox cmbReadPolicyUsb;
        private System.Windows.Forms.Label lblReadPolicy;
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Button btnVersion;
    }
}
