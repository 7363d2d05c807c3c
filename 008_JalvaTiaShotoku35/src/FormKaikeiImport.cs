/*
 * Imports accounting data from an XML file into the data manager, then recalculates and redraws
 * the main window. The constructor loads the folder path and the filter flag from configuration,
 * sets the accepted file extension and version, and installs the import control whose ImportList
 * says which categories to read. DataListFilterSet builds the file-list filter: a fixed kind test,
 * optional exact start and end dates, and AddCheck for name and product tests. ReadData handles
 * three categories. For each one it clears the category's whitelisted fields, builds the matching
 * table forms, and copies each whitelisted, writable cell into the data manager. AfterImportProc
 * runs once all writes are done.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.KaikeiImport;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 財務取込画面。
    /// </summary>
    public class FormKaikeiImport : FormKaikeiImportBase
    {
        /// <summary>個別メッセージ</summary>
        private MessageManager _messageManagerKobetu;
        /// <summary>メイン画面</summary>
        private FormMain _formMain;
        /// <summary>コンポーネント</summary>
        private System.ComponentModel.IContainer components;


        #region インポート用フィールド
        /// <summary>
        /// Whitelist for the "general" category, used in two places. ClearTyohyoData deletes every
        /// entry before import, and IsImportTargetField lets only these names be written. The
        /// prefixes KOA211, KOA212 and KOA214 must stay in step with GetFormMDI, which maps them to
        /// indexes 0, 1 and 2 of the array GetMDI("general") builds. A field with any other prefix
        /// would pass the whitelist but find no form and be skipped.
        /// </summary>
        private string[] GENERAL_FIELDS = new string[] {
            // 一般用
            // --------------------------------------------------------------
            // 貸借対照表 資産の部 流動資産
            "KOA211_T_2_1_2",
            "KOA211_T_2_1_3",
            "KOA211_T_2_1_4",
            "KOA211_T_2_1_6",
            // 貸借対照表 資産の部 流動資産
            "KOA211_T_2_1_9",
            "KOA211_T_2_1_10",
            "KOA211_T_2_1_11",
            "KOA211_T_2_1_12",
            "KOA211_T_2_1_13",
            "KOA211_T_2_1_14",
            "KOA211_T_2_1_15",
            "KOA211_T_2_1_16",
            "KOA211_T_2_1_17",
            // 貸借対照表 資産の部 固定資産
            // --------------------------------------------------------------
            // 貸借対照表 負債の部 流動負債
            "KOA211_T_2_3_1",
            "KOA211_T_2_3_2",
            "KOA211_T_2_3_3",
            "KOA211_T_2_3_4",
            "KOA211_T_2_3_5",
            "KOA211_T_2_3_6",
            "KOA211_T_2_3_7",
            "KOA211_T_2_3_8",
            "KOA211_T_2_2_9",
            "KOA211_T_2_3_9",
            "KOA211_T_2_2_10",
            "KOA211_T_2_3_10",
            "KOA211_T_2_2_11",
            "KOA211_T_2_3_11",
            "KOA211_T_2_2_12",
            "KOA211_T_2_3_12",
            "KOA211_T_2_2_13",
            "KOA211_T_2_3_13",
            "KOA211_T_2_2_14",
            "KOA211_T_2_3_14",
            "KOA211_T_2_3_15",
            // 貸借対照表 負債の部 固定負債
            // --------------------------------------------------------------
            // 貸借対照表 純資産の部
            "KOA211_T_2_5_1",
            "KOA211_T_2_4_2",
            "KOA211_T_2_5_2",
            "KOA211_T_2_4_3",
            "KOA211_T_2_5_3",
            "KOA211_T_2_4_7",
            "KOA211_T_2_5_7",
            "KOA211_T_2_4_8",
            "KOA211_T_2_5_8",
            // 損益計算書 売上高
            "KOA212_T_1_1_1",
            "KOA212_T_1_1_2",
            "KOA212_T_1_1_3",
            "KOA212_T_1_1_4",
            "KOA212_T_1_1_5",
            "KOA212_T_1_1_6",
            "KOA212_T_1_1_7",
            "KOA212_T_1_1_8",
            "KOA212_T_1_1_9",
            "KOA212_T_1_1_10",
            "KOA212_T_1_1_11",
            "KOA212_T_1_1_12",
            "KOA212_T_1_1_13",
            "KOA212_T_1_1_14",
            "KOA212_T_1_1_16",
            // 損益計算書 売上原価
            "KOA212_T_1_2_1",
            "KOA212_T_1_2_2",
            "KOA212_T_1_2_3",
            "KOA212_T_1_2_4",
            "KOA212_T_1_2_5",
            "KOA212_T_1_2_6",
            "KOA212_T_1_2_7",
            "KOA212_T_1_2_8",
            "KOA212_T_1_2_9",
            "KOA212_T_1_2_10",
            "KOA212_T_1_2_11",
            "KOA212_T_1_2_12",
            // 損益計算書 (売上総利益)
            "KOA212_T_1_2_16",
            // 損益計算書 販売費及び一般管理費
            "KOA214_T_1_2_1",
            "KOA214_T_1_3_1",
            "KOA214_T_1_2_2",
            "KOA214_T_1_3_2",
            "KOA214_T_1_2_3",
            "KOA214_T_1_3_3",
            "KOA214_T_1_2_4",
            "KOA214_T_1_3_4",
            "KOA214_T_1_2_5",
            "KOA214_T_1_3_5",
            "KOA214_T_1_2_6",
            "KOA214_T_1_3_6",
            "KOA214_T_1_2_7",
            "KOA214_T_1_3_7",
            "KOA214_T_1_2_8",
            "KOA214_T_1_3_8",
            "KOA214_T_1_2_9",
            "KOA214_T_1_3_9",
            "KOA214_T_1_2_10",
            "KOA214_T_1_3_10",
            "KOA214_T_1_2_11",
            "KOA214_T_1_3_11",
            "KOA214_T_1_2_12",
            "KOA214_T_1_3_12",
            "KOA214_T_1_2_13",
            "KOA214_T_1_3_13",
            "KOA214_T_1_2_14",
            "KOA214_T_1_3_14",
            "KOA214_T_1_2_15",
            "KOA214_T_1_3_15",
            "KOA214_T_1_2_16",
            "KOA214_T_1_3_16",
            "KOA214_T_1_1_17",
            "KOA214_T_1_2_17",
            "KOA214_T_1_3_17",
            "KOA214_T_1_1_18",
            "KOA214_T_1_2_18",
            "KOA214_T_1_3_18",
            "KOA214_T_1_1_19",
            "KOA214_T_1_2_19",
            "KOA214_T_1_3_19",
            "KOA214_T_1_1_20",
            "KOA214_T_1_2_20",
            "KOA214_T_1_3_20",
            "KOA214_T_1_1_21",
            "KOA214_T_1_2_21",
            "KOA214_T_1_3_21",
            "KOA214_T_1_1_22",
            "KOA214_T_1_2_22",
            "KOA214_T_1_3_22",
            "KOA214_T_1_1_23",
            "KOA214_T_1_2_23",
            "KOA214_T_1_3_23",
            "KOA214_T_1_3_24",
            "KOA214_T_1_5_1",
            "KOA214_T_1_6_1",
            "KOA214_T_1_5_2",
            "KOA214_T_1_6_2",
            "KOA214_T_1_5_3",
            "KOA214_T_1_6_3",
            "KOA214_T_1_5_4",
            "KOA214_T_1_6_4",
            "KOA214_T_1_5_5",
            "KOA214_T_1_6_5",
            "KOA214_T_1_5_6",
            "KOA214_T_1_6_6",
            "KOA214_T_1_4_7",
            "KOA214_T_1_5_7",
            "KOA214_T_1_6_7",
            "KOA214_T_1_4_8",
            "KOA214_T_1_5_8",
            "KOA214_T_1_6_8",
            "KOA214_T_1_4_9",
            "KOA214_T_1_5_9",
            "KOA214_T_1_6_9",
            "KOA214_T_1_4_10",
            "KOA214_T_1_5_10",
            "KOA214_T_1_6_10",
            "KOA214_T_1_4_11",
            "KOA214_T_1_5_11",
            "KOA214_T_1_6_11",
            "KOA214_T_1_4_12",
            "KOA214_T_1_5_12",
            "KOA214_T_1_6_12",
            "KOA214_T_1_4_13",
            "KOA214_T_1_5_13",
            "KOA214_T_1_6_13",
            "KOA214_T_1_5_14",
            "KOA214_T_1_6_14",
            "KOA214_T_1_4_15",
            "KOA214_T_1_5_15",
            "KOA214_T_1_6_15",
            "KOA214_T_1_4_16",
            "KOA214_T_1_5_16",
            "KOA214_T_1_6_16",
            "KOA214_T_1_4_17",
            "KOA214_T_1_5_17",
            "KOA214_T_1_6_17",
            "KOA214_T_1_4_18",
            "KOA214_T_1_5_18",
            "KOA214_T_1_6_18",
            "KOA214_T_1_4_19",
            "KOA214_T_1_5_19",
            "KOA214_T_1_6_19",
            "KOA214_T_1_4_20",
            "KOA214_T_1_5_20",
            "KOA214_T_1_6_20",
            "KOA214_T_1_4_21",
            "KOA214_T_1_5_21",
            "KOA214_T_1_6_21",
            "KOA214_T_1_6_22",
            "KOA214_T_1_5_23",
            "KOA214_T_1_6_23",
            "KOA214_T_1_6_24",
            // 損益計算書 営業外収益
            "KOA214_T_2_2_1",
            "KOA214_T_2_2_2",
            "KOA214_T_2_2_4",
            "KOA214_T_2_2_6",
            "KOA214_T_2_2_7",
            "KOA214_T_2_2_8",
            "KOA214_T_2_2_9",
            "KOA214_T_2_2_10",
            "KOA214_T_2_2_11",
            "KOA214_T_2_1_12",
            "KOA214_T_2_2_12",
            "KOA214_T_2_1_13",
            "KOA214_T_2_2_13",
            "KOA214_T_2_1_14",
            "KOA214_T_2_2_14",
            "KOA214_T_2_1_15",
            "KOA214_T_2_2_15",
            "KOA214_T_2_1_16",
            "KOA214_T_2_2_16",
            "KOA214_T_2_1_17",
            "KOA214_T_2_2_17",
            "KOA214_T_2_1_18",
            "KOA214_T_2_2_18",
            "KOA214_T_2_1_19",
            "KOA214_T_2_2_19",
            "KOA214_T_2_2_20",
            // 損益計算書 営業外費用
            "KOA214_T_2_2_23",
            "KOA214_T_2_2_25"
        };

        /// <summary>
        /// Whitelist for the "estate" category, used by ClearTyohyoData and IsImportTargetField.
        /// Its prefixes KOA221 and KOA224 map to indexes 0 and 1 of the array GetMDI("estate")
        /// returns, so a field added here needs one of those prefixes or a matching case in
        /// GetFormMDI.
        /// </summary>
        private string[] ESTATE_FIELDS = new string[] {
            // 不動産
            // --------------------------------------------------------------
            // 不動産所得
            "KOA221_T_2_2_1",
            "KOA221_T_2_2_2",
            "KOA221_T_2_1_3",
            "KOA221_T_2_2_3",
            "KOA221_T_2_2_5",
            "KOA221_T_2_2_6",
            "KOA221_T_2_2_7",
            "KOA221_T_2_2_8",
            "KOA221_T_2_2_9",
            "KOA221_T_2_2_10",
            "KOA221_T_2_2_11",
            "KOA221_T_2_1_12",
            "KOA221_T_2_2_12",
            // 貸借対照表 資産の部
            "KOA221_T_2_3_1",
            "KOA221_T_2_4_1",
            "KOA221_T_2_3_2",
            "KOA221_T_2_4_2",
            "KOA221_T_2_3_3",
            "KOA221_T_2_4_3",
            "KOA221_T_2_3_4",
            "KOA221_T_2_4_4",
            // 貸借対照表 負債の部
            "KOA221_T_2_4_5",
            "KOA221_T_2_4_8",
            // 貸借対照表 純資産の部
            "KOA221_T_2_4_11",
            // 不動産の戻
            "KOA224_T_1_2_1",
            "KOA224_T_1_3_1",
            "KOA224_T_1_2_2",
            "KOA224_T_1_3_2",
            "KOA224_T_1_2_3",
            "KOA224_T_1_3_3",
            "KOA224_T_1_2_4",
            "KOA224_T_1_3_4",
            "KOA224_T_1_2_5",
            "KOA224_T_1_3_5",
            "KOA224_T_1_2_6",
            "KOA224_T_1_3_6",
            "KOA224_T_1_2_7",
            "KOA224_T_1_3_7",
            "KOA224_T_1_2_8",
            "KOA224_T_1_3_8",
            "KOA224_T_1_2_9",
            "KOA224_T_1_3_9",
            "KOA224_T_1_2_10",
            "KOA224_T_1_3_10",
            "KOA224_T_1_2_11",
            "KOA224_T_1_3_11",
            "KOA224_T_1_2_12",
            "KOA224_T_1_3_12",
            "KOA224_T_1_2_13",
            "KOA224_T_1_3_13",
            "KOA224_T_1_2_14",
            "KOA224_T_1_3_14",
            "KOA224_T_1_2_15",
            "KOA224_T_1_3_15",
            "KOA224_T_1_2_16",
            "KOA224_T_1_3_16",
            "KOA224_T_1_2_17",
            "KOA224_T_1_3_17",
            "KOA224_T_1_2_18",
            "KOA224_T_1_3_18",
            "KOA224_T_1_1_19",
            "KOA224_T_1_2_19",
            "KOA224_T_1_3_19",
            "KOA224_T_1_1_20",
            "KOA224_T_1_2_20",
            "KOA224_T_1_3_20",
            "KOA224_T_1_1_21",
            "KOA224_T_1_2_21",
            "KOA224_T_1_3_21",
            "KOA224_T_1_1_22",
            "KOA224_T_1_2_22",
            "KOA224_T_1_3_22",
            "KOA224_T_1_1_23",
            "KOA224_T_1_2_23",
            "KOA224_T_1_3_23",
            "KOA224_T_1_3_24",
            "KOA224_T_1_5_1",
            "KOA224_T_1_6_1",
            "KOA224_T_1_5_2",
            "KOA224_T_1_6_2",
            "KOA224_T_1_5_3",
            "KOA224_T_1_6_3",
            "KOA224_T_1_4_4",
            "KOA224_T_1_5_4",
            "KOA224_T_1_6_4",
            "KOA224_T_1_4_5",
            "KOA224_T_1_5_5",
            "KOA224_T_1_6_5",
            "KOA224_T_1_4_6",
            "KOA224_T_1_5_6",
            "KOA224_T_1_6_6",
            "KOA224_T_1_4_7",
            "KOA224_T_1_5_7",
            "KOA224_T_1_6_7",
            "KOA224_T_1_4_8",
            "KOA224_T_1_5_8",
            "KOA224_T_1_6_8",
            "KOA224_T_1_4_9",
            "KOA224_T_1_5_9",
            "KOA224_T_1_6_9",
            "KOA224_T_1_4_10",
            "KOA224_T_1_5_10",
            "KOA224_T_1_6_10",
            "KOA224_T_1_4_11",
            "KOA224_T_1_5_11",
            "KOA224_T_1_6_11",
            "KOA224_T_1_4_12",
            "KOA224_T_1_5_12",
            "KOA224_T_1_6_12",
            "KOA224_T_1_4_13",
            "KOA224_T_1_5_13",
            "KOA224_T_1_6_13",
            "KOA224_T_1_4_14",
            "KOA224_T_1_5_14",
            "KOA224_T_1_6_14",
            "KOA224_T_1_4_15",
            "KOA224_T_1_5_15",
            "KOA224_T_1_6_15",
            "KOA224_T_1_4_16",
            "KOA224_T_1_5_16",
            "KOA224_T_1_6_16",
            "KOA224_T_1_4_17",
            "KOA224_T_1_5_17",
            "KOA224_T_1_6_17",
            "KOA224_T_1_4_18",
            "KOA224_T_1_5_18",
            "KOA224_T_1_6_18",
            "KOA224_T_1_4_19",
            "KOA224_T_1_5_19",
            "KOA224_T_1_6_19",
            "KOA224_T_1_4_20",
            "KOA224_T_1_5_20",
            "KOA224_T_1_6_20",
            "KOA224_T_1_4_21",
            "KOA224_T_1_5_21",
            "KOA224_T_1_6_21",
            "KOA224_T_1_6_22",
            "KOA224_T_1_5_23",
            "KOA224_T_1_6_23",
            "KOA224_T_1_6_24"
        };

        /// <summary>
        /// Whitelist for the "agriculture" category. Its prefixes KOA241 and KOA244 map to indexes
        /// 0 and 1 of the array GetMDI("agriculture") returns. Both lists are per-instance arrays
        /// and are never modified after construction.
        /// </summary>
        private string[] AGRICULTURE_FIELDS = new string[] {
            // 農業
            // 所得金額計算書
            "KOA241_T_2_1_3",
            "KOA241_T_2_1_9",
            "KOA241_T_2_1_10",
            "KOA241_T_2_1_11",
            "KOA241_T_2_1_12",
            "KOA241_T_2_1_13",
            "KOA241_T_2_1_14",
            "KOA241_T_2_1_15",
            "KOA241_T_2_1_16",
            "KOA241_T_2_1_17",
            "KOA241_T_2_1_18",
            // 貸借対照表 資産の部
            "KOA241_T_2_3_1",
            "KOA241_T_2_3_2",
            "KOA241_T_2_3_3",
            "KOA241_T_2_3_4",
            "KOA241_T_2_3_6",
            "KOA241_T_2_3_7",
            "KOA241_T_2_3_8",
            "KOA241_T_2_2_9",
            "KOA241_T_2_3_9",
            "KOA241_T_2_2_10",
            "KOA241_T_2_3_10",
            "KOA241_T_2_2_11",
            "KOA241_T_2_3_11",
            "KOA241_T_2_2_12",
            "KOA241_T_2_3_12",
            "KOA241_T_2_3_13",
            // 貸借対照表 負債の部
            "KOA241_T_2_3_17",
            // 貸借対照表 純資産の部
            "KOA241_T_2_5_2",
            "KOA241_T_2_4_3",
            "KOA241_T_2_5_3",
            "KOA241_T_2_4_4",
            "KOA241_T_2_5_4",
            "KOA241_T_2_4_8",
            "KOA241_T_2_5_8",
            "KOA241_T_2_4_9",
            "KOA241_T_2_5_9",
            // 農業の戻
            // 所得金額計算書
            "KOA244_T_4_2_1",
            "KOA244_T_4_3_1",
            "KOA244_T_4_2_2",
            "KOA244_T_4_3_2",
            "KOA244_T_4_2_3",
            "KOA244_T_4_3_3",
            "KOA244_T_4_2_4",
            "KOA244_T_4_3_4",
            "KOA244_T_4_2_5",
            "KOA244_T_4_3_5",
            "KOA244_T_4_2_6",
            "KOA244_T_4_3_6",
            "KOA244_T_4_2_7",
            "KOA244_T_4_3_7",
            "KOA244_T_4_2_8",
            "KOA244_T_4_3_8",
            "KOA244_T_4_2_9",
            "KOA244_T_4_3_9",
            "KOA244_T_4_2_10",
            "KOA244_T_4_3_10",
            "KOA244_T_4_2_11",
            "KOA244_T_4_3_11",
            "KOA244_T_4_2_12",
            "KOA244_T_4_3_12",
            "KOA244_T_4_2_13",
            "KOA244_T_4_3_13",
            "KOA244_T_4_2_14",
            "KOA244_T_4_3_14",
            "KOA244_T_4_2_15",
            "KOA244_T_4_3_15",
            "KOA244_T_4_2_16",
            "KOA244_T_4_3_16",
            "KOA244_T_4_2_17",
            "KOA244_T_4_3_17",
            "KOA244_T_4_2_18",
            "KOA244_T_4_3_18",
            "KOA244_T_4_1_19",
            "KOA244_T_4_2_19",
            "KOA244_T_4_3_19",
            "KOA244_T_4_1_20",
            "KOA244_T_4_2_20",
            "KOA244_T_4_3_20",
            "KOA244_T_4_1_21",
            "KOA244_T_4_2_21",
            "KOA244_T_4_3_21",
            "KOA244_T_4_1_22",
            "KOA244_T_4_2_22",
            "KOA244_T_4_3_22",
            "KOA244_T_4_1_23",
            "KOA244_T_4_2_23",
            "KOA244_T_4_3_23",
            "KOA244_T_4_3_24",
            "KOA244_T_4_5_1",
            "KOA244_T_4_6_1",
            "KOA244_T_4_5_2",
            "KOA244_T_4_6_2",
            "KOA244_T_4_5_3",
            "KOA244_T_4_6_3",
            "KOA244_T_4_5_4",
            "KOA244_T_4_6_4",
            "KOA244_T_4_5_5",
            "KOA244_T_4_6_5",
            "KOA244_T_4_4_6",
            "KOA244_T_4_5_6",
            "KOA244_T_4_6_6",
            "KOA244_T_4_4_7",
            "KOA244_T_4_5_7",
            "KOA244_T_4_6_7",
            "KOA244_T_4_4_8",
            "KOA244_T_4_5_8",
            "KOA244_T_4_6_8",
            "KOA244_T_4_4_9",
            "KOA244_T_4_5_9",
            "KOA244_T_4_6_9",
            "KOA244_T_4_4_10",
            "KOA244_T_4_5_10",
            "KOA244_T_4_6_10",
            "KOA244_T_4_4_11",
            "KOA244_T_4_5_11",
            "KOA244_T_4_6_11",
            "KOA244_T_4_4_12",
            "KOA244_T_4_5_12",
            "KOA244_T_4_6_12",
            "KOA244_T_4_4_13",
            "KOA244_T_4_5_13",
            "KOA244_T_4_6_13",
            "KOA244_T_4_5_14",
            "KOA244_T_4_6_14",
            "KOA244_T_4_4_15",
            "KOA244_T_4_5_15",
            "KOA244_T_4_6_15",
            "KOA244_T_4_4_16",
            "KOA244_T_4_5_16",
            "KOA244_T_4_6_16",
            "KOA244_T_4_4_17",
            "KOA244_T_4_5_17",
            "KOA244_T_4_6_17",
            "KOA244_T_4_4_18",
            "KOA244_T_4_5_18",
            "KOA244_T_4_6_18",
            "KOA244_T_4_4_19",
            "KOA244_T_4_5_19",
            "KOA244_T_4_6_19",
            "KOA244_T_4_4_20",
            "KOA244_T_4_5_20",
            "KOA244_T_4_6_20",
            "KOA244_T_4_4_21",
            "KOA244_T_4_5_21",
            "KOA244_T_4_6_21",
            "KOA244_T_4_6_22",
            "KOA244_T_4_5_23",
            "KOA244_T_4_6_23",
            "KOA244_T_4_6_24"
        };
        #endregion


        /// <summary>
        /// Parameterless constructor; it only creates the component container. The main form, the
        /// individual message manager and the Shotoku import control keep their default values here
        /// and are set only by the other constructor.
        /// </summary>
        public FormKaikeiImport()
        {
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="formMain_">メイン画面</param>
        /// <param name="dataManager_">データマネージャ</param>
        /// <param name="messageManagerLambda_">メッセージマネージャ</param>
        /// <param name="messageManagerKobetu_">個別メッセージマネージャ</param>
        public FormKaikeiImport(FormMain formMain_,
                                DataManager dataManager_, 
                                MessageManager messageManagerLambda_,
                                MessageManager messageManagerKobetu_)
            : base(dataManager_, messageManagerLambda_)
        {
            // InitializeComponent runs first so that the components container exists before
            // anything else is set up or disposed.
            InitializeComponent();

            _messageManagerKobetu = messageManagerKobetu_;
            _formMain = formMain_;

            // Replaces the import control with a Shotoku-specific one that receives this form and
            // the data manager. Its ImportList is the sequence of category names ReadData
            // iterates, so the control decides which categories are read. It is docked to fill
            // panelCenter.
            userControlKaikeiImport2 = new UserControlKaikeiImport2Shotoku(this, dataManager_);
            userControlKaikeiImport2.Dock = DockStyle.Fill;
            userControlKaikeiImport2.Parent = panelCenter;

            // Restores the last folder and filter choice from configuration.
            // SettingProductKaikeiDataDirectory and checkBoxFilter1_CheckedChanged write them back
            // to the same setting, so the values round-trip between sessions.
            FolderPath = ConfigManager.GetInstance().Setting.ShotokuSetting.KaikeiDataDirectory;
            IsFilter = ConfigManager.GetInstance().Setting.ShotokuSetting.IsFilter;
            // Keeps the checkbox in step with the restored IsFilter value, so the UI shows the
            // state DataListFilterSet and AddCheck will use.
            checkBoxFilter1.Checked = base.IsFilter;
            // Sets the file extension and version window. Minimum and maximum are equal, so the
            // window is the single value 1.0. Because decimal keeps its scale, 1.0m.ToString()
            // gives "1.0" in the label text.
            fileExtention = ".mkshotok";
            importVersion = 1.0m;
            importMinVersion = 1.0m;
            importMaxVersion = 1.0m;
            label2.Text = "読込対象バージョン :  " + importVersion.ToString();
        }

        
        /// <summary>
        /// データリストのフィルター設定。
        /// </summary>
        /// <param name="userControlDataList_">データリスト</param>
        public override void DataListFilterSet(UserControlDataListKaikei userControlDataList_)
        {
            // Any exception in here is swallowed. If a lookup such as the KKIHON values throws
            // after Clear, the list keeps an empty system filter and filterItem is never added or
            // selected.
            try
            {
                // フィルタークリア
                userControlDataList_.SystemFilter.FilterItems.Clear();

                // One filter item collects every detail below, plus the AddCheck callback attached
                // further down.
                FilterItemKaikei filterItem = new FilterItemKaikei();

                // 種類フィルター
                FilterDetailKaikei filterDetail = new FilterDetailKaikei();
                filterDetail.Enabled = true;
                filterDetail.DataType = FilterDataTypeKaikei.String;
                filterDetail.FilterType = StringFilterTypeKaikei.次の値に一致する;
                filterDetail.ITTagName = "kind";
                // The "kind" tag must equal the string "1" exactly; this detail is added whether
                // or not IsFilter is set.
                filterDetail.CheckString = "1";
                filterItem.FilterDetails.Add(filterDetail);

                // The period filters are added only when filtering is on; with it off, only the
                // kind test and AddCheck apply.
                if (IsFilter == true) 
                {
                    // 決算期間からの開始フィルター
                    filterDetail = new FilterDetailKaikei();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataTypeKaikei.String;
                    filterDetail.FilterType = StringFilterTypeKaikei.次の値に一致する;
                    filterDetail.ITTagName = "start_date_ad"; // 決算期自
                    // Builds the expected start date from two data-manager values passed as era
                    // and year, with January 1 fixed. If they convert to year 2023, CheckString
                    // becomes "2023/01/01", and only data whose start_date_ad is exactly that
                    // string passes.
                    filterDetail.CheckString = GetKaikeiKikanCheckString(
                        DataManager["KKIHON_T_1_99_1"].S,
                        DataManager["KKIHON_T_1_99_2"].S,
                        "01", "01");
                    filterItem.FilterDetails.Add(filterDetail);

                    // 決算期間からの終了フィルター
                    filterDetail = new FilterDetailKaikei();
                    filterDetail.Enabled = true;
                    filterDetail.DataType = FilterDataTypeKaikei.String;
                    filterDetail.FilterType = StringFilterTypeKaikei.次の値に一致する;
                    filterDetail.ITTagName = "end_date_ad"; // 決算期至
                    // Same conversion with December 31 fixed, so the same example gives
                    // "2023/12/31". Together these two details accept only data whose period runs
                    // exactly over that calendar year.
                    filterDetail.CheckString = GetKaikeiKikanCheckString(
                        DataManager["KKIHON_T_1_99_1"].S,
                        DataManager["KKIHON_T_1_99_2"].S,
                        "12", "31");
                    filterItem.FilterDetails.Add(filterDetail);
                }

                // Attaches AddCheck to the item as an extra per-record test on top of the
                // tag-based details.
                filterItem.AddCheck += new FilterItemKaikei.InvokeAddCheck(AddCheck);
                // フィルター追加
                userControlDataList_.SystemFilter.FilterItems.Add(filterItem);
                // The item is added and then selected so it becomes the active system filter for
                // the list.
                userControlDataList_.SystemFilter.Select(filterItem);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 決算期間のチェック用文字列を生成。
        /// </summary>
        /// <param name="era_">年号</param>
        /// <param name="yy_">年</param>
        /// <param name="mm_">月</param>
        /// <param name="dd_">日</param>
        private string GetKaikeiKikanCheckString(string era_, string yy_, string mm_, string dd_)
        {
            // A failed conversion does not throw. It returns DateTime.MaxValue formatted, giving
            // year 9999 and 12/31. A malformed era or year therefore produces a date string that
            // ordinary period dates do not equal, instead of an error that would abort
            // DataListFilterSet.
            try
            {
                // In this custom format, "/" is the current culture's date separator, not a
                // literal. The resulting string must match the format of the start_date_ad and
                // end_date_ad tag values for the exact-match filter to succeed.
                return Utility.WarekiToDateTime(era_, yy_, mm_, dd_).ToString("yyyy/MM/dd");
            }
            catch
            {
                return DateTime.MaxValue.ToString("yyyy/MM/dd");
            }
        }

        /// <summary>
        /// 財務データのリストに表示するかどうか
        /// </summary>
        /// <param name="kaikeiData_">財務データ</param>
        /// <returns>true：表示する、false：表示しない</returns>
        private bool AddCheck(KaikeiData kaikeiData_)
        {
            // Both results start true, so when IsFilter is off the name test is skipped and only
            // the product-item count decides.
            bool retResult1 = true, retResult2 = true;

            // チェック
            if (IsFilter == true) 
            {
                string nozeiName = DataManager["X_NOZEISHANM"].S.Replace(" ", "").Replace("　", "");
                string kaikeiName = kaikeiData_.ItItem("name").Replace(" ", "");
                kaikeiName = kaikeiName.Replace("　", "");
                retResult1 = nozeiName == kaikeiName;
            }

            // A record must also carry at least one product item to be listed, whatever the filter
            // state.
            retResult2 = kaikeiData_.ItProductItems.Count > 0;

            return retResult1 && retResult2;
        }

        /// <summary>
        /// 財務データベースパスの保存。
        /// </summary>
        protected override void SettingProductKaikeiDataDirectory()
        {
            // Copies the current FolderPath into the Shotoku configuration so the constructor
            // restores it next time; when configuration is persisted is decided outside this form.
            ConfigManager.GetInstance().Setting.ShotokuSetting.KaikeiDataDirectory = FolderPath;
        }

        /// <summary>
        /// フィルターチェックボックスのチェック状態の変更。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void checkBoxFilter1_CheckedChanged(object sender, EventArgs e)
        {
            // The base handler runs first, and only then is the current IsFilter value copied into
            // configuration. In the reverse order the stored value would be read before the base
            // handler had run.
            base.checkBoxFilter1_CheckedChanged(sender, e);
            ConfigManager.GetInstance().Setting.ShotokuSetting.IsFilter = IsFilter;

        }


        #region インポート処理

        /// <summary>
        /// データリードイベント。
        /// </summary>
        /// <param name="reader_">リーダー</param>
        protected override void ReadData(XmlReader reader_)
        {
            // ReadOuterXml returns the markup of the reader's current element and advances the
            // reader past it. The whole element is loaded into a DOM so it can be queried with
            // XPath.
            XmlDocument xmlDoc = new XmlDocument();

            // XmlReaderの現在位置からすべてのOuterXmlを取得。
            xmlDoc.LoadXml(reader_.ReadOuterXml());

            // 取込項目ごとに取込処理
            foreach (string name in userControlKaikeiImport2.ImportList)
            {
                // 対象ノード取得
                XmlNode node = xmlDoc.SelectSingleNode(string.Format("//shotok/{0}", name));
                // A category is skipped when its first matching element is missing or empty. In
                // that case its fields are not cleared, so values already in the data manager stay
                // as they were.
                if (node == null || node.FirstChild == null)
                {
                    continue;
                }

                // mdi取得
                FormMDIBase[] mdis = GetMDI(name);
                // GetMDI returns null for a name outside the three known categories, or when
                // building the forms throws before the array is assigned.
                if (mdis == null) 
                {
                    continue;
                }

                // 転記前の表示データクリア
                ClearTyohyoData(name);

                // 1シートずつ読込
                foreach (XmlNode n in xmlDoc.SelectNodes(string.Format("//shotok/{0}", name)))
                {
                    if (n.HasChildNodes == false) 
                    {
                        continue;
                    }

                    // シート内1セルずつ読み込む
                    foreach (XmlNode node_ in n.ChildNodes) 
                    {
                        // Each cell is wrapped separately, so one failing cell is skipped and the
                        // rest of the sheet is still read. An empty element, for example, has a
                        // null FirstChild and throws at the value read.
                        try
                        {
                            string fieldName = node_.LocalName;
                            
                            // 取込対象でない項目は除外
                            if (IsImportTargetField(fieldName, name) == false) 
                            {
                                continue;
                            }

                            // 該当するフォームを取得
                            FormMDIBase mdi = GetFormMDI(mdis, fieldName);
                            if (mdi == null)
                            {
                                continue;
                            }

                            // A cell is written only when its attributes allow it. If the cell is
                            // 入力, the write goes ahead unless the data-manager entry is NextYear.
                            // If the cell is NextYear, it goes ahead only when the entry is
                            // neither 入力 nor NextYear. Any other cell attribute, or an empty
                            // FieldName, is skipped.
                            Cell cell = mdi.GetCell(fieldName);
                            if (cell.FieldName == ""
                                || (cell.Attribute != FieldAttribute.入力 && cell.Attribute != FieldAttribute.NextYear)
                                || (cell.Attribute == FieldAttribute.NextYear
                                && _dataManager[cell.FieldName].A == FieldAttribute.入力)
                                || _dataManager[cell.FieldName].A == FieldAttribute.NextYear)
                            {
                                continue;
                            }

                            // The raw text is passed through KaikeiUtility.InputCheck with the
                            // cell before being stored in SS. It is stored under the XML element's
                            // name, which equals the name GetCell was looked up with.
                            _dataManager[fieldName].SS = KaikeiUtility.InputCheck(node_.FirstChild.Value, cell);
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 各項目取込後の処理。
        /// </summary>
        protected override void AfterImportProc()
        {
            // 再計算
            CalculateMain.AllExecute(_dataManager, new EventArgs());
            // Recalculation must follow all writes so that derived fields reflect the imported
            // values. The redraw then shows the recalculated data in the open windows.
            _formMain.RedrawMDIChildren(); // ここで全てのMDIドキュメントを再表示させる
        }

        /// <summary>
        /// 転記前の表示データクリア。
        /// </summary>
        /// <param name="name_">フィールド名</param>
        private void ClearTyohyoData(string name_)
        {
            // Any name other than the three categories clears nothing.
            switch (name_)
            {
                case "general":
                    foreach (string field in GENERAL_FIELDS) 
                    {
                        // Deletes each whitelisted field in turn, including fields the incoming
                        // file does not contain.
                        _dataManager.DeleteValue(field);
                    }
                    break;
                case "estate":
                    foreach (string field in ESTATE_FIELDS) 
                    {
                        _dataManager.DeleteValue(field);
                    }
                    break;
                case "agriculture":
                    foreach (string field in AGRICULTURE_FIELDS) 
                    {
                        _dataManager.DeleteValue(field);
                    }
                    break;
            }
        }

        /// <summary>
        /// 財務のインポート対象フィールドか。
        /// </summary>
        /// <param name="field_">フィールド名</param>
        /// <param name="name_">フィールドのタイプ</param>
        /// <returns>true：取込対象、false：取込対象外</returns>
        private bool IsImportTargetField(string field_, string name_)
        {
            // Defaults to false, and the empty array below covers unknown category names, so any
            // field of an unknown category is rejected.
            bool retResulut = false;
            string[] fields = new string[] { };

            // 一般的な項目
            switch (name_)
            {
                case "general":
                    fields = GENERAL_FIELDS;
                    break;
                case "estate":
                    fields = ESTATE_FIELDS;
                    break;
                case "agriculture":
                    fields = AGRICULTURE_FIELDS;
                    break;
            }

            // A linear scan with exact, case-sensitive comparison, which stops at the first match.
            // It runs once for every cell read, against a list of a few hundred names for
            // "general".
            foreach (string name in fields)
            {
                if (name == field_)
                {
                    retResulut = true;
                    break;
                }
            }

            return retResulut;
        }

        /// <summary>
        /// 書込み対象となるフォームをインポートタイプごとに取得。
        /// </summary>
        /// <param name="name_">インポートタイプ</param>
        /// <returns>フォーム一覧</returns>
        private FormMDIBase[] GetMDI(string name_)
        {
            // Fresh table form instances are built on each call, separate from any windows already
            // open. The order of the array elements is what GetFormMDI's indexes refer to, so
            // reordering either side breaks the routing.
            FormMDIBase[] formMDIs = null;
            try
            {
                switch (name_)
                {
                    case "general":
                        formMDIs = new FormMDIBase[] 
                        {
                            new Table_KOA211(),
                            new Table_KOA212(),
                            new Table_KOA214()
                        };
                        break;
                    case "estate":
                        formMDIs = new FormMDIBase[] 
                        {
                            new Table_KOA221(),
                            new Table_KOA224()
                        };
                        break;
                    case "agriculture":
                        formMDIs = new FormMDIBase[] 
                        {
                            new Table_KOA241(),
                            new Table_KOA244()
                        };
                        break;
                }

                if (formMDIs != null) 
                {
                    foreach (FormMDIBase mdi in formMDIs) 
                    {
                        // Each form's row list is emptied and rebuilt from its controls.
                        // ReadData's GetCell lookups depend on this having run. If it throws, the
                        // exception is swallowed and the array is still returned.
                        mdi.RowList.Clear();
                        mdi.RowSetting(mdi.Controls);
                    }
                }
            }
            catch
            {
            }

            return formMDIs;
        }

        /// <summary>
        /// 書込み対象となるフォームを取得。
        /// </summary>
        /// <param name="formMDIs_">対象フォーム一覧</param>
        /// <param name="fieldName_">フィールド名</param>
        /// <returns>書込み対象フォーム</returns>
        private FormMDIBase GetFormMDI(FormMDIBase[] formMDIs_, string fieldName_)
        {
            FormMDIBase mdi = null;
            try
            {
                // The prefix is the text before the first underscore. For example,
                // "KOA214_T_1_3_7" gives "KOA214", which selects index 2. An index beyond the
                // array length throws, is caught, and leaves the result null.
                switch (fieldName_.Split('_')[0])
                {
                    case "KOA211":
                        mdi = formMDIs_[0];
                        break;
                    case "KOA212":
                        mdi = formMDIs_[1];
                        break;
                    case "KOA214":
                        mdi = formMDIs_[2];
                        break;
                    case "KOA221":
                        mdi = formMDIs_[0];
                        break;
                    case "KOA224":
                        mdi = formMDIs_[1];
                        break;
                    case "KOA241":
                        mdi = formMDIs_[0];
                        break;
                    case "KOA244":
                        mdi = formMDIs_[1];
                        break;
                }
            }
            catch
            {
            }

            return mdi;
        }
        #endregion


        #region PDFヘルプ処理

        /// <summary>
        /// ヘルプボタン押下時のイベント。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void buttonHelp_Click(object sender, EventArgs e)
        {
            // The current page number, as a string, chooses which help page to open. Pages 0 and 1
            // have their own entries, and every other page falls through to the default.
            switch (PageNo.ToString())
            {
                case "0":
                    ShowHelp.ShowPDFHelp(102);
                    break;
                case "1":
                    ShowHelp.ShowPDFHelp(103);
                    break;
                default:
                    ShowHelp.ShowPDFHelp(104);
                    break;
            }
        }
        #endregion



        /// <summary>
        /// 使用中のリソースを解放します。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only on an explicit dispose. The base class
            // then releases its own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region コンポーネントデザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。コードの変更はしないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }

}
