using System;
using System.Collections;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region TipoAfectacionKey Class
	
	/// <summary>
	/// Represents a Primary Key for the 'dbo.TipoAfectacion' table mapped to the 'TipoAfectacion' entity via the generated 
	/// strongly typed datasource control. 
	/// </summary>
	/// <remarks>
	/// This class contains all the columns that are apart of the Primary Key defined by the 'PK_TipoAfectacion' Index.
	/// </remarks>
	[System.CLSCompliant(true)]
	[Serializable]
	public class TipoAfectacionKey : EntityKeyBase
	{
		#region Private Variables
		private TipoAfectacionBase _entity;
		private int _idTipoAfectacion;
		#endregion
		
		#region Constructors	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public TipoAfectacionKey()
		{
		}
	
		/// <summary>
		/// Constructor accepting the parent entity.
		/// </summary>
		public TipoAfectacionKey( TipoAfectacionBase entity )
		{
			// The entity is linked first, so setting the id below writes back into it.
			this.Entity = entity;
			
			if ( entity != null )
			{
				this.IdTipoAfectacion = entity.IdTipoAfectacion;
			}
		}

		
		/// <summary>
		/// Constructor initializing the key with its Primary Key values.
		/// </summary>
		public TipoAfectacionKey( int _idTipoAfectacion )
		{
			this.IdTipoAfectacion = _idTipoAfectacion;
		}
    	#endregion Constructors
    	
    	#region Properties 
    	
		/// <summary>
		/// Parent TipoAfectacion entity that contains the Primary Key columns.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public TipoAfectacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Represents the property for the 'IdTipoAfectacion' column in table 'dbo.TipoAfectacion' with data type 'int'.
		/// </summary>
		public int IdTipoAfectacion
		{
			get
			{
				return _idTipoAfectacion;
			}

			set
			{
				// Writes through to the linked entity, whose setter in turn updates its own key.
				if ( this.Entity != null )
					this.Entity.IdTipoAfectacion = value;	
					
				_idTipoAfectacion = value;
			}
		}		
		#endregion Properties
		
		#region Methods
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{

                // A missing or null entry becomes 0.
                IdTipoAfectacion = (values["IdTipoAfectacion"] != null) ? (int) EntityUtil.ChangeType(values["IdTipoAfectacion"], typeof(int)) : 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary key must match the name Load reads back.
			values.Add("IdTipoAfectacion", IdTipoAfectacion);
			return values;
		}

  		public override string ToString()
		{		
			return String.Format(
				"IdTipoAfectacion: {0}{1}"
				, IdTipoAfectacion
				, System.Environment.NewLine
				);
		}
		
		#endregion Methods
	} // End Class
	#endregion TipoAfectacionKey Class
} // End Namespace
