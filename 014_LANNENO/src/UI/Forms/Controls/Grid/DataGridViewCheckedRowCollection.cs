/*
 * Holds DataGridViewRow objects in a list that outside code can only read. Rows enter only through
 * the internal Add. Every public or IList mutator throws NotSupportedException. Indexing, Count,
 * Contains, IndexOf, CopyTo and enumeration all read the single private ArrayList.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Grid
{
    public class DataGridViewCheckedRowCollection : BaseCollection, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// Shared message for each mutating member that throws.
        /// </summary>
        private static readonly string ReadOnlyError = "Collection ist schreibgeschützt.";
        private readonly ArrayList _items = new();

        public DataGridViewCheckedRowCollection()
        {
        }

        /// <summary>
        /// Gives BaseCollection the same list, so its own Count and enumeration match this class's.
        /// </summary>
        protected override ArrayList List => _items;

        object? IList.this[int index]
        {
            get => _items[index];
            set => throw new NotSupportedException(ReadOnlyError);
        }

        /// <summary>
        /// Tells IList consumers that neither the size nor the items can change through the
        /// interface.
        /// </summary>
        bool IList.IsFixedSize => true;

        bool IList.IsReadOnly => true;

        int ICollection.Count => _items.Count;

        bool ICollection.IsSynchronized => false;

        /// <summary>
        /// Returns the collection itself, so anyone locking on SyncRoot locks this instance.
        /// </summary>
        object ICollection.SyncRoot => this;

        /// <summary>
        /// Returns the new row's zero-based index. Duplicates are not rejected, so the same row can
        /// be added twice.
        /// </summary>
        internal int Add(DataGridViewRow dataGridViewRow)
        {
            return _items.Add(dataGridViewRow);
        }

        public int Add(object value)
        {
            throw new NotSupportedException(ReadOnlyError);
        }

        public void Clear()
        {
            throw new NotSupportedException(ReadOnlyError);
        }

        /// <summary>
        /// IndexOf gives -1 when the row is absent, which makes this return false.
        /// </summary>
        public bool Contains(DataGridViewRow dataGridViewRow)
        {
            return _items.IndexOf(dataGridViewRow) != -1;
        }

        /// <summary>
        /// Throws from ArrayList.CopyTo if the array is too short for the rows starting at index.
        /// </summary>
        public void CopyTo(DataGridViewRow[] array, int index)
        {
            _items.CopyTo(array, index);
        }

        public bool Contains(object value)
        {
            return _items.Contains(value);
        }

        public int IndexOf(object value)
        {
            return _items.IndexOf(value);
        }

        public void Insert(int index, object value)
        {
            throw new NotSupportedException(ReadOnlyError);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void Insert(int index, DataGridViewRow dataGridViewRow)
        {
            throw new NotSupportedException(ReadOnlyError);
        }

        public void Remove(object value)
        {
            throw new NotSupportedException(ReadOnlyError);
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException(ReadOnlyError);
        }

        void ICollection.CopyTo(Array array, int index)
        {
            _items.CopyTo(array, index);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}
