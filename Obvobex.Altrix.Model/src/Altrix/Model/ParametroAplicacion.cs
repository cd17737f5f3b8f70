using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Obvobex.Altrix.Model
{
	#region ParametroAplicacion class

	/// <summary>
	/// Represents a record in the <see cref="ParametroAplicacion"/> table in the database.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ParametroAplicacion : ParametroAplicacionBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacion"/> class.
		/// </summary>
		public ParametroAplicacion() : base()
		{ }
	}

	#endregion

	#region ParametroAplicacionEventArgs class

	/// <summary>
	/// Encapsulates the arguments to pass to an <see cref="ParametroAplicacionEventHandler"/>
	/// </summary>
	public class ParametroAplicacionEventArgs : EventArgs
	{
		/// <summary>
		/// Column and value are fixed at construction; handlers only read them.
		/// </summary>
		private ParametroAplicacionColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ParametroAplicacionColumn"/> for this event.</param>
		public ParametroAplicacionEventArgs(ParametroAplicacionColumn column)
		{
			// Value stays null with this constructor, just as when OnColumnChanging(column) is
			// called without a value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ParametroAplicacionColumn"/> for this event.</param>
		/// <param name="value">The value for this event.</param>
		public ParametroAplicacionEventArgs(ParametroAplicacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="ParametroAplicacionColumn"/> for this event.
		/// </summary>
		public ParametroAplicacionColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Gets the value for this event.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}

	#endregion

	#region ParametroAplicacionComparer class

	/// <summary>
	/// ParametroAplicacionComparer
	/// </summary>
	/// <remarks>
	/// Use this class to sort a <see cref="TList{ParametroAplicacion}"/>
	/// </remarks>
	public class ParametroAplicacionComparer : System.Collections.Generic.IComparer<ParametroAplicacion>
	{
		ParametroAplicacionColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionComparer"/> class.
		/// </summary>
		public ParametroAplicacionComparer()
		{
			this.whichComparison = (ParametroAplicacionColumn)Enum.GetValues(typeof(ParametroAplicacionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ParametroAplicacionColumn"/> to sort by.</param>
		public ParametroAplicacionComparer(ParametroAplicacionColumn column) 
		{
			// The parameterless constructor keeps the enum's first (lowest) defined member as the sort column
			// until WhichComparison is set.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Passes to the Compare method
		/// </summary>
		/// <param name="a">A <see cref="ParametroAplicacion"/> instance to compare.</param>
		/// <param name="b">A <see cref="ParametroAplicacion"/> instance to compare.</param>
		/// <returns>The results of the Compare method.</returns>
		public bool Equals(ParametroAplicacion a, ParametroAplicacion b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Passes to the GetHashCode method.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroAplicacion"/> instance to get the HashCode for.</param>
		/// <returns>The results of the GetHashCode method.</returns>
		public int GetHashCode(ParametroAplicacion entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two items.
		/// </summary>
		/// <param name="a">A <see cref="ParametroAplicacion"/> instance to compare.</param>
		/// <param name="b">A <see cref="ParametroAplicacion"/> instance to compare.</param>
		/// <returns>According to the rules of IComparer.Compare.</returns>
		public int Compare(ParametroAplicacion a, ParametroAplicacion b)
		{
			// A new EntityPropertyComparer is created per comparison from the enum member name, so
			// renaming a column member without renaming the property breaks sorting.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the ParametroAplicacionColumn to sort by.
		/// </summary>
		public ParametroAplicacionColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
	#endregion

    #region ParametroAplicacionKey class

    /// <summary>
    /// Wraps the unique identifier values for the <c>ParametroAplicacion</c> object.
    /// </summary>
    [Serializable()]
	[CLSCompliant(true)]
	public class ParametroAplicacionKey : EntityKeyBase
	{
		#region Private Members
		
		private ParametroAplicacionBase _entity;
		
		// members for key properties
		private long _idParametroAplicacion;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionKey"/> class.
		/// </summary>
		public ParametroAplicacionKey() 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionKey"/> class.
		/// </summary>
		/// <param name="entity">The ParametroAplicacionBase object associated with this SerializationInfo.</param>
		public ParametroAplicacionKey(ParametroAplicacionBase entity)
		{
			// The entity is set first so the id setter pushes the value to it, which keeps entity
			// and key consistent from the start.
			Entity = entity;
			if (entity != null)
			{
				IdParametroAplicacion = entity.IdParametroAplicacion;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionKey"/> class.
		/// </summary>
		public ParametroAplicacionKey(long _idParametroAplicacion)
		{
			// members for key properties
			this.IdParametroAplicacion = _idParametroAplicacion;
		}

		#endregion


		#region Public Properties
		
		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		public ParametroAplicacionBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdParametroAplicacion property.
		/// </summary>
		public long IdParametroAplicacion
		{
			get { return this._idParametroAplicacion; }
			set 
			{ 
				// Every id change on the key is copied to the attached entity, so a key shared
				// between entities moves only the last one attached.
				if(Entity != null)
					Entity.IdParametroAplicacion = value;
				this._idParametroAplicacion = value;
			}
		}
		
		#endregion
		
		#region IEntityKey

		/// <summary>
		/// Loads the values.
		/// </summary>
		/// <param name="values">A dictionary that contains the name-value pairs used to initialize the 
		/// <see cref="ParametroAplicacionKey"/>.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary is ignored, but an absent or null "IdParametroAplicacion" entry
			// sets the id to 0.
			if (values != null)
			{
				this.IdParametroAplicacion = values["IdParametroAplicacion"] != null ? (long)EntityUtil.ChangeType(values["IdParametroAplicacion"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Converts the <see cref="ParametroAplicacionKey"/> to its name-value pair representation.
		/// </summary>
		/// <returns>A name-value pair (IDictionary) representation of the entity key.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The name must match the one in Load, so that a key survives a ToDictionary and Load
			// round trip.
			values.Add("IdParametroAplicacion", IdParametroAplicacion);
			return values;
		}
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Returns a <see cref="String"/> that contains the current <see cref="ParametroAplicacionKey"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that contains the values of the current <see cref="ParametroAplicacionKey"/>.</returns>
		public override string ToString()
		{
			// The output ends with a newline, so concatenated keys print one per line.
			return String.Format	(
					"IdParametroAplicacion: {0}" + Environment.NewLine,
					IdParametroAplicacion);
		}
		#endregion
	} // End Key Class
	#endregion
	
} // end namespace
