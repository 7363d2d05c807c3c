/*
 * Plain data object for one rule, filled by XmlSerializer through its public read/write properties
 * after the parameterless constructor runs. A property whose element is absent from the file keeps
 * the initial value set below. The Fields and DesField setters turn null into "", while Mei stores
 * null as given.
 */
using System;

using JalvaTia.SchemaCheck;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// 電子申告チェックの1項目分の規則(チェックルールファイルの Items の中の Detail 要素)。
	/// XmlSerializer で読み込みます。
	/// </summary>
	public class Detail
	{
		private string mei = "";
		private string fields = "";
		private string desField = "";
		/// <summary>
		/// The initial values mean a rule read without these elements has no category, targets
		/// both, and requires nothing.
		/// </summary>
		private Categorys category = Categorys.なし;
		private STargets target = STargets.両方;
		private STargets required = STargets.なし;
		private bool isNum;
		/// <summary>
		/// Both sizes start at 0 when the rule file omits them.
		/// </summary>
		private int sizeN;
		private int sizeL;
		private bool isHide;
		private bool usable;
		private bool deleteCRLF;
		private bool skip;

		/// <summary>項目名(エラー一覧に表示)</summary>
		public string Mei { get { return mei; } set { mei = value; } }
		/// <summary>項目の番号(';' 区切り)</summary>
		public string Fields { get { return fields; } set { fields = value ?? ""; } }
		/// <summary>比較先の項目の番号(なければ空)</summary>
		public string DesField { get { return desField; } set { desField = value ?? ""; } }
		/// <summary>チェックの種類</summary>
		public Categorys Category { get { return category; } set { category = value; } }
		/// <summary>チェック対象</summary>
		public STargets Target { get { return target; } set { target = value; } }
		/// <summary>入力が必須の対象</summary>
		public STargets Required { get { return required; } set { required = value; } }
		/// <summary>数値項目か</summary>
		public bool IsNum { get { return isNum; } set { isNum = value; } }
		/// <summary>文字数(国税)</summary>
		public int SizeN { get { return sizeN; } set { sizeN = value; } }
		/// <summary>文字数(地方税)</summary>
		public int SizeL { get { return sizeL; } set { sizeL = value; } }
		/// <summary>非表示の項目か</summary>
		public bool IsHide { get { return isHide; } set { isHide = value; } }
		/// <summary>利用可能文字のチェックをするか</summary>
		public bool Usable { get { return usable; } set { usable = value; } }
		/// <summary>改行を除いてチェックするか</summary>
		public bool DeleteCRLF { get { return deleteCRLF; } set { deleteCRLF = value; } }
		/// <summary>チェックしないか</summary>
		public bool Skip { get { return skip; } set { skip = value; } }
	}
}
