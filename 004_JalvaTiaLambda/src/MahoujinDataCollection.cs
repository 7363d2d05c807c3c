/*
 * Builds the rows of a data list grid from work files and keeps the MahoujinData records it
 * creates. Setting CurrentDirectory or calling ReDrawList runs SearchDirectory, which clears the
 * grid and the record list, gathers matching paths into selectDatas and lists them with filters
 * on. Setting SelectDatas lists a given set of paths with filters off. ListUpData turns each path,
 * or each storage metadata entry when the storage is not a LambdaStorage, into a MahoujinData.
 * MdToDataRow then applies the system filter, the user filter and the in-use rule before writing
 * formatted cells for each column setting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Infragistics.Win.UltraWinDataSource;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// 魔法陣データ配列
    /// </summary>
    public class MahoujinDataCollection
    {
        private List<MahoujinData> mahoujinDatas;
        private DataListColumnSettings columnSettings;
        private string currentDirectory;
        private bool isSearchSubDirectory;
        /// <summary>
        /// The path list that SearchDirectory fills. A list assigned through SelectDatas replaces
        /// it, and later searches clear and refill that same caller-owned list object.
        /// </summary>
        private List<string> selectDatas = new List<string>();
        private string fileExtention;
        private bool isOldData;
        private IStorage storage;
        private DataManager dataManager = null;

        private FilterManager systemFilter = null;
        private FilterManager userFilter = null;

        private bool isInUseReadable = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_parentDataListControl"></param>
        /// <param name="workDirectory_"></param>
        public MahoujinDataCollection(
            UserControlDataList _parentDataListControl,
            string workDirectory_)
        {
            mahoujinDatas = new List<MahoujinData>();
            columnSettings = _parentDataListControl.dataListColumnSettings1;
            systemFilter = _parentDataListControl.SystemFilter;
            userFilter = _parentDataListControl.UserFilter;
            dataManager = _parentDataListControl.DataManager;
            // Set last because its setter runs SearchDirectory, which needs the grid settings,
            // filters and data manager already in place. FileExtention is still null at this
            // point, so the first search pattern is just "*".
            this.CurrentDirectory = workDirectory_;
        }

        /// <summary>
        /// カレントディレクトリ
        /// </summary>
        public string CurrentDirectory
        {
            get
            {
                return currentDirectory;
            }

            set
            {
                this.currentDirectory = value;
                // Every assignment, even of the same path, rescans the directory and redraws the
                // grid.
                this.SearchDirectory();
            }
        }

        /// <summary>
        /// 選択データ
        /// </summary>
        public List<string> SelectDatas
        {
            set
            {
                this.selectDatas = value;
                // Null is stored but causes no relisting. A non-null list is shown without
                // applying filters.
                if (this.selectDatas != null)
                {
                    this.ListUpData(false);
                }
            }
        }

        /// <summary>
        ///魔法陣ファイル拡張子
        /// </summary>
        public string FileExtention
        {
            get
            {
                return this.fileExtention;
            }
            set
            {
                this.fileExtention = value;
            }
        }

        /// <summary>
        /// ストレージタイプ：外部から操作できるようにセット
        /// </summary>
        public IStorage Storage
        {
            set
            {
                storage = value;
                // Any storage other than LambdaStorage, null included, switches listing to the
                // storage's metadata list instead of files on disk.
                isOldData = (!(value is LambdaStorage));
            }
        }

        /// <summary>
        /// データマネージャー
        /// </summary>
        public DataManager DataManager
        {
            get { return dataManager; }
            set { dataManager = value; }
        }

        /// <summary>
        /// 排他処理中のデータはリストに表示しない
        /// </summary>
        public bool IsInUseReadable
        {
            get { return isInUseReadable; }
            set { isInUseReadable = value; }
        }


        /// <summary>
        /// NAMEで魔方陣データを取得
        /// </summary>
        public MahoujinData this[string fileName_]
        {
            get
            {
                // Searches every record built in the last listing, including ones the filters kept
                // out of the grid, because records are added before filtering.
                foreach (MahoujinData m in mahoujinDatas)
                {
                    if (m.FileName == fileName_)
                    {
                        return m;
                    }
                }
                return null;
            }
           
        }
        /// <summary>
        /// リストを再表示します。
        /// </summary>
        public void ReDrawList()
        {
            this.SearchDirectory();
        }

        /// <summary>
        /// リストアップ
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="key_"></param>
        /// <param name="value_"></param>
        private void ListUp_Sub(UltraDataRow row_, string key_, object value_)
        {
            // Null or empty values leave the cell unset. STATUS values are converted to display
            // text before they are written.
            if (value_ == null)
            {
                return;
            }

            if (value_.ToString() == "")
            {
                return;
            }

            if (key_ == "STATUS")
            {
                value_ = Utility.GetStatusDisplay(value_.ToString());
            }

            row_.SetCellValue(key_, value_);
        }

        /// <summary>
        /// 魔法陣データから、データグリッド用のデータに変換し追加
        /// </summary>
        /// <param name="md_"></param>
        /// <param name="filterOn_"></param>
        private void MdToDataRow(MahoujinData md_, bool filterOn_)
        {
            // The system filter runs first, then the user filter, and either one rejecting ends
            // processing. Passing false skips both.
            if (filterOn_)
            {
                if (!this.systemFilter.Check(md_))
                {
                    return;
                }
                if (!this.userFilter.Check(md_))
                {
                    return;
                }
            }

            // When in-use rows are not readable, a record is dropped if its name field contains
            // the in-use marker text.
            if (!isInUseReadable &&
                md_.ItItem(LambdaMainProperty.NameField).IndexOf("他のユーザーが使用中です") >= 0)
            {
                return;
            }

            if (columnSettings != null)
            {
                // The row is added before any cell is filled, so a record whose columns all fail
                // still shows as an empty row.
                UltraDataRow newRow = columnSettings.ColumnDataSource.Rows.Add();

                foreach (ColumnSetting cs in columnSettings.Items)
                {
                    // A failure in one column is swallowed, so the remaining columns of the row
                    // are still filled.
                    try
                    {
                        if (cs.Format != null && cs.Format != "" && cs.IsUse)
                        {
                            string rv =
                                Utility.FieldFormatDecode(md_, cs.Format);
                            
                            // Formatted text is cut to its first 1000 characters. Only used
                            // columns that have a format get text at all.
                            if (rv.Length > 1000)
                            {
                                rv = rv.Remove(1000);
                            }

                            this.ListUp_Sub(
                                newRow,
                                cs.Key,
                                rv);
                        }
                        // Checkbox columns hold the inverse of IsUse. The value is written after
                        // any formatted text, so it wins if both target the same cell.
                        if (cs.IsCheckBox)
                        {
                            this.ListUp_Sub(
                                newRow,
                                cs.Key,
                                !cs.IsUse);
                        }
                    }
                    catch (Exception ){
                    }
                }
            }
        }

        /// <summary>
        /// ディレクトリを検索し、ファイルをリストアップします
        /// </summary>
        private void SearchDirectory()
        {
            try
            {
                // 念のため、データグリッドソースをクリアしておく
                columnSettings.ColumnDataSource.Rows.Clear();
                // 魔方陣データ配列のクリア
                mahoujinDatas.Clear();
                // A missing directory leaves the grid and record list empty without raising an
                // error.
                if(!Directory.Exists(CurrentDirectory)){
                    return;
                }
                // Storage-based data is listed from metadata, so neither the file search nor the
                // sub-directory option applies.
                if (isOldData)
                {
                    ListUpData(true);
                    return;
                }
                // Reset on every search, so only the user filter's current item can turn recursive
                // search on.
                isSearchSubDirectory = false;
                // フィルタ特定設定があれば、上書きする
                if (this.userFilter.CurrentFilterItem != null)
                {
                    this.isSearchSubDirectory =
                        userFilter.CurrentFilterItem.IsSearchSubDirectory;
                }

                SearchOption opt = this.isSearchSubDirectory ?
                    SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;

                // The pattern is "*" followed by FileExtention. Results replace the contents of
                // selectDatas before listing.
                string[] xmlFiles = Directory.GetFiles(
                    CurrentDirectory,
                    "*" + fileExtention,
                    opt);

                this.selectDatas.Clear();
                foreach (string s in xmlFiles)
                {
                    selectDatas.Add(s);
                }
                this.ListUpData(true);
            }
            catch (Exception ex)
            {
                columnSettings.ColumnDataSource.Rows.Clear();
                // 魔方陣データ配列のクリア
                mahoujinDatas.Clear();
                // On failure the grid and record list are left empty, and the error is rethrown
                // wrapped in LambdaException with an empty message.
                throw new JalvaTia.VelsaLia.LambdaException("", ex);
            }
        }

        /// <summary>
        /// データをリストアップ
        /// </summary>
        private void ListUpData(bool filterOn_)
        {
            try
            {
                // 念のため、データグリッドソースをクリアしておく
                columnSettings.ColumnDataSource.Rows.Clear();
                // 魔方陣データ配列のクリア
                mahoujinDatas.Clear();

                if (this.isOldData)
                {
                    if (this.storage != null)
                    {
                        // Each metadata dictionary becomes a record directly, without reading a
                        // file.
                        foreach (Dictionary<string, string> item in this.storage.GetMetaList(this.currentDirectory))
                        {
                            MahoujinData mahoujinData = this.MakeMahoujinData(this.dataManager, item);
                            mahoujinData.ItItems = item;
                            mahoujinData.FileName = item["FileName"];
                            this.MdToDataRow(mahoujinData, filterOn_);
                        }
                    }
                }
                else
                {
                    foreach (string xmlFile in selectDatas)
                    {
                        // Errors for one file are swallowed, so the remaining files are still
                        // listed.
                        try
                        {
                            //データマネージャと比較して中身を取る
                            MahoujinData mahoujinData;
                            // The file the data manager has open is built from the manager, so its
                            // current X_ values are shown instead of the saved file's.
                            if (dataManager != null && xmlFile == dataManager.FilePath)
                            {
                                mahoujinData = MakeMahoujinData(dataManager);
                                
                            }
                            else
                            {

                                // Paths whose file no longer exists are skipped.
                                if (!System.IO.File.Exists(xmlFile))
                                {
                                    continue;
                                }

                                FileInfo fileInfo = new FileInfo(xmlFile);
                                mahoujinData = this.MakeMahoujinData(fileInfo);
                            }

                            this.MdToDataRow(mahoujinData, filterOn_);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                // After listing, the first grid row, if there is one, is selected and activated.
                if (columnSettings.Grid.Rows.Count > 0)
                {
                    columnSettings.Grid.Rows[0].Selected = true;
                    columnSettings.Grid.Rows[0].Activated = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 魔法陣データ作成
        /// </summary>
        /// <param name="d_"></param>
        /// <param name="item_"></param>
        /// <returns></returns>
        private MahoujinData MakeMahoujinData(DataManager d_, Dictionary<string, string> item_)
        {
            MahoujinData mahoujinData = new MahoujinData();
            mahoujinDatas.Add(mahoujinData);

            // The storage's own dictionary becomes ItItems, so the in-use prefix below is written
            // into the dictionary returned by GetMetaList.
            mahoujinData.ItItems = item_;
            mahoujinData.FileName = item_["FileName"];

            if (FormMainBase.OldMahoujinDataIsInUse(d_, item_["FileName"]))
                mahoujinData.ItItems[LambdaMainProperty.NameField] = "【他のユーザーが使用中です】" + mahoujinData.ItItems[LambdaMainProperty.NameField];

            Utility.SetEraITItems(mahoujinData);

            return mahoujinData;
        }

        /// <summary>
        /// 魔法陣データ作成
        /// </summary>
        /// <param name="fileInfo_"></param>
        /// <returns></returns>
        private MahoujinData MakeMahoujinData(FileInfo fileInfo_)
        {
            try
            {
                MahoujinData mahoujinData = new MahoujinData();
                mahoujinData.SetFileInfo(fileInfo_);
                // Added only after SetFileInfo succeeds, so a file whose header cannot be read is
                // never kept. Its exception goes to ListUpData, which skips that file.
                mahoujinDatas.Add(mahoujinData);
                return mahoujinData;
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// データマネージャーから作成する
        /// </summary>
        /// <param name="dataManager_"></param>
        /// <returns></returns>
        private MahoujinData MakeMahoujinData(DataManager dataManager_) {
            MahoujinData mahoujinData = new MahoujinData();
            mahoujinData.SetDataManager(dataManager_);
            // As with files, the record is kept only if SetDataManager completes without throwing.
            mahoujinDatas.Add(mahoujinData);
            return mahoujinData;
        }
    }
}
