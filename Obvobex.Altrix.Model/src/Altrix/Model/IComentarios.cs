/*
 * Declares a Comentarios record holding an int key, a long IdSysObject, a date, the text, an
 * IdUsuario string and Clone; unlike IComentarioDiscusion its key is int, not long.
 */
using System;
using System.Data.SqlClient;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// ComentariosComentarios interface.
	/// 
	/// </summary>
	public interface IComentarios
	{
    
		#region Interface Properties 

		int IdComentario
		{
		  get;
		  set;
		}
		
		long IdSysObject
		{
		  get;
		  set;
		}
		
		System.DateTime FechaComentario
		{
		  get;
		  set;
		}
		
		System.String Comentario
		{
		  get;
		  set;
		}
		
		System.String IdUsuario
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
