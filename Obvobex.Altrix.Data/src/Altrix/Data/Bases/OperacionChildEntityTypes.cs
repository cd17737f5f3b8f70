using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region OperacionChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="OperacionChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum OperacionChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of Operacion as TipoMovimientoStock
		/// </summary>
		[ChildEntityType(typeof(TipoMovimientoStock))]
		TipoMovimientoStock,
		
		/// <summary>
		/// Collection of Operacion as IdNodeOrganizacionActivoCollection_From_OperacionNodo
		/// </summary>
		[ChildEntityType(typeof(TList<OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_OperacionNodo,
				
		/// <summary>
		/// Collection of Operacion as ConfiguracionCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollection,
				
		/// <summary>
		/// Collection of Operacion as ParteOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
				
		/// <summary>
		/// Collection of Operacion as OperacionTipoArticuloCollection
		/// </summary>
		[ChildEntityType(typeof(TList<OperacionTipoArticulo>))]
		OperacionTipoArticuloCollection,
				
		/// <summary>
		/// Collection of Operacion as ParametroOperacionCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParametroOperacion>))]
		ParametroOperacionCollection,
				
		/// <summary>
		/// Collection of Operacion as IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo
		/// </summary>
		[ChildEntityType(typeof(TList<GPTipoArticulo>))]
		IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo,
				
		/// <summary>
		/// Collection of Operacion as LineaOperacionOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOperacionOF>))]
		LineaOperacionOFCollection,
				
		/// <summary>
		/// Collection of Operacion as OTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollection,
				
		/// <summary>
		/// Collection of Operacion as OperacionTipoParametroCollection
		/// </summary>
		[ChildEntityType(typeof(TList<OperacionTipoParametro>))]
		OperacionTipoParametroCollection,
				
		/// <summary>
		/// Collection of Operacion as LineaOperacionFormulaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOperacionFormula>))]
		LineaOperacionFormulaCollection,
				
		/// <summary>
		/// Collection of Operacion as LineaOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
				
		/// <summary>
		/// Collection of Operacion as LineaOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOF>))]
		LineaOFCollection,
				
		/// <summary>
		/// Collection of Operacion as LineaParteOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
				
		/// <summary>
		/// Collection of Operacion as IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro
		/// </summary>
		[ChildEntityType(typeof(TList<TipoParametro>))]
		IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro,
				
		/// <summary>
		/// Collection of Operacion as OperacionNodoCollection
		/// </summary>
		[ChildEntityType(typeof(TList<OperacionNodo>))]
		OperacionNodoCollection,
				
		/// <summary>
		/// Collection of Operacion as HistoricoLineaFormulaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,
				
		/// <summary>
		/// Collection of Operacion as ParametroProduccionClienteCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParametroProduccionCliente>))]
		ParametroProduccionClienteCollection,
				
		/// <summary>
		/// Collection of Operacion as ParteOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
				
		/// <summary>
		/// Collection of Operacion as LineaFormulaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaFormula>))]
		LineaFormulaCollection,
	}
	
	#endregion OperacionChildEntityTypes
}
