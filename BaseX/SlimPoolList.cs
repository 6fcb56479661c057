/*
 * Stores a list that keeps zero or one item inline and switches to a list borrowed from Pool once
 * a second item arrives. The _items field encodes the state: null means empty, the shared
 * SINGLE_ITEM_MARKER means the value sits in _item, and any other list holds all items. Add and
 * Insert move the inline item into a borrowed list through ConvertToListStorage. Remove, RemoveAt
 * and RemoveAll call CheckConvertToSingleItem, so a list left with one item is handed back to Pool
 * and that item moves inline again. The Enumerator struct follows the same three states.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace BaseX;

public struct SlimPoolList<T> : IList<T>, IReadOnlyList<T>
{
    /// <summary>
    /// Shared by every instance with the same T and compared only by reference. It holds one
    /// default element so that Count, which reads _items.Count, yields 1 in single-item mode
    /// without a special case; it never holds the stored item.
    /// </summary>
    private static List<T> SINGLE_ITEM_MARKER = new List<T>(1) { default(T) };
    private List<T> _items;
    private T _item;

    public bool HasSingleItem => _items == SINGLE_ITEM_MARKER;
    /// <summary>
    /// Also true when the list is empty, since a null _items differs from the marker.
    /// </summary>
    public bool UsesMultiItemStorage => _items != SINGLE_ITEM_MARKER;

    public struct Enumerator : IEnumerator<T>, IDisposable
    {
        /// <summary>
        /// The single-item walk goes Start before the first MoveNext, Current after it, and
        /// Finished after the second; ItemList delegates to the borrowed list's enumerator.
        /// </summary>
        private enum Mode : byte { Empty, SingleItemStart, SingleItemCurrent, SingleItemFinished, ItemList, Disposed }

        /// <summary>
        /// Chooses the mode from the list's state at construction; in single-item mode the value is
        /// copied into _singleItem, so a later assignment to the list's inline slot is not seen.
        /// </summary>
        public Enumerator(SlimPoolList<T> list)
        {
            if (list.HasSingleItem)
            {
                _singleItem = list._item;
                _mode = Mode.SingleItemStart;
                _listEnumerator = default;
            }
            else if (list._items != null)
            {
                _listEnumerator = list._items.GetEnumerator();
                _mode = Mode.ItemList;
                _singleItem = default;
            }
            else
            {
                _mode = Mode.Empty;
                _listEnumerator = default;
                _singleItem = default;
            }
        }

        private T _singleItem;
        private List<T>.Enumerator _listEnumerator;
        private Mode _mode;

        /// <summary>
        /// Returns default outside the Current and ItemList modes, so reading before MoveNext or
        /// after the single item is finished gives default rather than throwing.
        /// </summary>
        public T Current => _mode switch
        {
            Mode.SingleItemCurrent => _singleItem,
            Mode.ItemList => _listEnumerator.Current,
            _ => default
        };

        object IEnumerator.Current => Current;

        public void Dispose()
        {
            if (_mode == Mode.ItemList) _listEnumerator.Dispose();
            else _singleItem = default;
            _mode = Mode.Disposed;
        }

        /// <summary>
        /// Trace for one item: from Start, MoveNext sets Current and returns true; the next call
        /// sets Finished and returns false; further calls fall to the default arm and return false.
        /// The assignments inside the comparisons change the mode and yield a constant result.
        /// </summary>
        public bool MoveNext() => _mode switch
        {
            Mode.ItemList => _listEnumerator.MoveNext(),
            Mode.SingleItemStart => (_mode = Mode.SingleItemCurrent) == Mode.SingleItemCurrent,
            Mode.SingleItemCurrent => (_mode = Mode.SingleItemFinished) != Mode.SingleItemFinished,
            Mode.Empty => false,
            _ => false
        };

        /// <summary>
        /// Single-item modes rewind to Start so the item can be yielded again; Empty and Disposed
        /// are left unchanged.
        /// </summary>
        public void Reset()
        {
            switch (_mode)
            {
                case Mode.SingleItemStart:
                case Mode.SingleItemCurrent:
                case Mode.SingleItemFinished:
                    _mode = Mode.SingleItemStart;
                    return;

                case Mode.ItemList:
                    ((IEnumerator)_listEnumerator).Reset();
                    return;
            }
        }
    }

    public Enumerator GetEnumerator()
    {
        return new Enumerator(this);
    }
    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
        return this.GetEnumerator();
    }
    IEnumerator IEnumerable.GetEnumerator()
    {
        return this.GetEnumerator();
    }

    public T this[int index]
    {
        get
        {
            if (HasSingleItem)
            {
                if (index != 0)
                    throw new ArgumentOutOfRangeException(nameof(index));
                return _item;
            }
            return _items[index];
        }
        set
        {
            if (HasSingleItem)
            {
                if (index != 0)
                    throw new ArgumentOutOfRangeException(nameof(index));
                _item = value;
                return;
            }
            _items[index] = value;
        }
    }

    /// <summary>
    /// In single-item mode the marker's one element makes this 1; a null _items gives 0.
    /// </summary>
    public int Count => _items?.Count ?? 0;

    public bool IsReadOnly => false;

    /// <summary>
    /// Called after a removal from list storage. For example, removing one of two items leaves
    /// Count 1, so the survivor is copied into _item, the list goes back to Pool and the marker
    /// takes its place.
    /// </summary>
    private void CheckConvertToSingleItem()
    {
        if (_items.Count == 1)
        {
            _item = _items[0];
            Pool.Return(ref _items);
            _items = SINGLE_ITEM_MARKER;
        }
    }

    /// <summary>
    /// Precondition: single-item mode, otherwise it throws. The inline item becomes the first
    /// element of a borrowed list and _item is reset to default.
    /// </summary>
    private void ConvertToListStorage()
    {
        if (_items != SINGLE_ITEM_MARKER)
            throw new InvalidOperationException("Cannot convert to list storage when list is already allocated!");

        _items = Pool.BorrowList<T>();
        _items.Add(_item); _item = default;
    }

    /// <summary>
    /// With count 0 the item is stored inline. With count 1 the inline item first moves into a
    /// borrowed list, so the new item lands at index 1. Larger counts append directly.
    /// </summary>
    public void Add(T item)
    {
        var count = Count;
        if (count == 0)
        {
            this._item = item;
            _items = SINGLE_ITEM_MARKER;
        }
        else
        {
            if (count == 1) ConvertToListStorage();
            _items.Add(item);
        }
    }
    /// <summary>
    /// Only a borrowed list (Count above 1) is returned to Pool; in single-item mode the shared
    /// marker is not returned, and the reference is simply dropped.
    /// </summary>
    public void Clear()
    {
        if (Count > 1)
        {
            Pool.Return(ref _items);
        }
        _item = default;
        _items = null;
    }
    public bool Contains(T item)
    {
        if (HasSingleItem)
            return EqualityComparer<T>.Default.Equals(item, _item);
        if (_items == null)
            return false;
        return _items.Contains(item);
    }
    public void CopyTo(T[] array, int arrayIndex)
    {
        if (HasSingleItem)
        {
            array[arrayIndex] = _item;
            return;
        }

        if (_items == null)
            return;
        _items.CopyTo(array, arrayIndex);
    }
    public int IndexOf(T item)
    {
        if (HasSingleItem)
        {
            if (EqualityComparer<T>.Default.Equals(_item, item))
                return 0;
            return -1;
        }
        if (_items == null)
            return -1;
        return _items.IndexOf(item);
    }
    /// <summary>
    /// Inserting into an empty list accepts only index 0. With one item the list is converted
    /// first, so index 0 puts the new item before the old one and index 1 puts it after.
    /// </summary>
    public void Insert(int index, T item)
    {
        var count = Count;
        if (count == 0)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException(nameof(index));
            _item = item;
            _items = SINGLE_ITEM_MARKER;
        }
        else
        {
            if (count == 1) ConvertToListStorage();
            _items.Insert(index, item);
        }
    }
    /// <summary>
    /// Removing the inline item clears to the empty state; a removal from list storage may drop
    /// Count to 1, which switches back to inline storage.
    /// </summary>
    public bool Remove(T item)
    {
        if (HasSingleItem)
        {
            if (EqualityComparer<T>.Default.Equals(_item, item))
            {
                this.Clear();
                return true;
            }
            return false;
        }
        if (_items == null)
            return false;
        if (_items.Remove(item))
        {
            CheckConvertToSingleItem();
            return true;
        }
        return false;
    }
    public void RemoveAt(int index)
    {
        if (HasSingleItem)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException(nameof(index));
            this.Clear();
            return;
        }

        if (_items != null)
        {
            _items.RemoveAt(index);
            CheckConvertToSingleItem();
        }
    }
    /// <summary>
    /// Returns how many items were removed: 0 or 1 in single-item mode, otherwise the count
    /// reported by List.RemoveAll.
    /// </summary>
    public int RemoveAll(Predicate<T> predicate)
    {
        if (HasSingleItem)
        {
            if (predicate.Invoke(_item))
            {
                this.Clear();
                return 1;
            }
            return 0;
        }

        if (_items != null)
        {
            var r = _items.RemoveAll(predicate);
            CheckConvertToSingleItem();
            return r;
        }
        return 0;
    }
    public void Sort(Comparison<T> comparison)
    {
        // Fewer than two items need no ordering, and this also avoids calling Sort on the marker
        // or on a null list.
        if (Count < 2)
        {
            return;
        }
        _items.Sort(comparison);
    }
}
