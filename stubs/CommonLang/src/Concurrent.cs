// Stand-in for the maker's CommonLang.Concurrent: a counter safe across threads.
using System.Threading;

namespace CommonLang.Concurrent
{
    /// <summary>An int changed atomically; ++ and -- change this counter in place.</summary>
    public class AtomicInteger
    {
        private int mValue;

        public AtomicInteger(int value) { mValue = value; }

        public int Value { get { return Volatile.Read(ref mValue); } }

        public int IncrementAndGet() { return Interlocked.Increment(ref mValue); }

        public int DecrementAndGet() { return Interlocked.Decrement(ref mValue); }

        public static AtomicInteger operator ++(AtomicInteger a) { a.IncrementAndGet(); return a; }

        public static AtomicInteger operator --(AtomicInteger a) { a.DecrementAndGet(); return a; }
    }
}
