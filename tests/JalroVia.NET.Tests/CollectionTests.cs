/*
 * Checks that the form-field and element collections raise one added or removed event per item and
 * keep items in positional order. Each test hooks both events and records their arguments into
 * lists. It then compares those lists, and the collection itself, after single inserts, range
 * inserts, range removals and Clear.
 */
using System;
using System.Collections.Generic;
using Xunit;


namespace DordeFen.Tests
{
	public class CollectionTests
	{
		[Fact]
		public void FormFieldCollectionRaisesEventsForEachFieldAndKeepsOrder()
		{
			// A field prints as form_fields[name]=value, and an empty name or value is expected to
			// throw ArgumentNullException.
			Assert.Equal("form_fields[name]=Jane", new FormField("name", "Jane").ToString());
			Assert.Throws<ArgumentNullException>(() => new FormField("", "Jane"));
			Assert.Throws<ArgumentNullException>(() => new FormField("name", ""));

			FormFieldCollection fields = new FormFieldCollection();
			List<FormField> added = new List<FormField>();
			List<FormField> removed = new List<FormField>();
			fields.FieldAdded += (sender, e) => added.Add(e.Field);
			fields.FieldRemoved += (sender, e) => removed.Add(e.Field);
			FormField a = new FormField("a", "1"), b = new FormField("b", "2"), c = new FormField("c", "3"), d = new FormField("d", "4");

			// Events are recorded in call order (d, a, b, c), while the collection holds a, b, c,
			// d because a goes to index 0 and b, c go in at index 1.
			fields.Add(d);
			fields.Insert(0, a);
			fields.InsertRange(1, new[] { b, c });
			Assert.Equal(new[] { d, a, b, c }, added);
			Assert.Equal(new[] { a, b, c, d }, fields);

			// Starting at index 1 of a, b, c, d, two items are taken, so b and c are removed and
			// a, d remain.
			fields.RemoveRange(1, 2);
			Assert.Equal(new[] { b, c }, removed);
			Assert.Equal(new[] { a, d }, fields);

			Assert.Throws<ArgumentNullException>(() => fields.Add(null));
			// Only a and d remain, so index 2 is past the end.
			Assert.Throws<ArgumentOutOfRangeException>(() => fields.RemoveAt(2));

			fields.Clear();
			// Clear is expected to raise a removed event for a and then d, appended after the
			// earlier b, c.
			Assert.Equal(new[] { b, c, a, d }, removed);
			Assert.Empty(fields);
		}

		[Fact]
		public void ElementCollectionRaisesEventsForEachElement()
		{
			Assert.Equal("content[banner]", new Element("banner").ToString());
			Assert.True(new Element("banner").Equals(new Element("banner")));

			ElementCollection elements = new ElementCollection();
			List<Element> added = new List<Element>();
			List<Element> removed = new List<Element>();
			elements.ElementAdded += (sender, e) => added.Add(e.Element);
			elements.ElementRemoved += (sender, e) => removed.Add(e.Element);
			Element a = new Element("a"), b = new Element("b"), c = new Element("c"), d = new Element("d");

			elements.InsertRange(0, new[] { b });
			elements.AddRange(new[] { c });
			elements.Insert(0, a);
			// Inserting at Count appends d, while Count + 1 is expected to throw below.
			elements.Insert(elements.Count, d);
			Assert.Equal(new[] { b, c, a, d }, added);
			Assert.Equal(new[] { a, b, c, d }, elements);
			Assert.Throws<ArgumentOutOfRangeException>(() => elements.Insert(elements.Count + 1, new Element("e")));

			// From a, b, c, d this removes a and b, leaving c, d.
			elements.RemoveRange(0, 2);
			Assert.Equal(new[] { a, b }, removed);
			Assert.Equal(new[] { c, d }, elements);

			elements.Clear();
			Assert.Equal(new[] { a, b, c, d }, removed);
			Assert.Empty(elements);
		}
	}
}
