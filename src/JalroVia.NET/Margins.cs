using System;
using System.ComponentModel;


namespace DordeFen
{
	/// <summary>
	/// Specifies the margins of an output document.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Margins
	{
		#region Events

		/// <summary>
		/// Occurs when the bottom margin has changed.
		/// </summary>
		public event EventHandler BottomChanged;

		/// <summary>
		/// Occurs when the left margin has changed.
		/// </summary>
		public event EventHandler LeftChanged;

		/// <summary>
		/// Occurs when the right margin has changed.
		/// </summary>
		public event EventHandler RightChanged;

		/// <summary>
		/// Occurs when the top margin has changed.
		/// </summary>
		public event EventHandler TopChanged;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="Margins"/> class.
		/// </summary>
		public Margins()
		{
			// Each field already holds zero, so these assignments change nothing and raise no
			// events.
			Bottom = 0;
			Left = 0;
			Right = 0;
			Top = 0;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Margins"/> class.
		/// </summary>
		/// <param name="left">The left margin.</param>
		/// <param name="top">The top margin.</param>
		/// <param name="right">The right margin.</param>
		/// <param name="bottom">The bottom margin.</param>
		public Margins(float left, float top, float right, float bottom)
		{
			// Values are assigned through the setters, so negative arguments are clamped to zero
			// like any other set.
			Left = left;
			Top = top;
			Right = right;
			Bottom = bottom;
		}

		#endregion

		#region Bottom

		private float p_Bottom;
		/// <summary>
		/// Gets or sets the bottom margin.
		/// </summary>
		[Category("Behavior"), Description("Gets or sets the bottom margin."), DefaultValue(0f), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
		public float Bottom
		{
			get
			{
				return p_Bottom;
			}
			set
			{
				// Only a differing value is stored, so setting the current value again raises no
				// BottomChanged.
				if (!p_Bottom.Equals(value))
				{
					// Margins are never negative: a value of -5 is stored as 0.
					if (value < 0f)
					{
						value = 0f;
					}

					p_Bottom = value;

					// The event fires after the field is updated, so handlers read the new value.
					OnBottomChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="BottomChanged"/> event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected virtual void OnBottomChanged(EventArgs e)
		{
			if (BottomChanged != null)
			{
				BottomChanged.Invoke(this, e);
			}
		}

		#endregion

		#region Left

		private float p_Left;
		/// <summary>
		/// Gets or sets the left margin.
		/// </summary>
		[Category("Behavior"), Description("Gets or sets the left margin."), DefaultValue(0f), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
		public float Left
		{
			get
			{
				return p_Left;
			}
			set
			{
				// Same rules as Bottom: negatives become zero, and the event fires only for a
				// differing value.
				if (!p_Left.Equals(value))
				{
					if (value < 0f)
					{
						value = 0f;
					}

					p_Left = value;

					OnLeftChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="LeftChanged"/> event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected virtual void OnLeftChanged(EventArgs e)
		{
			if (LeftChanged != null)
			{
				LeftChanged.Invoke(this, e);
			}
		}

		#endregion

		#region Right

		private float p_Right;
		/// <summary>
		/// Gets or sets the right margin.
		/// </summary>
		[Category("Behavior"), Description("Gets or sets the right margin."), DefaultValue(0f), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
		public float Right
		{
			get
			{
				return p_Right;
			}
			set
			{
				// Same rules as Bottom: negatives become zero, and the event fires only for a
				// differing value.
				if (!p_Right.Equals(value))
				{
					if (value < 0f)
					{
						value = 0f;
					}

					p_Right = value;

					OnRightChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="RightChanged"/> event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected virtual void OnRightChanged(EventArgs e)
		{
			if (RightChanged != null)
			{
				RightChanged.Invoke(this, e);
			}
		}

		#endregion

		#region Top

		private float p_Top;
		/// <summary>
		/// Gets or sets the top margin.
		/// </summary>
		[Category("Behavior"), Description("Gets or sets the top margin."), DefaultValue(0f), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
		public float Top
		{
			get
			{
				return p_Top;
			}
			set
			{
				// Same rules as Bottom: negatives become zero, and the event fires only for a
				// differing value.
				if (!p_Top.Equals(value))
				{
					if (value < 0f)
					{
						value = 0f;
					}

					p_Top = value;

					OnTopChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Raises the <see cref="TopChanged"/> event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected virtual void OnTopChanged(EventArgs e)
		{
			if (TopChanged != null)
			{
				TopChanged.Invoke(this, e);
			}
		}

		#endregion
	}
}
