using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model.Validation;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Obvobex.Altrix.Model
{
	#region ParametroArticuloEventArgs class

	/// <summary>
	/// Encapsulates the arguments to pass to an <see cref="ParametroArticuloEventHandler"/>
	/// </summary>
	public class ParametroArticuloEventArgs : EventArgs
	{
		private ParametroArticuloColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloColumn"/> for this event.</param>
		public ParametroArticuloEventArgs(ParametroArticuloColumn column)
		{
			// The single-argument constructor leaves Value null; handlers cannot tell "no value
			// given" from a null column value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloEventArgs"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloColumn"/> for this event.</param>
		/// <param name="value">The value for this event.</param>
		public ParametroArticuloEventArgs(ParametroArticuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the <see cref="ParametroArticuloColumn"/> for this event.
		/// </summary>
		public ParametroArticuloColumn Column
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

	#region ParametroArticuloComparer class

	/// <summary>
	/// ParametroArticuloComparer
	/// </summary>
	/// <remarks>
	/// Use this class to sort a <see cref="TList{ParametroArticulo}"/>
	/// </remarks>
	public class ParametroArticuloComparer : System.Collections.Generic.IComparer<ParametroArticulo>
	{
		ParametroArticuloColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloComparer"/> class.
		/// </summary>
		public ParametroArticuloComparer()
		{
			this.whichComparison = (ParametroArticuloColumn)Enum.GetValues(typeof(ParametroArticuloColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ParametroArticuloColumn"/> to sort by.</param>
		public ParametroArticuloComparer(ParametroArticuloColumn column) 
		{
			// The parameterless constructor leaves whichComparison at the enum's first (lowest) defined member,
			// so set WhichComparison before sorting.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Passes to the Compare method
		/// </summary>
		/// <param name="a">A <see cref="ParametroArticulo"/> instance to compare.</param>
		/// <param name="b">A <see cref="ParametroArticulo"/> instance to compare.</param>
		/// <returns>The results of the Compare method.</returns>
		public bool Equals(ParametroArticulo a, ParametroArticulo b)
		{
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Passes to the GetHashCode method.
		/// </summary>
		/// <param name="entity">A <see cref="ParametroArticulo"/> instance to get the HashCode for.</param>
		/// <returns>The results of the GetHashCode method.</returns>
		public int GetHashCode(ParametroArticulo entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two items.
		/// </summary>
		/// <param name="a">A <see cref="ParametroArticulo"/> instance to compare.</param>
		/// <param name="b">A <see cref="ParametroArticulo"/> instance to compare.</param>
		/// <returns>According to the rules of IComparer.Compare.</returns>
		public int Compare(ParametroArticulo a, ParametroArticulo b)
		{
			// A comparer is built from the column's enum name on every call, so each enum member
			// name must match a property name on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the ParametroArticuloColumn to sort by.
		/// </summary>
		public ParametroArticuloColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}

	#endregion
	
	#region ParametroArticuloKey class
	
	/// <summary>
	/// Wraps the unique identifier values for the <c>ParametroArticulo</c> object.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class ParametroArticuloKey : EntityKeyBase
	{
		#region Private Members
		
		private ParametroArticuloBase _entity;
		
		// members for key properties
		private long _idParametroArticulo;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloKey"/> class.
		/// </summary>
		public ParametroArticuloKey() 
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloKey"/> class.
		/// </summary>
		/// <param name="entity">The ParametroArticuloBase object associated with this SerializationInfo.</param>
		public ParametroArticuloKey(ParametroArticuloBase entity)
		{
			// Entity is assigned before the id so that the IdParametroArticulo setter below writes
			// through to this same entity, which then receives its own value back.
			Entity = entity;
			if (entity != null)
			{
				IdParametroArticulo = entity.IdParametroArticulo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroArticuloKey"/> class.
		/// </summary>
		public ParametroArticuloKey(long _idParametroArticulo)
		{
			// members for key properties
			this.IdParametroArticulo = _idParametroArticulo;
		}

		#endregion


		#region Public Properties
		
		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		public ParametroArticuloBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdParametroArticulo property.
		/// </summary>
		public long IdParametroArticulo
		{
			get { return this._idParametroArticulo; }
			set 
			{ 
				// The entity is updated before the local field, so a key attached to an entity
				// keeps both ids in step.
				if(Entity != null)
					Entity.IdParametroArticulo = value;
				this._idParametroArticulo = value;
			}
		}
		
		#endregion
		
		#region IEntityKey

		/// <summary>
		/// Loads the values.
		/// </summary>
		/// <param name="values">A dictionary that contains the name-value pairs used to initialize the 
		/// <see cref="ParametroArticuloKey"/>.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			// A null dictionary leaves the current id untouched, while a missing or null entry
			// resets it to 0.
			if (values != null)
			{
				// EntityUtil.ChangeType lets the stored value arrive as another type, such as a
				// string or int, before the cast to long.
				this.IdParametroArticulo = values["IdParametroArticulo"] != null ? (long)EntityUtil.ChangeType(values["IdParametroArticulo"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Converts the <see cref="ParametroArticuloKey"/> to its name-value pair representation.
		/// </summary>
		/// <returns>A name-value pair (IDictionary) representation of the entity key.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// This key name must match the one Load reads, or a round trip through ToDictionary
			// and Load yields 0.
			values.Add("IdParametroArticulo", IdParametroArticulo);
			return values;
		}
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Returns a <see cref="String"/> that contains the current <see cref="ParametroArticuloKey"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that contains the values of the current <see cref="ParametroArticuloKey"/>.</returns>
		public override string ToString()
		{
			return String.Format	(
					"IdParametroArticulo: {0}" + Environment.NewLine,
					IdParametroArticulo);
		}
		#endregion
	} // End Key Class
	#endregion
	
} // end namespace
