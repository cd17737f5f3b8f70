/*
 * Declares a record with an Int32 IdOperacion and its Original-prefixed twin, a name, a
 * description, two Boolean flags, an optional IdTipoMovimientoStock and Clone, followed by
 * read-write lists of rows that reference it. Three lists with a _From_ suffix reach
 * OrganizacionActivo, GPTipoArticulo and TipoParametro through the link records declared by
 * IOperacionNodo, IOperacionTipoArticulo and IOperacionTipoParametro. Each of those link records
 * also has its own direct list here.
 */
namespace Obvobex.Altrix.Model
{	
	public interface IOperacion
	{
		#region Properties
		
		System.Int32 IdOperacion
		{
			get; set;
		} 
		
		System.Int32 OriginalIdOperacion
		{
			get; set;
		} 
		
		string Operacion
		{
			get; set;
		} 
		
		string DescripcionOperacion
		{
			get; set;
		} 
		
		/// <summary>
		/// IdSysInternal is a Boolean despite its Id prefix, so it holds a flag, not a key.
		/// </summary>
		System.Boolean IdSysInternal
		{
			get; set;
		} 
		
		/// <summary>
		/// This is a nullable Int32, the same type as IMovimientoStock.IdTipoMovimientoStock, so an
		/// operation may carry no value here.
		/// </summary>
		System.Int32? IdTipoMovimientoStock
		{
			get; set;
		} 
		
		System.Boolean IntegracionERP
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// This pairs with OperacionNodoCollection below: that list holds the IOperacionNodo link
		/// rows, and this one holds the OrganizacionActivo records reached through them.
		/// </summary>
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_OperacionNodo
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<Configuracion> ConfiguracionCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParteOF> ParteOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<OperacionTipoArticulo> OperacionTipoArticuloCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParametroOperacion> ParametroOperacionCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// This follows the same pattern, going through IOperacionTipoArticulo link rows to
		/// GPTipoArticulo.
		/// </summary>
		TList<GPTipoArticulo> IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOperacionOF> LineaOperacionOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<OTM> OTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<OperacionTipoParametro> OperacionTipoParametroCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOperacionFormula> LineaOperacionFormulaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOTM> LineaOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaOF> LineaOFCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaParteOTM> LineaParteOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		/// <summary>
		/// This reaches TipoParametro through IOperacionTipoParametro rows, which also carry an
		/// Observaciones text.
		/// </summary>
		TList<TipoParametro> IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<OperacionNodo> OperacionNodoCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<ParteOTM> ParteOTMCollection
		{
			get;
			set;
		}
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaFormula> LineaFormulaCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
