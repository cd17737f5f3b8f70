using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	#region LineaOFChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaOF"/> and all it's descendents.
	/// </summary>
	public enum LineaOFChildEntityTypes
	{
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Formula
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.GPReceta
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPReceta))]
		GPReceta,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineaOperacionOF
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionOF))]
		LineaOperacionOF,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.OF
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Operacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.OrganizacionActivo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of ParametroLineaOF.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaOF>))]
		ParametroLineaOFCollection,
		///<summary>
		///		 Collection of GPComposicionOP.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPComposicionOP>))]
		GPComposicionOPCollection,
	} // End of LineaOFChildEntityTypes

	#endregion

	#region LineaOTMChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaOTM"/> and all it's descendents.
	/// </summary>
	public enum LineaOTMChildEntityTypes
	{
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Activo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Cargos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.CategoriasProfesionales
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CategoriasProfesionales))]
		CategoriasProfesionales,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.CentroCoste
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroCoste))]
		CentroCoste,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.CentroTrabajo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Departamentos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Empleados
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Monedas
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Operacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.OrganizacionActivo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.OTM
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OTM))]
		OTM,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.ParametroMantenimiento
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroMantenimiento))]
		ParametroMantenimiento,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Proveedor
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Turno
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Turno))]
		Turno,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Usuarios
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
		///<summary>
		///		 Collection of ParteOTM.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection,
		///<summary>
		///		 Collection of LineaParteOTM.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollection,
	} // End of LineaOTMChildEntityTypes

	#endregion

	#region LineaOperacionFormulaChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> and all it's descendents.
	/// </summary>
	public enum LineaOperacionFormulaChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.CentroTrabajo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Formula
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Operacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of LineaOperacionFormulaNodo.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>))]
		LineaOperacionFormulaNodoCollection,
		///<summary>
		///		 Collection of HistoricoLineaFormula.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,
		///<summary>
		///		 Collection of LineaFormula.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaFormula>))]
		LineaFormulaCollection,
		///<summary>
		///		 Collection of OrganizacionActivo.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo,
		///<summary>
		///		 Collection of ParametroLineaOperacionFormula.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>))]
		ParametroLineaOperacionFormulaCollection,
	} // End of LineaOperacionFormulaChildEntityTypes

	#endregion

	#region LineaOperacionFormulaNodoChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaOperacionFormulaNodo"/> and all it's descendents.
	/// </summary>
	public enum LineaOperacionFormulaNodoChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineaOperacionFormula
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionFormula))]
		LineaOperacionFormula,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.OrganizacionActivo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
	} // End of LineaOperacionFormulaNodoChildEntityTypes

	#endregion

	#region LineaOperacionOFChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaOperacionOF"/> and all it's descendents.
	/// </summary>
	public enum LineaOperacionOFChildEntityTypes
	{
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.CentroTrabajo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Clientes
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.OF
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Operacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.OrganizacionActivo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of ParametroLineaOperacionOF.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF>))]
		ParametroLineaOperacionOFCollection,
		///<summary>
		///		 Collection of IncidenciaProduccion.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.IncidenciaProduccion>))]
		IncidenciaProduccionCollection,
		///<summary>
		///		 Collection of LineaOF.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOF>))]
		LineaOFCollection,
	} // End of LineaOperacionOFChildEntityTypes

	#endregion

	#region LineaPaletChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaPalet"/> and all it's descendents.
	/// </summary>
	public enum LineaPaletChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Palet
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Palet))]
		Palet,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of LineaPaletChildEntityTypes

	#endregion

	#region LineaParteOFChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaParteOF"/> and all it's descendents.
	/// </summary>
	public enum LineaParteOFChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Formula
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Palet
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Palet))]
		Palet,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.ParteOF
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOF))]
		ParteOF,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoMovimientoStock
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoMovimientoStock))]
		TipoMovimientoStock,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of Palet.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Palet>))]
		IdSysPaletPaletCollection_From_PaletLineaOF,
		///<summary>
		///		 Collection of PaletLineaOF.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PaletLineaOF>))]
		PaletLineaOFCollection,
		///<summary>
		///		 Collection of GPDetalleGranulacion.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPDetalleGranulacion>))]
		GPDetalleGranulacionCollection,
	} // End of LineaParteOFChildEntityTypes

	#endregion

	#region LineaParteOTMChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaParteOTM"/> and all it's descendents.
	/// </summary>
	public enum LineaParteOTMChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Activo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Cargos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Cargos))]
		Cargos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.CategoriasProfesionales
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CategoriasProfesionales))]
		CategoriasProfesionales,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.CentroTrabajo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentroTrabajo))]
		CentroTrabajo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Departamentos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Empleados
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.LineaOTM
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOTM))]
		LineaOTM,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Monedas
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Operacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.OrganizacionActivo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ParametroMantenimiento
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroMantenimiento))]
		ParametroMantenimiento,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.ParteOTM
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParteOTM))]
		ParteOTM,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Proveedor
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Turno
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Turno))]
		Turno,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of LineaParteOTMChildEntityTypes

	#endregion

	#region LineaPlantillaAnaliticaChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> and all it's descendents.
	/// </summary>
	public enum LineaPlantillaAnaliticaChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.AxType
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.ParametroCC
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroCC))]
		ParametroCC,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.PlantillaAnalitica
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.PlantillaAnalitica))]
		PlantillaAnalitica,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of LineaPlantillaAnaliticaChildEntityTypes

	#endregion

	#region LineaPlantillaIncidenciaChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaPlantillaIncidencia"/> and all it's descendents.
	/// </summary>
	public enum LineaPlantillaIncidenciaChildEntityTypes
	{
		///<summary>
		///		 Relationship with Obvobex.Altrix.Model.NoConformidad
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.NoConformidad))]
		NoConformidad,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.PlantillaIncidencia
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.PlantillaIncidencia))]
		PlantillaIncidencia,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Tabla
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.TipoAfectacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoAfectacion))]
		TipoAfectacion,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of LineaPlantillaIncidenciaChildEntityTypes

	#endregion

	#region LineaRelacionChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaRelacion"/> and all it's descendents.
	/// </summary>
	public enum LineaRelacionChildEntityTypes
	{
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Relacion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Relacion))]
		Relacion,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineaTabla
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaTabla))]
		LineaTabla,
	} // End of LineaRelacionChildEntityTypes

	#endregion

	#region LineaTablaChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaTabla"/> and all it's descendents.
	/// </summary>
	public enum LineaTablaChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Campo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Campo))]
		Campo,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Tabla
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
		///<summary>
		///		 Collection of LineaRelacion.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaRelacion>))]
		LineaRelacionCollectionGetByIdLineaTablaPrimaria,
		///<summary>
		///		 Collection of PersonalizacionTabla.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PersonalizacionTabla>))]
		PersonalizacionTablaCollection,
		///<summary>
		///		 Collection of LineaRelacion.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaRelacion>))]
		LineaRelacionCollectionGetByIdLineaTablaForanea,
		///<summary>
		///		 Collection of LineaIndice.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaIndice>))]
		LineaIndiceCollection,
	} // End of LineaTablaChildEntityTypes

	#endregion

	#region LineaTarifaChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaTarifa"/> and all it's descendents.
	/// </summary>
	public enum LineaTarifaChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
	} // End of LineaTarifaChildEntityTypes

	#endregion

	#region LineaTransporteChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaTransporte"/> and all it's descendents.
	/// </summary>
	public enum LineaTransporteChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.TipoControlCalidad
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoControlCalidad))]
		TipoControlCalidad,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Transporte
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Transporte))]
		Transporte,
		///<summary>
		///		 Composition with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of LineaTransporteChildEntityTypes

	#endregion

	#region LineaTriggerChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineaTrigger"/> and all it's descendents.
	/// </summary>
	public enum LineaTriggerChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Script
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Script))]
		Script,
		///<summary>
		///		 Relationship with Obvobex.Altrix.Model.Trigger
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Trigger))]
		Trigger,
	} // End of LineaTriggerChildEntityTypes

	#endregion

	#region LineasAlbaranesChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> and all it's descendents.
	/// </summary>
	public enum LineasAlbaranesChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Albaranes
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Albaranes))]
		Albaranes,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ArticuloEmpresa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineasContratos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasContratos))]
		LineasContratos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineasPedidos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoIVA
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of GPReceta.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPReceta>))]
		GPRecetaCollection,
		///<summary>
		///		 Collection of GPPesadaSalida.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection,
		///<summary>
		///		 Collection of Pack.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Pack>))]
		PackCollection,
		///<summary>
		///		 Collection of LoteLineaAlbaran.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LoteLineaAlbaran>))]
		LoteLineaAlbaranCollection,
	} // End of LineasAlbaranesChildEntityTypes

	#endregion

	#region LineasContratosChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineasContratos"/> and all it's descendents.
	/// </summary>
	public enum LineasContratosChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ArticuloEmpresa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Contratos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Contratos))]
		Contratos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoIVA
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of LineasAlbaranes.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineasAlbaranes>))]
		LineasAlbaranesCollection,
		///<summary>
		///		 Collection of LineasPedidos.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineasPedidos>))]
		LineasPedidosCollection,
	} // End of LineasContratosChildEntityTypes

	#endregion

	#region LineasContratosCompraChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineasContratosCompra"/> and all it's descendents.
	/// </summary>
	public enum LineasContratosCompraChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ArticuloEmpresa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Continente
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Continente))]
		Continente,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ContratosCompra
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ContratosCompra))]
		ContratosCompra,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Proveedor
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Regiones
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Regiones))]
		Regiones,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoIVA
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of LineaAlbaranCompra.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		///<summary>
		///		 Collection of LineasPedidosCompra.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		///<summary>
		///		 Collection of GPPesadaEntrada.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
	} // End of LineasContratosCompraChildEntityTypes

	#endregion

	#region LineasOfertasChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineasOfertas"/> and all it's descendents.
	/// </summary>
	public enum LineasOfertasChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ArticuloEmpresa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Empresas
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Ofertas
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Ofertas))]
		Ofertas,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoIVA
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	} // End of LineasOfertasChildEntityTypes

	#endregion

	#region LineasPedidosChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineasPedidos"/> and all it's descendents.
	/// </summary>
	public enum LineasPedidosChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ArticuloEmpresa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Domicilios
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Domicilios))]
		Domicilios,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineasContratos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasContratos))]
		LineasContratos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Pedidos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Pedidos))]
		Pedidos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoControlCalidad
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoControlCalidad))]
		TipoControlCalidad,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoIVA
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of GPOrdenProduccion.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollection,
		///<summary>
		///		 Collection of LoteLineaPedido.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LoteLineaPedido>))]
		LoteLineaPedidoCollection,
		///<summary>
		///		 Collection of GPReceta.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPReceta>))]
		GPRecetaCollection,
		///<summary>
		///		 Collection of GPLineaOrdenCarga.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPLineaOrdenCarga>))]
		GPLineaOrdenCargaCollection,
		///<summary>
		///		 Collection of LineasAlbaranes.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineasAlbaranes>))]
		LineasAlbaranesCollection,
		///<summary>
		///		 Collection of Pack.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Pack>))]
		PackCollection,
		///<summary>
		///		 Collection of PaletLoteLineaPedido.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>))]
		PaletLoteLineaPedidoCollection,
		///<summary>
		///		 Collection of PackMedicadoLineasPedidos.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>))]
		PackMedicadoLineasPedidosCollection,
		///<summary>
		///		 Collection of GPReceta.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPReceta>))]
		IdRecetaGPRecetaCollection_From_PackMedicadoLineasPedidos,
		///<summary>
		///		 Collection of GPPesadaSalida.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPPesadaSalida>))]
		GPPesadaSalidaCollection,
	} // End of LineasPedidosChildEntityTypes

	#endregion

	#region LineasPedidosCompraChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> and all it's descendents.
	/// </summary>
	public enum LineasPedidosCompraChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ArticuloEmpresa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineasContratosCompra
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasContratosCompra))]
		LineasContratosCompra,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.MotivoCompra
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.MotivoCompra))]
		MotivoCompra,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.PedidosCompra
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.PedidosCompra))]
		PedidosCompra,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Tarifa
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tarifa))]
		Tarifa,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoControlCalidad
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoControlCalidad))]
		TipoControlCalidad,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoIVA
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoIVA))]
		TipoIVA,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Unidades
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		///<summary>
		///		 Collection of LineaAlbaranCompra.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
	} // End of LineasPedidosCompraChildEntityTypes

	#endregion

	#region ListaDistribucionChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.ListaDistribucion"/> and all it's descendents.
	/// </summary>
	public enum ListaDistribucionChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.ListaDistribucion
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ListaDistribucion))]
		ListaDistribucion,
		///<summary>
		///		 Collection of ListaDistribucion.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ListaDistribucion>))]
		ListaDistribucionCollection,
	} // End of ListaDistribucionChildEntityTypes

	#endregion

	#region LoteChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.Lote"/> and all it's descendents.
	/// </summary>
	public enum LoteChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Formula
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		///<summary>
		///		 Collection of ParametroLote.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLote>))]
		ParametroLoteCollection,
	} // End of LoteChildEntityTypes

	#endregion

	#region LoteLineaAlbaranChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LoteLineaAlbaran"/> and all it's descendents.
	/// </summary>
	public enum LoteLineaAlbaranChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Almacen
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.DocumentoOffice
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.DocumentoOffice))]
		DocumentoOffice,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineasAlbaranes
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasAlbaranes))]
		LineasAlbaranes,
	} // End of LoteLineaAlbaranChildEntityTypes

	#endregion

	#region LoteLineaPedidoChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LoteLineaPedido"/> and all it's descendents.
	/// </summary>
	public enum LoteLineaPedidoChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.DocumentoOffice
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.DocumentoOffice))]
		DocumentoOffice,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.LineasPedidos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
	} // End of LoteLineaPedidoChildEntityTypes

	#endregion

	#region LoteMuestraChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.LoteMuestra"/> and all it's descendents.
	/// </summary>
	public enum LoteMuestraChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Articulos
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Muestra
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Muestra))]
		Muestra,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Proveedor
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Proveedor))]
		Proveedor,
	} // End of LoteMuestraChildEntityTypes

	#endregion

	#region MailingChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.Mailing"/> and all it's descendents.
	/// </summary>
	public enum MailingChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.CampanyaComercial
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CampanyaComercial))]
		CampanyaComercial,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.Idiomas
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Idiomas))]
		Idiomas,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.MotivoMailing
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.MotivoMailing))]
		MotivoMailing,
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.TipoMailing
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoMailing))]
		TipoMailing,
		///<summary>
		///		 Collection of LineaAdjuntoMailing.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaAdjuntoMailing>))]
		LineaAdjuntoMailingCollection,
		///<summary>
		///		 Collection of LineaMailing.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaMailing>))]
		LineaMailingCollection,
	} // End of MailingChildEntityTypes

	#endregion

	#region MedicadosChildEntityTypes

	/// <summary>
	///		Enumerates the ChildEntity types available for 
	///		<see cref="Obvobex.Altrix.Model.Medicados"/> and all it's descendents.
	/// </summary>
	public enum MedicadosChildEntityTypes
	{
		///<summary>
		///		 Aggregate with Obvobex.Altrix.Model.GPArticulo
		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPArticulo))]
		GPArticulo,
		///<summary>
		///		 Collection of DetalleMedicados.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.DetalleMedicados>))]
		DetalleMedicadosCollection,
		///<summary>
		///		 Collection of Especies.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Especies>))]
		IdEspecieEspeciesCollection_From_EspeciesMedicados,
		///<summary>
		///		 Collection of EspeciesMedicados.
		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.EspeciesMedicados>))]
		EspeciesMedicadosCollection,
	} // End of MedicadosChildEntityTypes

	#endregion
}
