namespace JalvaTia.Lambda
{
    partial class FormMainBase
    {
        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMainBase));
            this.ultraToolbarsManager1.AfterToolActivate += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_AfterToolActivate);
            this.ultraToolbarsManager1.AfterToolDeactivate += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_AfterToolDeactivate);
            this.ultraToolbarsManager1.BeforeToolActivate += new Infragistics.Win.UltraWinToolbars.CancelableToolEventHandler(this.ultraToolbarsManager1_BeforeToolActivate);
            this.ultraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraToolbarsManager1_BeforeToolDropdown);
            this.ultraToolbarsManager1.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraToolbarsManager1_ToolValueChanged);
            this._FormMainBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._FormMainBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormMainBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1133, 188);
            this._FormMainBase_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBase_Toolbars_Dock_Area_Right.Name = "_FormMainBase_Toolbars_Dock_Area_Right";
            this._FormMainBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 322);
            this._FormMainBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            this._FormMainBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._FormMainBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormMainBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormMainBase_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBase_Toolbars_Dock_Area_Top.Name = "_FormMainBase_Toolbars_Dock_Area_Top";
            this._FormMainBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1133, 188);
            this._FormMainBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            this._FormMainBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormMainBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._FormMainBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormMainBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormMainBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 510);
            this._FormMainBase_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this._FormMainBase_Toolbars_Dock_Area_Bottom.Name = "_FormMainBase_Toolbars_Dock_Area_Bottom";
            this._FormMainBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1133, 0);
            this._FormMainBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea1.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.ultraDockManager1;
            this.windowDockingArea1.Size = new System.Drawing.Size(700, 230);
            this.windowDockingArea1.TabIndex = 0;
            this.windowDockingArea3.Controls.Add(this.dockableWindow1);
            this.windowDockingArea3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.windowDockingArea3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea3.Location = new System.Drawing.Point(205, 341);
            this.windowDockingArea3.Name = "windowDockingArea3";
            this.windowDockingArea3.Owner = this.ultraDockManager1;
            this.windowDockingArea3.Size = new System.Drawing.Size(928, 169);
            this.windowDockingArea3.TabIndex = 49;
            this.windowDockingArea4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.windowDockingArea4.Location = new System.Drawing.Point(4, 4);
            this.windowDockingArea4.Name = "windowDockingArea4";
            this.windowDockingArea4.Owner = this.ultraDockManager1;
            this.windowDockingArea4.Size = new System.Drawing.Size(200, 328);
            this.windowDockingArea4.TabIndex = 0;
            // 
            // messageManagerLambda
            // 
            this.messageManagerLambda.IsDetailMessageDisp = true;
            this.messageManagerLambda.MessageButtons.AddRange(new JalvaTia.VelsaLia.MessageButton[] {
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
            this.messageButton31,
            this.messageButton32,
            this.messageButton33,
            this.messageButton34,
            this.messageButton35,
            this.messageButton36,
            this.messageButton37,
            this.messageButton38,
            this.messageButton39,
            this.messageButton40,
            this.messageButton41,
            this.messageButton42,
            this.messageButton43,
            this.messageButton44,
            this.messageButton45,
            this.messageButton46,
            this.messageButton47,
            this.messageButton48,
            this.messageButton49,
            this.messageButton50,
            this.messageButton51,
            this.messageButton52,
            this.messageButton53,
            this.messageButton54,
            this.messageButton55,
            this.messageButton56,
            this.messageButton57,
            this.messageButton58,
            this.messageButton59,
            this.messageButton60,
            this.messageButton61,
            this.messageButton62,
            this.messageButton63,
            this.messageButton64,
            this.messageButton65,
            this.messageButton66,
            this.messageButton67,
            this.messageButton68,
            this.messageButton69,
            this.messageButton70,
            this.messageButton71,
            this.messageButton72,
            this.messageButton73,
            this.messageButton74,
            this.messageButton75,
            this.messageButton76,
            this.messageButton77,
            this.messageButton78,
            this.messageButton79,
            this.messageButton80,
            this.messageButton81,
            this.messageButton82,
            this.messageButton83,
            this.messageButton84,
            this.messageButton85,
            this.messageButton86});
            this.messageManagerLambda.MessageCheck = false;
            this.messageManagerLambda.MessageSettings.AddRange(new JalvaTia.VelsaLia.MessageSetting[] {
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
            this.messageSetting70,
            this.messageSetting71,
            this.messageSetting72,
            this.messageSetting73,
            this.messageSetting74,
            this.messageSetting75,
            this.messageSetting76,
            this.messageSetting77,
            this.messageSetting78,
            this.messageSetting79,
            this.messageSetting80,
            this.messageSetting81,
            this.messageSetting82,
            this.messageSetting83,
            this.messageSetting84,
            this.messageSetting85,
            this.messageSetting86,
            this.messageSetting87,
            this.messageSetting88,
            this.messageSetting89,
            this.messageSetting90,
            this.messageSetting91,
            this.messageSetting92,
            this.messageSetting93,
            this.messageSetting94,
            this.messageSetting95,
            this.messageSetting96,
            this.messageSetting97,
            this.messageSetting98,
            this.messageSetting99,
            this.messageSetting100,
            this.messageSetting101,
            this.messageSetting102,
            this.messageSetting103,
            this.messageSetting104,
            this.messageSetting105,
            this.messageSetting106,
            this.messageSetting107,
            this.messageSetting108,
            this.messageSetting109,
            this.messageSetting110,
            this.messageSetting111,
            this.messageSetting112,
            this.messageSetting113,
            this.messageSetting114,
            this.messageSetting115,
            this.messageSetting116,
            this.messageSetting117,
            this.messageSetting118,
            this.messageSetting119,
            this.messageSetting120,
            this.messageSetting121,
            this.messageSetting122,
            this.messageSetting123,
            this.messageSetting124,
            this.messageSetting125,
            this.messageSetting126,
            this.messageSetting127,
            this.messageSetting128,
            this.messageSetting129,
            this.messageSetting130,
            this.messageSetting131,
            this.messageSetting132,
            this.messageSetting133,
            this.messageSetting134,
            this.messageSetting135,
            this.messageSetting136,
            this.messageSetting137,
            this.messageSetting138,
            this.messageSetting139,
            this.messageSetting140,
            this.messageSetting141,
            this.messageSetting142,
            this.messageSetting143,
            this.messageSetting144,
            this.messageSetting145,
            this.messageSetting146,
            this.messageSetting147,
            this.messageSetting148,
            this.messageSetting149,
            this.messageSetting150,
            this.messageSetting151,
            this.messageSetting152,
            this.messageSetting153,
            this.messageSetting154,
            this.messageSetting155,
            this.messageSetting156,
            this.messageSetting157,
            this.messageSetting158,
            this.messageSetting159,
            this.messageSetting160,
            this.messageSetting161,
            this.messageSetting162,
            this.messageSetting163,
            this.messageSetting164,
            this.messageSetting165,
            this.messageSetting166,
            this.messageSetting167,
            this.messageSetting168,
            this.messageSetting169,
            this.messageSetting170,
            this.messageSetting171,
            this.messageSetting172,
            this.messageSetting173,
            this.messageSetting174,
            this.messageSetting175,
            this.messageSetting176,
            this.messageSetting177,
            this.messageSetting178,
            this.messageSetting179,
            this.messageSetting180,
            this.messageSetting181,
            this.messageSetting182,
            this.messageSetting183,
            this.messageSetting184,
            this.messageSetting185,
            this.messageSetting186,
            this.messageSetting187,
            this.messageSetting188,
            this.messageSetting189,
            this.messageSetting190,
            this.messageSetting191,
            this.messageSetting192,
            this.messageSetting193,
            this.messageSetting194,
            this.messageSetting195,
            this.messageSetting196,
            this.messageSetting197,
            this.messageSetting198,
            this.messageSetting199,
            this.messageSetting200,
            this.messageSetting201,
            this.messageSetting202,
            this.messageSetting203,
            this.messageSetting204,
            this.messageSetting205,
            this.messageSetting206,
            this.messageSetting207,
            this.messageSetting208,
            this.messageSetting209,
            this.messageSetting210,
            this.messageSetting211,
            this.messageSetting212,
            this.messageSetting213,
            this.messageSetting214,
            this.messageSetting215,
            this.messageSetting216,
            this.messageSetting217,
            this.messageSetting218,
            this.messageSetting219,
            this.messageSetting220,
            this.messageSetting221,
            this.messageSetting222,
            this.messageSetting223,
            this.messageSetting224,
            this.messageSetting225,
            this.messageSetting226,
            this.messageSetting227,
            this.messageSetting228,
            this.messageSetting229,
            this.messageSetting230,
            this.messageSetting231,
            this.messageSetting232,
            this.messageSetting233,
            this.messageSetting234,
            this.messageSetting235,
            this.messageSetting236,
            this.messageSetting237,
            this.messageSetting238,
            this.messageSetting239,
            this.messageSetting240,
            this.messageSetting241,
            this.messageSetting242,
            this.messageSetting243,
            this.messageSetting244,
            this.messageSetting245,
            this.messageSetting246,
            this.messageSetting247,
            this.messageSetting248,
            this.messageSetting249,
            this.messageSetting250,
            this.messageSetting251});
            // 
            // messageManagerKobetu
            // 
            this.messageManagerKobetu.IsDetailMessageDisp = false;
            this.messageManagerKobetu.MessageCheck = false;
            // 
            // UCDataListRecentOpen
            // 
            this.UCDataListRecentOpen.CurrentDirectory = null;
            this.UCDataListRecentOpen.DataManager = null;
            this.UCDataListRecentOpen.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("UCDataListRecentOpen.Datas")));
            this.UCDataListRecentOpen.FileExtention = null;
            this.UCDataListRecentOpen.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.UCDataListRecentOpen.IsGenkaDataImport = false;
            this.UCDataListRecentOpen.IsInUseReadable = true;
            this.UCDataListRecentOpen.IsUseButtonPanel = false;
            this.UCDataListRecentOpen.IsUseContextMenu = false;
            this.UCDataListRecentOpen.Location = new System.Drawing.Point(626, 461);
            this.UCDataListRecentOpen.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.UCDataListRecentOpen.MultiSelect = false;
            this.UCDataListRecentOpen.Name = "UCDataListRecentOpen";
            this.UCDataListRecentOpen.PropertyPanelVisible = false;
            this.UCDataListRecentOpen.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("UCDataListRecentOpen.SelectDatas")));
            this.UCDataListRecentOpen.Size = new System.Drawing.Size(600, 400);
            this.UCDataListRecentOpen.TabIndex = 29;
            this.UCDataListRecentOpen.ToolTipVisible = true;
            this.UCDataListRecentOpen.Visible = false;
            this.UCDataListRecentOpen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.userControlDataList1_KeyDown);
            this.UCDataListRecentOpen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.userControlDataList1_MouseClick);
            // 
            // messageSetting1
            // 
            this.messageSetting1.AcceptButton = "M01OK";
            this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
            this.messageSetting1.CancelButton = "";
            this.messageSetting1.CheckBoxText = "";
            this.messageSetting1.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting1.ID = "M00";
            this.messageSetting1.MessageDetail = "<1>";
            this.messageSetting1.MessageMain = "<0>";
            this.messageSetting1.Title = "エラー";
            // 
            // messageSetting2
            // 
            this.messageSetting2.AcceptButton = "M01OK";
            this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
            this.messageSetting2.CancelButton = "";
            this.messageSetting2.CheckBoxText = "";
            this.messageSetting2.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting2.ID = "M01";
            this.messageSetting2.MessageDetail = "現在このアプリケーションは既に起動しています。\r\n同時に２つ起動することはできません。";
            this.messageSetting2.MessageMain = "このアプリケーションは既に起動されています";
            this.messageSetting2.Title = "二重起動";
            // 
            // messageSetting3
            // 
            this.messageSetting3.AcceptButton = "M02OK";
            this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
            this.messageSetting3.CancelButton = "M02Cancel";
            this.messageSetting3.CheckBoxText = "";
            this.messageSetting3.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting3.ID = "M02";
            this.messageSetting3.MessageDetail = "魔法陣の推奨仕様は以下の通りです。\r\n\r\n・96DPI(<0>)の場合、1024×768以上\r\n・120DPI(<1>)の場合、1280×960以上\r\n\r\nこの範囲外の設定では画面表示がおかしくなったり、ボタンがモニターからはみ出して押せなかったりする可能性もあります。\r\nできるだけ推奨設定の範囲内に設定を変更して下さい。";
            this.messageSetting3.MessageMain = "現在の画面の解像度、フォントサイズ(DPI)の設定は魔法陣の推奨するものではありません\r\nこのまま起動しますか？";
            this.messageSetting3.Title = "画面解像度の制限";
            // 
            // messageSetting4
            // 
            this.messageSetting4.AcceptButton = "M01OK";
            this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
            this.messageSetting4.CancelButton = "";
            this.messageSetting4.CheckBoxText = "";
            this.messageSetting4.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting4.ID = "M03";
            this.messageSetting4.MessageDetail = "魔法陣はローカルドライブにインストールして下さい。\r\n\r\n下記のような場所からアプリケーションを直接起動することはできません。\r\n\r\n・USBメモリ\r\n・SDカード等のカード類\r\n・CD、DVD等のディスク\r\n・ネットワークドライブ";
            this.messageSetting4.MessageMain = "USBメモリ、SDカード等のメディア、ネットワークドライブ等からアプリケーションを直接起動することはできません";
            this.messageSetting4.Title = "起動場所の制限";
            // 
            // messageSetting5
            // 
            this.messageSetting5.AcceptButton = "M01OK";
            this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
            this.messageSetting5.CancelButton = "";
            this.messageSetting5.CheckBoxText = "";
            this.messageSetting5.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting5.ID = "M04";
            this.messageSetting5.MessageDetail = "入力されたパスワードが起動用パスワードと異なっています。正しいパスワードを入力して下さい。";
            this.messageSetting5.MessageMain = "入力されたパスワードが間違っています";
            this.messageSetting5.Title = "パスワードエラー";
            // 
            // messageSetting6
            // 
            this.messageSetting6.AcceptButton = "M10OK";
            this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
            this.messageSetting6.CancelButton = "M10Cancel";
            this.messageSetting6.CheckBoxText = "";
            this.messageSetting6.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting6.ID = "M10";
            this.messageSetting6.MessageDetail = "現在、No.<0>のデータを開いています。\r\n閉じてもよろしいですか？\r\n\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n\u3000「はい」・・・開いているデータを閉じて<1>\r\n\u3000「キャンセル」・・・<1>のを中断しデータの編集に戻る";
            this.messageSetting6.MessageMain = "現在開いているデータを閉じます";
            this.messageSetting6.Title = "データを閉じる";
            // 
            // messageSetting7
            // 
            this.messageSetting7.AcceptButton = "M11Yes";
            this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
            this.messageSetting7.CancelButton = "M11Cancel";
            this.messageSetting7.CheckBoxText = "";
            this.messageSetting7.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting7.ID = "M11";
            this.messageSetting7.MessageDetail = "現在、データを編集中です。\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n\u3000「はい」・・・編集中のデータを保存して<1>\r\n\u3000「いいえ」・・・編集中の内容を破棄して<1>\r\n\u3000「キャンセル」・・・<1>のを中断しデータの編集に戻る";
            this.messageSetting7.MessageMain = "データを保存しますか？";
            this.messageSetting7.Title = "データ保存の確認";
            // 
            // messageSetting8
            // 
            this.messageSetting8.AcceptButton = "M01OK";
            this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
            this.messageSetting8.CancelButton = "";
            this.messageSetting8.CheckBoxText = "";
            this.messageSetting8.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting8.ID = "M12";
            this.messageSetting8.MessageDetail = "【<0>】はファイル名の一部として使用しますので、必ず入力して下さい。";
            this.messageSetting8.MessageMain = "<0>は必ず入力して下さい";
            this.messageSetting8.Title = "保存時の入力必須項目";
            // 
            // messageSetting9
            // 
            this.messageSetting9.AcceptButton = "M01OK";
            this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
            this.messageSetting9.CancelButton = "";
            this.messageSetting9.CheckBoxText = "";
            this.messageSetting9.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting9.ID = "M13";
            this.messageSetting9.MessageDetail = "データを保存しました。\r\n\r\nファイル名：<0>\r\nパス名：<1>\r\n<2>";
            this.messageSetting9.MessageMain = "保存完了しました\r\n（ファイル名：<0>）";
            this.messageSetting9.Title = "保存完了";
            // 
            // messageSetting10
            // 
            this.messageSetting10.AcceptButton = "M01OK";
            this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
            this.messageSetting10.CancelButton = "";
            this.messageSetting10.CheckBoxText = "";
            this.messageSetting10.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting10.ID = "M14";
            this.messageSetting10.MessageDetail = resources.GetString("messageSetting10.MessageDetail");
            this.messageSetting10.MessageMain = "作業フォルダはフロッピーディスクやCD・DVDなどには設定できません\r\nまたハードディスクの場合ルートディレクトリおよびシステム関連の特殊フォルダには設定できません";
            this.messageSetting10.Title = "作業フォルダの制限";
            // 
            // messageSetting11
            // 
            this.messageSetting11.AcceptButton = "M01OK";
            this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
            this.messageSetting11.CancelButton = "";
            this.messageSetting11.CheckBoxText = "";
            this.messageSetting11.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting11.ID = "M15";
            this.messageSetting11.MessageDetail = "パスワードの文字として使用できるのはアルファベットと数字のみです。\r\n・a～z\r\n・A～Z\r\n・0～9";
            this.messageSetting11.MessageMain = "パスワードの文字が不正です";
            this.messageSetting11.Title = "パスワード文字の制限";
            // 
            // messageSetting12
            // 
            this.messageSetting12.AcceptButton = "M01OK";
            this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
            this.messageSetting12.CancelButton = "";
            this.messageSetting12.CheckBoxText = "";
            this.messageSetting12.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting12.ID = "M16";
            this.messageSetting12.MessageDetail = "「新しいパスワード」と「確認用再入力」が異なっています。\r\nもう一度確認して下さい。";
            this.messageSetting12.MessageMain = "確認用パスワードが間違っています";
            this.messageSetting12.Title = "パスワードの不一致";
            // 
            // messageSetting13
            // 
            this.messageSetting13.AcceptButton = "M01OK";
            this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
            this.messageSetting13.CancelButton = "";
            this.messageSetting13.CheckBoxText = "";
            this.messageSetting13.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting13.ID = "M17";
            this.messageSetting13.MessageDetail = "<0>保存時にエラーが発生しました。\r\nパソコンが不安定になっている可能性もありますので、いったんパソコンを再起動して、再度魔法陣を起動しなおして下さい。\r\nなお前回保存時点（または自動保存時点）から現時点までの作業は保存できませんでした。\r\n\r\n<1>";
            this.messageSetting13.MessageMain = "<0>保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting13.Title = "保存エラー";
            // 
            // messageSetting14
            // 
            this.messageSetting14.AcceptButton = "M01OK";
            this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
            this.messageSetting14.CancelButton = "";
            this.messageSetting14.CheckBoxText = "";
            this.messageSetting14.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting14.ID = "M18";
            this.messageSetting14.MessageDetail = "データ保存場所にデータを書き込むアクセス権限があるか\r\nライトプロテクトされていないか\r\nディスクの準備ができているか\r\n\r\n確認して下さい。\r\n\r\n<0>";
            this.messageSetting14.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting14.Title = "保存エラー";
            // 
            // messageSetting15
            // 
            this.messageSetting15.AcceptButton = "M01OK";
            this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
            this.messageSetting15.CancelButton = "";
            this.messageSetting15.CheckBoxText = "";
            this.messageSetting15.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting15.ID = "M19";
            this.messageSetting15.MessageDetail = "データ保存場所がネットワーク上の他のパソコンにある場合、ネットワークの接続、そのパソコンの準備ができているか確認して下さい。\r\n\r\n<0>";
            this.messageSetting15.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting15.Title = "保存エラー";
            // 
            // messageSetting16
            // 
            this.messageSetting16.AcceptButton = "M01OK";
            this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
            this.messageSetting16.CancelButton = "";
            this.messageSetting16.CheckBoxText = "";
            this.messageSetting16.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting16.ID = "M20";
            this.messageSetting16.MessageDetail = "データ保存場所の空き容量が十分あるか確認して下さい。\r\n空き容量を確保した後、再度データ保存して下さい。\r\n\r\n<0>";
            this.messageSetting16.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting16.Title = "保存エラー";
            // 
            // messageSetting17
            // 
            this.messageSetting17.AcceptButton = "M01OK";
            this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
            this.messageSetting17.CancelButton = "";
            this.messageSetting17.CheckBoxText = "";
            this.messageSetting17.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting17.ID = "M21";
            this.messageSetting17.MessageDetail = "データ保存時にエラーが発生しました。\r\n確認後、再度データ保存して下さい。\r\n\r\n<0>";
            this.messageSetting17.MessageMain = "保存時にエラーが発生しました\r\nデータ保存できませんでした";
            this.messageSetting17.Title = "保存エラー";
            // 
            // messageSetting18
            // 
            this.messageSetting18.AcceptButton = "M22Retry";
            this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
            this.messageSetting18.CancelButton = "";
            this.messageSetting18.CheckBoxText = "";
            this.messageSetting18.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting18.ID = "M22";
            this.messageSetting18.MessageDetail = "作業フォルダ\r\n「 <0> 」の\r\n<1>\r\n\r\n準備ができたら「再試行」ボタンを押して下さい。\r\n「初期設定に戻す」ボタンを押すと作業フォルダを初期設定のフォルダに戻します。";
            this.messageSetting18.MessageMain = "作業フォルダエラーです";
            this.messageSetting18.Title = "作業フォルダエラー";
            // 
            // messageSetting19
            // 
            this.messageSetting19.AcceptButton = "M23OK";
            this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
            this.messageSetting19.CancelButton = "M23Cancel";
            this.messageSetting19.CheckBoxText = "";
            this.messageSetting19.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting19.ID = "M23";
            this.messageSetting19.MessageDetail = "ごみ箱からファイルを削除すると、元に戻すことはできなくなります。\r\nよろしいですか？\r\n\r\n\u3000「はい」・・・このファイルを完全に削除します\r\n\u3000「キャンセル」・・・削除を中止します";
            this.messageSetting19.MessageMain = "このファイルを本当に削除しますか？";
            this.messageSetting19.Title = "ファイルの削除";
            // 
            // messageSetting20
            // 
            this.messageSetting20.AcceptButton = "M24OK";
            this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
            this.messageSetting20.CancelButton = "M23Cancel";
            this.messageSetting20.CheckBoxText = "";
            this.messageSetting20.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting20.ID = "M24";
            this.messageSetting20.MessageDetail = "このファイルをごみ箱に移動しますか？\r\n\r\n\u3000「はい」・・・このファイルをごみ箱に移動します\r\n\u3000「キャンセル」・・・削除を中止します";
            this.messageSetting20.MessageMain = "このファイルをごみ箱に移動しますか？";
            this.messageSetting20.Title = "ファイルの削除";
            // 
            // messageSetting21
            // 
            this.messageSetting21.AcceptButton = "M01OK";
            this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
            this.messageSetting21.CancelButton = "";
            this.messageSetting21.CheckBoxText = "";
            this.messageSetting21.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting21.ID = "M25";
            this.messageSetting21.MessageDetail = "自動保存時にエラーが発生しました。\r\n安全のためすぐにデータを保存してシステムを再起動して下さい。\r\n\r\n<0>\r\n\r\n<1>";
            this.messageSetting21.MessageMain = "自動保存時にエラーが発生しました\r\n自動保存できませんでした";
            this.messageSetting21.Title = "自動保存エラー";
            // 
            // messageSetting22
            // 
            this.messageSetting22.AcceptButton = "M01OK";
            this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
            this.messageSetting22.CancelButton = "";
            this.messageSetting22.CheckBoxText = "";
            this.messageSetting22.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting22.ID = "M26";
            this.messageSetting22.MessageDetail = "フォルダ「<0>」に新しいフォルダを作成する際にエラーが発生しました。\r\nこのフォルダに有効なアクセス権限があるかどうか確認して下さい。\r\n\r\n<1>";
            this.messageSetting22.MessageMain = "フォルダ作成時にエラーが発生しました";
            this.messageSetting22.Title = "フォルダ作成エラー";
            // 
            // messageSetting23
            // 
            this.messageSetting23.AcceptButton = "M01OK";
            this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
            this.messageSetting23.CancelButton = "";
            this.messageSetting23.CheckBoxText = "";
            this.messageSetting23.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting23.ID = "M27";
            this.messageSetting23.MessageDetail = "フォルダ「<0>」を削除する際にエラーが発生しました。\r\nこのフォルダに有効なアクセス権限があるかどうか確認して下さい。\r\n\r\n<1>";
            this.messageSetting23.MessageMain = "フォルダ削除時にエラーが発生しました";
            this.messageSetting23.Title = "フォルダ削除エラー";
            // 
            // messageSetting24
            // 
            this.messageSetting24.AcceptButton = "M01OK";
            this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
            this.messageSetting24.CancelButton = "";
            this.messageSetting24.CheckBoxText = "";
            this.messageSetting24.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting24.ID = "M28";
            this.messageSetting24.MessageDetail = "CSVファイル「<0>」を作成する際にエラーが発生しました。\r\nこのフォルダに有効なアクセス権限があるかどうか確認して下さい。\r\n適切なアクセス権限があるにも関わらずエラーが発生する場合は他のフォルダに保存してみるなどして下さい。\r\n\r\n<1>";
            this.messageSetting24.MessageMain = "CSVファイル作成時にエラーが発生しました";
            this.messageSetting24.Title = "CSV作成エラー";
            // 
            // messageSetting25
            // 
            this.messageSetting25.AcceptButton = "M01OK";
            this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
            this.messageSetting25.CancelButton = "";
            this.messageSetting25.CheckBoxText = "";
            this.messageSetting25.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting25.ID = "M29";
            this.messageSetting25.MessageDetail = "データ一覧のCSVファイルを保存しました。\r\n\r\n【対象フォルダ】\r\n\u3000<0>\r\n\r\n【CSVファイル名】\r\n\u3000ファイル名：<1>\r\n\u3000パス名：<2>";
            this.messageSetting25.MessageMain = "データ一覧のCSVファイルを保存しました";
            this.messageSetting25.Title = "CSV保存完了";
            // 
            // messageSetting26
            // 
            this.messageSetting26.AcceptButton = "M01OK";
            this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
            this.messageSetting26.CancelButton = "";
            this.messageSetting26.CheckBoxText = "";
            this.messageSetting26.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting26.ID = "M30";
            this.messageSetting26.MessageDetail = "ファイルの削除中にエラーが発生しました。\r\n<1>\r\n\r\n<2>";
            this.messageSetting26.MessageMain = "ファイルの削除に失敗しました\r\n<0>";
            this.messageSetting26.Title = "ファイル削除エラー";
            // 
            // messageSetting27
            // 
            this.messageSetting27.AcceptButton = "M01OK";
            this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
            this.messageSetting27.CancelButton = "";
            this.messageSetting27.CheckBoxText = "";
            this.messageSetting27.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting27.ID = "M31";
            this.messageSetting27.MessageDetail = "ファイルをごみ箱に移動中にエラーが発生しました。\r\n<1>\r\n\r\n<2>";
            this.messageSetting27.MessageMain = "ファイルをごみ箱へ移動できませんでした\r\n<0>";
            this.messageSetting27.Title = "ファイル削除エラー";
            // 
            // messageSetting28
            // 
            this.messageSetting28.AcceptButton = "M01OK";
            this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
            this.messageSetting28.CancelButton = "";
            this.messageSetting28.CheckBoxText = "";
            this.messageSetting28.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting28.ID = "M32";
            this.messageSetting28.MessageDetail = "データのプロパティを表示する際にエラーが発生しました。\r\n<0>\r\n\r\n<1>";
            this.messageSetting28.MessageMain = "プロパティ表示できませんでした";
            this.messageSetting28.Title = "プロパティエラー";
            // 
            // messageSetting29
            // 
            this.messageSetting29.AcceptButton = "";
            this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
            this.messageSetting29.CancelButton = "";
            this.messageSetting29.CheckBoxText = "";
            this.messageSetting29.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting29.ID = "M33";
            this.messageSetting29.MessageDetail = "";
            this.messageSetting29.MessageMain = "";
            this.messageSetting29.Title = "";
            // 
            // messageSetting30
            // 
            this.messageSetting30.AcceptButton = "M01OK";
            this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
            this.messageSetting30.CancelButton = "";
            this.messageSetting30.CheckBoxText = "";
            this.messageSetting30.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting30.ID = "M34";
            this.messageSetting30.MessageDetail = "ごみ箱にあるデータを削除する際にエラーが発生しました。\r\n\r\n<0>";
            this.messageSetting30.MessageMain = "ごみ箱を空にできませんでした";
            this.messageSetting30.Title = "ファイル削除エラー";
            // 
            // messageSetting31
            // 
            this.messageSetting31.AcceptButton = "M01OK";
            this.messageSetting31.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting31.Button")));
            this.messageSetting31.CancelButton = "";
            this.messageSetting31.CheckBoxText = "";
            this.messageSetting31.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting31.ID = "M35";
            this.messageSetting31.MessageDetail = "データの回復に失敗しました。\r\n回復用データが壊れている可能性があります。\r\n最後に手動で保存したデータを使用して下さい。";
            this.messageSetting31.MessageMain = "データの回復に失敗しました";
            this.messageSetting31.Title = "データの回復エラー";
            // 
            // messageSetting32
            // 
            this.messageSetting32.AcceptButton = "M01OK";
            this.messageSetting32.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting32.Button")));
            this.messageSetting32.CancelButton = "";
            this.messageSetting32.CheckBoxText = "";
            this.messageSetting32.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting32.ID = "M36";
            this.messageSetting32.MessageDetail = resources.GetString("messageSetting32.MessageDetail");
            this.messageSetting32.MessageMain = "データを開く際にエラーが発生しました";
            this.messageSetting32.Title = "データオープンエラー";
            // 
            // messageSetting33
            // 
            this.messageSetting33.AcceptButton = "M01OK";
            this.messageSetting33.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting33.Button")));
            this.messageSetting33.CancelButton = "";
            this.messageSetting33.CheckBoxText = "";
            this.messageSetting33.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting33.ID = "M37";
            this.messageSetting33.MessageDetail = "フォルダ名を変更する際にエラーが発生しました。\r\nなお、フォルダ名に「作業フォルダ」「ごみ箱」「旧データフォルダ」という名前は付けられません。\r\n\r\nまた、フォルダ名に次の文字は使えません。\r\n「 \\ / : * ? \" < > | 」\r\n\r\nまた、フォルダ名の末尾に半角スペースは使えません。\r\n\r\n<0>";
            this.messageSetting33.MessageMain = "フォルダ名を変更できませんでした";
            this.messageSetting33.Title = "フォルダエラー";
            // 
            // messageSetting34
            // 
            this.messageSetting34.AcceptButton = "M01OK";
            this.messageSetting34.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting34.Button")));
            this.messageSetting34.CancelButton = "";
            this.messageSetting34.CheckBoxText = "";
            this.messageSetting34.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting34.ID = "M38";
            this.messageSetting34.MessageDetail = "バックアップするデータが選択されていません。\r\nデータを選択してから「次へ」を押して下さい。";
            this.messageSetting34.MessageMain = "バックアップするデータを選択して下さい";
            this.messageSetting34.Title = "バックアップデータの確認";
            // 
            // messageSetting35
            // 
            this.messageSetting35.AcceptButton = "M01OK";
            this.messageSetting35.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting35.Button")));
            this.messageSetting35.CancelButton = "";
            this.messageSetting35.CheckBoxText = "";
            this.messageSetting35.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting35.ID = "M39";
            this.messageSetting35.MessageDetail = "バックアップ先のフォルダが選択されていません。\r\nバックアップ先を指定してから「次へ」を押して下さい。";
            this.messageSetting35.MessageMain = "バックアップ先のフォルダを選択して下さい";
            this.messageSetting35.Title = "バックアップ先の確認";
            // 
            // messageSetting36
            // 
            this.messageSetting36.AcceptButton = "M01OK";
            this.messageSetting36.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting36.Button")));
            this.messageSetting36.CancelButton = "";
            this.messageSetting36.CheckBoxText = "";
            this.messageSetting36.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting36.ID = "M40";
            this.messageSetting36.MessageDetail = "<0>の際にエラーが発生しました。\r\n下の【Message】の内容を確認して下さい。\r\nそれでも<0>ができない場合はデータが壊れているか、システムが異常である可能性があります。\r\n以下の方法を試してみて下さい。\r\n\r\n・魔法陣を再起動してみる\r\n・パソコンを再起動してみる\r\n・魔法陣をアンインストール後、再度インストールしてみる\r\n\r\n<1>";
            this.messageSetting36.MessageMain = "<0>の際にエラーが発生しました";
            this.messageSetting36.Title = "データエラー";
            // 
            // messageSetting37
            // 
            this.messageSetting37.AcceptButton = "M42OK";
            this.messageSetting37.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting37.Button")));
            this.messageSetting37.CancelButton = "M41Cancel";
            this.messageSetting37.CheckBoxText = "";
            this.messageSetting37.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting37.ID = "M41";
            this.messageSetting37.MessageDetail = "このフォルダを削除しますか？\r\nフォルダ内にデータがある場合はごみ箱に移動します。\r\n\r\n\u3000「はい」・・・フォルダを削除します\r\n\u3000「いいえ」・・・フォルダの削除を中止します";
            this.messageSetting37.MessageMain = "このフォルダを削除しますか？\r\nフォルダ内にデータがある場合はごみ箱に移動します";
            this.messageSetting37.Title = "フォルダの削除";
            // 
            // messageSetting38
            // 
            this.messageSetting38.AcceptButton = "M42OK";
            this.messageSetting38.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting38.Button")));
            this.messageSetting38.CancelButton = "M41Cancel";
            this.messageSetting38.CheckBoxText = "";
            this.messageSetting38.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting38.ID = "M42";
            this.messageSetting38.MessageDetail = "フォルダ内に別プログラムのファイル等がある場合フォルダを削除できません。\r\n\r\n\u3000「はい」・・・このプログラムのデータのみごみ箱に移動します\r\n\u3000「いいえ」・・・フォルダの削除を中止します";
            this.messageSetting38.MessageMain = "このフォルダには別プログラムのファイル等があるためフォルダを削除できません\r\nこのプログラムのデータのみごみ箱に移動しますか？";
            this.messageSetting38.Title = "フォルダの削除";
            // 
            // messageSetting39
            // 
            this.messageSetting39.AcceptButton = "M01OK";
            this.messageSetting39.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting39.Button")));
            this.messageSetting39.CancelButton = "";
            this.messageSetting39.CheckBoxText = "";
            this.messageSetting39.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting39.ID = "M43";
            this.messageSetting39.MessageDetail = "このデータは以下のような状態であるため、読み取り専用モードで開きます。\r\n\r\n\r\n<0>\r\n";
            this.messageSetting39.MessageMain = "このデータは「読み取り専用モード」で開きます";
            this.messageSetting39.Title = "読み取り専用モードの確認";
            // 
            // messageSetting40
            // 
            this.messageSetting40.AcceptButton = "";
            this.messageSetting40.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting40.Button")));
            this.messageSetting40.CancelButton = "";
            this.messageSetting40.CheckBoxText = "";
            this.messageSetting40.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting40.ID = "M44";
            this.messageSetting40.MessageDetail = "";
            this.messageSetting40.MessageMain = "";
            this.messageSetting40.Title = "";
            // 
            // messageSetting41
            // 
            this.messageSetting41.AcceptButton = "";
            this.messageSetting41.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting41.Button")));
            this.messageSetting41.CancelButton = "";
            this.messageSetting41.CheckBoxText = "";
            this.messageSetting41.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting41.ID = "M45";
            this.messageSetting41.MessageDetail = "";
            this.messageSetting41.MessageMain = "";
            this.messageSetting41.Title = "";
            // 
            // messageSetting42
            // 
            this.messageSetting42.AcceptButton = "M46Yes";
            this.messageSetting42.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting42.Button")));
            this.messageSetting42.CancelButton = "M46No";
            this.messageSetting42.CheckBoxText = "";
            this.messageSetting42.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting42.ID = "M46";
            this.messageSetting42.MessageDetail = "すべての設定を出荷状態に戻します。\r\n\r\n\u3000「はい」・・・設定を出荷状態に戻します\r\n\u3000「いいえ」・・・設定を出荷状態に戻すのを中断します";
            this.messageSetting42.MessageMain = "すべての設定を出荷状態に戻します\r\nよろしいですか？";
            this.messageSetting42.Title = "設定リセットの確認";
            // 
            // messageSetting43
            // 
            this.messageSetting43.AcceptButton = "M01OK";
            this.messageSetting43.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting43.Button")));
            this.messageSetting43.CancelButton = "";
            this.messageSetting43.CheckBoxText = "";
            this.messageSetting43.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting43.ID = "M47";
            this.messageSetting43.MessageDetail = "選択されたフォルダ\r\n「<0>」は\r\n<1>";
            this.messageSetting43.MessageMain = "選択されたフォルダを表示する際にエラーが発生しました";
            this.messageSetting43.Title = "フォルダ表示エラー";
            // 
            // messageSetting44
            // 
            this.messageSetting44.AcceptButton = "M01OK";
            this.messageSetting44.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting44.Button")));
            this.messageSetting44.CancelButton = "";
            this.messageSetting44.CheckBoxText = "";
            this.messageSetting44.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting44.ID = "M48";
            this.messageSetting44.MessageDetail = "選択されたフォルダ「<0>」を表示する際にエラーが発生しました。\r\nフォルダのアクセス権限等をご確認下さい。\r\n\r\n<1>";
            this.messageSetting44.MessageMain = "選択されたフォルダを表示する際にエラーが発生しました";
            this.messageSetting44.Title = "フォルダ表示エラー";
            // 
            // messageSetting45
            // 
            this.messageSetting45.AcceptButton = "M49Retry";
            this.messageSetting45.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting45.Button")));
            this.messageSetting45.CancelButton = "";
            this.messageSetting45.CheckBoxText = "";
            this.messageSetting45.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting45.ID = "M49";
            this.messageSetting45.MessageDetail = "ドライブの準備ができていません。\r\nドライブの準備ができたら「再試行」ボタンを押して下さい。\r\n\r\n「初期設定に戻す」を押すと作業フォルダを初期設定のフォルダに戻します。";
            this.messageSetting45.MessageMain = "選択されたフォルダを表示する際にエラーが発生しました";
            this.messageSetting45.Title = "フォルダ表示エラー";
            // 
            // messageSetting46
            // 
            this.messageSetting46.AcceptButton = "M01OK";
            this.messageSetting46.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting46.Button")));
            this.messageSetting46.CancelButton = "";
            this.messageSetting46.CheckBoxText = "";
            this.messageSetting46.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting46.ID = "M50";
            this.messageSetting46.MessageDetail = "<0><1>";
            this.messageSetting46.MessageMain = "ファイルを削除する際にエラーが発生しました\r\nすでに存在しないファイル、もしくは削除できないファイルがありました";
            this.messageSetting46.Title = "ファイル削除エラー";
            // 
            // messageSetting47
            // 
            this.messageSetting47.AcceptButton = "M01OK";
            this.messageSetting47.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting47.Button")));
            this.messageSetting47.CancelButton = "";
            this.messageSetting47.CheckBoxText = "";
            this.messageSetting47.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting47.ID = "M51";
            this.messageSetting47.MessageDetail = "<0><1><2>";
            this.messageSetting47.MessageMain = "ファイルをごみ箱から元に戻す際にエラーが発生しました\r\nごみ箱の中にすでに存在しないファイル、\r\nもしくは元に戻せないファイルがありました";
            this.messageSetting47.Title = "ごみ箱エラー";
            // 
            // messageSetting48
            // 
            this.messageSetting48.AcceptButton = "M01OK";
            this.messageSetting48.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting48.Button")));
            this.messageSetting48.CancelButton = "";
            this.messageSetting48.CheckBoxText = "";
            this.messageSetting48.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting48.ID = "M52";
            this.messageSetting48.MessageDetail = "ステータスを変更する際にエラーが発生しました。\r\n\r\n・ファイル、フォルダのアクセス権限\r\n・ファイルの属性\r\n\r\nなどを確認して下さい。\r\n\r\nまた、現在開いているデータ、他のユーザーが開いているデータはステータスを変更できません。\r\n\r\n<0>";
            this.messageSetting48.MessageMain = "ステータスを変更する際にエラーが発生しました";
            this.messageSetting48.Title = "ステータス編集エラー";
            // 
            // messageSetting49
            // 
            this.messageSetting49.AcceptButton = "M53Yes";
            this.messageSetting49.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting49.Button")));
            this.messageSetting49.CancelButton = "M53No";
            this.messageSetting49.CheckBoxText = "";
            this.messageSetting49.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting49.ID = "M53";
            this.messageSetting49.MessageDetail = "<1>先のフォルダに同じ名前のファイルが存在します。\r\n\r\n【<1>元のファイル】\r\n\u3000フォルダ名：<2>\r\n\u3000最終更新日時：<3>\r\n【<1>先のファイル】\r\n\u3000フォルダ名：<4>\r\n\u3000最終更新日時：<5>\r\n\r\n各ボタンを押した時の動作は以下の通りです。\r\n\r\n\u3000「はい」・・・上書きします\r\n\u3000「いいえ」・・・上書きしません";
            this.messageSetting49.MessageMain = "同じ名前のファイルが存在します\r\n上書きしますか？\r\n\r\nファイル名：<0>";
            this.messageSetting49.Title = "上書きの確認";
            // 
            // messageSetting50
            // 
            this.messageSetting50.AcceptButton = "M54Yes";
            this.messageSetting50.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting50.Button")));
            this.messageSetting50.CancelButton = "M54No";
            this.messageSetting50.CheckBoxText = "";
            this.messageSetting50.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting50.ID = "M54";
            this.messageSetting50.MessageDetail = "\u3000「はい」・・・選択している「フィルタ設定」を削除します\r\n\u3000「いいえ」・・・削除を中止します";
            this.messageSetting50.MessageMain = "フィルタ設定「<0>」\r\nを削除しますか？";
            this.messageSetting50.Title = "設定の削除確認";
            // 
            // messageSetting51
            // 
            this.messageSetting51.AcceptButton = "M01OK";
            this.messageSetting51.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting51.Button")));
            this.messageSetting51.CancelButton = "";
            this.messageSetting51.CheckBoxText = "";
            this.messageSetting51.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting51.ID = "M55";
            this.messageSetting51.MessageDetail = "リストアするデータが選択されていません。\r\nデータを選択してから「次へ」を押して下さい。";
            this.messageSetting51.MessageMain = "リストアするデータを選択して下さい";
            this.messageSetting51.Title = "リストアデータの確認";
            // 
            // messageSetting52
            // 
            this.messageSetting52.AcceptButton = "M01OK";
            this.messageSetting52.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting52.Button")));
            this.messageSetting52.CancelButton = "";
            this.messageSetting52.CheckBoxText = "";
            this.messageSetting52.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting52.ID = "M56";
            this.messageSetting52.MessageDetail = "リストア先のフォルダが選択されていません。\r\nリストア先を指定してから「次へ」を押して下さい。";
            this.messageSetting52.MessageMain = "リストア先のフォルダを選択して下さい";
            this.messageSetting52.Title = "リストア先の確認";
            // 
            // messageSetting53
            // 
            this.messageSetting53.AcceptButton = "M01OK";
            this.messageSetting53.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting53.Button")));
            this.messageSetting53.CancelButton = "";
            this.messageSetting53.CheckBoxText = "";
            this.messageSetting53.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting53.ID = "M57";
            this.messageSetting53.MessageDetail = "選択されたデータが以下のいずれかに該当しています。\r\n再度データを選択しなおして下さい。\r\n\r\n・選択されたデータの一部が存在しない\r\n・選択されているフォルダが存在しない\r\n・ドライブの準備ができていない";
            this.messageSetting53.MessageMain = "選択されたデータまたはフォルダの一部が存在しません\r\n再度データを選択しなおして下さい";
            this.messageSetting53.Title = "<0>データの確認";
            // 
            // messageSetting54
            // 
            this.messageSetting54.AcceptButton = "M01OK";
            this.messageSetting54.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting54.Button")));
            this.messageSetting54.CancelButton = "";
            this.messageSetting54.CheckBoxText = "";
            this.messageSetting54.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting54.ID = "M58";
            this.messageSetting54.MessageDetail = "選択されたバックアップ先のフォルダに以下のような問題があります。\r\n・ドライブの準備ができていない\r\n・フォルダが存在しない\r\n・フォルダにアクセス権がない\r\n・フォルダ名が長すぎる(※)\r\n\u3000\u3000（※フルパス名が180文字程度に収まるようにして下さい）\r\n\r\n再度選択しなおして下さい。";
            this.messageSetting54.MessageMain = "バックアップ先のフォルダに問題があります";
            this.messageSetting54.Title = "バックアップ先の確認";
            // 
            // messageSetting55
            // 
            this.messageSetting55.AcceptButton = "M01OK";
            this.messageSetting55.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting55.Button")));
            this.messageSetting55.CancelButton = "";
            this.messageSetting55.CheckBoxText = "";
            this.messageSetting55.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting55.ID = "M59";
            this.messageSetting55.MessageDetail = "選択された<0>フォルダに以下のような問題があります。\r\n・ドライブの準備ができていない\r\n・フォルダが存在しない\r\n\r\n再度選択しなおして下さい。";
            this.messageSetting55.MessageMain = "選択された<0>フォルダに問題があります";
            this.messageSetting55.Title = "<0>フォルダの確認";
            // 
            // messageSetting56
            // 
            this.messageSetting56.AcceptButton = "M01OK";
            this.messageSetting56.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting56.Button")));
            this.messageSetting56.CancelButton = "";
            this.messageSetting56.CheckBoxText = "";
            this.messageSetting56.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting56.ID = "M60";
            this.messageSetting56.MessageDetail = "選択されたフォルダに問題があります。\r\n以下の点を確認し、再度選択しなおして下さい。\r\n\r\n・ドライブの準備ができていない\r\n・フォルダにアクセス権がない\r\n・パス名が長すぎる\r\n\r\n\r\n※作業フォルダのフルパス名は180文字以下のフォルダにして下さい。";
            this.messageSetting56.MessageMain = "選択されたフォルダに問題があります";
            this.messageSetting56.Title = "フォルダエラー";
            // 
            // messageSetting57
            // 
            this.messageSetting57.AcceptButton = "M01OK";
            this.messageSetting57.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting57.Button")));
            this.messageSetting57.CancelButton = "";
            this.messageSetting57.CheckBoxText = "";
            this.messageSetting57.IconType = JalvaTia.VelsaLia.MessageIconType.StandNotice;
            this.messageSetting57.ID = "M61";
            this.messageSetting57.MessageDetail = "作業フォルダ\r\n\r\n「 <0> 」\r\n\r\nはアクセス権により読込みできません。";
            this.messageSetting57.MessageMain = "作業フォルダエラーです\r\n作業フォルダを初期設定のフォルダに戻します";
            this.messageSetting57.Title = "作業フォルダエラー";
            // 
            // messageSetting58
            // 
            this.messageSetting58.AcceptButton = "M01OK";
            this.messageSetting58.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting58.Button")));
            this.messageSetting58.CancelButton = "";
            this.messageSetting58.CheckBoxText = "";
            this.messageSetting58.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting58.ID = "M62";
            this.messageSetting58.MessageDetail = "ファイルを削除する際にエラーが発生し、削除できませんでした。以下の原因が考えられます。\r\n\r\n\u3000・ドライブの準備ができていない\r\n\u3000・ファイル、フォルダが存在しない\r\n\u3000・アクセス権でファイル、フォルダ読込不可\r\n";
            this.messageSetting58.MessageMain = "ファイルを削除できませんでした\r\n作業フォルダに戻ります";
            this.messageSetting58.Title = "削除エラー";
            // 
            // messageSetting59
            // 
            this.messageSetting59.AcceptButton = "M01OK";
            this.messageSetting59.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting59.Button")));
            this.messageSetting59.CancelButton = "";
            this.messageSetting59.CheckBoxText = "";
            this.messageSetting59.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting59.ID = "M63";
            this.messageSetting59.MessageDetail = "保存しようとしたフォルダ\r\n\r\n「 <0> 」の\r\n<1>\r\n\r\nもう一度フォルダを選択しなおして下さい。";
            this.messageSetting59.MessageMain = "保存フォルダエラーです";
            this.messageSetting59.Title = "保存フォルダエラー";
            // 
            // messageSetting60
            // 
            this.messageSetting60.AcceptButton = "M01OK";
            this.messageSetting60.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting60.Button")));
            this.messageSetting60.CancelButton = "";
            this.messageSetting60.CheckBoxText = "";
            this.messageSetting60.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting60.ID = "M64";
            this.messageSetting60.MessageDetail = "プリンタでエラーが発生しました。\r\n\r\nこのパソコンにプリンタがインストールされていない場合はプリンタをインストールして下さい。\r\n\r\nインストールしているにもかかわらずこのメッセージが出る場合は、プリンタをいったん削除して、再度インストールをして下さい。\r\n\r\n※プリンタは正常に印刷ができる状態であることを確認して下さい。\r\n\r\n\r\n<0>";
            this.messageSetting60.MessageMain = "プリンタ設定でエラーが発生しました";
            this.messageSetting60.Title = "プリンタエラー";
            // 
            // messageSetting61
            // 
            this.messageSetting61.AcceptButton = "M01OK";
            this.messageSetting61.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting61.Button")));
            this.messageSetting61.CancelButton = "";
            this.messageSetting61.CheckBoxText = "";
            this.messageSetting61.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting61.ID = "M65";
            this.messageSetting61.MessageDetail = "以下のデータの<0>を完了しました。\r\n\r\n<2>\r\n\r\n<1>";
            this.messageSetting61.MessageMain = "<0>が完了しました<3>";
            this.messageSetting61.Title = "<0>終了";
            // 
            // messageSetting62
            // 
            this.messageSetting62.AcceptButton = "M01OK";
            this.messageSetting62.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting62.Button")));
            this.messageSetting62.CancelButton = "";
            this.messageSetting62.CheckBoxText = "";
            this.messageSetting62.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting62.ID = "M66";
            this.messageSetting62.MessageDetail = "【正常に完了したデータ】\r\n<2>\r\n【エラー発生により完了できなかったデータ】\r\n<3>\r\n\r\n<1>\r\n\r\n\r\nなお、他のユーザーや前年度版プログラムなどで開いているデータは<0>はできません。いったんデータを閉じてから行って下さい。\r\nまた、「<4>」の入力されていないデータは<0>できません。入力してから<0>を行って下さい。\r\n\r\n\r\n<5>";
            this.messageSetting62.MessageMain = "<0>が完了しました";
            this.messageSetting62.Title = "<0>終了";
            // 
            // messageSetting63
            // 
            this.messageSetting63.AcceptButton = "M01OK";
            this.messageSetting63.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting63.Button")));
            this.messageSetting63.CancelButton = "";
            this.messageSetting63.CheckBoxText = "";
            this.messageSetting63.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting63.ID = "M67";
            this.messageSetting63.MessageDetail = "<0>の際にエラーが発生しました。\r\nデータベースが競合している可能性があります。\r\n<1>以外のアプリケーションを終了した後、再度<0>を実行して下さい。\r\n\r\n<2>";
            this.messageSetting63.MessageMain = "<0>の際にエラーが発生しました";
            this.messageSetting63.Title = "データエラー";
            // 
            // messageSetting64
            // 
            this.messageSetting64.AcceptButton = "M01OK";
            this.messageSetting64.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting64.Button")));
            this.messageSetting64.CancelButton = "";
            this.messageSetting64.CheckBoxText = "";
            this.messageSetting64.IconType = JalvaTia.VelsaLia.MessageIconType.StandInformation;
            this.messageSetting64.ID = "M68";
            this.messageSetting64.MessageDetail = "「作業フォルダ」を変更するには[ファイル]－[データを閉じる]でデータを閉じてから行って下さい。";
            this.messageSetting64.MessageMain = "データの編集中には「作業フォルダ」は変更できません";
            this.messageSetting64.Title = "データ編集中";
            // 
            // messageSetting65
            // 
            this.messageSetting65.AcceptButton = "M01OK";
            this.messageSetting65.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting65.Button")));
            this.messageSetting65.CancelButton = "";
            this.messageSetting65.CheckBoxText = "";
            this.messageSetting65.IconType = JalvaTia.VelsaLia.MessageIconType.StandStop;
            this.messageSetting65.ID = "M69";
        }

        #endregion
    }
}
