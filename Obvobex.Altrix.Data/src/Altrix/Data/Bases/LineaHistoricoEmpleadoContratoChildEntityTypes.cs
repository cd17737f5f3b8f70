using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaHistoricoEmpleadoContrato.
	/// </summary>
	public enum LineaHistoricoEmpleadoContratoChildEntityTypes
	{
		
		/// <summary>
		/// Single Empleados record; this is the only related entity listed.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
	};
}
