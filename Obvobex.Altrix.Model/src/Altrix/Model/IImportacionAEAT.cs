/*
 * Declares what an ImportacionAEAT object exposes: a four-part key (Ejercicio, Mes, IdPais,
 * IdArancelario), each part with an Original counterpart, import and export totals, and a Clone
 * method.
 */
namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// 	Defines an interface for IImportacionAEAT objects.
    /// </summary>
	public interface IImportacionAEAT
	
	{
		int Ejercicio{get; set;}
		int OriginalEjercicio{get; set;}
		int Mes{get; set;}
		int OriginalMes{get; set;}
		string IdPais{get; set;}
		string OriginalIdPais{get; set;}
		string IdArancelario{get; set;}
		string OriginalIdArancelario{get; set;}
		/// <summary>
		/// Weights and unit counts are long integers, while the values are decimals.
		/// </summary>
		long PesoImportacion{get; set;}
		decimal ValorImportacion{get; set;}
		long UnidadesImportacion{get; set;}
		long PesoExportacion{get; set;}
		decimal ValorExportacion{get; set;}
		long UnidadesExportacion{get; set;}
		object Clone();			
	}
}
