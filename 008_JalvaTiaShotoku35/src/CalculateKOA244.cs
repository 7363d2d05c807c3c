/*
 * Computes the totals and differences of the KOA244 form directly through D's named fields, in one
 * pass with no per-row table. Fields are addressed by names built from section, column and index,
 * and each section's loop sums indexes 1 through a row-count constant into slot 25 before a
 * difference is taken from those totals. Several values are copied from KOA241 fields, so those
 * must be current first. Any exception is wrapped in a LambdaException.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using Obj=System.Object;

namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// 計算定義クラスファイル
	/// </summary>
	public class CalculateKOA244:ICalculate
	{
		#region プロパティ
		public string FormName
		{
			get
			{
				return "KOA244";
			}
		}
		#endregion

		#region ICalculateメンバ
		public void Calculate(DataManager D,EventArgs eventArgs_)
		{
			try{

				decimal decTmp=0;
				//記入頻度
				D["KOA244_T_1_1_3"].C = Utility.RoundDown( D["KOA244_T_1_1_2"].C * 55 / 1000, 0 );
				if( Utility.DataFieldInputCheck(D,"KOA244_T_1_1_4") ){
					D["KOA244_T_1_1_4"].C = D["KOA244_T_1_1_3"].C;
				}
				
				// The smaller of the computed value and the possibly user-kept value in _4 is what
				// is added.
				decimal decMin = Math.Min( D["KOA244_T_1_1_3"].C, D["KOA244_T_1_1_4"].C );
				//差引合計
				D["KOA244_T_1_1_5"].C = D["KOA244_T_1_1_1"].C + decMin; 

				//(4)
				D["KOA244_T_4_0_1"].I = D["KOA241_T_2_0_6"].I;
				D["KOA244_T_4_0_2"].I = D["KOA241_T_2_0_7"].I;
				D["KOA244_T_4_0_3"].I = D["KOA241_T_2_0_4"].I;
				D["KOA244_T_4_0_4"].I = D["KOA241_T_2_0_5"].I;

				//(4)
				//[減価償却資産の償却額]の金額
				decTmp=0;
				for( int Index = 1;Index < Table_KOA244.KOA244_SISAN_KISYU_ROWCOUNT + 1;Index++ ){
					decTmp+=D["KOA244_T_4_2_" + Convert.ToString( Index )].C;
				}
				//合計
				D["KOA244_T_4_2_25"].C =decTmp;

				//(4)
				//[減価償却資産の償却額]の金額
				decTmp=0;
				for( int Index = 1;Index < Table_KOA244.KOA244_SISAN_KIMATU_ROWCOUNT + 1;Index++ ){
					decTmp+=D["KOA244_T_4_3_" + Convert.ToString( Index )].C;
				}
				//合計
				D["KOA244_T_4_3_25"].C =decTmp;

				//(5)
				//[準備金の積立額]の金額
				decTmp=0;
				for( int Index = 1;Index < Table_KOA244.KOA244_SIHON_KISYU_ROWCOUNT + 1;Index++ ){
					// Index 22 is left out of this total.
					if( Index != 22 ){
						decTmp+=D["KOA244_T_4_5_" + Convert.ToString( Index )].C;
					}
				}
				//合計
				D["KOA244_T_4_5_25"].C =decTmp;


				//差引金額
				D["KOA244_T_4_5_26"].C = D["KOA244_T_4_2_25"].C - D["KOA244_T_4_5_25"].C;

				//(6)
				if( Utility.DataFieldInputCheck(D,"KOA244_T_4_6_24") ){
					// Assigned before the section 6 loop, so if that loop's row count reaches 24
					// the total includes this new value.
					D["KOA244_T_4_6_24"].C = (D["X_KKIHON_T_1_23_1"].I==0)?D["KOA241_T_2_5_11"].C:0;
				}

				//(6)
				//[減価償却資産の償却額]の金額
				decTmp=0;
				for( int Index = 1;Index < Table_KOA244.KOA244_SISAN_KIMATU_ROWCOUNT + 1;Index++ ){
					decTmp+=D["KOA244_T_4_6_" + Convert.ToString( Index )].C;
				}
				//合計
				D["KOA244_T_4_6_25"].C =decTmp;

				//差引金額
				D["KOA244_T_4_6_26"].C = D["KOA244_T_4_3_25"].C - D["KOA244_T_4_6_25"].C;


			}catch(Exception e){
				throw new LambdaException("KOA244 Calc Error",e);
			}
		}
		#endregion
	}
}
