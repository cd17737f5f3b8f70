namespace Obvobex.Altrix.Data
{
	public sealed partial class SqlNetTiersProvider
	{
		#region Instance Property Accessors

		///<summary>
		/// Gets the current Provider for OperacionNodoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region OperacionNodoProvider

		public Obvobex.Altrix.Data.Bases.OperacionNodoProviderBase OperacionNodoProvider
		{
			// The getter hands out one provider per registry instance, created on first use and
			// returned on every later call. Callers therefore share one instance, and any state it
			// keeps is seen by all of them.
			get
			{
				// This first check runs without the lock, so reads after creation cost only a null
				// test. It must stay outside the lock, or every access would take syncRoot.
				if (innerSqlOperacionNodoProvider == null)
				{
					// syncRoot is the one lock for every provider getter in this class. While one
					// getter is creating its provider, the first access to any other provider
					// waits for it.
					lock (syncRoot)
					{
						// The null test is repeated inside the lock because another thread may
						// have created the provider between the outer check and taking the lock.
						// Without it, two threads racing on first access would each build one, and
						// the later assignment would replace an instance the first caller already
						// holds.
						if (innerSqlOperacionNodoProvider == null)
						{
							// The provider gets the connection string held by this registry when
							// the provider is first created. Later changes to _connectionString do
							// not reach a provider that already exists, because the field is never
							// reset here.
							innerSqlOperacionNodoProvider = new Obvobex.Altrix.Data.Bases.OperacionNodoProviderBase(_connectionString);						
						}
					}
				}
				
				// After the first successful construction this is never null. If the constructor
				// throws, the field stays null, and the next access tries again.
				return innerSqlOperacionNodoProvider;
			}
		}

		/// <summary>
		/// The Sql-prefixed alias returns the same instance as OperacionNodoProvider and never
		/// creates a second one. Both names can be used interchangeably.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OperacionNodoProviderBase SqlOperacionNodoProvider
		{
			get {return OperacionNodoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for NoConformidadProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region NoConformidadProvider

		public Obvobex.Altrix.Data.Bases.NoConformidadProviderBase NoConformidadProvider
		{
			// Same lazy, double-checked creation as OperacionNodoProvider, guarded by the shared
			// syncRoot.
			get
			{
				if (innerSqlNoConformidadProvider == null)
				{
					lock (syncRoot)
					{
						// The second null test inside the lock keeps concurrent first callers from
						// building two non-conformity providers.
						if (innerSqlNoConformidadProvider == null)
						{
							innerSqlNoConformidadProvider = new Obvobex.Altrix.Data.Bases.NoConformidadProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlNoConformidadProvider;
			}
		}

		/// <summary>
		/// Alias for NoConformidadProvider; it goes through the same lazy getter and yields the
		/// same instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.NoConformidadProviderBase SqlNoConformidadProvider
		{
			get {return NoConformidadProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MunicipiosProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MunicipiosProvider

		public Obvobex.Altrix.Data.Bases.MunicipiosProviderBase MunicipiosProvider
		{
			// Lazily creates one shared MunicipiosProviderBase under syncRoot. Later calls return
			// the cached instance.
			get
			{
				if (innerSqlMunicipiosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMunicipiosProvider == null)
						{
							innerSqlMunicipiosProvider = new Obvobex.Altrix.Data.Bases.MunicipiosProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMunicipiosProvider;
			}
		}

		/// <summary>
		/// Alias that returns the same MunicipiosProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MunicipiosProviderBase SqlMunicipiosProvider
		{
			get {return MunicipiosProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MuestraCalidadProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MuestraCalidadProvider

		public Obvobex.Altrix.Data.Bases.MuestraCalidadProviderBase MuestraCalidadProvider
		{
			// The quality-sample provider is created once, on first access, from the registry's
			// connection string.
			get
			{
				if (innerSqlMuestraCalidadProvider == null)
				{
					lock (syncRoot)
					{
						// Re-checked under the lock so that two threads racing on first access end
						// up with a single instance.
						if (innerSqlMuestraCalidadProvider == null)
						{
							innerSqlMuestraCalidadProvider = new Obvobex.Altrix.Data.Bases.MuestraCalidadProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMuestraCalidadProvider;
			}
		}

		/// <summary>
		/// Same instance as MuestraCalidadProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MuestraCalidadProviderBase SqlMuestraCalidadProvider
		{
			get {return MuestraCalidadProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MailingProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MailingProvider

		public Obvobex.Altrix.Data.Bases.MailingProviderBase MailingProvider
		{
			// One MailingProviderBase per registry, created lazily with the double-checked
			// pattern.
			get
			{
				if (innerSqlMailingProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMailingProvider == null)
						{
							innerSqlMailingProvider = new Obvobex.Altrix.Data.Bases.MailingProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMailingProvider;
			}
		}

		/// <summary>
		/// Delegates to MailingProvider, so both names share a single instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MailingProviderBase SqlMailingProvider
		{
			get {return MailingProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for LoteMuestraProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region LoteMuestraProvider

		public Obvobex.Altrix.Data.Bases.LoteMuestraProviderBase LoteMuestraProvider
		{
			// Lazily created lot-sample provider, shared by all callers of this registry.
			get
			{
				if (innerSqlLoteMuestraProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLoteMuestraProvider == null)
						{
							innerSqlLoteMuestraProvider = new Obvobex.Altrix.Data.Bases.LoteMuestraProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlLoteMuestraProvider;
			}
		}

		/// <summary>
		/// Same instance as LoteMuestraProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.LoteMuestraProviderBase SqlLoteMuestraProvider
		{
			get {return LoteMuestraProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for LoteLineaPedidoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region LoteLineaPedidoProvider

		public Obvobex.Altrix.Data.Bases.LoteLineaPedidoProviderBase LoteLineaPedidoProvider
		{
			// One LoteLineaPedidoProviderBase per registry, created under syncRoot on first
			// access.
			get
			{
				if (innerSqlLoteLineaPedidoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLoteLineaPedidoProvider == null)
						{
							innerSqlLoteLineaPedidoProvider = new Obvobex.Altrix.Data.Bases.LoteLineaPedidoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlLoteLineaPedidoProvider;
			}
		}

		/// <summary>
		/// Alias for LoteLineaPedidoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.LoteLineaPedidoProviderBase SqlLoteLineaPedidoProvider
		{
			get {return LoteLineaPedidoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for LoteLineaAlbaranProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region LoteLineaAlbaranProvider

		public Obvobex.Altrix.Data.Bases.LoteLineaAlbaranProviderBase LoteLineaAlbaranProvider
		{
			// Lazily created, shared provider. The inner null check under the lock prevents
			// duplicate construction.
			get
			{
				if (innerSqlLoteLineaAlbaranProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLoteLineaAlbaranProvider == null)
						{
							innerSqlLoteLineaAlbaranProvider = new Obvobex.Altrix.Data.Bases.LoteLineaAlbaranProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlLoteLineaAlbaranProvider;
			}
		}

		/// <summary>
		/// Same instance as LoteLineaAlbaranProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.LoteLineaAlbaranProviderBase SqlLoteLineaAlbaranProvider
		{
			get {return LoteLineaAlbaranProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MedicadosProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MedicadosProvider

		public Obvobex.Altrix.Data.Bases.MedicadosProviderBase MedicadosProvider
		{
			// MedicadosProviderBase is created once from _connectionString and cached for later
			// calls.
			get
			{
				if (innerSqlMedicadosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMedicadosProvider == null)
						{
							innerSqlMedicadosProvider = new Obvobex.Altrix.Data.Bases.MedicadosProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMedicadosProvider;
			}
		}

		/// <summary>
		/// Alias for MedicadosProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MedicadosProviderBase SqlMedicadosProvider
		{
			get {return MedicadosProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PropuestaMejoraProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PropuestaMejoraProvider

		public Obvobex.Altrix.Data.Bases.PropuestaMejoraProviderBase PropuestaMejoraProvider
		{
			// Lazily created, shared PropuestaMejoraProviderBase. A failed construction leaves the
			// field null, so the next call tries again.
			get
			{
				if (innerSqlPropuestaMejoraProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPropuestaMejoraProvider == null)
						{
							innerSqlPropuestaMejoraProvider = new Obvobex.Altrix.Data.Bases.PropuestaMejoraProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPropuestaMejoraProvider;
			}
		}

		/// <summary>
		/// Same instance as PropuestaMejoraProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropuestaMejoraProviderBase SqlPropuestaMejoraProvider
		{
			get {return PropuestaMejoraProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MotivoCompraProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MotivoCompraProvider

		public Obvobex.Altrix.Data.Bases.MotivoCompraProviderBase MotivoCompraProvider
		{
			// One MotivoCompraProviderBase per registry, created under the shared lock.
			get
			{
				if (innerSqlMotivoCompraProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMotivoCompraProvider == null)
						{
							innerSqlMotivoCompraProvider = new Obvobex.Altrix.Data.Bases.MotivoCompraProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMotivoCompraProvider;
			}
		}

		/// <summary>
		/// Alias for MotivoCompraProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MotivoCompraProviderBase SqlMotivoCompraProvider
		{
			get {return MotivoCompraProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ProgramacionOTMProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ProgramacionOTMProvider

		public Obvobex.Altrix.Data.Bases.ProgramacionOTMProviderBase ProgramacionOTMProvider
		{
			// Lazily created ProgramacionOTMProviderBase, shared across callers.
			get
			{
				if (innerSqlProgramacionOTMProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProgramacionOTMProvider == null)
						{
							innerSqlProgramacionOTMProvider = new Obvobex.Altrix.Data.Bases.ProgramacionOTMProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlProgramacionOTMProvider;
			}
		}

		/// <summary>
		/// Same instance as ProgramacionOTMProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProgramacionOTMProviderBase SqlProgramacionOTMProvider
		{
			get {return ProgramacionOTMProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MovimientoStockProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MovimientoStockProvider

		public Obvobex.Altrix.Data.Bases.MovimientoStockProviderBase MovimientoStockProvider
		{
			// The stock-movement provider is created once on first access. Every caller then uses
			// that single instance.
			get
			{
				if (innerSqlMovimientoStockProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMovimientoStockProvider == null)
						{
							innerSqlMovimientoStockProvider = new Obvobex.Altrix.Data.Bases.MovimientoStockProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMovimientoStockProvider;
			}
		}

		/// <summary>
		/// Alias for MovimientoStockProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MovimientoStockProviderBase SqlMovimientoStockProvider
		{
			get {return MovimientoStockProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MotivoMailingProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MotivoMailingProvider

		public Obvobex.Altrix.Data.Bases.MotivoMailingProviderBase MotivoMailingProvider
		{
			// Lazily created MotivoMailingProviderBase, guarded by syncRoot.
			get
			{
				if (innerSqlMotivoMailingProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMotivoMailingProvider == null)
						{
							innerSqlMotivoMailingProvider = new Obvobex.Altrix.Data.Bases.MotivoMailingProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMotivoMailingProvider;
			}
		}

		/// <summary>
		/// Same instance as MotivoMailingProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MotivoMailingProviderBase SqlMotivoMailingProvider
		{
			get {return MotivoMailingProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for MotivoDescarteProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region MotivoDescarteProvider

		public Obvobex.Altrix.Data.Bases.MotivoDescarteProviderBase MotivoDescarteProvider
		{
			// One MotivoDescarteProviderBase per registry, built on first access.
			get
			{
				if (innerSqlMotivoDescarteProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMotivoDescarteProvider == null)
						{
							innerSqlMotivoDescarteProvider = new Obvobex.Altrix.Data.Bases.MotivoDescarteProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlMotivoDescarteProvider;
			}
		}

		/// <summary>
		/// Alias for MotivoDescarteProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MotivoDescarteProviderBase SqlMotivoDescarteProvider
		{
			get {return MotivoDescarteProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for OrigenesReglasParametrosProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region OrigenesReglasParametrosProvider

		public Obvobex.Altrix.Data.Bases.OrigenesReglasParametrosProviderBase OrigenesReglasParametrosProvider
		{
			// Lazily created, shared OrigenesReglasParametrosProviderBase.
			get
			{
				if (innerSqlOrigenesReglasParametrosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOrigenesReglasParametrosProvider == null)
						{
							innerSqlOrigenesReglasParametrosProvider = new Obvobex.Altrix.Data.Bases.OrigenesReglasParametrosProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlOrigenesReglasParametrosProvider;
			}
		}

		/// <summary>
		/// Same instance as OrigenesReglasParametrosProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OrigenesReglasParametrosProviderBase SqlOrigenesReglasParametrosProvider
		{
			get {return OrigenesReglasParametrosProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for OrigenesTortaArticulosProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region OrigenesTortaArticulosProvider

		public Obvobex.Altrix.Data.Bases.OrigenesTortaArticulosProviderBase OrigenesTortaArticulosProvider
		{
			// Lazily created, shared OrigenesTortaArticulosProviderBase.
			get
			{
				if (innerSqlOrigenesTortaArticulosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOrigenesTortaArticulosProvider == null)
						{
							innerSqlOrigenesTortaArticulosProvider = new Obvobex.Altrix.Data.Bases.OrigenesTortaArticulosProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlOrigenesTortaArticulosProvider;
			}
		}

		/// <summary>
		/// Alias for OrigenesTortaArticulosProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OrigenesTortaArticulosProviderBase SqlOrigenesTortaArticulosProvider
		{
			get {return OrigenesTortaArticulosProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroLineaOFProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroLineaOFProvider

		public Obvobex.Altrix.Data.Bases.ParametroLineaOFProviderBase ParametroLineaOFProvider
		{
			// One ParametroLineaOFProviderBase per registry, created with the double-checked
			// pattern.
			get
			{
				if (innerSqlParametroLineaOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroLineaOFProvider == null)
						{
							innerSqlParametroLineaOFProvider = new Obvobex.Altrix.Data.Bases.ParametroLineaOFProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroLineaOFProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroLineaOFProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroLineaOFProviderBase SqlParametroLineaOFProvider
		{
			get {return ParametroLineaOFProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroLineaFormulaProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroLineaFormulaProvider

		public Obvobex.Altrix.Data.Bases.ParametroLineaFormulaProviderBase ParametroLineaFormulaProvider
		{
			// Lazily created ParametroLineaFormulaProviderBase, shared by all callers.
			get
			{
				if (innerSqlParametroLineaFormulaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroLineaFormulaProvider == null)
						{
							innerSqlParametroLineaFormulaProvider = new Obvobex.Altrix.Data.Bases.ParametroLineaFormulaProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroLineaFormulaProvider;
			}
		}

		/// <summary>
		/// Alias for ParametroLineaFormulaProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroLineaFormulaProviderBase SqlParametroLineaFormulaProvider
		{
			get {return ParametroLineaFormulaProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroFormulaProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroFormulaProvider

		public Obvobex.Altrix.Data.Bases.ParametroFormulaProviderBase ParametroFormulaProvider
		{
			// Lazily created ParametroFormulaProviderBase under syncRoot.
			get
			{
				if (innerSqlParametroFormulaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroFormulaProvider == null)
						{
							innerSqlParametroFormulaProvider = new Obvobex.Altrix.Data.Bases.ParametroFormulaProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroFormulaProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroFormulaProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroFormulaProviderBase SqlParametroFormulaProvider
		{
			get {return ParametroFormulaProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroCCProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroCCProvider

		public Obvobex.Altrix.Data.Bases.ParametroCCProviderBase ParametroCCProvider
		{
			// One ParametroCCProviderBase per registry, created on first access.
			get
			{
				if (innerSqlParametroCCProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroCCProvider == null)
						{
							innerSqlParametroCCProvider = new Obvobex.Altrix.Data.Bases.ParametroCCProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroCCProvider;
			}
		}

		/// <summary>
		/// Alias for ParametroCCProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroCCProviderBase SqlParametroCCProvider
		{
			get {return ParametroCCProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroArticuloSCRAPProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroArticuloSCRAPProvider

		public Obvobex.Altrix.Data.Bases.ParametroArticuloSCRAPProviderBase ParametroArticuloSCRAPProvider
		{
			// Lazily created, shared ParametroArticuloSCRAPProviderBase.
			get
			{
				if (innerSqlParametroArticuloSCRAPProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroArticuloSCRAPProvider == null)
						{
							innerSqlParametroArticuloSCRAPProvider = new Obvobex.Altrix.Data.Bases.ParametroArticuloSCRAPProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroArticuloSCRAPProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroArticuloSCRAPProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroArticuloSCRAPProviderBase SqlParametroArticuloSCRAPProvider
		{
			get {return ParametroArticuloSCRAPProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ProyectoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ProyectoProvider

		public Obvobex.Altrix.Data.Bases.ProyectoProviderBase ProyectoProvider
		{
			// Lazily created ProyectoProviderBase, cached after the first successful construction.
			get
			{
				if (innerSqlProyectoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProyectoProvider == null)
						{
							innerSqlProyectoProvider = new Obvobex.Altrix.Data.Bases.ProyectoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlProyectoProvider;
			}
		}

		/// <summary>
		/// Alias for ProyectoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProyectoProviderBase SqlProyectoProvider
		{
			get {return ProyectoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroRecetaProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroRecetaProvider

		public Obvobex.Altrix.Data.Bases.ParametroRecetaProviderBase ParametroRecetaProvider
		{
			// One ParametroRecetaProviderBase per registry, guarded by the shared lock.
			get
			{
				if (innerSqlParametroRecetaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroRecetaProvider == null)
						{
							innerSqlParametroRecetaProvider = new Obvobex.Altrix.Data.Bases.ParametroRecetaProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroRecetaProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroRecetaProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroRecetaProviderBase SqlParametroRecetaProvider
		{
			get {return ParametroRecetaProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroOperacionProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroOperacionProvider

		public Obvobex.Altrix.Data.Bases.ParametroOperacionProviderBase ParametroOperacionProvider
		{
			// Lazily created, shared ParametroOperacionProviderBase.
			get
			{
				if (innerSqlParametroOperacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroOperacionProvider == null)
						{
							innerSqlParametroOperacionProvider = new Obvobex.Altrix.Data.Bases.ParametroOperacionProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroOperacionProvider;
			}
		}

		/// <summary>
		/// Alias for ParametroOperacionProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroOperacionProviderBase SqlParametroOperacionProvider
		{
			get {return ParametroOperacionProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroOFProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroOFProvider

		public Obvobex.Altrix.Data.Bases.ParametroOFProviderBase ParametroOFProvider
		{
			// Lazily created ParametroOFProviderBase, double-checked under syncRoot.
			get
			{
				if (innerSqlParametroOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroOFProvider == null)
						{
							innerSqlParametroOFProvider = new Obvobex.Altrix.Data.Bases.ParametroOFProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroOFProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroOFProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroOFProviderBase SqlParametroOFProvider
		{
			get {return ParametroOFProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroNodoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroNodoProvider

		public Obvobex.Altrix.Data.Bases.ParametroNodoProviderBase ParametroNodoProvider
		{
			// One ParametroNodoProviderBase per registry, created on first access.
			get
			{
				if (innerSqlParametroNodoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroNodoProvider == null)
						{
							innerSqlParametroNodoProvider = new Obvobex.Altrix.Data.Bases.ParametroNodoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroNodoProvider;
			}
		}

		/// <summary>
		/// Alias for ParametroNodoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroNodoProviderBase SqlParametroNodoProvider
		{
			get {return ParametroNodoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroMantenimientoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroMantenimientoProvider

		public Obvobex.Altrix.Data.Bases.ParametroMantenimientoProviderBase ParametroMantenimientoProvider
		{
			// Lazily created, shared ParametroMantenimientoProviderBase.
			get
			{
				if (innerSqlParametroMantenimientoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroMantenimientoProvider == null)
						{
							innerSqlParametroMantenimientoProvider = new Obvobex.Altrix.Data.Bases.ParametroMantenimientoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroMantenimientoProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroMantenimientoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroMantenimientoProviderBase SqlParametroMantenimientoProvider
		{
			get {return ParametroMantenimientoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroLineaOperacionOFProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroLineaOperacionOFProvider

		public Obvobex.Altrix.Data.Bases.ParametroLineaOperacionOFProviderBase ParametroLineaOperacionOFProvider
		{
			// Lazily created ParametroLineaOperacionOFProviderBase under the shared lock.
			get
			{
				if (innerSqlParametroLineaOperacionOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroLineaOperacionOFProvider == null)
						{
							innerSqlParametroLineaOperacionOFProvider = new Obvobex.Altrix.Data.Bases.ParametroLineaOperacionOFProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroLineaOperacionOFProvider;
			}
		}

		/// <summary>
		/// Alias for ParametroLineaOperacionOFProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroLineaOperacionOFProviderBase SqlParametroLineaOperacionOFProvider
		{
			get {return ParametroLineaOperacionOFProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroArticuloProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroArticuloProvider

		public Obvobex.Altrix.Data.Bases.ParametroArticuloProviderBase ParametroArticuloProvider
		{
			// One ParametroArticuloProviderBase per registry, cached after first creation.
			get
			{
				if (innerSqlParametroArticuloProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroArticuloProvider == null)
						{
							innerSqlParametroArticuloProvider = new Obvobex.Altrix.Data.Bases.ParametroArticuloProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroArticuloProvider;
			}
		}

		/// <summary>
		/// Same instance as ParametroArticuloProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroArticuloProviderBase SqlParametroArticuloProvider
		{
			get {return ParametroArticuloProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParametroAplicacionProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParametroAplicacionProvider

		public Obvobex.Altrix.Data.Bases.ParametroAplicacionProviderBase ParametroAplicacionProvider
		{
			// Lazily created, shared ParametroAplicacionProviderBase.
			get
			{
				if (innerSqlParametroAplicacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroAplicacionProvider == null)
						{
							innerSqlParametroAplicacionProvider = new Obvobex.Altrix.Data.Bases.ParametroAplicacionProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParametroAplicacionProvider;
			}
		}

		/// <summary>
		/// Alias for ParametroAplicacionProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroAplicacionProviderBase SqlParametroAplicacionProvider
		{
			get {return ParametroAplicacionProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PackMedicadoOFProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PackMedicadoOFProvider

		public Obvobex.Altrix.Data.Bases.PackMedicadoOFProviderBase PackMedicadoOFProvider
		{
			// Lazily created PackMedicadoOFProviderBase, double-checked under syncRoot.
			get
			{
				if (innerSqlPackMedicadoOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPackMedicadoOFProvider == null)
						{
							innerSqlPackMedicadoOFProvider = new Obvobex.Altrix.Data.Bases.PackMedicadoOFProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPackMedicadoOFProvider;
			}
		}

		/// <summary>
		/// Same instance as PackMedicadoOFProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PackMedicadoOFProviderBase SqlPackMedicadoOFProvider
		{
			get {return PackMedicadoOFProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PackMedicadoLineasPedidosProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PackMedicadoLineasPedidosProvider

		public Obvobex.Altrix.Data.Bases.PackMedicadoLineasPedidosProviderBase PackMedicadoLineasPedidosProvider
		{
			// One PackMedicadoLineasPedidosProviderBase per registry, created on first access.
			get
			{
				if (innerSqlPackMedicadoLineasPedidosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPackMedicadoLineasPedidosProvider == null)
						{
							innerSqlPackMedicadoLineasPedidosProvider = new Obvobex.Altrix.Data.Bases.PackMedicadoLineasPedidosProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPackMedicadoLineasPedidosProvider;
			}
		}

		/// <summary>
		/// Alias for PackMedicadoLineasPedidosProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PackMedicadoLineasPedidosProviderBase SqlPackMedicadoLineasPedidosProvider
		{
			get {return PackMedicadoLineasPedidosProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PackMedicadoLineaOrdenCargaProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PackMedicadoLineaOrdenCargaProvider

		public Obvobex.Altrix.Data.Bases.PackMedicadoLineaOrdenCargaProviderBase PackMedicadoLineaOrdenCargaProvider
		{
			// Lazily created, shared PackMedicadoLineaOrdenCargaProviderBase.
			get
			{
				if (innerSqlPackMedicadoLineaOrdenCargaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPackMedicadoLineaOrdenCargaProvider == null)
						{
							innerSqlPackMedicadoLineaOrdenCargaProvider = new Obvobex.Altrix.Data.Bases.PackMedicadoLineaOrdenCargaProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPackMedicadoLineaOrdenCargaProvider;
			}
		}

		/// <summary>
		/// Same instance as PackMedicadoLineaOrdenCargaProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PackMedicadoLineaOrdenCargaProviderBase SqlPackMedicadoLineaOrdenCargaProvider
		{
			get {return PackMedicadoLineaOrdenCargaProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PackProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PackProvider

		public Obvobex.Altrix.Data.Bases.PackProviderBase PackProvider
		{
			// Lazily created PackProviderBase, guarded by the shared lock.
			get
			{
				if (innerSqlPackProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPackProvider == null)
						{
							innerSqlPackProvider = new Obvobex.Altrix.Data.Bases.PackProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPackProvider;
			}
		}

		/// <summary>
		/// Alias for PackProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PackProviderBase SqlPackProvider
		{
			get {return PackProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for OTMProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region OTMProvider

		public Obvobex.Altrix.Data.Bases.OTMProviderBase OTMProvider
		{
			// One OTMProviderBase per registry, created with the double-checked pattern.
			get
			{
				if (innerSqlOTMProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOTMProvider == null)
						{
							innerSqlOTMProvider = new Obvobex.Altrix.Data.Bases.OTMProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlOTMProvider;
			}
		}

		/// <summary>
		/// Same instance as OTMProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OTMProviderBase SqlOTMProvider
		{
			get {return OTMProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PagoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PagoProvider

		public Obvobex.Altrix.Data.Bases.PagoProviderBase PagoProvider
		{
			// The payment provider is created once on first access and shared by all callers of
			// this registry.
			get
			{
				if (innerSqlPagoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPagoProvider == null)
						{
							innerSqlPagoProvider = new Obvobex.Altrix.Data.Bases.PagoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPagoProvider;
			}
		}

		/// <summary>
		/// Alias for PagoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PagoProviderBase SqlPagoProvider
		{
			get {return PagoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PaletProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PaletProvider

		public Obvobex.Altrix.Data.Bases.PaletProviderBase PaletProvider
		{
			// Lazily created, shared pallet provider.
			get
			{
				if (innerSqlPaletProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPaletProvider == null)
						{
							innerSqlPaletProvider = new Obvobex.Altrix.Data.Bases.PaletProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPaletProvider;
			}
		}

		/// <summary>
		/// Same instance as PaletProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PaletProviderBase SqlPaletProvider
		{
			get {return PaletProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PedidosProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PedidosProvider

		public Obvobex.Altrix.Data.Bases.PedidosProviderBase PedidosProvider
		{
			// The order provider is created once from _connectionString under syncRoot.
			get
			{
				if (innerSqlPedidosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPedidosProvider == null)
						{
							innerSqlPedidosProvider = new Obvobex.Altrix.Data.Bases.PedidosProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPedidosProvider;
			}
		}

		/// <summary>
		/// Alias for PedidosProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PedidosProviderBase SqlPedidosProvider
		{
			get {return PedidosProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PedidosCompraProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PedidosCompraProvider

		public Obvobex.Altrix.Data.Bases.PedidosCompraProviderBase PedidosCompraProvider
		{
			// Lazily created, shared PedidosCompraProviderBase.
			get
			{
				if (innerSqlPedidosCompraProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPedidosCompraProvider == null)
						{
							innerSqlPedidosCompraProvider = new Obvobex.Altrix.Data.Bases.PedidosCompraProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPedidosCompraProvider;
			}
		}

		/// <summary>
		/// Same instance as PedidosCompraProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PedidosCompraProviderBase SqlPedidosCompraProvider
		{
			get {return PedidosCompraProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ParamEspecArticulosClientesProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ParamEspecArticulosClientesProvider

		public Obvobex.Altrix.Data.Bases.ParamEspecArticulosClientesProviderBase ParamEspecArticulosClientesProvider
		{
			// One ParamEspecArticulosClientesProviderBase per registry, created on first access.
			get
			{
				if (innerSqlParamEspecArticulosClientesProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParamEspecArticulosClientesProvider == null)
						{
							innerSqlParamEspecArticulosClientesProvider = new Obvobex.Altrix.Data.Bases.ParamEspecArticulosClientesProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlParamEspecArticulosClientesProvider;
			}
		}

		/// <summary>
		/// Alias for ParamEspecArticulosClientesProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParamEspecArticulosClientesProviderBase SqlParamEspecArticulosClientesProvider
		{
			get {return ParamEspecArticulosClientesProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PaletLoteLineaPedidoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PaletLoteLineaPedidoProvider

		public Obvobex.Altrix.Data.Bases.PaletLoteLineaPedidoProviderBase PaletLoteLineaPedidoProvider
		{
			// Lazily created PaletLoteLineaPedidoProviderBase, double-checked under the shared
			// lock.
			get
			{
				if (innerSqlPaletLoteLineaPedidoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPaletLoteLineaPedidoProvider == null)
						{
							innerSqlPaletLoteLineaPedidoProvider = new Obvobex.Altrix.Data.Bases.PaletLoteLineaPedidoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPaletLoteLineaPedidoProvider;
			}
		}

		/// <summary>
		/// Same instance as PaletLoteLineaPedidoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PaletLoteLineaPedidoProviderBase SqlPaletLoteLineaPedidoProvider
		{
			get {return PaletLoteLineaPedidoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PaletLineaOFProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PaletLineaOFProvider

		public Obvobex.Altrix.Data.Bases.PaletLineaOFProviderBase PaletLineaOFProvider
		{
			// Lazily created, shared PaletLineaOFProviderBase.
			get
			{
				if (innerSqlPaletLineaOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPaletLineaOFProvider == null)
						{
							innerSqlPaletLineaOFProvider = new Obvobex.Altrix.Data.Bases.PaletLineaOFProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPaletLineaOFProvider;
			}
		}

		/// <summary>
		/// Alias for PaletLineaOFProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PaletLineaOFProviderBase SqlPaletLineaOFProvider
		{
			get {return PaletLineaOFProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for AccionesFormativasCargoEmpleadoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region AccionesFormativasCargoEmpleadoProvider

		public Obvobex.Altrix.Data.Bases.AccionesFormativasCargoEmpleadoProviderBase AccionesFormativasCargoEmpleadoProvider
		{
			// One AccionesFormativasCargoEmpleadoProviderBase per registry, built on first access.
			get
			{
				if (innerSqlAccionesFormativasCargoEmpleadoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlAccionesFormativasCargoEmpleadoProvider == null)
						{
							innerSqlAccionesFormativasCargoEmpleadoProvider = new Obvobex.Altrix.Data.Bases.AccionesFormativasCargoEmpleadoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlAccionesFormativasCargoEmpleadoProvider;
			}
		}

		/// <summary>
		/// Same instance as AccionesFormativasCargoEmpleadoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.AccionesFormativasCargoEmpleadoProviderBase SqlAccionesFormativasCargoEmpleadoProvider
		{
			get {return AccionesFormativasCargoEmpleadoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for PuestoTrabajoProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region PuestoTrabajoProvider

		public Obvobex.Altrix.Data.Bases.PuestoTrabajoProviderBase PuestoTrabajoProvider
		{
			// Lazily created, shared PuestoTrabajoProviderBase.
			get
			{
				if (innerSqlPuestoTrabajoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPuestoTrabajoProvider == null)
						{
							innerSqlPuestoTrabajoProvider = new Obvobex.Altrix.Data.Bases.PuestoTrabajoProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlPuestoTrabajoProvider;
			}
		}

		/// <summary>
		/// Alias for PuestoTrabajoProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PuestoTrabajoProviderBase SqlPuestoTrabajoProvider
		{
			get {return PuestoTrabajoProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for ClientesProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region ClientesProvider

		public Obvobex.Altrix.Data.Bases.ClientesProviderBase ClientesProvider
		{
			// The customer provider is created once under syncRoot and returned to every later
			// caller.
			get
			{
				if (innerSqlClientesProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlClientesProvider == null)
						{
							innerSqlClientesProvider = new Obvobex.Altrix.Data.Bases.ClientesProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlClientesProvider;
			}
		}

		/// <summary>
		/// Same instance as ClientesProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ClientesProviderBase SqlClientesProvider
		{
			get {return ClientesProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for TipoOfficeDocProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region TipoOfficeDocProvider

		public Obvobex.Altrix.Data.Bases.TipoOfficeDocProviderBase TipoOfficeDocProvider
		{
			// Lazily created, shared TipoOfficeDocProviderBase.
			get
			{
				if (innerSqlTipoOfficeDocProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTipoOfficeDocProvider == null)
						{
							innerSqlTipoOfficeDocProvider = new Obvobex.Altrix.Data.Bases.TipoOfficeDocProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlTipoOfficeDocProvider;
			}
		}

		/// <summary>
		/// Alias for TipoOfficeDocProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoOfficeDocProviderBase SqlTipoOfficeDocProvider
		{
			get {return TipoOfficeDocProvider;}
		}
		#endregion
		
		///<summary>
		/// Gets the current Provider for TipoNoConformidadProvider.
		///</summary>
		///<value>The Provider to use to retrieve and update data.</value>
		
#region TipoNoConformidadProvider

		public Obvobex.Altrix.Data.Bases.TipoNoConformidadProviderBase TipoNoConformidadProvider
		{
			// One TipoNoConformidadProviderBase per registry, created with the double-checked
			// pattern.
			get
			{
				if (innerSqlTipoNoConformidadProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTipoNoConformidadProvider == null)
						{
							innerSqlTipoNoConformidadProvider = new Obvobex.Altrix.Data.Bases.TipoNoConformidadProviderBase(_connectionString);						
						}
					}
				}
				
				return innerSqlTipoNoConformidadProvider;
			}
		}

		/// <summary>
		/// Same instance as TipoNoConformidadProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoNoConformidadProviderBase SqlTipoNoConformidadProvider
		{
			get {return TipoNoConformidadProvider;}
		}
		#endregion

		#endregion
	} // End Class
}
