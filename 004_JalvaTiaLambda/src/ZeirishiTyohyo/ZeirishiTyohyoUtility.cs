/*
 * Static helpers keyed to the current product type: a file extension lookup, a check that the name
 * and the electronic-filing ID are entered before basic return data is registered, and a
 * length-limited string cut that delegates to the control library.
 */
using System;
using JalvaTia.Lambda.Controls;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda.ZeirishiTyohyo
{
    public class ZeirishiTyohyoUtility
    {
        /// <summary>
        /// Maps LambdaMainProperty.ProductType to an extension. A type not listed, for example one
        /// added later, gets an empty string.
        /// </summary>
        public static string GetExtension()
        {
            switch (LambdaMainProperty.ProductType)
            {
                case ProductType.ptHojin:
                    return ".zhojin";
                case ProductType.ptShotoku:
                    return ".zshotok";
                case ProductType.ptHotei:
                    return ".zhotei";
                case ProductType.ptShohi:
                    return ".zshohi";
                case ProductType.ptSozok:
                    return ".zsozok";
                case ProductType.ptUchi:
                    return ".zuchi";
                case ProductType.ptGenka:
                    return ".zgenka";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 申告書作成基本情報登録前、入力内容チェックメソッド。
        /// </summary>
        /// <param name="dm_"></param>
        /// <param name="messageManager_"></param>
        /// <returns></returns>
        public static bool IsInputCheck(DataManager dm_, MessageManager messageManager_)
        {
            //申告書作成基本情報登録でのチェック
            bool isNoError = true;
            string msg = "";

            //******************
            //共通：氏名
            //******************
            if (LambdaMainProperty.ProductType == ProductType.ptGenka)
            {
                // For ptGenka the second required field is X_USER_ID; every other product requires
                // X_NOZEISHAID.
                if (string.IsNullOrEmpty(dm_[LambdaMainProperty.NameField].S) || string.IsNullOrEmpty(dm_["X_USER_ID"].S))
                {
                    isNoError = false;

                    // The message always lists both items, even when only one of them is empty.
                    msg = msg + "　・基本情報の氏名欄" + System.Environment.NewLine + "　・電子申告 基本情報のeLTAX利用者ID";
                }
            }
            else
            {
                if (string.IsNullOrEmpty(dm_[LambdaMainProperty.NameField].S) || string.IsNullOrEmpty(dm_["X_NOZEISHAID"].S))
                {
                    isNoError = false;

                    msg = msg + "　・基本情報の氏名欄" + System.Environment.NewLine + "　・電子申告 基本情報の利用者識別番号";
                }
            }

            if (!isNoError)
            {
                // Shows message M253 with the collected item list as its single argument; the
                // result returned below is false in this case.
                messageManager_.MessageShow("M253", new string[] { msg });
            }

            return isNoError;
        }

        public static string StringCut(string str_, short length_)
        {
            string strRet = "";
            try
            {
                // The cut is done by a throwaway Cell and Row. MaxInt carries the length limit,
                // and the result is whatever LimitInputCheckStr returns.
                Cell cell = new Cell();
                Row row = new Row();

                cell.MaxInt = length_;
                strRet = row.LimitInputCheckStr(cell,str_);
            }
            catch
            {
            }
            // Any exception from the control library is swallowed, and the empty string set at the
            // start is returned instead.
            return strRet;
        }
    }
}
