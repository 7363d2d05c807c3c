/*
 * Implements a recycle bin for data files. TrashIn moves a file into the configured trash folder
 * under a unique name and records where it came from, Recycle moves it back, and Delete and
 * AllDelete remove files for good. The list of records is the object's state, persisted through
 * the base class to TrashBox.xml in the startup folder. Records are looked up by trash path
 * ignoring case, and RemakeTrashInfomation drops records whose trash file no longer exists.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
    /// <summary>
    /// ごみ箱。削除したデータファイルをごみ箱フォルダへ移し、元の場所を覚えて元に戻せるようにします。
    /// 状態はプログラムのフォルダの TrashBox.xml に保存します（Load / Save）。
    /// </summary>
    public class TrashBoxClass : SerializableClass
    {
        /// <summary>
        /// ごみ箱内の1ファイル
        /// </summary>
        public class TrashItem
        {
            /// <summary>ごみ箱内のファイル名（フルパス）</summary>
            public string TrashFileName = "";
            /// <summary>元のファイル名（フルパス）</summary>
            public string OriginalFileName = "";
        }

        private List<TrashItem> items = new List<TrashItem>();

        public TrashBoxClass()
        {
            // Only the record file lives here; the trash folder itself comes from the
            // configuration.
            this.FileName = Path.Combine(System.Windows.Forms.Application.StartupPath, "TrashBox.xml");
        }

        /// <summary>
        /// ごみ箱内のファイル一覧
        /// </summary>
        public List<TrashItem> Items
        {
            get { return items; }
            // A null assignment becomes an empty list so the other methods never see a null list.
            set { items = value ?? new List<TrashItem>(); }
        }

        private string TrashDirectory
        {
            get { return ConfigManager.GetInstance().Setting.TrashDirectory; }
        }

        private TrashItem Find(string trashFileName_)
        {
            foreach (TrashItem item in items)
            {
                // Comparison ignores case; the first match is returned, or null if none matches.
                if (string.Compare(item.TrashFileName, trashFileName_, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// 同名のファイルがあれば (2), (3) … を付けた名前を返します。
        /// </summary>
        private static string UniqueFileName(string directory_, string fileName_)
        {
            // If data.dat already exists, tries data (2).dat, data (3).dat and so on until a name
            // is free.
            string path = Path.Combine(directory_, fileName_);
            string name = Path.GetFileNameWithoutExtension(fileName_);
            string ext = Path.GetExtension(fileName_);
            for (int i = 2; File.Exists(path); i++)
            {
                path = Path.Combine(directory_, name + " (" + i + ")" + ext);
            }
            return path;
        }

        /// <summary>
        /// ファイルをごみ箱へ移します。
        /// ファイルがないときは "M50_1"、移せないときは "M50_2" の LambdaException を投げます。
        /// </summary>
        public void TrashIn(string fileName_)
        {
            // A missing file fails before anything moves; any failure while naming or moving is
            // wrapped as M50_2, and a record is added only after the move succeeded.
            if (!File.Exists(fileName_))
            {
                throw new LambdaException("M50_1");
            }
            try
            {
                string trashFileName = UniqueFileName(this.TrashDirectory, Path.GetFileName(fileName_));
                File.Move(fileName_, trashFileName);
                TrashItem item = new TrashItem();
                item.TrashFileName = trashFileName;
                // Stored as a full path so Recycle can put the file back regardless of the current
                // directory.
                item.OriginalFileName = Path.GetFullPath(fileName_);
                items.Add(item);
            }
            catch (Exception ex)
            {
                throw new LambdaException("M50_2", ex);
            }
        }

        /// <summary>
        /// ごみ箱のファイルを元の場所へ戻します。
        /// ファイルがないときは "M51_1" を投げます。元のフォルダがないか同名のファイルがあるときは
        /// 作業フォルダへ戻して "M51_2" を投げます。
        /// </summary>
        public void Recycle(string trashFileName_)
        {
            if (!File.Exists(trashFileName_))
            {
                // A missing trash file has its record dropped, if any, before M51_1 is thrown.
                items.Remove(Find(trashFileName_));
                throw new LambdaException("M51_1");
            }
            TrashItem item = Find(trashFileName_);
            string original = item == null ? "" : item.OriginalFileName;
            // Restores to the original path only when its folder still exists and no file is
            // there; otherwise the file goes to the work folder under a unique name, so an
            // original a.dat whose folder is gone lands as a.dat or a (2).dat.
            bool resumed = original != "" && Directory.Exists(Path.GetDirectoryName(original)) && !File.Exists(original);
            string destination = resumed ? original
                : UniqueFileName(ConfigManager.GetInstance().Setting.WorkDirectory, Path.GetFileName(original != "" ? original : trashFileName_));
            // If the move fails the exception propagates and the record is kept.
            File.Move(trashFileName_, destination);
            items.Remove(item);
            // M51_2 is thrown after the file has been moved and its record removed, so it signals
            // the fallback location, not a failed move.
            if (!resumed)
            {
                throw new LambdaException("M51_2");
            }
        }

        /// <summary>
        /// ごみ箱のファイルを完全に削除します。
        /// </summary>
        public void Delete(string trashFileName_)
        {
            if (File.Exists(trashFileName_))
            {
                File.Delete(trashFileName_);
            }
            // The record is removed even when the file was already gone.
            items.Remove(Find(trashFileName_));
        }

        /// <summary>
        /// ごみ箱を空にします。
        /// </summary>
        public void AllDelete()
        {
            // Deletes every file in the trash folder, including files with no record, then clears
            // all records; subfolders are not touched.
            foreach (string file in Directory.GetFiles(this.TrashDirectory))
            {
                File.Delete(file);
            }
            items.Clear();
        }

        /// <summary>
        /// ごみ箱フォルダにもうないファイルを一覧から除きます。
        /// </summary>
        public void RemakeTrashInfomation()
        {
            // Null entries are dropped as well as entries whose trash file is missing.
            items.RemoveAll(delegate(TrashItem item) { return item == null || !File.Exists(item.TrashFileName); });
        }
    }
}
