/*
 * Builds printable report objects from a report ID, shows them in preview, blank-form and OCR
 * dialogs, and decides whether a report ID is enabled for the current data. An instance gets
 * either a DataManager or a DataSet plus a MessageManager from its constructors, and a FormMain
 * reference through MainForm. The private Load picks one of four static Load overloads depending
 * on whether DataSetManager is set and on the ID. Preview loads the report, copies its draw
 * classes into a HandDocument, runs the identification-number mask checks against the main form,
 * and then shows the document in PrintPreviewDialog. IsEnabled maps an ID to a base ID, looks for
 * a visible row in the "MainMenu" table and, for most IDs, loads the base report to search its
 * draw classes for the ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;
using JalvaTia.VelsaLia;
using JalvaTia.Shotoku35;
using System.Data;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 印刷処理のロード
    /// </summary>
    class PrintShotoku
    {
        /// <summary>
        /// Static, so one flag is shared by every PrintShotoku instance; in this class only the
        /// IsActived property reads or writes it.
        /// </summary>
        private static bool isActived = false;

        public static bool IsActived
        {
            get { return PrintShotoku.isActived; }
            set { PrintShotoku.isActived = value; }
        }

        /// <summary>
        /// Passed to PrintPreviewDialog.Option2 in Preview, where Option1 and Option3 are always
        /// false.
        /// </summary>
        private bool isOption2 = false;
        public bool IsOption2
        {
            get { return isOption2; }
            set { isOption2 = value; }
        }

        /// <summary>
        /// Used by the DataManager-based Load overloads, and by Preview's password check through
        /// CipherD.
        /// </summary>
        private JalvaTia.Lambda.DataManager dataManager;
        /// <summary>
        /// When non-null, the private Load routes every ID to the DataSet-based overloads instead
        /// of the DataManager-only switch.
        /// </summary>
        private System.Data.DataSet datasetManager;
        /// <summary>
        /// データマネージャ
        /// </summary>
        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        public System.Data.DataSet DataSetManager
        {
            get { return datasetManager; }
            set { datasetManager = value; }
        }

        /// <summary>
        /// Receives the "M64" error message in the catch blocks of Preview, Hakushi and OCR; the
        /// parameterless constructor leaves it unset unless MessageMan is assigned.
        /// </summary>
        private MessageManager messageMan;
        /// <summary>
        /// メッセージマネージャ
        /// </summary>
        public MessageManager MessageMan
        {
            get { return messageMan; }
            set { messageMan = value; }
        }


        /// <summary>
        /// CFMLST印字用型
        /// </summary>
        private InjiSetteiItemCFMLST _injiItemCFMLST = new InjiSetteiItemCFMLST();
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintShotoku() : base()
        {

        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public PrintShotoku(DataManager dataManager_)
            : this()
        {
            // The field is read on the next line right after this assignment, so the
            // MessageManager always comes from the given DataManager; a null dataManager_ makes
            // the next line throw NullReferenceException.
            this.DataManager = dataManager_;
            this.messageMan = dataManager.MessageMan;
        }

        //DATLST、LOGLSTに使う
        public PrintShotoku(System.Data.DataSet datasetManager_, MessageManager messageManager_)
            :this()
        {
            // This constructor leaves DataManager unset; the CFMLST and KOP006 routes in the
            // private Load pass whatever DataManager holds when they are called.
            this.DataSetManager = datasetManager_;
            this.messageMan = messageManager_;
        }

        /// <summary>
        /// CFMLST印字用型
        /// </summary>
        public InjiSetteiItemCFMLST InjiItemCFMLST
        {
            get { return this._injiItemCFMLST; }
            set { this._injiItemCFMLST = value; }
        }



        /// <summary>
        /// 帳票作成
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns></returns>
        private PrintClass Load(string id_)
        {
            // A non-null DataSetManager takes priority even if DataManager is also set; for
            // example, with a DataSet present, "KKIHON" goes to Load(string, DataSet), which
            // throws FormatException because it only knows DATLST and LOGLST.
            if (DataSetManager != null)
            {
                if (id_ == "CFMLST")
                {
                    return Load(id_, DataSetManager, DataManager, InjiItemCFMLST);
                }
                else if (id_ == "KOP006")
                {
                    return Load(id_, DataSetManager, DataManager);
                }
                else
                {
                    return PrintShotoku.Load(id_, DataSetManager);
                }
            }
            // Reached only when DataSetManager is null, so the ID is resolved by the large
            // DataManager switch.
            return PrintShotoku.Load(id_, this.DataManager);
        }

        /// <summary>
        /// 帳票のプレビュー表示
        /// </summary>
        /// <param name="id_">帳票ID</param>
        public void Preview(string id_, int rowIndex_)
        {
            PrintClass pc;
            try
            {
                // An unknown ID makes the static Load show a message box and throw
                // FormatException, which the catch below turns into message M64, so the user sees
                // both.
                pc = this.Load(id_);

                JalvaTia.Lambda.Print.HandDocument hd = new JalvaTia.Lambda.Print.HandDocument();
                // Every preview document is created in the 白紙 print mode.
                hd.PrintMode = JalvaTia.Lambda.Print.PrintMode.白紙;

                // The four HSZ IDs listed get a fixed combined title instead of the report's own
                // name; HSZ912 is not listed and falls to the default branch.
                switch (id_)
                {
                    case "HSZ900":
                    case "HSZ901": hd.DocumentName = "国外財産調書及び合計表"; break;
                    case "HSZ910":
                    case "HSZ911": hd.DocumentName = "財産債務調書及び合計表"; break;
                    default: hd.DocumentName = pc.DocumentName; break;
                }

                //申告書A-4時は必要な申告書を選択したリストを作成
                switch (id_)
                {
                    // For these IDs the row index selects items before the draw classes are
                    // copied, and DocumentName is read again afterwards so the title reflects the
                    // state after SetSelectedItems; for every other ID rowIndex_ is ignored.
                    case "KZDAIZ":
                    case "KZTMZ1":
                    case "KZTMZ1_1":
                    case "KZTMZ1_2":
                    case "KZTMZ1_3":
                    case "KZTMZ2":
                    case "KZTMZ2_1":
                    case "KZTMZ2_2":
                    case "KZTMZ2_3":
                    case "KZDAZA":
                    case "KZKZA1":
                    case "KZKZA1_1":
                    case "KZKZA1_2":
                    case "KZKZA1_3":
                    case "KZKZA2":
                    case "KZKZA2_1":
                    case "KZKZA2_2":
                    case "KZKZA2_3":
                    case "KOC020":
                    case "KOC050":
                    case "KOC050_1":
                    case "KOC050_2":
                    case "KOC050_3":
                    case "KOC038":
                        {
                            pc.SetSelectedItems(rowIndex_);
                            hd.DocumentName = pc.DocumentName;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
                // Runs after the selection step, so the document receives the draw classes as they
                // stand after SetSelectedItems.
                hd.DrawClassList.AddRange(pc.DrawClasses);

                //利用者識別番号のマスク設定
                if(_mainForm != null)
                {
                    // An empty password leads to the caution prompt; if the prompt returns false,
                    // Preview returns before any dialog is created.
                    if(this.dataManager.CipherD.GetPassword() == "")
                    {
                        if (!this._mainForm.MessageShowCautionPrintPreview(id_, hd.DocumentName, -1, true, true))
                        {
                            return;
                        }
                        // The password is checked again after the prompt; if it is now non-empty,
                        // PostSignIn runs first and ProcessMynumberModifyAndDelete runs after it.
                        if(this.dataManager.CipherD.GetPassword() != "")
                        {
                            this._mainForm.PostSignIn();
                            this._mainForm.ProcessMynumberModifyAndDelete();
                        }
                    }
                    else
                    {
                        //ここまで来る場合、既に警告表示しているのでOKかNGかの結果だけを取得する。
                        if( _mainForm.cautionIDList.Contains( id_) && 
                            _mainForm.MessageShowCautionJyoken(id_) &&
                            _mainForm.GetMynumberMaskIsPrint(id_)
                            )
                        {
                           // Reached only when all three conditions hold; because &&
                           // short-circuits, MessageShowCautionJyoken is called only for IDs in
                           // cautionIDList, and GetMynumberMaskIsPrint only when the caution check
                           // passes.
                           _mainForm.ProcessMynumberModifyAndDelete();
                        }
                    }
                }


                // The using block disposes the dialog once the modal ShowDialog call returns.
                using (PrintPreviewDialog ppd = new PrintPreviewDialog())
                {
                    //KOA128はKOA027Fを選んだ状態でプレビューを表示させる
                    if (id_ == "KOA128")
                    {
                        // The rename happens after Load, so the content still comes from the
                        // KOA128 report (a PrintShinkoku), while the dialog receives KOA027F as
                        // its ID.
                        id_ = "KOA027F";
                    }

                    ppd.ID = id_;
                    ppd.Document = hd;
                    ppd.DataManager = this.DataManager;
                    ppd.MessageMan = this.MessageMan;
                    ppd.Option1 = false;
                    ppd.Option2 = this.IsOption2;
                    ppd.Option3 = false;
                    ppd.MainForm = this._mainForm; 
                    // Modal call that blocks Preview until the user closes the dialog.
                    ppd.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Any exception from loading, mask handling or the dialog ends up here and is
                // shown as message M64 with the exception detail text; nothing is rethrown.
                this.MessageMan.MessageShow("M64", new string[] { new LambdaException("", e).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// 白紙印刷ダイアログの表示
        /// </summary>
        public void Hakushi()
        {
            try
            {
                // The dialog receives the main form twice, as FormMainBase and as MainForm, and is
                // disposed when ShowDialog returns.
                using (PrintHakushiDialog phd = new PrintHakushiDialog())
                {
                    phd.DataManager = this.DataManager;
                    phd.FormMainBase = _mainForm;
                    phd.MainForm = this._mainForm;
                    phd.ShowDialog();
                }
            }
            catch (Exception e)
            {
                // Failures are reported the same way as in Preview, as message M64 with the
                // exception detail string.
                this.MessageMan.MessageShow("M64", new string[] { new LambdaException("", e).GetExceptionDetailString() });
            }
        }

        /// <summary>
        /// 申告OCRシート作成ダイアログのプレビュー表示
        /// </summary>
        public void OCR(string Type_)
        {
            try
            {
                // Type_ is handed unchanged to the dialog's constructor, and the dialog gets the
                // same DataManager and main-form references as the blank-form dialog.
                using (PrintOCRDialog pocr = new PrintOCRDialog(Type_))
                {
                    pocr.DataManager = this.DataManager;
                    pocr.FormMainBase = _mainForm;
                    pocr.MainForm = this._mainForm;
                    pocr.ShowDialog();
                }
            }
            catch (Exception e)
            {
                this.MessageMan.MessageShow("M64", new string[] { new LambdaException("", e).GetExceptionDetailString() });
            }
        }
        /// <summary>
        /// 帳票作成
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns></returns>
        public static PrintClass Load(string id_, DataManager dm_)
        {
            // Each ID or group of IDs maps to one PrintClass subclass, and grouped IDs pass their
            // exact ID to the constructor so the subclass can tell the variants apart.
            switch (id_)
            {
                case "KKIHON": return new PrintKKIHON(id_, dm_);
                // Both KZDAIS and KZDAIN build PrintKZDAIN with the fixed ID "KZDAIN", so the
                // report never receives "KZDAIS" as its ID.
                case "KZDAIS": return new PrintKZDAIN("KZDAIN", dm_);
                case "KZDAIN": return new PrintKZDAIN("KZDAIN", dm_);

                case "KZDAIZ": return new PrintKZDAIZ(id_, dm_);

                case "KZTMP1":
                case "KZTMP1_1":
                case "KZTMP1_2":
                case "KZTMP1_3":
                case "KZTMP2":
                case "KZTMP2_1":
                case "KZTMP2_2":
                case "KZTMP2_3":
                    return new PrintKZTMP1(id_, dm_);

                case "KZTMZ1":
                case "KZTMZ1_1":
                case "KZTMZ1_2":
                case "KZTMZ1_3":
                case "KZTMZ2":
                case "KZTMZ2_1":
                case "KZTMZ2_2":
                case "KZTMZ2_3":
                    return new PrintKZTMZ(id_, dm_);
                case "KZDAIA": return new PrintKZDAIA(id_, dm_);
                case "KZDAZA": return new PrintKZDAZA(id_, dm_);

                case "KZKSA1":
                case "KZKSA1_1":
                case "KZKSA1_2":
                case "KZKSA1_3":
                case "KZKSA2":
                case "KZKSA2_1":
                case "KZKSA2_2":
                case "KZKSA2_3":
                    return new PrintKZKSA(id_, dm_);

                case "KZKZA1":
                case "KZKZA1_1":
                case "KZKZA1_2":
                case "KZKZA1_3":
                case "KZKZA2":
                case "KZKZA2_1":
                case "KZKZA2_2":
                case "KZKZA2_3":
                    return new PrintKZKZA(id_, dm_);
                    
                case "KOA021":
                case "KOA022":
                case "KOA023":
                case "KOA080":
                case "KOA024":
                case "KOA025":
                case "KOA026":
                case "KOA027":
                case "KOA028":
                case "KOA128":
                case "KOP003":
                case "KOP011":
                case "KOP012":
                case "KOP021":
                case "KOP022":
                case "KOA027F":
                case "KOA028F":
                case "KOA029F": return new PrintShinkoku(id_, dm_);

                case "TEZ310": return new PrintShinkokuJunkaku(id_, dm_);

                case "KOB670": return new PrintShinkokuNenkin(id_, dm_);

                case "KOA210":
                case "KOA211":
                case "KOA212":
                case "KOA213":
                case "KOA214":
                case "KOA250":
                case "KOA250_1": return new PrintKessan(id_, dm_);
                case "KOA240":
                case "KOA241":
                case "KOA242":
                case "KOA243":
                case "KOA244": return new PrintKessan(id_, dm_);
                case "KOA220":
                case "KOA221":
                case "KOA222":
                case "KOA223":
                case "KOA224": return new PrintKessan(id_, dm_);
                case "KOA110":
                case "KOA111":
                case "KOA112":
                case "KOA140":
                case "KOA140_1":
                case "KOA150":
                case "KOA151":
                case "KOA151_2":
                case "KOA152":
                case "KOA152_2": return new PrintShushi(id_, dm_);
                case "KOA120":
                case "KOA121":
                case "KOA122": return new PrintShushi(id_, dm_);
                case "KOA130":
                case "KOA131":
                case "KOA132": return new PrintShushi(id_, dm_);
                case "KOA270":
                case "KOA270_1":
                    // The class is chosen by data: when X_KKIHON_T_1_23_1 is 0, KOA270 and
                    // KOA270_1 build PrintKessan; for any other value they build PrintShushi.
                    if (dm_["X_KKIHON_T_1_23_1"].I == 0)
                        return new PrintKessan(id_, dm_);
                    else
                        return new PrintShushi(id_, dm_);

                case "KOB060": return new PrintShotokuUchiwake(id_, dm_);
                case "KOB560": return new PrintIryohi(id_, dm_);
                case "KOB570": return new PrintSelfMedication(id_, dm_);
                case "KOB010": return new PrintHeikin(id_, dm_);
                case "KOB100": return new PrintShokenToshi(id_, dm_);
                case "KOB992": return new PrintKoyoushaKyuyo(id_, dm_);
                case "KOB979":
                case "KOB978": return new PrintTyushoJigyosha(id_, dm_);
                case "KOB130":
                case "KOB131":
                case "KOB132":
                case "KOB133": return new PrintJyutaku(id_, dm_);
                case "KOB240":
                case "KOB241": return new PrintGaikokuZeigakuKojo(id_, dm_);
                case "KOB975": return new PrintBunpaiTyousei(id_, dm_);
                case "KOB200": return new PrintSeitoKifukin(id_, dm_);
                case "KOB920": return new PrintNpoHojinKifukin(id_, dm_);
                case "KOB930": return new PrintKoekiShadanHojinKifukin(id_, dm_);

                case "KOS011":
                case "KOS012":
                    return new PrintHisaiKeisansho(id_, dm_);
                case "KOS021":
                case "KOS022":
                    return new PrintZatsusonshitsuKeisanshoShinsai(id_, dm_);
                case "KOS031":
                case "KOS032":
                    return new PrintZatsusonshitsuKeisansho(id_, dm_);
                case "KOS041":
                case "KOS042":
                    return new PrintZatsusonshitsuKeisansho2(id_, dm_);

                case "KOC080":
                case "KOC081":
                case "KOC082": return new PrintKabushiki(id_, dm_);
                case "KOA090":
                case "KOA091": return new PrintKabushikiFuhyo(id_, dm_);
                case "KOC110":
                case "KOC111":
                case "KOC112": return new PrintKabushiki(id_, dm_);
                case "KOA070":
                case "KOA071": return new PrintKabushikiFuhyo(id_, dm_);

                case "KOB550":
                case "KOA050": return new PrintSakimonoTorihiki(id_, dm_);

                case "KOC050":
                case "KOC050_1":
                case "KOC050_2":
                case "KOC050_3": return new PrintJyoto(id_, dm_);
                case "KOC210":
                case "KOC211": return new PrintJyoto5(id_, dm_);
                case "KOC038": return new PrintSozokKasan(id_, dm_);
                case "KOC240": return new PrintJyotoFudosan(id_, dm_);
                case "KOC070":
                case "KOC150":
                case "KOC130":
                case "KOC160": return new PrintKyojyuyouZaisanJyoto(id_, dm_);

                case "KOC999": return new PrintTokuteiKikin(id_, dm_);
                case "KOZ090": return new PrintJunsonshitsuKanpu(id_, dm_);
                case "KOC020":
                case "KOC020_1": return new PrintJyotoSogo(id_, dm_);

                case "KOB071":
                case "KOB072": 
                case "KOB073": 
                case "KOB074": return new PrintKyuyoShotoku(id_, dm_);

                case "DKIHON": return new PrintDKIHON(id_, dm_);
                case "KOE040": return new PrintKOE040(id_, dm_);
                case "KOE050": return new PrintKOE050(id_, dm_);
                case "KOE060": return new PrintKOE060(id_, dm_);
                case "KOE070": return new PrintKOE070(id_, dm_);
                case "KOE080": return new PrintKOE080(id_, dm_);
                case "KOE999": return new PrintKOE999(id_, dm_);
                case "TEA060":
                case "TEA061":
                    return new PrintTEA060(id_, dm_);
                case "KOF010": return new PrintKOF010(id_, dm_);
                case "KOF011": return new PrintKOF011(id_, dm_);
                case "KOF020": return new PrintKOF020(id_, dm_);
                case "KOF030":
                case "KOF031":
                case "KOF032":
                    return new PrintKOF030(id_, dm_);
                case "HSZ900":
                case "HSZ901":
                    return new PrintHSZ900(id_, dm_);
                case "HSZ910":
                case "HSZ911":
                case "HSZ912":
                    return new PrintHSZ910(id_, dm_);

                default:
                    {
                        // The message box uses the unknown ID as its caption; the FormatException
                        // thrown next is caught in Preview but propagates out of IsEnabled.
                        MessageBox.Show("帳票が存在しません。",
                            id_, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        throw new FormatException();
                    }
            }

        }

        public static bool IsEnabled(string ID_, DataManager dm_)
        {
            string baseid;

            // Appended to the filter expression only for the KOA151/KOA152 cases, to narrow the
            // MainMenu match by KUBUN.
            string andstr = ""; //「【期限内提出分】所得でないことの書面4・6」の帳票選択のためにWHERE句の調整。

            // Maps the requested ID to baseid, the ID used both for the MainMenu row and for the
            // report whose draw classes are searched.
            switch (ID_)
            {
                case "KZDAIN":
                    baseid = "KZDAIS";
                    break;
                case "KOP011":
                case "KOP012":
                case "KOP003":
                case "KOP004":
                case "KOP005":
                case "KOA080":
                    baseid = "KOA021";
                    break;
                case "KOA029F":
                    baseid = "KOA028";
                    break;
                case "KOA213_1":
                    // The base depends on KKIHON_T_1_23_1: a value of 0 gives KOA213, any other
                    // value gives KOA112; the three cases below follow the same pattern.
                    baseid = (dm_["KKIHON_T_1_23_1"].I.Equals(0) ? "KOA213" : "KOA112");
                    break;
                case "KOA243_1":
                    baseid = (dm_["KKIHON_T_1_23_1"].I.Equals(0) ? "KOA243" : "KOA122");
                    break;
                case "KOA223_1":
                    baseid = (dm_["KKIHON_T_1_23_1"].I.Equals(0) ? "KOA223" : "KOA132");
                    break;
                case "KOA222_1":
                    baseid = (dm_["KKIHON_T_1_23_1"].I.Equals(0) ? "KOA222" : "KOA131");
                    break;
                case "KOA250":
                case "KOA250_1":
                    baseid = "KOA211";
                    break;
                case "KOA140":
                case "KOA140_1":
                    baseid = "KOA111";
                    break;
                case "KOA151":          //【期限内提出分】所得でないことの書面4・6
                case "KOA152":          //【期限内提出分】所得でないことの書面4・6
                    // These two keep their own ID as the base, but only a MainMenu row with KUBUN
                    // 'KESSAN' counts.
                    baseid = ID_;
                    andstr = " AND KUBUN = 'KESSAN'";
                    break;
                case "KOA151_2":
                case "KOA152_2":
                    // The chained assignment also shortens ID_, so for example KOA151_2 becomes
                    // "KOA151" for both the row lookup (with KUBUN 'SYUSHI') and the later
                    // draw-class search.
                    baseid = ID_ = ID_.Substring(0,6);
                    andstr = " AND KUBUN = 'SYUSHI'";
                    break;
                case "KOA152_1":          //【期限内提出】所得でないことの書面6・4(KOA152_1)
                    baseid = ID_.Substring(0, 6);
                    // Unlike the case above, ID_ stays "KOA152_1" for the draw-class search while
                    // the row lookup uses KOA152, and KUBUN is KESSAN when KKIHON_T_1_23_1 is 0
                    // and SYUSHI otherwise.
                    andstr = " AND KUBUN = '" + (dm_["KKIHON_T_1_23_1"].I == 0 ? "KESSAN" : "SYUSHI") + "'";
                    break;
                case "KOA270":
                    baseid = "KOA223";
                    break;
                case "KOA270_1":
                    baseid = "KOA132";
                    // ID_ is rewritten as well, so the search inside the KOA132 report looks for a
                    // draw class with the ID KOA270.
                    ID_ = "KOA270";
                    break;
                case "KOB132":
                case "KOB133":
                    baseid = "KOB131";
                    break;
                case "KOB240_1"://【特定増改築等に該当する旨の記載がある書類(一覧表)】【増築での非該当の旨の記載がある書類(一覧表)】
                case "KOB240_2":
                case "KOB241":
                    baseid = "KOB240";
                    break;
                case "KOB975_1":
                case "KOB975_2":
                    baseid = "KOB975";
                    break;
                case "KOA091":
                    baseid = "KOA090";
                    break;
                case "KOA071":
                    baseid = "KOA070";
                    break;
                case "KOP021":
                case "KOP022":
                    // These two IDs are enabled without any MainMenu lookup or report load.
                    return true;
                case "KOF031":
                case "KOF032":
                    baseid = "KOF030";
                    break;
                    
                case "KOB074":
                    baseid = "KOB073";
                    break;
                case "HSZ912":
                    baseid = "HSZ911";
                    break;
                case "KOC211":
                    baseid = "KOC210";
                    break;
                default:
                    // Default base is the first six characters, for example "KOB060_1" gives
                    // "KOB060"; an ID shorter than six characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    baseid = ID_.Substring(0, 6);
                    break;
            }
            // baseid is placed between single quotes in a DataTable.Select expression, to which
            // any KUBUN condition is then appended.
            string filterexp = string.Format("ID = '{0}'", baseid);
            filterexp += andstr;
            // No matching MainMenu row means the ID is disabled.
            System.Data.DataRow[] rows = dm_.T.Tables["MainMenu"].Select(filterexp);
            if (rows.Length == 0)
                return false;
            // Only the first matching row is checked, and its VISIBLE column is cast directly to
            // bool.
            if (!(bool)rows[0]["VISIBLE"])
                return false;
            // For these base IDs a visible menu row is enough, and the report is not loaded.
            switch (baseid)
            {
                case "KZDAIZ":
                case "KZTMZ1":
                case "KZTMZ2":
                case "KZDAZA":
                case "KZKZA1":
                case "KZKZA2":
                case "KOC020":
                case "KOC050":
                case "KOC038":
                    {
                        return true;
                    }
                default:
                    {
                        // Builds the full base report with the DataManager overload just to
                        // inspect its draw classes; the ID matches only on an exact,
                        // case-sensitive Equals, and a base ID the switch doesn't know shows a
                        // message box and throws.
                        foreach(DrawClass ac in PrintShotoku.Load(baseid, dm_).DrawClasses)
                        {
                            if (ac.ID.Equals(ID_))
                            {
                                return true;
                            }
                        }
                        // A visible menu row whose report has no draw class with this ID still
                        // counts as disabled.
                        return false;
                    }
            }
        }

        /// <summary>
        /// 帳票作成
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns></returns>
        public static PrintClass Load(string id_, System.Data.DataSet ds_)
        {
            // Only DATLST and LOGLST are accepted here; any other ID throws FormatException
            // without showing a message box.
            switch (id_)
            {
                case "DATLST": return new PrintDATLST(id_, ds_);
                case "LOGLST": return new PrintLOGLST(id_, ds_);

                default:
                    {
                        throw new FormatException();
                    }
            }
        }

        /// <summary>
        /// 帳票作成
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns></returns>
        public static PrintClass Load(string id_, System.Data.DataSet ds_, DataManager dm_, InjiSetteiItemCFMLST item_)
        {
            // Accepts only CFMLST and passes the DataSet, DataManager and print-setting item
            // straight to PrintCFMLST.
            if (id_ == "CFMLST")
            {
                return new PrintCFMLST(id_, ds_, dm_, item_);
            }
            else
            {
                throw new FormatException();
            }
        }
        /// <summary>
        /// 帳票作成
        /// </summary>
        /// <param name="id_">帳票ID</param>
        /// <returns></returns>
        public static PrintClass Load(string id_, System.Data.DataSet ds_, DataManager dm_)
        {
            // Accepts only KOP006, which needs both the DataSet and the DataManager.
            if (id_ == "KOP006")
            {
                return new PrintKOP006(id_, ds_, dm_);
            }
            else
            {
                throw new FormatException();
            }
        }
        /// <summary>
        /// FormMainへの参照。
        /// </summary>
        public FormMain MainForm
        {
            // The property is write-only; Preview, Hakushi and OCR read the field directly, and
            // while it is unset Preview skips the whole mask block.
            set
            {
                this._mainForm = value;
            }
        }
        /// <summary>
        /// FormMainへの参照
        /// </summary>
        private FormMain _mainForm = null;

    }
}
