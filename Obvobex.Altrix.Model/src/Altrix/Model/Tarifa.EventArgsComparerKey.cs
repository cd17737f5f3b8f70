using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region TarifaEventArgs
	/// <summary> 
	/// Clase contenedora de eventos para <see cref="Tarifa"/>
	/// </summary>
	public class TarifaEventArgs : System.EventArgs
	{
		#region Private
		private TarifaColumn column;
		private object value;
		#endregion

		#region TarifaEventArgs
		public TarifaEventArgs(TarifaColumn column)
		{
			this.column = column;
		}

		public TarifaEventArgs(TarifaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Public Properties
		public TarifaColumn Column { get { return column; } }
		public object Value { get { return value; } }
		#endregion
	}
	#endregion

	#region TarifaComparer
	/// <summary> 
	/// Clase comparadora utilizada para ordenar colecciones de tipo <see cref="TarifaCollection" />.
	/// </summary>
	public class TarifaComparer : System.Collections.Generic.IComparer<Tarifa>
	{
		public TarifaComparer()
		{
			this.whichComparison = (TarifaColumn)Enum.GetValues(typeof(TarifaColumn)).GetValue(0);
		}

		public TarifaComparer(TarifaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality follows only the selected column, so two different rates with the same value in
		/// that column count as equal here.
		/// </summary>
		public bool Equals(Tarifa a, Tarifa b)
		{
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// The hash comes from the entity itself, not from the compared column, so it need not
		/// agree with Equals.
		/// </summary>
		public int GetHashCode(Tarifa entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Tarifa a, Tarifa b)
		{
			// A new EntityPropertyComparer is built on every call, so changing WhichComparison
			// takes effect on the next comparison; the column name is passed as the enum member's
			// name.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		public TarifaColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		TarifaColumn whichComparison;
	}
	#endregion

	#region TarifaKey
	/// <summary>
	/// Clase utilizada para representar la clave primaria de la tabla 'Tarifas'.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class TarifaKey : EntityKeyBase
	{
		#region TarifaKey
		public TarifaKey()
		{
		}

		public TarifaKey(TarifaBase entity)
		{
			Entity = entity;
			
			// A null entity leaves IdTarifa at its default of 0.
			if (entity != null)
			{
				IdTarifa = entity.IdTarifa;
			}
		}

		public TarifaKey(long _idTarifa)
		{
			IdTarifa = _idTarifa;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Obtiene o establece una referencia a una instancia de <see cref="TarifaBase" />.
		/// </summary>
		public TarifaBase Entity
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

		public long IdTarifa
		{
			get
			{
				return _idTarifa;
			}
			set
			{
				// Setting the key also writes the id back into the linked entity, keeping key and
				// entity in step.
				if (Entity != null) Entity.IdTarifa = value;
				_idTarifa = value;
			}
		}
		#endregion

		#region Parse
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdTarifa" entry resets the key to 0 instead of leaving the
				// old value.
				IdTarifa = values["IdTarifa"] != null ? (long)EntityUtil.ChangeType(values["IdTarifa"], typeof(long)) : (long)0;
			}
		}
		#endregion
		
		#region ToDictionary
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdTarifa", IdTarifa);

			return values;
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// Resuelve el valor actual de la clave y lo devuelve representado por una cadena.
		/// </summary>
		/// <returns>Cadena str</returns>
		public override string ToString()
		{
			return String.Format
			(
			   "IdTarifa: {0}{1}",
			   IdTarifa,
			   Environment.NewLine
			);
		}
		#endregion

		private TarifaBase _entity = null;
		
		protected long _idTarifa = (long)0;
	}
	#endregion
}
