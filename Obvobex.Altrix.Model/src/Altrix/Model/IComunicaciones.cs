/*
 * Declares a Comunicaciones entry: an int key, a string IdTipoComunicacion, the value and a
 * description as strings, a long IdSysRelObject, and Clone; no OriginalId companion and no
 * collections are declared.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComunicacionesComunicaciones interface.
	/// 
	/// </summary>
	public interface IComunicaciones
	{
    
		#region Interface Properties 

		int IdComunicacion
		{
		  get;
		  set;
		}
		
		System.String IdTipoComunicacion
		{
		  get;
		  set;
		}
		
		System.String ValorComunicacion
		{
		  get;
		  set;
		}
		
		System.String Descripcion
		{
		  get;
		  set;
		}
		
		long IdSysRelObject
		{
		  get;
		  set;
		}
		

		#endregion
		#region Clone Methods

		object Clone();	
		#endregion
	}
	
}

#region Data Properties

#endregion Data Properties
