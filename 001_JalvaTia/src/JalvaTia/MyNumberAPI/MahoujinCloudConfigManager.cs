/*
 * Persists cloud sign-in records in an XML file named CloudConfig.setting in the common directory,
 * through one shared instance. Two layouts share the CloudUserItems element. Load(bool) and Save()
 * work on User elements keyed by the Windows user name; each holds CloudUserItem entries whose
 * PaID is RSA-encrypted through MyNumberLinkUtility, with the most recently saved entry first, and
 * values pass to and from the LinkD object. Load(string) and Save(bool) instead copy a flat list
 * of CloudUserItem entries to and from Setting.CloudUserSetting.Settings, storing Paid as given.
 * Create rewrites the file as an empty skeleton and is used when the file is missing or not
 * well-formed.
 */
using System;
using System.Xml;
using System.IO;
using JalvaTia.VelsaLia;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace JalvaTia.MyNumberAPI
{
    public class MahoujinCloudConfigManager
    {
        private MahoujinCloudConfigSetting setting;
        public MahoujinCloudConfigSetting Setting { get => this.setting; set => this.setting = value; }
        /// <summary>
        /// Eagerly created single instance, so the file path is fixed from the common directory
        /// when the class is first used.
        /// </summary>
        private static MahoujinCloudConfigManager mahoujinCloudConfigManager = new MahoujinCloudConfigManager();

        private XmlDocument _doc;
        /// <summary>
        /// Full path of CloudConfig.setting, set in the constructor.
        /// </summary>
        private string _fileName;

        /// <summary>
        /// Source and target of UserID and PaID for Load(bool), Save() and SettingReset(); it must
        /// be assigned through LinkD before those calls.
        /// </summary>
        private LinkDataManager linkD;

        /// <summary>
        /// Set only by SettingReset(bool) to make Save(bool) write an empty list; Save(bool) clears
        /// it again in its finally block.
        /// </summary>
        private bool isReset;
        
        private MahoujinCloudConfigManager()
        {
            this._fileName = Path.Combine(MahoujinCommonConfigManager.GetInstance().CommonDirectory, "CloudConfig.setting");
            this.setting = new MahoujinCloudConfigSetting();
        }

        public static MahoujinCloudConfigManager GetInstance()
        {
            return MahoujinCloudConfigManager.mahoujinCloudConfigManager;
        }

        public LinkDataManager LinkD { get => this.linkD; set => this.linkD = value; }

        /// <summary>
        /// Builds an XPath string literal, since XPath 1.0 has no escape characters: a value
        /// without ' goes in single quotes, a value without " goes in double quotes, and a value
        /// with both is split into concat parts. Example: a'b"c becomes concat('a',"'",'b"c'). Null
        /// is treated as empty.
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            if (value == null) value = "";
            if (!value.Contains("'")) return "'" + value + "'";
            if (!value.Contains("\"")) return "\"" + value + "\"";
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Replaces the file with a declaration, a Setting root and an empty CloudUserItems
        /// element. A failed delete is ignored and doc.Save still tries to overwrite the file;
        /// every failure is swallowed, so callers cannot tell whether the file was written.
        /// </summary>
        private void Create()
        {
            try
            {
                if (File.Exists(this._fileName))
                {
                    try
                    {
                        File.Delete(this._fileName);
                    }
                    catch { }
                }

                XmlDocument doc = new XmlDocument();
                XmlDeclaration xmldecl;
                xmldecl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(xmldecl);

                XmlElement element1 = doc.CreateElement("Setting");
                doc.AppendChild(element1);

                XmlElement element2 = doc.CreateElement("CloudUserItems");
                element1.AppendChild(element2);

                doc.Save(this._fileName);
            }
            catch { }
        }

        /// <summary>
        /// Fills LinkD from the file, does nothing when the file is missing, and swallows every
        /// error. With IsLoadUserID_ true it takes the first CloudUserItem under the current
        /// Windows user; with false it looks up the PaID for the UserID already in LinkD.
        /// </summary>
        public void Load(bool IsLoadUserID_)
        {
            try
            {
                if (File.Exists(this._fileName))
                {
                    this._doc = new XmlDocument();
                    // FileShare.ReadWrite lets the read succeed while another handle has the file
                    // open for writing.
                    using (FileStream fs = new FileStream(this._fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        this._doc.Load(fs);
                        
                        if (IsLoadUserID_)
                        {
                            //サインインしたwindowsのユーザー名の要素がCloudUserItemsにあるか
                            XmlElement userElement = (XmlElement)_doc.SelectSingleNode(string.Format("//CloudUserItems/User[@name={0}]", ToXPathLiteral(Environment.UserName)));
                            if (userElement != null)
                            {
                                // FirstChild is the entry that Save() or CreateCloudUserItem last
                                // placed at the front.
                                var item = userElement.FirstChild;
                                if (item != null)
                                {
                                    // UserID is assigned before decryption, so if Decrypt throws,
                                    // LinkD keeps the new UserID together with its previous PaID.
                                    linkD.UserID = item.SelectSingleNode("UserID").InnerText;
                                    linkD.PaID = MyNumberLinkUtility.Decrypt(item.SelectSingleNode("PaID").InnerText);
                                }
                            }
                        }
                        else
                        {
                            // Cleared first so that an unknown UserID or a failed decryption
                            // leaves PaID empty.
                            linkD.PaID = "";
                            // Selects the UserID element itself; its parent is the CloudUserItem
                            // that holds the matching PaID.
                            XmlElement userElement = (XmlElement)_doc.SelectSingleNode(string.Format("//CloudUserItems/User[@name={0}]/CloudUserItem/UserID[text()={1}]", ToXPathLiteral(Environment.UserName), ToXPathLiteral(linkD.UserID)));
                            if (userElement != null)
                            {
                                linkD.PaID = MyNumberLinkUtility.Decrypt(userElement.ParentNode.SelectSingleNode("PaID").InnerText);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds Setting.CloudUserSetting.Settings from the file. A missing file leaves the list
        /// unchanged. Otherwise the list is cleared before parsing, so a file without
        /// CloudUserItems yields an empty list, and an error keeps only the items read so far.
        /// </summary>
        public void Load(string flg)
        {
            try
            {
                if (File.Exists(this._fileName))
                {
                    XmlDocument doc = new XmlDocument();
                    using (FileStream fs = new FileStream(this._fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        doc.Load(fs);
                        var docRoot = doc.DocumentElement;

                        setting.CloudUserSetting.Settings.Clear();
                        var children = docRoot.GetElementsByTagName("CloudUserItems");
                        if (children.Count > 0)
                        {
                            // GetElementsByTagName searches all descendants, so CloudUserItem
                            // elements nested under User elements are read too. Entries lacking
                            // UserID or PaID are skipped, and missing Reserve elements become
                            // empty strings.
                            foreach (XmlElement ele in ((XmlElement)children[0]).GetElementsByTagName("CloudUserItem"))
                            {
                                XmlNodeList userIDNodes = ele.GetElementsByTagName("UserID");
                                XmlNodeList paIDNodes = ele.GetElementsByTagName("PaID");
                                XmlNodeList reserve1Nodes = ele.GetElementsByTagName("Reserve1");
                                XmlNodeList reserve2Nodes = ele.GetElementsByTagName("Reserve2");
                                XmlNodeList reserve3Nodes = ele.GetElementsByTagName("Reserve3");
                                if (userIDNodes.Count > 0 && paIDNodes.Count > 0)
                                {
                                    // The CloudUserItem property returns a new object on each
                                    // read, so every added entry is a distinct instance.
                                    var cloudUserItem = setting.CloudUserSetting.CloudUserItem;
                                    cloudUserItem.UserID = userIDNodes[0].InnerText;
                                    // PaID text is copied as stored, without decryption.
                                    cloudUserItem.Paid = paIDNodes[0].InnerText;
                                    cloudUserItem.Reserve1 = reserve1Nodes.Count > 0 ? reserve1Nodes[0].InnerText : "";
                                    cloudUserItem.Reserve2 = reserve2Nodes.Count > 0 ? reserve2Nodes[0].InnerText : "";
                                    cloudUserItem.Reserve3 = reserve3Nodes.Count > 0 ? reserve3Nodes[0].InnerText : "";
                                    setting.CloudUserSetting.Settings.Add(cloudUserItem);
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores LinkD's UserID with its encrypted PaID under the current Windows user and makes
        /// that entry the user's first. IO and access errors go back to the caller; a file that is
        /// not well-formed XML is recreated empty and the save is retried.
        /// </summary>
        public void Save()
        {
            try
            {
                if (!File.Exists(this._fileName))
                {
                    Create();
                }

                this._doc = new XmlDocument();
                this._doc.Load(this._fileName);
                XmlElement docRoot = this._doc.DocumentElement;
                // A well-formed file whose root is not Setting is emptied and given a new Setting
                // root, discarding its previous content.
                if (docRoot.Name != "Setting")
                {
                    // <Setting>で作成されていないので、再作成
                    _doc.RemoveAll();
                    XmlDeclaration xmldecl = _doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                    _doc.AppendChild(xmldecl);
                    XmlElement element1 = _doc.CreateElement("Setting");
                    _doc.AppendChild(element1);
                    docRoot = _doc.DocumentElement;
                }

                XmlElement userItemsElement;
                var children = docRoot.GetElementsByTagName("CloudUserItems");
                if (children.Count > 0)
                {
                    userItemsElement = (XmlElement)children[0];
                }
                else
                {
                    userItemsElement = _doc.CreateElement("CloudUserItems");
                    docRoot.AppendChild(userItemsElement);
                }
                //サインインしたwindowsのユーザー名の要素がないか
                XmlElement userElement = (XmlElement)userItemsElement.SelectSingleNode(string.Format("//User[@name={0}]", ToXPathLiteral(Environment.UserName)));
                // The query above starts with //, so it matches a User element anywhere in the
                // document, not only under userItemsElement.
                if (userElement == null)
                {
                    //なければ要素を追加する
                    userElement = _doc.CreateElement("User");
                    userElement.SetAttribute("name", Environment.UserName);
                    userItemsElement.AppendChild(userElement);

                    // A new user element gets one entry holding the current UserID and encrypted
                    // PaID.
                    CreateCloudUserItem(userElement);

                }
                else
                {
                    //ある場合はユーザーIDがあるか
                    XmlElement IDElement = (XmlElement)userElement.SelectSingleNode(string.Format("CloudUserItem/UserID[text()={0}]", ToXPathLiteral(linkD.UserID)));
                    // An existing entry keeps its element: only the PaID text is replaced with a
                    // fresh encryption, and the entry moves to the front so Load(true) picks it
                    // next. Example: saving X then Y gives the order Y, X; saving X again gives X,
                    // Y.
                    if (IDElement == null)
                    {
                        //なければ要素を新規追加する
                        CreateCloudUserItem(userElement);
                    }
                    else
                    {
                        //ある場合はPaIDを置き換える
                        IDElement.ParentNode.SelectSingleNode("PaID").InnerText = MyNumberLinkUtility.Encrypt(linkD.PaID);

                        //要素を先頭に持ってくる
                        userElement.InsertBefore(IDElement.ParentNode, userElement.FirstChild);
                    }
                }

                this._doc.Save(this._fileName);
            }
            catch (IOException)
            {
                // IO and access-permission errors pass to the caller unchanged.
                throw;
            }
            catch (UnauthorizedAccessException)
            {
                throw;
            }
            catch (XmlException)
            {
                // A file that is not well-formed XML is rebuilt empty, which drops every stored
                // entry. Create swallows its own errors, so the throwaway Load re-reads the file.
                // If it still fails to parse, that exception leaves Save instead of retrying;
                // otherwise the recursive Save writes the entry into the new file.
                this.Create();
                new XmlDocument().Load(this._fileName);
                this.Save();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds a CloudUserItem with LinkD's UserID and encrypted PaID; appending it and then
        /// inserting it before the first child leaves the new item as the user's first entry.
        /// </summary>
        private void CreateCloudUserItem(XmlElement user_elem_)
        {
            XmlElement cloudUserElem = _doc.CreateElement("CloudUserItem");
            XmlElement userIDElem = _doc.CreateElement("UserID");
            userIDElem.InnerText = linkD.UserID;
            cloudUserElem.AppendChild(userIDElem);
            XmlElement paIDElem = _doc.CreateElement("PaID");
            paIDElem.InnerText = MyNumberLinkUtility.Encrypt(linkD.PaID);
            cloudUserElem.AppendChild(paIDElem);

            user_elem_.AppendChild(cloudUserElem);
            user_elem_.InsertBefore(cloudUserElem, user_elem_.FirstChild);
        }

        /// <summary>
        /// Writes Setting.CloudUserSetting.Settings back as a flat list, replacing everything under
        /// CloudUserItems, including any User elements written by Save(). Items are written in list
        /// order, with Paid stored as given and all three Reserve fields; when isReset is set, the
        /// element is left empty. Errors propagate to the caller.
        /// </summary>
        public void Save(bool flg)
        {
            try
            {
                if (!File.Exists(this._fileName))
                {
                    Create();
                }

                XmlDocument xml = new XmlDocument();
                xml.Load(this._fileName);
                XmlElement docRoot = xml.DocumentElement;
                if (docRoot.Name != "Setting")
                {
                    // <Setting>で作成されていないので、再作成
                    xml.RemoveAll();
                    XmlDeclaration xmldecl;
                    xmldecl = xml.CreateXmlDeclaration("1.0", "UTF-8", null);
                    xml.AppendChild(xmldecl);
                    XmlElement element1 = xml.CreateElement("Setting");
                    xml.AppendChild(element1);
                    docRoot = xml.DocumentElement;
                }

                XmlElement userElement;
                var children = docRoot.GetElementsByTagName("CloudUserItems");
                if (children.Count > 0)
                {
                    userElement = (XmlElement)children[0];
                }
                else
                {
                    userElement = xml.CreateElement("CloudUserItems");
                    docRoot.AppendChild(userElement);
                }
                userElement.RemoveAll();

                if (!isReset)
                {
                    foreach (var csi in setting.CloudUserSetting.Settings)
                    {
                        XmlElement cloudUserElem = xml.CreateElement("CloudUserItem");
                        XmlElement userIDElem = xml.CreateElement("UserID");
                        userIDElem.InnerText =csi.UserID;
                        cloudUserElem.AppendChild(userIDElem);
                        XmlElement paIDElem = xml.CreateElement("PaID");
                        paIDElem.InnerText = csi.Paid;
                        cloudUserElem.AppendChild(paIDElem);
                        XmlElement reserve1Elem = xml.CreateElement("Reserve1");
                        reserve1Elem.InnerText = csi.Reserve1;
                        cloudUserElem.AppendChild(reserve1Elem);
                        XmlElement reserve2Elem = xml.CreateElement("Reserve2");
                        reserve2Elem.InnerText = csi.Reserve2;
                        cloudUserElem.AppendChild(reserve2Elem);
                        XmlElement reserve3Elem = xml.CreateElement("Reserve3");
                        reserve3Elem.InnerText = csi.Reserve3;
                        cloudUserElem.AppendChild(reserve3Elem);

                        userElement.AppendChild(cloudUserElem);
                    }
                }

                xml.Save(this._fileName);
                return;
                                    
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure, so a reset request never carries over to a
                // later Save(bool).
                isReset = false;
            }
        }

        /// <summary>
        /// Empties the in-memory list and writes an empty CloudUserItems element; any failure here,
        /// including IO errors from Save(bool), is swallowed.
        /// </summary>
        public void SettingReset(bool flg)
        {
            try
            {
                setting.CloudUserSetting.Settings.Clear();
                isReset = true;
                this.Save(flg);
            }
            catch { }
        }

        /// <summary>
        /// Resets the file to the empty skeleton, removes the RSA key container and clears LinkD.
        /// Once the keys are deleted, PaID values encrypted earlier can no longer be decrypted.
        /// Errors are swallowed, so an exception from DeleteKeys skips clearing LinkD without
        /// notice.
        /// </summary>
        public void SettingReset()
        {
            try
            {
                this.Create();
                MyNumberLinkUtility.DeleteKeys();
                linkD.Clear();
            }
            catch { }
        }
    }
}
