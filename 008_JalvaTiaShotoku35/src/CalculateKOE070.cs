/*
 * Recalculates the KOE070 form from four row tables, KOE0701, KOE0702, KOE0705 and KOE0706, each
 * handled by the same loop. For every row, the loop sets C1 from C2 and adds C7 to that table's
 * income total. For the first three rows in VIEWIDX order that have any content in C2 to C7, it
 * also adds C7 to an expense subtotal. After all loops, each table's two sums go into its own
 * KOE070 section, together with their difference and a label that depends on the difference's
 * sign. Errors from any step are wrapped in a LambdaException.
 */
using System;
namespace JalvaTia.Shotoku35 {
	
	public class CalculateKOE070 : JalvaTia.Lambda.ICalculate {
		
		public string FormName {
			get {
				return "KOE070";
			}
		}
		
		public void Calculate(JalvaTia.Lambda.DataManager D, System.EventArgs eventArgs_ ) {
			try {

				// Each table has one pair of accumulators. Both read column C7; they differ only
				// in which rows contribute: every row for the 総収入金額 variable, only counted rows
				// for the 必要経費小計 variable.
				decimal 総収入金額１ = 0;
                decimal 必要経費小計２ = 0;
				decimal 総収入金額３ = 0;
                decimal 必要経費小計４ = 0;
                decimal 総収入金額７ = 0;
                decimal 必要経費小計８ = 0;
                decimal 総収入金額９ = 0;
                decimal 必要経費小計１０ = 0;

                // Counts rows that took one of the three slots for the expense subtotal. It is
                // reset to 0 before each later table, so every table gets its own three slots.
                int ラベル判定 = 0;

                //１　　
                foreach (System.Data.DataRow r1 in D.T.Tables["KOE0701"].Select("", "VIEWIDX")) {
					// Select with an empty filter returns every row, sorted by VIEWIDX, and that
					// display order decides which rows fill the three slots. BeginEdit holds the
					// C1 write as a proposed value until EndEdit.
					r1.BeginEdit();
                    try {

                        //青色申告特別控除
                        if ((int)r1["C2"] != 0)
                        {
                            // C1 is derived from C2 alone: 5 when C2 is non-zero, 0 otherwise. Any
                            // earlier C1 value is overwritten on every run.
                            r1["C1"] = 5;
                        }
                        else
                        {
                            r1["C1"] = 0;
                        }

                        //総収入金額の小計
                        総収入金額１ += (decimal)r1["C7"];
                        
                        //必要経費の小計を計算する際、データを３行目まで参照させる
                        if (ラベル判定 < 3)
                        {

                            // A row takes a slot only if at least one of C2 to C7 is non-zero or
                            // non-empty; a DBNull or differently typed cell makes these direct
                            // casts throw. Example in VIEWIDX order: C7 100 with C2 1; an empty
                            // row; C7 50 with C3 2; C7 30 with C5 set; C7 20 with C4 1. Rows 1, 3
                            // and 4 fill the slots, so the subtotal is 180 while the income total
                            // is 200.
                            if ((int)r1["C2"] != 0 ||
                                (int)r1["C3"] != 0 ||
                                (int)r1["C4"] != 0 ||
                                (string)r1["C5"] != string.Empty ||
                                (string)r1["C6"] != string.Empty ||
                                (decimal)r1["C7"] != decimal.Zero)
                            {

                                //必要経費小計の計算
                                必要経費小計２ += (decimal)r1["C7"];

                                ラベル判定++;

                            }
                        }
						
					} catch (Exception ex_) {
						throw ex_;
					}
					r1.EndEdit();
				}

                ラベル判定 = 0;

                //３
                foreach (System.Data.DataRow r3 in D.T.Tables["KOE0702"].Select("", "VIEWIDX")) {
                    // Same steps as the first loop, applied to KOE0702 and feeding the second pair
                    // of accumulators; KOE0705 and KOE0706 follow the same way.
                    r3.BeginEdit();
                    try {

                        //青色申告特別控除
                        if ((int)r3["C2"] != 0)
                        {
                            r3["C1"] = 5;
                        }
                        else
                        {
                            r3["C1"] = 0;
                        }

                        //総収入金額の小計
                        総収入金額３ += (decimal)r3["C7"];

                        //必要経費の小計を計算する際、データを３行目まで参照させる
                        if (ラベル判定 < 3)
                        {

                            if ((int)r3["C2"] != 0 ||
                                (int)r3["C3"] != 0 ||
                                (int)r3["C4"] != 0 ||
                                (string)r3["C5"] != string.Empty ||
                                (string)r3["C6"] != string.Empty ||
                                (decimal)r3["C7"] != decimal.Zero)
                            {

                                //必要経費小計の計算
                                必要経費小計４ += (decimal)r3["C7"];

                                ラベル判定++;

                            }
                        }

                    } catch (Exception ex_) {
                        throw ex_;
                    }
                    r3.EndEdit();
                }

                ラベル判定 = 0;

                //７
                foreach (System.Data.DataRow r7 in D.T.Tables["KOE0705"].Select("", "VIEWIDX"))
                {
                    r7.BeginEdit();
                    try
                    {

                        //青色申告特別控除
                        if ((int)r7["C2"] != 0)
                        {
                            r7["C1"] = 5;
                        }
                        else
                        {
                            r7["C1"] = 0;
                        }

                        //総収入金額の小計
                        総収入金額７ += (decimal)r7["C7"];

                        //必要経費の小計を計算する際、データを３行目まで参照させる
                        if (ラベル判定 < 3)
                        {

                            if ((int)r7["C2"] != 0 ||
                                (int)r7["C3"] != 0 ||
                                (int)r7["C4"] != 0 ||
                                (string)r7["C5"] != string.Empty ||
                                (string)r7["C6"] != string.Empty ||
                                (decimal)r7["C7"] != decimal.Zero)
                            {

                                //必要経費小計の計算
                                必要経費小計８ += (decimal)r7["C7"];

                                ラベル判定++;

                            }
                        }

                    } catch (Exception ex_) {
                        throw ex_;
                    }
                    r7.EndEdit();
                }

                ラベル判定 = 0;

                //９
                foreach (System.Data.DataRow r9 in D.T.Tables["KOE0706"].Select("", "VIEWIDX"))
                {
                    r9.BeginEdit();
                    try
                    {

                        //青色申告特別控除
                        if ((int)r9["C2"] != 0)
                        {
                            r9["C1"] = 5;
                        }
                        else
                        {
                            r9["C1"] = 0;
                        }

                        //総収入金額の小計
                        総収入金額９ += (decimal)r9["C7"];

                        //必要経費の小計を計算する際、データを３行目まで参照させる
                        if (ラベル判定 < 3)
                        {

                            if ((int)r9["C2"] != 0 ||
                                (int)r9["C3"] != 0 ||
                                (int)r9["C4"] != 0 ||
                                (string)r9["C5"] != string.Empty ||
                                (string)r9["C6"] != string.Empty ||
                                (decimal)r9["C7"] != decimal.Zero)
                            {

                                //必要経費小計の計算
                                必要経費小計１０ += (decimal)r9["C7"];

                                ラベル判定++;

                            }
                        }

                    } catch (Exception ex_) {
                        throw ex_;
                    }
                    r9.EndEdit();
                }

                //１の合計を計算する
                D["KOE070_T_1_1_1"].C = 総収入金額１;
                // The difference below reads both fields back from D rather than from the locals,
                // so these two assignments must come first.
                D["KOE070_T_1_1_2"].C = 必要経費小計２;
				// Income total minus expense subtotal; with the example above, 200 - 180 = 20.
				D["KOE070_T_1_2_2"].C = D["KOE070_T_1_1_1"].C - D["KOE070_T_1_1_2"].C;
                // The label gets its literal text only when the difference is strictly positive.
                // Zero or a negative difference writes an empty string, so a stale label is
                // cleared on recalculation.
                D["KOE070_T_1_2_1"].S = D["KOE070_T_1_2_2"].C > decimal.Zero ? "次葉合計" : "";

                //３の合計を計算する
                D["KOE070_T_2_1_1"].C = 総収入金額３;
                // Sections 3, 7 and 9 repeat the same four assignments, using field groups T_2,
                // T_5 and T_6.
                D["KOE070_T_2_1_2"].C = 必要経費小計４;
                D["KOE070_T_2_2_2"].C = D["KOE070_T_2_1_1"].C - D["KOE070_T_2_1_2"].C;
                D["KOE070_T_2_2_1"].S = D["KOE070_T_2_2_2"].C > decimal.Zero ? "次葉合計" : "";

                //７の合計を計算する
                D["KOE070_T_5_1_1"].C = 総収入金額７;
                D["KOE070_T_5_1_2"].C = 必要経費小計８;
                D["KOE070_T_5_2_2"].C = D["KOE070_T_5_1_1"].C - D["KOE070_T_5_1_2"].C;
                D["KOE070_T_5_2_1"].S = D["KOE070_T_5_2_2"].C > decimal.Zero ? "次葉合計" : "";

                //９の合計を計算する
                D["KOE070_T_6_1_1"].C = 総収入金額９;
                D["KOE070_T_6_1_2"].C = 必要経費小計１０;
                D["KOE070_T_6_2_2"].C = D["KOE070_T_6_1_1"].C - D["KOE070_T_6_1_2"].C;
                D["KOE070_T_6_2_1"].S = D["KOE070_T_6_2_2"].C > decimal.Zero ? "次葉合計" : "";

            } catch (Exception ex_) {
				// Wraps any failure, including cast errors from the row loops, with the form name;
				// fields and rows already finished keep their new values.
				throw new JalvaTia.VelsaLia.LambdaException("KOE070 Calc Error", ex_);	
			}

		}
	}
}
