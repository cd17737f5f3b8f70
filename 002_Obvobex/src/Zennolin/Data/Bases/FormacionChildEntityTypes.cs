using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FormacionChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.Formacion"/>.
	/// </summary>
	[Serializable]
	public enum FormacionChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>AccionFormativa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.AccionFormativa))]
		AccionFormativa,

		/// <summary>
		/// Composite property <c>Empleados</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Composite property <c>Empresas</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Empresas))]
		Empresas,

		/// <summary>
		/// Composite property <c>TipoCalidad</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TipoCalidad))]
		TipoCalidad,

		/// <summary>
		/// Composite property <c>TipoFormacion</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TipoFormacion))]
		TipoFormacion,

		/// <summary>
		/// Collection of <c>FormacionChildEntityTypes.AsistenteFormacionCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.AsistenteFormacion>))]
		AsistenteFormacionCollection,

		/// <summary>
		/// Collection of <c>FormacionChildEntityTypes.AccionesFormativasCargoEmpleadoCollection</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.TList<Obvobex.Zennolin.Model.AccionesFormativasCargoEmpleado>))]
		AccionesFormativasCargoEmpleadoCollection,
		
	} // End of enum
	
#endregion FormacionChildEntityTypes

} // End of namespace
