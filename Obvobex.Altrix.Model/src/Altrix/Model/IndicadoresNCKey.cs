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
	/// Represents the primary key for the <see cref="IndicadoresNC"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class IndicadoresNCKey : EntityKeyBase
	{
		private IndicadoresNCBase _entity;
		private string _idIndicadorNC;

		#region Constructors
		/// <summary>
		/// Instantiates a new instance of the <see cref="IndicadoresNCKey"/> class.
		/// </summary>
		public IndicadoresNCKey()
		{
		}
		
		/// <summary>
		/// Instantiates a new instance of the <see cref="IndicadoresNCKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="IndicadoresNC"/></param>
		public IndicadoresNCKey(IndicadoresNCBase entity)
		{
			Entity = entity;
			if (entity != null)
			{
				// The id is copied from the entity once, at construction.
				IdIndicadorNC =  entity.IdIndicadorNC;
			}
		}
		
		/// <summary>
		/// Instantiates a new instance of the <see cref="IndicadoresNCKey"/> class.
		/// </summary>
		public IndicadoresNCKey(string _idIndicadorNC)
		{
			this.IdIndicadorNC = _idIndicadorNC;
		}
		#endregion // End of Default ( Empty ) Class Constructor
		
		#region Properties
		/// <summary>
		/// Gets or sets the associated <see cref="IndicadoresNC"/>
		/// </summary>
		[XmlIgnore()]
		public IndicadoresNCBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public string IdIndicadorNC
		{
			get
			{ 
				return this._idIndicadorNC; 
			}
			set
			{
				// Assigning through the key runs the entity's setter, with its events and state
				// change. That setter writes back into EntityId; for the key the entity holds, the
				// value is already equal, so nothing more happens.
				if(Entity != null)
					Entity.IdIndicadorNC = value;
				this._idIndicadorNC = value;
			}
		}		
		#endregion // End Properties
		
		#region EntityKeyBase Implementation
		
		/// <summary>
		/// Loads the current <see cref="IndicadoresNCKey"/> instance from the specified <see cref="IDictionary"/>.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing entry loads as an empty string, not null. An empty id still passes the
				// NotNull rule.
				this.IdIndicadorNC = values["IdIndicadorNC"] != null ? (string) EntityUtil.ChangeType(values["IdIndicadorNC"], typeof(string)) : string.Empty;
			}
		}

		/// <summary>
		/// Converts the current <see cref="IndicadoresNCKey"/> instance to a <see cref="IDictionary"/>.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key name must match the name that Load reads back.
			values.Add("IdIndicadorNC", IdIndicadorNC);
			return values;
		}

		/// <summary>
		/// 
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdIndicadorNC: {0}{1}", IdIndicadorNC, Environment.NewLine);
		}
		#endregion // End EntityKeyBase Implementation
	}
}
