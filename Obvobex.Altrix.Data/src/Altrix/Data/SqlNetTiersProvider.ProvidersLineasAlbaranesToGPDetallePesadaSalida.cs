/*
 * Gives out one data provider per entity, each created on first use and then reused, through pairs
 * of read-only properties on the shared partial provider class. Each main getter checks its
 * backing field. Only when that field is null does it lock syncRoot, check again and build the
 * provider from _connectionString. The new instance is stored and returned on every later read.
 * The Sql-prefixed property next to each one forwards to the main getter, so both names give the
 * same object and whichever is read first causes creation. Every getter here locks the same
 * syncRoot, so first-time creations are serialized across all entities.
 */
#region Using directives

using System.Data.SqlTypes;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data
{
	#region SqlNetTiersProvider	
	
	/// <summary>
	/// SqlClient implementation of NetTiersProvider.
	///<para>Repository=> Altrix.Repository</para>
	///<para>Create Date=> octubre 13,2020</para>
	///</summary>
	public sealed partial class SqlNetTiersProvider
	{

		/// <summary>
		/// Creates the LineasAlbaranes provider on first read and keeps it. The first read
		/// constructs the provider, and every later read returns that same instance, so any state
		/// the provider holds is shared by every caller of this object.
		/// </summary>
		public LineasAlbaranesProviderBase LineasAlbaranesProvider
        {
			get
            {
                // Unlocked fast path: once the field is set, reads skip the lock and go straight
                // to the return, which keeps repeated access cheap.
                if (innerSqlLineasAlbaranesProvider == null)
                {
                    // syncRoot is the one lock object used by every getter in this file. While one
                    // thread is building any provider, a thread building a different one waits.
                    // After each provider exists, its getter no longer takes the lock.
                    lock (syncRoot)
                    {
                        // The field is checked again under the lock because two threads can both
                        // see null at the outer test. The second thread to enter finds the field
                        // already set and skips construction, so only one instance is assigned. If
                        // the constructor throws, the field stays null, the lock is released as
                        // the exception leaves, and the next read tries again.
                        if (innerSqlLineasAlbaranesProvider == null)
                         	innerSqlLineasAlbaranesProvider = new LineasAlbaranesProviderBase(_connectionString);
                    }
                }

                // Reached with either the stored instance or the one just built. _connectionString
                // is read only at construction, so a later change to it does not reach a provider
                // that already exists.
                return innerSqlLineasAlbaranesProvider;


            }
        }


		/// <summary>
		/// The LineasAlbaranes SqlLineasAlbaranesProvider.
		/// </summary>
		public LineasAlbaranesProviderBase SqlLineasAlbaranesProvider
		{
			// Goes through LineasAlbaranesProvider rather than reading the field, so reading this
			// name first still performs the locked creation.
			get { return LineasAlbaranesProvider; }
		}

	
	
		/// <summary>
		/// Uses the same double-checked pattern for LineaOperacionOF. The provider is built from
		/// _connectionString on first read, then held in innerSqlLineaOperacionOFProvider and
		/// returned from there.
		/// </summary>
		public LineaOperacionOFProviderBase LineaOperacionOFProvider
        {
			get
            {
                if (innerSqlLineaOperacionOFProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Only a thread that still finds null here constructs the provider. For
                        // example, if threads A and B both pass the outer test, A enters first and
                        // builds it; B enters after, sees the field set and returns A's instance.
                        if (innerSqlLineaOperacionOFProvider == null)
                         	innerSqlLineaOperacionOFProvider = new LineaOperacionOFProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaOperacionOFProvider;


            }
        }


		/// <summary>
		/// The LineaOperacionOF SqlLineaOperacionOFProvider.
		/// </summary>
		public LineaOperacionOFProviderBase SqlLineaOperacionOFProvider
		{
			// Forwards to LineaOperacionOFProvider, so this name and that one give the same
			// object.
			get { return LineaOperacionOFProvider; }
		}

	
	
		/// <summary>
		/// Returns the LineaRelacion provider held in innerSqlLineaRelacionProvider, creating it on
		/// first read under syncRoot.
		/// </summary>
		public LineaRelacionProviderBase LineaRelacionProvider
        {
			get
            {
                if (innerSqlLineaRelacionProvider == null)
                {
                    // The lock is taken only while the field is still null, so threads contend
                    // here only during the first reads.
                    lock (syncRoot)
                    {
                        if (innerSqlLineaRelacionProvider == null)
                         	innerSqlLineaRelacionProvider = new LineaRelacionProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaRelacionProvider;


            }
        }


		/// <summary>
		/// The LineaRelacion SqlLineaRelacionProvider.
		/// </summary>
		public LineaRelacionProviderBase SqlLineaRelacionProvider
		{
			// Alias that shares the LineaRelacion instance and its one-time creation with the main
			// property.
			get { return LineaRelacionProvider; }
		}

	
	
		/// <summary>
		/// Builds the LineaOperacionFormula provider lazily. Nothing is constructed until code
		/// reads this property or its Sql alias, so a provider that is never used is never created.
		/// </summary>
		public LineaOperacionFormulaProviderBase LineaOperacionFormulaProvider
        {
			get
            {
                if (innerSqlLineaOperacionFormulaProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlLineaOperacionFormulaProvider == null)
                         	innerSqlLineaOperacionFormulaProvider = new LineaOperacionFormulaProviderBase(_connectionString);
                    }
                }

                // No code in this file assigns the field again after creation, so this return is
                // the same reference on every call.
                return innerSqlLineaOperacionFormulaProvider;


            }
        }


		/// <summary>
		/// The LineaOperacionFormula SqlLineaOperacionFormulaProvider.
		/// </summary>
		public LineaOperacionFormulaProviderBase SqlLineaOperacionFormulaProvider
		{
			// Reading this alias first creates the LineaOperacionFormula provider exactly as the
			// main getter would.
			get { return LineaOperacionFormulaProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaOperacionFormulaNodo, created once from _connectionString and then
		/// reused.
		/// </summary>
		public LineaOperacionFormulaNodoProviderBase LineaOperacionFormulaNodoProvider
        {
			get
            {
                // A non-null field means creation already finished, so no locking is needed on
                // this path.
                if (innerSqlLineaOperacionFormulaNodoProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlLineaOperacionFormulaNodoProvider == null)
                         	innerSqlLineaOperacionFormulaNodoProvider = new LineaOperacionFormulaNodoProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaOperacionFormulaNodoProvider;


            }
        }


		/// <summary>
		/// The LineaOperacionFormulaNodo SqlLineaOperacionFormulaNodoProvider.
		/// </summary>
		public LineaOperacionFormulaNodoProviderBase SqlLineaOperacionFormulaNodoProvider
		{
			// Forwards to the main getter; it adds no behavior of its own.
			get { return LineaOperacionFormulaNodoProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaOF, following the same check, lock, check again, construct sequence as
		/// every getter here.
		/// </summary>
		public LineaOFProviderBase LineaOFProvider
        {
			get
            {
                if (innerSqlLineaOFProvider == null)
                {
                    lock (syncRoot)
                    {
                        // If this constructor throws, innerSqlLineaOFProvider keeps null and the
                        // exception reaches the caller. A later read repeats the attempt rather
                        // than returning a half-made object.
                        if (innerSqlLineaOFProvider == null)
                         	innerSqlLineaOFProvider = new LineaOFProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaOFProvider;


            }
        }


		/// <summary>
		/// The LineaOF SqlLineaOFProvider.
		/// </summary>
		public LineaOFProviderBase SqlLineaOFProvider
		{
			// Same instance as LineaOFProvider.
			get { return LineaOFProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaOTM. The first successful read fixes the instance, and every later
		/// read, from any thread, sees that one.
		/// </summary>
		public LineaOTMProviderBase LineaOTMProvider
        {
			get
            {
                if (innerSqlLineaOTMProvider == null)
                {
                    // Shares syncRoot with the other getters, so building this provider can wait
                    // behind the first-time creation of an unrelated one.
                    lock (syncRoot)
                    {
                        if (innerSqlLineaOTMProvider == null)
                         	innerSqlLineaOTMProvider = new LineaOTMProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaOTMProvider;


            }
        }


		/// <summary>
		/// The LineaOTM SqlLineaOTMProvider.
		/// </summary>
		public LineaOTMProviderBase SqlLineaOTMProvider
		{
			// Alias for LineaOTMProvider.
			get { return LineaOTMProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaPalet, built lazily and kept in innerSqlLineaPaletProvider.
		/// </summary>
		public LineaPaletProviderBase LineaPaletProvider
        {
			get
            {
                if (innerSqlLineaPaletProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again inside the lock so that a thread that waited here does not
                        // overwrite an instance another thread has just stored.
                        if (innerSqlLineaPaletProvider == null)
                         	innerSqlLineaPaletProvider = new LineaPaletProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaPaletProvider;


            }
        }


		/// <summary>
		/// The LineaPalet SqlLineaPaletProvider.
		/// </summary>
		public LineaPaletProviderBase SqlLineaPaletProvider
		{
			// Returns the same LineaPalet provider as the main property.
			get { return LineaPaletProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaPlantillaIncidencia. It is created with the connection string current
		/// at the first read and reused afterwards.
		/// </summary>
		public LineaPlantillaIncidenciaProviderBase LineaPlantillaIncidenciaProvider
        {
			get
            {
                if (innerSqlLineaPlantillaIncidenciaProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlLineaPlantillaIncidenciaProvider == null)
                         	innerSqlLineaPlantillaIncidenciaProvider = new LineaPlantillaIncidenciaProviderBase(_connectionString);
                    }
                }

                // Returns either the existing instance or the one made inside the lock above.
                return innerSqlLineaPlantillaIncidenciaProvider;


            }
        }


		/// <summary>
		/// The LineaPlantillaIncidencia SqlLineaPlantillaIncidenciaProvider.
		/// </summary>
		public LineaPlantillaIncidenciaProviderBase SqlLineaPlantillaIncidenciaProvider
		{
			// Forwards so both names share one instance.
			get { return LineaPlantillaIncidenciaProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaPlantillaAnalitica, using the same lazy, locked creation as the other
		/// entities.
		/// </summary>
		public LineaPlantillaAnaliticaProviderBase LineaPlantillaAnaliticaProvider
        {
			get
            {
                if (innerSqlLineaPlantillaAnaliticaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Only the first thread to reach this point with a null field calls the
                        // constructor, so the constructor runs at most once per successful
                        // creation.
                        if (innerSqlLineaPlantillaAnaliticaProvider == null)
                         	innerSqlLineaPlantillaAnaliticaProvider = new LineaPlantillaAnaliticaProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaPlantillaAnaliticaProvider;


            }
        }


		/// <summary>
		/// The LineaPlantillaAnalitica SqlLineaPlantillaAnaliticaProvider.
		/// </summary>
		public LineaPlantillaAnaliticaProviderBase SqlLineaPlantillaAnaliticaProvider
		{
			// Alias; the first read through it creates the LineaPlantillaAnalitica provider.
			get { return LineaPlantillaAnaliticaProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaParteOTM, created on demand from _connectionString.
		/// </summary>
		public LineaParteOTMProviderBase LineaParteOTMProvider
        {
			get
            {
                // When another thread has already finished creation, this check skips the lock
                // entirely.
                if (innerSqlLineaParteOTMProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlLineaParteOTMProvider == null)
                         	innerSqlLineaParteOTMProvider = new LineaParteOTMProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaParteOTMProvider;


            }
        }


		/// <summary>
		/// The LineaParteOTM SqlLineaParteOTMProvider.
		/// </summary>
		public LineaParteOTMProviderBase SqlLineaParteOTMProvider
		{
			// Same object as LineaParteOTMProvider.
			get { return LineaParteOTMProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaParteOF. One instance is built and held for all later reads.
		/// </summary>
		public LineaParteOFProviderBase LineaParteOFProvider
        {
			get
            {
                if (innerSqlLineaParteOFProvider == null)
                {
                    lock (syncRoot)
                    {
                        // A failed construction leaves the field null, so the next read enters
                        // this block again.
                        if (innerSqlLineaParteOFProvider == null)
                         	innerSqlLineaParteOFProvider = new LineaParteOFProviderBase(_connectionString);
                    }
                }

                return innerSqlLineaParteOFProvider;


            }
        }


		/// <summary>
		/// The LineaParteOF SqlLineaParteOFProvider.
		/// </summary>
		public LineaParteOFProviderBase SqlLineaParteOFProvider
		{
			// Alias for LineaParteOFProvider.
			get { return LineaParteOFProvider; }
		}

	
	
		/// <summary>
		/// Provider for ItemsDelegacion, built on first access under the shared lock.
		/// </summary>
		public ItemsDelegacionProviderBase ItemsDelegacionProvider
        {
			get
            {
                if (innerSqlItemsDelegacionProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlItemsDelegacionProvider == null)
                         	innerSqlItemsDelegacionProvider = new ItemsDelegacionProviderBase(_connectionString);
                    }
                }

                // Every caller receives this one reference once it has been created.
                return innerSqlItemsDelegacionProvider;


            }
        }


		/// <summary>
		/// The ItemsDelegacion SqlItemsDelegacionProvider.
		/// </summary>
		public ItemsDelegacionProviderBase SqlItemsDelegacionProvider
		{
			// Forwards to ItemsDelegacionProvider.
			get { return ItemsDelegacionProvider; }
		}

	
	
		/// <summary>
		/// Provider for Inventario, created lazily and stored in innerSqlInventarioProvider.
		/// </summary>
		public InventarioProviderBase InventarioProvider
        {
			get
            {
                if (innerSqlInventarioProvider == null)
                {
                    // The lock serializes only first-time creation. Once the field is set, the
                    // outer test bypasses this block.
                    lock (syncRoot)
                    {
                        if (innerSqlInventarioProvider == null)
                         	innerSqlInventarioProvider = new InventarioProviderBase(_connectionString);
                    }
                }

                return innerSqlInventarioProvider;


            }
        }


		/// <summary>
		/// The Inventario SqlInventarioProvider.
		/// </summary>
		public InventarioProviderBase SqlInventarioProvider
		{
			// Shares the Inventario instance with the main getter.
			get { return InventarioProvider; }
		}

	
	
		/// <summary>
		/// Provider for Informes, using the same double-checked creation as the rest of the file.
		/// </summary>
		public InformesProviderBase InformesProvider
        {
			get
            {
                if (innerSqlInformesProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Checking again here means that if two threads raced past the first null
                        // check, the slower one reuses the instance already built.
                        if (innerSqlInformesProvider == null)
                         	innerSqlInformesProvider = new InformesProviderBase(_connectionString);
                    }
                }

                return innerSqlInformesProvider;


            }
        }


		/// <summary>
		/// The Informes SqlInformesProvider.
		/// </summary>
		public InformesProviderBase SqlInformesProvider
		{
			// Alias for InformesProvider.
			get { return InformesProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPPesadaPublica, constructed once from _connectionString.
		/// </summary>
		public GPPesadaPublicaProviderBase GPPesadaPublicaProvider
        {
			get
            {
                if (innerSqlGPPesadaPublicaProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPPesadaPublicaProvider == null)
                         	innerSqlGPPesadaPublicaProvider = new GPPesadaPublicaProviderBase(_connectionString);
                    }
                }

                // Returns the stored provider, so later reads avoid both the lock and
                // construction.
                return innerSqlGPPesadaPublicaProvider;


            }
        }


		/// <summary>
		/// The GPPesadaPublica SqlGPPesadaPublicaProvider.
		/// </summary>
		public GPPesadaPublicaProviderBase SqlGPPesadaPublicaProvider
		{
			// Same instance as GPPesadaPublicaProvider.
			get { return GPPesadaPublicaProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPPesadaEntradaInspeccion, built on first read and reused.
		/// </summary>
		public GPPesadaEntradaInspeccionProviderBase GPPesadaEntradaInspeccionProvider
        {
			get
            {
                if (innerSqlGPPesadaEntradaInspeccionProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Construction happens inside the lock, so a slow constructor here delays
                        // first-time creation of every other provider in this class.
                        if (innerSqlGPPesadaEntradaInspeccionProvider == null)
                         	innerSqlGPPesadaEntradaInspeccionProvider = new GPPesadaEntradaInspeccionProviderBase(_connectionString);
                    }
                }

                return innerSqlGPPesadaEntradaInspeccionProvider;


            }
        }


		/// <summary>
		/// The GPPesadaEntradaInspeccion SqlGPPesadaEntradaInspeccionProvider.
		/// </summary>
		public GPPesadaEntradaInspeccionProviderBase SqlGPPesadaEntradaInspeccionProvider
		{
			// Forwards to the main getter.
			get { return GPPesadaEntradaInspeccionProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPTratamiento, lazily created and held for all later reads.
		/// </summary>
		public GPTratamientoProviderBase GPTratamientoProvider
        {
			get
            {
                if (innerSqlGPTratamientoProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPTratamientoProvider == null)
                         	innerSqlGPTratamientoProvider = new GPTratamientoProviderBase(_connectionString);
                    }
                }

                // Returns the single GPTratamiento instance for this object.
                return innerSqlGPTratamientoProvider;


            }
        }


		/// <summary>
		/// The GPTratamiento SqlGPTratamientoProvider.
		/// </summary>
		public GPTratamientoProviderBase SqlGPTratamientoProvider
		{
			// Alias sharing that instance.
			get { return GPTratamientoProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPTipoArticulo, created from the connection string in effect at first
		/// access.
		/// </summary>
		public GPTipoArticuloProviderBase GPTipoArticuloProvider
        {
			get
            {
                // The field is null only until the first successful construction.
                if (innerSqlGPTipoArticuloProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPTipoArticuloProvider == null)
                         	innerSqlGPTipoArticuloProvider = new GPTipoArticuloProviderBase(_connectionString);
                    }
                }

                return innerSqlGPTipoArticuloProvider;


            }
        }


		/// <summary>
		/// The GPTipoArticulo SqlGPTipoArticuloProvider.
		/// </summary>
		public GPTipoArticuloProviderBase SqlGPTipoArticuloProvider
		{
			// Same object as GPTipoArticuloProvider.
			get { return GPTipoArticuloProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPPrincipioActivo, using the same lazy, locked creation pattern.
		/// </summary>
		public GPPrincipioActivoProviderBase GPPrincipioActivoProvider
        {
			get
            {
                if (innerSqlGPPrincipioActivoProvider == null)
                {
                    lock (syncRoot)
                    {
                        // The second null test protects against two instances being built when
                        // threads arrive together.
                        if (innerSqlGPPrincipioActivoProvider == null)
                         	innerSqlGPPrincipioActivoProvider = new GPPrincipioActivoProviderBase(_connectionString);
                    }
                }

                return innerSqlGPPrincipioActivoProvider;


            }
        }


		/// <summary>
		/// The GPPrincipioActivo SqlGPPrincipioActivoProvider.
		/// </summary>
		public GPPrincipioActivoProviderBase SqlGPPrincipioActivoProvider
		{
			// Alias for GPPrincipioActivoProvider.
			get { return GPPrincipioActivoProvider; }
		}

	
	
		/// <summary>
		/// Provider for LineaInventario, built once and reused.
		/// </summary>
		public LineaInventarioProviderBase LineaInventarioProvider
        {
			get
            {
                if (innerSqlLineaInventarioProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlLineaInventarioProvider == null)
                         	innerSqlLineaInventarioProvider = new LineaInventarioProviderBase(_connectionString);
                    }
                }

                // The result is never null when this line is reached, because construction either
                // succeeded or threw before getting here.
                return innerSqlLineaInventarioProvider;


            }
        }


		/// <summary>
		/// The LineaInventario SqlLineaInventarioProvider.
		/// </summary>
		public LineaInventarioProviderBase SqlLineaInventarioProvider
		{
			// Forwards to LineaInventarioProvider.
			get { return LineaInventarioProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPReceta, created on first read under syncRoot.
		/// </summary>
		public GPRecetaProviderBase GPRecetaProvider
        {
			get
            {
                if (innerSqlGPRecetaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // A thread that waited for the lock sees the instance stored by the thread
                        // before it and skips construction.
                        if (innerSqlGPRecetaProvider == null)
                         	innerSqlGPRecetaProvider = new GPRecetaProviderBase(_connectionString);
                    }
                }

                return innerSqlGPRecetaProvider;


            }
        }


		/// <summary>
		/// The GPReceta SqlGPRecetaProvider.
		/// </summary>
		public GPRecetaProviderBase SqlGPRecetaProvider
		{
			// Alias; both names give the same GPReceta provider.
			get { return GPRecetaProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPSilo, lazily constructed from _connectionString.
		/// </summary>
		public GPSiloProviderBase GPSiloProvider
        {
			get
            {
                if (innerSqlGPSiloProvider == null)
                {
                    // This is the same lock object used by every other provider getter in this
                    // class.
                    lock (syncRoot)
                    {
                        if (innerSqlGPSiloProvider == null)
                         	innerSqlGPSiloProvider = new GPSiloProviderBase(_connectionString);
                    }
                }

                return innerSqlGPSiloProvider;


            }
        }


		/// <summary>
		/// The GPSilo SqlGPSiloProvider.
		/// </summary>
		public GPSiloProviderBase SqlGPSiloProvider
		{
			// Same instance as GPSiloProvider.
			get { return GPSiloProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPParametro, built once and stored in innerSqlGPParametroProvider.
		/// </summary>
		public GPParametroProviderBase GPParametroProvider
        {
			get
            {
                if (innerSqlGPParametroProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPParametroProvider == null)
                         	innerSqlGPParametroProvider = new GPParametroProviderBase(_connectionString);
                    }
                }

                // Later reads return this stored reference without reading _connectionString
                // again.
                return innerSqlGPParametroProvider;


            }
        }


		/// <summary>
		/// The GPParametro SqlGPParametroProvider.
		/// </summary>
		public GPParametroProviderBase SqlGPParametroProvider
		{
			// Alias for GPParametroProvider.
			get { return GPParametroProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPPremezclaReceta, created on demand.
		/// </summary>
		public GPPremezclaRecetaProviderBase GPPremezclaRecetaProvider
        {
			get
            {
                if (innerSqlGPPremezclaRecetaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // If the constructor throws here, nothing is stored, and the next read
                        // retries the construction.
                        if (innerSqlGPPremezclaRecetaProvider == null)
                         	innerSqlGPPremezclaRecetaProvider = new GPPremezclaRecetaProviderBase(_connectionString);
                    }
                }

                return innerSqlGPPremezclaRecetaProvider;


            }
        }


		/// <summary>
		/// The GPPremezclaReceta SqlGPPremezclaRecetaProvider.
		/// </summary>
		public GPPremezclaRecetaProviderBase SqlGPPremezclaRecetaProvider
		{
			// Forwards to the main getter.
			get { return GPPremezclaRecetaProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPOrdenCarga, lazily created and then shared.
		/// </summary>
		public GPOrdenCargaProviderBase GPOrdenCargaProvider
        {
			get
            {
                // Fast path: a set field returns immediately without locking.
                if (innerSqlGPOrdenCargaProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPOrdenCargaProvider == null)
                         	innerSqlGPOrdenCargaProvider = new GPOrdenCargaProviderBase(_connectionString);
                    }
                }

                return innerSqlGPOrdenCargaProvider;


            }
        }


		/// <summary>
		/// The GPOrdenCarga SqlGPOrdenCargaProvider.
		/// </summary>
		public GPOrdenCargaProviderBase SqlGPOrdenCargaProvider
		{
			// Same instance as GPOrdenCargaProvider.
			get { return GPOrdenCargaProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPEspecie, created once under the shared lock.
		/// </summary>
		public GPEspecieProviderBase GPEspecieProvider
        {
			get
            {
                if (innerSqlGPEspecieProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Only one thread can run this test and the construction at a time,
                        // because both sit inside the lock.
                        if (innerSqlGPEspecieProvider == null)
                         	innerSqlGPEspecieProvider = new GPEspecieProviderBase(_connectionString);
                    }
                }

                return innerSqlGPEspecieProvider;


            }
        }


		/// <summary>
		/// The GPEspecie SqlGPEspecieProvider.
		/// </summary>
		public GPEspecieProviderBase SqlGPEspecieProvider
		{
			// Alias for GPEspecieProvider.
			get { return GPEspecieProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPDosificador, constructed from _connectionString at first read.
		/// </summary>
		public GPDosificadorProviderBase GPDosificadorProvider
        {
			get
            {
                if (innerSqlGPDosificadorProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPDosificadorProvider == null)
                         	innerSqlGPDosificadorProvider = new GPDosificadorProviderBase(_connectionString);
                    }
                }

                // Every caller after creation gets this same reference.
                return innerSqlGPDosificadorProvider;


            }
        }


		/// <summary>
		/// The GPDosificador SqlGPDosificadorProvider.
		/// </summary>
		public GPDosificadorProviderBase SqlGPDosificadorProvider
		{
			// Forwards; reading this name first creates the provider.
			get { return GPDosificadorProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPCamion, following the same check, lock, check again, construct sequence.
		/// </summary>
		public GPCamionProviderBase GPCamionProvider
        {
			get
            {
                if (innerSqlGPCamionProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Checking again prevents a duplicate GPCamion provider when two first
                        // reads overlap.
                        if (innerSqlGPCamionProvider == null)
                         	innerSqlGPCamionProvider = new GPCamionProviderBase(_connectionString);
                    }
                }

                return innerSqlGPCamionProvider;


            }
        }


		/// <summary>
		/// The GPCamion SqlGPCamionProvider.
		/// </summary>
		public GPCamionProviderBase SqlGPCamionProvider
		{
			// Same instance as GPCamionProvider.
			get { return GPCamionProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPMedicado, lazily built and stored.
		/// </summary>
		public GPMedicadoProviderBase GPMedicadoProvider
        {
			get
            {
                if (innerSqlGPMedicadoProvider == null)
                {
                    // The lock is entered only while the field is null, so contention is limited
                    // to the first reads.
                    lock (syncRoot)
                    {
                        if (innerSqlGPMedicadoProvider == null)
                         	innerSqlGPMedicadoProvider = new GPMedicadoProviderBase(_connectionString);
                    }
                }

                return innerSqlGPMedicadoProvider;


            }
        }


		/// <summary>
		/// The GPMedicado SqlGPMedicadoProvider.
		/// </summary>
		public GPMedicadoProviderBase SqlGPMedicadoProvider
		{
			// Alias for GPMedicadoProvider.
			get { return GPMedicadoProvider; }
		}

	
	
		/// <summary>
		/// Provider for GastoEmpleado, created once from the connection string.
		/// </summary>
		public GastoEmpleadoProviderBase GastoEmpleadoProvider
        {
			get
            {
                if (innerSqlGastoEmpleadoProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGastoEmpleadoProvider == null)
                         	innerSqlGastoEmpleadoProvider = new GastoEmpleadoProviderBase(_connectionString);
                    }
                }

                // Returns the stored or newly built GastoEmpleado provider.
                return innerSqlGastoEmpleadoProvider;


            }
        }


		/// <summary>
		/// The GastoEmpleado SqlGastoEmpleadoProvider.
		/// </summary>
		public GastoEmpleadoProviderBase SqlGastoEmpleadoProvider
		{
			// Forwards to GastoEmpleadoProvider.
			get { return GastoEmpleadoProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPIncompatibilidad, built on first use.
		/// </summary>
		public GPIncompatibilidadProviderBase GPIncompatibilidadProvider
        {
			get
            {
                if (innerSqlGPIncompatibilidadProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Construction runs at most once per successful creation, because the null
                        // test and the assignment both sit inside the lock.
                        if (innerSqlGPIncompatibilidadProvider == null)
                         	innerSqlGPIncompatibilidadProvider = new GPIncompatibilidadProviderBase(_connectionString);
                    }
                }

                return innerSqlGPIncompatibilidadProvider;


            }
        }


		/// <summary>
		/// The GPIncompatibilidad SqlGPIncompatibilidadProvider.
		/// </summary>
		public GPIncompatibilidadProviderBase SqlGPIncompatibilidadProvider
		{
			// Same object as GPIncompatibilidadProvider.
			get { return GPIncompatibilidadProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPEspecieMedicado, lazily created under syncRoot.
		/// </summary>
		public GPEspecieMedicadoProviderBase GPEspecieMedicadoProvider
        {
			get
            {
                if (innerSqlGPEspecieMedicadoProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPEspecieMedicadoProvider == null)
                         	innerSqlGPEspecieMedicadoProvider = new GPEspecieMedicadoProviderBase(_connectionString);
                    }
                }

                // The reference returned here is the same one on every later call.
                return innerSqlGPEspecieMedicadoProvider;


            }
        }


		/// <summary>
		/// The GPEspecieMedicado SqlGPEspecieMedicadoProvider.
		/// </summary>
		public GPEspecieMedicadoProviderBase SqlGPEspecieMedicadoProvider
		{
			// Alias for GPEspecieMedicadoProvider.
			get { return GPEspecieMedicadoProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPHistoricoParametro, created once and reused.
		/// </summary>
		public GPHistoricoParametroProviderBase GPHistoricoParametroProvider
        {
			get
            {
                if (innerSqlGPHistoricoParametroProvider == null)
                {
                    lock (syncRoot)
                    {
                        // A thread that loses the race sees the stored value and does not
                        // construct a second provider.
                        if (innerSqlGPHistoricoParametroProvider == null)
                         	innerSqlGPHistoricoParametroProvider = new GPHistoricoParametroProviderBase(_connectionString);
                    }
                }

                return innerSqlGPHistoricoParametroProvider;


            }
        }


		/// <summary>
		/// The GPHistoricoParametro SqlGPHistoricoParametroProvider.
		/// </summary>
		public GPHistoricoParametroProviderBase SqlGPHistoricoParametroProvider
		{
			// Forwards to the main getter.
			get { return GPHistoricoParametroProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPTipoDosificador, built from _connectionString at first read.
		/// </summary>
		public GPTipoDosificadorProviderBase GPTipoDosificadorProvider
        {
			get
            {
                // Once set, the field is returned without taking the lock.
                if (innerSqlGPTipoDosificadorProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPTipoDosificadorProvider == null)
                         	innerSqlGPTipoDosificadorProvider = new GPTipoDosificadorProviderBase(_connectionString);
                    }
                }

                return innerSqlGPTipoDosificadorProvider;


            }
        }


		/// <summary>
		/// The GPTipoDosificador SqlGPTipoDosificadorProvider.
		/// </summary>
		public GPTipoDosificadorProviderBase SqlGPTipoDosificadorProvider
		{
			// Same instance as GPTipoDosificadorProvider.
			get { return GPTipoDosificadorProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPGranja, lazily constructed and held.
		/// </summary>
		public GPGranjaProviderBase GPGranjaProvider
        {
			get
            {
                if (innerSqlGPGranjaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Construction here holds syncRoot, so other first-time creations wait
                        // until it returns or throws.
                        if (innerSqlGPGranjaProvider == null)
                         	innerSqlGPGranjaProvider = new GPGranjaProviderBase(_connectionString);
                    }
                }

                return innerSqlGPGranjaProvider;


            }
        }


		/// <summary>
		/// The GPGranja SqlGPGranjaProvider.
		/// </summary>
		public GPGranjaProviderBase SqlGPGranjaProvider
		{
			// Alias for GPGranjaProvider.
			get { return GPGranjaProvider; }
		}

	
	
		/// <summary>
		/// Provider for Images, created on demand with the usual double check.
		/// </summary>
		public ImagesProviderBase ImagesProvider
        {
			get
            {
                if (innerSqlImagesProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlImagesProvider == null)
                         	innerSqlImagesProvider = new ImagesProviderBase(_connectionString);
                    }
                }

                // Returns the single Images provider for this object.
                return innerSqlImagesProvider;


            }
        }


		/// <summary>
		/// The Images SqlImagesProvider.
		/// </summary>
		public ImagesProviderBase SqlImagesProvider
		{
			// Forwards to ImagesProvider.
			get { return ImagesProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPTipoIncompatibilidad, built once under the shared lock.
		/// </summary>
		public GPTipoIncompatibilidadProviderBase GPTipoIncompatibilidadProvider
        {
			get
            {
                if (innerSqlGPTipoIncompatibilidadProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again after acquiring the lock so that overlapping first reads
                        // yield one instance.
                        if (innerSqlGPTipoIncompatibilidadProvider == null)
                         	innerSqlGPTipoIncompatibilidadProvider = new GPTipoIncompatibilidadProviderBase(_connectionString);
                    }
                }

                return innerSqlGPTipoIncompatibilidadProvider;


            }
        }


		/// <summary>
		/// The GPTipoIncompatibilidad SqlGPTipoIncompatibilidadProvider.
		/// </summary>
		public GPTipoIncompatibilidadProviderBase SqlGPTipoIncompatibilidadProvider
		{
			// Same object as GPTipoIncompatibilidadProvider.
			get { return GPTipoIncompatibilidadProvider; }
		}

	
	
		/// <summary>
		/// Provider for HistoricoParametro. It is a separate property and field from
		/// GPHistoricoParametroProvider, so the two are created and cached independently.
		/// </summary>
		public HistoricoParametroProviderBase HistoricoParametroProvider
        {
			get
            {
                if (innerSqlHistoricoParametroProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlHistoricoParametroProvider == null)
                         	innerSqlHistoricoParametroProvider = new HistoricoParametroProviderBase(_connectionString);
                    }
                }

                // Returns the cached HistoricoParametro provider.
                return innerSqlHistoricoParametroProvider;


            }
        }


		/// <summary>
		/// The HistoricoParametro SqlHistoricoParametroProvider.
		/// </summary>
		public HistoricoParametroProviderBase SqlHistoricoParametroProvider
		{
			// Alias for HistoricoParametroProvider.
			get { return HistoricoParametroProvider; }
		}

	
	
		/// <summary>
		/// Provider for HistoricoFormula, lazily created from _connectionString.
		/// </summary>
		public HistoricoFormulaProviderBase HistoricoFormulaProvider
        {
			get
            {
                if (innerSqlHistoricoFormulaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // If construction fails, the field stays null and a later read retries.
                        if (innerSqlHistoricoFormulaProvider == null)
                         	innerSqlHistoricoFormulaProvider = new HistoricoFormulaProviderBase(_connectionString);
                    }
                }

                return innerSqlHistoricoFormulaProvider;


            }
        }


		/// <summary>
		/// The HistoricoFormula SqlHistoricoFormulaProvider.
		/// </summary>
		public HistoricoFormulaProviderBase SqlHistoricoFormulaProvider
		{
			// Forwards to the main getter.
			get { return HistoricoFormulaProvider; }
		}

	
	
		/// <summary>
		/// Provider for HistoricoLineaFormula, built on first read and reused.
		/// </summary>
		public HistoricoLineaFormulaProviderBase HistoricoLineaFormulaProvider
        {
			get
            {
                if (innerSqlHistoricoLineaFormulaProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlHistoricoLineaFormulaProvider == null)
                         	innerSqlHistoricoLineaFormulaProvider = new HistoricoLineaFormulaProviderBase(_connectionString);
                    }
                }

                // Every later read returns this reference without locking.
                return innerSqlHistoricoLineaFormulaProvider;


            }
        }


		/// <summary>
		/// The HistoricoLineaFormula SqlHistoricoLineaFormulaProvider.
		/// </summary>
		public HistoricoLineaFormulaProviderBase SqlHistoricoLineaFormulaProvider
		{
			// Same instance as HistoricoLineaFormulaProvider.
			get { return HistoricoLineaFormulaProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPLineaOrdenCarga, lazily created and stored.
		/// </summary>
		public GPLineaOrdenCargaProviderBase GPLineaOrdenCargaProvider
        {
			get
            {
                if (innerSqlGPLineaOrdenCargaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // The null test inside the lock keeps a waiting thread from replacing the
                        // instance another thread just assigned.
                        if (innerSqlGPLineaOrdenCargaProvider == null)
                         	innerSqlGPLineaOrdenCargaProvider = new GPLineaOrdenCargaProviderBase(_connectionString);
                    }
                }

                return innerSqlGPLineaOrdenCargaProvider;


            }
        }


		/// <summary>
		/// The GPLineaOrdenCarga SqlGPLineaOrdenCargaProvider.
		/// </summary>
		public GPLineaOrdenCargaProviderBase SqlGPLineaOrdenCargaProvider
		{
			// Alias for GPLineaOrdenCargaProvider.
			get { return GPLineaOrdenCargaProvider; }
		}

	
	
		/// <summary>
		/// Provider for Importacion, built once from the connection string.
		/// </summary>
		public ImportacionProviderBase ImportacionProvider
        {
			get
            {
                if (innerSqlImportacionProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlImportacionProvider == null)
                         	innerSqlImportacionProvider = new ImportacionProviderBase(_connectionString);
                    }
                }

                // Returns the stored Importacion provider.
                return innerSqlImportacionProvider;


            }
        }


		/// <summary>
		/// The Importacion SqlImportacionProvider.
		/// </summary>
		public ImportacionProviderBase SqlImportacionProvider
		{
			// Forwards to ImportacionProvider.
			get { return ImportacionProvider; }
		}

	
	
		/// <summary>
		/// Provider for ImportacionAEAT. It has its own field, separate from Importacion's, and is
		/// created lazily.
		/// </summary>
		public ImportacionAEATProviderBase ImportacionAEATProvider
        {
			get
            {
                if (innerSqlImportacionAEATProvider == null)
                {
                    lock (syncRoot)
                    {
                        // Only the first thread to find null under the lock constructs this
                        // provider.
                        if (innerSqlImportacionAEATProvider == null)
                         	innerSqlImportacionAEATProvider = new ImportacionAEATProviderBase(_connectionString);
                    }
                }

                return innerSqlImportacionAEATProvider;


            }
        }


		/// <summary>
		/// The ImportacionAEAT SqlImportacionAEATProvider.
		/// </summary>
		public ImportacionAEATProviderBase SqlImportacionAEATProvider
		{
			// Same instance as ImportacionAEATProvider.
			get { return ImportacionAEATProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPDetalleOperacionEnsaque, created on demand under syncRoot.
		/// </summary>
		public GPDetalleOperacionEnsaqueProviderBase GPDetalleOperacionEnsaqueProvider
        {
			get
            {
                if (innerSqlGPDetalleOperacionEnsaqueProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlGPDetalleOperacionEnsaqueProvider == null)
                         	innerSqlGPDetalleOperacionEnsaqueProvider = new GPDetalleOperacionEnsaqueProviderBase(_connectionString);
                    }
                }

                // Returns the single instance for this object.
                return innerSqlGPDetalleOperacionEnsaqueProvider;


            }
        }


		/// <summary>
		/// The GPDetalleOperacionEnsaque SqlGPDetalleOperacionEnsaqueProvider.
		/// </summary>
		public GPDetalleOperacionEnsaqueProviderBase SqlGPDetalleOperacionEnsaqueProvider
		{
			// Alias for GPDetalleOperacionEnsaqueProvider.
			get { return GPDetalleOperacionEnsaqueProvider; }
		}

	
	
		/// <summary>
		/// Provider for Indice, lazily built with the same double-checked pattern.
		/// </summary>
		public IndiceProviderBase IndiceProvider
        {
			get
            {
                // The fast path skips the lock once the provider exists.
                if (innerSqlIndiceProvider == null)
                {
                    lock (syncRoot)
                    {
                        if (innerSqlIndiceProvider == null)
                         	innerSqlIndiceProvider = new IndiceProviderBase(_connectionString);
                    }
                }

                return innerSqlIndiceProvider;


            }
        }


		/// <summary>
		/// The Indice SqlIndiceProvider.
		/// </summary>
		public IndiceProviderBase SqlIndiceProvider
		{
			// Forwards to IndiceProvider.
			get { return IndiceProvider; }
		}

	
	
		/// <summary>
		/// Provider for GPDetallePesadaSalida, the last entity here, created once and reused like
		/// all the others.
		/// </summary>
		public GPDetallePesadaSalidaProviderBase GPDetallePesadaSalidaProvider
        {
			get
            {
                if (innerSqlGPDetallePesadaSalidaProvider == null)
                {
                    lock (syncRoot)
                    {
                        // If two threads pass the outer test together, the first to get the lock
                        // builds the provider and the second returns that same instance.
                        if (innerSqlGPDetallePesadaSalidaProvider == null)
                         	innerSqlGPDetallePesadaSalidaProvider = new GPDetallePesadaSalidaProviderBase(_connectionString);
                    }
                }

                return innerSqlGPDetallePesadaSalidaProvider;


            }
        }


		/// <summary>
		/// The GPDetallePesadaSalida SqlGPDetallePesadaSalidaProvider.
		/// </summary>
		public GPDetallePesadaSalidaProviderBase SqlGPDetallePesadaSalidaProvider
		{
			// Alias sharing the GPDetallePesadaSalida instance and its one-time creation.
			get { return GPDetallePesadaSalidaProvider; }
		}
	}
	#endregion
}
