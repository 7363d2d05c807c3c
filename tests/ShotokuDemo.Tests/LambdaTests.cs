using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Print;
using Xunit;

namespace ShotokuDemo.Tests
{
	public class LambdaTests : IDisposable
	{
		private readonly string dir = Path.Combine(Path.GetTempPath(), "LambdaTests_" + Guid.NewGuid().ToString("N"));

		public LambdaTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			try { Directory.Delete(dir, true); } catch (Exception) { }
		}

		/// <summary>
		/// A data file written by the storage and read back into a new data manager holds the same
		/// fields and the same table rows, with or without compression.
		/// </summary>
		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void Storage_SavedDataFileOpensWithItsFieldsAndTables(bool compress)
		{
			DataManager dm = new DataManager();
			dm.IsCompress = compress;
			dm["X_Number"].SS = "0012";
			dm["KOA110_T_1_1_1"].SS = "山田　太郎";
			DataTable table = new DataTable("KOA110");
			table.Columns.Add("VIEWIDX", typeof(int));
			table.Columns.Add("NAME", typeof(string));
			table.Rows.Add(1, "甲");
			table.Rows.Add(2, "乙");
			dm.T.Tables.Add(table);
			string path = Path.Combine(dir, "data" + compress + ".xml");

			new LambdaStorage().Save(dm, path);

			DataManager back = new DataManager();
			back.Lock(path, false);
			try
			{
				new LambdaStorage().Load(back, path);
			}
			finally
			{
				back.UnLock();
			}
			Assert.Equal("0012", back["X_Number"].S);
			Assert.Equal("山田　太郎", back["KOA110_T_1_1_1"].S);
			DataTable read = back.T.Tables["KOA110"];
			Assert.NotNull(read);
			Assert.Equal(2, read.Rows.Count);
			Assert.Equal("乙", read.Select("VIEWIDX = 2")[0]["NAME"]);
		}

		/// <summary>
		/// A print definition with a loop repeats its items: each pass is moved by the loop's step,
		/// and items meant for another output target are not printed.
		/// </summary>
		[Fact]
		public void DrawClass_LaysOutItemsFromTheDefinitionWithLoops()
		{
			string shape = ",,,,,,0.5,0,False,1,L,0,0,0,0,0,0";
			DrawClass draw = new DrawClass();
			draw.DrawItems.AddRange(new string[] {
				"#LS,3,,,0,0,100",
				"R,,15,0,,10,20,50,40,255,0,0,0" + shape,
				"#LE",
				"R,,1,0,,5,6,7,8,255,0,0,0" + shape,
			});
			draw.IsAdjust = true;
			List<RectangleF> drawn = new List<RectangleF>();
			draw.onProcessData = delegate(ref OutRecClass item) { drawn.Add(item.Range); };

			using (Bitmap bitmap = new Bitmap(200, 200))
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				Assert.True(draw.Draw(g, (int)Targets.OCR));
			}

			Assert.Equal(new[] {
				new RectangleF(10, 20, 50, 40),
				new RectangleF(10, 120, 50, 40),
				new RectangleF(10, 220, 50, 40) }, drawn.ToArray());
		}

		/// <summary>
		/// An amount from a table column (DataSet field KOB2001_C7) that is zero, with zero printing
		/// on, prints its 0 (and no error message).
		/// </summary>
		[Fact]
		public void DrawClass_ZeroAmountOfATableColumnPrintsWithZeroPrinting()
		{
			DataTable table = new DataTable("KOB2001");
			table.Columns.Add("C7", typeof(decimal));
			table.Rows.Add(0m);
			DrawClass draw = new DrawClass();
			draw.DataManager = new DataManager();
			draw.DataRows = new[] { table.Select() };
			OutRecClass item = new OutRecClass("$,KOB2001_C7,31,1,,10,10,40,,,,,,,,,,,R,T,,,3.2,,,,,\"\"");
			bool message = false;
			using (System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 })
			{
				close.Tick += delegate
				{
					foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToArray())
					{
						message = true;
						form.Close();
					}
				};
				close.Start();
				draw.OnDataManager(ref item, 0);
			}
			Assert.False(message);
			Assert.Equal("0", item.Text[0]);
		}

		/// <summary>
		/// The print targets as the property grid shows them (the names of the set targets) read
		/// back as the same targets.
		/// </summary>
		[Fact]
		public void TargetClass_ShownTextReadsBackAsTheSameTargets()
		{
			System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(TargetClass));
			string text = converter.ConvertToString(new TargetClass(1 | 8));
			Assert.Equal("提出用,OCR", text);
			Assert.Equal(1 | 8, ((TargetClass)converter.ConvertFromString(text)).Target);
		}

		private static DataListColumnSettings NewSettings(UltraGrid grid)
		{
			DataListColumnSettings settings = new DataListColumnSettings();
			foreach (string key in new[] { "No", "Name", "Memo" })
			{
				ColumnSetting cs = new ColumnSetting();
				cs.Key = key;
				cs.Caption = key;
				cs.IsUse = true;
				cs.IsDefaultVisible = true;
				settings.Items.Add(cs);
			}
			settings.Grid = grid;
			return settings;
		}

		/// <summary>
		/// The data list's column layout (visibility, order, width) saved to a file comes back on a
		/// fresh grid.
		/// </summary>
		[Fact]
		public void DataListColumnSettings_SavedLayoutIsRestored()
		{
			string file = Path.Combine(dir, "GridSetting.xml");
			using (UltraGrid grid = new UltraGrid())
			{
				DataListColumnSettings settings = NewSettings(grid);
				ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
				columns["Memo"].Hidden = true;
				columns["Name"].Width = 123;
				columns["No"].Header.VisiblePosition = 2;
				settings.SaveColumnSetting(file);
			}
			using (UltraGrid grid = new UltraGrid())
			{
				DataListColumnSettings settings = NewSettings(grid);
				settings.LoadColumnSetting(file);
				ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
				Assert.True(columns["Memo"].Hidden);
				Assert.False(columns["Name"].Hidden);
				Assert.Equal(123, columns["Name"].Width);
				// "No" was moved behind "Name" (position 2 of 3, "Memo" hidden)
				Assert.True(columns["No"].Header.VisiblePosition > columns["Name"].Header.VisiblePosition);
			}
		}

		/// <summary>
		/// A detail grid showing its third page (1000 rows a page) gets a shorter set of 1999 rows:
		/// the view goes back to the first page instead of failing.
		/// </summary>
		[Fact]
		public void Rows_ShorterSetOnLaterPageGoesBackToFirstPage()
		{
			DataTable table = new DataTable("KOB200");
			table.Columns.Add("C1", typeof(string));
			for (int i = 0; i < 2500; i++)
			{
				table.Rows.Add(i.ToString());
			}
			using (JalvaTia.Lambda.Controls.Rows rows = new JalvaTia.Lambda.Controls.Rows())
			{
				rows.UnitHeight = 1;
				rows.UnitWidth = 10;
				DataRow[] all = table.Select();
				rows.DataRows = all;
				rows.CurrentPage = 2;
				rows.DataRows = all;
				Assert.Equal("2000", rows.DataRows[0]["C1"]);

				rows.DataRows = all.Take(1999).ToArray();
				Assert.Equal(0, rows.CurrentPage);
				Assert.Equal(1000, rows.DataRows.Length);
				Assert.Equal("0", rows.DataRows[0]["C1"]);
			}
		}

		/// <summary>
		/// The recent-file list puts the last opened file first, moves a file opened again to the
		/// front, drops files that no longer exist and keeps at most 30.
		/// </summary>
		[Fact]
		public void RecentFileList_KeepsOrderAndLength()
		{
			ConfigSerializeClass setting = new ConfigSerializeClass();
			List<string> files = new List<string>();
			for (int i = 0; i < 32; i++)
			{
				string file = Path.Combine(dir, "data" + i + ".hsd");
				File.WriteAllText(file, "");
				files.Add(file);
				setting.OpenFileLogAdd(file);
			}
			Assert.Equal(30, setting.OpenFileLog.Count);
			Assert.Equal(files[31], setting.OpenFileLog[0]);
			Assert.Equal(files[2], setting.OpenFileLog[29]);

			setting.OpenFileLogAdd(files[10]);
			Assert.Equal(files[10], setting.OpenFileLog[0]);
			Assert.Equal(files[31], setting.OpenFileLog[1]);
			Assert.Equal(30, setting.OpenFileLog.Count);

			File.Delete(files[31]);
			setting.OpenFileLogAdd(files[20]);
			Assert.DoesNotContain(files[31], setting.OpenFileLog);
			Assert.Equal(new[] { files[20], files[10] }, setting.OpenFileLog.GetRange(0, 2).ToArray());
		}

		/// <summary>
		/// OK with a non-numeric field in a cell line shows the error and leaves the editor open and
		/// the row as it was.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RowEditor_OkWithANonNumericFieldKeepsTheDialogOpenAndTheRow(bool listEditor)
		{
			DialogResult result;
			Row row = ShowRowEditor(listEditor, out result,
				(editor, top) => { Field<TextBox>(editor, "textBox_Cell").Text = "B,x" + new string(',', 24); return Click(editor, "button_OK"); },
				(editor, top) => top != null && Click(top, "OK"),
				(editor, top) => top == null && Click(editor, "button_Cancel"));

			Assert.Equal(DialogResult.Cancel, result);
			Assert.Equal("A", Assert.Single(row.Cells).FieldName);
		}

		/// <summary>
		/// OK after Refresh keeps the edited cells.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RowEditor_OkAfterRefreshKeepsTheEdit(bool listEditor)
		{
			DialogResult result;
			Row row = ShowRowEditor(listEditor, out result,
				(editor, top) => { Field<TextBox>(editor, "textBox_Cell").Text = CellB; return Click(editor, "button_Refresh"); },
				(editor, top) => Click(editor, "button_OK"));

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("B", Assert.Single(row.Cells).FieldName);
		}

		/// <summary>
		/// A file loaded into the editor is shown on the row, and Cancel puts the row back.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RowEditor_CancelAfterLoadPutsTheRowBack(bool listEditor)
		{
			string loaded = null;
			DialogResult result;
			Row row = ShowRowEditor(listEditor, out result, LoadSteps("Yes",
				(editor, top) =>
				{
					if (top != null) return false;
					loaded = Field<Row>(editor, "Row").Cells[0].FieldName;
					return Click(editor, "button_Cancel");
				}));

			Assert.Equal("B", loaded);
			Assert.Equal("A", Assert.Single(row.Cells).FieldName);
		}

		/// <summary>
		/// Cancelling the encoding choice of a load keeps the text, so OK keeps the row.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void RowEditor_CancelledEncodingChoiceKeepsTheText(bool listEditor)
		{
			DialogResult result;
			Row row = ShowRowEditor(listEditor, out result, LoadSteps("Cancel",
				(editor, top) => top == null && Click(editor, "button_OK")));

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("A", Assert.Single(row.Cells).FieldName);
		}

		private const string CellB = "B,1,2,3,4,5,0,64,0,0,0,0,0,0,1,0,1,0,0,,,,,,,";

		/// <summary>
		/// Steps that load a file with cell "B" through the editor's file dialog, answer the encoding
		/// question with the given button, then go on with next.
		/// </summary>
		private Func<Form, Form, bool>[] LoadSteps(string encodingButton, Func<Form, Form, bool> next)
		{
			string file = Path.Combine(dir, "row.csv");
			File.WriteAllText(file, "*** FIXED_CELLS ***\n*** CELLS ***\n" + CellB + "\n");
			return new Func<Form, Form, bool>[] {
				(editor, top) => { Field<OpenFileDialog>(editor, "openFileDialog1").FileName = file; return Click(editor, "button_Load"); },
				(editor, top) => top != null && top.Text == "ファイルの読込" && Click(top, "Open"),
				(editor, top) => top != null && top.Text == "文字コード選択" && Click(top, encodingButton),
				next };
		}

		/// <summary>
		/// Shows the row editor (RowListEditorForm or RowEditorForm) for a row with cell "A" and runs
		/// each step on a timer tick until it returns true; a step gets the editor and the dialog open
		/// over it, or null.
		/// </summary>
		private static Row ShowRowEditor(bool listEditor, out DialogResult result, params Func<Form, Form, bool>[] steps)
		{
			RowList list = new RowList();
			Row row = list.header;
			row.Cells.Add(new Cell { FieldName = "A" });
			using (Form editor = listEditor ? (Form)new RowListEditorForm { RowList = list, Row = row } : new RowEditorForm { Row = row })
			using (Timer timer = new Timer { Interval = 100 })
			{
				int step = 0, ticks = 0;
				timer.Tick += (s, e) =>
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != editor && f.Visible);
					if (step < steps.Length && steps[step](editor, top)) step++;
					else if (++ticks > 100) (top ?? editor).Close();
				};
				timer.Start();
				result = editor.ShowDialog();
			}
			return row;
		}

		private static T Field<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
		}

		/// <summary>
		/// Clicks, after this tick, the form's button held in the named field or showing the text.
		/// </summary>
		private static bool Click(Form form, string button)
		{
			FieldInfo field = form.GetType().GetField(button, BindingFlags.Instance | BindingFlags.NonPublic);
			Button b = field != null ? (Button)field.GetValue(form) : AppHarness.Find<Button>(form, x => x.Visible && x.Text == button);
			form.BeginInvoke((Action)b.PerformClick);
			return true;
		}
	}
}
