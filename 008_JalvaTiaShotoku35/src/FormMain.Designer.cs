namespace JalvaTia.Shotoku35
{
    public partial class FormMain
    {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            JalvaTia.Lambda.DataManager dataManager7 = new JalvaTia.Lambda.DataManager();
            JalvaTia.MahoujinCipher.CipherDataManager cipherDataManager7 = new JalvaTia.MahoujinCipher.CipherDataManager();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvaTia.Shotoku35.FormMain));
            JalvaTia.MyNumberAPI.LinkDataManager linkDataManager4 = new JalvaTia.MyNumberAPI.LinkDataManager();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("帳票の追加・削除・並び替え\r\nなどを行う画面を開きます", Infragistics.Win.ToolTipImage.Default, "帳票メニューの設定", Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            this.ucSchemaError = new JalvaTia.SchemaCheck.UCSchemaError();
            this.messageSetting1 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting2 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting3 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting4 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting5 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting6 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting7 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting8 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting9 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting10 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting11 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting12 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting13 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting14 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting15 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting16 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting17 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting18 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting19 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting20 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting21 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting22 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting23 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting24 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting25 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting26 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting27 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting28 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting29 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting30 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting31 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting32 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting33 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting34 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting35 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting36 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting37 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting38 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting39 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting40 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting41 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting42 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting43 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting44 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting45 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting46 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting47 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting48 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting49 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting50 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting51 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting52 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting53 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting54 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting55 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting56 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting57 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting58 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting59 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting60 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting61 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting62 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting63 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting64 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting65 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting66 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting67 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting68 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting69 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageSetting70 = new JalvaTia.VelsaLia.MessageSetting();
            this.messageButton1 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton2 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton3 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton4 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton5 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton6 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton7 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton8 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton9 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton10 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton11 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton12 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton13 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton14 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton15 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton16 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton17 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton18 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton19 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton20 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton21 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton22 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton23 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton24 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton25 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton26 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton27 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton28 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton29 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton30 = new JalvaTia.VelsaLia.MessageButton();
            this.messageButton31 = new JalvaTia.VelsaLia.MessageButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataManager7
            // 
            dataManager7.AllCalculate = true;
            dataManager7.Ban = "";
            dataManager7.CheckSaveFileDBList = null;
            dataManager7.CheckSaveFileTreeList = null;
            cipherDataManager7.DataFile = null;
            cipherDataManager7.FilePath = "";
            cipherDataManager7.FileVersion = "";
            cipherDataManager7.IsInUse = false;
            cipherDataManager7.IsKanriTool = false;
            cipherDataManager7.IsReadOnly = false;
            cipherDataManager7.Modified = false;
            cipherDataManager7.Procuct = JalvaTia.VelsaLia.ProductType.ptShotoku;
            cipherDataManager7.ReadOnlyErrorMode = JalvaTia.VelsaLia.Win32ErrorCode.Null;
            dataManager7.CipherD = cipherDataManager7;
            dataManager7.DataFile = null;
            dataManager7.Edition = JalvaTia.PackageModules.EditionFlag.EDITION_FREE;
            dataManager7.EnableAutoSave = true;
            dataManager7.ExcludeReCalcChange = false;
            dataManager7.FileEdition = "";
            dataManager7.FilePath = "";
            dataManager7.FileVersion = "";
            dataManager7.InitialShinkokuKubun = "";
            dataManager7.InvokeEvent = true;
            dataManager7.IsCautionAccessAuthority = true;
            dataManager7.IsCautionCloudPrint = true;
            dataManager7.IsCautionCloudPrintPreview = true;
            dataManager7.IsCautionMynumberPreview = true;
            dataManager7.IsCautionMynumberPreview2 = true;
            dataManager7.IsCautionMynumberPrint = true;
            dataManager7.IsCautionMynumberPrint2 = true;
            dataManager7.IsCompress = true;
            dataManager7.IsExistCloudData = false;
            dataManager7.IsHenkanMode = false;
            dataManager7.IsInUse = false;
            dataManager7.IsOldEdition = false;
            dataManager7.IsOverUploadData = false;
            dataManager7.IsReadOnly = false;
            dataManager7.IsSaveSameDirectory = JalvaTia.Lambda.CurrentDirecotryConfirmType.確認する;
            linkDataManager4.CustomerID = "";
            linkDataManager4.CustomerIDLambda = "";
            linkDataManager4.DataID = "";
            linkDataManager4.Hash = "";
            linkDataManager4.IsAccessAuthority = "";
            linkDataManager4.IsEditAuthority = "";
            linkDataManager4.IsGroupAuthority = true;
            linkDataManager4.IsLogin = false;
            linkDataManager4.IsMenuSignIn = true;
            linkDataManager4.IsUseProxyServer = false;
            linkDataManager4.PaID = "";
            linkDataManager4.Password = "";
            linkDataManager4.ProxyPassword = null;
            linkDataManager4.ProxyUserName = null;
            linkDataManager4.UserID = "";
            linkDataManager4.VerifyKey = "";
            dataManager7.LinkD = linkDataManager4;
            dataManager7.LoadDBType = JalvaTia.Lambda.DBType.dbXML;
            dataManager7.MessageMan = this.messageManagerLambda;
            dataManager7.MessageManKobetu = null;
            dataManager7.ModeSettei = "0";
            dataManager7.Modified = false;
            dataManager7.OldTSetVersionUpType = JalvaTia.Lambda.OldTSetVersionUpType.なし;
            dataManager7.Operation = JalvaTia.Lambda.MahoujinOperationType.なし;
            dataManager7.Product = JalvaTia.VelsaLia.ProductType.ptShotoku;
            dataManager7.ProductID = null;
            dataManager7.ProgressDialog2 = null;
            dataManager7.ReadOnlyErrorMode = JalvaTia.VelsaLia.Win32ErrorCode.Null;
            dataManager7.RecalculateFlag = false;
            dataManager7.SaveDBType = JalvaTia.Lambda.DBType.dbXML;
            dataManager7.StorageForLoad = null;
            dataManager7.StorageForSave = null;
            dataManager7.Version = "";
            this.UCDataListRecentOpen.DataManager = dataManager7;
            // 
            // messageManagerKobetu
            // 
            this.messageManagerKobetu.MessageButtons.AddRange(new JalvaTia.VelsaLia.MessageButton[] {
            this.messageButton1,
            this.messageButton2,
            this.messageButton3,
            this.messageButton4,
            this.messageButton5,
            this.messageButton6,
            this.messageButton7,
            this.messageButton8,
            this.messageButton9,
            this.messageButton10,
            this.messageButton11,
            this.messageButton12,
            this.messageButton13,
            this.messageButton14,
            this.messageButton15,
            this.messageButton16,
            this.messageButton17,
            this.messageButton18,
            this.messageButton19,
            this.messageButton20,
            this.messageButton21,
            this.messageButton22,
            this.messageButton23,
            this.messageButton24,
            this.messageButton25,
            this.messageButton26,
            this.messageButton27,
            this.messageButton28,
            this.messageButton29,
            this.messageButton30,
            this.messageButton31});
            this.messageManagerKobetu.MessageSettings.AddRange(new JalvaTia.VelsaLia.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10,
            this.messageSetting11,
            this.messageSetting12,
            this.messageSetting13,
            this.messageSetting14,
            this.messageSetting15,
            this.messageSetting16,
            this.messageSetting17,
            this.messageSetting18,
            this.messageSetting19,
            this.messageSetting20,
            this.messageSetting21,
            this.messageSetting22,
            this.messageSetting23,
            this.messageSetting24,
            this.messageSetting25,
            this.messageSetting26,
            this.messageSetting27,
            this.messageSetting28,
            this.messageSetting29,
            this.messageSetting30,
            this.messageSetting31,
            this.messageSetting32,
            this.messageSetting33,
            this.messageSetting34,
            this.messageSetting35,
            this.messageSetting36,
            this.messageSetting37,
            this.messageSetting38,
            this.messageSetting39,
            this.messageSetting40,
            this.messageSetting41,
            this.messageSetting42,
            this.messageSetting43,
            this.messageSetting44,
            this.messageSetting45,
            this.messageSetting46,
            this.messageSetting47,
            this.messageSetting48,
            this.messageSetting49,
            this.messageSetting50,
            this.messageSetting51,
            this.messageSetting52,
            this.messageSetting53,
            this.messageSetting54,
            this.messageSetting55,
            this.messageSetting56,
            this.messageSetting57,
            this.messageSetting58,
            this.messageSetting59,
            this.messageSetting60,
            this.messageSetting61,
            this.messageSetting62,
            this.messageSetting63,
            this.messageSetting64,
            this.messageSetting65,
            this.messageSetting66,
            this.messageSetting67,
            this.messageSetting68,
            this.messageSetting69,
            this.messageSetting70});
            // 
            // ultraButtonMenuSet
            // 
            ultraToolTipInfo1.ToolTipText = "帳票の追加・削除・並び替え\r\nなどを行う画面を開きます";
            ultraToolTipInfo1.ToolTipTitle = "帳票メニューの設定";
            this.ultraToolTipManager1.SetUltraToolTip(this.ultraButtonMenuSet, ultraToolTipInfo1);
            this.ultraButtonMenuSet.Click += new System.EventHandler(this.ultraButtonMenuSet_Click);
            // 
            // ultraTabbedMdiManager1
            // 
            this.ultraTabbedMdiManager1.TabGroupSettings.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.ultraTabbedMdiManager1.TabGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Office2007Ribbon;
            appearance26.BackColor = System.Drawing.Color.AliceBlue;
            appearance26.BackColor2 = System.Drawing.Color.LightBlue;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalWithGlassBottom50;
            appearance26.FontData.BoldAsString = "True";
            this.ultraTabbedMdiManager1.TabSettings.ActiveTabAppearance = appearance26;
            this.ultraTabbedMdiManager1.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.DisplayFormIcon = Infragistics.Win.DefaultableBoolean.True;
            this.ultraTabbedMdiManager1.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            appearance27.FontData.BoldAsString = "True";
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraTabbedMdiManager1.TabSettings.HotTrackTabAppearance = appearance27;
            // 
            // ultraDockManager1
            // 
            this.ultraDockManager1.DefaultGroupSettings.ForceSerialization = true;
            this.ultraDockManager1.DefaultPaneSettings.ForceSerialization = true;
            appearance28.BackColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.ItemDescriptionAreaAppearance = appearance28;
            this.ultraDockManager1.NavigatorSettings.MdiListCaption = "帳票一覧";
            appearance29.BackColor = System.Drawing.Color.MidnightBlue;
            appearance29.BackColor2 = System.Drawing.Color.SteelBlue;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance29.FontData.SizeInPoints = 12F;
            appearance29.ForeColor = System.Drawing.Color.White;
            this.ultraDockManager1.NavigatorSettings.SelectedItemAppearance = appearance29;
            // 
            // _FormMainBaseAutoHideControl
            // 
            this._FormMainBaseAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._FormMainBaseAutoHideControl.Size = new System.Drawing.Size(334, 846);
            // 
            // _FormMainBaseUnpinnedTabAreaTop
            // 
            this._FormMainBaseUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaTop.Size = new System.Drawing.Size(764, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaBottom
            // 
            this._FormMainBaseUnpinnedTabAreaBottom.Size = new System.Drawing.Size(764, 0);
            // 
            // _FormMainBaseUnpinnedTabAreaRight
            // 
            this._FormMainBaseUnpinnedTabAreaRight.Location = new System.Drawing.Point(764, 188);
            this._FormMainBaseUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 322);
            // 
            // _FormMainBaseUnpinnedTabAreaLeft
            // 
            this._FormMainBaseUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 188);
            this._FormMainBaseUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 322);
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 188);
            this.windowDockingArea2.Size = new System.Drawing.Size(205, 322);
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.TabIndex = 56;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucSchemaError);
            this.panel2.Size = new System.Drawing.Size(559, 135);
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Size = new System.Drawing.Size(559, 161);
            this.dockableWindow1.TabIndex = 57;
            // 
            // ucSchemaError
            // 
            this.ucSchemaError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSchemaError.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucSchemaError.IsSozok = false;
            this.ucSchemaError.Location = new System.Drawing.Point(0, 0);
            this.ucSchemaError.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ucSchemaError.MessageMan = null;
            this.ucSchemaError.Name = "ucSchemaError";
            this.ucSchemaError.Size = new System.Drawing.Size(559, 135);
            this.ucSchemaError.TabIndex = 0;
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "SHOTOKU001Yes";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "SHOTOKU001No";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting1.ID = "SHOTOKU001";
            this.messageSetting1.MessageDetail = "";
            this.messageSetting1.MessageMain = "金融機関の入力内容がクリアされます\r\nよろしいですか？";
            this.messageSetting1.Title = "還付金融機関";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "SHOTOKU002Yes";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "SHOTOKU002No";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting2.ID = "SHOTOKU002";
            this.messageSetting2.MessageDetail = "";
            this.messageSetting2.MessageMain = "ゆうちょ銀行の入力内容がクリアされます\r\nよろしいですか？";
            this.messageSetting2.Title = "還付金融機関";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "SHOTOKUOK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting3.ID = "SHOTOKU003";
            this.messageSetting3.MessageDetail = "";
            this.messageSetting3.MessageMain = "基本情報の繰越損失、申告書税額計算他の\r\n予定納税額に金額が入力されています\r\n一般Aでは対応できませんのでご注意下さい";
            this.messageSetting3.Title = "確認";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "SHOTOKUOK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting4.ID = "SHOTOKU004";
            this.messageSetting4.MessageDetail = "";
            this.messageSetting4.MessageMain = "基本情報の申告の種類が一般Aになっています\r\n前年からの繰越損失額を本年分から差し引く場合は、\r\n一般Bを選択してください";
            this.messageSetting4.Title = "確認";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "SHOTOKU005Yes";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "SHOTOKU005No";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting5.ID = "SHOTOKU005";
            this.messageSetting5.MessageDetail = "";
            this.messageSetting5.MessageMain = "申告書税額計算他の所得の内訳(源泉徴収税額)の\r\n入力値をクリアして、入力方法の選択を手入力から\r\n自動計算に変更します";
            this.messageSetting5.Title = "確認";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "SHOTOKU006Yes";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "SHOTOKU006No";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting6.ID = "SHOTOKU006";
            this.messageSetting6.MessageDetail = "";
            this.messageSetting6.MessageMain = "送信票の入力内容を全てクリア（特記事項の内容は除く）し、\r\n帳票選択の内容を読込みます";
            this.messageSetting6.Title = "内容転記の確認";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "SHOTOKUOK";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting7.ID = "SHOTOKU007";
            this.messageSetting7.MessageDetail = "";
            this.messageSetting7.MessageMain = "分離課税の所得が3種類以上あるため\r\n第五表に転記することができません\r\n処理終了後、第五表の(13)、(14)、(33)、(34)、\r\n(36)、(37)欄をご確認下さい";
            this.messageSetting7.Title = "確認";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "SHOTOKUOK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting8.ID = "SHOTOKU008";
            this.messageSetting8.MessageDetail = "";
            this.messageSetting8.MessageMain = "地方公共団体コードがマスターファイルと\r\n一致しませんでしたので、地方公共団体\r\nコードをクリアしました。\r\n基本情報の地方公共団体コードの各欄を\r\nご確認下さい。";
            this.messageSetting8.Title = "地方公共団体コードチェック";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "SHOTOKUOK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting9.ID = "SHOTOKU009";
            this.messageSetting9.MessageDetail = "";
            this.messageSetting9.MessageMain = "申告書－所得控除－社会保険料の明細の\r\n内容が、変更されました。\r\n社会保険料の明細欄をご確認下さい。";
            this.messageSetting9.Title = "確認";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "SHOTOKUOK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting10.ID = "SHOTOKU010";
            this.messageSetting10.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n減価償却プログラムで開いているデータはデータ連動できません。\r\nいったんデータを閉じてから行ってください。";
            this.messageSetting10.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting10.Title = "データ連動エラー";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "SHOTOKUOK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting11.ID = "SHOTOKU011";
            this.messageSetting11.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n選択された減価償却データは、所得税システムの読込対象連動バージョンより\r\n新しいバージョンのデータです。\r\n所得税システムのアップデートを行い、連動をやりなおしてください。";
            this.messageSetting11.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting11.Title = "データ連動エラー";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "SHOTOKUOK";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "";
            this.messageSetting12.CheckBoxText = "";
            this.messageSetting12.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting12.ID = "SHOTOKU012";
            this.messageSetting12.MessageDetail = "以下のデータはエラーによりデータ連動に失敗しました。\r\n\r\n　　<0>\r\n\r\n選択された減価償却データは、所得税システムの読込対象連動バージョンより\r\n古いバージョンのデータです。\r\n最新の減価償却システムで保存しなおしてから、連動をやりなおしてください。";
            this.messageSetting12.MessageMain = "エラー発生によりデータ連動は失敗しました";
            this.messageSetting12.Title = "データ連動エラー";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "SHOTOKUOK";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "SHOTOKUCancel";
            this.messageSetting13.CheckBoxText = "";
            this.messageSetting13.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting13.ID = "SHOTOKU013";
            this.messageSetting13.MessageDetail = "";
            this.messageSetting13.MessageMain = "データ連動処理を開始します。\r\n既に入力済みの減価償却明細データは削除されます。\r\n\r\n※減価償却明細以外のデータが削除されることはありません。\r\n\r\nよろしいですか？";
            this.messageSetting13.Title = "減価償却データ連動";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "SHOTOKUOK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "";
            this.messageSetting14.CheckBoxText = "";
            this.messageSetting14.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting14.ID = "SHOTOKU014";
            this.messageSetting14.MessageDetail = "";
            this.messageSetting14.MessageMain = "連動の対象となる帳票が帳票メニューに表示されていません";
            this.messageSetting14.Title = "減価償却データ連動";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "SHOTOKUOK";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "";
            this.messageSetting15.CheckBoxText = "";
            this.messageSetting15.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting15.ID = "SHOTOKU015";
            this.messageSetting15.MessageDetail = "連動する減価償却のデータが選択されていません。\r\nデータを選択してから「次へ」を押して下さい。";
            this.messageSetting15.MessageMain = "連動するデータを選択してください";
            this.messageSetting15.Title = "減価償却データ連動";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "SHOTOKUOK";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "";
            this.messageSetting16.CheckBoxText = "";
            this.messageSetting16.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting16.ID = "SHOTOKU016";
            this.messageSetting16.MessageDetail = resources.GetString("messageSetting16.MessageDetail");
            this.messageSetting16.MessageMain = "データ連動処理中にエラーが発生しました";
            this.messageSetting16.Title = "減価償却データ連動";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "SHOTOKU017Yes";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "SHOTOKU005No";
            this.messageSetting17.CheckBoxText = "";
            this.messageSetting17.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting17.ID = "SHOTOKU017";
            this.messageSetting17.MessageDetail = "";
            this.messageSetting17.MessageMain = "選択の区分は、取得価額の入力は不要です。\r\n取得価額の金額をクリアします。";
            this.messageSetting17.Title = "確認";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "SHOTOKU018Yes";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "SHOTOKU005No";
            this.messageSetting18.CheckBoxText = "";
            this.messageSetting18.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting18.ID = "SHOTOKU018";
            this.messageSetting18.MessageDetail = "";
            this.messageSetting18.MessageMain = "区分は必ず選択して下さい。\r\n価額の金額をクリアします。";
            this.messageSetting18.Title = "確認";
            // 
            // messageSetting19
            // 
            this.messageSetting19.AcceptButton = "SHOTOKU005Yes";
            this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
            this.messageSetting19.CancelButton = "SHOTOKU005No";
            this.messageSetting19.CheckBoxText = "";
            this.messageSetting19.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting19.ID = "SHOTOKU019";
            this.messageSetting19.MessageDetail = "";
            this.messageSetting19.MessageMain = "事業専従者に関する事項の入力値をクリアして、\r\n入力方法の選択を手入力から自動計算に変更します。";
            this.messageSetting19.Title = "確認";
            // 
            // messageSetting20
            // 
            this.messageSetting20.AcceptButton = "SHOTOKU020Yes";
            this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
            this.messageSetting20.CancelButton = "SHOTOKU020No";
            this.messageSetting20.CheckBoxText = "";
            this.messageSetting20.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting20.ID = "SHOTOKU020";
            this.messageSetting20.MessageDetail = "出力先のフォルダに同じ名前のファイルが存在します。\r\n\r\nファイル名：<0>\r\nパス名：<1>";
            this.messageSetting20.MessageMain = "このフォルダには既に\"<0>\"ファイルが存在します\r\n上書きしますか？";
            this.messageSetting20.Title = "上書確認";
            // 
            // messageSetting21
            // 
            this.messageSetting21.AcceptButton = "SHOTOKUOK";
            this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
            this.messageSetting21.CancelButton = "";
            this.messageSetting21.CheckBoxText = "";
            this.messageSetting21.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting21.ID = "SHOTOKU021";
            this.messageSetting21.MessageDetail = "<0>ファイルの出力が完了しました。\r\n\r\nファイル名：<1>\r\nパス名：<2>";
            this.messageSetting21.MessageMain = "<0>ファイルの出力が完了しました";
            this.messageSetting21.Title = "ファイルの出力";
            // 
            // messageSetting22
            // 
            this.messageSetting22.AcceptButton = "SHOTOKUOK";
            this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
            this.messageSetting22.CancelButton = "";
            this.messageSetting22.CheckBoxText = "";
            this.messageSetting22.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting22.ID = "SHOTOKU022";
            this.messageSetting22.MessageDetail = "<0>ファイルの出力時にエラーが発生しました。\r\nパソコンが不安定になっている可能性もありますので、いったんパソコンを再起動して、再度魔法陣を起動しなおしてください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting22.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting22.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting23
            // 
            this.messageSetting23.AcceptButton = "SHOTOKUOK";
            this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
            this.messageSetting23.CancelButton = "";
            this.messageSetting23.CheckBoxText = "";
            this.messageSetting23.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting23.ID = "SHOTOKU023";
            this.messageSetting23.MessageDetail = "<0>ファイルの出力場所にデータを書き込むアクセス権限があるか\r\nライトプロテクトされていないか\r\nディスクの準備ができているか\r\n\r\n確認してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting23.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting23.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting24
            // 
            this.messageSetting24.AcceptButton = "SHOTOKUOK";
            this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
            this.messageSetting24.CancelButton = "";
            this.messageSetting24.CheckBoxText = "";
            this.messageSetting24.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting24.ID = "SHOTOKU024";
            this.messageSetting24.MessageDetail = "データ保存場所がネットワーク上の他のパソコンにある場合、ネットワークの接続、そのパソコンの準備ができているか\r\n\r\n確認してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting24.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting24.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting25
            // 
            this.messageSetting25.AcceptButton = "SHOTOKUOK";
            this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
            this.messageSetting25.CancelButton = "";
            this.messageSetting25.CheckBoxText = "";
            this.messageSetting25.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting25.ID = "SHOTOKU025";
            this.messageSetting25.MessageDetail = "<0>ファイルの出力場所の空き容量が十分あるか確認してください。\r\n空き容量を確保した後、再度データ保存してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting25.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting25.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting26
            // 
            this.messageSetting26.AcceptButton = "SHOTOKUOK";
            this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
            this.messageSetting26.CancelButton = "";
            this.messageSetting26.CheckBoxText = "";
            this.messageSetting26.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting26.ID = "SHOTOKU026";
            this.messageSetting26.MessageDetail = "<0>ファイルの出力時にエラーが発生しました。\r\n確認後、再度<0>ファイルの出力を実行してください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting26.MessageMain = "<0>ファイルの出力時にエラーが発生しました\r\n<0>ファイルの出力ができませんでした";
            this.messageSetting26.Title = "<0>ファイルの出力エラー";
            // 
            // messageSetting27
            // 
            this.messageSetting27.AcceptButton = "SHOTOKUOK";
            this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
            this.messageSetting27.CancelButton = "";
            this.messageSetting27.CheckBoxText = "";
            this.messageSetting27.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting27.ID = "SHOTOKU027";
            this.messageSetting27.MessageDetail = "<2>。\r\n再度ファイルを指定しなおしてください。";
            this.messageSetting27.MessageMain = "指定されたファイルを読み込みできません\r\nファイル名：<1>";
            this.messageSetting27.Title = "<0>ファイルの読込エラー";
            // 
            // messageSetting28
            // 
            this.messageSetting28.AcceptButton = "SHOTOKUOK";
            this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
            this.messageSetting28.CancelButton = "";
            this.messageSetting28.CheckBoxText = "";
            this.messageSetting28.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting28.ID = "SHOTOKU028";
            this.messageSetting28.MessageDetail = "指定されたファイルはインポートできません。\r\n<2>";
            this.messageSetting28.MessageMain = "指定されたファイルはインポートできません\r\nファイルパス名：<1>";
            this.messageSetting28.Title = "<0>ファイルの読込エラー";
            // 
            // messageSetting29
            // 
            this.messageSetting29.AcceptButton = "SHOTOKUOK";
            this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
            this.messageSetting29.CancelButton = "";
            this.messageSetting29.CheckBoxText = "";
            this.messageSetting29.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting29.ID = "SHOTOKU029";
            this.messageSetting29.MessageDetail = "ファイルの読込時にエラーが発生しました。\r\n確認後、再度ファイルを指定しなおしてください。\r\n\r\n<1>\r\n\r\n<2>";
            this.messageSetting29.MessageMain = "ファイルの読込時にエラーが発生しました\r\nファイルの読込ができませんでした";
            this.messageSetting29.Title = "<0>ファイルの読込エラー";
            // 
            // messageSetting30
            // 
            this.messageSetting30.AcceptButton = "SHOTOKU030Yes";
            this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
            this.messageSetting30.CancelButton = "SHOTOKU030No";
            this.messageSetting30.CheckBoxText = "";
            this.messageSetting30.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting30.ID = "SHOTOKU030";
            this.messageSetting30.MessageDetail = resources.GetString("messageSetting30.MessageDetail");
            this.messageSetting30.MessageMain = "読込中にエラーが発生しました（※詳細参照）\r\n読込処理を続行しますか？";
            this.messageSetting30.Title = "ファイルの読込エラー";
            // 
            // messageSetting31
            // 
            this.messageSetting31.AcceptButton = "SHOTOKUOK";
            this.messageSetting31.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting31.Button")));
            this.messageSetting31.CancelButton = "";
            this.messageSetting31.CheckBoxText = "";
            this.messageSetting31.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting31.ID = "SHOTOKU031";
            this.messageSetting31.MessageDetail = "<0>ファイルの読込が完了しました。\r\nファイル名：<1>\r\nパス名：<2>";
            this.messageSetting31.MessageMain = "<0>ファイルの読込が完了しました";
            this.messageSetting31.Title = "ファイルの読込";
            // 
            // messageSetting32
            // 
            this.messageSetting32.AcceptButton = "SHOTOKU032Yes";
            this.messageSetting32.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting32.Button")));
            this.messageSetting32.CancelButton = "";
            this.messageSetting32.CheckBoxText = "";
            this.messageSetting32.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting32.ID = "SHOTOKU032";
            this.messageSetting32.MessageDetail = "下の方々の氏名を意図せず変更した場合には、その変更操作を一括でキャンセル出来ます。\r\n「はい」・・・一括で、変更前の氏名に戻します。\r\n「いいえ」・・・個別に変更操作の処理をキャンセルするかどうかの確認作業に進みます。\r\n\r\n対象者一覧\r\n<0>\r\n以上";
            this.messageSetting32.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方々の氏名が変更されました\r\n一括で変更をキャンセルしますか？\r\n（　）内の氏名は変更前の内容です。";
            this.messageSetting32.Title = "確認";
            // 
            // messageSetting33
            // 
            this.messageSetting33.AcceptButton = "SHOTOKU033Yes";
            this.messageSetting33.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting33.Button")));
            this.messageSetting33.CancelButton = "";
            this.messageSetting33.CheckBoxText = "";
            this.messageSetting33.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting33.ID = "SHOTOKU033";
            this.messageSetting33.MessageDetail = "氏名を意図せず変更した場合には、その変更操作をキャンセル出来ます。\r\n「はい」・・・変更前の氏名に戻します。\r\n「いいえ」・・・変更処理を完了します。\r\n　　　　　　　　次に入力済みの個人番号の引継確認作業に進みます。";
            this.messageSetting33.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方の氏名が変更されました\r\n変更をキャンセルしますか？\r\n（　）内の氏名は変更前の入力内容です\r\n\r\n対象者\r\n<0>";
            this.messageSetting33.Title = "確認";
            // 
            // messageSetting34
            // 
            this.messageSetting34.AcceptButton = "SHOTOKUOK";
            this.messageSetting34.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting34.Button")));
            this.messageSetting34.CancelButton = "";
            this.messageSetting34.CheckBoxText = "";
            this.messageSetting34.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting34.ID = "SHOTOKU034";
            this.messageSetting34.MessageDetail = "上の処理を行うためには、魔法陣所得税データの「読み取り専用」の状態を解消した上で再度サインインを行ってください。";
            this.messageSetting34.MessageMain = "マイナンバー入力画面で個人番号が入力済みの方の氏名が変更（削除）されました\r\n内容の確認が必要です";
            this.messageSetting34.Title = "確認";
            // 
            // messageSetting35
            // 
            this.messageSetting35.AcceptButton = "SHOTOKU035Yes";
            this.messageSetting35.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting35.Button")));
            this.messageSetting35.CancelButton = "";
            this.messageSetting35.CheckBoxText = "";
            this.messageSetting35.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting35.ID = "SHOTOKU035";
            this.messageSetting35.MessageDetail = resources.GetString("messageSetting35.MessageDetail");
            this.messageSetting35.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方の氏名が変更されました\r\n入力済みの個人番号を引き継ぎますか？\r\n（　）内の氏名は変更前の入力内容です\r\n\r\n対象者\r\n<0>";
            this.messageSetting35.Title = "確認";
            // 
            // messageSetting36
            // 
            this.messageSetting36.AcceptButton = "SHOTOKU036Yes";
            this.messageSetting36.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting36.Button")));
            this.messageSetting36.CancelButton = "";
            this.messageSetting36.CheckBoxText = "";
            this.messageSetting36.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting36.ID = "SHOTOKU036";
            this.messageSetting36.MessageDetail = "下の方々の氏名を意図せず削除した場合には、\r\nその削除操作を一括でキャンセル出来ます。\r\n「はい」・・・一括で、削除前の氏名に戻します。\r\n「いいえ」・・・個別に削除操作の処理をキャンセルするかどうかの確認作業に進みます。\r\n\r\n対象者一覧\r\n<0>\r\n以上";
            this.messageSetting36.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方々の氏名が変更されました\r\n一括で変更をキャンセルしますか？\r\n（　）内の氏名は削除前の入力内容です";
            this.messageSetting36.Title = "確認";
            // 
            // messageSetting37
            // 
            this.messageSetting37.AcceptButton = "SHOTOKU037Yes";
            this.messageSetting37.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting37.Button")));
            this.messageSetting37.CancelButton = "";
            this.messageSetting37.CheckBoxText = "";
            this.messageSetting37.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting37.ID = "SHOTOKU037";
            this.messageSetting37.MessageDetail = "氏名を意図せず削除した場合には、その削除操作をキャンセル出来ます。\r\n「はい」・・・削除前の氏名に戻します。\r\n「いいえ」・・・削除処理を完了します。";
            this.messageSetting37.MessageMain = "マイナンバー入力画面で個人番号が入力されている次の方の氏名が変更されました\r\n変更をキャンセルしますか？\r\n（　）内の氏名は削除前の入力内容です\r\n\r\n対象者\r\n<0>";
            this.messageSetting37.Title = "確認";
            // 
            // messageSetting38
            // 
            this.messageSetting38.AcceptButton = "SHOTOKUOK";
            this.messageSetting38.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting38.Button")));
            this.messageSetting38.CancelButton = "";
            this.messageSetting38.CheckBoxText = "";
            this.messageSetting38.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting38.ID = "SHOTOKU000";
            this.messageSetting38.MessageDetail = "<1>";
            this.messageSetting38.MessageMain = "<0>";
            this.messageSetting38.Title = "エラー";
            // 
            // messageSetting39
            // 
            this.messageSetting39.AcceptButton = "SHOTOKUOK";
            this.messageSetting39.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting39.Button")));
            this.messageSetting39.CancelButton = "";
            this.messageSetting39.CheckBoxText = "";
            this.messageSetting39.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting39.ID = "SHOTOKU038";
            this.messageSetting39.MessageDetail = "確認対象帳票・明細の内容\r\n　<0>";
            this.messageSetting39.MessageMain = "次の帳票の明細で入力行数が１行減少しましたので最終行が削除されました。\r\n該当箇所をご確認下さい。";
            this.messageSetting39.Title = "確認";
            // 
            // messageSetting40
            // 
            this.messageSetting40.AcceptButton = "SHOTOKUOK";
            this.messageSetting40.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting40.Button")));
            this.messageSetting40.CancelButton = "";
            this.messageSetting40.CheckBoxText = "";
            this.messageSetting40.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting40.ID = "SHOTOKU039";
            this.messageSetting40.MessageDetail = "";
            this.messageSetting40.MessageMain = "収支内訳書のデータ連動には対応しておりません";
            this.messageSetting40.Title = "確認";
            // 
            // messageSetting41
            // 
            this.messageSetting41.AcceptButton = "SHOTOKUOK";
            this.messageSetting41.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting41.Button")));
            this.messageSetting41.CancelButton = "";
            this.messageSetting41.CheckBoxText = "";
            this.messageSetting41.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting41.ID = "SHOTOKU040";
            this.messageSetting41.MessageDetail = "";
            this.messageSetting41.MessageMain = "青色申告決算書が帳票選択されていません";
            this.messageSetting41.Title = "確認";
            // 
            // messageSetting42
            // 
            this.messageSetting42.AcceptButton = "SHOTOKU041Yes";
            this.messageSetting42.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting42.Button")));
            this.messageSetting42.CancelButton = "SHOTOKU041No";
            this.messageSetting42.CheckBoxText = "";
            this.messageSetting42.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting42.ID = "SHOTOKU041";
            this.messageSetting42.MessageDetail = "";
            this.messageSetting42.MessageMain = "各寄附金の内訳の入力内容を全てクリアし、\r\n所得控除－寄附金－内訳の内容をセットします";
            this.messageSetting42.Title = "確認";
            // 
            // messageSetting43
            // 
            this.messageSetting43.AcceptButton = "SHOTOKUYes";
            this.messageSetting43.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting43.Button")));
            this.messageSetting43.CancelButton = "SHOTOKUNo";
            this.messageSetting43.CheckBoxText = "";
            this.messageSetting43.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting43.ID = "SHOTOKU042";
            this.messageSetting43.MessageDetail = "「はい」…保存処理を中止し、該当する帳票に戻ります。\r\n「いいえ」…保存処理を継続します。";
            this.messageSetting43.MessageMain = "○住民税・事業税に関する事項－寄附金税額控除（申告書第2表）欄\r\n都道府県、市区町村分への入力が未了です。\r\n入力処理を続けますか？";
            this.messageSetting43.Title = "確認";
            // 
            // messageSetting44
            // 
            this.messageSetting44.AcceptButton = "SHOTOKUYes";
            this.messageSetting44.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting44.Button")));
            this.messageSetting44.CancelButton = "SHOTOKUNo";
            this.messageSetting44.CheckBoxText = "";
            this.messageSetting44.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting44.ID = "SHOTOKU043";
            this.messageSetting44.MessageDetail = "「はい」…保存処理を中止し、該当する帳票に戻ります。\r\n「いいえ」…保存処理を継続します。";
            this.messageSetting44.MessageMain = "平均課税対象金額が総所得の20％未満のため、平均課税を適用することはできません。\r\n入力内容の確認が必要です。\r\n入力処理を続けますか？";
            this.messageSetting44.Title = "確認";
            // 
            // messageSetting45
            // 
            this.messageSetting45.AcceptButton = "SHOTOKUYes";
            this.messageSetting45.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting45.Button")));
            this.messageSetting45.CancelButton = "SHOTOKUNo";
            this.messageSetting45.CheckBoxText = "";
            this.messageSetting45.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting45.ID = "SHOTOKU044";
            this.messageSetting45.MessageDetail = "";
            this.messageSetting45.MessageMain = "既存の入力内容を残したまま、最下位行に明細内容を読込みます\r\n※源泉徴収税額に入力のある明細を読込み対象としています\r\n　また転記処理は上書を行いませんので、再処理時の\r\n　重複にはご注意ください";
            this.messageSetting45.Title = "確認";
            // 
            // messageSetting46
            // 
            this.messageSetting46.AcceptButton = "SHOTOKUOK";
            this.messageSetting46.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting46.Button")));
            this.messageSetting46.CancelButton = "";
            this.messageSetting46.CheckBoxText = "";
            this.messageSetting46.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting46.ID = "SHOTOKU045";
            this.messageSetting46.MessageDetail = "";
            this.messageSetting46.MessageMain = "既に代表者を該当にしている者が存在します";
            this.messageSetting46.Title = "確認";
            // 
            // messageSetting47
            // 
            this.messageSetting47.AcceptButton = "";
            this.messageSetting47.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting47.Button")));
            this.messageSetting47.CancelButton = "";
            this.messageSetting47.CheckBoxText = "";
            this.messageSetting47.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting47.ID = "SHOTOKU046";
            this.messageSetting47.MessageDetail = resources.GetString("messageSetting47.MessageDetail");
            this.messageSetting47.MessageMain = "個人番号の登録履歴がある者の氏名が変更されました\r\n個人番号を引き継ぎますか？";
            this.messageSetting47.Title = "確認";
            // 
            // messageSetting48
            // 
            this.messageSetting48.AcceptButton = "SHOTOKUOK";
            this.messageSetting48.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting48.Button")));
            this.messageSetting48.CancelButton = "";
            this.messageSetting48.CheckBoxText = "";
            this.messageSetting48.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting48.ID = "SHOTOKU047";
            this.messageSetting48.MessageDetail = "";
            this.messageSetting48.MessageMain = "<0>";
            this.messageSetting48.Title = "確認";
            // 
            // messageSetting49
            // 
            this.messageSetting49.AcceptButton = "SHOTOKUOK";
            this.messageSetting49.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting49.Button")));
            this.messageSetting49.CancelButton = "";
            this.messageSetting49.CheckBoxText = "";
            this.messageSetting49.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting49.ID = "SHOTOKU048";
            this.messageSetting49.MessageDetail = "";
            this.messageSetting49.MessageMain = "個人番号が既に登録されている相続人の列の削除はできません\r\n個人番号の削除はマイナンバー管理プログラムで処理してください";
            this.messageSetting49.Title = "確認";
            // 
            // messageSetting50
            // 
            this.messageSetting50.AcceptButton = "SHOTOKUOK";
            this.messageSetting50.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting50.Button")));
            this.messageSetting50.CancelButton = "";
            this.messageSetting50.CheckBoxText = "";
            this.messageSetting50.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting50.ID = "SHOTOKU049";
            this.messageSetting50.MessageDetail = "";
            this.messageSetting50.MessageMain = "個人番号が既に登録されている相続人の列の上に貼り付けはできません\r\n貼り付けを行う場合は、登録された個人番号をマイナンバー管理プログラムで削除してください";
            this.messageSetting50.Title = "確認";
            // 
            // messageSetting51
            // 
            this.messageSetting51.AcceptButton = "SHOTOKUOK";
            this.messageSetting51.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting51.Button")));
            this.messageSetting51.CancelButton = "";
            this.messageSetting51.CheckBoxText = "";
            this.messageSetting51.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting51.ID = "SHOTOKU050";
            this.messageSetting51.MessageDetail = "";
            this.messageSetting51.MessageMain = "個人番号の登録履歴があります\r\nマイナンバーデータを確認する必要があるのでサインインしてください";
            this.messageSetting51.Title = "確認";
            // 
            // messageSetting52
            // 
            this.messageSetting52.AcceptButton = "SHOTOKUYes";
            this.messageSetting52.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting52.Button")));
            this.messageSetting52.CancelButton = "SHOTOKUNo";
            this.messageSetting52.CheckBoxText = "";
            this.messageSetting52.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting52.ID = "SHOTOKU051";
            this.messageSetting52.MessageDetail = "";
            this.messageSetting52.MessageMain = "所得金額調整控除の適用を受ける場合で、かつ配偶者控除、扶養控除、\r\n障害者控除の適用を受けない場合に「調整」のチェックをオンにします。\r\n\r\n※オンにした場合、配偶者控除、扶養控除、障害者控除の計算が止まり\r\n　別居の場合の住所欄がクリアされます。";
            this.messageSetting52.Title = "確認";
            // 
            // messageSetting53
            // 
            this.messageSetting53.AcceptButton = "SHOTOKUOK";
            this.messageSetting53.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting53.Button")));
            this.messageSetting53.CancelButton = "";
            this.messageSetting53.CheckBoxText = "";
            this.messageSetting53.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting53.ID = "SHOTOKU052";
            this.messageSetting53.MessageDetail = "";
            this.messageSetting53.MessageMain = "基本情報の家族情報\r\n同居区分が「国外」で登録されている内容をクリアします。\r\n同居区分を再入力してください。";
            this.messageSetting53.Title = "確認";
            // 
            // messageSetting54
            // 
            this.messageSetting54.AcceptButton = "SHOTOKUOK";
            this.messageSetting54.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting54.Button")));
            this.messageSetting54.CancelButton = "";
            this.messageSetting54.CheckBoxText = "";
            this.messageSetting54.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting54.ID = "SHOTOKU053";
            this.messageSetting54.MessageDetail = "";
            this.messageSetting54.MessageMain = "青色決算書の青色申告特別控除「６５万円」をクリアします。\r\n電子申告又は電子帳簿保存の要件を満たす場合は「６５万円」、\r\n満たさない場合は「５５万円」を選択し直してください。";
            this.messageSetting54.Title = "確認";
            // 
            // messageSetting55
            // 
            this.messageSetting55.AcceptButton = "SHOTOKUYes";
            this.messageSetting55.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting55.Button")));
            this.messageSetting55.CancelButton = "SHOTOKUNo";
            this.messageSetting55.CheckBoxText = "";
            this.messageSetting55.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting55.ID = "SHOTOKU054";
            this.messageSetting55.MessageDetail = "";
            this.messageSetting55.MessageMain = "表示中のデータを削除します\r\nよろしいですか？";
            this.messageSetting55.Title = "削除";
            // 
            // messageSetting56
            // 
            this.messageSetting56.AcceptButton = "SHOTOKUYes";
            this.messageSetting56.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting56.Button")));
            this.messageSetting56.CancelButton = "SHOTOKUNo";
            this.messageSetting56.CheckBoxText = "";
            this.messageSetting56.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting56.ID = "SHOTOKU055";
            this.messageSetting56.MessageDetail = "";
            this.messageSetting56.MessageMain = "準確定申告書付表の「５相続人等に関する事項」、「６納付税金」、\r\n「７還付受取場所」の入力内容をすべてクリアし、代理権限証書から\r\n依頼者（相続人）の(1)住所、(2)氏名、(6)電話番号を読込みます。";
            this.messageSetting56.Title = "内容転記の確認";
            // 
            // messageSetting57
            // 
            this.messageSetting57.AcceptButton = "SHOTOKUYes";
            this.messageSetting57.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting57.Button")));
            this.messageSetting57.CancelButton = "SHOTOKUNo";
            this.messageSetting57.CheckBoxText = "";
            this.messageSetting57.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting57.ID = "SHOTOKU056";
            this.messageSetting57.MessageDetail = "";
            this.messageSetting57.MessageMain = "取込を行った全てのファイルを一括で削除します。\r\n個別にファイルを削除することはできませんので、\r\n削除処理後に必要なファイルを再取込してください。";
            this.messageSetting57.Title = "一括削除";
            // 
            // messageSetting58
            // 
            this.messageSetting58.AcceptButton = "SHOTOKUOK";
            this.messageSetting58.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting58.Button")));
            this.messageSetting58.CancelButton = "";
            this.messageSetting58.CheckBoxText = "";
            this.messageSetting58.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting58.ID = "SHOTOKU057";
            this.messageSetting58.MessageDetail = "取込を行うファイルが指定されていません。\r\n[参照]ボタンをクリックし、ファイルを指定してください。";
            this.messageSetting58.MessageMain = "ファイルが指定されていません";
            this.messageSetting58.Title = "XMLファイルの取込エラー";
            // 
            // messageSetting59
            // 
            this.messageSetting59.AcceptButton = "SHOTOKUOK";
            this.messageSetting59.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting59.Button")));
            this.messageSetting59.CancelButton = "";
            this.messageSetting59.CheckBoxText = "";
            this.messageSetting59.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting59.ID = "SHOTOKU058";
            this.messageSetting59.MessageDetail = "下記の内容を確認後、再度ファイルを指定しなおしてください。\r\n\r\n<1>";
            this.messageSetting59.MessageMain = "<0>エラーです";
            this.messageSetting59.Title = "XMLファイルの取込エラー";
            // 
            // messageSetting60
            // 
            this.messageSetting60.AcceptButton = "SHOTOKUOK";
            this.messageSetting60.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting60.Button")));
            this.messageSetting60.CancelButton = "";
            this.messageSetting60.CheckBoxText = "";
            this.messageSetting60.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting60.ID = "SHOTOKU059";
            this.messageSetting60.MessageDetail = "ファイルの読込時にエラーが発生しました。\r\n下記の内容を確認後、再度ファイルを指定しなおしてください。\r\n\r\n<0>";
            this.messageSetting60.MessageMain = "ファイルの読込時にエラーが発生しました\r\nファイルの読込ができませんでした";
            this.messageSetting60.Title = "XMLファイルの取込エラー";
            // 
            // messageSetting61
            // 
            this.messageSetting61.AcceptButton = "SHOTOKUOK";
            this.messageSetting61.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting61.Button")));
            this.messageSetting61.CancelButton = "";
            this.messageSetting61.CheckBoxText = "";
            this.messageSetting61.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting61.ID = "SHOTOKU060";
            this.messageSetting61.MessageDetail = "";
            this.messageSetting61.MessageMain = "一括取込を行ったXMLファイルの明細については、行の削除、行のコピー、\r\n行の貼付け機能は対象外となります。\r\n削除されたい場合には、一括削除ボタンから一括で削除を行っていただき、\r\n改めて必要な明細を一括取込してください。";
            this.messageSetting61.Title = "確認";
            // 
            // messageSetting62
            // 
            this.messageSetting62.AcceptButton = "SHOTOKUOK";
            this.messageSetting62.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting62.Button")));
            this.messageSetting62.CancelButton = "";
            this.messageSetting62.CheckBoxText = "";
            this.messageSetting62.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting62.ID = "SHOTOKU061";
            this.messageSetting62.MessageDetail = "";
            this.messageSetting62.MessageMain = "還付金の受取口座を公的給付支給等口座に登録する場合には、\r\n下記項目の入力が必須となりますので、ご注意ください。\r\n　・納税者のマイナンバー\r\n　・納税者のフリガナ（基本情報）\r\n　・還付される税金の受取場所（税額計算他）\r\n　　※還付金融機関で支店区分の登録が必要ない場合、\r\n　　　本メッセージは無視してください。";
            this.messageSetting62.Title = "確認";
            // 
            // messageSetting63
            // 
            this.messageSetting63.AcceptButton = "SHOTOKUOK";
            this.messageSetting63.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting63.Button")));
            this.messageSetting63.CancelButton = "";
            this.messageSetting63.CheckBoxText = "";
            this.messageSetting63.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting63.ID = "SHOTOKU062";
            this.messageSetting63.MessageDetail = "";
            this.messageSetting63.MessageMain = "申告の種類が「一般」の所得金額画面から退職所得欄を\r\n削除しましたので、読込処理後、「分離」に変更した上で第三表に\r\n退職所得の内容を入力してください。";
            this.messageSetting63.Title = "確認";
            // 
            // messageSetting64
            // 
            this.messageSetting64.AcceptButton = "SHOTOKUOK";
            this.messageSetting64.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting64.Button")));
            this.messageSetting64.CancelButton = "";
            this.messageSetting64.CheckBoxText = "";
            this.messageSetting64.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting64.ID = "SHOTOKU063";
            this.messageSetting64.MessageDetail = "";
            this.messageSetting64.MessageMain = "合計所得金額が2000万円を超えています。\r\n住宅借入金等特別控除の適用を受けることができませんので\r\n住宅借入金控除の金額をクリアします。";
            this.messageSetting64.Title = "確認";
            // 
            // messageSetting65
            // 
            this.messageSetting65.AcceptButton = "SHOTOKUOK";
            this.messageSetting65.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting65.Button")));
            this.messageSetting65.CancelButton = "";
            this.messageSetting65.CheckBoxText = "";
            this.messageSetting65.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting65.ID = "SHOTOKU064";
            this.messageSetting65.MessageDetail = "";
            this.messageSetting65.MessageMain = "その他(調整)のチェックがオンの状態では控除計算\r\n対象外のチェックをオンにすることはできません\r\n\r\nその他(調整)のチェックをオフにしてから控除計算\r\n対象外のチェックをオンにしてください";
            this.messageSetting65.Title = "確認";
            // 
            // messageSetting66
            // 
            this.messageSetting66.AcceptButton = "SHOTOKUYes";
            this.messageSetting66.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting66.Button")));
            this.messageSetting66.CancelButton = "SHOTOKUNo";
            this.messageSetting66.CheckBoxText = "";
            this.messageSetting66.IconType = JalvaTia.VelsaLia.MessageIconType.Question;
            this.messageSetting66.ID = "SHOTOKU065";
            this.messageSetting66.MessageDetail = "";
            this.messageSetting66.MessageMain = "医療費の明細データを全て削除します。\r\n\r\n※取込を行った明細だけではなく、既に入力されていた\r\n　明細データも削除されますので、ご注意ください。";
            this.messageSetting66.Title = "削除";
            // 
            // messageSetting67
            // 
            this.messageSetting67.AcceptButton = "SHOTOKUOK";
            this.messageSetting67.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting67.Button")));
            this.messageSetting67.CancelButton = "";
            this.messageSetting67.CheckBoxText = "";
            this.messageSetting67.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting67.ID = "SHOTOKU066";
            this.messageSetting67.MessageDetail = "取込する医療費集計フォームのExcelファイルを指定してください。";
            this.messageSetting67.MessageMain = "ファイルが指定されていません";
            this.messageSetting67.Title = "医療費集計フォームの取込";
            // 
            // messageSetting68
            // 
            this.messageSetting68.AcceptButton = "SHOTOKUOK";
            this.messageSetting68.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting68.Button")));
            this.messageSetting68.CancelButton = "";
            this.messageSetting68.CheckBoxText = "";
            this.messageSetting68.IconType = JalvaTia.VelsaLia.MessageIconType.Information;
            this.messageSetting68.ID = "SHOTOKU067";
            this.messageSetting68.MessageDetail = "<1>";
            this.messageSetting68.MessageMain = "指定されたファイルを取込できません\r\nファイルパス名：<0>";
            this.messageSetting68.Title = "医療費集計フォームの取込";
            // 
            // messageSetting69
            // 
            this.messageSetting69.AcceptButton = "SHOTOKUOK";
            this.messageSetting69.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting69.Button")));
            this.messageSetting69.CancelButton = "";
            this.messageSetting69.CheckBoxText = "";
            this.messageSetting69.IconType = JalvaTia.VelsaLia.MessageIconType.Critical;
            this.messageSetting69.ID = "SHOTOKU068";
            this.messageSetting69.MessageDetail = "";
            this.messageSetting69.MessageMain = "誤った登録番号（法人番号）が入力されています\r\n入力された番号の確認を行ってください";
            this.messageSetting69.Title = "登録番号（法人番号）入力エラー（番号誤り）";
            // 
            // messageSetting70
            // 
            this.messageSetting70.AcceptButton = "SHOTOKUOK";
            this.messageSetting70.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting70.Button")));
            this.messageSetting70.CancelButton = "";
            this.messageSetting70.CheckBoxText = "";
            this.messageSetting70.IconType = JalvaTia.VelsaLia.MessageIconType.Exclamation;
            this.messageSetting70.ID = "SHOTOKU069";
            this.messageSetting70.MessageDetail = "";
            this.messageSetting70.MessageMain = "様式の改訂に伴い下記様式の該当項目を一部クリアします。\r\n\r\n・収支内訳書（一般用（営業等））二頁　本年中における特殊事情\r\n・収支内訳書（一般用（雑業務））二頁　本年中における特殊事情";
            this.messageSetting70.Title = "確認";
            // 
            // messageButton1
            // 
            this.messageButton1.Enable = false;
            this.messageButton1.ID = "SHOTOKUOK";
            this.messageButton1.Text = "&OK";
            this.messageButton1.Tooltip = "";
            // 
            // messageButton2
            // 
            this.messageButton2.Enable = false;
            this.messageButton2.ID = "HOJINHelp";
            this.messageButton2.Text = "ヘルプ(&H)";
            this.messageButton2.Tooltip = "ヘルプを表示します";
            // 
            // messageButton3
            // 
            this.messageButton3.Enable = false;
            this.messageButton3.ID = "SHOTOKU001Yes";
            this.messageButton3.Text = "はい(&Y)";
            this.messageButton3.Tooltip = "金融機関の入力内容をクリアします";
            // 
            // messageButton4
            // 
            this.messageButton4.Enable = false;
            this.messageButton4.ID = "SHOTOKU001No";
            this.messageButton4.Text = "いいえ(&N)";
            this.messageButton4.Tooltip = "還付金融機関を「金融機関」に戻します";
            // 
            // messageButton5
            // 
            this.messageButton5.Enable = false;
            this.messageButton5.ID = "SHOTOKU002Yes";
            this.messageButton5.Text = "はい(&Y)";
            this.messageButton5.Tooltip = "ゆうちょ銀行の入力内容をクリアします";
            // 
            // messageButton6
            // 
            this.messageButton6.Enable = false;
            this.messageButton6.ID = "SHOTOKU002No";
            this.messageButton6.Text = "いいえ(&N)";
            this.messageButton6.Tooltip = "還付金融機関を「ゆうちょ銀行」に戻します";
            // 
            // messageButton7
            // 
            this.messageButton7.Enable = false;
            this.messageButton7.ID = "SHOTOKU005Yes";
            this.messageButton7.Text = "はい(&Y)";
            this.messageButton7.Tooltip = "入力値をクリアして、自動計算に変更します";
            // 
            // messageButton8
            // 
            this.messageButton8.Enable = false;
            this.messageButton8.ID = "SHOTOKU005No";
            this.messageButton8.Text = "いいえ(&N)";
            this.messageButton8.Tooltip = "変更しません";
            // 
            // messageButton9
            // 
            this.messageButton9.Enable = false;
            this.messageButton9.ID = "SHOTOKU006Yes";
            this.messageButton9.Text = "はい(&Y)";
            this.messageButton9.Tooltip = "送信表の入力内容をすべてクリアし、\r\n帳票選択の内容を読込みます";
            // 
            // messageButton10
            // 
            this.messageButton10.Enable = false;
            this.messageButton10.ID = "SHOTOKU006No";
            this.messageButton10.Text = "いいえ(&N)";
            this.messageButton10.Tooltip = "内容転記を中断します";
            // 
            // messageButton11
            // 
            this.messageButton11.Enable = false;
            this.messageButton11.ID = "SHOTOKUCancel";
            this.messageButton11.Text = "キャンセル";
            this.messageButton11.Tooltip = "";
            // 
            // messageButton12
            // 
            this.messageButton12.Enable = false;
            this.messageButton12.ID = "SHOTOKU017Yes";
            this.messageButton12.Text = "はい(&Y)";
            this.messageButton12.Tooltip = "取得価額の金額をクリアして、自動計算に変更します";
            // 
            // messageButton13
            // 
            this.messageButton13.Enable = false;
            this.messageButton13.ID = "SHOTOKU018Yes";
            this.messageButton13.Text = "はい(&Y)";
            this.messageButton13.Tooltip = "価額の金額をクリアします";
            // 
            // messageButton14
            // 
            this.messageButton14.Enable = false;
            this.messageButton14.ID = "SHOTOKU020No";
            this.messageButton14.Text = "いいえ(&N)";
            this.messageButton14.Tooltip = "";
            // 
            // messageButton15
            // 
            this.messageButton15.Enable = false;
            this.messageButton15.ID = "SHOTOKU020Yes";
            this.messageButton15.Text = "はい(&Y)";
            this.messageButton15.Tooltip = "";
            // 
            // messageButton16
            // 
            this.messageButton16.Enable = false;
            this.messageButton16.ID = "SHOTOKU030No";
            this.messageButton16.Text = "いいえ(&N)";
            this.messageButton16.Tooltip = "";
            // 
            // messageButton17
            // 
            this.messageButton17.Enable = false;
            this.messageButton17.ID = "SHOTOKU030Yes";
            this.messageButton17.Text = "はい(&Y)";
            this.messageButton17.Tooltip = "";
            // 
            // messageButton18
            // 
            this.messageButton18.Enable = false;
            this.messageButton18.ID = "SHOTOKU032No";
            this.messageButton18.Text = "いいえ(&N)";
            this.messageButton18.Tooltip = "";
            // 
            // messageButton19
            // 
            this.messageButton19.Enable = false;
            this.messageButton19.ID = "SHOTOKU032Yes";
            this.messageButton19.Text = "はい(&Y)";
            this.messageButton19.Tooltip = "";
            // 
            // messageButton20
            // 
            this.messageButton20.Enable = false;
            this.messageButton20.ID = "SHOTOKU033No";
            this.messageButton20.Text = "いいえ(&N)";
            this.messageButton20.Tooltip = "";
            // 
            // messageButton21
            // 
            this.messageButton21.Enable = false;
            this.messageButton21.ID = "SHOTOKU033Yes";
            this.messageButton21.Text = "はい(&Y)";
            this.messageButton21.Tooltip = "";
            // 
            // messageButton22
            // 
            this.messageButton22.Enable = false;
            this.messageButton22.ID = "SHOTOKU035No";
            this.messageButton22.Text = "いいえ(&N)";
            this.messageButton22.Tooltip = "";
            // 
            // messageButton23
            // 
            this.messageButton23.Enable = false;
            this.messageButton23.ID = "SHOTOKU035Yes";
            this.messageButton23.Text = "はい(&Y)";
            this.messageButton23.Tooltip = "";
            // 
            // messageButton24
            // 
            this.messageButton24.Enable = false;
            this.messageButton24.ID = "SHOTOKU036No";
            this.messageButton24.Text = "いいえ(&N)";
            this.messageButton24.Tooltip = "";
            // 
            // messageButton25
            // 
            this.messageButton25.Enable = false;
            this.messageButton25.ID = "SHOTOKU036Yes";
            this.messageButton25.Text = "はい(&Y)";
            this.messageButton25.Tooltip = "";
            // 
            // messageButton26
            // 
            this.messageButton26.Enable = false;
            this.messageButton26.ID = "SHOTOKU037No";
            this.messageButton26.Text = "いいえ(&N)";
            this.messageButton26.Tooltip = "";
            // 
            // messageButton27
            // 
            this.messageButton27.Enable = false;
            this.messageButton27.ID = "SHOTOKU037Yes";
            this.messageButton27.Text = "はい(&Y)";
            this.messageButton27.Tooltip = "";
            // 
            // messageButton28
            // 
            this.messageButton28.Enable = false;
            this.messageButton28.ID = "SHOTOKU041Yes";
            this.messageButton28.Text = "はい(&Y)";
            this.messageButton28.Tooltip = "";
            // 
            // messageButton29
            // 
            this.messageButton29.Enable = false;
            this.messageButton29.ID = "SHOTOKU041No";
            this.messageButton29.Text = "いいえ(&N)";
            this.messageButton29.Tooltip = "";
            // 
            // messageButton30
            // 
            this.messageButton30.Enable = false;
            this.messageButton30.ID = "SHOTOKUYes";
            this.messageButton30.Text = "はい(&Y)";
            this.messageButton30.Tooltip = "";
            // 
            // messageButton31
            // 
            this.messageButton31.Enable = false;
            this.messageButton31.ID = "SHOTOKUNo";
            this.messageButton31.Text = "いいえ(&N)";
            this.messageButton31.Tooltip = "";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList1.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList1.Images.SetKeyName(2, "データを開く.png");
            this.imageList1.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList1.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList1.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList1.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList1.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList1.Images.SetKeyName(8, "データのリストア.png");
            this.imageList1.Images.SetKeyName(9, "データを管理する.png");
            this.imageList1.Images.SetKeyName(10, "データを削除.png");
            this.imageList1.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList1.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList1.Images.SetKeyName(13, "印刷.png");
            this.imageList1.Images.SetKeyName(14, "個別印刷.png");
            this.imageList1.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList1.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList1.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList1.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList1.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList1.Images.SetKeyName(20, "行の挿入.png");
            this.imageList1.Images.SetKeyName(21, "行の削除.png");
            this.imageList1.Images.SetKeyName(22, "行のコピー.png");
            this.imageList1.Images.SetKeyName(23, "行の貼付.png");
            this.imageList1.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList1.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList1.Images.SetKeyName(26, "列を挿入.png");
            this.imageList1.Images.SetKeyName(27, "列を削除.png");
            this.imageList1.Images.SetKeyName(28, "列をコピー.png");
            this.imageList1.Images.SetKeyName(29, "列の貼付.png");
            this.imageList1.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList1.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList1.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList1.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList1.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList1.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList1.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList1.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList1.Images.SetKeyName(38, "処理の選択.png");
            this.imageList1.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList1.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList1.Images.SetKeyName(41, "ページ設定.png");
            this.imageList1.Images.SetKeyName(42, "次へS.png");
            this.imageList1.Images.SetKeyName(43, "戻るS.png");
            this.imageList1.Images.SetKeyName(44, "help16.gif");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.Images.SetKeyName(0, "データの上書き保存.png");
            this.imageList2.Images.SetKeyName(1, "データの新規作成.png");
            this.imageList2.Images.SetKeyName(2, "データを開く.png");
            this.imageList2.Images.SetKeyName(3, "印刷プレビュー.png");
            this.imageList2.Images.SetKeyName(4, "最近開いたデータを開く.png");
            this.imageList2.Images.SetKeyName(5, "魔法陣を終了する.png");
            this.imageList2.Images.SetKeyName(6, "データのステータス変更.png");
            this.imageList2.Images.SetKeyName(7, "データのバックアップ.png");
            this.imageList2.Images.SetKeyName(8, "データのリストア.png");
            this.imageList2.Images.SetKeyName(9, "データを管理する.png");
            this.imageList2.Images.SetKeyName(10, "データを削除.png");
            this.imageList2.Images.SetKeyName(11, "OCR印刷.png");
            this.imageList2.Images.SetKeyName(12, "宛名印刷.png");
            this.imageList2.Images.SetKeyName(13, "印刷.png");
            this.imageList2.Images.SetKeyName(14, "個別印刷.png");
            this.imageList2.Images.SetKeyName(15, "白紙印刷.png");
            this.imageList2.Images.SetKeyName(16, "テキストのコピー.png");
            this.imageList2.Images.SetKeyName(17, "テキストの切り取り.png");
            this.imageList2.Images.SetKeyName(18, "テキストの貼付.png");
            this.imageList2.Images.SetKeyName(19, "リスト選択用のデータ編集.png");
            this.imageList2.Images.SetKeyName(20, "行の挿入.png");
            this.imageList2.Images.SetKeyName(21, "行の削除.png");
            this.imageList2.Images.SetKeyName(22, "行のコピー.png");
            this.imageList2.Images.SetKeyName(23, "行の貼付.png");
            this.imageList2.Images.SetKeyName(24, "行を上へ移動.png");
            this.imageList2.Images.SetKeyName(25, "行を下へ移動.png");
            this.imageList2.Images.SetKeyName(26, "列を挿入.png");
            this.imageList2.Images.SetKeyName(27, "列を削除.png");
            this.imageList2.Images.SetKeyName(28, "列をコピー.png");
            this.imageList2.Images.SetKeyName(29, "列の貼付.png");
            this.imageList2.Images.SetKeyName(30, "列を左へ移動.png");
            this.imageList2.Images.SetKeyName(31, "列を右へ移動.png");
            this.imageList2.Images.SetKeyName(32, "上書き属性の切り替え.png");
            this.imageList2.Images.SetKeyName(33, "帳票の選択、表示順序の設定.png");
            this.imageList2.Images.SetKeyName(34, "バージョン情報画面を開く.png");
            this.imageList2.Images.SetKeyName(35, "ヘルプを開く.png");
            this.imageList2.Images.SetKeyName(36, "ヘルプ目次を開く.png");
            this.imageList2.Images.SetKeyName(37, "プログラムの各種設定.png");
            this.imageList2.Images.SetKeyName(38, "処理の選択.png");
            this.imageList2.Images.SetKeyName(39, "アクティブなウィンドウを閉じる.png");
            this.imageList2.Images.SetKeyName(40, "子ウィンドウのタブ表示オンオフ.png");
            this.imageList2.Images.SetKeyName(41, "ページ設定.png");
            this.imageList2.Images.SetKeyName(42, "次へL.png");
            this.imageList2.Images.SetKeyName(43, "戻るL.png");
            this.imageList2.Images.SetKeyName(44, "help32.gif");
            // 
            // FormMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(764, 543);
            this.Margin = new System.Windows.Forms.Padding(36, 24, 36, 24);
            this.Name = "FormMain";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.MdiChildActivate += new System.EventHandler(this.FormMain_MdiChildActivate);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaRight, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaLeft, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaBottom, 0);
            this.Controls.SetChildIndex(this._FormMainBaseUnpinnedTabAreaTop, 0);
            this.Controls.SetChildIndex(this.windowDockingArea2, 0);
            this.Controls.SetChildIndex(this.UCDataListRecentOpen, 0);
            this.Controls.SetChildIndex(this._FormMainBaseAutoHideControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.mainMenuDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDockManager1)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
