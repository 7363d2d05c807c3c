/*
 * In-memory model of the cloud sign-in list. MahoujinCloudConfigSetting holds a CloudUserSetting,
 * whose Settings list of CloudUserItem entries is kept newest-first by the two-key indexer and
 * UserItemAdd. MahoujinCloudConfigManager fills and writes this list in Load(string) and
 * Save(bool).
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JalvaTia.VelsaLia;

namespace JalvaTia.MyNumberAPI
{
    public class MahoujinCloudConfigSetting
    {
        private CloudUserSetting cloudUserSetting;
        public CloudUserSetting CloudUserSetting { get { return cloudUserSetting; } set { cloudUserSetting = value; } }
        private string fileName;
        public string FileName { get { return fileName; } set { fileName = value; } }

        public MahoujinCloudConfigSetting() {
            cloudUserSetting = new CloudUserSetting();
        }    
    }

    [Serializable()]
    public class CloudUserSetting
    {
        private List<CloudUserItem> settings;
        public List<CloudUserItem> Settings { get { return settings; } set { settings = value; } }

        public CloudUserSetting()
        {
            settings = new List<CloudUserItem>();
        }

        /// <summary>
        /// Reading this indexer changes the list: it removes every entry with this exact UserID and
        /// Paid pair, inserts a new entry with them at index 0 and returns it. Example:
        /// [(u1,p1),(u2,p2)] read with (u2,p2) becomes [(u2,p2),(u1,p1)], where the first entry is
        /// a new object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public CloudUserItem this[string userID_, string paid_]
        {
            get
            {
                // Iterates over a copy so that entries can be removed from settings inside the
                // loop.
                foreach (var csi in settings.ToArray())
                {
                    if (csi.UserID == userID_ && csi.Paid == paid_)
                    {
                        settings.Remove(csi);
                    }
                }
                CloudUserItem csii = new CloudUserItem();
                settings.Insert(0, csii);
                csii.UserID = userID_;
                csii.Paid = paid_;
                return csii;
            }
        }

        /// <summary>
        /// Returns the Paid of the first entry with this UserID, or an empty string when none
        /// matches; the list is not changed.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string this[string userID_]
        {
            get
            {
                foreach (var csi in settings)
                {
                    if (csi.UserID == userID_)
                    {
                        return csi.Paid;
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Unlike the two-key indexer, removes every entry with this UserID whatever its Paid, then
        /// puts the new entry first, so this UserID appears exactly once afterwards.
        /// </summary>
        public void UserItemAdd(string userID_, string paid_)
        {
            List<CloudUserItem> newUser = new List<CloudUserItem>();
            foreach (var csi in settings)
            {
                if (csi.UserID != userID_)
                {
                    newUser.Add(csi);
                }
            }
            settings.Clear();
            settings.AddRange(newUser);

            CloudUserItem csii = new CloudUserItem();
            settings.Insert(0, csii);
            csii.UserID = userID_;
            csii.Paid = paid_;
        }

        /// <summary>
        /// Returns a new, empty CloudUserItem on every read; the item is not part of the list.
        /// </summary>
        public CloudUserItem CloudUserItem
        {
            get
            {
                return new CloudUserItem();
            }
        }
    }

    [Serializable()]
    public class CloudUserItem
    {
        /// <summary>
        /// All fields start as empty strings rather than null.
        /// </summary>
        string userID = "";
        public string UserID { get { return userID; } set { userID = value; } }
        string paid = "";
        public string Paid { get { return paid; } set { paid = value; } }
        string reserve1 = "";
        public string Reserve1 { get { return reserve1; } set { reserve1 = value; } }
        string reserve2 = "";
        public string Reserve2 { get { return reserve2; } set { reserve2 = value; } }
        string reserve3 = "";
        public string Reserve3 { get { return reserve3; } set { reserve3 = value; } }
    }
}
