/*
 * Fills the KOA211 form. Header strings are copied only where Utility.DataFieldInputCheck passes.
 * Income statement and expense lines are built from KOA212, KOA213 and KOA214 values, and equity
 * change lines from KOA212 and KOA250. The loss figures KOA212_T_5_2_1 to T_5_2_4 are written back
 * into KOA212. The order of steps matters: T_2_5_10 reads T_2_3_17, which reads T_2_3_16, and
 * T_2_5_11 and T_2_5_12 at the end depend on T_5_2_4.
 */
using System;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	/// <summary>
	/// 決算調整 損益計算書、販管費、株主資本増減、勘定科目別、簡易帳票②の計算
	/// </summary>
	public class CalculateKOA211 : ICalculate {
		/// <summary>
		/// ICalculateを実装する関数
		/// </summary>
		public string FormName {get { return "KOA211"; }}

		/// <summary>
		/// ICalculateを実装する関数
		/// </summary>
		/// <param name="D"></param>
		public void Calculate(DataManager D, System.EventArgs eventArgs_) {
			// Header copies use the SS setter and are skipped for any field where
			// DataFieldInputCheck returns false. Every numeric line below is always recomputed.
			try{

				//ヘッダー情報の入力
				//名称
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_1_1")){D["KOA211_T_1_1_1"].SS = D["KKIHON_T_1_5_1"].S;}
				//納税地
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_1_2")){D["KOA211_T_1_1_2"].SS = D["KKIHON_T_1_9_1"].S;}
				//代表者職業
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_1_3")){D["KOA211_T_1_1_3"].SS = D["X_SHOKUGYO"].S;}
				//代表者氏名
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_2_3")){D["KOA211_T_1_2_3"].SS = D["KKIHON_T_1_20_1"].S;}
				//代表者氏名フリガナ
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_2_4")){D["KOA211_T_1_2_4"].SS = D["KKIHON_T_1_20_2"].S;}
				//電話番号
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_3_1")){D["KOA211_T_1_3_1"].SS = D["KKIHON_T_1_7_1"].S;}
				//FAX番号
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_3_2")){D["KOA211_T_1_3_2"].SS = D["KKIHON_T_1_11_1"].S;}
				//納税管理人
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_4_1")){D["KOA211_T_1_4_1"].SS = D["KKIHON_T_1_7_2"].S;}
				//電話番号
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_4_2")){D["KOA211_T_1_4_2"].SS = D["KKIHON_T_1_11_2"].S;}
				//担当税理士署名
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_5_1")){D["KOA211_T_1_5_1"].SS = D["KKIHON_T_1_7_3"].S;}
				//電話番号
				if(Utility.DataFieldInputCheck(D,"KOA211_T_1_5_2")){D["KOA211_T_1_5_2"].SS = D["KKIHON_T_1_11_3"].S;}
				//提出年月日
				if(Utility.DataFieldInputCheck(D,"KOA211_T_2_0_1")){D["KOA211_T_2_0_1"].SS = D["X_TEISYUTSUDAYyy"].S;}
				if(Utility.DataFieldInputCheck(D,"KOA211_T_2_0_2")){D["KOA211_T_2_0_2"].SS = D["X_TEISYUTSUDAYmm"].S;}
				if(Utility.DataFieldInputCheck(D,"KOA211_T_2_0_3")){D["KOA211_T_2_0_3"].SS = D["X_TEISYUTSUDAYdd"].S;}

				//// 損益計算書

				//売上高
                D["KOA211_T_2_1_2"].C = D["KOA212_T_1_1_15"].C;
				//売上原価
				D["KOA211_T_2_1_4"].C = D["KOA212_T_1_2_15"].C + D["KOA214_T_2_2_26"].C;
				//売上総利益
				D["KOA211_T_2_1_5"].C = D["KOA211_T_2_1_3"].C + D["KOA211_T_2_1_4"].C;
				//販売費及び一般管理費
				D["KOA211_T_2_1_7"].C = D["KOA211_T_2_1_5"].C - D["KOA211_T_2_1_6"].C;
				//営業利益
				D["KOA211_T_2_1_8"].C = D["KOA211_T_2_1_2"].C - D["KOA211_T_2_1_7"].C;

				//// 販管費

				//役員報酬
				D["KOA211_T_2_3_2"].C = D["KOA213_T_1_6_5"].C;
				//事業税納
				D["KOA211_T_2_3_4"].C = D["KOA212_T_3_6_7"].C;
				//研究開発費（一般試験）
				D["KOA211_T_2_3_6"].C = D["KOA213_T_2_4_1"].C + D["KOA213_T_2_4_2"].C;
				//交際費等（損金不算入額）
				D["KOA211_T_2_3_7"].C = D["KOA213_T_3_5_2"].C + D["KOA213_T_3_5_4"].C;

				//計
				D["KOA211_T_2_3_16"].C = D["KOA211_T_2_1_9"].C + D["KOA211_T_2_1_10"].C + D["KOA211_T_2_1_11"].C + D["KOA211_T_2_1_12"].C + D["KOA211_T_2_1_13"].C + D["KOA211_T_2_1_14"].C + D["KOA211_T_2_1_15"].C + D["KOA211_T_2_1_16"].C + D["KOA211_T_2_1_17"].C + D["KOA211_T_2_3_1"].C + D["KOA211_T_2_3_2"].C + D["KOA211_T_2_3_3"].C + D["KOA211_T_2_3_4"].C + D["KOA211_T_2_3_5"].C + D["KOA211_T_2_3_6"].C + D["KOA211_T_2_3_7"].C + D["KOA211_T_2_3_8"].C + D["KOA211_T_2_3_9"].C + D["KOA211_T_2_3_10"].C + D["KOA211_T_2_3_11"].C + D["KOA211_T_2_3_12"].C + D["KOA211_T_2_3_13"].C + D["KOA211_T_2_3_14"].C + D["KOA211_T_2_3_15"].C;

				//営業利益
				D["KOA211_T_2_3_17"].C = D["KOA211_T_2_1_8"].C - D["KOA211_T_2_3_16"].C;

				//// 株主資本増減

				//減資
				D["KOA211_T_2_5_4"].C = D["KOA211_T_2_5_1"].C + D["KOA211_T_2_5_2"].C + D["KOA211_T_2_5_3"].C;
				//（利益準備金）
				D["KOA211_T_2_5_5"].C = D["KOA212_T_4_7_6"].C;
				//（準備金等の別掲金額の合算）
				D["KOA211_T_2_5_6"].C = D["KOA212_T_2_1_5"].C;
				//計
				D["KOA211_T_2_5_9"].C = D["KOA211_T_2_5_5"].C + D["KOA211_T_2_5_6"].C + D["KOA211_T_2_5_7"].C + D["KOA211_T_2_5_8"].C;
				//次期利益積立金額
				D["KOA211_T_2_5_10"].C = D["KOA211_T_2_3_17"].C + D["KOA211_T_2_5_4"].C - D["KOA211_T_2_5_9"].C;

				//合計
				D["KOA211_T_2_5_14"].C = D["KOA250_T_3_4_3"].C;

				//控除前所得金額
				D["KOA212_T_5_2_1"].C = JalvaTia.Lambda.MenuUtility.IsFormSelected(D,"KOA220","KESSAN") ? D["KOA221_T_2_4_9"].C : 0;

				//控除未済欠損金額（中小繰戻保、進行年度、申告欠損除く）
				D["KOA212_T_5_2_2"].C = Utility.NegativeToZero(D["KOA211_T_2_5_10"].C - D["KOA211_T_2_5_14"].C - ((D["KOA211_T_2_6_1"].I == 1) && (D["KOA250_T_3_4_3"].C > 0) ? Utility.NegativeToZero(D["KOA250_T_1_5_17"].C + D["KOA250_T_1_6_17"].C - D["KOA250_T_3_3_4"].C) : 0));


				// T_5_2_3 is T_5_2_1 capped at 100,000, 550,000 or 650,000, chosen by the first of
				// T_5_1_6, T_5_1_5 and T_5_1_4 that equals 1. A negative result becomes 0, and
				// when no flag is set it stays 0. For example, T_5_2_1 = 700,000 with only T_5_1_5
				// set gives 550,000.
				decimal XKOA212_T_5_2_3 = 0;
				// The flags are tested in this order, so when both T_5_1_6 and T_5_1_4 are 1, the
				// 100,000 cap is used.
				if(D["KOA212_T_5_1_6"].I == 1) {
					XKOA212_T_5_2_3 = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_1"].C,100000));
				}else if(D["KOA212_T_5_1_5"].I == 1) {
					XKOA212_T_5_2_3 = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_1"].C,550000));
				}else if(D["KOA212_T_5_1_4"].I == 1) {
					XKOA212_T_5_2_3 = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_1"].C,650000));
				}
				D["KOA212_T_5_2_3"].C = XKOA212_T_5_2_3;


				//中小繰戻保
				//それぞれ　（中小特例の上限額-特欠控除額）とどっちか小さいのでいい
				decimal XKOA212_T_5_2_4 = 0;
				// T_5_2_4 is the smaller of T_5_2_2 and what is left of the same cap after
				// T_5_2_3, floored at 0. For example, with a cap of 550,000, T_5_2_3 = 200,000 and
				// T_5_2_2 = 500,000 give 350,000. T_5_2_3 = 550,000 gives 0.
				if(D["KOA212_T_5_1_6"].I == 1) {
					XKOA212_T_5_2_4 = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_2"].C,100000 - D["KOA212_T_5_2_3"].C));
				}else if(D["KOA212_T_5_1_5"].I == 1) {
					XKOA212_T_5_2_4 = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_2"].C,550000 - D["KOA212_T_5_2_3"].C));
				}else if(D["KOA212_T_5_1_4"].I == 1) {
					XKOA212_T_5_2_4 = Utility.NegativeToZero(Math.Min(D["KOA212_T_5_2_2"].C,650000 - D["KOA212_T_5_2_3"].C));
				}

				// This must be stored before T_2_5_11 copies it.
				D["KOA212_T_5_2_4"].C = XKOA212_T_5_2_4;

				//株主資本増減
				//繰越欠損金控除充当額
				D["KOA211_T_2_5_11"].C = D["KOA212_T_5_2_4"].C;

				//次期繰越欠損金累計額
				D["KOA211_T_2_5_12"].C = D["KOA211_T_2_5_10"].C - D["KOA211_T_2_5_11"].C - D["KOA211_T_2_5_14"].C;
			}catch(Exception e){
				// The error is rethrown as a LambdaException, with the original exception kept as
				// its inner exception.
				throw new LambdaException("KOA211 Calc Error",e);
			}
		}
	}
}
