#region
using System;
using System.Collections;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier, or primary key, for a <see cref="Obvobex.Altrix.Model.Parametro"></see> object. It is also known as the business key of the object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroKey : EntityKeyBase
	{	
		#region Private Members
		// The Parametro object this key points to
		private ParametroBase _entity = null;
		private int _idParametro;
		
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Creates a new instance of the <see cref="ParametroKey"/> class.
		/// </summary>
		public ParametroKey()
		{ 
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="ParametroKey"/> class.
		/// </summary> 
		public ParametroKey(ParametroBase entity)
		{ 
			this.Entity = entity;
			
			if (entity != null)
			{
				// Entity is assigned first, so this setter writes the same id back into the entity
				// as well as into the key.
				this.IdParametro = entity.IdParametro;
				
			}
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="ParametroKey"/> class.
		/// </summary> 
		public ParametroKey(int _idParametro)
		{ 
			this.IdParametro = _idParametro;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary> 
		/// Gets or sets the associated Parametro object.
		/// </summary>
		public ParametroBase Entity
		{
			get { return _entity; }			
			set { _entity = value; }
		}
		
		public int IdParametro
		{
			get { return _idParametro; }
			set 
			{
				// The key and its entity are kept in step: setting the id on the key also sets it
				// on the linked entity.
				if (this.Entity != null) this.Entity.IdParametro = value;
				_idParametro = value; 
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
				this.IdParametro = values["IdParametro"] != null ? (int) EntityUtil.ChangeType(values["IdParametro"], typeof(int)) : (int) 0;
			}
		}
		
		/// <summary>
		/// Get the data as dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{        
			IDictionary retValue = new Hashtable();
			retValue.Add("IdParametro", this.IdParametro);
			
			return retValue;
		}
		
		#region ToString Method
		public override string ToString()
		{        
			// The result ends with a newline, so joined keys print one per line.
			return string.Format("IdParametro: {0}{1}",
				this.IdParametro,
				System.Environment.NewLine);
		}
		#endregion ToString Method
		
		#endregion
	}
}
