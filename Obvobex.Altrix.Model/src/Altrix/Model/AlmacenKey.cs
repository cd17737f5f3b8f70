/*
 * Holds the IdSysAlmacen identifier for an Almacen entity and can be linked to that entity, in
 * which case setting the identifier also writes it into the entity. Load and ToDictionary move the
 * identifier in and out of a dictionary under the single key IdSysAlmacen.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Represents the unique identifier for an instance of a <see cref="Almacen"/> object.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AlmacenKey : EntityKeyBase
	{
		#region Variable Declarations
		private AlmacenBase _entity;		
		private int _idSysAlmacen;
		#endregion
		#region Constructors
        
		public AlmacenKey()
		{ }
		        
		public AlmacenKey(AlmacenBase entity)
		{
		    // Entity is assigned before the identifier so that the IdSysAlmacen setter already
		    // sees the link and writes through to it.
		    Entity	= entity;
			
            if(entity != null)
            {
						IdSysAlmacen	= entity.IdSysAlmacen;
			}
			
		}	
		
		public AlmacenKey(int _idSysAlmacen)
		{
						this.IdSysAlmacen = _idSysAlmacen;
				}
		#endregion Constructors
		#region Public Properties
        
		/// <summary>	
		/// Provides access to the entity object that this key refers to.
		/// </summary>
		public AlmacenBase Entity 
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
		
	
		public int IdSysAlmacen
		{
			get
			{
				return _idSysAlmacen;
            }
            
			set
			{
				
								// Writing through keeps a linked entity's identifier equal to the
								// key's.
								if ( Entity != null)
						            Entity.IdSysAlmacen = value; 
				_idSysAlmacen = value;
			}
		}
	
       		#endregion
	
		#region Public Methods	
		
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
								// A missing or null entry loads as 0 instead of failing the
								// conversion.
								IdSysAlmacen = ( values["IdSysAlmacen"] != null ) ? (int)EntityUtil.ChangeType(values["IdSysAlmacen"], typeof(int)) : 0;			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
						
			values.Add("IdSysAlmacen", IdSysAlmacen);
			
			return values;
			
		}		

        public override string ToString()
        {
            return String.Format("IdSysAlmacen: {0}{1}", IdSysAlmacen, Environment.NewLine);
        }
		
		#endregion
	}
}
