/*
 * Runs the start-up license checks for a product. DownLoadHantei decrypts a product code from an
 * XML file beside the executable and compares it with productCD. Certification reads the stored
 * license file through LicenseRW, checks product name and edition, and opens LicenseInputDialog
 * when no usable license results. The protected product fields are not assigned in this class, so
 * they must be filled before either check runs. MessageMan must also be set before Certification,
 * because its error paths report through messageMan.
 */
using System;
using System.Text;
using JalvaTia.VelsaLia;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Security;

namespace JalvaTia.Lambda.License
{
    public class LicenseDataManagerBase
    {
        #region メンバ

        /// <summary>
        /// This key is passed unchanged to LicenseRW.ReadLicenseFile and to LicenseInputDialog.
        /// </summary>
        protected string productLicenseFileKey;
        /// <summary>
        /// Compared ordinally against the product name decrypted in DownLoadHantei; a null value
        /// there throws NullReferenceException.
        /// </summary>
        protected string productCD;
        /// <summary>
        /// Its UTF-8 bytes become the Rijndael key in DownLoadHantei, so its byte length must be
        /// 16, 24 or 32.
        /// </summary>
        protected string productDownloadJudgeKey;
        protected string editionDisplayName;
        /// <summary>
        /// This is the minimum edition a license accepts: the license's Ban must parse to an int at
        /// least this large.
        /// </summary>
        protected int edition;

        /// <summary>
        /// This field stays null until MessageMan is assigned.
        /// </summary>
        protected MessageManager messageMan;

        //ライセンス情報：ライセンス情報アイテムをセットしていること
        protected LicenseInfoItem _licenseInfoItem = null;

        //ライセンス認証OKなら「true」
        protected bool _IsLicensed = false;

        //正規品ダウンロード判定をファイルから行う場合はtrue
        protected bool isExecuteDownLoadHantei;

        //ライセンスデータ保存XMLファイル名
        protected string licenseFileName;

        //正規品ダウンロード判定XMLファイル名
        private const string DOWNLOAD_JUDGE = "DownloadJudge.xml";

        //暗号ブロックサイズ
        private const int BLOCK_SIZE = 16;

        //ライセンスキーを買うURL
        protected const string LICENSE_KEY_URL = "https://www.vendor-site.example/members/licences.php?product=";

        //ライセンスキーを買うURL付属してくる製品コード
        protected string licenseKeyProductURL;

        //正規品ダウンロード判定結果
        private bool isDownLoadHantei = true;

        #endregion

        #region 共通プロパティ

        /// <summary>
        /// The property is write-only; the manager is only read internally and handed on to
        /// LicenseInputDialog.
        /// </summary>
        public MessageManager MessageMan
        {
            set { messageMan = value; }
        }

        public LicenseInfoItem LicenseInfoItem
        {
            get { return _licenseInfoItem; }
            set { _licenseInfoItem = value; }
        }

        /// <summary>
        /// Reports true until DownLoadHantei has run, because the backing field starts as true.
        /// </summary>
        public bool IsDownLoadHantei
        {
            get { return isDownLoadHantei; }
        }

        public bool IsLicensed
        {
            get { return _IsLicensed; }
            set { _IsLicensed = value; }
        }

        /// <summary>
        /// ライセンスキーを買うURL
        /// </summary>
        public string LicenseKeyURL
        {
            // A null licenseKeyProductURL concatenates as empty, leaving only the base address.
            get { return LICENSE_KEY_URL + licenseKeyProductURL; }
        }

        #endregion

        #region 共通メソッド

        #region ダウンロード判定

        /// <summary>
        /// 正規品ダウンロード判定
        /// </summary>
        public bool DownLoadHantei()
        {
            // Outcomes: false when the check is disabled or the file decrypts to productCD; true
            // when the file exists but is empty. It throws when the file is missing, the node is
            // absent, or the product differs.
            if (isExecuteDownLoadHantei)
            {
                try
                {
                    // The file is resolved against Application.StartupPath and opened read-only. A
                    // missing file throws FileNotFoundException, which the catch rethrows.
                    using (FileStream fs = new FileStream(Path.Combine(Application.StartupPath, DOWNLOAD_JUDGE), FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        if (fs.Length != 0)
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(fs);
                            XmlNode node = doc.SelectSingleNode("/product/value");
                            if (node != null)
                            {
                                byte[] encryptRijndael = Convert.FromBase64String(node.InnerText);
                                byte[] key = ASCIIEncoding.UTF8.GetBytes(productDownloadJudgeKey);
                                // The decoded value holds a 16-byte IV followed by ciphertext. For
                                // 48 decoded bytes, bytes 0–15 are the IV and 16–47 are 32 bytes
                                // of ciphertext. Fewer than 16 bytes makes Array.Copy throw.
                                byte[] iv = new byte[BLOCK_SIZE];
                                Array.Copy(encryptRijndael, 0, iv, 0, iv.Length);
                                byte[] encryptData = new byte[encryptRijndael.Length - iv.Length];
                                Array.Copy(encryptRijndael, iv.Length, encryptData, 0, encryptData.Length);
                                byte[] buffer = LicenseCipher.DecryptRijndael(encryptData, key, iv);
                                // TrimEnd removes the zero bytes left by Zeros padding; without
                                // it, the Equals below would never match.
                                string productName = ASCIIEncoding.UTF8.GetString(buffer).TrimEnd('\0');
                                if (productCD.Equals(productName))
                                {
                                    isDownLoadHantei = false;
                                }
                                else
                                {
                                    throw new Exception("魔法陣起動用ファイルの読込に失敗しました");
                                }
                            }
                            else
                            {
                                throw new Exception("魔法陣起動用ファイルの読込に失敗しました");
                            }
                        }
                        else
                        {
                            // An empty file counts as a file that is present but unverified, and
                            // the method returns true.
                            isDownLoadHantei = true;
                        }
                    }
                }
                catch
                {
                    throw;
                }
            }
            else
            {
                isDownLoadHantei = false;
            }
            return isDownLoadHantei;
        }

        #endregion

        #region 認証

        /// <summary>
        /// ライセンス認証
        /// </summary>
        public bool Certification()
        {
            // The outer catch turns every exception, including ones rethrown or thrown below, into
            // message M244 and a false result, without showing the dialog.
            try
            {
                // Starting at false makes every early return report unlicensed. The Combine that
                // follows returns licenseFileName unchanged if it is already rooted, so a repeat
                // call keeps the same path.
                _IsLicensed = false;

                //製品フォルダを検索しファイル名を完成させる
                licenseFileName = Path.Combine(MahoujinCommonConfigManager.GetInstance().MahoujinLicenseDirectory, licenseFileName);

                //ライセンスフォルダチェック
                FileSystemError fileSystemError = FSManager.FolderCheck(Path.GetDirectoryName(licenseFileName));
                // FolderCheck returns flags; any Error bit shows M240 with the folder and reason
                // and returns without reading the license.
                if ((fileSystemError & FileSystemError.Error) != 0)
                {
                    messageMan.MessageShow("M240", Path.GetDirectoryName(licenseFileName), FSManager.GetFileSystemErrorString(fileSystemError));
                    return _IsLicensed;
                }

                // Both flags start false so that they stay false if ReadLicenseFile throws before
                // its out values are assigned.
                bool _is_transaction_end_date_out = false;
                bool _is_limit_version_out = false;
                LicenseRW rw = new LicenseRW();
                try
                {
                    //ライセンスデータ読込
                    _licenseInfoItem = rw.ReadLicenseFile(licenseFileName, productLicenseFileKey, editionDisplayName, edition, out _is_transaction_end_date_out, out _is_limit_version_out);
                }
                catch (Exception e)
                {
                    // Access and security failures go to the outer catch (M244). LambdaException
                    // shows M241 and falls through to the dialog. Any other exception is
                    // swallowed, leaving _licenseInfoItem with whatever it held before the call.
                    if (e is SecurityException || e is DirectoryNotFoundException || e is UnauthorizedAccessException)
                    {
                        throw;
                    }
                    else if (e is LambdaException)
                    {
                        messageMan.MessageShow("M241", (e as LambdaException).GetExceptionDetailString());

                        _licenseInfoItem = null;
                    }
                }

                // An outdated-version flag aborts through the outer catch, so the user sees M244
                // and no input dialog.
                if (_is_limit_version_out)
                {
                    throw new Exception("起動しているプログラムは古いバージョンのプログラムです。\r\n"
                                    + "最新のプログラムを魔法陣会員サイトからダウンロード及びインストールしてください。");
                }

                //取引期限日切れチェック
                if (_is_transaction_end_date_out)
                {
                    // An expired transaction date shows M248, and clearing the item sends control
                    // to the input dialog below.
                    messageMan.MessageShow("M248");

                    _licenseInfoItem = null;
                }


                //ライセンスファイルが読み込めた場合
                if (_licenseInfoItem != null)
                {
                    string errorName = "";
                    // Ordinal, case-sensitive match against LambdaMainProperty.ProductName; a
                    // mismatch is reported as 製品名.
                    if (!_licenseInfoItem.Product.Equals(LambdaMainProperty.ProductName))
                    {
                        errorName = "製品名";
                    }
                    else
                    {
                        int databan = 0;
                        // With edition 3, a Ban of "3" or "5" passes, while "2" or "abc" sets the
                        // 版 error.
                        if (!(int.TryParse(_licenseInfoItem.Ban, out databan) && databan >= edition))
                        {
                            errorName = "版";
                        }
                        else
                        {
                            _IsLicensed = true;
                        }
                    }

                    if (errorName != "")
                    {
                        // For an edition failure the detail reads "項目チェックエラー：ライセンス ［版］".
                        messageMan.MessageShow("M241", string.Format("項目チェックエラー：{0}", string.Format("ライセンス ［{0}］", errorName)));

                        _licenseInfoItem = null;
                    }
                }

                //ライセンスファイルが読めていない場合、ライセンス入力ダイアログ表示
                if (_licenseInfoItem == null)
                {
                    // When the file gives no usable license, only the dialog can make the result
                    // true.
                    _IsLicensed = LicenseInputDialogShowDialog();
                }
            }
            catch (Exception ex)
            {
                // The exception is wrapped in a LambdaException so M244 receives the same detail
                // format as M241.
                messageMan.MessageShow("M244", new LambdaException(ex.Message, ex).GetExceptionDetailString());
                _IsLicensed = false;
            }

            return _IsLicensed;
        }

        /// <summary>
        /// ライセンス認証ダイアログを出す
        /// </summary>
        public bool LicenseInputDialogShowDialog()
        {
            // The dialog gets this manager, the combined file path, the product file key and the
            // edition. Any result other than Cancel, not only OK, returns true.
            using (LicenseInputDialog ud = new LicenseInputDialog(this, licenseFileName, productLicenseFileKey, edition))
            {
                ud.Icon = LambdaMainProperty.ProgramIcon;
                ud.MessageMan = messageMan;

                if (ud.ShowDialog() == DialogResult.Cancel)
                    return false;
            }
            return true;
        }

        #endregion

        #region 正規品ダウンロード判定

        /// <summary>
        /// 正規品ダウンロード判定ファイルを作成する
        /// </summary>
        public void MakeDownloadJudgeXml()
        {
        }

        #endregion

        #endregion


    }
}
