/*
 * Fills the KOA241 fields from cover data, the submission date, and totals produced by KOA242,
 * KOA243, KOA221 and KOA212. Those fields must be current before this runs, or stale values are
 * read. Along the way it writes KOA244_T_2_2_1 through _4 and copies the last of them back into
 * KOA241_T_2_5_12. The flow is: the KOA241_T_2_1 net, then the KOA241_T_2_3 net, their difference,
 * and finally a capped amount subtracted at the end.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	public class CalculateKOA241:ICalculate	{
		#region ICalculate メンバー
		public string FormName {
			get {
				return "KOA241";
			}
		}

		public void Calculate(DataManager D,System.EventArgs eventArgs_) {
			try {
				bool isAdj,isTax;
				// When KOA210 or KOA220 is not selected under "KESSAN", the KOA212 and KOA221
				// amounts read further down are replaced by 0.
				isAdj=MenuUtility.IsFormSelected(D,"KOA210","KESSAN");
				isTax=MenuUtility.IsFormSelected(D,"KOA220","KESSAN");
				// 表紙の名前、職業が空白だったら決算書から取る 
				if(Utility.DataFieldInputCheck(D,"KOA241_T_1_1_1")) {
					D["KOA241_T_1_1_1"].SS=D["KKIHON_T_1_5_1"].S;
				}
				if(Utility.DataFieldInputCheck(D,"KOA241_T_1_1_2")) {
					D["KOA241_T_1_1_2"].SS=D["X_SHOKUGYO"].S;
				}
				// Unlike the two checked copies above, these three fields are overwritten on every
				// run, whatever they hold.
				D["KOA241_T_1_1_4"].SS=D["KKIHON_T_1_7_1"].S;
				D["KOA241_T_1_2_4"].SS=D["KKIHON_T_1_7_2"].S;
				D["KOA241_T_1_3_4"].SS=D["KKIHON_T_1_7_3"].S;

				// 提出做用の日付の年月日をセット 
				D["KOA241_T_2_0_1"].SS=D["X_TEISYUTSUDAYyy"].S;
				D["KOA241_T_2_0_2"].SS=D["X_TEISYUTSUDAYmm"].S;
				D["KOA241_T_2_0_3"].SS=D["X_TEISYUTSUDAYdd"].S;

				// 受取配当等の額 No.2 
				// 株式等に係る譲渡所得等の額 
				D["KOA241_T_2_1_1"].C=D["KOA242_T_1_6_17"].C;
				// 特定株式投資信託の収益分配金の額 
				D["KOA241_T_2_1_2"].C=D["KOA242_T_1_7_17"].C;
				// 証券投資信託の収益の分配の額 
				if(Utility.DataFieldInputCheck(D,"KOA241_T_2_1_3")) {
					D["KOA241_T_2_1_3"].C=D["KOA242_T_2_2_4"].C;
				}
				// 計 
				D["KOA241_T_2_1_4"].C=D["KOA241_T_2_1_1"].C + D["KOA241_T_2_1_2"].C + D["KOA241_T_2_1_3"].C;
				// 左のうち負債利子 
				D["KOA241_T_2_1_5"].C=D["KOA242_T_1_5_13"].C;
				// 基金配分者等の(1)の金額及び(2)の適格現物分配に係る金額(2) 
				D["KOA241_T_2_1_6"].C=D["KOA242_T_1_9_13"].C;
				// 差引計 
				D["KOA241_T_2_1_8"].C=D["KOA241_T_2_1_4"].C - D["KOA241_T_2_1_5"].C + D["KOA241_T_2_1_6"].C;


				// 受取配当等の額 No.3 
				// 公社債投資信託以外の証券投資信託の支払利子 
				if(Utility.DataFieldInputCheck(D,"KOA241_T_2_3_3")) {
					D["KOA241_T_2_3_3"].C=D["KOA243_T_1_6_5"].C;
				}
				// 証券貸付取引、現先取引等に係る利子 
				D["KOA241_T_2_3_5"].C=D["KOA242_T_4_5_5"].C;
				// 基金配分者等の配当等に係る部分負債利子 
				if(Utility.DataFieldInputCheck(D,"KOA241_T_2_3_6")) {
					D["KOA241_T_2_3_6"].C=D["KOA243_T_4_4_1"].C + D["KOA243_T_4_4_2"].C;
				}
				// 合計 
				if(Utility.DataFieldInputCheck(D,"KOA241_T_2_3_7")) {
					D["KOA241_T_2_3_7"].C=D["KOA243_T_3_5_1"].C + D["KOA243_T_3_5_2"].C;
				}
				// The KOA241_T_2_3_3, _5, _6 and _7 fields are assigned above the loops, so their
				// new values enter this sum. Moving those assignments below the loops would add
				// their previous values instead.
				decimal otherTotal;
				otherTotal=0;
				// Adds the ten fields KOA241_T_2_1_9 through _18, then the thirteen fields
				// KOA241_T_2_3_1 through _13.
				for(int i=9; i<=18; i++) {
					otherTotal=otherTotal + D["KOA241_T_2_1_" + System.Convert.ToString(i)].C;
				}
				for(int i1=1; i1<=13; i1++) {
					otherTotal=otherTotal + D["KOA241_T_2_3_" + System.Convert.ToString(i1)].C;
				}
				// その他 
				D["KOA241_T_2_3_14"].C=otherTotal;
				// 地方法人税の法定剰余金の分割の額の益金算入額 
				D["KOA241_T_2_3_15"].C=D["KOA242_T_3_3_13"].C;
				// 地方法人税の法定剰余金の分割の額の損金算入額 
				D["KOA241_T_2_3_16"].C=D["KOA242_T_3_5_13"].C;
				// 特定目的会社又は投資法人に係る課税の特例の適用番配当可能利益の額 
				if(Utility.DataFieldInputCheck(D,"KOA241_T_2_3_17")) {
					D["KOA241_T_2_3_17"].C=D["KOA243_T_2_9_3"].C;
				}
				// 差引額 
				D["KOA241_T_2_3_18"].C=D["KOA241_T_2_3_14"].C + D["KOA241_T_2_3_15"].C - D["KOA241_T_2_3_16"].C
					- D["KOA241_T_2_3_17"].C;


				// 受取配当等の額 No.4 
				// 差引配当等の額 
				D["KOA241_T_2_5_1"].C=D["KOA241_T_2_1_8"].C - D["KOA241_T_2_3_18"].C;
				// 益金不算入の対象となった通算子法人の通算前の損金額 
				D["KOA241_T_2_5_5"].C=D["KOA241_T_2_5_2"].C + D["KOA241_T_2_5_3"].C + D["KOA241_T_2_5_4"].C;
				// 文化事業等に係る寄附金の特別控除額 
				D["KOA241_T_2_5_6"].C=D["KOA242_T_5_7_5"].C;
				// 損益通算の対象欠損金額で益金の額に規制する控除について死亡した被相続人等の欠損金額 
				D["KOA241_T_2_5_7"].C=D["KOA244_T_1_1_5"].C;
				// 合計額 
				D["KOA241_T_2_5_10"].C=D["KOA241_T_2_5_6"].C + D["KOA241_T_2_5_7"].C + D["KOA241_T_2_5_8"].C
					+ D["KOA241_T_2_5_9"].C;
				// 所得金額 
				D["KOA241_T_2_5_11"].C=D["KOA241_T_2_5_1"].C + D["KOA241_T_2_5_5"].C - D["KOA241_T_2_5_10"].C;
				// 取り崩し前の金額 
				D["KOA244_T_2_2_1"].C=isTax ? D["KOA221_T_2_4_9"].C : 0;
				// 60-63の計算 
				D["KOA244_T_2_2_2"].C=Utility.NegativeToZero(D["KOA241_T_2_5_11"].C);
				// The first of KOA244_T_2_1_6, _5, _4 whose value is 1 selects a cap of 100000,
				// 550000 or 650000. If none is 1, KOA244_T_2_2_3 gets 0. Otherwise KOA244_T_2_2_3
				// is the smaller of KOA244_T_2_2_1 and the cap, passed through NegativeToZero.
				decimal usedAmount;
				usedAmount=0;
				if(D["KOA244_T_2_1_6"].I==1) {
					usedAmount=Utility.NegativeToZero(System.Math.Min(D["KOA244_T_2_2_1"].C,100000));
				} else if(D["KOA244_T_2_1_5"].I==1) {
					usedAmount=Utility.NegativeToZero(System.Math.Min(D["KOA244_T_2_2_1"].C,550000));
				} else if(D["KOA244_T_2_1_4"].I==1) {
					usedAmount=Utility.NegativeToZero(System.Math.Min(D["KOA244_T_2_2_1"].C,650000));
				}
				D["KOA244_T_2_2_3"].C=usedAmount;
				// Resets the amount so that, with no flag set, KOA244_T_2_2_4 gets 0 rather than
				// the KOA244_T_2_2_3 amount.
				usedAmount=0;
				decimal taxAmount=isTax ? D["KOA221_T_2_4_11"].C : 0;
				decimal adjAmount=isAdj ? D["KOA212_T_5_2_4"].C : 0;
				// The result is the smallest of KOA244_T_2_2_2, the cap less KOA244_T_2_2_3, and
				// the cap less taxAmount and adjAmount. For example, take cap 650000,
				// KOA244_T_2_2_3 400000, tax 100000, adjustment 0 and KOA244_T_2_2_2 300000. The
				// candidates are 250000 and 550000, which gives 250000, and Min with 300000 leaves
				// 250000.
				if(D["KOA244_T_2_1_6"].I==1) {
					usedAmount=Utility.NegativeToZero(System.Math.Min(D["KOA244_T_2_2_2"].C,
						System.Math.Min(100000-D["KOA244_T_2_2_3"].C,100000-taxAmount-adjAmount)));
				} else if(D["KOA244_T_2_1_5"].I==1) {
					usedAmount=Utility.NegativeToZero(System.Math.Min(D["KOA244_T_2_2_2"].C,
						System.Math.Min(550000-D["KOA244_T_2_2_3"].C,550000-taxAmount-adjAmount)));
				} else if(D["KOA244_T_2_1_4"].I==1) {
					usedAmount=Utility.NegativeToZero(System.Math.Min(D["KOA244_T_2_2_2"].C,
						System.Math.Min(650000-D["KOA244_T_2_2_3"].C,650000-taxAmount-adjAmount)));

				}
				D["KOA244_T_2_2_4"].C=usedAmount;

				// KOA241_T_2_5_13 then equals KOA241_T_2_5_11 less this capped amount.
				D["KOA241_T_2_5_12"].C=D["KOA244_T_2_2_4"].C;

				// 所得金額差引額 
				D["KOA241_T_2_5_13"].C=D["KOA241_T_2_5_11"].C - D["KOA241_T_2_5_12"].C;
			} catch(Exception e) {
				// Wraps any failure with the form name and keeps the original as the inner
				// exception.
				throw new LambdaException("KOA241 Calc Error",e);
			}
		}
		#endregion
	}
}
