using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Argumentos usados en los eventos lanzados por la entidad IncidenciaProduccion.
	/// </summary>
	public class IncidenciaProduccionEventArgs : EventArgs
	{
		/// <summary>
		/// Inicializa una nueva instancia con los argumentos especificados.
		/// </summary>
		/// <param name="column">La columna.</param>
		public IncidenciaProduccionEventArgs(IncidenciaProduccionColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Inicializa una nueva instancia con los argumentos especificados.
		/// </summary>
		/// <param name="column">La columna.</param>
		/// <param name="value">El valor.</param>
		public IncidenciaProduccionEventArgs(IncidenciaProduccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		private IncidenciaProduccionColumn column;
		
		/// <summary>
		/// Devuelve la columna relacionada con el evento.
		/// </summary>
		public IncidenciaProduccionColumn Column
		{
			get { return column; }
		}
		
		private object value;
		
		/// <summary>
		/// Devuelve el valor relacionado con el evento. Dependerá de qué propiedad de la entidad se generó el evento.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}

	/// <summary>
	/// Clase para la comparación de entidades IncidenciaProduccion.
	/// </summary>
	public class IncidenciaProduccionComparer : IComparer<IncidenciaProduccion>
	{
        private IncidenciaProduccionColumn whichComparison;

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="IncidenciaProduccionComparer"/>.
        /// </summary>
        public IncidenciaProduccionComparer()
		{
			this.whichComparison = (IncidenciaProduccionColumn)Enum.GetValues(typeof(IncidenciaProduccionColumn)).GetValue(0);
		}

        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="IncidenciaProduccionComparer"/> con la columna especificada.
        /// </summary>
        /// <param name="column">Especifica la comparación.</param>
		public IncidenciaProduccionComparer(IncidenciaProduccionColumn column)
		{
			// Without this constructor whichComparison keeps the enum's first (lowest) defined member, so a
			// parameterless comparer sorts by the column that member names.
			this.whichComparison = column;
		}
		#region IEqualityComparer<IncidenciaProduccion> Members
		/// <summary>
		/// Determina si los objetos especificados son iguales.
		/// </summary>
        /// <param name="a">La primera entidad a la que se desea comparar.</param>
        /// <param name="b">La segunda entidad a la que se desea comparar.</param>
        /// <returns>
		/// true si los objetos especificados son iguales; en caso contrario, false.
		/// </returns>
        public bool Equals(IncidenciaProduccion a, IncidenciaProduccion b)
        {
            // Equality is defined by Compare on the chosen column, so two different entities with
            // the same value in that column count as equal.
            return this.Compare(a, b) == 0;
        }

        /// <summary>
        /// Devuelve un código hash para el objeto especificado.
        /// </summary>
        /// <param name="entity">La entidad para la cual desea obtener el código de hash.</param>
		/// <returns>
		/// Un código hash para el objeto especificado.
		/// </returns>
        public int GetHashCode(IncidenciaProduccion entity)
        {
            // The hash comes from the entity itself, not the compared column, so entities that
            // Equals calls equal can still hash differently.
            return entity.GetHashCode();
        }
		#endregion

        #region IComparer<IncidenciaProduccion> Members

        /// <summary>
        /// Compara dos objetos y devuelve un valor que indica cuál es mayor.
        /// </summary>
        /// <param name="a">La primera entidad a la que se desea comparar.</param>
        /// <param name="b">La segunda entidad a la que se desea comparar.</param>
		/// <returns>
		/// 0 si los objetos son iguales, 1 si el primer miembro de la comparación es mayor que el segundo, o bien -1 en caso contrario.
		/// </returns>
		public int Compare(IncidenciaProduccion a, IncidenciaProduccion b)
		{
			// A new property comparer is built on every call, keyed by the column's enum name, so
			// enum member names must match the entity's property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		/// <summary>
		/// Indica la columna que realiza la comparación.
		/// </summary>
		public IncidenciaProduccionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
        #endregion
    }

	/// <summary>
	/// Esta clase representa el conjunto de claves. Se corresponde con la clave primaria de la tabla [IncidenciaProduccion]  en SQL Server 2 
	/// </summary>
	/// <remarks>
	/// Mediante esta clase se puede hacer referencia unívocamente a una entidad determinada.
	/// </remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class IncidenciaProduccionKey : EntityKeyBase
	{
		#region Constructores
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="IncidenciaProduccionKey"/>.
		/// </summary>
		public IncidenciaProduccionKey() : base()
		{
		}

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="IncidenciaProduccionKey"/> con una entidad del tipo <see cref="IncidenciaProduccion"/>.
		/// </summary>
		/// <param name="entity">La entidad para la cual se desea crear la clave.</param>
		public IncidenciaProduccionKey(IncidenciaProduccionBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// The id is copied only when an entity is given; a null entity leaves the id at 0.
				this.IdIncidenciaProduccion = entity.IdIncidenciaProduccion;
			}
		}

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="IncidenciaProduccionKey"/> con una clave de un tipo concreto de los campos.
		/// </summary>
		public IncidenciaProduccionKey(long _idIncidenciaProduccion)
		{
			#region Establecer Campos
			this.IdIncidenciaProduccion = _idIncidenciaProduccion;
			#endregion
		}
		#endregion
		
		#region Propiedades
		private IncidenciaProduccionBase _entity = null;				
		private long _idIncidenciaProduccion; 
		
		/// <summary>
		/// Obtiene o establece la entidad con la que se asocia esta clave.
		/// </summary>
		public IncidenciaProduccionBase Entity
		{
			get { return _entity; }
			set { this._entity = value; }
		}
				
		/// <summary>Obtiene o establece el(los) campo(s) IdIncidenciaProduccion de la tabla IncidenciaProduccion.</summary>
		public long IdIncidenciaProduccion 
		{
			get { return _idIncidenciaProduccion; }
			set
			{
				// The key pushes the new id into its linked entity before storing it, so key and
				// entity stay in step; with no entity only the key changes.
				if (Entity != null) Entity.IdIncidenciaProduccion = value;
				_idIncidenciaProduccion = value;
			}
		} 
		#endregion
		
		#region Load * ToDictionary
		/// <summary>
		/// Carga los valores del diccionario especificado.
		/// </summary>
		/// <param name="values">El diccionario de valores que se debe cargar.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 instead of throwing, so an absent id cannot
				// be told apart from a real id of 0 after loading.
				IdIncidenciaProduccion = values["IdIncidenciaProduccion"] != null ? (long) EntityUtil.ChangeType(values["IdIncidenciaProduccion"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Devuelve un diccionario de los valores de esta clave.
		/// </summary>
		/// <returns>
		/// Un diccionario.
		/// </returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name Load reads, so both sides round-trip through
			// "IdIncidenciaProduccion".
			values.Add("IdIncidenciaProduccion", IdIncidenciaProduccion);
			return values;
		}
		#endregion
		
		/// <summary>
		/// Devuelve una cadena con la información devuelta por esta clave. Es útil a la hora de realizar tareas de depuración y seguimientos de código.
		/// </summary>
		public override string ToString()
		{
			// The output ends with a newline, so several keys logged in a row each take their own
			// line.
			return (new StringBuilder())
				.Append("IdIncidenciaProduccion: " + IdIncidenciaProduccion + Environment.NewLine)
			.ToString();
		}
	}	
}
