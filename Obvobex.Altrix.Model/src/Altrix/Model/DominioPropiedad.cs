using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides strongly-typed access to the property values for the entity DominioPropiedad.
	/// </summary>
	public enum DominioPropiedadColumn
	{
		/// <summary>
		/// Element IdPropiedad.
		/// NOT NULL FK PK REF
		/// </summary>
		IdPropiedad,
		/// <summary>
		/// Element Nombre.
		/// NOT NULL PK LENGTH=75
		/// </summary>
		Nombre,
		/// <summary>
		/// Element ValorCampo.
		/// NOT NULL LENGTH=255
		/// </summary>
		ValorCampo,
		/// <summary>
		/// Element Descripcion.
		/// LENGTH=255
		/// </summary>
		Descripcion,
	}
	#region Entity class
	/// <summary>
	/// An object representation of the DominioPropiedad table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class DominioPropiedad : DominioPropiedadBase
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedad"/> class.
		/// </summary>
		public DominioPropiedad()
		{
		}
	}
	#endregion
	#region EventArgs class
	/// <summary>
	/// Provides data for the ChangingEventHandler event.
	/// </summary>
	public partial class DominioPropiedadEventArgs : System.EventArgs
	{
		#region members
		private DominioPropiedadColumn column;
		private object value;
		#endregion
		#region construction
		/// <summary>
		/// Creates a new instance of the <see cref="DominioPropiedadEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column to process.</param>
		public DominioPropiedadEventArgs(DominioPropiedadColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Creates a new instance of the <see cref="DominioPropiedadEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column to process.</param>
		/// <param name="value">Value of the column.</param>
		public DominioPropiedadEventArgs(DominioPropiedadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		#region properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>A <see cref="DominioPropiedadColumn"/> that specifies the column.</value>
		public DominioPropiedadColumn Column
		{
			get { return this.column; }
		}
		/// <summary>
		/// Get the value of the DominioPropiedadColumn column.
		/// </summary>
		/// <value>The value of the column.</value>
		public object Value
		{
			get { return this.value; }
		}
		#endregion
	}
	#endregion
	#region Comparer
	/// <summary>
	/// Provides a strongly-typed method of comparing objects.
	/// </summary>
	public class DominioPropiedadComparer : IComparer<DominioPropiedad>
	{
		#region members
		/// <summary>
		/// The parameterless constructor leaves this at the enum's default value 0, which is
		/// IdPropiedad.
		/// </summary>
		private DominioPropiedadColumn whichComparison;
		#endregion
		#region construction
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedadComparer"/> class.
		/// </summary>
		public DominioPropiedadComparer()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedadComparer"/> class given
		/// the specified parameter.
		/// </summary>
		/// <param name="column">The target <see cref="DominioPropiedadColumn"/> to compare on.</param>
		public DominioPropiedadComparer(DominioPropiedadColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		#region IComparer<DominioPropiedad> Members
		/// <summary>
		/// Determines if two objects of type <see cref="DominioPropiedad"/> are equal.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns>True if each objects are considered equal; otherwise false.</returns>
		public bool Equals(DominioPropiedad a, DominioPropiedad b)
		{
			// Equal means equal in the compared column only, not equal in all four values.
			return this.Compare(a, b) == 0;
		}
		/// <summary>
		/// Gets the hash code value for the specified <see cref="DominioPropiedad"/> object.
		/// </summary>
		/// <param name="entity">The object to hash.</param>
		/// <returns>A hash code value for the specified object.</returns>
		public int GetHashCode(DominioPropiedad entity)
		{
			// Delegates to DominioPropiedadBase.GetHashCode, which combines all four values
			// whatever column is compared. A null entity throws NullReferenceException.
			return entity.GetHashCode();
		}
		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating whether one object is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns>Less than zero if a is less than b, zero if a is equal to b, or greater than zero if a is greater than b.</returns>
		public int Compare(DominioPropiedad a, DominioPropiedad b)
		{
			// The enum member's name is used as the property name on each call.
			// DominioPropiedadColumn members must keep the names of DominioPropiedad properties.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		/// <summary>
		/// Gets or sets which column to perform the comparison on.
		/// </summary>
		/// <value>One of the <see cref="DominioPropiedadColumn"/> enumerated values.</value>
		public DominioPropiedadColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion
	#region Key class
	/// <summary>
	/// Encapsulates the column(s) necessary to identify a unique <see cref="DominioPropiedad"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class DominioPropiedadKey : EntityKeyBase
	{
		#region Member Variables
		private DominioPropiedadBase _entity;
		private long _idPropiedad;
		private string _nombre;
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedadKey"/> class.
		/// </summary>
		public DominioPropiedadKey()
		{}
		/// <summary>
		/// Initializes a new instance of the DominioPropiedadKey class.
		/// </summary>
		public DominioPropiedadKey(DominioPropiedadBase entity)
		{
			// Entity is assigned first, so the setters below push each value back into the entity.
			// The entity's setters return early on an unchanged value, so this write-back raises
			// no change events.
			this.Entity = entity;
			if (entity != null)
			{
				this.IdPropiedad = entity.IdPropiedad;
				this.Nombre = entity.Nombre;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DominioPropiedadKey"/> class.
		/// </summary>
		public DominioPropiedadKey(Int64 _idPropiedad, String _nombre)
		{
			// No entity is attached, so only the key's own fields are set.
			this.IdPropiedad = _idPropiedad;
			this.Nombre = _nombre;
		}
		#endregion Constructors
		#region Properties
		/// <summary>
		/// Provides access to the entity object associated with this key.
		/// </summary>
		public DominioPropiedadBase Entity
		{
			get { return _entity; }
			set	{ _entity = value; }
		}
		public long IdPropiedad
		{
			get {return this._idPropiedad;}
			set 
			{
				// When this key is the entity's EntityId, the entity setter calls back into this
				// setter. The round trip ends because the entity stores the value before updating
				// its key, so the nested call finds the value unchanged.
				if(this.Entity != null)
					this.Entity.IdPropiedad = value;
				this._idPropiedad = value;
			}
		}
		
		public string Nombre
		{
			get {return this._nombre;}
			set 
			{
				// The same round trip as IdPropiedad. The string comparison in the entity setter
				// stops the nested call once the value matches.
				if(this.Entity != null)
					this.Entity.Nombre = value;
				this._nombre = value;
			}
		}
		
		#endregion
		#region Public Methods
		/// <summary>
		/// Loads this entity with values from the given <see cref="System.Collections.IDictionary"/>.
		/// </summary>
		/// <param name="values">A <see cref="System.Collections.IDictionary"/> containing the properties and values to load.</param>
		/// <remarks>The Dictionary's key should reflect the property's name.</remarks>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// Missing or null entries load as 0 and string.Empty. Nombre never ends up null
				// through this path.
				this.IdPropiedad = values["IdPropiedad"] != null ? (long)EntityUtil.ChangeType(values["IdPropiedad"], typeof(long)) : (long)0;
				this.Nombre = values["Nombre"] != null ? (string)EntityUtil.ChangeType(values["Nombre"], typeof(string)) : string.Empty;
			}
		}
		/// <summary>
		/// Returns the data from this instance as a <see cref="System.Collections.IDictionary"/> instance.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance that contains the key and its corresponding value.</returns>
		public override IDictionary ToDictionary()
		{
			// Keys match the names Load reads, so the output round-trips through Load.
			IDictionary map = new System.Collections.Hashtable();
			map.Add("IdPropiedad", this.IdPropiedad);
			map.Add("Nombre", this.Nombre);
			return map;
		}
		/// <summary>
		/// Returns the primary key values as a delimited string.
		/// </summary>
		/// <returns>A string that represents the current key.</returns>
		public override string ToString()
		{
			// Placeholder {2} is the newline after each line. For example, IdPropiedad 7 and
			// Nombre "abc" give "IdPropiedad: 7", a newline, "Nombre: abc", and a newline.
			return
			  	String.Format("IdPropiedad: {0}{2}Nombre: {1}{2}", this.IdPropiedad, this.Nombre, Environment.NewLine);
		}
		#endregion Public Methods
	}
	#endregion
}
