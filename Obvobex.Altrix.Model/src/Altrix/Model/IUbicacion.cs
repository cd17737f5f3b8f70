using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Ubicacion entity.
	///</summary>
	public interface IUbicacion{
		/// <summary>
		/// Key of the location, with OriginalIdUbicacion kept alongside the current value.
		/// </summary>
		int IdUbicacion { get; set; }
		int OriginalIdUbicacion { get; set; }
		string Ubicacion { get; set; }
		string ObservacionesUbicacion { get; set; }
		/// <summary>
		/// Non-nullable, so every location belongs to a warehouse.
		/// </summary>
		int IdSysAlmacen { get; set; }
		object Clone();
	}//End of Ubicacion
}
