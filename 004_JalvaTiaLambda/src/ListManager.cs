/*
 * Keeps an in-memory table of list definitions and serves selection lists for form fields from it.
 * The table is read from a base64-encoded XML working file, which is first copied from a
 * definition file. SelectDataRow is the central lookup: the flag queries, GetValue, GetList and
 * SetList all call it to turn a field name and optional list name into one definition row,
 * following defaults, references and wildcard names. GetList and GetValue take items from that
 * row, from per-user items held by the caller's DataManager, or from a table it supplies; SetList
 * writes edited lists back to one of those places. Load must run before anything that reads the
 * shared listDB; Save persists edits, and the UpdateListInfo overloads merge a changed definition
 * file with the user's additions. Items travel as tab-joined strings whose pairs become rows of a
 * two-column array, with row 0 kept for the current or newly typed entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Data;
using JalvaTia.DBManager;


namespace JalvaTia.Lambda {
    #region クリアソース
    /// <summary>
    /// Static class with no instance state; its one mutable piece, listDB, is shared by every
    /// caller in the process, so a reload or merge replaces what all callers see.
    /// </summary>
    public static class ListManager {
        //**************************************
        // 内部メソッド
        //**************************************
        #region　メンバ変数
        private static readonly string DEF_FILENAME = "List.dat";
        /// <summary>
        /// DEF_FILENAME (the line above) is the shipped definition file and EDIT_FILENAME the
        /// working copy that Load reads and Save writes; both are resolved against
        /// Application.StartupPath.
        /// </summary>
        private static readonly string EDIT_FILENAME = "List2.dat";
        /// <summary>
        /// Separates cells inside an ITEMS or LItems string; StrToArray and ArrayToStr read and
        /// write pairs of cells in this format.
        /// </summary>
        private static readonly char DELIMITER = '\t';    //区切り文字
        /// <summary>
        /// Splits field names into parts counted from 0: part 1 selects the kind ("D" reads from a
        /// DataRow, "T" enables wildcard lookup) and part 3 names the DataRow column.
        /// </summary>
        private static readonly char SEPARATER = '_';     //区切り文字
        /// <summary>
        /// Replaces parts 2 to 4 of a "T" field name when SelectDataRow tries wildcard definitions.
        /// </summary>
        private static readonly char XCHAR = 'X';
        /// <summary>
        /// Null until Load runs; Load, UpdateListInfo and its failure path replace it wholesale,
        /// and SetList edits its rows in place for system lists.
        /// </summary>
        private static LISTDB listDB;    //ユーザーリストXML
        #endregion

        /// <summary>
        /// Cast from a definition row's ATTRI: 1 means items come from the caller's per-field user
        /// items, 2 from the row's own ITEMS, 3 from a table reached through the DataManager; with
        /// 0, GetList returns only the placeholder row.
        /// </summary>
        public enum DataSaveType : byte {
            未指定,
            usr_xml,
            sys_xml,
            usr_db
        }

        /// <summary>
        /// 共通リスト名取得
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        public static string GetCommonListName(string fieldName_) {
            // An empty list name makes the exact query match only rows whose LISTNAME is empty
            // before falling back to any row for the field. The returned FIELDNAME is the resolved
            // row's own name, which can differ from fieldName_ when a default, reference or
            // wildcard row was chosen.
            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, "");
            if (targetRow != null) {
              return targetRow.FIELDNAME;
            }
            return string.Empty;
        }

        /// <summary>
        /// 追加可能かどうかリスト取得
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        public static bool CanAdd(string fieldName_) {
            // Unknown fields are reported as not addable; only the resolved row's CAN_ADD flag is
            // consulted, so a field that resolves to a referenced or wildcard row takes that row's
            // setting.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.CanAdd: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, "");

            return targetRow == null ? false : targetRow.CAN_ADD;
        }

        /// <summary>
        /// 削除可能かどうかリスト取得
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        public static bool CanDelete(string fieldName_) {
            // Same resolution as CanAdd with an empty list name; a field with no definition is
            // reported as not deletable.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.CanDelete: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, "");

            return targetRow == null ? false : targetRow.CAN_DEL;
        }

        /// <summary>
        /// 削除可能かどうかリスト取得
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="ListName_"></param>
        /// <returns></returns>
        public static bool CanDelete(string fieldName_, string ListName_) {
            // Passing the list name lets a field with several definitions pick the one for that
            // list; if no row has this name pair, lookup falls back to the field alone.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.CanDelete: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, ListName_);

            return targetRow == null ? false : targetRow.CAN_DEL;
        }

        /// <summary>
        /// 各選択画面に並び替えを行うボタンを表示するかどうか
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        public static bool CanSort(string fieldName_) {
            // Decides whether a sort button is offered; an unresolved field yields false.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.CanSort: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, "");

            return targetRow == null ? false : targetRow.CAN_SORT;
        }

        /// <summary>
        /// 各選択画面に並び替えを行うボタンを表示するかどうか
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="ListName_"></param>
        /// <returns></returns>
        public static bool CanSort(string fieldName_, string ListName_) {
            // Like the one-argument overload, but the list name takes part in the first, exact
            // match.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.CanSort: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, ListName_);

            return targetRow == null ? false : targetRow.CAN_SORT;
        }

        /// <summary>
        /// リストの先頭に空白項目があるかどうか
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <returns></returns>
        public static bool HasHeadEmpty(string fieldName_) {
            // Unlike the other flag queries, an unresolved field defaults to true, so such lists
            // are assumed to start with a blank entry.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.HasHeadEmpty: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, "");

            return targetRow == null ? true : targetRow.HAS_EMPTY;
        }

        /// <summary>
        /// リストの先頭に空白項目があるかどうか
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="ListName_"></param>
        /// <returns></returns>
        public static bool HasHeadEmpty(string fieldName_, string ListName_) {
            // Same default of true when no definition resolves; listName_ only narrows the first,
            // exact lookup.
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.HasHeadEmpty: FieldName Null or Empty");

            LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, ListName_);

            return targetRow == null ? true : targetRow.HAS_EMPTY;
        }

        /// <summary>
        /// 定義ファイル読み込み
        /// </summary>
        public static void Load() {
            try {
                // The working copy is created only once, from the definition file; after that,
                // user edits in EDIT_FILENAME survive restarts and only UpdateListInfo brings
                // definition changes in. Missing files or undecodable content surface as
                // exceptions from File.Copy or ReadListFile.
                if (!File.Exists(Path.Combine(Application.StartupPath, EDIT_FILENAME)))
                    File.Copy(Path.Combine(Application.StartupPath, DEF_FILENAME), Path.Combine(Application.StartupPath, EDIT_FILENAME));

                //リストXMLファイル読み込み処理
                listDB = ReadListFile(EDIT_FILENAME);

            }
            catch {
                throw;
            }
        }


        /// <summary>
        /// 定義ファイル書き込み
        /// </summary>
        public static void Save() {
            MemoryStream ms;
            string base64;

            try {
                // A table without rows is never written, so Save then leaves the existing file as
                // it is; calling Save before Load throws because listDB is null. The XML omits the
                // schema because ReadListFile reads into LISTDB's own typed tables.
                if (listDB.LISTTABLE.Rows.Count > 0) {
                    ms = new MemoryStream();
                    listDB.WriteXml(ms, XmlWriteMode.IgnoreSchema);
                    base64 = System.Convert.ToBase64String(ms.ToArray());
                    File.WriteAllText(Path.Combine(Application.StartupPath, EDIT_FILENAME), base64);
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }



        /// <summary>
        /// 項目取得
        /// </summary>
        /// <param name="fieldName_">フィールド名</param>
        /// <param name="listName_">リスト名</param>
        /// <param name="row_">対象行</param>
        /// <returns></returns>
        public static string GetValue(DataManager dataManager_, String fieldName_, String listName_, DataRow row_) {
            try {
                string val = string.Empty;

                // Resolution can pick a row defined under another field name, so the list type and
                // items come from that row while the raw value still comes from fieldName_.
                LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, listName_);
                if (targetRow != null) {
                    // 名称分割 T_xxx_xxx_col_typ
                    if (fieldName_.Split(SEPARATER)[1].ToString() == "D") {
                        val = GetDataRowValue(dataManager_, fieldName_, row_);
                    }
                    else {
                        val = dataManager_[fieldName_].S;
                    }

                    // Only user (1) and system (2) lists are translated from stored value to
                    // display text; user-database and unspecified rows return the raw value.
                    if ((byte)targetRow.ATTRI == 2 || (byte)targetRow.ATTRI == 1) {
                        string[,] cmbData = new string[1, 2];

                        // For a user list, the caller's own LItems win when they exist and either
                        // no list name was asked for or they were saved under the same list name;
                        // otherwise the definition's ITEMS are used.
                        if ((byte)targetRow.ATTRI == 1) {
                            if ((!string.IsNullOrEmpty(dataManager_[targetRow.FIELDNAME].LItems) && string.IsNullOrEmpty(listName_)) ||
                                (!string.IsNullOrEmpty(dataManager_[targetRow.FIELDNAME].LItems) && (listName_ == dataManager_[targetRow.FIELDNAME].LName)))
                                cmbData = StrToArray(dataManager_[targetRow.FIELDNAME].LItems);
                            else
                                cmbData = StrToArray(targetRow.ITEMS);
                        }
                        else {
                            cmbData = StrToArray(targetRow.ITEMS);
                        }

                        // Column 1 holds the stored value and column 0 the display text, and row 0
                        // is a placeholder, so a list needs more than one row to translate
                        // anything. The inner test checks the first real entry, row 2 after a
                        // blank head or row 1 without one: if its value cell is empty the list
                        // stores labels directly and val is returned untouched.
                        if(cmbData.Length/2 > 1){
                            if ((cmbData.Length / 2 > 2 && targetRow.HAS_EMPTY && cmbData[2, 1] != string.Empty) ||
                               (!targetRow.HAS_EMPTY && cmbData[1, 1] != string.Empty))
                            {
                                // Example: ITEMS cells "", "", "", "", "Red", "1", "Blue", "2"
                                // with HAS_EMPTY give rows {"",""}, {"",""}, {"Red","1"},
                                // {"Blue","2"}; val "2" matches row 3 and becomes "Blue", while
                                // val "5" reaches the last row unmatched and becomes empty, so
                                // unknown codes are not returned as raw values.
                                for (int i = 1; i < cmbData.Length / 2; i++)
                                {
                                    if (cmbData[i, 1] == val)
                                    {
                                        val = cmbData[i, 0];
                                        break;
                                    }
                                    else if (i == cmbData.Length / 2 - 1)
                                    {
                                        val = string.Empty;
                                    }
                                }
                            }
                        }
                    }
                }

                return val;
            }
            catch {
                throw;
            }
        }
        #region カスタマイズリストで使用するメソッド
        /// <summary>
        /// 指定したリストがあるか（カスタマイズリストで使用）
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="listName_"></param>
        /// <returns></returns>
        public static bool isExistList(String fieldName_, String listName_) {
            // Starts true and only a lookup that resolves nothing sets it false; an exception
            // inside the lookup, such as an unloaded listDB or a malformed field name, is
            // swallowed and the method still reports true.
            bool val = true;
            try {
                LISTDB.LISTTABLERow targetRow;
                targetRow = SelectDataRow(fieldName_, listName_);
                if (targetRow == null)
                    val = false;
            }
            catch {
            }
            return val;
        }
        #endregion カスタマイズリストで使用するメソッド


        /// <summary>
        /// リスト配列取得
        /// </summary>
        /// <param name="fieldName_">フィールド名</param>
        /// <param name="listName_">リスト名</param>
        /// <returns></returns>
        public static String[,] GetList(DataManager dataManager_, String fieldName_, String listName_) {
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.GetList: FieldName Null or Empty");

            try {
                // Fallback result: a single placeholder row of empty strings, returned when no
                // definition resolves or ATTRI matches no case.
                string[,] listData = new string[1, 2];

                listData[0, 0] = String.Empty;
                listData[0, 1] = String.Empty;

                LISTDB.LISTTABLERow targetRow = SelectDataRow(fieldName_, listName_);

                if (targetRow != null) {
                    switch ((DataSaveType)targetRow.ATTRI) {
                        case DataSaveType.usr_xml:  //ユーザXMLファイル

                            // User items are looked up under the resolved row's FIELDNAME, so
                            // fields that share a definition through a reference or wildcard also
                            // share the user's items.
                            String chkFieldName = targetRow.FIELDNAME;

                            // Same preference rule as in GetValue: stored user items count only
                            // when no list name was given or they were saved under this list name.
                            if ((!string.IsNullOrEmpty(dataManager_[chkFieldName].LItems) && string.IsNullOrEmpty(listName_)) ||
                                (!string.IsNullOrEmpty(dataManager_[chkFieldName].LItems) && (listName_ == dataManager_[chkFieldName].LName)))
                                {
                                listData = StrToArray(dataManager_[chkFieldName].LItems);
                            }
                            else {
                                listData = StrToArray(targetRow.ITEMS);
                            }

                            break;
                        case DataSaveType.sys_xml:  //システムXMLファイル

                            // System lists always come from the definition row, which SetList may
                            // already have changed in memory.
                            listData = StrToArray(targetRow.ITEMS);

                            break;
                        case DataSaveType.usr_db:   //ユーザーデータベース

                            // Builds the list from a table the DataManager supplies; see
                            // GetUsrDBProc for the layout.
                            listData = GetUsrDBProc(dataManager_, targetRow);

                            break;
                    }
                }


                // Row 0 is overwritten last, whatever the source stored there: it becomes the
                // field's current value for ordinary fields and empty for DataRow-backed "D"
                // fields, so callers read the selected entry from [0, 0]. Null cells from a
                // StrToArray placeholder are replaced here too.
                if (fieldName_.Split(SEPARATER)[1].ToString() == "D") {
                    listData[0, 0] = String.Empty;
                    listData[0, 1] = String.Empty;
                }
                else {
                    listData[0, 0] = dataManager_[fieldName_].S;
                    listData[0, 1] = String.Empty;
                }

                return listData;
            }
            catch {
                throw;
            }
        }

        /// <summary>
        /// リスト配列セット
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="listName_"></param>
        /// <param name="array_"></param>
        public static void SetList(DataManager dataManager_, String fieldName_, String listName_, String[,] array_) {
            if (string.IsNullOrEmpty(fieldName_))
                throw new ArgumentNullException("ListManager.SetList: FieldName Null or Empty");

            try {
                LISTDB.LISTTABLERow targetRow = null;
                // ValAddList can return the very array it was given, and the sys_xml branch then
                // blanks row 0; working on a clone keeps array_[0, 0] intact for the final
                // assignment to SS.
                string[,] list = (string[,])array_.Clone();
                targetRow = SelectDataRow(fieldName_, listName_);
                if (targetRow != null) {
                    switch ((DataSaveType)targetRow.ATTRI) {
                        case DataSaveType.usr_xml:  //ユーザXMLファイル
                            // With adding allowed, a new, non-duplicate entry typed into row 0 is
                            // inserted as a list item before the user's items are stored; row 0
                            // stays in the stored string, and GetList overwrites it on the next
                            // read.
                            if (targetRow.CAN_ADD) {
                                dataManager_[targetRow.FIELDNAME].LItems = ArrayToStr(ValAddList(list, targetRow.HAS_EMPTY));
                            }
                            else {
                                dataManager_[targetRow.FIELDNAME].LItems = ArrayToStr(list);
                            }

                            // Recording the list name ties the stored items to it, which is what
                            // GetValue and GetList compare before preferring LItems.
                            if (!string.IsNullOrEmpty(listName_))
                                dataManager_[targetRow.FIELDNAME].LName = listName_;

                            break;
                        case DataSaveType.sys_xml:  //システムXMLファイル

                            //　DB管理向け
                            if (targetRow.CAN_ADD) {
                                // System items are written back into the shared definition row in
                                // memory, with row 0 cleared so no current value is kept in ITEMS;
                                // nothing reaches disk until Save. When adding is not allowed, the
                                // edited list is not stored.
                                string[,] sendArray = ValAddList(list, targetRow.HAS_EMPTY);
                                sendArray[0, 0] = String.Empty;
                                sendArray[0, 1] = String.Empty;
                                targetRow.ITEMS = ArrayToStr(sendArray);
                            }

                            break;

                        case DataSaveType.usr_db:   //ユーザーデータベース

                            // User-database lists are not written here; their contents come from
                            // the DataManager's table.
                            break;
                    }
                }

                // The selection in array_[0, 0] is stored for every field except DataRow-backed
                // "D" fields, even when no definition resolved.
                if (fieldName_.Split(SEPARATER)[1].ToString() != "D") {
                    dataManager_[fieldName_].SS = array_[0, 0];
                }
            }
            catch {
                throw;
            }
        }

        #region 小分割メソッド

        /// <summary>
        /// DataTable 検索
        /// </summary>
        /// <param name="fieldName_"></param>
        /// <param name="listName_"></param>
        /// <returns></returns>
        public static LISTDB.LISTTABLERow SelectDataRow(string fieldName_, string listName_) {
            // Lookup order: rows matching both field and list name, then any row for the field.
            LISTDB.LISTTABLERow[] targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '"
                + fieldName_ + "' and LISTNAME ='" + listName_ + "'");

            // 同フィールド名＋同リスト名がなかったとき
            if (targetRows.Length == 0)
                targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + fieldName_ + "'");

            //*************************** レコードが複数の場合
            if (targetRows.Length > 1) {
                // 共通リスト指定しているものを取得
                foreach (LISTDB.LISTTABLERow row in targetRows) {
                    // With several candidates the first IS_DEFAULT row is moved into slot 0; if
                    // none is marked, the first row of the query result is used, and no REF_LIST
                    // is followed in this branch.
                    if (row.IS_DEFAULT) {
                        targetRows[0] = row;
                        break;
                    }
                }
            }
            else if (targetRows.Length == 1) {
                // 本来の参照先リスト
                if (!string.IsNullOrEmpty(targetRows[0].REF_LIST)) {
                    // A single match with REF_LIST is redirected to the rows whose FIELDNAME
                    // equals that reference, ignoring the list name; only one hop is followed, and
                    // an empty result yields null.
                    targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + targetRows[0].REF_LIST + "'");
                }
            }
            //*************************** レコードが0の時
            else {
                // リストの項目名がTの場合
                if (fieldName_.Split(SEPARATER)[1] == "T") {
                    // Wildcard fallback for "T" fields: parts 2 to 4 are replaced by X in a fixed
                    // order and the first pattern that finds a row wins. Example: "A_T_aa_bb_cc"
                    // tries A_T_aa_bb_X, A_T_aa_X_cc, A_T_aa_X_X, A_T_X_bb_cc, A_T_X_bb_X,
                    // A_T_X_X_cc, then A_T_X_X_X. The name needs at least five parts; parts beyond
                    // the fifth are ignored.
                    string[] s = fieldName_.Split(SEPARATER);

                    string[] combi = new string[] 
					{s[0] + SEPARATER + s[1] + SEPARATER + s[2] + SEPARATER + s[3] + SEPARATER + XCHAR,
					s[0] + SEPARATER + s[1] + SEPARATER + s[2] + SEPARATER + XCHAR + SEPARATER + s[4],
					s[0] + SEPARATER + s[1] + SEPARATER + s[2] + SEPARATER + XCHAR + SEPARATER + XCHAR,
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + s[3] + SEPARATER + s[4],
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + s[3] + SEPARATER + XCHAR,
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + XCHAR + SEPARATER + s[4],
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + XCHAR + SEPARATER + XCHAR};

                    foreach (string target in combi) {
                        targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='"
                            + target + "' and LISTNAME ='" + listName_ + "'");

                        // 項目名＋リスト名がなかったとき
                        if (targetRows.Length == 0)
                            targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='" + target + "'");

                        // A wildcard hit follows REF_LIST one hop just as a direct single match
                        // does; several rows for one pattern simply take the first, without the
                        // IS_DEFAULT check.
                        if (targetRows.Length > 0) {
                            if (!string.IsNullOrEmpty(targetRows[0].REF_LIST)) {
                                targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + targetRows[0].REF_LIST + "'");
                            }

                            break;
                        }
                    }
                }
            }

            // 行なし
            if (targetRows.Length == 0)
                return null;
            else
                return targetRows[0];

        }

        /// <summary>
        /// 新規行を追加する
        /// </summary>
        /// <param name="inArray_"></param>
        /// <returns></returns>
        public static String[,] ValAddList(String[,] inArray_, Boolean hasEmpty_) {
            //各行の編集可否判定
            Boolean addFlag = true;

            //0番行判定
            if (inArray_[0, 0].Trim() == string.Empty)
                addFlag = false;

            //0番行の存在判定
            if (addFlag) {
                // Row 0 carries the candidate entry; a blank one was rejected above, and here it
                // is rejected again when any later row has the same display text.
                for (int row = 1; row < inArray_.Length / 2; row++) {
                    // Full-width spaces are replaced the same way on both sides before comparing,
                    // so entries that differ only in that spacing count as duplicates.
                    if (inArray_[row, 0].Replace("　", "  ") == inArray_[0, 0].Replace("　", "  ")) {
                        addFlag = false;
                        break;
                    }
                }
            }

            // 判定結果による値セット
            String[,] sendArray;

            if (addFlag) {
                // 元リストの行数取得
                int arrayRow = inArray_.Length / 2;
                // A one-row input holds only the candidate; the row count is raised so the result
                // has room for a blank head when hasEmpty_ is set.
                if (arrayRow <= 1) {
                    arrayRow = 1;
                    if (hasEmpty_)
                        arrayRow++;
                }

                // The result has one more row than the input, because the candidate stays in row 0
                // and is also inserted as the first real item.
                sendArray = new String[arrayRow + 1, 2];

                //リストの行数が1行もしくは先頭空白ありのとき
                if (hasEmpty_) {
                    // Layout with a blank head: rows 0 and 2 hold the candidate, row 1 a fresh
                    // blank, and input rows 2 onward move down one; input row 1, the old blank, is
                    // not copied. Example: {new}, {blank}, {"A","a"} becomes {new}, {blank},
                    // {new}, {"A","a"}.
                    sendArray[0, 0] = inArray_[0, 0];
                    sendArray[0, 1] = inArray_[0, 1];
                    sendArray[1, 0] = string.Empty;
                    sendArray[1, 1] = string.Empty;
                    sendArray[2, 0] = inArray_[0, 0];
                    sendArray[2, 1] = inArray_[0, 1];
                    for (int i = 2; i < arrayRow; i++) {
                        sendArray[i + 1, 0] = inArray_[i, 0];
                        sendArray[i + 1, 1] = inArray_[i, 1];
                    }
                    //リストの行数が1行もしくは先頭空白なしのとき
                }
                else {
                    // Without a blank head the candidate is copied to rows 0 and 1 and every input
                    // row from 1 on moves down one; a one-row input gives two copies of the
                    // candidate.
                    sendArray[0, 0] = inArray_[0, 0];
                    sendArray[0, 1] = inArray_[0, 1];
                    sendArray[1, 0] = inArray_[0, 0];
                    sendArray[1, 1] = inArray_[0, 1];
                    for (int i = 1; i < arrayRow; i++) {
                        sendArray[i + 1, 0] = inArray_[i, 0];
                        sendArray[i + 1, 1] = inArray_[i, 1];
                    }
                }
            }
            else {
                // A rejected candidate returns the same array instance, not a copy; SetList relies
                // on its own clone for this case.
                sendArray = inArray_;
            }

            return sendArray;
        }

        /// <summary>
        /// 文字列を配列に変換 (例) aaa,bbb,ccc,iii,jjj,kkk → 以下に戻す
        /// { {"aaa", "bbb"},{"ccc", "iii"},{"jjj", "kkk"}}
        /// </summary>
        /// <param name="inString_"></param>
        /// <returns></returns>
        public static String[,] StrToArray(String inString_) {
            // 作業用配列
            string[] workArray;

            // Input with no tab, including the empty string, becomes one row of null cells rather
            // than an array holding the text; a null input throws.
            if (inString_.Split(DELIMITER).Length < 2) {
                workArray = new String[2];
            }
            else {
                workArray = inString_.Split(DELIMITER);
            }

            // 返却用データサイズ
            int retLen = workArray.Length / 2;

            // 返却用配列
            string[,] retArray = new string[retLen, 2];

            // カウンタ
            int count = 0;

            //返却用配列にセット
            for (int i = 0; i < retLen; i++) {
                // Cells are filled row by row, so an odd cell count drops the last cell: "a", "b",
                // "c" joined by tabs yields one row {"a","b"}.
                for (int j = 0; j < 2; j++) {
                    retArray[i, j] = workArray[count];
                    count++;
                }
            }

            return retArray;
        }

        /// <summary>
        /// 配列を文字列に変換 (例) { {"aaa", "bbb"},{"ccc", "iii"},{"jjj", "kkk"}} → { aaa, bbb, ccc, iii, jjj, kkk }
        /// </summary>
        /// <param name="array_"></param>
        /// <returns></returns>
        public static String ArrayToStr(String[,] array_) {
            StringBuilder sb = new StringBuilder();

            // Cells are written row by row with a tab before every cell except the first, so an
            // n-row array gives 2n cells that StrToArray reads back; null cells become empty, e.g.
            // {null,null} gives a single tab, which reads back as {"",""}.
            for (int i = 0; i < array_.Length / 2; i++) {
                for (int j = 0; j < 2; j++) {
                    if (i == 0 & j == 0)
                        sb.Append(array_[i, j]);
                    else
                        sb.Append(DELIMITER.ToString() + array_[i, j]);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Reads the raw value for a "D" field from the column named by part 3 of the field name;
        /// too few parts or no row gives an empty string, DBNull becomes empty via ToString, and a
        /// missing column makes the DataRow indexer throw.
        /// </summary>
        private static string GetDataRowValue(DataManager D, string fieldName_, DataRow row_) {

            String[] fieldArray = fieldName_.Split(SEPARATER);

            if (fieldArray.Length < 4)
                return string.Empty;

            String colName = fieldArray[3].ToString();

            if (row_ == null)
                return string.Empty;

            return row_[colName].ToString();

        }

        /// <summary>
        /// Merges a changed definition file into the working copy: the definition's rows replace
        /// the working table, except that addable system lists keep the items the user has in the
        /// working copy.
        /// </summary>
        public static void UpdateListInfo() {
            try {
                // Without a definition file there is nothing to merge and the loaded table stays
                // as it is.
                if (!File.Exists(Path.Combine(Application.StartupPath, DEF_FILENAME)))
                    return;

                FileInfo defList = new FileInfo(Path.Combine(Application.StartupPath, DEF_FILENAME));
                FileInfo editList = new FileInfo(Path.Combine(Application.StartupPath, EDIT_FILENAME));

                // Equal write times mean the working copy already reflects this definition file;
                // any other difference, older or newer, triggers a merge. Only timestamps are
                // compared, not contents.
                if (defList.LastWriteTime == editList.LastWriteTime) {
                    return;
                }

                LISTDB tmpDef = ReadListFile(DEF_FILENAME);
                LISTDB.LISTTABLEDataTable tmpTable = (LISTDB.LISTTABLEDataTable)tmpDef.LISTTABLE;

                // Selects rows with CAN_ADD true and ATTRI 2, the only rows whose ITEMS SetList
                // changes in the shared table.
                string fieldName = "CAN_ADD = true AND ATTRI = ";
                foreach (LISTDB.LISTTABLERow defRow in (LISTDB.LISTTABLERow[])tmpTable.Select(fieldName + (short)DataSaveType.sys_xml)) {
                    // Matching uses both FIELDNAME and LISTNAME and reads listDB, so Load must
                    // have run. Definition rows with no counterpart keep the shipped items, and
                    // working rows missing from the new definition are dropped with the old table.
                    LISTDB.LISTTABLERow[] editRow = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + defRow.FIELDNAME + "' and LISTNAME ='" + defRow.LISTNAME + "'");

                    if (editRow.Length != 0) {
                        defRow.ITEMS = editRow[0].ITEMS;
                    }
                }

                // The merged definition table becomes the shared table for all callers, and Save
                // writes it to the working file.
                listDB = tmpDef;

                // The working copy then takes the definition file's write time, so a later call
                // finds the times equal and skips the merge.
                Save();
                File.SetLastWriteTime(Path.Combine(Application.StartupPath, EDIT_FILENAME), defList.LastWriteTime);
            }
            catch {
                // On any failure the shared table falls back to the unmerged definition file, so
                // user additions are not in memory until the working file is loaded again, and the
                // exception still reaches the caller; if reading the definition file fails here,
                // that new exception is thrown instead.
                listDB = ReadListFile(DEF_FILENAME);
                throw;
            }
        }


        /// <summary>
        /// Same merge, except that lists named in LISTNAME_ take the definition file's items,
        /// discarding the user's additions for them. LISTNAME_ must not be null once a working row
        /// matches, since Array.IndexOf throws on null.
        /// </summary>
        public static void UpdateListInfo(string[] LISTNAME_) {
            try {
                if (!File.Exists(Path.Combine(Application.StartupPath, DEF_FILENAME)))
                    return;

                FileInfo defList = new FileInfo(Path.Combine(Application.StartupPath, DEF_FILENAME));
                FileInfo editList = new FileInfo(Path.Combine(Application.StartupPath, EDIT_FILENAME));

                if (defList.LastWriteTime == editList.LastWriteTime) {
                    return;
                }

                LISTDB tmpDef = ReadListFile(DEF_FILENAME);
                LISTDB.LISTTABLEDataTable tmpTable = (LISTDB.LISTTABLEDataTable)tmpDef.LISTTABLE;

                string fieldName = "CAN_ADD = true AND ATTRI = ";
                foreach (LISTDB.LISTTABLERow defRow in (LISTDB.LISTTABLERow[])tmpTable.Select(fieldName + (short)DataSaveType.sys_xml)) {
                    LISTDB.LISTTABLERow[] editRow = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + defRow.FIELDNAME + "' AND LISTNAME ='" + defRow.LISTNAME + "'");

                    if (editRow.Length != 0) {
                        // The names are compared with FIELDNAME, not LISTNAME.
                        if (Array.IndexOf(LISTNAME_, (string)defRow["FIELDNAME"]) < 0) {
                            defRow.ITEMS = editRow[0].ITEMS;
                        }
                    }
                }

                listDB = tmpDef;

                Save();
                File.SetLastWriteTime(Path.Combine(Application.StartupPath, EDIT_FILENAME), defList.LastWriteTime);

            }
            catch {
                // Same failure handling as the parameterless overload.
                listDB = ReadListFile(DEF_FILENAME);
                throw;
            }

        }

        /// <summary>
        /// Same merge, but the user's items are edited instead of copied. Names are matched against
        /// FIELDNAME, and each name array is parallel to its item array: RemoveLISTITEMS_[i]
        /// belongs to RemoveLISTNAME_[i], and likewise for the add and replace arrays.
        /// RemoveLISTNAME_ is required; the others may be null.
        /// </summary>
        public static void UpdateListInfo(string[] RemoveLISTNAME_, string[][] RemoveLISTITEMS_, string[] AddLISTNAME_ = null, string[][] AddLISTITEMS_ = null, string[] ReplaceLISTNAME_ = null, string[][] BeforeLISTITEMS_ = null, string[][] AfterLISTITEMS = null) {
            try {

                if (!File.Exists(Path.Combine(Application.StartupPath, DEF_FILENAME)))
                    return;

                FileInfo defList = new FileInfo(Path.Combine(Application.StartupPath, DEF_FILENAME));
                FileInfo editList = new FileInfo(Path.Combine(Application.StartupPath, EDIT_FILENAME));

                if (defList.LastWriteTime == editList.LastWriteTime) {
                    return;
                }

                LISTDB tmpDef = ReadListFile(DEF_FILENAME);
                LISTDB.LISTTABLEDataTable tmpTable = (LISTDB.LISTTABLEDataTable)tmpDef.LISTTABLE;

                string fieldName = "CAN_ADD = true AND ATTRI = ";
                foreach (LISTDB.LISTTABLERow defRow in (LISTDB.LISTTABLERow[])tmpTable.Select(fieldName + (short)DataSaveType.sys_xml)) {
                    LISTDB.LISTTABLERow[] editRow = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + defRow.FIELDNAME + "' AND LISTNAME ='" + defRow.LISTNAME + "'");

                    if (editRow.Length != 0) {
                        // Each list gets at most one edit, checked in the order remove, add,
                        // replace; a list named in none of them keeps the user's items unchanged.
                        int idx = Array.IndexOf(RemoveLISTNAME_, (string)defRow["FIELDNAME"]);
                        if (idx >= 0) {//削除判定
                            defRow.ITEMS = RemoveItem(editRow[0].ITEMS, RemoveLISTITEMS_[idx]);
                        }
                        else {//削除対象ではない(追加・変更判定)
                            //追加リストに含まれているか
                            if (AddLISTNAME_ != null) {
                                idx = Array.IndexOf(AddLISTNAME_, (string)defRow["FIELDNAME"]);
                                if (idx >= 0) {
                                    // continue skips the plain copy below, since the edited string
                                    // already includes the user's items.
                                    defRow.ITEMS = AddItem(editRow[0].ITEMS, AddLISTITEMS_[idx]);
                                    continue;
                                }
                            }
                            //変更リストに含まれているか
                            if (ReplaceLISTNAME_ != null) {
                                idx = Array.IndexOf(ReplaceLISTNAME_, (string)defRow["FIELDNAME"]);
                                if (idx >= 0) {
                                    // BeforeLISTITEMS_[idx] and AfterLISTITEMS[idx] are paired
                                    // element by element inside ReplaceItem.
                                    defRow.ITEMS = ReplaceItem(editRow[0].ITEMS, BeforeLISTITEMS_[idx], AfterLISTITEMS[idx]);
                                    continue;
                                }
                            }
                            defRow.ITEMS = editRow[0].ITEMS;
                        }
                    }
                }


                listDB = tmpDef;

                Save();
                File.SetLastWriteTime(Path.Combine(Application.StartupPath, EDIT_FILENAME), defList.LastWriteTime);
            }
            catch {
                listDB = ReadListFile(DEF_FILENAME);
                throw;
            }
        }

        /// <summary>
        /// Drops every row whose display text is in RemoveItems_ and joins the rest back with tabs;
        /// row 0 is always kept. Any exception, such as a null RemoveItems_, returns the original
        /// string unchanged.
        /// </summary>
        private static string RemoveItem(string OldItems_, string[] RemoveItems_) {
            Boolean isSame = true;
            Boolean isDelim = false;

            StringBuilder edit = new StringBuilder();
            try {
                string[,] items = StrToArray(OldItems_);

                for (int row = 0; row < items.Length / 2; row++) {
                    for (int col = 0; col < 2; col++) {
                        isDelim = (row == 0 && col == 0) ? false : true;

                        // The keep-or-drop decision is made at column 0 and carries over to column
                        // 1 of the same row, so rows are removed whole. Example: cells "", "",
                        // "A", "a", "B", "b" with RemoveItems_ {"A"} give "", "", "B", "b".
                        if (row > 0 && col == 0) {
                            isSame = (Array.IndexOf(RemoveItems_, items[row, col]) < 0) ? true : false;
                        }

                        if (isSame) {
                            edit.Append(isDelim ? DELIMITER + items[row, col] : items[row, col]);
                        }
                    }
                }
                return edit.ToString();
            }
            catch {
            }
            return OldItems_;
        }

        /// <summary>
        /// Appends each name in AddItems_ that is not already a display text in the list, as a new
        /// row with an empty value; if none is new, or anything throws, the original string is
        /// returned as is.
        /// </summary>
        private static string AddItem(string OldItems_, string[] AddItems_) {
            int ii = 0;
            Boolean isSame = false;
            string[] AddList = null;

            try {

                string[,] items;
                // An empty string starts from two rows of null cells, written back as empty, so
                // the result has a placeholder and a blank head before the new items.
                if (OldItems_ == string.Empty) {
                    items = new string[2, 2];
                }
                else {
                    items = StrToArray(OldItems_);
                }

                foreach (string addItem in AddItems_) {
                    isSame = false;
                    for (int row = 0; row < items.Length / 2; row++) {
                        if (items[row, 0] != string.Empty) {
                            // Only the existing list is checked; two equal names inside AddItems_
                            // are both appended.
                            if (addItem == items[row, 0]) {
                                isSame = true;
                                break;
                            }
                        }
                    }

                    if (!isSame) {
                        if (AddList == null) {
                            AddList = new string[1];
                        }
                        else {
                            // The receiver is evaluated before the argument assigns the new array,
                            // so the old contents are copied into a one-longer array that AddList
                            // now refers to.
                            AddList.CopyTo(AddList = new string[AddList.Length + 1], 0);
                        }
                        AddList[AddList.Length - 1] = addItem;
                    }
                }

                if (AddList != null) {
                    string[,] tmp = new string[items.Length / 2 + AddList.Length, 2];

                    // Example: cells "", "", "A", "a" plus AddItems_ {"A", "B"} add only B, giving
                    // "", "", "A", "a", "B", "".
                    for (int row = 0; row < tmp.Length / 2; row++) {
                        if (row < items.Length / 2) {
                            tmp[row, 0] = items[row, 0];
                            tmp[row, 1] = items[row, 1];
                        }
                        else {
                            tmp[row, 0] = AddList[ii++];
                            tmp[row, 1] = string.Empty;
                        }
                    }

                    return ArrayToStr(tmp);
                }
            }
            catch { }
            //異常があったら、元の配列を返す
            return OldItems_;
        }

        /// <summary>
        /// Renames entries pair by pair: BeforeItems_[i] becomes AfterItems_[i] in column 0,
        /// keeping the stored value in column 1. AfterItems_ needs an entry for every index of
        /// BeforeItems_, otherwise the exception path returns the original string.
        /// </summary>
        private static string ReplaceItem(string OldItems_, string[] BeforeItems_, string[] AfterItems_) {
            string[] CangeAddList = null;
            int flgSame = 0;
            int cnt = 0;

            try {

                string[,] items = StrToArray(OldItems_);
                //置き換え
                for(int i = 0;i < BeforeItems_.Length;i++){
                    flgSame = 0;
                    // The scan stops at the first non-empty row equal to either name: the old name
                    // is renamed (flag 1), or the new name is found already present (flag 2). If
                    // the new name comes first, the old entry is left in place.
                    for (int row = 0; row < items.Length / 2; row++) {
                        if (items[row, 0] != string.Empty) {
                            if (BeforeItems_[i] == items[row, 0]) {
                                flgSame = 1;
                                items[row, 0] = AfterItems_[i];
                                break;
                            }else if (AfterItems_[i] == items[row, 0]) {
                                flgSame = 2;
                                break;
                            }
                        }
                    }
                    // When neither name is present, the new name is queued and appended at the end
                    // with an empty value, so a replacement also acts as an addition.
                    if (flgSame == 0) {
                        if (CangeAddList == null) {
                            CangeAddList = new string[1];
                        }
                        else {
                            CangeAddList.CopyTo(CangeAddList = new string[CangeAddList.Length + 1], 0);
                        }
                        CangeAddList[CangeAddList.Length - 1] = AfterItems_[i];
                    }
                }

                // With nothing to append, the renamed rows are returned; the string still passes
                // through StrToArray and ArrayToStr, so an odd trailing cell is dropped.
                if (CangeAddList == null) {
                    return ArrayToStr(items);
                }
                else if (CangeAddList != null) {
                    // Appended rows follow every existing row, in the order their pairs were
                    // given.
                    string[,] zenRow = new string[items.Length / 2 + CangeAddList.Length, 2];

                    for (int row = 0; row < zenRow.Length / 2; row++) {
                        if (row < items.Length / 2) {
                            zenRow[row, 0] = items[row, 0];
                            zenRow[row, 1] = items[row, 1];
                        }
                        else {
                            zenRow[row, 0] = CangeAddList[cnt++];
                            zenRow[row, 1] = string.Empty;
                        }
                    }
                    return ArrayToStr(zenRow);
                }
            }
            catch { }
            //異常があったら、元の配列を返す
            return OldItems_;
        }

        private static LISTDB ReadListFile(string listFileName_) {
            LISTDB retListDB = new LISTDB();

            // Reads the whole file as base64 text and decodes it to the XML bytes Save wrote; a
            // missing file or invalid base64 throws to the caller.
            byte[] bytes = System.Convert.FromBase64String(File.ReadAllText(Path.Combine(Application.StartupPath, listFileName_)));
            MemoryStream ms = new MemoryStream(bytes);
            // IgnoreSchema reads the data into LISTDB's predefined tables and takes no schema from
            // the file.
            retListDB.ReadXml(ms, XmlReadMode.IgnoreSchema);

            return retListDB;
        }

        /// <summary>
        /// Uses the same lookup order as SelectDataRow but returns the chain instead of one row:
        /// the matched row and, when it has REF_LIST, the first row it points to. An unresolved
        /// field gives an empty list.
        /// </summary>
        public static List<LISTDB.LISTTABLERow> GetListDBRows(string fieldName_, string listName_) {
            List<LISTDB.LISTTABLERow> retRows = new List<LISTDB.LISTTABLERow>();
            LISTDB.LISTTABLERow[] targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '"
                + fieldName_ + "' and LISTNAME ='" + listName_ + "'");

            // 同フィールド名＋同リスト名がなかったとき
            if (targetRows.Length == 0)
                targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + fieldName_ + "'");

            //*************************** レコードが複数の場合
            if (targetRows.Length > 1) {
                // 共通リスト指定しているものを取得
                foreach (LISTDB.LISTTABLERow row in targetRows) {
                    // Unlike SelectDataRow, several candidates with no IS_DEFAULT row yield an
                    // empty list instead of the first row.
                    if (row.IS_DEFAULT) {
                        retRows.Add(row);
                        break;
                    }
                }
            }
            else if (targetRows.Length == 1) {
                // The row carrying REF_LIST comes before its target, so callers see the reference
                // first; a missing target leaves a one-element list.
                retRows.Add(targetRows[0]);
                // 本来の参照先リスト
                if (!string.IsNullOrEmpty(targetRows[0].REF_LIST)) {
                    targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + targetRows[0].REF_LIST + "'");
                    if (targetRows.Length != 0)
                        retRows.Add(targetRows[0]);
                }
            }
            //*************************** レコードが0の時
            else {
                // リストの項目名がTの場合
                if (fieldName_.Split(SEPARATER)[1] == "T") {
                    // Same wildcard order as in SelectDataRow, with the same need for at least
                    // five name parts.
                    string[] s = fieldName_.Split(SEPARATER);

                    string[] combi = new string[] 
					{s[0] + SEPARATER + s[1] + SEPARATER + s[2] + SEPARATER + s[3] + SEPARATER + XCHAR,
					s[0] + SEPARATER + s[1] + SEPARATER + s[2] + SEPARATER + XCHAR + SEPARATER + s[4],
					s[0] + SEPARATER + s[1] + SEPARATER + s[2] + SEPARATER + XCHAR + SEPARATER + XCHAR,
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + s[3] + SEPARATER + s[4],
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + s[3] + SEPARATER + XCHAR,
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + XCHAR + SEPARATER + s[4],
					s[0] + SEPARATER + s[1] + SEPARATER + XCHAR + SEPARATER + XCHAR + SEPARATER + XCHAR};

                    foreach (string target in combi) {
                        targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='"
                            + target + "' and LISTNAME ='" + listName_ + "'");

                        // 項目名＋リスト名がなかったとき
                        if (targetRows.Length == 0)
                            targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME ='" + target + "'");

                        if (targetRows.Length > 0) {
                            retRows.Add(targetRows[0]);
                            if (!string.IsNullOrEmpty(targetRows[0].REF_LIST)) {
                                targetRows = (LISTDB.LISTTABLERow[])listDB.LISTTABLE.Select("FIELDNAME = '" + targetRows[0].REF_LIST + "'");
                                // A wildcard hit whose reference finds nothing ends the search
                                // with just that hit in the list.
                                if (targetRows.Length == 0)
                                    break;
                                retRows.Add(targetRows[0]);
                            }
                            break;
                        }
                    }
                }
            }

            return retRows;

        }


        #region メソッド

        /// <summary>
        /// ユーザDBリストから配列を取得
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="targetRow"></param>
        /// <returns></returns>
        private static String[,] GetUsrDBProc(DataManager dataManager_, LISTDB.LISTTABLERow targetRow) {

            // Builds a list from the table named by REF_TABLE, reading column REF_COLUMN; a
            // missing table, no rows or no column name returns one row of null cells, which
            // GetList then fills at row 0.
            if (string.IsNullOrEmpty(targetRow.REF_TABLE))
                throw new ArgumentNullException("ListManager.GetUsrDBProc: REF_TABLE Null or Empty");

            String[,] returnResult = new String[1, 2];
            string tableName = targetRow.REF_TABLE;


            if (dataManager_.T.Tables[tableName] != null) {
                if (dataManager_.T.Tables[tableName].Rows.Count != 0) {

                    DataRow[] rows;

                    if (!string.IsNullOrEmpty(targetRow.REF_SORTIDX)) {
                        // REF_SORTIDX, when set, is passed as the sort expression with an empty
                        // filter, so every row is taken in that order.
                        rows = dataManager_.T.Tables[tableName].Select("", targetRow.REF_SORTIDX);
                    }
                    else {
                        rows = dataManager_.T.Tables[tableName].Select();
                    }

                    if (rows.Length < 1)
                        return returnResult;

                    if (string.IsNullOrEmpty(targetRow.REF_COLUMN))
                        return returnResult;

                    StringBuilder sb = new StringBuilder();
                    // The leading tab plus each value wrapped in tabs produces a blank placeholder
                    // row followed by one row per record, with the value as display text and an
                    // empty stored value. Example: values A and B give cells "", "", "A", "", "B",
                    // "", that is rows {"",""}, {"A",""}, {"B",""}.
                    sb.Append(DELIMITER);
                    foreach (DataRow dr in rows) {
                        sb.Append(DELIMITER.ToString()
                        + dr[targetRow.REF_COLUMN].ToString()
                        + DELIMITER.ToString());
                    }

                    returnResult = StrToArray(sb.ToString());

                }
            }

            return returnResult;
        }
        #endregion
        #endregion
    }
    #endregion
}
