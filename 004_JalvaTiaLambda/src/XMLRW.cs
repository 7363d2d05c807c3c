/*
 * Saves a DataManager's items and table data to an XML file and loads them back. Write emits a
 * Fendevio root with edition and version, an IT header holding items whose key starts with "X", an
 * empty Athena element, and a Data element whose compress attribute says whether its Tree and DB
 * children hold base64 of compressed XML wrapped in a Temp root. Read walks the same layout, and
 * ReadDBData chooses T or OldT from the edition and version. The fields writer, streamWriter,
 * memoryStream, isCompress and dtType carry state from Write into the item callback, so dtType
 * must be set before each EnumDataItemProc call.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.IO.Compression;
using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	public class XMLRW
	{
		private readonly string		TEMP_TAG_NAME			= "Temp";
		private readonly string		ATHENA_ROOTNAME			= "Athena";
		private readonly string		ATHENA_NAMESPACE_URI	= "http://www.fendevio.example/XSD/athena";
		/// <summary>
		/// XML names cannot start with a digit, so item key "123" is written as element "_123", and
		/// ReadTreeData strips the prefix again.
		/// </summary>
		private static readonly char	NUMERAL_TAG_PREFIX	= '_';
		/// <summary>
		/// Tells WriteDataItemCallBackProc and WriteMemoryStream which section is being written,
		/// and tells ReadGZipBase64Data what the unpacked XML holds.
		/// </summary>
		private enum DataType
		{
			dtIT	= 0,
			dtTree	= 1,
			dtDB	= 2,
			dtDB2	= 3
		}

		/// <summary>
		/// writer is the file output; streamWriter and memoryStream exist only while one compressed
		/// section is being built.
		/// </summary>
		private XmlWriter		writer;
		private XmlWriter		streamWriter;
		private MemoryStream	memoryStream;
		private	bool			isCompress;
		private	DataType		dtType;

		#region 読込

		public void Read(DataManager dataManager_, string path_)
		{
			if (dataManager_.DataFile == null)
			{
				throw new LambdaException("XMLRW.Read : dataManager_.DataFileがnull");
			}

			using (XmlReader reader = XmlReader.Create(dataManager_.DataFile, this.GetXmlReaderSettings()))
			{
				try
				{
					if (reader.ReadToFollowing("Fendevio"))
					{
						// edition、versionを読み込む
						if (reader.GetAttribute("edition") != null)
						{
							dataManager_.FileEdition = reader.GetAttribute("edition");
						}
						if (reader.GetAttribute("version") != null)
						{
							dataManager_.FileVersion = reader.GetAttribute("version");
						}
					}

					// ツリーのヘッダを読み込む
					if (reader.ReadToFollowing("IT"))
					{
						if (!reader.IsEmptyElement)
						{
							// Moves onto the first child. ReadString in ReadTreeData leaves the
							// reader on that child's end tag, so each Read reaches the next
							// sibling, and the loop stops at the </IT> end tag.
							reader.Read();
							while (reader.LocalName != "IT")
							{
								ReadTreeData(dataManager_, reader);
								reader.Read();
							}
						}
					}

					// データ部を読み込む
					if (reader.ReadToFollowing("Data"))
					{
						if (reader.GetAttribute("compress") == Boolean.TrueString)
						{
							// When compressed, ReadElementContentAsBase64 moves the reader past
							// </Tree>, so the DB check that follows sees the next sibling; with no
							// items, the reader is already on DB.
							reader.Read();
							if (reader.LocalName == "Tree") this.ReadGZipBase64Data(dataManager_, reader, DataType.dtTree);
							if (reader.LocalName == "DB")   this.ReadGZipBase64Data(dataManager_, reader, DataType.dtDB);
						}
						else
						{
							reader.Read();
							if (reader.LocalName == "Tree" || reader.LocalName == "DB")
							{
								// Without a Tree section, DB is the only child of Data, and
								// ReadDBData consumes the whole element.
								if(reader.LocalName == "DB")
								{
									// MemoryStreamにＤＢ情報を退避して、読み込む
									this.ReadDBData(dataManager_, reader);
									return;
								}

								// The first Read steps past the <Tree> start tag, so Tree itself
								// is never taken as an item.
								while (reader.Read())
								{
									if (reader.NodeType == XmlNodeType.Element)
									{
										if (reader.LocalName == "DB")
										{
											// MemoryStreamにＤＢ情報を退避して、読み込む
											this.ReadDBData(dataManager_, reader);
										}
										else
										{
											this.ReadTreeData(dataManager_, reader);
										}
									}
								}
							}
						}
					}
				}
				catch (XmlException exc_)
				{
					// Clearing on any failure keeps a half-loaded file from staying in the
					// manager.
					dataManager_.Clear();
					
					throw new LambdaException("XMLRW.Read : XML読込でエラーが発生\r\n" +
											 exc_.SourceUri + "：" + exc_.LineNumber + "行目、" + exc_.LinePosition + "列目",
											 exc_);
				}
				catch
				{
					dataManager_.Clear();
					throw;
				}
			}
		}

		private void ReadGZipBase64Data(DataManager D_,XmlReader reader_, DataType dataType_)
		{
			int cnt;
			MemoryStream		compsStream = new MemoryStream();		// 圧縮データストリーム
			MemoryStream		uncompsStream = new MemoryStream();		// 解凍データストリーム
			XmlReader			dataReader;								// ツリーデータのXmlReader
			byte [] readBuffer	= new byte[1000];
			
			try
			{
				// Collects the element's base64 text in 1000-byte chunks until it returns 0 at the
				// end of the element.
				while ((cnt = reader_.ReadElementContentAsBase64(readBuffer, 0, readBuffer.Length)) > 0)
				{
					compsStream.Write(readBuffer, 0, cnt);
				}

				LambdaStorage.GetGUnzipStream( compsStream,ref uncompsStream );
				// The unpacked stream is rewound so XmlReader starts at its beginning.
				uncompsStream.Position = 0;

				using( dataReader = XmlReader.Create( uncompsStream, this.GetXmlReaderSettings() ))
				{
					while( dataReader.Read() )
					{
						// Temp is only the wrapper root that WriteMemoryStream adds, so it is
						// skipped.
						if( dataReader.NodeType == XmlNodeType.Element &&
							dataReader.LocalName != TEMP_TAG_NAME)
						{
							if( dataType_ == DataType.dtDB )
							{
								if( dataReader.LocalName == "DB" )
								{
									this.ReadDBData(D_, dataReader);
								}
							}
							else
							{
								this.ReadTreeData(D_, dataReader);
							}
						}
					}
				}
			}
			catch(XmlException )
			{
				// 何もしない
			}
			catch(Exception exc_)
			{
				throw exc_;
			}
			finally
			{
				readBuffer.Initialize();
				compsStream.Close();
				uncompsStream.Close();
			}
		}

		private void ReadDBData(DataManager dm_, XmlReader reader_)
		{
			string[] aTemp = dm_.Version.Split('.');
			string[] bTemp = dm_.FileVersion.Split('.');
			// Example: file edition "1", version "2.0", manager edition 1, version "2.3", type
			// メジャー. The editions match and the versions differ, so control reaches the major
			// check; "2" equals "2", so the data goes into T. With a different edition, or any
			// other type, it goes into OldT.
			if (dm_.OldTSetVersionUpType == OldTSetVersionUpType.なし ||
					(dm_.Edition.ToString() == dm_.FileEdition
						&& dm_.Version == dm_.FileVersion)
					|| (dm_.Edition == 0 && dm_.Version == string.Empty))
			{
				dm_.T.ReadXml(reader_, System.Data.XmlReadMode.ReadSchema);
			}
			else if (dm_.Edition.ToString() != dm_.FileEdition)
			{
				dm_.OldT.ReadXml(reader_, System.Data.XmlReadMode.ReadSchema);
			}
			else if (dm_.OldTSetVersionUpType == OldTSetVersionUpType.なし)
			{
				dm_.T.ReadXml(reader_, System.Data.XmlReadMode.ReadSchema);
			}
			else if (dm_.OldTSetVersionUpType == OldTSetVersionUpType.メジャー)
			{
				if (aTemp[0] == bTemp[0])
				{
					dm_.T.ReadXml(reader_, System.Data.XmlReadMode.ReadSchema);
				}
				else
				{
					dm_.OldT.ReadXml(reader_, System.Data.XmlReadMode.ReadSchema);
				}
			}
			else
			{
				dm_.OldT.ReadXml(reader_, System.Data.XmlReadMode.ReadSchema);
			}
		}

		private XmlReaderSettings GetXmlReaderSettings()
		{
			// Write indents its output, so whitespace is ignored to make Read land on elements
			// rather than on indentation.
			return new XmlReaderSettings()
			{
				IgnoreWhitespace = true
			};
		}

		//  ReadTreeData :
		//  ツリー項目関連の設定データを読み込む
		private void ReadTreeData(DataManager dataManager_, XmlReader reader_)
		{
			string fieldName = reader_.LocalName;
			// "_123" looks up key "123"; other names are used unchanged.
			DataItem item 
				= fieldName.StartsWith(NUMERAL_TAG_PREFIX.ToString())
				? dataManager_[fieldName.TrimStart(NUMERAL_TAG_PREFIX)]
				: dataManager_[fieldName];

			if (reader_.GetAttribute("at") != null)
			{
				// "at" is written in numeric form by ToString("d"), and Enum.Parse accepts that
				// numeric string.
				item.A = (FieldAttribute)Enum.Parse(typeof(FieldAttribute), reader_.GetAttribute("at"));
			}
			if (reader_.GetAttribute("tag") != null)
			{
				item.Tag = reader_.GetAttribute("tag");
			}
			if (reader_.GetAttribute("LName") != null)
			{
				item.LName = reader_.GetAttribute("LName");
			}
			if (reader_.GetAttribute("LItems") != null)
			{
				item.LItems = reader_.GetAttribute("LItems");
			}
			// ReadString reads the element's text and leaves the reader on its end tag, which the
			// Read loops rely on.
			item.SS = reader_.ReadString();
		}

		#endregion

		#region 書込

		public void Write(DataManager dataManager_, string path_)
		{
			this.isCompress = dataManager_.IsCompress;
			this.writer		= null;

			try
			{
				// An empty path_ writes back to dataManager_.DataFile; any other value names the
				// output file.
				this.writer = path_ == string.Empty
							? XmlWriter.Create(dataManager_.DataFile, this.GetXmlWriterSettings())
							: XmlWriter.Create(path_, this.GetXmlWriterSettings());
				
				this.writer.WriteStartDocument(true);
				this.writer.WriteStartElement("Fendevio", "http://www.fendevio.example/XSD/fendevio");
				this.writer.WriteAttributeString("edition", dataManager_.Edition.ToString());
				this.writer.WriteAttributeString("version", dataManager_.Version);
			
				// ツリーのヘッダを書き込む
				this.writer.WriteStartElement("IT");
				// In the IT pass, the callback keeps only keys whose part before the first
				// underscore is "X".
				this.dtType = DataType.dtIT;
				dataManager_.EnumDataItemProc(new DataManager.DataItemCallBackProc(this.WriteDataItemCallBackProc));
				this.writer.WriteEndElement();   // </IT>

				// Athenaノードの書き込み
				this.writer.WriteStartElement(this.ATHENA_ROOTNAME, this.ATHENA_NAMESPACE_URI);
				this.writer.WriteEndElement();   // </Athena>

				// Dataノードの書き込み
				this.writer.WriteStartElement("Data");
				this.writer.WriteAttributeString("compress", this.isCompress.ToString());

				if (dataManager_.ItemCount > 0)
				{
					// ツリーの書込み
					this.writer.WriteStartElement("Tree");
					this.dtType = DataType.dtTree;
					if (isCompress)
					{
						// Buffers the items as XML in memory first, then writes them
						// gzip-compressed as base64 text inside <Tree>.
						this.WriteMemoryStream(dataManager_);
						this.WriteGZipBase64Data();
					}
					else
					{
						dataManager_.EnumDataItemProc(new DataManager.DataItemCallBackProc(this.WriteDataItemCallBackProc));
					}
					this.writer.WriteEndElement();   // </Tree>
				}

				if (dataManager_.T.Tables.Count > 0)
				{
					// Naming the set "DB" makes the uncompressed WriteXml root <DB>, which is the
					// name Read looks for.
					dataManager_.T.DataSetName = "DB";
					this.dtType = DataType.dtDB;

					if (isCompress)
					{
						writer.WriteStartElement("DB");
						this.WriteMemoryStream(dataManager_);
						this.WriteGZipBase64Data();
						writer.WriteEndElement();   // </DB>
					}
					else
					{
						dataManager_.T.WriteXml(writer, XmlWriteMode.WriteSchema);
					}
				}
				this.writer.WriteEndElement();   // </Data>

				this.writer.WriteEndElement();   // </Fendevio>
				this.writer.WriteEndDocument();
			}
			catch (InvalidOperationException e)
			{
				throw new LambdaException("XMLRW.Write : 出力中のXMLデータが無効", e);
			}
			catch (Exception exc_)
			{
				throw new LambdaException("", exc_);
			}
			finally
			{
				if (this.writer != null) this.writer.Close();
			}
		}

		private void WriteMemoryStream(DataManager dm_)
		{
			// A new stream and writer are made for each compressed section; WriteGZipBase64Data
			// closes the stream once it has been written out.
			this.memoryStream = new MemoryStream();
			this.streamWriter = XmlWriter.Create(this.memoryStream, this.GetXmlWriterSettings());
			try
			{
				this.streamWriter.WriteStartDocument(true);
				// Tree items are several top-level elements, so the Temp root keeps the buffered
				// text a well-formed document.
				this.streamWriter.WriteStartElement(this.TEMP_TAG_NAME);
				switch (this.dtType)
				{
					case DataType.dtTree:
						dm_.EnumDataItemProc(new DataManager.DataItemCallBackProc(this.WriteDataItemCallBackProc));
						break;
					case DataType.dtDB:
						dm_.T.WriteXml(this.streamWriter, XmlWriteMode.WriteSchema);
						break;
				}
				this.streamWriter.WriteEndElement();
				this.streamWriter.WriteEndDocument();
			}
			catch (InvalidOperationException e)
			{
				throw new LambdaException("XMLRW.WriteMemoryStream : 出力中のXMLデータが無効", e);
			}
			catch
			{
				throw;
			}
			finally
			{
				this.streamWriter.Close();
			}
		}

		private void WriteGZipBase64Data()
		{
			byte[]	buffer;

			try
			{
				// The compressed bytes are written as base64 into whichever element Write
				// currently has open.
				LambdaStorage.GetGZipBuffer(ref this.memoryStream, out buffer);
				this.writer.WriteBase64(buffer, 0, buffer.Length);
			}
			catch
			{
				throw;
			}
			finally
			{
				this.memoryStream.Close();
			}
		}

		public void WriteDataItemCallBackProc(string key_, DataItem dataItem_)
		{
			try
			{
				// An item is skipped when S and LItems are empty and A is 未指定, even if Tag or
				// LName is set. Keys are never empty after this check, which WriteTreeData's
				// char.IsDigit(field_, 0) needs.
				if (string.IsNullOrEmpty(key_) ||
					(string.IsNullOrEmpty(dataItem_.S)
					&& dataItem_.A == FieldAttribute.未指定
					&& string.IsNullOrEmpty(dataItem_.LItems)))
				{
					return;
				}
				if (this.dtType == DataType.dtIT)
				{
					// "X_Name" and "X" go only into IT; "Y_Name" goes only into Tree.
					if (key_.Split('_')[0].ToString() != "X")
					{
						return;
					}
				}
				else
				{
					if (key_.Split('_')[0].ToString() == "X")
					{
						return;
					}
				}
				
				// In compressed Tree passes, items go to the in-memory writer; the IT header
				// always goes straight to the file.
				if (this.isCompress && (this.dtType != DataType.dtIT))
				{
					WriteTreeData(this.streamWriter, key_, dataItem_);
				}
				else
				{
					WriteTreeData(this.writer, key_, dataItem_);
				}
			}
			catch (NullReferenceException nexc_)
			{
				throw new LambdaException("XMLRW.WriteDataItemCallBackProc : dataItem_がnull", nexc_);
			}
			catch
			{
				throw;
			}
		}

		private void WriteTreeData(XmlWriter writer_, string field_, DataItem item_)
		{
			try
			{
				// field_が数値で始まる場合は前にプレフィックスを付ける
				writer_.WriteStartElement(char.IsDigit(field_, 0) ? NUMERAL_TAG_PREFIX + field_ : field_);

				if (item_.A != FieldAttribute.未指定)
				{
					writer_.WriteAttributeString("at", item_.A.ToString("d"));
				}
				if (!string.IsNullOrEmpty(item_.Tag))
				{
					writer_.WriteAttributeString("tag", item_.Tag.ToString());
				}
				if (!string.IsNullOrEmpty(item_.LName))
				{
					writer_.WriteAttributeString("LName", item_.LName.ToString());
				}
				if (!string.IsNullOrEmpty(item_.LItems))
				{
					writer_.WriteAttributeString("LItems", item_.LItems.ToString());
				}
				writer_.WriteString(item_.S);
				writer_.WriteEndElement();
			}
			catch (InvalidOperationException e)
			{
				throw new LambdaException("XMLRW.WriteTreeData : 出力中のXMLデータが無効", e);
			}
			catch
			{
				throw;
			}
		}

		private XmlWriterSettings GetXmlWriterSettings()
		{
			return new XmlWriterSettings()
			{
				Indent				= true,
				IndentChars			= "\t",
				NewLineChars		= "\r\n",
				NewLineHandling		= NewLineHandling.Entitize
			};
		}

		#endregion
	}
}
