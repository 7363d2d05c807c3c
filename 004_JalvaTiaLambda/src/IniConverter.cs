/*
 * Moves settings from an old Shift_JIS INI file into the current settings object, and items from
 * old one-per-line list files into ListManager. Both read the same "left=right" mapping format
 * through ReadMappings. IniToConfig turns the INI into a "section.key" to value table, then sets
 * the ConfigSerializeClass property named on the right of each mapping by reflection, converts the
 * value to that property's type, and saves once at the end. ListMove reads each old file named in
 * the mapping, adds its non-blank lines to the mapped list item, saves, and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 旧版の INI ファイルの設定をプログラムの設定（ConfigSerializeClass）へ移します。
	/// 対応表（mappings_）は1行に「セクション.キー=設定のプロパティ名」です。対応表にない INI の項目は移しません。
	/// </summary>
	public class IniConverter
	{
		/// <summary>
		/// INI ファイル（プログラムのフォルダ）の値を、対応表に従って設定へ書き込み、保存します。
		/// </summary>
		public void IniToConfig(DataManager dataManager_, ConfigManager configManager_, string iniFileName_, Stream mappings_)
		{
			// The INI is looked up in the application's startup folder, not the current directory.
			Dictionary<string, string> ini = ReadIni(Path.Combine(Application.StartupPath, iniFileName_));
			foreach (KeyValuePair<string, string> map in ReadMappings(mappings_))
			{
				string value;
				// Mappings whose key is not in the INI are skipped. Keys match case-sensitively,
				// exactly as "section.key".
				if (!ini.TryGetValue(map.Key, out value))
				{
					continue;
				}
				// Public property lookup by name; unknown or read-only properties are skipped
				// without an error.
				PropertyInfo property = typeof(ConfigSerializeClass).GetProperty(map.Value);
				if (property == null || !property.CanWrite)
				{
					continue;
				}
				// ChangeType converts the string to the property's type, for example "1" into an
				// int property. A value that cannot convert throws, and then Save is not reached.
				property.SetValue(configManager_.Setting, Convert.ChangeType(value, property.PropertyType), null);
			}
			configManager_.Save();
		}

		/// <summary>
		/// INI を「セクション.キー」→値の表にします。
		/// </summary>
		private static Dictionary<string, string> ReadIni(string fileName_)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			// Keys that come before any section header get an empty section, so "a=1" becomes
			// ".a".
			string section = "";
			foreach (string raw in File.ReadAllLines(fileName_, Encoding.GetEncoding("Shift_JIS")))
			{
				string line = raw.Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					section = line.Substring(1, line.Length - 2);
				}
				else if (line.Contains("=") && !line.StartsWith(";"))
				{
					// Splits on the first '=' only, so values may contain '='. Under [Main],
					// "Path=a=b" becomes key "Main.Path" with value "a=b". A later duplicate key
					// overwrites an earlier one.
					int eq = line.IndexOf('=');
					result[section + "." + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
				}
			}
			return result;
		}

		/// <summary>
		/// 対応表（「左辺=右辺」の行）を読みます。
		/// </summary>
		internal static List<KeyValuePair<string, string>> ReadMappings(Stream mappings_)
		{
			List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
			// Rewinds first so the same stream can be read again; this needs a seekable stream.
			mappings_.Position = 0;
			StreamReader reader = new StreamReader(mappings_, Encoding.UTF8);
			string line;
			while ((line = reader.ReadLine()) != null)
			{
				int eq = line.IndexOf('=');
				// Lines with no '=' or with '=' as the first character are ignored.
				if (eq > 0)
				{
					result.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
				}
			}
			return result;
		}
	}

	/// <summary>
	/// 旧版のリストファイル（List.dby / List.pdr）の利用者リストを、今のリスト定義（ListManager）へ移します。
	/// 対応表（mappings_）は1行に「旧リストファイル名=項目名」で、旧ファイルは1行に1項目のテキストです。
	/// </summary>
	public class ListConverter
	{
		/// <summary>
		/// 対応表にある旧リストファイルを読み、その項目を対応する項目名のリストに加えて、旧ファイルを消します。
		/// </summary>
		public void ListMove(Stream mappings_)
		{
			foreach (KeyValuePair<string, string> map in IniConverter.ReadMappings(mappings_))
			{
				string oldFile = Path.Combine(Application.StartupPath, map.Key);
				if (!File.Exists(oldFile))
				{
					continue;
				}
				List<string> values = new List<string>();
				foreach (string line in File.ReadAllLines(oldFile, Encoding.GetEncoding("Shift_JIS")))
				{
					// Blank lines are dropped and the remaining items are trimmed.
					if (line.Trim() != "")
					{
						values.Add(line.Trim());
					}
				}
				if (values.Count > 0)
				{
					// The target item name and its values go in the second pair of arrays, and the
					// first pair is empty. The list is saved after each file.
					ListManager.UpdateListInfo(new string[0], new string[0][], new string[] { map.Value }, new string[][] { values.ToArray() });
					ListManager.Save();
				}
				// The old file is deleted even when it had no items, so on a later run the
				// File.Exists check skips it.
				File.Delete(oldFile);
			}
		}
	}
}
