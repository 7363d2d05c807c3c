using System.Data;
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 納付書印刷(特別徴収)（退職）(KOA223)
	/// </summary>
	public partial class Table_KOA223Debug
		: JalvaTia.Lambda.FormMDIBase
	{
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// DesignRowCount (12 in the designer) sets how many KOA2231 rows DBReDraw creates and
		/// shows.
		/// </summary>
		private JalvaTia.Lambda.Controls.RowList rowList1;
		private JalvaTia.Lambda.Controls.Row row1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
		private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
		private JalvaTia.Lambda.Controls.laComboBox laComboBox2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox3;
        private JalvaTia.Lambda.Controls.Row row2;

		/// <summary>
		/// デフォルト・コンストラクタ
		/// </summary>
		public Table_KOA223Debug()

		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOA223Debug( JalvaTia.Lambda.DataManager dataManager_ )

		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

            // DBReDraw reads D to create and select rows, so D must be set before the first
            // redraw; the parameterless constructor does not set it here.
            D = dataManager_;
		}

		/// <summary>
		/// 画面再表示
		/// </summary>
		public override void DBReDraw()
		{

			// 帳票設計行数分の行をあらかじめ作っておく。
			D.CreateInitDBRows("KOA2231", rowList1.DesignRowCount);

			// 帳票設計行数分を画面に表示する
			rowList1.meisai.DataRows = D.T.Tables["KOA2231"].Select( "", "VIEWIDX");

		}

		/// <summary>
		/// 計算前の処理
		/// </summary>
		/// <param name="e"></param>
		public override void FormMDIBase_BeforeCalculate(JalvaTia.Lambda.Controls.CalcEventArgs e)
		{
			//納表印刷外部参照
			Table_KOA223.BeforeCalculate( e, this );

		}

		/// <summary>
		/// 画面上の移動動作
		/// </summary>
		/// <param name="e_"></param>
		public override void FormMDIBase_MovingCell(JalvaTia.Lambda.Controls.MoveEventArgs e_)
		{
			//納表印刷外部参照
			Table_KOA223.MovingCell( e_ , this, rowList1 );

			//外部参照で処理されなかった場合のみ通常の移動処理を行う
			if ( !e_.Handled )
			{
				// The shared handler may already have acted on this move; running the default move
				// as well would act on it a second time.
				base.FormMDIBase_MovingCell (e_);
			}
		}
    }
}
