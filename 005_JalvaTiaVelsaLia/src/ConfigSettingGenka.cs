/*
 * Holds settings for grid layout, the Kurikoshi CSV folder and printing as a [Serializable] bag of
 * properties. Almost every property is a plain wrapper over its field. The constructor creates
 * every print option object and the two settings objects, so a new instance starts with no null
 * option members. KurikoshiCSVDirectory is the one property with logic: reading it replaces a
 * blank or missing folder with the Personal folder and keeps that replacement in the field.
 */
using System;
using System.IO;

namespace JalvaTia.VelsaLia
{
    /// <summary>
    /// [Serializable] only marks this type; a runtime formatter that checks the attribute also
    /// needs it on every option class held in the fields.
    /// </summary>
    [Serializable]
    public class ConfigSettingGenka
    {
        /// <summary>
        /// Holds one of the codes listed in the trailing comment as a string; it is empty until
        /// set, and nothing here validates it.
        /// </summary>
        private string selectKoteiSisanFilter = "";               //１＝日付で表示　２＝科目＋補助　３＝取得年月
        public string SelectKoteiSisanFilter
        {
            get
            {
                return selectKoteiSisanFilter;
            }
            set
            {
                selectKoteiSisanFilter = value;
            }
        }

        /// <summary>
        /// Starts false like any bool field; this class only stores the flag.
        /// </summary>
        private bool isIniMoveDone;               //一度でもml1形式のグループ情報ファイルを移行したか
        public bool IsIniMoveDone
        {
            get
            {
                return isIniMoveDone;
            }
            set
            {
                isIniMoveDone = value;
            }
        }

        private bool koteiSisanGridSplit = false;                 //固定資産入力一覧を分割して表示するかどうか
        public bool KoteiSisanGridSplit
        {
            get
            {
                return koteiSisanGridSplit;
            }
            set
            {
                koteiSisanGridSplit = value;
            }
        }

        /// <summary>
        /// -1 is the value before any width is stored; this class does not interpret it.
        /// </summary>
        private int koteiSisanGridScrollRegionWidth = -1;   //固定資産入力一覧のスクロールエリアの幅
        public int KoteiSisanGridScrollRegionWidth
        {
            get
            {
                return koteiSisanGridScrollRegionWidth;
            }
            set
            {
                koteiSisanGridScrollRegionWidth = value;
            }
        }

        private bool gensonGridSplit = false;           //原価償却計算一覧を分割して表示するかどうか
        public bool GensonGridSplit
        {
            get
            {
                return gensonGridSplit;
            }
            set
            {
                gensonGridSplit = value;
            }
        }
        /// <summary>
        /// Same -1 starting value as KoteiSisanGridScrollRegionWidth.
        /// </summary>
        private int gensonGridScrollRegionWidth = -1;   //原価償却計算一覧のスクロールエリアの幅
        public int GensonGridScrollRegionWidth
        {
            get
            {
                return gensonGridScrollRegionWidth;
            }
            set
            {
                gensonGridScrollRegionWidth = value;
            }
        }

        /// <summary>
        /// Only stored here; whatever code sets it decides when editing is blocked.
        /// </summary>
        private bool koteiSisanReadOnly = false;          //他コンピュータで開いていて、さらに編集を行うことが出来ない
        public bool KoteiSisanReadOnly
        {
            get
            {
                return koteiSisanReadOnly;
            }
            set
            {
                koteiSisanReadOnly = value;
            }
        }

        private string kurikoshiMessageResult = "";               //繰越取込みメッセージ返答
        public string KurikoshiMessageResult
        {
            get
            {
                return kurikoshiMessageResult;
            }
            set
            {
                kurikoshiMessageResult = value;
            }
        }

        /// <summary>
        /// Empty means no folder has been chosen; the getter then substitutes the Personal folder.
        /// </summary>
        private string kurikoshiCSVDirectory = "";                //繰越取込みＣＳＶフォルダ
        public string KurikoshiCSVDirectory
        {
            get
            {
                // Both fallbacks write into the field, so a read changes state: a saved folder
                // that has since been deleted is replaced and lost after the first read.
                if (kurikoshiCSVDirectory == "")
                {
                    kurikoshiCSVDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                // Directory.Exists is false for null too, so a null assigned through the setter
                // also falls back here; the Personal folder is returned without a further check.
                if (!Directory.Exists(kurikoshiCSVDirectory))
                {
                    kurikoshiCSVDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                return kurikoshiCSVDirectory;
            }
            set
            {
                kurikoshiCSVDirectory = value;
            }
        }

        private PrintOptionIkkatClass printOptionIkkat;
        public PrintOptionIkkatClass PrintOptionIkkat
        {
            get
            {
                return this.printOptionIkkat;
            }
            set
            {
                this.printOptionIkkat = value;
            }
        }

        private PrintOptionDityoClass printOptionDityo;
        public PrintOptionDityoClass PrintOptionDityo
        {
            get
            {
                return this.printOptionDityo;
            }
            set
            {
                this.printOptionDityo = value;
            }
        }

        private PrintOptionSokatuClass printOptionSokatu;
        public PrintOptionSokatuClass PrintOptionSokatu
        {
            get
            {
                return this.printOptionSokatu;
            }
            set
            {
                this.printOptionSokatu = value;
            }
        }

        /// <summary>
        /// Five detail options share PrintOptionSisanMeisaiClass, but the constructor gives each
        /// its own instance, so changing one does not affect the others unless a setter assigns a
        /// shared object.
        /// </summary>
        private PrintOptionSisanMeisaiClass printOptionZoukaMeisai;
        public PrintOptionSisanMeisaiClass PrintOptionZoukaMeisai
        {
            get
            {
                return printOptionZoukaMeisai;
            }
            set
            {
                printOptionZoukaMeisai = value;
            }
        }

        private PrintOptionSisanMeisaiClass printOptionGensyoMeisai;
        public PrintOptionSisanMeisaiClass PrintOptionGensyoMeisai
        {
            get
            {
                return printOptionGensyoMeisai;
            }
            set
            {
                printOptionGensyoMeisai = value;
            }
        }

        private PrintOptionSisanMeisaiClass printOptionIdoUkeireMeisai;
        public PrintOptionSisanMeisaiClass PrintOptionIdoUkeireMeisai
        {
            get
            {
                return printOptionIdoUkeireMeisai;
            }
            set
            {
                printOptionIdoUkeireMeisai = value;
            }
        }

        private PrintOptionSisanMeisaiClass printOptionIdoHaraidasiMeisai;
        public PrintOptionSisanMeisaiClass PrintOptionIdoHaraidasiMeisai
        {
            get
            {
                return printOptionIdoHaraidasiMeisai;
            }
            set
            {
                printOptionIdoHaraidasiMeisai = value;
            }
        }

        private PrintOptionAssyukuMeisaiClass printOptionAssyukuMeisai;
        public PrintOptionAssyukuMeisaiClass PrintOptionAssyukuMeisai
        {
            get
            {
                return printOptionAssyukuMeisai;
            }
            set
            {
                printOptionAssyukuMeisai = value;
            }
        }

        private PrintOptionGensonMeisaiClass printOptionGensonMeisai;
        public PrintOptionGensonMeisaiClass PrintOptionGensonMeisai
        {
            get
            {
                return printOptionGensonMeisai;
            }
            set
            {
                printOptionGensonMeisai = value;
            }
        }
        private PrintOptionSisanMeisaiClass printOptionSyokyakuYoteiMeisai;
        public PrintOptionSisanMeisaiClass PrintOptionSyokyakuYoteiMeisai
        {
            get
            {
                return printOptionSyokyakuYoteiMeisai;
            }
            set
            {
                printOptionSyokyakuYoteiMeisai = value;
            }
        }

        private PrintOptionSyogakuSisanClass printOptionSyogakuSisan;
        public PrintOptionSyogakuSisanClass PrintOptionSyogakuSisan
        {
            get
            {
                return printOptionSyogakuSisan;
            }
            set
            {
                printOptionSyogakuSisan = value;
            }
        }

        private PrintOptionSyokyakuSisanClass printOptionSyokyakuSisan;
        public PrintOptionSyokyakuSisanClass PrintOptionSyokyakuSisan
        {
            get
            {
                return printOptionSyokyakuSisan;
            }
            set
            {
                printOptionSyokyakuSisan = value;
            }
        }

        /// <summary>
        /// Starts false until set.
        /// </summary>
        private bool printMyNumber = false;
        public bool PrintMyNumber
        {
            get
            {
                return printMyNumber;
            }
            set
            {
                printMyNumber = value;
            }
        }

        /// <summary>
        /// Starts at 0 until set; the class attaches no meaning to the number.
        /// </summary>
        private int printKeisyo;
        public int PrintKeisyo
        {
            get
            {
                return printKeisyo;
            }
            set
            {
                printKeisyo = value;
            }
        }

        /// <summary>
        /// These two options use PrintOptionSyokyakuSisanMeisaiClass, a type separate from the
        /// PrintOptionSisanMeisaiClass used by the other detail options.
        /// </summary>
        private PrintOptionSyokyakuSisanMeisaiClass printOptionSyokyakuZoukaMeisai;
        public PrintOptionSyokyakuSisanMeisaiClass PrintOptionSyokyakuZoukaMeisai
        {
            get
            {
                return printOptionSyokyakuZoukaMeisai;
            }
            set
            {
                printOptionSyokyakuZoukaMeisai = value;
            }
        }

        private PrintOptionSyokyakuSisanMeisaiClass printOptionSyokyakuGensyoMeisai;
        public PrintOptionSyokyakuSisanMeisaiClass PrintOptionSyokyakuGensyoMeisai
        {
            get
            {
                return printOptionSyokyakuGensyoMeisai;
            }
            set
            {
                printOptionSyokyakuGensyoMeisai = value;
            }
        }

        /// <summary>
        /// Like the print options, this object is created in the constructor, so a new instance
        /// never returns null here until a setter assigns null.
        /// </summary>
        private KoteiSisanSettingsClass koteiSisanSettings;
        public KoteiSisanSettingsClass KoteiSisanSettings
        {
            get
            {
                return koteiSisanSettings;
            }
            set
            {
                koteiSisanSettings = value;
            }
        }

        private DialogTaiyoNensuSettingClass taiyoNensuSetting;
        public DialogTaiyoNensuSettingClass TaiyoNensuSetting
        {
            get
            {
                return taiyoNensuSetting;
            }
            set
            {
                taiyoNensuSetting = value;
            }
        }

        /// <summary>
        /// Creating every option and settings object up front lets callers read nested values from
        /// a new instance without null checks. The setters can still assign null later.
        /// </summary>
        public ConfigSettingGenka()
        {
            printOptionIkkat = new PrintOptionIkkatClass();
            printOptionDityo = new PrintOptionDityoClass();
            printOptionSokatu = new PrintOptionSokatuClass();
            printOptionZoukaMeisai = new PrintOptionSisanMeisaiClass();
            printOptionGensyoMeisai = new PrintOptionSisanMeisaiClass();
            printOptionIdoUkeireMeisai = new PrintOptionSisanMeisaiClass();
            printOptionIdoHaraidasiMeisai = new PrintOptionSisanMeisaiClass();
            printOptionSyokyakuYoteiMeisai = new PrintOptionSisanMeisaiClass();
            printOptionAssyukuMeisai = new PrintOptionAssyukuMeisaiClass();
            printOptionGensonMeisai = new PrintOptionGensonMeisaiClass();
            printOptionSyogakuSisan = new PrintOptionSyogakuSisanClass();
            printOptionSyokyakuSisan = new PrintOptionSyokyakuSisanClass();
            printOptionSyokyakuZoukaMeisai = new PrintOptionSyokyakuSisanMeisaiClass();
            printOptionSyokyakuGensyoMeisai = new PrintOptionSyokyakuSisanMeisaiClass();
            koteiSisanSettings = new KoteiSisanSettingsClass();
            taiyoNensuSetting = new DialogTaiyoNensuSettingClass();
        }
    }
}
