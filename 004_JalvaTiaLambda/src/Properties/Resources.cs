namespace JalvaTia.Lambda.Properties
{
	/// <summary>
	/// Resources.resx（Resources.Designer.cs が読む画像・アイコン）をこのクラスの名前
	/// （JalvaTia.Lambda.Properties.Resources）で埋め込むためのファイル
	/// </summary>
	internal partial class Resources
	{
	}
}
