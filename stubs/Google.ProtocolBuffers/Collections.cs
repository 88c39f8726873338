// Stand-in for the protobuf-csharp-port runtime (Google.ProtocolBuffers): PopsicleList, a list that freezes when its message is built, and Lists.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Google.ProtocolBuffers.Collections
{
    // Lets the runtime freeze, copy and fill a message's list fields without knowing their element type.
    internal interface IPopsicle : IEnumerable
    {
        void MakeReadOnly();
        object Copy();
        void AddObject(object item);
    }

    public sealed class PopsicleList<T> : IList<T>, IPopsicle
    {
        private readonly List<T> items = new List<T>();
        private bool readOnly;

        public void MakeReadOnly() { readOnly = true; }

        private void Check()
        {
            if (readOnly) throw new NotSupportedException("List is read-only");
        }

        public T this[int index] { get { return items[index]; } set { Check(); items[index] = value; } }
        public int Count { get { return items.Count; } }
        public bool IsReadOnly { get { return readOnly; } }
        public void Add(T item) { Check(); items.Add(item); }
        public void Add(IEnumerable<T> collection) { Check(); items.AddRange(collection); }
        public void Clear() { Check(); items.Clear(); }
        public bool Contains(T item) { return items.Contains(item); }
        public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
        public int IndexOf(T item) { return items.IndexOf(item); }
        public void Insert(int index, T item) { Check(); items.Insert(index, item); }
        public bool Remove(T item) { Check(); return items.Remove(item); }
        public void RemoveAt(int index) { Check(); items.RemoveAt(index); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        object IPopsicle.Copy()
        {
            var copy = new PopsicleList<T>();
            copy.items.AddRange(items);
            return copy;
        }

        void IPopsicle.AddObject(object item) { Add((T)item); }
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return list.IsReadOnly ? list : new ReadOnlyCollection<T>(list);
        }
    }
}
