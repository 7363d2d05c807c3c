/*
 * Holds one field's value as a string, together with its attribute, tag, list name and list items,
 * for a DataManager owner. The C, I, B, D and DT properties parse or format that same string with
 * the invariant culture. Every setter first checks the owner's IsReadOnly. Only SC goes through
 * SetAndNotify, which marks the owner Modified and raises OnDataItemChange when the owner's
 * InvokeEvent is on. The L and LV indexers resolve a list name through the owner's
 * getListNameProc, or fall back to lName, and then route to ListManager or to the owner's
 * electronic-filing delegates.
 */
using System;
using System.Data;
using System.Globalization;

namespace JalvaTia.Lambda
{
	/// <summary>
	/// データ項目 : DataManager が項目名ごとに持つ値(文字列)と属性です。
	/// </summary>
	/// <remarks>
	/// 値は文字列で持ち、C(decimal)、I(int)、B、D、DT はその読み替えです。
	/// S、SS、C、I への代入はイベントを起こしません。SC への代入は値が変わった時だけ
	/// DataManager の DataChange(計算・再描画)を起こします。読み取り専用の DataManager では
	/// 値も属性も変わりません。
	/// </remarks>
	public class DataItem
	{
		#region メンバ変数

		/// <summary>
		/// May be null; then IsReadOnly is false, and SetAndNotify stores the value without
		/// notifying anyone.
		/// </summary>
		private DataManager owner = null;
		private string fieldName;
		/// <summary>
		/// The S, SS and SC setters turn null into "", so the numeric getters see an unset value as
		/// empty and return 0 rather than failing.
		/// </summary>
		private string data = "";
		private FieldAttribute attribute = FieldAttribute.未指定;
		private string tag = "";
		private string lName = "";
		private string lItems = "";
		private ListAccessor list;
		private ListValueAccessor listValue;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// 宣言
		/// </summary>
		/// <param name="owner_">持ち主のデータ管理</param>
		/// <param name="fieldName_">項目名</param>
		public DataItem(DataManager owner_, string fieldName_)
		{
			this.owner = owner_;
			this.fieldName = fieldName_;
			// Both accessors are built once per item and keep a back-reference, so L and LV always
			// return the same instance.
			this.list = new ListAccessor(this);
			this.listValue = new ListValueAccessor(this);
		}

		#endregion

		#region ロジック

		/// <summary>
		/// 値・属性・リストを別の項目へ写します(イベントは起こしません)。
		/// </summary>
		/// <param name="dest_">写し先</param>
		public void CopyTo(DataItem dest_)
		{
			// Goes through dest_'s own setters, so a read-only owner of dest_ leaves it unchanged.
			// SS raises no event, and FieldName is not copied.
			dest_.SS = this.data;
			dest_.A = this.attribute;
			dest_.Tag = this.tag;
			dest_.LName = this.lName;
			dest_.LItems = this.lItems;
		}

		/// <summary>
		/// 値が変わった時、DataManager に変更を知らせます(計算と再描画のきっかけ)。
		/// </summary>
		private void SetAndNotify(string value_)
		{
			// Read-only is checked before the comparison, so a read-only item never reports a
			// change.
			if (this.IsReadOnly) return;
			string oldData = this.data;
			// Assigning "100" over "100" returns here, with no Modified flag and no event.
			// Assigning "200" over "100" sets Modified and raises the event with oldData "100".
			if (oldData == value_) return;
			this.data = value_;
			if (this.owner == null) return;
			this.owner.Modified = true;
			if (this.owner.InvokeEvent)
			{
				this.owner.OnDataItemChange(this, new DataItemEventArgs(EventType.値, this.fieldName, oldData));
			}
		}

		/// <summary>
		/// 選択リストの名前(製品の getListNameProc があればその名前。電子申告のリストなら isDenshi_ が真になります)
		/// </summary>
		private string ListName(DataRow row_, ref bool isDenshi_)
		{
			// Without a delegate, isDenshi_ keeps the caller's value, which is false at every call
			// site here.
			if (this.owner == null || this.owner.getListNameProc == null) return this.lName;
			return this.owner.getListNameProc(this.owner, this.fieldName, row_, ref isDenshi_);
		}

		private bool IsReadOnly
		{
			get { return this.owner != null && this.owner.IsReadOnly; }
		}

		public override string ToString()
		{
			return "field : " + this.fieldName + ", data : " + this.data + ", attribute : " + this.attribute.ToString();
		}

		#endregion

		#region プロパティ

		/// <summary>項目名</summary>
		public string FieldName
		{
			get { return this.fieldName; }
			set { this.fieldName = value; }
		}

		/// <summary>値(文字列)。代入はイベントを起こしません。</summary>
		public string S
		{
			get { return this.data; }
			set { if (!this.IsReadOnly) this.data = value ?? ""; }
		}

		/// <summary>値(文字列)をそのまま入れます。読込・消去用で、イベントを起こしません。</summary>
		public string SS
		{
			get { return this.data; }
			set { if (!this.IsReadOnly) this.data = value ?? ""; }
		}

		/// <summary>値(文字列)。代入で値が変わると DataManager の DataChange が起きます。</summary>
		public string SC
		{
			get { return this.data; }
			set { this.SetAndNotify(value ?? ""); }
		}

		/// <summary>計算に使う数値。空は 0 です。</summary>
		public decimal C
		{
			get
			{
				// NumberStyles.Any accepts group separators and signs, so "1,234" reads as 1234.
				// Text that is not a number throws FormatException.
				return string.IsNullOrEmpty(this.data) ? 0m : decimal.Parse(this.data, NumberStyles.Any, CultureInfo.InvariantCulture);
			}
			set
			{
				// decimal keeps its scale, so 1.50m is stored as "1.50". No event is raised.
				if (!this.IsReadOnly) this.data = value.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>整数値。空は 0 です。</summary>
		public int I
		{
			get
			{
				// The cast truncates toward zero, so "12.9" gives 12 and "-12.9" gives -12. A
				// value outside the int range throws OverflowException.
				return string.IsNullOrEmpty(this.data) ? 0 : (int)decimal.Parse(this.data, NumberStyles.Any, CultureInfo.InvariantCulture);
			}
			set
			{
				if (!this.IsReadOnly) this.data = value.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>真偽値。"1" や "True" が真です。</summary>
		public bool B
		{
			get
			{
				bool b;
				// TryParse accepts "True" or "false" in any case. Anything else falls back to C,
				// so "0" and "0.0" are false, "2" is true, and non-numeric text throws.
				if (bool.TryParse(this.data, out b)) return b;
				return !string.IsNullOrEmpty(this.data) && this.C != 0m;
			}
			// B, D and DT write through S, so they respect read-only and raise no event.
			set { this.S = value ? "1" : "0"; }
		}

		/// <summary>実数値。空は 0 です。</summary>
		public double D
		{
			get { return string.IsNullOrEmpty(this.data) ? 0d : double.Parse(this.data, NumberStyles.Any, CultureInfo.InvariantCulture); }
			set { this.S = value.ToString(CultureInfo.InvariantCulture); }
		}

		/// <summary>日付値。空は DateTime.MinValue です。</summary>
		public DateTime DT
		{
			get { return string.IsNullOrEmpty(this.data) ? DateTime.MinValue : DateTime.Parse(this.data, CultureInfo.InvariantCulture); }
			// Formats with the invariant "G" pattern, which DT's getter parses back; milliseconds
			// are dropped.
			set { this.S = value.ToString(CultureInfo.InvariantCulture); }
		}

		/// <summary>属性</summary>
		public FieldAttribute A
		{
			get { return this.attribute; }
			set { if (!this.IsReadOnly) this.attribute = value; }
		}

		/// <summary>付加情報</summary>
		public string Tag
		{
			get { return this.tag; }
			set { if (!this.IsReadOnly) this.tag = value ?? ""; }
		}

		/// <summary>選択リストの名前</summary>
		public string LName
		{
			get { return this.lName; }
			set { if (!this.IsReadOnly) this.lName = value ?? ""; }
		}

		/// <summary>選択リストの中身(ListManager.ArrayToStr の形)</summary>
		public string LItems
		{
			get { return this.lItems; }
			set { if (!this.IsReadOnly) this.lItems = value ?? ""; }
		}

		/// <summary>
		/// 選択リスト。L[null] はこの項目の、L[row] は明細行の選択リストです(ListManager、電子申告のリストは getDenshiListProc 経由)。
		/// </summary>
		public ListAccessor L
		{
			get { return this.list; }
		}

		/// <summary>
		/// 値に当たる選択リストの表示文字列。LV[null] はこの項目の、LV[row] は明細行の値です。
		/// </summary>
		public ListValueAccessor LV
		{
			get { return this.listValue; }
		}

		#endregion

		#region 入れ子クラス

		/// <summary>
		/// DataItem.L の添字アクセス
		/// </summary>
		public class ListAccessor
		{
			private DataItem item;

			internal ListAccessor(DataItem item_)
			{
				this.item = item_;
			}

			public string[,] this[DataRow row_]
			{
				get
				{
					bool isDenshi = false;
					string name = this.item.ListName(row_, ref isDenshi);
					// In this branch the list comes entirely from ListManager, using the resolved
					// name.
					if (!isDenshi) return ListManager.GetList(this.item.owner, this.item.fieldName, name);
					// 電子申告のリストも ListManager.GetList と同じく 0 行目に項目の値を持つ(SetList が値として書き戻す)
					string[,] list = this.item.owner.getDenshiListProc(this.item.owner, this.item.fieldName, row_);
					// The Length check skips empty arrays, which have no [0,0] cell to overwrite.
					if (list.Length > 0) list[0, 0] = this.item.S;
					return list;
				}
				set
				{
					bool isDenshi = false;
					// The setter ignores isDenshi and always writes through ListManager.SetList,
					// even for electronic-filing lists.
					ListManager.SetList(this.item.owner, this.item.fieldName, this.item.ListName(row_, ref isDenshi), value);
				}
			}
		}

		/// <summary>
		/// DataItem.LV の添字アクセス
		/// </summary>
		public class ListValueAccessor
		{
			private DataItem item;

			internal ListValueAccessor(DataItem item_)
			{
				this.item = item_;
			}

			public string this[DataRow row_]
			{
				get
				{
					bool isDenshi = false;
					string name = this.item.ListName(row_, ref isDenshi);
					// Electronic-filing lists take their display text from getDenshiListViewProc.
					// Other lists look up the value via ListManager.GetValue with the resolved
					// name and row.
					return isDenshi ? this.item.owner.getDenshiListViewProc(this.item.owner, this.item.fieldName, row_) : ListManager.GetValue(this.item.owner, this.item.fieldName, name, row_);
				}
			}
		}

		#endregion
	}
}
