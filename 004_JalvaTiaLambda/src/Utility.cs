/*
 * Static helpers used across the application: single-instance startup control, DPI-scaled grid and
 * form sizing, decimal rounding and clamping, edition and version string conversion, Japanese-era
 * date conversion, template expansion of field values, depreciation rate lookups and detail arrays
 * for number-related logs. Most methods are independent and swallow their own exceptions. They
 * then return a neutral value such as 0, an empty string, null or DateTime.MinValue, so callers
 * test for those values instead of catching. The era helpers form one chain: the WarekiToDateTime
 * overloads normalise their parts and funnel into the string overload, which parses through
 * HandJapaneseCalendarFormat.FormatInfo and, for the Homon product, falls back to
 * SeirekiToDateTime and ConvertToAD arithmetic. The sizing helpers share one rule, scaling a
 * 96-DPI value by DpiX / 96. The only mutable shared state is the static mutex that
 * IsDuplexExecution creates and keeps referenced.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using System.IO;
using System.Text.RegularExpressions;
using System.Data;
using System.Resources;
using System.Globalization;
using JalvaTia.VelsaLia;
using JalvaTia.Lambda.Controls;
using JalvaTia.Lambda.Print;
using System.Xml;
using JalvaTia.FendevioLog;
using JalvaTia.MahoujinCipher;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 多目的に使用するメソッド群を格納するクラスです。
    /// こちらに記述する機能はあらゆる箇所で使用されることが多い、
    /// 原紙作成機能以外では呼ばれることがまずないと想定される機能を記述する考えで作成しています。
    /// </summary>
    public static class Utility
    {
        #region // メンバ変数 //

        /// <summary>アプリケーション二重起動防止用変数</summary>
        private static System.Threading.Mutex mutex = null;

        /// <summary>
        /// Passed to ShowWindowAsync as the show command; in the Win32 API the value 9 is
        /// SW_RESTORE, which brings a minimized window back to its previous size and position.
        /// </summary>
        private const int SW_RESTORE = 9;

        /// <summary>
        /// Win32 call that brings the other instance's window to the front once it has been found.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Returns the most recently active popup owned by the given window, or the window itself
        /// when it has none, so the dialog the other instance has open is the one brought forward.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetLastActivePopup(IntPtr hWnd);

        /// <summary>
        /// Changes a window's show state without waiting for the owning thread, so a busy other
        /// instance cannot block this process while it is restored.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Reports whether a window is minimized; only such windows are restored before being
        /// brought to the front.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        #endregion

        #region // メソッド群 //
        
        #region// アプリケーション二重起動防止関数 //

        /// <summary>
        /// アプリケーションの二重起動を防止します。
        /// </summary>
        /// <param name="mutexName_">アプリケーションを判明するネーム(適当でOK)</param>
        /// <returns>二重起動防止ならTrue</returns>
        public static bool IsDuplexExecution(string mutexName_)
        {
            // Returns true when another copy already owns the named mutex, after telling the user
            // and bringing that copy's window forward; returns false when this process gains
            // ownership, which it keeps through the static field. In debug mode no mutex is
            // created at all, so several copies may run side by side.
            if (ConfigManager.GetInstance().Setting.IsDebugMode)
            {
                return false;
            }

            //mutexオブジェクトを作成
            mutex = new System.Threading.Mutex(false, mutexName_);

            //WaitOne()で、ミューテックスの所有権を要求。
            if (!mutex.WaitOne(0, false))
            {
                //ミューテックスの所有権が得られなかった時
                MessageBox.Show("二重起動されています。", mutexName_);
                
                //現在のプロセスを取得
                System.Diagnostics.Process myProcess = System.Diagnostics.Process.GetCurrentProcess();

                //すべてのプロセスを取得
                System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();

                // Scans every process and keeps those, other than this one, whose main module path
                // matches this executable's path case-insensitively, so only copies of the same
                // program file are activated.
                foreach (System.Diagnostics.Process p in ps)
                {
                    //見つけたプロセスが自分自信でないか調べる
                    //プロセス名も調べる
                    try
                    {
                        // Reading MainModule of another process can throw Win32Exception, for
                        // example when access is denied; the catch below skips such processes and
                        // the scan goes on.
                        if (p.Id != myProcess.Id && string.Compare(p.MainModule.FileName, myProcess.MainModule.FileName, true) == 0)
                        {
                            // When the other instance has a modal dialog open, GetLastActivePopup
                            // returns that dialog, so restore and focus go to the window the user
                            // must answer.
                            IntPtr hWnd = GetLastActivePopup(p.MainWindowHandle);
                            //最小化されているか調べる
                            if (IsIconic(hWnd))
                                //ウインドウを元に戻す
                                ShowWindowAsync(hWnd, SW_RESTORE);
                            //ウインドウを最前面に表示する
                            SetForegroundWindow(hWnd);
                        }
                    }
                    catch(System.ComponentModel.Win32Exception)
                    {
                    }
                }
                
                // true tells the caller a copy is already running; the user has already seen the
                // message box by this point.
                return true;
            }

            // Reached only when WaitOne(0) succeeded, so this process now owns the mutex and is
            // the first instance.
            return false;

        }
        #endregion

        #region// ファイル操作系 //
        /// <summary>
        /// ファイルがアクセス中かチェックを行います。
        /// </summary>
        /// <param name="fileName_"></param>
        /// <returns></returns>
        public static bool IsInUseFile(string fileName_)
        {
            // Reports whether an existing file cannot be opened for reading: the open is attempted
            // and disposed at once, and any exception counts as in use, whatever its cause. A file
            // that does not exist returns false.
            bool ret = false;
            if (File.Exists(fileName_))
            {
                try
                {
                    using (FileStream fs = new FileStream(fileName_, FileMode.Open, FileAccess.Read)) { }
                }
                catch
                {
                    ret = true;
                }
            }
            return ret;
        }
        #endregion

        #region// バックアップファイル一覧幅調整 //
        /// <summary>
        /// バックアップファイル一覧用のXMLファイルの幅設定値を変更します。
        /// </summary>
        /// <param name="product_"></param>
        public static void AlterWidthOfBackupLogGrid(ProductType product_)
        {
            // Raises saved widths in BackupLogGrid.xml beside the executable to product-specific
            // minimums scaled to the current DPI; widths already wider are left alone, and a
            // missing or empty file is not touched.
            string fileName = Path.Combine(Application.StartupPath, "BackupLogGrid.xml");

            FileInfo userFile = new FileInfo(fileName);
            //ユーザー設定ファイルがない場合は処理を行わない
            if (!userFile.Exists || userFile.Length == 0)
            {
                return;
            }

            //ユーザー設定ファイルがあるので調整を行う

            //1912対応 カラム表示DPI対応
            float iRate = Graphics.FromHwnd(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle).DpiX / 96.0f;
            // The scale factor above is DpiX / 96 of the process's main window, so 120 DPI gives
            // 1.25 and 144 DPI gives 1.5.
            XmlDocument userFileDoc = new XmlDocument();
            // With no resolver, loading does not fetch any external DTD or entity the file refers
            // to.
            userFileDoc.XmlResolver = null;

            try
            {
                userFileDoc.Load(fileName);
                // GetElementsByTagName matches the qualified name, so only elements written with
                // the a1 prefix are found; each one is a saved grid column identified by its Key
                // child.
                XmlNodeList methodList = userFileDoc.DocumentElement.GetElementsByTagName("a1:UltraGridColumn");
                foreach (XmlNode targetNode in methodList)
                {
                    XmlNode keyNode = targetNode.SelectSingleNode("Key");
                    if(keyNode != null)
                    {
                        int initWidth = 0;
                        
                        // Only the NENDO and VERSION columns have minimums; every other key hits
                        // default, and continue moves to the next column node.
                        switch (keyNode.InnerText)
                        {
                            case "NENDO":
                                // Example: NetMaster gives 38, and at 120 DPI Math.Ceiling(38 *
                                // 1.25) = 48, so a saved width of 40 becomes 48 while 60 stays 60.
                                switch (product_)
                                {
                                    case ProductType.Homon:
                                    case ProductType.SimpleChushoKigyo:
                                        initWidth = 83;
                                        break;
                                    case ProductType.NetMaster:
                                        initWidth = 38;
                                        break;
                                    default:
                                        initWidth = 179;
                                        break;
                                }
                                break;
                            case "VERSION":
                                //NetMaster2、NetJimuは対象外で、それ以外は全て対象
                                if (product_ == ProductType.NetMaster2 || product_ == ProductType.NetJimu)
                                {
                                    // continue applies to the enclosing foreach, so VERSION
                                    // columns for NetMaster2 and NetJimu keep their saved width.
                                    continue;
                                }
                                initWidth = 81;
                                break;
                            default:
                                continue;
                        }

                        // Ceiling rounds a fractional scaled width up, so the minimum is never
                        // less than the exact scaled value.
                        initWidth = (int)Math.Ceiling(initWidth * iRate);
                        
                        XmlNode widthNode = targetNode.SelectSingleNode("Width");
                        int widthNum = 0;
                        // A missing Width element, or one that is not an integer, is left
                        // untouched.
                        if (widthNode != null && int.TryParse(widthNode.InnerText, out widthNum))
                        {
                            if (widthNum < initWidth)
                            {  
                                widthNode.InnerText = initWidth.ToString();
                            }
                        }
                    }
                }

                // The whole document is written back even when no width changed; an exception
                // raised before this line lands in the empty catch and leaves the file as it was.
                userFileDoc.Save(fileName);


            }
            catch
            { 
            }
        }
        #endregion

        #region// 入力データ一覧幅調整 //
        /// <summary>
        /// 入力データ一覧用のXMLファイルの幅設定値を変更します。
        /// </summary>
        /// <param name="product_"></param>
        public static void AlterWidthOfDataListGrid(ProductType product_)
        {
            //標準設定値から、年度と算定割合と年度は最小幅を変更する
            //なお、設定ファイルが存在する場合のみ、ファイル内の幅を最小幅以上に変更する

            List<string> filepaths = new List<string>();
            // Same DPI-scaled minimum-width rule as the backup-log grid, applied to the data-list
            // settings through ColumnSettingForSave; GridSetting.xml is always considered and a
            // second file is added for two products.
            filepaths.Add(Path.Combine(Application.StartupPath, "GridSetting.xml"));//基本ファイル

            // GridSettingGenka.xml is checked only for SimpleHomon and Homon; other products never
            // touch it.
            if (product_ == ProductType.SimpleHomon || product_ == ProductType.Homon ) //法税用
            {   
                filepaths.Add(Path.Combine(Application.StartupPath, "GridSettingGenka.xml")); //減価や長期のみ
            }

            //1912 data一覧も題名が切れるため補正計算
            float iRate = Graphics.FromHwnd(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle).DpiX / 96.0f;

            // Paths that are missing or empty are skipped, as is any file whose load, adjustment
            // or save throws; the loop then goes on to the next path.
            foreach (string fpath in filepaths)
            {
                //ユーザー設定ファイルを確認
                FileInfo userFile = new FileInfo(fpath);
                if (userFile.Exists && userFile.Length > 0)
                {
                    ColumnSettingForSave uFile = new ColumnSettingForSave();
                    
                    uFile.FileName = fpath;

                    try
                    {
                        uFile.Load<ColumnSettingForSave>(ref uFile);
                        // JigyoNendo at 176 is the third adjusted column unless the switch below
                        // picks another; GridSettingGenka.xml always keeps these defaults because
                        // the switch is skipped for it.
                        string column = "JigyoNendo";
                        int minWidth = 176;
                        if (Path.GetFileName(fpath) != "GridSettingGenka.xml")
                        {
                            // Example: Homon and SimpleChushoKigyo adjust TeisyutuDay to at least
                            // 78, ZeimuSyo adjusts SyohiKazeiKikan to 176, NetMaster keeps
                            // JigyoNendo but lowers its minimum to 38, and any other product keeps
                            // JigyoNendo at 176.
                            switch (product_)
                            {
                                case ProductType.Homon:
                                case ProductType.SimpleChushoKigyo:
                                    column = "TeisyutuDay";
                                    minWidth = 78;
                                    break;
                                case ProductType.ZeimuSyo:
                                    column = "SyohiKazeiKikan";
                                    break;
                                case ProductType.NetMaster:
                                    minWidth = 38;
                                    break;
                            }
                        }
                        foreach (ColumnSettingForSaveItem item in uFile.Items)
                        {
                            int defaultWidth = 0;
                            // Nendo and DataVersion have fixed minimums of 53 and 90 except for
                            // NetJimu and NetMaster2; besides them only the one column chosen
                            // above is adjusted, and every other key is skipped.
                            switch(item.Key)
                            {
                                case "Nendo":
                                    if (product_ == ProductType.NetJimu || product_ == ProductType.NetMaster2) continue;
                                    defaultWidth = 53;
                                    break;
                                case "DataVersion":
                                    if (product_ == ProductType.NetJimu || product_ == ProductType.NetMaster2) continue;
                                    defaultWidth = 90;
                                    break;
                                default:
                                    if (item.Key != column) continue;
                                    defaultWidth = minWidth;
                                    break;
                            }
                            // Scaled as in the backup grid: at 144 DPI the Nendo minimum becomes
                            // Math.Ceiling(53 * 1.5) = 80, and a width is only ever raised, never
                            // lowered.
                            defaultWidth = (int)Math.Ceiling(defaultWidth * iRate);
                            if (item.Width < defaultWidth)
                            {
                                item.Width = defaultWidth;
                            }

                        }
                        // Saved through the same object that loaded it, which still carries the
                        // FileName set before the load.
                        uFile.Save<ColumnSettingForSave>();

                    }
                    catch
                    {
                        // A failure on one file does not stop the remaining files from being
                        // adjusted.
                        continue;
                    }
                }
            }
        }
        #endregion

        #region //  加減算処理系 //
        /// <summary>
        /// 正の数を0にします。
        /// </summary>
        /// <param name="decimal_"></param>
        /// <returns></returns>
        public static decimal PositiveToZero(decimal decimal_)
        {
            // Keeps zero and negative values and turns any positive value into 0: -5 stays -5, 0
            // stays 0, and 3 becomes 0.
            if (decimal_ <= 0)
            {
                return decimal_;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 負の数を0にします。
        /// </summary>
        /// <param name="decimal_"></param>
        /// <returns></returns>
        public static decimal NegativeToZero(decimal decimal_)
        {
            // Clamps at zero from below: -2.5 becomes 0, while 0 and 7.1 are returned unchanged.
            if (decimal_ < 0)
            {
                return 0;
            }
            else
            {
                return decimal_;
            }
        }
        /// <summary>
        /// 負の数を0にします。
        /// </summary>
        /// <param name="int_"></param>
        /// <returns></returns>
        public static int NegativeToZero(int int_)
        {
            // Integer version of the same clamp: -1 gives 0 and 4 gives 4.
            if (int_ < 0)
            {
                return 0;
            }
            else
            {
                return int_;
            }
        }

        /// <summary>
        /// 最小値を返す
        /// </summary>
        /// <param name="list_"></param>
        /// <returns></returns>
        public static decimal Smallest(decimal[] list_)
        {
            // Starts from decimal.MaxValue so the first element always replaces it; an empty array
            // therefore returns decimal.MaxValue. Example: {3, -1, 2} gives -1.
            decimal ret = decimal.MaxValue;

            foreach(decimal val in list_)
            {
                ret = (val < ret) ? val : ret;
            }

            return ret;
        }

        /// <summary>
        /// 最大値を返す
        /// </summary>
        /// <param name="list_"></param>
        /// <returns></returns>
        public static decimal Biggest(decimal[] list_)
        {
            // Mirror of Smallest starting from decimal.MinValue; an empty array returns
            // decimal.MinValue. Example: {3, -1, 2} gives 3.
            decimal ret = decimal.MinValue;

            foreach (decimal val in list_)
            {
                ret = (val > ret) ? val : ret;
            }

            return ret;
        }

        /// <summary>
        /// 指定した桁部分の値を切り捨てます。
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="digit_">桁位置( 1:百円未満 0:千円未満 -1:一万円未満 )</param>
        /// <returns></returns>
        public static decimal RoundDown(decimal value_, int digit_)
        {
            // The unit is 10 to the power digit_, so digit_ 2 works in hundreds and digit_ -1 in
            // tenths; Math.Pow yields a double that is cast back to decimal.
            decimal digit = (decimal)Math.Pow(10, digit_);

            // Floor for positives and Ceiling for zero and negatives makes this truncate toward
            // zero: 1234.5 with digit_ 2 gives 1200, and -1234.5 gives -1200.
            if (value_ > 0)
            {
                return Math.Floor(value_ / digit) * digit;
            }
            else
            {
                return Math.Ceiling(value_ / digit) * digit;
            }
        }

        /// <summary>
        /// 指定した桁部分の値を切り上げます。
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="digit_">桁位置( 1:百円未満 0:千円未満 -1:一万円未満 )</param>
        /// <returns></returns>
        public static decimal RoundUp(decimal value_, int digit_)
        {
            decimal digit = (decimal)Math.Pow(10, digit_);

            // Mirror of RoundDown that rounds away from zero: 1201 with digit_ 2 gives 1300, and
            // -1201 gives -1300.
            if (value_ > 0)
            {
                return Math.Ceiling(value_ / digit) * digit;
            }
            else
            {
                return Math.Floor(value_ / digit) * digit;
            }
        }

        /// <summary>
        /// 指定した桁部分の値を四捨五入します。
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="digit_">桁位置( 1:百円未満 0:千円未満 -1:一万円未満 )</param>
        /// <returns></returns>
        public static decimal Round(decimal value_, int digit_)
        {
            decimal digit = (decimal)Math.Pow(10, digit_);

            // Halves round away from zero: 1250 with digit_ 2 gives Floor(12.5 + 0.5) * 100 =
            // 1300, -1250 gives Ceiling(-12.5 - 0.5) * 100 = -1300, and 1249 gives 1200.
            if (value_ > 0)
            {
                return Math.Floor(value_ / digit + 0.5M) * digit;
            }
            else
            {
                return Math.Ceiling(value_ / digit - 0.5M) * digit;
            }
        }


        /// <summary>
        /// 指定した桁位置以下の端数を返します。
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="digit_">桁位置( 1:百円未満 0:千円未満 -1:一万円未満 )</param>
        /// <returns></returns>
        public static decimal Remainder(decimal value_, int digit_)
        {
            // Because RoundDown truncates toward zero, the remainder keeps the sign of value_:
            // 1234.5 with digit_ 2 gives 34.5 and -1234.5 gives -34.5.
            return value_ - Utility.RoundDown(value_, digit_);
        }


        /// <summary>
        /// 小数点以上の値を返します。
        /// </summary>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static long Integer(decimal value_)
        {
            // Truncates toward zero, so 3.9 gives 3 and -3.9 gives -3; a value outside the long
            // range makes the cast throw.
            return (long)Math.Truncate(value_);
        }


        /// <summary>
        /// 小数点以下の値を返します。
        /// </summary>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static long Frac(decimal value_)
        {
            // Takes the digits after '.' in the string form and parses them as a whole number,
            // dropping the sign: 12.05 gives 5, 12.50 gives 50 because a decimal keeps its
            // trailing zeros, -1.25 gives 25, and 12 gives 0.
            int dotPlace = value_.ToString().IndexOf('.');
            
            if (dotPlace == -1)
            {
                return 0;
            }
            else
            {
                return int.Parse(value_.ToString().Substring(dotPlace + 1));
            }
        }
        #endregion

        #region // DataCore・XmlDocument項目入力可能判定 //

        /// <summary>
        /// データが入力可能な状態かチェックします
        /// </summary>
        /// <param name="d_"></param>
        /// <param name="fieldNo_">調べたいデータのフィールド番号を記述</param>
        /// <returns>入力可能ならtrue</returns>
        public static bool DataFieldInputCheck(DataManager d_, string fieldNo_)
        {
            // 自動入力か固定の場合
            if (d_[fieldNo_].A == FieldAttribute.入力) return false;

            // 自動入力か固定の場合
            if (d_[fieldNo_].A == FieldAttribute.上書入力) return false;

            // Returns false when the field's attribute is 入力 or 上書入力 and true for every other
            // attribute; the DataRow and byte overloads below apply the same two-value rule.
            return true;
        }

        /// <summary>
        /// 属性項目の状態が入力可能かチェックします。
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="columnName_"></param>
        /// <returns></returns>
        public static bool DataFieldInputCheck(DataRow row_, string columnName_)
        {
            // The attribute of a column lives in a sibling column named "A_" plus the column name,
            // e.g. A_Amount for Amount.
            string attrName = "A_" + columnName_;

            byte attribute = 0;
            // The cell is normalised in place: its text is parsed as a byte and written back, so a
            // null, empty or unparsable value becomes 0 and the row is modified as a side effect.
            byte.TryParse(row_[attrName].ToString(), out attribute);
            row_[attrName] = attribute;

            // 自動入力か固定の場合
            if ((byte)row_[attrName] == (byte)FieldAttribute.入力) return false;

            // 自動入力か固定の場合
            if ((byte)row_[attrName] == (byte)FieldAttribute.上書入力) return false;

            return true;
        }


        /// <summary>
        /// データが入力可能な状態かチェックします
        /// </summary>
        /// <param name="attribute_">属性区分</param>
        /// <returns>入力可能ならtrue</returns>
        public static bool DataFieldInputCheck(byte attribute_)
        {
            // 自動入力か固定の場合
            if (attribute_ == (byte)FieldAttribute.入力) return false;

            // 自動入力か固定の場合
            if (attribute_ == (byte)FieldAttribute.上書入力) return false;

            // Same rule for an attribute already held as a byte.
            return true;
        }

        #endregion

        #region //  除算 //
        /// <summary>
        /// 除算のオーバーフローを回避して受取割合を取得します
        /// 少数増やしても正確度は上げられないので避ける
        /// </summary>
        /// <param name="molecule_"></param>
        /// <param name="denominator_"></param>
        /// <returns></returns>
        public static decimal CalcDivision(decimal molecule_, decimal denominator_)
        {
            // Returns 0 when either operand is zero, so a zero denominator never throws; an
            // overflow in the division is caught and also yields 0. Example: 1 / 3 gives
            // 0.3333333333333333333333333333.
            decimal ret;
            ret = 0M;
            try
            {
                if (molecule_ != 0 && denominator_ != 0)
                {
                    ret = molecule_ / denominator_;

                }
            }
            catch 
            {
            }

            return ret;
        }
        #endregion

        #region//文字列操作ほか
        // 1899対応 企業管理・財務
        /// <summary>
        /// 「&」文字をニーモニック機能回避のために「&&」に変換します。
        /// </summary>
        /// <param name="sourceString_">変換対象の文字列</param>
        /// <returns>変換された文字列</returns>
        public static string EscapeMnemonic(string sourceString_)
        {
            // Windows Forms reads a single & in label or menu text as a mnemonic marker, so
            // doubling it shows the character itself: "R&D" becomes "R&&D".
            return sourceString_.Replace("&", "&&");
        }

        /// <summary>
        /// 指定された文字列を省略形に置き換えます。
        /// </summary>
        /// <param name="sourceString_">置き換え対象の文字列</param>
        /// <param name="maxLength_">省略の基準を決める最大文字数</param>
        /// <returns>置き換え後の文字列</returns>
        public static string GetEllipsisString(string sourceString_, int maxLength_)
        {
            // Strings that already fit are returned unchanged.
            if (sourceString_.Length <= maxLength_)
            {
                return sourceString_;
            }

            string afterString = "";

            try
            {
                // 省略記号を除く全置換対象文字数の半分
                int baseLength = (maxLength_ - 3) / 2;

                // Keeps (maxLength_ - 3) / 2 characters from each end around three full-width
                // dots. Example: maxLength_ 10 keeps 3 per side, so "abcdefghijkl" becomes
                // "abc．．．jkl", 9 characters. If Substring throws, the empty string set above is
                // returned.
                afterString
                    = sourceString_.Substring(0, baseLength)
                    + "．．．"
                    + sourceString_.Substring(sourceString_.Length - baseLength, baseLength);
            }
            catch (Exception)
            {
                // なにもしない
            }
            
            return afterString;
        }

        /// <summary>
        /// バイト数を編集した文字列にかえして返す
        /// </summary>
        /// <param name="_size">バイト数</param>
        /// <returns>編集後文字列</returns>
        public static string GetSizeString(ulong _size) { return GetSizeString((double)_size); }
        /// <summary>
        /// バイト数を編集した文字列にかえして返す
        /// </summary>
        /// <param name="_size">バイト数</param>
        /// <returns>編集後文字列</returns>
        public static string GetSizeString(long _size) { return GetSizeString((double)_size); }
        /// <summary>
        /// バイト数を編集した文字列にかえして返す
        /// </summary>
        /// <param name="_dsize">バイト数</param>
        /// <returns>編集後文字列</returns>
        public static string GetSizeString(double _dsize)
        {
            // Below 1024 bytes, including 0, the result is "1KB"; otherwise the value is divided
            // by 1024 until it is under 1024 or TB is reached, and printed with two decimals
            // padded to at least five characters. Example: 1536 gives " 1.50KB" and 5,242,880
            // gives " 5.00MB".
            string _size;
            _size = "0";
            if(_dsize < 1024)
            {
                _size = "1KB";
            }
            else
            {
                _dsize /= 1024;
                if(_dsize < 1024)
                {
                    _size = _dsize.ToString("f2").PadLeft(5) + "KB";
                }
                else
                {
                    _dsize /= 1024;
                    if(_dsize < 1024)
                    {
                        _size = _dsize.ToString("f2").PadLeft(5) + "MB";
                    }
                    else
                    {
                        _dsize /= 1024;
                        if(_dsize < 1024)
                        {
                            _size = _dsize.ToString("f2").PadLeft(5) + "GB";
                        }
                        else
                        {
                            // TB is the largest unit, so very large sizes show more than four
                            // integer digits instead of moving to a further unit.
                            _dsize /= 1024;
                            _size = _dsize.ToString("f2").PadLeft(5) + "TB";
                        }
                    }
                }
            }
            return _size;
        }

        /// <summary>
        /// GetSizeStringで取得した文字列をバイト数に戻す
        /// </summary>
        /// <param name="sizeString_">GetSizeStringで取得した文字列</param>
        /// <returns>バイト数</returns>
        public static decimal SizeStringToSize(string sizeString_)
        {
            // Inverts GetSizeString by multiplying the number before the unit by 1024 per unit
            // step: " 1.50KB" gives 1536. Only the two decimals kept are restored, so " 1.33MB"
            // gives 1,394,606.08, and "1KB" gives 1024 for any original size under 1024.
            // Unparsable text or a string with no known unit gives 0.
            decimal ret;

            ret = 0m;
            try
            {
                //KBの値を演算してかえす
                if (sizeString_.IndexOf("KB") >= 0)
                {
                    ret = decimal.Parse(sizeString_.Replace("KB", "")) * (1024m);
                }
                //MBの値を演算してかえす
                else if (sizeString_.IndexOf("MB") >= 0)
                {
                    ret = decimal.Parse(sizeString_.Replace("MB", "")) * (1024m) * (1024m);
                }
                //GBの値を演算してかえす
                else if (sizeString_.IndexOf("GB") >= 0)
                {
                    ret = decimal.Parse(sizeString_.Replace("GB", "")) * (1024m) * (1024m) * (1024m);
                }
                //TBの値を演算してかえす
                else if (sizeString_.IndexOf("TB") >= 0)
                {
                    ret = decimal.Parse(sizeString_.Replace("TB", "")) * (1024m) * (1024m) * (1024m) * (1024m);
                }
            }
            catch(Exception exception_)
            {
                exception_ = null;
            }
            
            return ret;
        }
        
        //グレードアップ
        /// <summary>
        /// 年度とバージョンの文字列を数値に変換する。
        /// </summary>
        /// <param name="versionString_">年度-バージョンの文字列</param>
        /// <returns></returns>
        public static int VersionStringConvert(string versionString_)
        {
            // Encodes an "edition - version" string as one sortable integer, edition number ×
            // 1000000 plus version × 10000. Example: "二 - 1.05" gives 2000000 + 10500 = 2010500,
            // so a higher edition compares greater than any version below 100.
            int ret;
            
            ret = 0;

            try
            {
                // Parts are split on '-' and trimmed, so spacing around the dash does not matter;
                // parts after the second are ignored.
                string[] splitVersion = versionString_.Split('-');
                
                for (int i = 0; i < splitVersion.Length; i++)
                {
                    splitVersion[i] = splitVersion[i].Trim();
                }

                // Input without a dash returns 0.
                if (splitVersion.Length < 2) {
                    return ret;
                }

                // The version is scaled before truncation, so digits past the fourth decimal are
                // dropped: 1.23456 gives 12345; a non-numeric version throws and the catch returns
                // 0.
                ret = (int)(Convert.ToDecimal(splitVersion[1]) * 10000);

                int ban = BanConvert(splitVersion[0]);

                ret = ret + ban * 1000000;
            }
            catch(Exception exception_)
            {
                exception_ = null;
            }

            return ret;
        }

        /// <summary>
        /// 版を数値に変換する
        /// </summary>
        /// <param name="banString_">版</param>
        /// <returns>変換後の数値</returns>
        public static int BanConvert(string banString_)
        {
            // Turns an edition label into a number in three tries: a plain integer is taken as it
            // is, then an era-plus-two-digit form through ConvertGYYToInt, then a fixed table of
            // labels; anything else gives 0.
            int banNumber;
            
            banNumber = 0;

            try
            {
                // TryParse sets banNumber to 0 when it fails, so the fallbacks below start from 0.
                if (!(int.TryParse(banString_, out banNumber)))
                {
                    // 版は2000年8月から1から数える様になったので旧の扱いは変更
                    //2003年版で版表記が工商、消特で表記法が違い、省のシェルにあわせたもの使用　2003.00～
                    if (ConvertGYYToInt(banString_, out banNumber))
                    {
                        //数値変換可能ならここで処理を中断する。
                        return banNumber;
                    }
                    else
                    {
                        // 体験 and 旧 both map to 0, 改 and 一 both map to 1, and 二 to 十 map to 2 to
                        // 10; an unknown label leaves 0.
                        switch (banString_)
                        {
                            case "体験":
                                //体験を0と同値に扱う
                                banNumber = 0;
                                break;
                            case "旧":
                                banNumber = 0;
                                break;
                            case "改":
                                banNumber = 1;
                                break;
                            case "一":
                                banNumber = 1;
                                break;
                            case "二":
                                banNumber = 2;
                                break;
                            case "三":
                                banNumber = 3;
                                break;
                            case "四":
                                banNumber = 4;
                                break;
                            case "五":
                                banNumber = 5;
                                break;
                            case "六":
                                banNumber = 6;
                                break;
                            case "七":
                                banNumber = 7;
                                break;
                            case "八":
                                banNumber = 8;
                                break;
                            case "九":
                                banNumber = 9;
                                break;
                            case "十":
                                banNumber = 10;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch(Exception exception_)
            {
                exception_ = null;
            }

            return banNumber;
        }

        /// <summary>
        /// 元号略号＋年2桁(GYY)の版表記を数値に変換を行います。
        /// </summary>
        /// <param name="gyy_">元号略号＋年2桁の文字列</param>
        /// <param name="ban_">数値変換したもの</param>
        /// <returns></returns>
        public static bool ConvertGYYToInt(string gyy_, out int ban_)
        {
            //フィルタ用判定文字列作成
            StringBuilder filterString = new StringBuilder();
            // Builds a character class from every GengoShort name plus a full-width space, so the
            // pattern accepts one character drawn from those names followed by exactly two digits.
            foreach (string gengo in Enum.GetNames(typeof(CommonUtility.GengoShort)))
            {
                filterString.Append(gengo);
            }
            //全角スペース判定追加
            filterString.Append("\u3000");

            string filter = filterString.ToString();

            //判定対象文字列
            string check = string.Format(@"^[{0}]\d{{2}}$", filter);
            
            //GYYの場合
            if (Regex.IsMatch(gyy_, check))
            {
                // The number is (zero-based position of the first character within the class
                // string + 1) × 100 + the two digits. Example: a character at position 3 followed
                // by "05" gives 4 × 100 + 5 = 405; a leading full-width space takes the position
                // after all era names.
                ban_ = ((filter.IndexOf(gyy_.ToCharArray()[0])) + 1) * 100 + int.Parse(gyy_.Substring(1, 2));
                return true;
            }
            ban_ = 0;
            return false;
        }

        /// <summary>
        /// Returns the label of the edition before the given one: a numeric label is decremented, a
        /// table label maps to the next entry of banArray, and any other label, such as 一, comes
        /// back unchanged.
        /// </summary>
        public static string GetBeforeBanString(string ban_)
        {
            // The table runs from newest to oldest, so the entry after a label is its predecessor:
            // 三 gives 二, 改 gives 旧, 旧 gives 体験, and 体験 gives 体験 because it is listed twice.
            string[] banArray = new string[] { 
                "十",
                "九",
                "八",
                "七",
                "六",
                "五",
                "四",
                "三",
                "二",
                "改",
                "旧",
                "体験",
                "体験",
            };

            try
            {
                // "3" gives "2" and "1" gives "0"; int.Parse throws for a non-numeric label and
                // the table lookup below takes over.
                int banInt = int.Parse(ban_) - 1;
                return banInt.ToString();
            }
            catch (Exception)
            {
            }

            for (int i = 0; i < banArray.Length; i++ )
            {
                if (ban_ == banArray[i])
                {
                    if (i != banArray.Length - 1)
                    {
                        return banArray[i + 1];
                    }
                    else{
                        return "";
                    }
                }
            }

            return ban_;
        }

        /// <summary>
        /// ファイル名に使用できない文字を置き換える
        /// </summary>
        /// <param name="fileName_">ファイル名</param>
        /// <returns>置き換え後のファイル名</returns>
        public static string ValidateFileName(string fileName_)
        {
            // Replaces each character that Path.GetInvalidFileNameChars reports with '_': "a/b:c"
            // becomes "a_b_c".
            string validateName = fileName_;

            foreach (char invalidChar in Path.GetInvalidFileNameChars())
            {
                validateName = validateName.Replace(invalidChar, '_');
            }

            return validateName;
        }

        /// <summary>
        /// 半角・全角判定
        /// </summary>
        /// <param name="checkString_">チェック対象文字列</param>
        /// <returns>全て半角でない場合、True</returns>
        public static bool IsExistZenkaku(string checkString_)
        {
            // In Shift_JIS, ASCII and half-width katakana take one byte and full-width characters
            // take two, so any full-width character makes the byte count exceed the character
            // count. Example: "abc" gives false, while "aあ" has 3 bytes for 2 characters and gives
            // true.
            if (System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(checkString_) == checkString_.Length)
            {    // 文字のバイト数が文字数と同じか
                return false;
            }
            return true;
        }
        #endregion

        #region // 保存先ディレクトリ処理 //
        /// <summary>
        /// DataCore.FilePath用のディレクトリパスのみ作成して返します。
        /// </summary>
        /// <param name="md_">MahoujinData</param>
        /// <param name="formatStringArg_">フォーマット文字列</param>
        /// <returns>処理済文字列</returns>
        public static string FieldFormatDecode(MahoujinData md_, string formatStringArg_)
        {
            // Expands a display template from md_'s items. A few whole-template names are first
            // replaced by built-in templates, then every <...> token is substituted:
            // <name=k:v,...> picks text by the item's value, <name;fmt> formats the item as an
            // integer, and <name> inserts the raw value. A template without tokens is read as one
            // item name when it contains "X_", and is otherwise returned literally.
            string formatString = formatStringArg_;
            
            // 正規表現パターン
            Regex regex = new Regex("<[^>]+>");
            
            // マッチ毎の文字列
            string matchString;
            
            // 検索対象文字列
            string targetString = "";
            
            // 「年号,置換文字列」の配列
            string[] set;
            
            // 年号の置換文字列を取得したか
            bool setOK = false;
            
            // 元号パターン作成
            string matchPattern = GetEraFormatPattern();

            int gengoCnt = Enum.GetValues(typeof(CommonUtility.GengoShort)).Length;

            // 事業年度の場合
            string tableName;
            // Only these exact template strings are rewritten here; any other template goes
            // straight to token substitution.
            switch (formatStringArg_)
            {
                case "JigyoNendo":
                case "SyohiKazeiKikan":
                    int MainKBN;

                    // A missing or non-numeric declaration code counts as 0 when choosing the
                    // period field.
                    if (!int.TryParse(md_.ItItem("X_SHINKOKUKBNkubunCD"), out MainKBN))
                        MainKBN = 0;

                    // Homon always reads its period from X_JIGYONENDO; other products ask
                    // LambdaMainProperty for the field name that matches the code.
                    if (LambdaMainProperty.ProductType == ProductType.Homon)
                    {
                        tableName = "X_JIGYONENDO";
                    }
                    else
                    {
                        tableName = LambdaMainProperty.GetJigyoNendoFieldName(MainKBN);
                    }

                    // Builds era, two-digit year, month and day tokens for FROM and TO around " ～
                    // ". Example: FROM items era 4, yy 1, mm 4, dd 1 expand to the GengoShort name
                    // whose value is 4 followed by "01.04.01".
                    formatString = string.Format(@"<{0}FROMera={1}><{0}FROMyy;d2>.<{0}FROMmm;d2>.<{0}FROMdd;d2> ～ <{0}TOera={1}><{0}TOyy;d2>.<{0}TOmm;d2>.<{0}TOdd;d2>", tableName, matchPattern);
                    break;
                case "TeisyutuDay":
                // Either the short key or this exact X_SOZOKUDAY date template is replaced by the
                // same era, year, month and day template built on the field name for code 0.
                case "<X_SOZOKUDAYera><X_SOZOKUDAYyy;d2>.<X_SOZOKUDAYmm;d2>.<X_SOZOKUDAYdd;d2>":
                    tableName = LambdaMainProperty.GetJigyoNendoFieldName(0);
                    formatString = string.Format(@"<{0}era={1}><{0}yy;d2>.<{0}mm;d2>.<{0}dd;d2>", tableName, matchPattern);
                    break;
                // Yields the era name followed by the field's own value as two digits: era 4 with
                // value 3 gives the era name then "03".
                case "<X_NENBUN>":
                    tableName = LambdaMainProperty.GetJigyoNendoFieldName(0);
                    formatString = string.Format(@"<{0}era={1}><{0};d2>", tableName, matchPattern);
                    break;
                // Only SimpleHomon and NetJimu redirect the version item; for NetJimu the choice
                // follows X_HOJINKUBUN, and a missing key or a value other than "0" or "1" keeps
                // the template as given.
                case "<X_RENDO_VERSION>":
                    switch (LambdaMainProperty.ProductType)
                    {
                        case ProductType.SimpleHomon:
                            formatString = "<X_RENDO_HOJIN_VERSION>";
                            break;
                        case ProductType.NetJimu:
                            if (md_.ItItems.ContainsKey("X_HOJINKUBUN"))
                            {
                                switch (md_.ItItem("X_HOJINKUBUN"))
                                {
                                    case "0":
                                        formatString = "<X_RENDO_HOJIN_VERSION>";
                                        break;
                                    case "1":
                                        formatString = "<X_RENDO_VERSION>";
                                        break;
                                }
                            }
                            break;
                    }
                    break;
                // LambdaMainProperty.GetShinkokuKindFormatedString rewrites this selection
                // template, and whatever it returns is then decoded like any other template.
                case "<X_KKIHON_T_1_22_1=0:一般A,1:一般B,2:分離,3:損失,4:損失震災>":
                    formatString = LambdaMainProperty.GetShinkokuKindFormatedString(md_, formatString);
                    break;
            }
            
            
            // マッチがある場合
            if (regex.IsMatch(formatString))
            {
                // Replacements are made on a copy while the matches come from the unchanged
                // template, so text inserted by a replacement is not matched again in this loop.
                targetString = formatString;
                
                // マッチ毎に処理
                foreach (Match targetMatch in regex.Matches(formatString))
                {
                    
                    // Strips the angle brackets, leaving e.g. "F=0:no,1:yes", "F;d2" or "F".
                    matchString = Regex.Replace(targetMatch.Value, @"<|>", "");
                    
                    // 年号置換の場合
                    set = matchString.Split('=');
                    
                    // A '=' marks a selection token: set[0] is the item name and set[1] the
                    // comma-separated key:text list.
                    if (set.Length > 1)
                    {
                        matchString = md_.ItItem(set[0]);
                        
                        // Only era tokens use exactly matchPattern as their list; for them an
                        // empty item counts as 0 and larger numbers are capped at gengoCnt + 1, so
                        // with N eras a value of N + 3 selects the trailing blank entry.
                        if (set[1] == matchPattern)
                        { // 元号出力行の場合
                            if (matchString == "")
                                matchString = "0";

                            int cnt = Math.Min(int.Parse(matchString), gengoCnt + 1);

                            matchString = cnt.ToString();
                        }

                        // 置換文字列を1つずつ取得
                        foreach (string setItem in set[1].Split(','))
                        {
                            // 再代入
                            if (setItem.Split(':')[0] == matchString)
                            {
                                // The text after the colon may hold further tokens written in
                                // braces, since angle brackets cannot appear inside a token;
                                // braces become angle brackets and the text is decoded recursively
                                // before it replaces the whole token. Example: "<F=1:{G;d2}>" with
                                // F "1" and G "7" becomes "07". The text cannot contain ',' or
                                // ':', which separate the list.
                                string rep = setItem.Split(':')[1];
                                rep = rep.Replace("{", "<");
                                rep = rep.Replace("}", ">");

                                // 置換処理
                                targetString = Regex.Replace(targetString, targetMatch.Value, Utility.FieldFormatDecode(md_, rep));
                                setOK = true;

                                break;
                            }
                        }

                        // 該当条件ない場合はブランク出力
                        if (!setOK)
                        {
                            // When no key matches, the whole result becomes empty, and later
                            // tokens cannot refill it because replacing inside an empty string
                            // leaves it empty. Example: "<F=0:no,1:yes>" with F "2" gives "".
                            targetString = "";
                        }

                        // リセット
                        setOK = false;
                    }
                    else
                    {
                        // A ';' marks a formatted token: the item is parsed as an integer, an
                        // empty item counts as 0, and set[1] is used as the format string.
                        // Example: "<F;d2>" with F "5" gives "05", and with F empty gives "00".
                        set = matchString.Split(';');

                        if (set.Length > 1)
                        {
                            matchString = md_.ItItem(set[0]);
                            matchString = string.IsNullOrEmpty(matchString) ? "0" : matchString;
                            matchString = string.Format("{0:" + set[1] + "}", int.Parse(matchString));

                            // Regex.Replace replaces every occurrence of the token text, so a
                            // token used twice is filled in both places by the first pass.
                            targetString = Regex.Replace(targetString, targetMatch.Value, matchString);
                        }
                        else
                        {
                            matchString = md_.ItItem(matchString);
                            // A '$' in a replacement is read by Regex.Replace as a group
                            // reference, so it is doubled to insert the item value literally.
                            matchString = matchString.Replace("$", "$$");

                            targetString = Regex.Replace(targetString, targetMatch.Value, matchString);
                        }
                    }
                }
            }
            else
            {
                // <>で囲まれていない場合
                if (formatString.IndexOf("X_") >= 0)
                {
                    // A bare item name: declaration code and edition become their display text,
                    // X_Version is prefixed with the short edition and " - ", and any other name
                    // yields the item's raw value.
                    switch (formatString)
                    {
                        case "X_SHINKOKUKBNkubunCD":
                            targetString = LambdaMainProperty.ShinkokuKubunString(md_.ItItem(formatString));
                            break;
                        case "X_Ban":
                            targetString = CommonUtility.GetBanShortString(md_.ItItem(formatString), ConfigManager.GetInstance().ProductType);
                            break;
                        case "X_Version":
                            targetString = CommonUtility.GetBanShortString(md_.ItItem("X_Ban"), ConfigManager.GetInstance().ProductType) + " - " + md_.ItItem(formatString);
                            break;
                        default:
                            targetString = md_.ItItem(formatString);
                            break;
                    }
                }
                else
                {
                    // Text with neither tokens nor "X_" is returned as given, so plain labels pass
                    // through.
                    targetString = formatString;
                }
            }
            
            return targetString;
        }

        /// <summary>
        /// 元号部分の置換文字列を作成します。
        /// </summary>
        /// <returns></returns>
        private static string GetEraFormatPattern()
        {
            StringBuilder matchPattern = new StringBuilder("0:　,");

            Array gengoValues = Enum.GetValues(typeof(CommonUtility.GengoShort));

            foreach (CommonUtility.GengoShort gs in gengoValues)
            {
                matchPattern.AppendFormat("{0}:{1},", (int)gs, gs.ToString());
            }

            // The trailing number is the member count plus one; FieldFormatDecode caps era values
            // at this same number so they fall on the blank entry.
            matchPattern.AppendFormat("{0}:　", gengoValues.Length + 1);

            return matchPattern.ToString();
        }
        #endregion

        #region // DB関連メソッド //

        /// <summary>
        /// Removes the two bracketed notices wherever they occur in the name; a null name comes
        /// back as null because the exception is swallowed.
        /// </summary>
        public static string RemoveAttentionString(string hojinName_)
        {
            try
            {
                hojinName_ = hojinName_.Replace("【他のユーザーが使用中です】", "");
                hojinName_ = hojinName_.Replace("【現在開いているデータです】", "");
            }
            catch (System.Exception)
            {
                // なにもしない
            }

            return hojinName_;
        }

        /// <summary>
        /// データベースへのインサートなどで、最大サイズを超えてしまう場合は改行文字 "\r\n" で切る
        /// </summary>
        /// <param name="Text_">挿入前文字列</param>
        /// <param name="MaxLine_">最大行数</param>
        /// <param name="MaxInt_">最大バイト数</param>
        /// <returns>挿入後文字列</returns>
        public static string ConvertMultiLineData(string Text_, short MaxLine_, short MaxInt_)
        {
            // Runs the text through Row.MultiInputCheckStr with a multi-line Cell limited to
            // MaxLine_ lines and MaxInt_ bytes, and returns what that check produces; any
            // exception gives an empty string.
            string ret = string.Empty;
            try
            {
                Row rParent = new Row();
                Cell cp = new Cell();

                cp.MultiLine = true;
                cp.MaxLine = MaxLine_;
                cp.MaxInt = MaxInt_;
                ret = rParent.MultiInputCheckStr(cp, Text_);
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Same result as string.IsNullOrEmpty: true for null or "".
        /// </summary>
        public static bool IsNullOrEmpty(string value_)
        {
            try
            {
                return (value_ == null || value_.Length < 1);
            }
            catch
            {
                return true;
            }
        }
        #endregion

        #region // 文字列チェック //

        /// <summary>
        /// 指定された文字列に半角英数字以外が含まれている場合はtrueを返します。
        /// </summary>
        /// <param name="checkString_">調査する文字列</param>
        /// <returns>規定外の文字があればtrue</returns>
        public static bool IsAlphameric(string checkString_)
        {
            // Returns true as soon as any character is not an ASCII letter or digit; an empty
            // string has nothing to match and gives false. Example: "abc1" gives false and "abc-1"
            // gives true.
            System.Text.RegularExpressions.Regex reg
                = new System.Text.RegularExpressions.Regex("[^a-zA-Z0-9]");
            return reg.IsMatch(checkString_);
        }


        /// <summary>
        /// 指定された文字列に半角英数字＋半角スペース以外が含まれている場合はtrueを返します。
        /// </summary>
        /// <param name="checkString_">調査する文字列</param>
        /// <returns>規定外の文字があればtrue</returns>
        public static bool IsAlphamericAndSpace(string checkString_)
        {
            System.Text.RegularExpressions.Regex reg
                = new System.Text.RegularExpressions.Regex(@"[^a-zA-Z0-9 ]");
            return reg.IsMatch(checkString_);
        }
        #endregion

        #region // e-Tax用XML作成処理に関するメソッド//
        /// <summary>
        /// 上書用データを設定ファイルから抽出し受信トレイ用に
        /// 設定ファイル内で設定されている箇所を上書きする
        /// </summary>
        /// <param name="fields_"></param>
        /// <param name="itXmlDoc_"></param>
        public static void ITFieldOverWrite(Dictionary<string, string> fields_, XmlDocument itXmlDoc_)
        {
            // Applies each key/value pair: an element of that name with text content has its text
            // replaced, one holding only whitespace is removed and recreated, and a name not found
            // is appended to the root element.
            foreach (KeyValuePair<string, string> pair in fields_)
            {
                // Scanning starts at the first child of the document's first node and follows
                // siblings only, so just that one level is searched.
                XmlNode node = itXmlDoc_.FirstChild.FirstChild;

                bool isRewrite = false;

                do
                {
                    // Elements with no child nodes are not matched, so an empty element of that
                    // name stays and a second one is appended.
                    if (node.HasChildNodes && node.Name == pair.Key)
                    {
                        // After removal isRewrite stays false, so the code below appends a fresh
                        // element carrying the value; the net effect is that the element moves to
                        // the end with the new text.
                        if (node.FirstChild.NodeType == XmlNodeType.Whitespace)
                        {
                            //子要素に空白しかないなら除去(空の子要素を作ると他製品で読み込み失敗する場合があるため)
                            node.ParentNode.RemoveChild(node);
                            break;
                        }
                        else
                        {
                            isRewrite = true;
                            //該当商品情報の値を格納値で上書き
                            node.FirstChild.Value = pair.Value;
                            break;
                        }
                    }
                    node = node.NextSibling;
                }
                while (node != null);

                //上記で見つからなかったので要素を新規作成
                if (!isRewrite)
                {
                    XmlNode newNode = itXmlDoc_.CreateNode(XmlNodeType.Element, pair.Key, "");

                    XmlCharacterData newTextNode = itXmlDoc_.CreateTextNode(pair.Value);
                    newNode.AppendChild(newTextNode);

                    // New elements go to the end of the root element, after all its existing
                    // children.
                    itXmlDoc_.DocumentElement.AppendChild(newNode);
                }
            }
        }
        #endregion

        #region // 文字列操作 //
        /// <summary>
        /// 指定された文字列からユニコードの文字（サロゲート文字／異体字シーケンスを含む）
        /// を抽出し、リストにして返します。
        /// </summary>
        /// <param name="source_">対象文字列</param>
        /// <returns></returns>
        public static List<string> GetUnicodeStringList(string source_)
        {
            // Splits by text element rather than by char, so a surrogate pair comes back as one
            // string: "a" followed by a surrogate pair gives two entries.
            List<string> ret = new List<string>();
            ret.Clear();
            
            TextElementEnumerator tee;
            
            tee = StringInfo.GetTextElementEnumerator(source_);
            tee.Reset();
            
            while (tee.MoveNext())
            {
                ret.Add(tee.GetTextElement());
            }

            return ret;
        }

        /// <summary>
        /// 指定したエンコードへの変換が可能であるかをチェックします
        /// </summary>
        /// <param name="source_"></param>
        /// <returns></returns>
        public static bool IsConvertEncoding(string source_, string encodingName_,  out byte[] resByte_)
        {
            // The replacement fallbacks put "(unknown)" into the bytes for any character the
            // encoding cannot represent and "(error)" into decoded text for bytes it cannot
            // decode, so a round trip containing either marker means the string cannot be
            // converted.
            Encoding sjis = Encoding.GetEncoding(encodingName_,
                new EncoderReplacementFallback("(unknown)"),
                new DecoderReplacementFallback("(error)"));

            try
            {
                resByte_ = sjis.GetBytes(source_);
                // resByte_ is set before this test, so it holds the encoded bytes, replacements
                // included, whether true or false is returned.
                if (sjis.GetString(resByte_).Contains("(unknown)") ||
                    sjis.GetString(resByte_).Contains("(error)"))
                {
                    return false;
                }
            }
            catch
            {
                throw;
            }

            return true;
        }
        
        /// <summary>
        /// 指定された文字列に含まれる正規表現パターンにマッチする
        /// 制御コードを置換した文字列を返します
        /// </summary>
        /// <param name="text_">対象文字列</param>
        /// <returns></returns>
        public static string ReplaceControlCode(string text_)
        {
            // Drops every control character except '\n' and '\r', so line breaks survive while
            // tabs and other codes vanish: "a\tb\r\n" becomes "ab\r\n". A null input comes back as
            // null through the catch.
            List<char> retList = new List<char>();
            string ret;
            try
            {
                ret = text_;

                for (int i = 0; i < ret.Length; i++)
                {
                    char c = ret[i];

                    if (!char.IsControl(c) || (c == '\n' || c == '\r'))
                    {
                        retList.Add(c);
                    }
                }
                ret = new string(retList.ToArray());
            }
            catch
            {
                ret = text_;
            }

            return ret;
        }
        #endregion

        #region // 年月日チェックメソッド //
        /// <summary>
        /// 指定された範囲内に日付があるかどうかをチェックします。
        /// </summary>
        /// <param name="dateFrom_">範囲開始日</param>
        /// <param name="dateTo_">範囲終了日</param>
        /// <param name="date_">チェックを行う日付</param>
        /// <returns>判定結果</returns>
        public static bool IsDateInRange(DateTime dateFrom_, DateTime dateTo_, DateTime date_)
        {
            // Equal start and end dates are rejected too, so the range must span more than one
            // instant; both ends count as inside.
            if (dateFrom_ >= dateTo_)
            {
                throw new ArgumentException("範囲開始日≧範囲終了日", "dateFrom_, dateTo_");
            }
            return ((dateFrom_ <= date_) && (date_ <= dateTo_));
        }

        /// <summary>
        /// 指定された誕生日日付から指定された日付の年齢を取得します。
        /// </summary>
        /// <param name="birthDay_">誕生日</param>
        /// <param name="theDay_">判定対象日</param>
        /// <returns>年齢</returns>
        public static int GetAge(DateTime birthDay_, DateTime theDay_)
        {
            // Combines the year, month and day differences as one YYYYMMDD-style number and
            // divides by 10000, so a birthday not yet reached that year takes one off. Example:
            // born 1990-05-20, on 2020-05-19 gives (300000 + 0 - 1) / 10000 = 29, and on
            // 2020-05-20 gives 30.
            return (((theDay_.Year - birthDay_.Year) * 10000) + ((theDay_.Month - birthDay_.Month) * 100) + (theDay_.Day - birthDay_.Day)) / 10000;
        }

        /// <summary>
        /// 年、月から月末日を取得します
        /// </summary>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <returns></returns>
        public static int YMLastDay(int year_, int month_)
        {
            // 年が0、月が1～12以外はエラー
            if (year_ <= 0)
            {
                return 0;
            }
            if (month_ < 1 || month_ > 12)
            {
                return 0;
            }

            // Years at or below 0 and months outside 1 to 12 return 0 above; otherwise DaysInMonth
            // applies leap years, so 2024, 2 gives 29.
            return DateTime.DaysInMonth(year_, month_);
        }

        /// <summary>
        /// 和暦から月末日かどうかを判定します
        /// </summary>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static bool IsYMLastDay_Wareki(string era_, int year_, int month_, int day_)
        {
            // Converts through SeirekiToDateTime, which adds a fixed offset to the era year, then
            // compares day_ with that month's length; an unknown era, a non-positive part or an
            // impossible date throws and gives false.
            try
            {
                DateTime dt = SeirekiToDateTime(era_, year_, month_, day_);
                return day_ == DateTime.DaysInMonth(dt.Year, dt.Month);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region // 日付処理用メソッド //

        /// <summary>
        /// 年月日の年月日確認を行い、存在しない日付はfalseを返します
        /// </summary>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static bool IsDate(int year_, int month_, int day_)
        {
            // Accepts a year within DateTime's range of 1 to 9999, a month of 1 to 12 and a day
            // from 1 to that month's length. Example: 2023, 2, 29 gives false and 2024, 2, 29
            // gives true.
            if(DateTime.MinValue.Year <= year_ && year_ <= DateTime.MaxValue.Year)
            { 
            }
            else
            {
                return false;
            }

            if(DateTime.MinValue.Month <= month_ && month_ <= DateTime.MaxValue.Month)
            { 
            }
            else
            {
                return false;
            }

            int maxDay = DateTime.DaysInMonth(year_, month_);
            if(DateTime.MinValue.Day <= day_ && day_ <= maxDay)
            { 
            }
            else 
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 与えられた文字列が日付作成に使用不可能なものかチェックし、
        /// 不可能であれば変更する
        /// </summary>
        /// <param name="_str">調整前文字列</param>
        /// <returns>調整後文字列</returns>
        private static string DateTimeStringFix(string _str)
        {
            // Cleans one date part before parsing: surrounding spaces and every underscore are
            // removed, so "_5" becomes "5".
            string tmpStr = _str.Trim();

            tmpStr = tmpStr.Replace("_", "");
            // A part equal to a GengoShort name is replaced by the Gengo name with the same
            // number, turning a short era name into the full one.
            foreach (CommonUtility.GengoShort gyy in Enum.GetValues(typeof(CommonUtility.GengoShort)))
            {
                if (tmpStr == gyy.ToString())
                {
                    tmpStr = Enum.GetName(typeof(CommonUtility.Gengo), (int)gyy);
                }
            }

            return tmpStr;
        }

        /// <summary>
        /// 和暦の文字列かDateTime型に変換する
        /// </summary>
        /// <param name="gengoNo_">元号番号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>変換後日付</returns>
        public static DateTime WarekiToDateTime(int gengoNo_, string year_, string month_, string day_)
        {
            // Rejects an era number of 0 or below and any empty or "0" part with
            // DateTime.MinValue, then looks up the Gengo name for the number and parses through
            // the string overload; exceptions reach the caller.
            try
            {
                year_ = DateTimeStringFix(year_);
                month_ = DateTimeStringFix(month_);
                day_ = DateTimeStringFix(day_);

                if (gengoNo_ <= 0 || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return DateTime.MinValue;
                }

                return WarekiToDateTime(Enum.GetName(typeof(CommonUtility.Gengo), gengoNo_), year_, month_, day_);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 和暦の文字列をDateTime型に変換する
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>変換後日付</returns>
        public static DateTime WarekiToDateTime(string gengo_, string year_, string month_, string day_)
        {
            // Builds "<era>yy年MM月dd日" with each part padded to two digits and parses it exactly
            // against HandJapaneseCalendarFormat.FormatInfo: an era with "5", "4", "1" becomes the
            // era followed by "05年04月01日". An empty or "0" era or part returns DateTime.MinValue
            // instead.
            try
            {
                year_ = DateTimeStringFix(year_);
                month_ = DateTimeStringFix(month_);
                day_ = DateTimeStringFix(day_);

                if (gengo_ == "0" || gengo_ == "" || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return DateTime.MinValue;
                }

                return DateTime.ParseExact(string.Format("{0}{1}年{2}月{3}日", gengo_, year_.PadLeft(2, '0'), month_.PadLeft(2, '0'), day_.PadLeft(2, '0')), "ggyy年MM月dd日", HandJapaneseCalendarFormat.FormatInfo);
            }
            catch (Exception)
            {
                // When exact parsing fails, Homon alone retries with SeirekiToDateTime, which adds
                // a fixed offset to the year, so a date the calendar parse rejects may still
                // convert; other products, and a failed retry, rethrow.
                if (LambdaMainProperty.ProductType == ProductType.Homon)
                {
                    try
                    {
                        return (SeirekiToDateTime(gengo_, int.Parse(year_), int.Parse(month_), int.Parse(day_)));
                    }
                    catch
                    {
                        throw;
                    }
                }

                throw;
            }
        }

        /// <summary>
        /// 平成３１年５月１日以降の日付を令和元年５月１日以降に置き換えた新DateTime型を返します。
        /// 消費平成３１年４月３０日までの日付で消費マスターを作成した場合、
        /// 法人税の和暦変換処理（~平成31年対応）がエラーを起こすため、
        /// 別途用意したのが本処理。
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>変換後日付</returns>
        public static DateTime WarekiToDateTimeConvert(string gengo_, string year_, string month_, string day_)
        {
            // Parses an era date after moving a year that runs past its era's end into the
            // following era, using the CommonUtility.GengoEndDate values; any failure returns
            // DateTime.MinValue rather than throwing.
            try
            {
                string gengo = gengo_;
                string year = year_;
                // Month and day are padded here, but the year is padded only when it is shifted
                // below, so an unshifted single-digit year reaches the parse as one digit.
                string month = month_.PadLeft(2, '0');
                string day = day_.PadLeft(2, '0');                

                int gengoNo = GengoNo(gengo_);
                int yearOut;
                // Only era numbers 4 and above with a numeric year are checked for a shift; other
                // input goes straight to the parse.
                if (gengoNo >= 4 && int.TryParse(year_, out yearOut))
                {
                    int incVal = 0;

                    foreach (CommonUtility.GengoEndDate ged in Enum.GetValues(typeof(CommonUtility.GengoEndDate)))
                    {
                        // Each end-date value is read by its digits: dividing by 1000000 gives the
                        // era number, and after the first digit is dropped the rest is the end
                        // year followed by four digits of month and day.
                        int val = (int)ged / 1000000;

                        // Only end dates of the input era and later eras take part, visited in the
                        // order Enum.GetValues returns them.
                        if (gengoNo <= val)
                        {
                            // 先頭の4は除く（４を付加しないとゼロ埋めされて桁が合わなくなったため）
                            string gedDate = ((int)ged).ToString().Remove(0, 1);
                            // 月日を除いた年度
                            int gedYear = int.Parse(gedDate.Remove(gedDate.Length - 4));
                            // 月日 1231 or 0430
                            string gedMonthDay = gedDate.Substring(gedDate.Length - 4);

                            // incVal counts the years taken up by earlier eras, in the input era's
                            // numbering. A year before this era's end stays in this era, and the
                            // end year itself stays only when month and day are not later than the
                            // end date.
                            if (yearOut < gedYear + incVal)
                            {
                                gengo = GengoString(val);
                                year = (yearOut - incVal).ToString("d2");
                                break;
                            }
                            else if (yearOut == gedYear + incVal)
                            {
                                // Compares four-digit "MMDD" strings, which order the same way as
                                // the dates they stand for.
                                if ((month + day).CompareTo(gedMonthDay) <= 0)
                                {
                                    gengo = GengoString(val);
                                    year = (yearOut - incVal).ToString("d2");
                                    break;
                                }
                            }
                            // When the year moves on, an era ending on 1231 uses its whole end
                            // year, while any other end date shares that year with the next era's
                            // year 1, so one less is added. Example: an era ending in year 31 on
                            // 0430 gives incVal 30, so year 32 in March becomes year 02 of the
                            // next era and year 31 on 0501 becomes year 01.
                            incVal += gedYear + ((gedMonthDay == "1231") ? 0 : -1 );
                        }
                    }
                }

                return DateTime.ParseExact(string.Format("{0}{1}年{2}月{3}日", gengo, year, month, day),
                    "ggyy年MM月dd日",
                    HandJapaneseCalendarFormat.FormatInfo);

            }
            catch
            {
                // An unknown era, an unparsable part or a date the calendar rejects all end here.
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 不正値を渡された場合はdefault_値を返すWarekiToDateTime
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <param name="default_">正常な日付ではない場合に返される日付</param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(string gengo_, string year_, string month_, string day_, DateTime default_)
        {
            // Returns default_ for "0" or empty parts and whenever conversion throws, so callers
            // get their chosen fallback instead of an exception.
            try
            {
                if (gengo_ == "0" || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return default_;
                }

                return WarekiToDateTime(gengo_, year_, month_, day_);
            }
            catch(Exception)
            {
                return default_;
            }
        }

        /// <summary>
        /// 不正値を渡された場合はdefault_値を返すWarekiToDateTime
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <param name="default_">正常な日付ではない場合に返される日付</param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(int gengoNo_, string year_, string month_, string day_, DateTime default_)
        {
            // Number-based twin: an era number of 0 or below, empty or "0" parts, or any
            // conversion failure give default_.
            try
            {
                if (gengoNo_ <= 0 || year_ == "0" || year_ == "" || month_ == "0" || month_ == "" || day_ == "0" || day_ == "")
                {
                    return default_;
                }

                return WarekiToDateTime(gengoNo_, year_, month_, day_);
            }
            catch (Exception)
            {
                return default_;
            }
        }

        /// <summary>
        /// 和暦の文字列かDateTime型に変換する
        /// </summary>
        /// <param name="gengoNo_">元号番号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>変換後日付</returns>
        public static DateTime WarekiToDateTime(int gengoNo_, int year_, int month_, int day_)
        {
            // Integer parts are written without padding, so 0 becomes "0" and the called overload
            // returns DateTime.MinValue for it.
            return WarekiToDateTime(gengoNo_, year_.ToString(), month_.ToString(), day_.ToString());
        }
        /// <summary>
        /// 和暦の文字列をDateTime型に変換する
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>変換後日付</returns>
        public static DateTime WarekiToDateTime(string gengoString_, int year_, int month_, int day_)
        {
            // Same forwarding for an era given as text.
            return WarekiToDateTime(gengoString_, year_.ToString(), month_.ToString(), day_.ToString());
        }
        /// <summary>
        /// 不正値を渡された場合はdefault_値を返すWarekiToDateTime
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <param name="default_">正常な日付ではない場合に返される日付</param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(int gengo_, int year_, int month_, int day_, DateTime default_)
        {
            // Integer parts become "0" for zero, which the called overload answers with default_.
            return WarekiToDateTime(gengo_, year_.ToString(), month_.ToString(), day_.ToString(), default_);
        }
        /// <summary>
        /// 不正値を渡された場合はdefault_値を返すWarekiToDateTime
        /// </summary>
        /// <param name="gengo_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <param name="default_">正常な日付ではない場合に返される日付</param>
        /// <returns></returns>
        public static DateTime WarekiToDateTime(string gengo_, int year_, int month_, int day_, DateTime default_)
        {
            // Same forwarding for an era given as text, with default_ returned for zero parts or
            // failures.
            return WarekiToDateTime(gengo_, year_.ToString(), month_.ToString(), day_.ToString(), default_);
        }

        /// <summary>
        /// クラウド、予約用の不正値考慮した日付チェック(ブロックで空白を許可)
        /// </summary>
        /// <param name="gengoString_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <param name="date_">出力日付</param>
        /// <returns></returns>
        public static bool WarekiCloudCheck(string gengoString_, int year_, int month_, int day_, out DateTime date_)
        {
            // Integer parts become strings, so an empty era with 0, 0, 0 counts as a permitted
            // blank date.
            return WarekiCloudCheck(gengoString_, year_.ToString(), month_.ToString(), day_.ToString(), out date_);
        }

        /// <summary>
        /// クラウド、予約用の不正値考慮した日付チェック(ブロックで空白を許可)
        /// </summary>
        /// <param name="gengoString_">元号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <param name="date_">出力日付</param>
        /// <returns></returns>
        public static bool WarekiCloudCheck(string gengoString_, string year_, string month_, string day_, out DateTime date_)
        {
            //ブロックの空白は許可する
            if (gengoString_ == "")
            {
                // A blank era with every part "0" or every part empty is accepted as an
                // intentionally empty date and reported as success with DateTime.MinValue; a mix
                // such as "0", "", "0" is not accepted here.
                if ((year_ == "0" && month_ == "0" && day_ == "0") || (year_ == "" && month_ == "" && day_ == "")) 
                {
                    date_ = DateTime.MinValue;
                    return true;
                }
            }

            // Any other input must convert; DateTime.MinValue from the conversion, whether from
            // blank parts or a failure, makes the method return false.
            date_ = Utility.WarekiToDateTime(gengoString_, year_, month_, day_, DateTime.MinValue);

            if (date_ != DateTime.MinValue)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 西暦の値を和暦に置き換える
        /// </summary>
        /// <param name="date_">西暦</param>
        /// <param name="dateList_">0 => 和暦、1 => 年、2 => 月、3 => 日</param>
        public static void DateTimeToWareki(DateTime date_, List<string> dateList_)
        {
            // Fills dateList_ with the era name, year, month and day of date_ as strings; on
            // failure the list is left empty, so callers must check its count before indexing.
            try
            {
                dateList_.Clear();
                System.Globalization.JapaneseCalendar japaneseCalendar
                    = (System.Globalization.JapaneseCalendar)HandJapaneseCalendarFormat.FormatInfo.Calendar;

                // The calendar's era number is used directly as a Gengo value, so the enum's
                // numbering must match the calendar's era numbers.
                dateList_.Add(Utility.GengoString(japaneseCalendar.GetEra(date_)));
                dateList_.Add(japaneseCalendar.GetYear(date_).ToString());
                dateList_.Add(japaneseCalendar.GetMonth(date_).ToString());
                dateList_.Add(japaneseCalendar.GetDayOfMonth(date_).ToString());
            }
            catch (Exception)
            {
                dateList_.Clear();
            }
        }
        /// <summary>
        /// 西暦の値を和暦に置き換える
        /// </summary>
        /// <param name="date_">西暦</param>
        /// <param name="dateList_">0:和暦、1:年、2:月、3:日</param>
        public static void DateTimeToWareki(DateTime date_, List<int> dateList_)
        {
            // Same conversion with the era number and parts as integers, in the same order.
            try
            {
                dateList_.Clear();
                System.Globalization.JapaneseCalendar japaneseCalendar
                    = (System.Globalization.JapaneseCalendar)HandJapaneseCalendarFormat.FormatInfo.Calendar;

                dateList_.Add(japaneseCalendar.GetEra(date_));
                dateList_.Add(japaneseCalendar.GetYear(date_));
                dateList_.Add(japaneseCalendar.GetMonth(date_));
                dateList_.Add(japaneseCalendar.GetDayOfMonth(date_));
            }
            catch (Exception)
            {
                dateList_.Clear();
            }
        }

        /// <summary>
        /// 指定された元号で指定された年月日が存在するかどうかを調べます
        /// </summary>
        /// <param name="gengoNo_">元号番号</param>
        /// <param name="year_">年</param>
        /// <param name="month_">月</param>
        /// <param name="day_">日</param>
        /// <returns>存在する場合、True</returns>
        public static bool WarekiCheck(int gengoNo_, int year_, int month_, int day_)
        {
            // Validates an era date by a round trip: the date is built, converted back, and
            // accepted only if era, year, month and day all return unchanged. This rejects a year
            // past the end of its era that a lenient conversion turned into a date of a later era.
            try
            {
                //明治3年より古い日付は持たない
                if (gengoNo_ == 1 && year_ < 3)
                {
                    return false;
                }

                List<int> splitDateList = new List<int>();

                //入力された情報から日付作成を試みる
                DateTime date = WarekiToDateTime(gengoNo_, year_, month_, day_);

                //失敗した時は無条件で該当日はない
                if (date == DateTime.MinValue)
                {
                    return false;
                }

                //作成した日付を和暦に戻して一致するか確認する
                DateTimeToWareki(date, splitDateList);
                // Any exception, including indexing an empty list after a failed conversion back,
                // makes the method return false.
                if (gengoNo_ != splitDateList[0] || year_ != splitDateList[1] 
                        || month_ != splitDateList[2] || day_ != splitDateList[3])
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Gives the numeric value of the GengoShort member 令.
        /// </summary>
        public static int GetNowNenGengoNo
        {
            get
            {
                return (int)CommonUtility.GengoShort.令;
            }
        }


        /// <summary>
        /// Returns 0 for year 0, which marks an empty date, and otherwise the numeric value of
        /// GengoShort.平 whatever the year.
        /// </summary>
        public static int HeiseiSet(int year_)
        {
            // 和暦の初めの年というものは 0
            if (year_ == 0)
            {
                return 0;
            }

            return (int)CommonUtility.GengoShort.平;
        }
        /// <summary>
        /// Gives the same result as HeiseiSet for every input.
        /// </summary>
        public static int DefaultGengoSet(int year_)
        {
            // 和暦の初めの年というものは 0
            if (year_ == 0)
            {
                return 0;
            }

            return (int)CommonUtility.GengoShort.平;
        }

        /// <summary>
        /// 元号番号を入力すると略号の元号を返します
        /// </summary>
        /// <param name="gengoNo_"></param>
        /// <returns></returns>
        public static string GengoShortString(int gengoNo_)
        {
            // Numbers below 1 give an empty string; for a number with no GengoShort member the
            // result is whatever Enum.GetName returns for it, which is null.
            try
            {
                if (gengoNo_ < 1)
                {
                    return "";
                }

                return Enum.GetName(typeof(CommonUtility.GengoShort), gengoNo_);
            }
            catch (Exception)
            {
                return "";
            }
        }


        /// <summary>
        /// Same lookup on the full Gengo names.
        /// </summary>
        public static string GengoString(int gengoNo_)
        {
            try
            {
                if (gengoNo_ < 1)
                {
                    return "";
                }

                return Enum.GetName(typeof(CommonUtility.Gengo), gengoNo_);
            }
            catch (Exception)
            {
                return "";
            }
        }
        
        /// <summary>
        /// Matches the text exactly against each GengoShort name; no match returns the value 0.
        /// </summary>
        public static CommonUtility.GengoShort GetGengoShort(string gengoString_)
        {
            try
            {
                foreach (CommonUtility.GengoShort gs in Enum.GetValues(typeof(CommonUtility.GengoShort)))
                {
                    if (gs.ToString() == gengoString_)
                        return gs;
                }

                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 略語元号を入力すると正式表記の元号を返す
        /// </summary>
        /// <param name="short_">略語元号</param>
        /// <returns>正式表記の元号</returns>
        public static string GengoFromShort(string short_)
        {
            // Empty input gives an empty string without any lookup.
            if (short_ == "")
            {
                return "";
            }
            try
            {
                // Enum.Parse turns the short name into its number and GengoString returns the full
                // name for that number; Enum.Parse also accepts a numeric string such as "4", and
                // unknown text throws and gives "".
                return (GengoString((int)(CommonUtility.GengoShort)Enum.Parse(typeof(CommonUtility.GengoShort), short_)));
            }
            catch (Exception){
            }
            return "";
        }

        /// <summary>
        /// Full-name counterpart of GetGengoShort: an exact match on Gengo names, otherwise 0.
        /// </summary>
        public static CommonUtility.Gengo GetGengo(string gengoString_)
        {
            try
            {
                foreach (CommonUtility.Gengo gs in Enum.GetValues(typeof(CommonUtility.Gengo)))
                {
                    if (gs.ToString() == gengoString_)
                        return gs;
                }

                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 元号の文字列から、元号番号を返します。
        /// </summary>
        /// <param name="gengoString_">元号（略号可）の文字列</param>
        /// <returns></returns>
        public static int GengoNo(string gengoString_)
        {
            // Chooses by length: text longer than one character is looked up as a full name, a
            // single character as a short name. Empty text, unknown text and null all give 0.
            try
            {
                if (gengoString_.Length > 1)
                {
                    return (int)GetGengo(gengoString_);
                }
                else
                {
                    return (int)GetGengoShort(gengoString_);
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// 元号のリストを作成して返します。
        /// </summary>
        /// <returns>string[,] 行数 => 元号数 + 2</returns>
        public static string[,] GetGengoShortList()
        {
            // Builds rows for an era drop-down: row 0 is fully empty, row 1 has empty text with
            // value "0", and the rest hold short names with their numbers from the highest number
            // down to 1. Example with members valued 1 to 5: 7 rows with values "", "0", "5", "4",
            // "3", "2", "1".
            try
            {
                int kensu = Enum.GetValues(typeof(CommonUtility.GengoShort)).Length;
                string[,] retGengoList = new string[kensu + 2, 2];

                retGengoList[0, 0] = "";
                retGengoList[0, 1] = "";

                retGengoList[1, 0] = "";
                retGengoList[1, 1] = "0";

                int k = 2;
                // Each row asks for the name of i, so members must be numbered 1 to the member
                // count without gaps for every row to get a name.
                for (int i = kensu; i > 0; i--)
                {
                    retGengoList[k, 0] = GengoShortString(i);
                    retGengoList[k, 1] = i.ToString();
                    k++;
                }

                return retGengoList;
            }
            catch (Exception)
            {

            }

            return null;
        }

        /// <summary>
        /// Like GetGengoShortList but listing only the highest kensu - 3 numbers: with 5 Gengo
        /// members the rows after the two blank ones hold 5 and 4. The count comes from Gengo while
        /// the names come from GengoShort.
        /// </summary>
        public static string[,] GetGenkaGengoShortList()
        {
            int index = 2;

            int kensu = Enum.GetValues(typeof(CommonUtility.Gengo)).Length;
            int rowCount = kensu -3;

            try
            {
                string[,] retGengoList = new string[rowCount + 2, 2];

                retGengoList[0, 0] = "";
                retGengoList[0, 1] = "";

                retGengoList[1, 0] = "";
                retGengoList[1, 1] = "0";

                for (int i = kensu; i > kensu - rowCount; i--)
                {
                    retGengoList[index, 0] = GengoShortString(i);
                    retGengoList[index, 1] = i.ToString();
                    index++;
                }

                return retGengoList;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Full-name version of GetGengoShortList, counting and naming from Gengo.
        /// </summary>
        public static string[,] GetGengoList()
        {
            try
            {
                int kensu = Enum.GetValues(typeof(CommonUtility.Gengo)).Length;
                string[,] retGengoList = new string[kensu + 2, 2];

                retGengoList[0, 0] = "";
                retGengoList[0, 1] = "";

                retGengoList[1, 0] = "";
                retGengoList[1, 1] = "0";
                
                int k = 2;
                for (int i = kensu; i > 0; i--)
                {
                    retGengoList[k, 0] = GengoString(i);
                    retGengoList[k, 1] = i.ToString();
                    k++;
                }

                return retGengoList;
            }
            catch (Exception)
            {

            }

            return null;
        }

        /// <summary>
        /// Full-name version of GetGenkaGengoShortList: the two blank rows, then the highest kensu
        /// - 3 Gengo numbers with their full names.
        /// </summary>
        public static string[,] GetKyotuGengoList()
        {
            int index = 2;

            int kensu = Enum.GetValues(typeof(CommonUtility.Gengo)).Length;
            int rowCount = kensu - 3;

            try
            {
                string[,] retGengoList = new string[rowCount + 2, 2];

                retGengoList[0, 0] = "";
                retGengoList[0, 1] = "";

                retGengoList[1, 0] = "";
                retGengoList[1, 1] = "0";

                for (int i = kensu; i > kensu - rowCount; i--)
                {
                    retGengoList[index, 0] = GengoString(i);
                    retGengoList[index, 1] = i.ToString();
                    index++;
                }

                return retGengoList;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Produces the same rows as GetGenkaGengoShortList: short names for the highest kensu - 3
        /// Gengo numbers.
        /// </summary>
        public static string[,] GetKyotuGengoShortList()
        {
            int index = 2;

            int kensu = Enum.GetValues(typeof(CommonUtility.Gengo)).Length;
            int rowCount = kensu - 3;

            try
            {
                string[,] retGengoList = new string[rowCount + 2, 2];

                retGengoList[0, 0] = "";
                retGengoList[0, 1] = "";

                retGengoList[1, 0] = "";
                retGengoList[1, 1] = "0";

                for (int i = kensu; i > kensu - rowCount; i--)
                {
                    retGengoList[index, 0] = GengoShortString(i);
                    retGengoList[index, 1] = i.ToString();
                    index++;
                }

                return retGengoList;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// 納付成約月数を求める
        /// </summary>
        /// <param name="start_">事業年度開始日</param>
        /// <param name="end_">事業年度終了日</param>
        /// <returns>納付成約月数</returns>
        public static int MinpoTukisu(DateTime start_, DateTime end_)
        {
            // Counts whole months from start_ to end_ and adds one when end_'s day is on or after
            // start_'s day. Example: 2023-04-01 to 2024-03-31 gives 11 + 1 = 12, and 2023-04-15 to
            // 2023-05-14 gives 1 + 0 = 1. An unset date or a negative result gives 0.
            if (start_ == DateTime.MinValue || end_ == DateTime.MinValue)
            {
                return 0;
            }

            int tukisu = (end_.Year - start_.Year) * 12 + (end_.Month - start_.Month);
            int nitisu;
            if (end_.Day < start_.Day)
            {
                nitisu = 0;
            }
            else
            {
                nitisu = 1;
            }

            int ret = tukisu + nitisu;
            if (ret < 0) { ret = 0; }

            return ret;
        }

        /// <summary>
        /// 償却計算で使用する月数を求める（終了日が月末の場合は1か月として数える）
        /// </summary>
        /// <param name="start_">事業年度開始日</param>
        /// <param name="end_">事業年度終了日</param>
        /// <returns>月数</returns>
        public static int JosikiTukitu(DateTime start_, DateTime end_)
        {
            if (start_ == DateTime.MinValue || end_ == DateTime.MinValue)
            {
                return 0;
            }

            // eightLast is true when end_ falls on the last day of its month.
            bool eightLast = (DateTime.DaysInMonth(end_.Year, end_.Month) == end_.Day);
            // Like MinpoTukisu, but a month-end end_ also earns the extra month: 2023-01-31 to
            // 2023-02-28 gives 1 + 1 = 2, where MinpoTukisu gives 1.
            int tukisu =
                  (end_.Year - start_.Year) * 12
                + (end_.Month - start_.Month)
                + (((end_.Day >= start_.Day) || eightLast) ? 1 : 0);

            if (tukisu < 0) { tukisu = 0; }

            return tukisu;
        }

        /// <summary>
        /// e-Tax等で使われる元号＋下２桁の日付形式から西暦の年を返します。
        /// </summary>
        /// <param name="era_">略号日本語</param>
        /// <param name="year_">年の数値</param>
        /// <returns>対応する西暦の年</returns>
        public static int ConvertToAD(string era_, int year_)
        {
            // Resolves the era text with GengoNo and adds that era's offset; unknown text gives
            // era 0, so the year comes back unchanged.
            return ConvertToAD(GengoNo(era_), year_);
        }

        /// <summary>
        /// e-Tax等で使われる元号＋下２桁の日付形式から西暦の年を返します。
        /// </summary>
        /// <param name="era_">元号番号</param>
        /// <param name="year_">年の数値</param>
        /// <returns>対応する西暦の年</returns>
        private static int ConvertToAD(int era_, int year_)
        {
            // Adds a fixed offset for era numbers 1 to 5, so era 4 year 31 and era 5 year 1 both
            // give 2019; any other number returns year_ unchanged, and the year is not checked
            // against the era's length.
            int ret = year_;
            switch (era_)
            {
                case 1: // 明治
                    ret += 1867;
                    break;
                case 2: // 大正
                    ret += 1911;
                    break;
                case 3: // 昭和
                    ret += 1925;
                    break;
                case 4: // 平成
                    ret += 1988;
                    break;
                case 5: // 令和
                    ret += 2018;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// 和暦の年月日からDateTimeを作成して返します。
        /// </summary>
        /// <param name="era_"></param>
        /// <param name="year_"></param>
        /// <param name="month_"></param>
        /// <param name="day_"></param>
        /// <returns></returns>
        public static DateTime SeirekiToDateTime(string era_, int year_, int month_, int day_)
        {
            // Builds a Gregorian date from an era and year by fixed offset; an unknown era or any
            // part of 0 or less throws a plain Exception, and an impossible month or day makes the
            // DateTime constructor throw.
            int gengonen = GengoNo(era_);

            if (gengonen <= 0 || year_ <= 0 || month_ <= 0 || day_ <= 0)
            {
                //和暦から年度を算出するときに、
                //有効な値がとれない場合はエラーとして扱います
                throw new Exception();
            }
            return new DateTime(ConvertToAD(gengonen, year_), month_, day_);
        }

        /// <summary>
        /// 画面サイズを作業領域の９割にする
        /// </summary>
        public static void FormDefaultSizeSet(Form form_)
        {
            // Sets the form to 90% of the working area of the screen it is on, truncated: a
            // 1920×1040 working area gives 1728×936. Failures are ignored.
            try
            {
                form_.Width = (int)(Screen.GetWorkingArea(form_).Width * 0.90);
                form_.Height = (int)(Screen.GetWorkingArea(form_).Height * 0.90);
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// フィールド名からカラム名を取得する
        /// </summary>
        /// <param name="fieldname_">フィールド名(例:K_Z_DC_OrganizerName)</param>
        /// <returns>カラム名</returns>
        public static string GetColumnName(string fieldname_)
        {
            // Splits on '_' and accepts only names of exactly four parts whose second part is "D",
            // returning the fourth: "K_D_DC_OrganizerName" gives "OrganizerName", and anything
            // else gives "".
            string ret = string.Empty;
            try
            {
                string[] fieldSplit = fieldname_.Split('_');
                if (fieldSplit.Length == 4)
                {
                    if (fieldSplit[1] == "D")
                    {
                        ret = fieldSplit[3];
                    }
                }
            }
            catch (Exception) { }
            return ret;
        }
        
        /// <summary>
        /// フィールド名からテーブル名を取得する
        /// </summary>
        /// <param name="fieldname_">フィールド名(例:K_Z_DC_OrganizerName)</param>
        /// <returns>テーブル名</returns>
        public static string GetTableName(string fieldname_)
        {
            // Same four-part rule, joining the first and third parts: "K_D_DC_OrganizerName" gives
            // "KDC".
            string ret = string.Empty;
            try
            {
                string[] fieldSplit = fieldname_.Split('_');
                if (fieldSplit.Length == 4)
                {
                    if (fieldSplit[1] == "D")
                    {
                        ret = fieldSplit[0] + fieldSplit[2];
                    }
                }
            }
            catch (Exception) { }
            return ret;
        }

        /// <summary>
        /// 半角、全角スペースをSeiに渡したときの仕様に合わせて記入
        /// ※Seiには全角スペースのみ認識させて、表示には半角ハイフンを使用する　
        /// </summary>
        /// <param name="data_">スペース変更文字列</param>
        /// <returns>変更済み文字列</returns>
        public static string SpaceConvert(string data_)
        {
            return data_.Replace("　", "  ").Replace("  ", "　").Replace("‐","－");
        }

        /// <summary>
        /// Form-Class指定名出力項目用にDataRowを用意する
        /// </summary>
        /// <returns>Csvへ項目を書き出す際に使用する項目のみを定義したDataRowオブジェクト</returns>
        public static DataRow GetDummyDataRow()
        {
            // The row belongs to a new one-column table and carries VIEWIDX 1, so code that reads
            // only VIEWIDX can be given a row without a real data table.
            DataTable tmpDT = new DataTable();

            tmpDT.Columns.Add("VIEWIDX", Type.GetType("System.Int32"));//Csv出力用　1906

            tmpDT.Rows.Add();
            tmpDT.Rows[0]["VIEWIDX"] = 1;

            return tmpDT.Rows[0];
        }

        /// <summary>
        /// テーブルのフィールド「VIEWIDX」の値を1から順にリナンバリングする
        /// </summary>
        /// <param name="table_">切替対象テーブル</param>
        /// <param name="sortColumn_">切替対象テーブルの並べ替えの基準となるフィールド名</param>
        public static void ResetVIEWIDX(DataTable table_, string sortColumn_)
        {
            // Select with an empty filter returns the table's rows sorted by sortColumn_, and
            // VIEWIDX is rewritten 1, 2, 3 and so on in that order; the table must have a VIEWIDX
            // column, and an empty table is left as it is.
            DataRow[] drs = table_.Select("", sortColumn_);

            if (drs.Length > 0)
            {
                int i = 1;

                foreach (DataRow row in drs)
                {
                    row.BeginEdit();
                    row["VIEWIDX"] = i;
                    row.EndEdit();
                    i++;
                }
            }
        }
       
        /// <summary>
        /// 画面の拡大率に合わせてサイズ調整を行います。
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="size_"></param>
        /// <returns></returns>
        public static Size SizeAdjustDPI(Form form_, Size size_)
        {
            // Scales size_ by DpiX / 96 of the form's window with truncation: at 120 DPI, 800×600
            // becomes 1000×750. At 96 DPI or on any failure an unscaled copy of size_ is returned.
            Size size = new Size(size_.Width, size_.Height);

            try
            {
                //		96 Dpi			標準
                //		120 Dpi			拡大率125%
                //		144 Dpi			拡大率150%
                float dpiRateAbs = Graphics.FromHwnd(form_.Handle).DpiX;

                // (int) truncates, so an odd scaled size loses its fraction: 801 at 120 DPI gives
                // 1001.
                if (dpiRateAbs != 96)
                {
                    size.Height = (int)(dpiRateAbs / 96 * (size_.Height));
                    size.Width = (int)(dpiRateAbs / 96 * (size_.Width));
                }
            }
            catch
            {
            }
            return size;
        }

        /// <summary>
        /// 画面サイズを指定サイズにする 拡大縮小対応
        /// </summary>
        public static void FormSizeChange(Form form_,Size size_)
        {
            // Sets the form to size_ scaled by DpiX / 96 only when DpiX is not 96; at 96 DPI the
            // form keeps its current size. Failures are ignored.
            try
            {
                if (Graphics.FromHwnd(form_.Handle).DpiX != 96)
                {
                    form_.Height = (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * size_.Height);
                    form_.Width = (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * size_.Width);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面サイズを初期設定サイズにする 拡大縮小対応
        /// </summary>
        public static void FormSizeChange(Form form_)
        {
            // Applies the 1000×700 default through FormSizeChange, giving 1250×875 at 120 DPI.
            FormSizeChange(form_, new Size(1000,700));
        }

        /// <summary>
        /// 画面サイズを１９１２初期設定値にする
        /// </summary>
        public static void FormSizeReset(Form form_)
        {
            // Sets 1000×700 scaled by DpiX / 96 at every DPI, 1500×1050 at 144 DPI; it has no
            // catch, so a failure reaches the caller.
            form_.Height = (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * 700);
            form_.Width = (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * 1000);
        }

        /// <summary>
        /// 画面サイズの最小値変更 拡大縮小対応
        /// </summary>
        public static void FormMinimumSizeChange(Form form_)
        {
            // Sets a minimum of 630×469 scaled by DpiX / 96 when DpiX is not 96, giving 945×703 at
            // 144 DPI after truncation; at 96 DPI the current minimum stays.
            try
            {
                if (Graphics.FromHwnd(form_.Handle).DpiX != 96)
                {
                    form_.MinimumSize = new Size((int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * 630), (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * 469));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面サイズの最小値変更 拡大縮小対応
        /// </summary>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            // Same scaling for a caller-supplied minimum size.
            try
            {
                if (Graphics.FromHwnd(form_.Handle).DpiX != 96)
                {
                    form_.MinimumSize = new Size((int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * size_.Width), (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * size_.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 画面サイズの最大値変更 拡大縮小対応
        /// </summary>
        /// <param name="form_"></param>
        /// <param name="size_"></param>
        public static void FormMaximumSizeChange(Form form_, Size size_)
        {
            // Same scaling for the maximum size; at 96 DPI the existing maximum stays.
            try
            {
                if (Graphics.FromHwnd(form_.Handle).DpiX != 96)
                {
                    form_.MaximumSize = new Size((int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * size_.Width), (int)(Graphics.FromHwnd(form_.Handle).DpiX / 96 * size_.Height));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// フォームの拡大率に合わせてサイズ調整を行います。
        /// </summary>
        /// <param name="ptr_"></param>
        /// <param name="value_"></param>
        /// <returns></returns>
        public static int AdjustDPI(IntPtr ptr_, int value_)
        {
            // Scales one value by DpiX / 96 for the given window handle and truncates: 10 gives 15
            // at 144 DPI and 12 at 120 DPI. At 96 DPI or on failure value_ is returned.
            int ret = value_;

            try
            {
                //		96 Dpi			標準
                //		120 Dpi			拡大率125%
                //		144 Dpi			拡大率150%
                if (Graphics.FromHwnd(ptr_).DpiX != 96)
                {
                    ret = (int)(Graphics.FromHwnd(ptr_).DpiX / 96 * value_);
                }
            }
            catch
            {
            }
            return ret;
        }
        #endregion

        #region //  Datacore・MahoujinData //
        /// <summary>
        /// DataCore保存用、従前との差異チェックを行い、値が完全一致の場合、削除状態に変更する
        /// </summary>
        /// <param name="row_">データタイプ・テーブル名・確認対象の行が格納されたデータロウ</param>
        /// <param name="D_"></param>
        public static bool IsDelRow(DataRow row_,DataManager D_)
        {
            // Returns true when every column whose name starts with 'C' holds the same text as a
            // freshly created row of the same-named table in D_.T, meaning the row carries only
            // default values. A row with no such columns also returns true, and any exception
            // returns false.
            bool ret = true;
            try
            {
                // NewRow is never added to the table, so creating the comparison row leaves D_.T
                // unchanged.
                DataRow checkRow = D_.T.Tables[row_.Table.TableName].NewRow();
                for (int i = 0; i < row_.Table.Columns.Count; i++)
                {
                    string checkClmnName = row_.Table.Columns[i].ColumnName;
                    // Values are compared as strings, so DBNull and an empty string count as
                    // equal.
                    if (checkClmnName[0] == 'C')
                    { 
                        if (checkRow[checkClmnName].ToString() != row_[checkClmnName].ToString())
                        { 
                            ret = false;
                            break;
                        }
                    }
                }
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 指定した2つのフィールドの値と属性を入れ替える
        /// </summary>
        /// <param name="D"></param>
        /// <param name="sourceFieldNo_"></param>
        /// <param name="destFieldNo_"></param>
        public static void ChangeTreeData(DataManager D, string sourceFieldNo_, string destFieldNo_)
        {
            // Swaps value and attribute between two fields: the destination's are saved,
            // overwritten with the source's, and then given to the source.
            string beforeData = string.Empty;
            FieldAttribute beforeAttr = FieldAttribute.未指定;
            try
            {
                beforeData = D[destFieldNo_].S;
                beforeAttr = D[destFieldNo_].A;

                // Values are read through S and written through SS.
                D[destFieldNo_].SS = D[sourceFieldNo_].S;
                D[destFieldNo_].A = D[sourceFieldNo_].A;

                D[sourceFieldNo_].SS = beforeData;
                D[sourceFieldNo_].A = beforeAttr;
            }
            catch
            {
            }
        }

        /// <summary>
        /// 旧データの行を新しいDataCoreの同名テーブルへ追加する
        /// </summary>
        /// <param name="D_"></param>
        /// <param name="NotMoveTables_">※追加しないテーブル名</param>
        public static bool MoveToNewDB(DataManager D_, List<string> NotMoveTables_,bool isDelOldT_)
        {
            // Copies every row of each old table into the same-named table of D_.T, filling only
            // the columns both tables have and leaving the rest at their defaults; tables missing
            // from D_.T or listed in NotMoveTables_ are skipped, and a null list skips none.
            try
            {
                foreach (DataTable oldDT in D_.OldT.Tables)
                {
                    //同名のテーブルがある場合
                    if (D_.T.Tables.Contains(oldDT.TableName))
                    {
                        if (NotMoveTables_ == null || !NotMoveTables_.Contains(oldDT.TableName))
                        { 
                            foreach (DataRow oldRow in oldDT.Rows)
                            {
                                DataRow newRow = D_.T.Tables[oldDT.TableName].NewRow();

                                foreach (DataColumn oldClm in oldDT.Columns)
                                {
                                    //値を挿入
                                    if(D_.T.Tables[oldDT.TableName].Columns.Contains(oldClm.ColumnName))
                                        newRow[oldClm.ColumnName] = oldRow[oldClm.ColumnName];
                                }

                                //新規データテーブル行追加
                                D_.T.Tables[oldDT.TableName].Rows.Add(newRow);
                            }
                        }
                    }
                }
                // Old tables are dropped only after every row has been copied, and only when
                // isDelOldT_ is true.
                if (isDelOldT_) { D_.OldT.Tables.Clear(); }
                return true;
            }
            catch
            {
                // On any failure every row in D_.T is cleared, including rows present before the
                // copy, and false is returned; the old tables are kept.
                D_.T.Clear();
                return false;
            }
        }
        /// <summary>
        /// 読込済みファイルに対して、上書保存しようとしているファイルが古くないかのバージョンチェック
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <param name="messageMan_"></param>
        /// <param name="dataList_"></param>
        public static bool CheckVersion(DataManager dataManager_,MessageManager messageMan_, List<string> dataList_)
        {
            // Compares the open data's edition and version with each existing target file and
            // returns false, after message M88, at the first target that is newer; missing targets
            // are skipped. Both sides pass through VersionStringConvert in the " - " form it
            // splits on, so a higher edition outranks any version.
            bool ret = true;
            try
            {
                //開いているデータのバージョン
                int loadVersion = Utility.VersionStringConvert(dataManager_.Ban + " - " + dataManager_.Version);

                foreach (string data in dataList_)
                {
                    //保存先ファイルがすでに存在する場合
                    if (System.IO.File.Exists(data))
                    {
                        //保存先ファイルの情報
                        System.IO.FileInfo fInfo = new System.IO.FileInfo(data);

                        //ここで判定のために簡易的ではあるがFendevioData生成
                        MahoujinData itreg = new MahoujinData();
                        itreg.SetFileInfo(fInfo);

                        // The target's edition and version come from its X_Ban and X_Version
                        // items, read after SetFileInfo has loaded the file's information.
                        int saveVersion = Utility.VersionStringConvert(itreg.ItItems["X_Ban"].ToString() + " - " + itreg.ItItems["X_Version"].ToString());

                        //比較
                        if(saveVersion > loadVersion)
                        { 
                            //エラー呼出
                            messageMan_.MessageShow("M88");
                            // Stops at the first newer target, so the message is shown once at
                            // most.
                            ret = false;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }
        #endregion

        #region // Exceptionクラス拡張メソッド //

        /// <summary>
        /// 例外InnerExceptionのスタックの中にThreadAbortExceptionが混じっていないか確認
        /// </summary>
        /// <param name="exception_"></param>
        /// <returns></returns>
        public static bool IsExistThreadAbortException(Exception exception_)
        {
            // Walks the InnerException chain and reports whether any inner exception is a
            // ThreadAbortException; exception_ itself is not tested, so a bare
            // ThreadAbortException gives false while one wrapped once gives true.
            Exception ex = exception_;

            while (ex.InnerException != null)
            {
                if (ex.InnerException is System.Threading.ThreadAbortException)
                {
                    return true;
                }
                ex = ex.InnerException;
            }
            return false;
        }
        #endregion

        #region// Grid操作 //
        /// <summary>
        /// 指定したい座標が列ヘッダー内座標か判定する
        /// </summary>
        /// <param name="grid_"></param>
        /// <param name="X_"></param>
        /// <param name="Y_"></param>
        /// <returns></returns>
        public static bool IsGridHeaderClick(Infragistics.Win.UltraWinGrid.UltraGrid grid_, int X_, int Y_)
        {
            // Hit-tests the point in grid coordinates and returns true for a column header or any
            // scroll bar part, letting callers tell those clicks apart from clicks on rows.
            Infragistics.Win.UIElement element = grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_, Y_));

            // Types are compared exactly, so subclasses of these element types do not count.
            if (element.GetType() == typeof(Infragistics.Win.UltraWinGrid.HeaderUIElement)          //ヘッダー上にあるか 
                || element.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollArrowUIElement)     //↑↓←→矢印上にあるか
                || element.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollThumbUIElement)     //スライドバー上にあるか
                || element.GetType() == typeof(Infragistics.Win.UltraWinScrollBar.ScrollTrackSubAreaUIElement)     //矢印とスライド部分の間のスペースにあるか
                || element.GetType() == typeof(Infragistics.Win.ScrollbarIntersectionUIElement))    //左下、↓最後尾付近にあるか
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// マウス選択時に対象箇所が選択されていない場合、対象を切り替える
        /// ※複数行選択中、引数マウス指定箇所が選択箇所にない場合nullを返す
        /// 5912 複数行選択中に押下箇所が未選択の場合GridRedirectReRowを使用してフォーカス移動を行う
        /// </summary>
        /// <param name="X_"></param>
        /// <param name="Y_"></param>
        /// <returns></returns>
        public static Infragistics.Win.UltraWinGrid.UltraGridRow GetMouseSelectRow(Infragistics.Win.UltraWinGrid.UltraGridBase grid_,int X_,int Y_)
        {
            // Finds the row under the point. An unselected row other than the first is replaced by
            // the row above it when that one is selected, otherwise null is returned; a selected
            // row, or an unselected row 0, is returned as found.
            Infragistics.Win.UltraWinGrid.UltraGridRow row = null;
            try
            { 
                //グリッド上の指定座標の行を取得
                row = (Infragistics.Win.UltraWinGrid.UltraGridRow)grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_,Y_)).GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridRow));

                // Selection is read from grid_.Rows by the hit row's Index.
                if (row != null && !grid_.Rows[row.Index].Selected && row.Index > 0)
                {
                    if (grid_.Rows[row.Index - 1].Selected)
                    {
                        row = grid_.Rows[row.Index - 1];
                    }
                    else
                    {
                        row = null;
                    }
                }
            }
            catch (Exception)
            {
                // A failed hit test or lookup also gives null.
                row = null;
            }
            return row;
        }
        #endregion

        #region// OS情報取得 //
        /// <summary>
        /// Windows versions that GetOS distinguishes.
        /// </summary>
        public enum OSType
        { 
            Win2000,
            WinXP,
            WinVista,
            Win7,
            Win8
        }

        /// <summary>
        /// Versionを取得
        /// </summary>
        /// <returns></returns>
        public static OSType GetOS()
        {
            // Maps the NT version number: 5.0 gives Win2000, any other minor of major 5 gives
            // WinXP, 6.0 Vista, 6.1 Win7 and 6.2 Win8.
            OperatingSystem os = Environment.OSVersion;
            // Win8 is the starting value, so every version not matched below, including 6.3 and
            // 10, and every non-NT platform also report Win8.
            OSType ot = OSType.Win8;

            if (os.Platform == PlatformID.Win32NT)
            {
                switch (os.Version.Major)
                {
                    case 5: // WindowsXP(5.1),Windows2000(5.0)
                        if (os.Version.Minor == 0)
                            ot = OSType.Win2000;
                        else
                            ot = OSType.WinXP;
                        break;
                    case 6: // WindowsVista(6.0),Windows7(6.1),Windows8(6.2)
                        switch (os.Version.Minor)
                        {
                            case 0:
                                ot = OSType.WinVista;
                                break;
                            case 1:
                                ot = OSType.Win7;
                                break;
                            case 2:
                                ot = OSType.Win8;
                                break;
                        }
                        break;
                }
            }

            return ot;
        }
        #endregion

        #region // 法定調書区別字記載 //
        /// <summary>
        /// 1712調査機関用　パラメータclassの不整合に合わせて部分対応
        /// 法定調書区別字＋任意提出制度関連の住所文字列の表示調整を行います。
        /// </summary>
        /// <param name="outrec_"></param>
        /// <param name="byteLength_"></param>
        public static void ZeirishiAddressStringAdjust(ref OutRecClass outrec_, int byteLength_)
        { 
            //任意提出制度　住所調整文字列
            if (outrec_.Text.Length == 1)
            {
                // Splits a single-line text into the part that fits byteLength_ and the rest,
                // counting 1 for a half-width character and 2 for any other; once the count passes
                // the limit, every later character goes to the second line.
                int attentionEndLength = 0;
                string baseText = outrec_.Text[0];
                string drawText = string.Empty;
                string otherText = string.Empty;
                for (int i = 0; i < baseText.Length; i++)
                {
                    // Example: byteLength_ 4 with "東京ab": 東 reaches 2, 京 4, a 5, so the lines
                    // become "東京" and "ab".
                    attentionEndLength += Row.IsHalfWidth(baseText[i].ToString()) ? 1 : 2;
                    if (attentionEndLength > byteLength_)
                    {
                        otherText += baseText[i].ToString();
                    }
                    else
                    {
                        drawText += baseText[i].ToString();
                    }
                }

                // Text is replaced only when something overflowed; text that already has more than
                // one line is never touched.
                if (otherText != string.Empty)
                {
                    outrec_.Text = new string[2];
                    outrec_.Text[0] = drawText;
                    outrec_.Text[1] = otherText;
                }
            }
        }
        #endregion

        #region // 申告状態変換 //
        /// <summary>
        /// DataStatusTypeをDataStatusTypeDisplay代入相当に変換
        /// </summary>
        /// <param name="status_"></param>
        /// <returns></returns>
        public static string GetStatusDisplay(string status_)
        {
            // Only 作成中 maps to 編集可; any other status, including an empty one, maps to 編集不可.
            return (status_ == DataStatusType.作成中.ToString()) ?
                DataStatusTypeDisplay.編集可.ToString() : DataStatusTypeDisplay.編集不可.ToString();
        }

        /// <summary>
        /// DataStatusTypeDisplayをDataStatus代入相当に変換
        /// </summary>
        /// <param name="statusDsp_"></param>
        /// <returns></returns>
        public static string GetStatusValue(string statusDsp_)
        {
            // Reverse mapping: only 編集可 gives 作成中 and any other display text gives 作成済, so a round
            // trip through both methods yields 作成中 or 作成済.
            return (statusDsp_ == DataStatusTypeDisplay.編集可.ToString()) ? 
                DataStatusType.作成中.ToString() : DataStatusType.作成済.ToString();
        }
        #endregion

        #region// 申告情報から元号番号生成 //
        /// <summary>
        /// 申告情報に元号番号を格納する
        /// </summary>
        /// <param name="md_"></param>
        public static void SetEraITItems(MahoujinData md_)
        {
            // The era item's key is the period field name for code 0 plus "era".
            string tName = LambdaMainProperty.GetJigyoNendoFieldName(0);
            string linkName = tName + "era";
            switch (ConfigManager.GetInstance().ProductType)
            {
                // For NetMaster and Homon an era item is added only when missing: "4" when the
                // base value (for Homon, its "yy" item) is not "0", otherwise "0"; an existing
                // item is left as it is.
                case ProductType.NetMaster:
                    if (!md_.ItItems.ContainsKey(linkName))
                    {
                        md_.ItItems.Add(linkName, md_.ItItem(tName) != "0" ? "4" : "0");
                    }
                    break;
                case ProductType.Homon:
                    if (!md_.ItItems.ContainsKey(linkName))
                    {
                        md_.ItItems.Add(linkName, md_.ItItem(tName + "yy") != "0" ? "4" : "0");
                    }
                    break;
                // SimpleChushoKigyo replaces the stored era text with its number from GengoNo, so
                // unknown or empty text becomes "0"; other products are not changed.
                case ProductType.SimpleChushoKigyo:
                    int eraId = GengoNo(md_.ItItem(linkName));
                    md_.ItItems[linkName] = eraId.ToString();
                    break;
            }
        }

        #region // 5907 計算関連の共通メソッド化 //
        /// <summary>
        /// 定額法の償却費の計算に用いる償却率を返す。（i_ex1.issと同様のロジックを採用）
        /// </summary>
        /// <param name="taiyoNensu_"></param>
        /// <returns></returns>
        public static decimal GetTeigakuSyokyakuRate(int taiyoNensu_,bool isNewRate_)
        {
            #region // 定額法の償却率一覧 //
            
            // Straight-line rates in two 100-entry tables indexed by useful life minus one;
            // isNewRate_ picks sk01NewArr, otherwise sk01OldArr.
            decimal[] sk01NewArr = { 0.000M,0.500M,0.334M,0.250M,0.200M,0.167M,0.143M,0.125M,0.112M,0.100M,
                                     0.091M,0.084M,0.077M,0.072M,0.067M,0.063M,0.059M,0.056M,0.053M,0.050M,
                                     0.048M,0.046M,0.044M,0.042M,0.040M,0.039M,0.038M,0.036M,0.035M,0.034M,
                                     0.033M,0.032M,0.031M,0.030M,0.029M,0.028M,0.028M,0.027M,0.026M,0.025M,
                                     0.025M,0.024M,0.024M,0.023M,0.023M,0.022M,0.022M,0.021M,0.021M,0.020M,
                                     0.020M,0.020M,0.019M,0.019M,0.019M,0.018M,0.018M,0.018M,0.017M,0.017M,
                                     0.017M,0.017M,0.016M,0.016M,0.016M,0.016M,0.015M,0.015M,0.015M,0.015M,
                                     0.015M,0.014M,0.014M,0.014M,0.014M,0.014M,0.013M,0.013M,0.013M,0.013M,
                                     0.013M,0.013M,0.013M,0.012M,0.012M,0.012M,0.012M,0.012M,0.012M,0.012M,
                                     0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.010M};

            decimal[] sk01OldArr = { 0.000M,0.500M,0.333M,0.250M,0.200M,0.166M,0.142M,0.125M,0.111M,0.100M,
                                     0.090M,0.083M,0.076M,0.071M,0.066M,0.062M,0.058M,0.055M,0.052M,0.050M,
                                     0.048M,0.046M,0.044M,0.042M,0.040M,0.039M,0.037M,0.036M,0.035M,0.034M,
                                     0.033M,0.032M,0.031M,0.030M,0.029M,0.028M,0.027M,0.027M,0.026M,0.025M,
                                     0.025M,0.024M,0.024M,0.023M,0.023M,0.022M,0.022M,0.021M,0.021M,0.020M,
                                     0.020M,0.020M,0.019M,0.019M,0.019M,0.018M,0.018M,0.018M,0.017M,0.017M,
                                     0.017M,0.017M,0.016M,0.016M,0.016M,0.016M,0.015M,0.015M,0.015M,0.015M,
                                     0.014M,0.014M,0.014M,0.014M,0.014M,0.014M,0.013M,0.013M,0.013M,0.013M,
                                     0.013M,0.013M,0.012M,0.012M,0.012M,0.012M,0.012M,0.012M,0.012M,0.012M,
                                     0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.011M,0.010M};
            #endregion


            // A life of 1 reads the first entry and 100 the last; 0, negative lives and lives
            // above 100 return 0.
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                return (isNewRate_) ? sk01NewArr[taiyoNensu_ - 1] : sk01OldArr[taiyoNensu_ - 1];
            }

            // 耐用年数が計算不可能の場合（上記以上）
            return 0;
        }

        /// <summary>
        /// 定率法の償却費の計算に用いる償却率を返す。（i_ex1.issと同様のロジックを採用）
        /// </summary>
        /// <param name="taiyoNensu_"></param>
        /// <returns></returns>
        public static decimal GetTeirituSyokyakuRate(int taiyoNensu_,bool isNewRate_,decimal defaultValue_,bool is200_)
        {
            #region // 定率法の旧償却率一覧 //
            // Three 100-entry tables, sk02OldArr, sk02NewArr and sk02Doubling200, all indexed by
            // useful life minus one.
            decimal[] sk02OldArr = { 0.000M,0.684M,0.536M,0.438M,0.369M,0.319M,0.280M,0.250M,0.226M,0.206M,
                                     0.189M,0.175M,0.162M,0.152M,0.142M,0.134M,0.127M,0.120M,0.114M,0.109M,
                                     0.104M,0.099M,0.095M,0.092M,0.088M,0.085M,0.082M,0.079M,0.076M,0.074M,
                                     0.072M,0.069M,0.067M,0.066M,0.064M,0.062M,0.060M,0.059M,0.057M,0.056M,
                                     0.055M,0.053M,0.052M,0.051M,0.050M,0.049M,0.048M,0.047M,0.046M,0.045M,
                                     0.044M,0.043M,0.043M,0.042M,0.041M,0.040M,0.040M,0.039M,0.038M,0.038M,
                                     0.037M,0.036M,0.036M,0.035M,0.035M,0.034M,0.034M,0.033M,0.033M,0.032M,
                                     0.032M,0.032M,0.031M,0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.028M,
                                     0.028M,0.028M,0.027M,0.027M,0.026M,0.026M,0.026M,0.026M,0.026M,0.025M,
                                     0.025M,0.025M,0.025M,0.024M,0.024M,0.024M,0.023M,0.023M,0.023M,0.023M};

            decimal[] sk02NewArr = { 0.000M,1.000M,0.833M,0.625M,0.500M,0.417M,0.357M,0.313M,0.278M,0.250M,//定率法の新償却率一覧 
                                     0.227M,0.208M,0.192M,0.179M,0.167M,0.156M,0.147M,0.139M,0.132M,0.125M,
                                     0.119M,0.114M,0.109M,0.104M,0.100M,0.096M,0.093M,0.089M,0.086M,0.083M,
                                     0.081M,0.078M,0.076M,0.074M,0.071M,0.069M,0.068M,0.066M,0.064M,0.063M,
                                     0.061M,0.060M,0.058M,0.057M,0.056M,0.054M,0.053M,0.052M,0.051M,0.050M,
                                     0.049M,0.048M,0.047M,0.046M,0.045M,0.045M,0.044M,0.043M,0.042M,0.042M,
                                     0.041M,0.040M,0.040M,0.039M,0.038M,0.038M,0.037M,0.037M,0.036M,0.036M,
                                     0.035M,0.035M,0.034M,0.034M,0.033M,0.033M,0.032M,0.032M,0.032M,0.031M,
                                     0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.029M,0.028M,0.028M,0.028M,
                                     0.027M,0.027M,0.027M,0.027M,0.026M,0.026M,0.026M,0.026M,0.025M,0.025M};

            decimal[] sk02Doubling200 = { 0.000M,1.000M,0.667M,0.500M,0.400M,0.333M,0.286M,0.250M,0.222M,0.200M,
                                          0.182M,0.167M,0.154M,0.143M,0.133M,0.125M,0.118M,0.111M,0.105M,0.100M,
                                          0.095M,0.091M,0.087M,0.083M,0.080M,0.077M,0.074M,0.071M,0.069M,0.067M,
                                          0.065M,0.063M,0.061M,0.059M,0.057M,0.056M,0.054M,0.053M,0.051M,0.050M,
                                          0.049M,0.048M,0.047M,0.045M,0.044M,0.043M,0.043M,0.042M,0.041M,0.040M,
                                          0.039M,0.038M,0.038M,0.037M,0.036M,0.036M,0.035M,0.034M,0.034M,0.033M,
                                          0.033M,0.032M,0.032M,0.031M,0.031M,0.030M,0.030M,0.029M,0.029M,0.029M,
                                          0.028M,0.028M,0.027M,0.027M,0.027M,0.026M,0.026M,0.026M,0.025M,0.025M,
                                          0.025M,0.024M,0.024M,0.024M,0.024M,0.023M,0.023M,0.023M,0.022M,0.022M,
                                          0.022M,0.022M,0.022M,0.021M,0.021M,0.021M,0.021M,0.020M,0.020M,0.020M};
            #endregion

            // 耐用年数が0、1の場合、デフォルト値を代入する
            if (taiyoNensu_ == 0 || taiyoNensu_ == 1)
            {
                // Lives of 0 and 1 return the caller's defaultValue_, so the first entry of each
                // table is never read.
                return defaultValue_;
            }

            //200％定率法対応
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                // is200_ takes precedence over isNewRate_; lives of 2 to 100 read the chosen
                // table, and anything else, including negatives, returns 0.
                if (is200_) { return sk02Doubling200[taiyoNensu_ - 1]; }
                else if (isNewRate_) { return sk02NewArr[taiyoNensu_ - 1]; }
                else { return sk02OldArr[taiyoNensu_ - 1]; }
            }

            // 耐用年数が計算不可能の場合（上記以上）
            return 0;
        }
        
        /// <summary>
        /// 改訂定額法の償却費の計算に用いる償却率を返す。（i_ex1.issと同様のロジックを採用）
        /// </summary>
        /// <param name="taiyoNensu_"></param>
        /// <returns></returns>
        public static decimal GetKaiteiSyokyakuRate(int taiyoNensu_,bool is200_)
        {
            #region // 改訂定額法の旧償却率一覧 //
            // Two 100-entry tables indexed by useful life minus one; is200_ selects
            // sk03NewDouble200, otherwise sk03OldArr.
            decimal[] sk03OldArr = { 0.000M,0.000M,1.000M,1.000M,1.000M,0.500M,0.500M,0.334M,0.334M,0.334M,
                                     0.250M,0.250M,0.200M,0.200M,0.200M,0.167M,0.167M,0.143M,0.143M,0.143M,
                                     0.125M,0.125M,0.112M,0.112M,0.112M,0.100M,0.100M,0.091M,0.091M,0.084M,
                                     0.084M,0.084M,0.077M,0.077M,0.072M,0.072M,0.072M,0.067M,0.067M,0.067M,
                                     0.063M,0.063M,0.059M,0.059M,0.059M,0.056M,0.056M,0.053M,0.053M,0.053M,
                                     0.050M,0.050M,0.048M,0.048M,0.046M,0.046M,0.046M,0.044M,0.044M,0.044M,
                                     0.042M,0.042M,0.042M,0.040M,0.039M,0.039M,0.038M,0.038M,0.038M,0.038M,
                                     0.036M,0.036M,0.035M,0.035M,0.034M,0.034M,0.033M,0.033M,0.033M,0.032M,
                                     0.032M,0.031M,0.031M,0.031M,0.030M,0.030M,0.030M,0.029M,0.029M,0.029M,
                                     0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.026M,0.026M};

            decimal[] sk03NewDouble200 = { 0.000M,0.000M,1.000M,1.000M,0.500M,0.334M,0.334M,0.334M,0.250M,0.250M,
                                           0.200M,0.200M,0.167M,0.167M,0.143M,0.143M,0.125M,0.112M,0.112M,0.112M,
                                           0.100M,0.100M,0.091M,0.084M,0.084M,0.084M,0.077M,0.072M,0.072M,0.072M,
                                           0.067M,0.067M,0.063M,0.063M,0.059M,0.059M,0.056M,0.056M,0.053M,0.053M,
                                           0.050M,0.050M,0.048M,0.046M,0.046M,0.044M,0.044M,0.044M,0.042M,0.042M,
                                           0.040M,0.039M,0.039M,0.038M,0.038M,0.038M,0.036M,0.035M,0.035M,0.034M,
                                           0.034M,0.033M,0.033M,0.032M,0.032M,0.031M,0.031M,0.030M,0.030M,0.030M,
                                           0.029M,0.029M,0.027M,0.027M,0.027M,0.027M,0.027M,0.027M,0.026M,0.026M,
                                           0.026M,0.024M,0.024M,0.024M,0.024M,0.023M,0.023M,0.023M,0.022M,0.022M,
                                           0.022M,0.022M,0.022M,0.021M,0.021M,0.021M,0.021M,0.020M,0.020M,0.020M};
            #endregion

            // Lives outside 1 to 100 return 0.
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                return (is200_) ? sk03NewDouble200[taiyoNensu_ - 1] : sk03OldArr[taiyoNensu_ - 1];
            }

            // 耐用年数が計算不可能の場合（上記以上）
            return 0;
        }

        /// <summary>
        /// 保証率を返す。
        /// </summary>
        /// <param name="taiyoNensu_"></param>
        /// <returns></returns>
        public static decimal GetHosyoRate(int taiyoNensu_, bool is200_)
        {
            #region // 保証率 //
            // Two 100-entry tables held to five decimals and indexed by useful life minus one;
            // is200_ selects sk04NewArr, otherwise sk04OldArr.
            decimal[] sk04OldArr = { 0.00000M, 0.00000M, 0.02789M, 0.05274M, 0.06249M, 0.05776M, 0.05496M, 0.05111M, 0.04731M, 0.04448M, 
                                       0.04123M, 0.03870M, 0.03633M, 0.03389M, 0.03217M, 0.03063M, 0.02905M, 0.02757M, 0.02616M, 0.02517M, 
                                       0.02408M, 0.02296M, 0.02226M, 0.02157M, 0.02058M, 0.01989M, 0.01902M, 0.01866M, 0.01803M, 0.01766M, 
                                       0.01688M, 0.01655M, 0.01585M, 0.01532M, 0.01532M, 0.01494M, 0.01425M, 0.01393M, 0.01370M, 0.01317M, 
                                       0.01306M, 0.01261M, 0.01248M, 0.01210M, 0.01175M, 0.01175M, 0.01153M, 0.01126M, 0.01102M, 0.01072M, 
                                       0.01053M, 0.01036M, 0.01028M, 0.01015M, 0.01007M, 0.00961M, 0.00952M, 0.00945M, 0.00934M, 0.00895M, 
                                       0.00892M, 0.00882M, 0.00847M, 0.00847M, 0.00847M, 0.00828M, 0.00828M, 0.00810M, 0.00800M, 0.00771M, 
                                       0.00771M, 0.00751M, 0.00751M, 0.00738M, 0.00738M, 0.00726M, 0.00726M, 0.00716M, 0.00693M, 0.00693M, 
                                       0.00683M, 0.00683M, 0.00673M, 0.00653M, 0.00653M, 0.00645M, 0.00627M, 0.00627M, 0.00620M, 0.00603M, 
                                       0.00649M, 0.00632M, 0.00615M, 0.00598M, 0.00594M, 0.00578M, 0.00563M, 0.00549M, 0.00549M, 0.00546M };

            decimal[] sk04NewArr = { 0.00000M, 0.00000M, 0.11089M, 0.12499M, 0.10800M, 0.09911M, 0.08680M, 0.07909M, 0.07126M, 0.06552M, 
                                       0.05992M, 0.05566M, 0.05180M, 0.04854M, 0.04565M, 0.04294M, 0.04038M, 0.03884M, 0.03693M, 0.03486M, 
                                       0.03335M, 0.03182M, 0.03052M, 0.02969M, 0.02841M, 0.02716M, 0.02624M, 0.02568M, 0.02463M, 0.02366M, 
                                       0.02286M, 0.02216M, 0.02161M, 0.02097M, 0.02051M, 0.01974M, 0.01950M, 0.01882M, 0.01860M, 0.01791M, 
                                       0.01741M, 0.01694M, 0.01664M, 0.01664M, 0.01634M, 0.01601M, 0.01532M, 0.01499M, 0.01475M, 0.01440M, 
                                       0.01422M, 0.01422M, 0.01370M, 0.01370M, 0.01337M, 0.01288M, 0.01281M, 0.01281M, 0.01240M, 0.01240M, 
                                       0.01201M, 0.01201M, 0.01165M, 0.01165M, 0.01130M, 0.01130M, 0.01097M, 0.01097M, 0.01065M, 0.01034M, 
                                       0.01034M, 0.01006M, 0.01063M, 0.01035M, 0.01007M, 0.00980M, 0.00954M, 0.00929M, 0.00929M, 0.00907M, 
                                       0.00884M, 0.00929M, 0.00907M, 0.00885M, 0.00864M, 0.00885M, 0.00864M, 0.00844M, 0.00863M, 0.00844M, 
                                       0.00825M, 0.00807M, 0.00790M, 0.00807M, 0.00790M, 0.00773M, 0.00757M, 0.00773M, 0.00757M, 0.00742M };
            #endregion


            // Lives outside 1 to 100 return 0.
            if (1 <= taiyoNensu_ && taiyoNensu_ <= 100)
            {
                return (is200_) ? sk04NewArr[taiyoNensu_ - 1] : sk04OldArr[taiyoNensu_ - 1];
            }

            // 耐用年数が計算不可能の場合（上記以上）
            return 0;
        }
        #endregion
        #endregion

        #region// マイナンバーログ保存先変更 //
        /// <summary>
        /// データ・ログ保存先の変更に合わせてマイナンバーログの設定とログ登録を行います。
        /// </summary>
        /// <param name="value_"></param>
        /// <param name="DataBefore_"></param>
        /// <param name="LogBefore_"></param>
        /// <param name="mm_"></param>
        /// <param name="mcon_"></param>
        public static void SettingMyNumberLogFolderChange(string value_,string DataBefore_,string LogBefore_, MessageManager mm_, MynumberConfigManager mcon_)
        {
            try
            {
                // Which path runs depends on whether number logging is already active.
                if (!FendevioLogControl.IsFendevioLogControl.IsLogWrite)
                {
                    //ローカル保存先が変更されて、アプリ内にログ準備がなされていない場合
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        // When logging is not yet active it starts only if the log folder changed:
                        // the config path and log folder are set, logging is switched on, message
                        // M165 is shown, then a data-folder entry is written if the data folder
                        // also changed, and a log-folder entry always follows.
                        FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                        FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = mcon_.Setting.LogDirectory;
                        
                        //ログ作成準備
                        FendevioLogControl.IsFendevioLogControl.IsLogWrite = true;

                        // The message is shown before either folder-change entry is written.
                        mm_.MessageShow("M165");

                        //ローカル保存先が変更された場合の保存先変更ログを固有番号で登録
                        if (mcon_.Setting.DataDirectory != DataBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.データ保存先フォルダ変更,
                                string.Empty, MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                        }

                        //ログ保存先が変更された場合の保存先変更ログを固有番号で登録
                        if (mcon_.Setting.LogDirectory != LogBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.ログ保存先フォルダ変更,
                                string.Empty, MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                        }
                    }
                }
                else
                {
                    //マルチプロセス対策として、常にファイルパスに記載の情報を更新する見込み
                    FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                    // With logging active, the config path and log folder are refreshed on every
                    // call, the folder coming from value_ rather than the setting, and an entry is
                    // written for each folder that changed.
                    FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = value_;
                    
                    //ローカル保存先が変更された場合、ログ作成
                    if (mcon_.Setting.DataDirectory != DataBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.データ保存先フォルダ変更,
                            string.Empty, MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                    }

                    //ログ保存先が変更された場合、ログ作成
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.ログ保存先フォルダ変更,
                            string.Empty, MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                    }
                }
            }
            catch (LambdaException le_)
            {
                // A LambdaException shows M173 with the log folder and the error text; any other
                // exception reaches the caller.
                mm_.MessageShow("M173", new string[] { mcon_.Setting.LogDirectory, le_.Message});
            }
        }

        /// <summary>
        /// Builds the 11-field detail for a folder-change entry: the first nine fields are empty,
        /// the tenth holds the old path and the eleventh the new one.
        /// </summary>
        private static string[] MyNumberLogDetailChangeFolder(string BFolderPath_,string AFolderPath_)
        {
            return new string[]
            {
                string.Empty
                ,string.Empty
                ,string.Empty
                ,string.Empty
                ,string.Empty
                ,string.Empty
                ,string.Empty
                ,string.Empty
                ,string.Empty
                ,BFolderPath_  //フォルダの変更前パスを記録
                ,AFolderPath_   //フォルダの変更後パスを記録
            };
        }

        /// <summary>
        /// 共通フィールド、Form-Class名が特に与えられていないマイナンバーログ登録を行います。
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        public static string[] MyNumberLogDetailCommon(DataManager D)
        { 
            // Forwards with empty table and file names.
            return MyNumberLogDetailCommon(D, string.Empty,string.Empty);
        }
        
        /// <summary>
        /// 共通フィールド、Form-Class名、法定調書名が特に与えられていないマイナンバーログ登録を行います。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="TableNameorTyhyoName_"></param>
        /// <returns></returns>
        public static string[] MyNumberLogDetailCommon(DataManager D, string TableNameorTyhyoName_)
        {
            // Forwards with an empty file name.
            return MyNumberLogDetailCommon(D, TableNameorTyhyoName_,string.Empty);
        }

        /// <summary>
        /// 共通フィールド、Form-Class名、法定調書名が特に与えられていないマイナンバーログ登録を行います。
        /// </summary>
        /// <param name="D"></param>
        /// <param name="TableNameorTyhyoName_"></param>
        /// <param name="FileName_"></param>
        /// <returns></returns>
        public static string[] MyNumberLogDetailCommon(DataManager D, string TableNameorTyhyoName_, string FileName_)
        {
            //詳細ログに使用する分割情報を抽出
            string JigyoNendo = LambdaMainProperty.JigyoNendoFormatedString(D); //事業年度を「yyyy.mm.dd ～ yyyy.mm.dd」で表現した生成文を吐き出します。
            // Builds the 8-field detail for a number log: masked number, replaced name, period
            // text, declaration code, table or form name, DataCore path, cipher path and file
            // name.
            string ShinkokuKbn = string.Empty;

            // The declaration code comes from a product-specific field; products not listed leave
            // it empty.
            switch (D.Product)
            {
                case ProductType.SimpleHomon:
                case ProductType.NetMaster2:
                case ProductType.ZeimuSyo:
                case ProductType.NetJimu:
                    ShinkokuKbn = D["X_SHINKOKUKBNkubunCD"].S;
                    break;
                case ProductType.NetMaster:
                    ShinkokuKbn = D["X_SOSINKUBUN"].S;
                    break;
                case ProductType.SimpleChushoKigyo:
                    ShinkokuKbn = D["X_SHINKOKUKBNkubunCD"].S;
                    break;
                case ProductType.Homon:
                    // Homon records "準備" when X_JUNBI holds that value, otherwise the value of
                    // KKIHON_T_1_21_1.
                    ShinkokuKbn = (D["X_JUNBI"].S == "準備") ? "準備" : D["KKIHON_T_1_21_1"].S;
                    break;
            }

            //共通項目情報、
            //テーブル名orコア項目はForm-Class名orコア項目文字列orコア項目部分一致
            //フォルダパスは法人税装備品以外はcipherDに格納されていないのでデータフォルダパスと同様　
            //ファイル名はForm-Class名orコア項目文字列orコア項目部分一致を記載してください。
            //例）この項目ログは、「Form-Class名」でFormがA、 Classが入ります。後半部分を記載します。
            //　　※以下は課税売上集計表
            //  　<A001SaleSummary>  
            return new string[] {
                  JalvaTia.FendevioLog.FendevioLogCommon.MyNumberReplece(D["X_Number"].S,false)   //番号をマスクして記載
                , JalvaTia.FendevioLog.FendevioLogCommon.MyNumberReplece(D[LambdaMainProperty.NameField].S,true)  //名称を置換して記載
                , JigyoNendo                                //"yyyy.mm.dd ～ yyyy.mm.dd" または "yyyy" 形式の文字列が入る
                , ShinkokuKbn                                                //申告区分コード
                , TableNameorTyhyoName_                     //テーブル名orコア項目はForm-Class名 or コア項目文字列　or コア項目部分一致
                , (D == null) ? string.Empty : D.FilePath   //DataCoreのファイルパスを記載
                , (D == null || D.CipherD == null) ? string.Empty : D.CipherD.FilePath      //CipherDのファイルパスを記載
                , FileName_                 //ファイル名を記載
            };
        }

        #region //5806 初期表示・変更用プライベートメソッド //
        /// <summary>
        /// 事業年度の文字列を形成します。
        /// マイナンバーログの詳細ログ用　各製品の事業年度部を整形する
        /// 例）「yyyy.mm.dd ～ yyyy.mm.dd」
        /// </summary>
        /// <param name="values_"></param>
        /// <returns></returns>
        private static string JigyouNendoFormat(int[] values_,ProductType ptType_)
        {
            // notNull becomes true at the first non-zero value; all zeros give an empty string for
            // every product.
            bool notNull = false;
            foreach (int val in values_)
            {
                if (val != 0)
                {
                    notNull = true;
                    break;
                }
            }

            String ret = String.Empty;
           
            switch (ptType_)
            {
                case ProductType.SimpleHomon:
                case ProductType.NetMaster2:
                case ProductType.ZeimuSyo:
                case ProductType.NetJimu:
                    // Eight values are era, year, month and day for the start and then the end:
                    // [4, 30, 4, 1, 4, 31, 3, 31] gives the short name for 4, "30.04.01 ～ ", the
                    // same name and "31.03.31". Month and day are padded to two digits, the year
                    // is not.
                    if (values_.Length == 8 & notNull)
                    {
                        ret = GengoShortString(values_[0]) + values_[1].ToString() + "." + values_[2].ToString("00") + "." + values_[3].ToString("00") + " ～ " + GengoShortString(values_[4]) + values_[5].ToString() + "." + values_[6].ToString("00") + "." + values_[7].ToString("00");
                    }
                    break;
                case ProductType.Homon:     //ＹＹＭＭＤＤ　の形式
                case ProductType.SimpleChushoKigyo:
                    // Three values are year, month and day: [2023, 4, 1] gives "2023.04.01".
                    if (values_.Length == 3 & notNull)
                    {
                        ret = values_[0].ToString() + "."
                            + values_[1].ToString("00") + "." + values_[2].ToString("00");
                    }
                    break;
                case ProductType.NetMaster:     //Ｙのみ
                    // One value is the year alone, so [2023] gives "2023"; products not listed, or
                    // a length that does not match, give "".
                    if (values_.Length == 1 & notNull)
                    {
                        ret = values_[0].ToString();
                    }
                    break;
            }
            return ret;
        }
        #endregion
        #endregion

        #region // 調書D用メソッド //
        /// <summary>
        /// e-Tax等で利用される旧４桁（西暦）での年度の数値を和暦で変換するのに必要な
        /// 平成の開始年を定数化して扱います。
        /// </summary>
        private static readonly int YEAR_FOR_WAREKI = 1988;
        #endregion
        #endregion
    }
}
