/*
 * Builds a filtered grid list of accounting data files and decides, per file, whether it passes
 * the current filters. KaikeiDataCollection gathers file paths in one of two ways: it scans
 * CurrentDirectory for the extension, or it takes a list given through SelectDatas. It turns each
 * path into a KaikeiData from the file's metadata and the children of the first it element in the
 * file, then writes one grid row per file that passes. FilterManagerKaikei holds the selected
 * FilterItemKaikei, which ANDs its enabled FilterDetailKaikei checks with an optional AddCheck
 * handler; each detail tests one header value as text, number, date, version or decimal. Filtering
 * applies to directory searches, not to lists set through SelectDatas.
 */
namespace JalvaTia.Lambda.KaikeiImport
{
  using System;
  using System.Collections.Generic;
  using System.Text.RegularExpressions;
  using System.Windows.Forms;
  using System.Data;
  using System.ComponentModel;
  using System.Xml;
  using System.IO;

  using Infragistics.Win;
  using Infragistics.Win.UltraWinGrid;
  using Infragistics.Win.UltraWinDataSource;

  using JalvaTia.VelsaLia;



  /// <summary>
  /// データファイル一覧を管理するクラス
  /// </summary>
  public class KaikeiDataCollection
  {
    /// <summary>
    /// 会計データリスト
    /// </summary>
    private List<KaikeiData> kaikeiDatas;
    /// <summary>
    /// 列設定
    /// </summary>
    private DataListColumnSettings columnSettings;
    /// <summary>
    /// 現在のワークディレクトリ
    /// </summary>
    private string currentDirectory;

    /// <summary>
    /// Recomputed by each SearchDirectory call from the user filter's current item; it stays false
    /// when no item is selected, so only the top folder is scanned.
    /// </summary>
    private bool isSearchSubDirectory;
    /// <summary>
    /// フォルダを指定して検索する時のファイルパス一覧
    /// </summary>
    private List<string> selectDatas;

    /// <summary>
    /// Appended to "*" to form the search pattern, e.g. ".ext" gives "*.ext"; a null value leaves
    /// just "*", which matches every file.
    /// </summary>
    private string fileExtention;

    /// <summary>
    /// Checked before userFilter for every row when filtering is on; both must accept the data for
    /// a row to be added.
    /// </summary>
    private FilterManagerKaikei systemFilter;

    private FilterManagerKaikei userFilter;

    /// <summary>
    /// Takes the column settings and both filter objects from the parent control once, so replacing
    /// those objects on the control later is not seen here. No files are read until ReDrawList or
    /// SelectDatas is used.
    /// </summary>
    public KaikeiDataCollection(UserControlDataListKaikei _parentDataListControl, string workDirectory_)
    {
      kaikeiDatas = new List<KaikeiData>();
      this.columnSettings = _parentDataListControl.dataListColumnSettings1;

      systemFilter = _parentDataListControl.SystemFilter;
      userFilter = _parentDataListControl.UserFilter;

      CurrentDirectory = workDirectory_;
    }

    /// <summary>
    /// ワークディレクトリ
    /// </summary>
    public string CurrentDirectory
    {
      get
      {
        return currentDirectory;
      }
      set
      {
        currentDirectory = value;
      }
    }

    /// <summary>
    /// Setting a non-null list immediately reloads the grid from exactly those paths with filtering
    /// off; setting null only clears the stored list and leaves the grid as it was.
    /// </summary>
    public List<string> SelectDatas
    {
      set
      {
        selectDatas = value;

        if (selectDatas != null)
        {
          ListUpData(false);
        }
      }
    }

    public string FileExtention
    {
      get
      {
        return fileExtention;
      }
      set
      {
        fileExtention = value;
      }
    }


    /// <summary>
    /// ファイルパスを指定してからkaikeiDatasを読み出す。
    /// </summary>
    /// <param name="fileName_">ファイルパス</param>
    /// <returns></returns>
    public KaikeiData this[string fileName_]
    {
      get
      {
        // Compares against the full path stored by SetFileInfo (FileInfo.FullName), ordinally and
        // case-sensitively, and returns the first match or null. kaikeiDatas also holds files the
        // filters kept out of the grid, so such a file can still be found here.
        foreach (KaikeiData kd in kaikeiDatas)
        {
          if (kd.FileName == fileName_)
          {
            return kd;
          }
        }

        return null;
      }
    }


    /// <summary>
    /// 表再描画
    /// </summary>
    public void ReDrawList()
    {
      // A full rescan: the grid and kaikeiDatas are rebuilt from disk with filters applied, and
      // any list set through SelectDatas is replaced.
      SearchDirectory();
    }



    /// <summary>
    /// Leaves the cell unset for null or empty-text values; a bool false is still written because
    /// its text is "False". STATUS values are replaced with their display text before writing.
    /// </summary>
    private void ListUp_Sub(UltraDataRow row_, string key_, object value_)
    {
      if (value_ == null)
      {
        return;
      }

      if (value_.ToString() == "")
      {
        return;
      }

      if (key_ == "STATUS")
      {//ステータス
        value_ = Utility.GetStatusDisplay(value_.ToString());
      }

      row_.SetCellValue(key_, value_);
    }


    /// <summary>
    /// Adds a row only when filtering is off or both the system and user filters accept the data.
    /// The row is created before any cell is written, so a file whose every column fails still
    /// shows as an empty row.
    /// </summary>
    private void KdToDataRow(KaikeiData kd_, bool filterOn_)
    {
      if (filterOn_)
      {
        if (!systemFilter.Check(kd_))
        {
          return;
        }
        if (!userFilter.Check(kd_))
        {
          return;
        }
      }



      if (columnSettings != null)
      {
        string str;
        UltraDataRow row = columnSettings.ColumnDataSource.Rows.Add();
        foreach (ColumnSetting cs in columnSettings.Items)
        {
          try
          {
            // A column needs a non-empty Format and IsUse to receive decoded text; an exception in
            // one column is swallowed by the catch and the remaining columns are still filled.
            if ((cs.Format != null) && (cs.Format != "") && (cs.IsUse))
            {
              str = KaikeiUtility.FieldFormatDecode(kd_, cs.Format);

              //サイズ制限
              if (str.Length > 1000)
              {
                // Remove(1000) keeps the first 1000 characters, e.g. a 1500-character value is cut
                // to 1000.
                str = str.Remove(1000);
              }

              ListUp_Sub(row, cs.Key, str);
            }
            if (cs.IsCheckBox)
            {
              ListUp_Sub(row, cs.Key, !cs.IsUse);
            }
          }
          catch (Exception)
          {
            //適当にパス
          }
        }
      }
    }


    /// <summary>
    /// カレントから検索する。
    /// </summary>
    private void SearchDirectory()
    {
      try
      {
        // Both lists are emptied first, so a missing directory leaves an empty grid rather than
        // the previous results.
        columnSettings.ColumnDataSource.Rows.Clear();
        kaikeiDatas.Clear();

        if (!Directory.Exists(CurrentDirectory))
        {
          return;
        }

        isSearchSubDirectory = false;
        if (userFilter.CurrentFilterItem != null)
        {
          isSearchSubDirectory = userFilter.CurrentFilterItem.IsSearchSubDirectory;
        }

        SearchOption dirOp = isSearchSubDirectory ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
        // With AllDirectories every subfolder is walked; an unreadable folder throws here and the
        // catch below empties the lists and rethrows the error wrapped.
        string[] selectFiles = Directory.GetFiles(CurrentDirectory, "*" + fileExtention, dirOp);

        // A new list is made for the folder search results, so a list set through SelectDatas is
        // left untouched.
        selectDatas = new List<string>();

        foreach (string filePath in selectFiles)
        {
          selectDatas.Add(filePath);
        }

        // Unlike the SelectDatas path, the directory path runs with filtering on.
        ListUpData(true);
      }
      catch (Exception ex)
      {
        columnSettings.ColumnDataSource.Rows.Clear();
        kaikeiDatas.Clear();
        // The original exception is kept as the inner exception; the message itself is empty.
        throw new LambdaException("", ex);
      }

    }

    /// <summary>
    /// Rebuilds both lists from selectDatas. Paths that no longer exist are skipped, and an error
    /// on one file only drops that file. A file whose header can't be read never enters
    /// kaikeiDatas, because MakeKaikeiData adds only after SetFileInfo succeeds, while a file the
    /// filters reject still enters it.
    /// </summary>
    private void ListUpData(bool filterOn_)
    {
      try
      {

        columnSettings.ColumnDataSource.Rows.Clear();
        kaikeiDatas.Clear();

        #region 一覧に表示
        foreach (string fileName in selectDatas)
        {
          try
          {
            if (!File.Exists(fileName))
            {
              continue;
            }

            FileInfo fi = new FileInfo(fileName);
            KaikeiData kd = MakeKaikeiData(fi);

            KdToDataRow(kd, filterOn_);
          }
          catch (Exception)
          {
            //適当に。
          }
        }

        // The first grid row is selected and activated after each reload; with zero rows this step
        // is skipped.
        if (columnSettings.Grid.Rows.Count > 0)
        {
          columnSettings.Grid.Rows[0].Selected = true;
          columnSettings.Grid.Rows[0].Activated = true;
        }
        #endregion
      }
      catch (Exception)
      {
        //適当に。
      }
    }


    /// <summary>
    /// 会計データを作成して一覧に一行追加、内容を表示する
    /// </summary>
    /// <param name="fileInfo_">会計データファイル情報</param>
    private KaikeiData MakeKaikeiData(FileInfo fileInfo_)
    {
      // SetFileInfo runs before Add, so a failing header read throws out of here without adding
      // the entry.
      try
      {
        KaikeiData kaikeiData = new KaikeiData();

        kaikeiData.SetFileInfo(fileInfo_);

        kaikeiDatas.Add(kaikeiData);

        return kaikeiData;
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Same as the file overload, but fills the entry through SetDataManager, which unlocks an open
    /// managed file while reading it.
    /// </summary>
    private KaikeiData MakeKaikeiData(DataManager dataManager_)
    {
      KaikeiData kaikeiData = new KaikeiData();

      kaikeiData.SetDataManager(dataManager_);

      kaikeiDatas.Add(kaikeiData);

      return kaikeiData;
    }



  }

  /// <summary>
  /// ファイルに対して表示するための情報を集めたもの
  /// </summary>
  public class KaikeiData
  {
    /// <summary>
    /// Keyed by the fixed file-metadata names added in HeaderRead plus one name per header element;
    /// values are the text of each element's first child.
    /// </summary>
    private Dictionary<string, string> itItems;
    /// <summary>
    /// Filled from the children of the product element; unlike itItems it is not cleared by
    /// HeaderRead, so a second header read on the same instance adds again and a repeated name
    /// throws.
    /// </summary>
    private Dictionary<string, string> itProductItems = new Dictionary<string, string>();

    private bool propertyMode;

    public Dictionary<string, string> ItItems
    {
      get
      {
        return itItems;
      }
      set
      {
        itItems = value;
      }
    }

    /// <summary>
    /// Returns an empty string for a missing key, which the filters then treat as an unparsable or
    /// non-matching value.
    /// </summary>
    public string ItItem(string key_)
    {
      string r;

      if (!ItItems.TryGetValue(key_, out r))
      {
        r = "";
      }

      return r;
    }

    public Dictionary<string, string> ItProductItems
    {
      get
      {
        return itProductItems;
      }
      set
      {
        itProductItems = value;
      }
    }

    public bool PropertyMode
    {
      get
      {
        return propertyMode;
      }
      set
      {
        propertyMode = value;
      }
    }

    private string _fileName;
    private string _creationTime;
    private string _attribute;
    private string _lastAccessTime;
    private string _lastWriteTime;
    private string _fileSize;


    /// <summary>
    /// プロパティをもってくる（単会計用）
    /// </summary>
    private void HeaderRead()
    {
      // The seven metadata entries go in first, then one entry per header element that has child
      // nodes; a header element that repeats, or shares a name with a metadata key, makes Add
      // throw, and the catch below wraps it.
      try
      {
        itItems.Clear();

        itItems.Add("CreationTime", _creationTime);
        itItems.Add("LastAccessTime", _lastAccessTime);
        itItems.Add("LastWriteTime", _lastWriteTime);
        itItems.Add("Attribute", _attribute);
        itItems.Add("FileSize", _fileSize);
        itItems.Add("FileName", Path.GetFileName(_fileName));
        itItems.Add("FullPathName", _fileName);

        string xmlReadLine = "";

        //XMLファイルのヘッダにあたる部分を読み込む
        XmlDocument doc2 = new XmlDocument();
        // With no resolver on the document or the reader, external DTDs and entities are not
        // fetched.
        doc2.XmlResolver = null;
        // FileShare.ReadWrite lets the header be read while another process holds the file open
        // for writing. The stream opens FileName, so that property must be set before this runs.
        using (FileStream fStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, System.IO.FileShare.ReadWrite))
        {
          using (XmlTextReader reader2 = new XmlTextReader(fStream))
          {
            reader2.XmlResolver = null;
            reader2.MoveToContent();
            // Only the first it element is copied out with ReadOuterXml and reparsed on its own;
            // if none exists, the empty text fails to load and the error is wrapped.
            reader2.ReadToFollowing("it");
            xmlReadLine = reader2.ReadOuterXml();

            doc2.LoadXml(xmlReadLine);

            XmlNode node2 = doc2.DocumentElement.FirstChild;
            // The loop starts from the first child of it; an it element with no children leaves
            // node2 null, the access throws, and the catch below wraps it.
            do
            {
              if (node2.HasChildNodes)
              {
                // Only the first child's Value is kept: for <a>text</a> that is "text", while an
                // element whose first child is itself an element stores null.
                itItems.Add(node2.Name, node2.FirstChild.Value);

                // The product element's own children are copied into itProductItems as well.
                if (node2.Name == KaikeiUtility.ProductElement(LambdaMainProperty.ProductType))
                {
                  HeaderReadSub(node2);
                }
              }

              node2 = node2.NextSibling;

            } while (node2 != null);
          }
        }


      }
      catch (Exception ex)
      {
        throw new LambdaException("魔法陣データヘッダー読み込み処理でエラー", ex);
      }
    }

    /// <summary>
    /// Reparses the product element alone and copies each child that has content, as name to
    /// first-child value, into itProductItems; a repeated name throws from Add and reaches
    /// HeaderRead's catch.
    /// </summary>
    private void HeaderReadSub(System.Xml.XmlNode node_)
    {
      XmlDocument doc2 = new XmlDocument();
      doc2.XmlResolver = null;
      doc2.LoadXml(node_.OuterXml);

      XmlNode node2 = doc2.DocumentElement.FirstChild;
      do
      {
        if (node2.HasChildNodes)
        {
          itProductItems.Add(node2.Name, node2.FirstChild.Value);
        }

        node2 = node2.NextSibling;

      } while (node2 != null);
    }

    public string FileName
    {
      get
      {
        return _fileName;
      }
      set
      {
        _fileName = value;
      }
    }

    public KaikeiData()
    {
      itItems = new Dictionary<string, string>();
    }

    public string CreationTime
    {
      get
      {
        return _creationTime;
      }
      set
      {
        _creationTime = value;
      }
    }

    public string Attribute
    {
      get
      {
        return _attribute;
      }
      set
      {
        _attribute = value;
      }
    }

    public string LastAccessTime
    {
      get
      {
        return _lastAccessTime;
      }
      set
      {
        _lastAccessTime = value;
      }
    }

    public string LastWriteTime
    {
      get
      {
        return _lastWriteTime;
      }
      set
      {
        _lastWriteTime = value;
      }
    }

    public string FileSize
    {
      get
      {
        return _fileSize;
      }
      set
      {
        _fileSize = value;
      }
    }

    /// <summary>
    /// Times use the custom pattern yyyy/MM/dd HH:mm:ss, where "/" becomes the current culture's
    /// date separator; the DateTimeRaw filter reads these strings back with DateTime.Parse.
    /// </summary>
    public void SetFileInfo(FileInfo fileInfo_)
    {
      try
      {
        this.CreationTime = fileInfo_.CreationTime.ToString("yyyy/MM/dd HH:mm:ss");
        try
        {
          // A failure reading the last access time stores the placeholder "－" instead of aborting;
          // a DateTimeRaw filter on this key then fails to parse it and rejects the file.
          this.LastAccessTime = fileInfo_.LastAccessTime.ToString("yyyy/MM/dd HH:mm:ss");
        }
        catch
        {
          this.LastAccessTime = "－";
        }
        this.LastWriteTime = fileInfo_.LastWriteTime.ToString("yyyy/MM/dd HH:mm:ss");
        this.Attribute = fileInfo_.Attributes.ToString();
        // FileInfo.Length throws for a file that doesn't exist, so a vanished file fails here,
        // before any header read.
        this.FileSize = Utility.GetSizeString(fileInfo_.Length);
        this.FileName = fileInfo_.FullName;

        // Runs last because it opens the file by FileName and copies the metadata set just above
        // into itItems.
        HeaderRead();

      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Reads the header of the data manager's file, then replaces its values with the manager's
    /// own. If the manager has a file open, it is unlocked for the read and relocked in finally,
    /// even when reading fails.
    /// </summary>
    public void SetDataManager(DataManager dataManager_)
    {

      bool isFileOpen = ((dataManager_.DataFile != null));

      if (isFileOpen)
      {
        dataManager_.UnLock();
      }

      try
      {
        FileInfo fileInfo = new FileInfo(dataManager_.FilePath);

        SetFileInfo(fileInfo);

        List<string> keys = new List<string>();

        // Keys are copied first because assigning through the dictionary indexer while enumerating
        // Keys can invalidate the enumerator.
        foreach (string key in itItems.Keys)
        {
          keys.Add(key);
        }

        foreach (string key in keys)
        {
          // Every header key containing X_ takes the manager's value for that key in place of the
          // value read from the file.
          if (key.Contains("X_"))
          {
            itItems[key] = dataManager_[key].S;
          }
        }

        // The name field gets a marker prefix, "in use by another user" when the file is reported
        // in use and "currently open data" otherwise; when there is no name field, the marker plus
        // two full-width spaces becomes its value.
        string pHeader = (Utility.IsInUseFile(dataManager_.FilePath)) ? "【他のユーザーが使用中です】" : "【現在開いているデータです】";

        if (itItems.ContainsKey(LambdaMainProperty.NameField))
        {
          itItems[LambdaMainProperty.NameField] = pHeader + itItems[LambdaMainProperty.NameField];
        }
        else
        {
          itItems.Add(LambdaMainProperty.NameField, pHeader + "　　");
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if (isFileOpen)
        {
          dataManager_.Lock(dataManager_.FilePath, false);
        }
      }

    }
  }


  /// <summary>
  /// Holds the available filter items and which one is current; Check accepts everything while no
  /// item is selected.
  /// </summary>
  public class FilterManagerKaikei : SerializableClass
  {
    private List<FilterItemKaikei> filterItems;
    private FilterItemKaikei currentFilterItem;

    public FilterManagerKaikei()
    {
      filterItems = new List<FilterItemKaikei>();
    }

    public List<FilterItemKaikei> FilterItems
    {
      get
      {
        return filterItems;
      }
      set
      {
        filterItems = value;
      }
    }

    /// <summary>
    /// Excluded from XML serialization; returns the first item with an equal key, or null.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    public FilterItemKaikei this[string Key_]
    {
      get
      {
        foreach (FilterItemKaikei fi in filterItems)
        {
          if (fi.Key == Key_)
          {
            return fi;
          }
        }

        return null;
      }
    }

    public FilterItemKaikei CurrentFilterItem
    {
      get
      {
        return currentFilterItem;
      }
    }

    /// <summary>
    /// Any item may be passed, including one outside FilterItems; passing null turns filtering off.
    /// </summary>
    public void Select(FilterItemKaikei FilterItem_)
    {
      currentFilterItem = FilterItem_;
    }

    public bool Check(KaikeiData KaikeiData_)
    {
      if (currentFilterItem == null)
      {
        return true;
      }

      return currentFilterItem.Check(KaikeiData_);
    }

  }

  /// <summary>
  /// A named filter: detail conditions combined with AND, an optional AddCheck handler, and a flag
  /// for including subfolders in directory searches.
  /// </summary>
  [Serializable()]
  public class FilterItemKaikei
  {
    private List<FilterDetailKaikei> filterDetails;
    private string caption;
    private string key;

    private bool isSearchSubDirectory;

    public delegate bool InvokeAddCheck(KaikeiData kaikeiData_);

    /// <summary>
    /// Consulted only after every enabled detail has passed, and its return value becomes the
    /// result; with several handlers attached, the call returns the last handler's value.
    /// </summary>
    public event InvokeAddCheck AddCheck;

    public FilterItemKaikei()
    {
      filterDetails = new List<FilterDetailKaikei>();
      isSearchSubDirectory = false;
    }

    public List<FilterDetailKaikei> FilterDetails
    {
      get
      {
        return filterDetails;
      }
      set
      {
        filterDetails = value;
      }
    }

    public string Caption
    {
      get
      {
        return caption;
      }
      set
      {
        caption = value;
      }
    }

    public string Key
    {
      get
      {
        return key;
      }
      set
      {
        key = value;
      }
    }

    public bool IsSearchSubDirectory
    {
      get
      {
        return isSearchSubDirectory;
      }
      set
      {
        isSearchSubDirectory = value;
      }
    }

    [System.Xml.Serialization.XmlIgnore]
    public FilterDetailKaikei this[string Key_]
    {
      get
      {
        foreach (FilterDetailKaikei fd in filterDetails)
        {
          if (fd.Key == Key_)
          {
            return fd;
          }
        }

        return null;
      }
    }

    public bool Check(KaikeiData KaikeiData_)
    {
      try
      {
        bool result = true;
        // Disabled details are ignored, so an item with none enabled and no handler accepts
        // everything. Any exception from a detail or the handler rejects the data.
        foreach (FilterDetailKaikei fd in filterDetails)
        {
          if (fd.Enabled)
          {
            result = fd.Check(KaikeiData_);
            if (!result)
            {
              return false;
            }
          }
        }

        if (AddCheck != null)
        {
          result = AddCheck(KaikeiData_);
        }

        return result;
      }
      catch (Exception)
      {
        return false;
      }
    }

  }

  /// <summary>
  /// One condition on a single header value. Each bound is optional: int and date bounds use
  /// MinValue to mean unset, and decimal bounds use the value built from all-ones bits with the
  /// negative flag, which is decimal.MinValue.
  /// </summary>
  [Serializable()]
  public class FilterDetailKaikei
  {
    private bool enabled;
    private string key;
    private string iTTagName;
    private StringFilterTypeKaikei filterType;
    private FilterDataTypeKaikei dataType;
    private string checkString;

    private DateTime dateMin;
    private DateTime dateMax;

    private int intMin;
    private int intMax;

    public FilterDetailKaikei()
    {
      iTTagName = string.Empty;
      checkString = string.Empty;

      dateMin = DateTime.MinValue;
      dateMax = DateTime.MinValue;

      intMin = int.MinValue;
      intMax = int.MinValue;

      // Both decimal bounds start at the unset value that Check compares against.
      this.DecimalMin = this.DecimalMax = new decimal(-1, -1, -1, true, 0);
    }

    public bool Enabled
    {
      get
      {
        return enabled;
      }
      set
      {
        enabled = value;
      }
    }

    public string Key
    {
      get
      {
        return key;
      }
      set
      {
        key = value;
      }
    }

    public string ITTagName
    {
      get
      {
        return iTTagName;
      }
      set
      {
        iTTagName = value;
      }
    }

    public StringFilterTypeKaikei FilterType
    {
      get
      {
        return filterType;
      }
      set
      {
        filterType = value;
      }
    }

    public FilterDataTypeKaikei DataType
    {
      get
      {
        return dataType;
      }
      set
      {
        dataType = value;
      }
    }

    public string CheckString
    {
      get
      {
        return checkString;
      }
      set
      {
        checkString = value;
      }
    }

    public DateTime DateMin
    {
      get
      {
        return dateMin;
      }
      set
      {
        // The time of day is dropped, so bounds compare whole days; Check truncates the tag value
        // the same way.
        dateMin = value.Date;
      }
    }

    public DateTime DateMax
    {
      get
      {
        return dateMax;
      }
      set
      {
        dateMax = value.Date;
      }
    }

    public int IntMin
    {
      get
      {
        return intMin;
      }
      set
      {
        intMin = value;
      }
    }

    public int IntMax
    {
      get
      {
        return intMax;
      }
      set
      {
        intMax = value;
      }
    }

    public decimal DecimalMin { set; get; }
    public decimal DecimalMax { set; get; }

    /// <summary>
    /// KaikeiDataから判定。
    /// </summary>
    /// <param name="KaikeiData_"></param>
    /// <returns></returns>
    public bool Check(KaikeiData KaikeiData_)
    {
      // Starts as true, so a condition with nothing to test, such as an empty CheckString or unset
      // bounds, passes. Every parse or regex error lands in the catch and rejects the data.
      bool result = true;
      try
      {
        switch (dataType)
        {
          #region 文字列
          case FilterDataTypeKaikei.String:
            // CheckString is used as a regular expression, so characters such as . or | act as
            // pattern syntax, and an invalid pattern rejects the file through the catch.
            if ((this.CheckString != string.Empty) && (iTTagName != string.Empty))
            {
              string tagValue = Utility.RemoveAttentionString(KaikeiData_.ItItem(iTTagName));

              switch (filterType)
              {
                case StringFilterTypeKaikei.次の値に一致する:
                  // e.g. CheckString A|B becomes ^(A|B)$, which matches exactly A or B.
                  Regex regTarget = new Regex("^(" + checkString + ")$");
                  result = regTarget.IsMatch(tagValue);
                  break;
                case StringFilterTypeKaikei.次の値を含む:
                  Regex regTarget2 = new Regex(checkString);
                  result = regTarget2.IsMatch(tagValue);
                  break;
                case StringFilterTypeKaikei.次の値を含まない:
                  Regex regTarget3 = new Regex(checkString);
                  result = (!regTarget3.IsMatch(tagValue));
                  break;
                case StringFilterTypeKaikei.次の値で始まる:
                  Regex regTarget4 = new Regex("^" + checkString);
                  result = regTarget4.IsMatch(tagValue);
                  break;
                case StringFilterTypeKaikei.次の値で終わる:
                  Regex regTarget5 = new Regex(checkString + "$");
                  result = regTarget5.IsMatch(tagValue);
                  break;
                default:
                  result = false;
                  break;
              }
            }
            break;
          #endregion

          #region int
          case FilterDataTypeKaikei.Int:
            // A missing tag gives "", which int.Parse rejects, so the file fails. Bounds are
            // inclusive: with IntMin 10 and IntMax unset, 12 passes and 9 fails.
            int tagValueInt = int.Parse(KaikeiData_.ItItem(iTTagName));

            if (intMin > int.MinValue)
            {
              result = (tagValueInt >= intMin);
            }

            if (result)
            {
              if (intMax > int.MinValue)
              {
                result = (tagValueInt <= intMax);
              }
            }
            break;
          #endregion

          #region Date raw
          case FilterDataTypeKaikei.DateTimeRaw:
            // Compares whole days at both ends, e.g. a value at 23:59 on the DateMax day still
            // passes.
            DateTime tagValueDateTimeRaw = DateTime.Parse(KaikeiData_.ItItem(iTTagName)).Date;

            if (dateMin > DateTime.MinValue)
            {
              result = (DateTime.Compare(tagValueDateTimeRaw, dateMin) >= 0);
            }

            if (result)
            {
              if (dateMax > DateTime.MinValue)
              {
                result = (DateTime.Compare(tagValueDateTimeRaw, dateMax) <= 0);
              }
            }

            break;
          #endregion

          #region Date
          case FilterDataTypeKaikei.DateTime:
            string prefix;
            // Stays 1 when the X_SHINKOKUKBNkubunCD value is missing or not a number.
            int kubunCode = 1;
            try
            {
              kubunCode = int.Parse(KaikeiData_.ItItem("X_SHINKOKUKBNkubunCD"));
            }
            catch
            {
            }

            // The prefix names the group of era, yy and mm fields to read. For the FROM and TO
            // tags it comes from GetJigyoNendoFieldName with the code above, unless the product
            // type is Osimai, and every other tag uses code 0.
            if (iTTagName == "X_JIGYONENDOFROM")
            {
              if (LambdaMainProperty.ProductType == ProductType.Osimai)
              {
                prefix = "X_JIGYONENDOFROM";
              }
              else
              {
                prefix = LambdaMainProperty.GetJigyoNendoFieldName(kubunCode) + "FROM";
              }
            }
            else if (iTTagName == "X_JIGYONENDOTO")
            {

              if (LambdaMainProperty.ProductType == ProductType.Osimai)
              {
                prefix = "X_JIGYONENDOTO";
              }
              else
              {
                prefix = LambdaMainProperty.GetJigyoNendoFieldName(kubunCode) + "TO";
              }
            }
            else
            {
              prefix = LambdaMainProperty.GetJigyoNendoFieldName(0);
            }

            string era = KaikeiData_.ItItem(string.Format("{0}era", prefix));

            if (string.IsNullOrEmpty(era))
            {
              era = "0";
            }

            string yyValue = string.Empty;
            string mmValue = string.Empty;

            // Missing yy or mm keys become "00", but present and empty values make int.Parse throw
            // and reject the file. The exception is X_NENBUN under Kakutei, where empty values
            // also become "00"; for other X_NENBUN cases the year comes from the prefix field
            // itself and the month is 00.
            if (iTTagName != "X_NENBUN")
            {
              yyValue = KaikeiData_.ItItems.ContainsKey(string.Format("{0}yy", prefix)) ? KaikeiData_.ItItem(string.Format("{0}yy", prefix)) : "00";
              mmValue = KaikeiData_.ItItems.ContainsKey(string.Format("{0}mm", prefix)) ? KaikeiData_.ItItem(string.Format("{0}mm", prefix)) : "00";
            }
            else
            {
              if (LambdaMainProperty.ProductType == ProductType.Kakutei)
              {
                yyValue = KaikeiData_.ItItems.ContainsKey(string.Format("{0}yy", prefix)) ? KaikeiData_.ItItem(string.Format("{0}yy", prefix)) == string.Empty ? "00" : KaikeiData_.ItItem(string.Format("{0}yy", prefix)) : "00";
                mmValue = KaikeiData_.ItItems.ContainsKey(string.Format("{0}mm", prefix)) ? KaikeiData_.ItItem(string.Format("{0}mm", prefix)) == string.Empty ? "00" : KaikeiData_.ItItem(string.Format("{0}mm", prefix)) : "00";
              }
              else
              {
                yyValue = KaikeiData_.ItItem(prefix);
                mmValue = "00";
              }
            }

            // Joins era, two-digit year, two-digit month and day 01 into one number, e.g. era "4",
            // yy "3", mm "12" gives "4031201", which orders by era, then year, then month against
            // IntMin and IntMax.
            string intValueString = string.Format("{0}{1:d2}{2:d2}01", era, int.Parse(yyValue), int.Parse(mmValue));


            // The last Gengo value times 1,000,000 marks an unset lower bound, and that plus 99
            // (or plus 9999 for X_NENBUN) marks an unset upper bound; any other bound is compared
            // inclusively.
            Array values = Enum.GetValues(typeof(CommonUtility.Gengo));
            int adDefaultVal = (int)values.GetValue(values.Length - 1);

            int tagValueDateTime = int.Parse(intValueString);

            if (intMin != adDefaultVal * 1000000)
            {
              result = (tagValueDateTime >= intMin);
            }

            if (result)
            {
              if (intMax != adDefaultVal * 1000000 + (iTTagName != "X_NENBUN" ? 99 : 9999))
              {
                result = (tagValueDateTime <= intMax);
              }
            }
            break;
          #endregion

          #region Version
          case FilterDataTypeKaikei.Version:
            // X_Ban and X_Version are joined as "ban - version" and converted to an int by
            // Utility.VersionStringConvert before the inclusive int bounds are applied.
            int tagValueVersion = Utility.VersionStringConvert(KaikeiData_.ItItem("X_Ban") + " - " + KaikeiData_.ItItem("X_Version"));

            if (intMin > int.MinValue)
            {
              result = (tagValueVersion >= intMin);
            }

            if (result)
            {
              if (intMax > int.MinValue)
              {
                result = (tagValueVersion <= intMax);
              }
            }

            break;
          #endregion

          #region Decimal
          case FilterDataTypeKaikei.Decimal:
            decimal tagValueDecimal;
            // A missing or unparsable value rejects the file outright; bounds equal to the unset
            // value are skipped, and the others are inclusive.
            if (decimal.TryParse(KaikeiData_.ItItem(iTTagName), out tagValueDecimal))
            {
              if (this.DecimalMin != new decimal(-1, -1, -1, true, 0))
              {
                result = (tagValueDecimal >= this.DecimalMin);
              }

              if (result)
              {
                if (this.DecimalMax != new decimal(-1, -1, -1, true, 0))
                {
                  result = (tagValueDecimal <= this.DecimalMax);
                }
              }
            }
            else
            {
              result = false;
            }

            break;
          #endregion

          // Any other data type rejects the file.
          default:
            result = false;
            break;
        }
      }
      catch (Exception)
      {
        result = false;
      }

      return result;
    }
  }



}
