/*
 * Runs a bulk schema error check over the forms in a SchemaClass and gathers the failures as
 * SchemaErrorClass entries. Execute and Execute_Sozok each open a DialogProgressSchema whose
 * worker walks sc.Tyohyos. The worker filters each form and its Detail items by STargets bit flags
 * and by tree node state, then validates field values through CheckSchema or CheckSchema_Sozok.
 * Values come from the DataManager or from DataRows that delegates supply, and control codes found
 * there are written back, which raises _isReCalc. The public delegate fields let a product replace
 * or extend single steps, and a null delegate keeps the SchemaUtility default or skips that step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// Holds the state of one check run: the schema, the data source, the tree and the error list
    /// the run fills. Assign the public delegate fields before calling Execute or Execute_Sozok,
    /// because the worker reads them while it runs and nothing here sets them.
    /// </summary>
    public class SchemaIkkatsuCheck
    {
        /// <summary>
        /// Callback types for the public fields below. The three *CheckRequired types return a
        /// required-field message for one Detail. CheckSchema treats an empty string as no error
        /// and adds any other result to the Detail's messages.
        /// </summary>
        public delegate string InvokeGenkaCheckRequired(Detail detail_, CheckData[] data_, bool isNum_);
        /// <summary>
        /// Returning false skips the whole form. The ref argument lets the callee narrow the
        /// STargets flags that the form's items start from.
        /// </summary>
        public delegate bool InvokeTyohyoKobetu(string ID_, string kubun_, ref STargets target_);
        public delegate FormMDIBase InvokeGetForm(string ID_);
        /// <summary>
        /// Called before each Detail is checked. It gets null for the form's own items and the
        /// sequence row for DB items, and it can swap the Detail through the ref argument.
        /// </summary>
        public delegate void InvokeChangeDetailItem(ref Detail detail_, DataRow row_);
        /// <summary>
        /// Gate for a single Detail, and in Execute_Sozok for a single row. False skips the check,
        /// and the ref target can narrow the flags passed on. Every call in this class passes true
        /// as the last argument.
        /// </summary>
        public delegate bool InvokeRowKobetu(string ID_, DataRow row_, string fields_, ref STargets target_, bool isIkkatu_);
        /// <summary>
        /// Returns row arrays grouped by key for one form Id. Execute_Sozok also accepts a null
        /// array under a key and treats it as a pass with no sequence row.
        /// </summary>
        public delegate Dictionary<string, DataRow[]> InvokeGetSeqRows(string ID_);
        /// <summary>
        /// Maps table keys to the single DataRow that CheckSchema reads for one sequence row. The
        /// keys must match the table key built from a field name, which is its first and third '_'
        /// parts joined.
        /// </summary>
        public delegate Dictionary<string, DataRow> InvokeGetDatas(string ID_, DataRow row_);
        public delegate string InvokeCheckMojiSize(Detail detail_, STargets target_, CheckData[] data_);
        /// <summary>
        /// Receives whether any checked value was rewritten, plus all collected errors. It runs
        /// only after a run that ends with OK.
        /// </summary>
        public delegate void InvokeAfterExecute(bool isReCalc_, SchemaErrorClass[] errorList_);
        public delegate string InvokeGenkaKanaCheck(Detail detail_, CheckData[] _data, DataRow row_);
        /// <summary>
        /// A true result means the row needs the kana check. That check then takes the place of the
        /// general usable-character check for this Detail.
        /// </summary>
        public delegate bool InvokeGenkaKanaCityCheck(string DBName_, Detail detail_, DataRow TargetRow_);
        public delegate string CheckMojiSize_Sozok(Detail detail_, STargets target_, CheckData[] data_);
        public delegate string CheckGroup_Sozok(Detail detail_, CheckData[] data_);
        /// <summary>
        /// Unlike InvokeGetDatas, it maps each DB name to several rows, and Execute_Sozok checks
        /// each of those rows separately.
        /// </summary>
        public delegate Dictionary<string, DataRow[]> InvokeGetDatas_Sozok(string ID_, DataRow row_);
        /// <summary>
        /// Gets the base display path and returns the name to show in errors. It is called only for
        /// forms whose Kubun is SHINK.
        /// </summary>
        public delegate string InvokeGetTyohyoName_Sozok(string id_, string kubun_, string text_);
        public delegate bool InvokeIsShownOnProgressDialog_Sozok(string id_);
        public delegate string InvokeHoteiCheckRequired(Detail detail_, CheckData[] data_, bool isNum_);
        public delegate string InvokeShotokuCheckRequired(Detail detail_, CheckData[] data_, bool isNum_);
        /// <summary>
        /// Produces the tree that Execute searches for form nodes. When it is null, the tree passed
        /// to the constructor is used.
        /// </summary>
        public delegate MahoujinTree InvokeAddTreeTyohyo(MahoujinTree tree_);
        /// <summary>
        /// Supplies extra errors that are appended after all forms are done. A null or empty result
        /// adds nothing.
        /// </summary>
        public delegate List<SchemaErrorClass> InvokeParticularCheck();

        /// <summary>
        /// Provides the forms (Tyohyos) that both runs iterate in order.
        /// </summary>
        SchemaClass sc;
        /// <summary>
        /// Source of item values, the product type, the two check switches and the message manager
        /// used for the error dialog.
        /// </summary>
        DataManager D;
        MahoujinTree tree;
        /// <summary>
        /// The tree Execute actually searches. It is reassigned at the start of every Execute
        /// worker run.
        /// </summary>
        MahoujinTree checkTree;
        /// <summary>
        /// These hooks are read only by CheckSchema_Sozok. The group and length checks there exist
        /// only through onCheckGroup_Sozok and onCheckMojiSize_Sozok, so leaving those null turns
        /// the checks off.
        /// </summary>
        public CheckMojiSize_Sozok onCheckMojiSize_Sozok;
        public CheckGroup_Sozok onCheckGroup_Sozok;
        public CheckGroup_Sozok onCheckRequired;
        public CheckGroup_Sozok onCheckDate;
        public CheckGroup_Sozok onCheckTelNum;
      
        /// <summary>
        /// TyohyoKobetuCheck and RowKobetuCheck are shared by both runs, and a null value means
        /// nothing is filtered. GetForm and ChangeDetailItem are called only from Execute.
        /// </summary>
        public InvokeTyohyoKobetu TyohyoKobetuCheck;
        public InvokeGetForm GetForm;
        public InvokeChangeDetailItem ChangeDetailItem;
        public InvokeRowKobetu RowKobetuCheck;
        public InvokeGetSeqRows GetSeqRows;
        public InvokeGetDatas GetDatas;
        /// <summary>
        /// Used by Execute_Sozok in place of GetDatas. Execute_Sozok checks DB items only when both
        /// this and GetSeqRows are set.
        /// </summary>
        public InvokeGetDatas_Sozok onGetDatas_Sozok;
        public InvokeGetTyohyoName_Sozok onGetTyohyoName_Sozok;
        public InvokeIsShownOnProgressDialog_Sozok IsShownOnProgressDialog_Sozok;

        /// <summary>
        /// Used only by CheckSchema. CheckMojiSize replaces the default length check, and
        /// GenkaKanaCheck is consulted only together with GenkaKanaCityCheck.
        /// </summary>
        public InvokeCheckMojiSize CheckMojiSize;
        public InvokeAfterExecute AfterExecute;
        public InvokeGenkaKanaCheck GenkaKanaCheck;
        public InvokeGenkaKanaCityCheck GenkaKanaCityCheck;
        public InvokeGenkaCheckRequired GenkaCheckRequired;
        public InvokeHoteiCheckRequired HoteiCheckRequired;
        public InvokeShotokuCheckRequired ShotokuCheckRequired;
        public InvokeAddTreeTyohyo AddTreeTyohyo;
        public InvokeParticularCheck ParticularCheck;

        /// <summary>
        /// Shared between the worker and AfterExecute. The worker clears it at the start of each
        /// run, and AfterExecute gets a copy made by ToArray.
        /// </summary>
        List<SchemaErrorClass> secList;
        /// <summary>
        /// Set whenever a checked value held control codes and was rewritten. Each Execute call
        /// resets it, and the checks themselves only ever set it to true.
        /// </summary>
        bool _isReCalc = false;
        bool _zenshisan = false;
        public bool IsZenshisan
        {
            get { return _zenshisan; }
            set { _zenshisan = value; }
        }

        /// <summary>
        /// secList is created only here, so the same list object is reused across runs and emptied
        /// by each worker.
        /// </summary>
        public SchemaIkkatsuCheck(SchemaClass sc_, DataManager d_, MahoujinTree tree_)
        {
            sc = sc_;
            D = d_;
            tree = tree_;
            secList = new List<SchemaErrorClass>();
        }

        /// <summary>
        /// Runs the general check. It shows a progress dialog whose worker checks each eligible
        /// form's items, and then its sequence-row DB items, against D. Particular-check errors are
        /// added at the end, and AfterExecute is called only when the worker finished without an
        /// exception.
        /// </summary>
        public void Execute()
        {
            int _processed;
            ConfigSerializeClass _setting = ConfigManager.GetInstance().Setting;
            // Starts as OK. Only the worker's catch blocks switch it to Cancel.
            DialogResult _result = DialogResult.OK;
            _isReCalc = false;
            // Both switches are read once per run, before the worker starts. For example, if only
            // X_KokuzeiCheck equals 1, GetSTargets receives (true, false), and every form starts
            // from that flag set.
            STargets _orgTarget = SchemaUtility.GetSTargets(
                  D["X_KokuzeiCheck"].I == 1
                , D["X_TihozeiCheck"].I == 1
                );          

            TyohyoClass _tcaa = null; //例外発生時用
            try
            {
                using (DialogProgressSchema _dialog = new DialogProgressSchema())
                {
                    _processed = 0;
                    _dialog.SetPosition(0);
                    // The lambda becomes the dialog's worker and shares _processed, _result and
                    // _orgTarget with this method by closure. ShowDialog is modal and returns only
                    // after the dialog closes, so _result and secList are final when they are read
                    // afterwards.
                    _dialog.Worker = new ParameterizedThreadStart(Obj =>
                    {
                        try
                        {
                            // Clearing here keeps errors from an earlier run on the same instance
                            // out of the new result.
                            secList.Clear();

                            STargets _target;

                            FormMDIBase _form = null;

                            // The tree is chosen once per run. Every node lookup below uses
                            // checkTree.
                            if (AddTreeTyohyo != null)
                            {
                                checkTree = AddTreeTyohyo(tree);
                            }
                            else
                            {
                                checkTree = tree;
                            }

                            foreach (TyohyoClass _tcxx in sc.Tyohyos)
                            {
                                _tcaa = _tcxx;

                                // Each form restarts from the full switch set, because _target is
                                // narrowed per form and again per item.
                                _target = _orgTarget;

                                // Form nodes are keyed as Id + "_" + Kubun. A form without a node
                                // is skipped and does not advance the progress count.
                                Infragistics.Win.UltraWinTree.UltraTreeNode _node = checkTree.GetNodeByKey(_tcxx.Id + "_" + _tcxx.Kubun);

                                if(_node != null)
                                {
                                    // Builds the display path by prefixing ancestor texts until a
                                    // root-level node is reached, and the root's own text is left
                                    // out. For a tree R > P > N with N found, the result is "P -
                                    // N".
                                    string _oyaStr = _node.Text;
                                    UltraTreeNode _node2 = _node.Parent;
                                    while(!_node2.IsRootLevelNode)
                                    {
                                        _oyaStr = _node2.Text + " - " + _oyaStr;
                                        _node2 = _node2.Parent;
                                    }
                                   
                                    {
                                        //帳票名をダイアログに表示
                                        string _dispTyohyoName = "電子申告データエラーチェック中・・・"
                                                               + System.Environment.NewLine
                                                               + "　帳票名：" + _oyaStr;

                                        _dialog.SetTyohyoName(_dispTyohyoName);

                                        //帳票単位のバルブがON、帳票がエラーチェック対象になっていなければ以下を実行しない
                                        _target = (STargets)((int)_target & (int)_tcxx.Target);
                                        // The AND keeps only the flags shared by the switches and
                                        // the form. If the switches hold two flags and the form's
                                        // Target holds one of them, that one remains. Zero means
                                        // no overlap and the form is skipped, as are hidden or
                                        // disabled nodes.
                                        if (_target == 0 || _node.Visible == false || _node.Enabled == false)
                                        {
                                            continue;
                                        }

                                        //帳票の単位で除外したいことが発生したら以下のデリゲートで実行
                                        //戻り値：falseで終了
                                        //refのSTargetsでチェックしたい対象を渡す
                                        if (TyohyoKobetuCheck != null)
                                        {
                                            // A false result skips the form entirely, including
                                            // its DB rows and its progress step.
                                            if (!TyohyoKobetuCheck(_tcxx.Id, _tcxx.Kubun, ref _target))
                                            {
                                                continue;
                                            }
                                        }
                                        
                                        // The form, if any, is passed to CheckSchema, where it is
                                        // used only to look up a default attribute for fields that
                                        // have none.
                                        _form = GetForm != null ? GetForm(_tcxx.Id) : null;
                                        if (_form != null)
                                        {
                                            _form.ControlScroll();
                                        }
                                        // _sTargets keeps the form-level flags so that each Detail
                                        // starts from them again, because RowKobetuCheck may
                                        // narrow _target through ref.
                                        STargets _sTargets = _target;
                                        for (int i = 0; i < _tcxx.Items.Count; i++)
                                        {
                                            Detail _dcxx = _tcxx.Items[i];
                                            _target = _sTargets;

                                            if (ChangeDetailItem != null)
                                            {
                                                // The replacement Detail is used only for this
                                                // iteration, and the entry in _tcxx.Items is not
                                                // reassigned.
                                                ChangeDetailItem(ref _dcxx, null);
                                            }
                                            _target = (STargets)((int)_target & (int)_dcxx.Target);
                                            if (_target != 0)
                                            {
                                                //行ごとにやりたいことがあったら以下を実行し。
                                                if (RowKobetuCheck == null || RowKobetuCheck(_tcxx.Id, null, _dcxx.Fields, ref _target, true))
                                                {
                                                    string fieldNo;
                                                    // Passing null rows makes CheckSchema read and
                                                    // rewrite values through D.
                                                    string[] _errors = CheckSchema(_form, D, _dcxx, _target, null, out fieldNo);

                                                    if (_errors.Length > 0)
                                                    {
                                                        // Only a Detail with at least one message adds an
                                                        // entry. The row argument is null for form-level
                                                        // items, and fieldNo names the first non-empty field
                                                        // or the DesField.
                                                        secList.Add(new SchemaErrorClass(_tcxx.Id, _oyaStr, _tcxx.Kubun, _dcxx.Mei, _errors, null, fieldNo));
                                                    }
                                                }
                                            }
                                        }

                                        // Both delegates are required. DB items are checked once
                                        // per sequence row, so a form with 3 rows and 5 DB items
                                        // can produce up to 15 checks and 15 error entries.
                                        if (GetSeqRows != null && GetDatas != null)
                                        {
                                            Dictionary<string, DataRow[]> _rows = GetSeqRows(_tcxx.Id);
                                            foreach (string key in _rows.Keys)
                                            {
                                                DataRow[] _sqRows = _rows[key];
                                                for (int j = 0; j < _sqRows.Length; j++)
                                                {
                                                    DataRow _sqRow = _sqRows[j];
                                                    // The dictionary returned here must contain every
                                                    // table key that the DB items' fields name, because
                                                    // CheckSchema indexes it directly.
                                                    Dictionary<string, DataRow> _dr = GetDatas(_tcxx.Id, _sqRow); 
                                                    for (int i = 0; i < _tcxx.DB.Items.Count; i++)
                                                    {
                                                        Detail _dcxx = _tcxx.DB.Items[i];
                                                        // Each DB item also restarts from the form-level
                                                        // flags.
                                                        _target = _sTargets;

                                                        if (ChangeDetailItem != null)
                                                        {
                                                            ChangeDetailItem(ref _dcxx, _sqRow);
                                                        }
                                                        _target = (STargets)((int)_target & (int)_dcxx.Target);
                                                        if (_target != 0)
                                                        {
                                                            //行ごとにやりたいことがあったら以下を実行し。
                                                            if (RowKobetuCheck == null || RowKobetuCheck(_tcxx.Id, _sqRow, _dcxx.Fields, ref _target, true))
                                                            {
                                                                string fieldNo;
                                                                string[] _errors = CheckSchema(_form, D, _dcxx, _target, _dr, out fieldNo);
                                                                if (_errors.Length > 0)
                                                                {
                                                                    secList.Add(new SchemaErrorClass(_tcxx.Id, _oyaStr, _tcxx.Kubun, _dcxx.Mei, _errors, _sqRow, fieldNo));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        try
                                        {
                                            // Integer percentage over all forms. For example, the
                                            // 3rd checked form out of 8 gives 300 / 8 = 37.
                                            // Skipped forms do not advance it, and any exception
                                            // from the dialog update is swallowed so the check
                                            // continues.
                                            _dialog.SetPosition(++_processed * 100 / sc.Tyohyos.Length);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }

                            //特別なチェック
                            List<SchemaErrorClass> listpc = ParticularCheck?.Invoke();
                            // The ?. operators make a null delegate or a null list add nothing.
                            if (listpc?.Count > 0)
                            {
                                secList.AddRange(listpc);
                            }

                            // The bar is forced to 100 because skipped forms leave the counter
                            // short of the total.
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (ThreadAbortException)
                        {
                            // An abort of the thread running the worker counts as a cancel.
                            // AfterExecute is not called, and the errors gathered so far stay in
                            // secList.
                            _result = DialogResult.Cancel;
                        }
                        catch (Exception ex)
                        {
                            // Any other exception is reported with message id M130 using its
                            // message and stack trace. The dialog closes as Cancel, which also
                            // prevents AfterExecute.
                            _dialog.MessageShow(D.MessageMan, "M130",new string[]{ ex.Message, ex.StackTrace });
                            _dialog.DialogResult = DialogResult.Cancel;
                            _result = DialogResult.Cancel;
                        }
                    });
                    _dialog.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
            // Errors reach the caller only through this callback. Without it, the run leaves its
            // result in secList alone.
            if (_result == DialogResult.OK && AfterExecute != null)
            {
                AfterExecute(_isReCalc, secList.ToArray());
            }

            // やっぱりGCかけよう
            System.GC.Collect();
            // Forces a full collection and waits for pending finalizers after the dialog has been
            // disposed.
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Builds one CheckData per ';'-separated entry of detail_.Fields. It then runs the
        /// required, category, length and usable-character checks in that order and returns their
        /// non-empty messages. fieldNo_ receives the first non-empty field name, or DesField when
        /// it is set.
        /// </summary>
        private string[] CheckSchema(FormMDIBase form_, DataManager dataManager_, Detail detail_, STargets target_, Dictionary<string, DataRow> dataRows_, out string fieldNo_)
        {
            fieldNo_ = "";
            List<string> _message = new List<string>();

            // For the 源泉 product, a Detail marked Skip returns no messages and leaves fieldNo_
            // empty.
            if (D.Product == ProductType.源泉)
            {
                if (detail_.Skip)
                {
                    return _message.ToArray();
                }
            }

            //source field
            string[] _fiels = detail_.Fields.Split(new char[] { ';' });
            // The array length equals the entry count, including empty entries, so positions line
            // up with Fields. For example, "A;;B" gives three slots and the middle one holds an
            // empty value.
            CheckData[] _data = new CheckData[_fiels.Length];

            // Row-based path. dataRows_ must hold every table key named by the fields, and each
            // row must have the column plus its "A_" attribute column, because both are indexed
            // directly.
            if (dataRows_ != null)
            {
                string _tableName = string.Empty;
                string _fieldName = string.Empty;
                if (detail_.DesField != "")
                {
                    // DesField is parsed like a field name: parts 0 and 2 make the table key and
                    // part 3 the column. Fewer than four '_' parts throws.
                    string[] _tft = detail_.DesField.Split(new char[] { '_' });
                    _tableName = _tft[0] + _tft[2];
                    _fieldName = _tft[3];
                }

                for (int i = 0; i < _fiels.Length; i++)
                {
                    if (_fiels[i] == "")
                    {
                        _data[i] = new CheckData("", FieldAttribute.未指定);
                    }
                    else
                    {
                        // For an entry such as "TBL_X_2_COL", the table key is "TBL2" and the
                        // column is "COL". Part 1 is ignored.
                        string[] _tokis = _fiels[i].Split(new char[] { '_' });
                        string _tableNamm = _tokis[0] + _tokis[2];
                        string _fieldNamm = _tokis[3];
                        // If TrimControlCode changes the stored text, the trimmed text is written
                        // back inside BeginEdit/EndEdit. _isReCalc is then raised so AfterExecute
                        // learns that data changed.
                        string _trApp2 = SchemaUtility.TrimControlCode(Convert.ToString(dataRows_[_tableNamm][_fieldNamm]));
                        if (_trApp2 != Convert.ToString(dataRows_[_tableNamm][_fieldNamm]))
                        {
                            dataRows_[_tableNamm].BeginEdit();
                            dataRows_[_tableNamm][_fieldNamm] = _trApp2;
                            dataRows_[_tableNamm].EndEdit();
                            _isReCalc = true;
                        }
                        // Only the checked copy goes through TrimCRLF under DeleteCRLF. The row
                        // keeps its line breaks.
                        string _tmpValue = Convert.ToString(SchemaUtility.TrimCRLF(dataRows_[_tableNamm][_fieldNamm].ToString(), detail_.DeleteCRLF));
                        FieldAttribute _fAttr = (FieldAttribute)dataRows_[_tableNamm]["A_" + _fieldNamm];
                        // Only the first entry of a date Detail is converted. Text that does not
                        // parse as an integer goes through Utility.GengoNo, and with a DesField
                        // the attribute is read from the DesField column instead.
                        if ((detail_.Category == Categorys.日付) && i == 0)
                        {
                            int _i;
                            if (!int.TryParse(_tmpValue, out _i))
                            {
                                _tmpValue = Utility.GengoNo(_tmpValue).ToString();
                            }
                            if (detail_.DesField != "")
                            {
                                _fAttr = (FieldAttribute)dataRows_[_tableName]["A_" + _fieldName];
                            }
                        }
                        // An unspecified attribute falls back to GetDefaultFieldAttr, which is
                        // given the data manager, the form and the full field name.
                        if (_fAttr == FieldAttribute.未指定)
                        {
                            _fAttr = SchemaUtility.GetDefaultFieldAttr(dataManager_, form_, _fiels[i]);
                        }

                        _data[i] = new CheckData(_tmpValue, _fAttr);
                        // Only the first non-empty entry sets fieldNo_. Later entries leave it
                        // unchanged.
                        if (fieldNo_ == "")
                        {
                            fieldNo_ = _fiels[i];
                        }
                    }
                }
            }
            else
            {
                // DataManager path. Entries are looked up by their full name, a trimmed value is
                // written back through SS, and the same date and default-attribute rules apply as
                // in the row path.
                for (int i = 0; i < _fiels.Length; i++)
                {
                    if (_fiels[i] == "")
                    {
                        _data[i] = new CheckData("", FieldAttribute.未指定);
                    }
                    else
                    {
                        //改行コードを含んでいるフィールドは入力をトリムする前に再計算
                        string _trApp = SchemaUtility.TrimControlCode(dataManager_[_fiels[i]].S);
                        if (_trApp != dataManager_[_fiels[i]].S)
                        {
                            dataManager_[_fiels[i]].SS = _trApp;
                            _isReCalc = true;
                        }
                        string _tmpValue = SchemaUtility.TrimCRLF(dataManager_[_fiels[i]].S, detail_.DeleteCRLF);
                        FieldAttribute _fAttr = dataManager_[_fiels[i]].A;
                        if ((detail_.Category == Categorys.日付) && i == 0)
                        {
                            int _i;
                            if (!int.TryParse(_tmpValue, out _i))
                            {
                                _tmpValue = Utility.GengoNo(_tmpValue).ToString();
                            }
                            if (detail_.DesField != "")
                            {
                                _fAttr = dataManager_[detail_.DesField].A;
                            }
                        }
                        if (_fAttr == FieldAttribute.未指定)
                        {
                            _fAttr = SchemaUtility.GetDefaultFieldAttr(dataManager_, form_, _fiels[i]);
                        }

                        _data[i] = new CheckData(_tmpValue, _fAttr);
                        if (fieldNo_ == "")
                        {
                            fieldNo_ = _fiels[i];
                        }
                    }
                }
            }

            // Because this runs last, DesField wins over any field name set above, even when every
            // entry was empty.
            if (detail_.DesField != "")
            {
                //比較先があったらIDに追加
                fieldNo_ = detail_.DesField;
            }

            string _mess = string.Empty;

            //必須（税金ごとにメッセージが異なるので、各プロダクトでデリゲートの実装をする）
            if ((target_ & detail_.Required) != 0)
            {
                // The required check runs only when target_ shares a flag with detail_.Required.
                // Each listed product uses its own delegate when that delegate is set, and
                // everything else falls back to SchemaUtility.CheckRequired with IsNum.
                switch (D.Product)
                {
                    case ProductType.源泉:
                        _mess = GenkaCheckRequired == null ? SchemaUtility.CheckRequired(_data, detail_.IsNum) : GenkaCheckRequired(detail_, _data, detail_.IsNum);
                        break;

                    case ProductType.ptHotei:
                        _mess = HoteiCheckRequired == null ? SchemaUtility.CheckRequired(_data, detail_.IsNum) : HoteiCheckRequired(detail_, _data, detail_.IsNum);
                        break;

                    case ProductType.ptShotoku:
                        _mess = ShotokuCheckRequired == null ? SchemaUtility.CheckRequired(_data, detail_.IsNum) : ShotokuCheckRequired(detail_, _data, detail_.IsNum);
                        break;

                    default:
                        _mess = SchemaUtility.CheckRequired(_data, detail_.IsNum);
                        break;
                }

                if (_mess != "")
                {
                    _message.Add(_mess);
                }
            }
            _mess = "";
            // At most one category check runs. A category without a case here adds nothing at this
            // step.
            switch (detail_.Category)
            {
                case Categorys.日付:
                    _mess = SchemaUtility.CheckDate(_data);
                    break;

                case Categorys.郵便番号:
                    _mess = SchemaUtility.CheckZipCode(_data);
                    break;

                case Categorys.電話番号:
                    _mess = SchemaUtility.CheckTelNum(_data);
                    break;

                case Categorys.グループ:
                    _mess = SchemaUtility.CheckGroup(_data);
                    break;
                case Categorys.グループ1:
                    _mess = SchemaUtility.CheckGroup1(_data);
                    break;

            }
            if (_mess != "")
            {
                _message.Add(_mess);
            }

            //文字数
            _mess = CheckMojiSize != null ? CheckMojiSize(detail_, target_, _data) : SchemaUtility.CheckMojiSize(_data[0], detail_.SizeN, detail_.SizeL, target_, detail_.IsHide);
            // The length message comes from CheckMojiSize when it is set. Otherwise only _data[0]
            // is checked, against SizeN and SizeL with target_ and IsHide; _data[0] is always
            // filled because Split returns at least one entry.
            if (_mess != "")
            {
                _message.Add(_mess);
            }

            if (D.Product == ProductType.源泉)
            {
                //利用可能文字
                bool _isKana = false;
                // The kana check needs both delegates and row data, so the DataManager path always
                // falls through to the general check below.
                if (GenkaKanaCityCheck != null && GenkaKanaCheck != null && dataRows_ != null)
                {
                    // Splitting the whole Fields string by '_' gives exactly four parts only when
                    // it holds a single field entry. For example, "TBL_X_2_COL" gives "TBL2",
                    // while two entries give more parts and an empty key.
                    string[] _sp = detail_.Fields.Split(new char[] { '_' });
                    string _tablename = _sp.Length == 4 ? _sp[0] + _sp[2] : string.Empty;
                    if (dataRows_.ContainsKey(_tablename))
                    {
                        // When the city check returns true, the kana check's message, if any, is
                        // added and the general usable-character check is skipped.
                        if (GenkaKanaCityCheck(_tablename, detail_, dataRows_[_tablename]))
                        {
                            _isKana = true;
                            _mess = GenkaKanaCheck(detail_, _data, dataRows_ != null ? dataRows_[_tablename] : null);
                            if (_mess != "")
                            {
                                _message.Add(_mess);
                            }
                        }
                    }                    
                }

                // This runs when no kana check happened: the delegates were missing, the table was
                // absent, or the city check returned false.
                if (!_isKana)
                {
                    //利用可能文字
                    if (detail_.Usable)
                    {
                        _mess = SchemaUtility.CheckRiyoKanoMoji(_data, target_, detail_.IsHide);
                        if (_mess != "")
                        {
                            _message.Add(_mess);
                        }
                    }

                }
            }
            else
            {
                //利用可能文字
                if (detail_.Usable)
                {
                    _mess = SchemaUtility.CheckRiyoKanoMoji(_data, target_, detail_.IsHide);
                    if (_mess != "")
                    {
                        _message.Add(_mess);
                    }
                }

            }

            // Messages are returned in check order: required, category, length, then usable
            // characters.
            return _message.ToArray();
        }

        #region 個別一括チェック

        /// <summary>
        /// Runs the Sozok variant, with the same dialog, worker error handling and AfterExecute
        /// contract as Execute. It searches tree directly, remaps some node keys, reads DB rows
        /// through onGetDatas_Sozok, tags errors with GetKeyID or GetKey instead of Kubun, and
        /// checks each item with CheckSchema_Sozok.
        /// </summary>
        public void Execute_Sozok()
        {
            int _processed;
            ConfigSerializeClass _setting = ConfigManager.GetInstance().Setting;
            DialogResult _result = DialogResult.OK;
            _isReCalc = false;
            STargets _orgTarget = SchemaUtility.GetSTargets(
                  D["X_KokuzeiCheck"].I == 1
                , D["X_TihozeiCheck"].I == 1
                );

            try
            {
                using (DialogProgressSchema _dialog = new DialogProgressSchema())
                {
                    _processed = 0;
                    _dialog.SetPosition(0);
                    _dialog.Worker = new ParameterizedThreadStart(Obj =>
                    {
                        try
                        {
                            // Errors from an earlier run are dropped here, as in Execute.
                            secList.Clear();

                            STargets _target;

                            foreach (TyohyoClass _tcxx in sc.Tyohyos)
                            {
                                _target = _orgTarget;

                                // There is no AddTreeTyohyo step here, so the constructor's tree
                                // is always searched.
                                Infragistics.Win.UltraWinTree.UltraTreeNode _node = tree.GetNodeByKey(_tcxx.Id + "_" + _tcxx.Kubun);
                                // When KKIHON_T_1_1_99 is 0, forms KZTPS1 and KZTPS2 are skipped
                                // outright and four other ids take their node from a different
                                // key. Every other id keeps the node found above.
                                if (D["KKIHON_T_1_1_99"].I == 0)
                                {

                                    switch (_tcxx.Id)
                                    {
                                        case "KZTPS1":
                                            continue;
                                        case "KZTPS2":
                                            continue;
                                        case "KZDIRS":
                                            _node = tree.GetNodeByKey("KZDIS1_" + _tcxx.Kubun);
                                            break;
                                        case "KZDIRZ":
                                            _node = tree.GetNodeByKey("KZDIZ1_" + _tcxx.Kubun);
                                            break;
                                        case "KZTPZ1":
                                            _node = tree.GetNodeByKey("KZTPZ3_" + _tcxx.Kubun);
                                            break;
                                        case "KZTPZ2":
                                            _node = tree.GetNodeByKey("KZTPZ4_" + _tcxx.Kubun);
                                            break;
                                    }
                                }

                                // _node is dereferenced without a check, so every form that
                                // reaches this point needs a node in tree with a root-level
                                // ancestor.
                                string _oyaStr = _node.Text;
                                UltraTreeNode _node2 = _node.Parent;
                                while (!_node2.IsRootLevelNode)
                                {
                                    _oyaStr = _node2.Text + " - " + _oyaStr;
                                    _node2 = _node2.Parent;
                                }

                                // デフォルトフォーム対応
                                if (onGetTyohyoName_Sozok != null && _tcxx.Kubun == "SHINK")
                                {
                                    // Only SHINK forms get their display name rewritten, and the
                                    // delegate receives the built path as the base text.
                                    _oyaStr = onGetTyohyoName_Sozok(_tcxx.Id, _tcxx.Kubun, _oyaStr);
                                }

                                // The dialog text changes only for forms the delegate approves.
                                // When the delegate is null, the text is never set during this
                                // run.
                                if (IsShownOnProgressDialog_Sozok != null && IsShownOnProgressDialog_Sozok(_tcxx.Id))
                                {
                                    //帳票名をダイアログに表示
                                    string _dispTyohyoName = "電子申告データエラーチェック中・・・"
                                                           + System.Environment.NewLine
                                                           + "　帳票名：" + _oyaStr;
                                    _dialog.SetTyohyoName(_dispTyohyoName);
                                }

                                //帳票単位のバルブがON、帳票がエラーチェック対象になっていなければ以下を実行しない
                                _target = (STargets)((int)_target & (int)_tcxx.Target);

                                // Same gate as Execute, written as a positive condition. A form
                                // that fails it gets no progress step.
                                if (_target != 0 && _node.Visible != false && _node.Enabled != false)
                                {

                                    //帳票の単位で除外したいことが発生したら以下のデリゲートで実行
                                    //戻り値：falseで終了
                                    //refのSTargetsでチェックしたい対象を渡す
                                    if (TyohyoKobetuCheck == null || TyohyoKobetuCheck(_tcxx.Id, _tcxx.Kubun, ref _target))
                                    {

                                        STargets _sTargets = _target;
                                        // Form-level items get no ChangeDetailItem call and no
                                        // form object, and their errors are keyed by GetKeyID of
                                        // the form Id.
                                        foreach (Detail _dcxx in _tcxx.Items)
                                        {
                                            _target = _sTargets;
                                            _target = (STargets)((int)_target & (int)_dcxx.Target);

                                            if (_target != 0)
                                            {
                                                //行ごとにやりたいことがあったら以下を実行し。
                                                if (RowKobetuCheck == null || RowKobetuCheck(_tcxx.Id, null, _dcxx.Fields, ref _target, true))
                                                {
                                                    string fieldNo;
                                                    // A null TargetRow_ makes CheckSchema_Sozok read and
                                                    // rewrite values through D.
                                                    string[] _errors = CheckSchema_Sozok(null, D, _dcxx, _target, null, null, out fieldNo);
                                                    if (_errors.Length > 0)
                                                    {
                                                        secList.Add(new SchemaErrorClass(_tcxx.Id, _oyaStr, GetKeyID(_tcxx.Id), _dcxx.Mei, _errors, null, fieldNo));
                                                    }
                                                }
                                            }
                                        }
                                        // DB items are checked only when both GetSeqRows and
                                        // onGetDatas_Sozok are set.
                                        if (GetSeqRows != null && onGetDatas_Sozok != null)
                                        {
                                            string _dbName = string.Empty;
                                            Dictionary<string, DataRow[]> _rows = GetSeqRows(_tcxx.Id);
                                            // DRS is reused across details. TryGetValue sets it to
                                            // null when a name is missing, so a stale array is
                                            // never reused.
                                            DataRow[] DRS = null;
                                            foreach (string key in _rows.Keys)
                                            {
                                                DataRow[] _sqRows = _rows[key];

                                                //DataSetのTableにrowがない場合はnull入っている
                                                if (_sqRows == null)
                                                {
                                                    // A null array still gets one pass, with
                                                    // onGetDatas_Sozok called with a null row. The
                                                    // continue then skips the per-row loop for that key.
                                                    Dictionary<string, DataRow[]> _dr = onGetDatas_Sozok(_tcxx.Id, null);

                                                    foreach (Detail _dcxx in _tcxx.DB.Items)
                                                    {
                                                        _target = _sTargets;
                                                        _target = (STargets)((int)_target & (int)_dcxx.Target);
                                                        if (_target != 0)
                                                        {
                                                            // Rows are found through the DB name of the Detail's
                                                            // last non-empty field. A missing name leaves DRS
                                                            // null, and the Detail is skipped.
                                                            _dbName = GetDBName(_dcxx);
                                                            _dr.TryGetValue(_dbName, out DRS);
                                                            if (DRS != null)
                                                            {
                                                                // _target is not restored between rows, so a
                                                                // narrowing that RowKobetuCheck makes for one row
                                                                // carries over to the following rows of the same
                                                                // Detail.
                                                                foreach (DataRow DROW in DRS)
                                                                {
                                                                    //行ごとにやりたいことがあったら以下を実行し。
                                                                    if (RowKobetuCheck == null || RowKobetuCheck(_tcxx.Id, DROW, _dcxx.Fields, ref _target, true))
                                                                    {
                                                                        string fieldNo;
                                                                        // The DB row is passed as TargetRow_, so values come
                                                                        // from that row and not from D. No sequence row
                                                                        // exists on this path.
                                                                        string[] _errors = CheckSchema_Sozok(_tcxx.Id, D, _dcxx, _target, DROW, null, out fieldNo);
                                                                        if (_errors.Length > 0)
                                                                        {
                                                                            // The error key comes from the Detail's DB name, and
                                                                            // the row is stored with the error.
                                                                            secList.Add(new SchemaErrorClass(_tcxx.Id, _oyaStr, GetKey(GetDBName(_dcxx)), _dcxx.Mei, _errors, DROW, fieldNo));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    continue;
                                                }


                                                DataRow[] _sqRows2 = _sqRows;
                                                for (int j = 0; j < _sqRows2.Length; j++)
                                                {
                                                    DataRow _sqRow = _sqRows2[j];

                                                    // The row dictionary is rebuilt for each sequence
                                                    // row, and that sequence row is passed on as row_.
                                                    Dictionary<string, DataRow[]> _dr = onGetDatas_Sozok(_tcxx.Id, _sqRow);
                                                    foreach (Detail _dcxx in _tcxx.DB.Items)
                                                    {
                                                        _target = _sTargets;
                                                        _target = (STargets)((int)_target & (int)_dcxx.Target);
                                                        if (_target != 0)
                                                        {
                                                            _dbName = GetDBName(_dcxx);
                                                            _dr.TryGetValue(_dbName, out DRS);
                                                            if (DRS != null)
                                                            {
                                                                foreach (DataRow DROW in DRS)
                                                                {
                                                                    //行ごとにやりたいことがあったら以下を実行し。
                                                                    if (RowKobetuCheck == null || RowKobetuCheck(_tcxx.Id, DROW, _dcxx.Fields, ref _target, true))
                                                                    {
                                                                        string fieldNo;
                                                                        // Same as the null-array path, except that the
                                                                        // current sequence row goes along as the last row
                                                                        // argument.
                                                                        string[] _errors = CheckSchema_Sozok(_tcxx.Id, D, _dcxx, _target, DROW, _sqRow, out fieldNo);
                                                                        if (_errors.Length > 0)
                                                                        {
                                                                            secList.Add(new SchemaErrorClass(_tcxx.Id, _oyaStr, GetKey(GetDBName(_dcxx)), _dcxx.Mei, _errors, DROW, fieldNo));
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        try
                                        {
                                            // Same integer percentage as in Execute. Only forms
                                            // that pass both gates advance it, and failures of the
                                            // dialog update are ignored.
                                            _dialog.SetPosition(++_processed * 100 / sc.Tyohyos.Length);
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                            // The bar is forced to 100 because skipped forms leave the counter
                            // short of the total.
                            _dialog.SetPosition(100);
                            _dialog.DialogResult = DialogResult.OK;
                        }
                        catch (ThreadAbortException)
                        {
                            _result = DialogResult.Cancel;
                        }
                        catch (Exception ex)
                        {
                            // Reports the exception with message id M130, closes as Cancel and
                            // suppresses AfterExecute, as Execute does.
                            _dialog.MessageShow(D.MessageMan, "M130", new string[] { ex.Message, ex.StackTrace });
                            _dialog.DialogResult = DialogResult.Cancel;
                            _result = DialogResult.Cancel;
                        }
                    });
                    _dialog.ShowDialog();
                }
            }
            catch (Exception)
            {
                throw;
            }
            if (_result == DialogResult.OK && AfterExecute != null)
            {
                AfterExecute(_isReCalc, secList.ToArray());
            }

            // やっぱりGCかけよう
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Returns the table key of the last non-empty ';' entry in Fields: parts 0 and 2 joined.
        /// For example, "TBL_X_2_COL;" gives "TBL2". It returns an empty string when every entry is
        /// empty.
        /// </summary>
        private string GetDBName(Detail detail_)
        {
            string dbname_ = string.Empty;
            bool _loop = false;
            foreach (string field in detail_.Fields.Split(new char[] { ';' }))
            {
                if (field != string.Empty)
                {
                    // A non-empty entry with fewer than three '_' parts throws here.
                    string[] _tft = field.Split(new char[] { '_' });
                    dbname_ = _tft[0] + _tft[2];
                }
                if (_loop)
                {
                    break;
                }
            }
            return dbname_;
        }

        /// <summary>
        /// Maps a DB name to the key stored in SchemaErrorClass for DB-row errors. Any name not
        /// listed maps to an empty string.
        /// </summary>
        private string GetKey(string DBName_)
        {
            string _key = string.Empty;
            //DBNAMEからエラーリストのKeyを返す
            switch (DBName_)
            {
                case "KZYUZO1":
                case "KTOKUT1": //特例
                    _key = "JYUZO";
                    break;

                case "KZDIRZ1":
                case "KZTPZ11":
                case "KZTPZ21":
                    _key = "ZEIRI";
                    break;

                case "HTOTI11":
                    _key = "HYOKA";
                    break;

                case "KSA0101":
                case "KSA0102":
                case "KSA0103":
                case "KSA0111":
                case "KSA0201":
                case "KSA0202":
                case "TEA0651":
                case "KSB0101":
                    _key = "ZOUYO";
                    break;

                case "SOZOK11":
                    _key = "SOZOK";
                    break;

                case "KZDIRS1":
                case "KZTPS11":
                case "KZTPS21":
                    _key = "ZEIRS";
                    break;

                case "SZAIRI1":
                case "SZAKYO1":
                case "S010F21":
                case "S040002":
                case "S060001":
                case "S060003":
                case "S060004":
                case "S080001":
                case "S090001":
                case "S100001":
                case "S112001":
                case "S112003":
                case "S130001":
                case "S130002":
                case "S140001":
                case "S140003":
                case "S140004":
                    _key = "SHINK";
                    break;
            }


            return _key;
        }

        /// <summary>
        /// Maps a form Id to the key stored in SchemaErrorClass for form-level errors. Any Id not
        /// listed maps to an empty string.
        /// </summary>
        private string GetKeyID(string ID_)
        {
            string _key = string.Empty;
            //IDからエラーリストのKeyを返す
            switch (ID_)
            {
                case "KZYUZO":
                    _key = "JYUZO";
                    break;

                case "KZDIRZ":
                case "KZTPZ1":
                case "KZTPZ2":
                    _key = "ZEIRI";
                    break;

                case "HTOTI1":
                    _key = "HYOKA";
                    break;

                case "Z00000":
                case "KSB0101":
                    _key = "ZOUYO";
                    break;

                case "KKIHON":
                    _key = "KIHON";
                    break;

                case "KSOZK1":
                    _key = "SOZOK";
                    break;

                case "KZDIRS":
                case "KZTPS1":
                case "KZTPS2":
                    _key = "ZEIRS";
                    break;

                case "SZAIRI":
                case "S11F21":
                case "S010F2":
                case "S04000":
                case "S06000":
                case "S08000":
                case "S09000":
                case "S10000":
                case "S11200":
                case "S13000":
                case "S14000":
                    _key = "SHINK";
                    break;

            }

            return _key;

        }

        /// <summary>
        /// Sozok variant of CheckSchema. It reads every field from one TargetRow_ or from D,
        /// applies delegate-driven required, date, phone, group and length checks, and then the
        /// Sozok usable-character check. It has no Skip handling, no product switch and no
        /// default-attribute fallback.
        /// </summary>
        private string[] CheckSchema_Sozok(string ID_, DataManager dataManager_, Detail detail_, STargets target_, DataRow TargetRow_, DataRow row_, out string fieldNo_)
        {
            fieldNo_ = "";
            List<string> _message = new List<string>();

            //source field
            string[] _fiels = detail_.Fields.Split(new char[] { ';' });
            CheckData[] _data = new CheckData[_fiels.Length];

            if (TargetRow_ != null)
            {
                string _tableName = string.Empty;
                string _fieldName = string.Empty;
                if (detail_.DesField != "")
                {
                    string[] _tft = detail_.DesField.Split(new char[] { '_' });
                    _tableName = _tft[0] + _tft[2];
                    _fieldName = _tft[3];
                }

                for (int i = 0; i < _fiels.Length; i++)
                {
                    if (_fiels[i] == "")
                    {
                        _data[i] = new CheckData("", FieldAttribute.未指定);
                    }
                    else
                    {
                        // Part 3 of the entry must exist, otherwise this throws. Every field is
                        // read from TargetRow_ by column name alone.
                        string[] _tokis = _fiels[i].Split(new char[] { '_' });
                        string _tableNamm = _tokis[0] + _tokis[2];
                        string _fieldNamm = _tokis[3];
                        // As in CheckSchema, text changed by TrimControlCode is written back to
                        // the row and raises _isReCalc.
                        string _trApp2 = SchemaUtility.TrimControlCode(Convert.ToString(TargetRow_[_fieldNamm]));
                        if (_trApp2 != Convert.ToString(TargetRow_[_fieldNamm]))
                        {
                            TargetRow_.BeginEdit();
                            TargetRow_[_fieldNamm] = _trApp2;
                            TargetRow_.EndEdit();
                            _isReCalc = true;
                        }

                        string _tmpValue = Convert.ToString(SchemaUtility.TrimCRLF(TargetRow_[_fieldNamm].ToString(), detail_.DeleteCRLF));
                        // A missing "A_" column yields 未指定 instead of throwing. Unlike
                        // CheckSchema, an unspecified attribute is never replaced by a default.
                        FieldAttribute _fAttr = TargetRow_.Table.Columns.Contains("A_" + _fieldNamm) ? (FieldAttribute)TargetRow_["A_" + _fieldNamm] : FieldAttribute.未指定;
                        if ((detail_.Category == Categorys.日付) && i == 0)
                        {
                            int _i;
                            if (!int.TryParse(_tmpValue, out _i))
                            {
                                _tmpValue = Utility.GengoNo(_tmpValue).ToString();
                            }
                            if (detail_.DesField != "")
                            {
                                _fAttr = TargetRow_.Table.Columns.Contains("A_" + _fieldNamm) ? (FieldAttribute)TargetRow_["A_" + _fieldNamm] : FieldAttribute.未指定;
                            }
                        }

                        _data[i] = new CheckData(_tmpValue, _fAttr);
                        if (fieldNo_ == "")
                        {
                            fieldNo_ = _fiels[i];
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < _fiels.Length; i++)
                {
                    if (_fiels[i] == "")
                    {
                        _data[i] = new CheckData("", FieldAttribute.未指定);
                    }
                    else
                    {
                        //改行コードを含んでいるフィールドは入力をトリムする前に再計算
                        string _trApp = SchemaUtility.TrimControlCode(dataManager_[_fiels[i]].S);
                        // The DataManager path matches CheckSchema's, except that it has no
                        // default-attribute fallback.
                        if (_trApp != dataManager_[_fiels[i]].S)
                        {
                            dataManager_[_fiels[i]].SS = _trApp;
                            _isReCalc = true;
                        }
                        string _tmpValue = SchemaUtility.TrimCRLF(dataManager_[_fiels[i]].S, detail_.DeleteCRLF);
                        FieldAttribute _fAttr = dataManager_[_fiels[i]].A;
                        if ((detail_.Category == Categorys.日付) && i == 0)
                        {
                            int _i;
                            if (!int.TryParse(_tmpValue, out _i))
                            {
                                _tmpValue = Utility.GengoNo(_tmpValue).ToString();
                            }
                            if (detail_.DesField != "")
                            {
                                _fAttr = dataManager_[detail_.DesField].A;
                            }
                        }

                        _data[i] = new CheckData(_tmpValue, _fAttr);
                        if (fieldNo_ == "")
                        {
                            fieldNo_ = _fiels[i];
                        }
                    }
                }
            }

            // DesField overrides the first field name here as well.
            if (detail_.DesField != "")
            {
                //比較先があったらIDに追加
                fieldNo_ = detail_.DesField;
            }

            string _mess = string.Empty;

            //必須
            if ((target_ & detail_.Required) != 0)
            {
                // The required check runs only when target_ shares a flag with detail_.Required.
                // onCheckRequired replaces the default, and there is no per-product switch.
                if (onCheckRequired != null)
                {
                    _mess = onCheckRequired(detail_, _data);
                }
                else
                {
                    _mess = SchemaUtility.CheckRequired(_data, detail_.IsNum);

                }

                if (_mess != "")
                {
                    _message.Add(_mess);
                }
            }
            _mess = "";
            switch (detail_.Category)
            {
                case Categorys.日付:
                    // The date and phone checks use their hooks when they are set, and otherwise
                    // the shared SchemaUtility checks.
                    _mess = onCheckDate != null ? onCheckDate(detail_, _data) : SchemaUtility.CheckDate(_data);
                    break;

                case Categorys.郵便番号:
                    _mess = SchemaUtility.CheckZipCode(_data);
                    break;

                case Categorys.電話番号:
                    _mess = onCheckTelNum != null ? onCheckTelNum(detail_, _data) : SchemaUtility.CheckTelNum(_data);
                    break;

                case Categorys.グループ:
                    // The group check exists only through the hook, and グループ1 adds nothing on this
                    // path.
                    if (onCheckGroup_Sozok != null)
                    { 
                        _mess = onCheckGroup_Sozok(detail_, _data);
                    }
                    break;
            }
            if (_mess != "")
            {
                _message.Add(_mess);
            }

            //文字数
            _mess = "";
            // There is no default length check on this path: with onCheckMojiSize_Sozok null, no
            // length message can appear.
            if (onCheckMojiSize_Sozok != null)
            {
                _mess = onCheckMojiSize_Sozok(detail_, target_, _data);
            }

            if (_mess != "")
            {
                _message.Add(_mess);
            }

            //利用可能文字
            if (detail_.Usable)
            {
                // Usable characters are checked with CheckRiyoKanoMoji_Sozok whenever Usable is
                // set, with no kana branch.
                _mess = SchemaUtility.CheckRiyoKanoMoji_Sozok(_data, target_, detail_.IsHide);
                if (_mess != "")
                {
                    _message.Add(_mess);
                }
            }

            // The messages come out in check order, as in CheckSchema.
            return _message.ToArray();
        }

        #endregion
    }
}
