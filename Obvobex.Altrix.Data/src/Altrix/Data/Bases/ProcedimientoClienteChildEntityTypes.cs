using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ProcedimientoClienteChildEntityTypes entity.
	/// </summary>
	public enum ProcedimientoClienteChildEntityTypes
	{
		/// <summary>
		/// Type of Clientes entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		/// <summary>
		/// Type of Empleados entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Type of TipoProcedimiento entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoProcedimiento))]
		TipoProcedimiento,
	} // End of ProcedimientoClienteChildEntityTypes
} // End of namespace
