/*
 * Holds one error entry as data that cannot be reassigned: form id, display name, category key,
 * item name, messages, an optional detail row and a field id. All are set in the constructor and
 * exposed through getter-only properties. No argument is checked, so null values pass straight
 * through to readers.
 */
using System;
using System.Data;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告データエラーチェックのエラー1件（エラー一覧の1行）
    /// </summary>
    public class SchemaErrorClass
    {
        private string id;
        private string tyohyoMei;
        private string kubun;
        private string mei;
        /// <summary>
        /// The array is kept by reference, so a caller that later changes its elements also changes
        /// this entry's messages.
        /// </summary>
        private string[] errors;
        /// <summary>
        /// Keeps the DataRow itself, not a copy, so later edits to that row show through here.
        /// Reading fields after the row is deleted throws DeletedRowInaccessibleException.
        /// </summary>
        private DataRow row;
        private string fieldNo;

        /// <param name="id_">帳票ID</param>
        /// <param name="tyohyoMei_">帳票名（"親 - 子"）</param>
        /// <param name="kubun_">帳票区分（エラー一覧のタブのキー）</param>
        /// <param name="mei_">項目名</param>
        /// <param name="errors_">エラーメッセージ</param>
        /// <param name="row_">明細行（単一フィールドのときは null）</param>
        /// <param name="fieldNo_">エラーのフィールドID</param>
        public SchemaErrorClass(string id_, string tyohyoMei_, string kubun_, string mei_, string[] errors_, DataRow row_, string fieldNo_)
        {
            id = id_;
            tyohyoMei = tyohyoMei_;
            kubun = kubun_;
            mei = mei_;
            errors = errors_;
            row = row_;
            fieldNo = fieldNo_;
        }

        /// <summary>帳票ID</summary>
        public string Id
        {
            get { return id; }
        }

        /// <summary>帳票名</summary>
        public string TyohyoMei
        {
            get { return tyohyoMei; }
        }

        /// <summary>帳票区分（エラー一覧のタブのキー）</summary>
        public string Kubun
        {
            get { return kubun; }
        }

        /// <summary>項目名</summary>
        public string Mei
        {
            get { return mei; }
        }

        /// <summary>エラーメッセージ</summary>
        public string[] Errors
        {
            get { return errors; }
        }

        /// <summary>明細行（単一フィールドのときは null）</summary>
        public DataRow Row
        {
            get { return row; }
        }

        /// <summary>エラーのフィールドID</summary>
        public string FieldNo
        {
            get { return fieldNo; }
        }
    }
}
