/*
 * Holds integer constants grouped into regions, plus one static lookup, ZeirishiDialogHelpNo, that
 * turns a ProductType and a ZeirishiDialogType into an integer. The lookup is a nested switch: the
 * outer level picks the product, the inner level the dialog kind. Each case returns either a
 * literal or one of this class's own constants. Any product not listed, or a dialog value outside
 * the six named members, falls through to a return of 0.
 */
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// All members are const fields, so their values are copied into calling code at compile time;
    /// changing one reaches other assemblies only after those are rebuilt. Some constants share a
    /// value: HP_AO_A4_PRINT_ADJUST and HP_SHUSI_PRINT_ADJUST are both 124, and
    /// HP_SOZOK_PRINT_SOZOK_OCR, HP_SOZOK_PRINT_SOZOK_ADJUST and HP_SOZOK_PRINT_ZOYO_ADJUST are all
    /// 47. HP_SHOTOKU_PRINT_ADJUST is 0, the value the lookup returns for no match.
    /// </summary>
    public class LambdaHelp
    {
        #region 法人
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int     HP_HOJIN_START_TAIKEN = 597;

        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int     HP_HOJIN_START1       = 171;

        /// <summary>データ箇条書き説明文3（税理士情報登録状態表示時）</summary>
        public const int     HP_HOJIN_START3       = 168;

        /// <summary>ファイル開く</summary>
        public const int HP_HOJIN_OPEN = 62;

        /// <summary>繰越処理</summary>
        public const int HP_HOJIN_KURIKOSHI = 87;

        /// <summary>予定事業年度入力</summary>
        public const int HP_HOJIN_YOTEI = 89;

        /// <summary>中間納付入力</summary>
        public const int HP_HOJIN_SHUSEI = 91;

        /// <summary>抽出条件</summary>
        public const int HP_HOJIN_FILTER_SETTING = 64;

        /// <summary>オプション設定</summary>
        public const int HP_HOJIN_OPTION_SETTING = 149;

        /// <summary>バックアップ</summary>
        public const int HP_HOJIN_BACKUP = 67;

        /// <summary>リストア</summary>
        public const int HP_HOJIN_RESTORE = 73;

        /// <summary>状態編集</summary>
        public const int HP_HOJIN_STATUS_EDIT = 81;

        /// <summary>削除</summary>
        public const int HP_HOJIN_DELETE = 78;

        /// <summary>印刷調整</summary>
        public const int HP_HOJIN_PRINT_ADJUST = 117;

        /// <summary>用紙への印刷 </summary>
        public const int HP_HOJIN_PRINT_WHITE = 105;

        /// <summary>宛名印刷</summary>
        public const int HP_HOJIN_PRINT_ATENA = 120;

        //FB・・・法人別表二十四用紙への印刷 
        //SB・・・法人別表十五用紙への印刷
        //FD・・・別表十六（二）用紙への印刷
        //法人、確定以外はすべて用紙への印刷
        /// <summary>別表二十四用紙への印刷 </summary>
        public const int HP_HOJIN_PRINT_WHITEB4 = 113;

        /// <summary>OCR用紙への印刷</summary>
        public const int HP_HOJIN_PRINT_OCR = 115;

        /// <summary>印刷プレビュー</summary>
        public const int HP_HOJIN_PRINT_PREVIEW = 40;

        /// <summary>スキーマチェック</summary>
        public const int HP_HOJIN_SCHEMACHECK = 144;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_HOJIN_SCHEMAERRORLIST = 145;
        #endregion
        #region 家事按分
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int HP_UCHIWAKE_START_TAIKEN = 201;

        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int HP_UCHIWAKE_START1 = 108;

        /// <summary>抽出条件</summary>
        public const int HP_UCHIWAKE_FILTER_SETTING = 45;

        /// <summary>オプション設定</summary>
        public const int HP_UCHIWAKE_OPTION_SETTING = 99;

        /// <summary>バックアップ</summary>
        public const int HP_UCHIWAKE_BACKUP = 48;

        /// <summary>リストア</summary>
        public const int HP_UCHIWAKE_RESTORE = 54;

        /// <summary>状態編集</summary>
        public const int HP_UCHIWAKE_STATUS_EDIT = 61;

        /// <summary>削除</summary>
        public const int HP_UCHIWAKE_DELETE = 58;

        /// <summary>印刷調整</summary>
        public const int HP_UCHIWAKE_PRINT_ADJUST = 80;

        /// <summary>用紙への印刷 </summary>
        public const int HP_UCHIWAKE_PRINT_WHITE = 73;
        
        /// <summary>印刷プレビュー</summary>
        public const int HP_UCHIWAKE_PRINT_PREVIEW = 29;

        /// <summary>スキーマチェック</summary>
        public const int HP_UCHIWAKE_SCHEMACHECK = 90;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_UCHIWAKE_SCHEMAERRORLIST = 91;
        #endregion
        #region 消費税申告
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int HP_SHOHI_START_TAIKEN = 302;

        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int HP_SHOHI_START1 = 128;

        /// <summary>ファイル開く</summary>
        public const int HP_SHOHI_OPEN = 44;

        /// <summary>繰越え処理</summary>
        public const int HP_SHOHI_KURIKOSHI = 68;

        /// <summary>予定事業年度入力</summary>
        public const int HP_SHOHI_YOTEI = 70;

        /// <summary>中間納付入力</summary>
        public const int HP_SHOHI_SHUSEI = 72;

        /// <summary>抽出条件</summary>
        public const int HP_SHOHI_FILTER_SETTING = 46;

        /// <summary>オプション設定</summary>
        public const int HP_SHOHI_OPTION_SETTING = 111;

        /// <summary>バックアップ</summary>
        public const int HP_SHOHI_BACKUP = 49;
        
        /// <summary>リストア</summary>
        public const int HP_SHOHI_RESTORE = 55;

        /// <summary>状態編集</summary>
        public const int HP_SHOHI_STATUS_EDIT = 62;

        /// <summary>削除</summary>
        public const int HP_SHOHI_DELETE = 59;

        /// <summary>用紙への印刷 </summary>
        public const int HP_SHOHI_PRINT_WHITE = 77;

        /// <summary>OCR用紙への印刷</summary>
        public const int HP_SHOHI_PRINT_OCR = 82;

        /// <summary>印刷調整</summary>
        public const int HP_SHOHI_PRINT_ADJUST = 84;

        /// <summary>印刷プレビュー</summary>
        public const int HP_SHOHI_PRINT_PREVIEW = 31;

        /// <summary>スキーマチェック</summary>
        public const int HP_SHOHI_SCHEMACHECK = 102;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_SHOHI_SCHEMAERRORLIST = 103;
        #endregion
        #region 所得税
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int HP_SHOTOKU_START_TAIKEN = 432;

        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int HP_SHOTOKU_START1 = 188;
        
        /// <summary>ファイル開く</summary>
        public const int HP_SHOTOKU_OPEN = 57;

        /// <summary>繰越えデータ作成</summary>
        public const int HP_SHOTOKU_KURIKOSHI = 83;

        /// <summary>前年データ作成</summary>
        public const int HP_SHOTOKU_JUNBI_YOMIKOMI = 85;

        /// <summary>過年度修正</summary>
        public const int HP_SHOTOKU_SHUSEI = 87;

        /// <summary>抽出条件</summary>
        public const int HP_SHOTOKU_FILTER_SETTING = 59;

        /// <summary>オプション設定</summary>
        public const int HP_SHOTOKU_OPTION_SETTING = 173;

        /// <summary>バックアップ</summary>
        public const int HP_SHOTOKU_BACKUP = 62;

        /// <summary>リストア</summary>
        public const int HP_SHOTOKU_RESTORE = 69;

        /// <summary>状態編集</summary>
        public const int HP_SHOTOKU_STATUS_EDIT = 77;

        /// <summary>削除</summary>
        public const int HP_SHOTOKU_DELETE = 74;

        /// <summary>次年データ作成</summary>
        public const int HP_SHOTOKU_JUNBI_SAKUSEI = 89;

        /// <summary>申告書作成</summary>
        public const int HP_SHOTOKU_JUNBI_INPUT = 91;

        /// <summary>全角→半角変換_前年トメ</summary>
        public const int HP_SHOTOKU_JUNKAKU_ZENNEN = 93;

        /// <summary>全角→半角変換_当年トメ</summary>
        public const int HP_SHOTOKU_JUNKAKU_TOUNEN = 95;

        /// <summary>全角→半角変換_入力変換トメ</summary>
        public const int HP_SHOTOKU_JUNKAKU_HENKAN = 97;

        /// <summary>印刷調整</summary>
        public const int HP_SHOTOKU_PRINT_ADJUST = 0;

        /// <summary>用紙への印刷 </summary>
        public const int HP_SHOTOKU_PRINT_WHITE = 105;

        /// <summary>印刷プレビュー</summary>
        public const int HP_SHOTOKU_PRINT_PREVIEW = 34;

        /// <summary>印刷プレビュー（Ｆ０９時）</summary>
        public const int HP_SHOTOKU_PRINT_PREVIEW_MYNUMBER = 170;

        /// <summary>スキーマチェック</summary>
        public const int HP_SHOTOKU_SCHEMACHECK = 156;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_SHOTOKU_SCHEMAERRORLIST = 157;

        /// <summary>印刷調整官署OCR</summary>
        public const int HP_SINKOKUSHO_PRINT_ADJUST = 114;

        /// <summary>印刷調整Ａ３青色申告決算書</summary>
        public const int HP_AO_A3_PRINT_ADJUST = 119;
        
        /// <summary>印刷調整Ａ４青色申告決算書</summary>
        public const int HP_AO_A4_PRINT_ADJUST = 124;

        /// <summary>収支内訳</summary>
        public const int HP_SHUSI_PRINT_ADJUST = 124;
        
        /// <summary>住宅借入金等特別控除</summary>
        public const int HP_JUTAKU_PRINT_ADJUST = 128;

        /// <summary>国外所得金額計算書</summary>
        public const int HP_KOKUGAI_PRINT_ADJUST = 133;

        /// <summary>財産債務調書</summary>
        public const int HP_ZAISAN_PRINT_ADJUST = 137;
        #endregion
        #region 法定調書
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int HP_HOTEI_START_TAIKEN = 275;

        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int HP_HOTEI_START1 = 204;

        /// <summary>抽出条件</summary>
        public const int HP_HOTEI_FILTER_SETTING = 66;

        /// <summary>オプション設定</summary>
        public const int HP_HOTEI_OPTION_SETTING = 195;

        /// <summary>バックアップ</summary>
        public const int HP_HOTEI_BACKUP = 69;

        /// <summary>リストア</summary>
        public const int HP_HOTEI_RESTORE = 75;

        /// <summary>状態編集</summary>
        public const int HP_HOTEI_STATUS_EDIT = 83;

        /// <summary>削除</summary>
        public const int HP_HOTEI_DELETE = 80;


        /// <summary>印刷調整</summary>
        public const int HP_HOTEI_PRINT_ADJUST = 156;

        /// <summary>用紙への印刷 </summary>
        public const int HP_HOTEI_PRINT_WHITE = 140;

        /// <summary>印刷プレビュー</summary>
        public const int HP_HOTEI_PRINT_PREVIEW = 34;

        /// <summary>印刷プレビュー（Ｆ０９時）</summary>
        public const int HP_HOTEI_PRINT_PREVIEW_MYNUMBER = 190;

        /// <summary>スキーマチェック</summary>
        public const int HP_HOTEI_SCHEMACHECK = 177;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_HOTEI_SCHEMAERRORLIST = 178;

        #endregion
        #region 原価計算
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int HP_GENKA_START_TAIKEN = 403;
        
        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int HP_GENKA_START1 = 109;
        
        /// <summary>データ箇条書き説明文2</summary>
        public const int HP_GENKA_START2 = 421;

        /// <summary>抽出条件</summary>
        public const int HP_GENKA_FILTER_SETTING = 47;

        /// <summary>オプション設定</summary>
        public const int HP_GENKA_OPTION_SETTING = 91;

        /// <summary>バックアップ</summary>
        public const int HP_GENKA_BACKUP = 50;

        /// <summary>リストア</summary>
        public const int HP_GENKA_RESTORE = 56;

        /// <summary>状態編集</summary>
        public const int HP_GENKA_STATUS_EDIT = 63;

        /// <summary>削除</summary>
        public const int HP_GENKA_DELETE = 60;

        /// <summary>印刷プレビュー</summary>
        public const int HP_GENKA_PRINT_PREVIEW = 30;

        /// <summary>スキーマチェック</summary>
        public const int HP_GENKA_SCHEMACHECK = 98;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_GENKA_SCHEMAERRORLIST = 99;
        #endregion
        #region 相続税
        /// <summary>期首残高体験言語ファイル番号</summary>
        public const int HP_SOZOK_START_TAIKEN = 309;

        /// <summary>データ箇条書き説明文1（新規）</summary>
        public const int HP_SOZOK_START1 = 71;

        /// <summary>ファイル開く</summary>
        public const int HP_SOZOK_OPEN = 33;

        /// <summary>抽出条件</summary>
        public const int HP_SOZOK_FILTER_SETTING = 34;

        /// <summary>バックアップ</summary>
        public const int HP_SOZOK_BACKUP = 37;

        /// <summary>リストア</summary>
        public const int HP_SOZOK_RESTORE = 38;

        /// <summary>削除</summary>
        public const int HP_SOZOK_DELETE = 39;

        /// <summary>状態編集</summary>
        public const int HP_SOZOK_STATUS_EDIT = 41;

        /// <summary>印刷調整</summary>
        public const int HP_SOZOK_PRINT_ADJUST = 48;

        /// <summary>用紙への印刷</summary>
        public const int HP_SOZOK_PRINT_WHITE = 46;

        /// <summary>総則OCR用紙への印刷</summary>
        public const int HP_SOZOK_PRINT_SOZOK_OCR = 47;

        /// <summary>総則印刷調整</summary>
        public const int HP_SOZOK_PRINT_SOZOK_ADJUST = 47;

        /// <summary>贈与OCR用紙への印刷</summary>
        public const int HP_SOZOK_PRINT_ZOYO_OCR = 49;

        /// <summary>贈与印刷調整</summary>
        public const int HP_SOZOK_PRINT_ZOYO_ADJUST = 47;

        /// <summary>一代OCR用紙への印刷</summary>
        public const int HP_SOZOK_PRINT_ISAN = 50;

        /// <summary>印刷プレビュー</summary>
        public const int HP_SOZOK_PRINT_PREVIEW = 51;

        /// <summary>スキーマチェック</summary>
        public const int HP_SOZOK_SCHEMACHECK = 60;

        /// <summary>スキーマエラーリスト</summary>
        public const int HP_SOZOK_SCHEMAERRORLIST = 61;



        /// <summary>オプション設定</summary>
        public const int HP_SOZOK_OPTION_SETTING = 65;   //相続のみ基本設定に変更
        #endregion

        /// <summary>
        /// 税理士登録画面のヘルプナンバー取得
        /// </summary>
        /// <param name="product_">各プロダクトの指定</param>
        /// <param name="zeirishiDialog_">税理士情報指定</param>
        /// <returns></returns>
        public static int ZeirishiDialogHelpNo(ProductType product_, LambdaHelp.ZeirishiDialogType zeirishiDialog_)
        {
            // Seven products are handled: FE, FF, FG, FD, FH, FL and FS. Each inner switch covers
            // all six ZeirishiDialogType members, so for a defined enum value a listed product
            // always returns from inside its block. The breaks are reached only for values cast
            // from integers outside 0 to 5.
            switch (product_)
            {
                // Every result in this block is a literal, so it does not depend on any constant
                // above: in enum order 83, 121, 123, 124, 125 and 126.
                case ProductType.FE:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 83;

                        case ZeirishiDialogType.税理士情報マスター:
                            return 121;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 123;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 124;

                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 125;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 126;
                    }
                    // Reached only for an undefined dialog value; control then leaves the outer
                    // switch and the method returns 0.
                    break;

                case ProductType.FF:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 76;

                        case ZeirishiDialogType.税理士情報マスター:
                            return 100;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            // HP_SHOHI_SCHEMACHECK is 102 and the next case's
                            // HP_SHOHI_SCHEMAERRORLIST is 103. This product therefore yields 76,
                            // 100, 102, 103, 104 and 105 in enum order, and editing either
                            // constant changes these results as well.
                            return HP_SHOHI_SCHEMACHECK;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return HP_SHOHI_SCHEMAERRORLIST;

                        // The last two kinds return literals again, continuing the run that the
                        // two constants start.
                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 104;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 105;
                    }
                    // Same exit as the other blocks: an undefined dialog value leaves the switch
                    // and ends at the final return of 0.
                    break;

                case ProductType.FG:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 79;

                        case ZeirishiDialogType.税理士情報マスター:
                            // HP_HOTEI_PRINT_WHITE is 140, so with the literals that follow, this
                            // product yields 79, 140, 141, 142, 143 and 144.
                            return HP_HOTEI_PRINT_WHITE;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 141;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 142;

                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 143;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            // HP_HOJIN_SCHEMACHECK is 144, one past the literal 143 above, so
                            // editing that constant in the 法人 region also moves this result.
                            return HP_HOJIN_SCHEMACHECK; //法人申告のヘルプフォルダ内の画像を指定する
                    }
                    break;

                // Unlike the other products, only the first kind has its own value, 42. The
                // remaining five all return 52, so a caller cannot tell those five dialogs apart
                // by the result.
                case ProductType.FD:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            return 42;  //相続のヘルプフォルダ内の画像を指定する

                        case ZeirishiDialogType.税理士情報マスター:
                            return 52;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 52;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 52;

                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 52;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 52;
                    }
                    break;

                case ProductType.FH:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            // HP_SHOTOKU_JUNBI_YOMIKOMI is 85; the other five kinds return the
                            // literals 162, 164, 165, 166 and 167.
                            return HP_SHOTOKU_JUNBI_YOMIKOMI;

                        case ZeirishiDialogType.税理士情報マスター:
                            return 162;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 164;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 165;

                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 166;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 167;
                    }
                    break;

                // Two of this product's six results come from constants of other regions, so edits
                // in the 法人 or 家事按分 regions change them.
                case ProductType.FL:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            // HP_HOJIN_FILTER_SETTING is 64 and HP_UCHIWAKE_SCHEMACHECK below is
                            // 90, giving 64, 87, 89, 90, 91 and 92 for the six kinds.
                            return HP_HOJIN_FILTER_SETTING;

                        case ZeirishiDialogType.税理士情報マスター:
                            return 87;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 89;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return HP_UCHIWAKE_SCHEMACHECK;

                        case ZeirishiDialogType.税理士情報インポート選択:
                            return 91;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            return 92;
                    }
                    break;

                // This block draws four of its six results from constants of three different
                // regions, more than any other product.
                case ProductType.FS:
                    switch (zeirishiDialog_)
                    {
                        case ZeirishiDialogType.税理士基本情報一括変更:
                            // HP_SOZOK_OPTION_SETTING is 65, HP_HOJIN_DELETE 78,
                            // HP_HOJIN_STATUS_EDIT 81 and HP_SHOHI_PRINT_OCR 82. Interleaved with
                            // the literals 79 and 80, the sequence runs 65, 78, 79, 80, 81, 82.
                            return HP_SOZOK_OPTION_SETTING;

                        case ZeirishiDialogType.税理士情報マスター:
                            return HP_HOJIN_DELETE;

                        case ZeirishiDialogType.税理士情報マスター登録:
                            return 79;

                        case ZeirishiDialogType.税理士情報インポートファイル指定:
                            return 80;

                        case ZeirishiDialogType.税理士情報インポート選択:
                            return HP_HOJIN_STATUS_EDIT;

                        case ZeirishiDialogType.税理士情報エクスポート:
                            return HP_SHOHI_PRINT_OCR;
                    }
                    break;
            }
            // Default for any product outside the seven listed and for undefined dialog values.
            // Because HP_SHOTOKU_PRINT_ADJUST is also 0, a 0 result alone does not show whether a
            // case matched.
            return 0;
        }
        /// <summary>
        /// Members take the values 0 to 5 in declaration order. Every inner switch above tests all
        /// six by name, so a member added here needs a case in each product block or it falls
        /// through to 0.
        /// </summary>
        public enum ZeirishiDialogType
        {
            /// <summary>
            /// The explicit 0 makes this member the enum's default, so an unset field of this type
            /// is treated as 税理士基本情報一括変更 by the lookup.
            /// </summary>
            税理士基本情報一括変更 = 0,
            税理士情報マスター,
            税理士情報マスター登録,
            税理士情報インポートファイル指定,
            税理士情報インポート選択,
            税理士情報エクスポート
        }
    }
}
