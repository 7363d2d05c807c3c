/*
 * Models the rule file as nested plain classes. The root carries a version, an array of per-form
 * rule sets and the error-list tab settings. Each form holds an id, a category key, a target flag,
 * single-field items and table-row items. Every field starts as an empty string, an empty array or
 * list, or a new DBClass, so a freshly built object holds no nulls until a setter is given one.
 */
using System;
using System.Collections.Generic;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告データエラーチェック情報（チェックルールファイルの内容）
    /// SchemaUtility.ReadSchemaFile が XmlSerializer で読み込みます。
    /// </summary>
    public class SchemaClass
    {
        private string version = "";
        /// <summary>
        /// An array, not a list, so adding a form means assigning a whole new array.
        /// </summary>
        private TyohyoClass[] tyohyos = new TyohyoClass[0];
        private List<TabPageSetting> errorTabPages = new List<TabPageSetting>();

        /// <summary>チェックルールファイルのバージョン（"0.0" はチェックなし）</summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>チェック対象の帳票</summary>
        public TyohyoClass[] Tyohyos
        {
            get { return tyohyos; }
            set { tyohyos = value; }
        }

        /// <summary>エラー一覧のタブページ</summary>
        public List<TabPageSetting> ErrorTabPages
        {
            get { return errorTabPages; }
            set { errorTabPages = value; }
        }
    }

    /// <summary>
    /// 帳票単位のチェックルール
    /// </summary>
    public class TyohyoClass
    {
        private string id = "";
        private string kubun = "";
        /// <summary>
        /// Defaults to both targets, so a form that never sets Target counts under either
        /// selection.
        /// </summary>
        private STargets target = STargets.両方;
        private List<Detail> items = new List<Detail>();
        /// <summary>
        /// Created up front so DB.Items can be read on a fresh object without a null check.
        /// </summary>
        private DBClass db = new DBClass();

        /// <summary>帳票ID（ツリーのキーは "Id_Kubun"）</summary>
        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>帳票区分（エラー一覧のタブのキーにもなります）</summary>
        public string Kubun
        {
            get { return kubun; }
            set { kubun = value; }
        }

        /// <summary>帳票単位のチェック対象</summary>
        public STargets Target
        {
            get { return target; }
            set { target = value; }
        }

        /// <summary>単一フィールドのチェック項目</summary>
        public List<Detail> Items
        {
            get { return items; }
            set { items = value; }
        }

        /// <summary>明細行（テーブル）のチェック項目</summary>
        public DBClass DB
        {
            get { return db; }
            set { db = value; }
        }
    }

    /// <summary>
    /// 明細行（テーブル）のチェック項目
    /// </summary>
    public class DBClass
    {
        private List<Detail> items = new List<Detail>();

        public List<Detail> Items
        {
            get { return items; }
            set { items = value; }
        }
    }

    /// <summary>
    /// チェック項目の種類（なし は種類ごとのチェックを行いません）
    /// </summary>
    public enum Categorys
    {
        /// <summary>
        /// The explicit 0 makes なし the default(Categorys) value. The other members follow as 1 to 5
        /// in declaration order, so reordering them changes the stored numbers.
        /// </summary>
        なし = 0,
        日付,
        郵便番号,
        電話番号,
        グループ,
        グループ1,
    }

    /// <summary>
    /// 文字数チェック情報（チェックルールファイルの読込型として登録されます）
    /// </summary>
    public class MojiSizeClass
    {
    }

    /// <summary>
    /// 桁数情報（チェックルールファイルの読込型として登録されます）
    /// </summary>
    public class SizeClass
    {
    }

    /// <summary>
    /// エラー一覧のタブページ設定
    /// </summary>
    public class TabPageSetting
    {
        private string key = "";
        private string text = "";

        /// <summary>タブのキー（SchemaErrorClass.Kubun と一致するエラーを表示します）</summary>
        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        /// <summary>タブの表示名</summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}
