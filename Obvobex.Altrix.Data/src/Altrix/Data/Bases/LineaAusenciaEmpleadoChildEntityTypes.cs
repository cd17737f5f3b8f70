using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaAusenciaEmpleado.
	/// </summary>
	public enum LineaAusenciaEmpleadoChildEntityTypes
	{
		
		/// <summary>
		/// Two single records: the employee and the absence type.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoAusencia))]
		TipoAusencia,
	};
}
