/*
 * Holds settings as fields with default values and matching get/set properties. Only SettingReset
 * has logic: it restores the two description texts to their defaults and leaves every folder path
 * and flag as it is.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace JalvaTia.VelsaLia {
    /// <summary>
    /// 摘要説明
    /// </summary>
    [Serializable]
    public class SyotokSettingClass {
        /// <summary>
        /// 摘要説明変更時の値
        /// </summary>
        private static String TEKIYO1_DEFAULT = "“新規取得”“除売却”資産";
        // デフォルト
        private String tekiyo1 = TEKIYO1_DEFAULT;
        /// <summary>
        /// The second description line starts empty, and SettingReset returns it to empty.
        /// </summary>
        private String tekiyo2 = "";
        /// <summary>
        /// 摘要説明変更時の値
        /// </summary>
        public String Tekiyo1 {
            get {
                return tekiyo1;
            }
            set {
                tekiyo1 = value;
            }
        }
        /// <summary>
        /// 摘要説明変更時の値(2行目用)
        /// </summary>
        public String Tekiyo2 {
            get {
                return tekiyo2;
            }
            set {
                tekiyo2 = value;
            }
        }
        /// <summary>
        /// 摘要設定リセット
        /// </summary>
        public void SettingReset() {
            // Uses the shared static default rather than a literal, so the reset value is the same
            // as the initial value of tekiyo1.
            tekiyo1 = TEKIYO1_DEFAULT;
            tekiyo2 = "";
        }

        /// <summary>
        /// 原価PROでエキスポートしたデータが保存されている
        /// ディレクトリ
        /// </summary>
        private String genkaDataDirectory = "";

		/// <summary>
		/// 「条件選択」締日の設定を保存されている原価PROでエキスポートしたデータが保存されている
		/// ディレクトリ
		/// </summary>
		private String genkaDataCurrentDirectory = "";

		/// <summary>
		/// No validation is done here: any string, including an empty one, is stored as given, and
		/// empty is also the default.
		/// </summary>
		public String GenkaDataDirectory {
            get {
                return genkaDataDirectory;
            }
            set {
                genkaDataDirectory = value;
            }
        }
		/// <summary>
		/// Kept separately from GenkaDataDirectory, and nothing here links the two, so setting one
		/// leaves the other unchanged.
		/// </summary>
		public String GenkaDataCurrentDirectory {
			get {
				return genkaDataCurrentDirectory;
			}
			set {
				genkaDataCurrentDirectory = value;
			}
		}




        /// <summary>
        /// Defaults to true, while IsNameMatchData defaults to false.
        /// </summary>
        private bool isNendoMatchData = true;
        public bool IsNendoMatchData {
            get {
                return isNendoMatchData;
            }
            set {
                isNendoMatchData = value;
            }
        }
		private bool isNameMatchData = false;
        public bool IsNameMatchData {
            get {
                return isNameMatchData;
            }
            set {
                isNameMatchData = value;
            }
        }

        /// <summary>
        /// Initialised from the user's Personal (Documents) special folder when each instance is
        /// constructed, so the path is resolved then rather than fixed in code.
        /// </summary>
        private string mynumberIODirectoryPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public string MynumberIODirectoryPath {
            get { return mynumberIODirectoryPath; }
            set { mynumberIODirectoryPath = value; }
        }
        /// <summary>
        /// 会計ソフト(エイトップ or 表計算方式データ)
        /// </summary>
        private string _kaikeiDataDirectory = "";
        public string KaikeiDataDirectory {
            get { return _kaikeiDataDirectory; }
            set { _kaikeiDataDirectory = value; }
        }
        /// <summary>
        /// フィルター(エイトップ or 表計算方式データ)
        /// </summary>
        private bool _isFilter = true;
        /// <summary>
        /// Defaults to true. UchiwakeSetting has its own KaikeiDataDirectory and IsFilter with the
        /// same defaults, and nothing here keeps the two copies in step.
        /// </summary>
        public bool IsFilter {
            get { return _isFilter; }
            set { _isFilter = value; }
        }
        
        private bool isKurikoshiJunbi = false;
        private string kifukinXMLDataDirectory = "";
        public bool IsKurikoshiJunbi {
            get { return isKurikoshiJunbi; }
            set { isKurikoshiJunbi = value; }
        }
        public string KifukinXMLDataDirectory {
            get { return kifukinXMLDataDirectory; }
            set { kifukinXMLDataDirectory = value; }
        }


        /// <summary>
        /// 税理士一覧表
        /// </summary>
        private string zeirishiTyohyoDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        /// <summary>
        /// Like MynumberIODirectoryPath, this defaults to the Personal folder, whereas the other
        /// directory settings here default to an empty string.
        /// </summary>
        public string ZeirishiTyohyoDirectory {
            get { return zeirishiTyohyoDirectory; }
            set { zeirishiTyohyoDirectory = value; }
        }

        /// <summary>
        /// 医療費通知書excelデータ
        /// </summary>
        private string iryohiExcelDataDirectory = "";
        public string IryohiExcelDataDirectory {
            get { return iryohiExcelDataDirectory; }
            set { iryohiExcelDataDirectory = value; }
        }
    }
}
