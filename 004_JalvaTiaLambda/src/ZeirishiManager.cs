/*
 * Static holder for one DataSet that is read from and written back to an XML file whose paths come
 * from MahoujinCommonConfigManager. Load converts an older file into the schema-carrying new file
 * when only the old file exists, or writes an empty new file when neither exists. It then reads
 * the new file into both zeirishiDataSet and zeirishiDB and adds any tables or columns that are
 * missing. Members that touch ZeirishiTable rely on Load having filled the DataSet first. The row
 * helpers query and edit that table through its id, ViewIndex and IsDefault columns, and Save
 * writes the whole DataSet back with its schema.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public class ZeirishiManager
	{
		/// <summary>
		/// Key used by IsZeirishiTableDataTable, ZeirishiCount and the int-id row helpers to find
		/// the table inside zeirishiDataSet.
		/// </summary>
		public const string ZEIRISHI_TABLENAME = "ZeirishiTable";				// テーブル名(CSVファイルにした時のテーブル名）

		#region テーブル名(ZeirishiDB)
		public const string ZEIRISHI_KUBUN = "X_ZEIRISHIKBN";						// 区分
		public const string ZEIRISHI_ADRRESS = "X_ZEIRISHIADR";					// 所在地
		public const string ZEIRISHI_ADRRESS1 = "X_ZEIRISHIADR1";				// 住所上の前半部分
		public const string ZEIRISHI_ADRRESS2 = "X_ZEIRISHIADR2";				// 住所上の後半
		public const string ZEIRISHI_JIMUSYO = "X_ZEIRISHIJIMUSYONM";					// 事務所名
		public const string ZEIRISHI_KATAGAKI = "X_ZEIRISHIKATAGAKI";				// 肩書き
		public const string ZEIRISHI_NAME = "X_ZEIRISHINM";						// 税理士名
		public const string ZEIRISHI_TEL1 = "X_ZEIRISHITELtel1";						// 電話番号1
		public const string ZEIRISHI_TEL2 = "X_ZEIRISHITELtel2";						// 電話番号2
		public const string ZEIRISHI_TEL3 = "X_ZEIRISHITELtel3";						// 電話番号3
		public const string ZEIRISHI_NO = "X_ZEIRISHINumber";							// 登録番号
		public const string ZEIRISHI_HOJINNO = "X_ZEIRISHIHOJINNumber";					// 法人番号
		public const string ZEIRISHI_SYOZOKU = "X_ZEIRISHISYOZOKU";					// 所属
		public const string ZEIRISHI_SHIBU = "X_ZEIRISHISHIBU";						// 支部
		public const string ZEIRISHI_FUKI = "X_ZEIRISHITYOKUSETUZYUNIN";						// 直接受任
		/// <summary>
		/// This value in the IsDefault column marks the default row. GetDefaultRow filters on it,
		/// and DefaultClear replaces it with an empty string.
		/// </summary>
		public const string ZEIRISHI_DEFAULT_SYMBOL = "※";									// デフォルト税理士の印
		#endregion

		#region プロパティ
		public static string ZeirishiFileName
		{
			get
			{
				return zeirishiFileName;
			}
		}

		public static string NewZeirishiFileName
		{
			get
			{
				return newZeirishiFileName;
			}
		}
		/// <summary>
		/// 税理士ファイル内容をDataSetで取得・設定
		/// </summary>
		public static DataSet IsZeirishiDB
		{
			get
			{
				return zeirishiDataSet;
			}
			// Setting this replaces the DataSet that every static member works on, including what
			// Save writes out.
			set
			{
				zeirishiDataSet = value;
			}
		}

		/// <summary>
		/// 税理士ファイル内容をDataSetで取得・設定
		/// </summary>
		public static DataTable IsZeirishiTableDataTable
		{
			get
			{
				// Returns null when the table is absent, for example before Load has filled the
				// DataSet.
				return zeirishiDataSet.Tables[ZEIRISHI_TABLENAME];
			}
		}

		/// <summary>
		/// True only after a Load that found the old file but no new file; each Load resets it to
		/// false first.
		/// </summary>
		public static bool IsConvertOldFile
		{
			get
			{
				return isConvertOldFile;
			}
			set
			{
				isConvertOldFile = value;
			}
		}
		#endregion

		#region パブリックメソッド
		/// <summary>
		/// テーブルの読み込み
		/// </summary>
		/// <exception cref="System.Exception">ファイル読み込み時にエラーが発生した場合、FileNameがデータとして入ります、</exception>
		public static void Load()
		{
			try
			{
				IsConvertOldFile = false;
				// zeirishiDataSet loses its tables and schema, while DataSet.Clear on zeirishiDB
				// removes only rows and keeps its tables and columns.
				zeirishiDataSet.Tables.Clear();
				zeirishiDB.Clear();

				// 古いファイルを変換する。(新ファイルがない場合に限り）
				if (File.Exists(zeirishiFileName) == true && File.Exists(newZeirishiFileName) == false)
				{
					// The flag is set before convertOldFile runs, and convertOldFile swallows its
					// own errors, so the flag stays true even when conversion failed.
					IsConvertOldFile = true;
					convertOldFile();
				}
				else if (File.Exists(zeirishiFileName) == false && File.Exists(newZeirishiFileName) == false)
				{
					// ファイルがない場合、新しくスキーマ付きのファイルを作っておく。
					// その結果、書き込みができなくて、通常版が起動できない問題の対応
					zeirishiDB.WriteXml(newZeirishiFileName, XmlWriteMode.WriteSchema);
				}

				// スキーマ付きのXMLからデータを取得（こうすることで全角、半角、アンケート、改行等が正しくロードできる）
				zeirishiDataSet.ReadXml(newZeirishiFileName, XmlReadMode.ReadSchema);
				// zeirishiDB is loaded from the same file so that convetDataTable can use it as
				// the reference whose tables and columns are added to zeirishiDataSet where they
				// are missing.
				zeirishiDB.ReadXml(newZeirishiFileName);

				// 数が合わない場合は合わせる
				convetDataTable();

				// 正常に読み込めました。
				IsRead = true;
			}
			catch (System.Exception ex)
			{
				// The rethrown exception keeps the original as InnerException and carries the new
				// file's path under the Data key FileName.
				Exception innerEx = new System.Exception(ex.Message, ex);
				innerEx.Data["FileName"] = newZeirishiFileName;
				throw (innerEx);
			}
		}

		/// <summary>
		/// XMLファイルにして保存する
		/// </summary>
		public static void Save()
		{
			try
			{
				// The schema is written inline so that the next Load can read the file back with
				// XmlReadMode.ReadSchema. Errors are wrapped with the path the same way Load wraps
				// them.
				zeirishiDataSet.WriteXml(newZeirishiFileName, XmlWriteMode.WriteSchema);
			}
			catch (System.Exception ex)
			{
				Exception innerEx = new System.Exception(ex.Message, ex);
				innerEx.Data["FileName"] = newZeirishiFileName;
				throw (innerEx);
			}
		}

		/// <summary>
		/// 新旧のテーブルを新の形式に変換する
		/// </summary>
		private static void convetDataTable()
		{
			bool isSave = false;
			try
			{
				// zeirishiDataSet is replaced by a merged copy that keeps its rows and gains any
				// tables or columns that only zeirishiDB has. If MergeDataTable throws, the
				// exception is swallowed and zeirishiDataSet stays as it was read.
				zeirishiDataSet = MergeDataTable(zeirishiDB, zeirishiDataSet);
			}
			catch
			{
			}
			finally
			{
				if (isSave == true)
				{
					Save();
				}
			}
		}

		/// <summary>
		/// 旧のデータセットをコピーし、新のデータセットにだけあるテーブルとカラムを追加して返す
		/// </summary>
		/// <param name="newDataSet_"></param>
		/// <param name="oldDataSet_"></param>
		/// <returns></returns>
		public static DataSet MergeDataTable(DataSet newDataSet_, DataSet oldDataSet_)
		{
			// AcceptChanges runs on the caller's own DataSet, so every row in oldDataSet_ becomes
			// Unchanged before the copy is taken.
			oldDataSet_.AcceptChanges();
			// Copy duplicates schema and rows, so the additions below change only retDataSet.
			DataSet retDataSet = oldDataSet_.Copy();
			foreach (System.Data.DataTable newTable in newDataSet_.Tables)
			{
				// 旧になかった場合は新規に作成して、スキーマーをそのままコピーする
				if (retDataSet.Tables.IndexOf(newTable.TableName) < 0)
				{
					System.Data.DataTable newTable0 = new DataTable(newTable.TableName, newTable.Namespace);
					retDataSet.Tables.Add(newTable0);
					for (int i = 0; i < newTable.Columns.Count; i++)
					{
						// Only name, type, expression, mapping, caption and default value are
						// carried over; AllowDBNull, MaxLength and Unique keep their DataColumn
						// defaults.
						DataColumn newColumns = new DataColumn(newTable.Columns[i].ColumnName, newTable.Columns[i].DataType, newTable.Columns[i].Expression, newTable.Columns[i].ColumnMapping);
						if (String.IsNullOrEmpty(newTable.Columns[i].Caption) == false)
							newColumns.Caption = newTable.Columns[i].Caption;
						newColumns.DefaultValue = newTable.Columns[i].DefaultValue;
						retDataSet.Tables[newTable.TableName].Columns.Add(newColumns);
					}
				}
				else
				{
					// 旧でそれぞれのカラムがあるかを調べて、無い場合は新規に作成して、スキーマーをそのままコピーする。
					for (int i = 0; i < newTable.Columns.Count; i++)
					{
						// Columns are matched by name only, so a same-named column with a
						// different type is left unchanged.
						if (retDataSet.Tables[newTable.TableName].Columns.IndexOf(newTable.Columns[i].ColumnName) < 0)
						{
							DataColumn newColumns = new DataColumn(newTable.Columns[i].ColumnName, newTable.Columns[i].DataType, newTable.Columns[i].Expression, newTable.Columns[i].ColumnMapping);
							if (String.IsNullOrEmpty(newTable.Columns[i].Caption) == false)
								newColumns.Caption = newTable.Columns[i].Caption;
							newColumns.DefaultValue = newTable.Columns[i].DefaultValue;
							retDataSet.Tables[newTable.TableName].Columns.Add(newColumns);
						}
					}
				}
			}
			return retDataSet;
		}

		private static void convertOldFile()
		{
			try
			{
				// Reads the old file into zeirishiDB, writes it out with its schema as the new
				// file that Load then reads, and clears the rows. If this fails, no new file may
				// exist, and the ReadXml in Load then throws and is wrapped there.
				zeirishiDB.ReadXml(zeirishiFileName);
				zeirishiDB.WriteXml(newZeirishiFileName, XmlWriteMode.WriteSchema);
				zeirishiDB.Clear();
			}
			catch
			{
			}
		}

		/// <summary>
		/// 税理士ファイルを書き出す
		/// </summary>
		/// <param name="fileName_"></param>
		/// <param name="messageMan_"></param>
		/// <returns></returns>
		public static bool FileExport(string fileName_, MessageManager messageMan_)
		{
			try
			{
				bool isOverwrite = false;

				FileInfo fileInfo = new FileInfo(newZeirishiFileName);
				// Export is refused with a LambdaException carrying M114 when the new file is
				// missing or ZeirishiCount is zero or less.
				if (fileInfo.Exists == false || ZeirishiCount <= 0)
				{
					LambdaException ex = new LambdaException();
					ex.MessageIDAdd("M114");			// 税理士のファイルが存在しません。又は無名を書き出す事は出来ません。
					throw (ex);
				}

				if (File.Exists(fileName_) == true)
				{
					// When the target exists, message M109 is shown. Only the answer M53Yes allows
					// overwriting; any other answer returns false without copying.
					if (messageMan_.MessageShow("M109") != "M53Yes")
						return false;

					isOverwrite = true;
				}
				// This copies the file on disk, not the in-memory DataSet, so edits that have not
				// been saved are not exported.
				fileInfo.CopyTo(fileName_, isOverwrite);
				return true;
			}
			catch (LambdaException ex)
			{
				throw (ex);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// 対象の文字列を２次元文字列配列に追加する
		/// </summary>
		/// <param name="list_"></param>
		/// <param name="value_"></param>
		/// <returns></returns>
		public static string[,] ListAdd(string[,] list_, string value_)
		{
			// 該当の税理士明がなかったら、表示しない.
			if (value_.Trim() == "")											// 税理士名が未入力
				return list_;

			// 既に入っていたら表示しない。
			for (int i = 0; i < list_.Length / 2; i++)
			{
				// For a two-column array, list_.Length / 2 is the row count. For example, a 3x2
				// array has Length 6, so rows 0 to 2 are checked against column 0.
				if (list_[i, 0] == value_)
				{
					return list_;
				}
			}
			// A value not found in the array is written to row 0 with an empty second column,
			// replacing whatever row 0 held, and the same array instance is returned.
			list_[0, 0] = value_;
			list_[0, 1] = "";
			return list_;
		}

		/// <summary>
		/// 税理士マスターを削除する
		/// </summary>
		/// <param name="removeID_"></param>
		public static void RemoveRow(int removeID_)
		{
			// The id is compared as a quoted string and only the first match is removed. ViewIndex
			// is renumbered and the file is saved even when no row matched.
			DataRow[] rows = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + removeID_.ToString() + "'");
			if (rows.Length != 0)
			{
				zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Remove(rows[0]);
			}
			removeAfterViewIdx();
			Save();											// データセットをファイルに書き出す
		}

		/// <summary>
		/// 税理士の行削除後に、一覧表示順変数を連番化するメソッド
		/// ＳＱＬの"NO" ように通常では、ＳＱＬの連番を使うとバグになるので代用である。
		/// </summary>
		private static void removeAfterViewIdx()
		{
			DataRow[] rows = null;
			try
			{
				// Rows sorted by ViewIndex are numbered 1, 2, 3 and so on, so 1, 3, 4 become 1, 2,
				// 3. Errors, such as a missing ViewIndex column, are swallowed.
				rows = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select(string.Empty, "ViewIndex");
				for ( int i = 0; i < rows.Length; i ++ )
				{
					rows[i]["ViewIndex"] = i + 1;
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// テーブルを削除する
		/// </summary>
		/// <param name="removeID_"></param>
		/// <param name="KeyName_"></param>
		/// <param name="TableName_"></param>
		public static void RemoveRow(string removeID_, string KeyName_, string TableName_)
		{
			DataRow[] rows = null;
			try
			{
				// Key name and value are joined without quotes, so removeID_ must already be a
				// valid filter literal for the key's type. A row is removed only when exactly one
				// row matches, and nothing is saved.
				rows = zeirishiDataSet.Tables[TableName_].Select(KeyName_ + "=" + removeID_);
				if (rows.Length == 1)
				{
					zeirishiDataSet.Tables[TableName_].Rows.Remove(rows[0]);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 税理士マスターに行を追加する
		/// </summary>
		public static DataRow AddRow()
		{
			object viewIndex = null;
			try
			{
				// MAX over an empty table gives DBNull, so the first row gets ViewIndex 1;
				// otherwise a maximum of 4 gives 5. The unboxing cast needs ViewIndex to hold an
				// Int32, and if it fails, null is returned and no row is added.
				viewIndex = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Compute("MAX(ViewIndex)", string.Empty);
				DataRow row = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].NewRow();
				row["ViewIndex"] = viewIndex is System.DBNull ? 1 : (int)viewIndex + 1;
				// The new row is added to the table only; nothing is written to the file here.
				zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Add(row);
				return row;
			}
			catch { }
			return null;
		}

		/// <summary>
		/// テーブルに行を追加する
		/// </summary>
		/// <param name="KeyName_"></param>
		/// <param name="TableName_"></param>
		/// <returns></returns>
		public static object AddRow(string KeyName_, string TableName_)
		{
			DataRow row = null;
			try
			{
				// The returned value is the new row's KeyName_ column after Rows.Add, reflecting
				// any default or auto-increment value that column defines.
				row = zeirishiDataSet.Tables[TableName_].NewRow();
				zeirishiDataSet.Tables[TableName_].Rows.Add(row);
			}
			catch { }
			return row[KeyName_];
		}

		/// <summary>
		/// デフォルト税理士の行を取得
		/// </summary>
		public static DataRow GetDefaultRow
		{
			get
			{
				// When several rows carry the marker, the first row returned by Select is used.
				DataRow[] rows = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("IsDefault = '" + ZEIRISHI_DEFAULT_SYMBOL + "'");			// ※
				if (rows.Length < 1)
				{
					return null;
				}
				return rows[0];
			}
		}

		/// <summary>
		/// デフォルトのチェックをクリアする
		/// </summary>
		public static void DefaultClear()
		{
			try
			{
				// Every row's IsDefault becomes an empty string, so GetDefaultRow returns null
				// until a row is marked again.
				foreach (DataRow row in zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows)
				{
					row["IsDefault"] = string.Empty;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// 税理士マスターの行を取得する
		/// </summary>
		/// <param name="getID_"></param>
		/// <returns></returns>
		public static DataRow GetRow(int getID_)
		{
			try
			{
				// Uses the same quoted id filter as RemoveRow(int); a missing row or any error
				// gives null.
				DataRow[] rows = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + getID_.ToString() + "'");
				if (rows.Length == 0)
					return null;
				else
					return rows[0];
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// テーブルの行を取得する
		/// </summary>
		/// <param name="getID_"></param>
		/// <param name="KeyName_"></param>
		/// <param name="TableName_"></param>
		/// <returns></returns>
		public static DataRow GetRow(string getID_, string KeyName_, string TableName_)
		{
			DataRow[] rows = null;
			try
			{
				// Uses the same unquoted filter as the string RemoveRow; the result is null unless
				// exactly one row matches.
				rows = zeirishiDataSet.Tables[TableName_].Select(KeyName_ + "=" + getID_);
				if (rows.Length == 1)
				{
					return rows[0];
				}
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// 税理士行をコピーする
		/// </summary>
		/// <param name="newRowID_"></param>
		/// <param name="sourceID_"></param>
		public static void CopyRow(int newRowID_, int sourceID_)
		{
			try
			{
				DataRow[] sourceRows = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + sourceID_.ToString() + "'");
				DataRow[] newRows = zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Select("id = '" + newRowID_.ToString() + "'");
				// Both ids must already exist; if either is missing, nothing is copied.
				if (sourceRows.Length < 1 || newRows.Length < 1)
				{
					return;
				}

				// BeginEdit and EndEdit group the column assignments into one edit, so row change
				// events fire once at EndEdit.
				newRows[0].BeginEdit();
				foreach (DataColumn column in sourceRows[0].Table.Columns)
				{
					string columnName = column.ColumnName;
					// The target keeps its own id, list position and default flag; every other
					// column is overwritten from the source.
					if (columnName == "id" || columnName == "ViewIndex" || columnName == "IsDefault")
					{
						continue;
					}
					newRows[0][column.ColumnName] = sourceRows[0][column.ColumnName];
				}
				newRows[0].EndEdit();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// 行移動系のメソッド
		/// </summary>
		/// <param name="viewIndex_"></param>
		/// <param name="dir_"></param>
		public static void MoveRow(int viewIndex_, int dir_)
		{
			// The target position must stay between 1 and the row count, so with 5 rows, moving
			// index 5 by +1 is ignored.
			if (viewIndex_ + dir_ < 1 || viewIndex_ + dir_ > zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Count)
			{
				return;
			}

			// 選択行を移動する
			try
			{
				// The two rows swap positions: with viewIndex_ 3 and dir_ -1, row 3 becomes 2 and
				// row 2 becomes 3. This relies on ViewIndex values being unique and numbered from
				// 1, as AddRow and removeAfterViewIdx keep them.
				foreach (DataRow row in zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows)
				{
					int index = System.Convert.ToInt32(row["ViewIndex"]);
					if (index == viewIndex_)
					{
						row["ViewIndex"] = viewIndex_ + dir_;
					}
					else if (index == viewIndex_ + dir_)
					{
						row["ViewIndex"] = viewIndex_;
					}
				}
				// Unlike AddRow, the swap is written to the file at once.
				Save();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		#region データテーブル物件数
		public static int ZeirishiCount 
		{
			get 
			{
				// Throws a NullReferenceException when ZeirishiTable is absent, because the table
				// lookup returns null.
				return zeirishiDataSet.Tables[ZEIRISHI_TABLENAME].Rows.Count; 
			}
		}
		#endregion

		/// <summary>
		/// 区分を取る
		/// </summary>
		/// <param name="row_"></param>
		/// <returns></returns>
		public static string GetZeirishiKubunString(DataRow row_)
		{
			try
			{
				// Kubun 0 maps to the first label and any other integer to the second. A value
				// that does not parse as an Int32, such as the empty string from DBNull, gives an
				// empty result.
				return System.Convert.ToInt32(row_["Kubun"].ToString()) == 0 ? "税理士" : "税理士法人";
			}
			catch
			{
			}
			return string.Empty;
		}

		/// <summary>
		/// 電話番号を取る
		/// </summary>
		/// <param name="row_"></param>
		/// <returns></returns>
		public static string GetTelNoString(DataRow row_)
		{
			try
			{
				// DBNull parts become empty, so a row with only Tel1 set to 03 gives 03--. A
				// missing column gives an empty string.
				return row_["Tel1"].ToString() + "-" + row_["Tel2"].ToString() + "-" + row_["Tel3"].ToString();
			}
			catch { }
			return string.Empty;
		}
		#endregion


		#region プライベート変数
		/// <summary>
		/// Set at the end of a successful Load and never reset to false.
		/// </summary>
		private static bool IsRead = false;
		/// <summary>
		/// Serves as the template for missing tables and columns in convetDataTable and as the
		/// buffer when converting the old file.
		/// </summary>
		private static ZeirishiDB zeirishiDB = new ZeirishiDB();
		private static DataSet zeirishiDataSet = new DataSet();
		/// <summary>
		/// Both paths are read once, when the class is first initialized, so later changes to the
		/// configuration are not seen here.
		/// </summary>
		private static string zeirishiFileName = MahoujinCommonConfigManager.GetInstance().ZeirishiFilePath;
		private static string newZeirishiFileName = MahoujinCommonConfigManager.GetInstance().NewZeirishiFilePath;
		private static bool isConvertOldFile = false;
		#endregion プライベート変数
	}
}
