/*
 * Describes a parameter with its name, node, PLC number, decimal value, base unit, type and
 * reading details. Its history rows sit in GPHistoricoParametroCollection and carry the same int
 * IdParametroGP.
 */
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This interface represent the structure of table GPParametro
	/// </summary>
	public interface IGPParametro
	{

		#region Properties

		int IdParametroGP { get; set; }

		int OriginalIdParametroGP { get; set; }
		
		string Parametro { get; set; }
		
		int IdNode { get; set; }
		
		decimal Unidades { get; set; }
		
		string DescripcionParametro { get; set; }
		
		int PLC { get; set; }
		
		string IdUnidadBase { get; set; }
		
		bool Registrar { get; set; }
		
		/// <summary>
		/// Intervalo and FechaLectura are nullable, so a parameter may have no interval or no
		/// reading time.
		/// </summary>
		int? Intervalo { get; set; }
		
		System.DateTime? FechaLectura { get; set; }
		
		int IdTipoParametroGP { get; set; }

		#endregion
		
		#region Methods

		object Clone();

		#endregion

		#region Foreign Collections

		TList<GPHistoricoParametro> GPHistoricoParametroCollection { get; set; }

		#endregion

	} // end interface
} // end namespace
