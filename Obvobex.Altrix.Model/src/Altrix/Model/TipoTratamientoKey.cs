/*
 * Holds the integer primary key of a TipoTratamiento record, optionally linked to a
 * TipoTratamientoBase entity so that setting the key also writes it onto that entity. The key can
 * come from an entity, an int or a dictionary through Load. ToDictionary exports it under the same
 * "IdTipoTratamiento" name, so Load and ToDictionary round-trip.
 */
using System.Collections;
namespace Obvobex.Altrix.Model
{
	///<summary>
	///Manages the primary key of the 'TipoTratamiento' table.
	///</summary>			
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class TipoTratamientoKey : EntityKeyBase
	{
		//=====================================
		#region Members
		//-------------------------------------
		private TipoTratamientoBase _entity;
		private int _idTipoTratamiento;
		//=====================================
		#endregion
		//-------------------------------------
		//=====================================
		#region Constructors
		//-------------------------------------
		public TipoTratamientoKey() {}
		
		public TipoTratamientoKey(TipoTratamientoBase entity)
		{
			// Entity is set first so the IdTipoTratamiento setter below writes to it too; with a
			// null entity the key stays 0.
			Entity = entity;
			
			if(entity != null)
			{
				IdTipoTratamiento = entity.IdTipoTratamiento;
			}
		}
			
		public TipoTratamientoKey(int _idTipoTratamiento)
		{
			IdTipoTratamiento = _idTipoTratamiento;
		}
		//=====================================
		#endregion
		//-------------------------------------
		//=====================================
		#region Properties
		//-------------------------------------
		public TipoTratamientoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		/// <summary>
		///	PK, Not Null, Int, 10
		/// </summary>
		public int IdTipoTratamiento
		{
			get { return _idTipoTratamiento; }
			set
			{
				// Keeps the linked entity's id in step with the key; with no entity only the field
				// changes.
				if(Entity != null) Entity.IdTipoTratamiento = value;
				_idTipoTratamiento = value;
			}
		}
		//=====================================
		#endregion
		//-------------------------------------
		//=====================================
		#region Methods
		//-------------------------------------
		public override void Load(IDictionary values)
		{
			if(values == null)
			{
				// A null dictionary leaves the current key untouched.
				return;
			}
						
						
			// A missing or null entry resets the key to 0; otherwise EntityUtil.ChangeType
			// converts the value to int before the cast, and the setter passes it on to Entity.
			IdTipoTratamiento = (values["IdTipoTratamiento"] != null) ? (int)EntityUtil.ChangeType(values["IdTipoTratamiento"], typeof(int)) : (int)0;

			
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoTratamiento", IdTipoTratamiento);

			return values;
		}
		
		///<summary>
		///Devuelve un string que contiene los datos del objeto
		///</summary>
		public override string ToString()
		{	
			// For key 7 this gives "IdTipoTratamiento: 7" followed by a newline.
			return string.Format(
				"IdTipoTratamiento: {0}{1}",
				IdTipoTratamiento
				, System.Environment.NewLine
			);
		}
		//=====================================
		#endregion
	}
}
