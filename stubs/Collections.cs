// Stand-in for the native time-chart control (which cannot be had on Linux): the 1-based
// collections every object list of the control is built on.
using System;
using System.Collections;
using System.Collections.Generic;

namespace GarleVia
{
    /// <summary>Anything the stand-in hands out: it knows the control that draws it.</summary>
    public abstract class ModelObject
    {
        internal LanvoTorViewImpl View;

        protected ModelObject(LanvoTorViewImpl view)
        {
            View = view;
        }

        /// <summary>Repaints the chart after a change.</summary>
        protected void Changed()
        {
            if (View != null) View.Changed();
        }

        /// <summary>Stores a property's new value and repaints.</summary>
        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Changed();
        }
    }

    /// <summary>
    /// A 1-based list with optional string keys. Indexes may be given as any integer type or a boxed
    /// enum, keys as strings; null and Type.Missing mean "not given". Enumeration walks a snapshot of
    /// the live objects, so a loop may remove what it visits.
    /// </summary>
    public abstract class CollectionImpl<T> : ModelObject, IEnumerable where T : class
    {
        internal readonly List<T> List = new List<T>();
        private readonly Dictionary<T, string> keys = new Dictionary<T, string>();

        protected CollectionImpl(LanvoTorViewImpl view) : base(view)
        {
        }

        public int Count
        {
            get { return List.Count; }
        }

        public IEnumerator GetEnumerator()
        {
            return List.ToArray().GetEnumerator();
        }

        /// <summary>The 1-based position of an object, or 0 when it is no longer in the list.</summary>
        internal int IndexOf(T item)
        {
            return List.IndexOf(item) + 1;
        }

        internal string KeyOf(T item)
        {
            string key;
            return keys.TryGetValue(item, out key) ? key : "";
        }

        internal T Get(object index)
        {
            return List[Position(index)];
        }

        /// <summary>Inserts before the 1-based Index when one is given, else appends.</summary>
        internal T Insert(object index, object key, T item)
        {
            if (Values.Missing(index)) List.Add(item);
            else
            {
                int i = Values.ToIndex(index);
                if (i < 1 || i > List.Count + 1) throw new ArgumentOutOfRangeException("Index", i, "Index is out of range.");
                List.Insert(i - 1, item);
            }
            if (!Values.Missing(key))
            {
                string k = Convert.ToString(key);
                foreach (string other in keys.Values)
                    if (other == k) throw new ArgumentException("Key is not unique in the collection.", "Key");
                keys[item] = k;
            }
            Changed();
            return item;
        }

        internal T RemoveAt(object index)
        {
            T item = Get(index);
            Detach(item);
            return item;
        }

        internal void Detach(T item)
        {
            List.Remove(item);
            keys.Remove(item);
            Changed();
        }

        internal void RemoveAll()
        {
            foreach (T item in List.ToArray()) Detach(item);
        }

        private int Position(object index)
        {
            if (index is string)
            {
                foreach (KeyValuePair<T, string> pair in keys)
                    if (pair.Value == (string)index) return List.IndexOf(pair.Key);
                throw new ArgumentException("No object has the key \"" + index + "\".", "Index");
            }
            int i = Values.ToIndex(index);
            if (i < 1 || i > List.Count) throw new ArgumentOutOfRangeException("Index", i, "Index is out of range.");
            return i - 1;
        }
    }
}
