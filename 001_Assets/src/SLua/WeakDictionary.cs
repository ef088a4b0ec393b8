/*
 * Maps keys to values held through WeakReference, so the dictionary does not keep its values from
 * being garbage collected. Writes go through Add, which refuses to replace a live entry but
 * refills a collected one. The indexer returns default(V) once a value is gone.
 */
using System;
using System.Collections.Generic;

namespace SLua
{
	public class WeakDictionary<K, V>
	{
		private Dictionary<K, WeakReference> _dict = new Dictionary<K, WeakReference>();

        public V this[K key]
        {
            get
            {
                // Throws KeyNotFoundException when the key was never added or has been removed.
                WeakReference w = this._dict[key];
                if (w.IsAlive)
                {
                    return (V)w.Target;
                }

                return default(V);
            }
            set
            {
                this.Add(key, value);
            }
        }       

		void Add (K key, V value)
		{
			if (_dict.ContainsKey (key)) {
				if (_dict [key].IsAlive) {
					throw new ArgumentException ("key exists");
				} else {
					// Reuses the existing WeakReference for a collected entry rather than adding a
					// second one.
					_dict [key].Target = value;
				}
			} else {
				WeakReference w = new WeakReference (value);
				_dict.Add (key, w);
			}
		}

		System.Collections.Generic.ICollection<K> Keys {
			get {
				return _dict.Keys;
			}
		}

		System.Collections.Generic.ICollection<V> Values {
			get {
				List<V> v = new List<V> ();
				foreach (K k in _dict.Keys) {
					v.Add ((V)_dict [k].Target);
				}
				return v;
			}
		}

		bool ContainsKey (K key)
		{
			return _dict.ContainsKey (key);
		}
        
		bool Remove (K key)
		{
			return _dict.Remove (key);
		}

		bool TryGetValue (K key, out V value)
		{
			WeakReference w;
			// The result reflects only whether the key is present, because Target is read without
			// checking IsAlive.
			if (_dict.TryGetValue (key, out w)) {
				value = (V)w.Target;
				return true;
			} else {
				value = default(V);
				return false;
			}
		}
	}
}
