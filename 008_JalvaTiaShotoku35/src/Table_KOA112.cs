/*
 * A data-entry form on FormMDIBase with a fixed header row (row1), a seven-row detail list
 * (rowList1) bound to table "KOA2131", and a lower row (row2). It overrides the base class's
 * calculation and cell-movement hooks. Before a value is committed, it may default column C21 of a
 * detail row or run the Touroku number check. Tab, Return and arrow keys are rerouted between
 * header, detail list and lower row. A failed check is held in two fields until the next cell
 * entry, which moves focus back to the failing field.
 */
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using System.Collections;

namespace JalvaTia.Shotoku35;

public class Table_KOA112 : FormMDIBase
{
	/// <summary>
	/// Set by reference inside ShotokuUtility.CheckTourokuNumber; read and cleared in
	/// FormMDIBase_EnterCell.
	/// </summary>
	private bool TourokuNoErrFlg = false;

	/// <summary>
	/// Field number that last failed the check; reset to "" once focus has been sent back to it.
	/// </summary>
	private string TourokuNoErrField = "";

	private System.ComponentModel.IContainer components;

	private Row row1;

	private laTextBox laTextBox1;

	private RowList rowList1;

	private Row row2;

	private laTextBox laTextBox2;

	private laComboBox laComboBox1;

	private laTextBox laTextBox3;

	private laTextBox laTextBox4;

	private laComboBox laComboBox2;

	private laRadioGroup laRadioGroup1;

	private laRadioButton laRadioButton1;

	private laRadioButton laRadioButton2;

	private laRadioGroup laRadioGroup2;

	private laRadioButton laRadioButton3;

	private laRadioButton laRadioButton4;

	private laRadioGroup laRadioGroup3;

	private laRadioButton laRadioButton5;

	private laRadioButton laRadioButton6;

	private laRadioGroup laRadioGroup4;

	private laRadioButton laRadioButton7;

	private laRadioButton laRadioButton8;

	private laRadioGroup laRadioGroup5;

	private laRadioButton laRadioButton9;

	private laRadioButton laRadioButton10;

	private laRadioGroup laRadioGroup6;

	private laRadioButton laRadioButton11;

	private laRadioButton laRadioButton12;

	private laRadioGroup laRadioGroup7;

	private laRadioButton laRadioButton13;

	private laRadioButton laRadioButton14;

	private laRadioGroup laRadioGroup8;

	private laRadioButton laRadioButton15;

	private laRadioButton laRadioButton16;

	public Table_KOA112()
	{
		InitializeComponent();
	}

	/// <summary>
	/// The parameterless constructor leaves base.D unassigned; this one attaches the data manager
	/// used by DBReDraw and the calculation hooks.
	/// </summary>
	public Table_KOA112(DataManager dataManager_)
	{
		InitializeComponent();
		base.D = dataManager_;
	}

	public override void DBReDraw()
	{
		// Creates the initial rows sized to the list's DesignRowCount (7 here), then binds every
		// row, since the filter is empty, ordered by VIEWIDX.
		base.D.CreateInitDBRows("KOA2131", rowList1.DesignRowCount);
		rowList1.meisai.DataRows = base.D.T.Tables["KOA2131"].Select("", "VIEWIDX");
	}

	public override void FormMDIBase_BeforeCalculate(CalcEventArgs e)
	{
		try
		{
			string fNo = e.FNo;
			switch (fNo)
			{
			case "KOA213_D_1_C7":
				if (base.Row.Editor is laTextBox)
				{
					System.Data.DataRow dataRow = ((Rows)base.Row).DataRows[((laTextBox)base.Row.Editor).CurrentRecordNum];
					// Example: C7 and C21 both hold 0 and the user enters "5", so C21 becomes 100.
					// Entering "0", or C21 already non-zero, leaves the row as is. The casts
					// expect decimal columns; any exception ends silently in the outer catch.
					if ((decimal)dataRow["C7"] == 0m && e.Value != "0" && (decimal)dataRow["C21"] == 0m)
					{
						try
						{
							// Turns off data-manager events for this write; the finally restores
							// them even if the write throws.
							base.D.InvokeEvent = false;
							dataRow.BeginEdit();
							dataRow["C21"] = 100;
							dataRow.EndEdit();
						}
						finally
						{
							base.D.InvokeEvent = true;
						}
					}
				}
				break;
			case "KOA112_T_1_4_1":
			case "KOA112_T_1_4_2":
			case "KOA112_T_1_4_3":
			case "KOA112_T_1_4_4":
			case "KOA112_T_2_4_1":
			case "KOA112_T_2_4_2":
			case "KOA112_T_2_4_3":
			case "KOA112_T_2_4_4":
				// Runs for all eight header fields alike; the field number is recorded only when
				// the check leaves the flag set.
				ShotokuUtility.CheckTourokuNumber(e.Value, base.D, base.MessageMan, ref TourokuNoErrFlg);
				if (TourokuNoErrFlg)
				{
					TourokuNoErrField = e.FNo;
				}
				break;
			}
		}
		catch (System.Exception)
		{
		}
	}

	public override void FormMDIBase_EnterCell(object sender)
	{
		base.FormMDIBase_EnterCell(sender);
		// The flag is cleared before MoveFieldNo, so any cell entry raised by that move finds
		// nothing pending.
		if (TourokuNoErrFlg)
		{
			TourokuNoErrFlg = false;
			MoveFieldNo(TourokuNoErrField, row1);
			TourokuNoErrField = "";
		}
	}

	/// <summary>
	/// Base navigation runs only when MovingCell did not consume the key.
	/// </summary>
	public override void FormMDIBase_MovingCell(MoveEventArgs e_)
	{
		MovingCell(e_, this, rowList1);
		if (!e_.Handled)
		{
			base.FormMDIBase_MovingCell(e_);
		}
	}

	/// <summary>
	/// Static, taking the form and list as parameters. It sets Handled only when it moves focus
	/// itself; any exception is swallowed and the key is left to the base class.
	/// </summary>
	public static void MovingCell(MoveEventArgs e_, FormMDIBase mdi_, RowList rowList_)
	{
		try
		{
			string text = e_.FNo;
			switch (text)
			{
			case "KOA112_T_6_1_1":
				// Tab or Return without Shift from this header field jumps to C1 of the first
				// detail row.
				if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
				{
					mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C1", isFirstRow_: true);
					e_.Handled = true;
				}
				break;
			case "KOA112_T_2_3_6":
			case "KOA112_T_2_3_7":
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down)
				{
					mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C1", isFirstRow_: true);
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C24":
				if (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab || !e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return)
				{
					// Moving forward from C24 leaves the list only on its final row; on other rows
					// the base class moves within the list.
					if (mdi_.GetIsFinalRow())
					{
						mdi_.MoveFieldNo("KOA112_T_5_1_1");
						e_.Handled = true;
					}
				}
				else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up && mdi_.GetIsFirstRow())
				{
					mdi_.MoveFieldNo("KOA112_T_2_3_7");
					e_.Handled = true;
				}
				break;
			case "KOA112_T_3_3_2":
				if ((!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (!e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
				{
					mdi_.MoveFieldNo("KOA112_T_5_1_1");
					e_.Handled = true;
				}
				break;
			case "KOA112_T_5_1_1":
				if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return) || e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
				{
					mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C24", isFirstRow_: false);
					e_.Handled = true;
				}
				break;
			case "KOA112_T_4_1_1":
			case "KOA112_T_4_2_1":
			case "KOA112_T_4_3_1":
			case "KOA112_T_4_4_1":
			case "KOA112_T_4_5_2":
			case "KOA112_T_5_2_1":
			case "KOA112_T_5_3_1":
			case "KOA112_T_5_4_1":
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
				{
					mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C24", isFirstRow_: false);
					e_.Handled = true;
				}
				break;
			case "KOA112_T_3_1_1":
				if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
				{
					mdi_.MoveFieldNo(rowList_, "KOA213_D_1_C24", isFirstRow_: false);
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C1":
				if ((e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Tab) || (e_.KeyEventArgs.Shift && e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Return))
				{
					if (mdi_.GetIsFirstRow())
					{
						mdi_.MoveFieldNo("KOA112_T_6_1_1", CellMove.cmPrev);
						e_.Handled = true;
					}
				}
				else if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
				{
					if (mdi_.GetIsFirstRow())
					{
						mdi_.MoveFieldNo("KOA112_T_2_3_7");
					}
					else
					{
						// Up from C1 on a later row goes to C2 of the row above, e.g. from row
						// index 3 to C2 at index 2.
						mdi_.MoveFieldNo("KOA213_D_1_C2", mdi_.GetActiveRowIndex() - 1);
					}
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C2":
			case "KOA213_D_1_C3":
				// Down goes to C1 of the next row only if one exists. With 7 data rows, index 6 is
				// not handled here.
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down && mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
				{
					mdi_.MoveFieldNo("KOA213_D_1_C1", mdi_.GetActiveRowIndex() + 1);
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C7":
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down && mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
				{
					mdi_.MoveFieldNo("KOA213_D_1_C4", mdi_.GetActiveRowIndex() + 1);
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C13":
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Down && mdi_.GetActiveRowIndex() < rowList_.meisai.DataRows.Length - 1)
				{
					mdi_.MoveFieldNo("KOA213_D_1_C12", mdi_.GetActiveRowIndex() + 1);
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C5":
			case "KOA213_D_1_C6":
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up)
				{
					if (mdi_.GetIsFirstRow())
					{
						mdi_.MoveFieldNo("KOA112_T_2_3_7");
					}
					else
					{
						mdi_.MoveFieldNo("KOA213_D_1_C7", mdi_.GetActiveRowIndex() - 1);
					}
					e_.Handled = true;
				}
				break;
			case "KOA213_D_1_C4":
			case "KOA213_D_1_C8":
			case "KOA213_D_1_C10":
			case "KOA213_D_1_C12":
			case "KOA213_D_1_C14":
			case "KOA213_D_1_C18":
			case "KOA213_D_1_C20":
			case "KOA213_D_1_C22":
				// Up from these columns leaves the list only on the first row, landing on header
				// field KOA112_T_2_3_7.
				if (e_.KeyEventArgs.KeyCode == System.Windows.Forms.Keys.Up && mdi_.GetIsFirstRow())
				{
					mdi_.MoveFieldNo("KOA112_T_2_3_7");
					e_.Handled = true;
				}
				break;
			}
		}
		catch
		{
		}
	}

	private void Table_KOA112_Shown(object sender, System.EventArgs e)
	{
		try
		{
			// At any DPI other than 96 the detail list is moved up 10 pixels; failures are
			// ignored.
			if (ControlsManager.GetInstance().DPI != 96f)
			{
				rowList1.Location = new System.Drawing.Point(rowList1.Location.X, rowList1.Location.Y - 10);
			}
		}
		catch
		{
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// DefaultFieldNo sets the field focused first, and the Shown handler that adjusts for DPI is
	/// attached here.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Table_KOA112));
		this.row1 = new JalvaTia.Lambda.Controls.Row();
		this.laTextBox1 = new JalvaTia.Lambda.Controls.laTextBox();
		this.rowList1 = new JalvaTia.Lambda.Controls.RowList();
		this.row2 = new JalvaTia.Lambda.Controls.Row();
		this.laTextBox2 = new JalvaTia.Lambda.Controls.laTextBox();
		this.laComboBox1 = new JalvaTia.Lambda.Controls.laComboBox();
		this.laTextBox3 = new JalvaTia.Lambda.Controls.laTextBox();
		this.laTextBox4 = new JalvaTia.Lambda.Controls.laTextBox();
		this.laComboBox2 = new JalvaTia.Lambda.Controls.laComboBox();
		this.laRadioGroup1 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton1 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton2 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup2 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton3 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton4 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup3 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton5 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton6 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup4 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton7 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton8 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup5 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton9 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton10 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup6 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton11 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton12 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup7 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton13 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton14 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup8 = new JalvaTia.Lambda.Controls.laRadioGroup();
		this.laRadioButton15 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioButton16 = new JalvaTia.Lambda.Controls.laRadioButton();
		this.laRadioGroup1.SuspendLayout();
		this.laRadioGroup2.SuspendLayout();
		this.laRadioGroup3.SuspendLayout();
		this.laRadioGroup4.SuspendLayout();
		this.laRadioGroup5.SuspendLayout();
		this.laRadioGroup6.SuspendLayout();
		this.laRadioGroup7.SuspendLayout();
		this.laRadioGroup8.SuspendLayout();
		base.SuspendLayout();
		this.row1.BackColor = System.Drawing.Color.LightGray;
		this.row1.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells1"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells2"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells3"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells4"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells5"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells6"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells7"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells8"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells9"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells10"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells11"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells12"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells13"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells14"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells15"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells16"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells17"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells18"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells19"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells20"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells21"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells22"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells23"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells24"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells25"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells26"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells27"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells28"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells29"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells30"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells31"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells32"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells33"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells34"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells35"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells36"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells37"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells38"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells39"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells40"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells41"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells42"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells43"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells44"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells45"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells46"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells47"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells48"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells49"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells50"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells51"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells52"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells53"));
		this.row1.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row1.Cells54"));
		this.row1.DataManager = null;
		this.row1.Editor = null;
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells1"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells2"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells3"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells4"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells5"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells6"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells7"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells8"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells9"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells10"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells11"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells12"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells13"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells14"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells15"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells16"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells17"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells18"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells19"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells20"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells21"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells22"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells23"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells24"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells25"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells26"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells27"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells28"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells29"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells30"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells31"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells32"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells33"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells34"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells35"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells36"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells37"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells38"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells39"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells40"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells41"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells42"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells43"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells44"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells45"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells46"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells47"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells48"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells49"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells50"));
		this.row1.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row1.FixedCells51"));
		this.row1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.row1.IsAtrCalc = false;
		this.row1.IsMoveControl = true;
		this.row1.IsScrollEx = false;
		this.row1.IsStopPaint = false;
		this.row1.Location = new System.Drawing.Point(1, 1);
		this.row1.MDI = null;
		this.row1.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row1.MinusCancelFNoList");
		this.row1.Name = "row1";
		this.row1.Size = new System.Drawing.Size(1170, 380);
		this.row1.TabIndex = 1;
		this.row1.TabStop = false;
		this.row1.Text = "row1";
		this.laTextBox1.Cell = null;
		this.laTextBox1.CurrentRecordNum = 0;
		this.laTextBox1.DataItem = null;
		this.laTextBox1.IsInput = false;
		this.laTextBox1.Location = new System.Drawing.Point(35, 156);
		this.laTextBox1.Name = "laTextBox1";
		this.laTextBox1.Size = new System.Drawing.Size(100, 20);
		this.laTextBox1.TabIndex = 2;
		this.rowList1.AlternatingRowColor = System.Drawing.Color.White;
		this.rowList1.BackColor = System.Drawing.SystemColors.HotTrack;
		this.rowList1.ColumnCursorHeight = 0;
		this.rowList1.CurrentRowNum = 0;
		this.rowList1.DataRows = null;
		this.rowList1.DesignRowCount = 7;
		this.rowList1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells"));
		this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells1"));
		this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells2"));
		this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells3"));
		this.rowList1.FooterCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.FooterCells4"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells1"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells2"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells3"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells4"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells5"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells6"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells7"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells8"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells9"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells10"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells11"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells12"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells13"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells14"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells15"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells16"));
		this.rowList1.FooterFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.FooterFixedCells17"));
		this.rowList1.FooterHeight = 41;
		this.rowList1.FooterWidth = 1008;
		this.rowList1.GridType = JalvaTia.Lambda.Controls.MeisaiType.縦明細;
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells1"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells2"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells3"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells4"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells5"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells6"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells7"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells8"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells9"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells10"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells11"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells12"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells13"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells14"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells15"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells16"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells17"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells18"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells19"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells20"));
		this.rowList1.HeaderFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.HeaderFixedCells21"));
		this.rowList1.HeaderHeight = 41;
		this.rowList1.HeaderWidth = 1008;
		this.rowList1.Location = new System.Drawing.Point(1, 382);
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells1"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells2"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells3"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells4"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells5"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells6"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells7"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells8"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells9"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells10"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells11"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells12"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells13"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells14"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells15"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells16"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells17"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells18"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells19"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells20"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells21"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells22"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells23"));
		this.rowList1.MeisaiCells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("rowList1.MeisaiCells24"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells1"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells2"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells3"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells4"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells5"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells6"));
		this.rowList1.MeisaiFixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("rowList1.MeisaiFixedCells7"));
		this.rowList1.Name = "rowList1";
		this.rowList1.RowCursorWidth = 15;
		this.rowList1.ShowColumnCursor = false;
		this.rowList1.ShowRowCursor = true;
		this.rowList1.Size = new System.Drawing.Size(1023, 325);
		this.rowList1.TabIndex = 3;
		this.rowList1.Text = "rowList1";
		this.row2.BackColor = System.Drawing.Color.LightGray;
		this.row2.CalcColor = JalvaTia.Lambda.Controls.LaColorIndex.LightGray;
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells1"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells2"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells3"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells4"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells5"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells6"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells7"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells8"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells9"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells10"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells11"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells12"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells13"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells14"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells15"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells16"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells17"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells18"));
		this.row2.Cells.Add((JalvaTia.Lambda.Controls.Cell)resources.GetObject("row2.Cells19"));
		this.row2.DataManager = null;
		this.row2.Editor = null;
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells1"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells2"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells3"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells4"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells5"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells6"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells7"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells8"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells9"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells10"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells11"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells12"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells13"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells14"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells15"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells16"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells17"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells18"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells19"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells20"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells21"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells22"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells23"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells24"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells25"));
		this.row2.FixedCells.Add((JalvaTia.Lambda.Controls.FixedCell)resources.GetObject("row2.FixedCells26"));
		this.row2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.row2.IsAtrCalc = false;
		this.row2.IsMoveControl = true;
		this.row2.IsScrollEx = false;
		this.row2.IsStopPaint = false;
		this.row2.Location = new System.Drawing.Point(1, 724);
		this.row2.MDI = null;
		this.row2.MinusCancelFNoList = (System.Collections.ArrayList)resources.GetObject("row2.MinusCancelFNoList");
		this.row2.Name = "row2";
		this.row2.Size = new System.Drawing.Size(1095, 155);
		this.row2.TabIndex = 4;
		this.row2.TabStop = false;
		this.row2.Text = "row2";
		this.laTextBox2.Cell = null;
		this.laTextBox2.CurrentRecordNum = 0;
		this.laTextBox2.DataItem = null;
		this.laTextBox2.IsInput = false;
		this.laTextBox2.Location = new System.Drawing.Point(169, 520);
		this.laTextBox2.Name = "laTextBox2";
		this.laTextBox2.Size = new System.Drawing.Size(100, 20);
		this.laTextBox2.TabIndex = 5;
		this.laComboBox1.Cell = null;
		this.laComboBox1.CurrentRecordNum = 0;
		this.laComboBox1.DataItem = null;
		this.laComboBox1.FormattingEnabled = true;
		this.laComboBox1.IsInput = false;
		this.laComboBox1.IsNoChangeBeforeCalc = false;
		this.laComboBox1.Location = new System.Drawing.Point(280, 473);
		this.laComboBox1.Name = "laComboBox1";
		this.laComboBox1.Size = new System.Drawing.Size(121, 21);
		this.laComboBox1.TabIndex = 6;
		this.laTextBox3.Cell = null;
		this.laTextBox3.CurrentRecordNum = 0;
		this.laTextBox3.DataItem = null;
		this.laTextBox3.IsInput = false;
		this.laTextBox3.Location = new System.Drawing.Point(378, 677);
		this.laTextBox3.Name = "laTextBox3";
		this.laTextBox3.Size = new System.Drawing.Size(100, 20);
		this.laTextBox3.TabIndex = 7;
		this.laTextBox4.Cell = null;
		this.laTextBox4.CurrentRecordNum = 0;
		this.laTextBox4.DataItem = null;
		this.laTextBox4.IsInput = false;
		this.laTextBox4.Location = new System.Drawing.Point(120, 818);
		this.laTextBox4.Name = "laTextBox4";
		this.laTextBox4.Size = new System.Drawing.Size(100, 20);
		this.laTextBox4.TabIndex = 8;
		this.laComboBox2.Cell = null;
		this.laComboBox2.CurrentRecordNum = 0;
		this.laComboBox2.DataItem = null;
		this.laComboBox2.FormattingEnabled = true;
		this.laComboBox2.IsInput = false;
		this.laComboBox2.IsNoChangeBeforeCalc = false;
		this.laComboBox2.Location = new System.Drawing.Point(259, 818);
		this.laComboBox2.Name = "laComboBox2";
		this.laComboBox2.Size = new System.Drawing.Size(121, 21);
		this.laComboBox2.TabIndex = 9;
		this.laRadioGroup1.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup1.Cell = null;
		this.laRadioGroup1.Controls.Add(this.laRadioButton1);
		this.laRadioGroup1.Controls.Add(this.laRadioButton2);
		this.laRadioGroup1.CurrentRecordNum = 0;
		this.laRadioGroup1.DataItem = null;
		this.laRadioGroup1.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup1.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup1.IsDBFirstSetting = true;
		this.laRadioGroup1.Location = new System.Drawing.Point(418, 41);
		this.laRadioGroup1.Name = "laRadioGroup1";
		this.laRadioGroup1.RadioButton.Add(this.laRadioButton1);
		this.laRadioGroup1.RadioButton.Add(this.laRadioButton2);
		this.laRadioGroup1.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup1.TabIndex = 13;
		this.laRadioButton1.AutoSize = true;
		this.laRadioButton1.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton1.Name = "laRadioButton1";
		this.laRadioButton1.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton1.TabIndex = 0;
		this.laRadioButton1.TabStop = true;
		this.laRadioButton1.Text = "登録番号";
		this.laRadioButton1.UseVisualStyleBackColor = true;
		this.laRadioButton2.AutoSize = true;
		this.laRadioButton2.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton2.Name = "laRadioButton2";
		this.laRadioButton2.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton2.TabIndex = 1;
		this.laRadioButton2.TabStop = true;
		this.laRadioButton2.Text = "法人番号";
		this.laRadioButton2.UseVisualStyleBackColor = true;
		this.laRadioGroup2.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup2.Cell = null;
		this.laRadioGroup2.Controls.Add(this.laRadioButton3);
		this.laRadioGroup2.Controls.Add(this.laRadioButton4);
		this.laRadioGroup2.CurrentRecordNum = 0;
		this.laRadioGroup2.DataItem = null;
		this.laRadioGroup2.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup2.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup2.IsDBFirstSetting = true;
		this.laRadioGroup2.Location = new System.Drawing.Point(418, 61);
		this.laRadioGroup2.Name = "laRadioGroup2";
		this.laRadioGroup2.RadioButton.Add(this.laRadioButton3);
		this.laRadioGroup2.RadioButton.Add(this.laRadioButton4);
		this.laRadioGroup2.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup2.TabIndex = 14;
		this.laRadioButton3.AutoSize = true;
		this.laRadioButton3.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton3.Name = "laRadioButton3";
		this.laRadioButton3.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton3.TabIndex = 0;
		this.laRadioButton3.TabStop = true;
		this.laRadioButton3.Text = "登録番号";
		this.laRadioButton3.UseVisualStyleBackColor = true;
		this.laRadioButton4.AutoSize = true;
		this.laRadioButton4.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton4.Name = "laRadioButton4";
		this.laRadioButton4.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton4.TabIndex = 1;
		this.laRadioButton4.TabStop = true;
		this.laRadioButton4.Text = "法人番号";
		this.laRadioButton4.UseVisualStyleBackColor = true;
		this.laRadioGroup3.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup3.Cell = null;
		this.laRadioGroup3.Controls.Add(this.laRadioButton5);
		this.laRadioGroup3.Controls.Add(this.laRadioButton6);
		this.laRadioGroup3.CurrentRecordNum = 0;
		this.laRadioGroup3.DataItem = null;
		this.laRadioGroup3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup3.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup3.IsDBFirstSetting = true;
		this.laRadioGroup3.Location = new System.Drawing.Point(418, 81);
		this.laRadioGroup3.Name = "laRadioGroup3";
		this.laRadioGroup3.RadioButton.Add(this.laRadioButton5);
		this.laRadioGroup3.RadioButton.Add(this.laRadioButton6);
		this.laRadioGroup3.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup3.TabIndex = 15;
		this.laRadioButton5.AutoSize = true;
		this.laRadioButton5.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton5.Name = "laRadioButton5";
		this.laRadioButton5.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton5.TabIndex = 0;
		this.laRadioButton5.TabStop = true;
		this.laRadioButton5.Text = "登録番号";
		this.laRadioButton5.UseVisualStyleBackColor = true;
		this.laRadioButton6.AutoSize = true;
		this.laRadioButton6.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton6.Name = "laRadioButton6";
		this.laRadioButton6.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton6.TabIndex = 1;
		this.laRadioButton6.TabStop = true;
		this.laRadioButton6.Text = "法人番号";
		this.laRadioButton6.UseVisualStyleBackColor = true;
		this.laRadioGroup4.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup4.Cell = null;
		this.laRadioGroup4.Controls.Add(this.laRadioButton7);
		this.laRadioGroup4.Controls.Add(this.laRadioButton8);
		this.laRadioGroup4.CurrentRecordNum = 0;
		this.laRadioGroup4.DataItem = null;
		this.laRadioGroup4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup4.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup4.IsDBFirstSetting = true;
		this.laRadioGroup4.Location = new System.Drawing.Point(418, 101);
		this.laRadioGroup4.Name = "laRadioGroup4";
		this.laRadioGroup4.RadioButton.Add(this.laRadioButton7);
		this.laRadioGroup4.RadioButton.Add(this.laRadioButton8);
		this.laRadioGroup4.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup4.TabIndex = 16;
		this.laRadioButton7.AutoSize = true;
		this.laRadioButton7.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton7.Name = "laRadioButton7";
		this.laRadioButton7.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton7.TabIndex = 0;
		this.laRadioButton7.TabStop = true;
		this.laRadioButton7.Text = "登録番号";
		this.laRadioButton7.UseVisualStyleBackColor = true;
		this.laRadioButton8.AutoSize = true;
		this.laRadioButton8.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton8.Name = "laRadioButton8";
		this.laRadioButton8.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton8.TabIndex = 1;
		this.laRadioButton8.TabStop = true;
		this.laRadioButton8.Text = "法人番号";
		this.laRadioButton8.UseVisualStyleBackColor = true;
		this.laRadioGroup5.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup5.Cell = null;
		this.laRadioGroup5.Controls.Add(this.laRadioButton9);
		this.laRadioGroup5.Controls.Add(this.laRadioButton10);
		this.laRadioGroup5.CurrentRecordNum = 0;
		this.laRadioGroup5.DataItem = null;
		this.laRadioGroup5.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup5.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup5.IsDBFirstSetting = true;
		this.laRadioGroup5.Location = new System.Drawing.Point(418, 221);
		this.laRadioGroup5.Name = "laRadioGroup5";
		this.laRadioGroup5.RadioButton.Add(this.laRadioButton9);
		this.laRadioGroup5.RadioButton.Add(this.laRadioButton10);
		this.laRadioGroup5.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup5.TabIndex = 17;
		this.laRadioButton9.AutoSize = true;
		this.laRadioButton9.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton9.Name = "laRadioButton9";
		this.laRadioButton9.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton9.TabIndex = 0;
		this.laRadioButton9.TabStop = true;
		this.laRadioButton9.Text = "登録番号";
		this.laRadioButton9.UseVisualStyleBackColor = true;
		this.laRadioButton10.AutoSize = true;
		this.laRadioButton10.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton10.Name = "laRadioButton10";
		this.laRadioButton10.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton10.TabIndex = 1;
		this.laRadioButton10.TabStop = true;
		this.laRadioButton10.Text = "法人番号";
		this.laRadioButton10.UseVisualStyleBackColor = true;
		this.laRadioGroup6.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup6.Cell = null;
		this.laRadioGroup6.Controls.Add(this.laRadioButton11);
		this.laRadioGroup6.Controls.Add(this.laRadioButton12);
		this.laRadioGroup6.CurrentRecordNum = 0;
		this.laRadioGroup6.DataItem = null;
		this.laRadioGroup6.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup6.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup6.IsDBFirstSetting = true;
		this.laRadioGroup6.Location = new System.Drawing.Point(418, 241);
		this.laRadioGroup6.Name = "laRadioGroup6";
		this.laRadioGroup6.RadioButton.Add(this.laRadioButton11);
		this.laRadioGroup6.RadioButton.Add(this.laRadioButton12);
		this.laRadioGroup6.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup6.TabIndex = 18;
		this.laRadioButton11.AutoSize = true;
		this.laRadioButton11.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton11.Name = "laRadioButton11";
		this.laRadioButton11.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton11.TabIndex = 0;
		this.laRadioButton11.TabStop = true;
		this.laRadioButton11.Text = "登録番号";
		this.laRadioButton11.UseVisualStyleBackColor = true;
		this.laRadioButton12.AutoSize = true;
		this.laRadioButton12.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton12.Name = "laRadioButton12";
		this.laRadioButton12.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton12.TabIndex = 1;
		this.laRadioButton12.TabStop = true;
		this.laRadioButton12.Text = "法人番号";
		this.laRadioButton12.UseVisualStyleBackColor = true;
		this.laRadioGroup7.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup7.Cell = null;
		this.laRadioGroup7.Controls.Add(this.laRadioButton13);
		this.laRadioGroup7.Controls.Add(this.laRadioButton14);
		this.laRadioGroup7.CurrentRecordNum = 0;
		this.laRadioGroup7.DataItem = null;
		this.laRadioGroup7.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup7.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup7.IsDBFirstSetting = true;
		this.laRadioGroup7.Location = new System.Drawing.Point(418, 261);
		this.laRadioGroup7.Name = "laRadioGroup7";
		this.laRadioGroup7.RadioButton.Add(this.laRadioButton13);
		this.laRadioGroup7.RadioButton.Add(this.laRadioButton14);
		this.laRadioGroup7.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup7.TabIndex = 19;
		this.laRadioButton13.AutoSize = true;
		this.laRadioButton13.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton13.Name = "laRadioButton13";
		this.laRadioButton13.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton13.TabIndex = 0;
		this.laRadioButton13.TabStop = true;
		this.laRadioButton13.Text = "登録番号";
		this.laRadioButton13.UseVisualStyleBackColor = true;
		this.laRadioButton14.AutoSize = true;
		this.laRadioButton14.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton14.Name = "laRadioButton14";
		this.laRadioButton14.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton14.TabIndex = 1;
		this.laRadioButton14.TabStop = true;
		this.laRadioButton14.Text = "法人番号";
		this.laRadioButton14.UseVisualStyleBackColor = true;
		this.laRadioGroup8.BackColor = System.Drawing.Color.LightGray;
		this.laRadioGroup8.Cell = null;
		this.laRadioGroup8.Controls.Add(this.laRadioButton15);
		this.laRadioGroup8.Controls.Add(this.laRadioButton16);
		this.laRadioGroup8.CurrentRecordNum = 0;
		this.laRadioGroup8.DataItem = null;
		this.laRadioGroup8.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
		this.laRadioGroup8.ForeColor = System.Drawing.Color.Black;
		this.laRadioGroup8.IsDBFirstSetting = true;
		this.laRadioGroup8.Location = new System.Drawing.Point(418, 281);
		this.laRadioGroup8.Name = "laRadioGroup8";
		this.laRadioGroup8.RadioButton.Add(this.laRadioButton15);
		this.laRadioGroup8.RadioButton.Add(this.laRadioButton16);
		this.laRadioGroup8.Size = new System.Drawing.Size(184, 21);
		this.laRadioGroup8.TabIndex = 20;
		this.laRadioButton15.AutoSize = true;
		this.laRadioButton15.Location = new System.Drawing.Point(5, 1);
		this.laRadioButton15.Name = "laRadioButton15";
		this.laRadioButton15.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton15.TabIndex = 0;
		this.laRadioButton15.TabStop = true;
		this.laRadioButton15.Text = "登録番号";
		this.laRadioButton15.UseVisualStyleBackColor = true;
		this.laRadioButton16.AutoSize = true;
		this.laRadioButton16.Location = new System.Drawing.Point(95, 1);
		this.laRadioButton16.Name = "laRadioButton16";
		this.laRadioButton16.Size = new System.Drawing.Size(81, 17);
		this.laRadioButton16.TabIndex = 1;
		this.laRadioButton16.TabStop = true;
		this.laRadioButton16.Text = "法人番号";
		this.laRadioButton16.UseVisualStyleBackColor = true;
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 13f);
		base.ClientSize = new System.Drawing.Size(1178, 882);
		base.Controls.Add(this.laRadioGroup8);
		base.Controls.Add(this.laRadioGroup7);
		base.Controls.Add(this.laRadioGroup6);
		base.Controls.Add(this.laRadioGroup5);
		base.Controls.Add(this.laRadioGroup4);
		base.Controls.Add(this.laRadioGroup3);
		base.Controls.Add(this.laRadioGroup2);
		base.Controls.Add(this.laRadioGroup1);
		base.Controls.Add(this.laComboBox2);
		base.Controls.Add(this.laTextBox4);
		base.Controls.Add(this.laTextBox3);
		base.Controls.Add(this.laComboBox1);
		base.Controls.Add(this.laTextBox2);
		base.Controls.Add(this.laTextBox1);
		base.Controls.Add(this.row2);
		base.Controls.Add(this.rowList1);
		base.Controls.Add(this.row1);
		base.DefaultFieldNo = "KOA112_T_1_1_1";
		base.Name = "Table_KOA112";
		this.Shown += new System.EventHandler(Table_KOA112_Shown);
		base.Controls.SetChildIndex(this.row1, 0);
		base.Controls.SetChildIndex(this.rowList1, 0);
		base.Controls.SetChildIndex(this.row2, 0);
		base.Controls.SetChildIndex(this.laTextBox1, 0);
		base.Controls.SetChildIndex(this.laTextBox2, 0);
		base.Controls.SetChildIndex(this.laComboBox1, 0);
		base.Controls.SetChildIndex(this.laTextBox3, 0);
		base.Controls.SetChildIndex(this.laTextBox4, 0);
		base.Controls.SetChildIndex(this.laComboBox2, 0);
		base.Controls.SetChildIndex(this.laRadioGroup1, 0);
		base.Controls.SetChildIndex(this.laRadioGroup2, 0);
		base.Controls.SetChildIndex(this.DummyScrollControl, 0);
		base.Controls.SetChildIndex(this.laRadioGroup3, 0);
		base.Controls.SetChildIndex(this.laRadioGroup4, 0);
		base.Controls.SetChildIndex(this.laRadioGroup5, 0);
		base.Controls.SetChildIndex(this.laRadioGroup6, 0);
		base.Controls.SetChildIndex(this.laRadioGroup7, 0);
		base.Controls.SetChildIndex(this.laRadioGroup8, 0);
		this.laRadioGroup1.ResumeLayout(false);
		this.laRadioGroup1.PerformLayout();
		this.laRadioGroup2.ResumeLayout(false);
		this.laRadioGroup2.PerformLayout();
		this.laRadioGroup3.ResumeLayout(false);
		this.laRadioGroup3.PerformLayout();
		this.laRadioGroup4.ResumeLayout(false);
		this.laRadioGroup4.PerformLayout();
		this.laRadioGroup5.ResumeLayout(false);
		this.laRadioGroup5.PerformLayout();
		this.laRadioGroup6.ResumeLayout(false);
		this.laRadioGroup6.PerformLayout();
		this.laRadioGroup7.ResumeLayout(false);
		this.laRadioGroup7.PerformLayout();
		this.laRadioGroup8.ResumeLayout(false);
		this.laRadioGroup8.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
