#region
using System;
using System.Collections;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier, or primary key, for a <see cref="Obvobex.Altrix.Model.Proceso"></see> object. It is also known as the business key of the object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProcesoKey : EntityKeyBase
	{	
		#region Private Members
		// The Proceso object this key points to
		private ProcesoBase _entity = null;
		private long _idProceso;
		
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Creates a new instance of the <see cref="ProcesoKey"/> class.
		/// </summary>
		public ProcesoKey()
		{ 
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="ProcesoKey"/> class.
		/// </summary> 
		public ProcesoKey(ProcesoBase entity)
		{ 
			this.Entity = entity;
			
			if (entity != null)
			{
				// Entity is assigned first, so this setter writes the same id back into the entity
				// as well as into the key.
				this.IdProceso = entity.IdProceso;
				
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="ProcesoKey"/> class.
		/// </summary> 
		public ProcesoKey(long idProceso)
		{ 
			this.IdProceso = idProceso;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary> 
		/// Gets or sets the associated Proceso object.
		/// </summary>
		public ProcesoBase Entity
		{
			get { return _entity; }			
			set { _entity = value; }
		}
		
		public long IdProceso
		{
			get { return _idProceso; }
			set 
			{
				// The key and its entity are kept in step: setting the id on the key also sets it
				// on the linked entity.
				if (this.Entity != null) this.Entity.IdProceso = value;
				_idProceso = value; 
			}
		}
		
		#endregion
		
		#region Methods
		/// <summary>
		/// Load key data from given object
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0 and still overwrites the entity's id through
				// the setter.
				this.IdProceso = values["IdProceso"] != null ? (long) EntityUtil.ChangeType(values["IdProceso"], typeof(long)) : (long) 0;
			}
		}
		
		/// <summary>
		/// Get the data as dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{        
			IDictionary retValue = new Hashtable();
			retValue.Add("IdProceso", this.IdProceso);
			
			return retValue;
		}
		
		#region ToString Method
		public override string ToString()
		{        
			// The result ends with a newline, so joined keys print one per line.
			return string.Format("IdProceso: {0}{1}",
				this.IdProceso,
				System.Environment.NewLine);
		}
		#endregion ToString Method
		
		#endregion
	}
}
