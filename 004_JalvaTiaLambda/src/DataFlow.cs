/*
 * Collects the enums for edit kinds, data formats, status, version-up timing, filtering, field
 * attributes, filing categories and database kinds, then repeats the two filter enums under the
 * KaikeiImport namespace. None holds state or logic; their numbers matter wherever they are stored
 * or cast, since most members are implicitly numbered from 0 and two enums carry explicit codes.
 */
using System;
using System.Xml.Serialization;

namespace JalvaTia.Lambda
{
    public enum EventType
    {
        値,
        属性
    }

    /// <summary>
    /// DBで使用する編集種別
    /// </summary>
    public enum DBEditType
    {
        コピー,
        貼付け,
        挿入,
        削除,
        上へ移動,
        下へ移動,
    }

    public enum DataType
    {
        dtLegacy,
        dtXML,
        dtCSV,
    }

    public enum DataStatusType
    {
        作成中,
        作成済
    }
    public enum DataStatusTypeDisplay
    {
        編集可,
        編集不可
    }
    /// <summary>
    /// 年度更新するタイミング
    /// </summary>
    public enum OldTSetVersionUpType
    {
        /// <summary>
        /// 年度更新時のみ更新する
        /// </summary>
        年度,
        /// <summary>
        /// メジャーバージョンアップ時に更新する
        /// </summary>
        メジャー,
        /// <summary>
        /// マイナーバージョンアップ時に更新する(旧来の動作)
        /// </summary>
        マイナー,
        /// <summary>
        /// 更新しない
        /// </summary>
        なし,
    }

    public enum FilterDataType
    {
        String,
        Int,
        DateTime,
        DateTimeRaw,
        Version,
        Decimal,
    }

    public enum StringFilterType
    {
        次の値に一致する,
        次の値を含む,
        次の値を含まない,
        次の値で始まる,
        次の値で終わる
    }

    /// <summary>
    /// フィールド属性
    /// </summary>
    public enum FieldAttribute : byte
    {
        /// <summary>
        /// Declared on byte, so every member fits in one byte; 未指定 at 0x00 is also the default
        /// value.
        /// </summary>
        未指定 = 0x00,
        計算 = 0x01,
        入力 = 0x02,
        上書入力 = 0x03,
        上書計算 = 0x04,
        淡色化 = 0x05,
        非表示 = 0x06,
        /// <summary>
        /// 翌年分の入力
        /// </summary>
        NextYear = 0x07,
        /// <summary>
        /// Jumps to 0x0a, leaving 0x08 to 0x09 unnamed; a cast byte in that range gives an
        /// undefined member.
        /// </summary>
        エラー = 0x0a,
    }

    /// <summary>
    /// 電子申告制御種別
    /// </summary>
    public enum ShinkokuKubunCD
    {
        /// <summary>
        /// Codes start at 1, so default(ShinkokuKubunCD), which is 0, names no member; casting any
        /// other unlisted number also yields an undefined value.
        /// </summary>
        確定 = 1,
        中間 = 2,
        修正 = 3,
        修正中間 = 4,
        清算事業年度予納 = 5,
        修正清算事業年度予納 = 6,
        残余財産分配予納 = 7,
        清算確定 = 8,
        修正残余財産分配予納 = 9,
        修正清算確定 = 10,
        /// <summary>
        /// Numbers 11 to 20 are unassigned, so these codes start at 21.
        /// </summary>
        連結確定 = 21,
        連結中間 = 22,
        修正連結確定 = 23,
        修正連結中間 = 24,
        更正 = 25,
        決定 = 26,
        予定 = 27,
        準確 = 28,
        準確修正 = 29,
        /// <summary>
        /// 以下は所得税（008）が使う区分です。番号は法人の区分の後の空き（30 から）です。
        /// </summary>
        確定申告書等作成 = 30,
        準確申告書等作成 = 31,
        確定翌年 = 32,
        /// <summary>
        /// 33 and 34 are skipped here.
        /// </summary>
        青色申告通常 = 35,
        白色申告通常 = 36,
        直前終了事業所得 = 37,
        直前終了事業不動産所得 = 38,
        /// <summary>
        /// 39 to 44 are unassigned, and after this pair so are 47 and 48.
        /// </summary>
        記載に関するお土産 = 45,
        マイナンバーお土産 = 46,
        ShotokuAssessmentKazei = 49,
        ShotokuAssessmentKazeiNashi = 50,
    }

    /// <summary>
    /// DB種別
    /// </summary>
    public enum DBType
    {
        dbNone,
        dbBDE,
        dbMDB,
        dbXML
    }
}

namespace JalvaTia.Lambda.KaikeiImport
{
    /// <summary>
    /// Mirrors FilterDataType member for member, String 0 through Decimal 5, so a cast between the
    /// two maps each kind to its namesake; StringFilterTypeKaikei likewise mirrors
    /// StringFilterType.
    /// </summary>
    public enum FilterDataTypeKaikei
    {
        String,
        Int,
        DateTime,
        DateTimeRaw,
        Version,
        Decimal,
    }

    public enum StringFilterTypeKaikei
    {
        次の値に一致する,
        次の値を含む,
        次の値を含まない,
        次の値で始まる,
        次の値で終わる
    }
}
