/*
 * Holds one data file's working state in memory, a sorted map of named field items (hash) plus a
 * DataSet of row tables (T) with an older DataSet (OldT) beside it, and drives how that state is
 * opened, edited, recalculated, converted and saved. Open, RecoveryOpen and ConvertPreOpen all
 * start with Clear, run beforeLoadProc, then call Load. Load locks the file, reads it through
 * StorageForLoad, checks the version and signature fields and turns null cells into empty values.
 * Save writes a .temp file through StorageForSave with empty values turned back into nulls,
 * optionally reads it back to check for required content, and then copies it over the real path.
 * Once DBChangeEventEntry has hooked the handlers, table edits reach the DataChange event only
 * while invokeEvent is true and calcStopFlag is false, which is why many methods switch
 * invokeEvent off around bulk changes and restore it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Timers;
using System.Xml;

using JalvaTia.VelsaLia;
using JalvaTia.MahoujinCipher;
using JalvaTia.MyNumberAPI;

namespace JalvaTia.Lambda {
	/// <summary>
	/// データ管理
	/// </summary>
	public class DataManager {

		/// <summary>マイナンバー暗号化取扱い</summary>
		private CipherDataManager cipherD = new CipherDataManager();
		public CipherDataManager CipherD {
			get { return cipherD; }
			set { cipherD = value; }
		}
		
		/// <summary> マイナンバーPDFプレビュー提出用、控用警告フラグ</summary>
		private bool isCautionMynumberPreview = true;
		/// <summary>
		/// Clear sets this flag and the three other mynumber warning flags back to true.
		/// </summary>
		public bool IsCautionMynumberPreview {
			get { return isCautionMynumberPreview; }
			set { isCautionMynumberPreview = value; }
		}

		/// <summary> マイナンバーPDF印刷提出用、控用警告フラグ</summary>
		private bool isCautionMynumberPrint = true;
		public bool IsCautionMynumberPrint {
			get { return isCautionMynumberPrint; }
			set { isCautionMynumberPrint = value; }
		}

		/// <summary> マイナンバーPDFプレビュー提出用、控用（法人住民用）警告フラグ</summary>
		private bool isCautionMynumberPreview2 = true;
		public bool IsCautionMynumberPreview2 {
			get { return isCautionMynumberPreview2; }
			set { isCautionMynumberPreview2 = value; }
		}

		/// <summary> マイナンバーPDF印刷提出用、控用（法人住民用）警告フラグ</summary>
		private bool isCautionMynumberPrint2 = true;
		public bool IsCautionMynumberPrint2 {
			get { return isCautionMynumberPrint2; }
			set { isCautionMynumberPrint2 = value; }
		}

		/// <summary>マイナンバー連携機能 取扱い</summary>
		private LinkDataManager linkD = new LinkDataManager();
		public LinkDataManager LinkD {
			get { return linkD; }
			set { linkD = value; }
		}

		/// <summary>
		/// マイナンバー連携機能 取扱い
		/// </summary>
		private Dictionary<string, string[]> mynumberHash = new Dictionary<string, string[]>();
		/// <summary>
		/// Keyed by string with string arrays as values; Clear empties it through this property.
		/// </summary>
		public Dictionary<string, string[]> myHash {
			get { return mynumberHash; }
			set { mynumberHash = value; }
		}

		/// <summary> マイナンバーPDF作成時の皇暦、西暦変換エラー</summary>
		private List<string[]> listBirthErr = new List<string[]>();
		/// <summary>
		/// Clear empties this list together with ListAuthorityErr.
		/// </summary>
		public List<string[]> ListBirthErr {
			get { return listBirthErr; }
			set { listBirthErr = value; }
		}

		/// <summary> マイナンバーPDF作成時の根拠法令保存確認フラグがオフラインの時のエラー </summary>
		private List<string[]> listAuthorityErr = new List<string[]>();
		public List<string[]> ListAuthorityErr {
			get { return listAuthorityErr; }
			set { listAuthorityErr = value; }
		}

		/// <summary> マイナンバーPDF作成時、DBに入力があるフィールドマイナンバーデータが存在しない場合 </summary>
		private List<string[]> listNotExistMynumber = new List<string[]>();
		public List<string[]> ListNotExistMynumber {
			get { return listNotExistMynumber; }
			set { listNotExistMynumber = value; }
		}

		/// <summary> クラウド連動機能 PDFプレビュー提出用、控用警告フラグ</summary>
		private bool isCautionCloudPrintPreview = true;
		/// <summary>
		/// Clear sets this flag and the other two cloud warning flags back to true.
		/// </summary>
		public bool IsCautionCloudPrintPreview {
			get { return isCautionCloudPrintPreview; }
			set { isCautionCloudPrintPreview = value; }
		}

		/// <summary> クラウド連動機能 PDF印刷提出用、控用警告フラグ</summary>
		private bool isCautionCloudPrint = true;
		public bool IsCautionCloudPrint {
			get { return isCautionCloudPrint; }
			set { isCautionCloudPrint = value; }
		}

		/// <summary> クラウド連動機能 アクセス権確認警告フラグ</summary>
		private bool isCautionAccessAuthority = true;
		public bool IsCautionAccessAuthority {
			get { return isCautionAccessAuthority; }
			set { isCautionAccessAuthority = value; }
		}

		/// <summary>損金経理・別表調整タイプ</summary>
		private string modeSettei = "";
		public string ModeSettei {
			get { return modeSettei; }
			set { modeSettei = value; }
		}
		/// <summary>製品番号</summary>
		private string productID = string.Empty;
		public string ProductID {
			get { return productID; }
			set { productID = value; }
		}
		/// <summary>クラウドにデータがあったかどうか</summary>
		private bool isExistCloudData = true;
		/// <summary>
		/// Starts true and Clear sets it back to true, while IsOverUploadData is set back to false.
		/// </summary>
		public bool IsExistCloudData {
			get { return isExistCloudData; }
			set { isExistCloudData = value; }
		}
		/// <summary>クラウドにデータを上書きしたかどうか</summary>
		private bool isOverUploadData = false;
		public bool IsOverUploadData {
			get { return isOverUploadData; }
			set { isOverUploadData = value; }
		}

		/// <summary>データファイルの名前</summary>
		private string filePath = string.Empty;

		/// <summary>データファイルの名前を保持するリスト<項目名, データオブジェクト></summary>
		private SortedDictionary<string, DataItem> hash = new SortedDictionary<string, DataItem>();
		/// <summary>
		/// Only BatchMove, HashDataReplace and Copy swap the dictionary itself, but callers can
		/// still add and remove entries through the returned reference.
		/// </summary>
		public SortedDictionary<string, DataItem> Hash {
			get { return hash; }
		}

		/// <summary>テンポラリファイルの名前</summary>
		private string tempFilePath = Path.Combine(Application.StartupPath, Environment.UserName + "_temp");
		/// <summary>
		/// Both temporary paths sit in the application's startup folder, are named after the
		/// Windows user name and have no extension. New and RefleshFileName point filePath at the
		/// first one, and MyNumberBeforeSave compares against the second.
		/// </summary>
		private string mynumbertempFilePath =Path.Combine(Application.StartupPath, Environment.UserName + "1_temp");

		/// <summary>データ</summary>
		private DataSet dataSet = new DataSet();

		/// <summary>旧データ</summary>
		private DataSet oldDataSet = new DataSet();
		#region 旧データ編集バージョンアップ用
		///<summary>旧データ→現行データ編集用バージョンアップ対応有無</summary>
		private OldTSetVersionUpType oldTSetVersionUpType = OldTSetVersionUpType.なし;
		#endregion //旧データ編集バージョンアップ用
		/// <summary>
		/// DataSet and T expose the same field, so setting either one replaces the tables seen
		/// through both.
		/// </summary>
		public DataSet DataSet {
			get { return dataSet; }
			set { dataSet = value; }
		}

		/// <summary>データのイベントハンドラ デリゲート</summary>
		public event EventHandler<EventArgs> DataChange;

		/// <summary>旧エディションのファイルか</summary>
		private bool isOldEdition = false;
		/// <summary>
		/// Computed in Load: true only when the running edition and the file's edition are both
		/// known and differ.
		/// </summary>
		public bool IsOldEdition {
			get { return isOldEdition; }
			set { isOldEdition = value; }
		}

		/// <summary>起動時の区分</summary>
		private string initialShinkokuKubun = "";
		/// <summary>
		/// Taken from the X_SHINKOKUKBNkubunCD field at the end of Load and again after each Save.
		/// </summary>
		public string InitialShinkokuKubun {
			get { return initialShinkokuKubun; }
			set { initialShinkokuKubun = value; }
		}

		/// <summary>保存時に相続用を保存しているリスト（子孫送り保存しないグレーアウト対策を、手動を削除することで対応しているため</summary>
		private List<string> checkSaveFileDBList;
		/// <summary>
		/// When set, CheckTempFile requires every listed table that exists in the saved file to
		/// have at least one row.
		/// </summary>
		public List<string> CheckSaveFileDBList {
			get { return checkSaveFileDBList; }
			set { checkSaveFileDBList = value; }
		}
		/// <summary>別表七の保存時確認リスト</summary>
		private List<string> checkSaveFileTreeList;
		/// <summary>
		/// When set, CheckTempFile requires every listed field to have a non-empty S in the saved
		/// file.
		/// </summary>
		public List<string> CheckSaveFileTreeList {
			get { return checkSaveFileTreeList; }
			set { checkSaveFileTreeList = value; }
		}
		/// <summary>自動保存を行うかどうか</summary>
		private bool enableAutoSave = true;
		/// <summary>
		/// 自動保存の有効/無効状態を取得するプロパティ
		/// </summary>
		public bool EnableAutoSave {
			// Auto-save is off whenever the configured interval is zero or the data is read-only,
			// whatever the stored flag says. For example, a setting of 0 minutes gives an
			// AutoSaveInterval of 0 and so returns false.
			get {
				if (AutoSaveInterval == 0 || isReadOnly) {
					return false;
				} else {
					return enableAutoSave;
				}
			}
			set { enableAutoSave = value; }
		}

		public DataManager() {
		}

		/// <summary>
		/// このインスタンスをコピーして新しいインスタンスを返す
		/// </summary>
		/// <returns></returns>
		public DataManager Copy() {

			// Only Edition, Version, the field map and the DataSet carry over. Every other flag,
			// path, lock and delegate in the new instance keeps its constructor default.
			DataManager newInstance = new DataManager();
			newInstance.hash = new SortedDictionary<string, DataItem>();
			newInstance.Edition = this.Edition;
			newInstance.Version = this.Version;
			// Entries are added key by key into a fresh SortedDictionary, so keys added to or
			// removed from one instance later do not change the other's key set.
			foreach (KeyValuePair<string, DataItem> pair in this.hash) {
				newInstance.hash.Add(pair.Key, pair.Value);
			}
			// DataSet.Copy duplicates both the table structure and the rows, so row edits in the
			// copy do not reach this instance.
			newInstance.dataSet = this.dataSet.Copy();

			return newInstance;
		}

		/// <summary>
		/// DB変更記録イベントの登録
		/// </summary>
		public void DBChangeEventEntry() {
			// Hooks the three change handlers to every table currently in the DataSet. Tables
			// added later are not covered, and calling this twice subscribes the handlers twice.
			foreach (DataTable t in dataSet.Tables) {
				t.ColumnChanged += new DataColumnChangeEventHandler(OnDataColumnChange);
				t.RowChanged += new DataRowChangeEventHandler(OnDataRowChange);
				t.RowDeleted += new DataRowChangeEventHandler(OnDataRowChange);
			}
		}

		/// <summary>
		/// DB変更記録イベントの削除
		/// </summary>
		public delegate void InvokeDBChangeEventDelete();
		public event InvokeDBChangeEventDelete ExecDBChangeEventDelete;
		public void DBChangeEventDelete() {
			try {
				// A registered ExecDBChangeEventDelete handler replaces the default unhooking
				// entirely. Without one, the handlers are removed from each table, and any
				// exception from either path is ignored.
				if (ExecDBChangeEventDelete != null) {
					ExecDBChangeEventDelete();
				} else {
					foreach (DataTable t in dataSet.Tables) {
						// Removing with a newly built delegate works because delegates compare
						// equal when they wrap the same method on the same target.
						t.ColumnChanged -= new DataColumnChangeEventHandler(OnDataColumnChange);
						t.RowChanged -= new DataRowChangeEventHandler(OnDataRowChange);
						t.RowDeleted -= new DataRowChangeEventHandler(OnDataRowChange);
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// DB変更記録イベントの削除（おし子等）
		/// </summary>
		public void DBChangeEventDeleteChange() {
			// Unlike DBChangeEventDelete, this always unhooks the handlers directly and never
			// calls ExecDBChangeEventDelete.
			try {
				foreach (DataTable t in dataSet.Tables) {
					t.ColumnChanged -= new DataColumnChangeEventHandler(OnDataColumnChange);
					t.RowChanged -= new DataRowChangeEventHandler(OnDataRowChange);
					t.RowDeleted -= new DataRowChangeEventHandler(OnDataRowChange);
				}
			} catch {
			}
		}

		/// <summary>
		/// hashから特定のフィールドを削除する
		/// </summary>
		/// <param name="fieldName_">フィールド名</param>
		public void DeleteField(string fieldName_) {
			// Removes the whole entry; a later read through the indexer creates a fresh DataItem
			// under the same name.
			if (hash.ContainsKey(fieldName_)) {
				hash.Remove(fieldName_);
			}
		}

		/// <summary>
		/// hashから特定のフィールドの値を削除する
		/// </summary>
		/// <param name="fieldName_">フィールド名</param>
		public void DeleteValue(string fieldName_) {
			DataItem obj;
			// Keeps the entry with its A and Tag and assigns String.Empty only to SS, LItems and
			// LName. An unknown name does nothing.
			if (hash.TryGetValue(fieldName_, out obj)) {
				obj.SS = String.Empty;
				obj.LItems = String.Empty;
				obj.LName = String.Empty;
			}
		}

		/// <summary>
		/// hashから特定のフィールドを削除する
		/// </summary>
		/// <param name="fieldName_">フィールド名</param>
		private void ClearField(string fieldName_) {
			DataItem obj;
			// Same as DeleteValue, but also resets A to 未指定 and Tag to empty. The entry stays in
			// hash, so callers can run this while enumerating hash without changing its keys.
			if (hash.TryGetValue(fieldName_, out obj)) {
				obj.A = FieldAttribute.未指定;
				obj.SS = String.Empty;
				obj.LItems = String.Empty;
				obj.LName = String.Empty;
				obj.Tag = String.Empty;
			}
		}

		/// <summary>
		/// hashから特定のフォームIDの内容を削除する(新令)（削除対象のフォームIDが子IDを含む場合は、そのIDも削除対象とする）
		/// </summary>
		/// <param name="delFormIDs_">フォームIDのリスト</param>
		public void DeleteFormIdDatas(List<string> delFormIDs_) {
			// By default the matching hash fields are cleared as well as the tables.
			DeleteFormIdDatas(delFormIDs_, true);
		}

		/// <summary>
		/// hashから特定のフォームIDの内容を削除する(新令)（削除対象のフォームIDが子IDを含む場合は、そのIDも削除対象とする）
		/// </summary>
		/// <param name="delFormIDs_">フォームIDのリスト</param>
		public void DeleteFormIdDatas(List<string> delFormIDs_, bool isDeleteNonDB_) {
			// A null or empty list does nothing.
			if (delFormIDs_ == null) {
				return;
			}
			if (delFormIDs_.Count == 0) {
				return;
			}
			List<string> delDBTableList = new List<string>();
			foreach (string t in delFormIDs_) {
				foreach (DataTable tmpTable in dataSet.Tables) {
					// Tables match by substring: form ID K01000 selects every table whose name
					// contains K01000 anywhere. A table hit by several listed IDs is cleared once
					// for each of them.
					if (tmpTable.TableName.IndexOf(t) >= 0) {
						delDBTableList.Add(tmpTable.TableName);
					}
				}
			}
			if (delDBTableList.Count > 0) {
				foreach (string t in delDBTableList) {
					// Rows.Clear removes the rows but keeps each table's columns, so the tables
					// stay usable for new rows.
					dataSet.Tables[t].Rows.Clear();
				}
			}
			if (isDeleteNonDB_) {
				foreach (KeyValuePair<string, DataItem> pair in hash) {
					// Hash fields match more strictly than tables: the text before the first
					// underscore must equal a listed ID exactly. So K01000_T_0_0_CALC matches
					// K01000, but K01000X_T_0_0_CALC does not.
					if (delFormIDs_.Contains(pair.Key.Split('_')[0])) {
						ClearField(pair.Key);
					}
				}
			}
		}

		/// <summary>
		/// hashから特定のフォームIDの内容を削除する(新令)
		/// </summary>
		/// <param name="delFormIDs_">フォームIDのリスト</param>
		public void DeleteFormIdDatasNonDB(string delFormIDs_, string element1_) {
			// A null or empty form ID does nothing.
			if (string.IsNullOrEmpty(delFormIDs_)) {
				return;
			}
			foreach (KeyValuePair<string, DataItem> pair in hash) {
				if (delFormIDs_.Equals(pair.Key.Split('_')[0])) {
					// With element1_ empty, every field of the form is cleared. Otherwise only
					// fields whose third underscore segment equals element1_ are cleared:
					// K01000_T_5_3_00001 is cleared for element1_ 5, and a two-segment key such as
					// K01000_00012 never is.
					if (string.IsNullOrEmpty(element1_) || (pair.Key.Split('_').Length > 2 && element1_.Equals(pair.Key.Split('_')[2]))) {
						ClearField(pair.Key);
					}
				}
			}
		}

		/// <summary>
		/// 指定フォームのnon.DB要素を別のDataManagerインスタンスにコピーする
		/// </summary>
		/// <param name="destDM_">コピー先のDataMnagerインスタンス</param>
		/// <param name="tableName_">テーブル名（フォーム番号）</param>
		public void CopyNonDBData(DataManager destDM_, string tableName_) {
			foreach (KeyValuePair<string, DataItem> pair in hash) {
				// Keys match by substring. The destination indexer creates any field the
				// destination lacks before CopyTo runs on it.
				if (pair.Key.IndexOf(tableName_) >= 0) {
					pair.Value.CopyTo(destDM_[pair.Key]);
				}
			}
		}

		/// <summary>
		/// テーブル内に指定データが存在するかどうか
		/// </summary>
		/// <param name="tableID_">テーブル名（FormId）</param>
		/// <param name="excludeData_">除外対象項目名、データ</param>
		/// <returns>存在する場合はTrue、しない場合はFalse</returns>
		public bool IsExistHashData(string tableID_, Dictionary<string, string> excludeData_) {
			// Calls the full overload with an empty list of excluded keys.
			return IsExistHashData(tableID_, excludeData_, new List<string>());
		}

		/// <summary>
		/// テーブル内に指定データが存在するかどうか
		/// </summary>
		/// <param name="tableID_">テーブル名（FormId）</param>
		/// <param name="excludeData_">除外対象項目名、データ</param>
		/// <returns>存在する場合はTrue、しない場合はFalse</returns>
		public bool IsExistHashData(string tableID_, Dictionary<string, string> excludeData_, List<string> excludeKey_) {
			// Returns true at the first field that passes every filter: its key contains tableID_
			// and not _CALC, it is not in excludeKey_, its S is neither empty nor 0, its A is 入力
			// or 上書入力, and excludeData_ does not list it with exactly that value. For example, if
			// excludeData_ maps a key to 1, a field holding 1 is skipped, but one holding 2
			// returns true.
			bool exist = true;
			try {
				foreach (KeyValuePair<string, DataItem> pair in hash) {
					if (pair.Key.IndexOf("_CALC") >= 0 || pair.Key.IndexOf(tableID_) < 0 || excludeKey_.Contains(pair.Key) || string.IsNullOrEmpty(pair.Value.S) || pair.Value.S == "0") {
						continue;
					}
					if (pair.Value.A != FieldAttribute.入力 && pair.Value.A != FieldAttribute.上書入力) {
						continue;
					}
					bool isHit = false;
					foreach (KeyValuePair<string, string> pairEx in excludeData_) {
						if (pairEx.Key == pair.Key && pairEx.Value == pair.Value.S) {
							isHit = true;
							break;
						}
					}
					if (!isHit) {
						return exist;
					}
				}
			} catch (Exception) { }
			// Reached when no field qualifies or when an exception is thrown during the scan; both
			// cases give false.
			return false;
		}

		/// <summary>
		/// テーブル内に有効データなる列が１列でも存在する場合はTrue、存在しない場合はFalseを返す
		/// </summary>
		/// <param name="tableID_"></param>
		/// <returns></returns>
		public bool IsExistTableData(string tableID_) {
			// Only the first table whose name contains tableID_ is examined. The break after it
			// ends the scan even when that table has no data.
			foreach (DataTable tbl in dataSet.Tables) {
				if (tbl.TableName.IndexOf(tableID_) >= 0) {
					// Rows come back ordered by VIEWIDX and are walked from last to first. The
					// order does not change the result, since any non-empty cell returns true.
					DataRow[] rows = tbl.Select("", "VIEWIDX");
					for (int ii = rows.Length; ii > 0; ii--) {
						foreach (DataColumn col in tbl.Columns) {
							// Only columns whose names start with C are checked, so a column such
							// as VIEWIDX is ignored.
							if (col.ColumnName[0] == 'C') {
								if (col.DataType.Equals(typeof(Int16)) || col.DataType.Equals(typeof(Int32)) || col.DataType.Equals(typeof(Int64))) {
									// Convert.ChangeType builds a zero of the column's own integer
									// type, because a boxed Int32 0 does not Equals a boxed Int16
									// or Int64 0.
									if (!rows[ii - 1][col.ColumnName].Equals(System.Convert.ChangeType(0, col.DataType))) {
										return true;
									}
								} else if (col.DataType.Equals(typeof(Decimal))) {
									if (!rows[ii - 1][col.ColumnName].Equals(Decimal.Zero)) {
										return true;
									}
								} else if (col.DataType.Equals(typeof(String))) {		//DataTypeの結果は、(Int32)ではなく(System.Int32)
									//null:抵触NG
									if (!string.IsNullOrEmpty(rows[ii - 1][col.ColumnName].ToString())) {
										return true;
									}
								}
							}
						}
					}
					break;
				}
			}
			return false;
		}

		/// <summary>
		/// テーブル内に有効データなる列が１列でも存在する場合はTrue、存在しない場合はFalseを返す
		/// </summary>
		/// <param name="tableID_"></param>
		/// <returns></returns>
		public bool IsExistTableData(string tableID_, List<string> excludeKey_) {
			// Same scan as the one-argument overload, but it also counts Byte columns, and events
			// are switched off while rows are read and restored in finally.
			bool tmpInvokeEvent = invokeEvent;
			invokeEvent = false;
			try {
				foreach (DataTable tbl in dataSet.Tables) {
					if (tbl.TableName.IndexOf(tableID_) >= 0) {
						DataRow[] rows = tbl.Select("", "VIEWIDX");
						for (int ii = rows.Length; ii > 0; ii--) {
							foreach (DataColumn col in tbl.Columns) {
								// A column is skipped when Utility.DataFieldInputCheck returns
								// true for this row or when its name is in excludeKey_.
								if (col.ColumnName[0] == 'C'
									&& !Utility.DataFieldInputCheck(rows[ii - 1], col.ColumnName)
									&& !excludeKey_.Contains(col.ColumnName)
									) {//入力不可能な場合はスキップ
									if (col.DataType.Equals(typeof(Int16)) || col.DataType.Equals(typeof(Int32)) || col.DataType.Equals(typeof(Int64))) {
										if (!rows[ii - 1][col.ColumnName].Equals(System.Convert.ChangeType(0, col.DataType))) {
											return true;
										}
									}
									else if (col.DataType.Equals(typeof(Decimal))) {
										if (!rows[ii - 1][col.ColumnName].Equals(Decimal.Zero)) {
											return true;
										}
									}
									else if (col.DataType.Equals(typeof(String))) {		//DataTypeの結果は、(Int32)ではなく(System.Int32)
										//null:抵触NG
										if (!string.IsNullOrEmpty(rows[ii - 1][col.ColumnName].ToString())) {
											return true;
										}
									}
									else if (col.DataType.Equals(typeof(Byte))) {
										// The cast makes the comparison use a boxed byte, which
										// matches the type a Byte column stores.
										if (!rows[ii - 1][col.ColumnName].Equals((byte)0)) {
											return true;
										}
									}
								}
							}
						}
						break;
					}
				}
			} finally {
				invokeEvent = tmpInvokeEvent;
			}
			return false;
		}

		/// <summary>
		/// データベース情報の更新（編集イベント用）
		/// DataRowを操作するとデータセットの値も更新されます。
		/// </summary>
		public void DBRowEdit(DataRow row_, DBEditType editType_) {
			string tableName = row_.Table.TableName;
			// VIEWIDX is treated as the row's display position counting up from 1; moving up stops
			// at 1, and the branches below renumber rows so positions stay consecutive.
			int viewIdx = (int)row_["VIEWIDX"];
			// The maximum is read before any change, so the insert, delete and move branches all
			// work from the maximum as it was before the edit.
			int maxViewIdx = (int)T.Tables[tableName].Compute("Max(VIEWIDX)", "");
			bool tmpInvokeEvent = invokeEvent;
			// The first six characters of the table name are used as the form ID whose _T_0_0_CALC
			// field ForcedInvokeCalculate writes, so table names must be at least six characters
			// long.
			string ownTableID2 = tableName.Substring(0, 6);
			// Events stay off for the whole edit. Every branch except copy turns them back on just
			// before ForcedInvokeCalculate, and the saved state is restored at the end.
			invokeEvent = false; //処理終了まで

			switch (editType_) {
				case DBEditType.コピー:
					// Copy keeps a detached row: NewRow gives the table's schema without adding a
					// row, and cloning ItemArray takes a snapshot of the values, so later edits to
					// the source row are not seen by a paste.
					copyDataRow = row_.Table.NewRow();
					copyDataRow.ItemArray = (object[])row_.ItemArray.Clone();
					break;
				case DBEditType.貼付け:
					// 貼り付け可能な列数を確認する
					if (copyDataRow != null && copyDataRow.Table.TableName == tableName && row_.ItemArray.Length == copyDataRow.ItemArray.Length) {
						foreach (DataColumn col in copyDataRow.Table.Columns) {
							// Auto-increment columns keep the target row's own key.
							if (!col.AutoIncrement) {
								row_[col] = copyDataRow[col];
							}
						}
						// The loop also copied the source row's VIEWIDX, so the target's original
						// position is written back.
						row_["VIEWIDX"] = viewIdx;	//貼り付けで、VIEWIDX列がコピー貼り付けされていることのつじつまあわせ
							//1から始まっているはずだが、念のため最終行に追加する処理を追加
						if (viewIdx == maxViewIdx) {
							// Pasting onto the last row appends one blank row. With rows 1 to 5, a
							// paste on row 5 calls this with 6, and a row with VIEWIDX 6 is added.
							CreateInitDBRows(tableName, maxViewIdx + 1);
						}
						invokeEvent = true;	//貼り付けだけ、値のやり取りをコントロール化（設定）に反映させるため
						ForcedInvokeCalculate(ownTableID2);
					}
					break;
				case DBEditType.挿入:
					// Rows are shifted from the top down so each target VIEWIDX is already free.
					// Inserting at 3 among rows 1 to 5 moves 5 to 6, 4 to 5 and 3 to 4, and the
					// new row takes 3. A gap in the numbering makes Select return no row, and the
					// indexing then throws.
					for (int i = maxViewIdx; i > viewIdx - 1; i--) {
						T.Tables[tableName].Select("VIEWIDX = " + i.ToString())[0]["VIEWIDX"] = i + 1;
					}
					// The new row is given only VIEWIDX; its other columns start at their
					// defaults.
					DataRow dr = T.Tables[tableName].NewRow();
					dr["VIEWIDX"] = viewIdx;
					T.Tables[tableName].Rows.Add(dr);
					invokeEvent = true;	//挿入だけ、値のやり取りをコントロール化（設定）に反映させるため
					ForcedInvokeCalculate(ownTableID2);
					break;
				case DBEditType.削除:
					// The row is removed first, then the rows after it close the gap: deleting 2
					// among rows 1 to 5 moves 3 to 2, 4 to 3 and 5 to 4.
					T.Tables[tableName].Rows.Remove(row_);
					//まぁ、複数行が対象になることは絶対ありえないけど
					if (viewIdx < maxViewIdx) {
						for (int i = viewIdx + 1; i < maxViewIdx + 1; i++) {
							T.Tables[tableName].Select("VIEWIDX = " + i.ToString())[0]["VIEWIDX"] = i - 1;
						}
					}
					invokeEvent = true;	//削除だけ、値のやり取りをコントロール化（設定）に反映させるため
					ForcedInvokeCalculate(ownTableID2);
					break;
				case DBEditType.上へ移動:
					// Moving the first row up does nothing.
					if (viewIdx <= 1) {
						break;
					}
					DataRow[] thisViewIdx = T.Tables[tableName].Select("VIEWIDX = " + (viewIdx - 1).ToString());
					// Swapping through the temporary value 0 means the two rows never share a
					// VIEWIDX. Moving row 4 up sets it to 0, gives the former row 3 the value 4,
					// then sets this row to 3.
					row_["VIEWIDX"] = 0;
					thisViewIdx[0]["VIEWIDX"] = viewIdx;
					row_["VIEWIDX"] = viewIdx - 1;
					invokeEvent = true;	//上へ移動だけ、値のやり取りをコントロール化（設定）に反映させるため
					ForcedInvokeCalculate(ownTableID2);
					break;
				case DBEditType.下へ移動:
					// Moving the last row down does nothing; otherwise the same three-step swap
					// runs with the following row.
					if (viewIdx >= maxViewIdx) {
						break;
					}
					DataRow[] followViewIdx = T.Tables[tableName].Select("VIEWIDX = " + (viewIdx + 1).ToString());
					row_["VIEWIDX"] = 0;
					followViewIdx[0]["VIEWIDX"] = viewIdx;
					row_["VIEWIDX"] = viewIdx + 1;
					invokeEvent = true;	//下へ移動だけ、値のやり取りをコントロール化（設定）に反映させるため
					ForcedInvokeCalculate(ownTableID2);
					break;
			}
			//戻しておく
			invokeEvent = tmpInvokeEvent;
		}

		/// <summary>
		/// 不動産賃料以下でDBの行数が指定された数に満たない場合、行を追加する（不動産賃料等で値を拾ってくるリストボックスのために実装）
		/// </summary>
		public void CreateInitDBRows(string table_, int maxRowsCount_) {
			// For an unknown table name the DataTableCollection indexer returns null, and the
			// method returns without any change.
			if (null == dataSet.Tables[table_]) {
				return;
			}

			// Rows are appended until the count reaches maxRowsCount_, each numbered as the
			// current count plus 1. A table with 3 rows and a target of 5 gains rows with VIEWIDX
			// 4 and 5. This numbering assumes the existing rows already hold 1 to Count.
			if (dataSet.Tables[table_].Rows.Count < maxRowsCount_) {
				bool tmpInvokeEvent = invokeEvent;
				invokeEvent = false;
				for (int ii = dataSet.Tables[table_].Rows.Count; ii < maxRowsCount_; ii++) {
					DataRow row = dataSet.Tables[table_].NewRow();
					row["VIEWIDX"] = ii + 1;
					dataSet.Tables[table_].Rows.Add(row);
				}
				invokeEvent = tmpInvokeEvent;
			}
		}

		/// <summary>
		/// 不動産賃料以下でDBの行数が指定された数に満たない場合、行を追加する（不動産賃料等で値を拾ってくるリストボックスのために実装）
		/// </summary>
		public void CreateInitDBRows(int tableIndex_, int maxRowsCount_) {
			// Same as the name-based overload, but the table is found by its position in the
			// collection.
			if (null == dataSet.Tables[tableIndex_]) {
				return;
			}

			if (dataSet.Tables[tableIndex_].Rows.Count < maxRowsCount_) {
				bool tmpInvokeEvent = invokeEvent;
				invokeEvent = false;
				for (int ii = dataSet.Tables[tableIndex_].Rows.Count; ii < maxRowsCount_; ii++) {
					DataRow row = dataSet.Tables[tableIndex_].NewRow();
					row["VIEWIDX"] = ii + 1;
					dataSet.Tables[tableIndex_].Rows.Add(row);
				}
				invokeEvent = tmpInvokeEvent;
			}
		}

		/// <summary>
		/// 保存状態変更通知
		/// </summary>
		public delegate void InvokeChangeSaveState();
		/// <summary>
		/// Called by the Modified setter and by OnDataColumnChange.
		/// </summary>
		public InvokeChangeSaveState ChangeSaveState;

		/// <summary>
		/// 変更状態
		/// </summary>
		private bool modified = false;
		public bool Modified {
			// Reads false while the data is read-only, whatever the stored flag says.
			get { return modified && !isReadOnly; }
			set {
				// For the 給与所得者の扶養控除等異動申告書 product, a set made while IsGenkaCsvImport is true is
				// dropped and no notification is sent. Every other set stores the value and calls
				// ChangeSaveState, even when the value is unchanged.
				if (productType == ProductType.給与所得者の扶養控除等異動申告書) {
					if (isGetnkaCsvImport) {
						return;
					} else {
						modified = value;
						if (ChangeSaveState != null) {
							ChangeSaveState();
						}
					}
				} else {
					modified = value;
					if (ChangeSaveState != null) {
						ChangeSaveState();
					}
				}
			}
		}

		/// <summary>原価CSVインポート状態</summary>
		private bool isGetnkaCsvImport = false;
		/// <summary>
		/// Within this class, only the Modified setter reads this flag.
		/// </summary>
		public bool IsGenkaCsvImport {
			get {
				return isGetnkaCsvImport;
			}
			set {
				isGetnkaCsvImport = value;
			}
		}
		/// <summary>圧縮保存を行うかどうか</summary>
		private bool isCompress = true;
		public bool IsCompress {
			get {
				return isCompress;
			}
			set {
				isCompress = value;
			}
		}

		/// <summary>合作変換モード</summary>
		private bool isHenkanMode = false;
		public bool IsHenkanMode {
			get {
				return isHenkanMode;
			}
			set {
				isHenkanMode = value;
			}
		}

		/// <summary>
		/// データベースファイルの項目数
		/// </summary>
		public int ItemCount {
			get {
				return hash.Count;
			}
		}

		/// <summary>
		/// 更新時に値を上書きするかどうか
		/// </summary>
		private bool invokeEvent = true;
		/// <summary>
		/// When false, OnDataColumnChange and OnDataRowChange skip their work. Most bulk operations
		/// here save this flag, clear it, and restore it afterwards.
		/// </summary>
		public bool InvokeEvent {
			get { return invokeEvent; }
			set { invokeEvent = value; }
		}

		/// <summary>計算停止フラグ</summary>
		private bool calcStopFlag = false;

		/// <summary>
		/// データベースファイル（または保存用ディレクトリ）のパス
		/// </summary>
		public string FilePath {
			get {
				return filePath;
			}
			set {
				filePath = value;
			}
		}

		/// <summary>
		/// テンポラリファイルパス
		/// </summary>
		public string TempFilePath {
			// Fixed when the instance is built; New and RefleshFileName copy it into FilePath.
			get {
				return tempFilePath;
			}
		}
		public string MynumbertempFilePath {
			get {
				return mynumbertempFilePath;
			}
		}

		/// <summary>エディションバージョン</summary>
		private int edition = 0;	// 注）他アプリと違い int 型です。(Start="1", End="3")

		public int Edition {
			get {
				return edition;
			}
			set {
				edition = value;
			}
		}

		/// <summary>署名</summary>
		private string ban = "";
		public string Ban {
			get {
				return ban;
			}
			set {
				ban = value;
			}
		}

		/// <summary>バージョン</summary>
		private string version = String.Empty;

		public string Version {
			get { return version; }
			set { version = value; }
		}

		/// <summary>ファイルのエディションバージョン</summary>
		private string fileEdition = String.Empty;

		public string FileEdition {
			get { return fileEdition; }
			set { fileEdition = value; }
		}

		/// <summary>ファイルのバージョン</summary>
		private string fileVersion = String.Empty;

		public string FileVersion {
			get { return fileVersion; }
			set { fileVersion = value; }
		}

		/// <summary>現在のフォルダへの保存を行うかを表す</summary>
		private CurrentDirecotryConfirmType isSaveSameDirectory;

		public CurrentDirecotryConfirmType IsSaveSameDirectory {
			get {
				return isSaveSameDirectory;
			}
			set {
				isSaveSameDirectory = value;
			}
		}

		/// <summary>データファイル</summary>
		private FileStream dataFileStream;

		public FileStream DataFile {
			get {
				return dataFileStream;
			}
			set {
				dataFileStream = value;
			}
		}


		/// <summary>
		/// ファイル名が決まっているか
		/// </summary>
		public bool IsDataAlive {
			get {
				// Also true after New or RefleshFileName, since both set the temporary path; only
				// a cleared instance has an empty path.
				return filePath != string.Empty;
			}
		}

		/// <summary>
		/// 操作状態（在中か出中か）
		/// </summary>
		private MahoujinOperationType operation;
		public MahoujinOperationType Operation {
			get { return operation; }
			set { operation = value; }
		}

		/// <summary>
		/// 読み取り専用状態か
		/// </summary>
		private bool isReadOnly = false;
		public bool IsReadOnly {
			// Load sets this from the lock result and the X_STATUS field. While it is true, the
			// change handlers cancel edits, Modified reads false and auto-save is off.
			get {
				return isReadOnly;
			}
			set {
				isReadOnly = value;
			}
		}

		/// <summary>読み込み時の一時的な読み取り専用状態</summary>
		private bool isReadOnlyTemp = false;

		/// <summary>
		/// 使用中か
		/// </summary>
		private bool isInUse = false;
		public bool IsInUse {
			// Set by Lock when opening for writing fails with a sharing violation; Clear resets
			// it.
			get {
				return isInUse;
			}
			set {
				isInUse = value;
			}
		}

		/// <summary>
		/// 読み取り専用になった時のエラー状態
		/// </summary>
		private Win32ErrorCode readOnlyErrorMode;
		/// <summary>
		/// Holds the Win32 error from the last failed write-lock attempt; Clear resets it to
		/// NoError.
		/// </summary>
		public Win32ErrorCode ReadOnlyErrorMode {
			get {
				return readOnlyErrorMode;
			}
			set {
				this.readOnlyErrorMode = value;
			}
		}

		/// <summary>全計算フラグ</summary>
		private bool allCalculate = true;
		/// <summary>
		/// After it has been true, ReCalcEnd reloads it from the real-time calculation setting.
		/// </summary>
		public bool AllCalculate {
			get {
				return allCalculate;
			}
			set {
				allCalculate = value;
			}
		}

		/// <summary>計番変更か合作変換後フラグ</summary>
		private bool recalculateFlag = false;
		public bool RecalculateFlag {
			get {
				return recalculateFlag;
			}
			set {
				recalculateFlag = value;
			}
		}

		//SaveAsを実行する時の計番タブ用にExcludeを追加
		/// <summary>計番変更時データ一括修正の表示中のRowを変更させないフラグ</summary>
		private bool excludeReCalcChange = false;
		public bool ExcludeReCalcChange {
			get {
				return excludeReCalcChange;
			}
			set {
				excludeReCalcChange = value;
			}
		}

		public delegate void InvokeChangeRecalcState(bool recalcButtonVisible);
		public InvokeChangeRecalcState ChangeRecalcState;

		/// <summary>
		/// Does nothing while excludeReCalcChange is set. Otherwise, if allCalculate was true, it
		/// is reloaded from the configured real-time setting and false is passed to
		/// ChangeRecalcState; if it was false, true is passed. ChangeRecalcState must be assigned
		/// before this is called.
		/// </summary>
		public void ReCalcEnd() {
			if (excludeReCalcChange) {
				return;
			}
			//再計算スイッチに戻すか、リアルタイム
			if (allCalculate) {
				if (configManager == null) {
					configManager = ConfigManager.GetInstance();
				}
				allCalculate = configManager.Setting.IsRealTimeCalc;
				ChangeRecalcState(false);
			} else {
				ChangeRecalcState(true);
			}
		}

		/// <summary>ラムダ共通メッセージ管理用クラス</summary>
		private MessageManager messageMan;
		public MessageManager MessageMan {
			get { return messageMan; }
			set { messageMan = value; }
		}
		/// <summary>個別メッセージ管理用クラス</summary>
		private MessageManager messageManKobetu;
		public MessageManager MessageManKobetu {
			get { return messageManKobetu; }
			set { messageManKobetu = value; }
		}
		/// <summary>
		/// 進捗状況
		/// </summary>
		private DialogProgress2 dialogProgress2 = null;
		public DialogProgress2 ProgressDialog2 {
			get { return dialogProgress2; }
			set { dialogProgress2 = value; }
		}

		/// <summary>
		/// hashに格納された項目にアクセスする
		/// ここでフィールドがあるか調べて、なかったら新規追加するんだ
		/// </summary>
		/// <param name="fieldName_">フィールド名</param>
		public DataItem this[Object fieldName_] {
			get {
				// Reading an unknown name adds a new DataItem to hash, so a lookup changes the
				// data: ItemCount grows and EnumDataItemProc will visit the new entry. The key
				// comes from ToString, so a null argument throws.
				string name = fieldName_.ToString();
				DataItem obj;	//ターゲットを絞るため
				if (!hash.TryGetValue(name, out obj)) {
					obj = new DataItem(this, name);
					hash.Add(name, obj);
				}
				return obj;
			}
		}

		/// <summary>
		/// データベース */
		/// </summary>
		public DataSet T {
			// Same backing field as the DataSet property.
			get {
				return dataSet;
			}
			set {
				dataSet = value;
			}
		}

		/// <summary>
		/// 旧データベース */
		/// </summary>
		public DataSet OldT {
			get {
				return oldDataSet;
			}
			set {
				oldDataSet = value;
			}
		}

		/// <summary>
		/// 旧データ→現行データ編集用バージョンアップ対応有無
		/// </summary>
		public OldTSetVersionUpType OldTSetVersionUpType {
			get {
				return oldTSetVersionUpType;
			}
			set {
				oldTSetVersionUpType = value;
			}
		}

		/// <summary>
		/// 自動セーブの間隔(ms)
		/// </summary>
		public int AutoSaveInterval {
			get {
				// The configuration object is fetched once and kept in configManager.
				if (configManager == null) {
					configManager = ConfigManager.GetInstance();
				}
				// The setting is in minutes and the result is in milliseconds: a setting of 5
				// gives 5 * 1000 * 60 = 300000.
				return configManager.Setting.AutoSaveInterval * 1000 * 60;
			}
		}

		public void OnDataColumnChange(object sender_, DataColumnChangeEventArgs e_) {
			// On read-only data the edit is rolled back with CancelEdit before anything else runs.
			if (isReadOnly) {
				e_.Row.CancelEdit();
				return;
			}
			// Only when events are on and no null conversion is running: DataChange is raised, and
			// the data is marked modified directly, bypassing the product check in the Modified
			// setter. ChangeSaveState is then called, with any exception it throws ignored.
			if (invokeEvent && !calcStopFlag) {
				DataChange(sender_, e_);

				modified = true;
				try {
					if (ChangeSaveState != null) {
						ChangeSaveState();
					}
				} catch {
				}
			}
		}

		public void OnDataRowChange(object sender_, DataRowChangeEventArgs e_) {
			if (isReadOnly) {
				e_.Row.CancelEdit();
				return;
			}
			// Row changes and deletions raise DataChange under the same conditions as column
			// changes but do not mark the data modified.
			if (invokeEvent && !calcStopFlag) {
				DataChange(sender_, e_);
			}
		}

		public void OnDataItemChange(object sender_, DataItemEventArgs e_) {
			// Forwarded without any of the read-only, invokeEvent or calcStopFlag checks the table
			// handlers make.
			DataChange(sender_, e_);
		}


		/// <summary>
		/// すべてのデータを消去して新規データを準備する
		/// </summary>
		public delegate void InvokeDataSetNew();
		/// <summary>
		/// Invoked by Clear after the field map is emptied and before the DataSet rows are removed.
		/// </summary>
		public InvokeDataSetNew DataSetNew;
		public void Clear() {
			try {
				// The file lock is released first, so a cleared instance never holds a stream.
				UnLock();

				if (timer != null) {
					timer.Dispose();
					timer = null;
				}

				hash.Clear(); // hash は MAT を除いて、テーブル構造も同時に削除する
				if (DataSetNew != null) {
					DataSetNew();
				}
				// In debug mode events are switched off while rows are cleared and restored in
				// finally; otherwise the clear runs with events as they are.
				if (IsDebugMode()) {
					bool tmpInvokeEvent = invokeEvent;
					try {
						invokeEvent = false;
						dataSet.Clear(); // ほかは、データだけにしておいて、テーブル構造は必要な時にインポートする
					} catch {
						throw;
					} finally {
						invokeEvent = tmpInvokeEvent;
					}
				} else {
					dataSet.Clear(); // ほかは、データだけにしておいて、テーブル構造は必要な時にインポートする
				}
				// Relations are removed before the tables they link, and the tables themselves go
				// too, unlike in the current DataSet.
				oldDataSet.Relations.Clear(); // ここでテーブル構造も同時に削除する
				oldDataSet.Tables.Clear();    // ここでテーブル構造も同時に削除する

				// Resets the path, copy buffer, modified flag, edition, lock and read-only state,
				// then the mynumber and cloud flags and lists. The product type, the storages and
				// the delegates are kept.
				filePath = String.Empty;
				copyDataRow = null;
				modified = false;
				isOldEdition = false;
				fileEdition = String.Empty;
				fileVersion = String.Empty;
				IsReadOnly = false;
				IsInUse = false;
				ReadOnlyErrorMode = Win32ErrorCode.NoError;
				isReadOnlyTemp = false;
				cipherD.Clear();//マイナンバー暗号化対応、初期化
				//マイナンバー利用警告フラグ初期化
				isCautionMynumberPreview = true;
				isCautionMynumberPrint = true;
				isCautionMynumberPreview2 = true;
				isCautionMynumberPrint2 = true;
				linkD.Clear();
				//マイナンバー連携機能
				myHash.Clear();
				//クラウド連動利用警告フラグ初期化
				isCautionCloudPrintPreview = true;
				isCautionCloudPrint = true;
				isCautionAccessAuthority = true;
				//クラウドにデータがあったかどうか初期化
				isExistCloudData = true;
				isOverUploadData = false;
				listAuthorityErr.Clear();
				listBirthErr.Clear();
			} catch (Exception) {
				throw;
			}
		}

		/// <summary>
		/// デバッグモードか
		/// </summary>
		/// <returns></returns>
		private bool IsDebugMode() {
			// A missing configuration, or any failure while reading it, counts as not debug mode.
			try {
				ConfigManager config = ConfigManager.GetInstance();
				if (config != null && config.Setting != null) {
					return config.Setting.IsDebugMode;
				}
			} catch {
			}
			return false;
		}

		/// <summary>
		/// データを初期化して新規作成する
		/// </summary>
		public void New() {
			try {
				Clear();
				filePath = tempFilePath; // テンポラリファイル名設定（拡張子が付いてないので注意）

				if (beforeLoadProc != null) {
					// beforeLoadProc runs on the empty instance, after the path has been set.
					beforeLoadProc(this);
				}

				StartTimer();
			} catch (Exception) {
				throw;
			}
		}

		/// <summary>
		/// ファイル名更新
		/// </summary>
		public void RefleshFileName() {
			// Drops the lock and points the path back to the temporary name without touching any
			// data, so ConfirmSavePath, finding no open stream, will generate a new file name.
			UnLock();
			filePath = tempFilePath; // テンポラリファイル名設定（拡張子が付いてないので注意）
		}

		/// <summary>
		/// データをファイルから読み込む
		/// </summary> 
		public void Open(string path_, bool doCalc_) {
			try {
				// Everything from the previous file is cleared before the new path is set.
				Clear();
				filePath = path_;

				// ロードプロシージャ呼び出し
				if (beforeLoadProc != null) {
					beforeLoadProc(this);
				}

				// file lock
				Load(false);

				//バージョンによって再計算が必要かどうか
				if (doCalc_) {
					// Both recalculation steps run only when doCalc_ is true: the version-driven
					// one first, then the one driven by X_SAIKEISAN. Load(false) leaves the stream
					// open, so the file stays locked after Open returns.
					DoCalcDifferentVersion();
				}

				//バージョンによって再計算が必要かどうか
				if (doCalc_) {
					DoCalcRecalcFlag();
				}

				StartTimer();

			} catch (ThreadAbortException) {
				// A thread abort is rethrown as is after clearing. Any other failure clears the
				// instance, which also releases the lock, and is wrapped in a LambdaException.
				Clear();
				throw;
			} catch (Exception ary) {
				Clear();
				throw new LambdaException("Data Open Error", ary);
			}
		}

		/// <summary>
		/// データをファイルから読み込む
		/// </summary>
		public void Open(string path_) {
			// Opens without any recalculation.
			Open(path_, false);
		}

		/// <summary>
		/// データをファイルから読み込む(クラッシュ復活処理用)
		/// </summary>
		public void RecoveryOpen(string path_, bool doCalc_) {
			try {
				Clear();
				filePath = path_;
				// ロードプロシージャ呼び出し
				if (beforeLoadProc != null) {
					beforeLoadProc.Invoke(this);
				}
				// Loads and then closes the stream, so the recovery file is not kept locked.
				Load(true);
				if (string.IsNullOrEmpty(this["X_FileName"].S)) {
					UnLock();
				}
				//バージョンによって再計算が必要かどうか
				if (doCalc_) {
					DoCalcDifferentVersion();
				}
				//バージョンによって再計算が必要かどうか
				if (doCalc_) {
					DoCalcRecalcFlag();
				}
				StartTimer();
			} catch {
				// Failures clear the instance and are rethrown without wrapping, unlike in Open.
				Clear();
				throw;
			}
		}

		/// <summary>
		/// バージョンの違いで、全計算が必要かどうかを判断して、必要なら全計算する
		/// </summary>
		private void DoCalcDifferentVersion() {
			try {
				invokeEvent = false;
				// Only writable data whose file edition matches the running edition but whose
				// version differs is recalculated. Edition 2 with file edition "2" and different
				// versions triggers it; file edition "1" does not, and that case shows up through
				// IsOldEdition instead.
				if (!isReadOnly) {
					//実データ選択でのみ
					if (Edition.ToString() == FileEdition && Version != FileVersion) {
						if (productType == ProductType.申告書別表以外) {
							//合作の例外対応
							if (calculateAllExecute != null) {
								// For the 申告書別表以外 product, the full-calculation delegate receives
								// DataItemEventArgs carrying DifferentVersion and the file's
								// version. Other products get plain EventArgs, and without a
								// delegate ForcedInvokeCalculate is used.
								DataItemEventArgs param = new DataItemEventArgs(EventType.値, "DifferentVersion", FileVersion);
								calculateAllExecute(this, param);
							} else {
								ForcedInvokeCalculate();
							}
						} else {
							if (calculateAllExecute != null) {
								calculateAllExecute(this, new EventArgs());
							} else {
								ForcedInvokeCalculate();
							}
						}
						//全計算したら保存確認状態にする
						Modified = true;
					}
				}
				// Events are switched on at the end, whatever their state was on entry.
				invokeEvent = true;
			} catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// 再計算フラグが立っていれば、部分再計算する
		/// </summary>
		public void DoCalcRecalcFlag() {
			try {
				invokeEvent = false;
				// Runs only on writable data whose X_SAIKEISAN reads 1; reading it creates the
				// field if it is missing.
				if (!isReadOnly) {
					//実データ選択でのみ
					if (this["X_SAIKEISAN"].I == 1) {
						//計番変更時再計算
						if (calculatePartExecute != null) {
							// Without calculatePartExecute no calculation runs, but the flag is
							// still reset to 0 and Modified is still set.
							calculatePartExecute(this, new EventArgs());
						}
						//全計算したら保存確認状態にする
						this["X_SAIKEISAN"].I = 0;
						Modified = true;
					}
				}
				invokeEvent = true;
			} catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// データをファイルから読み込む(旧シートでの合作変換処理)
		/// </summary>
		public void ConvertPreOpen(string path_) {
			try {
				Clear();
				filePath = path_;

				// ロードプロシージャ呼び出し
				if (beforeLoadProc != null) {
					beforeLoadProc(this);
				}
				// Unlike Open, no recalculation or timer step follows the load.
				Load(false);
				isReadOnly = false;	//計番変更タブの保存をしてからでないと旧シート合作変換を行わせないように制御する都合上
				// Setting the status to 作成中 means the next Load no longer treats this file as 作成済
				// and read-only.
				this["X_STATUS"].SS = DataStatusType.作成中.ToString();
			} catch (ThreadAbortException) {
				Clear();
				throw;
			} catch (Exception ary) {
				Clear();
				throw new LambdaException("Data Open Error", ary);
			}
		}

		/// <summary>
		/// ファイル保存前に保存先を決める
		/// </summary>
		/// <param name="parentForm_">ダイアログを表示する、このデータを扱っているフォーム</param>
		/// <param name="isKurikoshi_">繰越しか</param>
		/// <param name="fendevioData_">当該申告書名、作成者</param>
		/// <param name="processCaption_">動作するメソッドを表す文字</param>
		/// <returns></returns>
		public bool ConfirmSavePath(Form parentForm_, bool isKurikoshi_, MahoujinData fendevioData_, string processCaption_) {
			// In recovery mode the current path is kept and no dialog is shown.
			if (IsSaveSameDirectory == CurrentDirecotryConfirmType.データ復活) {
				return true;
			}
			// A new path is chosen only when no file stream is held, as after New or
			// RefleshFileName, or when isKurikoshi_ is true; otherwise the existing path is kept.
			if (DataFile == null || isKurikoshi_) {
				// The folder dialog appears only in the two confirming modes. Cancelling returns
				// false and leaves the path unchanged.
				if (IsSaveSameDirectory == CurrentDirecotryConfirmType.確認する || IsSaveSameDirectory == CurrentDirecotryConfirmType.一回だけ確認する) {
					using (DialogSelectFolder ds = new DialogSelectFolder()) {
						ds.MessageMan = MessageMan;
						ds.WorkDirectory = ConfigManager.GetInstance().Setting.WorkDirectory;
						ds.IsSaveSameDirectory = IsSaveSameDirectory;
						ds.SourceFendevioData = fendevioData_;
						ds.Text = "フォルダの選択　（" + processCaption_ + "）";
						if (ds.ShowDialog(parentForm_) == DialogResult.Cancel) {
							return false;
						}
						// The mode returned by the dialog replaces the current one and applies to
						// later calls.
						IsSaveSameDirectory = ds.IsSaveSameDirectory; // 新規新規保存の連続を防ぐ
					}
				}
				// The generated path is also stored in X_FileName.
				FilePath = MakeFileName();
				this["X_FileName"].SS = FilePath;
			}
			return true;
		}

		/// <summary>
		/// 名前が入力されているか確認する
		/// </summary>
		private void NameCheck() {
			// Throws a LambdaException carrying message ID M12 when the name field is empty.
			if (string.IsNullOrEmpty(this[LambdaMainProperty.NameField].S)) {
				LambdaException le = new LambdaException();
				le.MessageIDAdd("M12");
				throw le;
			}
		}

		/// <summary>
		/// データのファイル名を生成して返す
		/// </summary>
		/// <returns>生成したファイル名</returns>
		public string MakeFileName() {
			// Both values are read before NameCheck, which throws before any name is built if the
			// name is empty.
			string name = this[LambdaMainProperty.NameField].S;
			string number = this["X_Number"].S.Trim();
			NameCheck();
			name = Utility.ValidateFileName(name);  // ファイル名にできない名前を（置換して）対応
			if (number != "") {
				number = Utility.ValidateFileName(number);
				// The number is padded on the left with zeros to at least four characters: 12
				// becomes 0012, while 12345 is unchanged.
				number = number.PadLeft(4, '0');
			}
			// The timestamp below has one-second resolution, so this one-second wait keeps two
			// names generated back to back on the same thread from colliding.
			Thread.Sleep(1000);
			// The result has the form number_name_yyyy_MM_dd_HH_mm_ss followed by the product
			// extension, placed in the configured current directory. When X_Number is blank, the
			// number and its underscore are left out.
			name = (number != "" ? (number + "_") : "") + name + DateTime.Now.ToString("_yyyy_MM_dd_HH_mm_ss") + LambdaMainProperty.Extention;	// 保存へ変更
			name = Path.Combine(ConfigManager.GetInstance().Setting.CurrentDirectory, name);

			return name;
		}

		/// <summary>
		/// トランザクション（SQL用に準備）
		/// メモリー状態でまず保存可能か確認し、保存可能だったら、保存先へコピーします
		/// </summary>
		/// <returns>成否</returns>
		public bool Save(IDialogProgress dialog_) {
			// Saving happens in two phases: the data goes to a .temp file beside the target first
			// and is copied over the real path only if writing and checking the temp file both
			// succeed. Every failure is thrown as a LambdaException, so a normal return is always
			// true.
			LambdaException e = null;
			bool saveSuccess = false;
			// Path.ChangeExtension turns a.ext into a.temp; for the extensionless temporary name
			// it appends .temp.
			String tmpFilePath = TemporaryFileName();

			try {
				// 保存するファイル名を記録する
				this["X_FileName"].SS = filePath;
				// Version and signature are written twice, to the X_ fields and to the
				// K01000_T_99_99_9999x fields, because VersionCheck on load requires each pair to
				// match.
				this["X_Version"].SS = Version;
				this["X_Ban"].SS = Ban;
				this["K01000_T_99_99_99991"].SS = Version;
				this["K01000_T_99_99_99992"].SS = Ban;

				// テンポラリファイル作成（保存先にはまだ出力しない）
				BeforeSaveProc();
				// BeforeSaveProc has just turned empty strings and zeros into DBNull, so the temp
				// file is written with nulls. AfterLoadDBConvert right after turns them back,
				// leaving the in-memory data as it was.
				storageForSave.Save(this, tmpFilePath);

				AfterLoadDBConvert();	//ここでのインスタンス全体には影響しない

				// Set only after the nulls have been converted back, so the fallback conversion
				// below runs only when the failure happened earlier.
				saveSuccess = true;
				UnLock();
				// The lock moves from the current file to the temp file, and CheckTempFile hands
				// this stream to the instance it reads the temp file into.
				Lock(tmpFilePath, false);
				CheckTempFile(tmpFilePath);
			} catch (LambdaException ex) {
				// A LambdaException with an empty message is replaced by one wrapping its inner
				// exception; in every case the resulting exception carries ERROR_MESSAGE.
				if (ex.Message == "") {
					e = new LambdaException(ERROR_MESSAGE, ex.InnerException);
				} else {
					e = new LambdaException(ERROR_MESSAGE, ex);
				}
			} catch (Exception e2) {
				e = new LambdaException(ERROR_MESSAGE, e2);
			}

			// テンポラリへの出力が成功していたら、本来の出力先へもコピーして保存を終了します
			if (!saveSuccess) {
				AfterLoadDBConvert();
			}
			if (e == null) {
				//テンポラリへの出力にエラーがなければ、保存先へコピー
				try {
					// The temp file's lock is released so File.Copy can read it and overwrite the
					// target.
					UnLock();
					File.Copy(tmpFilePath, filePath, true);
				} catch (Exception e2) {
					e = new LambdaException("保存エラー(DataManager.Save)", e2);
				} finally {
					try {
						if (dataFileStream == null) {
							// Whatever the copy outcome, the target file is locked again if no
							// stream is held; failures of that relock are ignored.
							Lock(filePath, false);
						}
					} catch (Exception) {
					}
				}
			}

			InitialShinkokuKubun = this["X_SHINKOKUKBNkubunCD"].S;
			if (e != null) {
				// On failure the lock is dropped before the temp file is deleted;
				// TemporaryFileDelete then tries to lock the real path again.
				UnLock();
			}
			TemporaryFileDelete();
			if (e != null) {
				throw e;
			}
			// The flag is cleared directly, so ChangeSaveState is not called here.
			modified = false;
			return true;
		}

		/// <summary>
		/// レギュレーションチェック(空白セルの対策で、改行等の対策を追加)
		/// </summary>
		private void BeforeSaveProc() {
			// calcStopFlag keeps the change handlers from raising DataChange while cells are
			// rewritten.
			calcStopFlag = true;
			try {
				List<string> excludeTableName = GetExcludeTable(productType);
				foreach (DataTable dt in T.Tables) {
					if (excludeTableName.Contains(dt.TableName)) {
						continue;
					}
					foreach (DataRow dr in dt.Rows) {
						dr.BeginEdit();
						foreach (DataColumn col in dt.Columns) {
							if (dr[col] != System.DBNull.Value && dr[col] != null) {
								// Empty strings and zero Int32, Decimal and Byte values become
								// DBNull. Other column types and cells that are already null are
								// left as they are.
								if ((col.DataType.Equals(typeof(String)) && System.Convert.ToString(dr[col]) == "") ||
									(col.DataType.Equals(typeof(Int32)) && System.Convert.ToInt32(dr[col]) == 0) ||
									(col.DataType.Equals(typeof(Decimal)) && System.Convert.ToDecimal(dr[col]) == Decimal.Zero) ||
									(col.DataType.Equals(typeof(Byte)) && System.Convert.ToByte(dr[col]) == 0)
									) {
									dr[col] = DBNull.Value;
								}
							}
						}
						dr.EndEdit();
					}
				}
			} catch (Exception) {
				//なくてもいい処理なので例外がここで発生しても飲み込んで問題なし
			} finally {
				calcStopFlag = false;
			}
		}

		/// <summary>
		/// データベース変換(空白セルの対策で、改行等の対策を追加)
		/// →さまざまな場面で利用（OpenしてすぐのほかSave直後やダイアログExitの時）
		/// </summary>
		private void AfterLoadDBConvert() {
			// Runs over both T and OldT, skipping the tables GetExcludeTable returns, with
			// calcStopFlag set so the rewrites raise no DataChange. Load, Save and a failed temp
			// write all call this.
			calcStopFlag = true;
			try {
				List<string> excludeTableName = GetExcludeTable(productType); //帳間を通らないとT ，Eのテーブル構造にならず管理表が例外発生するもののために実装

				DataTableCollection[] dts = new DataTableCollection[] { T.Tables, OldT.Tables };
				foreach (DataTableCollection dc in dts) {
					foreach (DataTable dt in dc) {
						if (excludeTableName.Contains(dt.TableName)) {
							continue;
						}
						foreach (DataRow dr in dt.Rows) {
							dr.BeginEdit();
							foreach (DataColumn col in dt.Columns) {
								// Null cells become an empty string in String columns, false in
								// Boolean columns and 0 in every other type; errors during the
								// pass are ignored.
								if (dr[col] == System.DBNull.Value || dr[col] == null) {
									if (col.DataType.Equals(typeof(String))) {
										dr[col] = "";
									} else if (col.DataType.Equals(typeof(Int32)) || col.DataType.Equals(typeof(Decimal)) || col.DataType.Equals(typeof(Byte))) {
										dr[col] = 0;
									} else if (col.DataType.Equals(typeof(Boolean))) {
										dr[col] = false;
									} else {
										dr[col] = 0;
									}
								}
							}
							dr.EndEdit();
						}
					}
				}
			} catch (Exception) {
				//なくてもいい処理なので例外がここで発生しても飲み込んで問題なし
			} finally {
				calcStopFlag = false;
			}
		}

		/// <summary>
		/// 例外対象のDBテーブルリストを返す
		/// </summary>
		/// <param name="product_"></param>
		/// <returns></returns>
		private List<string> GetExcludeTable(ProductType product_) {

			// Only the two listed products have exclusions; every other product gets an empty
			// list, so all tables are processed.
			List<string> excludeTableName = new List<string>();
			switch (product_) {
				case ProductType.法人税申告書別表:
					excludeTableName.Add("XBRLBS");
					excludeTableName.Add("XBRLPL");
					excludeTableName.Add("XBRLSE");
					excludeTableName.Add("XBRLSC");
					excludeTableName.Add("XBRLNT");
					break;
				case ProductType.出力帳票:
					excludeTableName.Add("MainMenu");
					break;
			}
			return excludeTableName;
		}

		/// <summary>
		/// 保存用確認処理
		/// </summary>
		private void CheckTempFile(string tempFileName_) {
			// Nothing is checked when neither list has been set.
			if (checkSaveFileDBList == null && checkSaveFileTreeList == null) {
				return;
			}
			// The saved file is read into a separate DataManager, so the check does not touch this
			// instance's data.
			DataManager D = new DataManager();
			try {
				D.DataFile = this.DataFile;
				XMLRW rw = new XMLRW();
				rw.Read(D, tempFileName_);

				if (checkSaveFileDBList != null) {
					foreach (string tableName in checkSaveFileDBList) {
						// A listed table missing from the saved file passes; only a table that is
						// present but empty fails the save.
						if (D.T.Tables.Contains(tableName)) {
							if (D.T.Tables[tableName].Rows.Count == 0) {
								throw new LambdaException("保存エラー(CheckTempFile) 必要な要素が足りません。DB = " + tableName);
							}
						}
					}
				}
				if (checkSaveFileTreeList != null) {
					foreach (string fieldName in checkSaveFileTreeList) {
						// Any listed field whose S is empty in the saved file stops the save with
						// a LambdaException.
						if (D[fieldName].S == string.Empty) {
							throw new LambdaException("保存エラー(CheckTempFile) 必要な要素が足りません。Field = " + fieldName);
						}
					}
				}
			} catch (LambdaException le) {
				throw le;
			} catch (System.Exception e) {
				throw e;
			} finally {
				D = null;
			}

		}

		/// <summary>
		/// テンポラリファイル名を生成して返す
		/// </summary>
		/// <returns>生成したファイル名</returns>
		private string TemporaryFileName() {
			return Path.ChangeExtension(FilePath, ".temp");
		}

		/// <summary>
		/// テンポラリファイルを削除します。
		/// 存在有無チェックしてから削除し、ロックが外れていればロックし直す
		/// </summary>
		public void TemporaryFileDelete() {
			// Errors from deleting or relocking are ignored.
			try {
				String name = TemporaryFileName();
				if (File.Exists(name)) {
					File.Delete(name);
				}
				// After the delete, the real file is locked again if no stream is held.
				if (dataFileStream == null) {
					Lock(filePath, false);
				}
			} catch (Exception) {
			}
		}

		/// <summary>
		///  テンポラリを削除するが、ロックは解除してない
		/// </summary>
		public void MTemporaryFileDelete() {
			// Deletes the temp file like TemporaryFileDelete but never relocks, so the lock stays
			// as the caller left it.
			try {
				String name = TemporaryFileName();
				if (File.Exists(name)) {
					File.Delete(name);
				}
			} catch {
			}
		}

		/// <summary>
		/// 指定したファイル名で、新規作成します。
		/// パスを記録、新規フラグON、Modifiedを記録して、本ファイルを保存し、ファイル名を    PathStringに記録して終了します。
		/// </summary>
		public delegate void ConvertProc(DataManager D);
		/// <summary>
		/// Each optional hook receives this instance, the progress dialog and the individual
		/// message manager; a null hook is skipped.
		/// </summary>
		public delegate void InvokeBeforeConvertProc(DataManager dataManager_, IDialogProgress dialog_, MessageManager messageMan_);
		public InvokeBeforeConvertProc BeforeConvertProc = null;
		public delegate void InvokeAfterConvertCheckProc(DataManager dataManager_, IDialogProgress dialog_, MessageManager messageMan_);
		public InvokeAfterConvertCheckProc AfterConvertCheckProc = null;
		public delegate void InvokeAfterCalculateCheckProc(DataManager dataManager_, IDialogProgress dialog_, MessageManager messageMan_);
		public InvokeAfterCalculateCheckProc AfterCalculateCheckProc = null;
		public bool Convert(ConvertProc convertProc_, string path_, IDialogProgress dialog_) {
			// Runs without the older-format conversion step.
			return Convert(convertProc_, null, path_, dialog_);
		}

		/// <summary>
		/// DataManager.Convert(アプリ固有の処理をして、合作変換を行います)
		/// </summary>
		/// <param name="convertProc_"></param>
		/// <param name="oldHenkanProc_"></param>
		/// <param name="path_"></param>
		/// <param name="dialog_"></param>
		public bool Convert(ConvertProc convertProc_, ConvertProc oldHenkanProc_, string path_, IDialogProgress dialog_) {
			try {
				// Progress moves to 10 with the next stop at 50; later stops follow at 80 and 90.
				if (dialog_ != null) {
					dialog_.SetNextStopPosition(50);
				}
				if (dialog_ != null) {
					dialog_.SetPosition(10);
				}
				// Events stay off through the conversion steps. The flag is cleared again after
				// external hooks, so a hook that switched it back on does not affect the following
				// steps.
				invokeEvent = false;
				//計番での合作変換時に、(改正後より旧データ形式を変換)
				if (oldHenkanProc_ != null) {
					oldHenkanProc_(this);
				}
				//新令での合作では、XMLチェックが入るためExceptionが発生します
				if (BeforeConvertProc != null) {
					BeforeConvertProc(this, dialog_, messageManKobetu);
				}

				invokeEvent = false;

				convertProc_(this);

				if (AfterConvertCheckProc != null) {
					AfterConvertCheckProc(this, dialog_, messageManKobetu);
				}

				// ファイル名保存(Document.SaveAsを実行すると変わるので。。。)
				invokeEvent = false;
				this["X_FileName"].SS = FilePath;

				// 全部再計算
				if (dialog_ != null) {
					dialog_.SetNextStopPosition(80);
				}
				// Full recalculation uses calculateAllExecute when it is set and falls back to
				// ForcedInvokeCalculate.
				if (calculateAllExecute != null) {
					calculateAllExecute(this, new EventArgs());
				} else {
					ForcedInvokeCalculate();
				}

				//計算中を解除
				this["X_SAIKEISAN"].SS = "0";

				if (AfterCalculateCheckProc != null) {
					AfterCalculateCheckProc(this, dialog_, messageManKobetu);
				}

				if (dialog_ != null) {
					dialog_.SetNextStopPosition(90);
				}
				// Events come back on before saving, and the lock is released just before Save
				// runs.
				invokeEvent = true;

				// クラッシュ復活
				StartTimer();

				UnLock();
				// Returns Save's result. A failure in any step deletes the temp file, clears the
				// instance and rethrows.
				return Save(dialog_);
			} catch (Exception e) {
				//処理を抜ける前にテンポラリを削除しておかないと、テンポラリが残ってしまうので対応
				TemporaryFileDelete();
				Clear();
				throw e;
			}

		}

		/// <summary>
		/// 再計算
		/// </summary>
		public void ForcedInvokeCalculate() {
			// Unlike the form-level overload, no earlier value is kept: X_Calculate is left with
			// an empty SS afterwards.
			this["X_Calculate"].SS = ""; //無条件 _CALCをストリームにつなげる
			this["X_Calculate"].SC = "1";
			this["X_Calculate"].SS = ""; //無条件 _CALCをストリームにつなげる
		}
		/// <summary>
		/// 再計算(タブ操作による。ただし、GetItem情報はすべて参照可能にする）
		/// </summary>
		public void ForcedInvokeCalculate(string formID_) {
			// The field's current S is saved first and written back through SS last, so the form's
			// _T_0_0_CALC value survives the trigger; for form ID K01000 the field is
			// K01000_T_0_0_CALC.
			string tmpCalc = this[formID_ + "_T_0_0_CALC"].S;
			this[formID_ + "_T_0_0_CALC"].SS = ""; //無条件 _CALCをストリームにつなげる
			this[formID_ + "_T_0_0_CALC"].SC = "1";
			this[formID_ + "_T_0_0_CALC"].SS = tmpCalc; //無条件 _CALCをストリームにつなげる
		}
		/// <summary>
		/// データベースファイルの読み込みを行う
		/// </summary>
		/// <param name="closeStreamAfterLoad_">読み込み後にファイルストリームを閉じるか</param>
		private void Load(bool closeStreamAfterLoad_) {
			try {
				// The path may be a directory or a file; for a directory Lock opens no stream.
				if (!Directory.Exists(filePath) && !File.Exists(filePath)) {
					throw new LambdaException("ファイルが存在しません", null);
				}
				//ファイルの最終アクセス日時の更新
				FileInfo fi = new FileInfo(filePath);
				try {
					// A failure to update the last access time is ignored.
					fi.LastAccessTime = DateTime.Now;
				} catch (System.Exception) {
				}

				// If the file cannot be opened for writing, Lock falls back to a read-only stream
				// and sets isReadOnlyTemp, which makes the data read-only below.
				Lock(filePath, false);
				invokeEvent = false;

				storageForLoad.Load(this, filePath);

				// A mismatch between the X_Version and X_Ban fields and their K01000 copies
				// rejects the file.
				bool infoDataUnknown = !VersionCheck();
				if (infoDataUnknown) {
					throw new LambdaException("データが改ざんされています");
				}
				// For example, edition 3 with file edition "2" gives true, while an unset edition
				// (0) or an empty file edition gives false.
				isOldEdition = (edition != 0) && (fileEdition != String.Empty) && (edition.ToString() != fileEdition);

				//変換
				AfterLoadDBConvert();

				// afterLoadProc sees the data after nulls have been converted but before the
				// read-only state is decided.
				if (afterLoadProc != null) {
					afterLoadProc(this);
				}

				//作成状況が「作成済」の場合読み取り専用
				IsReadOnly = isReadOnlyTemp || this["X_STATUS"].S == DataStatusType.作成済.ToString();

				InitialShinkokuKubun = this["X_SHINKOKUKBNkubunCD"].S;
				// The temporary flag is used up here and reset for the next load.
				isReadOnlyTemp = false;
				invokeEvent = true;
				// Without closeStreamAfterLoad_, the stream opened above stays open and keeps the
				// file locked after Load returns.
				if (closeStreamAfterLoad_) {
					UnLock();
				}

			} catch (Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// バージョン、署名の整合性を確認する
		/// </summary>
		private bool VersionCheck() {

			// Each pair is compared by S; Save, AutoSave and MyNumberBeforeSave all write both
			// pairs with the same values.
			return ((this["X_Version"].S == this["K01000_T_99_99_99991"].S) && (this["X_Ban"].S == this["K01000_T_99_99_99992"].S));
		}


		/// <summary>自動セーブのための時間計測</summary>
		private System.Timers.Timer timer;

		/// <summary>クラフケース復活のための定期自動保存のタイマー開始</summary>
		public void StartTimer() {
		}

		/// <summary>クラフケース復活のための定期自動保存のタイマー停止</summary>
		public void StopTimer() {
			// Disposes any timer and deletes the auto-save file named by the temporary path plus
			// the product extension; any error is ignored.
			try {
				if (timer != null) {
					timer.Dispose();
					timer = null;
				}
				FileInfo fi = new FileInfo(tempFilePath + LambdaMainProperty.Extention);
				if (fi.Exists) {
					fi.Delete();
				}
			} catch (Exception) {
			}
		}

		/// <summary>定期自動保存を行う</summary>
		/// <param name="source_">イベント発信オブジェクト（使われていない）</param>
		/// <param name="e">イベント発生装置</param>
		public delegate void AutoSaveExceptionsHandler(LambdaException ex);
		public event AutoSaveExceptionsHandler HandleAutoSaveExceptions;
		/// <summary>
		/// The timer is disabled during the save and enabled again in finally.
		/// </summary>
		private void AutoSave(Object state_, ElapsedEventArgs e_) {
			if (timer != null) {
				timer.Enabled = false;
			}
			try {
				// X_FileName is left blank while the data still uses the temporary name. Removing
				// the extension from FilePath before comparing with tempFilePath covers both the
				// bare name and the name with the extension.
				this["X_FileName"].SS = FilePath.Replace(LambdaMainProperty.Extention, "") == tempFilePath ? "" : FilePath;
				this["X_Version"].SS = Version;
				this["X_Ban"].SS = Ban;
				this["K01000_T_99_99_99991"].SS = Version;
				this["K01000_T_99_99_99992"].SS = Ban;
				storageForSave.AutoSave(this);
			} catch (LambdaException ex) {
				// Failures go to HandleAutoSaveExceptions instead of being thrown. Other exception
				// types are first wrapped with an empty message, and without a handler they are
				// dropped.
				HandleAutoSaveExceptions?.Invoke(ex);
			} catch (Exception ex) {
				HandleAutoSaveExceptions?.Invoke(new LambdaException("", ex));
			} finally {
				if (timer != null) {
					timer.Enabled = true;
				}
			}
		}

		/// <summary>
		/// MyNumber用の変換前のテンポラリファイル
		/// </summary>
		public void MyNumberBeforeSave() {
			// Follows AutoSave's steps, but compares against the mynumber temporary name, writes
			// through MyNumberBeforeSave and rethrows failures.
			if (timer != null) {
				timer.Enabled = false;
			}
			try {
				this["X_FileName"].SS = FilePath.Replace(LambdaMainProperty.Extention, "") == mynumbertempFilePath ? "" : FilePath;
				this["X_Version"].SS = Version;
				this["X_Ban"].SS = Ban;
				this["K01000_T_99_99_99991"].SS = Version;
				this["K01000_T_99_99_99992"].SS = Ban;
				storageForSave.MyNumberBeforeSave(this);
			} catch (Exception ex) {
				throw ex;
			} finally {
				if (timer != null) {
					timer.Enabled = true;
				}
			}
		}

		//マイナンバPDF対応
		public void MyNumberBeforeDataDelete() {
			try {
				// When MyNumberBeforeData returns an empty name, FileInfo rejects it and the
				// exception is caught, so nothing is deleted.
				FileInfo fi = new FileInfo(MyNumberBeforeData());
				if (fi.Exists) {
					fi.Delete();
				}
			} catch (Exception) {
			}
		}

		//マイナンバPDF対応の変換前ファイル名を返す
		public string MyNumberBeforeData() {
			try {
				// Any storage failure gives an empty string instead of an exception.
				return storageForSave.MyNumberBeforeData(this);
			} catch (Exception) {
				return "";
			}
		}

		/// <summary>
		/// ファイルのロックを行う
		/// </summary>
		/// <param name="filePath_">ファイルパス</param>
		/// <param name="createNew_">もしファイルが存在していなかったら新規に作成する場合、true</param>
		public void Lock(String filePath_, bool createNew_) {

			// Only one stream is held at a time, and locking while one is open throws, so callers
			// call UnLock first, as Save and Convert do.
			if (dataFileStream != null) {
				throw new LambdaException("既にロックされているファイルがあります");
			}

			//ディレクトリの場合は除外
			if (!Directory.Exists(filePath_)) {
				try {
					// Read/write access with FileShare.Read lets other processes read the file but
					// not open it for writing; CreateNew fails when the file already exists.
					dataFileStream = new FileStream(filePath_, createNew_ ? FileMode.CreateNew : FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
				} catch (Exception e) {
					LambdaException le = new LambdaException("", e);
					// The Win32 code from the failure is kept in ReadOnlyErrorMode, and a sharing
					// violation also marks the file as in use.
					this.readOnlyErrorMode = le.GetWin32ErrorCode();

					//ERROR_SHARING_VIOLATION
					if (this.readOnlyErrorMode == Win32ErrorCode.ERROR_SHARING_VIOLATION) {
						this.IsInUse = true;
					}
					if (createNew_) {	//保存ファイルを開く指定のとき、
						// When creating a new file, the failure is rethrown; when opening an
						// existing one, the method retries read-only.
						throw;
					}

					// The read-only retry shares read and write access, so it can open a file
					// another process holds for writing; if it also fails, the exception
					// propagates.
					isReadOnlyTemp = true;
					//書き込みで開けない場合は、読み取り専用で開く
					dataFileStream = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

				}
			}
		}

		/// <summary>
		/// ファイルのロックを解除する
		/// </summary>
		public void UnLock() {
			// Closing the stream releases the lock; with no stream this does nothing.
			if (dataFileStream != null) {
				dataFileStream.Close();
				dataFileStream = null;
			}
		}


		//クラッシュ復活のファイル名を返す
		public string RecoveryData() {
			try {
				// Returns the recovery file name from the save storage, or an empty string on
				// failure.
				return storageForSave.RecoveryData(this);
			} catch (Exception) {
				return "";
			}
		}

		//クラッシュ復活のためのファイルを削除
		public void RecoveryDataDelete() {
			try {
				// An empty name from RecoveryData makes FileInfo throw, which is caught, so
				// nothing is deleted.
				FileInfo fi = new FileInfo(RecoveryData());
				if (fi.Exists) {
					fi.Delete();
				}
			} catch (Exception) {
			}
		}

		//クラウドの一時ファイルの削除
		public void CloseProcess() {
			try {
				// Passed on to the save storage; errors are ignored.
				storageForSave.CloseProcess(this);
			} catch (Exception) {
			}
		}

		/// <summary>
		/// 管理表などの検索で利用
		/// </summary>
		/// <param name="callback_"></param>
		public delegate void DataItemCallBackProc(String key_, DataItem treeItem_);
		public void EnumDataItemProc(DataItemCallBackProc callback_) {
			// Visits every entry in sorted key order. The callback must not add or remove hash
			// keys, for example by reading an unknown name through the indexer, because changing a
			// SortedDictionary while enumerating it throws.
			foreach (KeyValuePair<string, DataItem> pair in this.hash) {
				callback_(pair.Key, pair.Value);
			}
		}

		/// <summary>
		/// 製品を表すかどうか
		/// </summary>
		private ProductType productType;

		public ProductType Product {
			set {
				// The product changes only to a different value and only while nothing is
				// modified; then everything is cleared and all table structures are dropped as
				// well. A set made while the data is modified is ignored without any notice.
				if (value != productType && modified == false) {
					productType = value;
					Clear();
					dataSet.Tables.Clear();
				}
			}
			get {
				return productType;
			}
		}

		/// <summary>
		/// 入力データ保存先クラス
		/// </summary>
		private IStorage storageForLoad;
		public IStorage StorageForLoad {
			get {
				return storageForLoad;
			}
			set {
				storageForLoad = value;
			}
		}

		/// <summary>
		/// 出力データ保存先クラス
		/// </summary>
		private IStorage storageForSave;
		public IStorage StorageForSave {
			get {
				return storageForSave;
			}
			set {
				storageForSave = value;
			}
		}

		/// <summary>
		/// 規定DBのタイプ
		/// </summary>
		private DBType loadDBType = DBType.dbBDE;
		public DBType LoadDBType {
			get {
				return loadDBType;
			}
			set {
				loadDBType = value;
			}
		}

		/// <summary>
		/// 作成DBのタイプ
		/// </summary>
		private DBType saveDBType = DBType.dbXML;
		public DBType SaveDBType {
			get {
				return saveDBType;
			}
			set {
				saveDBType = value;
			}
		}

		/// <summary>
		/// 「テーブル名_フィールド番号」でデータにアクセスする
		/// </summary>
		public DataItem this[string table_, int fieldNum_] {
			get {
				// Builds the key from the table name and a five-digit number: table K01000 with 12
				// gives K01000_00012.
				return this[table_ + "_" + fieldNum_.ToString("D5")];
			}
		}

		/// <summary>
		/// 旧バージョンから移設作業
		/// </summary>
		/// <param name="fileName_"></param>
		public void BatchMove(Stream fileName_) {
			// Rebuilds the field map from a MAPPING XML. TABLE elements turn repeated old fields
			// into rows of a DataSet table, and other elements rename single fields. Only fields
			// named by the mapping survive, because hash is replaced by the new map at the end.
			if (fileName_ == null) {
				throw new FileNotFoundException("マッピングデータが見つかりません。");
			}

			SortedDictionary<string, DataItem> tmpHash = new SortedDictionary<string, DataItem>();
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.IgnoreWhitespace = true;
			XmlReader xml = XmlReader.Create(fileName_, settings);
			try {
				// Nothing before the MAPPING element is read; without one, the new map stays empty
				// and hash ends up empty.
				if (xml.ReadToFollowing("MAPPING")) {
					while (xml.Read()) {
						DataItem item;
						if (xml.LocalName.Equals("TABLE")) {
							// oldname is the prefix of the source fields, name the destination
							// table, start the first field number, period the step between records
							// and max the record limit.
							String tableName = xml.GetAttribute("oldname");
							String tableName2 = xml.GetAttribute("name");
							int start = int.Parse(xml.GetAttribute("start"));
							int period = int.Parse(xml.GetAttribute("period"));
							int maxCount = int.Parse(xml.GetAttribute("max"));

							// The destination table must already exist in T.
							if (!T.Tables.Contains(tableName2)) {
								throw new LambdaException("マッピングファイルに指定されている " + tableName2 + " は、データセットに存在しません。");
							}
							Dictionary<String, String> columnDict = new Dictionary<string, string>();
							Dictionary<String, List<String>> columnDict2 = new Dictionary<string, List<string>>();

							xml.Read();
							// Children are read up to the TABLE end tag. Each child's local name
							// is a source field with its number after the first underscore, its
							// text is the destination column, and its join attributes list more
							// source fields to append to that column.
							while (!(xml.LocalName.Equals("TABLE"))) {
								List<String> attributes = new List<String>();

								string key = xml.LocalName;
								// Join attributes are read in order from join1 and stop at the
								// first missing number, with at most 49.
								for (int ii = 1; ii < 50; ii++) { //50個
									if (xml.GetAttribute("join" + ii.ToString()) != null) {
										attributes.Add(xml.GetAttribute("join" + ii.ToString()));
									} else {
										break;
									}
								}
								if (attributes.Count > 0) {
									columnDict2.Add(key, attributes);
								}

								// Child names must be unique within a TABLE, since Dictionary.Add
								// rejects duplicates.
								columnDict.Add(key, xml.ReadString());

								xml.Read();
							}

							int count = 0;
							int nowColCounter = start;
							string colName = tableName.ToString() + "_" + nowColCounter.ToString("D5");
							// One row is made per record while oldname plus the current number
							// exists in hash and the limit is not reached. With start 100, period
							// 10 and max 3, the fields oldname_00100, oldname_00110 and
							// oldname_00120 are tried.
							while ((hash.TryGetValue(colName, out item)) && (nowColCounter < start + period * maxCount)) {
								DataRow row = T.Tables[tableName2].NewRow();
								foreach (KeyValuePair<String, String> pair in columnDict) {
									// Each mapped number is shifted by period times the record
									// index, so mapping Y_00101 reads oldname_00111 for the second
									// record; targetName2 keeps the unshifted name for the join
									// lookup.
									int targetNum = int.Parse(pair.Key.ToString().Split('_')[1]) + period * count;
									string targetName = tableName.ToString() + "_" + targetNum.ToString("D5");
									int targetNum2 = int.Parse(pair.Key.ToString().Split('_')[1]);
									string targetName2 = tableName.ToString() + "_" + targetNum2.ToString("D5");

									if (hash.TryGetValue(targetName, out item)) {
										// The branch is chosen by the runtime type of the value
										// the new row currently holds in that column; unmatched
										// types take S.
										String type = row[pair.Value].GetType().ToString();
										switch (type) {
											case "System.Boolean":
												row[pair.Value] = item.B;
												break;
											case "System.Decimal":
												row[pair.Value] = item.C;
												break;
											case "System.Double":
												row[pair.Value] = item.D;
												break;
											case "System.DateTime":
												row[pair.Value] = item.DT;
												break;
											case "System.String":
												row[pair.Value] = item.S;
												break;
											case "System.Byte":
												row[pair.Value] = byte.Parse(item.I.ToString());
												break;
											case "System.Int32":
												row[pair.Value] = item.I;
												break;
											default:
												row[pair.Value] = item.S;
												break;
										}
										//属性は考慮しないのが前提だが。。。
										row["A_" + pair.Value] = item.A;
									}

									List<String> rowList;
									// Join lists are found by oldname plus the unshifted
									// five-digit number and are used only for String values; each
									// joined field's S is appended on a new line.
									if (columnDict2.TryGetValue(targetName2, out rowList)) {
										if (row[pair.Value].GetType().ToString() == "System.String") {
											foreach (String rowName in rowList) {
												int targetNum3 = int.Parse(rowName.Split('_')[1]) + period * count;
												string targetName3 = tableName.ToString() + "_" + targetNum3.ToString("D5");

												if (hash.TryGetValue(targetName3, out item)) {
													row[pair.Value] = row[pair.Value]?.ToString() + Environment.NewLine + item.S;
													//属性は考慮しないのが前提だが。。。
													row["A_" + pair.Value] = item.A;
												}
											}
											// A value that holds only whitespace and line breaks
											// becomes an empty string.
											if ((row[pair.Value] as String).Trim() == String.Empty) {
												row[pair.Value] = "";
											}
										}
									}
								}

								// Records are numbered from 1 in the order they are read.
								row["VIEWIDX"] = count + 1;
								T.Tables[tableName2].Rows.Add(row);

								nowColCounter += period;
								colName = tableName.ToString() + "_" + nowColCounter.ToString("D5");

								count++;
							}
						} else {
							// A non-TABLE element renames an existing field: its join fields are
							// appended line by line, and its text becomes the new key and
							// FieldName in the new map. A later element with the same new name
							// replaces the earlier one.
							if (hash.TryGetValue(xml.LocalName, out item)) {
								for (int ii = 1; ii < 50; ii++) { //50個
									if (xml.GetAttribute("join" + ii.ToString()) != null) {
										DataItem item2;
										if (hash.TryGetValue(xml.GetAttribute("join" + ii.ToString()), out item2)) {
											item.SS = item.S + Environment.NewLine + item2.S;
										}
									} else {
										break;
									}
								}
								String fieldName = xml.ReadString();
								item.FieldName = fieldName;
								if (tmpHash.ContainsKey(fieldName)) {
									tmpHash.Remove(fieldName);
								}
								tmpHash.Add(fieldName, item);
							}
						}
					}
				}
			} catch (Exception e) {
				// On any failure the instance is cleared and the exception rethrown, and hash is
				// not replaced.
				Clear();
				throw e;
			}
			hash = tmpHash;
		}

		/// <summary>
		/// Hashをインスタンスごと入れ替える
		/// </summary>
		/// <param name="newhash_"></param>
		public void HashDataReplace(SortedDictionary<string, DataItem> newhash_) {
			// The caller's dictionary becomes the live field map itself, so later changes made
			// through either reference are seen by both.
			hash = newhash_;
		}

		/// <summary>
		/// 例外処理用
		/// </summary>
		static readonly string ERROR_MESSAGE = "保存エラー(DataManager.Save)" + Environment.NewLine + "再度「保存」を行ってください。それでもエラーが発生する場合は、[ファイル]メニューより[別名で保存する]を行い、保存できなかったファイルは削除してください。";
		/// <summary>
		/// calculateAllExecute is called by DoCalcDifferentVersion and Convert,
		/// calculatePartExecute by DoCalcRecalcFlag, and afterLoadProc by Load after the nulls are
		/// converted.
		/// </summary>
		public delegate void CalculateAllExecute(DataManager D_, EventArgs eventArgs_);
		public CalculateAllExecute calculateAllExecute;
		public delegate void CalculatePartExecute(DataManager D_, EventArgs eventArgs_);
		public CalculatePartExecute calculatePartExecute;
		public delegate void AfterLoadProc(DataManager dataManager_);
		public AfterLoadProc afterLoadProc;

		public delegate string GetListNameProc(DataManager D, string fieldName_, DataRow row_, ref bool isDenshi_);
		public GetListNameProc getListNameProc;

		public delegate string[,] GetDenshiListProc(DataManager D, string fieldName_, DataRow row_);
		public GetDenshiListProc getDenshiListProc;
		public delegate string GetDenshiListViewProc(DataManager D, string fieldName_, DataRow row_);
		public GetDenshiListViewProc getDenshiListViewProc;

		public delegate List<string> NotDeleteListItems(string fieldName_);
		public NotDeleteListItems notDeleteListItems;


		public delegate bool ListDeleteClickAfter(DataManager D, string fieldName_, string deleteItem_);
		public ListDeleteClickAfter listDeleteClickAfter;

		/// <summary>
		/// Called by New, Open, RecoveryOpen and ConvertPreOpen right after Clear and after the
		/// path is set.
		/// </summary>
		public delegate void BeforeLoadProc(DataManager dataManager_);
		public BeforeLoadProc beforeLoadProc;


		public delegate void IniMoveProc(ConfigManager config_, string configKey_, string iniValue_);
		public IniMoveProc iniMoveProc;

		/// <summary>
		/// Holds the detached row taken by DBRowEdit's copy until a paste; Clear drops it.
		/// </summary>
		private DataRow copyDataRow;

		public readonly string MutexName = "WAIT_CALCULATE";
		/// <summary>
		/// Fetched on first use by ReCalcEnd or AutoSaveInterval.
		/// </summary>
		private ConfigManager configManager;

		public override String ToString() {
			// Returns the current path, which is empty after Clear.
			return filePath;
		}
	}
}
