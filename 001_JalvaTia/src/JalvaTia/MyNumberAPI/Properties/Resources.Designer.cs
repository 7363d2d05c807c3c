using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace JalvaTia.MyNumberAPI.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	internal partial class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				object obj = JalvaTia.MyNumberAPI.Properties.Resources.resourceMan;
				object result;
				if (obj == null)
				{
					ResourceManager resourceManager = new ResourceManager("JalvaTia.MyNumberAPI.Properties.Resources", typeof(JalvaTia.MyNumberAPI.Properties.Resources).Assembly);
					JalvaTia.MyNumberAPI.Properties.Resources.resourceMan = resourceManager;
					result = resourceManager;
				}
				else
				{
					result = obj;
				}
				return (ResourceManager)result;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture;
			}
			set
			{
				JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture = value;
			}
		}

		internal static Icon Genka
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("Genka", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Bitmap help2
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("help2", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Bitmap helpHot
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("helpHot", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Bitmap)@object;
			}
		}

		internal static Icon Hotei
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("Hotei", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Icon Shohi
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("Shohi", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Icon Shotoku
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("Shotoku", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Icon)@object;
			}
		}

		internal static Icon Sozok
		{
			get
			{
				object @object = JalvaTia.MyNumberAPI.Properties.Resources.ResourceManager.GetObject("Sozok", JalvaTia.MyNumberAPI.Properties.Resources.resourceCulture);
				return (Icon)@object;
			}
		}

		internal Resources()
		{
		}
	}
}
