/*
 * Base for report printing: holds an ID, a DataManager and a list of DrawClass entries that
 * subclasses fill, and passes target flags and the document name through that list. The selection
 * methods do nothing unless a subclass overrides them.
 */
namespace JalvaTia.Lambda.Print {
	using System;
	using System.Collections.Generic;

	using System.Collections;
	using System.Data;
	using System.Drawing.Printing;
	using System.Drawing.Drawing2D;

	using JalvaTia;

	/// <summary>
	/// 帳票印刷の基底クラス
	/// </summary>
	public class PrintClass {
		#region メンバ変数の宣言

		/// <summary>
		/// ID
		/// </summary>
		private string id;

		/// <summary>
		/// データマネージャ
		/// </summary>
		private DataManager dataManager;

		/// <summary>
		/// 対象フラグ
		/// </summary>
		private int targetFlags;

		/// <summary>
		/// 帳票名
		/// </summary>
		private string documentName;
		
		#endregion

		#region プロパティの宣言

		/// <summary>
		/// ID
		/// </summary>
		public string ID {
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// データマネージャ
		/// </summary>
		public DataManager DataManager {
			get { return dataManager; }
			set { dataManager = value; }
		}

		/// <summary>
		/// 対象フラグ
		/// </summary>
		public int TargetFlags {
			get { return targetFlags; }
			set { 
				// Copies the value to each DrawClass present now, and entries added afterwards
				// keep their own value. Every list entry must be a DrawClass, or the foreach cast
				// throws.
				targetFlags = value;
				foreach (DrawClass dc in DrawClasses) {
					dc.TargetFlags=targetFlags;
				}
			}
		}

		/// <summary>
		/// 帳票名
		/// </summary>
		public string DocumentName {
			get {
				// An explicit name wins; otherwise the first DrawClass's name is used, or empty
				// when the list is empty.
				if (String.IsNullOrEmpty(documentName)) {
					if (DrawClasses.Count > 0) {
						return ((DrawClass)DrawClasses[0]).DocumentName;
					} else {
						return String.Empty;
					}
				} else {
					return documentName;
				}
			}
			set { documentName = value; }
		}

		/// <summary>
		/// 帳票DrawClassリスト
		/// </summary>
		public ArrayList DrawClasses {
			get { return drawClasses; }
		}

		#endregion

		#region コンストラクタの宣言

		public PrintClass(string id_, DataManager dm_) {
			ID = id_;
			dataManager = dm_;
			drawClasses = new ArrayList();
		}

		public PrintClass(string id_, DataSet ds_) {
			ID = id_;
			// Stores only the ID and an empty list; DataManager stays null until assigned through
			// the property.
			drawClasses = new ArrayList();
		}
		
		#endregion
		
		#region メソッドの実装

		public virtual void SetSelectedItems(int item_) { }

		public virtual void SetSelectedItems(bool[] items_) { }

		public virtual void SetSelectedItems(List<bool> SelectItems_, List<int> ViewIdx_, List<string> TargetTeisei_) { }
		#endregion
		
		protected ArrayList drawClasses;
	}
}
