#region Using directives
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Security.Permissions;
using System.Security;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	///		This class represents the Primary Key for
	///		the <see cref="Obvobex.Altrix.Model.TipoTransaccion"/> entity.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TipoTransaccionKey : EntityKeyBase 
	{
		private TipoTransaccionBase _entity;
		int _idTipoTransaccion;
		#region Constructors
		/// <summary> 
		///		Default constructor for TipoTransaccionKey
		/// </summary>
		public TipoTransaccionKey()
		{
		}
		
		/// <summary> 
		///		Initializes a new instance of the TipoTransaccionKey class.
		/// </summary>
		public TipoTransaccionKey(TipoTransaccionBase entity)
		{
			// Stores the entity before copying its id, so the IdTipoTransaccion setter below also
			// writes the id back into that same entity.
			Entity = entity;
			
			// A null entity leaves the key at its default id of 0.
			if (entity != null)
			{
				this.IdTipoTransaccion = entity.IdTipoTransaccion;
			}
		}
		
		/// <summary> 
		///		Initializes a new instance of the TipoTransaccionKey class.
		/// </summary>
		public TipoTransaccionKey(int _idTipoTransaccion)
		{
			this.IdTipoTransaccion = _idTipoTransaccion;
		}
		
		#endregion Constructors
		#region Properties
		/// <summary>
		///		Strongly-typed backed property value for the related entity key property.
		///		This is a read-only reference (comes from the Entity Key).
		/// </summary>
		public TipoTransaccionBase Entity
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
		///		Key Property which maps to the "IdTipoTransaccion" field in the the database.
		/// </summary>
		public int IdTipoTransaccion
		{
			get
			{
				return _idTipoTransaccion;
			}
			set
			{
				// Keeps the linked entity's id in step with the key; a key with no entity only
				// keeps its own field.
				if (Entity != null)Entity.IdTipoTransaccion = value;
				_idTipoTransaccion = value;
			}
		}
		
		#endregion Properties
		#region Methods
		/// <summary> 
		///		Loads a EntityKey for TipoTransaccion using the values in the specified values array.
		/// </summary>
		/// <param name='values'></param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 rather than keeping the earlier
				// value.
				this.IdTipoTransaccion = values["IdTipoTransaccion"] != null ? (int)EntityUtil.ChangeType(values["IdTipoTransaccion"], typeof(int)) : 0;
			}
		}

		/// <summary>
		///		Represents the EntityKey in name value pairs.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// The dictionary key must match the name read back by Load, or a round trip loses the
			// id.
			IDictionary values = new Hashtable();
			values.Add("IdTipoTransaccion", this.IdTipoTransaccion);
			return values;
		}
		
		/// <summary>
		///		Returns a string that represents the current EntityKey properties.
		/// </summary>
		/// <returns>A string that represents the current EntityKey properties.</returns>
		public override string ToString()
		{
			return String.Format("IdTipoTransaccion: {0}{1}",
				this.IdTipoTransaccion,
				System.Environment.NewLine);
		}
		
		#endregion Methods
	} // End Class
} // End Namespace
