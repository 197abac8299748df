using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace EvlaVio.Entities
{
	/// <summary>
	/// The bindable list behind every entity collection. An entity added to it takes it as its
	/// parent collection and reports its changes to it, which the list passes on as ListChanged.
	/// </summary>
	[Serializable]
	public class TList<T> : BindingList<T>, ICloneable, ICloneableEx where T : IEntity, new()
	{
		public TList()
		{
		}

		public TList(IList existingList)
		{
			if (existingList != null)
			{
				foreach (T item in existingList)
				{
					Add(item);
				}
			}
		}

		protected override void InsertItem(int index, T item)
		{
			if (item != null)
				item.ParentCollection = this;
			base.InsertItem(index, item);
		}

		/// <summary>
		/// Called by an entity of this list when one of its values changed.
		/// </summary>
		public void EntityChanged(T entity)
		{
			int index = IndexOf(entity);
			if (index >= 0)
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		public void AddRange(IEnumerable<T> items)
		{
			foreach (T item in items)
			{
				Add(item);
			}
		}

		public T Find(Predicate<T> match)
		{
			int index = FindIndex(match);
			return index >= 0 ? this[index] : default(T);
		}

		public TList<T> FindAll(Predicate<T> match)
		{
			TList<T> found = new TList<T>();
			foreach (T item in Items)
			{
				if (match(item))
					found.Items.Add(item);
			}
			return found;
		}

		public int FindIndex(Predicate<T> match)
		{
			for (int i = 0; i < Count; i++)
			{
				if (match(this[i]))
					return i;
			}
			return -1;
		}

		public bool Exists(Predicate<T> match)
		{
			return FindIndex(match) >= 0;
		}

		public void ForEach(Action<T> action)
		{
			foreach (T item in this)
			{
				action(item);
			}
		}

		/// <summary>
		/// A new list holding the same entities; the entities keep their parent collection.
		/// </summary>
		public TList<T> Copy()
		{
			TList<T> copy = new TList<T>();
			foreach (T item in Items)
			{
				copy.Items.Add(item);
			}
			return copy;
		}

		/// <summary>
		/// Orders the list by the value of the named property, nulls first.
		/// </summary>
		public void Sort(string propertyName)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(propertyName);
			List<T> sorted = new List<T>(Items);
			sorted.Sort(delegate(T a, T b) { return comparer.Compare(a, b); });
			for (int i = 0; i < sorted.Count; i++)
			{
				Items[i] = sorted[i];
			}
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		/// <summary>
		/// A deep copy: a new list of copies of the entities.
		/// </summary>
		public object Clone()
		{
			return Clone(new Hashtable());
		}

		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies.Contains(this))
				return existingCopies[this];

			TList<T> copy = new TList<T>();
			existingCopies.Add(this, copy);
			foreach (T item in Items)
			{
				copy.Add((T)EntityBase.MakeCopyOf(item, existingCopies));
			}
			return copy;
		}
	}
}
