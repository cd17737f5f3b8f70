using System;

namespace Obvobex.Altrix.Model 
{
	#region GPPesadaPublicaEventArgs

	public class GPPesadaPublicaEventArgs: EventArgs
	{
		private GPPesadaPublicaColumn column;
		private object value;

		/// <summary>
		/// Value stays null when only the column is given.
		/// </summary>
		public GPPesadaPublicaEventArgs(GPPesadaPublicaColumn column)
		{
			this.column = column;
		}

		public GPPesadaPublicaEventArgs(GPPesadaPublicaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GPPesadaPublicaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}

	#endregion

	#region GPPesadaPublicaComparer 

	public class GPPesadaPublicaComparer : System.Collections.Generic.IComparer<GPPesadaPublica>
	{
		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private GPPesadaPublicaColumn whichComparison;

		public GPPesadaPublicaComparer()
		{
			this.whichComparison = (GPPesadaPublicaColumn)Enum.GetValues(typeof(GPPesadaPublicaColumn)).GetValue(0);
		}

		public GPPesadaPublicaComparer(GPPesadaPublicaColumn column) 
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality here means equal on the chosen column only, not the same record.
		/// </summary>
		public bool Equals(GPPesadaPublica a, GPPesadaPublica b)
		{
			return this.Compare(a, b) == 0; 
		}

		public int GetHashCode(GPPesadaPublica entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(GPPesadaPublica a, GPPesadaPublica b)
		{       
			// The column name is passed as text, so each enum member must match a property name on
			// GPPesadaPublica for the comparison to find it.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return (epc.Compare(a, b));
		}

		public GPPesadaPublicaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}

	#endregion

	#region GPPesadaPublicaKey Class

	/// <summary>
	/// Represents the unique identifier(s) for a GPPesadaPublica object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPPesadaPublicaKey: EntityKeyBase
	{
		#region Constructors

		public GPPesadaPublicaKey(){}

		public GPPesadaPublicaKey(GPPesadaPublicaBase entity)
		{
			// The entity is stored even when null; the id is copied only from a non-null entity
			// and otherwise stays 0.
			this.Entity = entity;
			if ( entity != null)
			{
				this.IdSysPesada = entity.IdSysPesada;
			}
		}

		public GPPesadaPublicaKey(long _idSysPesada)
		{
			this.IdSysPesada = _idSysPesada;
		}

		#endregion

		#region Public Properties

		public GPPesadaPublicaBase Entity
		{
			get 
			{
				return _entity;
			}
			set 
			{
				_entity = value;
			}
		}
		private GPPesadaPublicaBase _entity = null;

		public long IdSysPesada
		{
			get 
			{
				return _idSysPesada; 
			}
			set
			{
				// Setting the key id also writes it through to the bound entity, so key and entity
				// never disagree after this setter runs.
				if (Entity != null) Entity.IdSysPesada = value;
				_idSysPesada = value;
			}
		}
		private long _idSysPesada;
		#endregion

		#region Public Methods

		#region Load method

		/// <summary>
		/// Loads a GPPesadaPublicaKey with the data from a System.Collections.IDictionary.
		/// </summary>
		/// <param name="values">A System.Collections.IDictionary with the data to load.</param>
		public override void Load(System.Collections.IDictionary	values)
		{
			if (values != null)
			{
				// A missing or null "IdSysPesada" entry loads as 0 rather than throwing; any other
				// value is converted to long, so a string or int from the dictionary is accepted.
				this.IdSysPesada = values["IdSysPesada"] != null ? (long)EntityUtil.ChangeType(values["IdSysPesada"], typeof(long)) : (long)0;
			}
		}
		#endregion

		#region ToDictionary Method

		/// <summary>
		/// Converts a GPPesadaPublicaKey to a System.Collections.IDictionary.
		/// </summary>
		/// <returns>A System.Collections.IDictionary filled with the GPPesadaPublicaKey data.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// The dictionary holds the single key field under the same name that Load reads back,
			// so the two round-trip.
			System.Collections.IDictionary _values = new System.Collections.Hashtable();
			_values.Add("IdSysPesada", IdSysPesada);
			return _values;
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// Returns the string representation of a GPPesadaPublicaKey.
		/// </summary>
		/// <returns>The string representation of the GPPesadaPublicaKey.</returns>
		public override string ToString()
		{
			return string.Format("IdSysPesada: {0}" + System.Environment.NewLine
				,this.IdSysPesada);
		}
		#endregion
		#endregion
	}

	#endregion

	#region GPPesadaEntradaInspeccion Class

	/// <summary>
	/// Represents an entry inspection weighing record.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPPesadaEntradaInspeccion : GPPesadaEntradaInspeccionBase
	{
		#region Constructors

		public GPPesadaEntradaInspeccion() : base() {}
		
		#endregion
	}
	#endregion
}
