using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace Obvobex.Altrix.Model
{		
	#region TipoParametroEventArgs
	///<summary>
	/// This is used to pass the column and value of TipoParametro instances in the ColumnChanging and 
	/// ColumnChanged events. 
	///</summary>
	///<remarks>See the List property of the <see cref="TipoParametro" /> class for a collection of column objects.</remarks>
	public class TipoParametroEventArgs : EventArgs
	{
		private TipoParametroColumn column;
		/// <summary>
		/// Holds whatever the caller passes; the entity setters pass the value from before the
		/// change.
		/// </summary>
		private object value;
		
		/// <summary>
		/// Constructs a new instance of the <see cref="TipoParametroEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column generating the event.</param>
		public TipoParametroEventArgs(TipoParametroColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructs a new instance of the <see cref="TipoParametroEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column generating the event.</param>
		/// <param name="value">The new value for the column.</param>
		public TipoParametroEventArgs(TipoParametroColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
	
		/// <summary>
		/// The column generating the event.
		/// </summary> 
		public TipoParametroColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// The new value for the column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	} // end EventArgs class
	#endregion 

	#region TipoParametroComparer
	/// <summary>
	/// Default comparer
	/// </summary>
	public class TipoParametroComparer : System.Collections.Generic.IComparer<TipoParametro>
	{
		
		/// <summary>
		/// When the default constructor is used, this stays at the enum's first (lowest) defined member.
		/// </summary>
		TipoParametroColumn whichComparison;
		
		/// <summary>
		/// The default constructor.
		/// </summary>
		public TipoParametroComparer()
		{
			whichComparison = (TipoParametroColumn)Enum.GetValues(typeof(TipoParametroColumn)).GetValue(0);
		}

		/// <summary>
		/// Creates an instance using the provided <see cref="TipoParametroColumn"/> to 
		/// compare the object.
		/// </summary>
		/// <param name="column">A <see cref="TipoParametroColumn"/> to base the comparison on.</param>
		public TipoParametroComparer (TipoParametroColumn column)
		{
			whichComparison = column;
		}
	
		/// <summary>
		/// Determines wheather two TipoParametro instances are equal.
		/// </summary>
		/// <param name="a">The first object.</param>
		/// <param name="b">The second object.</param>
		/// <returns>True on equals, otherwise false.</returns>
		public bool Equals(TipoParametro a, TipoParametro b)
		{
			// Equality here means only that the chosen column compares as equal, not that the
			// whole entity is equal.
			return (Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Gets the hashcode of an entity.
		/// </summary>
		/// <param name="entity">The entity to get the hashcode for.</param>
		/// <returns>The hashcode for the entity.</returns>
		public int GetHashCode(TipoParametro entity)
		{
			// Uses the entity hash built from all fields, which can disagree with Equals above
			// when only one column is compared.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two TipoParametro instances.
		/// </summary>
		/// <param name="a">The first object (Left object).</param>
		/// <param name="b">The second object (Right object).</param>
		/// <returns>0 if both are equal, -1 if a is smaller, 1 if a is greater than b.</returns>
		public int Compare(TipoParametro a, TipoParametro b)
		{
			// A new comparer is created for each call, using the column's enum name as the
			// property name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// The <see cref="TipoParametroColumn">column</see> to base the comparison on.
		/// </summary>
		public TipoParametroColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion	
	
	#region TipoParametroKey	

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoParametro"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoParametroKey : EntityKeyBase
	{
		#region Private Members
		
		/// <summary>
		/// Links back to the entity so that changing the key's id updates the entity as well.
		/// </summary>
		TipoParametroBase _entity;
		
		/// <summary>
		/// Member variable for storing _idTipoParametro.
		/// </summary>
		int _idTipoParametro;
		
		#endregion				
		
		#region Public Properties
		
		#region Entity
		
		/// <summary>
		/// Gets the <see cref="TipoParametro"/> object associated with the current <see cref="TipoParametroKey"/>.
		/// </summary>		
		public TipoParametroBase Entity
		{
			get { return _entity; }
			set {  _entity = value; }
		}
		
		#endregion	
		
		#region IdTipoParametro
		/// <summary>
		/// Get or set the IdTipoParametro key property.
		/// </summary>
		public int IdTipoParametro
		{
			get
			{			
				 return _idTipoParametro;
			}
			
			set
			{
				// The id is written to the entity first; the entity's setter writes back to this
				// key, and the equality check ends the loop.
				if (Entity != null) Entity.IdTipoParametro = value;
				_idTipoParametro = value;
			}
		}
		#endregion
	
	
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the TipoParametroKey class.
		/// </summary>
		public TipoParametroKey()
		{}
		
		/// <summary>
		/// Initializes a new instance of the TipoParametroKey class.
		/// Primarily used by Data Access pattern.
		/// </summary>
		public TipoParametroKey(TipoParametroBase entity)
		{
			// The entity is set first so that assigning the id below also writes back to it; that
			// is harmless, since the value is the entity's own.
			Entity = entity;
			
			if(entity != null)
			{
				IdTipoParametro = entity.IdTipoParametro;
			}
		}		
		/// <summary>
		/// Initializes a new instance of the TipoParametroKey class.
		/// </summary>
		public TipoParametroKey(int _idTipoParametro)
		{
			this.IdTipoParametro = _idTipoParametro;
		}
		#endregion	

		#region Utility Methods

		/// <summary>
		/// Set the Entity and all Key Properties.
		/// </summary>
		/// <param name="values">
		/// 	An <see cref="IDictionary"/> instance that contains the new primary key field values.
		/// 	The dictionary specifies key fields in key/value pairs. 
		/// 	The dictionary can contain other key fields, but only the key fields are used to determine the values to set.
		/// </param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				#region IdTipoParametro
				// A missing or null entry sets the id to 0.
				IdTipoParametro = values["IdTipoParametro"] != null ?
					(int) EntityUtil.ChangeType(values["IdTipoParametro"], typeof(int)) : (int)0;
				#endregion
				
			}
		}
		
		/// <summary>
		/// 	To dictionary.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> instance that has keys and values which match Column names and values for the <see cref="TipoParametro"/> instance</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			#region IdTipoParametro
			// The key name matches the one Load reads, so ToDictionary and Load round-trip.
			values.Add("IdTipoParametro", IdTipoParametro);			
			#endregion
			
			return values;
		}
		
		/// <summary>
		/// Creates a <see cref="string"/> representation of the key.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdTipoParametro: {0}{1}"
					, IdTipoParametro
					, System.Environment.NewLine);
		}
		#endregion
	}	
	#endregion
}
