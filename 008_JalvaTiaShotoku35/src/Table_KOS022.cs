/*
 * Builds an MDI child form with a single Row control, which gets 104 cells and 109 fixed cells
 * from the form's embedded resources, and a text box shown above it. Both constructors run
 * InitializeComponent, and the second one also takes a DataManager.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KOS022 の概要の説明です。
	/// </summary>
	public class Table_KOS022 : JalvaTia.Lambda.FormMDIBase
	{
		private System.ComponentModel.IContainer components;

		private JalvaTia.Lambda.Controls.Row row1;
		/// <summary>
		/// Each SetChildIndex call moves its control to the front, so the front-to-back order ends
		/// as DummyScrollControl, this box, then row1, and the box draws over the row.
		/// </summary>
		private JalvaTia.Lambda.Controls.laTextBox laTextBox1;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOS022( )
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public Table_KOS022( DataManager dataManager_ )
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
            D = dataManager_;
		}

		/// <summary>
		/// リソースのクリーンアップ
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// This call runs whether or not disposing is true, so the base form always releases
			// its own resources.
			base.Dispose (disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JalvaTia.Shotoku35.Table_KOS022));
			this.row1 = new JalvaTia.Lambda.Controls.Row();
			this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
			this.SuspendLayout();
			// 
			// row1
			// 
			this.row1.BackColor = System.Drawing.Color.LightGray;
			this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells1"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells2"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells3"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells4"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells5"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells6"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells7"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells8"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells9"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells10"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells11"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells12"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells13"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells14"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells15"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells16"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells17"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells18"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells19"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells20"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells21"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells22"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells23"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells24"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells25"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells26"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells27"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells28"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells29"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells30"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells31"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells32"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells33"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells34"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells35"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells36"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells37"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells38"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells39"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells40"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells41"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells42"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells43"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells44"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells45"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells46"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells47"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells48"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells49"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells50"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells51"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells52"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells53"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells54"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells55"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells56"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells57"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells58"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells59"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells60"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells61"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells62"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells63"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells64"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells65"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells66"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells67"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells68"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells69"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells70"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells71"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells72"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells73"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells74"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells75"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells76"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells77"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells78"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells79"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells80"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells81"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells82"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells83"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells84"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells85"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells86"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells87"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells88"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells89"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells90"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells91"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells92"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells93"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells94"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells95"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells96"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells97"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells98"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells99"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells100"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells101"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells102"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.Cells.Add((((object)(resources.GetObject("row1.Cells103"))) as JalvaTia.Lambda.Controls.Cell));
			this.row1.DataManager = null;
			this.row1.Editor = null;
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells1"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells2"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells3"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells4"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells5"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells6"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells7"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells8"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells9"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells10"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells11"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells12"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells13"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells14"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells15"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells16"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells17"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells18"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells19"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells20"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells21"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells22"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells23"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells24"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells25"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells26"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells27"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells28"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells29"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells30"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells31"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells32"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells33"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells34"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells35"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells36"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells37"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells38"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells39"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells40"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells41"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells42"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells43"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells44"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells45"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells46"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells47"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells48"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells49"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells50"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells51"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells52"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells53"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells54"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells55"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells56"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells57"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells58"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells59"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells60"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells61"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells62"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells63"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells64"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells65"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells66"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells67"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells68"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells69"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells70"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells71"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells72"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells73"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells74"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells75"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells76"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells77"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells78"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells79"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells80"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells81"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells82"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells83"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells84"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells85"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells86"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells87"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells88"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells89"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells90"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells91"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells92"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells93"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells94"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells95"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells96"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells97"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells98"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells99"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells100"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells101"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells102"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells103"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells104"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells105"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells106"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells107"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.FixedCells.Add((((object)(resources.GetObject("row1.FixedCells108"))) as JalvaTia.Lambda.Controls.FixedCell));
			this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.row1.IsAtrCalc = false;
			this.row1.IsMoveControl = true;
			this.row1.IsScrollEx = false;
			this.row1.IsStopPaint = false;
			this.row1.Location = new System.Drawing.Point(1, 1);
			this.row1.MDI = null;
			this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
			this.row1.Name = "row1";
			this.row1.Size = new System.Drawing.Size(879, 690);
			this.row1.TabIndex = 1;
			this.row1.TabStop = false;
			this.row1.Text = "row1";
			// 
			// laTextBox1
			// 
			this.laTextBox1.Cell = null;
			this.laTextBox1.CurrentRecordNum = 0;
			this.laTextBox1.DataItem = null;
			this.laTextBox1.IsInput = false;
			this.laTextBox1.Location = new System.Drawing.Point(204, 199);
			this.laTextBox1.Name = "laTextBox1";
			this.laTextBox1.Size = new System.Drawing.Size(100, 20);
			this.laTextBox1.TabIndex = 2;
			// 
			// Table_KOS022
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.ClientSize = new System.Drawing.Size(893, 693);
			this.Controls.Add(this.laTextBox1);
			this.Controls.Add(this.row1);
			this.Name = "Table_KOS022";
			this.Controls.SetChildIndex(this.row1, 0);
			this.Controls.SetChildIndex(this.laTextBox1, 0);
			this.Controls.SetChildIndex(this.DummyScrollControl, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
