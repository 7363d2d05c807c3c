/*
 * Windows Forms MDI screen that shows a list of documents to submit, with a mark for each
 * document's submission method. The header cells are in row1 and row3, and the detail list is in
 * rowList1, which is bound to the "TEA0601" table of the shared DataManager D. When the button is
 * clicked and the user confirms, Tenki rebuilds the header marks and the detail rows. It decides
 * what to add by checking which other forms are selected and what values are stored in D, and then
 * starts the base calculation. FormMDIBase_MovingCell redirects arrow, Tab and Enter keys between
 * the header cells and the grid. DPISizeChange stacks row1, then row2 beside rowList1, then row3,
 * scaled from their 96-DPI design sizes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.DalreVik;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 各種提出書類
    /// </summary>
    public class Table_TEA060 : FormMDIBase
    {
        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, and only if one
            // was created. The base form is disposed in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_TEA060));
            this.row1 = new JalvaTia.Lambda.Controls.Row();
            this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
            this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laButton1 = new JalvaTia.Lambda.Controls.laButton(this.components);
            this.row2 = new JalvaTia.Lambda.Controls.Row();
            this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
            this.row3 = new JalvaTia.Lambda.Controls.Row();
            this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
            this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
            this.SuspendLayout();
            // 
            // row1
            // 
            this.row1.BackColor = System.Drawing.Color.LightGray;
            this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells1"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells2"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells3"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells4"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells5"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells6"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells7"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells8"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells9"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells10"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells11"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells12"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells13"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells14"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells15"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells16"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells17"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells18"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells19"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells20"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells21"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells22"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells23"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells24"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells25"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells26"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells27"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells28"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells29"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells30"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells31"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells32"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells33"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells34"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells35"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells36"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells37"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells38"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells39"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells40"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells41"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells42"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells43"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells44"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells45"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells46"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells47"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells48"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells49"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells50"))));
            this.row1.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row1.Cells51"))));
            this.row1.DataManager = null;
            this.row1.Editor = null;
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells1"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells2"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells3"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells4"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells5"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells6"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells7"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells8"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells9"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells10"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells11"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells12"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells13"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells14"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells15"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells16"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells17"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells18"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells19"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells20"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells21"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells22"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells23"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells24"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells25"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells26"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells27"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells28"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells29"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells30"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells31"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells32"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells33"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells34"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells35"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells36"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells37"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells38"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells39"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells40"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells41"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells42"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells43"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells44"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells45"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells46"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells47"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells48"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells49"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells50"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells51"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells52"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells53"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells54"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells55"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells56"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells57"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells58"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells59"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells60"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells61"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells62"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells63"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells64"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells65"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells66"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells67"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells68"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells69"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells70"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells71"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells72"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells73"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells74"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells75"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells76"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells77"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells78"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells79"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells80"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells81"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells82"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells83"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells84"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells85"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells86"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells87"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells88"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells89"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells90"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells91"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells92"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells93"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells94"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells95"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells96"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells97"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells98"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells99"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells100"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells101"))));
            this.row1.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row1.FixedCells102"))));
            this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row1.IsAtrCalc = false;
            this.row1.IsMoveControl = true;
            this.row1.IsScrollEx = false;
            this.row1.IsStopPaint = false;
            this.row1.Location = new System.Drawing.Point(1, 3);
            this.row1.MDI = null;
            this.row1.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row1.MinusCancelFNoList")));
            this.row1.Name = "row1";
            this.row1.Size = new System.Drawing.Size(991, 581);
            this.row1.TabIndex = 1;
            this.row1.TabStop = false;
            this.row1.Text = "row1";
            // 
            // laComboBox1
            // 
            this.laComboBox1.Cell = null;
            this.laComboBox1.CurrentRecordNum = 0;
            this.laComboBox1.DataItem = null;
            this.laComboBox1.FormattingEnabled = true;
            this.laComboBox1.IsInput = false;
            this.laComboBox1.IsNoChangeBeforeCalc = false;
            this.laComboBox1.Location = new System.Drawing.Point(678, 133);
            this.laComboBox1.Name = "laComboBox1";
            this.laComboBox1.Size = new System.Drawing.Size(121, 21);
            this.laComboBox1.TabIndex = 2;
            // 
            // laTextBox1
            // 
            this.laTextBox1.Cell = null;
            this.laTextBox1.CurrentRecordNum = 0;
            this.laTextBox1.DataItem = null;
            this.laTextBox1.IsInput = false;
            this.laTextBox1.Location = new System.Drawing.Point(627, 177);
            this.laTextBox1.Name = "laTextBox1";
            this.laTextBox1.Size = new System.Drawing.Size(100, 20);
            this.laTextBox1.TabIndex = 3;
            // 
            // laButton1
            // 
            this.laButton1.AutoSize = true;
            this.laButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.laButton1.Cell = null;
            this.laButton1.CurrentRecordNum = 0;
            this.laButton1.DataItem = null;
            this.laButton1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.laButton1.Location = new System.Drawing.Point(555, 1);
            this.laButton1.Name = "laButton1";
            this.laButton1.Size = new System.Drawing.Size(80, 35);
            this.laButton1.TabIndex = 4;
            this.laButton1.Text = "内容転記";
            this.laButton1.UseVisualStyleBackColor = true;
            this.laButton1.Click += new System.EventHandler(this.laButton1_Click);
            // 
            // row2
            // 
            this.row2.BackColor = System.Drawing.Color.LightGray;
            this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row2.DataManager = null;
            this.row2.Editor = null;
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells"))));
            this.row2.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row2.FixedCells1"))));
            this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row2.IsAtrCalc = false;
            this.row2.IsMoveControl = true;
            this.row2.IsScrollEx = false;
            this.row2.IsStopPaint = false;
            this.row2.Location = new System.Drawing.Point(1, 583);
            this.row2.MDI = null;
            this.row2.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row2.MinusCancelFNoList")));
            this.row2.Name = "row2";
            this.row2.Size = new System.Drawing.Size(17, 201);
            this.row2.TabIndex = 5;
            this.row2.TabStop = false;
            this.row2.Text = "row2";
            // 
            // rowList1
            // 
            this.rowList1.AlternatingRowColor = System.Drawing.Color.Cornsilk;
            this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.rowList1.ColumnCursorHeight = 0;
            this.rowList1.CurrentRowNum = 0;
            this.rowList1.DataRows = null;
            this.rowList1.DesignRowCount = 11;
            this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.rowList1.FooterHeight = 0;
            this.rowList1.FooterWidth = 991;
            this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
            this.rowList1.HeaderHeight = 0;
            this.rowList1.HeaderWidth = 991;
            this.rowList1.Location = new System.Drawing.Point(17, 583);
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells1"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells2"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells3"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells4"))));
            this.rowList1.MeisaiCells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("rowList1.MeisaiCells5"))));
            this.rowList1.Name = "rowList1";
            this.rowList1.RowCursorWidth = 0;
            this.rowList1.ShowColumnCursor = false;
            this.rowList1.ShowRowCursor = false;
            this.rowList1.Size = new System.Drawing.Size(991, 201);
            this.rowList1.TabIndex = 6;
            this.rowList1.Text = "rowList1";
            // 
            // row3
            // 
            this.row3.BackColor = System.Drawing.Color.LightGray;
            this.row3.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells1"))));
            this.row3.Cells.Add(((JalvaTia.Lambda.Controls.Cell)(resources.GetObject("row3.Cells2"))));
            this.row3.DataManager = null;
            this.row3.Editor = null;
            this.row3.FixedCells.Add(((JalvaTia.Lambda.Controls.FixedCell)(resources.GetObject("row3.FixedCells"))));
            this.row3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.row3.IsAtrCalc = false;
            this.row3.IsMoveControl = true;
            this.row3.IsScrollEx = false;
            this.row3.IsStopPaint = false;
            this.row3.Location = new System.Drawing.Point(17, 801);
            this.row3.MDI = null;
            this.row3.MinusCancelFNoList = ((System.Collections.ArrayList)(resources.GetObject("row3.MinusCancelFNoList")));
            this.row3.Name = "row3";
            this.row3.Size = new System.Drawing.Size(851, 95);
            this.row3.TabIndex = 7;
            this.row3.TabStop = false;
            this.row3.Text = "row3";
            // 
            // laTextBox2
            // 
            this.laTextBox2.Cell = null;
            this.laTextBox2.CurrentRecordNum = 0;
            this.laTextBox2.DataItem = null;
            this.laTextBox2.IsInput = false;
            this.laTextBox2.Location = new System.Drawing.Point(443, 638);
            this.laTextBox2.Name = "laTextBox2";
            this.laTextBox2.Size = new System.Drawing.Size(67, 20);
            this.laTextBox2.TabIndex = 8;
            // 
            // laTextBox3
            // 
            this.laTextBox3.Cell = null;
            this.laTextBox3.CurrentRecordNum = 0;
            this.laTextBox3.DataItem = null;
            this.laTextBox3.IsInput = false;
            this.laTextBox3.Location = new System.Drawing.Point(233, 855);
            this.laTextBox3.Name = "laTextBox3";
            this.laTextBox3.Size = new System.Drawing.Size(67, 20);
            this.laTextBox3.TabIndex = 9;
            // 
            // laComboBox2
            // 
            this.laComboBox2.Cell = null;
            this.laComboBox2.CurrentRecordNum = 0;
            this.laComboBox2.DataItem = null;
            this.laComboBox2.FormattingEnabled = true;
            this.laComboBox2.IsInput = false;
            this.laComboBox2.IsNoChangeBeforeCalc = false;
            this.laComboBox2.Location = new System.Drawing.Point(805, 658);
            this.laComboBox2.Name = "laComboBox2";
            this.laComboBox2.Size = new System.Drawing.Size(121, 21);
            this.laComboBox2.TabIndex = 10;
            // 
            // Table_TEA060
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 495);
            this.Controls.Add(this.laComboBox2);
            this.Controls.Add(this.laTextBox3);
            this.Controls.Add(this.laTextBox2);
            this.Controls.Add(this.row3);
            this.Controls.Add(this.laButton1);
            this.Controls.Add(this.laComboBox1);
            this.Controls.Add(this.laTextBox1);
            this.Controls.Add(this.row1);
            this.Controls.Add(this.row2);
            this.Controls.Add(this.rowList1);
            this.DefaultFieldNo = "TEA060_T_2_0_1";
            this.Name = "Table_TEA060";
            this.Controls.SetChildIndex(this.DummyScrollControl, 0);
            this.Controls.SetChildIndex(this.rowList1, 0);
            this.Controls.SetChildIndex(this.row2, 0);
            this.Controls.SetChildIndex(this.row1, 0);
            this.Controls.SetChildIndex(this.laTextBox1, 0);
            this.Controls.SetChildIndex(this.laComboBox1, 0);
            this.Controls.SetChildIndex(this.laButton1, 0);
            this.Controls.SetChildIndex(this.row3, 0);
            this.Controls.SetChildIndex(this.laTextBox2, 0);
            this.Controls.SetChildIndex(this.laTextBox3, 0);
            this.Controls.SetChildIndex(this.laComboBox2, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Designer-created controls. Row and RowList hold the cell layouts loaded from resources,
        /// and DPISizeChange repositions row1, row2, rowList1 and row3 relative to one another.
        /// </summary>
        private Row row1;
        private laComboBox laComboBox1;
        private laTextBox laTextBox1;
        private laButton laButton1;
        private Row row2;
        private RowList rowList1;
        private Row row3;
        private laTextBox laTextBox2;
        private laTextBox laTextBox3;
        private laComboBox laComboBox2;
        /// <summary>
        /// 提出区分
        /// </summary>
        private enum TeishutuKubun
        {
            /// <summary>
            /// TenkiDB maps 電子 to a mark in column C3, 省略 to C4 and 郵送 to C6. 無し writes no mark at
            /// all.
            /// </summary>
            電子,
            省略,
            郵送,
            無し
        }
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Table_TEA060()
        {
            // The layout must be built first, because the second constructor chains here before
            // assigning D.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataManager_"></param>
        public Table_TEA060(DataManager dataManager_)
            : this()
        {

            // D is the data source for DBReDraw, Tenki and the key navigation. The parameterless
            // constructor does not set it in this class.
            this.D = dataManager_;
        }

        /// <summary>
        /// DPIの手動設定
        /// </summary>
        public override void DPISizeChange()
        {
            // The base adjustment runs first, and the controls on this screen are then rescaled on
            // top of it.
            base.DPISizeChange();

            // DpiX divided by 96 gives the scale factor used below. At 144 DPI, row1.Width becomes
            // (int)(991 * 144 / 96) = 1486.
            float Zoom = Graphics.FromHwnd(this.Handle).DpiX;

            //コントロールのサイズ・表示位置の再設定
            this.row1.Width = (int)(991 * Zoom / 96);

            // row2 starts directly under row1, using row1's current height rather than the design
            // Y of 583.
            this.row2.Location = new Point(
                this.row2.Location.X,
                this.row1.Height);
            this.row2.Width = (int)(17 * Zoom / 96);
            this.row2.Height = (int)(201 * Zoom / 96);

            // rowList1 sits immediately to the right of row2, so its X follows row2's scaled
            // width.
            this.rowList1.Location = new Point(
                this.row2.Width,
                this.row1.Height);
            this.rowList1.Width = (int)(991 * Zoom / 96);
            // The 9-pixel reduction is taken after scaling, and the cast truncates the whole
            // result. At 96 DPI the height is 201 - 9 = 192; at 144 DPI it is (int)(301.5 - 9) =
            // 292.
            this.rowList1.Height = (int)(201 * Zoom / 96 - 9); //disaign上の余白を再設定

            // row3 keeps its own X and is placed below row2's bottom edge plus a scaled 12-pixel
            // gap. At 96 DPI that is row2.Y + 201 + 12.
            this.row3.Location = new Point(
                this.row3.Location.X,
                this.row2.Location.Y + this.row2.Height
                + (int)(12 * Zoom / 96));

        }
        #endregion
        /// <summary>
        /// 再表示処理
        /// </summary>
        public override void DBReDraw()
        {
            //行の最多数をコントロールに渡し、それより多かったら削除する
            this.D.CreateInitDBRows("TEA0601", this.rowList1.DesignRowCount);
            // CreateInitDBRows receives the designer row count, 11. The rows are then bound sorted
            // by VIEWIDX, so they appear in the order TenkiDB numbered them.
            this.rowList1.meisai.DataRows = this.D.T.Tables["TEA0601"].Select("", "VIEWIDX");
        }
        /// <summary>
        /// おのおのの画面プログラムからの制御を行う
        /// </summary>
        /// <param name="e_"></param>
        public override void FormMDIBase_MovingCell(MoveEventArgs e_)
        {
            // Any exception in the routing below is swallowed. Control still reaches the fallback
            // to base navigation whenever Handled was not set.
            try
            {
                // The key field number of the cell being left chooses the rule. The detail columns
                // hand focus to the header cells above or to TEA060_T_4_1_1 below; header cells
                // hand it into the grid.
                switch (e_.FNo)
                {
                    case "TEA060_D_1_C1":
                        // In the first detail column, Up, Shift+Tab and Shift+Enter all leave the
                        // grid upward, but only from the first row. Elsewhere the base class moves
                        // between rows.
                        if (e_.KeyEventArgs.KeyCode == Keys.Up ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            // Each column links to a different header cell above it. C1, C2 and C3
                            // link to TEA060_T_2_3_28, C4 to _2_4_21, C5 to _2_6_24 and C6 to
                            // _2_5_24.
                            if (this.GetIsFirstRow())
                            {
                                this.MoveFieldNo("TEA060_T_2_3_28");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            // Down leaves the grid only from the final row, and every column then
                            // goes to TEA060_T_4_1_1.
                            if (this.GetIsFinalRow())
                            {
                                this.MoveFieldNo("TEA060_T_4_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    // For C2 and C3 only the Up and Down keys are redirected. Tab and Enter are
                    // left to the base class.
                    case "TEA060_D_1_C2":
                    case "TEA060_D_1_C3":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (this.GetIsFirstRow())
                            {
                                this.MoveFieldNo("TEA060_T_2_3_28");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (this.GetIsFinalRow())
                            {
                                this.MoveFieldNo("TEA060_T_4_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "TEA060_D_1_C4":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (this.GetIsFirstRow())
                            {
                                this.MoveFieldNo("TEA060_T_2_4_21");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (this.GetIsFinalRow())
                            {
                                this.MoveFieldNo("TEA060_T_4_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    case "TEA060_D_1_C5":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (this.GetIsFirstRow())
                            {
                                this.MoveFieldNo("TEA060_T_2_6_24");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            if (this.GetIsFinalRow())
                            {
                                this.MoveFieldNo("TEA060_T_4_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    // C6 is the last column, so a forward Tab or Enter on the final row also
                    // leaves the grid downward. This mirrors the backward keys on C1.
                    case "TEA060_D_1_C6":
                        if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            if (this.GetIsFirstRow())
                            {
                                this.MoveFieldNo("TEA060_T_2_5_24");
                                e_.Handled = true;
                            }
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Down
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            if (this.GetIsFinalRow())
                            {
                                this.MoveFieldNo("TEA060_T_4_1_1");
                                e_.Handled = true;
                            }
                        }
                        break;
                    // Down from this header cell enters the grid at column C3, while a forward Tab
                    // or Enter enters it at C1. The true argument is passed in both cases when
                    // entering from above.
                    case "TEA060_T_2_3_28":

                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C3", true);
                            e_.Handled = true;
                        }
                        else if ((e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Tab) ||
                            (e_.KeyEventArgs.Shift == false && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C1", true);
                            e_.Handled = true;
                        }
                        break;
                    // The other three header cells handle only Down, which enters the grid in the
                    // column that links back up to each of them.
                    case "TEA060_T_2_4_21":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C4", true);
                            e_.Handled = true;
                        }
                        break;
                    case "TEA060_T_2_6_24":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C5", true);
                            e_.Handled = true;
                        }
                        break;
                    case "TEA060_T_2_5_24":
                        if (e_.KeyEventArgs.KeyCode == Keys.Down)
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C6", true);
                            e_.Handled = true;
                        }
                        break;
                    // From the cell below the grid, backward Tab or Enter re-enters at the last
                    // column, C6, and Up re-enters at C1. Both pass false.
                    case "TEA060_T_4_1_1":
                        if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab)
                            || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Enter))
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C6", false);
                            e_.Handled = true;
                        }
                        else if (e_.KeyEventArgs.KeyCode == Keys.Up)
                        {
                            this.MoveFieldNo(this.rowList1, "TEA060_D_1_C1", false);
                            e_.Handled = true;
                        }
                        break;
                }
            }
            catch { }
            // Keys not consumed above, including every key for fields not listed, fall through to
            // the base navigation.
            if (!e_.Handled)
            {
                base.FormMDIBase_MovingCell(e_);
            }
        }

        /// <summary>
        /// 提出書類の内容を転記する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void laButton1_Click(object sender, EventArgs e)
        {
            // Nothing is transferred unless the confirmation message returns its Yes result.
            if (MessageMan.MessageShow("SHOTOKU006") == "SHOTOKU006Yes")
            {
                // The current InvokeEvent setting is saved before the read-only check. A locked
                // screen returns before anything is changed.
                bool dEventBack = this.D.InvokeEvent;
                //ロック中なら終了する
                if (D.IsReadOnly)
                {
                    return;
                }
                try
                {
	                //編集中ダイアログ非表示処理
	                FormMain FMain = this.MdiParent as FormMain;
	                if (FMain != null)
	                {
	                    // The row editor is closed before the data is rewritten. This only happens
	                    // when the MDI parent is a FormMain.
	                    FMain.RowEditorLeaveCell();
	                }
                    // InvokeEvent stays off for the whole of Tenki, including the calculation it
                    // starts at the end. It is restored in finally, even if Tenki throws, because
                    // the empty catch swallows the exception.
                    this.D.InvokeEvent = false;
                    Tenki();
                }
                catch
                {
                }
                finally
                {
                    this.D.InvokeEvent = dEventBack;
                }
                // The screen is redrawn and focus moves to TEA060_T_2_0_1 even if the transfer
                // failed partway.
                this.ReDraw();
                this.MoveFieldNo("TEA060_T_2_0_1");
            }
        }

        /// <summary>
        /// 提出書類の転記プログラム
        /// </summary>
        private void Tenki()
        {
            //提出する申告書の種類（通常、予定納税、期限内分離、期限後分離、損失、損失震災）により転記項目を制御する
            Table_KKIHON.SinkokuKind nsd = Table_KKIHON.GetSinkokuKind(this.D);
            // nsd chooses which of the three marks in the TEA060_T_2_3_1 to _2_3_3 group are set.
            // ssk is not read further on in this method.
            ShinkokuKubunCD ssk = Table_KKIHON.GetShinkokuKubun(this.D);

            // Each flag records whether a given form is selected under the given menu group, and
            // the flags drive the marks and rows added below.
            bool pD1 = MenuUtility.IsFormSelected(this.D, "KOA210", "KESSAN");
            bool pD2 = MenuUtility.IsFormSelected(this.D, "KOA220", "KESSAN");
            bool pD2_2 = MenuUtility.IsFormSelected(this.D, "KOA240", "KESSAN");
            bool pD3 = MenuUtility.IsFormSelected(this.D, "KOA110", "SYUSHI");
            bool pD4 = MenuUtility.IsFormSelected(this.D, "KOA120", "SYUSHI");
            bool pD5 = MenuUtility.IsFormSelected(this.D, "KOA130", "SYUSHI");
            bool pD6 = MenuUtility.IsFormSelected(this.D, "KOA150", "KESSAN");
            bool pD7 = MenuUtility.IsFormSelected(this.D, "KOA150", "SYUSHI");
            bool pD8 = MenuUtility.IsFormSelected(this.D, "KOB060", "KEISAN");
            bool pD9 = MenuUtility.IsFormSelected(this.D, "KOC050", "KEISAN");
            bool pD10 = MenuUtility.IsFormSelected(this.D, "KOC080", "KEISAN");
            bool pD11 = MenuUtility.IsFormSelected(this.D, "KOC110", "KEISAN");
            bool pD12 = MenuUtility.IsFormSelected(this.D, "KOB200", "KEISAN");
            bool pD13 = MenuUtility.IsFormSelected(this.D, "KOB920", "KEISAN");
            bool pD13_2 = MenuUtility.IsFormSelected(this.D, "KOB930", "KEISAN");
            bool pD14 = MenuUtility.IsFormSelected(this.D, "KOA050", "KEISAN");
            bool pD15 = MenuUtility.IsFormSelected(this.D, "KOA070", "KEISAN");
            bool pD16 = MenuUtility.IsFormSelected(this.D, "KOA090", "KEISAN");
            bool pD17 = MenuUtility.IsFormSelected(this.D, "KOB010", "KEISAN");
            bool pD18 = MenuUtility.IsFormSelected(this.D, "KOB100", "KEISAN");
            bool pD19 = MenuUtility.IsFormSelected(this.D, "KOB130", "KEISAN");
            bool pD19_2 = MenuUtility.IsFormSelected(this.D, "KOB550", "KEISAN");
            bool pD19_3 = MenuUtility.IsFormSelected(this.D, "KOB560", "KEISAN");
            bool pD19_4 = MenuUtility.IsFormSelected(this.D, "KOB570", "KEISAN");
            bool pD19_5 = MenuUtility.IsFormSelected(this.D, "KOB070", "KEISAN");
            bool pD20 = MenuUtility.IsFormSelected(this.D, "KOS010", "KEISAN");
            bool pD21 = MenuUtility.IsFormSelected(this.D, "KOS020", "KEISAN");
            bool pD22 = MenuUtility.IsFormSelected(this.D, "KOS030", "KEISAN");
            bool pD23 = MenuUtility.IsFormSelected(this.D, "KOS040", "KEISAN");
            bool pD24 = MenuUtility.IsFormSelected(this.D, "KOC020", "KEISAN");
            bool pD25 = MenuUtility.IsFormSelected(this.D, "KOB240", "KEISAN");
            bool pD25_2 = MenuUtility.IsFormSelected(this.D, "KOB979", "KEISAN");
            bool pD25_3 = MenuUtility.IsFormSelected(this.D, "KOB978", "KEISAN");
            bool pD26 = MenuUtility.IsFormSelected(this.D, "KOZ090", "KEISAN");
            bool pD27 = MenuUtility.IsFormSelected(this.D, "KOC070", "KEISAN");
            bool pD28 = MenuUtility.IsFormSelected(this.D, "KOC130", "KEISAN");
            bool pD28_2 = MenuUtility.IsFormSelected(this.D, "KOC150", "KEISAN");
            bool pD28_3 = MenuUtility.IsFormSelected(this.D, "KOC160", "KEISAN");
            bool pD29 = MenuUtility.IsFormSelected(this.D, "KOE040", "DENSHI");              
            bool pD30 = MenuUtility.IsFormSelected(this.D, "KOE050", "DENSHI");
            bool pD31 = MenuUtility.IsFormSelected(this.D, "KOE060", "DENSHI");
            bool pD32 = MenuUtility.IsFormSelected(this.D, "KOE070", "DENSHI");
            bool pD33 = MenuUtility.IsFormSelected(this.D, "KOE080", "DENSHI");
            bool pD34 = this.D["KOA021_T_2_1_7"].C != 0 && (
                    this.D["KOB670_T_1_0_1"].C < 0 || this.D["KOB670_T_1_0_2"].C < 0 ||
                    this.D["KOB670_T_1_0_3"].C < 0 || this.D["KOB670_T_1_0_4"].C < 0 ||
                    this.D["KOB670_T_1_0_5"].C < 0);
            bool pD35 = MenuUtility.IsFormSelected(this.D, "KOC240", "KEISAN");
            bool pD36 = MenuUtility.IsFormSelected(this.D, "KOC038", "KEISAN");
            bool pD37 = MenuUtility.IsFormSelected(this.D, "KOC999", "KEISAN");
            bool pD38 = MenuUtility.IsFormSelected(this.D, "KOB975", "KEISAN");

            // The list is collected before the clearing below, and it supplies one detail row per
            // distinct name near the end.
            List<string> KifukinXmlList = GetKifukinXmlList(this.D);

            // The stored data is cleared and the detail table is emptied before any mark is
            // written. As a result, each transfer rebuilds the list from nothing instead of
            // appending to the previous result.
            this.D.DeleteFormIdDatasNonDB("TEA060", "2");
            this.D.T.Tables["TEA0601"].Rows.Clear();

            // TEA060_T_2_3_1 is marked on every transfer, whatever the kind of return.
            this.D["TEA060_T_2_3_1"].SS = "○";

            if (nsd == Table_KKIHON.SinkokuKind.分離)
            {
                this.D["TEA060_T_2_3_2"].SS = "○";
            }
            // Both loss kinds set the same mark.
            if (nsd == Table_KKIHON.SinkokuKind.損失 || nsd == Table_KKIHON.SinkokuKind.損失震災)
            {
                this.D["TEA060_T_2_3_3"].SS = "○";
            }

            // X_KKIHON_T_1_23_1 selects which form counts. A value of 0 checks KOA210 under KESSAN
            // and a value of 1 checks KOA110 under SYUSHI; any other value sets no mark.
            if ((this.D["X_KKIHON_T_1_23_1"].I == 0 && pD1) ||
                        (this.D["X_KKIHON_T_1_23_1"].I == 1 && pD3))
            {
                //所得が事業所得、農業所得の場合
                this.D["TEA060_T_2_3_5"].SS = "○";
            }
            if (pD4 || pD2_2)
            {
                //所得が不動産所得の場合
                this.D["TEA060_T_2_3_6"].SS = "○";
            }
            if (pD5 || pD2)
            {
                //所得が給与（一時）所得の場合
                this.D["TEA060_T_2_3_7"].SS = "○";
            }
            if (pD8)
            {
                this.D["TEA060_T_2_3_9"].SS = "○";
            }
            if (pD9)
            {
                this.D["TEA060_T_2_3_10"].SS = "○";
            }
            if (pD24)
            {
                this.D["TEA060_T_2_3_11"].SS = "○";
            }
            if (pD10 || pD11)
            {
                this.D["TEA060_T_2_3_12"].SS = "○";
            }
            if (pD27 || pD28 || pD28_2 || pD28_3)
            {
                this.D["TEA060_T_2_3_13"].SS = "○";
            }
            if (pD19_3 || pD19_4)
            {
                this.D["TEA060_T_2_3_16"].SS = "○";
            }
            // This mark needs KOB560 to be selected, KOA024_T_2_13_0 to equal 0 and a non-zero
            // KOB560_T_1_0_1 amount. The next mark also requires KOE050 to be selected, but does
            // not check the amount.
            if (pD19_3 && this.D["KOA024_T_2_13_0"].I == 0 && this.D["KOB560_T_1_0_1"].C != 0)
            {
                this.D["TEA060_T_2_4_16"].SS = "○";
            }
            if (pD30 && pD19_3 && this.D["KOA024_T_2_13_0"].I == 0)
            {
                this.D["TEA060_T_2_4_25"].SS = "○";
            }
            if (pD29 && this.D["KOE040_T_1_4_4"].C > 0)
            {
                this.D["TEA060_T_2_4_17"].SS = "○";
            }
            if (pD29 && this.D["KOE040_T_2_4_4"].C > 0)
            {
                this.D["TEA060_T_2_4_18"].SS = "○";
            }
            // The mark is set when the seven KOE040 amounts sum to more than zero. For example, 0
            // + 3000 + 0 + 0 + 0 + 0 + 0 sets it, even if another amount is negative, as long as
            // the total stays positive.
            if (pD29 && (this.D["KOE040_T_3_2_6"].C + this.D["KOE040_T_3_2_16"].C + this.D["KOE040_T_3_4_6"].C +
                this.D["KOE040_T_3_4_16"].C + this.D["KOE040_T_3_6_6"].C + this.D["KOE040_T_4_2_5"].C + this.D["KOE040_T_4_4_5"].C > 0))
            {
                this.D["TEA060_T_2_4_19"].SS = "○";
            }
            // If even one certificate name was found, two header cells are marked.
            if (KifukinXmlList.Count > 0)
            {
                this.D["TEA060_T_2_3_20"].SS = "○";
                this.D["TEA060_T_2_3_28"].SS = "○";
            }
            if (pD32)    //寄付金の受領証等
            {
                this.D["TEA060_T_2_4_20"].SS = "○";
            }
            // This mark is set either by the KOE080 selection alone, or by KOB130 being selected
            // with at least one of the two KOB131 text fields non-empty.
            if (pD33 || 
                (pD19 && (this.D["KOB131_T_3_2_1"].S != "" || this.D["KOB131_T_3_2_2"].S != "")))
                                //借入金等の年末残高等証明書(当初)または一般増改築等の証明書
            {
                this.D["TEA060_T_2_4_21"].SS = "○";
            }

            // From here on, rows are appended in the order of the calls below, which fixes their
            // VIEWIDX and their display order.
            DataTable dt1 = this.D.T.Tables["TEA0601"];
            // For the two 準確 types, a different set of selection keys is checked than for other
            // returns. KZKIHO_T_1_1_11 then picks between two key sets, and values other than 0
            // and 1 add none of these rows.
            if (this.D["KKIHON_T_1_21_1"].S == "準確" || this.D["KKIHON_T_1_21_1"].S == "準確修正")
            {

                if (this.D["KZKIHO_T_1_1_11"].I == 0)
                {
                    if (FendevioShared.IsSelect(D, "KZDAIZ")) TenkiDB(dt1, "税務代理権限証書", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZTMZ1")) TenkiDB(dt1, "33条の2第1項の添付書面", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZTMZ2")) TenkiDB(dt1, "33条の2第2項の添付書面", "", TeishutuKubun.電子);
                }
                else if (this.D["KZKIHO_T_1_1_11"].I == 1)
                {
                    if (FendevioShared.IsSelect(D, "KZDAZA")) TenkiDB(dt1, "税務代理権限証書", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZKZA1")) TenkiDB(dt1, "計算事項等記載書面", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZKZA2")) TenkiDB(dt1, "審査事項等記載書面", "", TeishutuKubun.電子);
                }
            }
            else
            {
                if (this.D["KZKIHO_T_1_1_11"].I == 0)
                {
                    if (FendevioShared.IsSelect(D, "KZDAIN")) TenkiDB(dt1, "税務代理権限証書", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZTMP1")) TenkiDB(dt1, "33条の2第1項の添付書面", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZTMP2")) TenkiDB(dt1, "33条の2第2項の添付書面", "", TeishutuKubun.電子);
                }
                else if (this.D["KZKIHO_T_1_1_11"].I == 1)
                {
                    if (FendevioShared.IsSelect(D, "KZDAIA")) TenkiDB(dt1, "税務代理権限証書", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZKSA1")) TenkiDB(dt1, "計算事項等記載書面", "", TeishutuKubun.電子);
                    if (FendevioShared.IsSelect(D, "KZKSA2")) TenkiDB(dt1, "審査事項等記載書面", "", TeishutuKubun.電子);
                }
            }


            // The row is added only when KOA021_T_2_1_7 is non-zero and at least one of the five
            // KOB670 amounts is negative.
            if (this.D["KOA021_T_2_1_7"].C != 0 && (
                this.D["KOB670_T_1_0_1"].C < 0 || this.D["KOB670_T_1_0_2"].C < 0 ||
                this.D["KOB670_T_1_0_3"].C < 0 || this.D["KOB670_T_1_0_4"].C < 0 ||
                this.D["KOB670_T_1_0_5"].C < 0))
            {
                TenkiDB(dt1, "公的年金等以外の合計所得金額計算書", "", TeishutuKubun.電子);
            }

            // This counts how many of the five KOA080 amounts are negative. If two of them are,
            // for example -100 and -50, the count is 2 and the row below is added; if only one is
            // negative, it is not.
            int pC2_3cnt = 0;
            if (this.D["KOA080_T_1_1_1"].C < 0) pC2_3cnt++;
            if (this.D["KOA080_T_2_1_1"].C < 0) pC2_3cnt++;
            if (this.D["KOA080_T_2_1_2"].C < 0) pC2_3cnt++;
            if (this.D["KOA080_T_2_1_3"].C < 0) pC2_3cnt++;
            if (this.D["KOA080_T_3_2_6"].C < 0) pC2_3cnt++;

            if (pC2_3cnt >= 2)
            {
                TenkiDB(dt1, "損益の通算の計算書", "", TeishutuKubun.電子);
            }
            if (this.D["KKIHON_T_1_21_1"].S == "準確" || this.D["KKIHON_T_1_21_1"].S == "準確修正")
            {
                TenkiDB(dt1, "準確定申告書付表", "", TeishutuKubun.電子);
            }
            if (pD15)
            {
                TenkiDB(dt1, "確定申告書付表", "特定投資株式に係る譲渡損失の損益の計算及び繰越控除用", TeishutuKubun.電子);
            }
            if (pD16)
            {
                TenkiDB(dt1, "確定申告書付表", "上場株式等に係る譲渡損失の損益通算及び繰越控除用", TeishutuKubun.電子);
            }
            if (pD14)
            {
                TenkiDB(dt1, "確定申告書付表", "先物取引に係る繰越損失用", TeishutuKubun.電子);
            }
            // The row is chosen by the same 0/1 switch as the earlier mark: 0 checks KOA150 under
            // KESSAN, 1 checks KOA150 under SYUSHI.
            if ((this.D["X_KKIHON_T_1_23_1"].I == 0 && pD6) ||
                        (this.D["X_KKIHON_T_1_23_1"].I == 1 && pD7))
            {
                //所得が事業所得、農業所得の場合　かつ　２６年分以前の申告書で雑業所得の場合
                TenkiDB(dt1, "収支内訳書", "一般用(雑業務)", TeishutuKubun.電子);
            }

            // Either income form qualifies, but only when KOA211_T_2_6_1 equals 1. The KOA223
            // check below follows the same pattern, with a mailed mark.
            if ((pD3 || pD1) && this.D["KOA211_T_2_6_1"].I == 1)
            {
                TenkiDB(dt1, "決算書・収支内訳書", "一般用　付表《医師及び歯科医師用》", TeishutuKubun.電子);
            }
            if ((pD5 || pD2) && this.D["KOA223_T_1_7_1"].I == 1)
            {
                TenkiDB(dt1, "決算書・収支内訳書", "不動産所得用　付表《国外中古建物の損益通算等の特例》", TeishutuKubun.郵送);
            }
            if (pD17)
            {
                TenkiDB(dt1, "変動所得・臨時所得の平均課税の計算書", "", TeishutuKubun.電子);
            }
            if (pD19)
            {
                TenkiDB(dt1, "（特定増改築）住宅借入金等特別控除", "計算明細書", TeishutuKubun.電子);
            }

            // A selected form can add two rows: the statement, marked as electronic, and a
            // supporting document marked in a different column.
            if (pD25)
            {
                TenkiDB(dt1, "外国税額控除に関する明細書（居住者用）", "", TeishutuKubun.電子);
                TenkiDB(dt1, "添付書類", "個人の外国税額控除に係る証明書", TeishutuKubun.省略);
            }
            if (pD38)
            {
                TenkiDB(dt1, "分配時調整外国税相当額控除に関する明細書", "", TeishutuKubun.電子);
                TenkiDB(dt1, "添付書類", "分配時調整外国税相当額を証明する書類(特定口座のみや控除額0円の場合は提出不要)", TeishutuKubun.郵送);
            }
            if (pD12 && this.D["KOB200_T_2_1_1"].C > 0)
            {
                //政党等寄附金特別控除
                TenkiDB(dt1, "政党等寄附金特別控除額の計算明細書", "", TeishutuKubun.電子);
            }
            if (pD13 && this.D["KOB920_T_2_1_1"].C > 0)
            {
                //認定NPO法人寄附金特別控除
                TenkiDB(dt1, "認定ＮＰＯ法人寄附金特別控除の計算明細書", "", TeishutuKubun.電子);
            }
            if (pD13_2 && this.D["KOB930_T_2_1_1"].C > 0)
            {
                //公益社団法人寄附金特別控除
                TenkiDB(dt1, "公益社団法人等寄附金特別控除の計算明細書", "", TeishutuKubun.電子);
            }
            if (pD19_5)
            {
                //　特定支出
                TenkiDB(dt1, "給与所得者の特定支出に関する明細書", "", TeishutuKubun.電子);
            }
            if (pD18)
            {
                TenkiDB(dt1, "特定証券投資信託に係る配当控除額の計算書", "", TeishutuKubun.電子);
            }
            if (pD25_2)
            {
                TenkiDB(dt1, "給与等の支給額が増加した場合の特別控除", "", TeishutuKubun.電子);
            }
            if (pD25_3)
            {
                TenkiDB(dt1, "給与等支給額及び比較教育訓練費の額の計算", "", TeishutuKubun.電子);
            }
            if (pD19_2)
            {
                TenkiDB(dt1, "先物取引に係る雑所得等の金額の計算明細書", "", TeishutuKubun.電子);
            }
            if (pD35)
            {
                TenkiDB(dt1, "譲渡所得関係書類",
                    "譲渡所得の特例の適用を受ける場合の不動産に係る不動産番号等の明細書", TeishutuKubun.電子);
            }
            if (pD36)
            {
                TenkiDB(dt1, "相続財産の取得費に加算される計算明細書", "", TeishutuKubun.電子);
            }
            if (pD37)
            {
                TenkiDB(dt1, "その他添付書類",
                    "特定の基金に対する負担金等の必要経費算入に関する明細書", TeishutuKubun.郵送);
            }
            if (pD26 && this.D["KOZ090_T_1_1_1"].C != 0)
            {
                TenkiDB(dt1, "純損失の金額の繰戻しによる還付請求書", "", TeishutuKubun.電子);
            }
            if (pD22)
            {
                TenkiDB(dt1, "雑損失の金額の計算書", "", TeishutuKubun.郵送);
            }
            if (pD23)
            {
                TenkiDB(dt1, "雑損失の金額の計算書（２年目以降用）", "", TeishutuKubun.郵送);
            }
            if (pD21)
            {
                TenkiDB(dt1, "雑損失の金額の計算書（東日本大震災用）", "", TeishutuKubun.郵送);
            }
            if (pD20)
            {
                TenkiDB(dt1, "被災した住宅、家財等の損失額の計算書", "", TeishutuKubun.郵送);
            }
            // pD31 adds two separate rows: one here marked 省略, and a later one marked 電子.
            if (pD31)
            {
                TenkiDB(dt1, "添付書類", "雑損控除の証明書", TeishutuKubun.省略);
            }
            if (pD29)
            {
                TenkiDB(dt1, "記載事項", "社会保険料等に係る控除証明書等", TeishutuKubun.電子);
            }
            if (pD30)
            {
                TenkiDB(dt1, "記載事項", "医療費に係る使用証明書等", TeishutuKubun.電子);
            }
            if (pD31)
            {
                TenkiDB(dt1, "記載事項", "雑損控除に係る領収書等", TeishutuKubun.電子);
            }
            if (pD32)
            {
                TenkiDB(dt1, "記載事項", "寄附金の受領証等", TeishutuKubun.電子);
            }
            if (pD33)
            {
                TenkiDB(dt1, "記載事項", "住宅取得資金に係る借入金の年末残高等証明書", TeishutuKubun.電子);
            }
            // The certificate names are added in the order they were first found. They are
            // prefixed with "DL_…_" and carry no submission mark.
            foreach (string kifukinXml in KifukinXmlList)
            {
                TenkiDB(dt1, "寄附金控除に関する証明書", "DL_寄附金控除に関する証明書_" + kifukinXml,TeishutuKubun.無し);
            }
            // When the table already has at least as many rows as the designed list (11 from the
            // designer), one blank row with no marks is appended.
            if (dt1.Rows.Count >= this.rowList1.DesignRowCount)
            {
                TenkiDB(dt1, "", "", TeishutuKubun.無し);
            }
            // The base calculation is started while the caller still has InvokeEvent switched off.
            CalcCommon.CalculateKIHONStart(this.D);
        }

        /// <summary>
        /// 提出書類データの転記処理
        /// </summary>
        /// <param name="dataTable_">出力先のデータテーブル</param>
        /// <param name="tyohyoName_">帳票名</param>
        /// <param name="tyohyoType_">補足</param>
        /// <param name="kubun_">提出区分</param>
        private void TenkiDB(DataTable dataTable_, string tyohyoName_, string tyohyoType_,
            TeishutuKubun kubun_)
        {
            //行を追加
            DataRow dr = dataTable_.NewRow();
            // Values are set between BeginEdit and EndEdit, and the row is attached only at the
            // end. This means Rows.Count does not yet include the new row.
            dr.BeginEdit();
            // Because the row is not attached yet, the first row after the clear gets VIEWIDX 1,
            // the second gets 2, and so on. This matches the sort used in DBReDraw.
            dr["VIEWIDX"] = dataTable_.Rows.Count + 1;      //索引
            dr["C1"] = tyohyoName_;
            dr["C2"] = tyohyoType_;
            // At most one of C3, C4 and C6 receives a mark. Column C5 is not written by this
            // method.
            if (kubun_ == TeishutuKubun.電子)
            {
                dr["C3"] = "○";
            }
            if (kubun_ == TeishutuKubun.省略)
            {
                dr["C4"] = "○";
            }
            if (kubun_ == TeishutuKubun.郵送)
            {
                dr["C6"] = "○";
            }
            dr.EndEdit();
            dataTable_.Rows.Add(dr);
        }

        /// <summary>
        /// Builds the list of C5 values from the KOA0241 rows whose C10 column holds the mark. It
        /// keeps the first occurrence of each value in the order Select returns the rows.
        /// </summary>
        private List<string> GetKifukinXmlList(DataManager D)
        {
            List<string> ret = new List<string>();
            foreach (DataRow dr in D.T.Tables["KOA0241"].Select("C10 = '○'"))
            {
                // Duplicates are dropped with a linear Contains check. For example, rows with C5
                // values "a", "b" and "a" give the list ["a", "b"].
                if (!ret.Contains((string)dr["C5"]))
                {
                    ret.Add((string)dr["C5"]);
                }
            }
            return ret;
        }
    }
}
