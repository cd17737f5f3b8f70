using System;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with VisitaContacto entity.
	///</summary>
	public interface IVisitaContacto{
		/// <summary>
		/// Key of the visit, with OriginalIdVisitaContacto kept alongside the current value.
		/// </summary>
		int IdVisitaContacto { get; set; }
		int OriginalIdVisitaContacto { get; set; }
		long? IdSysEmpresa { get; set; }
		string IdEmpleado { get; set; }
		long? IdContacto { get; set; }
		string IdDepartamento { get; set; }
		/// <summary>
		/// FechaEntrada is required; FechaSalida is nullable, so a visit may have no exit recorded
		/// yet.
		/// </summary>
		DateTime FechaEntrada { get; set; }
		DateTime? FechaSalida { get; set; }
		string MotivoVisita { get; set; }
		string RazonSocial { get; set; }
		string Recurso { get; set; }
		object Clone();
	}//End of VisitaContacto
}
