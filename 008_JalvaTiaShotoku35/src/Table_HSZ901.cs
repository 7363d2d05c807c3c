/*
 * Drives an input sheet for held assets kept in table HSZ9011. DBReDraw binds the grid rows sorted
 * by VIEWIDX. When the category field C11 changes, BeforeCalculate finds the matching row. It then
 * switches the field attributes of C13 and C8 between 淡色化 and 入力, asking before it zeroes any
 * amount, and fills a blank C1 with a short label. MovingCell moves the cursor between the grid's
 * last row and the field HSZ901_T_2_1_1, and hands all other key moves to the base form.
 */
namespace JalvaTia.Shotoku35 {
  using System;
  using System.Collections;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Windows.Forms;
  using JalvaTia.Lambda;
  using JalvaTia.Lambda.Controls;

  /// <summary>
  /// Input sheet for held assets: picking a category in the detail rows opens C8 (and C13 for the
  /// securities kinds) for entry, emptying it clears and locks them, and keyboard moves are steered
  /// between the detail rows and the totals.
  /// </summary>
  public class Table_HSZ901 : FormMDIBase {
    private IContainer components;
    private laTextBox laTextBox1;
    private laComboBox laComboBox1;
    private laTextBox laTextBox2;
    /// <summary>
    /// Gray strip below the grid, placed at the bottom of the form, whose cells are loaded from
    /// resources.
    /// </summary>
    private Row row1;
    private laTextBox laTextBox3;
    /// <summary>
    /// Vertical detail grid laid out with 11 rows; DBReDraw uses that count when it builds the
    /// rows.
    /// </summary>
    private RowList rowList1;

    /// <summary>
    /// Leaves D unset, so DBReDraw cannot run until a DataManager has been assigned.
    /// </summary>
    public Table_HSZ901() {
      this.InitializeComponent();
    }

    public Table_HSZ901(DataManager dataManager_) {
      this.InitializeComponent();
      this.D = dataManager_;
    }

    public override void DBReDraw() {
      base.D.CreateInitDBRows("HSZ9011", this.rowList1.DesignRowCount);
      // An empty filter selects every row, sorted by VIEWIDX, so grid position n holds the row
      // whose VIEWIDX is n+1.
      this.rowList1.meisai.DataRows = base.D.T.Tables["HSZ9011"].Select("", "VIEWIDX");
    }

    public override void FormMDIBase_BeforeCalculate(CalcEventArgs e) {
      // flag1 means a securities or contract category was picked, and flag2 means the category was
      // emptied. flag3 and flag4 put off the C13 changes until the C8 prompt has an answer.
      bool flag1 = false;
      bool flag2 = false;
      bool flag3 = false;
      bool flag4 = false;
      if (e.FNo == "HSZ901_D_1_C11") {
        int currentRowNum = this.rowList1.meisai.CurrentRowNum;
        switch (e.Value) {
          case "有価証券－上場株式":
          case "有価証券－非上場株式":
          case "有価証券－株式以外":
          case "匿名組合契約の出資の持分":
          case "未決済信用取引等に係る権利":
          case "未決済デリバティブ取引に係る権利":
            flag1 = true;
            break;
          case "":
            flag2 = true;
            break;
        }
        try {
          // CurrentRowNum counts from zero while VIEWIDX counts from one, so row 0 matches VIEWIDX
          // = 1. If no row matches, [0] throws, the empty catch skips all edits, and ReDraw still
          // runs.
          DataRow dataRow = base.D.T.Tables["HSZ9011"].Select("VIEWIDX = " + (object) (currentRowNum + 1))[0];
          dataRow.BeginEdit();
          // C13 is opened for entry only for the securities and contract categories in flag1.
          // Leaving those for another category locks it again.
          switch ((FieldAttribute) dataRow["A_C13"]) {
            case FieldAttribute.淡色化:
              if (flag1) {
                dataRow["A_C13"] = (object) FieldAttribute.入力;
                break;
              }
              break;
            case FieldAttribute.入力:
              if (!flag1) {
                if ((Decimal) dataRow["C13"] == Decimal.Zero) {
                  // When the category is emptied while C8 holds an amount, C13 stays 入力 and flag4
                  // hands its locking to the SHOTOKU018 prompt below.
                  if (!flag2 || !((Decimal) dataRow["C8"] != Decimal.Zero)) {
                    dataRow["A_C13"] = (object) FieldAttribute.淡色化;
                    break;
                  }
                  flag4 = true;
                  break;
                } else {
                  // Any answer other than SHOTOKU017Yes sets Handled, which skips the C8 step
                  // below.
                  switch (base.MessageMan.MessageShow("SHOTOKU017")) {
                    case "SHOTOKU017Yes":
                      if (!flag2 || !((Decimal) dataRow["C8"] != Decimal.Zero)) {
                        dataRow["C13"] = (object) 0;
                        dataRow["A_C13"] = (object) FieldAttribute.淡色化;
                        break;
                      }
                      flag3 = true;
                      break;
                    case "SHOTOKU005No":
                    default:
                      e.Handled = true;
                      break;
                  }
                }
              }
              break;
          }
          if (!e.Handled) {
            // C8 is opened for entry by any non-empty category. Only clearing the category clears
            // and locks it again, asking first if it holds an amount.
            switch ((FieldAttribute) dataRow["A_C8"]) {
              case FieldAttribute.淡色化:
                // An emptied category leaves a C8 that is already 淡色化 unchanged.
                if (flag2)
                  break;
                dataRow["A_C8"] = (object) FieldAttribute.入力;
                break;
              case FieldAttribute.入力:
                if (flag2) {
                  if ((Decimal) dataRow["C8"] == Decimal.Zero) {
                    dataRow["A_C8"] = (object) FieldAttribute.淡色化;
                    break;
                  } else {
                    switch (base.MessageMan.MessageShow("SHOTOKU018")) {
                      case "SHOTOKU018Yes":
                        // Applies the C13 work that was put off. For example, with the category
                        // emptied, C13 = 0 and C8 = 500, C13 is locked here and C8 is zeroed and
                        // locked.
                        if (flag4)
                          dataRow["A_C13"] = (object) FieldAttribute.淡色化;
                        if (flag3) {
                          dataRow["C13"] = (object) 0;
                          dataRow["A_C13"] = (object) FieldAttribute.淡色化;
                        }
                        dataRow["C8"] = (object) 0;
                        dataRow["A_C8"] = (object) FieldAttribute.淡色化;
                        break;
                      case "SHOTOKU005No":
                      default:
                        e.Handled = true;
                        break;
                    }
                  }
                }
                break;
            }
          }
          // Runs even when Handled is set. It writes only into a blank C1, so a typed name is
          // kept, and categories not listed here leave C1 blank.
          if (dataRow["C1"].ToString() == "") {
            switch (e.Value) {
              case "有価証券－上場株式":
                dataRow["C1"] = (object) "上場株式";
                break;
              case "有価証券－非上場株式":
                dataRow["C1"] = (object) "非上場株式";
                break;
              case "その他の財産－保険の契約に関する権利":
                dataRow["C1"] = (object) "保険の契約に関する権利";
                break;
              case "その他の財産－株式に関する権利":
                dataRow["C1"] = (object) "株式に関する権利";
                break;
              case "その他の財産－預託金等":
                dataRow["C1"] = (object) "預託金等";
                break;
              case "その他の財産－組合等に対する出資":
                dataRow["C1"] = (object) "組合等に対する出資";
                break;
              case "その他の財産－信託に関する権利":
                dataRow["C1"] = (object) "信託に関する権利";
                break;
              case "その他の財産－無体財産権":
                dataRow["C1"] = (object) "無体財産権";
                break;
            }
          }
          dataRow.EndEdit();
        } catch {
        }
      }
      // Runs for every field number, not only C11.
      base.ReDraw();
    }

    public override void FormMDIBase_EnterCell(object sender) {
      // The list is kept short when it has no items, and 400 high otherwise.
      this.laComboBox1.DropDownHeight = this.laComboBox1.Items.Count == 0 ? 106 : 400;
      base.FormMDIBase_EnterCell(sender);
    }

    public override void FormMDIBase_MovingCell(MoveEventArgs e_) {
      try {
        switch (e_.FNo) {
          case "HSZ901_D_1_C10":
            // From C10 on the last row, Tab or Enter without Shift, or Down, jumps to the totals
            // field instead of leaving the grid.
            if (base.GetIsFinalRow() && (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return || e_.KeyEventArgs.KeyCode == Keys.Down)) {
              this.MoveFieldNo("HSZ901_T_2_1_1");
              e_.Handled = true;
              break;
            }
            break;
          case "HSZ901_D_1_C1":
          case "HSZ901_D_1_C12":
          case "HSZ901_D_1_C2":
          case "HSZ901_D_1_C4":
          case "HSZ901_D_1_C6":
          case "HSZ901_D_1_C7":
          case "HSZ901_D_1_C8":
            // For these columns, only Down on the last row leaves the grid.
            if (base.GetIsFinalRow() && e_.KeyEventArgs.KeyCode == Keys.Down) {
              this.MoveFieldNo("HSZ901_T_2_1_1");
              e_.Handled = true;
              break;
            }
            break;
          case "HSZ901_T_2_1_1":
            // Shift+Tab or Shift+Enter returns to C10 in the grid, while Up returns to C1.
            if (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Tab || e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == Keys.Return) {
              base.MoveFieldNo(this.rowList1, "HSZ901_D_1_C10", false);
              e_.Handled = true;
              break;
            } else if (e_.KeyEventArgs.KeyCode == Keys.Up) {
              base.MoveFieldNo(this.rowList1, "HSZ901_D_1_C1", false);
              e_.Handled = true;
              break;
            }
            break;
        }
      } catch {
      }
      // A move handled above skips the base navigation. An exception in the switch is swallowed,
      // and the move falls through to the base.
      if (e_.Handled)
        return;
      base.FormMDIBase_MovingCell(e_);
    }

    protected override void Dispose(bool disposing) {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Loads the grid and strip cells from resources and sets DefaultFieldNo to the C11 category
    /// field. Each SetChildIndex(…, 0) call brings a control to the front, so laTextBox2, set last,
    /// ends up frontmost.
    /// </summary>
    private void InitializeComponent() {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (Table_HSZ901));
      this.laTextBox1 = new laTextBox();
      this.laComboBox1 = new laComboBox();
      this.laTextBox2 = new laTextBox();
      this.row1 = new Row();
      this.laTextBox3 = new laTextBox();
      this.rowList1 = new RowList();
      this.SuspendLayout();
      this.laTextBox1.Cell = (Cell) null;
      this.laTextBox1.CurrentRecordNum = 0;
      this.laTextBox1.DataItem = (DataItem) null;
      this.laTextBox1.IsInput = false;
      this.laTextBox1.Location = new Point(102, 103);
      this.laTextBox1.Name = "laTextBox1";
      this.laTextBox1.Size = new Size(100, 20);
      this.laTextBox1.TabIndex = 2;
      this.laComboBox1.Cell = (Cell) null;
      this.laComboBox1.CurrentRecordNum = 0;
      this.laComboBox1.DataItem = (DataItem) null;
      this.laComboBox1.FormattingEnabled = true;
      this.laComboBox1.IsInput = false;
      this.laComboBox1.IsNoChangeBeforeCalc = false;
      this.laComboBox1.Location = new Point(102, 65);
      this.laComboBox1.Name = "laComboBox1";
      this.laComboBox1.Size = new Size(121, 21);
      this.laComboBox1.TabIndex = 3;
      this.laTextBox2.Cell = (Cell) null;
      this.laTextBox2.CurrentRecordNum = 0;
      this.laTextBox2.DataItem = (DataItem) null;
      this.laTextBox2.IsInput = false;
      this.laTextBox2.Location = new Point(459, 446);
      this.laTextBox2.Name = "laTextBox2";
      this.laTextBox2.Size = new Size(100, 20);
      this.laTextBox2.TabIndex = 4;
      this.row1.BackColor = Color.LightGray;
      this.row1.CalcColor = LaColorIndex.LightGray;
      this.row1.Cells.Add((Cell) componentResourceManager.GetObject("row1.Cells"));
      this.row1.DataManager = (DataManager) null;
      this.row1.Editor = (object) null;
      this.row1.FixedCells.Add((FixedCell) componentResourceManager.GetObject("row1.FixedCells"));
      this.row1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
      this.row1.IsAtrCalc = false;
      this.row1.IsMoveControl = true;
      this.row1.IsScrollEx = false;
      this.row1.IsStopPaint = false;
      this.row1.Location = new Point(1, 472);
      this.row1.MDI = (FormMDIBase) null;
      this.row1.MinusCancelFNoList = (ArrayList) componentResourceManager.GetObject("row1.MinusCancelFNoList");
      this.row1.Name = "row1";
      this.row1.Size = new Size(790, 88);
      this.row1.TabIndex = 5;
      this.row1.TabStop = false;
      this.row1.Text = "row1";
      this.laTextBox3.Cell = (Cell) null;
      this.laTextBox3.CurrentRecordNum = 0;
      this.laTextBox3.DataItem = (DataItem) null;
      this.laTextBox3.IsInput = false;
      this.laTextBox3.Location = new Point(235, 476);
      this.laTextBox3.Name = "laTextBox3";
      this.laTextBox3.Size = new Size(100, 20);
      this.laTextBox3.TabIndex = 6;
      this.rowList1.AlternatingRowColor = Color.Cornsilk;
      this.rowList1.BackColor = SystemColors.HotTrack;
      this.rowList1.ColumnCursorHeight = 0;
      this.rowList1.CurrentRowNum = 0;
      this.rowList1.DataRows = (DataRow[]) null;
      this.rowList1.DesignRowCount = 11;
      this.rowList1.Font = new Font("ＭＳ ゴシック", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 128);
      this.rowList1.FooterCells.Add((Cell) componentResourceManager.GetObject("rowList1.FooterCells"));
      this.rowList1.FooterFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.FooterFixedCells"));
      this.rowList1.FooterHeight = 21;
      this.rowList1.FooterWidth = 788;
      this.rowList1.GridType = MeisaiType.縦明細;
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells1"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells2"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells3"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells4"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells5"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells6"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells7"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells8"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells9"));
      this.rowList1.HeaderFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.HeaderFixedCells10"));
      this.rowList1.HeaderHeight = 41;
      this.rowList1.HeaderWidth = 788;
      this.rowList1.Location = new Point(1, 1);
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells1"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells2"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells3"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells4"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells5"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells6"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells7"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells8"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells9"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells10"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells11"));
      this.rowList1.MeisaiCells.Add((Cell) componentResourceManager.GetObject("rowList1.MeisaiCells12"));
      this.rowList1.MeisaiFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.MeisaiFixedCells"));
      this.rowList1.MeisaiFixedCells.Add((FixedCell) componentResourceManager.GetObject("rowList1.MeisaiFixedCells1"));
      this.rowList1.Name = "rowList1";
      this.rowList1.RowCursorWidth = 15;
      this.rowList1.ShowColumnCursor = false;
      this.rowList1.ShowRowCursor = true;
      this.rowList1.Size = new Size(803, 462);
      this.rowList1.TabIndex = 7;
      this.rowList1.Text = "rowList1";
      this.AutoScaleDimensions = new SizeF(7f, 13f);
      this.ClientSize = new Size(821, 564);
      this.Controls.Add((Control) this.laTextBox2);
      this.Controls.Add((Control) this.laTextBox3);
      this.Controls.Add((Control) this.row1);
      this.Controls.Add((Control) this.laComboBox1);
      this.Controls.Add((Control) this.laTextBox1);
      this.Controls.Add((Control) this.rowList1);
      this.DefaultFieldNo = "HSZ901_D_1_C11";
      this.Name = nameof (Table_HSZ901);
      this.Controls.SetChildIndex((Control) this.rowList1, 0);
      this.Controls.SetChildIndex((Control) this.laTextBox1, 0);
      this.Controls.SetChildIndex((Control) this.laComboBox1, 0);
      this.Controls.SetChildIndex((Control) this.DummyScrollControl, 0);
      this.Controls.SetChildIndex((Control) this.row1, 0);
      this.Controls.SetChildIndex((Control) this.laTextBox3, 0);
      this.Controls.SetChildIndex((Control) this.laTextBox2, 0);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
