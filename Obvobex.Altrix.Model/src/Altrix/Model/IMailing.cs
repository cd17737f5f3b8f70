/*
 * Declares the settable shape of a record keyed by the int IdMailing with its Original twin. It
 * holds dates, subject and body strings, an int state, optional type, reason and language
 * references, and TList collections of LineaAdjuntoMailing and LineaMailing.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface IMailing
	{
		int IdMailing
		{
			get;
			set;
		}
		
		int OriginalIdMailing
		{
			get;
			set;
		}
		
		/// <summary>
		/// FechaMailing is non-nullable, but FechaEnvio is nullable, so an unsent record can leave
		/// FechaEnvio null.
		/// </summary>
		DateTime FechaMailing
		{
			get;
			set;
		}
		
		string Mailing
		{
			get;
			set;
		}
		
		string Descripcion
		{
			get;
			set;
		}
		
		string ObservacionesMailing
		{
			get;
			set;
		}
		
		/// <summary>
		/// EstadoMailing is a plain int, so any integer passes the type.
		/// </summary>
		int EstadoMailing
		{
			get;
			set;
		}
		
		DateTime? FechaEnvio
		{
			get;
			set;
		}
		
		string AsuntoMail
		{
			get;
			set;
		}
		
		string CuerpoMail
		{
			get;
			set;
		}
		
		string IdIdioma
		{
			get;
			set;
		}
		
		int? IdMotivoMailing
		{
			get;
			set;
		}
		
		int? IdTipoMailing
		{
			get;
			set;
		}
		
		string IdCampanyaComercial
		{
			get;
			set;
		}
		
		object Clone();
		#region Collections
		TList<LineaAdjuntoMailing> LineaAdjuntoMailingCollection
		{
			get;
			set;
		}

		
		TList<LineaMailing> LineaMailingCollection
		{
			get;
			set;
		}

		#endregion
	}
}
