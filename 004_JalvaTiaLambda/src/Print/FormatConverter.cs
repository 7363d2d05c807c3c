/*
 * Offers a property-grid drop-down of number and date format patterns while still allowing free
 * text.
 */
namespace JalvaTia.Lambda.Print
{
	/// <summary> フォーマットクラスの要素「文字列変換」用コンバーター </summary>
	/// <remarks>
	/// 選択肢用の文字列リストを作成します。
	/// </remarks>
	/// <history>
	/// <para>[V2.1.7.1]2013/05/27 セットされていない列でテキスト出力するとExceptionする問題を修正。</para>
	/// </history>
	public class FormatConverter : System.ComponentModel.StringConverter
	{
		public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
		{
			return true;		// これをTrueにしないと機能しない
		}

		public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
		{
			// The empty first entry lets a user clear the format; a new fixed list is built on
			// each call.
			return new System.ComponentModel.TypeConverter.StandardValuesCollection(new string[] { "", "#,###", "#,##0", "#,##0.0", "#,##0.00", "#0", "YYYY/MM/DD", "YY/MM/DD", "GG/MM/DD", "MM/DD" });
		}

		public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
		{
			return false;	//これをTrueにすると候補外の値が指定できなくなる。
		}
	}
}
