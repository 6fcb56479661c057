/*
 * Wraps a HashSet and a Stack behind a SpinLock so that each operation runs as one locked step. It
 * also adds an Indexer that forwards index reads and writes to caller-supplied delegates. Every
 * locked member follows the same pattern: lockTaken starts false, Enter sets it once the lock is
 * held, and the finally block exits only if it was set. An exception inside Enter or the body
 * therefore never leaves the lock held or exits a lock that was not taken.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BaseX;

public class SpinHashSet<T>
{
    public int Count
    {
        get
        {
            bool lockTaken = false;
            try { spinLock.Enter(ref lockTaken); return hashSet.Count; }
            finally { if (lockTaken) spinLock.Exit(); }
        }
    }
    public bool Add(T val)
    {
        bool lockTaken = false;
        try { spinLock.Enter(ref lockTaken); return hashSet.Add(val); }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    public bool Remove(T val)
    {
        bool lockTaken = false;
        try { spinLock.Enter(ref lockTaken); return hashSet.Remove(val); }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    public bool Contains(T val)
    {
        bool lockTaken = false;
        try { spinLock.Enter(ref lockTaken); return hashSet.Contains(val); }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    /// <summary>
    /// Returns a new set filled under the lock; later changes to the shared set do not affect it.
    /// </summary>
    public HashSet<T> GetSnapshot()
    {
        var fill = new HashSet<T>();
        GetSnapshot(fill);
        return fill;
    }
    /// <summary>
    /// Adds to fill without clearing it first, so entries already in fill remain. The lock is held
    /// for the whole copy, so other callers spin for its length.
    /// </summary>
    public void GetSnapshot(HashSet<T> fill)
    {
        bool lockTaken = false;
        try
        {
            // Enter the lock
            spinLock.Enter(ref lockTaken);

            // Perform the copy operation while holding the lock
            foreach (var val in hashSet)
            {
                fill.Add(val);
            }
        }
        finally
        {
            // Ensure the lock is released
            if (lockTaken)
            {
                spinLock.Exit();
            }
        }
    }
    private HashSet<T> hashSet = new();
    /// <summary>
    /// SpinLock is a mutable struct, so this field is used in place; a copy would be a separate
    /// lock. The false argument turns off owner-thread tracking.
    /// </summary>
    private SpinLock spinLock = new(false);
}

public class SpinStack<T>
{
    private Stack<T> stack = new();
    private SpinLock spinLock = new(false);
    public int Count
    {
        get
        {
            bool lockTaken = false;
            try { spinLock.Enter(ref lockTaken); return stack.Count; }
            finally { if (lockTaken) spinLock.Exit(); }
        }
    }
    public void TrimExcess()
    {
        bool lockTaken = false;
        try { spinLock.Enter(ref lockTaken); stack.TrimExcess(); }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    /// <summary>
    /// The emptiness check and Pop happen under one lock, so no other thread can take the last item
    /// in between.
    /// </summary>
    public bool TryPop(out T val)
    {
        bool lockTaken = false;
        try
        {
            spinLock.Enter(ref lockTaken);
            if (stack.Count == 0)
            {
                val = default;
                return false;
            }
            val = stack.Pop();
            return true;
        }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    public bool TryPeek(out T val)
    {
        bool lockTaken = false;
        try
        {
            spinLock.Enter(ref lockTaken);
            if (stack.Count == 0)
            {
                val = default;
                return false;
            }
            val = stack.Peek();
            return true;
        }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    public void Push(T val)
    {
        bool lockTaken = false;
        try { spinLock.Enter(ref lockTaken); stack.Push(val); }
        finally { if (lockTaken) spinLock.Exit(); }
    }
    public void Clear()
    {
        bool lockTaken = false;
        try { spinLock.Enter(ref lockTaken); stack.Clear(); }
        finally { if (lockTaken) spinLock.Exit(); }
    }
}

/// <summary>
/// Lets a property expose index syntax backed by two delegates. Neither is checked, so a null
/// getter or setter fails only when that accessor is used.
/// </summary>
public class Indexer<T>
{
    private readonly Func<int, T> getter;
    private readonly Action<int, T> setter;

    public Indexer(Func<int, T> getter, Action<int, T> setter)
    {
        this.getter = getter;
        this.setter = setter;
    }

    public T this[int index]
    {
        get
        {
            return getter(index);
        }
        set
        {
            setter(index, value);
        }
    }
}
