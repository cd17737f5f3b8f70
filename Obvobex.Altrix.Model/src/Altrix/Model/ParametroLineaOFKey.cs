/*
 * Primary key for ParametroLineaOF, holding the integer id and, optionally, the entity it came
 * from. While an entity is attached, setting the id also writes it to that entity. Load and
 * ToDictionary read and write the id under the name "IdParametroLineaOF".
 */
using System;
using System.Collections;

using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class ParametroLineaOFKey : EntityKeyBase
	{	
		#region Constructors

		public ParametroLineaOFKey()
		{
		}
		
		public ParametroLineaOFKey(Obvobex.Altrix.Model.ParametroLineaOFBase entity)
		{
		    // Entity is set first, so the id assignment below also writes through to it. A null
		    // entity leaves the id at 0.
		    this.Entity = entity;
		    
		    if (entity != null)
		    {
		        this.IdParametroLineaOF = entity.IdParametroLineaOF;
		    }
		}
		
		public ParametroLineaOFKey(int _idParametroLineaOF)
		{
		    this.IdParametroLineaOF = _idParametroLineaOF;
		}
		
		#endregion Constructors
		
		#region Public Properties
		
		public Obvobex.Altrix.Model.ParametroLineaOFBase Entity
		{
		    get 
		    {
		        return this._entity; 
		    }
		
		    set 
		    {
		        this._entity = value;
		    }
		}
		
		public int IdParametroLineaOF
		{
		    get 
		    {
		        return this._idParametroLineaOF; 
		    }
		
		    set 
		    {
		        // Write-through keeps an attached entity's id matching the key.
		        if( Entity != null )
		            Entity.IdParametroLineaOF = value;
		        this._idParametroLineaOF = value; 
		    }
		}
		#endregion Public Properties
		
		#region Inherited Methods	
		
		public override void Load(IDictionary values)	
		{
			if (values != null)
			{
				// A missing or null entry gives 0. Other values go through EntityUtil.ChangeType
				// to int, and the setter updates any attached entity.
				IdParametroLineaOF = (values["IdParametroLineaOF"] != null) ? (int) EntityUtil.ChangeType(values["IdParametroLineaOF"], typeof(int)) : (int)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			// Uses the same name that Load reads, so Load(ToDictionary()) restores the id.
			IDictionary map = new Hashtable();
			map.Add("IdParametroLineaOF", IdParametroLineaOF);			
			return map;
		}
		
		public override string ToString()
		{
			// Example: id 7 gives "IdParametroLineaOF: 7" followed by a newline.
			return string.Format("IdParametroLineaOF: {0}{1}", IdParametroLineaOF, Environment.NewLine);
		}
	
		#endregion Inherited Methods
		
		#region Private Members
				
		private ParametroLineaOFBase _entity;
		private int _idParametroLineaOF;
		#endregion
	}
}
