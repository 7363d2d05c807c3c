/*
 * Typed list of column definitions, each pairing a display caption with a field name, held by the
 * UserControlDataProperty passed in at construction.
 */
using System;
using System.Collections;

namespace JalvaTia.Lambda
{
	[Serializable]
	public class ViewItemCollection : CollectionBase
	{
		private UserControlDataProperty _parent;

		public ViewItemCollection(UserControlDataProperty parent_)
		{
			_parent = parent_;
		}

		public ViewItemClass this[int index]
		{
			get { return (ViewItemClass)List[index]; }
			set { List[index] = value; }
		}

		public int Add(ViewItemClass value)
		{
			return List.Add(value);
		}

		/// <summary>
		/// Writes to InnerList directly, so the CollectionBase insert and validate hooks that Add
		/// goes through are skipped.
		/// </summary>
		public void AddRange(ViewItemClass[] vi_)
		{
			InnerList.AddRange(vi_);
		}
	}

	[Serializable]
	public class ViewItemClass
	{
		private string caption;
		private string fieldName;

		public string Caption
		{
			get { return caption; }
			set { caption = value; }
		}

		public string FieldName
		{
			get { return fieldName; }
			set { fieldName = value; }
		}

		public ViewItemClass()
		{
		}
	}
}
