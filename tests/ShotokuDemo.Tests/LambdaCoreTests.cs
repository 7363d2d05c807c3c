/*
 * Unit tests for the core data layer: field values read and written through the DataManager
 * indexer, the DataChange event and the Modified flag, saving and reading fields with XMLRW,
 * calculation managers attached to a DataManager, cursor movement across a Row of laTextBox
 * editors, and the text forms of Cell and FixedCell. Two private classes model a product's
 * calculations. FormCalcManager passes each field-change event to every registered ICalculate
 * whose FormName is a prefix of the changed field's name, and AllExecute runs them all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class LambdaCoreTests
	{
		#region DataItem

		[Fact]
		public void DataItemGivesBackWhatIsSetThroughCSAndIInTheOtherForms()
		{
			DataManager d = new DataManager();

			d["KOA020_T_1_1_1"].C = 1234.5m;
			Assert.Equal("1234.5", d["KOA020_T_1_1_1"].S);
			Assert.Equal(1234, d["KOA020_T_1_1_1"].I);

			d["KOA020_T_1_1_2"].S = "1,000";
			Assert.Equal(1000m, d["KOA020_T_1_1_2"].C);
			Assert.Equal(1000, d["KOA020_T_1_1_2"].I);

			d["KOA020_T_1_1_3"].I = 0;
			Assert.Equal("0", d["KOA020_T_1_1_3"].S);

			// A field never written reads as empty text and zero.
			Assert.Equal(string.Empty, d["KOA020_T_1_1_4"].S);
			Assert.Equal(0m, d["KOA020_T_1_1_4"].C);
			Assert.Equal(0, d["KOA020_T_1_1_4"].I);
		}

		[Fact]
		public void OnlyAChangeThroughSCRaisesDataChange()
		{
			DataManager d = new DataManager();
			List<string> changed = new List<string>();
			// Each event is recorded as name=oldData, so the expected list fixes both how many
			// events fire and which earlier value they report.
			d.DataChange += (s, e) => changed.Add(((DataItemEventArgs)e).fieldName + "=" + ((DataItemEventArgs)e).oldData);

			d["X_A"].C = 5m;
			d["X_A"].S = "6";
			d["X_A"].SS = "7";
			d["X_A"].SC = "8";
			// The repeated write covers the duplicate case: the expected list still holds a single
			// entry.
			d["X_A"].SC = "8";

			Assert.Equal(new[] { "X_A=7" }, changed.ToArray());
			Assert.Equal(8, d["X_A"].I);
			Assert.True(d.Modified);
		}

		[Fact]
		public void FieldsSavedByXmlrwComeBackWithValueAndAttribute()
		{
			// A GUID in the name keeps repeated runs from sharing a file, and the outer finally
			// deletes the file even when an assertion fails.
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "LambdaCoreTests_" + Guid.NewGuid().ToString("N") + ".xml");
			try
			{
				DataManager d = new DataManager();
				d["KOA020_T_1_1_1"].C = 1500m;
				d["KOA020_T_1_1_1"].A = FieldAttribute.上書入力;
				d["KOA020_T_1_1_2"].S = "東京都";
				d["X_Name"].S = "申告者";
				new XMLRW().Write(d, path);

				DataManager back = new DataManager();
				// Read runs between Lock and UnLock on the same path, and UnLock sits in finally
				// so the lock is released even if Read throws.
				back.Lock(path, false);
				try
				{
					new XMLRW().Read(back, path);
				}
				finally
				{
					back.UnLock();
				}
				Assert.Equal(1500m, back["KOA020_T_1_1_1"].C);
				Assert.Equal(FieldAttribute.上書入力, back["KOA020_T_1_1_1"].A);
				Assert.Equal("東京都", back["KOA020_T_1_1_2"].S);
				Assert.Equal("申告者", back["X_Name"].S);
			}
			finally
			{
				System.IO.File.Delete(path);
			}
		}

		#endregion

		#region CalcManager

		/// <summary>A form's calculation as the products write them: C of field 3 is field 1 plus field 2.</summary>
		private class SumCalculate : ICalculate
		{
			/// <summary>
			/// Number of calls, which the tests compare to tell whether a change ran this
			/// calculation.
			/// </summary>
			public int Count;
			public string FormName { get { return "TST001"; } }
			public void Calculate(DataManager D, EventArgs eventArgs_)
			{
				Count++;
				// Example: 100 in field 1 and 23 in field 2 give 123 in field 3.
				D["TST001_T_1_1_3"].C = D["TST001_T_1_1_1"].C + D["TST001_T_1_1_2"].C;
			}
		}

		/// <summary>A product's calculation manager: runs the calculations of the form whose field changed.</summary>
		private class FormCalcManager : CalcManager
		{
			/// <summary>
			/// Calculations in registration order; both Execute and AllExecute walk this list.
			/// </summary>
			private readonly List<ICalculate> order = new List<ICalculate>();
			public int AllCount;

			/// <summary>
			/// The tests create this without keeping a reference, so they rely on the base
			/// constructor receiving d for field changes on d to reach Execute.
			/// </summary>
			public FormCalcManager(DataManager d, params ICalculate[] calcs) : base(d)
			{
				order.AddRange(calcs);
			}

			public override void Execute(object sender_, EventArgs eventArgs_)
			{
				DataItemEventArgs e = eventArgs_ as DataItemEventArgs;
				// Events of any other type carry no field name, so they are ignored.
				if (e == null) return;
				foreach (ICalculate c in order)
				{
					// Prefix match: TST002_T_1_1_1 does not start with TST001, so SumCalculate
					// does not run for it, as the first calculation test checks.
					if (e.fieldName.StartsWith(c.FormName)) c.Calculate(D, eventArgs_);
				}
			}

			public override void AllExecute(EventArgs eventArgs_)
			{
				// Counts whole-set runs so a test can confirm that the all-calculation request
				// reached this override.
				AllCount++;
				foreach (ICalculate c in order) c.Calculate(D, eventArgs_);
			}
		}

		[Fact]
		public void CalcManagerRunsTheFormsCalculationWhenOneOfItsFieldsChanges()
		{
			DataManager d = new DataManager();
			SumCalculate sum = new SumCalculate();
			new FormCalcManager(d, sum);

			d["TST001_T_1_1_1"].SC = "100";
			d["TST001_T_1_1_2"].SC = "23";
			// Both writes ran the form's calculation, so field 3 holds 100 + 23.
			Assert.Equal(123m, d["TST001_T_1_1_3"].C);

			// Another form's field does not run it; a forced recalculation of the form does.
			int count = sum.Count;
			d["TST002_T_1_1_1"].SC = "1";
			Assert.Equal(count, sum.Count);
			d["TST001_T_1_1_1"].SS = "200";
			// The forced recalculation of TST001 recomputes field 3 from the current values, 200 +
			// 23 = 223.
			d.ForcedInvokeCalculate("TST001");
			Assert.Equal(223m, d["TST001_T_1_1_3"].C);
		}

		[Fact]
		public void CalcManagerWaitsWhileRealTimeCalculationIsOffAndRunsAllOnRequest()
		{
			DataManager d = new DataManager();
			SumCalculate sum = new SumCalculate();
			FormCalcManager man = new FormCalcManager(d, sum);
			// With real-time calculation off, the write below is expected to leave Count at 0.
			d.AllCalculate = false;

			d["TST001_T_1_1_1"].SC = "5";
			Assert.Equal(0, sum.Count);

			// Calling the all-calculation entry directly should reach AllExecute once, which
			// computes 5 + 0 = 5 into field 3.
			d.calculateAllExecute(d, EventArgs.Empty);
			Assert.Equal(1, man.AllCount);
			Assert.Equal(5m, d["TST001_T_1_1_3"].C);
		}

		#endregion

		#region Row

		/// <summary>
		/// Builds an input cell 40 by 12 at x on the first line, tied by name to a control; the row
		/// test spaces the cells 50 apart.
		/// </summary>
		private static Cell NewCell(string fieldName, int x, string control)
		{
			Cell cell = new Cell();
			cell.FieldName = fieldName;
			cell.Location = new Point(x, 0);
			cell.Size = new Size(40, 12);
			cell.MaxInt = 9;
			cell.Attribute = FieldAttribute.入力;
			cell.Control = control;
			return cell;
		}

		[Fact]
		public void RowMovesToTheNextInputCellAndPassesOverProtectedOnes()
		{
			DataManager d = new DataManager();
			using (Row row = new Row())
			{
				row.DataManager = d;
				row.Size = new Size(300, 20);
				laTextBox[] boxes = new laTextBox[4];
				for (int i = 0; i < 4; i++)
				{
					boxes[i] = new laTextBox();
					boxes[i].Name = "laTextBox" + i;
					row.Controls.Add(boxes[i]);
					row.Cells.Add(NewCell("TST001_T_1_1_" + i, i * 50, boxes[i].Name));
				}
				row.Cells[1].Attribute = FieldAttribute.計算;     // a calculated cell
				d["TST001_T_1_1_2"].A = FieldAttribute.淡色化;     // a field greyed out by its data

				row.MoveFieldNo("TST001_T_1_1_0");
				Assert.Same(boxes[0], row.Editor);

				// Moving next from cell 0 passes cell 1 (calculated) and cell 2 (greyed out by its
				// field) and lands on box 3.
				row.MoveCell("TST001_T_1_1_0", CellMove.cmNext, null);
				Assert.Same(boxes[3], row.Editor);

				// Nothing enterable lies further on, so the editor stays where it is.
				row.MoveCell("TST001_T_1_1_3", CellMove.cmRight, null);
				Assert.Same(boxes[3], row.Editor);

				// A protected field is not entered directly either.
				row.MoveFieldNo("TST001_T_1_1_1");
				Assert.Same(boxes[3], row.Editor);
			}
		}

		[Fact]
		public void CellsRoundTripThroughTheirResxText()
		{
			Cell cell = NewCell("KOA020_T_1_2_3", 120, "laTextBox7");
			cell.MoveNext = "KOA020_T_1_2_4";
			cell.ValueType = JalvaTia.Lambda.Controls.ValueType.文字列;
			// Round trip: the cell's ToString text is parsed back by its TypeConverter and must
			// print identically.
			Cell back = (Cell)System.ComponentModel.TypeDescriptor.GetConverter(typeof(Cell)).ConvertFromInvariantString(cell.ToString());
			Assert.Equal(cell.ToString(), back.ToString());
			Assert.Equal("KOA020_T_1_2_4", back.MoveNext);

			FixedCell fixedCell = (FixedCell)System.ComponentModel.TypeDescriptor.GetConverter(typeof(FixedCell))
				.ConvertFromInvariantString("  10,  20, 100,  12,  16, 0, 0, 0, 0, 0, 2,所得金額,合計");
			Assert.Equal(new Point(10, 20), fixedCell.Location);
			Assert.Equal(LaColorIndex.LightGray, fixedCell.BackColor);
			Assert.Equal("所得金額,合計", fixedCell.Text);
		}

		#endregion
	}
}
