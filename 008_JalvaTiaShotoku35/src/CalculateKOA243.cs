/*
 * Totals five columns over all rows of the KOA2431 table into KOA243_T_1 fields. It then fills the
 * KOA243_T_2 fields, where each _3 field adds _1 and _2, and the _9, _11 and _13 groups are built
 * from earlier groups. KOA241 reads KOA243_T_1_6_5 and KOA243_T_2_9_3, so this calculation must
 * run first.
 */
using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

namespace JalvaTia.Shotoku35 {
	public class CalculateKOA243:ICalculate	{
		#region ICalculate メンバー
		public string FormName {
			get {
				return "KOA243";
			}
		}

		public void Calculate(DataManager D,System.EventArgs eventArgs_) {
			try {
				//１頁(住民税に関する事項) 
				decimal width,depreciationDed,machineDed,stripMiningDed,currentAssetDed;
				width=0;
				depreciationDed=0;
				machineDed=0;
				stripMiningDed=0;
				currentAssetDed=0;
				// An empty table leaves all five totals at 0. Each cell is unboxed with a decimal
				// cast, so a DBNull or any non-decimal value throws, and the catch below wraps it.
				// C22 feeds currentAssetDed and C23 feeds stripMiningDed.
				foreach(DataRow r in D.T.Tables["KOA2431"].Rows) {
					// 割増対象金額合計 
					width=width + (decimal)r["C18"];
					// 減価割増 
					depreciationDed=depreciationDed + (decimal)r["C19"];
					// 機械割増 
					machineDed=machineDed + (decimal)r["C20"];
					// 露煩防止 
					stripMiningDed=stripMiningDed + (decimal)r["C23"];
					// 流動割増 
					currentAssetDed=currentAssetDed + (decimal)r["C22"];
				}

				// 割増対象金額合計 
				D["KOA243_T_1_4_3"].C=width;

				// 減価割増 
				D["KOA243_T_1_4_4"].C=depreciationDed;

				// 機械割増 
				D["KOA243_T_1_5_3"].C=machineDed;

				// 法人の所得基準により計算した金額の合計額 
				if(Utility.DataFieldInputCheck(D,"KOA243_T_1_6_1")) {
					D["KOA243_T_1_6_1"].C=D["KOA243_T_1_2_2"].C;
				}
				// KOA243_T_1_6_3 adds the C22 total to KOA243_T_1_6_1. KOA243_T_1_6_5 removes
				// KOA243_T_1_6_1 again unless KOA243_T_1_3_5 holds "含める". With a C22 total of 300
				// and 200, KOA243_T_1_6_3 is 500, and KOA243_T_1_6_5 is 500 or 300.
				D["KOA243_T_1_6_3"].C=currentAssetDed + D["KOA243_T_1_6_1"].C;

				// 露煩防止割合 
				D["KOA243_T_1_6_4"].C=stripMiningDed;

				// 所得割合の計算に含めない 
				D["KOA243_T_1_6_5"].C=D["KOA243_T_1_3_5"].S=="含める" ? D["KOA243_T_1_6_3"].C : D["KOA243_T_1_6_3"].C - D["KOA243_T_1_6_1"].C;

				// 事業年度 
				D["KOA243_T_2_20_1"].I=Utility.GengoNo(D["KOA243_T_2_2_1"].S);
				D["KOA243_T_2_20_2"].I=Utility.GengoNo(D["KOA243_T_2_2_2"].S);
				// No.1 
				D["KOA243_T_2_6_3"].C=D["KOA243_T_2_6_1"].C + D["KOA243_T_2_6_2"].C;
				D["KOA243_T_2_7_3"].C=D["KOA243_T_2_7_1"].C + D["KOA243_T_2_7_2"].C;
				D["KOA243_T_2_8_3"].C=D["KOA243_T_2_8_1"].C + D["KOA243_T_2_8_2"].C;
				// The _3 field of this group reads KOA243_T_2_7_3 and _2_8_3, so those must be
				// computed before it.
				D["KOA243_T_2_9_1"].C=D["KOA243_T_2_7_1"].C + D["KOA243_T_2_8_1"].C;
				D["KOA243_T_2_9_2"].C=D["KOA243_T_2_7_2"].C + D["KOA243_T_2_8_2"].C;
				D["KOA243_T_2_9_3"].C=D["KOA243_T_2_7_3"].C + D["KOA243_T_2_8_3"].C;
				D["KOA243_T_2_10_3"].C=D["KOA243_T_2_10_1"].C + D["KOA243_T_2_10_2"].C;
				// Each _11 field is the _9 field minus the _10 field. Each _13 field is _6 plus
				// _11 minus _12, for example 500 + 200 − 100 = 600. KOA243_T_2_13_3 adds
				// KOA243_T_2_13_1 and _2.
				D["KOA243_T_2_11_1"].C=D["KOA243_T_2_9_1"].C - D["KOA243_T_2_10_1"].C;
				D["KOA243_T_2_11_2"].C=D["KOA243_T_2_9_2"].C - D["KOA243_T_2_10_2"].C;
				D["KOA243_T_2_11_3"].C=D["KOA243_T_2_9_3"].C - D["KOA243_T_2_10_3"].C;
				D["KOA243_T_2_12_3"].C=D["KOA243_T_2_12_1"].C + D["KOA243_T_2_12_2"].C;
				D["KOA243_T_2_13_1"].C=D["KOA243_T_2_6_1"].C + D["KOA243_T_2_11_1"].C - D["KOA243_T_2_12_1"].C;
				D["KOA243_T_2_13_2"].C=D["KOA243_T_2_6_2"].C + D["KOA243_T_2_11_2"].C - D["KOA243_T_2_12_2"].C;
				D["KOA243_T_2_13_3"].C=D["KOA243_T_2_13_1"].C + D["KOA243_T_2_13_2"].C;
			} catch(Exception e) {
				// Wraps any failure, including a bad cast in the table loop, with the form name
				// and keeps the original as the inner exception.
				throw new LambdaException("KOA243 Calc Error",e);
			}
		}
		#endregion
	}
}
