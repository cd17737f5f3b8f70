using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
 
namespace Obvobex.Altrix.Model	
{	
	#region SeguroDivisaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class SeguroDivisaEventArgs : EventArgs
	{
		private SeguroDivisaColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <c>SeguroDivisaEventArgs</c> class.
		/// </summary>
		/// <param name="column"> A <c><see cref="SeguroDivisaColumn"/></c> that identifies the <c>DataColumns</c> value that has changed.</param>
		public SeguroDivisaEventArgs(SeguroDivisaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <c>SeguroDivisaEventArgs</c> class.
		/// </summary>
		/// <param name="column"> A <c><see cref="SeguroDivisaColumn"/></c> that identifies the <c>DataColumns</c> value that has changed.</param>
		/// <param name="value"> The new value for the specified column.</param>
		public SeguroDivisaEventArgs(SeguroDivisaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Identifies the default parameter (a column name) as a <c><see cref="SeguroDivisaColumn"/></c>.
		/// </summary>
		public SeguroDivisaColumn Column
		{
			get{ return column; }
		}

		/// <summary>
		/// Gets the new value for the specified column.
		/// </summary>
		public object Value
		{
			get{ return value; }
		}
	}
	#endregion

	#region SeguroDivisaComparer
	/// <summary>
	/// This class is an implementation of the <c>IComparer</c> interface.
	/// </summary>
	public class SeguroDivisaComparer : System.Collections.Generic.IComparer<SeguroDivisa>
	{
		/// <summary>
		/// When no column is given, this holds the enum's first (lowest) defined member, and that column is
		/// the one compared.
		/// </summary>
		SeguroDivisaColumn whichComparison;
		
		/// <summary>
		/// Constructs a SeguroDivisaComparer instance with the default column set for comparison.
		/// </summary>
		public SeguroDivisaComparer()
		{
			whichComparison = (SeguroDivisaColumn)Enum.GetValues(typeof(SeguroDivisaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Constructs a SeguroDivisaComparer instance with the specified comparison set.
		/// </summary>
		public SeguroDivisaComparer(SeguroDivisaColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality follows the selected column only, so two entities with the same value in that
		/// column are equal even when their other fields differ.
		/// </summary>
		public bool Equals(SeguroDivisa a, SeguroDivisa b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(SeguroDivisa entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(SeguroDivisa a, SeguroDivisa b)
		{
			// A new property comparer is built on every call from the enum member's name, so each
			// SeguroDivisaColumn member name must match a property name on SeguroDivisa.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public SeguroDivisaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion

	#region SeguroDivisaKey Class
	/// <summary>
	///		Encapsulates the unique identifier for SeguroDivisa objects.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class SeguroDivisaKey : EntityKeyBase
	{
		#region Variable Declarations
		private SeguroDivisaBase _entity;
		private long _idSysSeguroDivisa;
		#endregion
    
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="SeguroDivisaKey"/> class.
		/// </summary>
		public SeguroDivisaKey()
		{	
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="SeguroDivisaKey"/> class.
		/// </summary>
		public SeguroDivisaKey(SeguroDivisaBase entity)
		{
			// Entity is assigned before the id so that the id setter below also writes the same
			// value back onto the entity.
			Entity = entity;
			if(entity != null)
			{
				this.IdSysSeguroDivisa = entity.IdSysSeguroDivisa;
			}
		}

		/// <summary>
		///		Initializes a new instance of the <see cref="SeguroDivisaKey"/> class.
		/// </summary>
		public SeguroDivisaKey(long _idSysSeguroDivisa)
		{
			this.IdSysSeguroDivisa = _idSysSeguroDivisa;
		}

		#endregion Constructors

		#region Properties
        /// <summary>
		/// Gets the Entity object.
		/// </summary>
		public SeguroDivisaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
        		
		/// <summary>
		/// Gets or sets the identifier, keeping the entity in sync.
		/// </summary>
		public long IdSysSeguroDivisa
		{
			get
			{
				return _idSysSeguroDivisa; 
			}
				
			set
			{
				// Writing the id through the key also writes it onto the attached entity, which
				// keeps the key and the entity in step.
				if(Entity != null)
					Entity.IdSysSeguroDivisa = value;
				_idSysSeguroDivisa = value;
			}
		}
		#endregion
		
		#region Methods

		/// <summary>
		///		Loads the values from the dictionary.
		/// </summary>
		/// <param name="values">The name/value paris.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the previous one.
				// Any other value goes through EntityUtil.ChangeType and is then cast to long.
				IdSysSeguroDivisa = values["IdSysSeguroDivisa"] != null ? (long)EntityUtil.ChangeType(values["IdSysSeguroDivisa"], typeof(long)) : (long)0;
			}
		}
		
	    /// <summary>
		///		Serves as a collection of key/value pairs.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			// The key name is the same one Load reads, so the map this returns can be passed back
			// to Load.
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdSysSeguroDivisa", IdSysSeguroDivisa);
			return map;
		}
		
		/// <summary>
		///		Serves as a collection of strings.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdSysSeguroDivisa: {0}{1}"
				, this.IdSysSeguroDivisa
                , System.Environment.NewLine
			);
		}
		
		#endregion
	}
	#endregion
}
