using System;
using System.Data;
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The GPConfiguracionKey class generically represents a strongly-typed
	/// primary key to the GPConfiguracion table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]       
	public class GPConfiguracionKey: EntityKeyBase
	{
		#region Variable Declarations

		private GPConfiguracionBase _entity;
		private int _idGPConfiguracion;
		#endregion

		#region Constructors

        public GPConfiguracionKey()
        {
        }
            

		/// <summary>
		/// Constructs a strongly-typed primary key from a GPConfiguracionBase.
		/// </summary>
		public GPConfiguracionKey(GPConfiguracionBase entity)
		{
			// Entity is set before the id so that the IdGPConfiguracion setter writes back into
			// it. Here that is the entity's own value.
			Entity = entity;
			if(entity != null)
			{
				IdGPConfiguracion = entity.IdGPConfiguracion;
			}
		}

		/// <summary>
		/// Constructs a strongly-typed primary key from it member pieces.
		/// </summary>
		public GPConfiguracionKey(int _idGPConfiguracion)
		{
			this.IdGPConfiguracion = _idGPConfiguracion;
		}

		#endregion

		#region Accessors

		/// <summary>
		/// If set, then the EntityKey is derived from the 
		/// values from the Assigned Entity.
		/// </summary>
		public GPConfiguracionBase Entity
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
		/// Maps to the IdGPConfiguracion column.
		/// </summary>
		public int IdGPConfiguracion
		{
			get
			{
				return _idGPConfiguracion;
			}
			set
			{
				// While an entity is attached, setting the key's id also changes the entity's id,
				// so the two stay in step.
				if (Entity != null)
				{
					Entity.IdGPConfiguracion = value;
				}
				_idGPConfiguracion = value;
			}
		}
		#endregion

		#region Methods

        public override void Load(IDictionary values)
        {
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the old value. A
				// null dictionary changes nothing.
				this.IdGPConfiguracion = (values["IdGPConfiguracion"] != null) ? ((int)EntityUtil.ChangeType(values["IdGPConfiguracion"], typeof(int))) : 0;
			}
        }

		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			// The key name must match the one Load reads, so that a round trip through both
			// restores the id.
			dictionary.Add("IdGPConfiguracion", this.IdGPConfiguracion);
			return dictionary;
		}

		/// <summary>
		/// Generates a text string that uniquely identifies this
		/// strongly-typed primary key. 
		/// </summary>
		public override string ToString()
		{
			// For example, id 42 gives "IdGPConfiguracion: 42" with a trailing newline.
			return String.Format("IdGPConfiguracion: {0}{1}" , this.IdGPConfiguracion, Environment.NewLine); 
		}

		#endregion
	}
}
