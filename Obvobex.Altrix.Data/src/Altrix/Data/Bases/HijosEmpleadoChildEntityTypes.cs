using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de HijosEmpleado.
	/// </summary>
	public enum HijosEmpleadoChildEntityTypes
	{
		
		/// <summary>
		/// The only related record is the single Empleados entry.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
	};
}
