/*
 * Reads and writes an XML license file whose root holds one Account per edition and version. Each
 * Account carries Edition, Ver and a LicenseInfo text that LicenseCipher decrypts into an Info
 * document of nine fields. ReadLicenseFile picks the Account for the requested edition and
 * compares its version with this code's own. GetLicenseKeyInfo builds the same item from a
 * comma-separated decrypted license key. WriteLicenseFile keeps the real file and a temporary
 * sibling open in shared fields, has CreateLicenseFile or EditLicenseFile write into the temporary
 * stream, and then swaps that file into place.
 */
namespace JalvaTia.Lambda.License
{
	using System;
	using System.IO;
	using System.Text;
	using System.Windows.Forms;
	using System.Xml;
	using System.Xml.Schema;
	using System.Security.Cryptography;
	using System.Reflection;

	using JalvaTia.Lambda.License;
	using JalvaTia.VelsaLia;
	
	public class LicenseRW
	{
		/// <summary>
		/// Must equal the first comma field of a decrypted license key, or the key is refused.
		/// </summary>
		private const string LicenseKeyVersion = "key Version1.0";
		/// <summary>
		/// The Ver this code writes and accepts; ReadLicenseFile compares it as a number, but the
		/// XPath lookups match it as exact text.
		/// </summary>
		private const string LicenseItemVersion = "1.0";
		/// <summary>
		/// Shared result: ReadLicenseFileInfo and GetLicenseKeyInfo assign a new item here, and
		/// ReadLicenseFile returns whatever it holds, which on a fresh instance stays null when no
		/// entry is read.
		/// </summary>
		private LicenseInfoItem licenseInfoItem;
		/// <summary>
		/// Used only by the write path; ReadLicenseFile opens its own local stream of the same
		/// name.
		/// </summary>
		private FileStream licenseFileStream;
		private FileStream licenseTempFileStream;
		private string licenseTempFile;
		/// <summary>
		/// Starts true in TemporaryFileVerification and is cleared by ValidationCallBack on any
		/// schema error.
		/// </summary>
		private bool IsVerificationResult;

		// ---------------------------
		// ライセンスファイル読込み
		// ---------------------------
		public LicenseInfoItem ReadLicenseFile(string licenseFileName_, string ProductLicenseFileKey_, string DisplayName_, int Edition_, out bool IsVersionUp_, out bool IsVersionErr_)
		{
			// Index 0 means an entry for this edition has a newer Ver, index 1 an equal Ver, index
			// 2 an older Ver.
			bool[] versionCheckFlg = new bool[3];

			IsVersionUp_ = false;
			IsVersionErr_ = false;

			// FileShare.ReadWrite lets the file be read while another stream, such as the
			// writer's, holds it open.
			using (FileStream licenseFileStream = new FileStream(licenseFileName_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				try
				{
					XmlReaderSettings settings = new XmlReaderSettings();
					settings.IgnoreWhitespace = true;

					using (XmlReader reader = XmlReader.Create(licenseFileStream, settings))
					{
						// Skips any prolog so that only the Accounts element is loaded into the
						// document.
						reader.ReadToFollowing("Accounts");

						XmlDocument doc = new XmlDocument();
						doc.LoadXml(reader.ReadOuterXml());

						XmlNodeList nodeList = doc.SelectNodes(string.Format("//Account[Edition[text()='{0}']]", Edition_.ToString()));
						foreach (XmlNode node in nodeList)
						{
							double fileVersion;
							double myVersion = double.Parse(LicenseItemVersion);
							
							XmlNode node_ver = node.SelectSingleNode("Ver");
							// Entries whose Ver is missing or not numeric set no flag and are
							// ignored.
							if (node_ver != null && double.TryParse(node_ver.InnerText, out fileVersion))
							{
								// A newer entry ends the scan at once, because it wins over any
								// equal or older entry. Example: Vers 0.9 and 1.0 set flags 2 and
								// 1, so the 1.0 entry is read, while a Ver of 2.0 gives
								// IsVersionErr_.
								if (fileVersion > myVersion)
								{
									versionCheckFlg[0] = true;
									break;
								}
								else if (fileVersion == myVersion)
								{
									versionCheckFlg[1] = true;
								}
								else 
								{
									versionCheckFlg[2] = true;
								}
							}
						}

						if (versionCheckFlg[0])
						{
							IsVersionErr_ = true;
						}
						else if (versionCheckFlg[1])
						{
							// The match is textual, so a Ver of "1.00" sets flag 1 above but finds
							// no node here and leaves the item unchanged.
							XmlNode node = doc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));
							if (node != null)
							{
								// Decrypting and parsing the entry replaces the shared
								// licenseInfoItem field.
								licenseInfoItem = ReadLicenseFileInfo(node.SelectSingleNode("LicenseInfo").InnerText, ProductLicenseFileKey_, Edition_);
							}
						}
						else if (versionCheckFlg[2])
						{
							IsVersionUp_ = true;
						}

					}

				}
				catch (XmlException ex_)
				{
					throw new LambdaException(
						"ライセンスファイルが破損している可能性があります。\r\n" +
						"XMLRW.Read : XML読込でエラーが発生（ライセンスファイル）\r\n" +
						ex_.SourceUri + "：" + ex_.LineNumber.ToString() + "行目、" + ex_.LinePosition.ToString() + "列目", ex_);
				}
				catch (LambdaException)
				{
					throw;
				}
				catch (Exception ex_)
				{
					throw new LambdaException(ex_.Message, ex_);
				}

			}

			try
			{
				// An item with any null property means an element was missing from the decrypted
				// Info, so it is rejected with the edition's display name and this version.
				if (licenseInfoItem != null && !LicenseInfoItemCheck())
				{
					throw new LambdaException(
						"魔法陣の［版］と［ライセンスバージョン］に対応するライセンス情報を取得できませんでした。\r\n" +
						string.Format("○版　　　　　　　　　 ： {0}\r\n", DisplayName_) +
						string.Format("○ライセンスバージョン ： {0}", LicenseItemVersion));
				}
			}
			catch (Exception ex_)
			{
				throw new LambdaException(ex_.Message, ex_);
			}

			return licenseInfoItem;
		}


		/// <summary>
		/// Uses reflection, so every public property of LicenseInfoItem, including ones added
		/// later, must be non-null; an empty string still passes.
		/// </summary>
		private bool LicenseInfoItemCheck()
		{
			PropertyInfo[] pi = typeof(LicenseInfoItem).GetProperties();

			foreach (PropertyInfo p in pi)
			{
				if (p.GetValue(licenseInfoItem, null) == null)
				{
					return false;
				}
			}
			return true;
		}


		// ---------------------------
		// ライセンスファイル情報取得
		// ---------------------------
		public LicenseInfoItem ReadLicenseFileInfo(string licenseKeyInfo_, string ProductLicenseFileKey_, int Edition_)
		{
			try
			{
				// NUL is not a legal XML character, so trailing NULs are removed from the
				// decrypted text before it is parsed.
				string message = LicenseCipher.DecryptLicenseFile(licenseKeyInfo_, ProductLicenseFileKey_, Edition_).TrimEnd('\0');
				byte[] bytesValue = System.Text.Encoding.UTF8.GetBytes(message);

				// Each Info child that is missing leaves its property null, which
				// LicenseInfoItemCheck then reports.
				licenseInfoItem = new LicenseInfoItem();

				XmlReaderSettings settings = new XmlReaderSettings();
				settings.IgnoreWhitespace = true;

				using (MemoryStream stream = new MemoryStream(bytesValue, 0, bytesValue.Length))
				{
					using (XmlReader reader = XmlReader.Create(stream, settings))
					{
						reader.ReadToFollowing("Info");

						XmlDocument doc = new XmlDocument();
						doc.LoadXml(reader.ReadOuterXml());

						XmlNode root = doc.SelectSingleNode("Info");
						if (root != null)
						{
							XmlNode xmlNode = null;

							xmlNode = root.SelectSingleNode("KeyVersion");
							if (xmlNode != null)
							{
								licenseInfoItem.KeyVersion = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("Product");
							if (xmlNode != null)
							{
								licenseInfoItem.Product = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("Ban_Wareki");
							if (xmlNode != null)
							{
								licenseInfoItem.Ban_Wareki = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("Ban");
							if (xmlNode != null)
							{
								licenseInfoItem.Ban = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("Name");
							if (xmlNode != null)
							{
								licenseInfoItem.Name = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("Tel");
							if (xmlNode != null)
							{
								licenseInfoItem.Tel = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("Email");
							if (xmlNode != null)
							{
								licenseInfoItem.Email = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("StartDate");
							if (xmlNode != null)
							{
								licenseInfoItem.StartDate = xmlNode.InnerText;
							}

							xmlNode = root.SelectSingleNode("LicenseNo");
							if (xmlNode != null)
							{
								licenseInfoItem.LicenseNo = xmlNode.InnerText;
							}

						}
					}

				}

				return licenseInfoItem;
			}
			catch (XmlException ex_)
			{
				throw new LambdaException(
					"ライセンスファイルが破損している可能性があります。\r\n" +
					"XMLRW.Read : XML読込でエラーが発生（<LicenseInfo>）\r\n" +
					ex_.SourceUri + "：" + ex_.LineNumber.ToString() + "行目、" + ex_.LinePosition.ToString() + "列目", ex_);
			}
			catch (Exception ex)
			{
				throw new LambdaException(ex.Message, ex);
			}
		}


		// ---------------------------
		//ライセンスキー情報取得
		// ---------------------------
		public LicenseInfoItem GetLicenseKeyInfo(string licenseKey_)
		{
			try
			{
				// Removes half-width and full-width spaces and line breaks, since a pasted key may
				// be wrapped across lines.
				licenseKey_ = licenseKey_.Replace(" ", "").Replace("　", "");
				licenseKey_ = licenseKey_.Replace("\r\n", "").Replace("\n", "");	// Excel (ofVer10.0) では改行コードが入る。

				//　ライセンスキー情報をカンマ区切りにて復号
				string[] licenseKeyArray = LicenseCipher.DecryptLicenseKey(licenseKey_).TrimEnd('\0').Split(',');
				//先頭の要素（KeyVersion）長さが0以下の場合
				if (licenseKeyArray[0].Length < 0 || licenseKeyArray[0] != LicenseKeyVersion)
				{
					throw new LambdaException("ライセンスキーの認証バージョンが異なるため、認証できません。");
				}
				else
				{
					licenseInfoItem = new LicenseInfoItem();
					// Fields are taken by position; a key that decrypts to fewer than nine fields
					// throws IndexOutOfRangeException, which is rethrown unwrapped.
					licenseInfoItem.KeyVersion = licenseKeyArray[0];
					licenseInfoItem.Product = licenseKeyArray[1];
					licenseInfoItem.Ban_Wareki = licenseKeyArray[2];
					licenseInfoItem.Ban = licenseKeyArray[3];
					// The name's own commas were encoded as the placeholder token so they do not
					// split the fields; for example "A@COMMA_STRING_REPLACE@B" becomes "A,B".
					licenseInfoItem.Name = licenseKeyArray[4].Replace("@COMMA_STRING_REPLACE@", ","); // ライセンスキー生成仕様書参照
					licenseInfoItem.Tel = licenseKeyArray[5];
					licenseInfoItem.Email = licenseKeyArray[6];
					licenseInfoItem.StartDate = licenseKeyArray[7];
					licenseInfoItem.LicenseNo = licenseKeyArray[8];

					return licenseInfoItem;

				}
			}
			catch (Exception)
			{
				throw;
			}
		}


		// ---------------------------
		// ライセンスファイル保存
		// ---------------------------
		private string TemporaryFileName(string licenseFileName_)
		{
			// Replaces the file name part with name, underscore, current ticks and ".temp"; for
			// example lic.xml with ticks 123 becomes lic_123.temp in the same folder.
			return
				licenseFileName_.Replace(Path.GetFileName(licenseFileName_),
										 Path.GetFileNameWithoutExtension(licenseFileName_) + "_" + DateTime.Now.Ticks.ToString() + ".temp");

		}


		private void TemporaryFileDelete(string licenseFileName_)
		{
			try
			{
				if (File.Exists(licenseTempFile))
				{
					// The stream is closed first so that its open handle does not make the delete
					// fail.
					if (licenseTempFileStream != null)
					{
						UnLock(ref licenseTempFileStream);
					}

					// Any error is swallowed so that this cleanup, run from a finally block,
					// cannot replace the exception already in flight.
					File.Delete(licenseTempFile);
				}
			}
			catch
			{ }
		}

		private bool TemporaryFileVerification()
		{
			try
			{
				IsVerificationResult = true;

				// The schema comes from a resource embedded in this assembly; if the set holds
				// several schemas, the loop keeps the last one.
				Stream isXSD = Assembly.GetExecutingAssembly().GetManifestResourceStream("JalvaTia.Lambda.License.License.xsd");
				XmlSchemaSet schemaSet = new XmlSchemaSet();
				schemaSet.Add("", XmlReader.Create(isXSD));

				XmlSchema schema = null;
				foreach (XmlSchema scm in schemaSet.Schemas())
				{
					schema = scm;
				}

				XmlDocument doc = new XmlDocument();
				// With no resolver, loading does not fetch external entities or DTDs.
				doc.XmlResolver = null;
				doc.Schemas.Add(schema);
				// The stream has just been written, so it is rewound before the document is
				// loaded.
				licenseTempFileStream.Position = 0;
				doc.Load(licenseTempFileStream);
				doc.Validate(new ValidationEventHandler(ValidationCallBack));

				return IsVerificationResult;
			}
			catch
			{
				throw;
			}
		}


		private void ValidationCallBack(object sender, ValidationEventArgs args)
		{
			// Warnings are ignored; only an Error severity fails the verification.
			if (args.Severity == XmlSeverityType.Error)
			{
				IsVerificationResult = false;
			}
		}


		private void UnLock(ref FileStream licenseFileStream_)
		{
			// Taking the stream by ref lets it null the caller's field, so the repeat calls in
			// WriteLicenseFile's finally block do nothing.
			if (licenseFileStream_ != null)
			{
				licenseFileStream_.Close();
				licenseFileStream_ = null;
			}
		}


		private XmlWriterSettings GetXmlWriterSettings()
		{
			// Writes tab-indented CRLF output; Entitize writes newline characters in content as
			// character references where needed, so they survive a read back.
			return
				new XmlWriterSettings() {
					Indent = true, 
					IndentChars = "\t", 
					NewLineChars = "\r\n",
					NewLineHandling = NewLineHandling.Entitize 
				};
		}


		public void WriteLicenseFile(string licenseFileName_, LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
		{
			try
			{
				licenseFileStream = new FileStream(licenseFileName_, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read); // 本当は Read はだめだが、とりあえずロックを明示化
				licenseTempFile = TemporaryFileName(licenseFileName_);
				licenseTempFileStream = new FileStream(licenseTempFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read); // 本当は Read はだめだが、とりあえずロックを明示化


				// An empty file, including one just created by OpenOrCreate, is written from
				// scratch; otherwise the existing Accounts are edited.
				if (licenseFileStream.Length == 0)
				{
					CreateLicenseFile(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
				}
				else
				{
					EditLicenseFile(licenseFileName_, licenseInfoItem_, ProductLicenseFileKey_, Edition_);
				}

				// Both handles must be closed before the original can be deleted and the temporary
				// file renamed over it.
				UnLock(ref licenseFileStream);
				UnLock(ref licenseTempFileStream);

				File.Delete(licenseFileName_);
				File.Move(licenseTempFile, licenseFileName_);

				return;
			}
			catch
			{
				throw;
			}
			finally
			{
				// After a successful move these calls do nothing and the temporary file no longer
				// exists; on failure they release the handles and remove the partial temporary
				// file.
				UnLock(ref licenseFileStream);
				UnLock(ref licenseTempFileStream);
				TemporaryFileDelete(licenseFileName_);
			}
		}


		private void EditLicenseFile(string licenseFileName_, LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(licenseFileStream);
				// Only the entry with this edition and exact Ver text is replaced; entries for
				// other editions and versions are kept.
				XmlNode node = doc.SelectSingleNode(string.Format("//Account[Edition[text()='{0}'] and Ver[text()='{1}']]", Edition_.ToString(), LicenseItemVersion));

				string insertOuterXml;

				if (node != null)
				{
					insertOuterXml = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);

					// Stored text is the encrypted Info followed by its hash, the same layout
					// CreateLicenseFile writes.
					node.SelectSingleNode("LicenseInfo").InnerText = insertOuterXml + LicenseCipher.MakeHash(insertOuterXml);
				}
				else
				{
					XmlElement root = doc.DocumentElement;

					// <Account>
					XmlElement child1 = doc.CreateElement("Account");
					root.AppendChild(child1);

					// <Edition>
					XmlElement child1_child1 = doc.CreateElement("Edition");
					child1_child1.InnerText = Edition_.ToString();
					child1.AppendChild(child1_child1);

					// <Ver>
					XmlElement child1_child2 = doc.CreateElement("Ver");
					child1_child2.InnerText = LicenseItemVersion;
					child1.AppendChild(child1_child2);

					// <LicenseInfo>
					XmlElement child1_child3 = doc.CreateElement("LicenseInfo");
					insertOuterXml = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
					child1_child3.InnerText = insertOuterXml + LicenseCipher.MakeHash(insertOuterXml);
					child1.AppendChild(child1_child3);

				}

				// Saving into the temporary stream leaves the original file untouched until
				// WriteLicenseFile swaps the two.
				doc.Save(licenseTempFileStream);

			}
			catch
			{
				// Any failure, such as unreadable XML or an Account without LicenseInfo, truncates
				// the temporary file and writes a new one holding only this entry, so every other
				// Account is dropped.
				try
				{
					UnLock(ref licenseTempFileStream);
					licenseTempFileStream = new FileStream(licenseTempFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
					// エラーのときは新規作成
					CreateLicenseFile(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
				}
				catch
				{
					throw;
				}
			}
		}


		private void CreateLicenseFile(LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
		{
			// Writes Accounts, Account, Edition, Ver and LicenseInfo, the structure that
			// ReadLicenseFile and EditLicenseFile's XPath expect.
			using (XmlWriter writer = XmlWriter.Create(licenseTempFileStream, GetXmlWriterSettings()))
			{
				writer.WriteStartElement("Accounts");
				writer.WriteStartElement("Account");

				// <Edition>
				writer.WriteElementString("Edition", Edition_.ToString());

				// <Ver>
				writer.WriteElementString("Ver", LicenseItemVersion);

				// <LicenseInfo>
				writer.WriteStartElement("LicenseInfo");
				
				string outerXml = CreateLicenseFileElement(licenseInfoItem_, ProductLicenseFileKey_, Edition_);
				writer.WriteString(outerXml + LicenseCipher.MakeHash(outerXml));
				writer.WriteEndElement();

				writer.WriteEndElement();
				writer.WriteEndElement();
				// Disposing the writer leaves the file stream open by XmlWriter's defaults, so
				// WriteLicenseFile still closes it.
				writer.Flush();
			}
		}


		private string CreateLicenseFileElement(LicenseInfoItem licenseInfoItem_, string ProductLicenseFileKey_, int Edition_)
		{
			// Builds the Info XML in memory, then hands its bytes to LicenseCipher, which returns
			// the encrypted text.
			using (MemoryStream stream = new MemoryStream())
			{
				using (XmlWriter writer2 = XmlWriter.Create(stream, GetXmlWriterSettings()))
				{
					writer2.WriteStartElement("Info");

					writer2.WriteElementString("KeyVersion", licenseInfoItem_.KeyVersion);
					writer2.WriteElementString("Product", licenseInfoItem_.Product);
					writer2.WriteElementString("Ban_Wareki", licenseInfoItem_.Ban_Wareki);
					writer2.WriteElementString("Ban", licenseInfoItem_.Ban);
					writer2.WriteElementString("Name", licenseInfoItem_.Name);
					writer2.WriteElementString("Tel", licenseInfoItem_.Tel);
					writer2.WriteElementString("Email", licenseInfoItem_.Email);
					writer2.WriteElementString("StartDate", licenseInfoItem_.StartDate);
					writer2.WriteElementString("LicenseNo", licenseInfoItem_.LicenseNo);
					writer2.WriteEndElement();
					writer2.Flush();
				}

				// The writer has been disposed and flushed, so the stream holds the complete
				// document and is rewound to read it all.
				stream.Position = 0;
				byte[] value = new byte[stream.Length];
				stream.Read(value, 0, value.Length);

				return LicenseCipher.EncryptLicenseFile(value, ProductLicenseFileKey_, Edition_);
			}
		}

		// ---------------------------
		// 利用開始日取得
		// ---------------------------
		public bool CheckStartDate(string startDate_)
		{
			try
			{
				// Formats "yyyy/M/d" into yyyyMMdd digits; if parsing fails the raw text comes
				// back, int.Parse throws, and the error is wrapped in LambdaException.
				int intStartDate = int.Parse(FormatStartDate(startDate_, false));
				DateTime now = DateTime.Today;	// 午前０時
				// Integers of the form yyyyMMdd sort in date order, so the result is true when
				// today is on or after the start date.
				return (int.Parse(now.ToString("yyyyMMdd")) < intStartDate) ? false : true;
			}
			catch (Exception error)
			{
				throw new LambdaException(error.Message, error);
			}
		}


		public string FormatStartDate(string startDate_, bool IsMsg_ = true)
		{
			try
			{
				System.Globalization.CultureInfo IJapaneseF = new System.Globalization.CultureInfo("ja-JP", false);
				// Setting the Gregorian calendar makes the year parse as a Western year rather
				// than an era year.
				IJapaneseF.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();
				DateTime startDate = System.DateTime.ParseExact(startDate_, "yyyy/M/d", IJapaneseF);
				
				// IsMsg_ true gives the Japanese display form with year, month and day markers;
				// false gives the compact digits that CheckStartDate parses.
				return (IsMsg_) ? startDate.ToString("yyyy年M月d日") : startDate.ToString("yyyyMMdd");
			}
			catch
			{
				// Input that is not in yyyy/M/d form is returned unchanged.
				return startDate_;
			}
		}

		public string FormatKeyVersion(string keyVersion_)
		{
			// Leaves only the version number; for example "key Version1.0" becomes "1.0".
			return keyVersion_.Replace("key Version", "");
		}
	}
}
