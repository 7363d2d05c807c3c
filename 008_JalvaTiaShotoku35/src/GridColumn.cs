/*
 * Holds the settings for one grid column: visibility, width, header text, the data field name used
 * as the column key, alignment and sort mode. FormMDIBaseShotoku copies these into its
 * DataGridView columns and uses ColumnName for cell lookups.
 */
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    public class GridColumn
    {
        #region プロパティ
        /// <summary>
        /// カラム表示フラグ
        /// </summary>
        public bool IsVisible { get; set; }
        /// <summary>
        /// ウィンドウ内の幅(ピクセル単位)
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// ヘッダー表示テキスト
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// カラム名
        /// </summary>
        public string ColumnName { get; set; }
        /// <summary>
        /// 配置
        /// </summary>
        public DataGridViewContentAlignment Alignment { get; set; }
        /// <summary>
        /// ビューインデックス
        /// </summary>
        public int ColumnIndex { get; set; }
        /// <summary>
        /// GridColumnのソートモード
        /// </summary>
        public DataGridViewColumnSortMode SortMode { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// default_constructor
        /// </summary>
        public GridColumn( bool isVisible_, int width_, string name_, string columnName_, DataGridViewContentAlignment alignment_, DataGridViewColumnSortMode sortMode_)
        {
            // The constructor does not set ColumnIndex, so it stays 0 until assigned.
            this.IsVisible = isVisible_;
            this.Width = width_;
            this.Name = name_;
            this.ColumnName = columnName_;
            this.Alignment = alignment_;
            this.SortMode = sortMode_;
        }
        #endregion

    }
}
