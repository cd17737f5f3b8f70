using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using static Obvobex.Altrix.Model.Validation.CommonRules;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// EstadoProcesoKey Class is a <see cref="EstadoProcesoBase">EstadoProceso Base</see> class
	/// that provides an unique identifier for every instance of the <see cref="EstadoProcesoBase">EstadoProceso Base</see> type.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class EstadoProcesoKey : EntityKeyBase
	{
		private EstadoProcesoBase _entity;
		
		#region Constructors

		/// <summary>
		/// Constructs a new instance of the <see cref="EstadoProcesoKey"/> class.
		/// </summary>
		public EstadoProcesoKey()
		{
		}
		
		public EstadoProcesoKey(EstadoProcesoBase entity)
		{
			// Entity is set before Id, so the Id setter writes the same value back to the entity,
			// where its equality check stops the loop.
			this.Entity = entity;
			if (entity != null)
			{
				this.Id = entity.Id;
			}
		}
		public EstadoProcesoKey(int _id)
		{
			this.Id = _id;
		}
		#endregion Constructors

		#region Properties

		/// <summary>
		/// The <see cref="EstadoProcesoBase"/> that this <see cref="EstadoProcesoKey"/> is for.
		/// </summary>
		public EstadoProcesoBase Entity 
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		int _id;
		/// <summary>
		/// Property for Id 
		/// </summary>
		public int Id
		{
			get { return _id; }
			set 
			{ 
				if (this.Entity != null) 
					this.Entity.Id = value; 
				// Writes through to a bound entity first. A stand-alone key only stores the value.
				_id = value; 
			}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Loads the specific key values from a <see cref="IDictionary"/>.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "Id" entry loads as 0 rather than failing. Other values are
				// converted to int.
				Id = (values["Id"] != null ? (int) EntityUtil.ChangeType(values["Id"], typeof(int)) : (int) 0);
			}
		}
		/// <summary>
		/// Returns an IDictionary with primary key values.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			Hashtable result = new Hashtable();
			// The "Id" key name matches the one Load reads, so a dictionary from here round-trips.
			result.Add("Id", this.Id);
			return result;
		}
		/// <summary>
		/// Returns a string with details about the key values.
		/// </summary>
		public override string ToString()
		{
			return String.Format(@"Id: {0}{1}", Id, Environment.NewLine);
		}
		#endregion Public methods
	}
}
