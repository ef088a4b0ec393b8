// Stand-in for CommonLang.Concurrent's atomic counters and CommonLang.ObjectPool: thread-safe counters (++/--, Value) and a reuse pool with get/release hooks.
using System;
using System.Collections.Generic;
using System.Threading;

namespace CommonLang.Concurrent
{
    public class AtomicInteger
    {
        private int mValue;
        public AtomicInteger(int value) { mValue = value; }
        public int Value { get { return Volatile.Read(ref mValue); } set { Volatile.Write(ref mValue, value); } }
        public int IncrementAndGet() { return Interlocked.Increment(ref mValue); }
        public int DecrementAndGet() { return Interlocked.Decrement(ref mValue); }
        public static AtomicInteger operator ++(AtomicInteger a) { a.IncrementAndGet(); return a; }
        public static AtomicInteger operator --(AtomicInteger a) { a.DecrementAndGet(); return a; }
    }

    public class AtomicLong
    {
        private long mValue;
        public AtomicLong(long value) { mValue = value; }
        public long Value { get { return Interlocked.Read(ref mValue); } set { Interlocked.Exchange(ref mValue, value); } }
        public long IncrementAndGet() { return Interlocked.Increment(ref mValue); }
        public long DecrementAndGet() { return Interlocked.Decrement(ref mValue); }
        public static AtomicLong operator ++(AtomicLong a) { a.IncrementAndGet(); return a; }
        public static AtomicLong operator --(AtomicLong a) { a.DecrementAndGet(); return a; }
    }
}

namespace CommonLang
{
    /// <summary>Hands out released objects again (or new ones); the hooks run on get and on release.</summary>
    public class ObjectPool<T> where T : new()
    {
        private readonly Stack<T> mStack = new Stack<T>();
        private readonly Func<T> mCreate;
        private readonly Action<T> mOnGet;
        private readonly Action<T> mOnRelease;

        public ObjectPool(Func<T> create, Action<T> onGet, Action<T> onRelease)
        {
            mCreate = create;
            mOnGet = onGet;
            mOnRelease = onRelease;
        }

        public int CountInactive { get { return mStack.Count; } }

        public T Get()
        {
            T item = mStack.Count > 0 ? mStack.Pop() : (mCreate != null ? mCreate() : new T());
            if (mOnGet != null) mOnGet(item);
            return item;
        }

        public void Release(T item)
        {
            if (mOnRelease != null) mOnRelease(item);
            mStack.Push(item);
        }
    }
}
