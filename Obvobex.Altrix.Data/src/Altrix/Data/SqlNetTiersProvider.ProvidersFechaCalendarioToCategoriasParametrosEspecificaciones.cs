/*
 * Gives callers one cached data provider object per entity type, each built on first request from
 * the class's connection string and reused on every later request. Every region holds a pair of
 * properties that work the same way. The plain-named getter creates the provider with a
 * double-checked null test around the shared syncRoot lock. The Sql-prefixed getter forwards to
 * it, so both names return the same object. No call order is needed: whichever getter is read
 * first triggers construction. All forty-eight getters share one lock object, but a getter takes
 * it only while its field is still null.
 */
#region using
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data
{
	///<summary>
	/// This class is the SQL Server data provider, it implements the loading of provider instances.
	///</summary>
	public sealed partial class SqlNetTiersProvider
	{	
		#region Fecha Calendario Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.FechaCalendarioProviderBase FechaCalendarioProvider
        {
            // Builds the provider on the first read and returns that same object on every later
            // read; once it exists, a read takes no lock.
            get
            {
				// Unlocked fast path: after the field is set this test is false and the getter
				// jumps to the return, so the lock is contended only while the instance does not
				// yet exist.
				if(innerSqlFechaCalendarioProvider==null)
				{
					// Entering this block is what keeps two racing threads from each constructing
					// their own provider and one silently overwriting the other's field.
					lock (syncRoot)
					{
						// Checked again under the lock because another thread may have built the
						// instance between the first test and acquiring the lock. For example,
						// threads A and B both see null; A gets the lock and creates the provider;
						// B then gets the lock, finds a value here and skips creation, so one
						// object results.
						if (innerSqlFechaCalendarioProvider == null)
						{
							// The provider is built from the connection string the class holds at
							// this moment, and the object created is the declared property type
							// itself, not a subclass.
							innerSqlFechaCalendarioProvider = new Obvobex.Altrix.Data.Bases.FechaCalendarioProviderBase(_connectionString);
						}
					}
				}
                // Reached both on the fast path and after the locked block; by this point the
                // field holds the provider unless its constructor threw.
                return innerSqlFechaCalendarioProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.FechaCalendarioProviderBase SqlFechaCalendarioProvider
        {
            get
            {
                // Forwards to the lazily built property, so this name and the plain one return a
                // single instance, and no second field backs it.
                return FechaCalendarioProvider;
            }
        }
		
		#endregion

		#region Facturacion Oferta Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.FacturacionOfertaProviderBase FacturacionOfertaProvider
        {
            get
            {
				// The same double-checked pattern as above: a non-null field skips straight to the
				// return with no locking.
				if(innerSqlFacturacionOfertaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlFacturacionOfertaProvider == null)
						{
							// The field is assigned only after the constructor returns. If
							// construction throws, the field stays null, the lock is released as
							// the exception leaves the lock block, the caller sees the exception,
							// and the next read tries to create the provider again.
							innerSqlFacturacionOfertaProvider = new Obvobex.Altrix.Data.Bases.FacturacionOfertaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlFacturacionOfertaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.FacturacionOfertaProviderBase SqlFacturacionOfertaProvider
        {
            get
            {
                // Keeps no state of its own; reading this name first triggers construction exactly
                // as reading FacturacionOfertaProvider would.
                return FacturacionOfertaProvider;
            }
        }
		
		#endregion

		#region Fam Sub Fam Reglas Parametros Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.FamSubFamReglasParametrosProviderBase FamSubFamReglasParametrosProvider
        {
            get
            {
				if(innerSqlFamSubFamReglasParametrosProvider==null)
				{
					// syncRoot is the single lock used by every provider getter in this class.
					// While this provider is being created, threads creating any other provider
					// wait too, but reads of providers already built are not delayed.
					lock (syncRoot)
					{
						if (innerSqlFamSubFamReglasParametrosProvider == null)
						{
							// The lock is held for the whole constructor call, so the time other
							// first-time readers wait equals the time this constructor takes.
							innerSqlFamSubFamReglasParametrosProvider = new Obvobex.Altrix.Data.Bases.FamSubFamReglasParametrosProviderBase(_connectionString);
						}
					}
				}
                return innerSqlFamSubFamReglasParametrosProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.FamSubFamReglasParametrosProviderBase SqlFamSubFamReglasParametrosProvider
        {
            get
            {
                // Returns the FamSubFamReglasParametrosProvider instance, creating it on demand.
                return FamSubFamReglasParametrosProvider;
            }
        }
		
		#endregion

		#region Delegaciones Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.DelegacionesProviderBase DelegacionesProvider
        {
            get
            {
				// A null field is the only sign that creation has not happened yet; this getter
				// never sets the field back to null, so creation happens at most once unless the
				// constructor throws.
				if(innerSqlDelegacionesProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlDelegacionesProvider == null)
						{
							// This getter does no check on _connectionString: a null or empty
							// value is passed to the constructor unchanged, and whatever the
							// constructor does with it decides the outcome.
							innerSqlDelegacionesProvider = new Obvobex.Altrix.Data.Bases.DelegacionesProviderBase(_connectionString);
						}
					}
				}
                // Every caller on every thread receives this one object, so any state it keeps is
                // shared among all of them.
                return innerSqlDelegacionesProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.DelegacionesProviderBase SqlDelegacionesProvider
        {
            get
            {
                // An alias for DelegacionesProvider; both names observe the same creation and the
                // same object.
                return DelegacionesProvider;
            }
        }
		
		#endregion

		#region Cuentas Contables Genericas Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CuentasContablesGenericasProviderBase CuentasContablesGenericasProvider
        {
            get
            {
				// Once set, the field stays set; nothing in this getter clears it, so the provider
				// lives as long as the field that holds it.
				if(innerSqlCuentasContablesGenericasProvider==null)
				{
					lock (syncRoot)
					{
						// Second test inside the lock; dropping it would let a thread that waited
						// on the lock create a second provider and replace the first one's
						// reference.
						if (innerSqlCuentasContablesGenericasProvider == null)
						{
							innerSqlCuentasContablesGenericasProvider = new Obvobex.Altrix.Data.Bases.CuentasContablesGenericasProviderBase(_connectionString);
						}
					}
				}
                // Returns the cached CuentasContablesGenericas provider whether this call created
                // it or found it.
                return innerSqlCuentasContablesGenericasProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CuentasContablesGenericasProviderBase SqlCuentasContablesGenericasProvider
        {
            get
            {
                // Delegates to the creating getter, so both names stay consistent with no extra
                // locking here.
                return CuentasContablesGenericasProvider;
            }
        }
		
		#endregion

		#region Cuentas Contables Articulos Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CuentasContablesArticulosProviderBase CuentasContablesArticulosProvider
        {
            get
            {
				// Each entity has its own field, so creating this provider neither depends on nor
				// triggers the creation of any other.
				if(innerSqlCuentasContablesArticulosProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCuentasContablesArticulosProvider == null)
						{
							// Called at most once per successful creation; later reads never reach
							// this line because both null tests fail first.
							innerSqlCuentasContablesArticulosProvider = new Obvobex.Altrix.Data.Bases.CuentasContablesArticulosProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCuentasContablesArticulosProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CuentasContablesArticulosProviderBase SqlCuentasContablesArticulosProvider
        {
            get
            {
                // Shares the instance of CuentasContablesArticulosProvider, not a copy of it.
                return CuentasContablesArticulosProvider;
            }
        }
		
		#endregion

		#region Asistente Formacion Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AsistenteFormacionProviderBase AsistenteFormacionProvider
        {
            get
            {
				// Fast-path test; on a warm field the getter costs one null comparison and a
				// return.
				if(innerSqlAsistenteFormacionProvider==null)
				{
					lock (syncRoot)
					{
						// A thread that queued on the lock while another was building this
						// provider leaves through this test without constructing anything.
						if (innerSqlAsistenteFormacionProvider == null)
						{
							// The constructor receives the same connection string that every other
							// provider in this class is built with.
							innerSqlAsistenteFormacionProvider = new Obvobex.Altrix.Data.Bases.AsistenteFormacionProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAsistenteFormacionProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AsistenteFormacionProviderBase SqlAsistenteFormacionProvider
        {
            get
            {
                // Either name may be read first; the result is the same AsistenteFormacion
                // provider.
                return AsistenteFormacionProvider;
            }
        }
		
		#endregion

		#region Articulo EPI Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArticuloEPIProviderBase ArticuloEPIProvider
        {
            get
            {
				// Unlocked read of the cached field: a non-null value means construction has
				// already finished, because the field is written only after the constructor
				// returns.
				if(innerSqlArticuloEPIProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlArticuloEPIProvider == null)
						{
							// A constructor failure here leaves innerSqlArticuloEPIProvider null,
							// so the failure repeats or clears on the next read instead of being
							// cached.
							innerSqlArticuloEPIProvider = new Obvobex.Altrix.Data.Bases.ArticuloEPIProviderBase(_connectionString);
						}
					}
				}
                return innerSqlArticuloEPIProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArticuloEPIProviderBase SqlArticuloEPIProvider
        {
            get
            {
                // Pure pass-through to ArticuloEPIProvider.
                return ArticuloEPIProvider;
            }
        }
		
		#endregion

		#region Archivo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArchivoProviderBase ArchivoProvider
        {
            get
            {
				// Backed by innerSqlArchivoProvider, a different field from the one behind
				// ArchivosActivosProvider, so the two similarly named providers are created and
				// cached independently.
				if(innerSqlArchivoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlArchivoProvider == null)
						{
							// Runs under syncRoot, so no other provider getter can be in its
							// creation step at the same time.
							innerSqlArchivoProvider = new Obvobex.Altrix.Data.Bases.ArchivoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlArchivoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArchivoProviderBase SqlArchivoProvider
        {
            get
            {
                // Returns the ArchivoProvider instance; there is no separate cache for this name.
                return ArchivoProvider;
            }
        }
		
		#endregion

		#region Articulo Empresa Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArticuloEmpresaProviderBase ArticuloEmpresaProvider
        {
            get
            {
				// Null means not yet built; this is the only condition that sends a reader toward
				// the lock.
				if(innerSqlArticuloEmpresaProvider==null)
				{
					lock (syncRoot)
					{
						// The recheck keeps the field from being written twice when several
						// threads race on the first access.
						if (innerSqlArticuloEmpresaProvider == null)
						{
							// Distinct from AppEmpresaProvider: each is cached in its own field
							// and built from its own base type.
							innerSqlArticuloEmpresaProvider = new Obvobex.Altrix.Data.Bases.ArticuloEmpresaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlArticuloEmpresaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArticuloEmpresaProviderBase SqlArticuloEmpresaProvider
        {
            get
            {
                // Alias that resolves to the ArticuloEmpresa provider created above.
                return ArticuloEmpresaProvider;
            }
        }
		
		#endregion

		#region Audit Command Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AuditCommandProviderBase AuditCommandProvider
        {
            get
            {
				// The pattern repeats for each audit-related provider in the regions that follow,
				// each guarded by its own field and the one shared lock.
				if(innerSqlAuditCommandProvider==null)
				{
					lock (syncRoot)
					{
						// Because a C# lock can be re-entered by the thread that holds it, a
						// nested read of another provider from the same thread while this lock is
						// held would not block on syncRoot.
						if (innerSqlAuditCommandProvider == null)
						{
							// Constructed from _connectionString as it stands when the first
							// reader gets here.
							innerSqlAuditCommandProvider = new Obvobex.Altrix.Data.Bases.AuditCommandProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAuditCommandProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AuditCommandProviderBase SqlAuditCommandProvider
        {
            get
            {
                // Forwards to AuditCommandProvider.
                return AuditCommandProvider;
            }
        }
		
		#endregion

		#region Audit Schema Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AuditSchemaProviderBase AuditSchemaProvider
        {
            get
            {
				// Once the AuditSchema provider exists, concurrent readers all take this unlocked
				// branch and return the same reference.
				if(innerSqlAuditSchemaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAuditSchemaProvider == null)
						{
							// Assignment happens inside the lock so that only one thread ever
							// writes this field.
							innerSqlAuditSchemaProvider = new Obvobex.Altrix.Data.Bases.AuditSchemaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAuditSchemaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AuditSchemaProviderBase SqlAuditSchemaProvider
        {
            get
            {
                // Gives the same object as AuditSchemaProvider.
                return AuditSchemaProvider;
            }
        }
		
		#endregion

		#region Audit Table Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AuditTableProviderBase AuditTableProvider
        {
            get
            {
				// A first read from several threads at once still yields one AuditTable provider;
				// the lock and recheck below decide which thread builds it.
				if(innerSqlAuditTableProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAuditTableProvider == null)
						{
							// Exceptions thrown here propagate out of the getter with the field
							// untouched.
							innerSqlAuditTableProvider = new Obvobex.Altrix.Data.Bases.AuditTableProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAuditTableProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AuditTableProviderBase SqlAuditTableProvider
        {
            get
            {
                // Returns AuditTableProvider's instance.
                return AuditTableProvider;
            }
        }
		
		#endregion

		#region Campo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CampoProviderBase CampoProvider
        {
            get
            {
				// innerSqlCampoProvider is separate from innerSqlCamposProvider; building one has
				// no effect on the other.
				if(innerSqlCampoProvider==null)
				{
					lock (syncRoot)
					{
						// Only the first thread through the lock passes this test; later ones find
						// the instance already assigned.
						if (innerSqlCampoProvider == null)
						{
							innerSqlCampoProvider = new Obvobex.Altrix.Data.Bases.CampoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCampoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CampoProviderBase SqlCampoProvider
        {
            get
            {
                // Reads through CampoProvider, so it triggers the same lazy creation.
                return CampoProvider;
            }
        }
		
		#endregion

		#region Campanya Comercial Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CampanyaComercialProviderBase CampanyaComercialProvider
        {
            get
            {
				// No ordering exists between providers: this one may be created before or after
				// any other, depending only on which getter is read first.
				if(innerSqlCampanyaComercialProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCampanyaComercialProvider == null)
						{
							// Runs once per successful creation, with the lock held.
							innerSqlCampanyaComercialProvider = new Obvobex.Altrix.Data.Bases.CampanyaComercialProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCampanyaComercialProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CampanyaComercialProviderBase SqlCampanyaComercialProvider
        {
            get
            {
                // Same instance as CampanyaComercialProvider.
                return CampanyaComercialProvider;
            }
        }
		
		#endregion

		#region Ayuda Formularios Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AyudaFormulariosProviderBase AyudaFormulariosProvider
        {
            get
            {
				// Fast-path null test for the AyudaFormularios provider.
				if(innerSqlAyudaFormulariosProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAyudaFormulariosProvider == null)
						{
							// A slow constructor here makes any thread doing a first read of
							// another provider wait until it finishes, since all of them share
							// syncRoot.
							innerSqlAyudaFormulariosProvider = new Obvobex.Altrix.Data.Bases.AyudaFormulariosProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAyudaFormulariosProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AyudaFormulariosProviderBase SqlAyudaFormulariosProvider
        {
            get
            {
                // Returns the instance built by AyudaFormulariosProvider.
                return AyudaFormulariosProvider;
            }
        }
		
		#endregion

		#region AxTypeMember Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AxTypeMemberProviderBase AxTypeMemberProvider
        {
            get
            {
				// Same lazy pattern; the AxTypeMember provider is not built until some caller
				// reads one of its two properties.
				if(innerSqlAxTypeMemberProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAxTypeMemberProvider == null)
						{
							// The created object is stored and reused, so the constructor's work
							// happens once rather than on every read.
							innerSqlAxTypeMemberProvider = new Obvobex.Altrix.Data.Bases.AxTypeMemberProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAxTypeMemberProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AxTypeMemberProviderBase SqlAxTypeMemberProvider
        {
            get
            {
                // Delegates to AxTypeMemberProvider.
                return AxTypeMemberProvider;
            }
        }
		
		#endregion

		#region Articulo Composicion SCRAP Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArticuloComposicionSCRAPProviderBase ArticuloComposicionSCRAPProvider
        {
            get
            {
				// Lock-free check that lets readers skip synchronization once the SCRAP provider
				// exists.
				if(innerSqlArticuloComposicionSCRAPProvider==null)
				{
					lock (syncRoot)
					{
						// Guards against a second construction by a thread that was waiting while
						// another one created the instance.
						if (innerSqlArticuloComposicionSCRAPProvider == null)
						{
							innerSqlArticuloComposicionSCRAPProvider = new Obvobex.Altrix.Data.Bases.ArticuloComposicionSCRAPProviderBase(_connectionString);
						}
					}
				}
                return innerSqlArticuloComposicionSCRAPProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArticuloComposicionSCRAPProviderBase SqlArticuloComposicionSCRAPProvider
        {
            get
            {
                // Resolves to the ArticuloComposicionSCRAP provider.
                return ArticuloComposicionSCRAPProvider;
            }
        }
		
		#endregion

		#region Archivos Activos Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArchivosActivosProviderBase ArchivosActivosProvider
        {
            get
            {
				// innerSqlArchivosActivosProvider is independent of the Archivo field; a change to
				// one getter does not carry over to the other.
				if(innerSqlArchivosActivosProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlArchivosActivosProvider == null)
						{
							// Built under the shared lock from the class-wide connection string.
							innerSqlArchivosActivosProvider = new Obvobex.Altrix.Data.Bases.ArchivosActivosProviderBase(_connectionString);
						}
					}
				}
                return innerSqlArchivosActivosProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArchivosActivosProviderBase SqlArchivosActivosProvider
        {
            get
            {
                // Alias of ArchivosActivosProvider.
                return ArchivosActivosProvider;
            }
        }
		
		#endregion

		#region Albaranes Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AlbaranesProviderBase AlbaranesProvider
        {
            get
            {
				// Returns immediately on every read after the first successful one.
				if(innerSqlAlbaranesProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAlbaranesProvider == null)
						{
							// If this line throws, the next reader repeats the whole creation path
							// from the first null test.
							innerSqlAlbaranesProvider = new Obvobex.Altrix.Data.Bases.AlbaranesProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAlbaranesProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AlbaranesProviderBase SqlAlbaranesProvider
        {
            get
            {
                // Points at the same Albaranes provider object.
                return AlbaranesProvider;
            }
        }
		
		#endregion

		#region Activo Nodo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ActivoNodoProviderBase ActivoNodoProvider
        {
            get
            {
				// Double-checked entry for the ActivoNodo provider, following the same rules as
				// every getter above.
				if(innerSqlActivoNodoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlActivoNodoProvider == null)
						{
							// The field goes from null to non-null only here; no other line in
							// this getter assigns it.
							innerSqlActivoNodoProvider = new Obvobex.Altrix.Data.Bases.ActivoNodoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlActivoNodoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ActivoNodoProviderBase SqlActivoNodoProvider
        {
            get
            {
                // Returns ActivoNodoProvider's cached object.
                return ActivoNodoProvider;
            }
        }
		
		#endregion

		#region Accion Formativa Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AccionFormativaProviderBase AccionFormativaProvider
        {
            get
            {
				// Concurrent first reads are serialized only up to the recheck; after that, every
				// thread returns the same AccionFormativa provider.
				if(innerSqlAccionFormativaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAccionFormativaProvider == null)
						{
							// Constructed at most once per successful run, with _connectionString
							// passed unchanged.
							innerSqlAccionFormativaProvider = new Obvobex.Altrix.Data.Bases.AccionFormativaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAccionFormativaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AccionFormativaProviderBase SqlAccionFormativaProvider
        {
            get
            {
                // Pass-through alias.
                return AccionFormativaProvider;
            }
        }
		
		#endregion

		#region Acciones SAT Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AccionesSATProviderBase AccionesSATProvider
        {
            get
            {
				// Fast path for the AccionesSAT provider once it has been created.
				if(innerSqlAccionesSATProvider==null)
				{
					lock (syncRoot)
					{
						// Prevents a duplicate AccionesSAT provider when two threads enter on the
						// same first read.
						if (innerSqlAccionesSATProvider == null)
						{
							innerSqlAccionesSATProvider = new Obvobex.Altrix.Data.Bases.AccionesSATProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAccionesSATProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AccionesSATProviderBase SqlAccionesSATProvider
        {
            get
            {
                // Same object as AccionesSATProvider.
                return AccionesSATProvider;
            }
        }
		
		#endregion

		#region Almacen Command Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AlmacenCommandProviderBase AlmacenCommandProvider
        {
            get
            {
				// The cached instance is returned without locking whenever this field is already
				// set.
				if(innerSqlAlmacenCommandProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAlmacenCommandProvider == null)
						{
							// The provider's constructor runs while every other provider getter's
							// creation step is excluded.
							innerSqlAlmacenCommandProvider = new Obvobex.Altrix.Data.Bases.AlmacenCommandProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAlmacenCommandProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AlmacenCommandProviderBase SqlAlmacenCommandProvider
        {
            get
            {
                // Forwards to AlmacenCommandProvider.
                return AlmacenCommandProvider;
            }
        }
		
		#endregion

		#region AlmacenNodo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AlmacenNodoProviderBase AlmacenNodoProvider
        {
            get
            {
				// Unlocked read; on a null field the thread moves on to the shared lock.
				if(innerSqlAlmacenNodoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAlmacenNodoProvider == null)
						{
							// The first thread to pass the inner test creates the AlmacenNodo
							// provider; every thread after it reuses that object.
							innerSqlAlmacenNodoProvider = new Obvobex.Altrix.Data.Bases.AlmacenNodoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAlmacenNodoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AlmacenNodoProviderBase SqlAlmacenNodoProvider
        {
            get
            {
                // Yields AlmacenNodoProvider's instance.
                return AlmacenNodoProvider;
            }
        }
		
		#endregion

		#region ArchivoNodoActivo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArchivoNodoActivoProviderBase ArchivoNodoActivoProvider
        {
            get
            {
				// Lazy creation for the ArchivoNodoActivo provider, independent of both
				// Archivo-related fields above.
				if(innerSqlArchivoNodoActivoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlArchivoNodoActivoProvider == null)
						{
							// Passes the class connection string to the provider at first use.
							innerSqlArchivoNodoActivoProvider = new Obvobex.Altrix.Data.Bases.ArchivoNodoActivoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlArchivoNodoActivoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ArchivoNodoActivoProviderBase SqlArchivoNodoActivoProvider
        {
            get
            {
                // Shares the instance with ArchivoNodoActivoProvider.
                return ArchivoNodoActivoProvider;
            }
        }
		
		#endregion

		#region App Modulo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AppModuloProviderBase AppModuloProvider
        {
            get
            {
				// Non-null field means the AppModulo provider is ready; the getter returns it at
				// once.
				if(innerSqlAppModuloProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAppModuloProvider == null)
						{
							// Runs inside syncRoot; an exception here leaves the field null and
							// releases the lock.
							innerSqlAppModuloProvider = new Obvobex.Altrix.Data.Bases.AppModuloProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAppModuloProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AppModuloProviderBase SqlAppModuloProvider
        {
            get
            {
                // Alias resolving to AppModuloProvider.
                return AppModuloProvider;
            }
        }
		
		#endregion

		#region AppEmpresa Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AppEmpresaProviderBase AppEmpresaProvider
        {
            get
            {
				// Separate cache from the ArticuloEmpresa provider, even though both names mention
				// an empresa.
				if(innerSqlAppEmpresaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAppEmpresaProvider == null)
						{
							// Single creation point for this field.
							innerSqlAppEmpresaProvider = new Obvobex.Altrix.Data.Bases.AppEmpresaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAppEmpresaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AppEmpresaProviderBase SqlAppEmpresaProvider
        {
            get
            {
                // Returns the AppEmpresa instance.
                return AppEmpresaProvider;
            }
        }
		
		#endregion

		#region Analitica Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AnaliticaProviderBase AnaliticaProvider
        {
            get
            {
				// Cheap check taken on every read; the lock is reached only on a null field.
				if(innerSqlAnaliticaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlAnaliticaProvider == null)
						{
							// The Analitica provider is built from the same connection string as
							// all the others.
							innerSqlAnaliticaProvider = new Obvobex.Altrix.Data.Bases.AnaliticaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlAnaliticaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.AnaliticaProviderBase SqlAnaliticaProvider
        {
            get
            {
                // Same object as AnaliticaProvider.
                return AnaliticaProvider;
            }
        }
		
		#endregion

		#region Campos Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CamposProviderBase CamposProvider
        {
            get
            {
				// Backed by innerSqlCamposProvider, not the Campo field; each is created and
				// cached on its own.
				if(innerSqlCamposProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCamposProvider == null)
						{
							// Constructed once per successful creation; later reads return the
							// stored reference.
							innerSqlCamposProvider = new Obvobex.Altrix.Data.Bases.CamposProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCamposProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CamposProviderBase SqlCamposProvider
        {
            get
            {
                // Delegates to CamposProvider.
                return CamposProvider;
            }
        }
		
		#endregion

		#region Categoria Propiedad Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CategoriaPropiedadProviderBase CategoriaPropiedadProvider
        {
            get
            {
				// Fast path for the CategoriaPropiedad provider.
				if(innerSqlCategoriaPropiedadProvider==null)
				{
					lock (syncRoot)
					{
						// A waiting thread that finds the field set here returns the existing
						// instance rather than creating another.
						if (innerSqlCategoriaPropiedadProvider == null)
						{
							innerSqlCategoriaPropiedadProvider = new Obvobex.Altrix.Data.Bases.CategoriaPropiedadProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCategoriaPropiedadProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CategoriaPropiedadProviderBase SqlCategoriaPropiedadProvider
        {
            get
            {
                // Resolves to CategoriaPropiedadProvider.
                return CategoriaPropiedadProvider;
            }
        }
		
		#endregion

		#region Contenedor Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContenedorProviderBase ContenedorProvider
        {
            get
            {
				// Lazy, lock-guarded creation of the Contenedor provider.
				if(innerSqlContenedorProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlContenedorProvider == null)
						{
							// The new provider is stored only after its constructor completes
							// without throwing.
							innerSqlContenedorProvider = new Obvobex.Altrix.Data.Bases.ContenedorProviderBase(_connectionString);
						}
					}
				}
                return innerSqlContenedorProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContenedorProviderBase SqlContenedorProvider
        {
            get
            {
                // Alias of ContenedorProvider.
                return ContenedorProvider;
            }
        }
		
		#endregion

		#region Contactos Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContactosProviderBase ContactosProvider
        {
            get
            {
				// Contactos and ContactoProyecto use separate fields, so each gets its own
				// provider instance.
				if(innerSqlContactosProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlContactosProvider == null)
						{
							// Runs under the shared lock, the same lock every other provider
							// getter uses.
							innerSqlContactosProvider = new Obvobex.Altrix.Data.Bases.ContactosProviderBase(_connectionString);
						}
					}
				}
                return innerSqlContactosProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContactosProviderBase SqlContactosProvider
        {
            get
            {
                // Returns ContactosProvider's instance.
                return ContactosProvider;
            }
        }
		
		#endregion

		#region Contacto Proyecto Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContactoProyectoProviderBase ContactoProyectoProvider
        {
            get
            {
				// Skips synchronization once the ContactoProyecto provider has been created.
				if(innerSqlContactoProyectoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlContactoProyectoProvider == null)
						{
							// Created from the connection string held at the time of the first
							// read.
							innerSqlContactoProyectoProvider = new Obvobex.Altrix.Data.Bases.ContactoProyectoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlContactoProyectoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContactoProyectoProviderBase SqlContactoProyectoProvider
        {
            get
            {
                // Same instance as ContactoProyectoProvider.
                return ContactoProyectoProvider;
            }
        }
		
		#endregion

		#region Consulta Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ConsultaProviderBase ConsultaProvider
        {
            get
            {
				// Non-null means done; the reader returns the stored Consulta provider.
				if(innerSqlConsultaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlConsultaProvider == null)
						{
							// Construction is serialized with every other provider's construction
							// through syncRoot.
							innerSqlConsultaProvider = new Obvobex.Altrix.Data.Bases.ConsultaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlConsultaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ConsultaProviderBase SqlConsultaProvider
        {
            get
            {
                // Pass-through to ConsultaProvider.
                return ConsultaProvider;
            }
        }
		
		#endregion

		#region Contratos Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContratosProviderBase ContratosProvider
        {
            get
            {
				// Contratos and ContratosCompra each have their own cached provider; reading one
				// never creates the other.
				if(innerSqlContratosProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlContratosProvider == null)
						{
							// Single assignment point for innerSqlContratosProvider.
							innerSqlContratosProvider = new Obvobex.Altrix.Data.Bases.ContratosProviderBase(_connectionString);
						}
					}
				}
                return innerSqlContratosProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContratosProviderBase SqlContratosProvider
        {
            get
            {
                // Returns the Contratos provider.
                return ContratosProvider;
            }
        }
		
		#endregion

		#region Contratos Compra Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContratosCompraProviderBase ContratosCompraProvider
        {
            get
            {
				// Fast path for the ContratosCompra provider.
				if(innerSqlContratosCompraProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlContratosCompraProvider == null)
						{
							// A failure here is not cached; the field stays null for the next
							// attempt.
							innerSqlContratosCompraProvider = new Obvobex.Altrix.Data.Bases.ContratosCompraProviderBase(_connectionString);
						}
					}
				}
                return innerSqlContratosCompraProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ContratosCompraProviderBase SqlContratosCompraProvider
        {
            get
            {
                // Alias of ContratosCompraProvider.
                return ContratosCompraProvider;
            }
        }
		
		#endregion

		#region CosteProyecto Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CosteProyectoProviderBase CosteProyectoProvider
        {
            get
            {
				// Unlocked test for the CosteProyecto provider.
				if(innerSqlCosteProyectoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCosteProyectoProvider == null)
						{
							// The provider object is created once and shared by all callers from
							// then on.
							innerSqlCosteProyectoProvider = new Obvobex.Altrix.Data.Bases.CosteProyectoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCosteProyectoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CosteProyectoProviderBase SqlCosteProyectoProvider
        {
            get
            {
                // Delegates to CosteProyectoProvider.
                return CosteProyectoProvider;
            }
        }
		
		#endregion

		#region Coste Articulo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CosteArticuloProviderBase CosteArticuloProvider
        {
            get
            {
				// CosteProyecto and CosteArticulo each hold their own provider in their own field.
				if(innerSqlCosteArticuloProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCosteArticuloProvider == null)
						{
							// Built under syncRoot with the class connection string.
							innerSqlCosteArticuloProvider = new Obvobex.Altrix.Data.Bases.CosteArticuloProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCosteArticuloProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CosteArticuloProviderBase SqlCosteArticuloProvider
        {
            get
            {
                // Same object as CosteArticuloProvider.
                return CosteArticuloProvider;
            }
        }
		
		#endregion

		#region CopiasDocumento Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CopiasDocumentoProviderBase CopiasDocumentoProvider
        {
            get
            {
				// The lock is skipped once the CopiasDocumento provider exists.
				if(innerSqlCopiasDocumentoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCopiasDocumentoProvider == null)
						{
							// Only a thread that finds the field still null under the lock reaches
							// this line.
							innerSqlCopiasDocumentoProvider = new Obvobex.Altrix.Data.Bases.CopiasDocumentoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCopiasDocumentoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CopiasDocumentoProviderBase SqlCopiasDocumentoProvider
        {
            get
            {
                // Returns CopiasDocumentoProvider's instance.
                return CopiasDocumentoProvider;
            }
        }
		
		#endregion

		#region Conversion Unidades Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ConversionUnidadesProviderBase ConversionUnidadesProvider
        {
            get
            {
				// Lazy creation for the ConversionUnidades provider.
				if(innerSqlConversionUnidadesProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlConversionUnidadesProvider == null)
						{
							// The constructor runs with the lock held, which delays other
							// first-time provider reads until it returns.
							innerSqlConversionUnidadesProvider = new Obvobex.Altrix.Data.Bases.ConversionUnidadesProviderBase(_connectionString);
						}
					}
				}
                return innerSqlConversionUnidadesProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ConversionUnidadesProviderBase SqlConversionUnidadesProvider
        {
            get
            {
                // Alias resolving to ConversionUnidadesProvider.
                return ConversionUnidadesProvider;
            }
        }
		
		#endregion

		#region Configuracion Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ConfiguracionProviderBase ConfiguracionProvider
        {
            get
            {
				// Fast path for the Configuracion provider.
				if(innerSqlConfiguracionProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlConfiguracionProvider == null)
						{
							// Created from _connectionString exactly as the other providers are;
							// this getter does no extra setup.
							innerSqlConfiguracionProvider = new Obvobex.Altrix.Data.Bases.ConfiguracionProviderBase(_connectionString);
						}
					}
				}
                return innerSqlConfiguracionProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ConfiguracionProviderBase SqlConfiguracionProvider
        {
            get
            {
                // Forwards to ConfiguracionProvider.
                return ConfiguracionProvider;
            }
        }
		
		#endregion

		#region Condicion Factura Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CondicionFacturaProviderBase CondicionFacturaProvider
        {
            get
            {
				// A null field sends the reader to the lock; otherwise the CondicionFactura
				// provider is returned at once.
				if(innerSqlCondicionFacturaProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCondicionFacturaProvider == null)
						{
							// Assigned once, inside the lock.
							innerSqlCondicionFacturaProvider = new Obvobex.Altrix.Data.Bases.CondicionFacturaProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCondicionFacturaProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CondicionFacturaProviderBase SqlCondicionFacturaProvider
        {
            get
            {
                // Same instance as CondicionFacturaProvider.
                return CondicionFacturaProvider;
            }
        }
		
		#endregion

		#region Comunicaciones Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ComunicacionesProviderBase ComunicacionesProvider
        {
            get
            {
				// Unlocked read for the Comunicaciones provider.
				if(innerSqlComunicacionesProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlComunicacionesProvider == null)
						{
							// Exceptions from this constructor reach the caller, and the next read
							// tries again.
							innerSqlComunicacionesProvider = new Obvobex.Altrix.Data.Bases.ComunicacionesProviderBase(_connectionString);
						}
					}
				}
                return innerSqlComunicacionesProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.ComunicacionesProviderBase SqlComunicacionesProvider
        {
            get
            {
                // Returns ComunicacionesProvider's instance.
                return ComunicacionesProvider;
            }
        }
		
		#endregion

		#region Centro Trabajo Nodo Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CentroTrabajoNodoProviderBase CentroTrabajoNodoProvider
        {
            get
            {
				// CentroTrabajoNodo, CentrosProductivosDelegacion and CentroCosteDocumento, which
				// follow, each have their own field and their own provider.
				if(innerSqlCentroTrabajoNodoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCentroTrabajoNodoProvider == null)
						{
							// Built once per successful creation, under the shared lock.
							innerSqlCentroTrabajoNodoProvider = new Obvobex.Altrix.Data.Bases.CentroTrabajoNodoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCentroTrabajoNodoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CentroTrabajoNodoProviderBase SqlCentroTrabajoNodoProvider
        {
            get
            {
                // Alias of CentroTrabajoNodoProvider.
                return CentroTrabajoNodoProvider;
            }
        }
		
		#endregion

		#region Centros Productivos Delegacion Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CentrosProductivosDelegacionProviderBase CentrosProductivosDelegacionProvider
        {
            get
            {
				// Fast path for the CentrosProductivosDelegacion provider.
				if(innerSqlCentrosProductivosDelegacionProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCentrosProductivosDelegacionProvider == null)
						{
							// Runs only for the thread that wins the lock while the field is still
							// null.
							innerSqlCentrosProductivosDelegacionProvider = new Obvobex.Altrix.Data.Bases.CentrosProductivosDelegacionProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCentrosProductivosDelegacionProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CentrosProductivosDelegacionProviderBase SqlCentrosProductivosDelegacionProvider
        {
            get
            {
                // Delegates to CentrosProductivosDelegacionProvider.
                return CentrosProductivosDelegacionProvider;
            }
        }
		
		#endregion

		#region Centro Coste Documento Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CentroCosteDocumentoProviderBase CentroCosteDocumentoProvider
        {
            get
            {
				// Lazy entry for the CentroCosteDocumento provider.
				if(innerSqlCentroCosteDocumentoProvider==null)
				{
					lock (syncRoot)
					{
						if (innerSqlCentroCosteDocumentoProvider == null)
						{
							// Stored for reuse so that later reads return this object instead of
							// constructing a new one.
							innerSqlCentroCosteDocumentoProvider = new Obvobex.Altrix.Data.Bases.CentroCosteDocumentoProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCentroCosteDocumentoProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CentroCosteDocumentoProviderBase SqlCentroCosteDocumentoProvider
        {
            get
            {
                // Same object as CentroCosteDocumentoProvider.
                return CentroCosteDocumentoProvider;
            }
        }
		
		#endregion

		#region Categorias Parametros Especificaciones Extended Provider Property

        /// <summary>
        /// Returns SQL Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CategoriasParametrosEspecificacionesProviderBase CategoriasParametrosEspecificacionesProvider
        {
            get
            {
				// Last provider in the class; it follows the same double-checked pattern and
				// shares syncRoot with all the others.
				if(innerSqlCategoriasParametrosEspecificacionesProvider==null)
				{
					lock (syncRoot)
					{
						// The recheck makes a racing first read end with one stored instance
						// rather than two.
						if (innerSqlCategoriasParametrosEspecificacionesProvider == null)
						{
							// Created from the class connection string; the field keeps this
							// object for every later read.
							innerSqlCategoriasParametrosEspecificacionesProvider = new Obvobex.Altrix.Data.Bases.CategoriasParametrosEspecificacionesProviderBase(_connectionString);
						}
					}
				}
                return innerSqlCategoriasParametrosEspecificacionesProvider;

            }
        }

        /// <summary>
        /// Returns Sql Server Provider.
        /// </summary>
        public Obvobex.Altrix.Data.Bases.CategoriasParametrosEspecificacionesProviderBase SqlCategoriasParametrosEspecificacionesProvider
        {
            get
            {
                // Returns the CategoriasParametrosEspecificaciones provider through its lazy
                // getter, so reading either name first creates it.
                return CategoriasParametrosEspecificacionesProvider;
            }
        }
		
		#endregion

	}
}
