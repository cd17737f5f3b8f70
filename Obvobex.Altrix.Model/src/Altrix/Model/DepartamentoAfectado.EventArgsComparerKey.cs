#region "Using Directives"
using System;
#endregion
namespace Obvobex.Altrix.Model
{	
	#region EventArgs class for the property events.  

	/// <summary>
	/// The DepartamentoAfectadoEventArgs class is used to pass parameters
	///		within the DepartamentoAfectadoChanging and DepartamentoAfectadoChanged events.
	/// </summary>
	public class DepartamentoAfectadoEventArgs : System.EventArgs
	{
		#region Class Member Declarations
		private DepartamentoAfectadoColumn column;
		private object value;
		#endregion

		#region Constructors
				
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column being reference by this property value change.</param>
		public DepartamentoAfectadoEventArgs(DepartamentoAfectadoColumn column)
		{
			// Save info
			this.column = column;
		}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="column">The column being referenced by this property value change.</param>
		public DepartamentoAfectadoEventArgs(DepartamentoAfectadoColumn column, object value)
		{
			// Save info
			this.column = column;
			this.value = value;
		}
		
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Returns the column.
		/// </summary>
		public DepartamentoAfectadoColumn Column
		{
			get
			{
				return column;
			}
		}
		
		/// <summary>
		/// Returns the value.
		/// </summary>
		public object Value
		{
			get
			{
				return value;
			}
		}
		
		#endregion
	}
	
	#endregion

	#region DepartamentoAfectadoComparer Class

	/// <summary>
	/// Represents a strongly typed entity that is used when comparing an indexed list of entities.
	/// </summary>
	///	<remarks>
	///     Valuable when sorting a list of entities using the sort method (for example, when you have
	///     a TList&lt;Employee&gt;, and do employeeList.Sort).  This comparer can articulate the
	///     sorting based on different columns.
	/// </remarks>
	public class DepartamentoAfectadoComparer : System.Collections.Generic.IComparer<DepartamentoAfectado>
	{
		#region Private Member Declarations

		/// <summary>
		/// With the parameterless constructor this stays at the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		DepartamentoAfectadoColumn whichComparison;

		#endregion Private Member Declarations
	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartamentoAfectadoComparer"/> class.
		/// </summary>
		public DepartamentoAfectadoComparer() : base()
		{
			whichComparison = (DepartamentoAfectadoColumn)Enum.GetValues(typeof(DepartamentoAfectadoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DepartamentoAfectadoComparer"/> class.
		/// </summary>
		/// <param name="column">The DepartamentoAfectado column enumerated value to sort on.</param>
		public DepartamentoAfectadoComparer(DepartamentoAfectadoColumn column)
		{
			whichComparison = column;
		}
		
		#endregion Constructors

		#region Public Functions
		
		/// <summary>
		/// Determines whether two entities compare as equal.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns>true if Equals; otherwise, false.</returns>
		public bool Equals(DepartamentoAfectado a, DepartamentoAfectado b)
		{
		    // Equality here means equal only on the chosen column, so two different entities with
		    // the same value in that column count as equal.
		    return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns>The value of the specified code.</returns>
		public int GetHashCode(DepartamentoAfectado entity)
		{
		    // The hash comes from the entity itself, not from the compared column, so it need not
		    // agree with Equals above when this comparer is used as an equality comparer.
		    return entity.GetHashCode();
		}

		/// <summary>
		/// Compares to DepartamentoAfectado instances. Called when using the Sort method from TList&lt;DepartamentoAfectado&gt;.
		/// </summary>
		/// <param name="a">The a.</param>
		/// <param name="b">The b.</param>
		/// <returns>The difference between a and b.</returns>
		public int Compare(DepartamentoAfectado a, DepartamentoAfectado b)
		{
			// A new EntityPropertyComparer is built on every call, so a sort makes one per
			// comparison; the column name comes from the enum's ToString, so enum member names
			// must match entity property names.
			EntityPropertyComparer _internalComparer = new EntityPropertyComparer(whichComparison.ToString());
			return _internalComparer.Compare(a, b );
		}
				
		#endregion Public Functions

		#region Public Properties

		/// <summary>
		/// Gets or sets the DepartamentoAfectado column to perform the comparisons on.
		/// </summary>
		public DepartamentoAfectadoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion
	}
	#endregion

	#region DepartamentoAfectadoKey Class

	/// <summary>
	///		Wraps the unique identifier values for the <see cref="DepartamentoAfectado"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class DepartamentoAfectadoKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="DepartamentoAfectadoKey"/> class.
		/// </summary>
		public DepartamentoAfectadoKey()
		{}
    
		/// <summary>
		///		Initializes a new instance of the <see cref="DepartamentoAfectadoKey"/> class
		///		using a <see cref="DepartamentoAfectado"/> object.
		/// </summary>
		public DepartamentoAfectadoKey(DepartamentoAfectadoBase entity)
		{
			// A null entity leaves the key unbound with IdDepartamentoAfectado at 0.
			if(entity != null)
			{
				// Entity is set before the id so the id setter below also writes the same value
				// back to the entity.
				this.Entity = entity; 
				// Pull properties from entity.
				this.IdDepartamentoAfectado = entity.IdDepartamentoAfectado;
				
			}
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="DepartamentoAfectadoKey"/> class.
		/// </summary>
		public DepartamentoAfectadoKey(long _idDepartamentoAfectado)
		{
			// Set Properties
			this.IdDepartamentoAfectado = _idDepartamentoAfectado;
			
		}
		#endregion Constructors
		
		#region Public Methods
		
		/// <summary>
		/// Loads the key values from the given <see cref="System.Collections.IDictionary"/>.
		/// </summary>
		/// <param name="values">The key/values to load.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0 rather than throwing; any other value is
				// converted to long, for example the string "42" becomes 42.
				IdDepartamentoAfectado = (values["IdDepartamentoAfectado"] != null) ? (long) EntityUtil.ChangeType(values["IdDepartamentoAfectado"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Method for converting the current <see cref="Obvobex.Zennolin.Model.DepartamentoAfectadoKey" /> to <see cref="System.Collections.IDictionary"/> key/values.
		/// </summary>
		/// <returns>A <see cref="System.Collections.IDictionary"/> object.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// Returns a new Hashtable on each call, so changes to it do not reach the key.
			System.Collections.IDictionary dict = new System.Collections.Hashtable();
			
			dict.Add("IdDepartamentoAfectado", IdDepartamentoAfectado);
			
			return dict;
		}
			
		/// <summary>
		/// See <see cref="System.Object.ToString"/>.
		/// </summary>
		public override string ToString()
		{
			// The text ends with a line break, for example "IdDepartamentoAfectado: 7" followed by
			// a newline.
			return string.Concat("IdDepartamentoAfectado: ", IdDepartamentoAfectado, System.Environment.NewLine);
		}
		#endregion Public Methods
		
		#region Public Properties
		
		/// <summary>
		///		Gets or sets the Entity object.
		/// </summary>
		/// <value>The Entity object.</value>
		public DepartamentoAfectadoBase Entity
		{
			set
			{
				_entity = value;
			}
			
			get
			{
				return _entity;
			}
		}
		
		/// <summary>
		///		Gets or sets the IdDepartamentoAfectado property.
		/// </summary>
		/// <value>Type: <c>long</c>.</value>
		public long IdDepartamentoAfectado
		{
			get
			{
				return _idDepartamentoAfectado;
			}
			
			set
			{
				// While a key is bound to an entity, setting the id here also changes the entity's
				// id, so the two stay the same.
				if( this.Entity != null )
					this.Entity.IdDepartamentoAfectado = value;

				_idDepartamentoAfectado = value;
			}
		}
		
		#endregion Public Properties

		#region Private Members
		private DepartamentoAfectadoBase _entity;
		private long _idDepartamentoAfectado;
		#endregion
	}
	
	#endregion
}
