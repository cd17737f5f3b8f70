using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParteOFChildEntityTypes entity.
	/// </summary>
	public enum ParteOFChildEntityTypes
	{
		/// <summary>
		/// Type of Articulos entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		/// <summary>
		/// Type of CentroTrabajo entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,

		/// <summary>
		/// Type of Empleados entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,

		/// <summary>
		/// Type of Monedas entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,

		/// <summary>
		/// Type of OF entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,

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
		/// Type of Usuarios entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,

		/// <summary>
		/// Type of TList&lt;LineaEmpleadoParteOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaEmpleadoParteOF>))]
		LineaEmpleadoParteOFCollection,

		/// <summary>
		/// Type of TList&lt;LineaAlbaranCompra&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,

		/// <summary>
		/// Type of TList&lt;ParametroParteOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroParteOF>))]
		ParametroParteOFCollection,

		/// <summary>
		/// Type of TList&lt;GPBatch&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPBatch>))]
		GPBatchCollection,

		/// <summary>
		/// Type of TList&lt;LineaParteOF&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>))]
		LineaParteOFCollection,
	} // End of ParteOFChildEntityTypes
} // End of namespace
