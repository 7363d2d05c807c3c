/*
 * Gives the partial form class one public static, reassignable row count of 6.
 */
using System.Windows.Forms;
using JalvaTia.Lambda;
namespace JalvaTia.Shotoku35
{
	/// <summary>
	/// Table_KOC050 の概要の説明です。
	/// </summary>
	public partial class Table_KOC050 : FormMDIBaseShotoku
	{
		public static int SISANKONYUDAIKIN_4MEN_ROWCOUNT = 6;
	}
}
