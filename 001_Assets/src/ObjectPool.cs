/// <summary>
/// Keeps a FIFO queue of spare T instances for reuse. Dequeue hands back the oldest queued
/// instance, or builds a new one when the queue is empty, so callers always get an object. Enqueue
/// puts instances back, ignoring null, and Shrink discards part of the queue.
/// </summary>
public class ObjectPool<T> where T : new() {
	protected float mDelta;
	public float shrinkPrecent = 0.9f;
	public float shrinkDelta = 30f;
	protected System.Collections.Generic.Queue<T> mQueue = new System.Collections.Generic.Queue<T>();

	public ObjectPool() {
		
	}
	
	public int Count() {
		return this.mQueue.Count;
	}

	public virtual T Dequeue() {
		if (this.mQueue.Count > 0) {
			return this.mQueue.Dequeue();
		}
		return new T();
	}

	public virtual void Enqueue(T obj) {
		if (obj == null) {
			return;
		}
		this.mQueue.Enqueue(obj);
		return;
	}

	public virtual void Shrink() {
		int keepCount;
		int removeCount;
		int index;
		// The kept count is truncated toward zero. With shrinkPrecent 0.9 and 25 queued, keepCount
		// is (int)22.5 = 22, so the 3 oldest items are dropped.
		keepCount = (int) (((float) this.mQueue.Count) * this.shrinkPrecent);
		removeCount = this.mQueue.Count - keepCount;
		index = 0;
		while (index < removeCount) {
			this.mQueue.Dequeue();
			index++;
		}
		return;
	}
}

/// <summary>
/// Runs each pool operation inside a lock on the pool instance itself.
/// </summary>
public class ObjectPoolWithLock<T> : ObjectPool<T> where T : new() {
	public ObjectPoolWithLock() : base() {
	}


	public override T Dequeue() {
		lock (this) {
			return base.Dequeue();
		}
	}

	public override void Enqueue(T obj) {
		lock (this) {
			base.Enqueue(obj);
		}
	}

	public override void Shrink() {
		lock (this) {
			base.Shrink();
		}
	}
}
