using System;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	#region AuditTableKey class
	/// <summary>
	/// 	Encapsulates the data needed to uniquely identify an 'AuditTable' table record.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class AuditTableKey : EntityKeyBase
	{
		#region Member Variables
		private AuditTableBase _entity;
		private long _idAuditTable;
		#endregion

		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="AuditTableKey"/> class.
		/// </summary>
		public AuditTableKey()
		{
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="AuditTableKey"/> class.
		/// </summary>
		/// <param name="entity">AuditTable Entity</param>
		public AuditTableKey(AuditTableBase entity) 
		{
			// The entity is set before the Id is loaded, so the Id setter writes back the value
			// the entity already holds, and that write changes nothing.
			this.Entity = entity;
			
			// load key values from entity 
			if(entity != null) 
			{
				this.IdAuditTable = entity.IdAuditTable;
			}
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="AuditTableKey"/> class.
		/// </summary>
		/// <param name="_idAuditTable">Id Audit Table</param>
		public AuditTableKey(System.Int64 _idAuditTable) 
		{
			// load primitive values
			this.IdAuditTable = _idAuditTable;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Back Pointer to Entity
		/// </summary>
		public AuditTableBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// IdAuditTable: 
		/// </summary>
		[DataObjectField(true, true, false)]
		public System.Int64 IdAuditTable
		{
			get
			{
				return _idAuditTable;
			}
			
			set
			{
				// With an entity attached, the key and the entity stay in step in both directions.
				// The entity's setter skips the work when the value is already equal.
				if(this.Entity != null) this.Entity.IdAuditTable = value;
				_idAuditTable = value;
			}
		}
		#endregion

		#region Methods
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry gives 0. Any other value goes through ChangeType to
				// Int64 and may throw when it cannot be converted.
				this.IdAuditTable = values["IdAuditTable"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdAuditTable"], typeof(System.Int64)) : (long)0;
			}
		}
		
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			values.Add("IdAuditTable", this.IdAuditTable);
			return values;
		}
		
        public override string ToString()
		{
			return String.Format("IdAuditTable: {0}{1}", this.IdAuditTable, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
