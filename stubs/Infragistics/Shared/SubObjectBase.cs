// Stand-in for the Infragistics Windows Forms controls (Infragistics.Shared), written from the project's own calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Shared
{
    /// <summary>Base of the sub-objects (appearances, columns, tools, ...) found by their Key in a keyed collection.</summary>
    [Serializable]
    public abstract class KeyedSubObjectBase
    {
        protected KeyedSubObjectBase() { }
        protected KeyedSubObjectBase(string key) { Key = key; }
        public virtual string Key { get; set; }
        public override string ToString() { return Key ?? base.ToString(); }
    }

    /// <summary>A list of keyed sub-objects, indexed by position or by Key.</summary>
    public class KeyedSubObjectsCollectionBase<T> : IEnumerable<T>, IEnumerable where T : KeyedSubObjectBase
    {
        protected readonly List<T> List = new List<T>();

        public int Count => List.Count;

        public T this[int index] => List[index];

        public T this[string key]
        {
            get
            {
                int i = IndexOf(key);
                if (i < 0) throw new ArgumentException("Key not found: " + key, nameof(key));
                return List[i];
            }
        }

        public bool Exists(string key) => IndexOf(key) >= 0;

        public int IndexOf(string key)
        {
            for (int i = 0; i < List.Count; i++)
                if (string.Equals(List[i].Key, key, StringComparison.Ordinal)) return i;
            for (int i = 0; i < List.Count; i++)
                if (string.Equals(List[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        internal int IndexOf(T item) => List.IndexOf(item);

        public IEnumerator<T> GetEnumerator() => List.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();
    }
}
