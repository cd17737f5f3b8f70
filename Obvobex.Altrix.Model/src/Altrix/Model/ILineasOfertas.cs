/*
 * Declares a settable line keyed by the long IdLineaOferta and tied to its header by IdOferta plus
 * EjercicioOferta. It has article, price, tax and cost fields and a competitor reference, and it
 * declares no collections.
 */
#region Using Directives


#endregion

namespace Obvobex.Altrix.Model
{
	public interface ILineasOfertas
	{
		long IdLineaOferta
		{
			get;
			set;
		}
		
		long OriginalIdLineaOferta
		{
			get;
			set;
		}
		
		string IdOferta
		{
			get;
			set;
		}
		
		int EjercicioOferta
		{
			get;
			set;
		}
		
		string IdArticulo
		{
			get;
			set;
		}
		
		string DescripcionArticulo
		{
			get;
			set;
		}
		
		decimal Unidades
		{
			get;
			set;
		}
		
		decimal PrecioVenta
		{
			get;
			set;
		}
		
		decimal BaseImponible
		{
			get;
			set;
		}
		
		decimal ImporteTotal
		{
			get;
			set;
		}
		
		decimal ImporteIVA
		{
			get;
			set;
		}
		
		bool IVAIncluido
		{
			get;
			set;
		}
		
		/// <summary>
		/// PrecioCompetencia is a non-nullable decimal that reads as 0 when unset, while
		/// IdEmpresaCompetencia can be null, so a zero price alone does not show whether a
		/// competitor was recorded.
		/// </summary>
		decimal PrecioCompetencia
		{
			get;
			set;
		}
		
		string ObservacionesLinea
		{
			get;
			set;
		}
		
		string IdUnidadBase
		{
			get;
			set;
		}
		
		string IdTipoIVA
		{
			get;
			set;
		}
		
		long? IdSysOferta
		{
			get;
			set;
		}
		
		string IdUnidadPrecio
		{
			get;
			set;
		}
		
		decimal PrecioCoste
		{
			get;
			set;
		}
		
		long? IdSysArticuloEmpresa
		{
			get;
			set;
		}
		
		long? IdEmpresaCompetencia
		{
			get;
			set;
		}
		
		long? IdTarifa
		{
			get;
			set;
		}
		
		object Clone();
	}
}
