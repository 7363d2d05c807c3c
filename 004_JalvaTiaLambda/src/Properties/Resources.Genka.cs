namespace JalvaTia.Lambda.Properties
{
	/// <summary>
	/// Resources.Genka.resx をこのクラスの名前（JalvaTia.Lambda.Properties.Resources_Genka）で埋め込むためのファイル
	/// </summary>
	internal partial class Resources_Genka
	{
	}
}
