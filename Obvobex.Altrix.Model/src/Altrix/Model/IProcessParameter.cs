/*
 * Contract for a production parameter that holds both a string value and a typed value.
 */
namespace Obvobex.Altrix.Model
{
	public interface IProcessParameter
	{
		/// <summary>
		/// Get-only here, so the id cannot be changed through this interface.
		/// </summary>
		int IdParametroProduccion { get; }
		object ValorTipado { get; set; }
		string ValorParametro { get; set; }
		bool ValorCalculado { get; set; }
		void SetValorTipado(object data);
	}
}
