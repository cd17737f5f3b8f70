using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the Primary Key for <see cref="GPPrincipioActivoBase"/>.
	/// This class is used to uniquely identify a single record in the 'GPPrincipioActivo' table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class GPPrincipioActivoKey: EntityKeyBase
	{
		#region Private Members
		GPPrincipioActivoBase _entity = null;
		private int _idPrincipioActivo;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoKey"/> class.
		/// </summary>
		public GPPrincipioActivoKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoKey"/> class.
		/// </summary>
		/// <param name="entity"><c>GPPrincipioActivo</c> object.</param>
		public GPPrincipioActivoKey(GPPrincipioActivoBase entity)
		{
			// Once this is set, the key and the entity stay linked both ways. Changing the id
			// through either object updates the other.
			this.Entity = entity;
			
			if (entity != null)
			{
				// Entity is set first, so this assignment also writes the entity's own id back
				// into it. That write is a no-op because the value is already equal, and it raises
				// no change events.
				this.IdPrincipioActivo = entity.IdPrincipioActivo; 
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPrincipioActivoKey"/> class.
		/// </summary>
		/// <param name="_idPrincipioActivo">A <c>System.Int32</c> value.</param>
		public GPPrincipioActivoKey(int _idPrincipioActivo)
		{
			this.IdPrincipioActivo = _idPrincipioActivo;
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		public GPPrincipioActivoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		/// <summary>
		/// Gets or sets the IdPrincipioActivo property.
		/// </summary>
		/// <value>A <c>System.Int32</c> value.</value>
		public int IdPrincipioActivo
		{
			get { return _idPrincipioActivo; }
			set 
			{ 
				// This pushes the id into the owning entity. The entity setter returns early when
				// the value is unchanged, so the round trip from the entity's own setter stops
				// after one step instead of looping.
				if ( this.Entity != null)
					this.Entity.IdPrincipioActivo = value;

				_idPrincipioActivo = value; 
			}
		}		
		#endregion

		#region Methods
		/// <summary>
		/// Method for setting the key defined by the dictionary.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as id 0. Any other value is converted to int by
				// EntityUtil.ChangeType, and it is also pushed into a linked entity.
				IdPrincipioActivo = values["IdPrincipioActivo"] != null ? (int) EntityUtil.ChangeType(values["IdPrincipioActivo"], typeof(int)) : (int)0;
			}
		}
		
		/// <summary>
		/// Method for creating a Dictionary from a Key.
		/// </summary>
		/// <returns>Returns an IDictionary filled with the Key properties values.</returns>		
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary key matches the name Load reads, so ToDictionary output can be passed
			// back to Load.
			values.Add("IdPrincipioActivo", IdPrincipioActivo);
			return values;
		}

		
		/// <summary>
		/// Converts value to a formatted string value.
		/// </summary>
		/// <returns>Formatted string value.</returns>
		public override string ToString() 
		{
			// The culture is not fixed here, unlike the entity's ToString, but an int id formats
			// the same in common cultures.
			return string.Format("IdPrincipioActivo: {0}{1}", IdPrincipioActivo, System.Environment.NewLine);
		}
		
		#endregion
	} // End of Class
} // End of namespace
