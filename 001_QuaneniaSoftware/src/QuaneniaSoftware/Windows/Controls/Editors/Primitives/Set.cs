/*
 * Stores unique values as the keys of a dictionary whose values are unused, comparing them with
 * the supplied comparer or the default one. Add, Remove and Clear bump a version counter that the
 * enumerator checks after each yielded item, so changing the set while iterating over it throws.
 * Union, difference, superset check, bulk removal and string rendering are built on those
 * single-item operations and on enumeration.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
#pragma warning disable 1591

	internal partial class Set<T> : ICollection<T>, ICollection
	{
		private Dictionary<T, Object> items;
		/// <summary>
		/// Incremented by every Add, Remove and Clear, even when the call leaves the contents
		/// unchanged, such as re-adding an existing item.
		/// </summary>
		private int version;

		public Set() : this(EqualityComparer<T>.Default)
		{
		}

		public Set(IEqualityComparer<T> comparer)
		{
			if (comparer == null) throw new System.ArgumentNullException("comparer");
			this.items = new Dictionary<T, Object>(comparer);
		}

		public Set(IEnumerable<T> collection) : this()
		{
			this.AddRange(collection);
		}

		public Set(params T[] initialValues) : this()
		{
			this.AddRange(initialValues);
		}
		
		public void Add(T item)
		{
			this.version++;
			// Indexer assignment instead of Dictionary.Add, so adding a value already present
			// overwrites it without throwing.
			this.items[item] = null;
		}

		public void Clear()
		{
			this.version++;
			this.items.Clear();
		}

		public bool Contains(T item)
		{
			return this.items.ContainsKey(item);
		}

		public void CopyTo(T[] array, int index)
		{
			this.items.Keys.CopyTo(array, index);
		}

		public int Count
		{
			get
			{
				return this.items.Count;
			}
		}

		bool ICollection<T>.IsReadOnly
		{
			get
			{
				return false;
			}
		}

		public bool Remove(T item)
		{
			this.version++;
			return this.items.Remove(item);
		}

		void ICollection.CopyTo(Array array, int index)
		{
			ICollection c = this.items.Keys;
			c.CopyTo(array, index);
		}

		int ICollection.Count
		{
			get
			{
				return this.Count;
			}
		}

		bool ICollection.IsSynchronized
		{
			get
			{
				return false;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return this;
			}
		}

		public IEnumerator<T> GetEnumerator()
		{
			// The comparison after each yield makes the next MoveNext throw
			// InvalidOperationException if the set changed while the caller held the item.
			if (this.items.Count <= 0) yield break;
			int currentVersion = this.version;
			foreach (KeyValuePair<T, object> item in this.items)
			{
				yield return item.Key;
				if (currentVersion != this.version) throw new InvalidOperationException();
			}
			yield break;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#region Methods

		public void AddRange(IEnumerable<T> other)
		{
			if (other == null) return;
			foreach (T item in other) this.Add(item);
		}

		public override bool Equals(object other)
		{
			// A null argument throws, while any object that is not a Set<T> returns false.
			if (other == null) throw new ArgumentNullException("other");
			Set<T> set = other as Set<T>;
			if (set == null) return false;
			
			if (this.Count != set.Count) return false;
			foreach (T item in this) if (!set.Contains(item)) return false;
			return true;
		}

		public override int GetHashCode()
		{
			int hash = 0;
			// XOR ignores enumeration order, so sets holding the same items under the default
			// comparer hash alike whatever order they were filled in.
			foreach (T item in this) hash ^= item.GetHashCode();
			return hash;
		}
		
		public Set<T> Except(IEnumerable<T> other)
		{
			// Works on a copy, so this set is unchanged; the copy uses the default comparer, not
			// this set's comparer.
			Set<T> result = new Set<T>(this);
			foreach (T item in other)
			{
				result.Remove(item);
			}
			return result;
		}
		
		public Set<T> Union(IEnumerable<T> other)
		{
			Set<T> result = new Set<T>(this);
			result.AddRange(other);
			return result;
		}
		
		public bool IsSupersetOf(IEnumerable<T> other)
		{
			foreach (T item in other)
			{
				if (!this.Contains(item)) return false;
			}
			return true;
		}
		
		public bool RemoveAll(IEnumerable<T> other)
		{
			bool result = false;
			foreach (T item in other)
			{
				result |= this.Remove(item);
			}
			return result;
		}

		public override string ToString()
		{
			return this.ToDelimitedString(-1);
		}
		
		public string ToDelimitedString(int limit)
		{
			StringBuilder sb = new StringBuilder();
			sb.Append("{");
			bool first = true;
			foreach (T item in this)
			{
				// Example: limit 2 over items enumerated as 1, 2, 3 gives "{1, 2, ...}"; -1 means
				// no limit, which ToString uses.
				if (limit != -1 && limit-- == 0)
				{
					sb.Append(", ...");
					break;
				}
				if (first)
				{
					first = false;
				}
				else
				{
					sb.Append(", ");
				}
				sb.Append(item);
			}
			sb.Append("}");
			return sb.ToString();
		}
		#endregion
	}

#pragma warning restore 1591
}
