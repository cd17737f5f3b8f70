/*
 * Declares a ComentarioDiscusion record with a long key, a long IdDiscusion, a date, the text,
 * IdUsuarioCreador and IdEmpleadoCreador strings, and Clone; the two creator strings may each be
 * null independently, and no collections are declared.
 */
using System;
using System.Data.SqlClient;



namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComentarioDiscusionComentarioDiscusion interface.
	/// 
	/// </summary>
	public interface IComentarioDiscusion
	{
    
		#region Interface Properties 

		long IdComentarioDiscusion
		{
		  get;
		  set;
		}
		
		long IdDiscusion
		{
		  get;
		  set;
		}
		
		System.DateTime FechaComentario
		{
		  get;
		  set;
		}
		
		System.String ComentarioDiscusion
		{
		  get;
		  set;
		}
		
		System.String IdUsuarioCreador
		{
		  get;
		  set;
		}
		
		System.String IdEmpleadoCreador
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
