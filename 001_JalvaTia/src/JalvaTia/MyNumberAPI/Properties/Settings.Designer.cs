using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;

namespace JalvaTia.MyNumberAPI.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static JalvaTia.MyNumberAPI.Properties.Settings defaultInstance = (JalvaTia.MyNumberAPI.Properties.Settings)SettingsBase.Synchronized(new JalvaTia.MyNumberAPI.Properties.Settings());

		public static JalvaTia.MyNumberAPI.Properties.Settings Default
		{
			get
			{
				return JalvaTia.MyNumberAPI.Properties.Settings.defaultInstance;
			}
		}

		[UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
		public string id
		{
			get
			{
				return (string)this["id"];
			}
			set
			{
				this["id"] = value;
			}
		}

		[DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("")]
		public string paid
		{
			get
			{
				return (string)this["paid"];
			}
			set
			{
				this["paid"] = value;
			}
		}
	}
}
