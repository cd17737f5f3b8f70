/*
 * Declares one mailing recipient line. It holds an optional company and contact, an address, a
 * read flag with a nullable read date, a send-state integer and error text.
 */
using System;
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaMailing 
	{
		#region Attributes
		long IdLineaMailing {get; set;}
		long OriginalIdLineaMailing {get; set;}
		int IdMailing {get; set;}
		long? IdSysEmpresa {get; set;}
		long? IdContacto {get; set;}
		string EMail {get; set;}
		bool MailLeido {get; set;}
		DateTime? FechaLecturaMail {get; set;}
		string ObservacionesLinea {get; set;}
		int EstadoEnvioMail {get; set;}
		string ErrorEnvioMail {get; set;}
		object Clone();
		#endregion
	}
}
