using System;


namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// Provides data for <see cref="Representantes"/> events
	///</summary>
	public class RepresentantesEventArgs : System.EventArgs
	{
		///<summary>
		/// Creates a new <c>RepresentantesEventArgs</c> instance.
		///</summary>
		public RepresentantesEventArgs(RepresentantesColumn column)
		{
			this.column = column;
		}
		
		///<summary>
		/// Creates a new <c>RepresentantesEventArgs</c> instance.
		///</summary>
		public RepresentantesEventArgs(RepresentantesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#region Public Instance Properties.			
		///<summary>
		/// Gets the current column.
		///</summary>
		public RepresentantesColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Value is set only by the two-argument constructor; with the one-argument constructor it
		/// stays null.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
		#endregion
		
		#region Private Instance Fields
		
		private RepresentantesColumn column;
		private object value;
		#endregion
	}

	#region RepresentantesComparer
	
	///<summary>
	/// Comparision class used to support sort expressions.
	///</summary>
	public class RepresentantesComparer : System.Collections.Generic.IComparer<Representantes>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentantesComparer"></see> class.
		/// </summary>
		/// <remarks>Useful when implementing a generic sort.</remarks>
		public RepresentantesComparer()
		{
			whichComparison = (RepresentantesColumn)Enum.GetValues(typeof(RepresentantesColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentantesComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <remarks>Useful when implementing a strongly-typed sort.</remarks>
		public RepresentantesComparer(RepresentantesColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region IComparer<Representantes> Members

		/// <summary>
		/// Determines whether the specified <see cref="Representantes"/> instances are considered equal.
		/// </summary>
		/// <param name="a">Representantes to compare.</param>
		/// <param name="b">Representantes to compare.</param>
		/// <returns>
		/// true if the specified instances are considered equal; otherwise, false.
		///</returns>
		public bool Equals(Representantes a, Representantes b)
		{
			// Equality follows the selected column only: two entities that differ in other columns
			// still count as equal.
			return (Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <param name="entity">Representantes instance.</param>
		/// <returns>
		/// A hash code for the current Representantes.
		///</returns>
		public int GetHashCode(Representantes entity)
		{
			// Delegates to the entity's own hash code, so a null entity throws here rather than
			// returning a value.
			return entity.GetHashCode();
		}
 
		/// <summary>
		/// Compares two Representantes instances and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">A Representantes instance.</param>
		/// <param name="b">A Representantes instance.</param>
		/// <returns>
		///		<list type="table">
		///			<listheader>
		///				<term>Value</term>
		/// 			<description>Description</description>
		///			</listheader>
		///			<item>
		///				<term>Zero</term>
		///				<description>If both instances are equal.</description>
		///			</item>
		///			<item>
		///				<term>&lt; 0</term>
		/// 			<description>A is less than B.</description>
		///			</item>
		///			<item>
		///				<term>&gt; 0</term>
		/// 			<description>A is greater than B.</description>
		///			</item>
		///		</list>.
		///</returns>
		public int Compare(Representantes a, Representantes b)
		{
			// The column enum's name is passed as the property name to compare by, so each enum
			// member must match a public property name on the entity.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Determines which column in the entity to use when making a comparision.
		/// </summary>
		public RepresentantesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
		
		#region Private Instance Fields
		private RepresentantesColumn whichComparison;
		#endregion
	}
	#endregion Comparer
	
	#region RepresentantesKey
	/// <summary>
	///		This class represents the properties and index values of a unique row in 
	///			<see cref="Representantes"/> instances. 
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class RepresentantesKey : EntityKeyBase
	{		
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the RepresentantesKey class.
		/// </summary>
		public RepresentantesKey()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the RepresentantesKey class.
		/// </summary>
		public RepresentantesKey(RepresentantesBase entity)
		{
			Entity = entity;
			
			// A null entity leaves IdRepresentante unset instead of throwing.
			if (entity != null)
			{
				IdRepresentante = entity.IdRepresentante;
			}
		}


       /// <summary>
		/// 	Initializes a new instance of the RepresentantesKey class.
		/// </summary>
		public RepresentantesKey(string _idRepresentante)
		
		{
			this.IdRepresentante = _idRepresentante;
		}

		#endregion Constructors

		#region Properties
		
		public RepresentantesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public string IdRepresentante
		{
			get { return _idRepresentante; }
			set
			{
				// When the key is bound to an entity, setting the key also rewrites the entity's
				// id, so key and entity stay in step.
				if ( Entity != null )
					Entity.IdRepresentante = value;
				
				_idRepresentante = value;
			}
		}
		
		#endregion Properties
		
		#region Methods
		
		///<summary>
		/// Loads the non-null property values of the passed dictionary into the current instance.
		///</summary>
		///<param name="values">Row values</param>
		public override void Load( System.Collections.IDictionary values )
		{
			if ( values != null )
			{
				// A missing or null entry loads as an empty string, not null, so a round trip
				// through Load can turn null into empty.
				IdRepresentante = ( values[ @"IdRepresentante" ] != null ) ? ( string ) EntityUtil.ChangeType( values[ @"IdRepresentante" ], typeof( string ) ) : string.Empty;
			}
		}
		
		///<summary>
		/// 	Returns a Hashtable of the non-null property values.
		///		The structure will be Hashtable[ PropertyName ] = PropertyValue
		///</summary>
		///<returns>An System.Collections.IDictionary with the primary key property values for this instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{	
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			
			// Only the key column is written; a null id is stored as a null value under its name.
			map.Add( @"IdRepresentante", this.IdRepresentante );
			
			return map;
		}

		///<summary>
		/// 	Returns a string that represents the current object.
		///</summary>
		///<returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return string.Format( "IdRepresentante: {0}{1}", this.IdRepresentante, Environment.NewLine);
		}

		#endregion Methods

		#region Private Members
		
		private RepresentantesBase _entity;
		private string _idRepresentante;
		
		#endregion Private Members
	}
	#endregion RepresentantesKey
	
}
