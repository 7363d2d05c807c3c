/*
 * Shows a wizard page listing the data files picked in the parent form beside one tax-accountant
 * master record, then writes that record's fields into every listed file when the user moves
 * forward. SettingBeforeShow fills the grid from the parent's SelectDatas, reloads
 * ZeirishiManager, looks up the row for the parent's ZeirishiID, copies it to the labels and keeps
 * it in selectZeirishiRow. SetNextControl(true) then calls SetZeirishiData, which reads that
 * stored row, so SettingBeforeShow has to run first. The per-file rewrite is handed to a progress
 * dialog as its Worker delegate. Any error it captures is rethrown once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using JalvaTia.VelsaLia;
using Infragistics.Win.UltraWinStatusBar;
using Microsoft.VisualBasic;
using System.Xml;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// Third page of the bulk accountant-change wizard; the grid shows the target files and the
    /// lower group box shows the accountant row that will be applied to them.
    /// </summary>
    public class UserControlZeirishi3 : UserControlWizardBase
    {
        /// =========================================================
        /// <summary>
        /// DataManagerクラスのインスタンスをget/setします。
        /// </summary>
        /// =========================================================
        private DataManager dataManager;

        /// =========================================================
        /// <summary>
        /// 【親Form】（選択データや選択された税理士IDを取得するため）
        /// </summary>
        /// =========================================================
        private FormZeirishiIkkatu zeirishiIkkatuForm;

        /// =========================================================
        /// <summary>
        /// （一括変更する税理士フィールドが適用される税理士マスターのデータを格納するdatarowクラスのインスタンスをget/setします
        /// </summary>
        /// =========================================================
        private DataRow selectZeirishiRow;

        /// =============================================================
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        /// =============================================================
        public UserControlZeirishi3()
        {
            // Only builds the controls; dataManager and zeirishiIkkatuForm stay null, so the grid
            // setup and the write step need the two-argument constructor.
            InitializeComponent();
        }

        /// =============================================================
        /// <summary>
        /// データマネージャーと【親Form】を指定して初期化します。
        /// </summary>
        /// =============================================================
        public UserControlZeirishi3(DataManager dataManager_, FormZeirishiIkkatu zeirishiIkkatuForm_)
        {
            InitializeComponent();
            dataManager = dataManager_;
            zeirishiIkkatuForm = zeirishiIkkatuForm_;
            // Hides the check column and forces the ZeirishiName column on at visible position 5,
            // so each file's current accountant name can be seen before it is overwritten.
            this.userControlDataList1.Check.IsUse = false;
            this.userControlDataList1.ZeirishiName.IsDefaultVisible = true;
            this.userControlDataList1.ZeirishiName.IsUse = true;
            this.userControlDataList1.ZeirishiName.VisiblePosition = 5;

            // Only for the Gensen product, the JigyoNendo column switches to a format built from
            // X_SOZOKUDAY era, year, month and day placeholders, each numeric part padded by d2.
            if (dataManager.Product == ProductType.Gensen)
            {
                this.userControlDataList1.JigyoNendo.Format = "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>";
            }
        }

        /// =========================================================
        /// <summary>
        /// DPIに合わせてUltraGroupBoxの高さを調整します
        /// </summary>
        /// =========================================================
        private void UserControlZeirishi3_Load(object sender, EventArgs e)
        {
            // Scales the accountant group box by the horizontal DPI against the 96 DPI base; e.g.
            // a height of 245 at 144 DPI gives 245*144/96 = 367.5, which the int cast truncates to
            // 367.
            var dpi = Graphics.FromHwnd(this.Handle).DpiX;
            this.ultraGroupBox4.Height = (int)(this.ultraGroupBox4.Height * dpi / 96);
        }

        /// =========================================================
        /// <summary>
        /// COとFormの連携_グリッド初期設定を行います。
        /// </summary>
        /// =========================================================
        public void GridInitialize()
        {
            // Clears the system filter items, then lets the parent form configure the columns
            // through DataListColumnSet with isInitial false; with no subscriber that step is
            // skipped but the settings are still initialized.
            userControlDataList1.SystemFilter.FilterItems.Clear();
            if (DataListColumnSet != null)
            {
                DataListColumnSet(userControlDataList1, false);
            }
            userControlDataList1.dataListColumnSettings1.Initialize();
            // The extension and the load storage are assigned before LoadColumnSetting runs.
            userControlDataList1.FileExtention = LambdaMainProperty.Extention;
            userControlDataList1.Storage = dataManager.StorageForLoad;
            userControlDataList1.LoadColumnSetting();
        }

        /// <summary>
        /// 次ボタンの表示設定を行います。
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonNextSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            // The Next button is relabelled as the start button; only this call passes true and a
            // tooltip, while the filter, column-setting and log buttons below pass false, a null
            // tooltip and empty texts.
            ButtonSetting(button_, toolTipInfo_, true, "開始(&S)", "開始", "税理士情報一括変更を開始します");
        }

        /// <summary>
        /// フィルタボタンの表示設定を行います。
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonFilterSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "フィルタ(&I)", "", "");
        }

        /// <summary>
        /// 表示設定ボタンの表示設定を行います。
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonColSettingSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "表示設定(&V)", "", "");
        }

        /// <summary>
        /// ログ表示ボタンの表示設定を行います。
        /// </summary>
        /// <param name="button_"></param>
        public override void ButtonLogSetting(UltraButton button_, UltraToolTipInfo toolTipInfo_)
        {
            ButtonSetting(button_, null, false, "ログ表示(&L)", "", "");
        }

        /// =========================================================
        /// <summary>
        /// ウィザード「税理士情報一括変更」の画面を表示する前に呼び出される、表示前設定メソッド
        /// </summary>
        /// <param name="forward_"></param>
        /// =========================================================
        public override void SettingBeforeShow(bool forward_)

        {
            // Unlike GridInitialize, the column settings here are initialized only when a handler
            // is attached, and the filter items are not cleared.
            if (DataListColumnSet != null)
            {
                DataListColumnSet(userControlDataList1, false);
                userControlDataList1.dataListColumnSettings1.Initialize();
            }
            userControlDataList1.LoadColumnSetting();
            // 一括変更対象のデータをデータグリッドに格納
            this.userControlDataList1.Datas = this.zeirishiIkkatuForm.SelectDatas;
            //選択した税理士情報(税理士マスター)を取得
            try
            {
                // The master is reloaded on every showing, so the row looked up below reflects the
                // latest saved master.
                ZeirishiManager.Load();
            }
            catch (Exception ex)
            {
                // Message M123 receives the operation words, the file name taken from the
                // exception's Data under "FileName", and the message; the exception is then
                // rethrown to the caller.
                MessageMan.MessageShow("M123", new String[] { "読込", "読み込む", ex.Data["FileName"].ToString(), ex.Message });
                throw ex;
            }
            // The row is kept in a field because SetZeirishiData, run later from SetNextControl,
            // writes its columns into each file.
            this.selectZeirishiRow = ZeirishiManager.GetRow(this.zeirishiIkkatuForm.ZeirishiID);
            this.labelKubun.Text = this.selectZeirishiRow["KubunString"].ToString();
            this.labelAddress.Text = this.selectZeirishiRow["Address"].ToString();
            this.labelCorpName.Text = this.selectZeirishiRow["CorpName"].ToString();
            this.labelKatagaki.Text = this.selectZeirishiRow["Katagaki"].ToString();
            this.labelName.Text = this.selectZeirishiRow["Name"].ToString();
            this.labelTel.Text = this.selectZeirishiRow["Tel"].ToString();
            this.labelSyozoku.Text = this.selectZeirishiRow["Syozoku"].ToString() + " 税理士会　" + 
                this.selectZeirishiRow["Shibu"].ToString() + " 支部";
            this.labelZeirishiNo.Text = this.selectZeirishiRow["ZeirishiNo"].ToString();
            this.labelHojinNo.Text = this.selectZeirishiRow["HojinNo"].ToString();
            this.labelFuki.Text = this.selectZeirishiRow["Fuki"].ToString();
            // A Kubun of 1 selects the corporation title and any other integer selects the office
            // title; Kubun text that is not an integer makes Convert.ToInt32 throw.
            var isHojin = Convert.ToInt32(this.selectZeirishiRow["Kubun"].ToString()) == 1 ? true : false;
            this.labelTitleCorpName.Text = isHojin ? "税理士法人名：" : "事務所名：";
        }

        /// =========================================================
        /// <summary>
        /// 【親Form】のイベントを使用するためのデリゲート
        /// </summary>
        /// <param name="target">表示設定を呼び出しているデータリストコントロールが入ります</param>
        /// <param name="isInitial">呼出し方がグリッドの形態初期化の場合はTrueが入ります</param>
        /// =========================================================
        public event FormZeirishiIkkatu.InvokeDataListColumnSet DataListColumnSet;


        /// <summary>
        /// 次に表示されるコントロールのチェック用メソッド。
        /// このコントロールよりもウィザードに登録されている順番として
        /// より後にあるコントロールを表示しようとすると呼び出されます。
        /// </summary>
        /// <param name="forward_"></param>
        /// =======================================================================
        public override void SetNextControl(bool forward_)
        {
            // Only forward navigation writes the files; moving back does nothing, and an exception
            // from the write propagates out so the caller sees the failure.
            try
            {
                if (forward_)
                {
                    this.SetZeirishiData();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// ====================================================================================
        /// <summary>
        /// 一括変更する税理士フィールドに、データグリッドで選択した税理士マスターを適用するメソッド
        /// </summary>
        /// ====================================================================================
        private void SetZeirishiData()
        {
            // A null row means SettingBeforeShow has not stored one, and no file is touched.
            if (this.selectZeirishiRow == null)
            {
                return;
            }
            int _count;
            int _selectCount;
            using (DialogProgress1 _dialog = new DialogProgress1())
            {
                _count = 0;
                // With zero selected files the loop never runs, so the division at the progress
                // step is never reached and the dialog jumps straight to 100.
                _selectCount = this.zeirishiIkkatuForm.SelectDatas.Count;
                // Shows "0/N" before the first file; the counter is raised before each file is
                // processed, so the text reads "1/N" while the first one is worked on.
                _dialog.SetCopySize(_count + "/" + _selectCount + "ファイル中");
                _dialog.SetCancelButtonVisible(true);
                _dialog.Text = "税理士情報一括変更中";

                _dialog.Worker = delegate
                {
                    try
                    {
                        MahoujinData _data = null;
                        String _caption = "";
                        foreach (String _fullPath in this.zeirishiIkkatuForm.SelectDatas)
                        {
                            // MahoujinData is read only to build the caption; the XML itself is
                            // rewritten separately below.
                            _data = new MahoujinData();
                            _data.SetFileInfo(new FileInfo(_fullPath));
                            // Number and name fall back to empty strings when the file's IT items
                            // lack those keys.
                            _caption = "変換中・・・" + Environment.NewLine
                                + "　" + LambdaMainProperty.NumberCaption + "：" + (_data.ItItems.ContainsKey("X_Number") == true ? _data.ItItems["X_Number"] : "") + Environment.NewLine
                                + "　" + LambdaMainProperty.NameCaption + "：" + Utility.RemoveAttentionString(_data.ItItems.ContainsKey(LambdaMainProperty.NameField) == true ? _data.ItItems[LambdaMainProperty.NameField] : "");
                            _dialog.SetFileName(_caption);
                            _count++;
                            _dialog.SetCopySize(_count.ToString() + "/" + _selectCount + "ファイル中");

                            try
                            {
                                // PreserveWhitespace keeps the file's layout intact through load
                                // and save, and a null XmlResolver stops the loads from resolving
                                // external resources.
                                XmlDocument _documentTo = new XmlDocument();
                                XmlDocument _tempDocumentFrom = new XmlDocument();
                                XmlNamespaceManager _nsmanagerTo = new XmlNamespaceManager(_documentTo.NameTable);
                                // Binds the maho prefix so the XPath below can match the
                                // namespaced Fendevio and IT elements.
                                _nsmanagerTo.AddNamespace("maho", "http://www.vendor.example/XSD/document");
                                _documentTo.PreserveWhitespace = true;
                                _tempDocumentFrom.PreserveWhitespace = true;
                                _documentTo.XmlResolver = null;
                                _tempDocumentFrom.XmlResolver = null;

                                _documentTo.Load(_fullPath);

                                //Fendevioノードの下にあるITノードに対して書き込みを行う
                                XmlNode _toNode = _documentTo.DocumentElement.SelectSingleNode("/maho:Fendevio/maho:IT", _nsmanagerTo);

                                // Copies the IT element into a separate document so
                                // ITFieldOverWrite works on it alone; if the file has no such
                                // element, _toNode is null, this access throws, and the outer
                                // catch records it as the dialog's error.
                                _tempDocumentFrom.LoadXml(_toNode.OuterXml);

                                // Keys are IT field names and values come from the stored master
                                // row; the telephone is written as three parts from Tel1 to Tel3,
                                // while the label shows the single Tel column, and X_SAIKEISAN is
                                // always set to "1".
                                Dictionary<string, string> _overWriteItems = new Dictionary<string, string>();
                                _overWriteItems.Add("X_ZEIRISHIKBN", this.selectZeirishiRow["Kubun"].ToString()); //税理士区分
                                _overWriteItems.Add("X_ZEIRISHIADR", this.selectZeirishiRow["Address"].ToString()); //税理士所在地
                                _overWriteItems.Add("X_ZEIRISHIJIMUSYONM", this.selectZeirishiRow["CorpName"].ToString()); //税理士事務所名称
                                _overWriteItems.Add("X_ZEIRISHIKATAGAKI", this.selectZeirishiRow["Katagaki"].ToString()); // 税理士肩書
                                _overWriteItems.Add("X_ZEIRISHINM", this.selectZeirishiRow["Name"].ToString()); //税理士氏名
                                _overWriteItems.Add("X_ZEIRISHITELtel1", this.selectZeirishiRow["Tel1"].ToString()); //税理士電話番号市外局番
                                _overWriteItems.Add("X_ZEIRISHITELtel2", this.selectZeirishiRow["Tel2"].ToString()); //税理士電話番号市内局番
                                _overWriteItems.Add("X_ZEIRISHITELtel3", this.selectZeirishiRow["Tel3"].ToString()); //税理士電話番号番号
                                _overWriteItems.Add("X_ZEIRISHISYOZOKU", this.selectZeirishiRow["Syozoku"].ToString()); //税理士所属税理士会
                                _overWriteItems.Add("X_ZEIRISHISHIBU", this.selectZeirishiRow["Shibu"].ToString()); //税理士所属支部
                                _overWriteItems.Add("X_ZEIRISHINumber", this.selectZeirishiRow["ZeirishiNo"].ToString()); //税理士登録番号
                                _overWriteItems.Add("X_ZEIRISHIHOJINNumber", this.selectZeirishiRow["HojinNo"].ToString()); // 税理士法人登録番号
                                _overWriteItems.Add("X_ZEIRISHITYOKUSETUZYUNIN", this.selectZeirishiRow["Fuki"].ToString()); // 税理士法人直接関与につき付記
                                _overWriteItems.Add("X_SAIKEISAN", "1");    // 再計算

                                //項目が存在したら上書きする
                                Utility.ITFieldOverWrite(_overWriteItems, _tempDocumentFrom);

                                // FirstChild of the copy is the IT element loaded from its
                                // OuterXml, so its edited children replace the original node's
                                // content before the file is overwritten in place.
                                _toNode.InnerXml = _tempDocumentFrom.FirstChild.InnerXml;
                                _documentTo.Save(_fullPath);
                            }
                            catch (Exception ex)
                            {
                                // Rethrows into the outer catch, which ends the whole loop; files
                                // saved before the failing one keep their changes.
                                throw ex;
                            }
                            // Integer percentage of files done, e.g. 3 of 7 gives 3*100/7 = 42.
                            _dialog.SetPosition(_count * 100 / _selectCount);
                        }
                        _dialog.SetPosition(100);
                        // OK marks normal completion; the caller tells success from failure by
                        // Threadexception, not by the DialogResult.
                        _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    catch (System.Threading.ThreadAbortException)
                    {
                        //何も返さない
                        _dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        // A failure is wrapped and stored instead of thrown, and the result is
                        // still set to OK so the dialog closes and the code after ShowDialog can
                        // report it.
                        LambdaException _lEx = new LambdaException("", ex);
                        _dialog.Threadexception = _lEx;
                        _dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                };
                _dialog.ShowDialog();

                // After the dialog closes, a stored failure is shown as message M117 and thrown,
                // so it surfaces through SetNextControl.
                if (_dialog.Threadexception != null)
                {
                    MessageMan.MessageShow("M117", new String[] { _dialog.Threadexception.GetExceptionDetailString() });
                    throw _dialog.Threadexception;
                }
            }
        }

        /// <summary>
        /// 使用するリソースを破棄します。
        /// </summary>
        /// <param name="disposing">リソースが破棄される場合は true。
        /// ファイナライザによって破棄される場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base
            // class release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 宣言

        private System.ComponentModel.IContainer components;

        #endregion

        #region コントロール宣言

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel panel2;
        public UserControlDataList userControlDataList1;
        /// <summary>
        /// The group box whose height the Load handler scales; it is docked to the bottom, so the
        /// grid's group box fills whatever height remains.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private UltraLabel labelKubun;
        private System.Windows.Forms.Label labelTitleKubun;
        private UltraLabel labelZeirishiNo;
        private System.Windows.Forms.Label labelTitleZeirishiNo;
        private UltraLabel labelTel;
        private System.Windows.Forms.Label labelTitleAddress;
        private System.Windows.Forms.Label labelTitleTel;
        private System.Windows.Forms.Label labelTitleCorpName;
        private System.Windows.Forms.Label labelTitleFuki;
        private System.Windows.Forms.Label labelTitleKatagaki;
        private UltraLabel labelFuki;
        private UltraLabel labelKatagaki;
        private UltraLabel labelCorpName;
        private UltraLabel labelAddress;
        private UltraLabel labelSyozoku;
        private System.Windows.Forms.Label labelTitleSyozoku;
        private UltraLabel labelHojinNo;
        private System.Windows.Forms.Label labelTitleHojinNo;
        private System.Windows.Forms.Label labelTitleName;
        private UltraLabel labelName;

        #endregion

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlZeirishi3));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userControlDataList1 = new JalvaTia.Lambda.UserControlDataList();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitleName = new System.Windows.Forms.Label();
            this.labelName = new Infragistics.Win.Misc.UltraLabel();
            this.labelHojinNo = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleHojinNo = new System.Windows.Forms.Label();
            this.labelSyozoku = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleSyozoku = new System.Windows.Forms.Label();
            this.labelKubun = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleKubun = new System.Windows.Forms.Label();
            this.labelZeirishiNo = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleZeirishiNo = new System.Windows.Forms.Label();
            this.labelTel = new Infragistics.Win.Misc.UltraLabel();
            this.labelTitleAddress = new System.Windows.Forms.Label();
            this.labelTitleTel = new System.Windows.Forms.Label();
            this.labelTitleCorpName = new System.Windows.Forms.Label();
            this.labelTitleFuki = new System.Windows.Forms.Label();
            this.labelTitleKatagaki = new System.Windows.Forms.Label();
            this.labelFuki = new Infragistics.Win.Misc.UltraLabel();
            this.labelKatagaki = new Infragistics.Win.Misc.UltraLabel();
            this.labelCorpName = new Infragistics.Win.Misc.UltraLabel();
            this.labelAddress = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance12;
            this.ultraGroupBox1.BackColorInternal = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox1.Controls.Add(this.panel2);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance13.FontData.SizeInPoints = 12F;
            this.ultraGroupBox1.HeaderAppearance = appearance13;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(780, 196);
            this.ultraGroupBox1.TabIndex = 24;
            this.ultraGroupBox1.Text = "変更するデータ";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.userControlDataList1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 32);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(774, 161);
            this.panel2.TabIndex = 18;
            // 
            // userControlDataList1
            // 
            this.userControlDataList1.CurrentDirectory = null;
            this.userControlDataList1.DataManager = null;
            this.userControlDataList1.Datas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.Datas")));
            this.userControlDataList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlDataList1.FileExtention = null;
            this.userControlDataList1.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.userControlDataList1.IsGenkaDataImport = false;
            this.userControlDataList1.IsInUseReadable = true;
            this.userControlDataList1.IsUseButtonPanel = false;
            this.userControlDataList1.IsUseContextMenu = false;
            this.userControlDataList1.Location = new System.Drawing.Point(5, 5);
            this.userControlDataList1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.userControlDataList1.MultiSelect = false;
            this.userControlDataList1.Name = "userControlDataList1";
            this.userControlDataList1.PropertyPanelVisible = false;
            this.userControlDataList1.SelectDatas = ((System.Collections.Generic.List<string>)(resources.GetObject("userControlDataList1.SelectDatas")));
            this.userControlDataList1.Size = new System.Drawing.Size(764, 151);
            this.userControlDataList1.TabIndex = 0;
            this.userControlDataList1.ToolTipVisible = false;
            // 
            // ultraGroupBox4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox4.Appearance = appearance11;
            this.ultraGroupBox4.BackColorInternal = System.Drawing.Color.Gainsboro;
            this.ultraGroupBox4.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
            this.ultraGroupBox4.ContentPadding.Left = 5;
            this.ultraGroupBox4.ContentPadding.Right = 5;
            this.ultraGroupBox4.ContentPadding.Top = 3;
            this.ultraGroupBox4.Controls.Add(this.tableLayoutPanel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            appearance10.FontData.SizeInPoints = 12F;
            this.ultraGroupBox4.HeaderAppearance = appearance10;
            this.ultraGroupBox4.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 196);
            this.ultraGroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(780, 245);
            this.ultraGroupBox4.TabIndex = 26;
            this.ultraGroupBox4.Text = "適用する税理士情報マスター";
            this.ultraGroupBox4.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.labelTitleName, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelName, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelHojinNo, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleHojinNo, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelSyozoku, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleSyozoku, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelKubun, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleKubun, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelZeirishiNo, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleZeirishiNo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTel, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleAddress, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleTel, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleCorpName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleFuki, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelTitleKatagaki, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelFuki, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelKatagaki, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelCorpName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelAddress, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 35);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(764, 207);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // labelTitleName
            // 
            this.labelTitleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleName.Location = new System.Drawing.Point(3, 168);
            this.labelTitleName.Name = "labelTitleName";
            this.labelTitleName.Size = new System.Drawing.Size(108, 39);
            this.labelTitleName.TabIndex = 8;
            this.labelTitleName.Text = "税理士氏名：";
            this.labelTitleName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelName
            // 
            appearance7.TextVAlignAsString = "Middle";
            this.labelName.Appearance = appearance7;
            this.labelName.AutoSize = true;
            this.labelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelName.Location = new System.Drawing.Point(117, 171);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(261, 33);
            this.labelName.TabIndex = 7;
            // 
            // labelHojinNo
            // 
            appearance15.TextVAlignAsString = "Middle";
            this.labelHojinNo.Appearance = appearance15;
            this.labelHojinNo.AutoSize = true;
            this.labelHojinNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelHojinNo.Location = new System.Drawing.Point(498, 141);
            this.labelHojinNo.Name = "labelHojinNo";
            this.labelHojinNo.Size = new System.Drawing.Size(263, 24);
            this.labelHojinNo.TabIndex = 6;
            // 
            // labelTitleHojinNo
            // 
            this.labelTitleHojinNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleHojinNo.Location = new System.Drawing.Point(384, 138);
            this.labelTitleHojinNo.Name = "labelTitleHojinNo";
            this.labelTitleHojinNo.Size = new System.Drawing.Size(108, 30);
            this.labelTitleHojinNo.TabIndex = 5;
            this.labelTitleHojinNo.Text = "税理士法人番号：";
            this.labelTitleHojinNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelSyozoku
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.labelSyozoku.Appearance = appearance1;
            this.labelSyozoku.AutoSize = true;
            this.labelSyozoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSyozoku.Location = new System.Drawing.Point(498, 63);
            this.labelSyozoku.Name = "labelSyozoku";
            this.labelSyozoku.Size = new System.Drawing.Size(263, 33);
            this.labelSyozoku.TabIndex = 4;
            // 
            // labelTitleSyozoku
            // 
            this.labelTitleSyozoku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleSyozoku.Location = new System.Drawing.Point(384, 60);
            this.labelTitleSyozoku.Name = "labelTitleSyozoku";
            this.labelTitleSyozoku.Size = new System.Drawing.Size(108, 39);
            this.labelTitleSyozoku.TabIndex = 3;
            this.labelTitleSyozoku.Text = "所属税理士会：";
            this.labelTitleSyozoku.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelKubun
            // 
            appearance9.TextVAlignAsString = "Middle";
            this.labelKubun.Appearance = appearance9;
            this.labelKubun.AutoSize = true;
            this.labelKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKubun.Location = new System.Drawing.Point(117, 3);
            this.labelKubun.Name = "labelKubun";
            this.labelKubun.Size = new System.Drawing.Size(261, 24);
            this.labelKubun.TabIndex = 2;
            // 
            // labelTitleKubun
            // 
            this.labelTitleKubun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleKubun.Location = new System.Drawing.Point(3, 0);
            this.labelTitleKubun.Name = "labelTitleKubun";
            this.labelTitleKubun.Size = new System.Drawing.Size(108, 30);
            this.labelTitleKubun.TabIndex = 1;
            this.labelTitleKubun.Text = "区分：";
            this.labelTitleKubun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelZeirishiNo
            // 
            appearance16.TextVAlignAsString = "Middle";
            this.labelZeirishiNo.Appearance = appearance16;
            this.labelZeirishiNo.AutoSize = true;
            this.labelZeirishiNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelZeirishiNo.Location = new System.Drawing.Point(498, 102);
            this.labelZeirishiNo.Name = "labelZeirishiNo";
            this.labelZeirishiNo.Size = new System.Drawing.Size(263, 33);
            this.labelZeirishiNo.TabIndex = 0;
            // 
            // labelTitleZeirishiNo
            // 
            this.labelTitleZeirishiNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleZeirishiNo.Location = new System.Drawing.Point(384, 99);
            this.labelTitleZeirishiNo.Name = "labelTitleZeirishiNo";
            this.labelTitleZeirishiNo.Size = new System.Drawing.Size(108, 39);
            this.labelTitleZeirishiNo.TabIndex = 1;
            this.labelTitleZeirishiNo.Text = "税理士番号：";
            this.labelTitleZeirishiNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTel
            // 
            appearance8.TextVAlignAsString = "Middle";
            this.labelTel.Appearance = appearance8;
            this.labelTel.AutoSize = true;
            this.labelTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTel.Location = new System.Drawing.Point(498, 33);
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new System.Drawing.Size(263, 24);
            this.labelTel.TabIndex = 0;
            // 
            // labelTitleAddress
            // 
            this.labelTitleAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleAddress.Location = new System.Drawing.Point(3, 30);
            this.labelTitleAddress.Name = "labelTitleAddress";
            this.tableLayoutPanel1.SetRowSpan(this.labelTitleAddress, 2);
            this.labelTitleAddress.Size = new System.Drawing.Size(108, 69);
            this.labelTitleAddress.TabIndex = 1;
            this.labelTitleAddress.Text = "事務所所在地：";
            this.labelTitleAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleTel
            // 
            this.labelTitleTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleTel.Location = new System.Drawing.Point(384, 30);
            this.labelTitleTel.Name = "labelTitleTel";
            this.labelTitleTel.Size = new System.Drawing.Size(108, 30);
            this.labelTitleTel.TabIndex = 1;
            this.labelTitleTel.Text = "電話番号：";
            this.labelTitleTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleCorpName
            // 
            this.labelTitleCorpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleCorpName.Location = new System.Drawing.Point(3, 99);
            this.labelTitleCorpName.Name = "labelTitleCorpName";
            this.labelTitleCorpName.Size = new System.Drawing.Size(108, 39);
            this.labelTitleCorpName.TabIndex = 1;
            this.labelTitleCorpName.Text = "税理士法人名：";
            this.labelTitleCorpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleFuki
            // 
            this.labelTitleFuki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleFuki.Location = new System.Drawing.Point(384, 0);
            this.labelTitleFuki.Name = "labelTitleFuki";
            this.labelTitleFuki.Size = new System.Drawing.Size(108, 30);
            this.labelTitleFuki.TabIndex = 1;
            this.labelTitleFuki.Text = "付記：";
            this.labelTitleFuki.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTitleKatagaki
            // 
            this.labelTitleKatagaki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTitleKatagaki.Location = new System.Drawing.Point(3, 138);
            this.labelTitleKatagaki.Name = "labelTitleKatagaki";
            this.labelTitleKatagaki.Size = new System.Drawing.Size(108, 30);
            this.labelTitleKatagaki.TabIndex = 1;
            this.labelTitleKatagaki.Text = "肩書：";
            this.labelTitleKatagaki.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFuki
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.labelFuki.Appearance = appearance2;
            this.labelFuki.AutoSize = true;
            this.labelFuki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFuki.Location = new System.Drawing.Point(498, 3);
            this.labelFuki.Name = "labelFuki";
            this.labelFuki.Size = new System.Drawing.Size(263, 24);
            this.labelFuki.TabIndex = 0;
            // 
            // labelKatagaki
            // 
            appearance4.TextVAlignAsString = "Middle";
            this.labelKatagaki.Appearance = appearance4;
            this.labelKatagaki.AutoSize = true;
            this.labelKatagaki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelKatagaki.Location = new System.Drawing.Point(117, 141);
            this.labelKatagaki.Name = "labelKatagaki";
            this.labelKatagaki.Size = new System.Drawing.Size(261, 24);
            this.labelKatagaki.TabIndex = 0;
            // 
            // labelCorpName
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.labelCorpName.Appearance = appearance6;
            this.labelCorpName.AutoSize = true;
            this.labelCorpName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCorpName.Location = new System.Drawing.Point(117, 102);
            this.labelCorpName.Name = "labelCorpName";
            this.labelCorpName.Size = new System.Drawing.Size(261, 33);
            this.labelCorpName.TabIndex = 0;
            // 
            // labelAddress
            // 
            appearance5.TextVAlignAsString = "Middle";
            this.labelAddress.Appearance = appearance5;
            this.labelAddress.AutoSize = true;
            this.labelAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAddress.Location = new System.Drawing.Point(117, 33);
            this.labelAddress.Name = "labelAddress";
            this.tableLayoutPanel1.SetRowSpan(this.labelAddress, 2);
            this.labelAddress.Size = new System.Drawing.Size(261, 63);
            this.labelAddress.TabIndex = 0;
            // 
            // UserControlZeirishi3
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.MessageString = "以上でよろしければ「開始」ボタンを押してください";
            this.Name = "UserControlZeirishi3";
            this.Size = new System.Drawing.Size(780, 441);
            this.Load += new System.EventHandler(this.UserControlZeirishi3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
