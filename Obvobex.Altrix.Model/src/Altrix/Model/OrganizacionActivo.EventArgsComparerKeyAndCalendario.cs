using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model
{
	#region OrganizacionActivoEventArgs
	/// <summary>
	/// The EventArgs class for any event in the Entity.
	/// </summary>
	public class OrganizacionActivoEventArgs : System.EventArgs
	{
		/// <summary>
		/// Constructs a new <see cref="OrganizacionActivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Column.</param>
		public OrganizacionActivoEventArgs(OrganizacionActivoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructs a new <see cref="OrganizacionActivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Column.</param>
		/// <param name="value">The Column value.</param>
		public OrganizacionActivoEventArgs(OrganizacionActivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		OrganizacionActivoColumn column;
		object value;

		/// <summary>
		/// The column which has changed.
		/// </summary>		
		public OrganizacionActivoColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// The column value.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
		
	}
	#endregion EventArgs
	
	#region OrganizacionActivoComparer	

	/// <summary>
	/// A comparer used for sorting a <see cref="OrganizacionActivoCollection"/> instances based on a property in the <see cref="OrganizacionActivo"/>.
	/// </summary>
	public class OrganizacionActivoComparer : System.Collections.Generic.IComparer<OrganizacionActivo>
	{
		/// <summary>
		/// With the default constructor this is the enum's first (lowest) defined member, so sorting uses that column.
		/// </summary>
		OrganizacionActivoColumn whichComparison;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public OrganizacionActivoComparer()
		{		
			this.whichComparison = (OrganizacionActivoColumn)Enum.GetValues(typeof(OrganizacionActivoColumn)).GetValue(0);
		}
		/// <summary>
		/// Constructs a new <see cref="OrganizacionActivoComparer"/>.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public OrganizacionActivoComparer(OrganizacionActivoColumn column)
		{
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines if the values are equal.
		/// </summary>
		public bool Equals(OrganizacionActivo a, OrganizacionActivo b)
		{
			// Equality here means equal in the sort column only, not the same record.
			return (Compare(a, b) == 0);	
		}
		
		/// <summary>
		/// Gets the hash code for a <see cref="OrganizacionActivo"/>.
		/// </summary>
		public int GetHashCode(OrganizacionActivo entity)
		{
			// Uses the entity's own hash, not the chosen column. Two entities that Equals reports
			// as equal may therefore hash differently.
			return entity.GetHashCode();
		}
				
		/// <summary>
		/// Compares <see cref="OrganizacionActivo"/> object against another.
		/// </summary>
		public int Compare(OrganizacionActivo a, OrganizacionActivo b)
		{
			// The column name is turned into a property name on each call, so a new property
			// comparer is built for every comparison made during a sort.
			EntityPropertyComparer propComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the <see cref="OrganizacionActivoColumn"/> to sort on.
		/// </summary>
		public OrganizacionActivoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion
	
	#region OrganizacionActivoKey Class
	
	/// <summary>
	///     This type is used
	///     to refer to <see cref="OrganizacionActivo"/> instances by
	///     their primary keys without having to load
	///     the actual <see cref="OrganizacionActivo"/> object itself.
	///		This is a better alternative to just
	///     using the actual primary key value (eg: an Int because those 
	///     may not always be unique across different business objects.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class OrganizacionActivoKey : EntityKeyBase
	{
		#region Private members
		OrganizacionActivoBase _entity;
		int _idNode;
		#endregion
		
		/// <summary>
		/// Creates a new instance of the <see cref="OrganizacionActivoKey"/> class.
		/// </summary>
		public OrganizacionActivoKey() {}
		
		/// <summary>
		/// Creates a new instance of the <see cref="OrganizacionActivoKey"/> class.
		/// </summary>
		/// <param name="entity">The Entity.</param>
		public OrganizacionActivoKey(OrganizacionActivoBase entity)
		{
			this.Entity = entity;
			
			// A null entity leaves IdNode at 0.
			if (entity != null)
			{
				IdNode = entity.IdNode;
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="OrganizacionActivoKey"/> class.
		/// </summary>
		/// <param name="_idNode">The _IdNode.</param>
		public OrganizacionActivoKey(int _idNode)
		{
			IdNode = _idNode;
		}
		
		/// <summary>
		/// Attached Entity.
		/// </summary>
		public OrganizacionActivoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdNode property.
		/// </summary>
		public int IdNode
		{
			get { return _idNode; }
			set 
			{
				// Keeps the attached entity's IdNode in step with the key. Setting the key
				// therefore changes the entity too.
				if (Entity != null) Entity.IdNode = value;
				_idNode = value;
			}
		}
		
		/// <summary>
		/// Loads the key from an IDictionary.
		/// </summary>
		/// <param name="values">The values to load the key from.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdNode" entry sets the key to 0. A null dictionary leaves the
				// current value untouched.
				IdNode = values["IdNode"] != null ? (int)EntityUtil.ChangeType(values["IdNode"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Converts the Key properties into a Dictionary type.
		/// </summary>		
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary dict = new System.Collections.Hashtable();
			dict.Add("IdNode", IdNode);
			return dict;
		}
		
		/// <summary>
		/// Returns the string representation of this key.
		/// </summary>
		public override string ToString()
		{
			// The trailing newline is part of the text, so keys listed one after another each take
			// their own line.
			return string.Format("IdNode: {0}{1}",IdNode, System.Environment.NewLine);
		}	
	}
	#endregion	

	
	#region Calendario
	[Serializable]
	[System.CLSCompliant(true)]
	public class Calendario : Obvobex.Altrix.Model.CalendarioBase
	{
		public Calendario() {}

		/// <summary>
		/// Kept out of data binding so grids do not show these working collections as columns.
		/// </summary>
		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public TList<FechaCalendario> InheritedDays
        {
            get
            {
                // Created on first read, so these lists are never null to callers. Assigning null
                // only resets the list to a new empty one on the next read.
                if (inheritedDays == null)
                    inheritedDays = new TList<FechaCalendario>();
                return inheritedDays;
            }
            set { inheritedDays = value; }
        }

        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public TList<FechaCalendario> AllDays
        {
            get
            {
                if (allDays == null)
                    allDays = new TList<FechaCalendario>();
                return allDays;
            }
            set { allDays = value; }
        }

        [System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.No)]
        public TList<LineaAusenciaEmpleado> Absences
        {
            get
            {
                if (absences == null)
                    absences = new TList<LineaAusenciaEmpleado>();                                    
                return absences;
            }
            set { absences = value; }
        }

        /// <summary>
        /// Jornadas ya resueltas
        /// </summary>
        public int? IdJornada0Resolved { get { return idJornada0Resolved ?? IdJornada0; } set { idJornada0Resolved = value; } }
        public int? IdJornada1Resolved { get { return idJornada1Resolved ?? IdJornada1; } set { idJornada1Resolved = value; } }
        public int? IdJornada2Resolved { get { return idJornada2Resolved ?? IdJornada2; } set { idJornada2Resolved = value; } }
        public int? IdJornada3Resolved { get { return idJornada3Resolved ?? IdJornada3; } set { idJornada3Resolved = value; } }
        public int? IdJornada4Resolved { get { return idJornada4Resolved ?? IdJornada4; } set { idJornada4Resolved = value; } }
        public int? IdJornada5Resolved { get { return idJornada5Resolved ?? IdJornada5; } set { idJornada5Resolved = value; } }
	    public int? IdJornada6Resolved { get { return idJornada6Resolved ?? IdJornada6; } set { idJornada6Resolved = value; } }

        private int? idJornada0Resolved;
        private int? idJornada1Resolved;
        private int? idJornada2Resolved;
        private int? idJornada3Resolved;
        private int? idJornada4Resolved;
        private int? idJornada5Resolved;
        private int? idJornada6Resolved;

		[System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
		public override TList<Calendario> CalendarioCollection
		{
			get { return base.CalendarioCollection; }
			set { base.CalendarioCollection = value; }
		}

	    /// <summary>
	    /// Gives the working-day schedule id for a date. An entry in AllDays for that day wins when
	    /// it has its own IdJornada; otherwise the weekday default applies. Only the date part is
	    /// compared, so a time of day on either side is ignored.
	    /// </summary>
	    public int? GetIdJornada(DateTime fecha)
	    {
	        // Find returns the first match. If AllDays holds two entries for the same date, the
	        // later one is never seen.
	        var fechaCalendario = AllDays.Find(match => match.Fecha.Date == fecha.Date);
               if (fechaCalendario != null && fechaCalendario.IdJornada != null)
                   return fechaCalendario.IdJornada;

               // Builds the property name from the DayOfWeek number, which runs from Sunday = 0 to
               // Saturday = 6. For example, a Wednesday reads IdJornada3Resolved. Renaming those
               // properties breaks this lookup without a compile error.
               return EntityUtil.GetPropertyValue<int?>(this, string.Format("IdJornada{0}Resolved",(int)fecha.DayOfWeek));
	    }

	    /// <summary>
	    /// Returns null when AllDays has no entry for the date, and also when the entry carries no
	    /// holiday type. Callers cannot tell these two cases apart.
	    /// </summary>
	    public int? GetIdTipoFestivo(DateTime fecha)
	    {
               var fechaCalendario = AllDays.Find(match => match.Fecha.Date == fecha.Date);

               return fechaCalendario != null ? fechaCalendario.IdTipoFestivo : (int?)null;
	    }

	    /// <summary>
	    /// Determina si el calendario ya ha sido resuelto, sus días han sido asignados.
	    /// </summary>
	    public bool Resolved { get { return resolved; } set { resolved = value; } }
	    /// <summary>
	    /// True only when resolution covers the whole date range, MinValue to MaxValue. Both dates
	    /// default to MinValue, so a resolved calendar with untouched dates is not full, because
	    /// ToResolvedDate must be set explicitly.
	    /// </summary>
	    public bool FullResolved { get { return resolved && fromResolvedDate == DateTime.MinValue && toResolvedDate == DateTime.MaxValue; } }

	    public DateTime FromResolvedDate { get { return fromResolvedDate; } set { fromResolvedDate = value; } }

	    public DateTime ToResolvedDate { get { return toResolvedDate; } set { toResolvedDate = value; } }
           
        private  TList<FechaCalendario> inheritedDays;
        private  TList<FechaCalendario> allDays;
	    private TList<LineaAusenciaEmpleado> absences;
	    private bool resolved;
	    private DateTime fromResolvedDate;
	    private DateTime toResolvedDate;
	}
																				
	#endregion Calendario

}
