namespace Obvobex.Altrix.Model
{
	using System;
	using System.Collections;
	using System.Xml.Serialization;
	using Obvobex.Altrix.Model;
		
	/// <summary>
	/// This class represent the primary key for the underlying 'Trigger' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class TriggerKey : EntityKeyBase
	{
		
		private TriggerBase _entity;

		#region Constructors

		public TriggerKey()
		{
		}

		public TriggerKey(TriggerBase entity)
		{
			this.Entity = entity;
			// Entity is linked first, so this assignment also writes to the entity's IdTrigger;
			// the setter's equality check makes that write a no-op.
			if (entity != null)
			{
			

				this.IdTrigger = entity.IdTrigger;
			
			}
		}

		#region Alternative constructor(s)
		
		public TriggerKey(int _idTrigger)
		{
			
			this.IdTrigger = _idTrigger;
			
		}
		#endregion
		#endregion
		
		#region Public Properties

		/// <summary>
		/// 	Get/Set the <see cref="TriggerBase"/> entity associated with this key.
		/// </summary>
		public TriggerBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		
		public Int32 IdTrigger
		{
			get
			{
				return this._idTrigger;
			}
			
			set
			{
				// Setting the key's id changes the linked entity's id as well.
				if(Entity != null) Entity.IdTrigger = value;
				this._idTrigger = value;
			}
		} 
		
		/// <summary>
		/// Loads the fields that make up the Primary Key
		/// from the given IDictionary.
		/// </summary>		
		public override void Load(IDictionary values)
		{
		    if( values != null )
		    {
                // A missing key or a null value loads as 0; other values are converted to Int32.
                IdTrigger = values["IdTrigger"] == null ? default(int) : (System.Int32)EntityUtil.ChangeType(values["IdTrigger"], typeof(System.Int32));
            }
		}
		
		/// <summary>
		/// Return an instance of the IDictionary interface that
		/// can be used to store the keys or fields that make up
		/// the Primary Key.
		/// </summary>		
		public override IDictionary ToDictionary()
		{
		    IDictionary values = new Hashtable();
			values.Add("IdTrigger", this.IdTrigger);
			return values;
		}
		
		#endregion
		
		#region ToString Method
		public override string ToString()
		{
			return string.Format(@"IdTrigger: {0}{1}",				this.IdTrigger,
				System.Environment.NewLine);
		}
		#endregion
		
		#region Private Members

		#region PK
		
		private System.Int32 _idTrigger;
		
		
		#endregion

		#endregion
	}	
}
