/*
 * Declares a Consulta record: an int key with OriginalIdConsulta, description, group, the SQL text
 * in QuerySql, an int TipoConsulta, a name, a Relaciones string, an optional IdRegistroServidor,
 * Clone, and a settable DocumentoOffice list.
 */
using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ConsultaConsulta interface.
	/// 
	/// </summary>
	public interface IConsulta
	{
    
		#region Interface Properties 

		int IdConsulta
		{
		  get;
		  set;
		}
		
		int OriginalIdConsulta
		{
		  get;
		  set;
		}
		
		System.String Descripcion
		{
		  get;
		  set;
		}
		
		System.String GrupoConsulta
		{
		  get;
		  set;
		}
		
		/// <summary>
		/// Held as a plain string; the contract places no limit on its content.
		/// </summary>
		System.String QuerySql
		{
		  get;
		  set;
		}
		
		int TipoConsulta
		{
		  get;
		  set;
		}
		
		System.String Nombre
		{
		  get;
		  set;
		}
		
		System.String Relaciones
		{
		  get;
		  set;
		}
		
		int? IdRegistroServidor
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion

		#region Source Foreign Key Property

		TList<DocumentoOffice> DocumentoOfficeCollection
		{
			get;
			set;
		}
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
