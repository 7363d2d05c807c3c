/*
 * Computes the KODE01 form's values from fields of other forms held in a DataManager, reading and
 * writing each value by string key. Calculate first copies or sums base amounts (the _1_0_ keys).
 * It then moves them through successive stages (_1_1_, _1_2_/_1_3_, _1_4_, _1_5_, _1_6_), where
 * positive and negative amounts are offset against each other. Each stage reads what the one
 * before wrote, so statement order matters. Inputs taken from KOA026 are used only when the return
 * kind is 分離, 損失 or 損失震災, and are zero otherwise. CalcSonekiTusanBunkatu then splits several stage
 * totals back into component keys, capping each part by a matching reference key.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Shotoku35;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KODE01 の Calc を処理するプログラム
	/// </summary>
	public class CalculateKODE01 : ICalculate
	{

		#region ICalculate メンバ

		/// <summary>
		/// Key naming the form this calculator serves; every key this class writes begins with the
		/// same text.
		/// </summary>
		public string FormName
		{
			get { return "KODE01"; }
		}

		/// <summary>
		/// Overwrites KODE01 keys in place. Later statements read keys written by earlier ones, so
		/// moving a statement above the one that fills its inputs changes the results without any
		/// error.
		/// </summary>
		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			try
			{
                // True for kinds 分離, 損失 and 損失震災. Every KOA026 input below is used only when it is
                // true and replaced by 0 otherwise. It also chooses 0_24 or 0_52 as the offset in
                // the 50/58/51/52 stage.
                bool bBunri = false;
                Table_KKIHON.SinkokuKind kind = Table_KKIHON.GetSinkokuKind(D);
                bBunri = ((kind == Table_KKIHON.SinkokuKind.分離)
                    || (kind == Table_KKIHON.SinkokuKind.損失)
                    || (kind == Table_KKIHON.SinkokuKind.損失震災));

                //①.納付税額
                D["KODE01_T_1_0_1"].C = D["KOA021_T_2_6_1"].C;
				// 0_1 to 0_7 copy KOA021 row 2_6 fields, but not in key order: 0_6 takes 2_6_8 and
				// 0_7 takes 2_6_3. 0_8 below is their sum, and it is the amount later offset
				// against 3_22.
				D["KODE01_T_1_0_2"].C = D["KOA021_T_2_6_2"].C;
				D["KODE01_T_1_0_3"].C = D["KOA021_T_2_6_4"].C;
				D["KODE01_T_1_0_4"].C = D["KOA021_T_2_6_5"].C;
				D["KODE01_T_1_0_5"].C = D["KOA021_T_2_6_6"].C;
				D["KODE01_T_1_0_6"].C = D["KOA021_T_2_6_8"].C;
				D["KODE01_T_1_0_7"].C = D["KOA021_T_2_6_3"].C;
				D["KODE01_T_1_0_8"].C = D["KODE01_T_1_0_1"].C + D["KODE01_T_1_0_2"].C + D["KODE01_T_1_0_3"].C + D["KODE01_T_1_0_4"].C + D["KODE01_T_1_0_5"].C + D["KODE01_T_1_0_6"].C + D["KODE01_T_1_0_7"].C;

				//②.還付税額
				D["KODE01_T_1_0_59"].C = MenuUtility.IsFormSelected(D, "KOB071", "KEISAN")
					? Utility.NegativeToZero(D["KOB071_T_2_1_6"].C - D["KOA021_T_2_0_1"].C)
					: Utility.NegativeToZero(D["KOA021_T_2_6_0"].C - D["KOA021_T_2_0_1"].C);
				// 0_59, set just above, takes KOB071_T_2_1_6 when KOB071 is selected for KEISAN
				// and KOA021_T_2_6_0 otherwise, minus KOA021_T_2_0_1, through NegativeToZero. 0_50
				// adds 0_59 to five KOA021 2_6 fields and to the NegativeToZero of 2_3_11 plus
				// 2_3_12.
				D["KODE01_T_1_0_50"].C = D["KOA021_T_2_6_1"].C + D["KOA021_T_2_6_2"].C + D["KOA021_T_2_6_3"].C + D["KOA021_T_2_6_4"].C + D["KOA021_T_2_6_5"].C + D["KODE01_T_1_0_59"].C + Utility.NegativeToZero(D["KOA021_T_2_3_11"].C + D["KOA021_T_2_3_12"].C);

                //③.修正申告による増減税額
                D["KODE01_T_1_0_9"].C = (bBunri) ? D["KOA026_T_1_3_1"].C : 0;
                D["KODE01_T_1_0_10"].C = (bBunri) ? D["KOA026_T_1_3_2"].C : 0;
                D["KODE01_T_1_0_11"].C = D["KODE01_T_1_0_9"].C + D["KODE01_T_1_0_10"].C;

                D["KODE01_T_1_0_12"].C = D["KOA021_T_2_3_9"].C; // 附帯税合計（申告時） -

                D["KODE01_T_1_0_13"].C = (bBunri) ? D["KOA026_T_1_3_4"].C : 0;
                D["KODE01_T_1_0_14"].C = (bBunri) ? D["KOA026_T_1_3_5"].C : 0;
                D["KODE01_T_1_0_15"].C = (bBunri) ? D["KOA026_T_1_3_6"].C : 0;
                // 0_16 is left out of the 0_17 sum; it enters the calculation only through
                // dTotalT22 below.
                D["KODE01_T_1_0_16"].C = (bBunri) ? Utility.PositiveToZero(D["KOA026_T_1_7_8"].C) : 0;
                D["KODE01_T_1_0_17"].C = D["KODE01_T_1_0_13"].C + D["KODE01_T_1_0_14"].C + D["KODE01_T_1_0_15"].C;

                D["KODE01_T_1_0_18"].C = D["KOA021_T_2_3_10"].C; //利子税合計（申告時） -
                D["KODE01_T_1_0_19"].C = D["KODE01_T_1_0_11"].C + D["KODE01_T_1_0_17"].C; //④
                D["KODE01_T_1_0_20"].C = D["KODE01_T_1_0_12"].C + D["KODE01_T_1_0_18"].C; //⑤

                // Unlike its neighbours, 0_21 is copied from KOA021 whatever bBunri is.
                D["KODE01_T_1_0_21"].C = D["KOA021_T_2_6_11"].C;

                D["KODE01_T_1_0_23"].C = (bBunri) ? D["KOA026_T_3_4_1"].C : 0; //還付税額（修正申告書）
                D["KODE01_T_1_0_24"].C = (bBunri) ? D["KOA026_T_3_4_2"].C : 0; //還付金額（修正申告書）

                // 0_52 stays 0 for the rest of this method. So when bBunri is false, the offset in
                // the 6_51/6_58/6_50 blocks adds nothing, and 6_52 ends up 0 in every branch.
                D["KODE01_T_1_0_52"].C = 0; 

                D["KODE01_T_1_0_25"].C = (bBunri) ? D["KOA026_T_2_1_1"].C - D["KOA026_T_2_2_1"].C : 0; //「を上回る」還付加算
                D["KODE01_T_1_0_26"].C = (bBunri) ? D["KOA026_T_2_1_2"].C - D["KOA026_T_2_2_2"].C : 0; //税に対する割合分
                // 0_27 is split back into 1_1_25 and 1_1_26 further down.
                D["KODE01_T_1_0_27"].C = D["KODE01_T_1_0_25"].C + D["KODE01_T_1_0_26"].C; 


                // Nets 0_16, 0_20 and 0_21; the branch on the sign of 0_20 below decides how this
                // net is spread over 1_1_16, 1_1_20 and 1_1_21.
                decimal dTotalT22 = D["KODE01_T_1_0_16"].C + D["KODE01_T_1_0_20"].C + D["KODE01_T_1_0_21"].C;

                if (D["KODE01_T_1_0_20"].C < 0)
                {
                    // 0_20 negative: a non-negative net goes wholly to 1_1_21. A negative net is
                    // taken first by 1_1_16, limited by 0_16 (Math.Max of two negatives keeps the
                    // one nearer zero), and 1_1_20 gets the rest, so 1_1_16 must be set first.
                    // E.g. 0_16=-40, 0_20=-100, 0_21=30: net -110, 1_1_16=-40, 1_1_20 from -70,
                    // 1_1_21=0.
                    D["KODE01_T_1_1_16"].C = (dTotalT22 >= 0) ? 0 : Math.Max(dTotalT22, D["KODE01_T_1_0_16"].C); //22
                    D["KODE01_T_1_1_20"].C = (dTotalT22 >= 0) ? 0 : Utility.PositiveToZero(dTotalT22 - D["KODE01_T_1_1_16"].C); //25
                    D["KODE01_T_1_1_21"].C = (dTotalT22 >= 0) ? dTotalT22 : 0; //26
                }
                else
                {
                    // 0_20 non-negative: a negative net goes wholly to 1_1_16. A non-negative net
                    // goes first to 1_1_21 up to 0_21, and the rest to 1_1_20, which is why 1_1_21
                    // is set before 1_1_20 here. E.g. 0_16=-10, 0_20=50, 0_21=30: net 70,
                    // 1_1_21=30, 1_1_20 from 40.
                    D["KODE01_T_1_1_16"].C = (dTotalT22 >= 0) ? 0 : dTotalT22; //22
                    D["KODE01_T_1_1_21"].C = (dTotalT22 >= 0) ? Math.Min(dTotalT22, D["KODE01_T_1_0_21"].C) : 0; //26
                    D["KODE01_T_1_1_20"].C = (dTotalT22 >= 0) ? Utility.NegativeToZero(dTotalT22 - D["KODE01_T_1_1_21"].C) : 0; //25
                }

                // Splits 1_1_20 between 1_1_18 and 1_1_12 by the signs of 0_12 and 0_18. If they
                // share a sign or one is zero, 1_1_18 takes up to 0_18 in 1_1_20's direction. If
                // the signs differ, all of 1_1_20 goes to 1_1_12 when it has 0_12's sign, and to
                // 1_1_18 otherwise. E.g. 1_1_20=70, 0_12=50, 0_18=40 gives 1_1_18=40.
                D["KODE01_T_1_1_18"].C = (D["KODE01_T_1_1_20"].C == 0) ? 0 
                                       : (D["KODE01_T_1_0_12"].C * D["KODE01_T_1_0_18"].C >= 0) ? ((D["KODE01_T_1_1_20"].C > 0) ? Math.Min(D["KODE01_T_1_0_18"].C, D["KODE01_T_1_1_20"].C) : Math.Max(D["KODE01_T_1_0_18"].C, D["KODE01_T_1_1_20"].C))
                                       : (D["KODE01_T_1_1_20"].C * D["KODE01_T_1_0_12"].C > 0) ? 0 : D["KODE01_T_1_1_20"].C; //33

                // Set after 1_1_18 because it takes what 1_1_18 left: 70-40=30 in the example
                // above, through NegativeToZero. With 0_12=50, 0_18=-20, 1_1_20=70 the signs
                // differ and 70*50>0, so 1_1_12=70 and 1_1_18=0.
                D["KODE01_T_1_1_12"].C = (D["KODE01_T_1_1_20"].C == 0) ? 0
                                       : (D["KODE01_T_1_0_12"].C * D["KODE01_T_1_0_18"].C >= 0) ? ((D["KODE01_T_1_1_20"].C > 0) ? Utility.NegativeToZero(D["KODE01_T_1_1_20"].C - D["KODE01_T_1_1_18"].C) : Utility.PositiveToZero(D["KODE01_T_1_1_20"].C - D["KODE01_T_1_1_18"].C))
                                       : (D["KODE01_T_1_1_20"].C * D["KODE01_T_1_0_12"].C > 0) ? D["KODE01_T_1_1_20"].C : 0; //27

                // Offset pattern used repeatedly below: if 0_25 and 0_26 share a sign, each keeps
                // its value. If not, their sum 0_27 goes to whichever of the pair has the sum's
                // sign, and the other gets 0. E.g. 0_25=100, 0_26=-30: 0_27=70, so 1_1_25=70 and
                // 1_1_26=0.
                D["KODE01_T_1_1_25"].C = (D["KODE01_T_1_0_27"].C == 0) ? 0 //61
                                       : (D["KODE01_T_1_0_25"].C * D["KODE01_T_1_0_26"].C >= 0) ? D["KODE01_T_1_0_25"].C
                                       : (D["KODE01_T_1_0_27"].C * D["KODE01_T_1_0_25"].C > 0) ? D["KODE01_T_1_0_27"].C : 0;

                // Mirror of 1_1_25; checked case by case, the two always add up to 0_27.
                D["KODE01_T_1_1_26"].C = (D["KODE01_T_1_0_27"].C == 0) ? 0 //62
                                       : (D["KODE01_T_1_0_25"].C * D["KODE01_T_1_0_26"].C >= 0) ? D["KODE01_T_1_0_26"].C
                                       : (D["KODE01_T_1_0_27"].C * D["KODE01_T_1_0_25"].C > 0) ? 0 : D["KODE01_T_1_0_27"].C;

                // Working totals shared by the blocks below; each block recomputes the totals it
                // tests before using them.
                decimal dHikazeiKabuSonzto短期 = 0;
                decimal dHikazeiKabuSonzto長期 = 0;
                decimal dTotal11 = 0; //⑥
                decimal dTotal51 = 0; //㉓
                decimal dTotal56 = 0; //㉕
                decimal dTotal8_22_23_24 = 0;
                decimal dTotal58_56 = 0;
                // With KOC020 selected for KEISAN, the amounts are summed from column C180 of
                // table KOC0202, by the text in C100. Rows with other C100 text are ignored, and a
                // cell that cannot be cast (such as DBNull) throws into the LambdaException.
                if (MenuUtility.IsFormSelected(D, "KOC020", "KEISAN"))
                {
                    DataTable dt = D.T.Tables["KOC0202"]; 
                    foreach (DataRow r in dt.Rows)
                    {
                        switch ((string)r["C100"])
                        {
                            case "短期": dHikazeiKabuSonzto短期 += (decimal)r["C180"]; break;
                            case "長期": dHikazeiKabuSonzto長期 += (decimal)r["C180"]; break;
                        }
                    }
                }
                else
                {
                    // Otherwise 短期 and 長期 share one 500000 ceiling: 短期 is capped at 500000, and 長期
                    // at what 短期 left of it. E.g. 1_1_12=300000 and 1_1_18=350000 give Math.Min
                    // results of 300000 and 200000 before NegativeToZero.
                    dHikazeiKabuSonzto短期 = Utility.NegativeToZero(Math.Min(D["KODE01_T_1_1_12"].C, 500000)); //39
                    dHikazeiKabuSonzto長期 = Utility.NegativeToZero(Math.Min(D["KODE01_T_1_1_18"].C, 500000 - dHikazeiKabuSonzto短期)); //40
                }
                D["KODE01_T_1_2_12"].C = dHikazeiKabuSonzto短期; //39
                D["KODE01_T_1_2_18"].C = dHikazeiKabuSonzto長期; //40
                // The _1_3_ amounts are what remains of 1_1_12 and 1_1_18 after the _1_2_ amounts
                // are taken out.
                D["KODE01_T_1_3_12"].C = D["KODE01_T_1_1_12"].C - D["KODE01_T_1_2_12"].C; //39 
                D["KODE01_T_1_3_18"].C = D["KODE01_T_1_1_18"].C - D["KODE01_T_1_2_18"].C; //40

                // 3_22 is the net that is next offset against 0_8 and, separately, against 0_50.
                D["KODE01_T_1_3_22"].C = D["KODE01_T_1_3_12"].C + D["KODE01_T_1_3_18"].C + D["KODE01_T_1_1_16"].C + D["KODE01_T_1_1_21"].C; //⑥

                dTotal11 = D["KODE01_T_1_0_8"].C + D["KODE01_T_1_3_22"].C;
                // Same offset pattern as 1_1_25/1_1_26, so 4_8 and 4_22 always add up to dTotal11.
                // E.g. 0_8=100, 3_22=-150: dTotal11=-50 and 100*-50<0, so 4_8=0 and 4_22=-50.
                D["KODE01_T_1_4_8"].C = (dTotal11 == 0) ? 0 : (D["KODE01_T_1_0_8"].C * D["KODE01_T_1_3_22"].C >= 0) ? D["KODE01_T_1_0_8"].C : (D["KODE01_T_1_0_8"].C * dTotal11 > 0) ? dTotal11 : 0; //⑦
                D["KODE01_T_1_4_22"].C = (dTotal11 == 0) ? 0 : (D["KODE01_T_1_0_8"].C * D["KODE01_T_1_3_22"].C >= 0) ? D["KODE01_T_1_3_22"].C : (D["KODE01_T_1_0_8"].C * dTotal11 > 0) ? 0 : dTotal11; //⑦

                dTotal51 = D["KODE01_T_1_0_50"].C + D["KODE01_T_1_3_22"].C;
                // The same offset for 0_50 against 3_22; 4_50 and 4_58 add up to dTotal51.
                D["KODE01_T_1_4_50"].C = (dTotal51 == 0) ? 0 : (D["KODE01_T_1_0_50"].C * D["KODE01_T_1_3_22"].C >= 0) ? D["KODE01_T_1_0_50"].C : (D["KODE01_T_1_0_50"].C * dTotal51 > 0) ? dTotal51 : 0; //㉙
                D["KODE01_T_1_4_58"].C = (dTotal51 == 0) ? 0 : (D["KODE01_T_1_0_50"].C * D["KODE01_T_1_3_22"].C >= 0) ? D["KODE01_T_1_3_22"].C : (D["KODE01_T_1_0_50"].C * dTotal51 > 0) ? 0 : dTotal51; //㉙

                // Three-way offset of the 4_8 plus 4_22 net against 0_23.
                dTotal8_22_23_24 = D["KODE01_T_1_4_8"].C + D["KODE01_T_1_4_22"].C;
                dTotal56 = dTotal8_22_23_24 + D["KODE01_T_1_0_23"].C;

                // If the net and 0_23 share a sign or one is zero, each keeps its value. If they
                // differ and 0_23 outweighs the net, everything goes to 5_23.
                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_5_8"].C = 0;
                    D["KODE01_T_1_5_22"].C = 0;
                    D["KODE01_T_1_5_23"].C = 0;
                }
                else if (dTotal8_22_23_24 * D["KODE01_T_1_0_23"].C >= 0)
                {
                    D["KODE01_T_1_5_8"].C = D["KODE01_T_1_4_8"].C;
                    D["KODE01_T_1_5_22"].C = D["KODE01_T_1_4_22"].C;
                    D["KODE01_T_1_5_23"].C = D["KODE01_T_1_0_23"].C;
                }
                else if (dTotal8_22_23_24 * dTotal56 > 0)
                {
                    // The signs differ and the 4_ net still wins, so 5_23 is used up. 5_22 keeps
                    // as much of the total as 4_22 had in that direction, and 5_8 takes the rest.
                    // E.g. 4_8=60, 4_22=30, 0_23=-50: net 90, total 40, 5_22=30, 5_8=10.
                    if (dTotal8_22_23_24 > 0)
                    {
                        D["KODE01_T_1_5_23"].C = 0;
                        D["KODE01_T_1_5_22"].C = Math.Min(D["KODE01_T_1_4_22"].C, dTotal56);
                        D["KODE01_T_1_5_8"].C = dTotal56 - D["KODE01_T_1_5_22"].C;
                    }
                    else
                    {
                        D["KODE01_T_1_5_23"].C = 0;
                        D["KODE01_T_1_5_22"].C = Math.Max(D["KODE01_T_1_4_22"].C, dTotal56);
                        D["KODE01_T_1_5_8"].C = dTotal56 - D["KODE01_T_1_5_22"].C;
                    }
                }
                else
                {
                    // 0_23 outweighs the 4_ net, so the whole total lands in 5_23.
                    D["KODE01_T_1_5_8"].C = 0;
                    D["KODE01_T_1_5_22"].C = 0;
                    D["KODE01_T_1_5_23"].C = dTotal56;
                }

                // The next three blocks apply the same three-way offset to 4_50 plus 4_58 against
                // 0_23, one output per block. The totals are recomputed from the same inputs each
                // time, so they agree. 5_58 comes first because 5_50 is derived from it.
                dTotal58_56 = D["KODE01_T_1_4_50"].C + D["KODE01_T_1_4_58"].C;
                dTotal56 = dTotal58_56 + D["KODE01_T_1_0_23"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_5_58"].C = 0;
                }
                else if (dTotal58_56 * D["KODE01_T_1_0_23"].C >= 0)
                {
                    D["KODE01_T_1_5_58"].C = D["KODE01_T_1_4_58"].C;
                }
                else if (dTotal58_56 * dTotal56 > 0)
                {
                    if (dTotal58_56 > 0)
                    {
                        // E.g. 4_50=20, 4_58=60, 0_23=-50: net 80, total 30, 5_58=Math.Min(60,
                        // 30)=30.
                        D["KODE01_T_1_5_58"].C = Math.Min(D["KODE01_T_1_4_58"].C, dTotal56);
                    }
                    else
                    {
                        D["KODE01_T_1_5_58"].C = Math.Max(D["KODE01_T_1_4_58"].C, dTotal56);
                    }
                }
                else
                {
                    D["KODE01_T_1_5_58"].C = 0;
                }

                dTotal58_56 = D["KODE01_T_1_4_50"].C + D["KODE01_T_1_4_58"].C;
                dTotal56 = dTotal58_56 + D["KODE01_T_1_0_23"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_5_50"].C = 0;
                }
                else if (dTotal58_56 * D["KODE01_T_1_0_23"].C >= 0)
                {
                    D["KODE01_T_1_5_50"].C = D["KODE01_T_1_4_50"].C;
                }
                else if (dTotal58_56 * dTotal56 > 0)
                {
                    if (dTotal58_56 > 0)
                    {
                        // Both signs give the same value: 5_50 takes whatever of the total 5_58
                        // did not, which is 30-30=0 in the example above.
                        D["KODE01_T_1_5_50"].C = dTotal56 - D["KODE01_T_1_5_58"].C;
                    }
                    else
                    {
                        D["KODE01_T_1_5_50"].C = dTotal56 - D["KODE01_T_1_5_58"].C;
                    }
                }
                else
                {
                    D["KODE01_T_1_5_50"].C = 0;
                }

                dTotal58_56 = D["KODE01_T_1_4_50"].C + D["KODE01_T_1_4_58"].C;
                dTotal56 = dTotal58_56 + D["KODE01_T_1_0_23"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_5_51"].C = 0;
                }
                else if (dTotal58_56 * D["KODE01_T_1_0_23"].C >= 0)
                {
                    // 5_51 plays the part 5_23 has above: it keeps 0_23 when the signs agree, is 0
                    // when the 4_ net wins, and takes the whole total when 0_23 wins.
                    D["KODE01_T_1_5_51"].C = D["KODE01_T_1_0_23"].C;
                }
                else if (dTotal58_56 * dTotal56 > 0)
                {
                    D["KODE01_T_1_5_51"].C = 0;
                }
                else
                {
                    D["KODE01_T_1_5_51"].C = dTotal56;
                }

                // Final stage offsets the _1_5_ amounts against 0_24. Only the sign of the _1_5_
                // sum is tested here: a non-negative sum copies everything, including 0_24,
                // whatever 0_24's sign.
                dTotal8_22_23_24 = D["KODE01_T_1_5_8"].C + D["KODE01_T_1_5_22"].C;
                dTotal51 = dTotal8_22_23_24 + D["KODE01_T_1_5_23"].C;
                dTotal56 = dTotal51 + D["KODE01_T_1_0_24"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_6_8"].C = 0;
                    D["KODE01_T_1_6_22"].C = 0;
                    D["KODE01_T_1_6_23"].C = 0;
                    D["KODE01_T_1_6_24"].C = 0;
                }
                else if (dTotal51 >= 0)
                {
                    D["KODE01_T_1_6_8"].C = D["KODE01_T_1_5_8"].C;
                    D["KODE01_T_1_6_22"].C = D["KODE01_T_1_5_22"].C;
                    D["KODE01_T_1_6_23"].C = D["KODE01_T_1_5_23"].C;
                    D["KODE01_T_1_6_24"].C = D["KODE01_T_1_0_24"].C;
                }
                else if (dTotal56 > 0)
                {
                    // The _1_5_ sum is negative but 0_24 outweighs it, so only 6_24 keeps a value.
                    D["KODE01_T_1_6_8"].C = 0;
                    D["KODE01_T_1_6_22"].C = 0;
                    D["KODE01_T_1_6_23"].C = 0;
                    D["KODE01_T_1_6_24"].C = dTotal56;
                }
                else
                {
                    // Still negative after 0_24: the loss is taken first by 6_23 up to 5_23, then
                    // by 6_22 up to 5_22, and 6_8 gets the rest. E.g. 5_8=-50, 5_22=-30, 5_23=-20,
                    // 0_24=40: total -60, 6_23=-20, 6_22=-30, 6_8=-10.
                    D["KODE01_T_1_6_24"].C = 0;
                    D["KODE01_T_1_6_23"].C = Math.Max(D["KODE01_T_1_5_23"].C, dTotal56);
                    D["KODE01_T_1_6_22"].C = Math.Max(dTotal56 - D["KODE01_T_1_6_23"].C, D["KODE01_T_1_5_22"].C);
                    D["KODE01_T_1_6_8"].C = dTotal56 - D["KODE01_T_1_6_23"].C - D["KODE01_T_1_6_22"].C;
                }

                // The same final offset for 5_50, 5_58 and 5_51, against 0_24 when bBunri is true
                // and against 0_52 otherwise. 6_51 is computed first, then 6_58, then 6_50, each
                // reading the ones before it.
                dTotal58_56 = D["KODE01_T_1_5_50"].C + D["KODE01_T_1_5_58"].C;
                dTotal51 = dTotal58_56 + D["KODE01_T_1_5_51"].C;
                dTotal56 = (bBunri) ? dTotal51 + D["KODE01_T_1_0_24"].C : dTotal51 + D["KODE01_T_1_0_52"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_6_51"].C = 0;
                }
                else if (dTotal51 >= 0)
                {
                    D["KODE01_T_1_6_51"].C = D["KODE01_T_1_5_51"].C;
                }
                else if (dTotal56 > 0)
                {
                    D["KODE01_T_1_6_51"].C = 0;
                }
                else
                {
                    // A negative total is absorbed first by 6_51, up to 5_51.
                    D["KODE01_T_1_6_51"].C = Math.Max(D["KODE01_T_1_5_51"].C, dTotal56);
                }


                dTotal58_56 = D["KODE01_T_1_5_50"].C + D["KODE01_T_1_5_58"].C;
                dTotal51 = dTotal58_56 + D["KODE01_T_1_5_51"].C;
                dTotal56 = (bBunri) ? dTotal51 + D["KODE01_T_1_0_24"].C : dTotal51 + D["KODE01_T_1_0_52"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_6_58"].C = 0;
                }
                else if (dTotal51 >= 0)
                {
                    D["KODE01_T_1_6_58"].C = D["KODE01_T_1_5_58"].C;
                }
                else if (dTotal56 > 0)
                {
                    D["KODE01_T_1_6_58"].C = 0;
                }
                else
                {
                    // 6_58 then absorbs up to 5_58 of what 6_51 left.
                    D["KODE01_T_1_6_58"].C = Math.Max(dTotal56 - D["KODE01_T_1_6_51"].C, D["KODE01_T_1_5_58"].C);
                }

                dTotal58_56 = D["KODE01_T_1_5_50"].C + D["KODE01_T_1_5_58"].C;
                dTotal51 = dTotal58_56 + D["KODE01_T_1_5_51"].C;
                dTotal56 = (bBunri) ? dTotal51 + D["KODE01_T_1_0_24"].C : dTotal51 + D["KODE01_T_1_0_52"].C;

                if (dTotal56 == 0)
                {
                    D["KODE01_T_1_6_50"].C = 0;
                }
                else if (dTotal51 >= 0)
                {
                    D["KODE01_T_1_6_50"].C = D["KODE01_T_1_5_50"].C;
                }
                else if (dTotal56 > 0)
                {
                    D["KODE01_T_1_6_50"].C = 0;
                }
                else
                {
                    // 6_50 takes the remainder, so the three add up to the total.
                    D["KODE01_T_1_6_50"].C = dTotal56 - D["KODE01_T_1_6_51"].C - D["KODE01_T_1_6_58"].C;
                }

                // 6_52 mirrors 6_24: it gets the offset amount itself when the _1_5_ sum is
                // non-negative, and the whole total when the offset outweighs a negative sum.
                if (bBunri)
                {
                    dTotal58_56 = D["KODE01_T_1_5_50"].C + D["KODE01_T_1_5_58"].C;
                    dTotal51 = dTotal58_56 + D["KODE01_T_1_5_51"].C;
                    dTotal56 = dTotal51 + D["KODE01_T_1_0_24"].C;

                    if (dTotal56 == 0)
                    {
                        D["KODE01_T_1_6_52"].C = 0;
                    }
                    else if (dTotal51 >= 0)
                    {
                        D["KODE01_T_1_6_52"].C = D["KODE01_T_1_0_24"].C;
                    }
                    else if (dTotal56 > 0)
                    {
                        D["KODE01_T_1_6_52"].C = dTotal56;
                    }
                    else
                    {
                        D["KODE01_T_1_6_52"].C = 0;
                    }
                }
                else
                {
                    dTotal58_56 = D["KODE01_T_1_5_50"].C + D["KODE01_T_1_5_58"].C;
                    dTotal51 = dTotal58_56 + D["KODE01_T_1_5_51"].C;
                    dTotal56 = dTotal51 + D["KODE01_T_1_0_52"].C;

                    if (dTotal56 == 0)
                    {
                        D["KODE01_T_1_6_52"].C = 0;
                    }
                    else if (dTotal51 >= 0)
                    {
                        D["KODE01_T_1_6_52"].C = D["KODE01_T_1_0_52"].C;
                    }
                    else if (dTotal56 > 0)
                    {
                        D["KODE01_T_1_6_52"].C = dTotal56;
                    }
                    else
                    {
                        D["KODE01_T_1_6_52"].C = 0;
                    }
                }

                // The calls below split stage totals back into parts, in order, each part capped
                // by its reference key. A call must follow whatever call fills its source or
                // references. For example, the next 4_20 split reads the 4_20 written here, and
                // the 5_ splits read the 4_ parts.
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_4_22", new string[] { "KODE01_T_1_4_21", "KODE01_T_1_4_16", "KODE01_T_1_4_20" }, new string[] { "KODE01_T_1_1_21", "KODE01_T_1_1_16", "KODE01_T_1_1_20" }); //㉑　㉒　㉕
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_4_58", new string[] { "KODE01_T_1_4_57", "KODE01_T_1_4_54", "KODE01_T_1_4_56" }, new string[] { "KODE01_T_1_1_21", "KODE01_T_1_1_16", "KODE01_T_1_1_20" }); //㊸　㊵　㊳
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_4_20", new string[] { "KODE01_T_1_4_18", "KODE01_T_1_4_12" }, new string[] { "KODE01_T_1_3_18", "KODE01_T_1_3_12" }); //㊲　㉖
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_4_56", new string[] { "KODE01_T_1_4_55", "KODE01_T_1_4_53" }, new string[] { "KODE01_T_1_3_18", "KODE01_T_1_3_12" }); //㊴　㊲
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_5_22", new string[] { "KODE01_T_1_5_21", "KODE01_T_1_5_16", "KODE01_T_1_5_20" }, new string[] { "KODE01_T_1_4_21", "KODE01_T_1_4_16", "KODE01_T_1_4_20" }); //57 54 56
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_5_58", new string[] { "KODE01_T_1_5_57", "KODE01_T_1_5_54", "KODE01_T_1_5_56" }, new string[] { "KODE01_T_1_4_57", "KODE01_T_1_4_54", "KODE01_T_1_4_56" }); //55 53 51
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_5_20", new string[] { "KODE01_T_1_5_18", "KODE01_T_1_5_12" }, new string[] { "KODE01_T_1_4_18", "KODE01_T_1_4_12" }); //㉓　㉑
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_5_56", new string[] { "KODE01_T_1_5_55", "KODE01_T_1_5_53" }, new string[] { "KODE01_T_1_4_55", "KODE01_T_1_4_53" }); //㉕　㉓
                // 0_19 is 0_11 plus 0_17, so when those share a sign the split places all of it.
                // The next two calls then split 6_11 and 6_17 further.
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_0_19", new string[] { "KODE01_T_1_6_17", "KODE01_T_1_6_11" }, new string[] { "KODE01_T_1_0_17", "KODE01_T_1_0_11" }); //⑤　④
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_11", new string[] { "KODE01_T_1_6_10", "KODE01_T_1_6_9" }, new string[] { "KODE01_T_1_0_10", "KODE01_T_1_0_9" }); //⑨　⑩
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_17", new string[] { "KODE01_T_1_6_15", "KODE01_T_1_6_14", "KODE01_T_1_6_13" }, new string[] { "KODE01_T_1_0_15", "KODE01_T_1_0_14", "KODE01_T_1_0_13" }); //㉑　⑳　⑲
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_22", new string[] { "KODE01_T_1_6_21", "KODE01_T_1_6_16", "KODE01_T_1_6_20" }, new string[] { "KODE01_T_1_5_21", "KODE01_T_1_5_16", "KODE01_T_1_5_20" }); //㉑　㉒　㉕
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_58", new string[] { "KODE01_T_1_6_57", "KODE01_T_1_6_54", "KODE01_T_1_6_56" }, new string[] { "KODE01_T_1_5_57", "KODE01_T_1_5_54", "KODE01_T_1_5_56" }); //㊸　㊵　㊳
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_20", new string[] { "KODE01_T_1_6_18", "KODE01_T_1_6_12" }, new string[] { "KODE01_T_1_5_18", "KODE01_T_1_5_12" }); //㊲　㉖
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_56", new string[] { "KODE01_T_1_6_55", "KODE01_T_1_6_53" }, new string[] { "KODE01_T_1_5_55", "KODE01_T_1_5_53" }); //㊴　㊲
                // References are listed as 0_1, 0_2, 0_7, 0_3, 0_4, 0_6, 0_5, so 6_8 fills its
                // parts in that order rather than in key order.
                this.CalcSonekiTusanBunkatu(D, "KODE01_T_1_6_8", new string[] { "KODE01_T_1_6_1", "KODE01_T_1_6_2", "KODE01_T_1_6_7", "KODE01_T_1_6_3", "KODE01_T_1_6_4", "KODE01_T_1_6_6", "KODE01_T_1_6_5" }, new string[] { "KODE01_T_1_0_1", "KODE01_T_1_0_2", "KODE01_T_1_0_7", "KODE01_T_1_0_3", "KODE01_T_1_0_4", "KODE01_T_1_0_6", "KODE01_T_1_0_5" }); //①.の順でチェック
                // A negative 6_12 plus 6_18 is kept as it is. Otherwise 6_12 is added to half of
                // 6_18 plus 6_21, passed through RoundDown with 0 digits. E.g. 6_12=100, 6_18=31,
                // 6_21=0 adds RoundDown(15.5, 0) to 100.
                D["KODE01_T_1_6_28"].C = (D["KODE01_T_1_6_12"].C + D["KODE01_T_1_6_18"].C < 0) ? D["KODE01_T_1_6_12"].C + D["KODE01_T_1_6_18"].C : D["KODE01_T_1_6_12"].C + Utility.RoundDown((D["KODE01_T_1_6_18"].C + D["KODE01_T_1_6_21"].C) * (decimal)0.5, 0); //㉟

			}
				catch (Exception e_)
			{
				// Any exception from the calculation, including a failed cast in the KOC0202 loop,
				// is rethrown with the original as its inner exception.
				throw new LambdaException("KODE01 Calc Error", e_);
			}
		}

        /// <summary>
        /// Spreads the value at sourceFNO_ over destFNO_ in order. Each destination takes as much
        /// of what is left as the refFNO_ key at the same index allows, but only when both have the
        /// source's sign; otherwise it gets 0. refFNO_ must be at least as long as destFNO_, and
        /// anything the references cannot hold is not written anywhere. E.g. source 150 with refs
        /// 100, 80, 40 gives 100, 50, 0; source -50 with refs -30, 10, -40 gives -30, 0, -20.
        /// </summary>
        private void CalcSonekiTusanBunkatu(DataManager d_, string sourceFNO_, string[] destFNO_, string[] refFNO_)
        {
            decimal sourceValue = d_[sourceFNO_].C;
            int iLength = destFNO_.Length;

            decimal tempSourceValue = sourceValue;

            // A zero source zeros every destination. The else branch below then runs as well and
            // writes 0 again, because tempSourceValue is not negative.
            if (sourceValue == 0)
            {
                for (int i = 0; i < iLength; i++) d_[destFNO_[i]].C = 0;
            }
            if (sourceValue > 0)
            {
                for (int i = 0; i < iLength; i++)
                {
                    decimal assignValue = 0;
                    if (tempSourceValue > 0 && d_[refFNO_[i]].C > 0)
                    {
                        // Math.Min stops at whichever is smaller, the remainder or this reference.
                        assignValue = Math.Min(tempSourceValue, d_[refFNO_[i]].C);
                        tempSourceValue -= assignValue;
                    }
                    d_[destFNO_[i]].C = assignValue;
                }
            }
            else
            {
                for (int i = 0; i < iLength; i++)
                {
                    decimal assignValue = 0;
                    if (tempSourceValue < 0 && d_[refFNO_[i]].C < 0)
                    {
                        // For negatives, Math.Max picks the value nearer zero, mirroring the
                        // Math.Min above. Subtracting a negative moves tempSourceValue back toward
                        // 0.
                        assignValue = Math.Max(tempSourceValue, d_[refFNO_[i]].C);
                        tempSourceValue -= assignValue;
                    }
                    d_[destFNO_[i]].C = assignValue;
                }
            }
        }
		#endregion // ICalculate メンバ

    }

}
