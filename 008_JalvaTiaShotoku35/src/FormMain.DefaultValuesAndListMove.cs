/*
 * Fills default field values when forms newly become visible in a menu table, moves lines from an
 * old list file into list fields, and keeps the info bar, menus and the statement popup in step
 * with the data. DefaultValueSetProc builds "ID_KUBUN" keys for visible rows in the new and old
 * tables and takes their difference. Each default block fires only for a form in that difference.
 * A null old table counts every visible form as added and also runs a set of first-time defaults.
 * All reads and writes go through the shared _dataManager indexer by field name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using JalvaTia.MahoujinCipher;
using JalvaTia.Lambda;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;

namespace JalvaTia.Shotoku35
{
	public partial class FormMain : global::JalvaTia.Lambda.FormMainBase
	{
		/// <summary>
		/// Builds one "ID_KUBUN" key per row whose VISIBLE column is true, so ID "KKIHON" with
		/// KUBUN "KIHON" gives "KKIHON_KIHON"; duplicate rows give duplicate keys.
		/// </summary>
		private static List<string> GetVisibleFormKeys(DataTable table)
		{
			List<string> keys = new List<string>();
			foreach (DataRow row in table.Select("VISIBLE = true"))
			{
				keys.Add(row["ID"]?.ToString() + "_" + row["KUBUN"]?.ToString());
			}
			return keys;
		}

		private void SetIfZero(string fieldName, string value)
		{
			if (_dataManager[(object)fieldName].I == 0)
			{
				_dataManager[(object)fieldName].SS = value;
			}
		}

		/// <summary>
		/// Same guard as SetIfZero, but it checks that the field's S is the empty string.
		/// </summary>
		private void SetIfEmpty(string fieldName, string value)
		{
			if (_dataManager[(object)fieldName].S == "")
			{
				_dataManager[(object)fieldName].SS = value;
			}
		}

		/// <summary>
		/// Touches four fields of one form; for "KOA151" these are KOA151_T_2_0_4 through
		/// KOA151_T_2_0_7, each set only if it reads zero.
		/// </summary>
		private void SetDefaultPeriod(string formId)
		{
			SetIfZero(formId + "_T_2_0_4", "1");
			SetIfZero(formId + "_T_2_0_5", "1");
			SetIfZero(formId + "_T_2_0_6", "12");
			SetIfZero(formId + "_T_2_0_7", "31");
		}

		/// <summary>
		/// A form counts as added when it is visible in the new table but not in the old one.
		/// List.Remove drops one occurrence per old key.
		/// </summary>
		private void DefaultValueSetProc(DataTable newTable_, DataTable oldTable_)
		{
			List<string> addedForms = GetVisibleFormKeys(newTable_);
			if (oldTable_ != null)
			{
				foreach (string key in GetVisibleFormKeys(oldTable_))
				{
					addedForms.Remove(key);
				}
			}

			// These assignments overwrite whatever the fields hold, unlike the SetIfZero and
			// SetIfEmpty blocks below.
			if (addedForms.Contains("KKIHON_KIHON"))
			{
				_dataManager[(object)"X_SHINKOKUKBNkubunCD"].I = 1;
				_dataManager[(object)"KKIHON_T_1_15_1"].SS = "0";
				_dataManager[(object)"KKIHON_T_1_21_1"].SS = "確定";
				_dataManager[(object)"X_KKIHON_T_1_22_1"].SS = "1";
				_dataManager[(object)"X_KKIHON_T_1_23_1"].SS = "0";
				_dataManager[(object)"X_TEISYUTSUDAYera"].SS = "5";
				_dataManager[(object)"KKIHON_T_1_24_1"].SS = "1";
				_dataManager[(object)"KKIHON_T_1_24_2"].SS = "1";
				_dataManager[(object)"KKIHON_T_1_24_3"].SS = "1";
				_dataManager[(object)"KKIHON_T_1_26_1"].SS = "1";
				_dataManager[(object)"KKIHON_T_1_2_2"].SS = "住所地で申告";
			}
			if (addedForms.Contains("KZDAIS_KIHON"))
			{
				_dataManager[(object)"KZDAIR_T_5_1_1"].SS = "1";
			}
			if (addedForms.Contains("KZTMP1_KIHON"))
			{
				_dataManager[(object)"KZTMP1_T_1_1_29"].SS = "所得税及び復興特別所得税";
			}
			if (addedForms.Contains("KZTMP2_KIHON"))
			{
				_dataManager[(object)"KZTMP2_T_1_1_29"].SS = "所得税及び復興特別所得税";
			}
			if (addedForms.Contains("KOA025_SINKOKU"))
			{
				try
				{
					// Sets the default only when the visible MainMenu rows do not include KOB060.
					// Any exception here, such as a missing MainMenu table, is swallowed and the
					// field is left as it was.
					if (_dataManager.T.Tables["MainMenu"].Select("ID = 'KOB060' AND VISIBLE = true").Length == 0)
					{
						_dataManager[(object)"KOA025_T_1_0_1"].SS = "2";
					}
				}
				catch
				{
				}
			}
			// Either variant of the paired forms triggers the same field, and SetIfEmpty keeps
			// text the user already typed.
			if (addedForms.Contains("KOA213_KESSAN") || addedForms.Contains("KOA112_SYUSHI"))
			{
				SetIfEmpty("KOA213_T_1_3_5", "含める");
			}
			if (addedForms.Contains("KOA223_KESSAN") || addedForms.Contains("KOA132_SYUSHI"))
			{
				SetIfEmpty("KOA223_T_1_3_5", "含める");
			}
			if (addedForms.Contains("KOA243_KESSAN") || addedForms.Contains("KOA122_SYUSHI"))
			{
				SetIfEmpty("KOA243_T_1_3_5", "含める");
			}
			// Adding either form of the pair seeds the period fields of both forms.
			if (addedForms.Contains("KOA111_SYUSHI") || addedForms.Contains("KOA211_KESSAN"))
			{
				SetDefaultPeriod("KOA111");
				SetDefaultPeriod("KOA211");
			}
			if (addedForms.Contains("KOA151_SYUSHI") || addedForms.Contains("KOA151_KESSAN"))
			{
				SetDefaultPeriod("KOA151");
			}
			if (addedForms.Contains("KOA121_SYUSHI") || addedForms.Contains("KOA241_KESSAN"))
			{
				SetDefaultPeriod("KOA121");
				SetDefaultPeriod("KOA241");
			}
			if (addedForms.Contains("KOA131_SYUSHI") || addedForms.Contains("KOA221_KESSAN"))
			{
				SetDefaultPeriod("KOA131");
				SetDefaultPeriod("KOA221");
			}
			if (addedForms.Contains("KOF010_SONOTA"))
			{
				_dataManager[(object)"KOF010_T_2_2_2"].SS = "課税";
			}

			// Runs only when no old table is given.
			if (oldTable_ == null)
			{
				_dataManager[(object)"KOA250_T_2_0_1"].SS = "1";
				_dataManager[(object)"KOB240_T_5_100_3"].SS = "12";

				_dataManager[(object)"KOF004_T_1_1_1"].SS = "0";

				int[] kof001Items = { 1, 2, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 23, 24, 25, 26, 27, 28 };
				int[] kof001OffItems = { 11, 17, 18, 20, 23 };
				foreach (int item in kof001Items)
				{
					// Items in the off list get "0" and all others get "1", so item 11 becomes "0"
					// and item 12 becomes "1". Numbers not in kof001Items, such as 3, 21 and 22,
					// are not touched.
					_dataManager[(object)("KOF001_T_1_1_" + item)].SS = Array.IndexOf(kof001OffItems, item) >= 0 ? "0" : "1";
				}
				for (int item = 1; item <= 7; item++)
				{
					_dataManager[(object)("KOF002_T_1_1_" + item)].SS = "1";
				}
				for (int item = 1; item <= 3; item++)
				{
					_dataManager[(object)("KOF003_T_1_1_" + item)].SS = "1";
				}
			}
		}

		/// <summary>
		/// Reads the list file as code page 932 from the startup folder. Lines are routed by the
		/// most recent section marker.
		/// </summary>
		protected override void OldListMove()
		{
			string listFileName = "STKZEI.LST";
			if (!File.Exists(Path.Combine(Application.StartupPath, listFileName)))
			{
				return;
			}
			try
			{
				List<string> office1Lines = new List<string>();
				List<string> nameLines = new List<string>();
				List<string> office3Lines = new List<string>();
				using (StreamReader reader = new StreamReader(Application.StartupPath + "\\" + listFileName, Encoding.GetEncoding(932)))
				{
					bool inOffice1 = false;
					bool inName = false;
					bool inOffice3 = false;
					while (!reader.EndOfStream)
					{
						string line = reader.ReadLine();
						// Marker lines are consumed by continue and never stored. Lines before the
						// first marker, and lines under Office2, are dropped because all three
						// flags are false.
						switch (line)
						{
							case "***Name***":
								inOffice1 = false;
								inName = true;
								inOffice3 = false;
								continue;
							case "***Office1***":
								inOffice1 = true;
								inName = false;
								inOffice3 = false;
								continue;
							case "***Office2***":
								inOffice1 = false;
								inName = false;
								inOffice3 = false;
								continue;
							case "***Office3***":
								inOffice1 = false;
								inName = false;
								inOffice3 = true;
								continue;
						}
						if (inOffice1)
						{
							office1Lines.Add(line);
						}
						else if (inName)
						{
							nameLines.Add(line);
						}
						else if (inOffice3)
						{
							office3Lines.Add(line);
						}
					}
				}
				MoveListLines(office1Lines, "KZKIHO_T_1_1_2");
				MoveListLines(office3Lines, "KZKIHO_T_1_1_4");
				MoveListLines(nameLines, "KZKIHO_T_1_1_5");
				// The file is deleted only after all three moves finish. Any exception skips the
				// delete and is swallowed, so the file stays for the next call.
				File.Delete(Path.Combine(Application.StartupPath, listFileName));
			}
			catch (Exception)
			{
			}
		}

		private void MoveListLines(List<string> lines, string fieldName)
		{
			// Walks the lines from last to first and skips empty ones. The section's first line is
			// therefore written last.
			for (int index = lines.Count - 1; index >= 0; index--)
			{
				string line = lines[index];
				if (line != string.Empty)
				{
					// Each non-empty line reads the field's L array for a null row, replaces cell
					// [0,0], and assigns the array back.
					string[,] list = _dataManager[(object)fieldName].L[(DataRow)null];
					list[0, 0] = line;
					_dataManager[(object)fieldName].L[(DataRow)null] = list;
				}
			}
		}

		protected override void JohoBarChange(object sender_, EventArgs eventArgs_)
		{
			base.JohoBarChange(sender_, eventArgs_);
			// Refreshes the info bar captions after the base handler. The blue/white caption
			// follows IsAoiro.
			base.SetHojinJohoBarCaption("申告の種類", "申告の種類", Table_KKIHON.GetSinkokuKind(_dataManager).ToString());
			base.SetHojinJohoBarCaption("青白区分", "青色･白色区分", IsAoiro ? "青色" : "白色");
			// Visibility and enablement of the next-year menu both depend on X_JUNBI reading "準備".
			base.MenuVisibleSet("翌年度準備", _dataManager[(object)"X_JUNBI"].S == "準備");
			base.MenuEnableSetSub("翌年度準備", _dataManager[(object)"X_JUNBI"].S == "準備");
			SetMenuList("SINKOKU", "申告書");
			DataItem item = sender_ as DataItem;
			// The KIHON menu list is rebuilt only when the change comes from the KZKIHO_T_1_1_11
			// item. The SINKOKU list is rebuilt on every change.
			if ((object)item != null && item.FieldName == "KZKIHO_T_1_1_11")
			{
				SetMenuList("KIHON", "基本情報");
			}
		}

		private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		private void ultraButtonMenuSet_Click(object sender, EventArgs e)
		{
			// Reuses the toolbar handler by building a click event for the tool keyed "帳票メニューの設定".
			ultraToolbarsManager1_ToolClick(sender, new ToolClickEventArgs(((ToolsCollectionBase)base.Toolbars.Tools)["帳票メニューの設定"], (ListToolItem)null));
		}

		public bool IsAoiro
		{
			get
			{
				return Table_KKIHON.GetAoSiroKubun(_dataManager) == Table_KKIHON.AoSiro.青色;
			}
		}

		/// <summary>
		/// KessanKey and KessanID both follow IsAoiro, so they always name the same variant.
		/// </summary>
		public string KessanKey
		{
			get
			{
				return IsAoiro ? "青色決算書" : "収支内訳書";
			}
		}

		public string KessanID
		{
			get
			{
				return IsAoiro ? "KESSAN" : "SYUSHI";
			}
		}

		public void KessanChange(bool isSetMenuEnable_)
		{
			try
			{
				// The popup is rebuilt only when the toolbar lacks the popup for the current
				// variant. In that case the other variant's popup is removed first and the new one
				// is added at position 4.
				if (!UtilityToolbar.IsContainTool(ultraToolbarsManager1, KessanKey))
				{
					base.RemoveToolPopup(IsAoiro ? "収支内訳書" : "青色決算書");
					base.AddToolPopup(4, KessanKey, "(&3)決算書・収支内訳書", true);
					base.MenuClear(KessanID, KessanKey);
					SetMenuList(KessanID, KessanKey);
				}
				if (isSetMenuEnable_)
				{
					MenuEnableSet();
				}
			}
			catch (Exception)
			{
			}
		}

		protected override bool IsAddOpenLog()
		{
			// The open log is added unless the data is marked "準備".
			return _dataManager[(object)"X_JUNBI"].S != "準備";
		}

		private void GenkaDataImport()
		{
			// The import needs at least one of the eight listed forms to be selected. Otherwise it
			// shows SHOTOKU014 and stops.
			if (!MenuUtility.IsFormSelected(_dataManager, "KOA210", "KESSAN")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA240", "KESSAN")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA220", "KESSAN")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA150", "KESSAN")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA110", "SYUSHI")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA120", "SYUSHI")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA130", "SYUSHI")
				&& !MenuUtility.IsFormSelected(_dataManager, "KOA150", "SYUSHI"))
			{
				messageManagerKobetu.MessageShow("SHOTOKU014");
				return;
			}
			if (!CloseMdiChild())
			{
				return;
			}
			string openId = "";
			try
			{
				// Events stay off during the dialog and the full recalculation, and they are
				// turned back on after the try block.
				_dataManager.InvokeEvent = false;
				using (FormGenkaImport importForm = new FormGenkaImport(_dataManager, messageManagerLambda, messageManagerKobetu))
				{
					importForm.ShowDialog();
					openId = importForm.OpenID;
				}
				CalculateMain.AllExecute(_dataManager, new EventArgs());
			}
			catch (Exception)
			{
				if (ConfigManager.GetInstance().Setting.IsDebugMode)
				{
					throw;
				}
			}
			_dataManager.InvokeEvent = true;
			if (openId != "")
			{
				string caption = ((UltraTree)base.TreeTyohyo).GetNodeByKey(openId).Text;
				// openId has the "ID_KUBUN" form, so "KOA210_KESSAN" opens MakeMdiChild("KOA210",
				// "KESSAN", caption), where caption is the text of the tree node keyed by openId.
				string[] idParts = openId.Split(new char[] { '_' });
				MakeMdiChild(idParts[0], idParts[1], caption);
			}
		}
	}
}
