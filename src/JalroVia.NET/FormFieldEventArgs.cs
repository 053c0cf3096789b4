using System;
using System.ComponentModel;


namespace DordeFen
{
	/// <summary>
	/// Represents the method that will handle the FieldAdded and FieldRemoved events of a <see cref="FormFieldCollection"/>.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">A <see cref="FormFieldEventArgs"/> that contains the event data.</param>
	public delegate void FormFieldEventHandler(object sender, FormFieldEventArgs e);

	/// <summary>
	/// Provides data for the FieldAdded and FieldRemoved events.
	/// </summary>
	public class FormFieldEventArgs : EventArgs
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="FormFieldEventArgs"/> class.
		/// </summary>
		/// <param name="field">The <see cref="FormField"/> object associated with this event.</param>
		public FormFieldEventArgs(FormField field)
		{
			// Rejecting null here means handlers never get a null Field.
			if (field == null)
			{
				throw new ArgumentNullException("field");
			}

			// The field is set only here, so the event data cannot change after construction.
			p_Field = field;
		}

		#endregion

		#region Properties

		private FormField p_Field;
		/// <summary>
		/// Gets the <see cref="FormField"/> object associated with this instance.
		/// </summary>
		[Category("Behavior"), Description("Gets the FormField object associated with this instance."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public FormField Field
		{
			// Hidden from the designer and not serialized, since it only carries event data.
			get
			{
				return p_Field;
			}
		}

		#endregion
	}
}
