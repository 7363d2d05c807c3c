/*
 * Holds a DataSet whose tables come from one of two embedded XSD schemas, and fills it from a
 * DataManager for the tax accountant return system. The constructor stores the flag that picks
 * CommonDB or SozokDB and loads that schema at once. This has to happen first, because DataMapping
 * looks every table up by name. DataMapping acts only when the common schema is in use. It empties
 * KZDAIZ1, KZTMZ11 and KZTMZ21, then either copies whole rows from the source's tables of the same
 * names or builds one row per selected table from keyed source values. Clear removes all rows but
 * keeps the schema, so the manager can be filled again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Reflection;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.ZeirishiTyohyo
{
    /// <summary>
    /// 税理士申告書作成システム用データマネージャー
    /// </summary>
    public class ZeirishiTyohyoDataManager
    {

        #region プロパティ
        /// <summary>
        /// 税理士申告書作成システム用データ保持のハッシュテーブル。
        /// </summary>
        public Dictionary<string, string> Hash
        {
            // Returns the same dictionary instance each time, so callers add to it directly; Clear
            // does not empty it.
            get { return this.hash; }
        }

        /// <summary>
        /// テーブルデータアクセス用
        /// </summary>
        public DataSet T
        {
            // Returns the same DataSet object that the dataSet field holds, so Clear and
            // DataMapping work on the same tables.
            get { return this.dataSet; }
            // Replacing the DataSet drops the schema the constructor loaded. The new set must
            // contain KZDAIZ1, KZTMZ11 and KZTMZ21 before DataMapping runs, or the table lookups
            // there return null and the call fails.
            set { this.dataSet = value; }
        }

        /// <summary>
        /// 共通DB、相続DBを判断する係数
        /// </summary>
        public bool IsCommon
        {
            // Fixed by the constructor. It decides which schema resource is read and whether
            // DataMapping does any work at all.
            get { return this.isCommon; }
        }

        /// <summary>
        /// ファイルパス
        /// </summary>
        public string FilePath
        {
            get { return this.filePath; }
            set { this.filePath = value; }
        }
        #endregion

        private Dictionary<string, string> hash = new Dictionary<string, string>();
        private DataSet dataSet = new DataSet();
        /// <summary>
        /// Overwritten in the constructor before the schema is read, so this initial value never
        /// picks the schema.
        /// </summary>
        private bool isCommon = true;
        private string filePath = "";

        /// <summary>
        /// インスタンス化した際に、XML定義ファイルの読込みを行う。
        /// </summary>
        public ZeirishiTyohyoDataManager(bool isCommon_)
        {
            // Must be assigned before SetXmlSchema, because the resource that method reads depends
            // on it.
            this.isCommon = isCommon_;

            // Only builds tables and columns; no rows exist until DataMapping or a caller adds
            // them.
            this.SetXmlSchema();
        }

        protected void SetXmlSchema()
        {

            // The XSD files are looked up in the assembly that contains this code, under their
            // full manifest resource names.
            Assembly assembly = Assembly.GetExecutingAssembly();
            // The resource name must match the embedded name exactly. If it does not,
            // GetManifestResourceStream returns null and the StreamReader constructor throws,
            // which aborts construction.
            StreamReader reader = new StreamReader(
                isCommon ? assembly.GetManifestResourceStream("JalvaTia.Lambda.ZeirishiTyohyo.CommonDB.xsd") : assembly.GetManifestResourceStream("JalvaTia.Lambda.ZeirishiTyohyo.Sozok.SozokDB.xsd")
                , Encoding.UTF8);

            // ReadXmlSchema adds the tables and columns described by the XSD to the DataSet; it
            // reads no data rows.
            this.T.ReadXmlSchema(reader);
        }
        /// <summary>
        /// dmより、データを税理士申告書システム作成システムの税理士申告書情報を格納するデータに格納する。
        /// </summary>
        /// <param name="D"></param>
        public virtual void DataMapping(DataManager D, bool[] tyohyos_, bool isJunkaku)
        {

            // Any exception inside, such as a missing table or a value a column rejects, surfaces
            // as a LambdaException with the original as its inner exception. When IsCommon is
            // false nothing in the try runs, and the tables keep whatever rows they had.
            try
            {
                //共通情報の設定
                if (this.IsCommon)
                {
                    DataTable Table;
                    DataRow NewRow;

                    // The positions of tyohyos_ pair with these names by index. For example, flags
                    // {true, false, true} select KZDAIZ1 and KZTMZ21 and leave KZTMZ11 empty.
                    string[] shohyous = { "KZDAIZ1", "KZTMZ11", "KZTMZ21" };
                    // All three tables are emptied on both paths, so calling DataMapping again
                    // replaces the earlier rows instead of adding to them.
                    foreach (string strShohyou in shohyous)
                    {
                        Table = this.T.Tables[strShohyou];
                        Table.Rows.Clear();
                    }
                    // This path copies the source's rows unchanged and skips the key-by-key
                    // mapping below.
                    if (isJunkaku)
                    {
                        // Runs over the whole flag array, so here tyohyos_ may hold at most three
                        // entries, one per name in shohyous.
                        for (int i = 0; i < tyohyos_.Length; i++)
                        {
                            if (tyohyos_[i])
                            {
                                Table = this.T.Tables[shohyous[i]];
                                // The source DataSet needs a table with the same name. Every row
                                // in it is copied, so the target may end up with more than one
                                // row, unlike the single row built below.
                                foreach (DataRow CopyRow in D.T.Tables[shohyous[i]].Rows)
                                {
                                    // ImportRow copies the row's values and row state into this
                                    // table, matching columns by name.
                                    Table.ImportRow(CopyRow);
                                }
                            }
                        }
                        // Returning here leaves unselected tables empty and keeps the mapping
                        // below from adding a second copy.
                        return;
                    }
                    //申告書データ変換
                    if (tyohyos_[0])
                    {
                        // Builds exactly one row for this table. The mapping path reads
                        // tyohyos_[0] to [2], so the array needs at least three entries.
                        Table = this.T.Tables["KZDAIZ1"];
                        NewRow = Table.NewRow();
                        // Values are set between BeginEdit and EndEdit and then committed
                        // together; the row is still detached until Rows.Add.
                        NewRow.BeginEdit();
                        // Each row built by the mapping path gets VIEWIDX 1.
                        NewRow["VIEWIDX"] = 1;
                        // Column numbers do not follow key numbers. For example, C106 comes from
                        // KZDAIR_T_2_1_11 and C108 from KZDAIR_T_2_1_13, and keys ending in 102 or
                        // 106 are read through .S while their neighbours use .I. A change needs
                        // the exact key-to-column pair, not a pattern.
                        NewRow["C1"] = D["KZDAIR_T_1_1_1"].I;
                        NewRow["C2"] = D["KZDAIR_T_1_1_2"].I;
                        NewRow["C3"] = D["KZDAIR_T_1_1_3"].I;
                        NewRow["C4"] = D["KZDAIR_T_1_1_4"].I;
                        NewRow["C5"] = D["KZDAIR_T_1_1_5"].S;
                        NewRow["C6"] = D["KZDAIR_T_1_1_6"].S;
                        NewRow["C7"] = D["KZDAIR_T_1_1_7"].S;
                        NewRow["C8"] = D["KZDAIR_T_1_1_8"].S;
                        NewRow["C9"] = D["KZDAIR_T_1_1_9"].S;
                        NewRow["C10"] = D["KZDAIR_T_1_1_10"].S;
                        NewRow["C11"] = D["KZDAIR_T_1_1_11"].S;
                        NewRow["C16"] = D["KZDAIR_T_1_1_16"].S;
                        NewRow["C17"] = D["KZDAIR_T_1_1_17"].S;
                        NewRow["C18"] = D["KZDAIR_T_1_1_18"].S;
                        NewRow["C101"] = D["KZDAIR_T_2_1_1"].S;
                        NewRow["C102"] = D["KZDAIR_T_2_1_2"].I;
                        NewRow["C103"] = D["KZDAIR_T_2_1_3"].I;
                        NewRow["C104"] = D["KZDAIR_T_2_1_4"].I;
                        NewRow["C105"] = D["KZDAIR_T_2_1_5"].I;
                        NewRow["C106"] = D["KZDAIR_T_2_1_11"].I;
                        NewRow["C107"] = D["KZDAIR_T_2_1_12"].I;
                        // Assigned before C108; the order of assignments has no effect, since each
                        // value goes to a column by name.
                        NewRow["C114"] = D["KZDAIR_T_2_1_14"].I;
                        NewRow["C115"] = D["KZDAIR_T_2_1_15"].I;
                        NewRow["C108"] = D["KZDAIR_T_2_1_13"].I;
                        NewRow["C109"] = D["KZDAIR_T_2_1_6"].S;
                        NewRow["C110"] = D["KZDAIR_T_2_1_7"].S;
                        NewRow["C111"] = D["KZDAIR_T_2_1_8"].S;
                        NewRow["C112"] = D["KZDAIR_T_2_1_9"].S;
                        NewRow["C113"] = D["KZDAIR_T_2_1_10"].S;
                        NewRow["C201"] = D["KZDAIR_T_5_1_1"].I;
                        NewRow["C202"] = D["KZDAIR_T_5_1_2"].I;
                        NewRow["C203"] = D["KZDAIR_T_5_1_102"].S;
                        NewRow["C204"] = D["KZDAIR_T_5_1_3"].I;
                        NewRow["C205"] = D["KZDAIR_T_5_2_1"].I;
                        NewRow["C206"] = D["KZDAIR_T_5_2_2"].I;
                        NewRow["C207"] = D["KZDAIR_T_5_2_102"].S;
                        NewRow["C208"] = D["KZDAIR_T_5_2_3"].I;
                        NewRow["C209"] = D["KZDAIR_T_5_2_4"].I;
                        NewRow["C210"] = D["KZDAIR_T_5_2_5"].I;
                        NewRow["C211"] = D["KZDAIR_T_5_2_6"].I;
                        NewRow["C212"] = D["KZDAIR_T_5_2_106"].S;
                        NewRow["C213"] = D["KZDAIR_T_5_2_7"].I;
                        NewRow["C214"] = D["KZDAIR_T_5_2_8"].I;
                        NewRow["C215"] = D["KZDAIR_T_5_2_9"].I;
                        NewRow["C216"] = D["KZDAIR_T_5_3_1"].I;
                        NewRow["C217"] = D["KZDAIR_T_5_3_2"].I;
                        NewRow["C218"] = D["KZDAIR_T_5_3_102"].S;
                        NewRow["C219"] = D["KZDAIR_T_5_3_3"].I;
                        NewRow["C220"] = D["KZDAIR_T_5_3_4"].I;
                        NewRow["C221"] = D["KZDAIR_T_5_3_5"].I;
                        NewRow["C222"] = D["KZDAIR_T_5_3_6"].I;
                        NewRow["C223"] = D["KZDAIR_T_5_3_106"].S;
                        NewRow["C224"] = D["KZDAIR_T_5_3_7"].I;
                        NewRow["C225"] = D["KZDAIR_T_5_3_8"].I;
                        NewRow["C226"] = D["KZDAIR_T_5_3_9"].I;
                        NewRow["C227"] = D["KZDAIR_T_5_4_1"].I;
                        NewRow["C228"] = D["KZDAIR_T_5_4_2"].I;
                        NewRow["C229"] = D["KZDAIR_T_5_4_102"].S;
                        NewRow["C230"] = D["KZDAIR_T_5_4_3"].I;
                        NewRow["C231"] = D["KZDAIR_T_5_4_4"].I;
                        NewRow["C232"] = D["KZDAIR_T_5_4_5"].I;
                        NewRow["C233"] = D["KZDAIR_T_5_4_6"].I;
                        NewRow["C234"] = D["KZDAIR_T_5_4_106"].S;
                        NewRow["C235"] = D["KZDAIR_T_5_4_7"].I;
                        NewRow["C236"] = D["KZDAIR_T_5_4_8"].I;
                        NewRow["C237"] = D["KZDAIR_T_5_4_9"].I;
                        // Groups 5_9, 5_10 and 5_11 start with their _10 and _11 keys, which feed
                        // the lowest column of each block, e.g. C250 from KZDAIR_T_5_9_10.
                        NewRow["C250"] = D["KZDAIR_T_5_9_10"].I;
                        NewRow["C251"] = D["KZDAIR_T_5_9_11"].S;
                        NewRow["C252"] = D["KZDAIR_T_5_9_1"].I;
                        NewRow["C253"] = D["KZDAIR_T_5_9_2"].I;
                        NewRow["C254"] = D["KZDAIR_T_5_9_102"].S;
                        NewRow["C255"] = D["KZDAIR_T_5_9_3"].I;
                        NewRow["C256"] = D["KZDAIR_T_5_9_4"].I;
                        NewRow["C257"] = D["KZDAIR_T_5_9_5"].I;
                        NewRow["C258"] = D["KZDAIR_T_5_10_10"].I;
                        NewRow["C259"] = D["KZDAIR_T_5_10_11"].S;
                        NewRow["C260"] = D["KZDAIR_T_5_10_1"].I;
                        NewRow["C261"] = D["KZDAIR_T_5_10_2"].I;
                        NewRow["C262"] = D["KZDAIR_T_5_10_102"].S;
                        NewRow["C263"] = D["KZDAIR_T_5_10_3"].I;
                        NewRow["C264"] = D["KZDAIR_T_5_10_4"].I;
                        NewRow["C265"] = D["KZDAIR_T_5_10_5"].I;
                        NewRow["C266"] = D["KZDAIR_T_5_11_10"].I;
                        NewRow["C267"] = D["KZDAIR_T_5_11_11"].S;
                        NewRow["C268"] = D["KZDAIR_T_5_11_1"].I;
                        NewRow["C269"] = D["KZDAIR_T_5_11_2"].I;
                        NewRow["C270"] = D["KZDAIR_T_5_11_102"].S;
                        NewRow["C271"] = D["KZDAIR_T_5_11_3"].I;
                        NewRow["C272"] = D["KZDAIR_T_5_11_4"].I;
                        NewRow["C273"] = D["KZDAIR_T_5_11_5"].I;
                        // Section 7 feeds C401 and section 6 feeds C301, assigned in that order.
                        NewRow["C401"] = D["KZDAIR_T_7_1_1"].S;
                        NewRow["C301"] = D["KZDAIR_T_6_1_1"].S;
                        NewRow["C501"] = D["KZDAIR_T_8_1_1"].I;
                        NewRow["C502"] = D["KZDAIR_T_8_1_2"].I;
                        NewRow["C503"] = D["KZDAIR_T_8_1_3"].I;
                        NewRow["C504"] = D["KZDAIR_T_8_1_4"].I;
                        NewRow["C505"] = D["KZDAIR_T_8_1_5"].S;
                        NewRow["C506"] = D["KZDAIR_T_8_1_6"].S;
                        NewRow["C507"] = D["KZDAIR_T_8_1_7"].S;
                        NewRow.EndEdit();
                        // Adding the row attaches it to the table and checks it against the
                        // schema's constraints.
                        Table.Rows.Add(NewRow);
                    }
                    // KZTMZ11 is filled from keys with the KZTMP1 prefix, one row, in the same way
                    // as above.
                    if (tyohyos_[1])
                    {
                        Table = this.T.Tables["KZTMZ11"];
                        NewRow = Table.NewRow();
                        NewRow.BeginEdit();
                        NewRow["VIEWIDX"] = 1;
                        NewRow["C1"] = D["KZTMP1_T_1_1_1"].S;
                        NewRow["C2"] = D["KZTMP1_T_1_1_2"].S;
                        NewRow["C3"] = D["KZTMP1_T_1_1_3"].I;
                        NewRow["C4"] = D["KZTMP1_T_1_1_103"].S;
                        NewRow["C5"] = D["KZTMP1_T_1_1_4"].I;
                        NewRow["C6"] = D["KZTMP1_T_1_1_5"].I;
                        NewRow["C7"] = D["KZTMP1_T_1_1_105"].S;
                        NewRow["C8"] = D["KZTMP1_T_1_1_6"].I;
                        NewRow["C9"] = D["KZTMP1_T_1_1_7"].I;
                        NewRow["C10"] = D["KZTMP1_T_1_1_8"].I;
                        NewRow["C11"] = D["KZTMP1_T_1_1_9"].I;
                        NewRow["C12"] = D["KZTMP1_T_1_1_109"].S;
                        NewRow["C13"] = D["KZTMP1_T_1_1_10"].I;
                        NewRow["C14"] = D["KZTMP1_T_1_1_11"].I;
                        NewRow["C15"] = D["KZTMP1_T_1_1_12"].I;
                        NewRow["C16"] = D["KZTMP1_T_1_1_13"].S;
                        // C17 to C20 come from keys 35 to 38 and C21 from key 39. The following
                        // columns C22 to C42 come from keys 14 to 34, so the key sequence is not
                        // in column order.
                        NewRow["C17"] = D["KZTMP1_T_1_1_35"].I;
                        NewRow["C18"] = D["KZTMP1_T_1_1_36"].I;
                        NewRow["C19"] = D["KZTMP1_T_1_1_37"].I;
                        NewRow["C20"] = D["KZTMP1_T_1_1_38"].I;
                        NewRow["C21"] = D["KZTMP1_T_1_1_39"].S;
                        NewRow["C22"] = D["KZTMP1_T_1_1_14"].S;
                        NewRow["C23"] = D["KZTMP1_T_1_1_15"].S;
                        NewRow["C24"] = D["KZTMP1_T_1_1_16"].S;
                        NewRow["C25"] = D["KZTMP1_T_1_1_17"].S;
                        NewRow["C26"] = D["KZTMP1_T_1_1_18"].S;
                        NewRow["C27"] = D["KZTMP1_T_1_1_19"].S;
                        NewRow["C28"] = D["KZTMP1_T_1_1_20"].S;
                        NewRow["C29"] = D["KZTMP1_T_1_1_21"].S;
                        NewRow["C30"] = D["KZTMP1_T_1_1_22"].S;
                        NewRow["C31"] = D["KZTMP1_T_1_1_23"].S;
                        NewRow["C32"] = D["KZTMP1_T_1_1_24"].S;
                        NewRow["C33"] = D["KZTMP1_T_1_1_25"].S;
                        NewRow["C34"] = D["KZTMP1_T_1_1_26"].S;
                        NewRow["C35"] = D["KZTMP1_T_1_1_27"].S;
                        NewRow["C36"] = D["KZTMP1_T_1_1_28"].S;
                        NewRow["C37"] = D["KZTMP1_T_1_1_29"].S;
                        NewRow["C38"] = D["KZTMP1_T_1_1_30"].S;
                        NewRow["C39"] = D["KZTMP1_T_1_1_31"].S;
                        NewRow["C40"] = D["KZTMP1_T_1_1_32"].S;
                        NewRow["C41"] = D["KZTMP1_T_1_1_33"].S;
                        NewRow["C42"] = D["KZTMP1_T_1_1_34"].S;
                        NewRow["C211"] = D["KZTMP1_T_2_1_2"].S;
                        NewRow["C212"] = D["KZTMP1_T_2_2_2"].S;
                        NewRow["C201"] = D["KZTMP1_T_2_1_1"].S;
                        NewRow["C202"] = D["KZTMP1_T_2_2_1"].S;
                        NewRow["C301"] = D["KZTMP1_T_3_1_1"].S;
                        NewRow["C302"] = D["KZTMP1_T_3_2_1"].S;
                        NewRow["C303"] = D["KZTMP1_T_3_3_1"].S;
                        NewRow["C311"] = D["KZTMP1_T_3_1_2"].S;
                        NewRow["C312"] = D["KZTMP1_T_3_2_2"].S;
                        NewRow["C321"] = D["KZTMP1_T_3_1_3"].S;
                        NewRow["C322"] = D["KZTMP1_T_3_2_3"].S;
                        // C402 is set only for KZTMZ11; the KZTMZ21 block below has no such
                        // assignment.
                        NewRow["C401"] = D["KZTMP1_T_4_1_1"].S;
                        NewRow["C402"] = D["KZTMP1_T_4_1_2"].S;
                        NewRow["C901"] = D["KZTMP1_T_9_1_1"].S;
                        NewRow["C501"] = D["KZTMP1_T_5_1_1"].S;
                        // The 6xx and 7xx columns mix two key groups. For example, C612 comes from
                        // KZTMP1_T_8_1_5, C613 from KZTMP1_T_6_1_4, and C712 from KZTMP1_T_8_2_5.
                        NewRow["C612"] = D["KZTMP1_T_8_1_5"].I;
                        NewRow["C613"] = D["KZTMP1_T_6_1_4"].S;
                        NewRow["C614"] = D["KZTMP1_T_8_1_6"].I;
                        NewRow["C615"] = D["KZTMP1_T_6_1_5"].S;
                        NewRow["C605"] = D["KZTMP1_T_6_1_3"].S;
                        NewRow["C616"] = D["KZTMP1_T_8_1_7"].I;
                        NewRow["C617"] = D["KZTMP1_T_6_2_4"].S;
                        NewRow["C608"] = D["KZTMP1_T_6_2_3"].S;
                        NewRow["C618"] = D["KZTMP1_T_8_1_8"].I;
                        NewRow["C619"] = D["KZTMP1_T_6_3_4"].S;
                        NewRow["C611"] = D["KZTMP1_T_6_3_3"].S;
                        NewRow["C712"] = D["KZTMP1_T_8_2_5"].I;
                        NewRow["C713"] = D["KZTMP1_T_7_1_4"].S;
                        NewRow["C714"] = D["KZTMP1_T_8_2_6"].I;
                        NewRow["C715"] = D["KZTMP1_T_7_1_5"].S;
                        NewRow["C705"] = D["KZTMP1_T_7_1_3"].S;
                        NewRow["C716"] = D["KZTMP1_T_8_2_7"].I;
                        NewRow["C717"] = D["KZTMP1_T_7_2_4"].S;
                        NewRow["C708"] = D["KZTMP1_T_7_2_3"].S;
                        NewRow["C718"] = D["KZTMP1_T_8_2_8"].I;
                        NewRow["C719"] = D["KZTMP1_T_7_3_4"].S;
                        NewRow["C711"] = D["KZTMP1_T_7_3_3"].S;
                        NewRow.EndEdit();
                        Table.Rows.Add(NewRow);
                    }
                    // Same column layout as KZTMZ11 but read from KZTMP2 keys. Any column not
                    // assigned, such as C402, keeps the schema default of the new row.
                    if (tyohyos_[2])
                    {
                        Table = this.T.Tables["KZTMZ21"];
                        NewRow = Table.NewRow();
                        NewRow.BeginEdit();
                        NewRow["VIEWIDX"] = 1;
                        NewRow["C1"] = D["KZTMP2_T_1_1_1"].S;
                        NewRow["C2"] = D["KZTMP2_T_1_1_2"].S;
                        NewRow["C3"] = D["KZTMP2_T_1_1_3"].I;
                        NewRow["C4"] = D["KZTMP2_T_1_1_103"].S;
                        NewRow["C5"] = D["KZTMP2_T_1_1_4"].I;
                        NewRow["C6"] = D["KZTMP2_T_1_1_5"].I;
                        NewRow["C7"] = D["KZTMP2_T_1_1_105"].S;
                        NewRow["C8"] = D["KZTMP2_T_1_1_6"].I;
                        NewRow["C9"] = D["KZTMP2_T_1_1_7"].I;
                        NewRow["C10"] = D["KZTMP2_T_1_1_8"].I;
                        NewRow["C11"] = D["KZTMP2_T_1_1_9"].I;
                        NewRow["C12"] = D["KZTMP2_T_1_1_109"].S;
                        NewRow["C13"] = D["KZTMP2_T_1_1_10"].I;
                        NewRow["C14"] = D["KZTMP2_T_1_1_11"].I;
                        NewRow["C15"] = D["KZTMP2_T_1_1_12"].I;
                        NewRow["C16"] = D["KZTMP2_T_1_1_13"].S;
                        NewRow["C17"] = D["KZTMP2_T_1_1_35"].I;
                        NewRow["C18"] = D["KZTMP2_T_1_1_36"].I;
                        NewRow["C19"] = D["KZTMP2_T_1_1_37"].I;
                        NewRow["C20"] = D["KZTMP2_T_1_1_38"].I;
                        NewRow["C21"] = D["KZTMP2_T_1_1_39"].S;
                        NewRow["C22"] = D["KZTMP2_T_1_1_14"].S;
                        NewRow["C23"] = D["KZTMP2_T_1_1_15"].S;
                        NewRow["C24"] = D["KZTMP2_T_1_1_16"].S;
                        NewRow["C25"] = D["KZTMP2_T_1_1_17"].S;
                        NewRow["C26"] = D["KZTMP2_T_1_1_18"].S;
                        NewRow["C27"] = D["KZTMP2_T_1_1_19"].S;
                        NewRow["C28"] = D["KZTMP2_T_1_1_20"].S;
                        NewRow["C29"] = D["KZTMP2_T_1_1_21"].S;
                        NewRow["C30"] = D["KZTMP2_T_1_1_22"].S;
                        NewRow["C31"] = D["KZTMP2_T_1_1_23"].S;
                        NewRow["C32"] = D["KZTMP2_T_1_1_24"].S;
                        NewRow["C33"] = D["KZTMP2_T_1_1_25"].S;
                        NewRow["C34"] = D["KZTMP2_T_1_1_26"].S;
                        NewRow["C35"] = D["KZTMP2_T_1_1_27"].S;
                        NewRow["C36"] = D["KZTMP2_T_1_1_28"].S;
                        NewRow["C37"] = D["KZTMP2_T_1_1_29"].S;
                        NewRow["C38"] = D["KZTMP2_T_1_1_30"].S;
                        NewRow["C39"] = D["KZTMP2_T_1_1_31"].S;
                        NewRow["C40"] = D["KZTMP2_T_1_1_32"].S;
                        NewRow["C41"] = D["KZTMP2_T_1_1_33"].S;
                        NewRow["C42"] = D["KZTMP2_T_1_1_34"].S;
                        NewRow["C211"] = D["KZTMP2_T_2_1_2"].S;
                        NewRow["C212"] = D["KZTMP2_T_2_2_2"].S;
                        NewRow["C201"] = D["KZTMP2_T_2_1_1"].S;
                        NewRow["C202"] = D["KZTMP2_T_2_2_1"].S;
                        NewRow["C301"] = D["KZTMP2_T_3_1_1"].S;
                        NewRow["C302"] = D["KZTMP2_T_3_2_1"].S;
                        NewRow["C303"] = D["KZTMP2_T_3_3_1"].S;
                        NewRow["C311"] = D["KZTMP2_T_3_1_2"].S;
                        NewRow["C312"] = D["KZTMP2_T_3_2_2"].S;
                        NewRow["C321"] = D["KZTMP2_T_3_1_3"].S;
                        NewRow["C322"] = D["KZTMP2_T_3_2_3"].S;
                        NewRow["C401"] = D["KZTMP2_T_4_1_1"].S;
                        // C901 follows C401 directly here, with no C402 assignment in between.
                        NewRow["C901"] = D["KZTMP2_T_9_1_1"].S;
                        NewRow["C501"] = D["KZTMP2_T_5_1_1"].S;
                        NewRow["C612"] = D["KZTMP2_T_8_1_5"].I;
                        NewRow["C613"] = D["KZTMP2_T_6_1_4"].S;
                        NewRow["C614"] = D["KZTMP2_T_8_1_6"].I;
                        NewRow["C615"] = D["KZTMP2_T_6_1_5"].S;
                        NewRow["C605"] = D["KZTMP2_T_6_1_3"].S;
                        NewRow["C616"] = D["KZTMP2_T_8_1_7"].I;
                        NewRow["C617"] = D["KZTMP2_T_6_2_4"].S;
                        NewRow["C608"] = D["KZTMP2_T_6_2_3"].S;
                        NewRow["C618"] = D["KZTMP2_T_8_1_8"].I;
                        NewRow["C619"] = D["KZTMP2_T_6_3_4"].S;
                        NewRow["C611"] = D["KZTMP2_T_6_3_3"].S;
                        NewRow["C712"] = D["KZTMP2_T_8_2_5"].I;
                        NewRow["C713"] = D["KZTMP2_T_7_1_4"].S;
                        NewRow["C714"] = D["KZTMP2_T_8_2_6"].I;
                        NewRow["C715"] = D["KZTMP2_T_7_1_5"].S;
                        NewRow["C705"] = D["KZTMP2_T_7_1_3"].S;
                        NewRow["C716"] = D["KZTMP2_T_8_2_7"].I;
                        NewRow["C717"] = D["KZTMP2_T_7_2_4"].S;
                        NewRow["C708"] = D["KZTMP2_T_7_2_3"].S;
                        NewRow["C718"] = D["KZTMP2_T_8_2_8"].I;
                        NewRow["C719"] = D["KZTMP2_T_7_3_4"].S;
                        NewRow["C711"] = D["KZTMP2_T_7_3_3"].S;
                        NewRow.EndEdit();
                        Table.Rows.Add(NewRow);
                    }
                }

            }
            catch (Exception e)
            {
                // The message names this method, and the inner exception keeps the original
                // failure for diagnosis.
                throw new LambdaException("ZeirishiTyohyoDataManager.DataMapping : 転記処理エラー", e);
            }
        }

        /// <summary>
        /// 保持しているデータを初期状態にする。
        /// </summary>
        public void Clear()
        {
            // DataSet.Clear removes the rows of every table but keeps tables and columns, so
            // DataMapping can run again without reloading the schema. Hash and FilePath are not
            // reset.
            this.dataSet.Clear();
        }

    }
}
