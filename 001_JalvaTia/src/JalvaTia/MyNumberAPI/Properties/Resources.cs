namespace JalvaTia.MyNumberAPI.Properties
{
	/// <summary>
	/// Resources.resx（Resources.Designer.cs が読む画像・アイコン）をこのクラスの名前で埋め込むためのファイル
	/// </summary>
	internal partial class Resources
	{
	}
}
