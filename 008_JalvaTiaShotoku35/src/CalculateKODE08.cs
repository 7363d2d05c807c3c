/*
 * Fills the KODE08 breakdown of separately taxed income from amounts on other forms held in the
 * shared DataManager. The code in X_KKIHON_T_1_22_1 picks the source: 2 reads KOA026, 3 or 4 read
 * KOA027 and KOA028, and any other value writes zeros. Calculate first copies revenue,
 * separate-tax expense and comprehensive expense amounts for eight income rows. It then flags each
 * row with positive revenue, numbers the flagged rows, labels them, and moves the first and second
 * flagged rows into the two KODE08_T_2 output slots. Each step reads fields written by earlier
 * ones, so the statements must keep their order.
 */
using System;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// KODE08(分離課税の所得区分別内訳)計算クラス
	/// </summary>
	public class CalculateKODE08 : ICalculate
	{
		/// <summary>
		/// この計算クラスに関連付けられた帳票の名前
		/// </summary>
		public String FormName
		{
			// Returns a fixed form name, the same prefix used for every field this class writes.
			get
			{
				return "KODE08";
			}
		}

		/// <summary>
		/// 分離課税の所得区分別内訳の計算を行う
		/// </summary>
		/// <param name="D">計算対象の帳票が属するデータコレクション</param>
		/// <param name="eventArgs_">イベント引数</param>
		public void Calculate( DataManager D, EventArgs eventArgs_)
		{
			// Every read and write goes through D's string indexer, and an exception from any step
			// is caught below and rethrown as a LambdaException.
			try
			{
				//・分離課税分の収入金額等の転記(KODE08_T_1)
				D["KODE08_T_1_1_1"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_1"].C+D["KOA026_T_6_2_2"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA027_T_1_5_4"].C : 0M;
				D["KODE08_T_1_1_2"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_3"].C+D["KOA026_T_6_2_4"].C+D["KOA026_T_6_2_5"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA027_T_1_5_9"].C : 0M;
				D["KODE08_T_1_1_3"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_6"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA027_T_1_5_16"].C : 0M;
				D["KODE08_T_1_1_8"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_7"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA027_T_1_5_17"].C : 0M;
				D["KODE08_T_1_1_4"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_13"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA027_T_1_5_20"].C : 0M;
				D["KODE08_T_1_1_5"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_8"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA027_T_1_5_18"].C : 0M;
				// Rows 6 and 7 only have a source under code 2, so codes 3 and 4 give them 0, the
				// same as any other code.
				D["KODE08_T_1_1_6"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_9"].C : 0M;
				D["KODE08_T_1_1_7"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_6_2_10"].C : 0M;
				//・分離課税分の必要経費等及び譲渡損失の金額(KODE08_T_2)
				D["KODE08_T_1_2_1"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_5"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_1_1"].C+D["KOA028_T_5_1_2"].C : 0M;
				D["KODE08_T_1_2_2"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_6"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_1_3"].C+D["KOA028_T_5_1_4"].C+D["KOA028_T_5_1_5"].C : 0M;
				// Row 3 expense is taken only when row 3 revenue is positive, so row 3 revenue
				// must already be set by this point.
				if(D["KODE08_T_1_1_3"].C > 0M){
					D["KODE08_T_1_2_3"].C	=  D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_7"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ?D["KOA028_T_5_1_6"].C : 0M;
				} else {
					D["KODE08_T_1_2_3"].C=0M;
				}
				// Under code 2, row 8 uses the same source cell as row 3, KOA026_T_8_1_7, but only
				// when row 3 revenue is exactly zero. The amount therefore lands on at most one of
				// the two rows. Under codes 3 and 4, row 8 has its own cell.
				if(D["X_KKIHON_T_1_22_1"].I == 2){
					D["KODE08_T_1_2_8"].C=(D["KODE08_T_1_1_3"].C == 0M ? D["KOA026_T_8_1_7"].C : 0M);
				} else if(D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4){
					D["KODE08_T_1_2_8"].C=D["KOA028_T_5_1_7"].C;
				} else{
					D["KODE08_T_1_2_8"].C=0M;
				}
				D["KODE08_T_1_2_4"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_19"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_1_10"].C : 0M;
				D["KODE08_T_1_2_5"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_8"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_1_8"].C : 0M;
				D["KODE08_T_1_2_6"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_9"].C : 0M;
				D["KODE08_T_1_2_7"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_10"].C : 0M;
				//・総合課税分の必要経費等及び譲渡損失、課税標準額(KODE08_T_3)
				D["KODE08_T_1_3_1"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_12"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_2_1"].C+D["KOA028_T_5_2_2"].C : 0M;
				D["KODE08_T_1_3_2"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_13"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_2_3"].C+D["KOA028_T_5_2_4"].C+D["KOA028_T_5_2_5"].C : 0M;
				// Comprehensive expenses split rows 3 and 8 the same way, this time on
				// KOA026_T_8_1_14.
				if(D["KODE08_T_1_1_3"].C > 0M){
					D["KODE08_T_1_3_3"].C	= D["X_KKIHON_T_1_22_1"].I == 2 ?D["KOA026_T_8_1_14"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_2_6"].C : 0M;
				} else {
					D["KODE08_T_1_3_3"].C=0M;
				}
				if(D["X_KKIHON_T_1_22_1"].I == 2){
					D["KODE08_T_1_3_8"].C=(D["KODE08_T_1_1_3"].C == 0M ? D["KOA026_T_8_1_14"].C : 0M);
				} else if(D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4){
					D["KODE08_T_1_3_8"].C=D["KOA028_T_5_2_7"].C;
				} else{
					D["KODE08_T_1_3_8"].C=0M;
				}
				D["KODE08_T_1_3_4"].C	=	D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_20"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_2_10"].C : 0M;
				D["KODE08_T_1_3_5"].C	=	D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_15"].C : (D["X_KKIHON_T_1_22_1"].I == 3 || D["X_KKIHON_T_1_22_1"].I == 4) ? D["KOA028_T_5_2_8"].C : 0M;
				D["KODE08_T_1_3_6"].C	=	D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_16"].C : 0M;
				D["KODE08_T_1_3_7"].C	=	D["X_KKIHON_T_1_22_1"].I == 2 ? D["KOA026_T_8_1_17"].C : 0M;
				
				
				//・記入対象の有無(KODE08_T_4)
				D["KODE08_T_1_4_1"].I	= D["KODE08_T_1_1_1"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_2"].I	= D["KODE08_T_1_1_2"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_3"].I	= D["KODE08_T_1_1_3"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_8"].I	= D["KODE08_T_1_1_8"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_4"].I	= D["KODE08_T_1_1_4"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_5"].I	= D["KODE08_T_1_1_5"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_6"].I	= D["KODE08_T_1_1_6"].C > 0M ? 1 : 0;
				D["KODE08_T_1_4_7"].I	= D["KODE08_T_1_1_7"].C > 0M ? 1 : 0;
				
				// Number of flagged rows, from 0 to 8; the output slots depend on it being 1 or 2.
				D["KODE08_T_1_4_100"].I	= D["KODE08_T_1_4_1"].I
					+D["KODE08_T_1_4_2"].I
					+D["KODE08_T_1_4_3"].I
					+D["KODE08_T_1_4_4"].I
					+D["KODE08_T_1_4_5"].I
					+D["KODE08_T_1_4_6"].I
					+D["KODE08_T_1_4_7"].I
					+D["KODE08_T_1_4_8"].I;
				//・タブ区切り(KODE08_T_5)
				D["KODE08_T_1_5_1"].I	= D["KODE08_T_1_4_1"].I;
				D["KODE08_T_1_5_2"].I	= D["KODE08_T_1_4_2"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I : 0;
				D["KODE08_T_1_5_3"].I	= D["KODE08_T_1_4_3"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I+D["KODE08_T_1_4_3"].I : 0;
				D["KODE08_T_1_5_8"].I	= D["KODE08_T_1_4_8"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I+D["KODE08_T_1_4_3"].I+D["KODE08_T_1_4_8"].I : 0;
				D["KODE08_T_1_5_4"].I	= D["KODE08_T_1_4_4"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I+D["KODE08_T_1_4_3"].I+D["KODE08_T_1_4_4"].I+D["KODE08_T_1_4_8"].I : 0;
				D["KODE08_T_1_5_5"].I	= D["KODE08_T_1_4_5"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I+D["KODE08_T_1_4_3"].I+D["KODE08_T_1_4_4"].I+D["KODE08_T_1_4_5"].I+D["KODE08_T_1_4_8"].I : 0;
				D["KODE08_T_1_5_6"].I	= D["KODE08_T_1_4_6"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I+D["KODE08_T_1_4_3"].I+D["KODE08_T_1_4_4"].I+D["KODE08_T_1_4_5"].I+D["KODE08_T_1_4_6"].I+D["KODE08_T_1_4_8"].I : 0;
				D["KODE08_T_1_5_7"].I	= D["KODE08_T_1_4_7"].I > 0 ? D["KODE08_T_1_4_1"].I+D["KODE08_T_1_4_2"].I+D["KODE08_T_1_4_3"].I+D["KODE08_T_1_4_4"].I+D["KODE08_T_1_4_5"].I+D["KODE08_T_1_4_6"].I+D["KODE08_T_1_4_7"].I+D["KODE08_T_1_4_8"].I : 0;
				
				//・項目名表示(KODE08_T_6)
				D["KODE08_T_1_6_1"].S	= D["KODE08_T_1_4_1"].I==1 ? "分離短期譲渡所得" : "";
				D["KODE08_T_1_6_2"].S	= D["KODE08_T_1_4_2"].I==1 ? "分離長期譲渡所得" : "";
				D["KODE08_T_1_6_3"].S	= D["KODE08_T_1_4_3"].I==1 ? "一般株式等譲渡所得等" : "";
				D["KODE08_T_1_6_8"].S	= D["KODE08_T_1_4_8"].I==1 ? "上場株式等譲渡所得等" : "";
				D["KODE08_T_1_6_4"].S	= D["KODE08_T_1_4_4"].I==1 ? "上場株式等配当所得等" : "";
				D["KODE08_T_1_6_5"].S	= D["KODE08_T_1_4_5"].I==1 ? "先物取引分離雑所得" : "";
				D["KODE08_T_1_6_6"].S	= D["KODE08_T_1_4_6"].I==1 ? "山林所得" : "";
				D["KODE08_T_1_6_7"].S	= D["KODE08_T_1_4_7"].I==1 ? "退職所得" : "";
				
				//「分離」と「総合」
				Int32 bun=-1;
				Int32 sou=-1;
				// Index i maps to field suffix i+1, so row 8 is i = 7. bun ends as the index of
				// the row at position 1 and sou as the row at position 2.
				for(Int32 i=0;i<8;i++){
					if(D["KODE08_T_1_5_"+Convert.ToString(i+1)].I==1){
						bun=i;
					} else if(D["KODE08_T_1_5_"+Convert.ToString(i+1)].I==2){
						sou=i;
					}
				}
				// The slots are filled only when one or two rows are flagged; with three or more,
				// every T_2 field stays empty or zero. When the count is 0 or 1, an index left at
				// -1 is never used. The conditional operator evaluates only the chosen branch, so
				// no "_0" key is built.
				D["KODE08_T_2_1_1"].S	= D["KODE08_T_1_4_100"].I==1 || D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_6_"+Convert.ToString(bun+1)].S : "";
				D["KODE08_T_2_1_2"].S	= D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_6_"+Convert.ToString(sou+1)].S : "";
				
				// The same bun and sou pair selects revenue here, separate-tax expense next and
				// comprehensive expense last, so the two slots always describe the same two rows.
				D["KODE08_T_2_2_1"].C	= D["KODE08_T_1_4_100"].I==1 || D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_1_"+Convert.ToString(bun+1)].C : 0M;
				D["KODE08_T_2_2_2"].C	= D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_1_"+Convert.ToString(sou+1)].C : 0M;
				
				D["KODE08_T_2_3_1"].C	= D["KODE08_T_1_4_100"].I==1 || D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_2_"+Convert.ToString(bun+1)].C : 0M;
				D["KODE08_T_2_3_2"].C	= D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_2_"+Convert.ToString(sou+1)].C : 0M;
				
				D["KODE08_T_2_4_1"].C	= D["KODE08_T_1_4_100"].I==1 || D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_3_"+Convert.ToString(bun+1)].C : 0M;
				D["KODE08_T_2_4_2"].C	= D["KODE08_T_1_4_100"].I==2 ? D["KODE08_T_1_3_"+Convert.ToString(sou+1)].C : 0M;
				
			}
			catch( Exception exception_ )
			{
				// The original exception is passed along with a fixed message naming the form.
				throw new LambdaException( "KODE08 Calc Error", exception_ );
				}
			}
		}
}
