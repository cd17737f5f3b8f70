using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	#region TipoComisionEventArgs
	/// <summary>
	/// Specifies the <see cref="TipoComision"/> column that was modified in an <see cref="TipoComisionEventArgs"/> instance. 
	/// </summary>
	public class TipoComisionEventArgs : System.EventArgs
	{
		TipoComisionColumn column;
		object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionEventArgs"/> class. 
		/// </summary>
		public TipoComisionEventArgs(TipoComisionColumn column)
		{
			this.column = column;
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionEventArgs"/> class. 
		/// </summary>
		public TipoComisionEventArgs(TipoComisionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that raised the event.
		/// </summary>
		public TipoComisionColumn Column
		{
			get {return column;}
		}
				
		/// <summary>
		/// Gets the value the that raised the event.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
	#endregion
	
	#region TipoComisionComparer
	/// <summary>
	/// Specifies the <see cref="TipoComision"/> column used to perform a comparison for sorting purposes.
	/// </summary>
	public class TipoComisionComparer : IComparer<TipoComision>
	{
		TipoComisionColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionComparer"/> class. 
		/// </summary>
		public TipoComisionComparer()
		{
			this.whichComparison = (TipoComisionColumn)Enum.GetValues(typeof(TipoComisionColumn)).GetValue(0);
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionComparer"/> class. 
		/// </summary>
		public TipoComisionComparer(TipoComisionColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether one <see cref="TipoComision"/> instance is equal to another.
		/// </summary>
		/// <remarks>The comparison is based on the <see cref="TipoComisionComparer.WhichComparison"/> column.</remarks>
		public bool Equals(TipoComision a, TipoComision b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hashcode of the specified object.
		/// </summary>
		public int GetHashCode(TipoComision entity)
		{
			// Hashes the whole entity rather than the compared column, so two entities that
			// Compare as equal can still hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="TipoComision"/> instances.
		/// </summary>
		public int Compare(TipoComision a, TipoComision b)
		{
			// A new comparer is built on every call from the enum name, so the column name and the
			// entity property name must match exactly.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="TipoComisionComparer.WhichComparison"/> property value to be used as 
		/// the column for comparison.
		/// </summary>
		public TipoComisionColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion
	
	#region TipoComisionKey Class
	/// <summary>
	/// Represents the unique identifier for a <see cref="TipoComision"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoComisionKey : EntityKeyBase
	{
		
		#region Private Members
		TipoComisionBase _entity;
		int _tipoComision;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionKey"/> class.
		/// </summary>
		public TipoComisionKey()
		{ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionKey"/> class.
		/// </summary>
		/// <param name="entity">The associated <see cref="TipoComision"/> instance.</param>
		public TipoComisionKey(TipoComisionBase entity)
		{
			Entity = entity;
			if ( entity != null )
			{											
				// Goes through the property setter, which writes the same value back into the
				// entity before the field is set.
				this.TipoComision = entity.TipoComision;
			}			
		}		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoComisionKey"/> class.
		/// </summary>
		public TipoComisionKey(int _tipoComision)
		{ 
			this.TipoComision = _tipoComision;
		}	
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Loads the key from an <see cref="IDictionary"/> object.
		/// </summary>
		/// <para>
		/// The name/value pairs of the dictionary should be made up of the property names and values to be 
		/// used to construct a primary key in the database.
		/// </para>
		/// <param name="values">An <see cref="IDictionary"/> to load the key from.</param>
		public override void Load(IDictionary values)
		{
			if( values != null )
			{
				// A missing or null entry loads key 0 rather than leaving the current value; any
				// other value is converted to int and may throw if it can't be.
				this.TipoComision = (values["TipoComision"] != null) ? (int)EntityUtil.ChangeType(values["TipoComision"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Converts the <see cref="TipoComisionKey"/> to an <see cref="IDictionary"/> object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("TipoComision", this.TipoComision);
			return values;
		}
		
		/// <summary>
		/// Returns the string representation of the <see cref="TipoComisionKey"/>.
		/// </summary>
		public override string ToString()
		{
			// The output ends with a newline, so joined key strings each sit on their own line.
			return String.Format("TipoComision: {0}{1}", this.TipoComision, Environment.NewLine);
		}
		#endregion
		
		#region Properties
						
		/// <summary>
		/// Gets or sets the associated <see cref="TipoComision"/> entity.
		/// </summary>
		public TipoComisionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the TipoComision property. 
		/// </summary>
		public int TipoComision
		{
			get 
			{ 
				return _tipoComision;
			}
			set 
			{
				// Keeps the bound entity in step with the key: setting the key also changes the
				// entity's TipoComision.
				if(Entity !=null) Entity.TipoComision = value;
				_tipoComision = value;
			}			
		}
		#endregion

	}
	#endregion

} // end namespace
