using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormacionChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.Formacion"/>.
	/// </summary>
	[Serializable]
	public enum FormacionChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>AccionFormativa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AccionFormativa))]
		AccionFormativa,

		/// <summary>
		/// Composite property <c>Empleados</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Composite property <c>Empresas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,

		/// <summary>
		/// Composite property <c>TipoCalidad</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoCalidad))]
		TipoCalidad,

		/// <summary>
		/// Composite property <c>TipoFormacion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoFormacion))]
		TipoFormacion,

		/// <summary>
		/// Collection of <c>FormacionChildEntityTypes.AsistenteFormacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AsistenteFormacion>))]
		AsistenteFormacionCollection,

		/// <summary>
		/// Collection of <c>FormacionChildEntityTypes.AccionesFormativasCargoEmpleadoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AccionesFormativasCargoEmpleado>))]
		AccionesFormativasCargoEmpleadoCollection,
		
	} // End of enum
	
#endregion FormacionChildEntityTypes

} // End of namespace
