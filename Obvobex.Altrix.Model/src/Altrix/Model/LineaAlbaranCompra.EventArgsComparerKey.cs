namespace Obvobex.Altrix.Model
{

using System;
using System.Collections;
	


#region LineaAlbaranCompraEventArgs
/// <summary>
/// Specialized argument class for creating pre and post events for working with LineaAlbaranCompraBase entities.
/// </summary>
public class LineaAlbaranCompraEventArgs : EventArgs
{
	private LineaAlbaranCompraColumn column;
	private object value;

	/// <summary>
	/// Creates an instance of event argument class.
	/// </summary>
	/// <param name="column">Column associated with event.</param>
	public LineaAlbaranCompraEventArgs(LineaAlbaranCompraColumn column)
	{
		this.column = column;
	}

	/// <summary>
	/// Creates an instance of LineaAlbaranCompra event argument class using a column and value to search for.
	/// </summary>
	/// <param name="column">Column associated with event.</param>
	/// <param name="value">Value that represents the reason why event is being called.</param>
	public LineaAlbaranCompraEventArgs(LineaAlbaranCompraColumn column, object value)
	{
		this.column = column;
		this.value = value;
	}

	/// <summary>
	/// Gets column associated with event.
	/// </summary>
	public LineaAlbaranCompraColumn Column
	{
		get { return column; }
	}

	/// <summary>
	/// Gets value that represents the reason why event is being called.
	/// </summary>
	public object Value
	{
		get { return value; }
	}
}
#endregion

#region LineaAlbaranCompraComparer
/// <summary>
/// Specialized comparer for LineaAlbaranCompra.
/// </summary>
public class LineaAlbaranCompraComparer : System.Collections.Generic.IComparer<LineaAlbaranCompra>
{
	/// <summary>
	/// Left unset, this holds the enum's first (lowest) defined member, which decides the column used by the
	/// parameterless constructor.
	/// </summary>
	private LineaAlbaranCompraColumn whichComparison;
	
	/// <summary>
	/// Creates an instance using default column for comparison.
	/// </summary>
	public LineaAlbaranCompraComparer()
	{
		this.whichComparison = (LineaAlbaranCompraColumn)Enum.GetValues(typeof(LineaAlbaranCompraColumn)).GetValue(0);
	}

	/// <summary>
	/// Creates an instance using column specified for comparison.
	/// </summary>
	/// <param name="column">Column to use for comparison.</param>
	public LineaAlbaranCompraComparer(LineaAlbaranCompraColumn column)
	{
		this.whichComparison = column;
	}

	/// <summary>
	/// Compares two LineaAlbaranCompraBase entities.
	/// </summary>
	/// <param name="a">First LineaAlbaranCompraBase instance to compare.</param>
	/// <param name="b">Second LineaAlbaranCompraBase instance to compare.</param>
	/// <returns>True if both instances compare as equal.</returns>
    public bool Equals(LineaAlbaranCompra a, LineaAlbaranCompra b)
    {
		// Equality follows the chosen column only, so two different lines with the same value in
		// that column count as equal.
		return Compare(a, b) == 0;
    }

	/// <summary>
	/// Gets hash code for instance.
	/// </summary>
	/// <param name="entity">LineaAlbaranCompraBase instance to get hash code for.</param>
	/// <returns>Integer representing hash code for instance.</returns>
    public int GetHashCode(LineaAlbaranCompra entity)
    {
		// This hash does not follow the column-based Equals above, so equal-comparing lines may
		// hash differently in a hashed collection.
		return entity.GetHashCode();
    }

	/// <summary>
	/// Compares two LineaAlbaranCompraBase entities.
	/// </summary>
	/// <param name="a">First LineaAlbaranCompraBase instance to compare.</param>
	/// <param name="b">Second LineaAlbaranCompraBase instance to compare.</param>
	/// <returns>Integer indicating result of comparison.</returns>
    public int Compare(LineaAlbaranCompra a, LineaAlbaranCompra b)
    {
        // The column's enum name is used as the property name, so each enum member must match a
        // property name on the entity.
        EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
        return comparer.Compare(a, b);
    }

	/// <summary>
	/// Gets or sets the column to use for comparisons.
	/// </summary>
	public LineaAlbaranCompraColumn WhichComparison {
		get { return whichComparison; }
		set { whichComparison = value; }
	}
}
#endregion

#region LineaAlbaranCompraKey
/// <summary>
/// Represents the unique identifier for LineaAlbaranCompra objects.
/// </summary>
[System.CLSCompliant(true)]
[Serializable()]
public class LineaAlbaranCompraKey : EntityKeyBase
{
	#region Member Variables
	LineaAlbaranCompraBase _entity;
	long _idLineaAlbaran;
	#endregion

	#region Constructors
	/// <summary>
	/// Creates an instance of the class. For internal use.
	/// </summary>
	public LineaAlbaranCompraKey()
	{
	}
	
	/// <summary>
	/// Creates an instance of the class. For internal use.
	/// </summary>
	/// <param name="entity">LineaAlbaranCompraBase instance to associate key with.</param>
	public LineaAlbaranCompraKey(LineaAlbaranCompraBase entity)
	{
		// Entity is assigned before IdLineaAlbaran so that the setter writes the entity's own
		// value back to it; with a null entity the identifier stays 0.
		Entity = entity;
		if (entity != null)
		{
			IdLineaAlbaran = entity.IdLineaAlbaran;
		}
	}

	/// <summary>
	/// Creates an instance of the class with the given identifier.
	/// </summary>
	/// <param name="_idLineaAlbaran">Identifier to set on this instance.</param>
	public LineaAlbaranCompraKey(long _idLineaAlbaran)
	{
		// Set through the property, but no entity is attached yet, so only the key's field
		// changes.
		this.IdLineaAlbaran = _idLineaAlbaran;
	}
	#endregion

	#region Public Properties
	/// <summary>
	/// Gets or sets LineaAlbaranCompraBase instance that is associated with key.
	/// </summary>
	public LineaAlbaranCompraBase Entity
	{
		get { return _entity; }
		set { _entity = value; }
	}

	/// <summary>
	/// Gets or sets IdLineaAlbaran.
	/// </summary>
	public long IdLineaAlbaran
	{
		get { return _idLineaAlbaran; }
		set
		{
			// Writing through to the associated entity keeps the key and the entity's identifier
			// in step; with no entity only the key changes.
			if (Entity != null)	Entity.IdLineaAlbaran = value;
			_idLineaAlbaran = value;
		}
	}
	#endregion

	#region Methods
	/// <summary>
	/// Loads Key with values from a System.Collections.IDictionary object.
	/// </summary>
	/// <param name="values">IDictionary instance that has fields of key as keys to a IDictionary instance.</param>
	public override void Load(System.Collections.IDictionary values)
	{
		if (values != null)
		{
			// A missing or null entry loads as 0 rather than leaving the previous value; a present
			// value is converted to long, so a string or int from a data source is accepted.
			IdLineaAlbaran = (values["IdLineaAlbaran"] != null) ? (long)EntityUtil.ChangeType(values["IdLineaAlbaran"], typeof(long)) : (long)0;
		}
	}

	/// <summary>
	/// Creates a System.Collections.IDictionary object from Key.
	/// </summary>
	/// <returns>A System.Collections.IDictionary object with Key values.</returns>
	public override System.Collections.IDictionary ToDictionary()
	{
		System.Collections.IDictionary values = new System.Collections.Hashtable();
		// The key name matches the one read in Load, so ToDictionary followed by Load restores the
		// same identifier.
		values.Add("IdLineaAlbaran", IdLineaAlbaran);
		return values;
	}

	/// <summary>
	/// Gets string representation of Key.
	/// </summary>
	/// <returns>String value of IdLineaAlbaran.</returns>
    public override string ToString()
    {
		// The trailing newline is part of the returned string.
		return String.Format(
			"IdLineaAlbaran: {0}{1}"
			, this.IdLineaAlbaran
			, Environment.NewLine
			);
	}
	#endregion
}
#endregion Key Class
}
