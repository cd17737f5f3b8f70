/*
 * Contract for a registered server with an int key, name, description, connection string, server
 * type and notes, plus the Consulta and CentrosProductivos lists that refer to it.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRegistroServidor
	{
		int IdRegistroServidor { get; set; }
		int OriginalIdRegistroServidor { get; set; }
		string Nombre { get; set; }
		string Descripcion { get; set; }
		/// <summary>
		/// CadenaConexion is a plain string here; the contract places no restriction on who may
		/// read it.
		/// </summary>
		string CadenaConexion { get; set; }
		string Observaciones { get; set; }
		string ServerType { get; set; }
		object Clone();
		TList<Consulta> ConsultaCollection { get; set; }
		TList<CentrosProductivos> CentrosProductivosCollection { get; set; }
	}
}
