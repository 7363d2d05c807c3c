/*
 * Defines the base exception for this environment and adds two services on top of
 * ApplicationException. Message IDs are kept as one comma-joined string in the exception's Data
 * dictionary under a single key; MessageIDAdd writes them, and GetMessageID and IsContainMessageID
 * read them back. GetWin32ErrorCode digs the HRESULT out of the inner exception, and
 * JudgmentException turns that code into one of five message codes for file operations.
 * GetExceptionDetailString builds a text report of this exception and its direct inner exception.
 */
using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// ラムダ環境のExceptionクラスの基となるクラス
    /// </summary>
    public class LambdaException : System.ApplicationException
    {

        #region 変数･定数宣言
        /// <summary>
        /// Every message ID shares this one Data key, so the IDs of one exception live in a single
        /// string.
        /// </summary>
        private const string MESSAGEIDKEY = "MessageID";
        #endregion

        #region メソッド


        /// <summary>
        /// メッセージIDの追加
        /// </summary>
        /// <param name="value_">追加したいメッセージID</param>
        public void MessageIDAdd(string value_)
        {
            // Appends to the existing entry rather than adding a second key, which Data.Add would
            // refuse with an exception. For example, adding "M17" then "M18" leaves "M17,M18", and
            // adding the same ID twice stores it twice.
            if (this.Data.Contains(MESSAGEIDKEY))
            {
                //既にメッセージIDを挿入した場合はカンマで区切って追加する
                this.Data[MESSAGEIDKEY] = this.Data[MESSAGEIDKEY]?.ToString() + "," + value_;
            }
            else
            {
                // The first ID for this exception is stored as the value itself, with no leading
                // comma.
                this.Data.Add(MESSAGEIDKEY, value_);
            }
        }


        /// <summary>
        /// Returns the whole comma-joined string, not a single ID; when no ID was added, the
        /// failing lookup or ToString is caught and an empty string comes back.
        /// </summary>
        public string GetMessageID()
        {
            try
            {
                return this.Data[MESSAGEIDKEY].ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        public bool IsContainMessageID(string key_)
        {
            try
            {
                // A substring search over the joined string, not a comparison per ID: key "M1" is
                // found in "M17,M18". A missing entry or a null key_ fails inside the try and
                // falls through to false.
                if(this.Data[MESSAGEIDKEY].ToString().IndexOf(key_)>-1){ return true; }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Win32ErrorCodeを返す
        /// </summary>
        /// <returns>Win32ErrorCode列挙型　そのまま数値としても使ってください</returns>
        public Win32ErrorCode GetWin32ErrorCode()
        {
            // The HRESULT is read by reflection from a non-public field named _HResult on the
            // exception's runtime type, and its low 16 bits become the code: 0x80070070 keeps
            // 0x0070, that is 112, which is then cast to Win32ErrorCode. Any failure along the
            // way, such as a missing inner exception or a field that is not found, ends in the
            // catch.
            try
            {
                // innerExceptionがIOExceptionの時
                Exception ioInnerException = this.InnerException;

                // If the direct inner exception has an empty message, the code takes that
                // exception's own inner exception instead, and it goes no deeper than that.
                if (ioInnerException.Message == "")
                {
                    ioInnerException = this.InnerException.InnerException;
                }

                // privateなメンバーからHResultを取得
                int hResult = (int)ioInnerException.GetType().GetField(
                    "_HResult",
                    BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(ioInnerException);

                // Win32 ErrorCode を取得
                return (Win32ErrorCode)(hResult & 0xFFFF);
            }
            catch (Exception)
            {
                // Returned for any failure instead of rethrowing, so callers always receive a
                // code.
                return Win32ErrorCode.ERROR_OTHER;
            }
        }

        /// <summary>
        /// 全逸脱内容を含む詳細エラー内容を文字列で返す
        /// </summary>
        /// <returns>詳細エラー内容を返す</returns>
        public string GetExceptionDetailString()
        {
            string tmpStr = "";
            // The report opens with the bare message, four line breaks and a dashed separator,
            // then the inner block, then this exception's own block, so the inner details appear
            // before the outer ones.
            tmpStr = this.Message + "\r\n\r\n\r\n\r\n" +
                "--------------------------------------------\r\n\r\n";
            // Only the direct InnerException is expanded, and exceptions nested deeper in it are
            // not walked; a null inner adds nothing.
            tmpStr += GetInnerExceptionDetailString(this.InnerException);
            tmpStr += "【Message】\r\n     " + this.Message + "\r\n" +
                "【Exception】\r\n     " + this.GetType().Name + "\r\n";
            // StackTrace is null for an exception that was never thrown, and in that case the
            // section is left out.
            if (this.StackTrace != null)
            {
                // Puts a line break before each 場所, the frame prefix in Japanese-language stack
                // traces, so every frame starts on its own indented line.
                tmpStr += "【StackTrace】\r\n  " + this.StackTrace.Replace("場所", "\r\n  場所") + "\r\n";
            }
            tmpStr += "【Source】\r\n     " + this.Source;
            return tmpStr;
        }
        /// <summary>
        /// 逸脱内容を詳細に含むエラー内容を文字列で返す
        /// </summary>
        /// <param name="ex_">逸脱内容</param>
        /// <returns>(内)詳細エラー内容を返す</returns>
        public string GetInnerExceptionDetailString(Exception ex_)
        {
            string returnStr = "";
            // A null argument yields an empty string, which lets callers pass InnerException
            // without checking it.
            if (null != ex_)
            {
                returnStr += "【Message】\r\n     " + ex_.Message + "\r\n" +
                    "【Exception】\r\n     " + ex_.GetType().Name + "\r\n";
                if (ex_.StackTrace != null)
                {
                    returnStr += "【StackTrace】\r\n  " + ex_.StackTrace.Replace("場所", "\r\n  場所") + "\r\n";
                }
                // Each inner block ends with its own separator, which divides it from the outer
                // block in GetExceptionDetailString.
                returnStr += "【Source】\r\n     " + ex_.Source + "\r\n\r\n" +
                    "--------------------------------------------\r\n\r\n";
            }
            return returnStr;
        }

        /// <summary>
        /// 指定したラムダ環境エラーの発生場所の状況を判定し、判定結果メッセージを返す
        /// </summary>
        /// <param name="_situation">状況</param>
        /// <returns>判定結果メッセージ</returns>
        public string JudgmentException(ExceptionSituation _situation = ExceptionSituation.FileOpe)
        {
            // Starts empty, and for any situation other than FileOpe no branch runs and the empty
            // string is returned.
            string msg = "";
            Win32ErrorCode co = GetWin32ErrorCode();
            //ファイル操作時のエラー
            if (_situation == ExceptionSituation.FileOpe)
            {
                // Cases are grouped so several Win32 codes share one message code; for example, an
                // access-denied code gives "M18" and either disk-full code gives "M20".
                switch (co)
                {
                    #region 【内部関連】
                    //内部処理不良
                    case Win32ErrorCode.ERROR_INVALID_HANDLE:			//ハンドル不正
                    case Win32ErrorCode.ERROR_ARENA_TRASHED:			//制御ブロックが破壊された
                    case Win32ErrorCode.ERROR_NOT_ENOUGH_MEMORY:		//メモリ不足
                    case Win32ErrorCode.ERROR_INVALID_BLOCK:			//メモリブロック不正
                    case Win32ErrorCode.ERROR_INVALID_DATA:             //内部データ不正
                    case Win32ErrorCode.ERROR_OUTOFMEMORY:				//メモリ不足
                    case Win32ErrorCode.ERROR_CRC:						//CRCエラー
                    case Win32ErrorCode.ERROR_SEEK:						//シーク未対応
                    case Win32ErrorCode.ERROR_SECTOR_NOT_FOUND:			//セクタが見つからない
                    case Win32ErrorCode.ERROR_FAIL_I24:					//デバイス入出力エラー	

                        //内部テーブル空き不足
                    case Win32ErrorCode.ERROR_OUT_OF_STRUCTURES:		//テーブル範囲不足
                    case Win32ErrorCode.ERROR_NO_MORE_SEARCH_HANDLES:	//ハンドルテーブル空き不足

                        //リソース不足
                    case Win32ErrorCode.ERROR_MOD_NOT_FOUND:			//モジュールが見つからない
                    case Win32ErrorCode.ERROR_PROC_NOT_FOUND:			//プロシージャが見つからない
                    case Win32ErrorCode.ERROR_TOO_MANY_TCBS:			//スレッド制御ブロック不足
                    case Win32ErrorCode.ERROR_DISCARDED:				//メモリブロック廃棄
                    case Win32ErrorCode.ERROR_NOT_LOCKED:				//メモリブロック固定解除
                    case Win32ErrorCode.ERROR_MAX_THRDS_REACHED:		//スレッド空き不足
                    case Win32ErrorCode.ERROR_LOCK_FAILED:				//ロック不可

                        //実行系不良
                    case Win32ErrorCode.ERROR_INVALID_SEGMENT_NUMBER:	//プログラム内部エラー・セグメント番号不正
                    case Win32ErrorCode.ERROR_INVALID_ORDINAL:			//プログラム内部エラー・オーディナル値不正
                    case Win32ErrorCode.ERROR_INVALID_ADDRESS:			//プログラム内部エラー・アドレス不正

                        //内部エラーのとき
                        msg = "M17";
                        // All the internal, resource and execution failures listed above fall
                        // through to this one assignment.
                        break;
                    #endregion

                    #region【外部関連】
                    //アクセス不可
                    case Win32ErrorCode.ERROR_ACCESS_DENIED:			//アクセス不可
                    case Win32ErrorCode.ERROR_WRITE_PROTECT:			//ライトプロテクト
                    case Win32ErrorCode.ERROR_BAD_UNIT:					//デバイスが認識しない
                    case Win32ErrorCode.ERROR_NOT_READY:				//デバイスが使用できない
                    case Win32ErrorCode.ERROR_CANNOT_MAKE:				//ディレクトリ/ファイルが作れない
                        msg = "M18";
                        break;

                        //ネットワーク共有エラー
                    case Win32ErrorCode.ERROR_REM_NOT_LIST:				//ネットワークパス無し
                    case Win32ErrorCode.ERROR_DUP_NAME:					//重複ネーム
                    case Win32ErrorCode.ERROR_BAD_NETPATH:				//ネットワークパス不足
                    case Win32ErrorCode.ERROR_NETWORK_BUSY:				//ネットワークビジー
                    case Win32ErrorCode.ERROR_DEV_NOT_EXIST:			//ネットワークデバイス無し
                    case Win32ErrorCode.ERROR_TOO_MANY_CMDS:			//ネットワークBIOSコマンド重複
                    case Win32ErrorCode.ERROR_ADAP_HDW_ERR:				//ネットワークアダプター不良
                    case Win32ErrorCode.ERROR_BAD_NET_RESP:				//不正ネットワーク応答
                    case Win32ErrorCode.ERROR_UNEXP_NET_ERR:			//予期しないネットワーク不良
                    case Win32ErrorCode.ERROR_NETNAME_DELETED:			//ネットワーク名削除済
                    case Win32ErrorCode.ERROR_NETWORK_ACCESS_DENIED:	//ネットワークアクセス拒否
                    case Win32ErrorCode.ERROR_BAD_DEV_TYPE:				//不正デバイスタイプ
                    case Win32ErrorCode.ERROR_BAD_NET_NAME:				//ネットワーク名無効
                    case Win32ErrorCode.ERROR_TOO_MANY_NAMES:			//ネットワーク名最大数超過
                    case Win32ErrorCode.ERROR_TOO_MANY_SESS:			//ネットワークセッション最大数超過
                    case Win32ErrorCode.ERROR_SHARING_PAUSED:			//リモート一時停止中
                    case Win32ErrorCode.ERROR_REQ_NOT_ACCEP:			//ネットワーク要求不合格
                        msg = "M19";
                        break;

                    //ディスク容量不足
                    case Win32ErrorCode.ERROR_HANDLE_DISK_FULL:         //ディスク容量不足
                    case Win32ErrorCode.ERROR_DISK_FULL:                //ディスク容量不足
                        msg = "M20";
                        break;
                    #endregion

                    // Codes not listed end here, including ERROR_OTHER from a failed lookup.
                    default:
                        //なんだかわからないエラー
                        msg = "M21";
                        break;
                }
            }
            return msg;
        }

        #region コンストラクタ
        /// <summary>
        /// 基本コンストラクタ
        /// </summary>
        public LambdaException() : base() { }
        /// <summary>
        /// メッセージをセットするときに使うコンストラクタ
        /// </summary>
        /// <param name="message"></param>
        public LambdaException(string message) : base(message) { }
        /// <summary>
        /// Lets a wrapper keep the original failure as InnerException, which both GetWin32ErrorCode
        /// and the detail report read.
        /// </summary>
        public LambdaException(string message, System.Exception innerException) : base(message, innerException) { }
        public LambdaException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
        #endregion
        #endregion
    }
}
