using System.Globalization;
using System.Resources;

namespace JalvaTia.VelsaLia.Properties {
	/// <summary>
	/// 120DPI用の画像リソースを読むためのリソースクラスです。
	/// </summary>
	/// <remarks>
	/// ResourceUtility.GetResourceBitmap が DPI に合わせて選ぶ。中身は同名の .resx。
	/// </remarks>
	internal class Resources120 {
		private static ResourceManager resourceMan;

		internal Resources120() {
		}

		/// <summary>
		/// このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
		/// </summary>
		internal static ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new ResourceManager("JalvaTia.VelsaLia.Properties.Resources120", typeof(Resources120).Assembly);
				}
				return resourceMan;
			}
		}
	}
}
