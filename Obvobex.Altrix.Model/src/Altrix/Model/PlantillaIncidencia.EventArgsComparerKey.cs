#pragma warning disable 1591

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries the column of a PlantillaIncidencia that changed, and its value when the
	/// two-argument constructor is used.
	/// </summary>
	public class PlantillaIncidenciaEventArgs : System.EventArgs
	{
		#region Private properties
		
		private PlantillaIncidenciaColumn column;
		private object value;
		
		#endregion Private properties
		
		#region	Constructors
		
		///	<summary>
		///	Constructor that takes the column
		///	</summary>
		public PlantillaIncidenciaEventArgs(PlantillaIncidenciaColumn column)
		{
			this.column = column;
		}
		
		///	<summary>
		///	Constructor that takes the column and its value
		///	</summary>
		public PlantillaIncidenciaEventArgs(PlantillaIncidenciaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#endregion Constructors
		
		#region Public properties
		
		public PlantillaIncidenciaColumn Column { get { return column;} }
		
		public object Value { get { return value;} }
		
		#endregion Public properties
	}
	
	/// <summary>
	///  PlantillaIncidenciaComparer
	/// </summary>
	public class PlantillaIncidenciaComparer : System.Collections.Generic.IComparer<PlantillaIncidencia>
	{
		#region Private properties
		
		private PlantillaIncidenciaColumn whichComparison;
		
		#endregion Private properties	
    
		#region	Constructors
		
		///	<summary>
		///	Default constructor
		///	</summary>
		public	PlantillaIncidenciaComparer() {
			this.whichComparison = (PlantillaIncidenciaColumn)System.Enum.GetValues(typeof(PlantillaIncidenciaColumn)).GetValue(0);
		}
		
		///	<summary>
		///	Constructor that takes a PlantillaIncidenciaColumn,
		///	so you can specify which field to compare
		///	</summary>
		public PlantillaIncidenciaComparer(PlantillaIncidenciaColumn column) {			
			this.whichComparison = column;
		}
	
		#endregion Constructors
		
		#region Public members
		
		/// <summary>
		/// Equality here follows the chosen column only: two templates with the same value in that
		/// field count as equal.
		/// </summary>
		public bool Equals(
		   PlantillaIncidencia a, 
		   PlantillaIncidencia b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// The hash comes from the whole entity, not the compared column, so items this comparer
		/// calls equal can still hash differently.
		/// </summary>
		public int GetHashCode(PlantillaIncidencia entity)
		{
			return entity.GetHashCode();
		}
	
		#endregion Public members
		
		#region IComparer Members

		public int Compare(PlantillaIncidencia a, PlantillaIncidencia b)
		{
		    // The column name is passed as text, so each enum member's name must match a property
		    // of PlantillaIncidencia. A comparer built with the default constructor compares by
		    // the enum's first (lowest) defined member.
		    EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		public PlantillaIncidenciaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
		#endregion IComparer Members
	}

	
	/// <summary>
	///  PlantillaIncidenciaKey
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class PlantillaIncidenciaKey : EntityKeyBase
	{	
		#region Private properties
		
		private PlantillaIncidenciaBase _entity;
		private int _idPlantillaIncidencia;
		
		#endregion Private properties

		#region	Constructors

		/// <summary>
		///	Default constructor
		/// </summary>
		public PlantillaIncidenciaKey() { }
		
		/// <summary>
		///	Constructor that takes the entity
		/// </summary>
		public PlantillaIncidenciaKey(PlantillaIncidenciaBase entity)
		{
			Entity = entity;
		    // A null entity leaves the identifier at 0, its default.
		    if (entity != null) {
			    IdPlantillaIncidencia = entity.IdPlantillaIncidencia;
			}
		}
		
		/// <summary>
		///	Constructor for primary key
		/// </summary>
		public PlantillaIncidenciaKey(int _idPlantillaIncidencia)
		{ 
			this.IdPlantillaIncidencia = _idPlantillaIncidencia;
		}
		#endregion Constructors
		
		#region Public Properties
		
		public PlantillaIncidenciaBase Entity
		{
			get { return _entity;  }
			set {  _entity = value; }
		}
		
		public int IdPlantillaIncidencia
		{
			get { return _idPlantillaIncidencia; }
			set { 
			    // Keeps an attached entity's own identifier in step with the key, so the key and
			    // the entity never disagree after a set.
			    if (Entity != null) Entity.IdPlantillaIncidencia = value;
				_idPlantillaIncidencia = value; 
			}
		}

		#endregion Public Properties

		#region Public methods
		public override void Load(System.Collections.IDictionary values) 
		{
			if (values != null) 
			{ 
                // A missing or null entry loads as 0 rather than failing; any other value is
                // converted to int through EntityUtil.ChangeType.
                IdPlantillaIncidencia = values["IdPlantillaIncidencia"] != null ? (int)EntityUtil.ChangeType(values["IdPlantillaIncidencia"], typeof(int)) : (int)0; 

			}
		}
		
		public override System.Collections.IDictionary ToDictionary() 
		{
			// Holds the single key field under the same name Load reads, so the output of this
			// method can be passed back to Load.
			System.Collections.IDictionary values = new System.Collections.Hashtable(); 
			values.Add("IdPlantillaIncidencia", IdPlantillaIncidencia); 
			return values;
		}
		
		public override string ToString()
		{
			return string.Format(
			    @"IdPlantillaIncidencia: {0}{1}",
				IdPlantillaIncidencia, System.Environment.NewLine
			);
		}
		
    	#endregion Public methods
	}
}
#pragma warning restore 1591
