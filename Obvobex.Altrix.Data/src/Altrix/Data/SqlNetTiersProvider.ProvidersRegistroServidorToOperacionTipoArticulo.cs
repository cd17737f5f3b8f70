/*
 * Lazily creates and caches one data-access provider object per entity kind, each built from the
 * connection string held by this provider class. Every getter follows the same double-checked
 * sequence: a null test on its own backing field, a lock on the one syncRoot object all the
 * getters share, a second null test, then construction with _connectionString. Because of that
 * sequence, these getters assign each backing field at most once. Each Sql-prefixed property
 * forwards to its unprefixed counterpart, so both names hand out the same cached object. No getter
 * reads another provider, so providers can be requested in any order, and only the ones requested
 * are ever built.
 */
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data
{
	
	///<summary>
	///This class is the 'Sql' NetTiers ProviderService implementation.
	///</summary>
	public sealed partial class SqlNetTiersProvider
	{
		/// <summary>
		/// Read-only entry point for the RegistroServidorProviderBase. The first read pays for
		/// construction, and every later read returns that same object, so callers may keep the
		/// reference or read the property again.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RegistroServidorProviderBase RegistroServidorProvider
		{
			get 
			{
				// This first test runs without the lock. Once the field is set, reads skip the
				// lock entirely, so steady-state access costs one field read and one comparison.
				if (innerSqlRegistroServidorProvider == null)
				{
					// syncRoot is the single lock object used by every getter here, so the first
					// creation of any two providers is serialized even when their types differ.
					// The lock statement releases it on both normal exit and exception.
					lock (syncRoot)
					{
						// This second test keeps construction to one instance. Trace: threads A
						// and B both see null at the outer test; A enters, builds the provider and
						// leaves; B then enters, finds the field non-null here, skips construction
						// and returns A's object. Without this test, B would build a second
						// provider and overwrite A's, and the two threads would end up holding
						// different instances.
						if (innerSqlRegistroServidorProvider == null)
						{
							// The provider is built from the value _connectionString has at this
							// moment, and the getter never rebuilds it, so the cached object keeps
							// that value. The getter does not check _connectionString; it passes
							// it unchanged. If the constructor throws, no assignment happens, the
							// field stays null, and the next read runs the whole sequence again.
							innerSqlRegistroServidorProvider = new Obvobex.Altrix.Data.Bases.RegistroServidorProviderBase(this._connectionString);
						}
					}
				}
				// After a successful creation by this thread or another, the field is non-null.
				// These getters never set it back to null, so repeated reads keep returning one
				// object.
				return innerSqlRegistroServidorProvider;
			}
		}
		
		
		/// <summary>
		/// Alias that forwards to RegistroServidorProvider, so it shares the backing field, the
		/// lock and the lazy creation. ReferenceEquals on the two properties is true, and if this
		/// alias is read first, it is the read that triggers construction.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RegistroServidorProviderBase SqlRegistroServidorProvider
		{
			get { return this.RegistroServidorProvider; }
		}
		
		/// <summary>
		/// Same lazy sequence over its own field. Reading it builds only the ArticulosProviderBase;
		/// innerSqlFormulaProvider, for example, stays null until FormulaProvider or its alias is
		/// read.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ArticulosProviderBase ArticulosProvider
		{
			get 
			{
				if (innerSqlArticulosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlArticulosProvider == null)
						{
							innerSqlArticulosProvider = new Obvobex.Altrix.Data.Bases.ArticulosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlArticulosProvider;
			}
		}
		
		
		/// <summary>
		/// Code that mixes SqlArticulosProvider and ArticulosProvider still talks to a single
		/// ArticulosProviderBase; switching between the names never causes a second construction.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ArticulosProviderBase SqlArticulosProvider
		{
			get { return this.ArticulosProvider; }
		}
		
		/// <summary>
		/// Shares syncRoot with the other getters. Suppose thread A is constructing the
		/// FormulaProviderBase while thread B makes its first read of TransportistasProvider: B
		/// waits at its lock until A's constructor returns, even though the two fields are
		/// unrelated.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FormulaProviderBase FormulaProvider
		{
			get 
			{
				if (innerSqlFormulaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlFormulaProvider == null)
						{
							// The only assignment of innerSqlFormulaProvider among these getters.
							// Because of the inner null test, it runs at most once.
							innerSqlFormulaProvider = new Obvobex.Altrix.Data.Bases.FormulaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlFormulaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.FormulaProviderBase SqlFormulaProvider
		{
			get { return this.FormulaProvider; }
		}
		
		/// <summary>
		/// Once this provider and the FormulaProviderBase both exist, each of their getters returns
		/// after the outer test alone, so the shared lock no longer makes either one wait.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TransportistasProviderBase TransportistasProvider
		{
			get 
			{
				if (innerSqlTransportistasProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTransportistasProvider == null)
						{
							innerSqlTransportistasProvider = new Obvobex.Altrix.Data.Bases.TransportistasProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlTransportistasProvider;
			}
		}
		
		
		/// <summary>
		/// Forwarding alias that adds one property call on top of TransportistasProvider and no
		/// extra locking or state.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TransportistasProviderBase SqlTransportistasProvider
		{
			get { return this.TransportistasProvider; }
		}
		
		/// <summary>
		/// Independent of ActivoProvider: it can be requested before or after it without changing
		/// what either property returns.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OrganizacionActivoProviderBase OrganizacionActivoProvider
		{
			get 
			{
				if (innerSqlOrganizacionActivoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOrganizacionActivoProvider == null)
						{
							innerSqlOrganizacionActivoProvider = new Obvobex.Altrix.Data.Bases.OrganizacionActivoProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOrganizacionActivoProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.OrganizacionActivoProviderBase SqlOrganizacionActivoProvider
		{
			get { return this.OrganizacionActivoProvider; }
		}
		
		/// <summary>
		/// Failure trace: if the CalendarioProviderBase constructor throws on the first read, the
		/// exception reaches that caller, syncRoot is released, and innerSqlCalendarioProvider
		/// stays null. The next read then retries from the outer test.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CalendarioProviderBase CalendarioProvider
		{
			get 
			{
				if (innerSqlCalendarioProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlCalendarioProvider == null)
						{
							innerSqlCalendarioProvider = new Obvobex.Altrix.Data.Bases.CalendarioProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlCalendarioProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.CalendarioProviderBase SqlCalendarioProvider
		{
			get { return this.CalendarioProvider; }
		}
		
		/// <summary>
		/// A process that never reads CheckListProvider or SqlCheckListProvider never constructs a
		/// CheckListProviderBase, so unused providers cost nothing beyond an empty field.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CheckListProviderBase CheckListProvider
		{
			get 
			{
				if (innerSqlCheckListProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlCheckListProvider == null)
						{
							innerSqlCheckListProvider = new Obvobex.Altrix.Data.Bases.CheckListProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlCheckListProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.CheckListProviderBase SqlCheckListProvider
		{
			get { return this.CheckListProvider; }
		}
		
		/// <summary>
		/// Concurrent first reads cost one construction. With three threads racing, one builds the
		/// EmpleadosProviderBase, and the other two find the field set at the inner test and return
		/// that object.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.EmpleadosProviderBase EmpleadosProvider
		{
			get 
			{
				if (innerSqlEmpleadosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlEmpleadosProvider == null)
						{
							innerSqlEmpleadosProvider = new Obvobex.Altrix.Data.Bases.EmpleadosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlEmpleadosProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.EmpleadosProviderBase SqlEmpleadosProvider
		{
			get { return this.EmpleadosProvider; }
		}
		
		/// <summary>
		/// The constructed type is the same DomiciliosProviderBase as the declared property type,
		/// so callers receive the cached field directly, with no cast or wrapper between them.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.DomiciliosProviderBase DomiciliosProvider
		{
			get 
			{
				if (innerSqlDomiciliosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlDomiciliosProvider == null)
						{
							innerSqlDomiciliosProvider = new Obvobex.Altrix.Data.Bases.DomiciliosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlDomiciliosProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.DomiciliosProviderBase SqlDomiciliosProvider
		{
			get { return this.DomiciliosProvider; }
		}
		
		/// <summary>
		/// The order check, lock, recheck, construct matters. Constructing before the inner test
		/// allows duplicate instances, and dropping the outer test takes the lock on every read.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TarifaProviderBase TarifaProvider
		{
			get 
			{
				if (innerSqlTarifaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlTarifaProvider == null)
						{
							innerSqlTarifaProvider = new Obvobex.Altrix.Data.Bases.TarifaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlTarifaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.TarifaProviderBase SqlTarifaProvider
		{
			get { return this.TarifaProvider; }
		}
		
		/// <summary>
		/// The single RepresentantesProviderBase is handed to every caller of this property and its
		/// alias, so whatever that object holds is shared among them.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RepresentantesProviderBase RepresentantesProvider
		{
			get 
			{
				if (innerSqlRepresentantesProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlRepresentantesProvider == null)
						{
							innerSqlRepresentantesProvider = new Obvobex.Altrix.Data.Bases.RepresentantesProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlRepresentantesProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.RepresentantesProviderBase SqlRepresentantesProvider
		{
			get { return this.RepresentantesProvider; }
		}
		
		/// <summary>
		/// The lock is held for the whole constructor call, so a slow GrupoEmpresarialProviderBase
		/// constructor delays, for that long, the first reads of every provider not yet created.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoEmpresarialProviderBase GrupoEmpresarialProvider
		{
			get 
			{
				if (innerSqlGrupoEmpresarialProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGrupoEmpresarialProvider == null)
						{
							innerSqlGrupoEmpresarialProvider = new Obvobex.Altrix.Data.Bases.GrupoEmpresarialProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlGrupoEmpresarialProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.GrupoEmpresarialProviderBase SqlGrupoEmpresarialProvider
		{
			get { return this.GrupoEmpresarialProvider; }
		}
		
		/// <summary>
		/// The first read from any thread creates the JornadaProviderBase under syncRoot; from then
		/// on the outer test short-circuits.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.JornadaProviderBase JornadaProvider
		{
			get 
			{
				if (innerSqlJornadaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlJornadaProvider == null)
						{
							innerSqlJornadaProvider = new Obvobex.Altrix.Data.Bases.JornadaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlJornadaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.JornadaProviderBase SqlJornadaProvider
		{
			get { return this.JornadaProvider; }
		}
		
		/// <summary>
		/// There is no setter, so code outside these getters cannot swap in a different
		/// PrincipiosActivosProviderBase through this property.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PrincipiosActivosProviderBase PrincipiosActivosProvider
		{
			get 
			{
				if (innerSqlPrincipiosActivosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPrincipiosActivosProvider == null)
						{
							innerSqlPrincipiosActivosProvider = new Obvobex.Altrix.Data.Bases.PrincipiosActivosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPrincipiosActivosProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PrincipiosActivosProviderBase SqlPrincipiosActivosProvider
		{
			get { return this.PrincipiosActivosProvider; }
		}
		
		/// <summary>
		/// Monitor locks are re-entrant. If a provider constructor running on the same thread read
		/// one of these properties, it would re-enter syncRoot rather than block on it.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.DepartamentosProviderBase DepartamentosProvider
		{
			get 
			{
				if (innerSqlDepartamentosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlDepartamentosProvider == null)
						{
							innerSqlDepartamentosProvider = new Obvobex.Altrix.Data.Bases.DepartamentosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlDepartamentosProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.DepartamentosProviderBase SqlDepartamentosProvider
		{
			get { return this.DepartamentosProvider; }
		}
		
		/// <summary>
		/// The EmpresasProviderBase receives nothing but _connectionString, so this provider and
		/// all the others built here depend on that one setting.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.EmpresasProviderBase EmpresasProvider
		{
			get 
			{
				if (innerSqlEmpresasProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlEmpresasProvider == null)
						{
							innerSqlEmpresasProvider = new Obvobex.Altrix.Data.Bases.EmpresasProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlEmpresasProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.EmpresasProviderBase SqlEmpresasProvider
		{
			get { return this.EmpresasProvider; }
		}
		
		/// <summary>
		/// Creation of the UsuariosProviderBase is deferred to its first read, so a failure in its
		/// constructor surfaces at that read, not when the containing provider is set up.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.UsuariosProviderBase UsuariosProvider
		{
			get 
			{
				if (innerSqlUsuariosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlUsuariosProvider == null)
						{
							innerSqlUsuariosProvider = new Obvobex.Altrix.Data.Bases.UsuariosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlUsuariosProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.UsuariosProviderBase SqlUsuariosProvider
		{
			get { return this.UsuariosProvider; }
		}
		
		/// <summary>
		/// The lazy sequence is repeated inline rather than shared, so a change to the pattern has
		/// to be made in each getter to keep them consistent.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ActivoProviderBase ActivoProvider
		{
			get 
			{
				if (innerSqlActivoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlActivoProvider == null)
						{
							innerSqlActivoProvider = new Obvobex.Altrix.Data.Bases.ActivoProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlActivoProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ActivoProviderBase SqlActivoProvider
		{
			get { return this.ActivoProvider; }
		}
		
		/// <summary>
		/// Each getter touches only its own backing field. A race on EnvaseProvider therefore never
		/// affects the value of, for example, innerSqlProveedorProvider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.EnvaseProviderBase EnvaseProvider
		{
			get 
			{
				if (innerSqlEnvaseProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlEnvaseProvider == null)
						{
							innerSqlEnvaseProvider = new Obvobex.Altrix.Data.Bases.EnvaseProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlEnvaseProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.EnvaseProviderBase SqlEnvaseProvider
		{
			get { return this.EnvaseProvider; }
		}
		
		/// <summary>
		/// Reads ProveedorProvider's field twice outside the lock in the common case: once at the
		/// outer test and once in the return.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProveedorProviderBase ProveedorProvider
		{
			get 
			{
				if (innerSqlProveedorProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProveedorProvider == null)
						{
							innerSqlProveedorProvider = new Obvobex.Altrix.Data.Bases.ProveedorProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlProveedorProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ProveedorProviderBase SqlProveedorProvider
		{
			get { return this.ProveedorProvider; }
		}
		
		/// <summary>
		/// If _connectionString is changed after this provider is first created, the cached
		/// PreferenciasProviderBase keeps the value it was built with, because the getter never
		/// recreates it.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PreferenciasProviderBase PreferenciasProvider
		{
			get 
			{
				if (innerSqlPreferenciasProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPreferenciasProvider == null)
						{
							innerSqlPreferenciasProvider = new Obvobex.Altrix.Data.Bases.PreferenciasProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPreferenciasProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PreferenciasProviderBase SqlPreferenciasProvider
		{
			get { return this.PreferenciasProvider; }
		}
		
		/// <summary>
		/// Even one read of the alias SqlParametroProduccionClienteProvider is enough to create and
		/// cache this provider.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroProduccionClienteProviderBase ParametroProduccionClienteProvider
		{
			get 
			{
				if (innerSqlParametroProduccionClienteProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroProduccionClienteProvider == null)
						{
							innerSqlParametroProduccionClienteProvider = new Obvobex.Altrix.Data.Bases.ParametroProduccionClienteProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlParametroProduccionClienteProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ParametroProduccionClienteProviderBase SqlParametroProduccionClienteProvider
		{
			get { return this.ParametroProduccionClienteProvider; }
		}
		
		/// <summary>
		/// Same sequence with its own field; a failed constructor leaves the field null, so later
		/// reads keep attempting construction until one succeeds.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroLineaOperacionFormulaProviderBase ParametroLineaOperacionFormulaProvider
		{
			get 
			{
				if (innerSqlParametroLineaOperacionFormulaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroLineaOperacionFormulaProvider == null)
						{
							innerSqlParametroLineaOperacionFormulaProvider = new Obvobex.Altrix.Data.Bases.ParametroLineaOperacionFormulaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlParametroLineaOperacionFormulaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ParametroLineaOperacionFormulaProviderBase SqlParametroLineaOperacionFormulaProvider
		{
			get { return this.ParametroLineaOperacionFormulaProvider; }
		}
		
		/// <summary>
		/// First reads of PlanFormacionProvider and PlanProvider from different threads are
		/// serialized on syncRoot, but each builds only its own type.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlanFormacionProviderBase PlanFormacionProvider
		{
			get 
			{
				if (innerSqlPlanFormacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPlanFormacionProvider == null)
						{
							innerSqlPlanFormacionProvider = new Obvobex.Altrix.Data.Bases.PlanFormacionProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPlanFormacionProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PlanFormacionProviderBase SqlPlanFormacionProvider
		{
			get { return this.PlanFormacionProvider; }
		}
		
		/// <summary>
		/// Returns the one ProgramacionProviderBase for every caller. ProgramacionComandoProvider
		/// has a separate field and lock path result, so the two objects are distinct.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProgramacionProviderBase ProgramacionProvider
		{
			get 
			{
				if (innerSqlProgramacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProgramacionProvider == null)
						{
							innerSqlProgramacionProvider = new Obvobex.Altrix.Data.Bases.ProgramacionProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlProgramacionProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ProgramacionProviderBase SqlProgramacionProvider
		{
			get { return this.ProgramacionProvider; }
		}
		
		/// <summary>
		/// PrioridadProvider and PrioridadNodoProvider are cached independently; reading one never
		/// creates the other.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PrioridadProviderBase PrioridadProvider
		{
			get 
			{
				if (innerSqlPrioridadProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPrioridadProvider == null)
						{
							innerSqlPrioridadProvider = new Obvobex.Altrix.Data.Bases.PrioridadProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPrioridadProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PrioridadProviderBase SqlPrioridadProvider
		{
			get { return this.PrioridadProvider; }
		}
		
		/// <summary>
		/// Construction happens inside the lock and assignment follows it, so a second thread that
		/// blocks on syncRoot sees the finished assignment once it gets in.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParteOFProviderBase ParteOFProvider
		{
			get 
			{
				if (innerSqlParteOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParteOFProvider == null)
						{
							innerSqlParteOFProvider = new Obvobex.Altrix.Data.Bases.ParteOFProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlParteOFProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ParteOFProviderBase SqlParteOFProvider
		{
			get { return this.ParteOFProvider; }
		}
		
		/// <summary>
		/// The getter does no work beyond the null tests and the constructor call, so any setup the
		/// PlantillaAnaliticaArticuloProviderBase needs happens in its constructor.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaAnaliticaArticuloProviderBase PlantillaAnaliticaArticuloProvider
		{
			get 
			{
				if (innerSqlPlantillaAnaliticaArticuloProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPlantillaAnaliticaArticuloProvider == null)
						{
							innerSqlPlantillaAnaliticaArticuloProvider = new Obvobex.Altrix.Data.Bases.PlantillaAnaliticaArticuloProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPlantillaAnaliticaArticuloProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PlantillaAnaliticaArticuloProviderBase SqlPlantillaAnaliticaArticuloProvider
		{
			get { return this.PlantillaAnaliticaArticuloProvider; }
		}
		
		/// <summary>
		/// Repeated reads are cheap after the first, so callers may read PropiedadProvider on each
		/// use instead of holding the reference.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadProviderBase PropiedadProvider
		{
			get 
			{
				if (innerSqlPropiedadProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPropiedadProvider == null)
						{
							innerSqlPropiedadProvider = new Obvobex.Altrix.Data.Bases.PropiedadProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPropiedadProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PropiedadProviderBase SqlPropiedadProvider
		{
			get { return this.PropiedadProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.ProgramacionComandoProviderBase ProgramacionComandoProvider
		{
			get 
			{
				if (innerSqlProgramacionComandoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProgramacionComandoProvider == null)
						{
							innerSqlProgramacionComandoProvider = new Obvobex.Altrix.Data.Bases.ProgramacionComandoProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlProgramacionComandoProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ProgramacionComandoProviderBase SqlProgramacionComandoProvider
		{
			get { return this.ProgramacionComandoProvider; }
		}
		
		/// <summary>
		/// First access by several threads may queue on syncRoot, but all of them leave with the
		/// same ProcedimientoClienteProviderBase.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProcedimientoClienteProviderBase ProcedimientoClienteProvider
		{
			get 
			{
				if (innerSqlProcedimientoClienteProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlProcedimientoClienteProvider == null)
						{
							innerSqlProcedimientoClienteProvider = new Obvobex.Altrix.Data.Bases.ProcedimientoClienteProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlProcedimientoClienteProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ProcedimientoClienteProviderBase SqlProcedimientoClienteProvider
		{
			get { return this.ProcedimientoClienteProvider; }
		}
		
		/// <summary>
		/// Built from the current connection string on first read. The alias that follows yields
		/// the same PrecioArticuloEmpresaProviderBase.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PrecioArticuloEmpresaProviderBase PrecioArticuloEmpresaProvider
		{
			get 
			{
				if (innerSqlPrecioArticuloEmpresaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPrecioArticuloEmpresaProvider == null)
						{
							innerSqlPrecioArticuloEmpresaProvider = new Obvobex.Altrix.Data.Bases.PrecioArticuloEmpresaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPrecioArticuloEmpresaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PrecioArticuloEmpresaProviderBase SqlPrecioArticuloEmpresaProvider
		{
			get { return this.PrecioArticuloEmpresaProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.PrioridadNodoProviderBase PrioridadNodoProvider
		{
			get 
			{
				if (innerSqlPrioridadNodoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPrioridadNodoProvider == null)
						{
							innerSqlPrioridadNodoProvider = new Obvobex.Altrix.Data.Bases.PrioridadNodoProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPrioridadNodoProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PrioridadNodoProviderBase SqlPrioridadNodoProvider
		{
			get { return this.PrioridadNodoProvider; }
		}
		
		/// <summary>
		/// Each of these getters assigns its field only from inside the lock, so two threads never
		/// both reach the constructor for the same property.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PotencialClienteFamiliaProviderBase PotencialClienteFamiliaProvider
		{
			get 
			{
				if (innerSqlPotencialClienteFamiliaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPotencialClienteFamiliaProvider == null)
						{
							innerSqlPotencialClienteFamiliaProvider = new Obvobex.Altrix.Data.Bases.PotencialClienteFamiliaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPotencialClienteFamiliaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PotencialClienteFamiliaProviderBase SqlPotencialClienteFamiliaProvider
		{
			get { return this.PotencialClienteFamiliaProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesArticulosProviderBase ParametrosEspecificacionesArticulosProvider
		{
			get 
			{
				if (innerSqlParametrosEspecificacionesArticulosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametrosEspecificacionesArticulosProvider == null)
						{
							innerSqlParametrosEspecificacionesArticulosProvider = new Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesArticulosProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlParametrosEspecificacionesArticulosProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesArticulosProviderBase SqlParametrosEspecificacionesArticulosProvider
		{
			get { return this.ParametrosEspecificacionesArticulosProvider; }
		}
		
		/// <summary>
		/// Independent of PlanFormacionProvider, despite the shared name prefix: each has its own
		/// field and its own constructor call.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlanProviderBase PlanProvider
		{
			get 
			{
				if (innerSqlPlanProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlPlanProvider == null)
						{
							innerSqlPlanProvider = new Obvobex.Altrix.Data.Bases.PlanProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlPlanProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.PlanProviderBase SqlPlanProvider
		{
			get { return this.PlanProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.ParametroParteOFProviderBase ParametroParteOFProvider
		{
			get 
			{
				if (innerSqlParametroParteOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParametroParteOFProvider == null)
						{
							innerSqlParametroParteOFProvider = new Obvobex.Altrix.Data.Bases.ParametroParteOFProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlParametroParteOFProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ParametroParteOFProviderBase SqlParametroParteOFProvider
		{
			get { return this.ParametroParteOFProvider; }
		}
		
		/// <summary>
		/// Once a failed construction has been retried successfully, IncidenciaProvider behaves
		/// like any other cached provider, and the lock is skipped.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IncidenciaProviderBase IncidenciaProvider
		{
			get 
			{
				if (innerSqlIncidenciaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlIncidenciaProvider == null)
						{
							innerSqlIncidenciaProvider = new Obvobex.Altrix.Data.Bases.IncidenciaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlIncidenciaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.IncidenciaProviderBase SqlIncidenciaProvider
		{
			get { return this.IncidenciaProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.ObjetoNoConformidadProviderBase ObjetoNoConformidadProvider
		{
			get 
			{
				if (innerSqlObjetoNoConformidadProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlObjetoNoConformidadProvider == null)
						{
							innerSqlObjetoNoConformidadProvider = new Obvobex.Altrix.Data.Bases.ObjetoNoConformidadProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlObjetoNoConformidadProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.ObjetoNoConformidadProviderBase SqlObjetoNoConformidadProvider
		{
			get { return this.ObjetoNoConformidadProvider; }
		}
		
		/// <summary>
		/// NotificacionIncidenciaProvider, NotificacionesItemsProvider and NotificacionProvider are
		/// three separate cached objects, each created on its own first read.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.NotificacionIncidenciaProviderBase NotificacionIncidenciaProvider
		{
			get 
			{
				if (innerSqlNotificacionIncidenciaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlNotificacionIncidenciaProvider == null)
						{
							innerSqlNotificacionIncidenciaProvider = new Obvobex.Altrix.Data.Bases.NotificacionIncidenciaProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlNotificacionIncidenciaProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.NotificacionIncidenciaProviderBase SqlNotificacionIncidenciaProvider
		{
			get { return this.NotificacionIncidenciaProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.NotificacionesItemsProviderBase NotificacionesItemsProvider
		{
			get 
			{
				if (innerSqlNotificacionesItemsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlNotificacionesItemsProvider == null)
						{
							innerSqlNotificacionesItemsProvider = new Obvobex.Altrix.Data.Bases.NotificacionesItemsProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlNotificacionesItemsProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.NotificacionesItemsProviderBase SqlNotificacionesItemsProvider
		{
			get { return this.NotificacionesItemsProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.MuestraProviderBase MuestraProvider
		{
			get 
			{
				if (innerSqlMuestraProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMuestraProvider == null)
						{
							innerSqlMuestraProvider = new Obvobex.Altrix.Data.Bases.MuestraProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlMuestraProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.MuestraProviderBase SqlMuestraProvider
		{
			get { return this.MuestraProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.NotificacionProviderBase NotificacionProvider
		{
			get 
			{
				if (innerSqlNotificacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlNotificacionProvider == null)
						{
							innerSqlNotificacionProvider = new Obvobex.Altrix.Data.Bases.NotificacionProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlNotificacionProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.NotificacionProviderBase SqlNotificacionProvider
		{
			get { return this.NotificacionProvider; }
		}
		
		/// <summary>
		/// The OFProviderBase is cached separately from ParteOFProvider's and
		/// ParametroParteOFProvider's objects; reading one leaves the others untouched.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OFProviderBase OFProvider
		{
			get 
			{
				if (innerSqlOFProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOFProvider == null)
						{
							innerSqlOFProvider = new Obvobex.Altrix.Data.Bases.OFProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOFProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.OFProviderBase SqlOFProvider
		{
			get { return this.OFProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.OfertasProviderBase OfertasProvider
		{
			get 
			{
				if (innerSqlOfertasProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOfertasProvider == null)
						{
							innerSqlOfertasProvider = new Obvobex.Altrix.Data.Bases.OfertasProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOfertasProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.OfertasProviderBase SqlOfertasProvider
		{
			get { return this.OfertasProvider; }
		}
		
		/// <summary>
		/// OperacionProvider, OperacionTipoParametroProvider and OperacionTipoArticuloProvider each
		/// build their own type on first read; none of them is created as a side effect of another.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OperacionProviderBase OperacionProvider
		{
			get 
			{
				if (innerSqlOperacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOperacionProvider == null)
						{
							innerSqlOperacionProvider = new Obvobex.Altrix.Data.Bases.OperacionProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOperacionProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.OperacionProviderBase SqlOperacionProvider
		{
			get { return this.OperacionProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.OrganizacionArticuloProviderBase OrganizacionArticuloProvider
		{
			get 
			{
				if (innerSqlOrganizacionArticuloProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOrganizacionArticuloProvider == null)
						{
							innerSqlOrganizacionArticuloProvider = new Obvobex.Altrix.Data.Bases.OrganizacionArticuloProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOrganizacionArticuloProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.OrganizacionArticuloProviderBase SqlOrganizacionArticuloProvider
		{
			get { return this.OrganizacionArticuloProvider; }
		}
		
		public Obvobex.Altrix.Data.Bases.OperacionTipoParametroProviderBase OperacionTipoParametroProvider
		{
			get 
			{
				if (innerSqlOperacionTipoParametroProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOperacionTipoParametroProvider == null)
						{
							innerSqlOperacionTipoParametroProvider = new Obvobex.Altrix.Data.Bases.OperacionTipoParametroProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOperacionTipoParametroProvider;
			}
		}
		
		
		public Obvobex.Altrix.Data.Bases.OperacionTipoParametroProviderBase SqlOperacionTipoParametroProvider
		{
			get { return this.OperacionTipoParametroProvider; }
		}
		
		/// <summary>
		/// Follows the same sequence as the getters above. Its alias below therefore returns the
		/// same OperacionTipoArticuloProviderBase, and the object is built from _connectionString
		/// the first time either name is read.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OperacionTipoArticuloProviderBase OperacionTipoArticuloProvider
		{
			get 
			{
				if (innerSqlOperacionTipoArticuloProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlOperacionTipoArticuloProvider == null)
						{
							innerSqlOperacionTipoArticuloProvider = new Obvobex.Altrix.Data.Bases.OperacionTipoArticuloProviderBase(this._connectionString);
						}
					}
				}
				return innerSqlOperacionTipoArticuloProvider;
			}
		}
		
		
		/// <summary>
		/// Forwarding alias; reading it first triggers the creation in
		/// OperacionTipoArticuloProvider, and afterwards it returns the cached object without
		/// locking.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OperacionTipoArticuloProviderBase SqlOperacionTipoArticuloProvider
		{
			get { return this.OperacionTipoArticuloProvider; }
		}
	}
}
