#region Using Directives
using System;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;
#endregion

namespace Obvobex.Altrix.Model
{
	#region UnidadesEventArgs class

	///<summary>
	/// A <see cref="UnidadesEventArgs"/> is sent to an <see cref="Unidades"/> EventHandler on the Raising of Column events.
	///</summary>
	public class UnidadesEventArgs : EventArgs
	{
    	private UnidadesColumn  column;
        private object value;
        
        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column the event refers to.</param>
		public UnidadesEventArgs(UnidadesColumn column) 
		{
			this.column = column;
		}

        /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column the event refers to.</param>
		/// <param name="value">The new value.</param>
		public UnidadesEventArgs(UnidadesColumn column, object value ) 
		{
			this.column = column;
			this.value = value;
		}


		///<summary>
		/// The Column this EventArgs refers to.
		///</summary>
		public UnidadesColumn Column
		{
			get	{ return this.column; }
		}
		
		
        ///<summary>
		///The new value 
		///</summary>
        public Object Value
		{
			get { return this.value; }
		}
		
	}
	#endregion
	
	#region UnidadesComparer class
	
	/// <summary>
	/// Implements an <see cref="System.Collections.Generic.IComparer{T}"/> object that can be passed to
	/// the Sort method of List&lt;Unidades&gt; class.
	/// </summary>
	public class UnidadesComparer : System.Collections.Generic.IComparer<Unidades>
	{
		UnidadesColumn whichComparison;
		#region Constructors
		
		/// <summary>
		///	Initializes an instance of the UnidadesComparer class.
		/// </summary>
        public UnidadesComparer()
		{
			whichComparison = (UnidadesColumn)Enum.GetValues(typeof(UnidadesColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes an instance of the UnidadesComparer class using
		/// the specified comparison method.
		/// </summary>
		/// <param name="column">On UnidadesColumn to Compare.</param>
		public UnidadesComparer(UnidadesColumn column)
		{
			whichComparison = column;
		}
		#endregion Constructors

		/// <summary>
		/// Determines whether the specified <see cref="Unidades"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="Unidades"/> to compare.</param>
		/// <param name="b">The second <see cref="Unidades"/> to compare. </param>
		/// <returns>true if both <see cref="Unidades"/> instances are considered equal; otherwise, false.</returns>
		public bool Equals(Unidades a, Unidades b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type, suitable	for use in hashing algorithms and data structures like a hash table.
		/// </summary>
		/// <param name="entity">The instance of Unidades to calculate the hash code for.</param>
		/// <returns>A hash code for the current Unidades.</returns>
		public int GetHashCode(Unidades entity)
		{
			// The entity must not be null here, because it calls the instance's GetHashCode
			// directly.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two Unidades entity instances.
		///	Returns a value indicating whether the first instance is less than, equal to, or greater than a
		///	second instance.
		/// </summary>
		/// <param name="a">The first Unidades entity to compare.</param>
		/// <param name="b">The second Unidades entity to compare.</param>
		/// <returns>Less than zero if the Unidades entity a is less than the Unidades entity b.</returns>
		/// <returns>Zero if two Unidades entities are equal.</returns>
		/// <returns>Greater than zero if the Unidades entity a is greater than the Unidades entity b.</returns>
		public int Compare(Unidades a, Unidades b)
		{
			// A new comparer is built on every call, keyed by the enum member's name. With the
			// parameterless constructor, that is the enum's first (lowest) defined member until WhichComparison
			// is set.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column to compare by.
		/// </summary>
		/// <value>The column to compare by.</value>
		public UnidadesColumn WhichComparison
		{
			get	{ return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region UnidadesKey class
	///<summary>
	/// Wraps the unique identifier values for the Unidades object.
	///</summary>	
	[Serializable(), CLSCompliant(true)]
    public class UnidadesKey : EntityKeyBase
	{
		#region Variable Declarations
		private UnidadesBase _entity;
		private string _idUnidadBase;
		#endregion

		#region Constructors
        /// <summary>
		/// Initializes a new instance of the <see cref="UnidadesKey"/> class.
		/// </summary>
        public UnidadesKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadesKey"/> class.
		/// </summary>
		/// <param name="entity">A UnidadesBase object.</param>
		public UnidadesKey(Obvobex.Altrix.Model.UnidadesBase entity)
		{
			// Entity is set before the id on purpose. The id setter then writes the entity's own
			// value back to it, which changes nothing.
			Entity = entity;
			if ( entity != null ) 
			{
				IdUnidadBase = entity.IdUnidadBase;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="UnidadesKey"/> class.
		/// </summary>
		/// <param name="_idUnidadBase">Id Unidad Base.</param>
		public UnidadesKey
		(
			string _idUnidadBase
		)
		{
			IdUnidadBase = _idUnidadBase;
		}
		#endregion Constructors

		#region Public Properties

		/// <summary>
		/// Gets or sets the Entity Resource.
		/// </summary>
		public UnidadesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string IdUnidadBase
		{
			get
			{
				return _idUnidadBase;
			}
			set
			{
				// Writing the key also writes through to the bound entity, so the key and the
				// entity stay equal. Set Entity first if both must agree.
				if ( Entity != null ) Entity.IdUnidadBase = value;
				_idUnidadBase = value;
			}
		}
		#endregion Public Properties

		#region Methods
		/// <summary>
		/// Loads values into the Id Key properties.
		/// </summary>
		/// <param name="values">Dictionary of key values.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				IdUnidadBase = ( values["IdUnidadBase"] != null ) ? (string) EntityUtil.ChangeType(values["IdUnidadBase"], typeof(string)) : string.Empty;
			}

		}
		
		/// <summary>
		/// Creates a copy of the Id Key.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The dictionary key "IdUnidadBase" must match the key that Load reads, or a round
			// trip loses the value.
			IDictionary values = new Hashtable();
			values.Add("IdUnidadBase", IdUnidadBase);
			return values;
		}
		
		///<summary>
		/// Returns a String that represents the current object.
		///</summary>
		public override string ToString()
		{
			return String.Format("IdUnidadBase: {0}{1}",
								IdUnidadBase,
								System.Environment.NewLine);
		}
		#endregion Methods
	}
	#endregion
}
