/*
 * Provides static helpers for salted, stretched password hashes and for two-level encryption, in
 * which a random data key encrypts data and that key is itself encrypted under a key derived from
 * a password with PBKDF2. Every stored value is a '#'-separated text holding the algorithm name,
 * sometimes a stretch count, and a Base64 payload, and the whole text is Base64-encoded again.
 * Decoders split on '#' and read from index 1, because the leading '#' leaves an empty first
 * element. The verify and decrypt methods read the algorithm and count back out of the stored text
 * rather than using the current defaults, so values written under other settings still decode. All
 * encryption goes through Encrypt and Decrypt, which dispatch on the cipher type and use a fresh
 * random IV stored in front of the ciphertext.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using JalvaTia.VelsaLia;


namespace JalvaTia.MahoujinCipher
{
    /// <summary>暗号化処理クラス</summary>
    public class CipherUtility
    {
        /// <summary>
        /// P/Invoke into the Windows RPC runtime; the function fills guid and returns a status
        /// code, with 0 meaning success, which UuidCreate checks.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("rpcrt4.dll", SetLastError = true)]
        private static extern int UuidCreateSequential(out Guid guid);


        #region ファイル拡張子

        /// <summary>製品名を取得</summary>
        public static String GetProductName(String fileExtension_)
        {
            // Matches the extension exactly and case-sensitively, leading dot included; any other
            // value, including null, falls to default and yields an empty string, so '.MHOJIN' or
            // 'mhojin' both give ''.
            switch (fileExtension_)
            {
                case ".mgenka": return "減価償却";
                case ".mhojin": return "法人税・地方税";
                case ".mhotei": return "法定調書・年末調整";
                case ".mshohi": return "消費税";
                case ".mshotok": return "所得税";
                case ".msozok": return "相続税";
                case ".muchi": return "内訳書・概況書";
                default: return "";
            }
        }

        #endregion

        #region 暗号ユーティリティ



        /// <summary>UUIDの作成</summary>
        /// <returns>UUID文字列</returns>
        public static String UuidCreate()
        {
            //UuidCreateSequential APIはWin5,Win8で失敗するケースアリ

            Guid _guid;
            // The catch covers the native call itself failing to run, for example when the DLL or
            // entry point cannot be loaded; that case and a non-zero status both fall back to a
            // random Guid.NewGuid value, so a GUID is returned either way.
            try
            {
                if (UuidCreateSequential(out _guid) != 0)
                {
                    _guid = Guid.NewGuid();
                }
            }
            catch
            {
                _guid = Guid.NewGuid();
            }
            // The 'D' format gives 32 lowercase hex digits in 8-4-4-4-12 groups separated by
            // hyphens, 36 characters without braces.
            return _guid.ToString("D");
        }



        //ハッシュ値算出繰り返し回数
        private const int HASH_STRETCH_COUNT = 1000;

        // 暗号化キー生成繰り返し回数
        private const int CIPHER_STRETCH_COUNT = 1000;

        #region 10.2.5版以後の実装（暗号化方式の選択、ハッシュ値算出方式の自由度向上）
        /// <summary>
        /// デフォルトのハッシュ値アルゴリズム
        /// </summary>
        public static MahoujinHashType DefaultHashType
        {
            get
            {
                // Used when a new hash is generated; IsMatchPassword takes the hash type from the
                // stored value, so changing this does not affect verifying existing hashes.
                return MahoujinHashType.SHA256;
            }
        }


        /// <summary>
        /// パスワードのハッシュ値を作成する
        /// </summary>
        /// <param name="password_">パスワード</param>
        /// <returns>パスワードハッシュ値</returns>
        public static string GeneratePasswordHash(string password_)
        {
            // SHA256 maps to a 32-byte salt. The salt is random per call, so hashing the same
            // password twice gives different strings, and checking must go through IsMatchPassword
            // rather than comparing two generated hashes.
            byte[] _saltBytes = GenerateRNGBytes(GetSaltLength(DefaultHashType));

            return GetSaltedStretchedPassword(password_, _saltBytes, HASH_STRETCH_COUNT, DefaultHashType);
        }


        /// <summary>
        /// パスワードがハッシュ値データと合致するか判定する
        /// </summary>
        /// <param name="password_">パスワード</param>
        /// <param name="hashData_">ハッシュ値データ</param>
        /// <returns>結果 true：合致 false：不一致</returns>
        public static bool IsMatchPassword(string password_, string hashData_)
        {
            string _genPwHash = "";
            // Decoding yields '#SHA256#1000#<Base64>', and Split('#') gives ['', 'SHA256', '1000',
            // '<Base64>'], so indexes 1 to 3 hold type, count and salt-plus-hash bytes. Invalid
            // Base64, a missing part or a non-numeric count throws inside this try and is wrapped
            // as a LambdaException with the original as its inner exception.
            try
            {
                //ハッシュ生成に必要な情報を取得する
                string[] _hashStrArr = Base64Decode(hashData_).Split('#');
                MahoujinHashType _hashType;
                try
                {
                    // Enum.Parse is case-sensitive and also accepts a numeric string; an unknown
                    // name becomes a LambdaException, which the LambdaException catch below passes
                    // on without wrapping it again.
                    _hashType = (MahoujinHashType)Enum.Parse(typeof(MahoujinHashType), _hashStrArr[1]);
                }
                catch
                {
                    throw new LambdaException("ハッシュ関数未登録");
                }
                int _stretchCount = Convert.ToInt32(_hashStrArr[2]);
                //ハッシュ値に含まれるソルトで再度ハッシュ値を生成する
                byte[] _saltByte = new byte[GetSaltLength(_hashType)];
                // Only the first GetSaltLength(type) bytes are the salt (32 for SHA256). The rest
                // is the UTF-8 hex hash, which is not read here because the whole value is
                // regenerated and compared.
                Array.Copy(Convert.FromBase64String(_hashStrArr[3]), 0, _saltByte, 0, _saltByte.Length);
                // Regenerates the complete encoded string from the stored salt, type and count.
                // The final check compares whole strings, which match only if type, count, salt
                // and hash all agree, since each step of the encoding is deterministic.
                _genPwHash = GetSaltedStretchedPassword(password_, _saltByte, _stretchCount, _hashType);
            }
            catch (LambdaException le)
            {
                throw le;
            }
            catch (Exception e)
            {
                throw new LambdaException("ハッシュ値算出エラー", e);
            }

            //DB内のパスワードハッシュと合致するか
            return (hashData_ == _genPwHash);

        }


        /// <summary>
        /// ソルト付きストレッチングハッシュを取得する
        /// </summary>
        /// <param name="password_">パスワード</param>
        /// <param name="saltBytes_">ソルト</param>
        /// <param name="stretchCount_">ハッシュ値繰り返し回数</param>
        /// <param name="hashType_">ハッシュタイプ</param>
        /// <returns>ハッシュ値</returns>
        private static string GetSaltedStretchedPassword(string password_, byte[] saltBytes_, int stretchCount_, MahoujinHashType hashType_)
        {
            string _result = "";

            try
            {

                string _hashStr = "";
                // The random salt bytes are turned into text by UTF-8 decoding so they can be
                // concatenated. The raw bytes, not this text, are stored, and verification decodes
                // them the same way, so both sides build the same string.
                string _saltStr = Encoding.UTF8.GetString(saltBytes_);

                // Each round hashes the previous hex digest + salt text + password, and the first
                // round starts from an empty digest. With a count of 1000 there are 1000 SHA-256
                // calls; a count of 0 skips the loop and leaves the hash part empty.
                for (int i = 0; i < stretchCount_; i++)
                {
                    _hashStr = GetHash(_hashStr + _saltStr + password_, hashType_);
                }

                byte[] _hashBytes = Encoding.UTF8.GetBytes(_hashStr);
                // The payload is the salt followed by the hash text bytes, so for SHA256 it is 32
                // + 64 = 96 bytes, which IsMatchPassword splits by the salt length.
                byte[] _data = new byte[saltBytes_.Length + _hashBytes.Length];
                saltBytes_.CopyTo(_data, 0);
                _hashBytes.CopyTo(_data, saltBytes_.Length);

                // The leading '#' is why decoders find the type at index 1; the 'G' format writes
                // the enum name, which Enum.Parse reads back.
                _result = String.Format("#{0}#{1}#{2}", hashType_.ToString("G"), stretchCount_, Convert.ToBase64String(_data));

            }
            catch
            {
                throw;
            }
            // The '#...' text is Base64-encoded as a whole, so the returned value is plain Base64
            // and contains no '#' characters.
            return Base64Encode(_result);
        }


        /// <summary>
        /// ハッシュを取得する
        /// </summary>
        /// <param name="target_">ハッシュ値算出対象文字列</param>
        /// <param name="hashType_">ハッシュタイプ</param>
        /// <returns>ハッシュ値（文字列）</returns>
        private static string GetHash(string target_, MahoujinHashType hashType_)
        {
            byte[] _hashBytes = null;
            // The input is UTF-8 encoded before hashing, and the digest is returned as lowercase
            // hex, so SHA256 gives a 64-character string. This hex text, not the raw bytes, is
            // what the stretching loop feeds into the next round.
            byte[] _data = Encoding.UTF8.GetBytes(target_);
            switch (hashType_)
            {
                case MahoujinHashType.SHA256:
                    _hashBytes = GetSHA256(_data);
                    break;
                case MahoujinHashType.PBKDF2_SHA1:
                    break;
            }

            return ConvertToHexString(_hashBytes);
        }

        private static byte[] GetSHA256(byte[] target_)
        {
            // A new SHA256 instance is created per call, so calls share no hashing state.
            return SHA256.Create().ComputeHash(target_);
        }

        /// <summary>
        /// デフォルトの暗号化方式
        /// </summary>
        public static MahoujinCipherType DefaultCipherType
        {
            // Used by the overloads that take no cipher type; decryption reads the type from the
            // stored value instead.
            get { return MahoujinCipherType.Rijndael_256_CBC; }
        }


        /// <summary>
        /// 暗号化キーを作成する
        /// </summary>
        /// <returns>暗号化キー</returns>
        /// <remarks>デフォルト暗号化方式のキーを作成</remarks>
        public static byte[] GenerateEncryptKey()
        {
            return GenerateEncryptKey(DefaultCipherType);
        }


        /// <summary>
        /// 暗号化キーを作成する
        /// </summary>
        /// <param name="cType_">暗号化方式</param>
        /// <returns>暗号化キー</returns>
        public static byte[] GenerateEncryptKey(MahoujinCipherType cType_)
        {
            // Key length in bytes is the bit size divided by 8: 256/8 = 32 bytes for
            // Rijndael_256_CBC and 64/8 = 8 bytes for DES.
            return GenerateRNGBytes(GetKeySize(cType_) / 8);
        }


        /// <summary>
        /// 暗号化キーを暗号化する
        /// </summary>
        /// <param name="key_">暗号化キー</param>
        /// <param name="password_">パスワード</param>
        /// <returns>暗号化された暗号キー</returns>
        /// <remarks>デフォルト暗号化方式で登録</remarks>
        public static string EncryptKey(byte[] key_, string password_)
        {
            return EncryptKey(key_, password_, DefaultCipherType);
        }


        /// <summary>
        /// 暗号化キーを暗号化する
        /// </summary>
        /// <param name="key_">暗号化キー</param>
        /// <param name="password_">パスワード</param>
        /// <param name="cType_">暗号化方式</param>
        /// <returns>暗号化された暗号キー</returns>
        public static string EncryptKey(byte[] key_, string password_, MahoujinCipherType cType_)
        {
            //ソルトを作成する
            byte[] _saltBytes = GenerateRNGBytes(GetSaltLength(MahoujinHashType.PBKDF2_SHA1));

            //パスワードからキーを作成する
            byte[] _pwKeyBytes = GenerateKeyFromPassword(password_, _saltBytes, CIPHER_STRETCH_COUNT, GetKeySize(cType_));

            //キーを暗号化する
            byte[] _iv;
            // A 20-byte salt (the PBKDF2_SHA1 length, whatever the cipher type) and 1000 PBKDF2
            // rounds derive a password key of the cipher's size, and that key encrypts key_ with a
            // fresh random IV. DecryptKey can rebuild the same password key only from the same
            // password, salt and count.
            byte[] _encryptKeyData = Encrypt(key_, _pwKeyBytes, out _iv, cType_);

            //ソルトと初期化ベクトルと暗号キーを結合する
            byte[] _resultByteArr = new byte[_saltBytes.Length + _iv.Length + _encryptKeyData.Length];
            // The layout is salt | IV | ciphertext, and DecryptKey cuts it apart by those fixed
            // lengths. For Rijndael_256_CBC with a 32-byte key this is 20 + 16 + 32 = 68 bytes,
            // since zero padding adds nothing to an input that is already two 16-byte blocks.
            _saltBytes.CopyTo(_resultByteArr, 0);
            _iv.CopyTo(_resultByteArr, _saltBytes.Length);
            _encryptKeyData.CopyTo(_resultByteArr, _saltBytes.Length + _iv.Length);

            //キーをソルトを含めて暗号化する
            return Base64Encode(String.Format("#{0}#{1}#{2}", cType_.ToString("G"), CIPHER_STRETCH_COUNT, Convert.ToBase64String(_resultByteArr)));
        }


        /// <summary>
        /// データを暗号化する(デフォルト暗号化方式)
        /// </summary>
        /// <param name="data_">暗号化対象データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <returns>Base64暗号化データ</returns>
        public static string EncryptData(string data_, byte[] key_)
        {
            return EncryptData(data_, key_, DefaultCipherType);
        }


        /// <summary>
        /// データを暗号化する
        /// </summary>
        /// <param name="data_">暗号化データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <returns>Base64暗号化データ</returns>
        public static string EncryptData(string data_, byte[] key_, MahoujinCipherType cType_)
        {
            // Strings are UTF-8 encoded here; DecryptDataString decodes with UTF-8 and strips
            // trailing NUL characters to undo the zero padding.
            return EncryptData(Encoding.UTF8.GetBytes(data_), key_, cType_);
        }


        /// <summary>
        /// データを暗号化する(バイト配列)(デフォルト暗号化方式)
        /// </summary>
        /// <param name="dataBytes_">暗号化対象データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <returns>Base64暗号化データ</returns>
        public static string EncryptData(byte[] dataBytes_, byte[] key_)
        {
            return EncryptData(dataBytes_, key_, DefaultCipherType);
        }


        /// <summary>
        /// データを暗号化する(バイト配列)
        /// </summary>
        /// <param name="dataBytes_">暗号化対象データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <returns>Base64暗号化データ</returns>
        public static string EncryptData(byte[] dataBytes_, byte[] key_, MahoujinCipherType cType_)
        {
            //データを暗号化する
            byte[] _iv;
            // Unlike EncryptKey, there is no salt or count here because key_ is used directly. The
            // stored value is '#Type#<Base64 of IV | ciphertext>', which has only three '#'-split
            // parts, and DecryptData reads the blob at index 2.
            byte[] _encryptData = Encrypt(dataBytes_, key_, out _iv, cType_);

            //暗号化した結合する
            byte[] _data = new byte[_iv.Length + _encryptData.Length];
            // With Rijndael_256_CBC and 5 bytes of data, the ciphertext is zero-padded to one
            // 16-byte block and the 16-byte IV goes in front, giving 32 bytes before Base64.
            _iv.CopyTo(_data, 0);
            _encryptData.CopyTo(_data, _iv.Length);

            //データを暗号化する
            return Base64Encode(String.Format("#{0}#{1}", cType_.ToString("G"), Convert.ToBase64String(_data)));
        }


        /// <summary>
        /// データを暗号化する
        /// </summary>
        /// <param name="dataBytes_">暗号化対象データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <param name="iv_">生成された初期化ベクトル</param>
        /// <param name="cType_">暗号化方式</param>
        /// <returns>暗号化されたデータ</returns>
        private static byte[] Encrypt(byte[] dataBytes_, byte[] key_, out byte[] iv_, MahoujinCipherType cType_)
        {
            // The block size in bits divided by 8 gives the IV length: 16 bytes for
            // Rijndael_256_CBC and 8 for DES. A new random IV per call means encrypting the same
            // data twice gives different output, and the IV is handed back through iv_ so callers
            // can store it beside the ciphertext.
            int _blockSize = GetBlockSize(cType_);
            iv_ = GenerateRNGBytes(_blockSize / 8);
            byte[] _result = null;
            switch (cType_)
            {
                case MahoujinCipherType.Rijndael_256_CBC:
                    _result = EncryptRijndael(dataBytes_, key_, iv_);
                    break;
                case MahoujinCipherType.DES:
                    _result = TransformDES(dataBytes_, key_, iv_, true);
                    break;
            }

            return _result;
        }


        /// <summary>
        /// 暗号化キーを復号化する
        /// </summary>
        /// <param name="encodeKey_">暗号化キーデータ</param>
        /// <param name="password_">パスワード</param>
        /// <returns>復号化キー</returns>
        public static byte[] DecryptKey(string encodeKey_, string password_)
        {
            // The stored text splits into ['', type, count, Base64 blob]. An unknown type name is
            // turned into a LambdaException, while a malformed count or Base64 throws the
            // framework's own exception.
            string[] _keyStrArr = Base64Decode(encodeKey_).Split('#');
            MahoujinCipherType _cType;
            try
            {
                _cType = (MahoujinCipherType)Enum.Parse(typeof(MahoujinCipherType), _keyStrArr[1]);
            }
            catch
            {
                throw new LambdaException("暗号化方式未登録");
            }
            //暗号化キーと復号化に必要な情報を取得する
            int _stretchCount = Convert.ToInt32(_keyStrArr[2]);
            byte[] _EncrryptKey = Convert.FromBase64String(_keyStrArr[3]);
            byte[] _saltBytes = new byte[GetSaltLength(MahoujinHashType.PBKDF2_SHA1)];
            byte[] _iv = new byte[(GetBlockSize(_cType) / 8)];
            // The ciphertext is whatever remains after the 20-byte salt and the block-sized IV, so
            // the 68-byte Rijndael example leaves 68 - 20 - 16 = 32 bytes. A blob shorter than
            // salt plus IV gives a negative array size and throws.
            byte[] _EncrryptData = new byte[_EncrryptKey.Length - _saltBytes.Length - _iv.Length];

            Array.Copy(_EncrryptKey, 0, _saltBytes, 0, _saltBytes.Length);
            Array.Copy(_EncrryptKey, _saltBytes.Length, _iv, 0, _iv.Length);
            Array.Copy(_EncrryptKey, _saltBytes.Length + _iv.Length, _EncrryptData, 0, _EncrryptData.Length);

            //ソルトをもちいてパスワードからキーを取得する
            byte[] _pwKeyBytes = GenerateKeyFromPassword(password_, _saltBytes, _stretchCount, GetKeySize(_cType));

            //暗号化キーを復号化してキーを取得する
            return Decrypt(_EncrryptData, _pwKeyBytes, _iv, _cType);

        }


        /// <summary>
        /// 文字列データを復号化する
        /// </summary>
        /// <param name="encodeData_">暗号化データ</param>
        /// <param name="encodeKey_">暗号化キー</param>
        /// <param name="password_">パスワード</param>
        /// <returns>復号化データ</returns>
        public static string DecryptDataString(string encodeData_, string encodeKey_, string password_)
        {
            // Decrypts the data key from encodeKey_ with the password first, then the data.
            // Trailing NUL characters are trimmed because decryption leaves the zero padding in
            // place, and this also drops any NULs that really ended the original text.
            return Encoding.UTF8.GetString(DecryptData(encodeData_, encodeKey_, password_)).TrimEnd(new char[] { (char)0 });
        }


        /// <summary>
        /// 暗号化データを複号化する
        /// </summary>
        /// <param name="encodeData_">暗号化キー</param>
        /// <param name="encodeKey_">暗号化キー</param>
        /// <param name="password_">パスワード</param>
        /// <returns>複合化データ</returns>
        public static byte[] DecryptData(string encodeData_, string encodeKey_, string password_)
        {
            // Each call runs PBKDF2 again through DecryptKey; keeping the byte[] key and using the
            // key-based overload avoids repeating that for many values.
            byte[] _key = DecryptKey(encodeKey_, password_);
            return DecryptData(encodeData_, _key);
        }


        /// <summary>
        /// 文字列データを復号化する
        /// </summary>
        /// <param name="encodeData_">暗号化データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <returns>復号化データ</returns>
        public static string DecryptDataString(string encodeData_, byte[] key_)
        {
            return Encoding.UTF8.GetString(DecryptData(encodeData_, key_)).TrimEnd(new char[] { (char)0 });//0を除去
        }


        /// <summary>
        /// 暗号化データを複号化する
        /// </summary>
        /// <param name="encodeData_">暗号化データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <returns>複合化データ</returns>
        public static byte[] DecryptData(string encodeData_, byte[] key_)
        {
            // The stored text splits into ['', type, Base64 blob]; there is no count part, so the
            // blob is at index 2.
            string[] _dataStrArr = Base64Decode(encodeData_).Split('#');
            MahoujinCipherType _cType;
            try
            {
                _cType = (MahoujinCipherType)Enum.Parse(typeof(MahoujinCipherType), _dataStrArr[1]);
            }
            catch
            {
                throw new LambdaException("暗号化方式未登録");
            }

            //暗号化データと初期化ベクトルを取得する
            byte[] _data = Convert.FromBase64String(_dataStrArr[2]);
            // The first block-size bytes are the IV (16 for Rijndael_256_CBC) and the rest is the
            // ciphertext, mirroring EncryptData's IV | ciphertext layout.
            byte[] _iv = new byte[GetBlockSize(_cType) / 8];
            Array.Copy(_data, 0, _iv, 0, _iv.Length);
            byte[] _EncrryptData = new byte[_data.Length - _iv.Length];
            Array.Copy(_data, _iv.Length, _EncrryptData, 0, _EncrryptData.Length);

            //暗号化データを復号化する
            return Decrypt(_EncrryptData, key_, _iv, _cType);
        }


        /// <summary>
        /// データを複合化する
        /// </summary>
        /// <param name="encryptData_">暗号化データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <param name="iv_">初期化ベクトル</param>
        /// <returns>複合化されたデータ</returns>
        private static byte[] Decrypt(byte[] encryptData_, byte[] key_, byte[] iv_, MahoujinCipherType cipherType_)
        {
            // Dispatches on the type read from the stored value, so data written with DES still
            // decrypts while Rijndael_256_CBC is the default.
            byte[] result = null;
            switch (cipherType_)
            {
                case MahoujinCipherType.Rijndael_256_CBC:
                    result = DecryptRijndael(encryptData_, key_, iv_);
                    break;
                case MahoujinCipherType.DES:
                    result = TransformDES(encryptData_, key_, iv_, false);
                    break;
            }

            return result;
        }


        /// <summary>
        /// データを暗号化する
        /// </summary>
        /// <param name="data_">暗号化対象データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <param name="iv_">初期化ベクトル</param>
        /// <returns>暗号化されたデータ</returns>
        private static byte[] EncryptRijndael(byte[] dataBytes_, byte[] key_, byte[] iv_)
        {
            byte[] _result;
            int _keySize = GetKeySize(MahoujinCipherType.Rijndael_256_CBC);
            int _blockSize = GetBlockSize(MahoujinCipherType.Rijndael_256_CBC);
            try
            {
                // A 256-bit key with a 128-bit block in CBC mode matches the AES parameters, so
                // key_ must be 32 bytes and iv_ 16 bytes. KeySize and BlockSize come before Key
                // and IV in the initializer because the IV length is checked against the block
                // size in force when IV is assigned.
                using (ICryptoTransform _trans = new RijndaelManaged()
                {
                    KeySize = _keySize,
                    BlockSize = _blockSize,
                    Key = key_,
                    IV = iv_,
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.Zeros
                }.CreateEncryptor())
                {
                    // The whole input is processed in one call; with PaddingMode.Zeros the output
                    // is rounded up to a multiple of 16 bytes.
                    _result = _trans.TransformFinalBlock(dataBytes_, 0, dataBytes_.Length);
                }
            }
            catch
            {
                throw;
            }
            return _result;
        }

        /// <summary>
        /// データを復号化する
        /// </summary>
        /// <param name="dataBytes_">暗号化データ</param>
        /// <param name="key_">暗号化キー</param>
        /// <param name="iv_">初期化ベクトル</param>
        /// <returns>複合化されたデータ</returns>
        private static byte[] DecryptRijndael(byte[] dataBytes_, byte[] key_, byte[] iv_)
        {
            byte[] _result;
            int _keySize = GetKeySize(MahoujinCipherType.Rijndael_256_CBC);
            int _blockSize = GetBlockSize(MahoujinCipherType.Rijndael_256_CBC);
            try
            {
                using (ICryptoTransform _trans = new RijndaelManaged()
                {
                    KeySize = _keySize,
                    BlockSize = _blockSize,
                    Key = key_,
                    IV = iv_,
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.Zeros
                }.CreateDecryptor())
                {
                    // Zero padding is not stripped, so the output has the full ciphertext length;
                    // DecryptDataString trims the trailing zeros when the data is text.
                    _result = _trans.TransformFinalBlock(dataBytes_, 0, dataBytes_.Length);
                }
            }
            catch
            {
                throw;
            }
            return _result;
        }
        /// <summary>
        /// DESでデータを暗号化・復号化する
        /// </summary>
        /// <param name="dataBytes_">対象データ</param>
        /// <param name="key_">暗号化キー(8バイト)</param>
        /// <param name="iv_">初期化ベクトル(8バイト)</param>
        /// <param name="encrypt_">true:暗号化 false:復号化</param>
        /// <returns>変換されたデータ</returns>
        private static byte[] TransformDES(byte[] dataBytes_, byte[] key_, byte[] iv_, bool encrypt_)
        {
            // Same mode and padding as the Rijndael pair, so trailing zeros stay after decryption.
            using (DESCryptoServiceProvider _des = new DESCryptoServiceProvider() { Key = key_, IV = iv_, Mode = CipherMode.CBC, Padding = PaddingMode.Zeros })
            using (ICryptoTransform _trans = encrypt_ ? _des.CreateEncryptor() : _des.CreateDecryptor())
            {
                return _trans.TransformFinalBlock(dataBytes_, 0, dataBytes_.Length);
            }
        }
        #endregion 10.2.5版以後の実装（暗号化方式の選択、ハッシュ値算出方式の自由度向上）

        #region キーサイズの取得
        /// <summary>
        /// キーサイズを取得する
        /// </summary>
        /// <param name="cipherType_">暗号化方式</param>
        /// <returns>キーサイズ(bit)</returns>
        private static int GetKeySize(MahoujinCipherType cipherType_)
        {
            // Sizes are in bits, and callers divide by 8 to get byte lengths; any type other than
            // these two yields 0.
            int _result = 0;
            switch (cipherType_)
            {
                case MahoujinCipherType.Rijndael_256_CBC:
                    _result = 256;
                    break;
                case MahoujinCipherType.DES:
                    _result = 64;
                    break;
            }
            return _result;
        }
        #endregion

        #region ブロックサイズの取得
        /// <summary>
        /// データブロックサイズを取得する
        /// </summary>
        /// <param name="cipherType_">暗号化方式</param>
        /// <returns>データブロックサイズ(bit)</returns>
        private static int GetBlockSize(MahoujinCipherType cipherType_)
        {
            int _result = 0;
            switch (cipherType_)
            {
                // Rijndael_256_CBC uses a 128-bit block despite its 256-bit key, so its IV is 16
                // bytes, not 32; any other type yields 0.
                case MahoujinCipherType.Rijndael_256_CBC:
                    _result = 128;
                    break;
                case MahoujinCipherType.DES:
                    _result = 64;
                    break;
            }
            return _result;
        }
        #endregion


        #region パスワードからキーを作成する
        /// <summary>
        /// パスワードからキーを作成する
        /// </summary>
        /// <param name="password_">パスワード</param>
        /// <param name="salt_">ソルト</param>
        /// <param name="stretchCount_">繰り返す回数</param>
        /// <returns>キー</returns>
        private static byte[] GenerateKeyFromPassword(string password_, byte[] salt_, int stretchCount_, int keySize_)
        {
            // This Rfc2898DeriveBytes constructor is PBKDF2 with HMAC-SHA1. The same password,
            // salt and count always give the same bytes, which is what lets DecryptKey rebuild the
            // key that EncryptKey used; keySize_ is in bits, so 256 asks for 32 bytes.
            Rfc2898DeriveBytes _rfc = new Rfc2898DeriveBytes(password_, salt_, stretchCount_);
            return _rfc.GetBytes(keySize_ / 8);
        }
        #endregion


        #region ソルト用のランダム文字配列
        /// <summary>
        /// ソルト用の文字配列を作成する
        /// </summary>
        /// <param name="length_">ソルト長</param>
        /// <returns>ソルト文字配列</returns>
        private static byte[] GenerateRNGBytes(int length_)
        {
            byte[] _bytes = new byte[length_];
            // The bytes come from the cryptographic random number generator; a length of 0 returns
            // an empty array.
            new RNGCryptoServiceProvider().GetBytes(_bytes);
            return _bytes;
        }
        #endregion


        #region ソルト長を取得する
        /// <summary>
        /// ソルト長を取得する
        /// </summary>
        /// <param name="hashType_">ハッシュ値算出方式</param>
        /// <returns>ソルト長</returns>
        private static int GetSaltLength(MahoujinHashType hashType_)
        {
            // Salt length is in bytes: 32 for SHA256, and 20 for PBKDF2_SHA1, which EncryptKey and
            // DecryptKey use for every cipher type; anything else gives 0.
            int _result = 0;
            switch (hashType_)
            {
                case MahoujinHashType.SHA256:
                    _result = 32;
                    break;
                case MahoujinHashType.PBKDF2_SHA1:
                    _result = 20;
                    break;
            }
            return _result;
        }
        #endregion

        #region Base64Encode
        /// <summary>
        /// Base64エンコードする
        /// </summary>
        /// <param name="str_">文字列</param>
        /// <returns>エンコードした文字列</returns>
        private static string Base64Encode(string str_)
        {
            // The text is converted to UTF-8 and then to Base64; Base64Decode reverses this
            // exactly, so the '#'-separated text comes back unchanged.
            return System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(str_));
        }
        #endregion

        #region Base64Decode
        /// <summary>
        /// Base64デコードする
        /// </summary>
        /// <param name="str_">文字列</param>
        /// <returns>デコードした文字列</returns>
        private static string Base64Decode(string str_)
        {
            // Throws FormatException when str_ is not valid Base64; each caller's error handling
            // decides how that reaches its own caller.
            return Encoding.UTF8.GetString(System.Convert.FromBase64String(str_));
        }
        #endregion

        #region ByteArray To HexString
        /// <summary>
        /// バイト配列を16進数文字列に変換する
        /// </summary>
        /// <param name="bytes_">バイト配列</param>
        /// <returns>16進数文字列</returns>
        private static string ConvertToHexString(byte[] bytes_)
        {
            StringBuilder _builder = new StringBuilder();
            for (int i = 0; i < bytes_.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, so 0x0A becomes '0a'. The case
                // matters because stored password hashes are compared as whole strings and each
                // stretching round hashes this text.
                _builder.AppendFormat("{0:x2}", bytes_[i]);
            }

            return _builder.ToString();

        }
        #endregion

        #region HexString To ByteArray
        /// <summary>
        /// 16進数文字列をバイト配列に変換する
        /// </summary>
        /// <param name="str_">16進数文字列</param>
        /// <returns>バイト配列</returns>
        private static byte[] ConvertFromHexString(string str_)
        {
            // Two characters are read per byte, so '0aff' gives {0x0A, 0xFF}; with an odd length
            // the final character is ignored, and a non-hex pair makes Convert.ToByte throw.
            int _len = str_.Length / 2;
            byte[] _data = new byte[_len];
            int _start = 0;
            for (int i = 0; i < _len; i++)
            {
                _data[i] = Convert.ToByte(str_.Substring(_start, 2), 16);
                _start += 2;
            }

            return _data;

        }
        #endregion

        #endregion
    }
}
