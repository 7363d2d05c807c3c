/*
 * Manages the common configuration. MahoujinCommonConfigManager is a single shared instance that
 * owns a MahoujinCommonConfigSerializeClass, resolves folders under CommonApplicationData and
 * keeps a working Master.xml current. SerializableClass gives the settings XML Save and Load
 * through XmlSerializer, using a FileName that the manager's constructor sets and that is not
 * written into the file. Load swaps the owned object through a ref parameter, so the Setting
 * reference changes after a successful load. WorkDirectorySetting entries are keyed by ProductType
 * and Ban and created on demand by the indexer.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace JalvaTia.VelsaLia
{
	public class MahoujinCommonConfigManager
	{
		private MahoujinCommonConfigSerializeClass setting;
        public MahoujinCommonConfigSerializeClass Setting

		{
			get
			{
				return setting;
			}
			set
			{
				setting = value;
			}
		}
		/// <summary>
		/// Initialised when the type is first used, so the constructor runs once, including
		/// CommonDirectory's folder creation, before any caller gets the instance.
		/// </summary>
		private static MahoujinCommonConfigManager mahoujinCommonConfigManager = new MahoujinCommonConfigManager();
		public static readonly string MASTER_FILENAME = "Master.xml";
		public static readonly string ZEIRISHI_FILENAME = "Zeirishi.xml";
		public static readonly string ZEIRISHI_FILENAME_NEW = "Zeirishi1.xml";
		public static readonly string ZEIRISHI_FILENAME_NEW_TEST = "Zeirishi1_Complete.xml";

		/// <summary>
		/// Private, so GetInstance is the only access point; the settings start as a fresh object
		/// pointing at CommonConfig.setting and stay that way until Load succeeds.
		/// </summary>
		private MahoujinCommonConfigManager()
		{
            setting = new MahoujinCommonConfigSerializeClass();
            setting.FileName = Path.Combine(CommonDirectory, "CommonConfig.setting");
			//初期化はシリアライズクラスのメンバが新規に生成される
		}

		public static MahoujinCommonConfigManager GetInstance()
		{
			return mahoujinCommonConfigManager;
		}

		/// <summary>
		/// 全ユーザー共通のアプリケーションデータ(CommonApplicationData)の下に配置されるディレクトリ
		/// 存在しない場合は作成する
		/// </summary>
		public string CommonDirectory
		{
			get
			{
				// Creates the folder on any read where it is missing, so every path built on this
				// property can rely on the folder existing.
				string dirPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"魔法陣");
				DirectoryInfo dirInfo = new DirectoryInfo(dirPath);
				
				if (!dirInfo.Exists)
				{
					dirInfo.Create();
				}
				return dirPath; 
			}
		}

		public string MahoujinLicenseDirectory
		{
			get
			{
				string dirPath = Path.Combine(this.CommonDirectory, "MahoujinLicense");
				DirectoryInfo dirInfo = new DirectoryInfo(dirPath);

				// A custom security descriptor is built only when the folder is first created; an
				// existing folder is returned untouched.
				if (!dirInfo.Exists)
				{
					try
					{
						System.Security.AccessControl.RawSecurityDescriptor parentAcl =
								new System.Security.AccessControl.RawSecurityDescriptor(
									new DirectoryInfo(CommonDirectory).GetAccessControl().GetSecurityDescriptorBinaryForm(), 0);

						// The new DACL keeps only the parent's ACEs that carry ContainerInherit,
						// in their original order.
						var childAcl = new System.Security.AccessControl.RawAcl(parentAcl.DiscretionaryAcl.Revision, parentAcl.DiscretionaryAcl.Count);

						for (int i = 0; i < parentAcl.DiscretionaryAcl.Count; i++)
						{
							var ace = (System.Security.AccessControl.GenericAce)parentAcl.DiscretionaryAcl[i];

							if (ace.InheritanceFlags != System.Security.AccessControl.InheritanceFlags.None
								&& ((ace.InheritanceFlags & System.Security.AccessControl.InheritanceFlags.ContainerInherit) != 0))
							{
								ace.AceFlags |= System.Security.AccessControl.AceFlags.Inherited;

								// A container-inherit, inherit-only entry would otherwise affect
								// only subfolders; XOR clears the InheritOnly flag, which is set
								// in this case, so the entry also applies to the new folder.
								if (ace.InheritanceFlags == System.Security.AccessControl.InheritanceFlags.ContainerInherit
									&& ace.PropagationFlags == System.Security.AccessControl.PropagationFlags.InheritOnly)
								{
									ace.AceFlags ^= System.Security.AccessControl.AceFlags.InheritOnly;
								}

								childAcl.InsertAce(childAcl.Count, ace);
							}
						}

						// The owner is the SID of the current user name and the group is NullSid;
						// no SACL is given, and DACL protection is turned off with inheritance
						// kept.
						System.Security.Principal.SecurityIdentifier sid
							 = new System.Security.Principal.NTAccount(Environment.UserName).Translate(typeof(System.Security.Principal.SecurityIdentifier)) as System.Security.Principal.SecurityIdentifier;

						System.Security.AccessControl.CommonSecurityDescriptor commonSecurityDescriptor
							 = new System.Security.AccessControl.CommonSecurityDescriptor(true, false, System.Security.AccessControl.ControlFlags.None,
								 sid, new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.NullSid, null),
								 null,
								 new System.Security.AccessControl.DiscretionaryAcl(true, false, childAcl));

						commonSecurityDescriptor.SetDiscretionaryAclProtection(false, true);
						commonSecurityDescriptor.SetSystemAclProtection(false, true);

						// The descriptor is converted to binary and loaded into a
						// DirectorySecurity, the form that DirectoryInfo.Create accepts.
						byte[] aclCombined = new byte[commonSecurityDescriptor.BinaryLength];
						commonSecurityDescriptor.GetBinaryForm(aclCombined, 0);

						System.Security.AccessControl.DirectorySecurity directorySecurity = new System.Security.AccessControl.DirectorySecurity();
						directorySecurity.SetSecurityDescriptorBinaryForm(aclCombined);

						dirInfo.Create(directorySecurity);
					}
					catch
					{
						// Any failure, such as a user name that cannot be translated to a SID,
						// falls back to creating the folder with default security.
						dirInfo.Create();
					}
				}
				return dirPath;
			}
		}
        
		/// <summary>
		/// Both VERSION_TABLE MASTER values are parsed as double, and the copy beside the executing
		/// assembly overwrites the working one when that file is missing, under 100 bytes, or
		/// older. For example, an assembly version of 2.1 against a working version of 2.0 triggers
		/// the copy. The working path is returned even when reading or copying fails.
		/// </summary>
		public string MasterFilePath
		{
			get
			{
				string workMasterPath = Path.Combine(this.CommonDirectory, MASTER_FILENAME);
				string exeMasterPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
				exeMasterPath = Path.Combine(exeMasterPath, MASTER_FILENAME);
				try
				{
					FileInfo workMasterFileInfo = new FileInfo(workMasterPath);
					FileInfo exeMasterFileInfo = new FileInfo(exeMasterPath);
                    JalvaTia.Athena.DenshiMaster2.MasterDB exeMasterDB = new JalvaTia.Athena.DenshiMaster2.MasterDB();
                    exeMasterDB.ReadXml(exeMasterPath);
					double exeVersion = Convert.ToDouble(exeMasterDB.VERSION_TABLE.Rows[0][exeMasterDB.VERSION_TABLE.MASTERColumn.ColumnName].ToString());
					// Stays 0 when the working file is missing or unreadable, so any positive
					// assembly version forces the copy.
					double workVersion = 0; 
					try
					{
						if (workMasterFileInfo.Exists)
						{
                            JalvaTia.Athena.DenshiMaster2.MasterDB workMasterDB = new JalvaTia.Athena.DenshiMaster2.MasterDB();
                            workMasterDB.ReadXml(workMasterPath);
							workVersion = Convert.ToDouble(workMasterDB.VERSION_TABLE.Rows[0][workMasterDB.VERSION_TABLE.MASTERColumn.ColumnName].ToString());
						}
					}
					catch(Exception)
					{}
					finally
					{
						// Running in finally means the decision is made even when reading the
						// working file threw. It is skipped only when reading the assembly copy
						// fails, since that happens before this try.
						if (!workMasterFileInfo.Exists || workMasterFileInfo.Length < 100 || workVersion < exeVersion)
						{
							exeMasterFileInfo.CopyTo(workMasterPath, true);
						}
					}
				}
				catch (Exception ){ }
				return workMasterPath; 
			}
		}

        /// <summary>
        /// Same refresh logic and same target file as MasterFilePath.
        /// </summary>
        public string DenshiMasterFilePath
        {
            get
            {
                string workMasterPath = Path.Combine(this.CommonDirectory, MASTER_FILENAME);
                string exeMasterPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                exeMasterPath = Path.Combine(exeMasterPath, MASTER_FILENAME);
                try
                {
                    FileInfo workMasterFileInfo = new FileInfo(workMasterPath);
                    FileInfo exeMasterFileInfo = new FileInfo(exeMasterPath);
                    JalvaTia.Athena.DenshiMaster2.MasterDB exeMasterDB = new JalvaTia.Athena.DenshiMaster2.MasterDB();
                    exeMasterDB.ReadXml(exeMasterPath);
                    double exeVersion = Convert.ToDouble(exeMasterDB.VERSION_TABLE.Rows[0][exeMasterDB.VERSION_TABLE.MASTERColumn.ColumnName].ToString());
                    double workVersion = 0;
                    try
                    {
                        if (workMasterFileInfo.Exists)
                        {
                            JalvaTia.Athena.DenshiMaster2.MasterDB workMasterDB = new JalvaTia.Athena.DenshiMaster2.MasterDB();
                            workMasterDB.ReadXml(workMasterPath);
                            workVersion = Convert.ToDouble(workMasterDB.VERSION_TABLE.Rows[0][workMasterDB.VERSION_TABLE.MASTERColumn.ColumnName].ToString());
                        }
                    }
                    catch (Exception)
                    { }
                    finally
                    {
                        if (!workMasterFileInfo.Exists || workMasterFileInfo.Length < 100 || workVersion < exeVersion)
                        {
                            exeMasterFileInfo.CopyTo(workMasterPath, true);
                        }
                    }
                }
                catch (Exception) { }
                return workMasterPath;
            }
        }
        
		/// <summary>
		/// The three Zeirishi paths only join a file name to the common folder; the folder is
		/// created if missing, but no file is checked.
		/// </summary>
		public string ZeirishiFilePath
		{
			get
			{
				string workZeirishiPath = Path.Combine(this.CommonDirectory, ZEIRISHI_FILENAME);
				return workZeirishiPath; 
			}
        }
        public string NewZeirishiFilePath
		{
			get
			{
				string workZeirishiPath = Path.Combine(this.CommonDirectory, ZEIRISHI_FILENAME_NEW);
				return workZeirishiPath; 
			}
		}
		public string NewZeirishiFilePath_Test
		{
			get
			{
				string workZeirishiPath = Path.Combine(this.CommonDirectory, ZEIRISHI_FILENAME_NEW_TEST);
				return workZeirishiPath; 
			}
		}

		/// <summary>
		/// The boolean result is discarded, so a missing or unreadable file silently leaves the
		/// current settings in place.
		/// </summary>
		public void Load()
		{
            setting.Load<MahoujinCommonConfigSerializeClass>(ref setting);
		}
		
        /// <summary>
        /// Save failures are shown to the user through MessageManager instead of being thrown.
        /// </summary>
        public void Save()
        {
            try
            {
                setting.Save<MahoujinCommonConfigSerializeClass>();
            }
            catch (Exception ex)
            {
                MessageManager.SimpleMessageShow("error", ex.Message, ex.StackTrace, "", MessageIconType.エラー);
            }
        }

        /// <summary>
        /// Same save, but any failure propagates to the caller.
        /// </summary>
        public void Save(bool flg)
        {
            try
            {
                setting.Save<MahoujinCommonConfigSerializeClass>();
            }
            catch (Exception)
            {
                throw;
            }
        }
	}

	public class MahoujinCommonConfigSerializeClass : SerializableClass
	{
		public MahoujinCommonConfigSerializeClass()
		{
			this.workDirectorySettings = new System.Collections.Generic.List<WorkDirectorySetting>();
			this.h16Settings = new H16SettingClass();
            this.syotokSetting = new SyotokSettingClass();
		}

		/// <summary>
		/// Copies WorkDirectory from the oldBan_ entry to the ban_ entry only when the bans differ,
		/// oldBan_ is not empty and no ban_ entry exists yet. Reading this[productType_, oldBan_]
		/// adds an empty entry when none exists, so the list grows by one or two entries.
		/// </summary>
		public void OldConfigTransfar(ProductType productType_, string ban_, string oldBan_)
		{
			if(ban_ == oldBan_)
			{
				return;
			}

			if(oldBan_ == "")
			{
				return;
			}

			// A loop is used instead of the indexer because the indexer would create the entry
			// being checked for.
			foreach(WorkDirectorySetting setting in this.workDirectorySettings)
			{
				if(setting.ProductType == productType_ && setting.Ban == ban_)
				{
					return;
				}
			}

			WorkDirectorySetting oldSetting = this[productType_, oldBan_];
			this[productType_, ban_].WorkDirectory = oldSetting.WorkDirectory;
		}

		private System.Collections.Generic.List<WorkDirectorySetting> workDirectorySettings;

		/// <summary>
		/// Searches linearly and returns the first entry matching both keys. When nothing matches,
		/// it appends a new entry with an empty WorkDirectory, so even a read grows the list that
		/// Save writes out.
		/// </summary>
		[XmlIgnore]
		public WorkDirectorySetting this [ProductType productType_, string ban_]
		{
			get
			{
				foreach(WorkDirectorySetting setting in this.workDirectorySettings)
				{
					if(setting.ProductType == productType_ && setting.Ban == ban_)
					{
						return setting;
					}
				}

				WorkDirectorySetting returnSetting = new WorkDirectorySetting();
				this.workDirectorySettings.Add(returnSetting);
				returnSetting.ProductType = productType_;
				returnSetting.Ban = ban_;
				return returnSetting;
			}
		}

		public System.Collections.Generic.List<WorkDirectorySetting> WorkDirectorySettings
		{
			get
			{
				return workDirectorySettings;
			}
			set
			{
				this.workDirectorySettings = value;
			}
		}

		private H16SettingClass h16Settings;
		public H16SettingClass H16Settings
		{
			get
			{
				return h16Settings;
			}
			set
			{
				this.h16Settings = value;
			}
		}

        private SyotokSettingClass syotokSetting;
        public SyotokSettingClass SyotokSetting
        {
            get
            {
                return syotokSetting;
            }
            set
            {
                this.syotokSetting = value;
            }
        }
	}

    public class SerializableClass
    {
        /// <summary>
        /// Excluded from XML so the path is not stored in the file; Load copies it onto the new
        /// object afterwards.
        /// </summary>
        [XmlIgnore]
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        private string _FileName = "";

        //シリアライズして、ファイルとして保存
        public void Save<T>()
        {
            try
            {
                // The serializer is built for T rather than the runtime type, so T has to be the
                // object's own type, as the manager's MahoujinCommonConfigSerializeClass is.
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                // FileMode.Create overwrites any existing file from the start.
                FileStream fs =
                   new FileStream(_FileName, FileMode.Create);
                try
                {
                    serializer.Serialize(fs, this);
                }
                finally
                {
                    fs.Close();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        //ファイルを読み込んで、デシリアライズ
        public bool Load<T>(ref T ASelf)
        {
            string load_FileName = _FileName;

            // A missing file returns false before anything changes, leaving ASelf as it was.
            if (!System.IO.File.Exists(_FileName))
            {
                return false;
            }

            try
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(T));
                FileStream readstream = new FileStream(_FileName, FileMode.Open);
                XmlTextReader reader = new XmlTextReader(readstream);
                // With no resolver, external references in the file such as DTDs are not fetched.
                reader.XmlResolver = null;
                try
                {
                    //デシリアライズする。
                    ASelf = (T)deserializer.Deserialize(reader);
                    // FileName is XmlIgnore, so the new object starts with an empty path; copying
                    // load_FileName lets a later Save write back to the same file.
                    if (ASelf is SerializableClass)
                        (ASelf as SerializableClass).FileName = load_FileName;
                }
                finally
                {
                    readstream.Close();
                }

            }
            catch (Exception)
            {
                return false;
            }
            return true;

        }
    }

	[Serializable]
	public class WorkDirectorySetting
	{
		private ProductType productType;
		public ProductType ProductType
		{
			get
			{
				return productType;
			}
			set
			{
				this.productType = value;
			}
		}

		private string ban = "";

		public string Ban
		{
			get
			{
				return ban;
			}
			set
			{
				this.ban = value;
			}
		}

		private string workDirectory = "";
		public string WorkDirectory
		{
			get
			{
				return workDirectory;
			}
			set
			{
				this.workDirectory = value;
			}
		}

		private string programPath = "";
		
		public string ProgramPath
		{
			get
			{
                // Clears a stored path whose file no longer exists, and the cleared value is what
                // gets saved later.
                if(!System.IO.File.Exists(programPath))
                {
                    programPath = "";
                }
				return programPath;
			}
			set
			{
				this.programPath = value;
			}
		}
        
		/// <summary>
		/// Returns defaultValue_ for an empty, null or non-existent path and setValue_ for an
		/// accepted one. A rejected path throws a LambdaException carrying message ID M14.
		/// </summary>
		public static string CheckDirectory(string setValue_, string defaultValue_)
		{
			try
			{
				bool NETWORK_DRIVE_FLG = false;
				if(setValue_ == "")
				{
					return defaultValue_;
				}

				if (!System.IO.Directory.Exists(setValue_))
				{
					return defaultValue_;
				}

				// Paths not starting with two backslashes are taken as drive-letter paths, and the
				// first character names the drive for DriveInfo.
				if (!setValue_.StartsWith("\\\\", StringComparison.Ordinal))
				{
					System.IO.DriveInfo di = new System.IO.DriveInfo(setValue_[0].ToString());

					if (di.DriveType == System.IO.DriveType.Removable)
					{
						// Integer megabytes: a 1,474,560-byte removable drive gives 1 and is
						// rejected, while larger removable drives pass.
						if ((di.TotalSize / 1024 / 1024) <= 2)//フロッピー
						{
							NETWORK_DRIVE_FLG = true;
						}
					}
					else
						if (di.DriveType == System.IO.DriveType.Fixed || di.DriveType == System.IO.DriveType.Network)
						{
							// Fixed and network drives are refused only at their root: C:\ equals
							// its own root and is rejected, while C:\work passes.
							if (System.IO.Path.GetPathRoot(setValue_) == setValue_)
							{
								NETWORK_DRIVE_FLG = true;  //ルートディレクトリ
							}
						}
						else
						{
							// Every other drive type, such as CD-ROM or RAM disk, is refused.
							NETWORK_DRIVE_FLG = true;   //ＣＤドライブ等

						}
				}
				else
				{
					// For UNC paths the root is server plus share, so \\srv\share is rejected and
					// \\srv\share\data passes.
					if (System.IO.Path.GetPathRoot(setValue_) == setValue_)
					{
						NETWORK_DRIVE_FLG = true;  //ルートディレクトリ
					}
				}

				if (NETWORK_DRIVE_FLG)
				{
                    LambdaException mahoujinException = new LambdaException("");
                    mahoujinException.MessageIDAdd("M14");
                    throw mahoujinException;
				}
				return setValue_;

			}
			catch(Exception)
			{
				throw;
			}
		}
	}

}
