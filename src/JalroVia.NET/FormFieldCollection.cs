using System.Collections.Generic;


namespace DordeFen
{
	/// <summary>
	/// Represents a collection of <see cref="FormField"/> objects.
	/// </summary>
	public class FormFieldCollection : List<FormField>
	{
		#region Events

		/// <summary>
		/// Occurs when a field is added to the collection.
		/// </summary>
		public event FormFieldEventHandler FieldAdded;

		/// <summary>
		/// Occurs when a field is removed from the collection.
		/// </summary>
		public event FormFieldEventHandler FieldRemoved;

		#endregion

		#region Methods

		/// <summary>
		/// Adds a field to the end of the form field collection.
		/// </summary>
		/// <param name="field">The <see cref="FormField"/> to be added to the end of the collection.</param>
		public new void Add(FormField field)
		{
			// These members hide rather than override the List<FormField> ones, so code holding
			// this object as a List<FormField> or through an interface calls the base methods and
			// raises no events.
			if (field == null)
			{
				throw new System.ArgumentNullException("field");
			}

			// The field is added before the event is raised, so FieldAdded handlers already see it
			// in the collection.
			base.Add(field);

			OnFieldAdded(new FormFieldEventArgs(field));
		}

		/// <summary>
		/// Adds the elements of a collection of <see cref="FormField"/> objects to the end of the form field collection.
		/// </summary>
		/// <param name="fields">The collection of <see cref="FormField"/> objects to be added to the end of the form field collection. Neither the collection nor its elements can be null.</param>
		public new void AddRange(IEnumerable<FormField> fields)
		{
			if (fields == null)
			{
				throw new System.ArgumentNullException("fields");
			}

			// Each element goes through Add, so each raises its own FieldAdded. A null element
			// throws partway through, leaving the earlier ones added.
			foreach (FormField tmpItem in fields)
			{
				Add(tmpItem);
			}
		}

		/// <summary>
		/// Removes all fields from the form field collection.
		/// </summary>
		public new void Clear()
		{
			// The snapshot is taken before clearing so that every removed field can still be
			// reported, in list order, once the list is empty.
			FormField[] tmpFields = ToArray();

			base.Clear();

			foreach (FormField tmpItem in tmpFields)
			{
				OnFieldRemoved(new FormFieldEventArgs(tmpItem));
			}
		}

		/// <summary>
		/// Inserts a field into the form field collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="field">The <see cref="FormField"/> to insert. The value cannot be null.</param>
		public new void Insert(int index, FormField field)
		{
			// Index may equal Count, which appends at the end.
			if (index < 0 || index > Count)
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			if (field == null)
			{
				throw new System.ArgumentNullException("field");
			}

			base.Insert(index, field);

			OnFieldAdded(new FormFieldEventArgs(field));
		}

		/// <summary>
		/// Inserts the elements of a collection of <see cref="FormField"/> objects into the form field collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which the new elements should be inserted.</param>
		/// <param name="fields">The collection of <c>FormFields</c> to insert. Neither the collection nor its elements can be null.</param>
		public new void InsertRange(int index, IEnumerable<FormField> fields)
		{
			if (index < 0 || index > Count)
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			if (fields == null)
			{
				throw new System.ArgumentNullException("fields");
			}

			int tmpIndex = index;
			// Advancing the index keeps the source order: inserting [a, b] at 1 into [x, y] gives
			// [x, a, b, y].
			foreach (FormField tmpItem in fields)
			{
				Insert(tmpIndex, tmpItem);
				tmpIndex++;
			}
		}

		/// <summary>
		/// Removes the first occurrence of a specific <see cref="FormField"/> from the form field collection.
		/// </summary>
		/// <param name="field">The <see cref="FormField"/> to remove from the form field collection. The value cannot be null.</param>
		public new void Remove(FormField field)
		{
			if (field == null)
			{
				throw new System.ArgumentNullException("field");
			}

			base.Remove(field);

			OnFieldRemoved(new FormFieldEventArgs(field));
		}

		/// <summary>
		/// Removes the form field collection item at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index of the form field collection item to remove.</param>
		public new void RemoveAt(int index)
		{
			if (index < 0 || index > (Count - 1))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			// Going through Remove raises FieldRemoved for the item.
			Remove(this[index]);
		}

		/// <summary>
		/// Removes a range of items from the form field collection.
		/// </summary>
		/// <param name="index">The zero-based starting index of the range of elements to remove.</param>
		/// <param name="count">The number of elements to remove.</param>
		public new void RemoveRange(int index, int count)
		{
			// On an empty collection every index fails here, and a count of zero is rejected
			// below.
			if (index < 0 || index > (Count - 1))
			{
				throw new System.ArgumentOutOfRangeException("index");
			}

			if (count < 1 || count > (Count - index))
			{
				throw new System.ArgumentOutOfRangeException("count");
			}

			// The index stays fixed because each removal shifts the following items down, and i
			// only counts. Index 2 with count 3 removes the items first at positions 2, 3 and 4.
			for (int i = index; i < (index + count); i++)
			{
				RemoveAt(index);
			}
		}

		/// <summary>
		/// Raises the <see cref="FieldAdded"/> event.
		/// </summary>
		/// <param name="e">An <see cref="FormFieldEventArgs"/> that contains the event data.</param>
		protected virtual void OnFieldAdded(FormFieldEventArgs e)
		{
			if (FieldAdded != null)
			{
				FieldAdded.Invoke(this, e);
			}
		}

		/// <summary>
		/// Raises the <see cref="FieldRemoved"/> event.
		/// </summary>
		/// <param name="e">An <see cref="FormFieldEventArgs"/> that contains the event data.</param>
		protected virtual void OnFieldRemoved(FormFieldEventArgs e)
		{
			if (FieldRemoved != null)
			{
				FieldRemoved.Invoke(this, e);
			}
		}

		#endregion
	}
}
