using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with TraspasoTablasCentroProductivo entity.
	///</summary>
	public interface ITraspasoTablasCentroProductivo{
		/// <summary>
		/// Composite key of IdSysCentroProductivo and IdTabla; each part has its own Original value
		/// for the stored key.
		/// </summary>
		int IdSysCentroProductivo { get; set; }
		int OriginalIdSysCentroProductivo { get; set; }
		int IdTabla { get; set; }
		int OriginalIdTabla { get; set; }
		/// <summary>
		/// Non-nullable, so every row states a value; the default is false.
		/// </summary>
		bool ByItem { get; set; }
		object Clone();
	}//End of TraspasoTablasCentroProductivo
}
