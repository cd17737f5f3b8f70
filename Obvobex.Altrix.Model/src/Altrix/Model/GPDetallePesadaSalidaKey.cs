using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the primary key for the <see cref="GPDetallePesadaSalida"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPDetallePesadaSalidaKey : EntityKeyBase
	{
		private GPDetallePesadaSalidaBase _entity;
		private long _idSysDetallePesada;

		#region Constructors
		/// <summary>
		/// Instantiates a new instance of the <see cref="GPDetallePesadaSalidaKey"/> class.
		/// </summary>
		public GPDetallePesadaSalidaKey()
		{
		}
		
		/// <summary>
		/// Instantiates a new instance of the <see cref="GPDetallePesadaSalidaKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="GPDetallePesadaSalida"/></param>
		public GPDetallePesadaSalidaKey(GPDetallePesadaSalidaBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				// The key copies the entity's current id once; later changes to the entity's id
				// only reach this key if the entity writes them back.
				IdSysDetallePesada =  entity.IdSysDetallePesada;
			}
		}
		
		/// <summary>
		/// Instantiates a new instance of the <see cref="GPDetallePesadaSalidaKey"/> class.
		/// </summary>
		public GPDetallePesadaSalidaKey(long _idSysDetallePesada)
		{
			this.IdSysDetallePesada = _idSysDetallePesada;
		}
		#endregion // End of Default ( Empty ) Class Constructor
		
		#region Properties
		/// <summary>
		/// Gets or sets the associated <see cref="GPDetallePesadaSalida"/>
		/// </summary>
		[XmlIgnore()]
		public GPDetallePesadaSalidaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public long IdSysDetallePesada
		{
			get
			{ 
				return this._idSysDetallePesada; 
			}
			set
			{
				// Setting the id through the key also writes it into the linked entity, so the key
				// and the entity stay in step.
				if(Entity != null)
					Entity.IdSysDetallePesada = value;
				this._idSysDetallePesada = value;
			}
		}		
		#endregion // End Properties
		
		#region EntityKeyBase Implementation
		
		/// <summary>
		/// Loads the current <see cref="GPDetallePesadaSalidaKey"/> instance from the specified <see cref="IDictionary"/>.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 rather than leaving the previous id in place.
				this.IdSysDetallePesada = values["IdSysDetallePesada"] != null ? (long) EntityUtil.ChangeType(values["IdSysDetallePesada"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Converts the current <see cref="GPDetallePesadaSalidaKey"/> instance to a <see cref="IDictionary"/>.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name that Load reads back.
			values.Add("IdSysDetallePesada", IdSysDetallePesada);
			return values;
		}

		/// <summary>
		/// 
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdSysDetallePesada: {0}{1}", IdSysDetallePesada, Environment.NewLine);
		}
		#endregion // End EntityKeyBase Implementation
	}
}
