using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParteOTMChildEntityTypes entity.
	/// </summary>
	public enum ParteOTMChildEntityTypes
	{
		/// <summary>
		/// Type of Activo entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,

		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of Cargos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,

		/// <summary>
		/// Type of CategoriasProfesionales entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CategoriasProfesionales))]
		CategoriasProfesionales,

		/// <summary>
		/// Type of CentroCoste entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CentroCoste))]
		CentroCoste,

		/// <summary>
		/// Type of CentroTrabajo entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,

		/// <summary>
		/// Type of Departamentos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,

		/// <summary>
		/// Type of Empleados entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Type of Empresas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,

		/// <summary>
		/// Type of AlbaranCompra entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AlbaranCompra))]
		AlbaranCompra,

		/// <summary>
		/// Type of Albaranes entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Albaranes))]
		Albaranes,

		/// <summary>
		/// Type of Incidencia entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Incidencia))]
		Incidencia,

		/// <summary>
		/// Type of LineaOTM entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOTM))]
		LineaOTM,

		/// <summary>
		/// Type of Monedas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Type of Operacion entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,

		/// <summary>
		/// Type of OrganizacionActivo entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		/// <summary>
		/// Type of OTM entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.OTM))]
		OTM,

		/// <summary>
		/// Type of ParametroMantenimiento entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroMantenimiento))]
		ParametroMantenimiento,

		/// <summary>
		/// Type of Plan entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Plan))]
		Plan,

		/// <summary>
		/// Type of Proyecto entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Proyecto))]
		Proyecto,

		/// <summary>
		/// Type of Tarifa entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,

		/// <summary>
		/// Type of TipoTarea entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTarea))]
		TipoTarea,

		/// <summary>
		/// Type of TipoTratamiento entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTratamiento))]
		TipoTratamiento,

		/// <summary>
		/// Type of Turno entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Turno))]
		Turno,

		/// <summary>
		/// Type of Unidades entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,

		/// <summary>
		/// Type of TList&lt;GastoEmpleado&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GastoEmpleado>))]
		GastoEmpleadoCollection,

		/// <summary>
		/// Type of TList&lt;LineaParteOTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollection,
	} // End of ParteOTMChildEntityTypes
} // End of namespace
