#region Using Directives
using System;
using System.Collections;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	#region CosteArticuloKey Class

	///<summary>
	/// Wrapper class for CosteArticulo Primary Key.
	///</summary>
	[Serializable]
	[CLSCompliant(true)]
	public class CosteArticuloKey : EntityKeyBase
	{
		#region Variable Declarations
		CosteArticuloBase _entity;
		int _ejercicio;
		string _idArticulo;
		#endregion
		
		#region Constructors						
		///<summary>
		/// Constructor for CosteArticuloKey
		///</summary>
		public CosteArticuloKey()
		{}
		
		///<summary>
		///Constructor for CosteArticuloKey
		///</summary>
		public CosteArticuloKey(CosteArticuloBase entity)
		{
			// Binds first, so the assignments below write back to the entity itself.
			Entity = entity;
			if (entity != null)
			{
				Ejercicio = entity.Ejercicio;
				IdArticulo = entity.IdArticulo;
			}
		}
		
		///<summary>
		/// Constructor for CosteArticuloKey
		///</summary>
		public CosteArticuloKey( int _ejercicio, string _idArticulo )
		{
			this.Ejercicio = _ejercicio;
			this.IdArticulo = _idArticulo;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets or sets the CosteArticuloBase for this CosteArticuloKey.
		///</summary>
		public CosteArticuloBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		///<summary>
		/// Gets or sets the Ejercicio for this CosteArticuloKey.
		///</summary>
		public int Ejercicio
		{
			get { return _ejercicio; }
			set
			{
				// Pushes the value to the entity, whose setter then updates its own EntityId key.
				if( Entity != null )
				{
					Entity.Ejercicio = value;
				}
				_ejercicio = value;
			}
		}
		
		///<summary>
		/// Gets or sets the IdArticulo for this CosteArticuloKey.
		///</summary>
		public string IdArticulo
		{
			get { return _idArticulo; }
			set
			{
				if( Entity != null )
				{
					Entity.IdArticulo = value;
				}
				_idArticulo = value;
			}
		}


		#endregion
		
		#region Methods

		///<summary>
		/// Loads the CosteArticuloKey from a dictionary.
		///</summary>
		public override void Load(IDictionary values)
		{
			if( values != null)
			{
				this.Ejercicio = values["Ejercicio"] != null ? (int)EntityUtil.ChangeType(values["Ejercicio"], typeof(int)) : (int)0;
				// A missing IdArticulo loads as an empty string, not null.
				this.IdArticulo = values["IdArticulo"] != null ? (string)EntityUtil.ChangeType(values["IdArticulo"], typeof(string)) : string.Empty;
			}
		}
		
		///<summary>
		/// Returns a dictionary of the CosteArticuloKey.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("Ejercicio", Ejercicio);
			values.Add("IdArticulo", IdArticulo);
			return values;
		}

		///<summary>
		/// Returns a string representation of the CosteArticuloKey.
		///</summary>
		public override string ToString()
		{
			// One line per key column, each ending with a newline.
			return string.Format("Ejercicio: {0}{2}" +
"IdArticulo: {1}{2}", Ejercicio, IdArticulo, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
