/*
 * Declares a settable record whose identity pairs IdLineaPedido with IdLote. Each of the two has
 * its own Original twin, so either part of the pair can be changed while the previous value is
 * kept. FechaAsignacion is non-nullable.
 */
#region Using Directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILoteLineaPedido
	{
		long IdLineaPedido
		{
			get;
			set;
		}
		
		long OriginalIdLineaPedido
		{
			get;
			set;
		}
		
		string IdLote
		{
			get;
			set;
		}
		
		string OriginalIdLote
		{
			get;
			set;
		}
		
		decimal Unidades
		{
			get;
			set;
		}
		
		bool Liberado
		{
			get;
			set;
		}
		
		bool Aviso
		{
			get;
			set;
		}
		
		bool AnaliticaEmitida
		{
			get;
			set;
		}
		
		DateTime FechaAsignacion
		{
			get;
			set;
		}
		
		string ObservacionesLote
		{
			get;
			set;
		}
		
		string IdDocCertificadoAnalisis
		{
			get;
			set;
		}
		
		object Clone();
	}
}
