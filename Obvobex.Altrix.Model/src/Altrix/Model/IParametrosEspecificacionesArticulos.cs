/*
 * Links an article, held as the string IdArticulo, to a specification parameter through the int
 * IdParametroEspecificacion, with maximum, minimum and notes all kept as strings.
 */
namespace Obvobex.Altrix.Model
{
	#region IParametrosEspecificacionesArticulos
	public interface IParametrosEspecificacionesArticulos
	{
		int IdArticuloParametroEspecificacion { get; set; }

		int OriginalIdArticuloParametroEspecificacion { get; set; }

		string IdArticulo { get; set; }

		int IdParametroEspecificacion { get; set; }

		/// <summary>
		/// Kept as text, like ValorMinimo.
		/// </summary>
		string ValorMaximo { get; set; }

		string ValorMinimo { get; set; }

		string Observaciones { get; set; }

		object Clone();
		
		#region Child Data
		TList<ParamEspecArticulosClientes> ParamEspecArticulosClientesCollection { get; set; }

		#endregion
		
	}
	#endregion
}
