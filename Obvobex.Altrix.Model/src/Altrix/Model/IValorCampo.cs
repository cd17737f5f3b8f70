using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with ValorCampo entity.
	///</summary>
	public interface IValorCampo{
		/// <summary>
		/// Key of the field value, with OriginalIdValorCampo kept alongside the current value.
		/// </summary>
		int IdValorCampo { get; set; }
		int OriginalIdValorCampo { get; set; }
		int IdCampo { get; set; }
		/// <summary>
		/// EsES, EnUS and CaES hold the text per language, one property per language.
		/// </summary>
		string EsES { get; set; }
		string Descripcion { get; set; }
		string Valor { get; set; }
		/// <summary>
		/// Stamp held as raw bytes.
		/// </summary>
		byte[] IdSysStamp { get; set; }
		string EnUS { get; set; }
		string CaES { get; set; }
		bool EsPersonalizado { get; set; }
		object Clone();
	}//End of ValorCampo
}
