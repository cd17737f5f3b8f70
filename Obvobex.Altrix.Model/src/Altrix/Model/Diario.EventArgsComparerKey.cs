using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region EventArgs class
	/// <summary>
	/// Provides data for the ChangingEventHandler event.
	/// </summary>
	public partial class DiarioEventArgs : System.EventArgs
	{
		#region members
		private DiarioColumn column;
		private object value;
		#endregion
		#region construction
		/// <summary>
		/// Creates a new instance of the <see cref="DiarioEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column to process.</param>
		public DiarioEventArgs(DiarioColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Creates a new instance of the <see cref="DiarioEventArgs"/> class.
		/// </summary>
		/// <param name="column">Column to process.</param>
		/// <param name="value">Value of the column.</param>
		public DiarioEventArgs(DiarioColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		#region properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>A <see cref="DiarioColumn"/> that specifies the column.</value>
		public DiarioColumn Column
		{
			get { return this.column; }
		}
		/// <summary>
		/// Get the value of the DiarioColumn column.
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
	public class DiarioComparer : IComparer<Diario>
	{
		#region members
		/// <summary>
		/// The parameterless constructor leaves this at the enum's first (lowest) defined member, PKId.
		/// </summary>
		private DiarioColumn whichComparison;
		#endregion
		#region construction
		/// <summary>
		/// Initializes a new instance of the <see cref="DiarioComparer"/> class.
		/// </summary>
		public DiarioComparer()
		{
			this.whichComparison = (DiarioColumn)Enum.GetValues(typeof(DiarioColumn)).GetValue(0);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DiarioComparer"/> class given
		/// the specified parameter.
		/// </summary>
		/// <param name="column">The target <see cref="DiarioColumn"/> to compare on.</param>
		public DiarioComparer(DiarioColumn column)
		{
			this.whichComparison = column;
		}
		#endregion
		#region IComparer<Diario> Members
		/// <summary>
		/// Determines if two objects of type <see cref="Diario"/> are equal.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns>True if each objects are considered equal; otherwise false.</returns>
		public bool Equals(Diario a, Diario b)
		{
			// Equality here depends only on the compared column. Two entries with the same PKId
			// count as equal even when their other values differ.
			return this.Compare(a, b) == 0;
		}
		/// <summary>
		/// Gets the hash code value for the specified <see cref="Diario"/> object.
		/// </summary>
		/// <param name="entity">The object to hash.</param>
		/// <returns>A hash code value for the specified object.</returns>
		public int GetHashCode(Diario entity)
		{
			// The hash comes from the entity itself and does not depend on WhichComparison. A null
			// entity throws NullReferenceException.
			return entity.GetHashCode();
		}
		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating whether one object is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">First object to compare.</param>
		/// <param name="b">Second object to compare.</param>
		/// <returns>Less than zero if a is less than b, zero if a is equal to b, or greater than zero if a is greater than b.</returns>
		public int Compare(Diario a, Diario b)
		{
			// A new EntityPropertyComparer is built on every call, and the enum member's name is
			// passed as the property name. Each DiarioColumn member must therefore keep the exact
			// name of a Diario property.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		/// <summary>
		/// Gets or sets which column to perform the comparison on.
		/// </summary>
		/// <value>One of the <see cref="DiarioColumn"/> enumerated values.</value>
		public DiarioColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion
	}
	#endregion
	#region Key class
	/// <summary>
	/// Encapsulates the column(s) necessary to identify a unique <see cref="Diario"/>.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class DiarioKey : EntityKeyBase
	{
		#region Member Variables
		private DiarioBase _entity;
		private long _pKId;
		#endregion
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="DiarioKey"/> class.
		/// </summary>
		public DiarioKey()
		{}
		/// <summary>
		/// Initializes a new instance of the DiarioKey class.
		/// </summary>
		public DiarioKey(DiarioBase entity)
		{
			// Entity is assigned before PKId, so the PKId setter also writes the value back into
			// the entity it was read from.
			this.Entity = entity;
			if (entity != null)
			{
				this.PKId = entity.PKId;
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="DiarioKey"/> class.
		/// </summary>
		public DiarioKey(Int64 _pKId)
		{
			// No entity is attached here, so only the key's own field is set.
			this.PKId = _pKId;
		}
		#endregion Constructors
		#region Properties
		/// <summary>
		/// Provides access to the entity object associated with this key.
		/// </summary>
		public DiarioBase Entity
		{
			get { return _entity; }
			set	{ _entity = value; }
		}
		public Int64 PKId
		{
			get {return this._pKId;}
			set 
			{
				// Keeps the attached entity in step with the key: changing the key's PKId also
				// changes the entity's PKId.
				if(this.Entity != null)
					this.Entity.PKId = value;
				this._pKId = value;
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
				// A missing or null "PKId" entry loads as 0; the current value is not kept. Any
				// other value is converted to Int64 through EntityUtil.ChangeType.
				this.PKId = values["PKId"] != null ? (Int64)EntityUtil.ChangeType(values["PKId"], typeof(Int64)) : (long)0;
			}
		}
		/// <summary>
		/// Returns the data from this instance as a <see cref="System.Collections.IDictionary"/> instance.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance that contains the key and its corresponding value.</returns>
		public override IDictionary ToDictionary()
		{
			// Entries are keyed by property name, the same name Load reads, so this map can be
			// passed straight back to Load.
			IDictionary map = new System.Collections.Hashtable();
			map.Add("PKId", this.PKId);
			return map;
		}
		/// <summary>
		/// Returns the primary key values as a delimited string.
		/// </summary>
		/// <returns>A string that represents the current key.</returns>
		public override string ToString()
		{
			// Writes one "Name: value" line per key column. For example, PKId 42 gives "PKId: 42"
			// followed by Environment.NewLine.
			return
			  	String.Format("PKId: {0}{1}", this.PKId, Environment.NewLine);
		}
		#endregion Public Methods
	}
	#endregion
}
