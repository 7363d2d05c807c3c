/*
 * Holds the saved options for statutory-report work as a tree of plain objects. HoteiSetting is
 * the root and carries scalar options, one HoteiPrintOption, one HoteiPrintArea and twenty-one
 * HoteiImportPattern slots, three for each of seven groups. Each import pattern records row and
 * column positions for a spreadsheet import, plus a MappingItems list of column mappings. Every
 * type has a public parameterless constructor and public read-write members, and MappingItems
 * carries XmlSerializer attributes, so the tree is shaped for XmlSerializer. Defaults live in
 * field initializers, so a fresh instance keeps them, and so does a deserialized one that lacks
 * some element.
 */
using System;
using System.Xml.Serialization;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// 法定調書作業で使用する設定情報
    /// </summary>
    [Serializable]
    public class HoteiSetting
    {
        /// <summary>
        /// Defaults to true, and like every other scalar option here it is stored without any range
        /// or consistency check.
        /// </summary>
        private bool _isSimeiItiran = true;
        public bool IsSimeiItiran
        {
            get { return _isSimeiItiran; }
            set { _isSimeiItiran = value; }
        }
        /// <summary>
        /// Keisyo and PrintType are plain ints that start at 0, and whatever number a caller sets
        /// is kept and serialized unchanged.
        /// </summary>
        private int _keisyo;
        public int Keisyo
        {
            get { return _keisyo; }
            set { _keisyo = value; }
        }
        /// <summary>
        /// Starts empty, and an empty path never passes Directory.Exists, so the first read of a
        /// new setting already yields the Documents folder.
        /// </summary>
        private string pdfExportDirectory = "";
        public string PdfExportDirectory
        {
            get
            {
                // The getter writes the fallback back into the field. If a saved folder has since
                // been removed or sits on a missing drive, a read replaces it with the user's
                // Documents folder, and the next save stores that instead of the old path.
                if (!System.IO.Directory.Exists(pdfExportDirectory))
                {
                    pdfExportDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
                }
                return pdfExportDirectory;
            }
            // Stores any value, null included, and the existence check only happens on the next
            // read.
            set { pdfExportDirectory = value; }
        }
        private int _printType;
        public int PrintType
        {
            get { return _printType; }
            set { _printType = value; }
        }
        /// <summary>
        /// LabelMaisu starts at 0 and has no lower or upper bound here, so a caller using it as a
        /// count must check it.
        /// </summary>
        private int _labelMaisu;
        public int LabelMaisu
        {
            get { return _labelMaisu; }
            set { _labelMaisu = value; }
        }
        /// <summary>
        /// Created eagerly so PrintOption is never null on a new setting, but the setter still
        /// accepts null without a check.
        /// </summary>
        private HoteiPrintOption _printOption = new HoteiPrintOption();
        public HoteiPrintOption PrintOption
        {
            get { return _printOption; }
            set { _printOption = value; }
        }
        private bool _isHonennbun = true;
        /// <summary>
        /// Marked obsolete, so code that uses the property gets a compiler warning, but the value
        /// still defaults to true and is read and written as before.
        /// </summary>
        [Obsolete("令和元年度版で廃止されました")]
        public bool IsHonennbun
        {
            get { return _isHonennbun; }
            set { _isHonennbun = value; }
        }
        /// <summary>
        /// Resolved once, when the object is constructed, and unlike PdfExportDirectory it is never
        /// checked for existence when read.
        /// </summary>
        private string _myNumberIOPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
        public string MyNumberIOPath
        {
            get { return _myNumberIOPath; }
            set { _myNumberIOPath = value; }
        }

        /// <summary>
        /// Each of the twenty-one pattern slots starts as its own new HoteiImportPattern with
        /// IsEmpty true, so no two slots share an instance unless a caller assigns one object to
        /// several properties.
        /// </summary>
        private HoteiImportPattern _syain1 = new HoteiImportPattern();
        public HoteiImportPattern Syain1
        {
            get { return _syain1; }
            set { _syain1 = value; }
        }
        private HoteiImportPattern _syain2 = new HoteiImportPattern();
        public HoteiImportPattern Syain2
        {
            get { return _syain2; }
            set { _syain2 = value; }
        }
        private HoteiImportPattern _syain3 = new HoteiImportPattern();
        public HoteiImportPattern Syain3
        {
            get { return _syain3; }
            set { _syain3 = value; }
        }
        private HoteiImportPattern _sityou1 = new HoteiImportPattern();
        public HoteiImportPattern Sityou1
        {
            get { return _sityou1; }
            set { _sityou1 = value; }
        }
        private HoteiImportPattern _sityou2 = new HoteiImportPattern();
        public HoteiImportPattern Sityou2
        {
            get { return _sityou2; }
            set { _sityou2 = value; }
        }
        private HoteiImportPattern _sityou3 = new HoteiImportPattern();
        public HoteiImportPattern Sityou3
        {
            get { return _sityou3; }
            set { _sityou3 = value; }
        }
        private HoteiImportPattern _jukyu1 = new HoteiImportPattern();
        public HoteiImportPattern Jukyu1
        {
            get { return _jukyu1; }
            set { _jukyu1 = value; }
        }
        private HoteiImportPattern _jukyu2 = new HoteiImportPattern();
        public HoteiImportPattern Jukyu2
        {
            get { return _jukyu2; }
            set { _jukyu2 = value; }
        }
        private HoteiImportPattern _jukyu3 = new HoteiImportPattern();
        public HoteiImportPattern Jukyu3
        {
            get { return _jukyu3; }
            set { _jukyu3 = value; }
        }
        private HoteiImportPattern _fudou1 = new HoteiImportPattern();
        public HoteiImportPattern Fudou1
        {
            get { return _fudou1; }
            set { _fudou1 = value; }
        }
        private HoteiImportPattern _fudou2 = new HoteiImportPattern();
        public HoteiImportPattern Fudou2
        {
            get { return _fudou2; }
            set { _fudou2 = value; }
        }
        private HoteiImportPattern _fudou3 = new HoteiImportPattern();
        public HoteiImportPattern Fudou3
        {
            get { return _fudou3; }
            set { _fudou3 = value; }
        }
        private HoteiImportPattern _kyuyo1 = new HoteiImportPattern();
        public HoteiImportPattern Kyuyo1
        {
            get { return _kyuyo1; }
            set { _kyuyo1 = value; }
        }
        private HoteiImportPattern _kyuyo2 = new HoteiImportPattern();
        public HoteiImportPattern Kyuyo2
        {
            get { return _kyuyo2; }
            set { _kyuyo2 = value; }
        }
        private HoteiImportPattern _kyuyo3 = new HoteiImportPattern();
        public HoteiImportPattern Kyuyo3
        {
            get { return _kyuyo3; }
            set { _kyuyo3 = value; }
        }
        private HoteiImportPattern _syoyo1 = new HoteiImportPattern();
        public HoteiImportPattern Syoyo1
        {
            get { return _syoyo1; }
            set { _syoyo1 = value; }
        }
        private HoteiImportPattern _syoyo2 = new HoteiImportPattern();
        public HoteiImportPattern Syoyo2
        {
            get { return _syoyo2; }
            set { _syoyo2 = value; }
        }
        private HoteiImportPattern _syoyo3 = new HoteiImportPattern();
        public HoteiImportPattern Syoyo3
        {
            get { return _syoyo3; }
            set { _syoyo3 = value; }
        }

        /// <summary>
        /// The Gotran slots follow the same scheme as the groups above: three independent patterns,
        /// each empty until filled.
        /// </summary>
        private HoteiImportPattern _gotran1 = new HoteiImportPattern();
        public HoteiImportPattern Gotran1
        {
            get { return _gotran1; }
            set { _gotran1 = value; }
        }
        private HoteiImportPattern _gotran2 = new HoteiImportPattern();
        public HoteiImportPattern Gotran2
        {
            get { return _gotran2; }
            set { _gotran2 = value; }
        }
        private HoteiImportPattern _gotran3 = new HoteiImportPattern();
        public HoteiImportPattern Gotran3
        {
            get { return _gotran3; }
            set { _gotran3 = value; }
        }

        /// <summary>
        /// Holds six flags that all start false, and HoteiPrintArea has no other state.
        /// </summary>
        private HoteiPrintArea _printArea = new HoteiPrintArea();
        public HoteiPrintArea PrintArea
        {
            get { return _printArea; }
            set { _printArea = value; }
        }
    }

    [Serializable]
    /// <summary>
    /// 法定調書－印刷－印刷エリア
    /// </summary>
    public class HoteiPrintArea
    {
        /// <summary>
        /// The six flags are independent booleans, and nothing here enforces that only one of them,
        /// or any of them, is set.
        /// </summary>
        private bool _checkedKouran;
        /// <summary>
        /// 甲欄
        /// </summary>
        public bool CheckedKouran
        {
            get { return _checkedKouran; }
            set { _checkedKouran = value; }
        }
        private bool _checkedKouranNashi;
        /// <summary>
        /// 甲欄なし
        /// </summary>
        public bool CheckedKouranNashi
        {
            get { return _checkedKouranNashi; }
            set { _checkedKouranNashi = value; }
        }
        private bool _checkedOtsuran;
        /// <summary>
        /// 乙欄
        /// </summary>
        public bool CheckedOtsuran
        {
            get { return _checkedOtsuran; }
            set { _checkedOtsuran = value; }
        }
        private bool _checkedHeiran;
        /// <summary>
        /// 丙欄
        /// </summary>
        public bool CheckedHeiran
        {
            get { return _checkedHeiran; }
            set { _checkedHeiran = value; }
        }
        private bool _checkedTaishoku;
        /// <summary>
        /// 退職所得
        /// </summary>
        public bool CheckedTaishoku
        {
            get { return _checkedTaishoku; }
            set { _checkedTaishoku = value; }
        }
        private bool _checkedHaigusha;
        /// <summary>
        /// 配偶者
        /// </summary>
        public bool CheckedHaigusha
        {
            get { return _checkedHaigusha; }
            set { _checkedHaigusha = value; }
        }

    }


    /// <summary>
    /// 法定調書－印刷オプション保存項目
    /// 
    /// 印鑑
    /// 押印
    /// 調整控除
    /// 所得税特別控除
    /// 一括印字
    /// 申告書Ｄ
    /// </summary>
    [Serializable]
    public class HoteiPrintOption
    {
        /// <summary>
        /// The property is an int code, stored and serialized as a number.
        /// </summary>
        private int _guid;
        /// <summary>
        /// 源泉徴収票の印紙貼付欄の印鑑種類。
        /// M7V2 1:甲または乙   2:所得税の徴収税額   3:所定税額 
        /// 15年度から1:甲または乙 2:所得税の徴収税額 3:なにも印字しない
        /// </summary>
        public int Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        private int _gaitouUmu;
        /// <summary>
        /// 該当の有無（E０７　右三角のＥＰＳ２用）
        ///１：有り  ２：無し
        /// </summary>
        public int GaitouUmu
        {
            get { return _gaitouUmu; }
            set { _gaitouUmu = value; }
        }
        /// <summary>
        /// Options with an initializer, such as this one at 2, start on a value their summary
        /// lists, and fields without one start at 0. All are plain ints, so a value outside the
        /// listed codes is stored and passed on unchanged.
        /// </summary>
        private int _seiriNumber = 2;
        /// <summary>
        /// 整理番号の印字
        /// (１：あり ２：なし)
        /// </summary>
        public int SeiriNumber
        {
            get { return _seiriNumber; }
            set { _seiriNumber = value; }
        }
        private int _nenbun = 1;
        /// <summary>
        /// 年分
        /// ※令和１年度から令和元年度に意味が変わりました。
        ///共通会社リストで切り替える算出期間も本来は令和元年度以降の物は意味が無いが、
        /// 元号対応分岐で使われているので注意すること。
        /// </summary>
        public int Nenbun
        {
            get { return _nenbun; }
            set { _nenbun = value; }
        }
        /// <summary>
        /// Souinai has no summary; it starts at 0 and is only stored here.
        /// </summary>
        private int _souinai;
        public int Souinai
        {
            get { return _souinai; }
            set { _souinai = value; }
        }
        private int _haigusyaGoukei = 1;
        /// <summary>
        /// 「配偶者・親族の合計」欄の記載
        /// (１:記載する  ２:金額が赤字のときのみ記載  ３:しない)
        /// </summary>
        public int HaigusyaGoukei
        {
            get { return _haigusyaGoukei; }
            set { _haigusyaGoukei = value; }
        }
        private int _anatanoshimei = 2;
        /// <summary>
        /// ｢あなたのしめい｣の印刷
        /// ( １:印刷する   ２:すべてスペース)
        /// </summary>
        public int Anatanoshimei
        {
            get { return _anatanoshimei; }
            set { _anatanoshimei = value; }
        }
        private int _ouin;
        /// <summary>
        /// 押印
        /// ( １:押印する   ２:押印しない(手書き)) 
        /// </summary>
        public int Ouin
        {
            get { return _ouin; }
            set { _ouin = value; }
        }
        private int _tyouseikoujo = 1;
        /// <summary>
        /// 調整控除
        /// ( １:印字する   ２:しない)
        /// </summary>
        public int TyouseiKoujo
        {
            get { return _tyouseikoujo; }
            set { _tyouseikoujo = value; }
        }
        private int _SyotokuzeiCyo = 1;
        /// <summary>
        /// 所得税特別控除
        /// ( １:印字する   ２:しない)
        /// </summary>
        public int SyotokuzeiCyo
        {
            get { return _SyotokuzeiCyo; }
            set { _SyotokuzeiCyo = value; }
        }
        private int _hitokumi = 1;
        /// <summary>
        /// 一括印字
        /// ( １:する   ２:しない) 
        /// </summary>
        public int Hitokumi
        {
            get { return _hitokumi; }
            set { _hitokumi = value; }
        }
        private int _Zeirishiprint;
        /// <summary>
        /// 税理士印刷
        /// ( １:する   ２:しない) 
        /// </summary>
        public int Zeirishiprint
        {
            get { return _Zeirishiprint; }
            set { _Zeirishiprint = value; }
        }
        /// <summary>
        /// For SokatuPrintStyle, ItiranPrintTarget and SyainPrintSort the 0 default is one of the
        /// listed codes, so a new setting starts on the first option of each.
        /// </summary>
        private int _sokatuPrintStyle;
        /// <summary>
        /// 総括表　印刷形態
        /// ( ０:従来型　１:個人事業主あり ２:個人事業主及び他税理士事務所) 
        /// </summary>
        public int SokatuPrintStyle
        {
            get { return _sokatuPrintStyle; }
            set { _sokatuPrintStyle = value; }
        }

        private int _itiranPrintTarget;
        /// <summary>
        /// 一覧表　印刷対象
        /// ( ０:すべて　１:無し ２:退職有り) 
        /// </summary>
        public int ItiranPrintTarget
        {
            get { return _itiranPrintTarget; }
            set { _itiranPrintTarget = value; }
        }
        private int _syainPrintSort;
        /// <summary>
        /// 社員　印刷順
        /// ( 0:社員順  1:社員番号順) 
        /// </summary>
        public int SyainPrintSort
        {
            get { return _syainPrintSort; }
            set { _syainPrintSort = value; }
        }
        /// <summary>
        /// The two colour codes are separate settings with different code lists; Color1Genhyo
        /// starts at 2 and Color2Genhyo at 1.
        /// </summary>
        private int _color1Genhyo = 2;
        /// <summary>
        /// 源泉徴収票印刷色１
        /// １：金額のみ赤文字
        /// ２：赤字のみ赤文字
        /// ３：白黒
        /// </summary>
        public int Color1Genhyo
        {
            get { return _color1Genhyo; }
            set { _color1Genhyo = value; }
        }
        private int _color2Genhyo = 1;
        /// <summary>
        /// 源泉徴収票印刷色２
        /// ０：全て赤文字
        /// １：金額赤字のみ赤文字
        /// </summary>
        public int Color2Genhyo
        {
            get { return _color2Genhyo; }
            set { _color2Genhyo = value; }
        }
    }

    /// <summary>
    /// 法定調書作業時に使用するエクセルインポートパターンを保存しているクラス
    /// </summary>
    [Serializable()]
    public class HoteiImportPattern
    {
        /// <summary>
        /// Row and column positions are plain ints stored without range checks, and how they are
        /// counted is left to the import code that reads them.
        /// </summary>
        private string paternName="";
        private bool isEmpty = true;
        private int shimei;
        private int furigana;
        /// <summary>
        /// Address and Yubin start at 1 and 2 while the other position fields start at 0, and Clear
        /// restores these same two values.
        /// </summary>
        private int address = 1;
        private int yubin = 2;
        private int date;
        private int date2;
        private int titleRowIndex;
        private int startRowIndex;
        private bool isGokeiRow;

        /// <summary>
        /// MappingItems exposes an untyped ArrayList whose XmlArrayItem attributes allow both
        /// MappingItem and string entries, so code reading MappingData.Items must check each
        /// element's type before casting.
        /// </summary>
        private MappingItems mappingData = new MappingItems();

        public string PaternName
        {
            get { return paternName; }
            set { paternName = value; }
        }
        #region プロパティ
        /// <summary>
        /// IsEmpty is a plain flag, not computed from the other properties, so code that fills a
        /// pattern has to set it to false itself.
        /// </summary>
        public bool IsEmpty
        {
            get { return isEmpty; }
            set { isEmpty = value; }
        }

        public int Shimei
        {
            get { return shimei; }
            set { shimei = value; }
        }

        public int Furigana
        {
            get { return furigana; }
            set { furigana = value; }
        }

        public int Address
        {
            get { return address; }
            set { address = value; }
        }

        public int Yubin
        {
            get { return yubin; }
            set { yubin = value; }
        }

        public int Date
        {
            get { return date; }
            set { date = value; }
        }

        public int Date2
        {
            get { return date2; }
            set { date2 = value; }
        }

        public int TitleRowIndex
        {
            get { return titleRowIndex; }
            set { titleRowIndex = value; }
        }

        /// <summary>
        /// The accessors are written set before get, which has no effect, and the property behaves
        /// like the others.
        /// </summary>
        public int StartRowIndex
        {
            set { startRowIndex = value; }
            get { return startRowIndex; }
        }
        public bool IsGokeiRow
        {
            get { return isGokeiRow; }
            set { isGokeiRow = value; }
        }
        /// <summary>
        /// The setter accepts null, and Clear is the only member here that puts a fresh list back.
        /// </summary>
        public MappingItems MappingData
        {
            get { return mappingData; }
            set { mappingData = value; }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// Resets through the property setters and gives MappingData a new MappingItems, so any
        /// other reference to the old list keeps its items and is no longer linked to this pattern.
        /// </summary>
        public void Clear()
        {
            PaternName = "";
            IsEmpty = true;
            Shimei = 0;
            Furigana = 0;
            Address = 1;
            Yubin = 2;
            Date = 1;
            TitleRowIndex = 0;
            StartRowIndex = 0;
            IsGokeiRow = false;
            MappingData = new MappingItems();
        }
        /// <summary>
        /// クリアした上で住所列を0にする
        /// </summary>
        public void ClearJukyu()
        {
            // Clear must run first because it sets Address back to 1, and overriding it afterwards
            // leaves the address column at 0 with everything else at its cleared value.
            Clear();
            Address = 0;
        }
        #endregion
    }

    /// <summary>
    /// マッピング用テンプレ
    /// </summary>
    public class MappingItem
    {
        /// <summary>
        /// MappingItem holds three values with no validation and serves as a plain carrier for one
        /// column mapping.
        /// </summary>
        private int _index;
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }

        private int _columnIndex;
        public int ColumnIndex
        {
            get { return _columnIndex; }
            set { _columnIndex = value; }
        }

        private string _columnName = "";
        public string ColumnName
        {
            get { return _columnName; }
            set { _columnName = value; }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MappingItem()
        {
            // Sets the same values the field initializers already give, and a parameterless
            // constructor is what XmlSerializer needs to create items when reading MappingItems.
            _index = 0;
            _columnIndex = 0;
            _columnName = "";
        }
        /// <summary>
        /// 値を渡して初期化
        /// </summary>
        /// <param name="index_">インデックス</param>
        /// <param name="columnIndex_">列インデックス</param>
        /// <param name="columnName_">列名</param>
        public MappingItem(int index_, int columnIndex_, string columnName_)
        {
            // Stores the arguments as given, so a null columnName_ replaces the empty-string
            // default with null.
            _index = index_;
            _columnIndex = columnIndex_;
            _columnName = columnName_;
        }
    }
    /// <summary>
    /// マッピング設定項目一覧
    /// </summary>
    public class MappingItems
    {
        /// <summary>マッピング対象アイテム</summary>
        [XmlArrayItem(typeof(MappingItem)),
         XmlArrayItem(typeof(string))]
        public System.Collections.ArrayList Items = new System.Collections.ArrayList();
    }
}
