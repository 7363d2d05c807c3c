/*
 * Lists My Number log files under one root folder by delegating to
 * FendevioLogCommon.LogFolderSearch with the stored root and the userControl flag. The all-users
 * search returns the results as they are. The per-user search narrows the search to one user and
 * PC and flattens the per-tax-law entries into a single list.
 */
using System.Collections.Generic;
using JalvaTia.FendevioLog;

namespace JalvaTia.MahoujinLog
{
    /// <summary>
    /// マイナンバーログフォルダ（ユーザー名\PC名\税法\yyyyMM000.mlog）の一覧
    /// </summary>
    public class MahoujinMyNumberLogList
    {
        private string myNumberFolderPath = string.Empty;
        private bool userControl;

        public MahoujinMyNumberLogList(string MyNumberFolderPath_, bool UserControl_)
        {
            myNumberFolderPath = MyNumberFolderPath_;
            userControl = UserControl_;
        }

        public string IsMyNumberFolderPath
        {
            get { return myNumberFolderPath; }
            // Changing the root affects only searches made after the change.
            set { myNumberFolderPath = value; }
        }

        /// <summary>
        /// 全ユーザー・全PCのログファイル一覧
        /// </summary>
        public List<LogListClass> ALLLogFolderSearch()
        {
            return FendevioLogCommon.LogFolderSearch(myNumberFolderPath, userControl);
        }

        /// <summary>
        /// 指定ユーザー・PCの税法毎のログファイル一覧（無ければ空）
        /// </summary>
        public List<LogZeihoListClass> ReadPCUSERNameLISTFILE(string UserName_, string PCName_)
        {
            List<LogZeihoListClass> list_ = new List<LogZeihoListClass>();
            foreach (LogListClass llc in FendevioLogCommon.LogFolderSearch(myNumberFolderPath, userControl, UserName_, PCName_))
            {
                // Entries are appended in the order the search returns them; if nothing is found,
                // the list stays empty.
                list_.AddRange(llc.camelLogUserListFileClass);
            }
            return list_;
        }
    }
}
