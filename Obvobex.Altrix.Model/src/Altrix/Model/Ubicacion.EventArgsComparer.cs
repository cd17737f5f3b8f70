using System;
using System.Collections.Generic;
#region UbicacionColumn

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  EventArgs Derived Class.  
	/// </summary>
	public class UbicacionEventArgs : EventArgs
	{
		#region Variable Declarations

		private UbicacionColumn column;
		/// <summary>
		/// Holds whatever the raiser passed in. The ColumnChanging event passes the old value, not
		/// the new one.
		/// </summary>
		private object value; // the new value

		#endregion

		#region Constructors
		
		/// <summary>
		/// Creates a new instance of the <see cref="UbicacionEventArgs"/> class.
		/// </summary>
		public UbicacionEventArgs(UbicacionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="UbicacionEventArgs"/> class.
		/// </summary>
		public UbicacionEventArgs(UbicacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion Constructors

		#region Properties			
	
		/// <summary>
		/// Gets the columns that changed.
		/// </summary>
		public UbicacionColumn Column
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
///		Represents a IComparer.Compare method for Ubicacion
/// </summary>
public class UbicacionComparer : IComparer<Ubicacion>
{
	#region Variable Declarations
	
	/// <summary>
	/// Defaults to IdUbicacion, the enum's zero value, when the parameterless constructor is used.
	/// </summary>
	private UbicacionColumn whichComparison;	// denotes which comparison is being made

	#endregion


	#region Constructors
	/// <summary>
	/// Creates a new instance of the <see cref="UbicacionComparer"/> class.
	/// </summary>
	public UbicacionComparer()
	{
	}
		
	/// <summary>
	/// Creates a new instance of the <see cref="UbicacionComparer"/> class.
	/// </summary>
	public UbicacionComparer(UbicacionColumn column)
	{
		this.whichComparison = column;
	}
	#endregion

	#region IComparer<Ubicacion> Members
	
	/// <summary>
	/// Two locations count as equal when they tie on the selected column only.
	/// </summary>
	public bool Equals(Ubicacion a, Ubicacion b)
	{
		return (Compare(a, b) == 0);
	}

	/// <summary>
	/// Defers to the entity's value-based hash, so it does not agree with the one-column Equals
	/// above.
	/// </summary>
	public int GetHashCode(Ubicacion entity)
	{
		return entity.GetHashCode();
	}		
			
	public int Compare(Ubicacion a, Ubicacion b)
	{
		// The column is passed as text, so the enum member names must match the property names on
		// Ubicacion.
		EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
		return entityPropertyComparer.Compare(a, b);
	}

	public UbicacionColumn WhichComparison 
	{
		get { return this.whichComparison; }
		set { this.whichComparison = value; }
	}
	
	#endregion
}

} // end namespace

	#endregion
