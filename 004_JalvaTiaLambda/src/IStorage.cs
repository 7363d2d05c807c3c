/*
 * Declares a storage contract that loads, saves, auto-saves and recovers data through a
 * DataManager, and returns metadata dictionaries for a data directory.
 */
using System.Collections.Generic;

namespace JalvaTia.Lambda
{
    public interface IStorage
    {
        void Load(DataManager dataManager_, string filePath_);
        void Save(DataManager dataManager_, string tempFileName_);
        void AutoSave(DataManager dataManager_);
        string RecoveryData(DataManager dataManager_);
        void CloseProcess(DataManager dataManager_);
        void MyNumberBeforeSave(DataManager dataManager_);
        string MyNumberBeforeData(DataManager dataManager_);
        Dictionary<string,string>[] GetMetaList(string dataDir_);
    }
}
