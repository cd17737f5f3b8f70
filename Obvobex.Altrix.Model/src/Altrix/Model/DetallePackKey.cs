#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Common;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a primary key object that
	/// can be used to uniquely identify a row in the DetallePack table.
	/// </summary>	
	[Serializable]	
	[System.CLSCompliant(true)]
	public class DetallePackKey : EntityKeyBase
	{		
		#region Constructors

		public DetallePackKey()
		{}

		public DetallePackKey(DetallePackBase entity)
		{			
			// Entity is set first, so the id assignment below writes the entity's own value back
			// to it unchanged.
			Entity = entity;
			if( entity!= null)
			{
				this.IdDetallePack = entity.IdDetallePack;
			}
		}
	
		/// <summary>
		/// This key has no entity, so setting the id affects the key only.
		/// </summary>
		public DetallePackKey(long _idDetallePack)		
		{
			this.IdDetallePack = _idDetallePack;
		}

		#endregion Constructors
	

		#region Properties
		/// <summary>
		/// Gets or sets the current <see cref="DetallePackBase"/> entity instance.
		/// </summary>		
		public DetallePackBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}		


		public long IdDetallePack
		{
			get { return _idDetallePack; }				
			set 
			{
				// Writing the key id also sets the attached entity's IdDetallePack, which raises
				// its column events and can mark it Changed.
				if( Entity != null)
					Entity.IdDetallePack = value;
				_idDetallePack = value;
			}
		}	
		#endregion Properties
	
	
		#region Methods
	
		/// <summary>
		/// Loads the values from a dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if( values!= null)
			{
				// A missing or null entry becomes 0; a null dictionary leaves the current id in
				// place.
				this.IdDetallePack = (values[DetallePackColumn.IdDetallePack.ToString()] != null) ? (long) EntityUtil.ChangeType(values[DetallePackColumn.IdDetallePack.ToString()], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts the values of this key to a <see cref="IDictionary"/>.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add(DetallePackColumn.IdDetallePack.ToString(), IdDetallePack);
			return values;
		}
		
		public override string ToString()
		{
			// Ends in a newline so keys can be listed one per line.
			return string.Format("IdDetallePack: {0}{1}", this.IdDetallePack, System.Environment.NewLine);
		}
	
		#endregion
		
		
		#region Private Members
		
		private DetallePackBase _entity;
	private long _idDetallePack ;
		#endregion
	}	
}
