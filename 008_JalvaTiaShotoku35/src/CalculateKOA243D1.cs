/*
 * Fills the derived columns of every row in the "KOA2431" table of D.T, one row at a time, from
 * the row's class string in C12, tax-year number in C13, price in C7 and other inputs. Each row
 * runs a fixed chain: class judgement C27 first, then values built on it (C11, C16, C17, C14,
 * C18), then the totals and remainder (C20, C22, C23, C25) and finally the label C26. Every
 * rounding step rounds down when D["KKIHON_T_1_26_1"].I is 0 and up otherwise. Any exception on a
 * row is rethrown as LambdaException and stops the remaining rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;
using Obj=System.Object;
namespace JalvaTia.Shotoku35
{
  /// <summary>
  /// 計算定義クラスファイル
  /// </summary>
  public class CalculateKOA243D1:ICalculate
  {
    #region プロパティ

    public string FormName
    {
      get
      {
        return "KOA2431";
      }
    }

    #endregion

    #region ICalculateメンバ

    /// <summary>
    /// The direct casts below unbox, so each column must hold exactly that type (C4 string, C7–C11
    /// and C17–C21 decimal, C13 and C15 int); a DBNull or other type throws InvalidCastException,
    /// which the catch wraps.
    /// </summary>
    public void Calculate(DataManager D,EventArgs eventArgs_)
    {
      foreach(DataRow Dr in D.T.Tables[FormName].Rows){
        Dr.BeginEdit();

        try{
          Dr["C28"]=Utility.GengoNo((string)Dr["C4"]);
          string str購入区分=Dr["C12"].ToString();
          int int当課税年度=(int)Dr["C13"];
          decimal 取得価格=(decimal)Dr["C7"];

          // 保証額
          if(Utility.DataFieldInputCheck(Dr,"C8")){
            if(str購入区分=="250%定率"||str購入区分=="200%定率"){
              decimal 保証額=取得価格*(decimal)Utility.GetHosyoRate(int当課税年度,(str購入区分=="200%定率"));
              Dr["C8"]=(D["KKIHON_T_1_26_1"].I==0)?Utility.RoundDown(保証額,0):Utility.RoundUp(保証額,0);
            }else{
              Dr["C8"]=0;
            }
          }

          // 改定判定
          string str改定判定="";
          // C27 must be set before C11, the rate columns, C18 and C26, since they all branch on it
          // rather than on the local string.
          if(str購入区分=="250%定率"||str購入区分=="200%定率"){
            if((decimal)Dr["C10"]>0){
              decimal decT=(decimal)Dr["C10"]*(decimal)Utility.GetTeirituSyokyakuRate(int当課税年度,true,0,(str購入区分=="200%定率"));
              decT=(D["KKIHON_T_1_26_1"].I==0)?Utility.RoundDown(decT,0):Utility.RoundUp(decT,0);
              if((decimal)Dr["C8"]>decT){ str改定判定="改定"; }
            }
          }else if(str購入区分=="旧定率"||str購入区分=="旧定額"){
            // Example: C7 = 1,000,000 gives a threshold of RoundDown(50,000) = 50,000, so C10 =
            // 40,000 marks the row "均等" while C10 = 0 never does.
            if((decimal)Dr["C10"]>0
              &&(decimal)Dr["C10"]<=Utility.RoundDown(取得価格*5/100,0)){ str改定判定="均等"; }
          }
          Dr["C27"]=str改定判定;

          // 改定取得価格
          if(Utility.DataFieldInputCheck(Dr,"C11")){
            decimal 改定取得価格=0;
            // A class matching no case leaves 改定取得価格 at 0, which is still written to C11.
            switch(str購入区分){
            case "250%定率":
            case "200%定率":
              改定取得価格=(Dr["C27"].ToString()=="改定")?(decimal)Dr["C9"]:(decimal)Dr["C10"];
              break;
            case "旧定率":
              改定取得価格=(Dr["C27"].ToString()=="均等")? Utility.RoundDown(取得価格*5/100,0):(decimal)Dr["C10"];
              break;
            case "旧定額":
              // Example: C7 = 1,000,000 and no "均等" gives RoundDown(900,000) = 900,000.
              改定取得価格=(Dr["C27"].ToString()=="均等")?Utility.RoundDown(取得価格*5/100,0):Utility.RoundDown(取得価格*9/10,0);
              break;
            case "定額法":
            case "一括":
            case "無形新":
            case "無形旧":
            case "繰延":
            case "リース":
              改定取得価格=取得価格;
              break;
            }
            Dr["C11"]=改定取得価格;
          }

          // 償却率
          decimal 償却率=0;
          // 一括, 繰延 and リース match no case here, so C16 stays 0 for them.
          switch(str購入区分){
          case "旧定額":
          case "無形旧":
            償却率=(Dr["C27"].ToString()=="均等")?0:Utility.GetTeigakuSyokyakuRate(int当課税年度,false);
            break;
          case "旧定率":
            償却率=(Dr["C27"].ToString()=="均等")?0:Utility.GetTeirituSyokyakuRate(int当課税年度,false,0,false);
            break;
          case "定額法":
          case "無形新":
            償却率=Utility.GetTeigakuSyokyakuRate(int当課税年度,true);
            break;
          case "250%定率":
          case "200%定率":
            償却率=Utility.GetTeirituSyokyakuRate(int当課税年度,true,0,(str購入区分=="200%定率"));
            break;
          }
          Dr["C16"]=償却率;

          // 改定償却率
          Dr["C17"]=(str購入区分=="250%定率"||str購入区分=="200%定率")?
            Utility.GetKaiteiSyokyakuRate(int当課税年度,(str購入区分=="200%定率")):0;

          // 計算に用いる償却率
          decimal 償却率計算用;
          // C14 reads C16 and C17 back from the row, so it has to follow both assignments above.
          switch(str購入区分){
          case "一括":
          case "繰延":
          case "リース":
            償却率計算用=0;
            break;
          case "250%定率":
          case "200%定率":
            償却率計算用=(Dr["C27"].ToString()=="改定")?(decimal)Dr["C17"]:(decimal)Dr["C16"];
            break;
          default:
            償却率計算用=(decimal)Dr["C16"];
            break;
          }
          Dr["C14"]=償却率計算用;

          // 当期償却限度額
          if(Utility.DataFieldInputCheck(Dr,"C18")){
            decimal 当期償却限度額=0;
            decimal 候補値=0;
            switch(str購入区分){
            case "旧定率":
            case "旧定額":
              // Example: C11 = 50,000 and C15 = 12 gives (49,999/5)*12/12 = 9,999.8, rounded down
              // to 9,999, then capped by NegativeToZero(C10 − 1).
              if(Dr["C27"].ToString()=="均等"){
              	候補値=D["KKIHON_T_1_26_1"].I==0?Utility.RoundDown((((decimal)Dr["C11"]-1)/5)*(int)Dr["C15"]/12,0):Utility.RoundUp((((decimal)Dr["C11"]-1)/5)*(int)Dr["C15"]/12,0);
                当期償却限度額=Math.Min(候補値,Utility.NegativeToZero((decimal)Dr["C10"]-1));
              }else{
              	候補値=D["KKIHON_T_1_26_1"].I==0?Utility.RoundDown((decimal)Dr["C11"]*(decimal)Dr["C14"]*(int)Dr["C15"]/12,0):Utility.RoundUp((decimal)Dr["C11"]*(decimal)Dr["C14"]*(int)Dr["C15"]/12,0);
                当期償却限度額=Math.Min(候補値,Utility.NegativeToZero((decimal)Dr["C10"]-Utility.RoundDown(取得価格*5/100,0)));
              }
              break;
            case "一括":
              // Example: C7 = 300,000 gives 100,000, capped at C10.
              候補値=D["KKIHON_T_1_26_1"].I==0?Utility.RoundDown(取得価格/3,0):Utility.RoundUp(取得価格/3,0);
              当期償却限度額=Math.Min(候補値,(decimal)Dr["C10"]);
              break;
            case "無形新":
            case "無形旧":
              候補値=D["KKIHON_T_1_26_1"].I==0?Utility.RoundDown((decimal)Dr["C11"]*(decimal)Dr["C14"]*(int)Dr["C15"]/12,0):Utility.RoundUp((decimal)Dr["C11"]*(decimal)Dr["C14"]*(int)Dr["C15"]/12,0);
              当期償却限度額=Math.Min(候補値,(decimal)Dr["C10"]);
              break;
            case "繰延":
            case "リース":
              // The year-times-12 product is the divisor here, so a zero C13 yields 0 instead of a
              // DivideByZeroException.
              候補値=(int当課税年度*12==0)?0:(D["KKIHON_T_1_26_1"].I==0?Utility.RoundDown((decimal)Dr["C11"]*(int)Dr["C15"]/(int当課税年度*12),0):Utility.RoundUp((decimal)Dr["C11"]*(int)Dr["C15"]/(int当課税年度*12),0));
              当期償却限度額=Math.Min(候補値,(decimal)Dr["C10"]);
              break;
            case "定額法":
            case "250%定率":
            case "200%定率":
              候補値=D["KKIHON_T_1_26_1"].I==0?Utility.RoundDown((decimal)Dr["C11"]*(int)Dr["C15"]*(decimal)Dr["C14"]/12,0):Utility.RoundUp((decimal)Dr["C11"]*(int)Dr["C15"]*(decimal)Dr["C14"]/12,0);
              当期償却限度額=Math.Min(候補値,Utility.NegativeToZero((decimal)Dr["C10"]-1));
              break;
            }
            Dr["C18"]=当期償却限度額;
          }

          // 償却限度額計
          Dr["C20"]=(decimal)Dr["C18"]+(decimal)Dr["C19"];

          // 償却限度額割合
          if(Utility.DataFieldInputCheck(Dr,"C22")){
            Dr["C22"]=(D["KKIHON_T_1_26_1"].I==0)?Utility.RoundDown((decimal)Dr["C20"]*(decimal)Dr["C21"]/100,0):Utility.RoundUp((decimal)Dr["C20"]*(decimal)Dr["C21"]/100,0);
          }

          // 未償却残高
          if(Utility.DataFieldInputCheck(Dr,"C23")){
            Dr["C23"]=(decimal)Dr["C10"]-(decimal)Dr["C20"];
          }

          // 前倒償却率
          decimal 前倒償却率=0;
          if(str購入区分=="250%定率"||str購入区分=="200%定率"){
          	// C25 is derived from the C23 just computed times C16; for other classes it is 0.
          	前倒償却率=(decimal)Dr["C23"]*(decimal)Dr["C16"];
            前倒償却率=(D["KKIHON_T_1_26_1"].I==0)?Utility.RoundDown(前倒償却率,0):Utility.RoundUp(前倒償却率,0);
          }
          Dr["C25"]=前倒償却率;

          // 償却方法
          string str償却方法="";
          switch(str購入区分){
          case "定額法":
            str償却方法="定額法";
            break;
          case "250%定率":
          case "200%定率":
            str償却方法="定率法";
            break;
          case "旧定額":
            // A "均等" row gets an empty label even though its class is 旧定額 or 旧定率.
            str償却方法=(Dr["C27"].ToString()=="均等")?"":"旧定額";
            break;
          case "旧定率":
            str償却方法=(Dr["C27"].ToString()=="均等")?"":"旧定率";
            break;
          case "無形新":
          case "無形旧":
            str償却方法="無形";
            break;
          case "均等":
          case "一括":
          case "繰延":
            str償却方法="";
            break;
          case "リース":
            str償却方法="リース";
            break;
          }
          Dr["C26"]=str償却方法;
        }catch(Exception e){
          throw new LambdaException("KOA243-D1 Calc Error",e);
        }
        // Only reached when the row's steps all succeed; after a throw the row is not ended and no
        // further rows are processed.
        Dr.EndEdit();
      }
    }

    #endregion
  }
}
