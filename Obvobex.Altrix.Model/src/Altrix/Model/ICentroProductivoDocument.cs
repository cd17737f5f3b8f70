/*
 * Exposes a nullable int id with only a getter, so callers can't set it through this interface.
 */
namespace Obvobex.Altrix.Model
{
	public partial interface ICentroProductivoDocument
	{
		int? IdSysCentroProductivo {get;}
	
	}
}
