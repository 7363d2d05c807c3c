/*
 * Describes one list column as a designer component: its key, caption, alignment, visibility
 * rules, sort defaults, width in characters and an optional bound Label. DataListColumnSettings
 * reads these values to build the data source columns and the grid columns, and to decide what a
 * loaded or saved layout may change. The class only stores values. CopyTo copies every property to
 * another instance, which is how a whole settings list is duplicated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;


namespace JalvaTia.Lambda
{
    /// -------------------------------------------------------------------------------
    /// 項目情報
    /// -------------------------------------------------------------------------------
    [DesignTimeVisible(false)]
    public class ColumnSetting : Component
    {
        /// <summary>
        /// Stays null because the constructor does not call InitializeComponent; Dispose checks for
        /// null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     set key</summary>
        /// -------------------------------------------------------------------------------
        private string _key = "";
        /// <summary>
        /// Key ties this setting to the grid column and the data source column of the same name.
        /// Lookups compare it with ordinal string equality, so case and spacing must match exactly.
        /// </summary>
        public  string    Key
        {
            get { return _key; }
            set { _key = value; }
        }
        private int no = 0;
        public int No
        {
            get { return no; }
            set { no = value; }
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     タイトル</summary>
        /// -------------------------------------------------------------------------------
        private string _caption = "";
        /// <summary>
        /// Caption becomes the grid column header text each time the grid is rebuilt.
        /// </summary>
        public  string   Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     フォーマット(.NET Format)</summary>
        /// -------------------------------------------------------------------------------
        private string _format = "";
        [DefaultValue("")]
        public string     Format
        {
            get { return _format; }
            set { _format = value; }
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     リスト対象か</summary>
        /// -------------------------------------------------------------------------------
        private bool _isUse = true;
        /// <summary>
        /// When false, the grid column is hidden, unsorted and removed from the column chooser, and
        /// a loaded layout cannot show it. A saved layout keeps the previous visibility instead of
        /// the grid's, and Initialize skips binding its Label.
        /// </summary>
        [DefaultValue(true)]
        public bool IsUse
        {
            get { return _isUse; }
            set { _isUse = value; }
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     デフォルト表示対象か</summary>
        /// -------------------------------------------------------------------------------
        private bool _isDefaultVisible = true;
        /// <summary>
        /// Consulted only when IsUse is true: its inverse becomes the column's initial Hidden
        /// state, and a hidden column gets no sort indicator. Saving also falls back to it for
        /// unused columns that have no previously loaded entry.
        /// </summary>
        [DefaultValue(true)]
        public bool IsDefaultVisible
        {
            get { return _isDefaultVisible; }
            set { _isDefaultVisible = value; }
        }

        /// <summary>
        /// Applied to the grid only for used columns; unused ones are excluded from the column
        /// chooser whatever this holds.
        /// </summary>
        private bool excludeFromColumnChooser = false;
        [DefaultValue(false)]
        public bool ExcludeFromColumnChooser
        {
            get { return excludeFromColumnChooser; }
            set { excludeFromColumnChooser = value; }
        }

        private HAlign _textHAlign = HAlign.Default;
        /// <summary>
        /// The declared default matches the field's starting value of Default, so the designer will
        /// write Left values out.
        /// </summary>
        [DefaultValue(HAlign.Default)]
        public HAlign TextHAlign
        {
            get { return _textHAlign; }
            set { _textHAlign = value; }
        }

        /// <summary>
        /// When set and IsUse is true, Initialize binds the label's Text to this setting's data
        /// source column, replacing any earlier bindings on that label.
        /// </summary>
        Label _label = null;
        public Label Label
        {
            get
            {
                return _label;
            }
            set
            {
                _label = value;
            }
        }

        /// <summary>
        /// Makes the data source column an editable Boolean instead of a String, and forces the
        /// column to be saved as visible.
        /// </summary>
        private bool isCheckBox = false;
        [DefaultValue(false)]
        public bool IsCheckBox
        {
            get { return isCheckBox; }
            set { isCheckBox = value; }
        }

        /// <summary>
        /// Used as the column's SortIndicator after a rebuild, but only if the column ends up
        /// visible; hidden columns get None.
        /// </summary>
        private SortIndicator defaultSort = SortIndicator.None;
        [DefaultValue(SortIndicator.None)]
        public SortIndicator DefaultSort
        {
            get { return defaultSort; }
            set { defaultSort = value; }
        }

        private int sortOrder = -1;
        [DefaultValue(-1)]
        public int SortOrder
        {
            get { return sortOrder; }
            set { sortOrder = value; }
        }

        /// <summary>
        /// Default column width, measured as this many full-width characters in the grid font; the
        /// data's auto-size width replaces it when larger. With no DefaultValue attribute, the
        /// designer always writes it out.
        /// </summary>
        private int strCount = 10;
        public int StrCount
        {
            get { return strCount; }
            set { strCount = value; }
        }

        /// <summary>
        /// When true, the grid column gets a ParticularSortComparer, which orders values specially
        /// only for a fixed set of column keys; under any other key every pair compares equal.
        /// </summary>
        private bool isParticularSort = false;
        [DefaultValue(false)]
        public bool IsParticularSort
        {
            get { return isParticularSort; }
            set { isParticularSort = value; }
        }

        /// <summary>
        /// Starts at -1; with no DefaultValue attribute the designer always serializes it.
        /// </summary>
        private int visiblePosition = -1;
        public int VisiblePosition
        {
            get { return visiblePosition; }
            set { visiblePosition = value; }
        }

        private int groupNo = -1;
        [DefaultValue(-1)]
        public int GroupNo
        {
            get { return groupNo; }
            set { groupNo = value; }
        }

        private FieldAttribute attribute = FieldAttribute.計算;
        [DefaultValue(FieldAttribute.計算)]
        public FieldAttribute Attribute
        {
            get { return attribute; }
            set { attribute = value; }
        }

        private decimal length = 0;
        public decimal Length
        {
            get { return length; }
            set { length = value; }
        }
        
        public string Memo
        {
            get;
            set;
        }
        #region CopyTo

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     クリップボードに利用するためのコピーメソッド</summary>
        /// <param name="dest_"></param>
        /// -------------------------------------------------------------------------------
        public void CopyTo(ColumnSetting dest_)
        {
            // Assigns each property of dest_ from this instance, so dest_ must be non-null. A new
            // property must be added here too, or copies made through
            // DataListColumnSettings.CopyTo silently keep its default.
            dest_.Key                     = _key;
            dest_.No                      = no;
            dest_.Caption                 = _caption;
            dest_.Format                  = _format;
            dest_.IsUse                   = _isUse;
            dest_.IsDefaultVisible        = _isDefaultVisible;
            dest_.ExcludeFromColumnChooser = excludeFromColumnChooser;
            dest_.TextHAlign              = _textHAlign;
            // Label is a reference, so the source and the copy end up sharing the same Label
            // control rather than each getting its own.
            dest_.Label                   = _label;
            dest_.IsCheckBox              = isCheckBox;
            dest_.DefaultSort             = defaultSort;
            dest_.SortOrder               = sortOrder;
            dest_.StrCount                = strCount;
            dest_.IsParticularSort        = this.IsParticularSort;
            dest_.VisiblePosition         = visiblePosition;
            dest_.GroupNo                 = groupNo;
            dest_.Attribute               = attribute;
            dest_.Length                  = length;
            dest_.Memo                    = this.Memo;
        }

        #endregion

        #region コンストラクタ＆Disposeメソッド
        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     コンストラクタ</summary>
        /// -------------------------------------------------------------------------------
        public ColumnSetting()
        {
        }

        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     リソースをクリーンアップ</summary>
        /// <param name="disposing">
        ///     マネージ リソースを破棄する場合は true。アンマネージ リソースのみを破棄する場合は false を指定します。</param>
        /// -------------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The base call runs for both managed and finalizer disposal, so it must stay outside
            // the disposing check.
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer の構成をサポートするメソッド
        /// -------------------------------------------------------------------------------
        /// <summary>
        ///     デザイナ サポートに必要なメソッドです。このメソッドの内容をコード エディタで
        ///     変更しないでください。</summary>
        /// -------------------------------------------------------------------------------
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
