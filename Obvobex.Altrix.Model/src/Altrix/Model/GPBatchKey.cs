using System;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
	
namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the Primary Key for the GPBatch object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPBatchKey : EntityKeyBase
	{	
		#region Variable Declarations
		private GPBatchBase _entity;
		private int _idBatch;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Default constructor. This object should be able to be serialized.
		/// </summary>
		public GPBatchKey() 
		{
		}
		
		/// <summary>
		/// Constructor using GPBatch object. This constructor will store a reference to the GPBatch object.
		/// </summary>
		public GPBatchKey(GPBatchBase entity)
		{
			// The entity is assigned first so that setting IdBatch below writes back to the same
			// entity and keeps key and entity in step.
			this.Entity= entity;
			
			if (entity != null)
			{
				this.IdBatch = entity.IdBatch;
			}
			
		}

		/// <summary>
		/// Constructor using Primary Key Values.
		/// </summary>
		public GPBatchKey(int _idBatch)
		{
			this.IdBatch = _idBatch;
		}
		#endregion // End of Constructors
		
		#region Public Properties
		
		public GPBatchBase Entity
		{
			get { return _entity; }
			
			set
			{
				_entity= value;
			}
		}		
		
		public int IdBatch
		{
			get
			{
				return _idBatch;
			}
			set
			{
				// Keeps the linked entity's IdBatch equal to the key. Changing the key therefore
				// also changes the entity.
				if ( this.Entity != null )
					this.Entity.IdBatch = value; 
				
				this._idBatch = value;
			}
		}
		#endregion

		#region Methods
		/// Method to load the values.
		public override void Load(IDictionary values)
		{
			if(values!=null)
			{
				// A missing or null entry loads as 0 rather than throwing. Other values go through
				// EntityUtil.ChangeType and are then cast to int.
				IdBatch = values["IdBatch"] != null ? (int) EntityUtil.ChangeType(values["IdBatch"], typeof(int)) : (int)0;
			}
		}
	
		/// Method to convert to Dictionary object.
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			map.Add("IdBatch", this.IdBatch);
			return map;
		}
				
		/// String representation of this key.
		public override string ToString()
		{
			// The text is built by concatenation and passed as the format string, so a brace in it
			// would make String.Format throw. For IdBatch 5 this gives "IdBatch: 5" plus a
			// newline.
			return String.Format(
			"IdBatch: " + IdBatch + System.Environment.NewLine
			);
		}			
		#endregion
	}
}
