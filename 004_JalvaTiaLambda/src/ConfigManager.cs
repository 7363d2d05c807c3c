/*
 * Keeps one process-wide settings object that starts with defaults and a file path in the program
 * folder. Load and SettingReset both replace that object, then copy back the values the file must
 * not decide: the path, the product type and, on reset, Ban. ProductType is stored here as well as
 * in the settings object, so the value set through this class takes precedence over whatever Load
 * reads.
 */
using System;
using System.IO;
using System.Windows.Forms;

using JalvaTia.VelsaLia;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// プログラムの設定を管理します(プロセスでひとつ)。
	/// 設定はプログラムのフォルダに Config.setting(XML)として保存します。
	/// </summary>
	public class ConfigManager
	{
		/// <summary>設定ファイルの名前</summary>
		public static readonly string CONFIG_FILENAME = "Config.setting";

		/// <summary>
		/// Created when the type is first used, so GetInstance always returns this one instance.
		/// </summary>
		private static ConfigManager configManager = new ConfigManager();

		private ConfigSerializeClass setting;
		private ProductType productType;

		/// <summary>
		/// GetInstance からだけ作ります。Load までは既定値の設定を持ちます。
		/// </summary>
		private ConfigManager()
		{
			this.setting = new ConfigSerializeClass();
			this.setting.FileName = Path.Combine(Application.StartupPath, CONFIG_FILENAME);
		}

		public static ConfigManager GetInstance()
		{
			return configManager;
		}

		/// <summary>設定</summary>
		public ConfigSerializeClass Setting
		{
			get { return this.setting; }
			set { this.setting = value; }
		}

		/// <summary>製品種別(設定ファイルには保存しません)</summary>
		public ProductType ProductType
		{
			get { return this.productType; }
			set
			{
				this.productType = value;
				this.setting.ProductType = value;
			}
		}

		/// <summary>版</summary>
		public string Ban
		{
			get { return this.setting.Ban; }
			set { this.setting.Ban = value; }
		}

		/// <summary>
		/// 設定ファイルを読み込みます。ファイルがなければ今の設定のままです。
		/// </summary>
		public void Load()
		{
			string fileName = this.setting.FileName;
			// The call may replace the object that this.setting refers to, so the path and the
			// product type are copied back afterwards. Without this, the loaded object would keep
			// whatever path and product type it came with.
			this.setting.Load<ConfigSerializeClass>(ref this.setting);
			this.setting.FileName = fileName;
			this.setting.ProductType = this.productType;
		}

		/// <summary>
		/// 設定を既定値に戻して保存します(保存先・製品種別・版はそのまま)。
		/// </summary>
		public void SettingReset()
		{
			string fileName = this.setting.FileName;
			string ban = this.setting.Ban;
			// A new object holds the defaults; only the path, the product type and Ban carry over,
			// and Save writes the defaults to the file at once.
			this.setting = new ConfigSerializeClass();
			this.setting.FileName = fileName;
			this.setting.ProductType = this.productType;
			this.setting.Ban = ban;
			this.Save();
		}

		/// <summary>
		/// 設定ファイルに保存します。
		/// </summary>
		public void Save()
		{
			this.setting.Save<ConfigSerializeClass>();
		}
	}
}
