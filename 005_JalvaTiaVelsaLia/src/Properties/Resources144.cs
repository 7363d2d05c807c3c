using System.Globalization;
using System.Resources;

namespace JalvaTia.VelsaLia.Properties {
	/// <summary>
	/// 144DPI用の画像リソースを読むためのリソースクラスです。
	/// </summary>
	/// <remarks>
	/// ResourceUtility.GetResourceBitmap が DPI に合わせて選ぶ。中身は同名の .resx。
	/// </remarks>
	internal class Resources144 {
		private static ResourceManager resourceMan;

		internal Resources144() {
		}

		/// <summary>
		/// このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
		/// </summary>
		internal static ResourceManager ResourceManager {
			get {
				if (resourceMan == null) {
					resourceMan = new ResourceManager("JalvaTia.VelsaLia.Properties.Resources144", typeof(Resources144).Assembly);
				}
				return resourceMan;
			}
		}
	}
}
