/*
 * Sets the return kind for a newly made data set from the conversion type. The two 準確 types mark
 * the data as a 準確 return and every other type marks it as 確定. The type's name is then stored as
 * the form kind, and the submission date is cleared.
 */
using System;
using JalvaTia.Lambda;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// 繰越・準備・準確作成のデータ変換（前年データ・当年データから新しい申告データを作る）
    /// </summary>
    public static class ConvertKurikoshi
    {
        /// <summary>
        /// 変換の種類に応じて申告の種類と申告書種別を設定し、申告ごとのデータ（提出日）をクリアします
        /// </summary>
        /// <param name="D">DataManager</param>
        /// <param name="type_">変換の種類</param>
        public static void Execute(DataManager D, ConvertType type_)
        {
            try
            {
                switch (type_)
                {
                    case ConvertType.準確前年:
                    case ConvertType.準確当年:
                        // 準確申告（死亡した方の申告）として作成する
                        D["X_SHINKOKUKBNkubunCD"].I = (int)ShinkokuKubunCD.準確申告書等作成;
                        D["KKIHON_T_1_21_1"].SS = "準確";
                        break;
                    // 準確変換 is not one of the two cases above, so it is marked as 確定.
                    default:
                        D["X_SHINKOKUKBNkubunCD"].I = (int)ShinkokuKubunCD.確定申告書等作成;
                        D["KKIHON_T_1_21_1"].SS = "確定";
                        break;
                }
                //申告書種別
                D["KKIHON_T_1_3_1"].SS = type_.ToString();
                //提出日
                D.DeleteValue("X_TEISYUTSUDAYyy");
                D.DeleteValue("X_TEISYUTSUDAYmm");
                D.DeleteValue("X_TEISYUTSUDAYdd");
            }
            catch (Exception ex)
            {
                throw new JalvaTia.VelsaLia.LambdaException("データ変換エラー <ConvertKurikoshi>", ex);
            }
        }
    }
}
