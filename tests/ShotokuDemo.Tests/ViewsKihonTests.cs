using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Shotoku35;
using Xunit;

namespace ShotokuDemo.Tests
{
	/// <summary>
	/// 基本情報・申告書の入力帳票
	/// </summary>
	public class ViewsKihonTests
	{
		private static readonly string[] Ids = {
			"KKIHON_KIHON", "KOA211_KIHON", "KZDAIA_KIHON", "KZDAIS_KIHON", "KZDAIZ_KIHON", "KZDAZA_KIHON", "KZKIHO_KIHON",
			"KZKSA1_KIHON", "KZKSA2_KIHON", "KZKZA1_KIHON", "KZKZA2_KIHON", "KZTMP1_KIHON", "KZTMP2_KIHON", "KZTMZ1_KIHON", "KZTMZ2_KIHON",
			"KOA021_SINKOKU", "KOA022_SINKOKU", "KOA023_SINKOKU", "KOA024_SINKOKU", "KOA025_SINKOKU", "KOA026_SINKOKU", "KOA027_SINKOKU",
			"KOA028_SINKOKU", "KOA080_SINKOKU", "KOA128_SINKOKU", "KOB670_SINKOKU", "TEZ310_SINKOKU" };

		/// <summary>
		/// ツールバーのボタン（キー toolKey）を押す
		/// </summary>
		private static Func<bool> ToolClick(FormMain form, string toolKey)
		{
			return () =>
			{
				string caption = form.Toolbars.Tools[toolKey].SharedProps.Caption;
				ToolStripItem item = AllStrips(form).SelectMany(t => t.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == caption && i.Visible);
				if (item == null) { foreach (ToolStripItem i in AllStrips(form).SelectMany(t => t.Items.Cast<ToolStripItem>())) Console.WriteLine("ITEM [" + i.Text + "] " + i.Visible + " " + i.Enabled + " " + i.GetType().Name); }
				if (item == null || !item.Enabled) return false;
				form.BeginInvoke((Action)(() => item.PerformClick()));
				return true;
			};
		}

		private static IEnumerable<ToolStrip> AllStrips(Control c)
		{
			if (c is ToolStrip) yield return (ToolStrip)c;
			foreach (Control child in c.Controls)
				foreach (ToolStrip t in AllStrips(child)) yield return t;
		}

		public static IEnumerable<object> Menu(FormMain form)
		{
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			foreach (ToolStripItem top in form.MainMenuStrip.Items)
			{
				Console.WriteLine("MENU " + top.Text + " " + top.Visible);
				if (top is ToolStripDropDownItem)
					Dump(((ToolStripDropDownItem)top).DropDownItems, "  ");
			}
			foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in form.TreeTyohyo.Nodes) DumpNode(n, "");
			DataManager D = ((FormMDIBase)form.ActiveMdiChild).D;
			Console.WriteLine("ROWS " + D.T.Tables["MainMenu"].Rows.Count + " " + string.Join(",", D.T.Tables["MainMenu"].Rows.Cast<System.Data.DataRow>().Select(r => r["ID"] + "/" + r["KUBUN"] + "/" + r["VISIBLE"]).Take(40)));
			foreach (Infragistics.Win.UltraWinToolbars.ToolBase t in form.Toolbars.Tools) if (t.Key.EndsWith("_KIHON") || t.Key.EndsWith("_SINKOKU")) Console.WriteLine("TOOL " + t.Key + " " + t.SharedProps.Caption + " " + t.SharedProps.Visible);
		}

		private static void Dump(ToolStripItemCollection items, string indent)
		{
			foreach (ToolStripItem i in items)
			{
				Console.WriteLine("MENU " + indent + i.Text + " " + i.Available + " " + i.Enabled);
				if (i is ToolStripDropDownItem) Dump(((ToolStripDropDownItem)i).DropDownItems, indent + "  ");
			}
		}

		private static void DumpNode(Infragistics.Win.UltraWinTree.UltraTreeNode n, string indent)
		{
			Console.WriteLine("TREE " + indent + n.Key + " " + n.Text + " " + n.Visible);
			foreach (Infragistics.Win.UltraWinTree.UltraTreeNode c in n.Nodes) DumpNode(c, indent + "  ");
		}

		public static IEnumerable<object> Type(FormMain form)
		{
			Application.ThreadException += (s, e) => Console.WriteLine("THREAD " + e.Exception);
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			form.TyouhyouShow("KOA024_SINKOKU", "KOA024");
			FormMDIBase mdi = null;
			yield return (Func<bool>)(() => (mdi = form.ActiveMdiChild as FormMDIBase) != null && mdi.Name == "KOA024_SINKOKU");
			DataManager D = mdi.D;
			Console.WriteLine("before " + D["KOA024_T_3_2_1"].S + " " + D["KOA024_T_10_1_3"].S + " " + D["KOA021_T_2_1_6"].S);
			mdi.MoveFieldNo("KOA024_T_3_2_1");
			yield return null;
			laTextBox box = mdi.Row.Editor as laTextBox;
			Console.WriteLine("editor " + (box == null ? "none" : box.Name + " " + box.GetFldNo() + " [" + box.Text + "]"));
			box.Text = "700000";
			box.LeaveCell();
			for (int i = 0; i < 20; i++) yield return null;
			Console.WriteLine("after " + D["KOA024_T_3_2_1"].S + " " + D["KOA024_T_10_1_3"].S + " " + D["KOA021_T_2_1_6"].S + " inv " + D.InvokeEvent);
		}

		public static IEnumerable<object> Survey(FormMain form)
		{
			Application.ThreadException += (s, e) => Console.WriteLine("THREAD " + e.Exception);
			foreach (object step in AppHarness.Open(form)) yield return step;
			yield return (Func<bool>)(() => form.ActiveMdiChild is Table_KKIHON);
			if (Environment.GetEnvironmentVariable("RECALC") == "1")
			{
				CalcCommon.CalculateKIHONStart(((FormMDIBase)form.ActiveMdiChild).D);
				yield return null;
			}
			string only = Environment.GetEnvironmentVariable("SURVEY");
			foreach (string id in Ids.Where(i => string.IsNullOrEmpty(only) || only.Split(',').Contains(i.Split('_')[0])))
			{
				Exception error = null;
				try { form.TyouhyouShow(id, id); } catch (Exception ex) { error = ex; }
				if (error != null) { Console.WriteLine(id + " OPEN FAILED " + error); continue; }
				yield return null;
				yield return null;
				FormMDIBase mdi = form.MdiChildren.OfType<FormMDIBase>().FirstOrDefault(f => f.Name == id);
				if (mdi == null) { Console.WriteLine(id + " NOT OPEN"); continue; }
				int cells = 0, values = 0, inputs = 0;
				foreach (Row row in mdi.RowList)
				{
					foreach (Cell c in row.Cells)
					{
						cells++;
						if (c.Attribute == FieldAttribute.入力) inputs++;
						if (!(row is Rows) && mdi.D[c.FieldName].S != "" && mdi.D[c.FieldName].S != "0") values++;
					}
				}
				if (Environment.GetEnvironmentVariable("SHOT") == "1")
				{
					for (int i = 0; i < 10; i++) yield return null;
					System.Diagnostics.Process.Start("import", "-window root /tmp/i16-shot-" + id + ".png").WaitForExit();
				}
				Console.WriteLine(id + " rows " + mdi.RowList.Count + " cells " + cells + " inputs " + inputs + " values " + values);
			}
		}
	}
}
