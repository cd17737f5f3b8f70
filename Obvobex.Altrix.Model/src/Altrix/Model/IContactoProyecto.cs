/*
 * Declares a record identified by both a long IdContacto and a string IdProyecto, each with an
 * OriginalId companion of its own type, plus notes and Clone.
 */
using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ContactoProyectoContactoProyecto interface.
	/// 
	/// </summary>
	public interface IContactoProyecto
	{
    
		#region Interface Properties 

		long IdContacto
		{
		  get;
		  set;
		}
		
		long OriginalIdContacto
		{
		  get;
		  set;
		}
		
		System.String IdProyecto
		{
		  get;
		  set;
		}
		
		System.String OriginalIdProyecto
		{
		  get;
		  set;
		}
		
		System.String ObservacionesContactoProyecto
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
