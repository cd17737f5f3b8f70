#region "Referencias"

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Model.Properties;

#endregion

namespace Obvobex.Altrix.Model
{
	#region SesionesComparer
	///<summary>
	/// Clase útil para comparar que es igual a otra
	///</summary>	
	public class SesionesComparer : System.Collections.Generic.IComparer<Sesiones>
	{
		SesionesColumn whichComparison;
	
		///<summary>
		///</summary>
		public SesionesComparer()
		{
			this.whichComparison = (SesionesColumn)Enum.GetValues(typeof(SesionesColumn)).GetValue(0);
		}
	
		///<summary>
		///</summary>
		public SesionesComparer(SesionesColumn column)
		{
			this.whichComparison = column;
		}
	
		///<summary>
		/// Determina si es igual a la otra.
		///</summary>
		///<param name="a">Objeto Sesiones a comparar.</param>
		///<param name="b">Objeto Sesiones usado para comparar.</param>
		///<returns>Un valor booleano true si el objeto especificado es igual al otro objeto; en caso contrario, false.</returns>
		public bool Equals(Sesiones a, Sesiones b)
		{
			// Equality here means only that the chosen column sorts the same. It is not full value
			// equality between the two entities.
			return this.Compare(a, b) == 0;
		}

		///<summary>
		/// Obtiene el código hash para el entity.
		///</summary>
		///<param name="entity">Entity para obtener el código hash.</param>
		///<returns>Código hash para el entity.</returns>
		public int GetHashCode(Sesiones entity)
		{
			return entity.GetHashCode();
		}
	
		///<summary>
		/// Determina la ordenación de dos Sesiones.
		///</summary>
		public int Compare(Sesiones a, Sesiones b)
		{
			// The column is turned into its enum member name and used as the property name for the
			// comparison. A comparer built without a column compares on the enum's first member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
	
		///<summary>
		/// Obtiene o establece la columna SesionesColumn para realizar la comparación.
		///</summary>
		///<value></value>
		public SesionesColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
	}
	#endregion

	#region SesionesEventArgs
	
	/// <summary>
	/// Define un objeto útil para manejar los eventos referentes a la columna/propiedad <see cref="Obvobex.Zennolin.Model.Sesiones"/>.
	/// </summary>
	public class SesionesEventArgs : System.EventArgs
	{
		SesionesColumn column;
		object value;
		
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="SesionesEventArgs"/>.
		/// </summary>
		/// <param name="column">La columna/propiedad que lanza el evento.</param>
		public SesionesEventArgs(SesionesColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="SesionesEventArgs"/>.
		/// </summary>
		/// <param name="column">La columna/propiedad que lanza el evento.</param>
		/// <param name="value">El valor de la columna/propiedad.</param>
		public SesionesEventArgs(SesionesColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		///<summary>
		/// SesionesColumn
		///</summary>
		public SesionesColumn Column
		{ 
			get{return column;}
		}

		///<summary>
		/// Valor de la propiedad
		///</summary>
		public object Value
		{ 
			get {return value;}
		}	
	}

	#endregion

	#region SesionesKey

	///<summary>
	/// Represent the unique identifier for a <see cref="Sesiones"/> object.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class SesionesKey : EntityKeyBase
	{
		#region Private members

		SesionesBase _entity;
		System.Int64 _idSesion;
		
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new instance of the <see cref="SesionesKey"/> class.
		///</summary>
		public SesionesKey()
		{
		}

		///<summary>
		/// Creates a new instance of the <see cref="SesionesKey"/> class.
		///</summary>
		public SesionesKey(SesionesBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				this.IdSesion = entity.IdSesion;
			}
		}
		
		///<summary>
		/// Creates a new instance of the <see cref="SesionesKey"/> class.
		///</summary>
		public SesionesKey(System.Int64 _idSesion)
		{
			this.IdSesion = _idSesion;
		}

		#endregion Constructors

		#region Properties
		///<summary>
		/// SesionesBase
		///</summary>
		public SesionesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		///<summary>
		/// [No description found]
		///</summary>
		public System.Int64 IdSesion
		{
			get {return _idSesion;}
		 	set 
			{
				// Setting the key pushes the id into the bound entity first. The entity's own
				// setter re-syncs its key, and its no-change check stops the loop.
				if(this.Entity != null)this.Entity.IdSesion = value;
				_idSesion = value;
 			}
		}
		
		#endregion Properties

		#region Methods
		///<summary>
		/// Loads values from a IDictionary into this instance
		///</summary>
		///<param name="values">values to load into this instance.</param> 
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// Absent or null gives 0. Values of other types are converted through ChangeType
				// before the cast to Int64.
				this.IdSesion = values["IdSesion"] != null ? (System.Int64)EntityUtil.ChangeType(values["IdSesion"], typeof(System.Int64)) : (long)0;
			}
		}

		///<summary>
		/// Converts this instance to a IDictionary object.
		///</summary>
		///<returns>An IDictionary instance popupated with the proper values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdSesion", this.IdSesion);
			
			return map;
		}

		///<summary>
		/// Convert this instance to string.
		///</summary>
		///<returns>The string representation of this instance.</returns>
		public override string ToString()
		{
			return String.Format("IdSesion: {0}{1}", this.IdSesion, Environment.NewLine);
		}
		#endregion Methods
	}

	#endregion
}
