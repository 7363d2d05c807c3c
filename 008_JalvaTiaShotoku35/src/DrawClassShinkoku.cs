/*
 * Hides taxpayer items on the return form according to per-item print flags held in the
 * DataManager. The constructor hooks the check onto the base class's onProcessData event, so the
 * base class decides when records are checked, and each record is matched by its field name.
 */
using JalvaTia;
using JalvaTia.Lambda;
using JalvaTia.Lambda.Print;

namespace JalvaTia.Shotoku35
{
    public class DrawClassShinkoku : DrawClass
    {
        private bool isPrintSeiriranKbn;
        /// <summary>
        /// 整理欄区分を印字するか。
        /// </summary>
        public bool IsPrintSeiriranKbn
        {
            get { return isPrintSeiriranKbn; }
            set { isPrintSeiriranKbn = value; }
        }

        public DrawClassShinkoku(string id_, string printdll_, DataManager dm_)
            : base( id_, printdll_, dm_)
        {
            // Uses += so any handlers already on the event stay attached.
            onProcessData += IsInjiSetting;
        }

        /// <summary>
        /// 納税者の項目を申告書の印字設定（KOF001_T_1_1_*）に従って印字する。
        /// Each flag at 0 turns its items off; items are never switched on here.
        /// </summary>
        private void IsInjiSetting(ref OutRecClass outrec_)
        {
            // In test mode the method returns before any flag is read, so every record keeps the
            // IsPrint value it arrived with.
            if (base.IsTest) return;

            // Field names not listed below match no case and pass through unchanged.
            switch (outrec_.FieldName.ToString())
            {
                case "X_NOZEISHAADR":           // 住所
                    // Only an integer value of exactly 0 hides the item, so a flag of 1 or 2
                    // leaves IsPrint as it was.
                    if (base.DataManager["KOF001_T_1_1_1"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
                case "X_NOZEISHANM":            // 氏名
                    if (base.DataManager["KOF001_T_1_1_2"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
                case "X_SHOKUGYO":              // 職業
                    if (base.DataManager["KOF001_T_1_1_4"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
                case "X_ICHIGATSUIPPIADR":      // 翌年1月1日の住所
                    if (base.DataManager["KOF001_T_1_1_8"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
                // The era, year, month and day parts share one flag, so the birth date is hidden
                // or kept as a whole.
                case "X_BIRTHDAYera":           // 生年月日
                case "X_BIRTHDAYyy":
                case "X_BIRTHDAYmm":
                case "X_BIRTHDAYdd":
                    if (base.DataManager["KOF001_T_1_1_9"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
                // The three telephone parts likewise share one flag.
                case "X_NOZEISHATELtel1":       // 電話番号
                case "X_NOZEISHATELtel2":
                case "X_NOZEISHATELtel3":
                    if (base.DataManager["KOF001_T_1_1_10"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
                case "X_NOZEISHANMKN":          // フリガナ
                    if (base.DataManager["KOF001_T_1_1_28"].I.Equals(0)) outrec_.IsPrint = false;
                    break;
            }
        }
    }
}
