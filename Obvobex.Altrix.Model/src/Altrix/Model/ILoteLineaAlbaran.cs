/*
 * Declares a settable record keyed by the long IdLoteLineaAlbaran that links a non-nullable line
 * id to a string lot. It also holds units, a cost price, an optional store and bool flags, and it
 * has no Original member.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILoteLineaAlbaran
	{
		long IdLoteLineaAlbaran
		{
			get;
			set;
		}
		
		long IdLineaAlbaran
		{
			get;
			set;
		}
		
		string IdLote
		{
			get;
			set;
		}
		
		decimal Unidades
		{
			get;
			set;
		}
		
		bool Aviso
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
		
		decimal PrecioCoste
		{
			get;
			set;
		}
		
		int? IdSysAlmacen
		{
			get;
			set;
		}
		
		bool Medicado
		{
			get;
			set;
		}
		
		object Clone();
	}
}
