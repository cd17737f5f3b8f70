using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	#region AccionesFormativasCargoEmpleadoKey Class

	/// <summary>
	///     Wrapper class for Primary and Unique Keys associated with AccionesFormativasCargoEmpleado.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class AccionesFormativasCargoEmpleadoKey : EntityKeyBase
	{
		#region Variable Declarations

		private AccionesFormativasCargoEmpleadoBase _entity;
		private int _idSysAccionFormativaCargoEmpleado;
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoKey"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoKey"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoKey(AccionesFormativasCargoEmpleadoBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				IdSysAccionFormativaCargoEmpleado = entity.IdSysAccionFormativaCargoEmpleado;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoKey"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoKey(int _idSysAccionFormativaCargoEmpleado)
		{
			this.IdSysAccionFormativaCargoEmpleado = _idSysAccionFormativaCargoEmpleado;
		}

		#endregion Constructors
		
		#region Public Properties
		
		/// <summary>
		/// Entity property
		/// </summary>
		public AccionesFormativasCargoEmpleadoBase Entity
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
		
		/// <summary>
		/// 	Gets or sets the IdSysAccionFormativaCargoEmpleado property.
		/// </summary>
		public int IdSysAccionFormativaCargoEmpleado
		{
			get { return _idSysAccionFormativaCargoEmpleado; }
			set
			{ 
				// The key writes through to its entity first; the entity's setter then updates
				// this key back with the same value.
				if( Entity != null )
				{
					Entity.IdSysAccionFormativaCargoEmpleado = value;
				}
				_idSysAccionFormativaCargoEmpleado = value;
			}
		}
		#endregion

		#region Public Methods
	
		#region IDictionaryable Members

        public override void Load(System.Collections.IDictionary values)
        {
			if (values != null)
			{
                // A missing entry loads as 0 and is not treated as an error.
                IdSysAccionFormativaCargoEmpleado = (values["IdSysAccionFormativaCargoEmpleado"] != null) ? (int)EntityUtil.ChangeType(values["IdSysAccionFormativaCargoEmpleado"], typeof(int)) : (int)0;
			}
        }

        public override System.Collections.IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysAccionFormativaCargoEmpleado", IdSysAccionFormativaCargoEmpleado);
			return values;
        }

		#endregion
		
		#region Object Overrides

		/// <summary>
		/// Creates and returns a string representation of the current AccionesFormativasCargoEmpleadoKey.
		/// </summary>
		/// <returns>string</returns>
		public override string ToString()
		{
			return string.Format("IdSysAccionFormativaCargoEmpleado: {0}{1}", 
									this.IdSysAccionFormativaCargoEmpleado, System.Environment.NewLine);
		}

		#endregion
		#endregion Methods
	}
	#endregion AccionesFormativasCargoEmpleadoKey Class

	#region AccionesFormativasCargoEmpleadoEventArgs Class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class AccionesFormativasCargoEmpleadoEventArgs : System.EventArgs
	{
		private AccionesFormativasCargoEmpleadoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoEventArgs"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoEventArgs(AccionesFormativasCargoEmpleadoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoEventArgs"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoEventArgs(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that was changed.
		/// </summary>
		public AccionesFormativasCargoEmpleadoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
	#endregion AccionesFormativasCargoEmpleadoEventArgs Class

	#region AccionesFormativasCargoEmpleadoComparer Class

	/// <summary>
	/// Compares two AccionesFormativasCargoEmpleado entities by the selected column.
	/// </summary>
	public class AccionesFormativasCargoEmpleadoComparer : System.Collections.Generic.IComparer<AccionesFormativasCargoEmpleado>
	{
		private AccionesFormativasCargoEmpleadoColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoComparer"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoComparer()
		{
			whichComparison = (AccionesFormativasCargoEmpleadoColumn)Enum.GetValues(typeof(AccionesFormativasCargoEmpleadoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionesFormativasCargoEmpleadoComparer"/> class.
		/// </summary>
		public AccionesFormativasCargoEmpleadoComparer(AccionesFormativasCargoEmpleadoColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two entities are equal by the selected column.
		/// </summary>
		public bool Equals(AccionesFormativasCargoEmpleado a, AccionesFormativasCargoEmpleado b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		public int GetHashCode(AccionesFormativasCargoEmpleado entity)
		{
			// This hashes the whole entity, not the column being compared.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two entities by the selected column.
		/// </summary>
		public int Compare(AccionesFormativasCargoEmpleado a, AccionesFormativasCargoEmpleado b)
		{
			// The enum member name is used as the property name; a new comparer is built on every
			// call.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column used for the comparison.
		/// </summary>
		public AccionesFormativasCargoEmpleadoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
	#endregion AccionesFormativasCargoEmpleadoComparer Class
}
