#region Using Directives

using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the entity primary key object of the <see cref="AuditSchemaBase"/> entity.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class AuditSchemaKey : EntityKeyBase
	{
		#region Private Member Variables

		AuditSchemaBase _entity;
		Int64 _idAuditSchema;
		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaKey"/> class.
		/// </summary>
		public AuditSchemaKey(){}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaKey"/> class.
		/// </summary>
		/// <param name="entity">The entity the key belongs to.</param>
		public AuditSchemaKey(AuditSchemaBase entity)
		{
			// Entity is set before IdAuditSchema, so the assignment below writes the entity's own
			// id back to it. That write equals the current id and stops at the setter's equality
			// check.
			Entity = entity;
			// set members from innerlist 
			if (entity != null)
			{
				IdAuditSchema = entity.IdAuditSchema;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditSchemaKey"/> class.
		/// </summary>
		/// <param name="_idAuditSchema">Id Audit Schema.</param>
		public AuditSchemaKey(Int64 _idAuditSchema)
		{
			IdAuditSchema = _idAuditSchema;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the reference to the entity object.
		/// </summary>
		public AuditSchemaBase Entity
		{
			set { _entity = value; }
			get { return _entity; }
		}
		/// <summary>
		/// Idaudit schema.
		/// </summary>
		public Int64 IdAuditSchema
		{
			set
			{
				if (Entity != null)
				{
					// Setting the key while it is bound also changes the entity's id and raises
					// its change events.
					Entity.IdAuditSchema  = value;
				}
				_idAuditSchema  = value;
			}
			get {return _idAuditSchema;}
		}
		#endregion
		#region Methods (Load, ToDictionary, ToString) 

		/// <summary>
		/// Loads the object with data from a Dictionary.
		/// </summary>
		/// <param name="values">A dictionary used to load the data into the entity key object.</param>
		public override void Load(IDictionary values)
		{	
			if (values != null)
			{
				// A missing or null entry loads as 0; other values are converted to Int64 with
				// EntityUtil.ChangeType.
				IdAuditSchema = values["IdAuditSchema"] != null ? 
				(Int64)EntityUtil.ChangeType(values["IdAuditSchema"], typeof(Int64)) : (long)0;
			}
		}
		
		/// <summary>
		/// Returns an IDictionary representation of the key object.
		/// </summary>
		/// <returns>IDictionary</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary dict = new Hashtable();
			dict.Add("IdAuditSchema", IdAuditSchema);			
			return dict;
		}
		
		/// <summary>
		/// Returns a String representation of the key object.
		/// </summary>
		/// <returns>String.</returns>
		public override string ToString()
		{
			return String.Format("IdAuditSchema: {0}{1}",IdAuditSchema,Environment.NewLine);
		}
		
		#endregion
	}
}
