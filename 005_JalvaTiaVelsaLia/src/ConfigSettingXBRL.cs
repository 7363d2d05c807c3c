/*
 * Defines three settings containers and one option object, all marked [Serializable] so they can
 * be stored with the program's saved data. ConfigSettingHojin owns an XBRLOptionClass and an
 * H16SettingClass instance and hands them out by reference, along with two directory strings and a
 * match flag. ConfigSettingShohi keeps a data folder, a filter flag and an output folder.
 * ConfigSettingSozok holds a long run of on/off print flags, a few paths and a preview selection.
 * Every property is a plain get/set over its own field with no checks, so all defaults come from
 * field initializers and constructors, and any value, null included, is stored as given.
 */
using System;

namespace JalvaTia.VelsaLia {
    /// <summary>
    /// 設定情報を保持する、クラスです。（法人）
    /// </summary>
    /// <remarks>
    /// 設定ファイルは、メインのシリアライズXML出力時に、バイナリ化して格納されます。
    /// このため、既存のフィールドの型を変更した場合は、既存設定情報の読み込みが
    /// 失敗します。（既存フィールドの型を変更してはなりません）
    /// </remarks>
    [Serializable()]
    public class ConfigSettingHojin {
        
        /// <summary>
        /// 法人XBRL出力条件を取得または設定します。
        /// </summary>
        private XBRLOptionClass xBRLOption;

        /// <summary>
        /// Creates the XBRL option object up front so XBRLOption is not null on a fresh instance.
        /// The H16 settings object comes from its field initializer instead, which runs before this
        /// body.
        /// </summary>
        public ConfigSettingHojin() {
            
            this.xBRLOption = new XBRLOptionClass();
        }

        /// <summary>
        /// 法人XBRL出力条件を取得または設定します。
        /// </summary>
        public XBRLOptionClass XBRLOption {
            // Returns the owned option object itself, so a caller that changes StartRowNumber or a
            // column through it changes this setting directly without going through the setter.
            get { return xBRLOption; }
            // Replaces the whole option object; null is accepted, and later reads then return
            // null.
            set { xBRLOption = value; }
        }

        /// <summary>
        /// Created by its initializer, so each new instance starts with its own H16SettingClass
        /// object rather than a shared one or null.
        /// </summary>
        private H16SettingClass h16Setting = new H16SettingClass();
        public H16SettingClass H16Setting {
            get { return h16Setting; }
            set { h16Setting = value; }
        }

        /// <summary>
        /// Both directory strings start empty rather than null, so an unset path can be tested with
        /// an equality or length check; the setters still store null if given one.
        /// </summary>
        private string genkaDataDirectory = "";

        public string GenkaDataDirectory {
            get { return genkaDataDirectory; }
            set { genkaDataDirectory = value; }
        }
        
        /// <summary>
        /// Kept separately from GenkaDataDirectory; nothing in this class links the two paths or
        /// keeps them in step.
        /// </summary>
        private string genkaDataCurrentDirectory = "";
        public string GenkaDataCurrentDirectory {
            get { return genkaDataCurrentDirectory; }
            set { genkaDataCurrentDirectory = value; }
        }

        /// <summary>
        /// Defaults to true, so a new instance starts with this flag on until a caller clears it.
        /// </summary>
        private bool isMatchData = true;

        public bool IsMatchData {
            get { return isMatchData; }
            set { isMatchData = value; }
        }
    }

    /// <summary>
    /// XBRL情報を保持する、クラスです。（法人）
    /// </summary>
    [Serializable()]
    public class XBRLOptionClass {

        /// <summary>
        /// 取込開始行番号を取得または設定します。
        /// </summary>
        private int startRowNumber;
                
        /// <summary>
        /// 一般調書のシートで貸借対照表の項目の科目の列番号を取得または設定します。
        /// </summary>
        private string cyohyoCol = string.Empty;

        /// <summary>
        /// 法人資産明細のシートで、科目の列番号を取得または設定します。
        /// </summary>
        private string kamokuCol = string.Empty;

        /// <summary>
        /// 金額の列番号を取得または設定します。
        /// </summary>
        private string kingakuCol = string.Empty;

        /// <summary>
        /// Empty constructor; StartRowNumber stays 0 and the three column fields keep string.Empty
        /// from their initializers, and nothing stops those starting values from being read as they
        /// are.
        /// </summary>
        public XBRLOptionClass() {
        }

        /// <summary>
        /// 取込開始行番号を取得または設定します。
        /// </summary>
        public int StartRowNumber {
            // Any int is kept, including 0 and negative numbers; nothing here checks it against a
            // sheet.
            get { return startRowNumber; }
            set { startRowNumber = value; }
        }

        /// <summary>
        /// 一般調書のシートで貸借対照表の項目の
        /// 科目の列番号を取得または設定します。
        /// </summary>
        public string CyohyoCol {
            // The column settings are strings rather than numbers and are stored exactly as given,
            // with no parsing, trimming or range check; string.Empty is their starting value.
            get { return cyohyoCol; }
            set { cyohyoCol = value; }
        }

        /// <summary>
        /// 法人資産明細のシートで、科目の列番号を
        /// 取得または設定します。
        /// </summary>
        public string KamokuCol {
            get { return kamokuCol; }
            set { kamokuCol = value; }
        }

        /// <summary>
        /// 金額の列番号を取得または設定します。
        /// </summary>
        public string KingakuCol {
            get { return kingakuCol; }
            set { kingakuCol = value; }
        }
    }


    /// <summary>
    /// 設定情報を保持する、クラスです。（個別消費税）
    /// </summary>
    /// <remarks>
    /// 設定ファイルは、メインのシリアライズXML出力時に、バイナリ化して格納されます。
    /// このため、既存のフィールドの型を変更した場合は、既存設定情報の読み込みが
    /// 失敗します。（既存フィールドの型を変更してはなりません）
    /// </remarks>
    [Serializable()]
    public class ConfigSettingShohi {
        
        /// <summary>
        /// 会計データを保存しているフォルダを取得または設定します。
        /// </summary>
        private string kaikeiDataDirectory = "";

        /// <summary>
        /// 会社を絞込みを取得または設定します。
        /// </summary>
        private bool _isFilter = true ;

        /// <summary>
        /// 会計データを保存しているフォルダを取得または設定します。
        /// </summary>
        public string KaikeiDataDirectory {
            // Starts as an empty string; the setter stores any value, null included, unchanged.
            get { return kaikeiDataDirectory; }
            set { kaikeiDataDirectory = value; }
        }

        /// <summary>
        /// 会社を絞込みを取得または設定します。
        /// </summary>
        public bool IsFilter {
            // Defaults to true through the _isFilter initializer, so a new instance starts with
            // filtering on.
            get { return _isFilter; }
            set { _isFilter = value; }
        }

        /// <summary>
        /// 税理士用調書出力先を取得または設定します。
        /// </summary>
        public string ZeirishiTyohyoDirectory {
            // The initializer calls Environment.GetFolderPath for SpecialFolder.Personal once per
            // new instance, so the default is the documents folder of the user running at
            // construction time; later changes to that folder are not picked up.
            get;
            set;
        } = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        /// <summary>
        /// Empty; every default in this class comes from the initializers above.
        /// </summary>
        public ConfigSettingShohi() {
        }
    }

    /// <summary>
    /// 設定情報を保持する、クラスです。（個別相続）
    /// </summary>
    /// <remarks>
    /// 設定ファイルは、メインのシリアライズXML出力時に、バイナリ化して格納されます。
    /// このため、既存のフィールドの型を変更した場合は、既存設定情報の読み込みが
    /// 失敗します。（既存フィールドの型を変更してはなりません）
    /// </remarks>
    [Serializable()]
    public class ConfigSettingSozok {
        
        /// <summary>
        /// パスワード確認フォームを表示するかどうかを取得または設定します。
        /// </summary>
        private bool camelPasswordFormShow = false;

        /// <summary>
        /// 申告書の財産の価額は記載しない財産にチェックが入っていた場合、
        /// 財産の価額を記載しないを取得または設定します。
        /// </summary>
        private bool camelDelSZAIRI = false;

        /// <summary>
        /// テキスト出力場所を取得または設定します。
        /// </summary>
        private string camelTextOutPath = string.Empty;

        /// <summary>
        /// Defaults to true like the other IsTP flags; it is declared here, ahead of the rest, but
        /// backs IsTP11_1_1 further down.
        /// </summary>
        private bool isTP11_1_1 = true;

        /// <summary>
        /// パスワード確認フォームを表示するかどうかを取得または設定します。
        /// </summary>
        public bool IsPasswordFormShow {
            // Off by default, so a new instance does not ask for the password form until a caller
            // sets it.
            get { return camelPasswordFormShow; }
            set { camelPasswordFormShow = value; }
        }

        /// <summary>
        /// 申告書の財産の価額は記載しない財産にチェックが入っていた場合、
        /// 財産の価額を記載しないを取得または設定します。
        /// </summary>
        public bool IsDelSZAIRI {
            // Defaults to false; this class only stores the flag and applies no rule of its own.
            get { return camelDelSZAIRI; }
            set { camelDelSZAIRI = value; }
        }

        /// <summary>
        /// テキスト出力場所を取得または設定します。
        /// </summary>
        public string IsTextOutPath {
            // This property holds a string path, not a flag; it starts as string.Empty and is
            // stored with no check that the folder exists.
            get { return camelTextOutPath; }
            set { camelTextOutPath = value; }
        }

        private bool isTP1_1_1 = true;

        /// <summary>
        /// The IsTP and IsTPZ properties from here on are independent switches that all default to
        /// true; none depends on another, so any combination can be stored.
        /// </summary>
        public bool IsTP1_1_1 {
            get { return isTP1_1_1; }
            set { isTP1_1_1 = value; }
        }

        private bool isTP1_1_2 = true;

        public bool IsTP1_1_2 {
            get { return isTP1_1_2; }
            set { isTP1_1_2 = value; }
        }

        private bool isTP1_F_1 = true;

        public bool IsTP1_F_1 {
            get { return isTP1_F_1; }
            set { isTP1_F_1 = value; }
        }

        private bool isTP3_1_1 = true;

        public bool IsTP3_1_1 {
            get { return isTP3_1_1; }
            set { isTP3_1_1 = value; }
        }

        /// <summary>
        /// 全部分割するか表示するかを取得または設定します。
        /// </summary>
        public bool IsTP11_1_1 {
            get { return isTP11_1_1; }
            set { isTP11_1_1 = value; }
        }

        private bool isTP11_1_2 = true;

        public bool IsTP11_1_2 {
            get { return isTP11_1_2; }
            set { isTP11_1_2 = value; }
        }

        private bool isTP11_1_3 = true;

        public bool IsTP11_1_3 {
            get { return isTP11_1_3; }
            set { isTP11_1_3 = value; }
        }

        private bool isTP15_1_1 = true;

        public bool IsTP15_1_1 {
            get { return isTP15_1_1; }
            set { isTP15_1_1 = value; }
        }

        private bool isTP1_2_1 = true;

        public bool IsTP1_2_1 {
            get { return isTP1_2_1; }
            set { isTP1_2_1 = value; }
        }

        private bool isTP1_2_2 = true;

        public bool IsTP1_2_2 {
            get { return isTP1_2_2; }
            set { isTP1_2_2 = value; }
        }

        private bool isTP1_2_3 = true;

        public bool IsTP1_2_3 {
            get { return isTP1_2_3; }
            set { isTP1_2_3 = value; }
        }

        private bool isTP1_2_4 = true;

        public bool IsTP1_2_4 {
            get { return isTP1_2_4; }
            set { isTP1_2_4 = value; }
        }

        private bool isTP1_2_5 = true;

        public bool IsTP1_2_5 {
            get { return isTP1_2_5; }
            set { isTP1_2_5 = value; }
        }

        private bool isTPZ1_1_1 = true;

        public bool IsTPZ1_1_1 {
            get { return isTPZ1_1_1; }
            set { isTPZ1_1_1 = value; }
        }

        private bool isTPZ1_2_1 = true;

        public bool IsTPZ1_2_1 {
            get { return isTPZ1_2_1; }
            set { isTPZ1_2_1 = value; }
        }

        private bool isTPZ1_2_2 = true;

        public bool IsTPZ1_2_2 {
            get { return isTPZ1_2_2; }
            set { isTPZ1_2_2 = value; }
        }

        private bool isTPZ1_2_3 = true;

        public bool IsTPZ1_2_3 {
            get { return isTPZ1_2_3; }
            set { isTPZ1_2_3 = value; }
        }

        private bool isTPZ1_2_4 = true;

        public bool IsTPZ1_2_4 {
            get { return isTPZ1_2_4; }
            set { isTPZ1_2_4 = value; }
        }

        private bool isTPZ1_2_5 = true;

        public bool IsTPZ1_2_5 {
            get { return isTPZ1_2_5; }
            set { isTPZ1_2_5 = value; }
        }

        /// <summary>
        /// This flag and IsPrintZouyoSortByZyuzosha default to true, while the two IsPrintSinExcept
        /// flags below default to false.
        /// </summary>
        private bool isPrintZeirishiSortByIraisha = true;

        public bool IsPrintZeirishiSortByIraisha {
            get { return isPrintZeirishiSortByIraisha; }
            set { isPrintZeirishiSortByIraisha = value; }
        }

        private bool isPrintSinExceptZaisan = false;

        public bool IsPrintSinExceptZaisan {
            get { return isPrintSinExceptZaisan; }
            set { isPrintSinExceptZaisan = value; }
        }

        private bool isPrintSinExceptHikae = false;

        public bool IsPrintSinExceptHikae {
            get { return isPrintSinExceptHikae; }
            set { isPrintSinExceptHikae = value; }
        }

        private bool isPrintZouyoSortByZyuzosha = true;

        public bool IsPrintZouyoSortByZyuzosha {
            get { return isPrintZouyoSortByZyuzosha; }
            set { isPrintZouyoSortByZyuzosha = value; }
        }
									   
		private bool isPrintIsanbuTitleLeft = true;
		
		public bool IsPrintIsanbuTitleLeft {
            get { return isPrintIsanbuTitleLeft; }
            set { isPrintIsanbuTitleLeft = value; }
        }

        /// <summary>
        /// Holds the chosen preview entry as text, starting empty; nothing here checks that the
        /// value matches an entry that is actually offered.
        /// </summary>
        private string previewComboBoxSelectedValue = "";

        public string PreviewComboBoxSelectedValue {
            get { return previewComboBoxSelectedValue; }
            set { previewComboBoxSelectedValue = value; }
        }

        /// <summary>
        /// Declared apart from the other IsTPZ flags but follows the same rule: it defaults to true
        /// and is stored independently.
        /// </summary>
        private bool isTPZ1_1_2 = true;

        public bool IsTPZ1_1_2 {
            get { return isTPZ1_1_2; }
            set { isTPZ1_1_2 = value; }
        }

        /// <summary>
        /// The S01000, S010F1, TEZ020 and KSA010 flags default to true, except IsS010F1_T_P_2_2 and
        /// IsTEZ020_T_P_1_2, which start false.
        /// </summary>
        private bool isS01000_T_P_2_1 = true;

        public bool IsS01000_T_P_2_1 {
            get { return isS01000_T_P_2_1; }
            set { isS01000_T_P_2_1 = value; }
        }

        private bool isS010F1_T_P_2_1 = true;

        public bool IsS010F1_T_P_2_1 {
            get { return isS010F1_T_P_2_1; }
            set { isS010F1_T_P_2_1 = value; }
        }

        /// <summary>
        /// Nothing here keeps this flag and IsS010F1_T_P_2_1 in step; both can be true, or both
        /// false, at the same time.
        /// </summary>
        private bool isS010F1_T_P_2_2 = false;

        public bool IsS010F1_T_P_2_2 {
            get { return isS010F1_T_P_2_2; }
            set { isS010F1_T_P_2_2 = value; }
        }

        private bool isTEZ020_T_P_1_1 = true;

        public bool IsTEZ020_T_P_1_1 {
            get { return isTEZ020_T_P_1_1; }
            set { isTEZ020_T_P_1_1 = value; }
        }

        /// <summary>
        /// As with the S010F1 pair, nothing ties this flag to IsTEZ020_T_P_1_1, so any combination
        /// of the two can be stored.
        /// </summary>
        private bool isTEZ020_T_P_1_2 = false;

        public bool IsTEZ020_T_P_1_2 {
            get { return isTEZ020_T_P_1_2; }
            set { isTEZ020_T_P_1_2 = value; }
        }

        private bool isKSA010_T_P_3_1 = true;
        public bool IsKSA010_T_P_3_1 {
            get { return isKSA010_T_P_3_1; }
            set { isKSA010_T_P_3_1 = value; }
        }

        /// <summary>
        /// Like the ConfigSettingShohi property of the same name, the default is read from
        /// SpecialFolder.Personal when each instance is created. The two classes keep separate
        /// values, so changing one does not change the other.
        /// </summary>
        private string zeirishiTyohyoDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
        public string ZeirishiTyohyoDirectory {
            get { return zeirishiTyohyoDirectory; }
            set { zeirishiTyohyoDirectory = value; }
        }

    }
}
