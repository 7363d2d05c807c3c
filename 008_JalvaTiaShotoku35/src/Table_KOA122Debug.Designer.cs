namespace JalvaTia.Shotoku35
{
    partial class Table_KOA122Debug
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private JalvaTia.Lambda.Controls.Row row1;
        private JalvaTia.Lambda.Controls.RowList rowList1;
        private JalvaTia.Lambda.Controls.Row row2;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox2;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox1;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox3;
        private JalvaTia.Lambda.Controls.laTextBox laTextBox4;
        private JalvaTia.Lambda.Controls.laComboBox laComboBox2;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA122Debug));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells52")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells53")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells54")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells55")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells56")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells57")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells58")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells59")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells60")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells61")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells62")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells63")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells64")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells65")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells66")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells67")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells68")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells69")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells70")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells71")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells72")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells73")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells74")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells75")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells76")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells77")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells78")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells79")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells80")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells81")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells82")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells83")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells84")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells85")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells86")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells87")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells88")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells89")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells90")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells91")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells92")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells93")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells94")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells95")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells96")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells97")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells98")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells99")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells100")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells101")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells102")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells103")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells104")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells105")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells106")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells107")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells108")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells109")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells110")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells111")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells112")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells113")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells114")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells115")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells116")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells117")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells118")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells119")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells120")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells121")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells122")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells123")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells124")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells125")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells126")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells127")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells128")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells129")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells130")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells131")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells132")));
            this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells133")));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36")));
            this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37")));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 1);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(706, 500);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 7;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells")));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells1")));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells2")));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells3")));
            this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.FooterCells4")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells1")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells2")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells3")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells4")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells5")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells6")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells7")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells8")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells9")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells10")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells11")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells12")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells13")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells14")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells15")));
            this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.FooterFixedCells16")));
            this.rowList1.FooterHeight = 41;
            this.rowList1.FooterWidth = 1044;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells1")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells2")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells3")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells4")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells5")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells6")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells7")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells8")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells9")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells10")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells11")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells12")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells13")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells14")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells15")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells16")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells17")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells18")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells19")));
            this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.HeaderFixedCells20")));
            this.rowList1.HeaderHeight = 41;
            this.rowList1.HeaderWidth = 1044;
            this.rowList1.Location = new System.Drawing.Point(1, 500);
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells6")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells7")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells8")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells9")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells10")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells11")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells12")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells13")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells14")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells15")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells16")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells17")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells18")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells19")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells20")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells21")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells22")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells23")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells24")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells25")));
            this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells26")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells1")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells2")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells3")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells4")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells5")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells6")));
            this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("rowList1.MeisaiFixedCells7")));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 15;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = true;
            this.rowList1.Size = new System.Drawing.Size(1059, 324);
            this.rowList1.TabIndex = 2;
            this.rowList1.Text = "rowList1";
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.White;
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells1")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells2")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells3")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells4")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells5")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells6")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells7")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells8")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells9")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells10")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells11")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells12")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells13")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells14")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells15")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells16")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells17")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells18")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells19")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells20")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells21")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells22")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells23")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells24")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells25")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells26")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells27")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells28")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells29")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells30")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells31")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells32")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells33")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells34")));
            this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row2.Cells35")));
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells2")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells3")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells4")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells5")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells6")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells7")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells8")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells9")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells10")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells11")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells12")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells13")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells14")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells15")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells16")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells17")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells18")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells19")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells20")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells21")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells22")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells23")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells24")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells25")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells26")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells27")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells28")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells29")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells30")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells31")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells32")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells33")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells34")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells35")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells36")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells37")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells38")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells39")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells40")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells41")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells42")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells43")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells44")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells45")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells46")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells47")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells48")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells49")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells50")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells51")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells52")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells53")));
            this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells54")));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(1, 846);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(888, 371);
            this.row2.TabIndex = 3;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(286, 156);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 4;
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(326, 553);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(100, 20);
            this.laTextBox2.TabIndex = 5;
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(326, 580);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 6;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(326, 617);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(100, 20);
            this.laTextBox3.TabIndex = 7;
            // 
            // laTextBox4
            // 
            this.laTextBox4.Cell = null;
            this.laTextBox4.CurrentRecordNum = 0;
            this.laTextBox4.DataItem = null;
            this.laTextBox4.IsInput = false;
            this.laTextBox4.Location = new System.Drawing.Point(316, 901);
            this.laTextBox4.Name = "laTextBox4";
            this.laTextBox4.Size = new System.Drawing.Size(100, 20);
            this.laTextBox4.TabIndex = 8;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(316, 957);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 9;
            // 
            // Table_KOA122Debug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.ClientSize = new System.Drawing.Size(1084, 840);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox4);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.rowList1);
            this.Controls.Add(this.row1);
            this.DefaultFieldNo = "KOA122_T_1_1_1";
            this.Name = "Table_KOA122Debug";
            this.Shown += new System.EventHandler(this.Table_KOA122Debug_Shown);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox4, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
