namespace JalvaTia.Lambda
{
    partial class FormSearchBase
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.ListView_FilterItem = new Infragistics.Win.UltraWinListView.UltraListView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBoxBase = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel_LastWriteTime = new System.Windows.Forms.Panel();
            this.ultraGroupBoxLastWrite = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerStart = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.checkGroupLastWrite = new System.Windows.Forms.CheckBox();
            this.panel_Date = new System.Windows.Forms.Panel();
            this.ultraGroupBoxDate = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboDateEndERA = new System.Windows.Forms.ComboBox();
            this.comboDateStartERA = new System.Windows.Forms.ComboBox();
            this.textDateEndMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textDateStartMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textDateEndYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textDateStartYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.checkGroupDate = new System.Windows.Forms.CheckBox();
            this.panel_EndDate = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNendoTo = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboEndDateEndERA = new System.Windows.Forms.ComboBox();
            this.comboEndDateStartERA = new System.Windows.Forms.ComboBox();
            this.textEndDateEndMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textEndDateStartMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textEndDateEndYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textEndDateStartYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkGroupEndDate = new System.Windows.Forms.CheckBox();
            this.panel_StartDate = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNendoFrom = new Infragistics.Win.Misc.UltraGroupBox();
            this.comboStartDateEndERA = new System.Windows.Forms.ComboBox();
            this.comboStartDateStartERA = new System.Windows.Forms.ComboBox();
            this.textStartDateEndMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textStartDateStartMM = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textStartDateEndYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.textStartDateStartYY = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkGroupStartDate = new System.Windows.Forms.CheckBox();
            this.panel_SosinKubun = new System.Windows.Forms.Panel();
            this.ultraGroupBoxSosinKubun = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxTeisei = new System.Windows.Forms.CheckBox();
            this.checkBoxSinki = new System.Windows.Forms.CheckBox();
            this.checkGroupSosinKubun = new System.Windows.Forms.CheckBox();
            this.panel_Aosiro = new System.Windows.Forms.Panel();
            this.ultraGroupBoxAosiro = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxSiroiro = new System.Windows.Forms.CheckBox();
            this.checkBoxAoiro = new System.Windows.Forms.CheckBox();
            this.checkGroupAosiroKubun = new System.Windows.Forms.CheckBox();
            this.panel_SinkokuKind = new System.Windows.Forms.Panel();
            this.ultraGroupBoxSinkokuKind = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkBoxSonsitu = new System.Windows.Forms.CheckBox();
            this.checkBoxBunri = new System.Windows.Forms.CheckBox();
            this.checkBoxIppanB = new System.Windows.Forms.CheckBox();
            this.checkBoxIppanA = new System.Windows.Forms.CheckBox();
            this.checkGroupSinkokuKind = new System.Windows.Forms.CheckBox();
            this.panel_HojinKubun = new System.Windows.Forms.Panel();
            this.ultraGroupBoxHojinKubun = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkKyodo = new System.Windows.Forms.CheckBox();
            this.checkKoeki = new System.Windows.Forms.CheckBox();
            this.checkFutu = new System.Windows.Forms.CheckBox();
            this.checkGroupHojinKubun = new System.Windows.Forms.CheckBox();
            this.panel_SinkokuKubun = new System.Windows.Forms.Panel();
            this.ultraGroupBoxKubun = new Infragistics.Win.Misc.UltraGroupBox();
            this.checkJunkakuSyusei = new System.Windows.Forms.CheckBox();
            this.checkJunkaku = new System.Windows.Forms.CheckBox();
            this.checkSyuseiTyukan = new System.Windows.Forms.CheckBox();
            this.checkSyuseiKakutei = new System.Windows.Forms.CheckBox();
            this.checkSyusei = new System.Windows.Forms.CheckBox();
            this.checkTyukan = new System.Windows.Forms.CheckBox();
            this.checkYotei = new System.Windows.Forms.CheckBox();
            this.checkKakutei = new System.Windows.Forms.CheckBox();
            this.checkGroupSinkokuKubun = new System.Windows.Forms.CheckBox();
            this.panel_HojinName = new System.Windows.Forms.Panel();
            this.ultraGroupBoxName = new Infragistics.Win.Misc.UltraGroupBox();
            this.textHojinName = new System.Windows.Forms.TextBox();
            this.comboHojinName = new System.Windows.Forms.ComboBox();
            this.checkGroupHojinName = new System.Windows.Forms.CheckBox();
            this.panel_Number = new System.Windows.Forms.Panel();
            this.ultraGroupBoxNumber = new Infragistics.Win.Misc.UltraGroupBox();
            this.textHojinNo = new System.Windows.Forms.TextBox();
            this.comboHojinNo = new System.Windows.Forms.ComboBox();
            this.checkGroupHojinNo = new System.Windows.Forms.CheckBox();
            this.panel_SubDirectoryCheck = new System.Windows.Forms.Panel();
            this.checkBoxIsSearchSubDirectory = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabelSettingTitle = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilterDelete = new Infragistics.Win.Misc.UltraButton();
            this.buttonFilterAdd = new Infragistics.Win.Misc.UltraButton();
            this.buttonCancel = new Infragistics.Win.Misc.UltraButton();
            this.buttonOK = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ListView_FilterItem)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBase)).BeginInit();
            this.groupBoxBase.SuspendLayout();
            this.panel_LastWriteTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).BeginInit();
            this.ultraGroupBoxLastWrite.SuspendLayout();
            this.panel_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).BeginInit();
            this.ultraGroupBoxDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartYY)).BeginInit();
            this.panel_EndDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).BeginInit();
            this.ultraGroupBoxNendoTo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartYY)).BeginInit();
            this.panel_StartDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).BeginInit();
            this.ultraGroupBoxNendoFrom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartMM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndYY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartYY)).BeginInit();
            this.panel_SosinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSosinKubun)).BeginInit();
            this.ultraGroupBoxSosinKubun.SuspendLayout();
            this.panel_Aosiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).BeginInit();
            this.ultraGroupBoxAosiro.SuspendLayout();
            this.panel_SinkokuKind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).BeginInit();
            this.ultraGroupBoxSinkokuKind.SuspendLayout();
            this.panel_HojinKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).BeginInit();
            this.ultraGroupBoxHojinKubun.SuspendLayout();
            this.panel_SinkokuKubun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).BeginInit();
            this.ultraGroupBoxKubun.SuspendLayout();
            this.panel_HojinName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).BeginInit();
            this.ultraGroupBoxName.SuspendLayout();
            this.panel_Number.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).BeginInit();
            this.ultraGroupBoxNumber.SuspendLayout();
            this.panel_SubDirectoryCheck.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView_FilterItem
            // 
            this.ListView_FilterItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView_FilterItem.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ListView_FilterItem.ImeMode = System.Windows.Forms.ImeMode.On;
            this.ListView_FilterItem.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.True;
            this.ListView_FilterItem.ItemSettings.HideSelection = false;
            this.ListView_FilterItem.ItemSettings.HotTracking = true;
            this.ListView_FilterItem.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.ListView_FilterItem.Location = new System.Drawing.Point(6, 56);
            this.ListView_FilterItem.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ListView_FilterItem.Name = "ListView_FilterItem";
            this.ListView_FilterItem.Size = new System.Drawing.Size(341, 549);
            this.ListView_FilterItem.TabIndex = 0;
            this.ListView_FilterItem.Text = "ultraListView1";
            this.ListView_FilterItem.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ListView_FilterItem.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ListView_FilterItem.ViewSettingsList.MultiColumn = false;
            this.ListView_FilterItem.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.ListView_FilterItem_ItemActivated);
            this.ListView_FilterItem.ItemEnteringEditMode += new Infragistics.Win.UltraWinListView.ItemEnteringEditModeEventHandler(this.ListView_FilterItem_ItemEnteringEditMode);
            this.ListView_FilterItem.ItemExitingEditMode += new Infragistics.Win.UltraWinListView.ItemExitingEditModeEventHandler(this.ListView_FilterItem_ItemExitingEditMode);
            this.ListView_FilterItem.ItemExitedEditMode += new Infragistics.Win.UltraWinListView.ItemExitedEditModeEventHandler(this.ListView_FilterItem_ItemExitedEditMode);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.LightGray;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(984, 613);
            this.splitContainer1.SplitterDistance = 353;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel1.Controls.Add(this.ListView_FilterItem);
            this.splitContainer1.Panel1.Controls.Add(this.ultraLabel1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(6, 8, 6, 8);
            this.splitContainer1.Panel1MinSize = 200;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.splitContainer1.Panel2.Controls.Add(this.groupBoxBase);
            this.splitContainer1.Panel2.Controls.Add(this.ultraLabelSettingTitle);
            this.splitContainer1.Panel2MinSize = 200;
            // 
            // ultraLabel1
            // 
            appearance1.FontData.SizeInPoints = 12F;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 8);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(341, 48);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "フィルタ設定一覧";
            // 
            // groupBoxBase
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxBase.Appearance = appearance2;
            this.groupBoxBase.BackColorInternal = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBoxBase.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularRaised;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.groupBoxBase.ContentAreaAppearance = appearance3;
            this.groupBoxBase.Controls.Add(this.panel_LastWriteTime);
            this.groupBoxBase.Controls.Add(this.panel_Date);
            this.groupBoxBase.Controls.Add(this.panel_EndDate);
            this.groupBoxBase.Controls.Add(this.panel_StartDate);
            this.groupBoxBase.Controls.Add(this.panel_SosinKubun);
            this.groupBoxBase.Controls.Add(this.panel_Aosiro);
            this.groupBoxBase.Controls.Add(this.panel_SinkokuKind);
            this.groupBoxBase.Controls.Add(this.panel_HojinKubun);
            this.groupBoxBase.Controls.Add(this.panel_SinkokuKubun);
            this.groupBoxBase.Controls.Add(this.panel_HojinName);
            this.groupBoxBase.Controls.Add(this.panel_Number);
            this.groupBoxBase.Controls.Add(this.panel_SubDirectoryCheck);
            this.groupBoxBase.Controls.Add(this.panel1);
            this.groupBoxBase.Location = new System.Drawing.Point(0, 48);
            this.groupBoxBase.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxBase.Name = "groupBoxBase";
            this.groupBoxBase.Size = new System.Drawing.Size(570, 1030);
            this.groupBoxBase.TabIndex = 4;
            // 
            // panel_LastWriteTime
            // 
            this.panel_LastWriteTime.BackColor = System.Drawing.Color.Transparent;
            this.panel_LastWriteTime.Controls.Add(this.ultraGroupBoxLastWrite);
            this.panel_LastWriteTime.Controls.Add(this.checkGroupLastWrite);
            this.panel_LastWriteTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_LastWriteTime.Location = new System.Drawing.Point(16, 921);
            this.panel_LastWriteTime.Margin = new System.Windows.Forms.Padding(0);
            this.panel_LastWriteTime.Name = "panel_LastWriteTime";
            this.panel_LastWriteTime.Size = new System.Drawing.Size(553, 85);
            this.panel_LastWriteTime.TabIndex = 10;
            // 
            // ultraGroupBoxLastWrite
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxLastWrite.Appearance = appearance4;
            this.ultraGroupBoxLastWrite.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance5.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxLastWrite.ContentAreaAppearance = appearance5;
            this.ultraGroupBoxLastWrite.Controls.Add(this.dateTimePickerEnd);
            this.ultraGroupBoxLastWrite.Controls.Add(this.dateTimePickerStart);
            this.ultraGroupBoxLastWrite.Controls.Add(this.label13);
            this.ultraGroupBoxLastWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxLastWrite.Enabled = false;
            this.ultraGroupBoxLastWrite.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxLastWrite.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxLastWrite.Name = "ultraGroupBoxLastWrite";
            this.ultraGroupBoxLastWrite.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxLastWrite.TabIndex = 15;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(274, 17);
            this.dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerEnd.TabIndex = 1;
            // 
            // dateTimePickerStart
            // 
            this.dateTimePickerStart.Location = new System.Drawing.Point(23, 17);
            this.dateTimePickerStart.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new System.Drawing.Size(157, 27);
            this.dateTimePickerStart.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(220, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(22, 20);
            this.label13.TabIndex = 12;
            this.label13.Text = "～";
            // 
            // checkGroupLastWrite
            // 
            this.checkGroupLastWrite.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupLastWrite.Location = new System.Drawing.Point(0, 0);
            this.checkGroupLastWrite.Name = "checkGroupLastWrite";
            this.checkGroupLastWrite.Size = new System.Drawing.Size(553, 23);
            this.checkGroupLastWrite.TabIndex = 14;
            this.checkGroupLastWrite.Text = "最終更新日";
            this.checkGroupLastWrite.UseVisualStyleBackColor = true;
            this.checkGroupLastWrite.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_Date
            // 
            this.panel_Date.BackColor = System.Drawing.Color.Transparent;
            this.panel_Date.Controls.Add(this.ultraGroupBoxDate);
            this.panel_Date.Controls.Add(this.checkGroupDate);
            this.panel_Date.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Date.Location = new System.Drawing.Point(16, 836);
            this.panel_Date.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Date.Name = "panel_Date";
            this.panel_Date.Size = new System.Drawing.Size(553, 85);
            this.panel_Date.TabIndex = 9;
            this.panel_Date.Visible = false;
            // 
            // ultraGroupBoxDate
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxDate.Appearance = appearance6;
            this.ultraGroupBoxDate.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance7.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxDate.ContentAreaAppearance = appearance7;
            this.ultraGroupBoxDate.Controls.Add(this.comboDateEndERA);
            this.ultraGroupBoxDate.Controls.Add(this.comboDateStartERA);
            this.ultraGroupBoxDate.Controls.Add(this.textDateEndMM);
            this.ultraGroupBoxDate.Controls.Add(this.textDateStartMM);
            this.ultraGroupBoxDate.Controls.Add(this.textDateEndYY);
            this.ultraGroupBoxDate.Controls.Add(this.textDateStartYY);
            this.ultraGroupBoxDate.Controls.Add(this.label15);
            this.ultraGroupBoxDate.Controls.Add(this.label16);
            this.ultraGroupBoxDate.Controls.Add(this.label17);
            this.ultraGroupBoxDate.Controls.Add(this.label20);
            this.ultraGroupBoxDate.Controls.Add(this.label22);
            this.ultraGroupBoxDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxDate.Enabled = false;
            this.ultraGroupBoxDate.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxDate.Name = "ultraGroupBoxDate";
            this.ultraGroupBoxDate.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxDate.TabIndex = 1;
            // 
            // comboDateEndERA
            // 
            this.comboDateEndERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateEndERA.FormattingEnabled = true;
            this.comboDateEndERA.Location = new System.Drawing.Point(293, 17);
            this.comboDateEndERA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboDateEndERA.Name = "comboDateEndERA";
            this.comboDateEndERA.Size = new System.Drawing.Size(60, 28);
            this.comboDateEndERA.TabIndex = 3;
            // 
            // comboDateStartERA
            // 
            this.comboDateStartERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateStartERA.FormattingEnabled = true;
            this.comboDateStartERA.Location = new System.Drawing.Point(9, 17);
            this.comboDateStartERA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboDateStartERA.Name = "comboDateStartERA";
            this.comboDateStartERA.Size = new System.Drawing.Size(60, 28);
            this.comboDateStartERA.TabIndex = 0;
            // 
            // textDateEndMM
            // 
            this.textDateEndMM.FormatString = "00";
            this.textDateEndMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateEndMM.Location = new System.Drawing.Point(417, 17);
            this.textDateEndMM.MaskInput = "nn";
            this.textDateEndMM.MaxValue = 12;
            this.textDateEndMM.MinValue = 0;
            this.textDateEndMM.Name = "textDateEndMM";
            this.textDateEndMM.Size = new System.Drawing.Size(28, 29);
            this.textDateEndMM.TabIndex = 5;
            this.textDateEndMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textDateStartMM
            // 
            this.textDateStartMM.FormatString = "00";
            this.textDateStartMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateStartMM.Location = new System.Drawing.Point(133, 17);
            this.textDateStartMM.MaskInput = "nn";
            this.textDateStartMM.MaxValue = 12;
            this.textDateStartMM.MinValue = 0;
            this.textDateStartMM.Name = "textDateStartMM";
            this.textDateStartMM.Size = new System.Drawing.Size(28, 29);
            this.textDateStartMM.TabIndex = 2;
            this.textDateStartMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textDateEndYY
            // 
            this.textDateEndYY.FormatString = "00";
            this.textDateEndYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateEndYY.Location = new System.Drawing.Point(364, 17);
            this.textDateEndYY.MaskInput = "nn";
            this.textDateEndYY.MaxValue = 99;
            this.textDateEndYY.MinValue = 0;
            this.textDateEndYY.Name = "textDateEndYY";
            this.textDateEndYY.Size = new System.Drawing.Size(28, 29);
            this.textDateEndYY.TabIndex = 4;
            this.textDateEndYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textDateStartYY
            // 
            this.textDateStartYY.FormatString = "00";
            this.textDateStartYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDateStartYY.Location = new System.Drawing.Point(81, 17);
            this.textDateStartYY.MaskInput = "nn";
            this.textDateStartYY.MaxValue = 99;
            this.textDateStartYY.MinValue = 0;
            this.textDateStartYY.Name = "textDateStartYY";
            this.textDateStartYY.Size = new System.Drawing.Size(28, 29);
            this.textDateStartYY.TabIndex = 1;
            this.textDateStartYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(162, 22);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(61, 20);
            this.label15.TabIndex = 3;
            this.label15.Text = "月　１日";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(110, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(22, 20);
            this.label16.TabIndex = 2;
            this.label16.Text = "年";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(447, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 20);
            this.label17.TabIndex = 8;
            this.label17.Text = "月　末日";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(250, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 20);
            this.label20.TabIndex = 4;
            this.label20.Text = "～";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(394, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 20);
            this.label22.TabIndex = 8;
            this.label22.Text = "年";
            // 
            // checkGroupDate
            // 
            this.checkGroupDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupDate.Name = "checkGroupDate";
            this.checkGroupDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupDate.TabIndex = 0;
            this.checkGroupDate.Text = "提出日";
            this.checkGroupDate.UseVisualStyleBackColor = true;
            this.checkGroupDate.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_EndDate
            // 
            this.panel_EndDate.BackColor = System.Drawing.Color.Transparent;
            this.panel_EndDate.Controls.Add(this.ultraGroupBoxNendoTo);
            this.panel_EndDate.Controls.Add(this.checkGroupEndDate);
            this.panel_EndDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_EndDate.Location = new System.Drawing.Point(16, 751);
            this.panel_EndDate.Margin = new System.Windows.Forms.Padding(0);
            this.panel_EndDate.Name = "panel_EndDate";
            this.panel_EndDate.Size = new System.Drawing.Size(553, 85);
            this.panel_EndDate.TabIndex = 8;
            // 
            // ultraGroupBoxNendoTo
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNendoTo.Appearance = appearance8;
            this.ultraGroupBoxNendoTo.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance9.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNendoTo.ContentAreaAppearance = appearance9;
            this.ultraGroupBoxNendoTo.Controls.Add(this.comboEndDateEndERA);
            this.ultraGroupBoxNendoTo.Controls.Add(this.comboEndDateStartERA);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateEndMM);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateStartMM);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateEndYY);
            this.ultraGroupBoxNendoTo.Controls.Add(this.textEndDateStartYY);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label8);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label9);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label10);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label12);
            this.ultraGroupBoxNendoTo.Controls.Add(this.label14);
            this.ultraGroupBoxNendoTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNendoTo.Enabled = false;
            this.ultraGroupBoxNendoTo.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNendoTo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxNendoTo.Name = "ultraGroupBoxNendoTo";
            this.ultraGroupBoxNendoTo.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNendoTo.TabIndex = 1;
            // 
            // comboEndDateEndERA
            // 
            this.comboEndDateEndERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEndDateEndERA.FormattingEnabled = true;
            this.comboEndDateEndERA.Location = new System.Drawing.Point(293, 17);
            this.comboEndDateEndERA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboEndDateEndERA.Name = "comboEndDateEndERA";
            this.comboEndDateEndERA.Size = new System.Drawing.Size(60, 28);
            this.comboEndDateEndERA.TabIndex = 4;
            // 
            // comboEndDateStartERA
            // 
            this.comboEndDateStartERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEndDateStartERA.FormattingEnabled = true;
            this.comboEndDateStartERA.Location = new System.Drawing.Point(9, 17);
            this.comboEndDateStartERA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboEndDateStartERA.Name = "comboEndDateStartERA";
            this.comboEndDateStartERA.Size = new System.Drawing.Size(60, 28);
            this.comboEndDateStartERA.TabIndex = 0;
            // 
            // textEndDateEndMM
            // 
            this.textEndDateEndMM.FormatString = "00";
            this.textEndDateEndMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateEndMM.Location = new System.Drawing.Point(417, 17);
            this.textEndDateEndMM.MaskInput = "nn";
            this.textEndDateEndMM.MaxValue = 12;
            this.textEndDateEndMM.MinValue = 0;
            this.textEndDateEndMM.Name = "textEndDateEndMM";
            this.textEndDateEndMM.Size = new System.Drawing.Size(28, 29);
            this.textEndDateEndMM.TabIndex = 7;
            this.textEndDateEndMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textEndDateStartMM
            // 
            this.textEndDateStartMM.FormatString = "00";
            this.textEndDateStartMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateStartMM.Location = new System.Drawing.Point(133, 17);
            this.textEndDateStartMM.MaskInput = "nn";
            this.textEndDateStartMM.MaxValue = 12;
            this.textEndDateStartMM.MinValue = 0;
            this.textEndDateStartMM.Name = "textEndDateStartMM";
            this.textEndDateStartMM.Size = new System.Drawing.Size(28, 29);
            this.textEndDateStartMM.TabIndex = 2;
            this.textEndDateStartMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textEndDateEndYY
            // 
            this.textEndDateEndYY.FormatString = "00";
            this.textEndDateEndYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateEndYY.Location = new System.Drawing.Point(364, 17);
            this.textEndDateEndYY.MaskInput = "nn";
            this.textEndDateEndYY.MaxValue = 99;
            this.textEndDateEndYY.MinValue = 0;
            this.textEndDateEndYY.Name = "textEndDateEndYY";
            this.textEndDateEndYY.Size = new System.Drawing.Size(28, 29);
            this.textEndDateEndYY.TabIndex = 6;
            this.textEndDateEndYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textEndDateStartYY
            // 
            this.textEndDateStartYY.FormatString = "00";
            this.textEndDateStartYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textEndDateStartYY.Location = new System.Drawing.Point(81, 17);
            this.textEndDateStartYY.MaskInput = "nn";
            this.textEndDateStartYY.MaxValue = 99;
            this.textEndDateStartYY.MinValue = 0;
            this.textEndDateStartYY.Name = "textEndDateStartYY";
            this.textEndDateStartYY.Size = new System.Drawing.Size(28, 29);
            this.textEndDateStartYY.TabIndex = 1;
            this.textEndDateStartYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(162, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 20);
            this.label8.TabIndex = 3;
            this.label8.Text = "月　１日";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(110, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 20);
            this.label9.TabIndex = 2;
            this.label9.Text = "年";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(447, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 20);
            this.label10.TabIndex = 8;
            this.label10.Text = "月　末日";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(248, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(22, 20);
            this.label12.TabIndex = 5;
            this.label12.Text = "～";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(394, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(22, 20);
            this.label14.TabIndex = 8;
            this.label14.Text = "年";
            // 
            // checkGroupEndDate
            // 
            this.checkGroupEndDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupEndDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupEndDate.Name = "checkGroupEndDate";
            this.checkGroupEndDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupEndDate.TabIndex = 0;
            this.checkGroupEndDate.Text = "終了事業年度";
            this.checkGroupEndDate.UseVisualStyleBackColor = true;
            this.checkGroupEndDate.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_StartDate
            // 
            this.panel_StartDate.BackColor = System.Drawing.Color.Transparent;
            this.panel_StartDate.Controls.Add(this.ultraGroupBoxNendoFrom);
            this.panel_StartDate.Controls.Add(this.checkGroupStartDate);
            this.panel_StartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StartDate.Location = new System.Drawing.Point(16, 666);
            this.panel_StartDate.Margin = new System.Windows.Forms.Padding(0);
            this.panel_StartDate.Name = "panel_StartDate";
            this.panel_StartDate.Size = new System.Drawing.Size(553, 85);
            this.panel_StartDate.TabIndex = 7;
            // 
            // ultraGroupBoxNendoFrom
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNendoFrom.Appearance = appearance10;
            this.ultraGroupBoxNendoFrom.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance11.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNendoFrom.ContentAreaAppearance = appearance11;
            this.ultraGroupBoxNendoFrom.Controls.Add(this.comboStartDateEndERA);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.comboStartDateStartERA);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateEndMM);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateStartMM);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateEndYY);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.textStartDateStartYY);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label3);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label2);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label6);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label7);
            this.ultraGroupBoxNendoFrom.Controls.Add(this.label5);
            this.ultraGroupBoxNendoFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNendoFrom.Enabled = false;
            this.ultraGroupBoxNendoFrom.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNendoFrom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxNendoFrom.Name = "ultraGroupBoxNendoFrom";
            this.ultraGroupBoxNendoFrom.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNendoFrom.TabIndex = 1;
            this.ultraGroupBoxNendoFrom.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // comboStartDateEndERA
            // 
            this.comboStartDateEndERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStartDateEndERA.FormattingEnabled = true;
            this.comboStartDateEndERA.Location = new System.Drawing.Point(293, 17);
            this.comboStartDateEndERA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboStartDateEndERA.Name = "comboStartDateEndERA";
            this.comboStartDateEndERA.Size = new System.Drawing.Size(60, 28);
            this.comboStartDateEndERA.TabIndex = 6;
            // 
            // comboStartDateStartERA
            // 
            this.comboStartDateStartERA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStartDateStartERA.FormattingEnabled = true;
            this.comboStartDateStartERA.Location = new System.Drawing.Point(9, 17);
            this.comboStartDateStartERA.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboStartDateStartERA.Name = "comboStartDateStartERA";
            this.comboStartDateStartERA.Size = new System.Drawing.Size(60, 28);
            this.comboStartDateStartERA.TabIndex = 0;
            // 
            // textStartDateEndMM
            // 
            this.textStartDateEndMM.FormatString = "00";
            this.textStartDateEndMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateEndMM.Location = new System.Drawing.Point(417, 17);
            this.textStartDateEndMM.MaskInput = "nn";
            this.textStartDateEndMM.MaxValue = 12;
            this.textStartDateEndMM.MinValue = 0;
            this.textStartDateEndMM.Name = "textStartDateEndMM";
            this.textStartDateEndMM.Size = new System.Drawing.Size(28, 29);
            this.textStartDateEndMM.TabIndex = 9;
            this.textStartDateEndMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textStartDateStartMM
            // 
            this.textStartDateStartMM.FormatString = "00";
            this.textStartDateStartMM.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateStartMM.Location = new System.Drawing.Point(133, 17);
            this.textStartDateStartMM.MaskInput = "nn";
            this.textStartDateStartMM.MaxValue = 12;
            this.textStartDateStartMM.MinValue = 0;
            this.textStartDateStartMM.Name = "textStartDateStartMM";
            this.textStartDateStartMM.Size = new System.Drawing.Size(28, 29);
            this.textStartDateStartMM.TabIndex = 3;
            this.textStartDateStartMM.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textStartDateEndYY
            // 
            this.textStartDateEndYY.FormatString = "00";
            this.textStartDateEndYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateEndYY.Location = new System.Drawing.Point(364, 17);
            this.textStartDateEndYY.MaskInput = "nn";
            this.textStartDateEndYY.MaxValue = 99;
            this.textStartDateEndYY.MinValue = 0;
            this.textStartDateEndYY.Name = "textStartDateEndYY";
            this.textStartDateEndYY.Size = new System.Drawing.Size(28, 29);
            this.textStartDateEndYY.TabIndex = 7;
            this.textStartDateEndYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // textStartDateStartYY
            // 
            this.textStartDateStartYY.FormatString = "00";
            this.textStartDateStartYY.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textStartDateStartYY.Location = new System.Drawing.Point(81, 17);
            this.textStartDateStartYY.MaskInput = "nn";
            this.textStartDateStartYY.MaxValue = 99;
            this.textStartDateStartYY.MinValue = 0;
            this.textStartDateStartYY.Name = "textStartDateStartYY";
            this.textStartDateStartYY.Size = new System.Drawing.Size(28, 29);
            this.textStartDateStartYY.TabIndex = 1;
            this.textStartDateStartYY.Enter += new System.EventHandler(this.ultraNumericEditor1_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(162, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "月　１日";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(110, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "年";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(447, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "月　末日";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(248, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 20);
            this.label7.TabIndex = 5;
            this.label7.Text = "～";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(394, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "年";
            // 
            // checkGroupStartDate
            // 
            this.checkGroupStartDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupStartDate.Location = new System.Drawing.Point(0, 0);
            this.checkGroupStartDate.Name = "checkGroupStartDate";
            this.checkGroupStartDate.Size = new System.Drawing.Size(553, 23);
            this.checkGroupStartDate.TabIndex = 0;
            this.checkGroupStartDate.Text = "開始事業年度";
            this.checkGroupStartDate.UseVisualStyleBackColor = true;
            this.checkGroupStartDate.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SosinKubun
            // 
            this.panel_SosinKubun.BackColor = System.Drawing.Color.Transparent;
            this.panel_SosinKubun.Controls.Add(this.ultraGroupBoxSosinKubun);
            this.panel_SosinKubun.Controls.Add(this.checkGroupSosinKubun);
            this.panel_SosinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SosinKubun.Location = new System.Drawing.Point(16, 581);
            this.panel_SosinKubun.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SosinKubun.Name = "panel_SosinKubun";
            this.panel_SosinKubun.Size = new System.Drawing.Size(553, 85);
            this.panel_SosinKubun.TabIndex = 6;
            this.panel_SosinKubun.Visible = false;
            // 
            // ultraGroupBoxSosinKubun
            // 
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxSosinKubun.Appearance = appearance12;
            this.ultraGroupBoxSosinKubun.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance13.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxSosinKubun.ContentAreaAppearance = appearance13;
            this.ultraGroupBoxSosinKubun.ContentPadding.Left = 18;
            this.ultraGroupBoxSosinKubun.Controls.Add(this.checkBoxTeisei);
            this.ultraGroupBoxSosinKubun.Controls.Add(this.checkBoxSinki);
            this.ultraGroupBoxSosinKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxSosinKubun.Enabled = false;
            this.ultraGroupBoxSosinKubun.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxSosinKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxSosinKubun.Name = "ultraGroupBoxSosinKubun";
            this.ultraGroupBoxSosinKubun.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxSosinKubun.TabIndex = 9;
            // 
            // checkBoxTeisei
            // 
            this.checkBoxTeisei.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxTeisei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTeisei.Location = new System.Drawing.Point(104, 0);
            this.checkBoxTeisei.Name = "checkBoxTeisei";
            this.checkBoxTeisei.Size = new System.Drawing.Size(83, 59);
            this.checkBoxTeisei.TabIndex = 1;
            this.checkBoxTeisei.Text = "訂正分";
            this.checkBoxTeisei.UseVisualStyleBackColor = true;
            // 
            // checkBoxSinki
            // 
            this.checkBoxSinki.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSinki.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSinki.Location = new System.Drawing.Point(21, 0);
            this.checkBoxSinki.Name = "checkBoxSinki";
            this.checkBoxSinki.Size = new System.Drawing.Size(83, 59);
            this.checkBoxSinki.TabIndex = 0;
            this.checkBoxSinki.Text = "新規分";
            this.checkBoxSinki.UseVisualStyleBackColor = true;
            // 
            // checkGroupSosinKubun
            // 
            this.checkGroupSosinKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSosinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupSosinKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupSosinKubun.Name = "checkGroupSosinKubun";
            this.checkGroupSosinKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupSosinKubun.TabIndex = 8;
            this.checkGroupSosinKubun.Text = "提出区分";
            this.checkGroupSosinKubun.UseVisualStyleBackColor = true;
            this.checkGroupSosinKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_Aosiro
            // 
            this.panel_Aosiro.BackColor = System.Drawing.Color.Transparent;
            this.panel_Aosiro.Controls.Add(this.ultraGroupBoxAosiro);
            this.panel_Aosiro.Controls.Add(this.checkGroupAosiroKubun);
            this.panel_Aosiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Aosiro.Location = new System.Drawing.Point(16, 496);
            this.panel_Aosiro.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Aosiro.Name = "panel_Aosiro";
            this.panel_Aosiro.Size = new System.Drawing.Size(553, 85);
            this.panel_Aosiro.TabIndex = 6;
            this.panel_Aosiro.Visible = false;
            // 
            // ultraGroupBoxAosiro
            // 
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxAosiro.Appearance = appearance14;
            this.ultraGroupBoxAosiro.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance15.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxAosiro.ContentAreaAppearance = appearance15;
            this.ultraGroupBoxAosiro.ContentPadding.Left = 18;
            this.ultraGroupBoxAosiro.Controls.Add(this.checkBoxSiroiro);
            this.ultraGroupBoxAosiro.Controls.Add(this.checkBoxAoiro);
            this.ultraGroupBoxAosiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxAosiro.Enabled = false;
            this.ultraGroupBoxAosiro.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxAosiro.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxAosiro.Name = "ultraGroupBoxAosiro";
            this.ultraGroupBoxAosiro.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxAosiro.TabIndex = 9;
            // 
            // checkBoxSiroiro
            // 
            this.checkBoxSiroiro.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSiroiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSiroiro.Location = new System.Drawing.Point(104, 0);
            this.checkBoxSiroiro.Name = "checkBoxSiroiro";
            this.checkBoxSiroiro.Size = new System.Drawing.Size(83, 59);
            this.checkBoxSiroiro.TabIndex = 1;
            this.checkBoxSiroiro.Text = "白色";
            this.checkBoxSiroiro.UseVisualStyleBackColor = true;
            // 
            // checkBoxAoiro
            // 
            this.checkBoxAoiro.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxAoiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAoiro.Location = new System.Drawing.Point(21, 0);
            this.checkBoxAoiro.Name = "checkBoxAoiro";
            this.checkBoxAoiro.Size = new System.Drawing.Size(83, 59);
            this.checkBoxAoiro.TabIndex = 0;
            this.checkBoxAoiro.Text = "青色";
            this.checkBoxAoiro.UseVisualStyleBackColor = true;
            // 
            // checkGroupAosiroKubun
            // 
            this.checkGroupAosiroKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupAosiroKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupAosiroKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupAosiroKubun.Name = "checkGroupAosiroKubun";
            this.checkGroupAosiroKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupAosiroKubun.TabIndex = 8;
            this.checkGroupAosiroKubun.Text = "青色・白色区分";
            this.checkGroupAosiroKubun.UseVisualStyleBackColor = true;
            this.checkGroupAosiroKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SinkokuKind
            // 
            this.panel_SinkokuKind.BackColor = System.Drawing.Color.Transparent;
            this.panel_SinkokuKind.Controls.Add(this.ultraGroupBoxSinkokuKind);
            this.panel_SinkokuKind.Controls.Add(this.checkGroupSinkokuKind);
            this.panel_SinkokuKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SinkokuKind.Location = new System.Drawing.Point(16, 411);
            this.panel_SinkokuKind.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SinkokuKind.Name = "panel_SinkokuKind";
            this.panel_SinkokuKind.Size = new System.Drawing.Size(553, 85);
            this.panel_SinkokuKind.TabIndex = 5;
            this.panel_SinkokuKind.Visible = false;
            // 
            // ultraGroupBoxSinkokuKind
            // 
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxSinkokuKind.Appearance = appearance16;
            this.ultraGroupBoxSinkokuKind.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance17.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxSinkokuKind.ContentAreaAppearance = appearance17;
            this.ultraGroupBoxSinkokuKind.ContentPadding.Left = 18;
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxSonsitu);
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxBunri);
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxIppanB);
            this.ultraGroupBoxSinkokuKind.Controls.Add(this.checkBoxIppanA);
            this.ultraGroupBoxSinkokuKind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxSinkokuKind.Enabled = false;
            this.ultraGroupBoxSinkokuKind.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxSinkokuKind.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxSinkokuKind.Name = "ultraGroupBoxSinkokuKind";
            this.ultraGroupBoxSinkokuKind.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxSinkokuKind.TabIndex = 7;
            // 
            // checkBoxSonsitu
            // 
            this.checkBoxSonsitu.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSonsitu.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxSonsitu.Location = new System.Drawing.Point(270, 0);
            this.checkBoxSonsitu.Name = "checkBoxSonsitu";
            this.checkBoxSonsitu.Size = new System.Drawing.Size(125, 59);
            this.checkBoxSonsitu.TabIndex = 3;
            this.checkBoxSonsitu.Text = "損失(損失震災)";
            this.checkBoxSonsitu.UseVisualStyleBackColor = true;
            // 
            // checkBoxBunri
            // 
            this.checkBoxBunri.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBunri.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxBunri.Location = new System.Drawing.Point(187, 0);
            this.checkBoxBunri.Name = "checkBoxBunri";
            this.checkBoxBunri.Size = new System.Drawing.Size(83, 59);
            this.checkBoxBunri.TabIndex = 2;
            this.checkBoxBunri.Text = "分離";
            this.checkBoxBunri.UseVisualStyleBackColor = true;
            // 
            // checkBoxIppanB
            // 
            this.checkBoxIppanB.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIppanB.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxIppanB.Location = new System.Drawing.Point(104, 0);
            this.checkBoxIppanB.Name = "checkBoxIppanB";
            this.checkBoxIppanB.Size = new System.Drawing.Size(83, 59);
            this.checkBoxIppanB.TabIndex = 1;
            this.checkBoxIppanB.Text = "一般";
            this.checkBoxIppanB.UseVisualStyleBackColor = true;
            // 
            // checkBoxIppanA
            // 
            this.checkBoxIppanA.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxIppanA.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxIppanA.Location = new System.Drawing.Point(21, 0);
            this.checkBoxIppanA.Name = "checkBoxIppanA";
            this.checkBoxIppanA.Size = new System.Drawing.Size(83, 59);
            this.checkBoxIppanA.TabIndex = 0;
            this.checkBoxIppanA.Text = "一般A";
            this.checkBoxIppanA.UseVisualStyleBackColor = true;
            // 
            // checkGroupSinkokuKind
            // 
            this.checkGroupSinkokuKind.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupSinkokuKind.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupSinkokuKind.Location = new System.Drawing.Point(0, 0);
            this.checkGroupSinkokuKind.Name = "checkGroupSinkokuKind";
            this.checkGroupSinkokuKind.Size = new System.Drawing.Size(553, 23);
            this.checkGroupSinkokuKind.TabIndex = 6;
            this.checkGroupSinkokuKind.Text = "申告の種類";
            this.checkGroupSinkokuKind.UseVisualStyleBackColor = true;
            this.checkGroupSinkokuKind.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_HojinKubun
            // 
            this.panel_HojinKubun.BackColor = System.Drawing.Color.Transparent;
            this.panel_HojinKubun.Controls.Add(this.ultraGroupBoxHojinKubun);
            this.panel_HojinKubun.Controls.Add(this.checkGroupHojinKubun);
            this.panel_HojinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_HojinKubun.Location = new System.Drawing.Point(16, 326);
            this.panel_HojinKubun.Margin = new System.Windows.Forms.Padding(0);
            this.panel_HojinKubun.Name = "panel_HojinKubun";
            this.panel_HojinKubun.Size = new System.Drawing.Size(553, 85);
            this.panel_HojinKubun.TabIndex = 4;
            this.panel_HojinKubun.Visible = false;
            // 
            // ultraGroupBoxHojinKubun
            // 
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxHojinKubun.Appearance = appearance18;
            this.ultraGroupBoxHojinKubun.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance19.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxHojinKubun.ContentAreaAppearance = appearance19;
            this.ultraGroupBoxHojinKubun.ContentPadding.Left = 18;
            this.ultraGroupBoxHojinKubun.Controls.Add(this.checkKyodo);
            this.ultraGroupBoxHojinKubun.Controls.Add(this.checkKoeki);
            this.ultraGroupBoxHojinKubun.Controls.Add(this.checkFutu);
            this.ultraGroupBoxHojinKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxHojinKubun.Enabled = false;
            this.ultraGroupBoxHojinKubun.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxHojinKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxHojinKubun.Name = "ultraGroupBoxHojinKubun";
            this.ultraGroupBoxHojinKubun.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxHojinKubun.TabIndex = 5;
            // 
            // checkKyodo
            // 
            this.checkKyodo.BackColor = System.Drawing.Color.Transparent;
            this.checkKyodo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkKyodo.Location = new System.Drawing.Point(187, 0);
            this.checkKyodo.Name = "checkKyodo";
            this.checkKyodo.Size = new System.Drawing.Size(83, 59);
            this.checkKyodo.TabIndex = 2;
            this.checkKyodo.Text = "協同組合";
            this.checkKyodo.UseVisualStyleBackColor = true;
            // 
            // checkKoeki
            // 
            this.checkKoeki.BackColor = System.Drawing.Color.Transparent;
            this.checkKoeki.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkKoeki.Location = new System.Drawing.Point(104, 0);
            this.checkKoeki.Name = "checkKoeki";
            this.checkKoeki.Size = new System.Drawing.Size(83, 59);
            this.checkKoeki.TabIndex = 1;
            this.checkKoeki.Text = "公益";
            this.checkKoeki.UseVisualStyleBackColor = true;
            // 
            // checkFutu
            // 
            this.checkFutu.BackColor = System.Drawing.Color.Transparent;
            this.checkFutu.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkFutu.Location = new System.Drawing.Point(21, 0);
            this.checkFutu.Name = "checkFutu";
            this.checkFutu.Size = new System.Drawing.Size(83, 59);
            this.checkFutu.TabIndex = 0;
            this.checkFutu.Text = "普通";
            this.checkFutu.UseVisualStyleBackColor = true;
            // 
            // checkGroupHojinKubun
            // 
            this.checkGroupHojinKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.checkGroupHojinKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinKubun.Name = "checkGroupHojinKubun";
            this.checkGroupHojinKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinKubun.TabIndex = 4;
            this.checkGroupHojinKubun.Text = "法人区分";
            this.checkGroupHojinKubun.UseVisualStyleBackColor = true;
            this.checkGroupHojinKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SinkokuKubun
            // 
            this.panel_SinkokuKubun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel_SinkokuKubun.Controls.Add(this.ultraGroupBoxKubun);
            this.panel_SinkokuKubun.Controls.Add(this.checkGroupSinkokuKubun);
            this.panel_SinkokuKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SinkokuKubun.Location = new System.Drawing.Point(16, 241);
            this.panel_SinkokuKubun.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SinkokuKubun.Name = "panel_SinkokuKubun";
            this.panel_SinkokuKubun.Size = new System.Drawing.Size(553, 85);
            this.panel_SinkokuKubun.TabIndex = 3;
            // 
            // ultraGroupBoxKubun
            // 
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxKubun.Appearance = appearance20;
            this.ultraGroupBoxKubun.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance21.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxKubun.ContentAreaAppearance = appearance21;
            this.ultraGroupBoxKubun.ContentPadding.Left = 18;
            this.ultraGroupBoxKubun.Controls.Add(this.checkJunkakuSyusei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkJunkaku);
            this.ultraGroupBoxKubun.Controls.Add(this.checkSyuseiTyukan);
            this.ultraGroupBoxKubun.Controls.Add(this.checkSyuseiKakutei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkSyusei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkTyukan);
            this.ultraGroupBoxKubun.Controls.Add(this.checkYotei);
            this.ultraGroupBoxKubun.Controls.Add(this.checkKakutei);
            this.ultraGroupBoxKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxKubun.Enabled = false;
            this.ultraGroupBoxKubun.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxKubun.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxKubun.Name = "ultraGroupBoxKubun";
            this.ultraGroupBoxKubun.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxKubun.TabIndex = 5;
            // 
            // checkJunkakuSyusei
            // 
            this.checkJunkakuSyusei.BackColor = System.Drawing.Color.Transparent;
            this.checkJunkakuSyusei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkJunkakuSyusei.Location = new System.Drawing.Point(602, 0);
            this.checkJunkakuSyusei.Name = "checkJunkakuSyusei";
            this.checkJunkakuSyusei.Size = new System.Drawing.Size(83, 59);
            this.checkJunkakuSyusei.TabIndex = 7;
            this.checkJunkakuSyusei.Text = "準確修正";
            this.checkJunkakuSyusei.UseVisualStyleBackColor = true;
            this.checkJunkakuSyusei.Visible = false;
            // 
            // checkJunkaku
            // 
            this.checkJunkaku.BackColor = System.Drawing.Color.Transparent;
            this.checkJunkaku.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkJunkaku.Location = new System.Drawing.Point(519, 0);
            this.checkJunkaku.Name = "checkJunkaku";
            this.checkJunkaku.Size = new System.Drawing.Size(83, 59);
            this.checkJunkaku.TabIndex = 6;
            this.checkJunkaku.Text = "準確";
            this.checkJunkaku.UseVisualStyleBackColor = true;
            this.checkJunkaku.Visible = false;
            // 
            // checkSyuseiTyukan
            // 
            this.checkSyuseiTyukan.BackColor = System.Drawing.Color.Transparent;
            this.checkSyuseiTyukan.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkSyuseiTyukan.Location = new System.Drawing.Point(436, 0);
            this.checkSyuseiTyukan.Name = "checkSyuseiTyukan";
            this.checkSyuseiTyukan.Size = new System.Drawing.Size(83, 59);
            this.checkSyuseiTyukan.TabIndex = 5;
            this.checkSyuseiTyukan.Text = "修正中間";
            this.checkSyuseiTyukan.UseVisualStyleBackColor = true;
            // 
            // checkSyuseiKakutei
            // 
            this.checkSyuseiKakutei.BackColor = System.Drawing.Color.Transparent;
            this.checkSyuseiKakutei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkSyuseiKakutei.Location = new System.Drawing.Point(353, 0);
            this.checkSyuseiKakutei.Name = "checkSyuseiKakutei";
            this.checkSyuseiKakutei.Size = new System.Drawing.Size(83, 59);
            this.checkSyuseiKakutei.TabIndex = 4;
            this.checkSyuseiKakutei.Text = "修正確定";
            this.checkSyuseiKakutei.UseVisualStyleBackColor = true;
            // 
            // checkSyusei
            // 
            this.checkSyusei.BackColor = System.Drawing.Color.Transparent;
            this.checkSyusei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkSyusei.Location = new System.Drawing.Point(270, 0);
            this.checkSyusei.Name = "checkSyusei";
            this.checkSyusei.Size = new System.Drawing.Size(83, 59);
            this.checkSyusei.TabIndex = 3;
            this.checkSyusei.Text = "修正";
            this.checkSyusei.UseVisualStyleBackColor = true;
            // 
            // checkTyukan
            // 
            this.checkTyukan.BackColor = System.Drawing.Color.Transparent;
            this.checkTyukan.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkTyukan.Location = new System.Drawing.Point(187, 0);
            this.checkTyukan.Name = "checkTyukan";
            this.checkTyukan.Size = new System.Drawing.Size(83, 59);
            this.checkTyukan.TabIndex = 2;
            this.checkTyukan.Text = "中間";
            this.checkTyukan.UseVisualStyleBackColor = true;
            // 
            // checkYotei
            // 
            this.checkYotei.BackColor = System.Drawing.Color.Transparent;
            this.checkYotei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkYotei.Location = new System.Drawing.Point(104, 0);
            this.checkYotei.Name = "checkYotei";
            this.checkYotei.Size = new System.Drawing.Size(83, 59);
            this.checkYotei.TabIndex = 1;
            this.checkYotei.Text = "予定";
            this.checkYotei.UseVisualStyleBackColor = true;
            // 
            // checkKakutei
            // 
            this.checkKakutei.BackColor = System.Drawing.Color.Transparent;
            this.checkKakutei.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkKakutei.Location = new System.Drawing.Point(21, 0);
            this.checkKakutei.Name = "checkKakutei";
            this.checkKakutei.Size = new System.Drawing.Size(83, 59);
            this.checkKakutei.TabIndex = 0;
            this.checkKakutei.Text = "確定";
            this.checkKakutei.UseVisualStyleBackColor = true;
            // 
            // checkGroupSinkokuKubun
            // 
            this.checkGroupSinkokuKubun.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupSinkokuKubun.Location = new System.Drawing.Point(0, 0);
            this.checkGroupSinkokuKubun.Name = "checkGroupSinkokuKubun";
            this.checkGroupSinkokuKubun.Size = new System.Drawing.Size(553, 23);
            this.checkGroupSinkokuKubun.TabIndex = 4;
            this.checkGroupSinkokuKubun.Text = "申告区分";
            this.checkGroupSinkokuKubun.UseVisualStyleBackColor = true;
            this.checkGroupSinkokuKubun.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_HojinName
            // 
            this.panel_HojinName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel_HojinName.Controls.Add(this.ultraGroupBoxName);
            this.panel_HojinName.Controls.Add(this.checkGroupHojinName);
            this.panel_HojinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_HojinName.Location = new System.Drawing.Point(16, 156);
            this.panel_HojinName.Margin = new System.Windows.Forms.Padding(0);
            this.panel_HojinName.Name = "panel_HojinName";
            this.panel_HojinName.Size = new System.Drawing.Size(553, 85);
            this.panel_HojinName.TabIndex = 2;
            // 
            // ultraGroupBoxName
            // 
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxName.Appearance = appearance22;
            this.ultraGroupBoxName.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance23.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxName.ContentAreaAppearance = appearance23;
            this.ultraGroupBoxName.Controls.Add(this.textHojinName);
            this.ultraGroupBoxName.Controls.Add(this.comboHojinName);
            this.ultraGroupBoxName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxName.Enabled = false;
            this.ultraGroupBoxName.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBoxName.Name = "ultraGroupBoxName";
            this.ultraGroupBoxName.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxName.TabIndex = 3;
            // 
            // textHojinName
            // 
            this.textHojinName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textHojinName.Location = new System.Drawing.Point(267, 18);
            this.textHojinName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.textHojinName.Name = "textHojinName";
            this.textHojinName.Size = new System.Drawing.Size(207, 27);
            this.textHojinName.TabIndex = 1;
            // 
            // comboHojinName
            // 
            this.comboHojinName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHojinName.FormattingEnabled = true;
            this.comboHojinName.Location = new System.Drawing.Point(22, 17);
            this.comboHojinName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboHojinName.Name = "comboHojinName";
            this.comboHojinName.Size = new System.Drawing.Size(213, 28);
            this.comboHojinName.TabIndex = 0;
            // 
            // checkGroupHojinName
            // 
            this.checkGroupHojinName.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinName.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinName.Name = "checkGroupHojinName";
            this.checkGroupHojinName.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinName.TabIndex = 2;
            this.checkGroupHojinName.Text = "法人名";
            this.checkGroupHojinName.UseVisualStyleBackColor = true;
            this.checkGroupHojinName.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_Number
            // 
            this.panel_Number.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.panel_Number.Controls.Add(this.ultraGroupBoxNumber);
            this.panel_Number.Controls.Add(this.checkGroupHojinNo);
            this.panel_Number.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Number.Location = new System.Drawing.Point(16, 71);
            this.panel_Number.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Number.Name = "panel_Number";
            this.panel_Number.Size = new System.Drawing.Size(553, 85);
            this.panel_Number.TabIndex = 1;
            // 
            // ultraGroupBoxNumber
            // 
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance24.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.ultraGroupBoxNumber.Appearance = appearance24;
            this.ultraGroupBoxNumber.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderSolid;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance25.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            appearance25.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.ultraGroupBoxNumber.ContentAreaAppearance = appearance25;
            this.ultraGroupBoxNumber.Controls.Add(this.textHojinNo);
            this.ultraGroupBoxNumber.Controls.Add(this.comboHojinNo);
            this.ultraGroupBoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxNumber.Enabled = false;
            this.ultraGroupBoxNumber.Location = new System.Drawing.Point(0, 23);
            this.ultraGroupBoxNumber.Name = "ultraGroupBoxNumber";
            this.ultraGroupBoxNumber.Size = new System.Drawing.Size(553, 62);
            this.ultraGroupBoxNumber.TabIndex = 1;
            // 
            // textHojinNo
            // 
            this.textHojinNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textHojinNo.Location = new System.Drawing.Point(267, 17);
            this.textHojinNo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.textHojinNo.Name = "textHojinNo";
            this.textHojinNo.Size = new System.Drawing.Size(207, 27);
            this.textHojinNo.TabIndex = 1;
            // 
            // comboHojinNo
            // 
            this.comboHojinNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboHojinNo.FormattingEnabled = true;
            this.comboHojinNo.Location = new System.Drawing.Point(22, 17);
            this.comboHojinNo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.comboHojinNo.Name = "comboHojinNo";
            this.comboHojinNo.Size = new System.Drawing.Size(213, 28);
            this.comboHojinNo.TabIndex = 0;
            // 
            // checkGroupHojinNo
            // 
            this.checkGroupHojinNo.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkGroupHojinNo.Location = new System.Drawing.Point(0, 0);
            this.checkGroupHojinNo.Name = "checkGroupHojinNo";
            this.checkGroupHojinNo.Size = new System.Drawing.Size(553, 23);
            this.checkGroupHojinNo.TabIndex = 0;
            this.checkGroupHojinNo.Text = "法人No.";
            this.checkGroupHojinNo.UseVisualStyleBackColor = true;
            this.checkGroupHojinNo.CheckedChanged += new System.EventHandler(this.checkGroupHojinNo_CheckedChanged);
            // 
            // panel_SubDirectoryCheck
            // 
            this.panel_SubDirectoryCheck.Controls.Add(this.checkBoxIsSearchSubDirectory);
            this.panel_SubDirectoryCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_SubDirectoryCheck.Location = new System.Drawing.Point(16, 0);
            this.panel_SubDirectoryCheck.Margin = new System.Windows.Forms.Padding(0);
            this.panel_SubDirectoryCheck.Name = "panel_SubDirectoryCheck";
            this.panel_SubDirectoryCheck.Size = new System.Drawing.Size(553, 71);
            this.panel_SubDirectoryCheck.TabIndex = 0;
            // 
            // checkBoxIsSearchSubDirectory
            // 
            this.checkBoxIsSearchSubDirectory.Location = new System.Drawing.Point(6, 12);
            this.checkBoxIsSearchSubDirectory.Name = "checkBoxIsSearchSubDirectory";
            this.checkBoxIsSearchSubDirectory.Size = new System.Drawing.Size(200, 43);
            this.checkBoxIsSearchSubDirectory.TabIndex = 11;
            this.checkBoxIsSearchSubDirectory.Text = "サブフォルダまで検索する";
            this.checkBoxIsSearchSubDirectory.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(15, 1029);
            this.panel1.TabIndex = 18;
            // 
            // ultraLabelSettingTitle
            // 
            appearance26.BackColor = System.Drawing.Color.YellowGreen;
            appearance26.BackColor2 = System.Drawing.Color.DarkOliveGreen;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop50;
            appearance26.FontData.BoldAsString = "False";
            appearance26.FontData.SizeInPoints = 14F;
            appearance26.ForeColor = System.Drawing.Color.White;
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabelSettingTitle.Appearance = appearance26;
            this.ultraLabelSettingTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabelSettingTitle.Location = new System.Drawing.Point(0, 0);
            this.ultraLabelSettingTitle.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraLabelSettingTitle.Name = "ultraLabelSettingTitle";
            this.ultraLabelSettingTitle.Size = new System.Drawing.Size(609, 40);
            this.ultraLabelSettingTitle.TabIndex = 1;
            this.ultraLabelSettingTitle.UseMnemonic = false;
            this.ultraLabelSettingTitle.WrapText = false;
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.buttonHelp);
            this.ultraGroupBox7.Controls.Add(this.buttonFilterDelete);
            this.ultraGroupBox7.Controls.Add(this.buttonFilterAdd);
            this.ultraGroupBox7.Controls.Add(this.buttonCancel);
            this.ultraGroupBox7.Controls.Add(this.buttonOK);
            this.ultraGroupBox7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox7.Location = new System.Drawing.Point(0, 613);
            this.ultraGroupBox7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(984, 50);
            this.ultraGroupBox7.TabIndex = 1;
            // 
            // buttonHelp
            // 
            appearance27.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.Appearance = appearance27;
            this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            appearance28.ImageBackground = global::JalvaTia.Lambda.Properties.Resources.helpHot;
            this.buttonHelp.HotTrackAppearance = appearance28;
            this.buttonHelp.Location = new System.Drawing.Point(12, 7);
            this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShapeImage = global::JalvaTia.Lambda.Properties.Resources.help2;
            this.buttonHelp.ShowFocusRect = false;
            this.buttonHelp.ShowOutline = false;
            this.buttonHelp.Size = new System.Drawing.Size(37, 37);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.UseAppStyling = false;
            this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // buttonFilterDelete
            // 
            this.buttonFilterDelete.Location = new System.Drawing.Point(182, 12);
            this.buttonFilterDelete.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilterDelete.Name = "buttonFilterDelete";
            this.buttonFilterDelete.Size = new System.Drawing.Size(110, 30);
            this.buttonFilterDelete.TabIndex = 1;
            this.buttonFilterDelete.Text = "設定の削除(&D)";
            this.buttonFilterDelete.Click += new System.EventHandler(this.buttonFilterDelete_Click);
            // 
            // buttonFilterAdd
            // 
            this.buttonFilterAdd.Location = new System.Drawing.Point(66, 12);
            this.buttonFilterAdd.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonFilterAdd.Name = "buttonFilterAdd";
            this.buttonFilterAdd.Size = new System.Drawing.Size(110, 30);
            this.buttonFilterAdd.TabIndex = 0;
            this.buttonFilterAdd.Text = "設定の追加(&A)";
            this.buttonFilterAdd.Click += new System.EventHandler(this.buttonFilterAdd_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(867, 12);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(105, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "キャンセル";
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(756, 12);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(105, 30);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormSearchBase
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(984, 663);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox7);
            this.Margin = new System.Windows.Forms.Padding(3, 8, 3, 8);
            this.Name = "FormSearchBase";
            this.Text = "フィルタ設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormSearchBase_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSearchBase_FormClosed);
            this.Load += new System.EventHandler(this.FormSearchBase_Load);
            this.Shown += new System.EventHandler(this.FormSearchBase_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearchBase_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ListView_FilterItem)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBase)).EndInit();
            this.groupBoxBase.ResumeLayout(false);
            this.panel_LastWriteTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxLastWrite)).EndInit();
            this.ultraGroupBoxLastWrite.ResumeLayout(false);
            this.ultraGroupBoxLastWrite.PerformLayout();
            this.panel_Date.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxDate)).EndInit();
            this.ultraGroupBoxDate.ResumeLayout(false);
            this.ultraGroupBoxDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateEndYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateStartYY)).EndInit();
            this.panel_EndDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoTo)).EndInit();
            this.ultraGroupBoxNendoTo.ResumeLayout(false);
            this.ultraGroupBoxNendoTo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateEndYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEndDateStartYY)).EndInit();
            this.panel_StartDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNendoFrom)).EndInit();
            this.ultraGroupBoxNendoFrom.ResumeLayout(false);
            this.ultraGroupBoxNendoFrom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartMM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateEndYY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStartDateStartYY)).EndInit();
            this.panel_SosinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSosinKubun)).EndInit();
            this.ultraGroupBoxSosinKubun.ResumeLayout(false);
            this.panel_Aosiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxAosiro)).EndInit();
            this.ultraGroupBoxAosiro.ResumeLayout(false);
            this.panel_SinkokuKind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxSinkokuKind)).EndInit();
            this.ultraGroupBoxSinkokuKind.ResumeLayout(false);
            this.panel_HojinKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxHojinKubun)).EndInit();
            this.ultraGroupBoxHojinKubun.ResumeLayout(false);
            this.panel_SinkokuKubun.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxKubun)).EndInit();
            this.ultraGroupBoxKubun.ResumeLayout(false);
            this.panel_HojinName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxName)).EndInit();
            this.ultraGroupBoxName.ResumeLayout(false);
            this.ultraGroupBoxName.PerformLayout();
            this.panel_Number.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxNumber)).EndInit();
            this.ultraGroupBoxNumber.ResumeLayout(false);
            this.ultraGroupBoxNumber.PerformLayout();
            this.panel_SubDirectoryCheck.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinListView.UltraListView ListView_FilterItem;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSettingTitle;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.Misc.UltraGroupBox groupBoxBase;
        public System.Windows.Forms.Panel panel_LastWriteTime;
        public System.Windows.Forms.Panel panel_EndDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.Panel panel_StartDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Panel panel_SinkokuKubun;
        public System.Windows.Forms.Panel panel_HojinName;
        private System.Windows.Forms.TextBox textHojinName;
        private System.Windows.Forms.ComboBox comboHojinName;
        public System.Windows.Forms.Panel panel_SubDirectoryCheck;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxLastWrite;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNendoTo;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNendoFrom;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxKubun;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxName;
        public System.Windows.Forms.Panel panel_SinkokuKind;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSinkokuKind;
        public System.Windows.Forms.Panel panel_Aosiro;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxAosiro;
        private Infragistics.Win.Misc.UltraButton buttonFilterDelete;
        private Infragistics.Win.Misc.UltraButton buttonFilterAdd;
        private Infragistics.Win.Misc.UltraButton buttonCancel;
        private Infragistics.Win.Misc.UltraButton buttonOK;
        public System.Windows.Forms.Panel panel_Number;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxNumber;
        private System.Windows.Forms.TextBox textHojinNo;
        private System.Windows.Forms.ComboBox comboHojinNo;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textStartDateStartYY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textStartDateEndMM;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textStartDateStartMM;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textStartDateEndYY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textEndDateEndMM;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textEndDateStartMM;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textEndDateEndYY;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textEndDateStartYY;
        public System.Windows.Forms.Panel panel_HojinKubun;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxHojinKubun;
        private Infragistics.Win.Misc.UltraButton buttonHelp;
        public System.Windows.Forms.Panel panel_Date;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxDate;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor textDateStartYY;
        private System.Windows.Forms.Label label20;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor textDateEndMM;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor textDateStartMM;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Panel panel_SosinKubun;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxSosinKubun;
        protected Infragistics.Win.UltraWinEditors.UltraNumericEditor textDateEndYY;
        private System.Windows.Forms.CheckBox checkGroupHojinName;
        private System.Windows.Forms.CheckBox checkBoxIsSearchSubDirectory;
        private System.Windows.Forms.CheckBox checkGroupHojinNo;
        private System.Windows.Forms.CheckBox checkGroupSinkokuKubun;
        public System.Windows.Forms.CheckBox checkSyuseiTyukan;
        public System.Windows.Forms.CheckBox checkSyuseiKakutei;
        public System.Windows.Forms.CheckBox checkSyusei;
        public System.Windows.Forms.CheckBox checkTyukan;
        public System.Windows.Forms.CheckBox checkYotei;
        public System.Windows.Forms.CheckBox checkKakutei;
        private System.Windows.Forms.CheckBox checkGroupLastWrite;
        private System.Windows.Forms.CheckBox checkGroupDate;
        private System.Windows.Forms.CheckBox checkGroupEndDate;
        private System.Windows.Forms.CheckBox checkGroupStartDate;
        private System.Windows.Forms.CheckBox checkBoxTeisei;
        private System.Windows.Forms.CheckBox checkBoxSinki;
        private System.Windows.Forms.CheckBox checkGroupSosinKubun;
        private System.Windows.Forms.CheckBox checkBoxSiroiro;
        private System.Windows.Forms.CheckBox checkBoxAoiro;
        private System.Windows.Forms.CheckBox checkGroupAosiroKubun;
        private System.Windows.Forms.CheckBox checkBoxSonsitu;
        private System.Windows.Forms.CheckBox checkBoxBunri;
        private System.Windows.Forms.CheckBox checkBoxIppanB;
        public System.Windows.Forms.CheckBox checkBoxIppanA;
        private System.Windows.Forms.CheckBox checkGroupSinkokuKind;
        public System.Windows.Forms.CheckBox checkFutu;
        public System.Windows.Forms.CheckBox checkKyodo;
        public System.Windows.Forms.CheckBox checkKoeki;
        private System.Windows.Forms.CheckBox checkGroupHojinKubun;
        private System.Windows.Forms.ComboBox comboStartDateEndERA;
        private System.Windows.Forms.ComboBox comboStartDateStartERA;
        private System.Windows.Forms.ComboBox comboDateEndERA;
        private System.Windows.Forms.ComboBox comboDateStartERA;
        private System.Windows.Forms.ComboBox comboEndDateEndERA;
        private System.Windows.Forms.ComboBox comboEndDateStartERA;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dateTimePickerStart;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        public System.Windows.Forms.CheckBox checkJunkakuSyusei;
        public System.Windows.Forms.CheckBox checkJunkaku;
    }
}
