using System;
using System.Collections.Generic;
#region UIElementColumn

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  EventArgs Derived Class.  
	/// </summary>
	public class UIElementEventArgs : EventArgs
	{
		#region Variable Declarations

		private UIElementColumn column;
		/// <summary>
		/// Holds whatever the raiser passed in; it is null when the single-argument constructor was
		/// used.
		/// </summary>
		private object value; // the new value

		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates a new instance of the <see cref="UIElementEventArgs"/> class.
		/// </summary>
		public UIElementEventArgs(UIElementColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="UIElementEventArgs"/> class.
		/// </summary>
		public UIElementEventArgs(UIElementColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors

		#region Properties			
	
		/// <summary>
		/// Gets the columns that changed.
		/// </summary>
		public UIElementColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the columns to the new value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}

		#endregion
	}

/// <summary>
///		Represents a IComparer.Compare method for UIElement
/// </summary>
public class UIElementComparer : IComparer<UIElement>
{
	#region Variable Declarations
	
	/// <summary>
	/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used.
	/// </summary>
	private UIElementColumn whichComparison;	// denotes which comparison is being made

	#endregion


	#region Constructors
	/// <summary>
	/// Creates a new instance of the <see cref="UIElementComparer"/> class.
	/// </summary>
	public UIElementComparer()
	{
		this.whichComparison = (UIElementColumn)Enum.GetValues(typeof(UIElementColumn)).GetValue(0);
	}
		
	/// <summary>
	/// Creates a new instance of the <see cref="UIElementComparer"/> class.
	/// </summary>
	public UIElementComparer(UIElementColumn column)
	{
		this.whichComparison = column;
	}
	#endregion

	#region IComparer<UIElement> Members
	
	/// <summary>
	/// Two elements count as equal when they tie on the selected column only, not when all their
	/// values match.
	/// </summary>
	public bool Equals(UIElement a, UIElement b)
	{
		return (Compare(a, b) == 0);
	}

	/// <summary>
	/// Defers to the entity's own hash, so it does not agree with Equals above, which looks at one
	/// column only.
	/// </summary>
	public int GetHashCode(UIElement entity)
	{
		return entity.GetHashCode();
	}		
			
	/// <summary>
	/// The column name is passed as text, so the enum member names must match the property names on
	/// UIElement.
	/// </summary>
	public int Compare(UIElement a, UIElement b)
	{
		EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
		return entityPropertyComparer.Compare(a, b);
	}

	/// <summary>
	/// Can be changed between sorts; every Compare call reads the current value.
	/// </summary>
	public UIElementColumn WhichComparison 
	{
		get { return this.whichComparison; }
		set { this.whichComparison = value; }
	}
	
	#endregion
}

} // end namespace

	#endregion
