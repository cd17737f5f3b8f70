/*
 * Holds the supporting types for the ParametroMantenimiento entity. One carries event data naming
 * a column and an optional value. Another orders entities by a single chosen column. The third
 * holds the integer primary key. The key can be bound to an entity, and then setting its id also
 * writes that id into the entity. Load and ToDictionary move the key to and from a dictionary
 * under the name "IdParametroMantenimiento".
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region Event Args

public class ParametroMantenimientoEventArgs : EventArgs
{
	private ParametroMantenimientoColumn column;
	private Object	 value;

	public ParametroMantenimientoEventArgs(ParametroMantenimientoColumn column)
	{
		this.column = column;
	}

	public ParametroMantenimientoEventArgs(ParametroMantenimientoColumn column, object value)
	{
		this.column = column;
		this.value = value;
	}

	public ParametroMantenimientoColumn Column
	{
		get {  return this.column; }
	}

	public Object Value
	{
		get {  return this.value; }
	}
}
	#endregion	
	
	#region Comparer
	
public class ParametroMantenimientoComparer : System.Collections.Generic.IComparer<ParametroMantenimiento>
{
	ParametroMantenimientoColumn whichComparison;

	public ParametroMantenimientoComparer()
	{
		// With no column given, the first value that the enum declares becomes the comparison
		// column.
		this.whichComparison = (ParametroMantenimientoColumn)Enum.GetValues(typeof(ParametroMantenimientoColumn)).GetValue(0);
	}
	public ParametroMantenimientoComparer(ParametroMantenimientoColumn column)
	{
		this.whichComparison = column;
	}

	/// <summary>
	/// Equality here means equal on the chosen column only, so two entities that differ in other
	/// columns still count as equal.
	/// </summary>
	public bool Equals(ParametroMantenimiento a, ParametroMantenimiento b)
	{
		return (Compare(a,b) == 0);
	}
	
	public int GetHashCode(ParametroMantenimiento entity)
	{
		return entity.GetHashCode();
	}
	
	public int Compare(ParametroMantenimiento a, ParametroMantenimiento b)
	{
		// The enum member's name is passed along as the property name to compare on, and a fresh
		// comparer is built on every call.
		EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
		return comparer.Compare(a, b);
	}

	public ParametroMantenimientoColumn WhichComparison
	{
		get { return this.whichComparison; }
		set { this.whichComparison = value; }
	}
}
	#endregion

	#region Key Class
	
/// <summary>
/// Represents a primary or foreign key for ParametroMantenimiento
/// </summary>
[Serializable]
[System.CLSCompliant(true)]
public class ParametroMantenimientoKey : EntityKeyBase
{
	#region Constructors
		
	public ParametroMantenimientoKey() {}

	public ParametroMantenimientoKey(ParametroMantenimientoBase entity)
	{
		// The entity is stored even when it is null. Only a non-null entity seeds the id,
		// otherwise the id stays 0.
		this.Entity = entity;
		if (entity != null)
		{
			this.IdParametroMantenimiento = entity.IdParametroMantenimiento;
		}
	}

	public ParametroMantenimientoKey(int _idParametroMantenimiento) 
	{
		this.IdParametroMantenimiento = _idParametroMantenimiento;
	}

	#endregion

	#region Internal State Variables
		
	private ParametroMantenimientoBase _entity;
	private int _idParametroMantenimiento;

	#endregion

	#region Entity Property
		
	public ParametroMantenimientoBase Entity
	{
		get { return _entity; }
		set
		{
			_entity = value;
		}
	}

	#endregion



	#region Properties
		
			
	/// <summary>
	///		Gets or sets the IdParametroMantenimiento property. <br/>
	/// </summary>
	public int IdParametroMantenimiento
	{
		get
		{
			return _idParametroMantenimiento;
		}

		set
		{
			// Writing the id through to the bound entity keeps its id in step with the key.
			if (Entity != null) Entity.IdParametroMantenimiento = value;
			_idParametroMantenimiento = value;
		}

	}


	#endregion




		#region Base Method Overrides
		
	public override void Load(System.Collections.IDictionary values)
	{
		if (values != null) 
		{
			// A missing or null entry sets the id to 0. Any other value goes through
			// EntityUtil.ChangeType and a cast to int. Because this assignment uses the property
			// setter, it also updates a bound entity.
			IdParametroMantenimiento = (values["IdParametroMantenimiento"] != null) ? (int)EntityUtil.ChangeType(values["IdParametroMantenimiento"], typeof(int)) : (int)0;
		}		
	}

	public override System.Collections.IDictionary ToDictionary()
	{
		System.Collections.IDictionary map = new System.Collections.Hashtable();
		map.Add("IdParametroMantenimiento", IdParametroMantenimiento);
		return map;
	}

	public override string ToString()
	{
		// For id 5 this gives "IdParametroMantenimiento: 5" followed by a newline.
		return String.Format("IdParametroMantenimiento: {0}{1}",
			IdParametroMantenimiento, System.Environment.NewLine);
	}
	
	#endregion	
}
	#endregion
}
