using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Provider;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data
{
	#region DataRepository

	///	<summary>
	///	Used to aggregate all data providers and available to the business layer.
	/// To call method from the business layer just call: DataRepository.<replaceable>ProviderRef</replaceable>.<replaceable>Method</replaceable>.
	/// For more info see http://www.sharparchitecture.net/Articles/ExtendableDataAbstraction/implementingextendabledalproviderpattern.html.
	///	</summary>
	[System.CLSCompliant(true)]
	public sealed class DataRepository
	{
		#region Private Constructor

		// Prevent direct instantiation.
		private DataRepository() { }

		#endregion		
        		
		#region Properties and Methods		
		
        ///	<summary>
		///	Loads the Provider to the Provider collection and optionally set the Provider as the "default" Provider.
		///	</summary>
		///	<param name="provider">Provider instance to load .</param>
		/// <returns>None</returns>
		public static void LoadProvider(SqlNetTiersProvider provider)
		{
			LoadProvider(provider, false);
		}
		
        ///	<summary>
		///	Loads the Provider to the Provider collection and optionally set the Provider as the "default" Provider.
		///	</summary>
		///	<param name="provider">Provider instance to load .</param>
		/// <param name="setAsDefault">If true, sets the "default" Provider</param>
        /// <returns>None</returns>
		public static void LoadProvider(SqlNetTiersProvider provider, bool setAsDefault)
		{
			// if null, reject it
			if(provider == null)
			{
				// Rejected here because the provider's Name is used as the dictionary key below,
				// and a null provider has no name.
				throw new ArgumentNullException("provider");
			}

			// Load into collection
			if(_providers == null)
			{
				// Double-checked creation: the outer test skips the lock once the dictionary
				// exists, and the inner test stops two threads that both passed the outer test
				// from each creating a dictionary and losing the other's entries.
				lock(SyncRoot)
				{	
					if(_providers == null)
					{
						_providers = new Dictionary<string, SqlNetTiersProvider>();    
					}
				}
			}

			// A provider whose Name is already registered replaces the earlier one rather than
			// throwing. The default is not updated by this step, so a replaced provider can still
			// be the default until setAsDefault is passed.
			if(_providers.ContainsKey(provider.Name))
            {
				_providers[provider.Name] = provider;
            }
			else
            {
				_providers.Add(provider.Name, provider);
            }

			// Set the default if necessary
			if(_provider == null || setAsDefault)
			{
				// The first provider ever loaded becomes the default even when setAsDefault is
				// false. After that, only an explicit setAsDefault moves the default, and the last
				// such call wins.
				lock(SyncRoot)
				{	
					if(_provider == null || setAsDefault)
					{
						_provider = provider;
					}
				}
			}
			
		}
		
		// Provider Collections
		private static void LoadProviders()
		{
			// Avoid claiming lock if providers are already loaded
			if (_provider == null)
			{	
				// Ensures a default provider exists before any repository getter uses it. It is
				// built only from DefaultProviderName and DefaultProviderConnectionStringName, so
				// changes to those fields must happen before the first access to take effect.
				lock(SyncRoot)
				{		
					// Do this again to make sure _provider is still null
					if (_provider == null)
					{
						SqlNetTiersProvider provider = new SqlNetTiersProvider();
						// No extra configuration is passed, so the provider relies only on the
						// given name and connection string name.
						provider.Initialize(DefaultProviderName, DefaultProviderConnectionStringName, null);
								// Registers the new default in the Providers collection as well.
								// The nested lock on SyncRoot inside LoadProvider is allowed
								// because Monitor locks are reentrant on the same thread.
								LoadProvider(provider, true);
											}
				}
			}
		}			
		
        ///	<summary>
		///	Returns the default provider.
		///	</summary>
		///	<value>The default <see cref="SqlNetTiersProvider"/> instance.</value>
		public static SqlNetTiersProvider Provider
		{
			// Reading this property triggers the lazy load from configuration, so it never returns
			// the unset field before the first initialization.
			get { LoadProviders(); return _provider; }
		}

        ///	<summary>
		///	Returns the collection of Providers.
		///	</summary>
		///	<value>A <see cref="System.Collections.Generic.Dictionary&lt;string, SqlNetTiersProvider&gt;"/> instance.</value>
		public static Dictionary<string, SqlNetTiersProvider> Providers
		{
			// Forces the default provider to load first, so the collection always holds at least
			// that provider when read through this property.
			get { LoadProviders(); return _providers; }
		}
				
        /// <summary>
        /// Creates a new <see cref="TransactionManager"/> instance.
        /// </summary> 
        /// <returns>A new <see cref="TransactionManager"/> instance.</returns>
        public TransactionManager CreateTransaction()
        {
            // Uses the current default provider field directly, without triggering the lazy load
            // that the static getters perform.
            return _provider.CreateTransaction();
        }

		/// <summary>
        /// Clear internal Providers, Connections and ConnectionStrings Collections.
        /// </summary>
        /// <remarks>
        /// This method can causes side effect, use with caution.
        /// </remarks>
		public static void Clear()
		{	
			// When no default provider is loaded, nothing is reset, including a Connections cache
			// built earlier.
			if( _provider != null )
			{
				lock(SyncRoot)
				{		
					// After this reset, the next getter rebuilds the default provider from
					// configuration. Providers added through LoadProvider and connections added
					// through AddConnection are dropped.
					_provider = null;
					_connections = null;
					_providers = null;
				}
			}
		}
		
        #endregion
        
        #region Connection Properties and Methods

        ///	<summary>
		///	Returns the ConnectionStringSettings Collection
		///	</summary>
		///	<value>The <see cref="ConnectionStringSettingsCollection"/> instance.</value>
        public static ConnectionStringSettingsCollection ConnectionStrings
	    {
		    // This reads the live application configuration each time. Connections below takes a
		    // one-time copy of it instead.
		    get { return ConfigurationManager.ConnectionStrings; }
	    }
   		
        ///	<summary>
		///	Returns the Connections Collection
		///	</summary>
		///	<value>The <see cref="Dictionary&lt;string, string&gt;"/> instance.</value>
        public static Dictionary<string, string> Connections
        {
            get 
            {
                // Avoid claiming lock if _connections are already loaded
                if (_connections == null)
                {
                    // Double-checked creation, as in LoadProvider. The dictionary is published
                    // before it is filled, and the volatile field makes the reference visible to
                    // other threads.
                    lock (SyncRoot)
                    {
                        // Do this again to make sure _connections is still null
                        if (_connections == null)
                        {
                            // Temp Dictionary
                            _connections = new Dictionary<string, string>();

                            // Copies every configured connection string by name. Later edits to
                            // the configuration file are not seen until Clear resets the cache.
                            foreach (ConnectionStringSettings conn in ConnectionStrings)
                            {
                                _connections.Add(conn.Name, conn.ConnectionString);
                            }
                        }
                    }
                }
                // The caller receives the shared dictionary itself, so changes made to it affect
                // every later reader.
                return _connections;
            }
        }

		/// <summary>
		/// Add a new connectionString (Name, ConnectionString) to the Connections collection.
		/// </summary>
		/// <param name="connectionStringName">The connectionString name.</param>
		/// <param name="connectionString">The connection string.</param>
		public static void AddConnection(string connectionStringName, string connectionString)
		{
            // Removing and then adding makes this an upsert: an existing name is overwritten, and
            // a missing name is simply added, because Dictionary.Remove returns false instead of
            // throwing. A null name makes the Dictionary calls throw ArgumentNullException.
            lock (SyncRoot)
            {
			    // Reading Connections here may build the cache first. That getter takes the same
			    // lock again, which is allowed because the lock is reentrant.
			    Connections.Remove(connectionStringName);
			    Connections.Add(connectionStringName, connectionString);
            }
		}
	    #endregion
		
		/// <summary>
		///	A reference to the <see cref="SectoresProviderBase"/> instance.
		///	</summary>
		public static SectoresProviderBase SectoresProvider
		{
			// Every entity getter follows this pattern: LoadProviders runs first, so whichever
			// repository a caller touches first triggers loading the default provider from
			// configuration. The repository always comes from the current default provider, so a
			// later LoadProvider call with setAsDefault redirects all of these getters.
			get{ LoadProviders(); return _provider.SectoresProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PosicionesProviderBase"/> instance.
		///	</summary>
		public static PosicionesProviderBase PosicionesProvider
		{
			get{ LoadProviders(); return _provider.PosicionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlantillaPresupuestoProviderBase"/> instance.
		///	</summary>
		public static PlantillaPresupuestoProviderBase PlantillaPresupuestoProvider
		{
			get{ LoadProviders(); return _provider.PlantillaPresupuestoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ClasificacionProveedorProviderBase"/> instance.
		///	</summary>
		public static ClasificacionProveedorProviderBase ClasificacionProveedorProvider
		{
			get{ LoadProviders(); return _provider.ClasificacionProveedorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlantillaHTMLProviderBase"/> instance.
		///	</summary>
		public static PlantillaHTMLProviderBase PlantillaHTMLProvider
		{
			get{ LoadProviders(); return _provider.PlantillaHTMLProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlantillaAnaliticaProviderBase"/> instance.
		///	</summary>
		public static PlantillaAnaliticaProviderBase PlantillaAnaliticaProvider
		{
			get{ LoadProviders(); return _provider.PlantillaAnaliticaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SeriesProviderBase"/> instance.
		///	</summary>
		public static SeriesProviderBase SeriesProvider
		{
			get{ LoadProviders(); return _provider.SeriesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CentrosProductivosProviderBase"/> instance.
		///	</summary>
		public static CentrosProductivosProviderBase CentrosProductivosProvider
		{
			get{ LoadProviders(); return _provider.CentrosProductivosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CargosProviderBase"/> instance.
		///	</summary>
		public static CargosProviderBase CargosProvider
		{
			get{ LoadProviders(); return _provider.CargosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OrigenProviderBase"/> instance.
		///	</summary>
		public static OrigenProviderBase OrigenProvider
		{
			get{ LoadProviders(); return _provider.OrigenProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlantillaIncidenciaProviderBase"/> instance.
		///	</summary>
		public static PlantillaIncidenciaProviderBase PlantillaIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.PlantillaIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PreparacionEtiquetasProviderBase"/> instance.
		///	</summary>
		public static PreparacionEtiquetasProviderBase PreparacionEtiquetasProvider
		{
			get{ LoadProviders(); return _provider.PreparacionEtiquetasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CentroCosteProviderBase"/> instance.
		///	</summary>
		public static CentroCosteProviderBase CentroCosteProvider
		{
			get{ LoadProviders(); return _provider.CentroCosteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FamiliasProviderBase"/> instance.
		///	</summary>
		public static FamiliasProviderBase FamiliasProvider
		{
			get{ LoadProviders(); return _provider.FamiliasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PaisesProviderBase"/> instance.
		///	</summary>
		public static PaisesProviderBase PaisesProvider
		{
			get{ LoadProviders(); return _provider.PaisesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CategoriasProfesionalesProviderBase"/> instance.
		///	</summary>
		public static CategoriasProfesionalesProviderBase CategoriasProfesionalesProvider
		{
			get{ LoadProviders(); return _provider.CategoriasProfesionalesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="IdiomasProviderBase"/> instance.
		///	</summary>
		public static IdiomasProviderBase IdiomasProvider
		{
			get{ LoadProviders(); return _provider.IdiomasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoIVAProviderBase"/> instance.
		///	</summary>
		public static TipoIVAProviderBase TipoIVAProvider
		{
			get{ LoadProviders(); return _provider.TipoIVAProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoAlmacenProviderBase"/> instance.
		///	</summary>
		public static TipoAlmacenProviderBase TipoAlmacenProvider
		{
			get{ LoadProviders(); return _provider.TipoAlmacenProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroSCRAPProviderBase"/> instance.
		///	</summary>
		public static ParametroSCRAPProviderBase ParametroSCRAPProvider
		{
			get{ LoadProviders(); return _provider.ParametroSCRAPProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="IncotermProviderBase"/> instance.
		///	</summary>
		public static IncotermProviderBase IncotermProvider
		{
			get{ LoadProviders(); return _provider.IncotermProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoActivoProviderBase"/> instance.
		///	</summary>
		public static TipoActivoProviderBase TipoActivoProvider
		{
			get{ LoadProviders(); return _provider.TipoActivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SubfamiliasProviderBase"/> instance.
		///	</summary>
		public static SubfamiliasProviderBase SubfamiliasProvider
		{
			get{ LoadProviders(); return _provider.SubfamiliasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroProduccionProviderBase"/> instance.
		///	</summary>
		public static ParametroProduccionProviderBase ParametroProduccionProvider
		{
			get{ LoadProviders(); return _provider.ParametroProduccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GUIProviderBase"/> instance.
		///	</summary>
		public static GUIProviderBase GUIProvider
		{
			get{ LoadProviders(); return _provider.GUIProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametrosEspecificacionesProviderBase"/> instance.
		///	</summary>
		public static ParametrosEspecificacionesProviderBase ParametrosEspecificacionesProvider
		{
			get{ LoadProviders(); return _provider.ParametrosEspecificacionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroTablaProviderBase"/> instance.
		///	</summary>
		public static ParametroTablaProviderBase ParametroTablaProvider
		{
			get{ LoadProviders(); return _provider.ParametroTablaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PersonalizacionTablaProviderBase"/> instance.
		///	</summary>
		public static PersonalizacionTablaProviderBase PersonalizacionTablaProvider
		{
			get{ LoadProviders(); return _provider.PersonalizacionTablaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoComisionProviderBase"/> instance.
		///	</summary>
		public static TipoComisionProviderBase TipoComisionProvider
		{
			get{ LoadProviders(); return _provider.TipoComisionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoControlCalidadProviderBase"/> instance.
		///	</summary>
		public static TipoControlCalidadProviderBase TipoControlCalidadProvider
		{
			get{ LoadProviders(); return _provider.TipoControlCalidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PresupuestoProviderBase"/> instance.
		///	</summary>
		public static PresupuestoProviderBase PresupuestoProvider
		{
			get{ LoadProviders(); return _provider.PresupuestoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ContinenteProviderBase"/> instance.
		///	</summary>
		public static ContinenteProviderBase ContinenteProvider
		{
			get{ LoadProviders(); return _provider.ContinenteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoTransaccionProviderBase"/> instance.
		///	</summary>
		public static TipoTransaccionProviderBase TipoTransaccionProvider
		{
			get{ LoadProviders(); return _provider.TipoTransaccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PropiedadRecetaProviderBase"/> instance.
		///	</summary>
		public static PropiedadRecetaProviderBase PropiedadRecetaProvider
		{
			get{ LoadProviders(); return _provider.PropiedadRecetaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DominioUnidadProviderBase"/> instance.
		///	</summary>
		public static DominioUnidadProviderBase DominioUnidadProvider
		{
			get{ LoadProviders(); return _provider.DominioUnidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoTarifaProviderBase"/> instance.
		///	</summary>
		public static TipoTarifaProviderBase TipoTarifaProvider
		{
			get{ LoadProviders(); return _provider.TipoTarifaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PropiedadTablaProviderBase"/> instance.
		///	</summary>
		public static PropiedadTablaProviderBase PropiedadTablaProvider
		{
			get{ LoadProviders(); return _provider.PropiedadTablaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MonedasProviderBase"/> instance.
		///	</summary>
		public static MonedasProviderBase MonedasProvider
		{
			get{ LoadProviders(); return _provider.MonedasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ScriptProviderBase"/> instance.
		///	</summary>
		public static ScriptProviderBase ScriptProvider
		{
			get{ LoadProviders(); return _provider.ScriptProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TitulacionProviderBase"/> instance.
		///	</summary>
		public static TitulacionProviderBase TitulacionProvider
		{
			get{ LoadProviders(); return _provider.TitulacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormaPagosProviderBase"/> instance.
		///	</summary>
		public static FormaPagosProviderBase FormaPagosProvider
		{
			get{ LoadProviders(); return _provider.FormaPagosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PropiedadLoteProviderBase"/> instance.
		///	</summary>
		public static PropiedadLoteProviderBase PropiedadLoteProvider
		{
			get{ LoadProviders(); return _provider.PropiedadLoteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="UnidadesProviderBase"/> instance.
		///	</summary>
		public static UnidadesProviderBase UnidadesProvider
		{
			get{ LoadProviders(); return _provider.UnidadesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PuntoTrabajoProviderBase"/> instance.
		///	</summary>
		public static PuntoTrabajoProviderBase PuntoTrabajoProvider
		{
			get{ LoadProviders(); return _provider.PuntoTrabajoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="BancosProviderBase"/> instance.
		///	</summary>
		public static BancosProviderBase BancosProvider
		{
			get{ LoadProviders(); return _provider.BancosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProvinciasProviderBase"/> instance.
		///	</summary>
		public static ProvinciasProviderBase ProvinciasProvider
		{
			get{ LoadProviders(); return _provider.ProvinciasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AlmacenProviderBase"/> instance.
		///	</summary>
		public static AlmacenProviderBase AlmacenProvider
		{
			get{ LoadProviders(); return _provider.AlmacenProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RegionesProviderBase"/> instance.
		///	</summary>
		public static RegionesProviderBase RegionesProvider
		{
			get{ LoadProviders(); return _provider.RegionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RegistroServidorProviderBase"/> instance.
		///	</summary>
		public static RegistroServidorProviderBase RegistroServidorProvider
		{
			get{ LoadProviders(); return _provider.RegistroServidorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArticulosProviderBase"/> instance.
		///	</summary>
		public static ArticulosProviderBase ArticulosProvider
		{
			get{ LoadProviders(); return _provider.ArticulosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormulaProviderBase"/> instance.
		///	</summary>
		public static FormulaProviderBase FormulaProvider
		{
			get{ LoadProviders(); return _provider.FormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TransportistasProviderBase"/> instance.
		///	</summary>
		public static TransportistasProviderBase TransportistasProvider
		{
			get{ LoadProviders(); return _provider.TransportistasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OrganizacionActivoProviderBase"/> instance.
		///	</summary>
		public static OrganizacionActivoProviderBase OrganizacionActivoProvider
		{
			get{ LoadProviders(); return _provider.OrganizacionActivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CalendarioProviderBase"/> instance.
		///	</summary>
		public static CalendarioProviderBase CalendarioProvider
		{
			get{ LoadProviders(); return _provider.CalendarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CheckListProviderBase"/> instance.
		///	</summary>
		public static CheckListProviderBase CheckListProvider
		{
			get{ LoadProviders(); return _provider.CheckListProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EmpleadosProviderBase"/> instance.
		///	</summary>
		public static EmpleadosProviderBase EmpleadosProvider
		{
			get{ LoadProviders(); return _provider.EmpleadosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DomiciliosProviderBase"/> instance.
		///	</summary>
		public static DomiciliosProviderBase DomiciliosProvider
		{
			get{ LoadProviders(); return _provider.DomiciliosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TarifaProviderBase"/> instance.
		///	</summary>
		public static TarifaProviderBase TarifaProvider
		{
			get{ LoadProviders(); return _provider.TarifaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RepresentantesProviderBase"/> instance.
		///	</summary>
		public static RepresentantesProviderBase RepresentantesProvider
		{
			get{ LoadProviders(); return _provider.RepresentantesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GrupoEmpresarialProviderBase"/> instance.
		///	</summary>
		public static GrupoEmpresarialProviderBase GrupoEmpresarialProvider
		{
			get{ LoadProviders(); return _provider.GrupoEmpresarialProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="JornadaProviderBase"/> instance.
		///	</summary>
		public static JornadaProviderBase JornadaProvider
		{
			get{ LoadProviders(); return _provider.JornadaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PrincipiosActivosProviderBase"/> instance.
		///	</summary>
		public static PrincipiosActivosProviderBase PrincipiosActivosProvider
		{
			get{ LoadProviders(); return _provider.PrincipiosActivosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DepartamentosProviderBase"/> instance.
		///	</summary>
		public static DepartamentosProviderBase DepartamentosProvider
		{
			get{ LoadProviders(); return _provider.DepartamentosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EmpresasProviderBase"/> instance.
		///	</summary>
		public static EmpresasProviderBase EmpresasProvider
		{
			get{ LoadProviders(); return _provider.EmpresasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="UsuariosProviderBase"/> instance.
		///	</summary>
		public static UsuariosProviderBase UsuariosProvider
		{
			get{ LoadProviders(); return _provider.UsuariosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ActivoProviderBase"/> instance.
		///	</summary>
		public static ActivoProviderBase ActivoProvider
		{
			get{ LoadProviders(); return _provider.ActivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EnvaseProviderBase"/> instance.
		///	</summary>
		public static EnvaseProviderBase EnvaseProvider
		{
			get{ LoadProviders(); return _provider.EnvaseProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProveedorProviderBase"/> instance.
		///	</summary>
		public static ProveedorProviderBase ProveedorProvider
		{
			get{ LoadProviders(); return _provider.ProveedorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PreferenciasProviderBase"/> instance.
		///	</summary>
		public static PreferenciasProviderBase PreferenciasProvider
		{
			get{ LoadProviders(); return _provider.PreferenciasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroProduccionClienteProviderBase"/> instance.
		///	</summary>
		public static ParametroProduccionClienteProviderBase ParametroProduccionClienteProvider
		{
			get{ LoadProviders(); return _provider.ParametroProduccionClienteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroLineaOperacionFormulaProviderBase"/> instance.
		///	</summary>
		public static ParametroLineaOperacionFormulaProviderBase ParametroLineaOperacionFormulaProvider
		{
			get{ LoadProviders(); return _provider.ParametroLineaOperacionFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlanFormacionProviderBase"/> instance.
		///	</summary>
		public static PlanFormacionProviderBase PlanFormacionProvider
		{
			get{ LoadProviders(); return _provider.PlanFormacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProgramacionProviderBase"/> instance.
		///	</summary>
		public static ProgramacionProviderBase ProgramacionProvider
		{
			get{ LoadProviders(); return _provider.ProgramacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PrioridadProviderBase"/> instance.
		///	</summary>
		public static PrioridadProviderBase PrioridadProvider
		{
			get{ LoadProviders(); return _provider.PrioridadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParteOFProviderBase"/> instance.
		///	</summary>
		public static ParteOFProviderBase ParteOFProvider
		{
			get{ LoadProviders(); return _provider.ParteOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlantillaAnaliticaArticuloProviderBase"/> instance.
		///	</summary>
		public static PlantillaAnaliticaArticuloProviderBase PlantillaAnaliticaArticuloProvider
		{
			get{ LoadProviders(); return _provider.PlantillaAnaliticaArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PropiedadProviderBase"/> instance.
		///	</summary>
		public static PropiedadProviderBase PropiedadProvider
		{
			get{ LoadProviders(); return _provider.PropiedadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProgramacionComandoProviderBase"/> instance.
		///	</summary>
		public static ProgramacionComandoProviderBase ProgramacionComandoProvider
		{
			get{ LoadProviders(); return _provider.ProgramacionComandoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProcedimientoClienteProviderBase"/> instance.
		///	</summary>
		public static ProcedimientoClienteProviderBase ProcedimientoClienteProvider
		{
			get{ LoadProviders(); return _provider.ProcedimientoClienteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PrecioArticuloEmpresaProviderBase"/> instance.
		///	</summary>
		public static PrecioArticuloEmpresaProviderBase PrecioArticuloEmpresaProvider
		{
			get{ LoadProviders(); return _provider.PrecioArticuloEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PrioridadNodoProviderBase"/> instance.
		///	</summary>
		public static PrioridadNodoProviderBase PrioridadNodoProvider
		{
			get{ LoadProviders(); return _provider.PrioridadNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PotencialClienteFamiliaProviderBase"/> instance.
		///	</summary>
		public static PotencialClienteFamiliaProviderBase PotencialClienteFamiliaProvider
		{
			get{ LoadProviders(); return _provider.PotencialClienteFamiliaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametrosEspecificacionesArticulosProviderBase"/> instance.
		///	</summary>
		public static ParametrosEspecificacionesArticulosProviderBase ParametrosEspecificacionesArticulosProvider
		{
			get{ LoadProviders(); return _provider.ParametrosEspecificacionesArticulosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PlanProviderBase"/> instance.
		///	</summary>
		public static PlanProviderBase PlanProvider
		{
			get{ LoadProviders(); return _provider.PlanProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroParteOFProviderBase"/> instance.
		///	</summary>
		public static ParametroParteOFProviderBase ParametroParteOFProvider
		{
			get{ LoadProviders(); return _provider.ParametroParteOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="IncidenciaProviderBase"/> instance.
		///	</summary>
		public static IncidenciaProviderBase IncidenciaProvider
		{
			get{ LoadProviders(); return _provider.IncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ObjetoNoConformidadProviderBase"/> instance.
		///	</summary>
		public static ObjetoNoConformidadProviderBase ObjetoNoConformidadProvider
		{
			get{ LoadProviders(); return _provider.ObjetoNoConformidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="NotificacionIncidenciaProviderBase"/> instance.
		///	</summary>
		public static NotificacionIncidenciaProviderBase NotificacionIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.NotificacionIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="NotificacionesItemsProviderBase"/> instance.
		///	</summary>
		public static NotificacionesItemsProviderBase NotificacionesItemsProvider
		{
			get{ LoadProviders(); return _provider.NotificacionesItemsProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MuestraProviderBase"/> instance.
		///	</summary>
		public static MuestraProviderBase MuestraProvider
		{
			get{ LoadProviders(); return _provider.MuestraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="NotificacionProviderBase"/> instance.
		///	</summary>
		public static NotificacionProviderBase NotificacionProvider
		{
			get{ LoadProviders(); return _provider.NotificacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OFProviderBase"/> instance.
		///	</summary>
		public static OFProviderBase OFProvider
		{
			get{ LoadProviders(); return _provider.OFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OfertasProviderBase"/> instance.
		///	</summary>
		public static OfertasProviderBase OfertasProvider
		{
			get{ LoadProviders(); return _provider.OfertasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OperacionProviderBase"/> instance.
		///	</summary>
		public static OperacionProviderBase OperacionProvider
		{
			get{ LoadProviders(); return _provider.OperacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OrganizacionArticuloProviderBase"/> instance.
		///	</summary>
		public static OrganizacionArticuloProviderBase OrganizacionArticuloProvider
		{
			get{ LoadProviders(); return _provider.OrganizacionArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OperacionTipoParametroProviderBase"/> instance.
		///	</summary>
		public static OperacionTipoParametroProviderBase OperacionTipoParametroProvider
		{
			get{ LoadProviders(); return _provider.OperacionTipoParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OperacionTipoArticuloProviderBase"/> instance.
		///	</summary>
		public static OperacionTipoArticuloProviderBase OperacionTipoArticuloProvider
		{
			get{ LoadProviders(); return _provider.OperacionTipoArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OperacionNodoProviderBase"/> instance.
		///	</summary>
		public static OperacionNodoProviderBase OperacionNodoProvider
		{
			get{ LoadProviders(); return _provider.OperacionNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="NoConformidadProviderBase"/> instance.
		///	</summary>
		public static NoConformidadProviderBase NoConformidadProvider
		{
			get{ LoadProviders(); return _provider.NoConformidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MunicipiosProviderBase"/> instance.
		///	</summary>
		public static MunicipiosProviderBase MunicipiosProvider
		{
			get{ LoadProviders(); return _provider.MunicipiosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MuestraCalidadProviderBase"/> instance.
		///	</summary>
		public static MuestraCalidadProviderBase MuestraCalidadProvider
		{
			get{ LoadProviders(); return _provider.MuestraCalidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MailingProviderBase"/> instance.
		///	</summary>
		public static MailingProviderBase MailingProvider
		{
			get{ LoadProviders(); return _provider.MailingProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LoteMuestraProviderBase"/> instance.
		///	</summary>
		public static LoteMuestraProviderBase LoteMuestraProvider
		{
			get{ LoadProviders(); return _provider.LoteMuestraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LoteLineaPedidoProviderBase"/> instance.
		///	</summary>
		public static LoteLineaPedidoProviderBase LoteLineaPedidoProvider
		{
			get{ LoadProviders(); return _provider.LoteLineaPedidoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LoteLineaAlbaranProviderBase"/> instance.
		///	</summary>
		public static LoteLineaAlbaranProviderBase LoteLineaAlbaranProvider
		{
			get{ LoadProviders(); return _provider.LoteLineaAlbaranProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MedicadosProviderBase"/> instance.
		///	</summary>
		public static MedicadosProviderBase MedicadosProvider
		{
			get{ LoadProviders(); return _provider.MedicadosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PropuestaMejoraProviderBase"/> instance.
		///	</summary>
		public static PropuestaMejoraProviderBase PropuestaMejoraProvider
		{
			get{ LoadProviders(); return _provider.PropuestaMejoraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MotivoCompraProviderBase"/> instance.
		///	</summary>
		public static MotivoCompraProviderBase MotivoCompraProvider
		{
			get{ LoadProviders(); return _provider.MotivoCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProgramacionOTMProviderBase"/> instance.
		///	</summary>
		public static ProgramacionOTMProviderBase ProgramacionOTMProvider
		{
			get{ LoadProviders(); return _provider.ProgramacionOTMProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MovimientoStockProviderBase"/> instance.
		///	</summary>
		public static MovimientoStockProviderBase MovimientoStockProvider
		{
			get{ LoadProviders(); return _provider.MovimientoStockProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MotivoMailingProviderBase"/> instance.
		///	</summary>
		public static MotivoMailingProviderBase MotivoMailingProvider
		{
			get{ LoadProviders(); return _provider.MotivoMailingProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MotivoDescarteProviderBase"/> instance.
		///	</summary>
		public static MotivoDescarteProviderBase MotivoDescarteProvider
		{
			get{ LoadProviders(); return _provider.MotivoDescarteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OrigenesReglasParametrosProviderBase"/> instance.
		///	</summary>
		public static OrigenesReglasParametrosProviderBase OrigenesReglasParametrosProvider
		{
			get{ LoadProviders(); return _provider.OrigenesReglasParametrosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OrigenesTortaArticulosProviderBase"/> instance.
		///	</summary>
		public static OrigenesTortaArticulosProviderBase OrigenesTortaArticulosProvider
		{
			get{ LoadProviders(); return _provider.OrigenesTortaArticulosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroLineaOFProviderBase"/> instance.
		///	</summary>
		public static ParametroLineaOFProviderBase ParametroLineaOFProvider
		{
			get{ LoadProviders(); return _provider.ParametroLineaOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroLineaFormulaProviderBase"/> instance.
		///	</summary>
		public static ParametroLineaFormulaProviderBase ParametroLineaFormulaProvider
		{
			get{ LoadProviders(); return _provider.ParametroLineaFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroFormulaProviderBase"/> instance.
		///	</summary>
		public static ParametroFormulaProviderBase ParametroFormulaProvider
		{
			get{ LoadProviders(); return _provider.ParametroFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroCCProviderBase"/> instance.
		///	</summary>
		public static ParametroCCProviderBase ParametroCCProvider
		{
			get{ LoadProviders(); return _provider.ParametroCCProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroArticuloSCRAPProviderBase"/> instance.
		///	</summary>
		public static ParametroArticuloSCRAPProviderBase ParametroArticuloSCRAPProvider
		{
			get{ LoadProviders(); return _provider.ParametroArticuloSCRAPProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ProyectoProviderBase"/> instance.
		///	</summary>
		public static ProyectoProviderBase ProyectoProvider
		{
			get{ LoadProviders(); return _provider.ProyectoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroRecetaProviderBase"/> instance.
		///	</summary>
		public static ParametroRecetaProviderBase ParametroRecetaProvider
		{
			get{ LoadProviders(); return _provider.ParametroRecetaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroOperacionProviderBase"/> instance.
		///	</summary>
		public static ParametroOperacionProviderBase ParametroOperacionProvider
		{
			get{ LoadProviders(); return _provider.ParametroOperacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroOFProviderBase"/> instance.
		///	</summary>
		public static ParametroOFProviderBase ParametroOFProvider
		{
			get{ LoadProviders(); return _provider.ParametroOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroNodoProviderBase"/> instance.
		///	</summary>
		public static ParametroNodoProviderBase ParametroNodoProvider
		{
			get{ LoadProviders(); return _provider.ParametroNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroMantenimientoProviderBase"/> instance.
		///	</summary>
		public static ParametroMantenimientoProviderBase ParametroMantenimientoProvider
		{
			get{ LoadProviders(); return _provider.ParametroMantenimientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroLineaOperacionOFProviderBase"/> instance.
		///	</summary>
		public static ParametroLineaOperacionOFProviderBase ParametroLineaOperacionOFProvider
		{
			get{ LoadProviders(); return _provider.ParametroLineaOperacionOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroArticuloProviderBase"/> instance.
		///	</summary>
		public static ParametroArticuloProviderBase ParametroArticuloProvider
		{
			get{ LoadProviders(); return _provider.ParametroArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroAplicacionProviderBase"/> instance.
		///	</summary>
		public static ParametroAplicacionProviderBase ParametroAplicacionProvider
		{
			get{ LoadProviders(); return _provider.ParametroAplicacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PackMedicadoOFProviderBase"/> instance.
		///	</summary>
		public static PackMedicadoOFProviderBase PackMedicadoOFProvider
		{
			get{ LoadProviders(); return _provider.PackMedicadoOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PackMedicadoLineasPedidosProviderBase"/> instance.
		///	</summary>
		public static PackMedicadoLineasPedidosProviderBase PackMedicadoLineasPedidosProvider
		{
			get{ LoadProviders(); return _provider.PackMedicadoLineasPedidosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PackMedicadoLineaOrdenCargaProviderBase"/> instance.
		///	</summary>
		public static PackMedicadoLineaOrdenCargaProviderBase PackMedicadoLineaOrdenCargaProvider
		{
			get{ LoadProviders(); return _provider.PackMedicadoLineaOrdenCargaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PackProviderBase"/> instance.
		///	</summary>
		public static PackProviderBase PackProvider
		{
			get{ LoadProviders(); return _provider.PackProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="OTMProviderBase"/> instance.
		///	</summary>
		public static OTMProviderBase OTMProvider
		{
			get{ LoadProviders(); return _provider.OTMProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PagoProviderBase"/> instance.
		///	</summary>
		public static PagoProviderBase PagoProvider
		{
			get{ LoadProviders(); return _provider.PagoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PaletProviderBase"/> instance.
		///	</summary>
		public static PaletProviderBase PaletProvider
		{
			get{ LoadProviders(); return _provider.PaletProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PedidosProviderBase"/> instance.
		///	</summary>
		public static PedidosProviderBase PedidosProvider
		{
			get{ LoadProviders(); return _provider.PedidosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PedidosCompraProviderBase"/> instance.
		///	</summary>
		public static PedidosCompraProviderBase PedidosCompraProvider
		{
			get{ LoadProviders(); return _provider.PedidosCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParamEspecArticulosClientesProviderBase"/> instance.
		///	</summary>
		public static ParamEspecArticulosClientesProviderBase ParamEspecArticulosClientesProvider
		{
			get{ LoadProviders(); return _provider.ParamEspecArticulosClientesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PaletLoteLineaPedidoProviderBase"/> instance.
		///	</summary>
		public static PaletLoteLineaPedidoProviderBase PaletLoteLineaPedidoProvider
		{
			get{ LoadProviders(); return _provider.PaletLoteLineaPedidoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PaletLineaOFProviderBase"/> instance.
		///	</summary>
		public static PaletLineaOFProviderBase PaletLineaOFProvider
		{
			get{ LoadProviders(); return _provider.PaletLineaOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AccionesFormativasCargoEmpleadoProviderBase"/> instance.
		///	</summary>
		public static AccionesFormativasCargoEmpleadoProviderBase AccionesFormativasCargoEmpleadoProvider
		{
			get{ LoadProviders(); return _provider.AccionesFormativasCargoEmpleadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="PuestoTrabajoProviderBase"/> instance.
		///	</summary>
		public static PuestoTrabajoProviderBase PuestoTrabajoProvider
		{
			get{ LoadProviders(); return _provider.PuestoTrabajoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ClientesProviderBase"/> instance.
		///	</summary>
		public static ClientesProviderBase ClientesProvider
		{
			get{ LoadProviders(); return _provider.ClientesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoOfficeDocProviderBase"/> instance.
		///	</summary>
		public static TipoOfficeDocProviderBase TipoOfficeDocProvider
		{
			get{ LoadProviders(); return _provider.TipoOfficeDocProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoNoConformidadProviderBase"/> instance.
		///	</summary>
		public static TipoNoConformidadProviderBase TipoNoConformidadProvider
		{
			get{ LoadProviders(); return _provider.TipoNoConformidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoMuestraCCProviderBase"/> instance.
		///	</summary>
		public static TipoMuestraCCProviderBase TipoMuestraCCProvider
		{
			get{ LoadProviders(); return _provider.TipoMuestraCCProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ClasificacionClienteProviderBase"/> instance.
		///	</summary>
		public static ClasificacionClienteProviderBase ClasificacionClienteProvider
		{
			get{ LoadProviders(); return _provider.ClasificacionClienteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoPagoProviderBase"/> instance.
		///	</summary>
		public static TipoPagoProviderBase TipoPagoProvider
		{
			get{ LoadProviders(); return _provider.TipoPagoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoPlanProviderBase"/> instance.
		///	</summary>
		public static TipoPlanProviderBase TipoPlanProvider
		{
			get{ LoadProviders(); return _provider.TipoPlanProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoParametroAplicacionProviderBase"/> instance.
		///	</summary>
		public static TipoParametroAplicacionProviderBase TipoParametroAplicacionProvider
		{
			get{ LoadProviders(); return _provider.TipoParametroAplicacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoParametroProviderBase"/> instance.
		///	</summary>
		public static TipoParametroProviderBase TipoParametroProvider
		{
			get{ LoadProviders(); return _provider.TipoParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CentroTrabajoProviderBase"/> instance.
		///	</summary>
		public static CentroTrabajoProviderBase CentroTrabajoProvider
		{
			get{ LoadProviders(); return _provider.CentroTrabajoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoMovimientoStockProviderBase"/> instance.
		///	</summary>
		public static TipoMovimientoStockProviderBase TipoMovimientoStockProvider
		{
			get{ LoadProviders(); return _provider.TipoMovimientoStockProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoMailingProviderBase"/> instance.
		///	</summary>
		public static TipoMailingProviderBase TipoMailingProvider
		{
			get{ LoadProviders(); return _provider.TipoMailingProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoIncidenciaProduccionNodoProviderBase"/> instance.
		///	</summary>
		public static TipoIncidenciaProduccionNodoProviderBase TipoIncidenciaProduccionNodoProvider
		{
			get{ LoadProviders(); return _provider.TipoIncidenciaProduccionNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoCobroProviderBase"/> instance.
		///	</summary>
		public static TipoCobroProviderBase TipoCobroProvider
		{
			get{ LoadProviders(); return _provider.TipoCobroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoCentroTrabajoProviderBase"/> instance.
		///	</summary>
		public static TipoCentroTrabajoProviderBase TipoCentroTrabajoProvider
		{
			get{ LoadProviders(); return _provider.TipoCentroTrabajoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoCalidadProviderBase"/> instance.
		///	</summary>
		public static TipoCalidadProviderBase TipoCalidadProvider
		{
			get{ LoadProviders(); return _provider.TipoCalidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoAusenciaProviderBase"/> instance.
		///	</summary>
		public static TipoAusenciaProviderBase TipoAusenciaProvider
		{
			get{ LoadProviders(); return _provider.TipoAusenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoComunicacionProviderBase"/> instance.
		///	</summary>
		public static TipoComunicacionProviderBase TipoComunicacionProvider
		{
			get{ LoadProviders(); return _provider.TipoComunicacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoFestivoProviderBase"/> instance.
		///	</summary>
		public static TipoFestivoProviderBase TipoFestivoProvider
		{
			get{ LoadProviders(); return _provider.TipoFestivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoIncidenciaProduccionProviderBase"/> instance.
		///	</summary>
		public static TipoIncidenciaProduccionProviderBase TipoIncidenciaProduccionProvider
		{
			get{ LoadProviders(); return _provider.TipoIncidenciaProduccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoIncidenciaProviderBase"/> instance.
		///	</summary>
		public static TipoIncidenciaProviderBase TipoIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.TipoIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoGravedadProviderBase"/> instance.
		///	</summary>
		public static TipoGravedadProviderBase TipoGravedadProvider
		{
			get{ LoadProviders(); return _provider.TipoGravedadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoFormacionProviderBase"/> instance.
		///	</summary>
		public static TipoFormacionProviderBase TipoFormacionProvider
		{
			get{ LoadProviders(); return _provider.TipoFormacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CategoriasAuditoriasProviderBase"/> instance.
		///	</summary>
		public static CategoriasAuditoriasProviderBase CategoriasAuditoriasProvider
		{
			get{ LoadProviders(); return _provider.CategoriasAuditoriasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoPlantillaAnaliticaProviderBase"/> instance.
		///	</summary>
		public static TipoPlantillaAnaliticaProviderBase TipoPlantillaAnaliticaProvider
		{
			get{ LoadProviders(); return _provider.TipoPlantillaAnaliticaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="UIElementProviderBase"/> instance.
		///	</summary>
		public static UIElementProviderBase UIElementProvider
		{
			get{ LoadProviders(); return _provider.UIElementProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="UbicacionProviderBase"/> instance.
		///	</summary>
		public static UbicacionProviderBase UbicacionProvider
		{
			get{ LoadProviders(); return _provider.UbicacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TurnoProviderBase"/> instance.
		///	</summary>
		public static TurnoProviderBase TurnoProvider
		{
			get{ LoadProviders(); return _provider.TurnoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TriggerProviderBase"/> instance.
		///	</summary>
		public static TriggerProviderBase TriggerProvider
		{
			get{ LoadProviders(); return _provider.TriggerProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="UTProviderBase"/> instance.
		///	</summary>
		public static UTProviderBase UTProvider
		{
			get{ LoadProviders(); return _provider.UTProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AlcanceAuditoriaProviderBase"/> instance.
		///	</summary>
		public static AlcanceAuditoriaProviderBase AlcanceAuditoriaProvider
		{
			get{ LoadProviders(); return _provider.AlcanceAuditoriaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="VencimientoProviderBase"/> instance.
		///	</summary>
		public static VencimientoProviderBase VencimientoProvider
		{
			get{ LoadProviders(); return _provider.VencimientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="VencimientoCompraProviderBase"/> instance.
		///	</summary>
		public static VencimientoCompraProviderBase VencimientoCompraProvider
		{
			get{ LoadProviders(); return _provider.VencimientoCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ValoresPosicionProviderBase"/> instance.
		///	</summary>
		public static ValoresPosicionProviderBase ValoresPosicionProvider
		{
			get{ LoadProviders(); return _provider.ValoresPosicionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ValorCampoProviderBase"/> instance.
		///	</summary>
		public static ValorCampoProviderBase ValorCampoProvider
		{
			get{ LoadProviders(); return _provider.ValorCampoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TraspasoTablasCentroProductivoProviderBase"/> instance.
		///	</summary>
		public static TraspasoTablasCentroProductivoProviderBase TraspasoTablasCentroProductivoProvider
		{
			get{ LoadProviders(); return _provider.TraspasoTablasCentroProductivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AreasSATProviderBase"/> instance.
		///	</summary>
		public static AreasSATProviderBase AreasSATProvider
		{
			get{ LoadProviders(); return _provider.AreasSATProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TransporteProviderBase"/> instance.
		///	</summary>
		public static TransporteProviderBase TransporteProvider
		{
			get{ LoadProviders(); return _provider.TransporteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoSeguimientoComercialProviderBase"/> instance.
		///	</summary>
		public static TipoSeguimientoComercialProviderBase TipoSeguimientoComercialProvider
		{
			get{ LoadProviders(); return _provider.TipoSeguimientoComercialProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoProyectoProviderBase"/> instance.
		///	</summary>
		public static TipoProyectoProviderBase TipoProyectoProvider
		{
			get{ LoadProviders(); return _provider.TipoProyectoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoPropuestaProviderBase"/> instance.
		///	</summary>
		public static TipoPropuestaProviderBase TipoPropuestaProvider
		{
			get{ LoadProviders(); return _provider.TipoPropuestaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoProcedimientoProviderBase"/> instance.
		///	</summary>
		public static TipoProcedimientoProviderBase TipoProcedimientoProvider
		{
			get{ LoadProviders(); return _provider.TipoProcedimientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoTareaProviderBase"/> instance.
		///	</summary>
		public static TipoTareaProviderBase TipoTareaProvider
		{
			get{ LoadProviders(); return _provider.TipoTareaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AxTypeCategoryProviderBase"/> instance.
		///	</summary>
		public static AxTypeCategoryProviderBase AxTypeCategoryProvider
		{
			get{ LoadProviders(); return _provider.AxTypeCategoryProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TransicionEstadoProcesoProviderBase"/> instance.
		///	</summary>
		public static TransicionEstadoProcesoProviderBase TransicionEstadoProcesoProvider
		{
			get{ LoadProviders(); return _provider.TransicionEstadoProcesoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoTratamientoProviderBase"/> instance.
		///	</summary>
		public static TipoTratamientoProviderBase TipoTratamientoProvider
		{
			get{ LoadProviders(); return _provider.TipoTratamientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AuditoriaProviderBase"/> instance.
		///	</summary>
		public static AuditoriaProviderBase AuditoriaProvider
		{
			get{ LoadProviders(); return _provider.AuditoriaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AxTypeProviderBase"/> instance.
		///	</summary>
		public static AxTypeProviderBase AxTypeProvider
		{
			get{ LoadProviders(); return _provider.AxTypeProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CuentasBancariasProviderBase"/> instance.
		///	</summary>
		public static CuentasBancariasProviderBase CuentasBancariasProvider
		{
			get{ LoadProviders(); return _provider.CuentasBancariasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TipoAfectacionProviderBase"/> instance.
		///	</summary>
		public static TipoAfectacionProviderBase TipoAfectacionProvider
		{
			get{ LoadProviders(); return _provider.TipoAfectacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SeguimientoComercialProviderBase"/> instance.
		///	</summary>
		public static SeguimientoComercialProviderBase SeguimientoComercialProvider
		{
			get{ LoadProviders(); return _provider.SeguimientoComercialProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParametroLoteProviderBase"/> instance.
		///	</summary>
		public static ParametroLoteProviderBase ParametroLoteProvider
		{
			get{ LoadProviders(); return _provider.ParametroLoteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SeguimientoCampanyaEmpresaProviderBase"/> instance.
		///	</summary>
		public static SeguimientoCampanyaEmpresaProviderBase SeguimientoCampanyaEmpresaProvider
		{
			get{ LoadProviders(); return _provider.SeguimientoCampanyaEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SeguimientoTareaProviderBase"/> instance.
		///	</summary>
		public static SeguimientoTareaProviderBase SeguimientoTareaProvider
		{
			get{ LoadProviders(); return _provider.SeguimientoTareaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LoteProviderBase"/> instance.
		///	</summary>
		public static LoteProviderBase LoteProvider
		{
			get{ LoadProviders(); return _provider.LoteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SeguridadProviderBase"/> instance.
		///	</summary>
		public static SeguridadProviderBase SeguridadProvider
		{
			get{ LoadProviders(); return _provider.SeguridadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAEtiquetasProviderBase"/> instance.
		///	</summary>
		public static SGAEtiquetasProviderBase SGAEtiquetasProvider
		{
			get{ LoadProviders(); return _provider.SGAEtiquetasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SeguroDivisaProviderBase"/> instance.
		///	</summary>
		public static SeguroDivisaProviderBase SeguroDivisaProvider
		{
			get{ LoadProviders(); return _provider.SeguroDivisaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SettingProviderBase"/> instance.
		///	</summary>
		public static SettingProviderBase SettingProvider
		{
			get{ LoadProviders(); return _provider.SettingProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SATProviderBase"/> instance.
		///	</summary>
		public static SATProviderBase SATProvider
		{
			get{ LoadProviders(); return _provider.SATProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SesionesProviderBase"/> instance.
		///	</summary>
		public static SesionesProviderBase SesionesProvider
		{
			get{ LoadProviders(); return _provider.SesionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RPAProviderBase"/> instance.
		///	</summary>
		public static RPAProviderBase RPAProvider
		{
			get{ LoadProviders(); return _provider.RPAProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RolUsuarioProviderBase"/> instance.
		///	</summary>
		public static RolUsuarioProviderBase RolUsuarioProvider
		{
			get{ LoadProviders(); return _provider.RolUsuarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RelacionProviderBase"/> instance.
		///	</summary>
		public static RelacionProviderBase RelacionProvider
		{
			get{ LoadProviders(); return _provider.RelacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAPedidoSalidaProviderBase"/> instance.
		///	</summary>
		public static SGAPedidoSalidaProviderBase SGAPedidoSalidaProvider
		{
			get{ LoadProviders(); return _provider.SGAPedidoSalidaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ReglaParametroProviderBase"/> instance.
		///	</summary>
		public static ReglaParametroProviderBase ReglaParametroProvider
		{
			get{ LoadProviders(); return _provider.ReglaParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RecursosProviderBase"/> instance.
		///	</summary>
		public static RecursosProviderBase RecursosProvider
		{
			get{ LoadProviders(); return _provider.RecursosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RelacionCompraVentaProviderBase"/> instance.
		///	</summary>
		public static RelacionCompraVentaProviderBase RelacionCompraVentaProvider
		{
			get{ LoadProviders(); return _provider.RelacionCompraVentaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RepresentanteDocumentoProviderBase"/> instance.
		///	</summary>
		public static RepresentanteDocumentoProviderBase RepresentanteDocumentoProvider
		{
			get{ LoadProviders(); return _provider.RepresentanteDocumentoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RestriccionProviderBase"/> instance.
		///	</summary>
		public static RestriccionProviderBase RestriccionProvider
		{
			get{ LoadProviders(); return _provider.RestriccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RolProviderBase"/> instance.
		///	</summary>
		public static RolProviderBase RolProvider
		{
			get{ LoadProviders(); return _provider.RolProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RevisionPresupuestoProviderBase"/> instance.
		///	</summary>
		public static RevisionPresupuestoProviderBase RevisionPresupuestoProvider
		{
			get{ LoadProviders(); return _provider.RevisionPresupuestoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGALineaOrdenReetiquetadoProviderBase"/> instance.
		///	</summary>
		public static SGALineaOrdenReetiquetadoProviderBase SGALineaOrdenReetiquetadoProvider
		{
			get{ LoadProviders(); return _provider.SGALineaOrdenReetiquetadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="RestriccionArticuloEmpresaProviderBase"/> instance.
		///	</summary>
		public static RestriccionArticuloEmpresaProviderBase RestriccionArticuloEmpresaProvider
		{
			get{ LoadProviders(); return _provider.RestriccionArticuloEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGALineaPedidoSalidaProviderBase"/> instance.
		///	</summary>
		public static SGALineaPedidoSalidaProviderBase SGALineaPedidoSalidaProvider
		{
			get{ LoadProviders(); return _provider.SGALineaPedidoSalidaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TagActivoProviderBase"/> instance.
		///	</summary>
		public static TagActivoProviderBase TagActivoProvider
		{
			get{ LoadProviders(); return _provider.TagActivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGALineaPedidoEntradaProviderBase"/> instance.
		///	</summary>
		public static SGALineaPedidoEntradaProviderBase SGALineaPedidoEntradaProvider
		{
			get{ LoadProviders(); return _provider.SGALineaPedidoEntradaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TablaProviderBase"/> instance.
		///	</summary>
		public static TablaProviderBase TablaProvider
		{
			get{ LoadProviders(); return _provider.TablaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TablaGrupoPropiedadesProviderBase"/> instance.
		///	</summary>
		public static TablaGrupoPropiedadesProviderBase TablaGrupoPropiedadesProvider
		{
			get{ LoadProviders(); return _provider.TablaGrupoPropiedadesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SyncMasterProviderBase"/> instance.
		///	</summary>
		public static SyncMasterProviderBase SyncMasterProvider
		{
			get{ LoadProviders(); return _provider.SyncMasterProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TagEntidadProviderBase"/> instance.
		///	</summary>
		public static TagEntidadProviderBase TagEntidadProvider
		{
			get{ LoadProviders(); return _provider.TagEntidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TarifaArticuloProviderBase"/> instance.
		///	</summary>
		public static TarifaArticuloProviderBase TarifaArticuloProvider
		{
			get{ LoadProviders(); return _provider.TarifaArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TextosParametrosEspecificacionesProviderBase"/> instance.
		///	</summary>
		public static TextosParametrosEspecificacionesProviderBase TextosParametrosEspecificacionesProvider
		{
			get{ LoadProviders(); return _provider.TextosParametrosEspecificacionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TextoLocalizadoProviderBase"/> instance.
		///	</summary>
		public static TextoLocalizadoProviderBase TextoLocalizadoProvider
		{
			get{ LoadProviders(); return _provider.TextoLocalizadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TextoDocumentoProviderBase"/> instance.
		///	</summary>
		public static TextoDocumentoProviderBase TextoDocumentoProvider
		{
			get{ LoadProviders(); return _provider.TextoDocumentoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="TasaInteresDiarioProviderBase"/> instance.
		///	</summary>
		public static TasaInteresDiarioProviderBase TasaInteresDiarioProvider
		{
			get{ LoadProviders(); return _provider.TasaInteresDiarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SyncErrorProviderBase"/> instance.
		///	</summary>
		public static SyncErrorProviderBase SyncErrorProvider
		{
			get{ LoadProviders(); return _provider.SyncErrorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SubfamiliasNCProviderBase"/> instance.
		///	</summary>
		public static SubfamiliasNCProviderBase SubfamiliasNCProvider
		{
			get{ LoadProviders(); return _provider.SubfamiliasNCProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="StockUTProviderBase"/> instance.
		///	</summary>
		public static StockUTProviderBase StockUTProvider
		{
			get{ LoadProviders(); return _provider.StockUTProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAPedidoEntradaProviderBase"/> instance.
		///	</summary>
		public static SGAPedidoEntradaProviderBase SGAPedidoEntradaProvider
		{
			get{ LoadProviders(); return _provider.SGAPedidoEntradaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAOrdenReetiquetadoProviderBase"/> instance.
		///	</summary>
		public static SGAOrdenReetiquetadoProviderBase SGAOrdenReetiquetadoProvider
		{
			get{ LoadProviders(); return _provider.SGAOrdenReetiquetadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAExpedicionPedidoProviderBase"/> instance.
		///	</summary>
		public static SGAExpedicionPedidoProviderBase SGAExpedicionPedidoProvider
		{
			get{ LoadProviders(); return _provider.SGAExpedicionPedidoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAOrdenMovimientoProviderBase"/> instance.
		///	</summary>
		public static SGAOrdenMovimientoProviderBase SGAOrdenMovimientoProvider
		{
			get{ LoadProviders(); return _provider.SGAOrdenMovimientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGARecepcionPedidoProviderBase"/> instance.
		///	</summary>
		public static SGARecepcionPedidoProviderBase SGARecepcionPedidoProvider
		{
			get{ LoadProviders(); return _provider.SGARecepcionPedidoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAReglasProviderBase"/> instance.
		///	</summary>
		public static SGAReglasProviderBase SGAReglasProvider
		{
			get{ LoadProviders(); return _provider.SGAReglasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="StockProviderBase"/> instance.
		///	</summary>
		public static StockProviderBase StockProvider
		{
			get{ LoadProviders(); return _provider.StockProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SilosAlternativosProviderBase"/> instance.
		///	</summary>
		public static SilosAlternativosProviderBase SilosAlternativosProvider
		{
			get{ LoadProviders(); return _provider.SilosAlternativosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SiloNodoProviderBase"/> instance.
		///	</summary>
		public static SiloNodoProviderBase SiloNodoProvider
		{
			get{ LoadProviders(); return _provider.SiloNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="SGAReglasAlmacenProviderBase"/> instance.
		///	</summary>
		public static SGAReglasAlmacenProviderBase SGAReglasAlmacenProvider
		{
			get{ LoadProviders(); return _provider.SGAReglasAlmacenProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="VisitaContactoProviderBase"/> instance.
		///	</summary>
		public static VisitaContactoProviderBase VisitaContactoProvider
		{
			get{ LoadProviders(); return _provider.VisitaContactoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EstadoAnaliticaProviderBase"/> instance.
		///	</summary>
		public static EstadoAnaliticaProviderBase EstadoAnaliticaProvider
		{
			get{ LoadProviders(); return _provider.EstadoAnaliticaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LogProviderBase"/> instance.
		///	</summary>
		public static LogProviderBase LogProvider
		{
			get{ LoadProviders(); return _provider.LogProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EspeciesProviderBase"/> instance.
		///	</summary>
		public static EspeciesProviderBase EspeciesProvider
		{
			get{ LoadProviders(); return _provider.EspeciesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EspeciesMedicadosProviderBase"/> instance.
		///	</summary>
		public static EspeciesMedicadosProviderBase EspeciesMedicadosProvider
		{
			get{ LoadProviders(); return _provider.EspeciesMedicadosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EPIProviderBase"/> instance.
		///	</summary>
		public static EPIProviderBase EPIProvider
		{
			get{ LoadProviders(); return _provider.EPIProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EstadoCampanyaEmpresaProviderBase"/> instance.
		///	</summary>
		public static EstadoCampanyaEmpresaProviderBase EstadoCampanyaEmpresaProvider
		{
			get{ LoadProviders(); return _provider.EstadoCampanyaEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EstadoNotificacionProviderBase"/> instance.
		///	</summary>
		public static EstadoNotificacionProviderBase EstadoNotificacionProvider
		{
			get{ LoadProviders(); return _provider.EstadoNotificacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EstadoProcesoProviderBase"/> instance.
		///	</summary>
		public static EstadoProcesoProviderBase EstadoProcesoProvider
		{
			get{ LoadProviders(); return _provider.EstadoProcesoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ExclusionesPaletProviderBase"/> instance.
		///	</summary>
		public static ExclusionesPaletProviderBase ExclusionesPaletProvider
		{
			get{ LoadProviders(); return _provider.ExclusionesPaletProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ExcepcionCalendarioProviderBase"/> instance.
		///	</summary>
		public static ExcepcionCalendarioProviderBase ExcepcionCalendarioProvider
		{
			get{ LoadProviders(); return _provider.ExcepcionCalendarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EstimacionProviderBase"/> instance.
		///	</summary>
		public static EstimacionProviderBase EstimacionProvider
		{
			get{ LoadProviders(); return _provider.EstimacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EstadosSATProviderBase"/> instance.
		///	</summary>
		public static EstadosSATProviderBase EstadosSATProvider
		{
			get{ LoadProviders(); return _provider.EstadosSATProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EPIPuestoTrabajoProviderBase"/> instance.
		///	</summary>
		public static EPIPuestoTrabajoProviderBase EPIPuestoTrabajoProvider
		{
			get{ LoadProviders(); return _provider.EPIPuestoTrabajoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EPICargoProviderBase"/> instance.
		///	</summary>
		public static EPICargoProviderBase EPICargoProvider
		{
			get{ LoadProviders(); return _provider.EPICargoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DocumentoProviderBase"/> instance.
		///	</summary>
		public static DocumentoProviderBase DocumentoProvider
		{
			get{ LoadProviders(); return _provider.DocumentoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DiscusionProviderBase"/> instance.
		///	</summary>
		public static DiscusionProviderBase DiscusionProvider
		{
			get{ LoadProviders(); return _provider.DiscusionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DetallePackProviderBase"/> instance.
		///	</summary>
		public static DetallePackProviderBase DetallePackProvider
		{
			get{ LoadProviders(); return _provider.DetallePackProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DetalleMedicadosProviderBase"/> instance.
		///	</summary>
		public static DetalleMedicadosProviderBase DetalleMedicadosProvider
		{
			get{ LoadProviders(); return _provider.DetalleMedicadosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DocumentoOfficeProviderBase"/> instance.
		///	</summary>
		public static DocumentoOfficeProviderBase DocumentoOfficeProvider
		{
			get{ LoadProviders(); return _provider.DocumentoOfficeProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DocumentoOfficeEmpresaProviderBase"/> instance.
		///	</summary>
		public static DocumentoOfficeEmpresaProviderBase DocumentoOfficeEmpresaProvider
		{
			get{ LoadProviders(); return _provider.DocumentoOfficeEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EmpleadoNodoProviderBase"/> instance.
		///	</summary>
		public static EmpleadoNodoProviderBase EmpleadoNodoProvider
		{
			get{ LoadProviders(); return _provider.EmpleadoNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="EjercicioFiscalProviderBase"/> instance.
		///	</summary>
		public static EjercicioFiscalProviderBase EjercicioFiscalProvider
		{
			get{ LoadProviders(); return _provider.EjercicioFiscalProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DUAProviderBase"/> instance.
		///	</summary>
		public static DUAProviderBase DUAProvider
		{
			get{ LoadProviders(); return _provider.DUAProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DosificadorNodoProviderBase"/> instance.
		///	</summary>
		public static DosificadorNodoProviderBase DosificadorNodoProvider
		{
			get{ LoadProviders(); return _provider.DosificadorNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ExpedicionBarcoProviderBase"/> instance.
		///	</summary>
		public static ExpedicionBarcoProviderBase ExpedicionBarcoProvider
		{
			get{ LoadProviders(); return _provider.ExpedicionBarcoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormulaEmpresaProviderBase"/> instance.
		///	</summary>
		public static FormulaEmpresaProviderBase FormulaEmpresaProvider
		{
			get{ LoadProviders(); return _provider.FormulaEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ExtraPalletWeightSCRAPProviderBase"/> instance.
		///	</summary>
		public static ExtraPalletWeightSCRAPProviderBase ExtraPalletWeightSCRAPProvider
		{
			get{ LoadProviders(); return _provider.ExtraPalletWeightSCRAPProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormatoTextoProviderBase"/> instance.
		///	</summary>
		public static FormatoTextoProviderBase FormatoTextoProvider
		{
			get{ LoadProviders(); return _provider.FormatoTextoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormatoTextoParametroProviderBase"/> instance.
		///	</summary>
		public static FormatoTextoParametroProviderBase FormatoTextoParametroProvider
		{
			get{ LoadProviders(); return _provider.FormatoTextoParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormacionPuestoTrabajoProviderBase"/> instance.
		///	</summary>
		public static FormacionPuestoTrabajoProviderBase FormacionPuestoTrabajoProvider
		{
			get{ LoadProviders(); return _provider.FormacionPuestoTrabajoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormulariosProviderBase"/> instance.
		///	</summary>
		public static FormulariosProviderBase FormulariosProvider
		{
			get{ LoadProviders(); return _provider.FormulariosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPAlarmProviderBase"/> instance.
		///	</summary>
		public static GPAlarmProviderBase GPAlarmProvider
		{
			get{ LoadProviders(); return _provider.GPAlarmProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPArticuloProviderBase"/> instance.
		///	</summary>
		public static GPArticuloProviderBase GPArticuloProvider
		{
			get{ LoadProviders(); return _provider.GPArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPComposicionOPProviderBase"/> instance.
		///	</summary>
		public static GPComposicionOPProviderBase GPComposicionOPProvider
		{
			get{ LoadProviders(); return _provider.GPComposicionOPProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPComposicionMedicadoProviderBase"/> instance.
		///	</summary>
		public static GPComposicionMedicadoProviderBase GPComposicionMedicadoProvider
		{
			get{ LoadProviders(); return _provider.GPComposicionMedicadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormacionProviderBase"/> instance.
		///	</summary>
		public static FormacionProviderBase FormacionProvider
		{
			get{ LoadProviders(); return _provider.FormacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPBatchProviderBase"/> instance.
		///	</summary>
		public static GPBatchProviderBase GPBatchProvider
		{
			get{ LoadProviders(); return _provider.GPBatchProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FinanciacionProviderBase"/> instance.
		///	</summary>
		public static FinanciacionProviderBase FinanciacionProvider
		{
			get{ LoadProviders(); return _provider.FinanciacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FacturaCompraProviderBase"/> instance.
		///	</summary>
		public static FacturaCompraProviderBase FacturaCompraProvider
		{
			get{ LoadProviders(); return _provider.FacturaCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FichajeProviderBase"/> instance.
		///	</summary>
		public static FichajeProviderBase FichajeProvider
		{
			get{ LoadProviders(); return _provider.FichajeProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FacturasProviderBase"/> instance.
		///	</summary>
		public static FacturasProviderBase FacturasProvider
		{
			get{ LoadProviders(); return _provider.FacturasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FacturacionEntreCentrosProviderBase"/> instance.
		///	</summary>
		public static FacturacionEntreCentrosProviderBase FacturacionEntreCentrosProvider
		{
			get{ LoadProviders(); return _provider.FacturacionEntreCentrosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FamiliaDepartamentoProviderBase"/> instance.
		///	</summary>
		public static FamiliaDepartamentoProviderBase FamiliaDepartamentoProvider
		{
			get{ LoadProviders(); return _provider.FamiliaDepartamentoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FamiliaNCProviderBase"/> instance.
		///	</summary>
		public static FamiliaNCProviderBase FamiliaNCProvider
		{
			get{ LoadProviders(); return _provider.FamiliaNCProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FacturacionContratoProviderBase"/> instance.
		///	</summary>
		public static FacturacionContratoProviderBase FacturacionContratoProvider
		{
			get{ LoadProviders(); return _provider.FacturacionContratoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FacturacionContratoCompraProviderBase"/> instance.
		///	</summary>
		public static FacturacionContratoCompraProviderBase FacturacionContratoCompraProvider
		{
			get{ LoadProviders(); return _provider.FacturacionContratoCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FechaCalendarioProviderBase"/> instance.
		///	</summary>
		public static FechaCalendarioProviderBase FechaCalendarioProvider
		{
			get{ LoadProviders(); return _provider.FechaCalendarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FacturacionOfertaProviderBase"/> instance.
		///	</summary>
		public static FacturacionOfertaProviderBase FacturacionOfertaProvider
		{
			get{ LoadProviders(); return _provider.FacturacionOfertaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FamSubFamReglasParametrosProviderBase"/> instance.
		///	</summary>
		public static FamSubFamReglasParametrosProviderBase FamSubFamReglasParametrosProvider
		{
			get{ LoadProviders(); return _provider.FamSubFamReglasParametrosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="DelegacionesProviderBase"/> instance.
		///	</summary>
		public static DelegacionesProviderBase DelegacionesProvider
		{
			get{ LoadProviders(); return _provider.DelegacionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CuentasContablesGenericasProviderBase"/> instance.
		///	</summary>
		public static CuentasContablesGenericasProviderBase CuentasContablesGenericasProvider
		{
			get{ LoadProviders(); return _provider.CuentasContablesGenericasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CuentasContablesArticulosProviderBase"/> instance.
		///	</summary>
		public static CuentasContablesArticulosProviderBase CuentasContablesArticulosProvider
		{
			get{ LoadProviders(); return _provider.CuentasContablesArticulosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AsistenteFormacionProviderBase"/> instance.
		///	</summary>
		public static AsistenteFormacionProviderBase AsistenteFormacionProvider
		{
			get{ LoadProviders(); return _provider.AsistenteFormacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArticuloEPIProviderBase"/> instance.
		///	</summary>
		public static ArticuloEPIProviderBase ArticuloEPIProvider
		{
			get{ LoadProviders(); return _provider.ArticuloEPIProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArchivoProviderBase"/> instance.
		///	</summary>
		public static ArchivoProviderBase ArchivoProvider
		{
			get{ LoadProviders(); return _provider.ArchivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArticuloEmpresaProviderBase"/> instance.
		///	</summary>
		public static ArticuloEmpresaProviderBase ArticuloEmpresaProvider
		{
			get{ LoadProviders(); return _provider.ArticuloEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AuditCommandProviderBase"/> instance.
		///	</summary>
		public static AuditCommandProviderBase AuditCommandProvider
		{
			get{ LoadProviders(); return _provider.AuditCommandProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AuditSchemaProviderBase"/> instance.
		///	</summary>
		public static AuditSchemaProviderBase AuditSchemaProvider
		{
			get{ LoadProviders(); return _provider.AuditSchemaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AuditTableProviderBase"/> instance.
		///	</summary>
		public static AuditTableProviderBase AuditTableProvider
		{
			get{ LoadProviders(); return _provider.AuditTableProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CampoProviderBase"/> instance.
		///	</summary>
		public static CampoProviderBase CampoProvider
		{
			get{ LoadProviders(); return _provider.CampoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CampanyaComercialProviderBase"/> instance.
		///	</summary>
		public static CampanyaComercialProviderBase CampanyaComercialProvider
		{
			get{ LoadProviders(); return _provider.CampanyaComercialProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AyudaFormulariosProviderBase"/> instance.
		///	</summary>
		public static AyudaFormulariosProviderBase AyudaFormulariosProvider
		{
			get{ LoadProviders(); return _provider.AyudaFormulariosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AxTypeMemberProviderBase"/> instance.
		///	</summary>
		public static AxTypeMemberProviderBase AxTypeMemberProvider
		{
			get{ LoadProviders(); return _provider.AxTypeMemberProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArticuloComposicionSCRAPProviderBase"/> instance.
		///	</summary>
		public static ArticuloComposicionSCRAPProviderBase ArticuloComposicionSCRAPProvider
		{
			get{ LoadProviders(); return _provider.ArticuloComposicionSCRAPProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArchivosActivosProviderBase"/> instance.
		///	</summary>
		public static ArchivosActivosProviderBase ArchivosActivosProvider
		{
			get{ LoadProviders(); return _provider.ArchivosActivosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AlbaranesProviderBase"/> instance.
		///	</summary>
		public static AlbaranesProviderBase AlbaranesProvider
		{
			get{ LoadProviders(); return _provider.AlbaranesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ActivoNodoProviderBase"/> instance.
		///	</summary>
		public static ActivoNodoProviderBase ActivoNodoProvider
		{
			get{ LoadProviders(); return _provider.ActivoNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AccionFormativaProviderBase"/> instance.
		///	</summary>
		public static AccionFormativaProviderBase AccionFormativaProvider
		{
			get{ LoadProviders(); return _provider.AccionFormativaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AccionesSATProviderBase"/> instance.
		///	</summary>
		public static AccionesSATProviderBase AccionesSATProvider
		{
			get{ LoadProviders(); return _provider.AccionesSATProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AlmacenCommandProviderBase"/> instance.
		///	</summary>
		public static AlmacenCommandProviderBase AlmacenCommandProvider
		{
			get{ LoadProviders(); return _provider.AlmacenCommandProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AlmacenNodoProviderBase"/> instance.
		///	</summary>
		public static AlmacenNodoProviderBase AlmacenNodoProvider
		{
			get{ LoadProviders(); return _provider.AlmacenNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ArchivoNodoActivoProviderBase"/> instance.
		///	</summary>
		public static ArchivoNodoActivoProviderBase ArchivoNodoActivoProvider
		{
			get{ LoadProviders(); return _provider.ArchivoNodoActivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AppModuloProviderBase"/> instance.
		///	</summary>
		public static AppModuloProviderBase AppModuloProvider
		{
			get{ LoadProviders(); return _provider.AppModuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AppEmpresaProviderBase"/> instance.
		///	</summary>
		public static AppEmpresaProviderBase AppEmpresaProvider
		{
			get{ LoadProviders(); return _provider.AppEmpresaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AnaliticaProviderBase"/> instance.
		///	</summary>
		public static AnaliticaProviderBase AnaliticaProvider
		{
			get{ LoadProviders(); return _provider.AnaliticaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CamposProviderBase"/> instance.
		///	</summary>
		public static CamposProviderBase CamposProvider
		{
			get{ LoadProviders(); return _provider.CamposProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CategoriaPropiedadProviderBase"/> instance.
		///	</summary>
		public static CategoriaPropiedadProviderBase CategoriaPropiedadProvider
		{
			get{ LoadProviders(); return _provider.CategoriaPropiedadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ContenedorProviderBase"/> instance.
		///	</summary>
		public static ContenedorProviderBase ContenedorProvider
		{
			get{ LoadProviders(); return _provider.ContenedorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ContactosProviderBase"/> instance.
		///	</summary>
		public static ContactosProviderBase ContactosProvider
		{
			get{ LoadProviders(); return _provider.ContactosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ContactoProyectoProviderBase"/> instance.
		///	</summary>
		public static ContactoProyectoProviderBase ContactoProyectoProvider
		{
			get{ LoadProviders(); return _provider.ContactoProyectoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ConsultaProviderBase"/> instance.
		///	</summary>
		public static ConsultaProviderBase ConsultaProvider
		{
			get{ LoadProviders(); return _provider.ConsultaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ContratosProviderBase"/> instance.
		///	</summary>
		public static ContratosProviderBase ContratosProvider
		{
			get{ LoadProviders(); return _provider.ContratosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ContratosCompraProviderBase"/> instance.
		///	</summary>
		public static ContratosCompraProviderBase ContratosCompraProvider
		{
			get{ LoadProviders(); return _provider.ContratosCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CosteProyectoProviderBase"/> instance.
		///	</summary>
		public static CosteProyectoProviderBase CosteProyectoProvider
		{
			get{ LoadProviders(); return _provider.CosteProyectoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CosteArticuloProviderBase"/> instance.
		///	</summary>
		public static CosteArticuloProviderBase CosteArticuloProvider
		{
			get{ LoadProviders(); return _provider.CosteArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CopiasDocumentoProviderBase"/> instance.
		///	</summary>
		public static CopiasDocumentoProviderBase CopiasDocumentoProvider
		{
			get{ LoadProviders(); return _provider.CopiasDocumentoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ConversionUnidadesProviderBase"/> instance.
		///	</summary>
		public static ConversionUnidadesProviderBase ConversionUnidadesProvider
		{
			get{ LoadProviders(); return _provider.ConversionUnidadesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ConfiguracionProviderBase"/> instance.
		///	</summary>
		public static ConfiguracionProviderBase ConfiguracionProvider
		{
			get{ LoadProviders(); return _provider.ConfiguracionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CondicionFacturaProviderBase"/> instance.
		///	</summary>
		public static CondicionFacturaProviderBase CondicionFacturaProvider
		{
			get{ LoadProviders(); return _provider.CondicionFacturaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ComunicacionesProviderBase"/> instance.
		///	</summary>
		public static ComunicacionesProviderBase ComunicacionesProvider
		{
			get{ LoadProviders(); return _provider.ComunicacionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CentroTrabajoNodoProviderBase"/> instance.
		///	</summary>
		public static CentroTrabajoNodoProviderBase CentroTrabajoNodoProvider
		{
			get{ LoadProviders(); return _provider.CentroTrabajoNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CentrosProductivosDelegacionProviderBase"/> instance.
		///	</summary>
		public static CentrosProductivosDelegacionProviderBase CentrosProductivosDelegacionProvider
		{
			get{ LoadProviders(); return _provider.CentrosProductivosDelegacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CentroCosteDocumentoProviderBase"/> instance.
		///	</summary>
		public static CentroCosteDocumentoProviderBase CentroCosteDocumentoProvider
		{
			get{ LoadProviders(); return _provider.CentroCosteDocumentoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CategoriasParametrosEspecificacionesProviderBase"/> instance.
		///	</summary>
		public static CategoriasParametrosEspecificacionesProviderBase CategoriasParametrosEspecificacionesProvider
		{
			get{ LoadProviders(); return _provider.CategoriasParametrosEspecificacionesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CobroProviderBase"/> instance.
		///	</summary>
		public static CobroProviderBase CobroProvider
		{
			get{ LoadProviders(); return _provider.CobroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ComandoProgramadoProviderBase"/> instance.
		///	</summary>
		public static ComandoProgramadoProviderBase ComandoProgramadoProvider
		{
			get{ LoadProviders(); return _provider.ComandoProgramadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="CommandLinkProviderBase"/> instance.
		///	</summary>
		public static CommandLinkProviderBase CommandLinkProvider
		{
			get{ LoadProviders(); return _provider.CommandLinkProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ComisionistaProviderBase"/> instance.
		///	</summary>
		public static ComisionistaProviderBase ComisionistaProvider
		{
			get{ LoadProviders(); return _provider.ComisionistaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ComentariosProviderBase"/> instance.
		///	</summary>
		public static ComentariosProviderBase ComentariosProvider
		{
			get{ LoadProviders(); return _provider.ComentariosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ComentarioDiscusionProviderBase"/> instance.
		///	</summary>
		public static ComentarioDiscusionProviderBase ComentarioDiscusionProvider
		{
			get{ LoadProviders(); return _provider.ComentarioDiscusionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPConductorProviderBase"/> instance.
		///	</summary>
		public static GPConductorProviderBase GPConductorProvider
		{
			get{ LoadProviders(); return _provider.GPConductorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPConfiguracionProviderBase"/> instance.
		///	</summary>
		public static GPConfiguracionProviderBase GPConfiguracionProvider
		{
			get{ LoadProviders(); return _provider.GPConfiguracionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPDetalleBatchProviderBase"/> instance.
		///	</summary>
		public static GPDetalleBatchProviderBase GPDetalleBatchProvider
		{
			get{ LoadProviders(); return _provider.GPDetalleBatchProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaFormulaProviderBase"/> instance.
		///	</summary>
		public static LineaFormulaProviderBase LineaFormulaProvider
		{
			get{ LoadProviders(); return _provider.LineaFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaEstimacionProviderBase"/> instance.
		///	</summary>
		public static LineaEstimacionProviderBase LineaEstimacionProvider
		{
			get{ LoadProviders(); return _provider.LineaEstimacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaEPIProviderBase"/> instance.
		///	</summary>
		public static LineaEPIProviderBase LineaEPIProvider
		{
			get{ LoadProviders(); return _provider.LineaEPIProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaEmpleadoParteOFProviderBase"/> instance.
		///	</summary>
		public static LineaEmpleadoParteOFProviderBase LineaEmpleadoParteOFProvider
		{
			get{ LoadProviders(); return _provider.LineaEmpleadoParteOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaGrupoCampoProviderBase"/> instance.
		///	</summary>
		public static LineaGrupoCampoProviderBase LineaGrupoCampoProvider
		{
			get{ LoadProviders(); return _provider.LineaGrupoCampoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaGrupoPaisProviderBase"/> instance.
		///	</summary>
		public static LineaGrupoPaisProviderBase LineaGrupoPaisProvider
		{
			get{ LoadProviders(); return _provider.LineaGrupoPaisProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaIndiceProviderBase"/> instance.
		///	</summary>
		public static LineaIndiceProviderBase LineaIndiceProvider
		{
			get{ LoadProviders(); return _provider.LineaIndiceProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaIncidenciaProviderBase"/> instance.
		///	</summary>
		public static LineaIncidenciaProviderBase LineaIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.LineaIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaHistoricoEmpleadoContratoProviderBase"/> instance.
		///	</summary>
		public static LineaHistoricoEmpleadoContratoProviderBase LineaHistoricoEmpleadoContratoProvider
		{
			get{ LoadProviders(); return _provider.LineaHistoricoEmpleadoContratoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaGrupoPropiedadesProviderBase"/> instance.
		///	</summary>
		public static LineaGrupoPropiedadesProviderBase LineaGrupoPropiedadesProvider
		{
			get{ LoadProviders(); return _provider.LineaGrupoPropiedadesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaEmpleadoOFProviderBase"/> instance.
		///	</summary>
		public static LineaEmpleadoOFProviderBase LineaEmpleadoOFProvider
		{
			get{ LoadProviders(); return _provider.LineaEmpleadoOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaDUAProviderBase"/> instance.
		///	</summary>
		public static LineaDUAProviderBase LineaDUAProvider
		{
			get{ LoadProviders(); return _provider.LineaDUAProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaDesarrolloEmpleadoProviderBase"/> instance.
		///	</summary>
		public static LineaDesarrolloEmpleadoProviderBase LineaDesarrolloEmpleadoProvider
		{
			get{ LoadProviders(); return _provider.LineaDesarrolloEmpleadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaAlbaranCompraProviderBase"/> instance.
		///	</summary>
		public static LineaAlbaranCompraProviderBase LineaAlbaranCompraProvider
		{
			get{ LoadProviders(); return _provider.LineaAlbaranCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaAlbaranCompraInspeccionProviderBase"/> instance.
		///	</summary>
		public static LineaAlbaranCompraInspeccionProviderBase LineaAlbaranCompraInspeccionProvider
		{
			get{ LoadProviders(); return _provider.LineaAlbaranCompraInspeccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaAdjuntoMailingProviderBase"/> instance.
		///	</summary>
		public static LineaAdjuntoMailingProviderBase LineaAdjuntoMailingProvider
		{
			get{ LoadProviders(); return _provider.LineaAdjuntoMailingProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="JobTareaMantenimientoProviderBase"/> instance.
		///	</summary>
		public static JobTareaMantenimientoProviderBase JobTareaMantenimientoProvider
		{
			get{ LoadProviders(); return _provider.JobTareaMantenimientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaAnaliticaProviderBase"/> instance.
		///	</summary>
		public static LineaAnaliticaProviderBase LineaAnaliticaProvider
		{
			get{ LoadProviders(); return _provider.LineaAnaliticaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaAusenciaEmpleadoProviderBase"/> instance.
		///	</summary>
		public static LineaAusenciaEmpleadoProviderBase LineaAusenciaEmpleadoProvider
		{
			get{ LoadProviders(); return _provider.LineaAusenciaEmpleadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaCosteIncidenciaProviderBase"/> instance.
		///	</summary>
		public static LineaCosteIncidenciaProviderBase LineaCosteIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.LineaCosteIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaContenedorProviderBase"/> instance.
		///	</summary>
		public static LineaContenedorProviderBase LineaContenedorProvider
		{
			get{ LoadProviders(); return _provider.LineaContenedorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaCompuestoProviderBase"/> instance.
		///	</summary>
		public static LineaCompuestoProviderBase LineaCompuestoProvider
		{
			get{ LoadProviders(); return _provider.LineaCompuestoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaCheckListProviderBase"/> instance.
		///	</summary>
		public static LineaCheckListProviderBase LineaCheckListProvider
		{
			get{ LoadProviders(); return _provider.LineaCheckListProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaJornadaProviderBase"/> instance.
		///	</summary>
		public static LineaJornadaProviderBase LineaJornadaProvider
		{
			get{ LoadProviders(); return _provider.LineaJornadaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaMailingProviderBase"/> instance.
		///	</summary>
		public static LineaMailingProviderBase LineaMailingProvider
		{
			get{ LoadProviders(); return _provider.LineaMailingProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaNotificacionIncidenciaProviderBase"/> instance.
		///	</summary>
		public static LineaNotificacionIncidenciaProviderBase LineaNotificacionIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.LineaNotificacionIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineasPedidosCompraProviderBase"/> instance.
		///	</summary>
		public static LineasPedidosCompraProviderBase LineasPedidosCompraProvider
		{
			get{ LoadProviders(); return _provider.LineasPedidosCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineasPedidosProviderBase"/> instance.
		///	</summary>
		public static LineasPedidosProviderBase LineasPedidosProvider
		{
			get{ LoadProviders(); return _provider.LineasPedidosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineasOfertasProviderBase"/> instance.
		///	</summary>
		public static LineasOfertasProviderBase LineasOfertasProvider
		{
			get{ LoadProviders(); return _provider.LineasOfertasProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineasContratosCompraProviderBase"/> instance.
		///	</summary>
		public static LineasContratosCompraProviderBase LineasContratosCompraProvider
		{
			get{ LoadProviders(); return _provider.LineasContratosCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaTablaProviderBase"/> instance.
		///	</summary>
		public static LineaTablaProviderBase LineaTablaProvider
		{
			get{ LoadProviders(); return _provider.LineaTablaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaTarifaProviderBase"/> instance.
		///	</summary>
		public static LineaTarifaProviderBase LineaTarifaProvider
		{
			get{ LoadProviders(); return _provider.LineaTarifaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ListaDistribucionProviderBase"/> instance.
		///	</summary>
		public static ListaDistribucionProviderBase ListaDistribucionProvider
		{
			get{ LoadProviders(); return _provider.ListaDistribucionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaTriggerProviderBase"/> instance.
		///	</summary>
		public static LineaTriggerProviderBase LineaTriggerProvider
		{
			get{ LoadProviders(); return _provider.LineaTriggerProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaTransporteProviderBase"/> instance.
		///	</summary>
		public static LineaTransporteProviderBase LineaTransporteProvider
		{
			get{ LoadProviders(); return _provider.LineaTransporteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="AlbaranCompraProviderBase"/> instance.
		///	</summary>
		public static AlbaranCompraProviderBase AlbaranCompraProvider
		{
			get{ LoadProviders(); return _provider.AlbaranCompraProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineasContratosProviderBase"/> instance.
		///	</summary>
		public static LineasContratosProviderBase LineasContratosProvider
		{
			get{ LoadProviders(); return _provider.LineasContratosProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineasAlbaranesProviderBase"/> instance.
		///	</summary>
		public static LineasAlbaranesProviderBase LineasAlbaranesProvider
		{
			get{ LoadProviders(); return _provider.LineasAlbaranesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaOperacionOFProviderBase"/> instance.
		///	</summary>
		public static LineaOperacionOFProviderBase LineaOperacionOFProvider
		{
			get{ LoadProviders(); return _provider.LineaOperacionOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaRelacionProviderBase"/> instance.
		///	</summary>
		public static LineaRelacionProviderBase LineaRelacionProvider
		{
			get{ LoadProviders(); return _provider.LineaRelacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaOperacionFormulaProviderBase"/> instance.
		///	</summary>
		public static LineaOperacionFormulaProviderBase LineaOperacionFormulaProvider
		{
			get{ LoadProviders(); return _provider.LineaOperacionFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaOperacionFormulaNodoProviderBase"/> instance.
		///	</summary>
		public static LineaOperacionFormulaNodoProviderBase LineaOperacionFormulaNodoProvider
		{
			get{ LoadProviders(); return _provider.LineaOperacionFormulaNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaOFProviderBase"/> instance.
		///	</summary>
		public static LineaOFProviderBase LineaOFProvider
		{
			get{ LoadProviders(); return _provider.LineaOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaOTMProviderBase"/> instance.
		///	</summary>
		public static LineaOTMProviderBase LineaOTMProvider
		{
			get{ LoadProviders(); return _provider.LineaOTMProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaPaletProviderBase"/> instance.
		///	</summary>
		public static LineaPaletProviderBase LineaPaletProvider
		{
			get{ LoadProviders(); return _provider.LineaPaletProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaPlantillaIncidenciaProviderBase"/> instance.
		///	</summary>
		public static LineaPlantillaIncidenciaProviderBase LineaPlantillaIncidenciaProvider
		{
			get{ LoadProviders(); return _provider.LineaPlantillaIncidenciaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaPlantillaAnaliticaProviderBase"/> instance.
		///	</summary>
		public static LineaPlantillaAnaliticaProviderBase LineaPlantillaAnaliticaProvider
		{
			get{ LoadProviders(); return _provider.LineaPlantillaAnaliticaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaParteOTMProviderBase"/> instance.
		///	</summary>
		public static LineaParteOTMProviderBase LineaParteOTMProvider
		{
			get{ LoadProviders(); return _provider.LineaParteOTMProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaParteOFProviderBase"/> instance.
		///	</summary>
		public static LineaParteOFProviderBase LineaParteOFProvider
		{
			get{ LoadProviders(); return _provider.LineaParteOFProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ItemsDelegacionProviderBase"/> instance.
		///	</summary>
		public static ItemsDelegacionProviderBase ItemsDelegacionProvider
		{
			get{ LoadProviders(); return _provider.ItemsDelegacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="InventarioProviderBase"/> instance.
		///	</summary>
		public static InventarioProviderBase InventarioProvider
		{
			get{ LoadProviders(); return _provider.InventarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="InformesProviderBase"/> instance.
		///	</summary>
		public static InformesProviderBase InformesProvider
		{
			get{ LoadProviders(); return _provider.InformesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPPesadaPublicaProviderBase"/> instance.
		///	</summary>
		public static GPPesadaPublicaProviderBase GPPesadaPublicaProvider
		{
			get{ LoadProviders(); return _provider.GPPesadaPublicaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPPesadaEntradaInspeccionProviderBase"/> instance.
		///	</summary>
		public static GPPesadaEntradaInspeccionProviderBase GPPesadaEntradaInspeccionProvider
		{
			get{ LoadProviders(); return _provider.GPPesadaEntradaInspeccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPTratamientoProviderBase"/> instance.
		///	</summary>
		public static GPTratamientoProviderBase GPTratamientoProvider
		{
			get{ LoadProviders(); return _provider.GPTratamientoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPTipoArticuloProviderBase"/> instance.
		///	</summary>
		public static GPTipoArticuloProviderBase GPTipoArticuloProvider
		{
			get{ LoadProviders(); return _provider.GPTipoArticuloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPPrincipioActivoProviderBase"/> instance.
		///	</summary>
		public static GPPrincipioActivoProviderBase GPPrincipioActivoProvider
		{
			get{ LoadProviders(); return _provider.GPPrincipioActivoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="LineaInventarioProviderBase"/> instance.
		///	</summary>
		public static LineaInventarioProviderBase LineaInventarioProvider
		{
			get{ LoadProviders(); return _provider.LineaInventarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPRecetaProviderBase"/> instance.
		///	</summary>
		public static GPRecetaProviderBase GPRecetaProvider
		{
			get{ LoadProviders(); return _provider.GPRecetaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPSiloProviderBase"/> instance.
		///	</summary>
		public static GPSiloProviderBase GPSiloProvider
		{
			get{ LoadProviders(); return _provider.GPSiloProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPParametroProviderBase"/> instance.
		///	</summary>
		public static GPParametroProviderBase GPParametroProvider
		{
			get{ LoadProviders(); return _provider.GPParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPPremezclaRecetaProviderBase"/> instance.
		///	</summary>
		public static GPPremezclaRecetaProviderBase GPPremezclaRecetaProvider
		{
			get{ LoadProviders(); return _provider.GPPremezclaRecetaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPOrdenCargaProviderBase"/> instance.
		///	</summary>
		public static GPOrdenCargaProviderBase GPOrdenCargaProvider
		{
			get{ LoadProviders(); return _provider.GPOrdenCargaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPEspecieProviderBase"/> instance.
		///	</summary>
		public static GPEspecieProviderBase GPEspecieProvider
		{
			get{ LoadProviders(); return _provider.GPEspecieProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPDosificadorProviderBase"/> instance.
		///	</summary>
		public static GPDosificadorProviderBase GPDosificadorProvider
		{
			get{ LoadProviders(); return _provider.GPDosificadorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPCamionProviderBase"/> instance.
		///	</summary>
		public static GPCamionProviderBase GPCamionProvider
		{
			get{ LoadProviders(); return _provider.GPCamionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPMedicadoProviderBase"/> instance.
		///	</summary>
		public static GPMedicadoProviderBase GPMedicadoProvider
		{
			get{ LoadProviders(); return _provider.GPMedicadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GastoEmpleadoProviderBase"/> instance.
		///	</summary>
		public static GastoEmpleadoProviderBase GastoEmpleadoProvider
		{
			get{ LoadProviders(); return _provider.GastoEmpleadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPIncompatibilidadProviderBase"/> instance.
		///	</summary>
		public static GPIncompatibilidadProviderBase GPIncompatibilidadProvider
		{
			get{ LoadProviders(); return _provider.GPIncompatibilidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPEspecieMedicadoProviderBase"/> instance.
		///	</summary>
		public static GPEspecieMedicadoProviderBase GPEspecieMedicadoProvider
		{
			get{ LoadProviders(); return _provider.GPEspecieMedicadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPHistoricoParametroProviderBase"/> instance.
		///	</summary>
		public static GPHistoricoParametroProviderBase GPHistoricoParametroProvider
		{
			get{ LoadProviders(); return _provider.GPHistoricoParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPTipoDosificadorProviderBase"/> instance.
		///	</summary>
		public static GPTipoDosificadorProviderBase GPTipoDosificadorProvider
		{
			get{ LoadProviders(); return _provider.GPTipoDosificadorProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPGranjaProviderBase"/> instance.
		///	</summary>
		public static GPGranjaProviderBase GPGranjaProvider
		{
			get{ LoadProviders(); return _provider.GPGranjaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ImagesProviderBase"/> instance.
		///	</summary>
		public static ImagesProviderBase ImagesProvider
		{
			get{ LoadProviders(); return _provider.ImagesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPTipoIncompatibilidadProviderBase"/> instance.
		///	</summary>
		public static GPTipoIncompatibilidadProviderBase GPTipoIncompatibilidadProvider
		{
			get{ LoadProviders(); return _provider.GPTipoIncompatibilidadProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="HistoricoParametroProviderBase"/> instance.
		///	</summary>
		public static HistoricoParametroProviderBase HistoricoParametroProvider
		{
			get{ LoadProviders(); return _provider.HistoricoParametroProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="HistoricoFormulaProviderBase"/> instance.
		///	</summary>
		public static HistoricoFormulaProviderBase HistoricoFormulaProvider
		{
			get{ LoadProviders(); return _provider.HistoricoFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="HistoricoLineaFormulaProviderBase"/> instance.
		///	</summary>
		public static HistoricoLineaFormulaProviderBase HistoricoLineaFormulaProvider
		{
			get{ LoadProviders(); return _provider.HistoricoLineaFormulaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPLineaOrdenCargaProviderBase"/> instance.
		///	</summary>
		public static GPLineaOrdenCargaProviderBase GPLineaOrdenCargaProvider
		{
			get{ LoadProviders(); return _provider.GPLineaOrdenCargaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ImportacionProviderBase"/> instance.
		///	</summary>
		public static ImportacionProviderBase ImportacionProvider
		{
			get{ LoadProviders(); return _provider.ImportacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ImportacionAEATProviderBase"/> instance.
		///	</summary>
		public static ImportacionAEATProviderBase ImportacionAEATProvider
		{
			get{ LoadProviders(); return _provider.ImportacionAEATProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPDetalleOperacionEnsaqueProviderBase"/> instance.
		///	</summary>
		public static GPDetalleOperacionEnsaqueProviderBase GPDetalleOperacionEnsaqueProvider
		{
			get{ LoadProviders(); return _provider.GPDetalleOperacionEnsaqueProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="IndiceProviderBase"/> instance.
		///	</summary>
		public static IndiceProviderBase IndiceProvider
		{
			get{ LoadProviders(); return _provider.IndiceProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPDetallePesadaSalidaProviderBase"/> instance.
		///	</summary>
		public static GPDetallePesadaSalidaProviderBase GPDetallePesadaSalidaProvider
		{
			get{ LoadProviders(); return _provider.GPDetallePesadaSalidaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="IndicadoresNCProviderBase"/> instance.
		///	</summary>
		public static IndicadoresNCProviderBase IndicadoresNCProvider
		{
			get{ LoadProviders(); return _provider.IndicadoresNCProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="IncidenciaProduccionProviderBase"/> instance.
		///	</summary>
		public static IncidenciaProduccionProviderBase IncidenciaProduccionProvider
		{
			get{ LoadProviders(); return _provider.IncidenciaProduccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPOperacionEnsaqueProviderBase"/> instance.
		///	</summary>
		public static GPOperacionEnsaqueProviderBase GPOperacionEnsaqueProvider
		{
			get{ LoadProviders(); return _provider.GPOperacionEnsaqueProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPOperacionGranulacionProviderBase"/> instance.
		///	</summary>
		public static GPOperacionGranulacionProviderBase GPOperacionGranulacionProvider
		{
			get{ LoadProviders(); return _provider.GPOperacionGranulacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="HistoricoActivoNodoProviderBase"/> instance.
		///	</summary>
		public static HistoricoActivoNodoProviderBase HistoricoActivoNodoProvider
		{
			get{ LoadProviders(); return _provider.HistoricoActivoNodoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GrupoComercialProviderBase"/> instance.
		///	</summary>
		public static GrupoComercialProviderBase GrupoComercialProvider
		{
			get{ LoadProviders(); return _provider.GrupoComercialProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GrupoCampoProviderBase"/> instance.
		///	</summary>
		public static GrupoCampoProviderBase GrupoCampoProvider
		{
			get{ LoadProviders(); return _provider.GrupoCampoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPVeterinarioProviderBase"/> instance.
		///	</summary>
		public static GPVeterinarioProviderBase GPVeterinarioProvider
		{
			get{ LoadProviders(); return _provider.GPVeterinarioProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPTipoParrillaProviderBase"/> instance.
		///	</summary>
		public static GPTipoParrillaProviderBase GPTipoParrillaProvider
		{
			get{ LoadProviders(); return _provider.GPTipoParrillaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPDetalleGranulacionProviderBase"/> instance.
		///	</summary>
		public static GPDetalleGranulacionProviderBase GPDetalleGranulacionProvider
		{
			get{ LoadProviders(); return _provider.GPDetalleGranulacionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GrupoComercialClienteProviderBase"/> instance.
		///	</summary>
		public static GrupoComercialClienteProviderBase GrupoComercialClienteProvider
		{
			get{ LoadProviders(); return _provider.GrupoComercialClienteProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GrupoPaisProviderBase"/> instance.
		///	</summary>
		public static GrupoPaisProviderBase GrupoPaisProvider
		{
			get{ LoadProviders(); return _provider.GrupoPaisProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPPesadaSalidaProviderBase"/> instance.
		///	</summary>
		public static GPPesadaSalidaProviderBase GPPesadaSalidaProvider
		{
			get{ LoadProviders(); return _provider.GPPesadaSalidaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPOrdenProduccionProviderBase"/> instance.
		///	</summary>
		public static GPOrdenProduccionProviderBase GPOrdenProduccionProvider
		{
			get{ LoadProviders(); return _provider.GPOrdenProduccionProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="HijosEmpleadoProviderBase"/> instance.
		///	</summary>
		public static HijosEmpleadoProviderBase HijosEmpleadoProvider
		{
			get{ LoadProviders(); return _provider.HijosEmpleadoProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPPesadaEntradaProviderBase"/> instance.
		///	</summary>
		public static GPPesadaEntradaProviderBase GPPesadaEntradaProvider
		{
			get{ LoadProviders(); return _provider.GPPesadaEntradaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ParteOTMProviderBase"/> instance.
		///	</summary>
		public static ParteOTMProviderBase ParteOTMProvider
		{
			get{ LoadProviders(); return _provider.ParteOTMProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GrupoPropiedadesProviderBase"/> instance.
		///	</summary>
		public static GrupoPropiedadesProviderBase GrupoPropiedadesProvider
		{
			get{ LoadProviders(); return _provider.GrupoPropiedadesProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ZonaGeograficaProviderBase"/> instance.
		///	</summary>
		public static ZonaGeograficaProviderBase ZonaGeograficaProvider
		{
			get{ LoadProviders(); return _provider.ZonaGeograficaProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="FormsViewProviderBase"/> instance.
		///	</summary>
		public static FormsViewProviderBase FormsViewProvider
		{
			get{ LoadProviders(); return _provider.FormsViewProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="MenuUIElementsProviderBase"/> instance.
		///	</summary>
		public static MenuUIElementsProviderBase MenuUIElementsProvider
		{
			get{ LoadProviders(); return _provider.MenuUIElementsProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="ReportsViewProviderBase"/> instance.
		///	</summary>
		public static ReportsViewProviderBase ReportsViewProvider
		{
			get{ LoadProviders(); return _provider.ReportsViewProvider ; }
		}
		
		/// <summary>
		///	A reference to the <see cref="GPArticuloVarianteProviderBase"/> instance.
		///	</summary>
		public static GPArticuloVarianteProviderBase GPArticuloVarianteProvider
		{
			get{ LoadProviders(); return _provider.GPArticuloVarianteProvider ; }
		}
		
		#region Private Members

		// It is the default (and last loaded) Provider.           
		private static volatile SqlNetTiersProvider _provider = null;

		// This Dictionary contains all loaded Providers.
        private static volatile Dictionary<string, SqlNetTiersProvider> _providers = null;
		
		// This Dictionary contains all Connections.		
        private static volatile Dictionary<string, string> _connections = null;
		
		// The default Provider name.
		public static string DefaultProviderName = "AdminProvider";
		
		// The default connectionString name.
		public static string DefaultProviderConnectionStringName = "Obvobex.Altrix.Shell.Properties.Settings.ConnectionString";
		
       // Lock Object
       private static object SyncRoot = new Object();

        #endregion
	}
	#endregion
}
