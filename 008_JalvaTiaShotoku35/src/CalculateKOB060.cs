/*
 * Walks the KOB0601 detail rows in VIEWIDX order. Each 小計 row gets C7–C9 set to the sum of the
 * rows since the previous 小計 row, and those cells are marked as calculated while ordinary rows
 * stay editable. Grand totals of C7–C9 are taken over non-subtotal rows only and written to the
 * KOB060_T_1_1 fields, so subtotals are not counted twice.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    public class CalculateKOB060 : ICalculate
    {
        /// <summary>
        /// フォーム名
        /// </summary>
        public string FormName
        {
            get { return "KOB060"; }
        }

        /// <summary>
        /// 計算・チェック処理をおこないます
        /// </summary>
        public void Calculate(DataManager D, EventArgs eventArgs_)
        {
            try
            {
                decimal Keihi = 0;
                decimal Shotokuzei = 0;
                decimal Tokubetsuzei = 0;

                decimal TotalKeihi = 0;
                decimal TotalShotokuzei = 0;
                decimal TotalTokubetsuzei = 0;

                // The VIEWIDX sort is what decides which rows a subtotal covers. Rows after the
                // last 小計 row reach only the grand totals.
                foreach (System.Data.DataRow row in D.T.Tables["KOB0601"].Select("", "VIEWIDX"))
                {
                    // BeginEdit and EndEdit group this row's attribute, era and amount changes
                    // into one edit.
                    row.BeginEdit();

                    //小計
                    FieldAttribute IsSubTotal;
                    IsSubTotal = row["C1"].ToString() == "小計" ? FieldAttribute.計算 : FieldAttribute.入力;
                    row["A_C7"] = IsSubTotal;
                    row["A_C8"] = IsSubTotal;
                    row["A_C9"] = IsSubTotal;

                    //和暦 年→区分
                    row["C16"] = Utility.GengoNo((string)row["C10"]);

                    // The running sums restart at zero after each subtotal, so rows A, B, 小計, C,
                    // 小計 give A+B and then C.
                    if ((string)row["C1"] == "小計")
                    {

                        row["C7"] = Keihi;
                        row["C8"] = Shotokuzei;
                        row["C9"] = Tokubetsuzei;

                        //初期化
                        Keihi = 0;
                        Shotokuzei = 0;
                        Tokubetsuzei = 0;
                    }
                    else
                    {
                        //tree項目覚え
                        Keihi += (decimal)row["C7"];
                        Shotokuzei += (decimal)row["C8"];
                        Tokubetsuzei += (decimal)row["C9"];

                        //合計
                        TotalKeihi += (decimal)row["C7"];
                        TotalShotokuzei += (decimal)row["C8"];
                        TotalTokubetsuzei += (decimal)row["C9"];
                    }

                    row.EndEdit();

                }


                //合計
                D["KOB060_T_1_1_1"].C = TotalKeihi;
                D["KOB060_T_1_1_2"].C = TotalShotokuzei;
                D["KOB060_T_1_1_3"].C = TotalTokubetsuzei;
            }
            catch (Exception er_)
            {
                throw new JalvaTia.VelsaLia.LambdaException("KOB060 Calc Error", er_);
            }
        }

    }
}
