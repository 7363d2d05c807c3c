/**
 * @file  データファイル１行分の情報を保持するクラスのmodelファイル。
*/
using System.Windows.Forms;

namespace JalvaTia.Shotoku35
{
    /// <summary>
    /// Plain mutable holder with no validation: each property reads or writes its backing field
    /// directly, so null, blank or negative values are stored exactly as given.
    /// </summary>
    public class ImportItem
    {
        /// <summary>
        /// String fields start as empty strings, so a newly created item returns "" rather than
        /// null until a setter assigns something else.
        /// </summary>
        private string nenbun = "";
        private string name = "";
        private string kinds = "";
        /// <summary>
        /// Decimal keeps the amount exact, with no binary rounding. Because it starts at zero, an
        /// item whose amount was never set looks the same as one set to zero.
        /// </summary>
        private decimal kifugak = 0;
        private string errInfo = "";
        private string hojinNo = "";
        private string fileContents = "";
        private string fileName = "";
        private string id = "";

        /**
         * @prop ファイルから抽出した年分
        */
        public string Nenbun
        {
            get
            {
                return nenbun;
            }
            set
            {
                nenbun = value;
            }
        }

        /**
         * @prop ファイルから抽出した名前
        */
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /**
         * @prop ファイルから抽出した寄附の種類
        */
        public string Kinds
        {
            get
            {
                return kinds;
            }
            set
            {
                kinds = value;
            }
        }

        /**
         * @prop ファイルから抽出した寄附額
        */
        public decimal Kifugak
        {
            get
            {
                return kifugak;
            }
            set
            {
                kifugak = value;
            }
        }

        /**
         * @prop 論理チェックのエラー情報
        */
        public string ErrInfo
        {
            get
            {
                return errInfo;
            }
            // The text is stored as given and replaces any earlier value; it is not appended.
            set
            {
                errInfo = value;
            }
        }

        /**
         * @prop ファイルから抽出した法人番号
        */
        public string HojinNo
        {
            get
            {
                return hojinNo;
            }
            set
            {
                hojinNo = value;
            }
        }

        public string FileContents
        {
            get
            {
                return fileContents;
            }
            // Whatever string is assigned is kept, however large. Since .NET strings are
            // immutable, the stored text cannot be changed later through another reference.
            set
            {
                fileContents = value;
            }
        }

        public string FileName
        {
            get
            {
                return fileName;
            }
            set
            {
                fileName = value;
            }
        }

        public string Id
        {
            get
            {
                return id;
            }
            // Nothing here checks uniqueness, so two items can hold the same value.
            set
            {
                id = value;
            }
        }

    }
}
