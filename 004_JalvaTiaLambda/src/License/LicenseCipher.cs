/*
 * Verifies and decrypts license keys, which are Base64 Rijndael ciphertext followed by a
 * 32-character lowercase MD5 hex digest, and license files, which are Base64 Windows DPAPI blobs
 * with the same digest suffix. Both decrypt paths call HashCheck first to split off and check the
 * suffix, then Base64-decode the rest before decrypting. File protection binds the blob to the
 * local machine and to an entropy string built from a common constant, a per-product file key and
 * the edition number, so EncryptLicenseFile and DecryptLicenseFile must receive the same two
 * values. EncryptLicenseFile returns plain Base64 with no digest, while DecryptLicenseFile expects
 * one at the end.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace JalvaTia.Lambda.License
{
    public class LicenseCipher
    {
        //ライセンスキー共通鍵
        private const string LICENSEKEY_KEY = "KEY_PLACEHOLDER_";

        //ライセンスキー共通IV
        private const string LICENSEKEY_IV = "IV_PLACEHOLDER__";

        //ファイル用共通鍵
        private const string COMMON_LICENSEFILE_KEY = "FILEKEY_PLACEHLD";

        //ファイル用共通IV
        private const string COMMON_LICENSEFILE_IV = "FILEIV_PLACEHLD_";

        #region ライセンスキー復号

        /// <summary>
        /// Decoding is done on the text left after HashCheck removes the digest. Because padding is
        /// Zeros, the returned string can end in '\0' characters, which are not trimmed here.
        /// </summary>
        public static string DecryptLicenseKey(string data_)
        {
            // The catch rethrows unchanged, so tamper, Base64 FormatException and
            // CryptographicException failures all reach the caller.
            try
            {
                //ハッシュチェック
                string base64String = HashCheck(data_);

                //復号
                byte[] encryptRizdael = Convert.FromBase64String(base64String);
                byte[] key = ASCIIEncoding.UTF8.GetBytes(LICENSEKEY_KEY);
                byte[] iv = ASCIIEncoding.UTF8.GetBytes(LICENSEKEY_IV);
                return ASCIIEncoding.UTF8.GetString(DecryptRijndael(encryptRizdael, key, iv));
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Zero padding means the decryptor strips nothing, so zero bytes used to fill the last
        /// 16-byte block stay in the returned array.
        /// </summary>
        public static byte[] DecryptRijndael(byte[] byteData_, byte[] key_, byte[] iv_)
        {
            using (ICryptoTransform decryptor = new RijndaelManaged
            {
                KeySize = 256,
                BlockSize = 128,
                Key = key_,
                IV = iv_,
                Mode = CipherMode.CBC,
                Padding = PaddingMode.Zeros

            }.CreateDecryptor())
                return decryptor.TransformFinalBlock(byteData_, 0, byteData_.Length);
        }

        /// <summary>
        /// ハッシュチェックを行い、OKの場合はハッシュ作図を除いた文字列を返す。encodeData_は改ざんチェックを行いたい文字列全体を指定。
        /// </summary>
        /// <param name="encodeData_">改ざんチェックを行いたい文字列全体</param>
        public static string HashCheck(string encodeData_)
        {
            // The digest is the last 32 characters. For a 76-character input, characters 44–75 are
            // the hash and 0–43 are returned. An input under 32 characters makes Substring throw
            // ArgumentOutOfRangeException.
            string hash = encodeData_.Substring(encodeData_.Length - 32, 32);
            encodeData_ = encodeData_.Substring(0, encodeData_.Length - 32);

            // The comparison is ordinal and case-sensitive, and MakeHash emits lowercase, so an
            // uppercase suffix counts as tampering.
            if (MakeHash(encodeData_) != hash)
            {
                throw new Exception("ライセンス情報が改ざんされています");
            }

            return encodeData_;
        }

        /// <summary>
        /// MD5 gives 16 bytes. BitConverter renders them as "AB-CD-…" (47 characters), and
        /// lowercasing and removing the dashes leaves exactly the 32 hex characters HashCheck
        /// slices off.
        /// </summary>
        public static string MakeHash(string encodeData_)
        {
            byte[] byteData = ASCIIEncoding.UTF8.GetBytes(encodeData_);
            MD5CryptoServiceProvider mCSP = new MD5CryptoServiceProvider();
            byte[] hash = mCSP.ComputeHash(byteData);
            mCSP.Clear();

            return BitConverter.ToString(hash).ToLower().Replace("-", "");
        }

        /// <summary>
        /// The entropy is built from the same parts, in the same order, as in EncryptLicenseFile.
        /// For example, a file key "P" with edition 2 gives the common key + "P" + "2".
        /// </summary>
        public static string DecryptLicenseFile(string data_, string productFileKey_, int productEdition_)
        {
            //ハッシュチェック
            string base64String = HashCheck(data_);

            string entropy = COMMON_LICENSEFILE_KEY + productFileKey_ + productEdition_.ToString();

            //復号
            byte[] protectedData = Convert.FromBase64String(base64String);
            // LocalMachine scope means only a blob made on this machine with identical entropy
            // unprotects; otherwise ProtectedData throws CryptographicException.
            return ASCIIEncoding.UTF8.GetString(DecryptUnProtectedLicenseFile(protectedData, entropy));

        }

        #endregion

        #region ライセンスファイル暗号／復号

        /// <summary>
        /// ライセンスファイル暗号化
        /// </summary>
        public static string EncryptLicenseFile(byte[] licenseBuffer_, string productFileKey_, int productEdition_)
        {
            string entropy = COMMON_LICENSEFILE_KEY + productFileKey_ + productEdition_.ToString();

            // The result is only Base64, with no digest appended.
            return Convert.ToBase64String(EncryptProtectedLicenseFile(licenseBuffer_, entropy));
        }

        /// <summary>
        /// DPAPIによる暗号化
        /// </summary>
        private static byte[] EncryptProtectedLicenseFile(byte[] encryptRijndael_, string entropy_)
        {
            byte[] entropy = ASCIIEncoding.UTF8.GetBytes(entropy_);
            // With LocalMachine scope, any account on the same machine can unprotect the blob, but
            // another machine cannot.
            return ProtectedData.Protect(encryptRijndael_, entropy, DataProtectionScope.LocalMachine);

        }

        /// <summary>
        /// DPAPIによる復号
        /// </summary>
        private static byte[] DecryptUnProtectedLicenseFile(byte[] decryptRijndael_, string entropy_)
        {
            byte[] entropy = ASCIIEncoding.UTF8.GetBytes(entropy_);
            return ProtectedData.Unprotect(decryptRijndael_, entropy, DataProtectionScope.LocalMachine);

        }

        /// <summary>
        /// 引数データの暗号
        /// </summary>
        public static byte[] EncryptRijndael(byte[] dataBytes_, byte[] key_, byte[] iv_)
        {
            // This mirrors DecryptRijndael. Zero padding extends the input with zero bytes to a
            // multiple of 16, and decryption does not remove them.
            using (ICryptoTransform encryptor = new RijndaelManaged
            {
                KeySize = 256,
                BlockSize = 128,
                Key = key_,
                IV = iv_,
                Mode = CipherMode.CBC,
                Padding = PaddingMode.Zeros

            }.CreateEncryptor())
                return encryptor.TransformFinalBlock(dataBytes_, 0, dataBytes_.Length);

        }

        #endregion

        #region その他

        /// <summary>
        /// 暗号初期化用ランダムバイト生成
        /// </summary>
        public static byte[] GenerateRNGBytes(int length_)
        {
            // A length of 0 yields an empty array; a negative length makes the array allocation
            // throw OverflowException.
            byte[] randomBytes = new byte[length_];
            new RNGCryptoServiceProvider().GetBytes(randomBytes);
            return randomBytes;
        }

        #endregion

    }
}
