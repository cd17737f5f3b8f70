/*
 * Holds the single long identifier of a Contenedor and keeps it in step with an optional attached
 * entity: setting IdSysContenedor also writes the value onto Entity when one is attached. Load and
 * ToDictionary move the key in and out of a dictionary under the name "IdSysContenedor".
 */
using System; 
using System.Collections; 

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key of a ContenedorBase. This class is used to uniquely identify an entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ContenedorKey : EntityKeyBase
	{
		#region Constructor
		public ContenedorKey()
		{
		}
		
		/// <summary>
		/// Entity is attached before the id is copied, so the setter writes the same id back onto
		/// the entity; with a null entity the id stays 0.
		/// </summary>
		public ContenedorKey(ContenedorBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdSysContenedor = entity.IdSysContenedor;			
			}
		}
		public ContenedorKey(long _idSysContenedor)
		{
			this.IdSysContenedor = _idSysContenedor;
		}
		#endregion
		
		#region Private Variables
		private ContenedorBase _entity = null;
		private long _idSysContenedor;	
		#endregion
		
		#region Properties
		public ContenedorBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		public long IdSysContenedor
		{
			get	{ return this._idSysContenedor; }
			set	
			{ 
				if (this.Entity != null) this.Entity.IdSysContenedor = value;
				this._idSysContenedor = value;
			}
		}	
		#endregion
			
		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0, while a null dictionary leaves it
				// unchanged.
				IdSysContenedor = values["IdSysContenedor"] != null ? (long)EntityUtil.ChangeType(values["IdSysContenedor"], typeof(long)) : (long)0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary fields = new Hashtable();
			fields.Add("IdSysContenedor", IdSysContenedor);
			return fields;
		}
		
		public override string ToString()
		{
			return (String.Format("IdSysContenedor: {0}{1}", IdSysContenedor, Environment.NewLine));
		}
		#endregion
	}
}
