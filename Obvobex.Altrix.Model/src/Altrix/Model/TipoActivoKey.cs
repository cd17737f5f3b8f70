using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoActivo"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoActivoKey : EntityKeyBase
	{
		#region Members
		private TipoActivoBase _entity;
		private int _idTipoActivo;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoActivoKey" /> class.
		/// </summary>
		public TipoActivoKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoActivoKey" /> class.
		/// </summary>
		public TipoActivoKey(TipoActivoBase entity)
		{
			Entity = entity;
			if(entity != null)
			{
				IdTipoActivo = entity.IdTipoActivo;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoActivoKey"/> class.
		/// </summary>
		/// <param name="_idTipoActivo">The _id tipo activo.</param>
		public TipoActivoKey(int _idTipoActivo)
		{
			this.IdTipoActivo = _idTipoActivo;
		}
		#endregion

		#region Properties		
		/// <summary>
		/// Get or sets the Entity.
		/// </summary>
		public TipoActivoBase Entity { get { return _entity; } set { _entity = value; } }
		
		///<summary>
		/// IdTipoActivo : Not Null, Natural Key, Getter, entity immutable, DB type: int, C# type:int
		/// </summary>
		public int IdTipoActivo
		{
			get {return _idTipoActivo;}
			// Writes to the entity first; the entity setter then touches EntityId, which is this
			// key when the key is attached.
			set { if(Entity != null) Entity.IdTipoActivo = value; _idTipoActivo = value; }	
		}//End Property
		
		#endregion

		#region Methods
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing entry gives 0, the same value as TipoActivo.GENERICO.
				IdTipoActivo = values["IdTipoActivo"] == null ? (int)0 : (int)EntityUtil.ChangeType(values["IdTipoActivo"], typeof(int));
			}
		}

		/// <summary>
		/// To the dictionary.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			
			// The key must match what Load reads.
			map.Add("IdTipoActivo", this.IdTipoActivo);
			
			return map;
		}

		/// <summary>
		/// To the string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{	
			return String.Format("IdTipoActivo: {0}{1}"
				, this.IdTipoActivo
				, Environment.NewLine
			);
		}
		#endregion
	}
}
