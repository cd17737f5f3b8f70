/*
 * Holds the IdRegion identifier for a Regiones entity; when linked, setting the identifier also
 * sets the entity's IdRegion, and the RegionesBase setter in turn sets its EntityId key's
 * IdRegion, so key and entity stay equal. Load and ToDictionary use the single dictionary key
 * IdRegion.
 */
using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents the unique identifier for an instance of a <see cref="Regiones"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RegionesKey : EntityKeyBase
	{
		#region Variable Declarations
		private RegionesBase _entity;		
		private string _idRegion;
		#endregion
		#region Constructors
        
		public RegionesKey()
		{ }
		        
		public RegionesKey(RegionesBase entity)
		{
		    Entity	= entity;
			
            if(entity != null)
            {
						// Copying entity.IdRegion back through the setter writes the same value
						// into the entity; the RegionesBase setter returns early on an equal
						// value, so no events fire and its state is not changed.
						IdRegion	= entity.IdRegion;
			}
			
		}	
		
		public RegionesKey(string _idRegion)
		{
						this.IdRegion = _idRegion;
				}
		#endregion Constructors
		#region Public Properties
        
		/// <summary>	
		/// Provides access to the entity object that this key refers to.
		/// </summary>
		public RegionesBase Entity 
		{ 
			get
			{
				return _entity;
			}
			
			set
			{
				_entity = value;
			}
			
		}
		
	
		public string IdRegion
		{
			get
			{
				return _idRegion;
            }
            
			set
			{
				
								if ( Entity != null)
						            Entity.IdRegion = value; 
				_idRegion = value;
			}
		}
	
       		#endregion
	
		#region Public Methods	
		
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
								// A missing or null entry loads as string.Empty, not null.
								IdRegion = ( values["IdRegion"] != null ) ? (string)EntityUtil.ChangeType(values["IdRegion"], typeof(string)) : string.Empty;			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
						
			values.Add("IdRegion", IdRegion);
			
			return values;
			
		}		

        public override string ToString()
        {
            return String.Format("IdRegion: {0}{1}", IdRegion, Environment.NewLine);
        }
		
		#endregion
	}
}
