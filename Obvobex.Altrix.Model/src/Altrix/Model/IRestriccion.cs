/*
 * Contract for a restriction with an int key, name, string expression, int colour and notes, plus
 * its article/company assignments.
 */
namespace Obvobex.Altrix.Model
{
	public interface IRestriccion
	{
		int IdRestriccion { get; set; }
		int OriginalIdRestriccion { get; set; }
		string Nombre { get; set; }
		string Expresion { get; set; }
		int Color { get; set; }
		string Observaciones { get; set; }
		object Clone();
		TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection { get; set; }
	}
}
