using System;
using System.Collections;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region CuentasBancariasKey Class
	
	/// <summary>
	/// Represents a Primary Key for the 'dbo.CuentasBancarias' table mapped to the 'CuentasBancarias' entity via the generated 
	/// strongly typed datasource control. 
	/// </summary>
	/// <remarks>
	/// This class contains all the columns that are apart of the Primary Key defined by the 'PK_CuentasBancarias' Index.
	/// </remarks>
	[System.CLSCompliant(true)]
	[Serializable]
	public class CuentasBancariasKey : EntityKeyBase
	{
		#region Private Variables
		private CuentasBancariasBase _entity;
		private string _idCuentaBancaria;
		#endregion
		
		#region Constructors	
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CuentasBancariasKey()
		{
		}
	
		/// <summary>
		/// Constructor accepting the parent entity.
		/// </summary>
		public CuentasBancariasKey( CuentasBancariasBase entity )
		{
			// Linking the entity first matters: the IdCuentaBancaria setter below then writes the
			// value back into the entity.
			this.Entity = entity;
			
			if ( entity != null )
			{
				// Copies the entity's current id so the key starts in step with it.
				this.IdCuentaBancaria = entity.IdCuentaBancaria;
			}
		}

		
		/// <summary>
		/// Constructor initializing the key with its Primary Key values.
		/// </summary>
		public CuentasBancariasKey( string _idCuentaBancaria )
		{
			this.IdCuentaBancaria = _idCuentaBancaria;
		}
    	#endregion Constructors
    	
    	#region Properties 
    	
		/// <summary>
		/// Parent CuentasBancarias entity that contains the Primary Key columns.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public CuentasBancariasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		/// Represents the property for the 'IdCuentaBancaria' column in table 'dbo.CuentasBancarias' with data type 'varchar'.
		/// </summary>
		public string IdCuentaBancaria
		{
			get
			{
				return _idCuentaBancaria;
			}

			set
			{
				// Setting the key pushes the id into a linked entity, keeping key and entity in
				// step.
				if ( this.Entity != null )
					this.Entity.IdCuentaBancaria = value;	
					
				_idCuentaBancaria = value;
			}


		}
		
		#endregion Properties
		
		#region Methods
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes an empty string, not null.
				this.IdCuentaBancaria = (values["IdCuentaBancaria"] != null) ? (string) EntityUtil.ChangeType(values["IdCuentaBancaria"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary key must match the name Load reads back.
			values.Add("IdCuentaBancaria", IdCuentaBancaria);
			return values;
		}

		public override string ToString()
		{		
			return String.Format(
				"IdCuentaBancaria: {0}{1}"
				, IdCuentaBancaria
				, System.Environment.NewLine
				);
		}
		
		#endregion Methods
	} // End Class
	#endregion CuentasBancariasKey Class
	
	
} // End Namespace
