/*
 * Holds a mapping file's contents as plain objects: a file version plus a list that pairs program
 * version strings with rule file names. Both classes expose public get/set properties and a
 * parameterless constructor. Their fields default to empty strings and an empty list rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace JalvaTia.SchemaCheck
{
    /// <summary>
    /// 電子申告データエラーチェック管理ファイル
    /// プログラムのバージョンごとに、使用するチェックルールファイルを指定します。
    /// </summary>
    public class SchemaCheckMapFileClass
    {
        private string version = "";
        private List<ProgramVersion> programVersions = new List<ProgramVersion>();

        /// <summary>管理ファイルのバージョン</summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>プログラムバージョンごとのチェックルールファイル</summary>
        public List<ProgramVersion> ProgramVersions
        {
            get { return programVersions; }
            // The setter accepts null, which replaces the empty default list, so readers of a
            // replaced list cannot assume it is non-null.
            set { programVersions = value; }
        }
    }

    /// <summary>
    /// プログラムバージョンとチェックルールファイルの対応
    /// </summary>
    public class ProgramVersion
    {
        private string version = "";
        private string schemaFileName = "";

        /// <summary>プログラムバージョン（DataManager.Version と文字列で比較）</summary>
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>チェックルールファイル名</summary>
        public string SchemaFileName
        {
            get { return schemaFileName; }
            set { schemaFileName = value; }
        }
    }
}
