/*
 * Picks and runs the tax-form calculators for this program and builds the lists that fill some
 * drop-down fields. The constructor fills shared static lists: the ordered calculator chain
 * `calculateOrder`, separate lists for the filled-in return forms, one-off forms and the tax
 * accountant copy, and four groups of form IDs that are mutually exclusive income types. `Execute`
 * is run after a single edit. From the event arguments it works out which form changed, builds a
 * set of forms to skip, and runs the chain twice from that form's first position onward. The
 * static `AllExecute` and `ZeirishiCalcExecute` run whole lists, so a `CalculateMain` must have
 * been built before they are called. Most entry points end by rebuilding the KOB560 city-code list
 * from the basic-info city fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.Athena.DenshiMaster2;
using JalvaTia.DBManager;
using JalvaTia.VelsaLia;


namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// システムの計算処理の選定・実行を行います
    /// </summary>
    public class CalculateMain : CalcManager
    {

        /// <summary>
        /// 通常処理時の計算処理のリスト
        /// </summary>
        private static List<ICalculate> calculateOrder = new List<ICalculate>();

        /// <summary>
        /// 個別の計算処理のリスト
        /// </summary>
        private static List<ICalculate> singleCalculateOrder = new List<ICalculate>();

        /// <summary>
        /// 記入済み確定申告書計算時の計算処理のリスト
        /// </summary>
        private static List<ICalculate> CalculateOrderHSZ = new List<ICalculate>();
        /// <summary>
        /// 税理士控用の計算処理のリスト
        /// </summary>

        private static List<ICalculate> calculateOrderZeirishi = new List<ICalculate>();

        /// <summary>
        /// 一般の続柄を持つ帳票IDのリスト
        /// </summary>
        private static List<string> ippanIDList = new List<string>();
        /// <summary>
        /// 一般の雑損を持つ帳票IDのリスト
        /// </summary>
        private static List<string> ippanZatuIDList = new List<string>();
        /// <summary>
        /// 農業の続柄を持つ帳票IDのリスト
        /// </summary>
        private static List<string> nogyoIDList = new List<string>();
        /// <summary>
        /// 不動産の続柄を持つ帳票IDのリスト
        /// </summary>
        private static List<string> fudosanIDList = new List<string>();

        /// <summary>
        /// Rebuilds every static list from scratch and then loads the master file from the
        /// configured path. Because the lists are static, they are shared by all instances and by
        /// the static methods, so building a new instance resets what every caller runs.
        /// </summary>
        public CalculateMain(DataManager dataManager_)
            : base(dataManager_)
        {
            try
            {
                // The lists are cleared before they are filled; without this, each new instance
                // would append a second copy of every calculator and ID to the shared lists.
                calculateOrder.Clear();
                singleCalculateOrder.Clear();
                CalculateOrderHSZ.Clear();
                calculateOrderZeirishi.Clear();
                ippanIDList.Clear();
                ippanZatuIDList.Clear();
                nogyoIDList.Clear();
                fudosanIDList.Clear();
                // List order is the run order. Several calculator types appear more than once,
                // such as `CalculateKOA021`, `CalculateKOA025`, `CalculateKOA026` and
                // `CalculateKODE01`, so each copy runs again when the loop reaches it, after the
                // calculators placed before it. `Execute` starts partway down this list, so moving
                // an entry changes which calculators a given edit triggers.
                calculateOrder.Add(new CalculateKKIHON());
                calculateOrder.Add(new CalculateKODE09());
                calculateOrder.Add(new CalculateKODE91());
                calculateOrder.Add(new CalculateKZKIHO());
                calculateOrder.Add(new CalculateKZDAIR());
                calculateOrder.Add(new CalculateKZDAIZ());
                calculateOrder.Add(new CalculateKZTMP1());
                calculateOrder.Add(new CalculateKZTMZ1());
                calculateOrder.Add(new CalculateKZTMP2());
                calculateOrder.Add(new CalculateKZTMZ2());
                calculateOrder.Add(new CalculateKOA222D1());
                calculateOrder.Add(new CalculateKOA223D1());
                calculateOrder.Add(new CalculateKOA132());	
                // `CalculateKOA270` is built with an ID argument, here "KOA2702" and later
                // "KOA2701". `Execute` adds or removes exactly these two IDs from the skip list
                // depending on the `X_KKIHON_T_1_23_1` flag.
                calculateOrder.Add(new CalculateKOA270("KOA2702"));
                calculateOrder.Add(new CalculateKOA132());
                calculateOrder.Add(new CalculateKOA131());
                calculateOrder.Add(new CalculateKOA222());
                calculateOrder.Add(new CalculateKOA223());
                calculateOrder.Add(new CalculateKOA270("KOA2701"));
                calculateOrder.Add(new CalculateKOA223());
                calculateOrder.Add(new CalculateKOA221());
                calculateOrder.Add(new CalculateKOA224());
                calculateOrder.Add(new CalculateKOA213D1());
                calculateOrder.Add(new CalculateKOA112());
                calculateOrder.Add(new CalculateKOA111());
                calculateOrder.Add(new CalculateKOA212());
                calculateOrder.Add(new CalculateKOA213());
                calculateOrder.Add(new CalculateKOA214());
                calculateOrder.Add(new CalculateKOA211());
                calculateOrder.Add(new CalculateKOA214());
                calculateOrder.Add(new CalculateKOA250());
                calculateOrder.Add(new CalculateKOA211());
                calculateOrder.Add(new CalculateKOA152D1());
                calculateOrder.Add(new CalculateKOA152());
                calculateOrder.Add(new CalculateKOA151());
                calculateOrder.Add(new CalculateKOA243D1());
                calculateOrder.Add(new CalculateKOA122());
                calculateOrder.Add(new CalculateKOA121());
                calculateOrder.Add(new CalculateKOA242());
                calculateOrder.Add(new CalculateKOA243());
                calculateOrder.Add(new CalculateKOA244());
                calculateOrder.Add(new CalculateKOA241());
                calculateOrder.Add(new CalculateKOA244());
                calculateOrder.Add(new CalculateKOC114D1());
                calculateOrder.Add(new CalculateKOC113());
                calculateOrder.Add(new CalculateKOC114());
                calculateOrder.Add(new CalculateKOC115());
                calculateOrder.Add(new CalculateKOC111());
                calculateOrder.Add(new CalculateKOC020());
                calculateOrder.Add(new CalculateKOC050());
                calculateOrder.Add(new CalculateKOB550());
                calculateOrder.Add(new CalculateKOB975());
                calculateOrder.Add(new CalculateKOB060());
                calculateOrder.Add(new CalculateKODE03());
                calculateOrder.Add(new CalculateKOA021());
                calculateOrder.Add(new CalculateKOB071());
                calculateOrder.Add(new CalculateKOA021());
                calculateOrder.Add(new CalculateKOA023());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKOC114D1());
                calculateOrder.Add(new CalculateKOC113());
                calculateOrder.Add(new CalculateKOC114());
                calculateOrder.Add(new CalculateKOC115());
                calculateOrder.Add(new CalculateKOC111());
                calculateOrder.Add(new CalculateKOA050());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKODE01());
                calculateOrder.Add(new CalculateKODE02());
                calculateOrder.Add(new CalculateKODE04());
                calculateOrder.Add(new CalculateKODE05());
                calculateOrder.Add(new CalculateKOA021());
                calculateOrder.Add(new CalculateKOA023());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKODE05());
                calculateOrder.Add(new CalculateKOA080());
                calculateOrder.Add(new CalculateKOA027());
                calculateOrder.Add(new CalculateKOA028());
                calculateOrder.Add(new CalculateKKIHON());
                calculateOrder.Add(new CalculateKOB560());
                calculateOrder.Add(new CalculateKOB570());
                calculateOrder.Add(new CalculateKOS011());
                calculateOrder.Add(new CalculateKOS012());
                calculateOrder.Add(new CalculateKOS011());
                calculateOrder.Add(new CalculateKOS021());
                calculateOrder.Add(new CalculateKOS022());
                calculateOrder.Add(new CalculateKOS031());
                calculateOrder.Add(new CalculateKOS032());
                calculateOrder.Add(new CalculateKOS041());
                calculateOrder.Add(new CalculateKOS042());
                calculateOrder.Add(new CalculateKOA024());
                calculateOrder.Add(new CalculateKODE09());
                calculateOrder.Add(new CalculateKOA024());
                calculateOrder.Add(new CalculateKOA024());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateKOB010());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateKOA028());
                calculateOrder.Add(new CalculateKOA050());
                calculateOrder.Add(new CalculateKOB131());
                calculateOrder.Add(new CalculateKOB132());
                calculateOrder.Add(new CalculateKOB131());
                calculateOrder.Add(new CalculateKOB200());
                calculateOrder.Add(new CalculateKOB100());
                calculateOrder.Add(new CalculateKOB979());
                calculateOrder.Add(new CalculateKOZ090());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateKOA028());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateKOB975());
                calculateOrder.Add(new CalculateKOB240());
                calculateOrder.Add(new CalculateKODE06());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateKOA021());
                calculateOrder.Add(new CalculateKODE01());
                calculateOrder.Add(new CalculateKOB670());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateKOA021());
                calculateOrder.Add(new CalculateKOA023());
                calculateOrder.Add(new CalculateKODE01());
                calculateOrder.Add(new CalculateKODE02());
                calculateOrder.Add(new CalculateKOA021());
                calculateOrder.Add(new CalculateKOA023());
                calculateOrder.Add(new CalculateKOA026());
                calculateOrder.Add(new CalculateKOA027());
                calculateOrder.Add(new CalculateKODE01());
                calculateOrder.Add(new CalculateKOA080());
                calculateOrder.Add(new CalculateKOA028());
                calculateOrder.Add(new CalculateKOA024());
                calculateOrder.Add(new CalculateKOA025());
                calculateOrder.Add(new CalculateTEZ310());
                calculateOrder.Add(new CalculateKOE040());
                calculateOrder.Add(new CalculateKODE08());
                calculateOrder.Add(new CalculateDKIHON());
                calculateOrder.Add(new CalculateTEA060());
                calculateOrder.Add(new CalculateKOF010());
                calculateOrder.Add(new CalculateKODE09());
                calculateOrder.Add(new CalculateKOF010());
                calculateOrder.Add(new CalculateKOF020());
                calculateOrder.Add(new CalculateKOF030());
                calculateOrder.Add(new CalculateKOC050());
                calculateOrder.Add(new CalculateKOC210());
                calculateOrder.Add(new CalculateKOC020());
                calculateOrder.Add(new CalculateKOC070());
                calculateOrder.Add(new CalculateKOC130());
                calculateOrder.Add(new CalculateKOC160());
                calculateOrder.Add(new CalculateKOC999());
                calculateOrder.Add(new CalculateKOC038());
                calculateOrder.Add(new CalculateKOS012());
                calculateOrder.Add(new CalculateKOS011());
                calculateOrder.Add(new CalculateKOE040());
                calculateOrder.Add(new CalculateKOE050());
                calculateOrder.Add(new CalculateKOE060());
                calculateOrder.Add(new CalculateKOE070());
                calculateOrder.Add(new CalculateKODE91());
                calculateOrder.Add(new CalculateKOE080());
                calculateOrder.Add(new CalculateKZKIHO());
                calculateOrder.Add(new CalculateKZDAIR());
                calculateOrder.Add(new CalculateKZTMP1());
                calculateOrder.Add(new CalculateKZTMP2());
                // These four ID groups are used only by `Execute`. An edit to a form in one group
                // puts the other groups on the skip list. Some IDs such as "KOA2131" and "KOA2221"
                // are list names that `Execute` gets from the `_CALC` fields, and "KOA214" and
                // "KOA244" are listed twice in their groups.
                ippanIDList.Add("KOA2131");
                ippanIDList.Add("KOA112");
                ippanIDList.Add("KOA111");
                ippanIDList.Add("KOA212");
                ippanIDList.Add("KOA213");
                ippanIDList.Add("KOA214");
                ippanIDList.Add("KOA211");
                ippanIDList.Add("KOA214");
                ippanIDList.Add("KOA250");
                ippanZatuIDList.Add("KOA1521");
                ippanZatuIDList.Add("KOA152");
                ippanZatuIDList.Add("KOA151");
                nogyoIDList.Add("KOA2431");
                nogyoIDList.Add("KOA122");
                nogyoIDList.Add("KOA121");
                nogyoIDList.Add("KOA242");
                nogyoIDList.Add("KOA243");
                nogyoIDList.Add("KOA244");
                nogyoIDList.Add("KOA241");
                nogyoIDList.Add("KOA244");
                fudosanIDList.Add("KOA2221");
                fudosanIDList.Add("KOA2231");
                fudosanIDList.Add("KOA132");
                fudosanIDList.Add("KOA2702");
                fudosanIDList.Add("KOA131");
                fudosanIDList.Add("KOA222");
                fudosanIDList.Add("KOA223");
                fudosanIDList.Add("KOA2701");
                fudosanIDList.Add("KOA221");
                fudosanIDList.Add("KOA224");

                /* 記入済み申告書の計算対象選定オペレータ */
                CalculateOrderHSZ.Add(new CalculateHSZ901());
                // The filled-in return calculators run as a group after the main chain. `Execute`
                // runs them only when the changed form maps to "HSZ900". The static `AllExecute`
                // runs them on every call.
                CalculateOrderHSZ.Add(new CalculateHSZ900());
                CalculateOrderHSZ.Add(new CalculateHSZ911());
                CalculateOrderHSZ.Add(new CalculateHSZ910());
                
                // A one-off calculator that `Execute` runs only when the changed form is exactly
                // its own form (KOB073 edits are mapped to KOB072). The instance and static
                // `AllExecute` run it on every call.
                singleCalculateOrder.Add(new CalculateKOB072());

                /* 税理士の計算対象選定オペレータ */
                calculateOrderZeirishi.Add(new CalculateKZDAIR());
                // The tax accountant copy chain repeats three of the KZ calculators that also
                // close `calculateOrder`, so `ZeirishiCalcExecute` can redo just that part without
                // the main chain.
                calculateOrderZeirishi.Add(new CalculateKZTMP1());
                calculateOrderZeirishi.Add(new CalculateKZTMP2());

                /* マスタファイル読み込み */
                MasterFileLibrary.Load(MahoujinCommonConfigManager.GetInstance().MasterFilePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 全ての計算を実行します。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public static void AllExecute(DataManager D, EventArgs eventArgs_)
        {
            // Runs every calculator in the main chain, then the filled-in return list, then the
            // one-off list, each in list order and once per call. Then it rebuilds the KOB560 city
            // list. Any exception stops the run and goes to the caller unchanged.
            try
            {
                foreach (ICalculate c in calculateOrder)
                {
                    c.Calculate(D,eventArgs_);
                }

                /* 記入済み申告書回りの計算 */
                foreach (ICalculate c in CalculateOrderHSZ)
                {
                    c.Calculate(D, eventArgs_);
                }

                /* 個別の計算回りの計算 */
                foreach (ICalculate c in singleCalculateOrder)
                {
                    c.Calculate(D, eventArgs_);
                }
                // Rebuilt last so the city list reflects the KKIHON city fields as they stand
                // after all calculators have run.
                SetKOB560_D_1_C1List(D);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 税理士控用の計算を実行します。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="eventArgs_"></param>
        public static void ZeirishiCalcExecute(DataManager D, EventArgs eventArgs_)
        {

            try
            {
                // Runs only the three calculators in `calculateOrderZeirishi`, in order. An
                // exception from any of them stops the loop and is thrown again to the caller.
                foreach (ICalculate c in calculateOrderZeirishi)
                {
                    c.Calculate(D, eventArgs_);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Recalculates after one edit. It names the changed form and, for lists, the changed list
        /// from the event arguments, maps sub-forms to the form whose calculator they feed, and
        /// builds a skip list. It then runs `calculateOrder` twice from the first matching index,
        /// then the filled-in return list when the form is HSZ900, then any matching one-off
        /// calculator, and finally the KOB560 list. Each calculator failure is rethrown as a
        /// `LambdaException` that names the calculator's form.
        /// </summary>
        public override void Execute(Object sender_, EventArgs eventArgs_)
        {
            //★検証#7『BM計算制御』★検証#7『BM計算制御』#41
            DataRow[] views_ = D.T.Tables["MainMenu"].Select("VISIBLE = false");

            // Forms whose MainMenu row has VISIBLE = false start on the skip list. Later steps
            // only add to this list or remove single entries from it.
            List<string> notCalcFormList_ = new List<string>();
            foreach (DataRow row_ in views_)
            {
                notCalcFormList_.Add(row_["ID"].ToString());
            }
            //★検証#7『BM計算制御』

            string beenChangeFormName_ = "";
            string beenChangeListName_ = "";
            // Three kinds of event are handled. For any other event type both names stay "", no
            // calculator in `calculateOrder` matches, and only the later steps can run.
            if (eventArgs_ is DataItemEventArgs)
            {//DataItem(一般)

                // Fields whose name starts with "X_" are treated as changes to the basic-info
                // form, so the chain starts from KKIHON's position.
                if((eventArgs_ as DataItemEventArgs).fieldName.StartsWith("X_"))
                {//データホルダからのチェック
                    beenChangeFormName_ = "KKIHON";
                }
                else
                {//変更されたDataItemのフィールド名から帳票IDを抜き出す(先頭から6文字)
                    // The form ID is the first six characters of the field name; for example
                    // "KOA213_T_0_0_CALC" gives "KOA213". A field name shorter than six characters
                    // makes `Substring` throw `ArgumentOutOfRangeException`.
                    beenChangeFormName_ = (eventArgs_ as DataItemEventArgs).fieldName.Substring(0,6);

                    // The `_CALC` fields also set a list name, so the start search can match the
                    // calculator for that list. For example, "KOA213_T_0_0_CALC" gives form
                    // "KOA213" and list "KOA2131".
                    switch ((eventArgs_ as DataItemEventArgs).fieldName)
                    {
                        case "KOA112_T_0_0_CALC":
                        case "KOA213_T_0_0_CALC":
                            beenChangeListName_ = "KOA2131";
                            break;
                        case "KOA152_T_0_0_CALC":
                            beenChangeListName_ = "KOA1521";
                            break;
                        case "KOA122_T_0_0_CALC":
                        case "KOA243_T_0_0_CALC":
                            beenChangeListName_ = "KOA2431";
                            break;
                        case "KOA222_T_0_0_CALC":
                            beenChangeListName_ = "KOA2221";
                            break;
                        case "KOA132_T_0_0_CALC":
                        case "KOA223_T_0_0_CALC":
                            beenChangeListName_ = "KOA2231";
                            break;
                        case "KOA223_T_1_7_1":
                            // When the flag is 1, an edit of this field is treated as a KOA132
                            // edit, so the chain starts at KOA132's position and not at KOA223's.
                            if (D["X_KKIHON_T_1_23_1"].I == 1)
                            {
                                beenChangeFormName_ = "KOA132";
                            }
                            break;
                    }
                }
            }//通常の計算処理


            else if (eventArgs_ is DataColumnChangeEventArgs)
            {
                // For a list column change, the list name is the whole table name and the form is
                // its first six characters; a table "KOA2131" gives list "KOA2131" and form
                // "KOA213".
                beenChangeListName_ = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName;
                beenChangeFormName_ = (eventArgs_ as DataColumnChangeEventArgs).Column.Table.TableName.Substring(0, 6);
            }//リストDataColumnChange処理
            
            else if (eventArgs_ is DataRowChangeEventArgs)
            {
                // Row add and delete events are handled the same way as column changes, using the
                // row's table name.
                beenChangeFormName_ = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName.Substring(0, 6);
                beenChangeListName_ = (eventArgs_ as DataRowChangeEventArgs).Row.Table.TableName;
            }//リストDataRowChange処理


            // Maps sub-forms and list pages onto the form whose calculator must run first. Any one
            // of HSZ901, HSZ910 or HSZ911 becomes HSZ900, which is also what turns on the
            // filled-in return block further down.
            switch (beenChangeFormName_)
            {
                //リストで置き換わる項目の場合、始めの帳票を起動するように資料元を変更します
                case "KOA012":
                    beenChangeFormName_ = "KOA024";
                    break;
                case "KOA070":
                case "KOA090":
                case "KOC081":
                case "KOC082":
                case "KOC112":
                    beenChangeFormName_ = "KOC111";
                    break;
                case "KOC211":
                    beenChangeFormName_ = "KOC210";
                    break;
                case "KOA128":
                    beenChangeFormName_ = "KOA028";
                    break;
                case "KOF020":
                    beenChangeFormName_ = "KOF010";
                    break;
                case "KOB920":
                case "KOB930":
                    beenChangeFormName_ = "KOB200";
                    break;
                case "HSZ901":
                case "HSZ910"://2010.12.02：ひとつでも計算対象に入れば全部対象
                case "HSZ911":
                    beenChangeFormName_ = "HSZ900";
                    break;
                case "KOB073":
                    beenChangeFormName_ = "KOB072";
                    break;
                case "KOC130":
                case "KOC150":
                case "KOC160":
                    beenChangeFormName_ = "KOC070";
                    break;
                case "KOA270":
                    // KOA270 becomes one of the two KOA270 calculator IDs: "KOA2701" when the flag
                    // is 0, "KOA2702" for any other value.
                    beenChangeFormName_ = (int)D["X_KKIHON_T_1_23_1"].I == 0 ? "KOA2701" : "KOA2702";
                    break;
            }
            // A general-income edit skips the property and casualty-loss groups. KOA211 to KOA214
            // skip the agricultural group only when KOA240 is not selected under KESSAN, so both
            // kinds of business income can be recalculated together. The other general IDs always
            // skip the agricultural group.
            if (ippanIDList.Contains(beenChangeFormName_))
            {
                if (beenChangeFormName_ == "KOA211" || beenChangeFormName_ == "KOA212"
                    || beenChangeFormName_ == "KOA213" || beenChangeFormName_ == "KOA214")
                {
                    // `MenuUtility.IsFormSelected` is given the form ID and a menu category. The
                    // same KOA240/KESSAN check appears again in the property branch.
                    if (!MenuUtility.IsFormSelected(D, "KOA240", "KESSAN"))//KOA240が選択されていなければ、
                    {
                        foreach (string s in nogyoIDList)//農業所得を計算対象外にする
                        {
                            notCalcFormList_.Add(s);
                        }
                    }
                }
                else
                {
                    foreach (string s in nogyoIDList)//農業所得を計算対象外にする
                    {
                        notCalcFormList_.Add(s);
                    }
                }
                foreach (string s in fudosanIDList)//不動産所得を計算対象外にする
                {
                    notCalcFormList_.Add(s);
                }
                foreach (string s in ippanZatuIDList)//雑損を計算対象外にする
                {
                    notCalcFormList_.Add(s);
                }
            }
            // A casualty-loss edit skips all three other groups with no exceptions.
            if (ippanZatuIDList.Contains(beenChangeFormName_))
            {
                foreach (string s in ippanIDList)
                {
                    notCalcFormList_.Add(s);
                }
                foreach (string s in nogyoIDList)
                {
                    notCalcFormList_.Add(s);
                }
                foreach (string s in fudosanIDList)
                {
                    notCalcFormList_.Add(s);
                }
            }
            // An agricultural edit skips the general, property and casualty-loss groups. Unlike
            // the general and property branches, it checks no menu selection.
            if (nogyoIDList.Contains(beenChangeFormName_))
            {
                foreach (string s in ippanIDList)
                {
                    notCalcFormList_.Add(s);
                }
                foreach (string s in fudosanIDList)
                {
                    notCalcFormList_.Add(s);
                }
                foreach (string s in ippanZatuIDList)
                {
                    notCalcFormList_.Add(s);
                }
            }
            // A property edit always skips casualty loss. For KOA221 to KOA224 it skips the
            // general group only if KOA210 is not selected and the agricultural group only if
            // KOA240 is not selected, both under KESSAN. Other property IDs skip both groups.
            if (fudosanIDList.Contains(beenChangeFormName_))
            {
                if (beenChangeFormName_ == "KOA221" || beenChangeFormName_ == "KOA222"
                    || beenChangeFormName_ == "KOA223" || beenChangeFormName_ == "KOA224")
                {
                    if (!MenuUtility.IsFormSelected(D, "KOA210", "KESSAN"))//KOA210が選択されていなければ、
                    {
                        foreach (string s in ippanIDList)
                        {
                            notCalcFormList_.Add(s);
                        }
                    }
                    if (!MenuUtility.IsFormSelected(D, "KOA240", "KESSAN"))//KOA240が選択されていなければ、
                    {
                        foreach (string s in nogyoIDList)
                        {
                            notCalcFormList_.Add(s);
                        }
                    }
                }
                else
                {
                    foreach (string s in ippanIDList)
                    {
                        notCalcFormList_.Add(s);
                    }
                    foreach (string s in nogyoIDList)
                    {
                        notCalcFormList_.Add(s);
                    }
                }
                foreach (string s in ippanZatuIDList)
                {
                    notCalcFormList_.Add(s);
                }
            }

            // This step runs for every edit. Flag 0 always skips "KOA2702" and skips "KOA2701" too
            // unless KOA220 is selected under KESSAN. Any other flag value always skips "KOA2701"
            // and skips "KOA2702" unless KOA130 is selected under SYUSHI.
            if((int)D["X_KKIHON_T_1_23_1"].I == 0)
            {
                notCalcFormList_.Add("KOA2702");
                if (!MenuUtility.IsFormSelected(D, "KOA220", "KESSAN"))//KOA220が選択されていなければ、
                {
                    notCalcFormList_.Add("KOA2701");
                }
            }
            else
            {
                notCalcFormList_.Add("KOA2701");
                if (!MenuUtility.IsFormSelected(D, "KOA130", "SYUSHI"))//KOA130が選択されていなければ、
                {
                    notCalcFormList_.Add("KOA2702");
                }
            }

            // Selected forms are put back into the run after the group exclusions. `List.Remove`
            // drops only the first matching entry, so an ID that was added twice (for example
            // hidden in the menu and also in a skipped group) stays skipped.
            if (MenuUtility.IsFormSelected(D, "KOA150", "KESSAN")|| MenuUtility.IsFormSelected(D, "KOA150", "SYUSHI"))
            {
                notCalcFormList_.Remove("KOA151");
                notCalcFormList_.Remove("KOA152");
            }
            if (MenuUtility.IsFormSelected(D, "KOC081","KEISAN")
                || MenuUtility.IsFormSelected(D, "KOA070", "KEISAN")
                || MenuUtility.IsFormSelected(D, "KOA090", "KEISAN"))
            {
                notCalcFormList_.Remove("KOC111");
                notCalcFormList_.Remove("KOC112");
            }
            if (MenuUtility.IsFormSelected(D, "KOC150", "KEISAN")
                || MenuUtility.IsFormSelected(D, "KOC160", "KEISAN"))
            {
                notCalcFormList_.Remove("KOC070");
                notCalcFormList_.Remove("KOC130");
            }

            // `int.MaxValue` is the "not found" value. If no calculator matches, the loop in each
            // pass below fails its test at once and no calculator in `calculateOrder` runs.
            int startIndex_ = int.MaxValue;//Listに存在するもので一番Indexが小さいものをセットする
            for (int i = 0; i < calculateOrder.Count; i++)
            {
                //★検証#86リスト入って値を変更したら、字消しが効かない
                    if (beenChangeListName_ != "" && beenChangeListName_ == calculateOrder[i].FormName)
                    {
                        // At each index the list name is checked before the form name, and the
                        // search stops at the lowest index where either one matches. When the
                        // match is the list name, one copy of it is taken off the skip list so the
                        // edited list's calculator runs even if a group exclusion added it.
                        notCalcFormList_.Remove(beenChangeListName_);
                        startIndex_ = i;
                        break;
                    }
                //★検証#86リスト入って値を変更したら、字消しが効かない

                if (beenChangeFormName_ == calculateOrder[i].FormName)
                {
                    // Only calculators from this index onward run. Entries earlier in
                    // `calculateOrder` are not recalculated for this edit.
                    startIndex_ = i;
                    break;
                }
            }

            //計算は2回実行する
            for (int times_ = 1; times_ <= 2; times_++)
            {
                // Both passes use the same start index and skip list. The second pass runs the
                // same calculators again, so each one sees the values the first pass wrote further
                // down the chain.
                for (int i = startIndex_; i < calculateOrder.Count; i++)
                {
                    // Every position in the chain is checked against the skip list, including
                    // repeated calculators, and the check uses the calculator's `FormName`.
                    if (!notCalcFormList_.Contains(calculateOrder[i].FormName))
                    {
                        try
                        {
                            calculateOrder[i].Calculate(D, eventArgs_);
                        }
                        catch (Exception calcE_)
                        {
                            /* 各計算でExceptionのスローが可能になったのでここに
                             * 各計算のExceptionの処理を持たせる
                             */

                            string calcName_ = "Calculation FormName = " + calculateOrder[i].FormName;
                            // A `LambdaException` is replaced by a new one whose message adds the
                            // form name and whose inner exception is the original's inner
                            // exception. Any other exception is wrapped with the original as its
                            // inner exception. Either way the rest of `Execute` does not run.
                            if (calcE_ is LambdaException)
                            {
                                throw new LambdaException(
                                    calcE_.Message + Environment.NewLine + calcName_,
                                    calcE_.InnerException
                                    );
                            }
                            else
                            {
                                throw new LambdaException(calcName_, calcE_);
                            }
                        }
                    }
                }
            }

            

            //記入済み確定申告書の計算
            if (beenChangeFormName_ == "HSZ900")
            {
                // Runs after both passes and is not filtered by the skip list, so a change on any
                // HSZ form runs all four filled-in return calculators.
                foreach (ICalculate calculate_ in CalculateOrderHSZ)
                {
                    try
                    {
                        calculate_.Calculate(D, eventArgs_);
                    }
                    catch (Exception calcE_)
                    {
                        /* 各計算でExceptionのスローが可能になったのでここに
                         * 各計算のExceptionの処理を持たせる
                         */

                        string calcName_ = "Calculation FormName = " + calculate_.FormName;
                        if (calcE_ is LambdaException)
                        {
                            throw new LambdaException(
                                calcE_.Message + Environment.NewLine + calcName_,
                                calcE_.InnerException
                                );
                        }
                        else
                        {
                            throw new LambdaException(calcName_, calcE_);
                        }
                    }
                }
            }

            // If the changed form itself is on the skip list, the one-off calculators are not run.
            // Otherwise only the first one whose `FormName` equals the changed form runs, and the
            // loop stops after it succeeds.
            if (!notCalcFormList_.Contains(beenChangeFormName_))
            {
                foreach (ICalculate calculate_ in singleCalculateOrder)
                {
                    if (beenChangeFormName_ == calculate_.FormName)
                    {
                        try
                        {
                            calculate_.Calculate(D, eventArgs_);
                            break;
                        }
                        catch (Exception calcE_)
                        {
                            /* 各計算でExceptionのスローが可能になったのでここに
                             * 各計算のExceptionの処理を持たせる
                             */

                            string calcName_ = "Calculation FormName = " + calculate_.FormName;
                            if (calcE_ is LambdaException)
                            {
                                throw new LambdaException(
                                    calcE_.Message + Environment.NewLine + calcName_,
                                    calcE_.InnerException
                                    );
                            }
                            else
                            {
                                throw new LambdaException(calcName_, calcE_);
                            }
                        }
                    }
                }
            }


            // This runs after every `Execute` that did not throw, whichever form changed.
            SetKOB560_D_1_C1List(D);
        }

        /// <summary>
        /// 全計算時の処理です
        /// </summary>
        /// <param name="eventArgs_"></param>
        public override void AllExecute(EventArgs eventArgs_)
        {
            // Runs the main chain once from the start and then every one-off calculator. Unlike
            // the static `AllExecute`, it does not run the filled-in return list. No skip list or
            // exception wrapping is applied here.
            foreach (ICalculate calculate_ in calculateOrder)
            {
                calculate_.Calculate(D, eventArgs_);
            }
            foreach (ICalculate calculate_ in singleCalculateOrder)
            {
                calculate_.Calculate(D, eventArgs_);
            }
            SetKOB560_D_1_C1List(D);
        }
        /// <summary>
        /// リスト項目の区分名を取得します
        /// </summary>
        /// <param name="D"></param>
        /// <param name="fieldName_"></param>
        /// <param name="row_"></param>
        /// <param name="isDenshi_"></param>
        /// <returns></returns>
        public static string GetListName(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_)
        {
            // Returns a category label for a list row, not the field name. The three municipality
            // fields only set `isDenshi_` to true and return "". Unknown fields leave `isDenshi_`
            // unchanged and return "".
            string ret = fieldName_;
            string ret2 = string.Empty;

            switch (ret)
            {
                case "KKIHON_T_1_5_3": //申告書所在地の市区町村
                case "KKIHON_T_1_9_3":  //送付先所在地の市区町村
                case "KKIHON_T_1_12_3": //税理士所在地の市区町村
                    isDenshi_ = true;
                    break;
                case "HSZ901_D_1_C1": //記入済み一覧
                case "HSZ911_D_1_C1": //記入済み一覧
                    // The asset type in column C11 is mapped to a numbered label from "1号" to
                    // "7号". Any other text, treated as direct input, gives "0号". A DBNull value in
                    // C11 makes the string cast throw.
                    switch ((string) row_["C11"])
                    {
                    case "預貯金":
                        ret2 = "1号";
                        break;
                    case "有価証券－株式以外":
                        ret2 = "2号";
                        break;
                    case "未決済信用取引等に係る権利":
                        ret2 = "3号";
                        break;
                    case "未決済デリバティブ取引に係る権利":
                        ret2 = "4号";
                        break;
                    case "書画骨とう及び美術工芸品":
                        ret2 = "5号";
                        break;
                    case "貴金属類":
                        ret2 = "6号";
                        break;
                    case "動産":
                        ret2 = "7号";
                        break;
                    default:
                        //直接入力
                        ret2 = "0号";
                        break;
                    }
                    break;
                case "KOC050_D_2_C102":
                    // Column C101 gives "短期" or "長期" unchanged. Any other value, including "",
                    // gives "ブランク".
                    switch ((string)row_["C101"])
                    {
                        case "短期":
                            ret2 = "短期";
                            break;
                        case "長期":
                            ret2 = "長期";
                            break;
                        default:
                            ret2 = "ブランク";
                            break;
                    }
                    break;
                default:
                    break;
            }
            // `ret` is only used to choose the case; the value returned is always `ret2`.
            return ret2;
        }

        /// <summary>
        /// Always returns true and ignores its arguments.
        /// </summary>
        public static bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_)
        {
            return true;
        }

        /// <summary>
        /// KOB560-3 府県の徴収高入力欄
        /// </summary>
        /// <param name="D"></param>
        public static void SetKOB560_D_1_C1List(DataManager D)
        {
            try
            {
                // Rewrites the KOB560_D_1_C1 list from the KKIHON city fields. `CAN_ADD` is saved,
                // set to true for the assignment, and put back afterwards. Any exception is caught
                // here, so callers such as `Execute` carry on.
                LISTDB.LISTTABLERow lr = ListManager.SelectDataRow("KOB560_D_1_C1", "KOB560_D_1_C1");
                bool canadd = lr.CAN_ADD;
                // The replacement array can have more rows than the list already holds, so adding
                // rows is turned on while the array is assigned.
                lr.CAN_ADD = true;

                List<string> cityCodeList = new List<string>();//市区町村コードリスト
                bool isSakujo = false;//重複判断

                //市区町村IDのリストを作る
                for (int i = 1; i < 13; i++)
                {
                    // Fields KKIHON_T_2_1_1 to KKIHON_T_2_1_12 are read in order, empty values are
                    // ignored, and only the first copy of each code is kept. For example "A", "",
                    // "B", "A" gives ["A", "B"].
                    isSakujo = false;
                    if (!string.IsNullOrEmpty(D["KKIHON_T_2_1_" + i.ToString()].S))
                    {
                        foreach (string str in cityCodeList)
                        {
                            if (str == D["KKIHON_T_2_1_" + i.ToString()].S)
                            {
                                isSakujo = true;
                                break;
                            }
                        }

                        if (!isSakujo)
                        {
                            cityCodeList.Add(D["KKIHON_T_2_1_" + i.ToString()].S);
                        }
                    }
                }

                //最初の二行は空白行にしLIST更新
                string[,] ListArray = new string[cityCodeList.Count + 2, 2];
                // `ListArray.Length / 2` is the row count because the array has two columns. With
                // two codes the array has four rows: "", "", "A", "B", and the second column of
                // every row is "".
                for (int i = 0; i < ListArray.Length / 2; i++)
                {
                    if (i == 0 || i == 1)//行
                    {
                        ListArray[i, 0] = string.Empty;
                    }
                    else
                    {
                        ListArray[i, 0] = cityCodeList[i - 2];
                    }
                    ListArray[i, 1] = string.Empty;
                }

                // The whole array is assigned through the field's list indexer with a dummy row,
                // which replaces the list contents in one step.
                D["KOB560_D_1_C1"].L[Utility.GetDummyDataRow()] = ListArray;
                lr.CAN_ADD = canadd;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 電子申告で利用するリストを取得する
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="row_"></param>
        /// <returns></returns>
        public static string[,] GetDenshiList(DataManager D, string fieldName_, DataRow row_)
        {
            // Returns the municipality choices for one of the three address fields. The field with
            // the same prefix ending in `_2` gives the key for `GetCityCodeList`. Other field
            // names get an empty 0x0 array.
            string[,] retList = new string[1, 2];

            try
            {
                switch (fieldName_)
                {
                    case "KKIHON_T_1_5_3":    //申告書所在地の市区町村
                        // A new `MasterFileLibrary` is created for each lookup; the constructor
                        // loads the master file before any lookup is made.
                        retList = new MasterFileLibrary().GetCityCodeList(D["KKIHON_T_1_5_2"].S);
                        break;
                    case "KKIHON_T_1_9_3":    //送付先所在地の市区町村
                        retList = new MasterFileLibrary().GetCityCodeList(D["KKIHON_T_1_9_2"].S);
                        break;
                    case "KKIHON_T_1_12_3":    //税理士所在地の市区町村
                        retList = new MasterFileLibrary().GetCityCodeList(D["KKIHON_T_1_12_2"].S);
                        break;
                    default:
                        // A 0x0 array, which is different from the 1x2 blank that stands in for a
                        // failed or null result.
                        retList = new string[0, 0];
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure is shown in a warning box and not thrown again, so the method still
                // returns. If the failure came before `retList` was assigned, that value is the
                // initial 1x2 array of nulls.
                JalvaTia.VelsaLia.MessageManager.SimpleMessageShow(
                    "error", ex.Message, ex.StackTrace, "", MessageIconType.Warning);
            }
            // A null from the library becomes a 1x2 array of nulls, so callers always get an
            // array.
            if (retList == null)
            {
                retList = new string[1, 2];
            }

            return retList;
        }

        /// <summary>
        /// 電子申告で利用するリストのビューを取得する
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="row_"></param>
        /// <returns></returns>
        public static string GetDenshiListView(DataManager D, string fieldName_, DataRow row_)
        {
            // For the three municipality fields this returns their current stored text. Any other
            // field, or any exception, returns "".
            string retStr = "";

            try
            {
                switch (fieldName_)
                {
                    case "KKIHON_T_1_5_3":    //申告書所在地の市区町村
                    case "KKIHON_T_1_9_3":    //送付先所在地の市区町村
                    case "KKIHON_T_1_12_3":    //税理士所在地の市区町村
                        retStr = D[fieldName_].S;
                        break;

                }
            }
            catch (Exception)
            {
            }

            return retStr;
        }
    }
}
