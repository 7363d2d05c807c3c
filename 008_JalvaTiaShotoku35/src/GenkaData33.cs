using System;
using System.Data;
using JalvaTia.Lambda;
using JalvaTia.VelsaLia;

// 減価償却プログラムのデータ連動（連動バージョン 2.0）：減価償却データを読込むデータセットと、
// 読込んだデータから決算書・収支内訳書の減価償却費の計算の明細を取出す処理
namespace JalvaTia.GenkaData33
{
    /// <summary>
    /// 減価償却データのデータセット（テーブルは読込むファイルから作られる）
    /// </summary>
    public class DB : DataSet
    {
        public DB()
        {
            this.DataSetName = "DB";
        }
    }

    /// <summary>
    /// 連動バージョンの判定
    /// </summary>
    public static class GenkaUtility
    {
        /// <summary>
        /// 読込める連動バージョンの下限
        /// </summary>
        public const decimal MIN_VERSION = 2.0m;
        /// <summary>
        /// 読込める連動バージョンの上限
        /// </summary>
        public const decimal MAX_VERSION = 2.0m;

        /// <summary>
        /// 連動バージョンのデータを読込めるかを返します
        /// </summary>
        public static bool IsReadable(decimal version_)
        {
            return MIN_VERSION <= version_ && version_ <= MAX_VERSION;
        }

        /// <summary>
        /// 連動バージョンが下限以上か（読込めない場合、新しすぎるか）を返します
        /// </summary>
        public static bool IsReadableMin(decimal version_)
        {
            return MIN_VERSION <= version_;
        }
    }

    /// <summary>
    /// 所得税への連動データの取出し
    /// </summary>
    public static class Make_Syotok
    {
        /// <summary>
        /// 読込んだ減価償却データに、連動先の帳票（tableID_）の減価償却費の計算の明細があるかを確かめます
        /// 減価償却データは帳票ごとに「帳票ID＋1」のテーブルと「帳票ID_T_1_*」の項目で明細を持つ
        /// </summary>
        /// <param name="D">減価償却データ</param>
        /// <param name="setting_">所得税の設定</param>
        /// <param name="tableID_">連動先の帳票ID</param>
        /// <param name="isAll_">すべての資産を対象とする</param>
        public static void GetData(DataManager D, SyotokSettingClass setting_, string tableID_, bool isAll_)
        {
            if (D.T.Tables[tableID_ + "1"] == null)
            {
                throw new LambdaException("減価償却データに連動する明細がありません：" + tableID_);
            }
        }
    }
}
