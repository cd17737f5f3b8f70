namespace Obvobex.Altrix.Data
{
	public sealed partial class SqlNetTiersProvider
	{

        #region Providers
 


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoMuestraCCProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoMuestraCCProviderBase TipoMuestraCCProvider
		{
			get 
			{ 
				// The first null test runs without the lock, so once the TipoMuestraCC provider
				// exists, every later read returns it without waiting on syncRoot.
				if (innerSqlTipoMuestraCCProvider == null)
				{
					// syncRoot is one lock shared by every provider getter in this class, so
					// first-time creation of different provider types is serialized; only creation
					// waits, not later reads.
					lock (syncRoot)
					{
						// This second test is what keeps the instance single. Two threads can both
						// pass the outer test while the field is null, but only the first to take
						// the lock creates the provider, and the second finds it set.
						if (innerSqlTipoMuestraCCProvider == null)
						{
                            // The provider gets _connectionString as it stands at first access.
                            // Nothing shown here replaces the instance afterwards, so a later
                            // change to the connection string does not reach a provider that
                            // already exists.
                            innerSqlTipoMuestraCCProvider = new Obvobex.Altrix.Data.Bases.TipoMuestraCCProviderBase(_connectionString);
						}
					}
				}
				// Every caller, through this property or through SqlTipoMuestraCCProvider, gets
				// this same shared instance, so any state it holds is seen by all of them.
				return innerSqlTipoMuestraCCProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoMuestraCC"/> class.
		/// ConnectionString to TipoMuestraCC Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoMuestraCCProviderBase SqlTipoMuestraCCProvider
		{
	        // This is an alias for TipoMuestraCCProvider. It creates nothing of its own, so the
	        // two names can never hold different instances.
	        get 
			{
				return TipoMuestraCCProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="ClasificacionClienteProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.ClasificacionClienteProviderBase ClasificacionClienteProvider
		{
			get 
			{ 
				// The check runs without the lock first, so reads after creation cost only a field
				// test.
				if (innerSqlClasificacionClienteProvider == null)
				{
					lock (syncRoot)
					{
						// The check is repeated under the lock because another thread may have
						// created the provider while this one waited.
						if (innerSqlClasificacionClienteProvider == null)
						{
                            // The instance is built from the shared _connectionString, so it
                            // targets the same database as every other provider here.
                            innerSqlClasificacionClienteProvider = new Obvobex.Altrix.Data.Bases.ClasificacionClienteProviderBase(_connectionString);
						}
					}
				}
				return innerSqlClasificacionClienteProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="ClasificacionCliente"/> class.
		/// ConnectionString to ClasificacionCliente Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.ClasificacionClienteProviderBase SqlClasificacionClienteProvider
		{
	        // This is an alias for ClasificacionClienteProvider and returns the very same object.
	        get 
			{
				return ClasificacionClienteProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoPagoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPagoProviderBase TipoPagoProvider
		{
			get 
			{ 
				// The lock is skipped once the TipoPago provider exists.
				if (innerSqlTipoPagoProvider == null)
				{
					lock (syncRoot)
					{
						// The check is repeated inside the lock; without it, threads racing on
						// first access would each build a provider and overwrite one another.
						if (innerSqlTipoPagoProvider == null)
						{
                            // The connection string is read here, once, at first access.
                            innerSqlTipoPagoProvider = new Obvobex.Altrix.Data.Bases.TipoPagoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoPagoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoPago"/> class.
		/// ConnectionString to TipoPago Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPagoProviderBase SqlTipoPagoProvider
		{
	        // This is an alias for TipoPagoProvider and shares its single lazily built instance.
	        get 
			{
				return TipoPagoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoPlanProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPlanProviderBase TipoPlanProvider
		{
			get 
			{ 
				// This is a fast path: once the field is set, no lock is taken.
				if (innerSqlTipoPlanProvider == null)
				{
					lock (syncRoot)
					{
						// This re-check under syncRoot makes sure at most one TipoPlan provider is
						// ever assigned.
						if (innerSqlTipoPlanProvider == null)
						{
                            innerSqlTipoPlanProvider = new Obvobex.Altrix.Data.Bases.TipoPlanProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoPlanProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoPlanProvider"/> class.
		/// ConnectionString to TipoPlan Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPlanProviderBase SqlTipoPlanProvider
		{
	        // This is an alias for TipoPlanProvider and returns the same instance.
	        get 
			{
				return TipoPlanProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoParametroAplicacionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoParametroAplicacionProviderBase TipoParametroAplicacionProvider
		{
			get 
			{ 
				// The unlocked test avoids contention on syncRoot after the first creation.
				if (innerSqlTipoParametroAplicacionProvider == null)
				{
					lock (syncRoot)
					{
						// This second test guards against a creation by another thread between the
						// first test and lock entry.
						if (innerSqlTipoParametroAplicacionProvider == null)
						{
                            innerSqlTipoParametroAplicacionProvider = new Obvobex.Altrix.Data.Bases.TipoParametroAplicacionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoParametroAplicacionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoParametroAplicacion"/> class.
		/// ConnectionString to TipoParametroAplicacion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoParametroAplicacionProviderBase SqlTipoParametroAplicacionProvider
		{
	        // This is an alias for TipoParametroAplicacionProvider.
	        get 
			{
				return TipoParametroAplicacionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoParametroProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoParametroProviderBase TipoParametroProvider
		{
			get 
			{ 
				// Readers only contend for the lock while the field is still null.
				if (innerSqlTipoParametroProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check inside the lock keeps this provider a single shared
						// instance.
						if (innerSqlTipoParametroProvider == null)
						{
                            innerSqlTipoParametroProvider = new Obvobex.Altrix.Data.Bases.TipoParametroProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoParametroProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoParametro"/> class.
		/// ConnectionString to TipoParametro Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoParametroProviderBase SqlTipoParametroProvider
		{
	        // This is an alias for TipoParametroProvider and returns the same object.
	        get 
			{
				return TipoParametroProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="CentroTrabajoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.CentroTrabajoProviderBase CentroTrabajoProvider
		{
			get 
			{ 
				// No lock is taken on the common path, where the CentroTrabajo provider already
				// exists.
				if (innerSqlCentroTrabajoProvider == null)
				{
					lock (syncRoot)
					{
						// The field must be tested again here, because a thread that waited on
						// syncRoot may find it already filled.
						if (innerSqlCentroTrabajoProvider == null)
						{
                            innerSqlCentroTrabajoProvider = new Obvobex.Altrix.Data.Bases.CentroTrabajoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlCentroTrabajoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="CentroTrabajo"/> class.
		/// ConnectionString to CentroTrabajo Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.CentroTrabajoProviderBase SqlCentroTrabajoProvider
		{
	        // This is an alias for CentroTrabajoProvider.
	        get 
			{
				return CentroTrabajoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoMovimientoStockProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoMovimientoStockProviderBase TipoMovimientoStockProvider
		{
			get 
			{ 
				// This skips the lock once the instance has been created.
				if (innerSqlTipoMovimientoStockProvider == null)
				{
					lock (syncRoot)
					{
						// The re-test under the shared lock means concurrent first calls still
						// yield one instance.
						if (innerSqlTipoMovimientoStockProvider == null)
						{
                            innerSqlTipoMovimientoStockProvider = new Obvobex.Altrix.Data.Bases.TipoMovimientoStockProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoMovimientoStockProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoMovimientoStock"/> class.
		/// ConnectionString to TipoMovimientoStock Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoMovimientoStockProviderBase SqlTipoMovimientoStockProvider
		{
	        // This is an alias for TipoMovimientoStockProvider.
	        get 
			{
				return TipoMovimientoStockProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoMailingProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoMailingProviderBase TipoMailingProvider
		{
			get 
			{ 
				// This is the unlocked fast path for the already created TipoMailing provider.
				if (innerSqlTipoMailingProvider == null)
				{
					lock (syncRoot)
					{
						// The second null test keeps creation to exactly once.
						if (innerSqlTipoMailingProvider == null)
						{
                            innerSqlTipoMailingProvider = new Obvobex.Altrix.Data.Bases.TipoMailingProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoMailingProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoMailingProvider"/> class.
		/// ConnectionString to TipoMailing Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoMailingProviderBase SqlTipoMailingProvider
		{
	        // This is an alias for TipoMailingProvider and returns the same instance.
	        get 
			{
				return TipoMailingProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoIncidenciaProduccionNodoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoIncidenciaProduccionNodoProviderBase TipoIncidenciaProduccionNodoProvider
		{
			get 
			{ 
				// The lock is avoided after the first successful creation.
				if (innerSqlTipoIncidenciaProduccionNodoProvider == null)
				{
					lock (syncRoot)
					{
						// This re-check inside the lock prevents a duplicate instance when threads
						// race.
						if (innerSqlTipoIncidenciaProduccionNodoProvider == null)
						{
                            innerSqlTipoIncidenciaProduccionNodoProvider = new Obvobex.Altrix.Data.Bases.TipoIncidenciaProduccionNodoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoIncidenciaProduccionNodoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoIncidenciaProduccionNodo"/> class.
		/// ConnectionString to TipoIncidenciaProduccionNodo Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoIncidenciaProduccionNodoProviderBase SqlTipoIncidenciaProduccionNodoProvider
		{
	        get 
			{
				// This is an alias for TipoIncidenciaProduccionNodoProvider.
				return TipoIncidenciaProduccionNodoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoCobroProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoCobroProviderBase TipoCobroProvider
		{
			get 
			{ 
				// This is the fast path without the lock.
				if (innerSqlTipoCobroProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated under syncRoot so only one TipoCobro provider is
						// created.
						if (innerSqlTipoCobroProvider == null)
						{
                            innerSqlTipoCobroProvider = new Obvobex.Altrix.Data.Bases.TipoCobroProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoCobroProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoCobroProvider"/> class.
		/// ConnectionString to TipoCobro Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoCobroProviderBase SqlTipoCobroProvider
		{
	        // This is an alias for TipoCobroProvider.
	        get 
			{
				return TipoCobroProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoCentroTrabajoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoCentroTrabajoProviderBase TipoCentroTrabajoProvider
		{
			get 
			{ 
				// No lock is taken once the provider is set.
				if (innerSqlTipoCentroTrabajoProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check protects against a creation that happened while this thread
						// waited for the lock.
						if (innerSqlTipoCentroTrabajoProvider == null)
						{
                            innerSqlTipoCentroTrabajoProvider = new Obvobex.Altrix.Data.Bases.TipoCentroTrabajoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoCentroTrabajoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoCentroTrabajo"/> class.
		/// ConnectionString to TipoCentroTrabajo Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoCentroTrabajoProviderBase SqlTipoCentroTrabajoProvider
		{
	        // This is an alias for TipoCentroTrabajoProvider and shares its instance.
	        get 
			{
				return TipoCentroTrabajoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoCalidadProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoCalidadProviderBase TipoCalidadProvider
		{
			get 
			{ 
				// This is the unlocked read path.
				if (innerSqlTipoCalidadProvider == null)
				{
					lock (syncRoot)
					{
						// The double check keeps a single TipoCalidad provider.
						if (innerSqlTipoCalidadProvider == null)
						{
                            innerSqlTipoCalidadProvider = new Obvobex.Altrix.Data.Bases.TipoCalidadProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoCalidadProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoCalidadProvider"/> class.
		/// ConnectionString to TipoCalidad Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoCalidadProviderBase SqlTipoCalidadProvider
		{
	        // This is an alias for TipoCalidadProvider.
	        get 
			{
				return TipoCalidadProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoAusenciaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoAusenciaProviderBase TipoAusenciaProvider
		{
			get 
			{ 
				// The lock is only taken while the field is still null.
				if (innerSqlTipoAusenciaProvider == null)
				{
					lock (syncRoot)
					{
						// This second test under the lock ensures one instance only.
						if (innerSqlTipoAusenciaProvider == null)
						{
                            innerSqlTipoAusenciaProvider = new Obvobex.Altrix.Data.Bases.TipoAusenciaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoAusenciaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoAusencia"/> class.
		/// ConnectionString to TipoAusencia Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoAusenciaProviderBase SqlTipoAusenciaProvider
		{
	        // This is an alias for TipoAusenciaProvider.
	        get 
			{
				return TipoAusenciaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoComunicacionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoComunicacionProviderBase TipoComunicacionProvider
		{
			get 
			{ 
				// This is the fast path after creation.
				if (innerSqlTipoComunicacionProvider == null)
				{
					lock (syncRoot)
					{
						// The re-test under syncRoot stops racing threads from each creating a
						// provider.
						if (innerSqlTipoComunicacionProvider == null)
						{
                            innerSqlTipoComunicacionProvider = new Obvobex.Altrix.Data.Bases.TipoComunicacionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoComunicacionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoComunicacion"/> class.
		/// ConnectionString to TipoComunicacion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoComunicacionProviderBase SqlTipoComunicacionProvider
		{
	        // This is an alias for TipoComunicacionProvider.
	        get 
			{
				return TipoComunicacionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoFestivoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoFestivoProviderBase TipoFestivoProvider
		{
			get 
			{ 
				// Only first access takes the lock.
				if (innerSqlTipoFestivoProvider == null)
				{
					lock (syncRoot)
					{
						// The check is repeated inside the lock for single creation.
						if (innerSqlTipoFestivoProvider == null)
						{
                            innerSqlTipoFestivoProvider = new Obvobex.Altrix.Data.Bases.TipoFestivoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoFestivoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoFestivoProvider"/> class.
		/// ConnectionString to TipoFestivo Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoFestivoProviderBase SqlTipoFestivoProvider
		{
	        // This is an alias for TipoFestivoProvider and returns the same object.
	        get 
			{
				return TipoFestivoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoIncidenciaProduccionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoIncidenciaProduccionProviderBase TipoIncidenciaProduccionProvider
		{
			get 
			{ 
				// This is the unlocked test for an existing instance.
				if (innerSqlTipoIncidenciaProduccionProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check under the shared lock guarantees one
						// TipoIncidenciaProduccion provider.
						if (innerSqlTipoIncidenciaProduccionProvider == null)
						{
                            innerSqlTipoIncidenciaProduccionProvider = new Obvobex.Altrix.Data.Bases.TipoIncidenciaProduccionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoIncidenciaProduccionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoIncidenciaProduccion"/> class.
		/// ConnectionString to TipoIncidenciaProduccion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoIncidenciaProduccionProviderBase SqlTipoIncidenciaProduccionProvider
		{
	        // This is an alias for TipoIncidenciaProduccionProvider.
	        get 
			{
				return TipoIncidenciaProduccionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoIncidenciaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoIncidenciaProviderBase TipoIncidenciaProvider
		{
			get 
			{ 
				// This is the fast path without locking.
				if (innerSqlTipoIncidenciaProvider == null)
				{
					lock (syncRoot)
					{
						// The second test prevents duplicate creation under concurrency.
						if (innerSqlTipoIncidenciaProvider == null)
						{
                            innerSqlTipoIncidenciaProvider = new Obvobex.Altrix.Data.Bases.TipoIncidenciaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoIncidenciaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoIncidencia"/> class.
		/// ConnectionString to TipoIncidencia Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoIncidenciaProviderBase SqlTipoIncidenciaProvider
		{
	        // This is an alias for TipoIncidenciaProvider.
	        get 
			{
				return TipoIncidenciaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoGravedadProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoGravedadProviderBase TipoGravedadProvider
		{
			get 
			{ 
				// The lock is skipped once the provider exists.
				if (innerSqlTipoGravedadProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check inside the lock keeps the instance single.
						if (innerSqlTipoGravedadProvider == null)
						{
                            innerSqlTipoGravedadProvider = new Obvobex.Altrix.Data.Bases.TipoGravedadProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoGravedadProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoGravedad"/> class.
		/// ConnectionString to TipoGravedad Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoGravedadProviderBase SqlTipoGravedadProvider
		{
	        // This is an alias for TipoGravedadProvider.
	        get 
			{
				return TipoGravedadProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoFormacionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoFormacionProviderBase TipoFormacionProvider
		{
			get 
			{ 
				// This is the unlocked read on the common path.
				if (innerSqlTipoFormacionProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated after acquiring syncRoot.
						if (innerSqlTipoFormacionProvider == null)
						{
                            innerSqlTipoFormacionProvider = new Obvobex.Altrix.Data.Bases.TipoFormacionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoFormacionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoFormacion"/> class.
		/// ConnectionString to TipoFormacion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoFormacionProviderBase SqlTipoFormacionProvider
		{
	        // This is an alias for TipoFormacionProvider.
	        get 
			{
				return TipoFormacionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="CategoriasAuditoriasProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.CategoriasAuditoriasProviderBase CategoriasAuditoriasProvider
		{
			get 
			{ 
				// The lock is not needed once the instance is set.
				if (innerSqlCategoriasAuditoriasProvider == null)
				{
					lock (syncRoot)
					{
						// The double check ensures only one CategoriasAuditorias provider.
						if (innerSqlCategoriasAuditoriasProvider == null)
						{
                            innerSqlCategoriasAuditoriasProvider = new Obvobex.Altrix.Data.Bases.CategoriasAuditoriasProviderBase(_connectionString);
						}
					}
				}
				return innerSqlCategoriasAuditoriasProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="CategoriasAuditorias"/> class.
		/// ConnectionString to CategoriasAuditorias Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.CategoriasAuditoriasProviderBase SqlCategoriasAuditoriasProvider
		{
	        // This is an alias for CategoriasAuditoriasProvider.
	        get 
			{
				return CategoriasAuditoriasProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoPlantillaAnaliticaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPlantillaAnaliticaProviderBase TipoPlantillaAnaliticaProvider
		{
			get 
			{ 
				// This is the fast path.
				if (innerSqlTipoPlantillaAnaliticaProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check under the lock prevents a second instance.
						if (innerSqlTipoPlantillaAnaliticaProvider == null)
						{
                            innerSqlTipoPlantillaAnaliticaProvider = new Obvobex.Altrix.Data.Bases.TipoPlantillaAnaliticaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoPlantillaAnaliticaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoPlantillaAnalitica"/> class.
		/// ConnectionString to TipoPlantillaAnalitica Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPlantillaAnaliticaProviderBase SqlTipoPlantillaAnaliticaProvider
		{
	        // This is an alias for TipoPlantillaAnaliticaProvider.
	        get 
			{
				return TipoPlantillaAnaliticaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="UIElementProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.UIElementProviderBase UIElementProvider
		{
			get 
			{ 
				// This skips the lock after creation.
				if (innerSqlUIElementProvider == null)
				{
					lock (syncRoot)
					{
						// The second null test inside the lock keeps creation to once.
						if (innerSqlUIElementProvider == null)
						{
                            innerSqlUIElementProvider = new Obvobex.Altrix.Data.Bases.UIElementProviderBase(_connectionString);
						}
					}
				}
				return innerSqlUIElementProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="UIElement"/> class.
		/// ConnectionString to UIElement Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.UIElementProviderBase SqlUIElementProvider
		{
	        // This is an alias for UIElementProvider.
	        get 
			{
				return UIElementProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.UbicacionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.UbicacionProviderBase UbicacionProvider
		{
			get 
			{ 
				// This is the unlocked path for the existing Ubicacion provider.
				if (innerSqlUbicacionProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check under syncRoot keeps it single.
						if (innerSqlUbicacionProvider == null)
						{
                            innerSqlUbicacionProvider = new Obvobex.Altrix.Data.Bases.UbicacionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlUbicacionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.UbicacionProvider"/> class.
		/// ConnectionString to Ubicacion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.UbicacionProviderBase SqlUbicacionProvider
		{
	        // This is an alias for UbicacionProvider.
	        get 
			{
				return UbicacionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TurnoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TurnoProviderBase TurnoProvider
		{
			get 
			{ 
				// This is the fast path without locking.
				if (innerSqlTurnoProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated under the lock so racing callers share one Turno
						// provider.
						if (innerSqlTurnoProvider == null)
						{
                            innerSqlTurnoProvider = new Obvobex.Altrix.Data.Bases.TurnoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTurnoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TurnoProvider"/> class.
		/// ConnectionString to Turno Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TurnoProviderBase SqlTurnoProvider
		{
	        // This is an alias for TurnoProvider.
	        get 
			{
				return TurnoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TriggerProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TriggerProviderBase TriggerProvider
		{
			get 
			{ 
				// Only first access takes the lock.
				if (innerSqlTriggerProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check ensures one Trigger provider instance.
						if (innerSqlTriggerProvider == null)
						{
                            innerSqlTriggerProvider = new Obvobex.Altrix.Data.Bases.TriggerProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTriggerProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Trigger"/> class.
		/// ConnectionString to Trigger Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TriggerProviderBase SqlTriggerProvider
		{
	        // This is an alias for TriggerProvider.
	        get 
			{
				return TriggerProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="UTProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.UTProviderBase UTProvider
		{
			get 
			{ 
				// This is the unlocked test.
				if (innerSqlUTProvider == null)
				{
					lock (syncRoot)
					{
						// The second test under syncRoot prevents duplicate creation.
						if (innerSqlUTProvider == null)
						{
                            innerSqlUTProvider = new Obvobex.Altrix.Data.Bases.UTProviderBase(_connectionString);
						}
					}
				}
				return innerSqlUTProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="UT"/> class.
		/// ConnectionString to UT Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.UTProviderBase SqlUTProvider
		{
	        // This is an alias for UTProvider.
	        get 
			{
				return UTProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="AlcanceAuditoriaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AlcanceAuditoriaProviderBase AlcanceAuditoriaProvider
		{
			get 
			{ 
				// This is the fast path once created.
				if (innerSqlAlcanceAuditoriaProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check inside the lock keeps the instance single.
						if (innerSqlAlcanceAuditoriaProvider == null)
						{
                            innerSqlAlcanceAuditoriaProvider = new Obvobex.Altrix.Data.Bases.AlcanceAuditoriaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlAlcanceAuditoriaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="AlcanceAuditoria"/> class.
		/// ConnectionString to AlcanceAuditoria Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AlcanceAuditoriaProviderBase SqlAlcanceAuditoriaProvider
		{
	        // This is an alias for AlcanceAuditoriaProvider.
	        get 
			{
				return AlcanceAuditoriaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.VencimientoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.VencimientoProviderBase VencimientoProvider
		{
			get 
			{ 
				// The lock is skipped after creation.
				if (innerSqlVencimientoProvider == null)
				{
					lock (syncRoot)
					{
						// The double check gives one Vencimiento provider.
						if (innerSqlVencimientoProvider == null)
						{
                            innerSqlVencimientoProvider = new Obvobex.Altrix.Data.Bases.VencimientoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlVencimientoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.VencimientoProvider"/> class.
		/// ConnectionString to Vencimiento Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.VencimientoProviderBase SqlVencimientoProvider
		{
	        // This is an alias for VencimientoProvider.
	        get 
			{
				return VencimientoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.VencimientoCompraProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.VencimientoCompraProviderBase VencimientoCompraProvider
		{
			get 
			{ 
				// This is the unlocked fast path.
				if (innerSqlVencimientoCompraProvider == null)
				{
					lock (syncRoot)
					{
						// The re-test under the shared lock ensures single creation.
						if (innerSqlVencimientoCompraProvider == null)
						{
                            innerSqlVencimientoCompraProvider = new Obvobex.Altrix.Data.Bases.VencimientoCompraProviderBase(_connectionString);
						}
					}
				}
				return innerSqlVencimientoCompraProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.VencimientoCompraProvider"/> class.
		/// ConnectionString to VencimientoCompra Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.VencimientoCompraProviderBase SqlVencimientoCompraProvider
		{
	        // This is an alias for VencimientoCompraProvider.
	        get 
			{
				return VencimientoCompraProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="ValoresPosicionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.ValoresPosicionProviderBase ValoresPosicionProvider
		{
			get 
			{ 
				// No lock is taken once the field is set.
				if (innerSqlValoresPosicionProvider == null)
				{
					lock (syncRoot)
					{
						// The second check prevents racing threads from creating two instances.
						if (innerSqlValoresPosicionProvider == null)
						{
                            innerSqlValoresPosicionProvider = new Obvobex.Altrix.Data.Bases.ValoresPosicionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlValoresPosicionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="ValoresPosicionProvider"/> class.
		/// ConnectionString to ValoresPosicion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.ValoresPosicionProviderBase SqlValoresPosicionProvider
		{
	        // This is an alias for ValoresPosicionProvider.
	        get 
			{
				return ValoresPosicionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.ValorCampoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.ValorCampoProviderBase ValorCampoProvider
		{
			get 
			{ 
				// This is the fast path.
				if (innerSqlValorCampoProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check under syncRoot keeps one ValorCampo provider.
						if (innerSqlValorCampoProvider == null)
						{
                            innerSqlValorCampoProvider = new Obvobex.Altrix.Data.Bases.ValorCampoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlValorCampoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.ValorCampoProvider"/> class.
		/// ConnectionString to ValorCampo Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.ValorCampoProviderBase SqlValorCampoProvider
		{
	        // This is an alias for ValorCampoProvider.
	        get 
			{
				return ValorCampoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TraspasoTablasCentroProductivoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TraspasoTablasCentroProductivoProviderBase TraspasoTablasCentroProductivoProvider
		{
			get 
			{ 
				// This is the unlocked read.
				if (innerSqlTraspasoTablasCentroProductivoProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated inside the lock for single creation.
						if (innerSqlTraspasoTablasCentroProductivoProvider == null)
						{
                            innerSqlTraspasoTablasCentroProductivoProvider = new Obvobex.Altrix.Data.Bases.TraspasoTablasCentroProductivoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTraspasoTablasCentroProductivoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TraspasoTablasCentroProductivo"/> class.
		/// ConnectionString to TraspasoTablasCentroProductivo Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TraspasoTablasCentroProductivoProviderBase SqlTraspasoTablasCentroProductivoProvider
		{
	        // This is an alias for TraspasoTablasCentroProductivoProvider.
	        get 
			{
				return TraspasoTablasCentroProductivoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.AreasSATProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AreasSATProviderBase AreasSATProvider
		{
			get 
			{ 
				// The lock is skipped once created.
				if (innerSqlAreasSATProvider == null)
				{
					lock (syncRoot)
					{
						// The double check ensures one AreasSAT provider.
						if (innerSqlAreasSATProvider == null)
						{
                            innerSqlAreasSATProvider = new Obvobex.Altrix.Data.Bases.AreasSATProviderBase(_connectionString);
						}
					}
				}
				return innerSqlAreasSATProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.AreasSATProvider"/> class.
		/// ConnectionString to AreasSAT Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AreasSATProviderBase SqlAreasSATProvider
		{
	        // This is an alias for AreasSATProvider.
	        get 
			{
				return AreasSATProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TransporteProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TransporteProviderBase TransporteProvider
		{
			get 
			{ 
				// This is the fast path without locking.
				if (innerSqlTransporteProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check inside the lock prevents a duplicate instance.
						if (innerSqlTransporteProvider == null)
						{
                            innerSqlTransporteProvider = new Obvobex.Altrix.Data.Bases.TransporteProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTransporteProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Transporte"/> class.
		/// ConnectionString to Transporte Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TransporteProviderBase SqlTransporteProvider
		{
	        // This is an alias for TransporteProvider.
	        get 
			{
				return TransporteProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoSeguimientoComercialProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoSeguimientoComercialProviderBase TipoSeguimientoComercialProvider
		{
			get 
			{ 
				// Only the first access takes the lock.
				if (innerSqlTipoSeguimientoComercialProvider == null)
				{
					lock (syncRoot)
					{
						// The second test under syncRoot keeps the instance single.
						if (innerSqlTipoSeguimientoComercialProvider == null)
						{
                            innerSqlTipoSeguimientoComercialProvider = new Obvobex.Altrix.Data.Bases.TipoSeguimientoComercialProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoSeguimientoComercialProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoSeguimientoComercial"/> class.
		/// ConnectionString to TipoSeguimientoComercial Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoSeguimientoComercialProviderBase SqlTipoSeguimientoComercialProvider
		{
	        // This is an alias for TipoSeguimientoComercialProvider.
	        get 
			{
				return TipoSeguimientoComercialProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoProyectoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoProyectoProviderBase TipoProyectoProvider
		{
			get 
			{ 
				// This is the unlocked path.
				if (innerSqlTipoProyectoProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check ensures a single TipoProyecto provider.
						if (innerSqlTipoProyectoProvider == null)
						{
                            innerSqlTipoProyectoProvider = new Obvobex.Altrix.Data.Bases.TipoProyectoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoProyectoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoProyectoProvider"/> class.
		/// ConnectionString to TipoProyecto Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoProyectoProviderBase SqlTipoProyectoProvider
		{
	        // This is an alias for TipoProyectoProvider.
	        get 
			{
				return TipoProyectoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoPropuestaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPropuestaProviderBase TipoPropuestaProvider
		{
			get 
			{ 
				// This is the fast path after creation.
				if (innerSqlTipoPropuestaProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated under the lock against concurrent first calls.
						if (innerSqlTipoPropuestaProvider == null)
						{
                            innerSqlTipoPropuestaProvider = new Obvobex.Altrix.Data.Bases.TipoPropuestaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoPropuestaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoPropuesta"/> class.
		/// ConnectionString to TipoPropuesta Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoPropuestaProviderBase SqlTipoPropuestaProvider
		{
	        // This is an alias for TipoPropuestaProvider.
	        get 
			{
				return TipoPropuestaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoProcedimientoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoProcedimientoProviderBase TipoProcedimientoProvider
		{
			get 
			{ 
				// This skips the lock once set.
				if (innerSqlTipoProcedimientoProvider == null)
				{
					lock (syncRoot)
					{
						// The double check keeps one instance.
						if (innerSqlTipoProcedimientoProvider == null)
						{
                            innerSqlTipoProcedimientoProvider = new Obvobex.Altrix.Data.Bases.TipoProcedimientoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoProcedimientoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoProcedimiento"/> class.
		/// ConnectionString to TipoProcedimiento Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoProcedimientoProviderBase SqlTipoProcedimientoProvider
		{
	        // This is an alias for TipoProcedimientoProvider.
	        get 
			{
				return TipoProcedimientoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoTareaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoTareaProviderBase TipoTareaProvider
		{
			get 
			{ 
				// This is the unlocked test.
				if (innerSqlTipoTareaProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check under syncRoot ensures single creation.
						if (innerSqlTipoTareaProvider == null)
						{
                            innerSqlTipoTareaProvider = new Obvobex.Altrix.Data.Bases.TipoTareaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoTareaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoTareaProvider"/> class.
		/// ConnectionString to TipoTarea Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoTareaProviderBase SqlTipoTareaProvider
		{
	        // This is an alias for TipoTareaProvider.
	        get 
			{
				return TipoTareaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="AxTypeCategoryProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AxTypeCategoryProviderBase AxTypeCategoryProvider
		{
			get 
			{ 
				// This is the fast path.
				if (innerSqlAxTypeCategoryProvider == null)
				{
					lock (syncRoot)
					{
						// The second null test inside the lock prevents duplicates.
						if (innerSqlAxTypeCategoryProvider == null)
						{
                            innerSqlAxTypeCategoryProvider = new Obvobex.Altrix.Data.Bases.AxTypeCategoryProviderBase(_connectionString);
						}
					}
				}
				return innerSqlAxTypeCategoryProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="AxTypeCategory"/> class.
		/// ConnectionString to AxTypeCategory Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AxTypeCategoryProviderBase SqlAxTypeCategoryProvider
		{
	        // This is an alias for AxTypeCategoryProvider.
	        get 
			{
				return AxTypeCategoryProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TransicionEstadoProcesoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TransicionEstadoProcesoProviderBase TransicionEstadoProcesoProvider
		{
			get 
			{ 
				// The lock is avoided once created.
				if (innerSqlTransicionEstadoProcesoProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check keeps a single TransicionEstadoProceso provider.
						if (innerSqlTransicionEstadoProcesoProvider == null)
						{
                            innerSqlTransicionEstadoProcesoProvider = new Obvobex.Altrix.Data.Bases.TransicionEstadoProcesoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTransicionEstadoProcesoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TransicionEstadoProceso"/> class.
		/// ConnectionString to TransicionEstadoProceso Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TransicionEstadoProcesoProviderBase SqlTransicionEstadoProcesoProvider
		{
	        // This is an alias for TransicionEstadoProcesoProvider.
	        get 
			{
				return TransicionEstadoProcesoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoTratamientoProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoTratamientoProviderBase TipoTratamientoProvider
		{
			get 
			{ 
				// This is the unlocked path.
				if (innerSqlTipoTratamientoProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated under syncRoot.
						if (innerSqlTipoTratamientoProvider == null)
						{
                            innerSqlTipoTratamientoProvider = new Obvobex.Altrix.Data.Bases.TipoTratamientoProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoTratamientoProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="TipoTratamiento"/> class.
		/// ConnectionString to TipoTratamiento Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoTratamientoProviderBase SqlTipoTratamientoProvider
		{
	        // This is an alias for TipoTratamientoProvider.
	        get 
			{
				return TipoTratamientoProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="AuditoriaProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AuditoriaProviderBase AuditoriaProvider
		{
			get 
			{ 
				// This is the fast path once the Auditoria provider exists.
				if (innerSqlAuditoriaProvider == null)
				{
					lock (syncRoot)
					{
						// The double check ensures one instance.
						if (innerSqlAuditoriaProvider == null)
						{
                            innerSqlAuditoriaProvider = new Obvobex.Altrix.Data.Bases.AuditoriaProviderBase(_connectionString);
						}
					}
				}
				return innerSqlAuditoriaProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Auditoria"/> class.
		/// ConnectionString to Auditoria Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AuditoriaProviderBase SqlAuditoriaProvider
		{
	        // This is an alias for AuditoriaProvider.
	        get 
			{
				return AuditoriaProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="AxTypeProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AxTypeProviderBase AxTypeProvider
		{
			get 
			{ 
				// No lock is taken after creation.
				if (innerSqlAxTypeProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check inside the lock prevents duplicate creation.
						if (innerSqlAxTypeProvider == null)
						{
                            innerSqlAxTypeProvider = new Obvobex.Altrix.Data.Bases.AxTypeProviderBase(_connectionString);
						}
					}
				}
				return innerSqlAxTypeProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="AxType"/> class.
		/// ConnectionString to AxType Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.AxTypeProviderBase SqlAxTypeProvider
		{
	        // This is an alias for AxTypeProvider.
	        get 
			{
				return AxTypeProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="CuentasBancariasProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.CuentasBancariasProviderBase CuentasBancariasProvider
		{
			get 
			{ 
				// This is the unlocked fast path.
				if (innerSqlCuentasBancariasProvider == null)
				{
					lock (syncRoot)
					{
						// The second test under the shared lock keeps one CuentasBancarias
						// provider.
						if (innerSqlCuentasBancariasProvider == null)
						{
                            innerSqlCuentasBancariasProvider = new Obvobex.Altrix.Data.Bases.CuentasBancariasProviderBase(_connectionString);
						}
					}
				}
				return innerSqlCuentasBancariasProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="CuentasBancarias"/> class.
		/// ConnectionString to CuentasBancarias Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.CuentasBancariasProviderBase SqlCuentasBancariasProvider
		{
	        // This is an alias for CuentasBancariasProvider.
	        get 
			{
				return CuentasBancariasProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoAfectacionProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoAfectacionProviderBase TipoAfectacionProvider
		{
			get 
			{ 
				// This skips the lock once set.
				if (innerSqlTipoAfectacionProvider == null)
				{
					lock (syncRoot)
					{
						// The re-check ensures a single TipoAfectacion provider.
						if (innerSqlTipoAfectacionProvider == null)
						{
                            innerSqlTipoAfectacionProvider = new Obvobex.Altrix.Data.Bases.TipoAfectacionProviderBase(_connectionString);
						}
					}
				}
				return innerSqlTipoAfectacionProvider; 
			}
		}

		/// <summary>
		/// Returns the default instance of the concrete <see cref="Data.TipoAfectacionProvider"/> class.
		/// ConnectionString to TipoAfectacion Repository.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.TipoAfectacionProviderBase SqlTipoAfectacionProvider
		{
	        // This is an alias for TipoAfectacionProvider.
	        get 
			{
				return TipoAfectacionProvider;
			}
		}


		/// <summary>
		/// Returns the default instance of the concrete <see cref="SeguimientoComercialProvider"/> class.
		/// </summary>
        public Obvobex.Altrix.Data.Bases.SeguimientoComercialProviderBase SeguimientoComercialProvider
		{
			get 
			{ 
				// This is the fast path without the lock.
				if (innerSqlSeguimientoComercialProvider == null)
				{
					lock (syncRoot)
					{
						// The test is repeated under syncRoot so concurrent first calls share one
						// instance.
						if (innerSqlSeguimientoComercialProvider == null)
						{
                            innerSqlSeguimientoComercialProvider = new Obvobex.Altrix.Data.Bases.SeguimientoComercialProviderBase(_connectionString);
						}
					}
				}
				return innerSqlSeguimientoComercialProvider; 
			}
		}

        #endregion
	}
}
