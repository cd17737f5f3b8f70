using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// This class is the Data Access Logic for NetTiersProvider.
	/// </summary>
	#region Schemas
	public sealed partial class SqlNetTiersProvider
	{
		public int DefaultCommandTimeout = 30;

		#region Constructors
		public SqlNetTiersProvider() { }
		#endregion

		#region Properties
		/// <summary>
		/// Provider Name
		/// </summary>
		public string Name { get { return name; } set { name = value; } }

		/// <summary>
		/// Intializes Data Repository instance
		/// </summary>
		public void Initialize(string name, string connectionStringName, string connectionString)
		{
			Name = name;
			// A non-empty connectionString argument takes precedence, and connectionStringName is
			// then never read or validated.
			_connectionString = connectionString;
			// The named lookup is used only when no literal string was passed. A null and an empty
			// string are treated the same here.
			if(String.IsNullOrEmpty(_connectionString))
			{
				// With no literal string, a name is required. An empty name fails here rather than
				// during the lookup below.
				if(String.IsNullOrEmpty(connectionStringName))
				{
					throw new Exception("Empty or missing connectionStringName");
				}
				else if(DataRepository.ConnectionStrings[connectionStringName] == null)
				{
					throw new Exception("Missing connection string");
				}
				else
				{
					// The string is copied once at initialization. Later edits to the configured
					// entry are not picked up unless Initialize runs again.
					_connectionString = DataRepository.ConnectionStrings[connectionStringName].ConnectionString;
				}
			}
			// This check catches a named entry that exists but whose ConnectionString is empty.
			// After Initialize returns normally, _connectionString is non-empty.
			if(String.IsNullOrEmpty(_connectionString))
			{
				throw new Exception("Empty connection string");
			}
		}

		/// <summary>
		/// Create a TransactionManager instance
		/// </summary>
		public TransactionManager CreateTransaction()
		{
			// If ConnectionString has been reassigned since Initialize, the transaction uses the
			// new value, while any table provider already created keeps the string it was built
			// with.
			return new TransactionManager(_connectionString);
		}

		/// <summary>
		/// Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		/// Gets a value indicating if transactions are supported
		/// </summary>
		public bool IsTransactionSupported
		{
			// This always returns true, so callers may rely on CreateTransaction for every table
			// provider in this class.
			get { return true; }
		}
		#endregion
		
		#region SectoresProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The field stays null until first access. Every table provider below follows the same
		/// lazy, locked, create-once pattern.
		/// </summary>
		private SectoresProviderBase innerSqlSectoresProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.SectoresProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SectoresProviderBase SectoresProvider
		{
			get
			{
				// The first check skips the lock on every call after the instance exists, so reads
				// after the first one do not contend.
				if(innerSqlSectoresProvider == null)
				{
					// All table providers share the one syncRoot, so first-time creation of any
					// two providers is serialized, even for different tables.
					lock(syncRoot)
					{
						// The second check runs under the lock. A thread that waited while another
						// created the instance returns that instance instead of creating a second
						// one.
						if(innerSqlSectoresProvider == null)
							innerSqlSectoresProvider = new Obvobex.Altrix.Data.Bases.SectoresProviderBase(_connectionString);
					}
				}

				// Every caller of this instance gets the same shared provider for the lifetime of
				// this object.
				return innerSqlSectoresProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.SectoresProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SectoresProviderBase SqlSectoresProvider
		{
			get{ return SectoresProvider; }
		}
		#endregion
		
		#endregion

		#region PosicionesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern as SectoresProvider, with the provider built from
		/// the connection string current at first access.
		/// </summary>
		private PosicionesProviderBase innerSqlPosicionesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PosicionesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PosicionesProviderBase PosicionesProvider
		{
			get
			{
				// This lock-free check covers only the fast path; creation is decided by the check
				// inside the lock.
				if(innerSqlPosicionesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPosicionesProvider == null)
							innerSqlPosicionesProvider = new Obvobex.Altrix.Data.Bases.PosicionesProviderBase(_connectionString);
					}
				}

				return innerSqlPosicionesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PosicionesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PosicionesProviderBase SqlPosicionesProvider
		{
			get{ return PosicionesProvider; }
		}
		#endregion
		
		#endregion

		#region PlantillaPresupuestoProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private PlantillaPresupuestoProviderBase innerSqlPlantillaPresupuestoProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PlantillaPresupuestoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaPresupuestoProviderBase PlantillaPresupuestoProvider
		{
			get
			{
				if(innerSqlPlantillaPresupuestoProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPlantillaPresupuestoProvider == null)
							innerSqlPlantillaPresupuestoProvider = new Obvobex.Altrix.Data.Bases.PlantillaPresupuestoProviderBase(_connectionString);
					}
				}

				return innerSqlPlantillaPresupuestoProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PlantillaPresupuestoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaPresupuestoProviderBase SqlPlantillaPresupuestoProvider
		{
			get{ return PlantillaPresupuestoProvider; }
		}
		#endregion
		
		#endregion

		#region ClasificacionProveedorProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and keeps the connection string from that
		/// moment.
		/// </summary>
		private ClasificacionProveedorProviderBase innerSqlClasificacionProveedorProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ClasificacionProveedorProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ClasificacionProveedorProviderBase ClasificacionProveedorProvider
		{
			get
			{
				if(innerSqlClasificacionProveedorProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlClasificacionProveedorProvider == null)
							innerSqlClasificacionProveedorProvider = new Obvobex.Altrix.Data.Bases.ClasificacionProveedorProviderBase(_connectionString);
					}
				}

				return innerSqlClasificacionProveedorProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ClasificacionProveedorProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ClasificacionProveedorProviderBase SqlClasificacionProveedorProvider
		{
			get{ return ClasificacionProveedorProvider; }
		}
		#endregion
		
		#endregion

		#region PlantillaHTMLProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation; a later ConnectionString change does not
		/// reach an instance that already exists.
		/// </summary>
		private PlantillaHTMLProviderBase innerSqlPlantillaHTMLProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PlantillaHTMLProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaHTMLProviderBase PlantillaHTMLProvider
		{
			get
			{
				if(innerSqlPlantillaHTMLProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPlantillaHTMLProvider == null)
							innerSqlPlantillaHTMLProvider = new Obvobex.Altrix.Data.Bases.PlantillaHTMLProviderBase(_connectionString);
					}
				}

				return innerSqlPlantillaHTMLProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PlantillaHTMLProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaHTMLProviderBase SqlPlantillaHTMLProvider
		{
			get{ return PlantillaHTMLProvider; }
		}
		#endregion
		
		#endregion

		#region PlantillaAnaliticaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private PlantillaAnaliticaProviderBase innerSqlPlantillaAnaliticaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PlantillaAnaliticaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaAnaliticaProviderBase PlantillaAnaliticaProvider
		{
			get
			{
				if(innerSqlPlantillaAnaliticaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPlantillaAnaliticaProvider == null)
							innerSqlPlantillaAnaliticaProvider = new Obvobex.Altrix.Data.Bases.PlantillaAnaliticaProviderBase(_connectionString);
					}
				}

				return innerSqlPlantillaAnaliticaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PlantillaAnaliticaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaAnaliticaProviderBase SqlPlantillaAnaliticaProvider
		{
			get{ return PlantillaAnaliticaProvider; }
		}
		#endregion
		
		#endregion

		#region SeriesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern; the instance is shared by all callers.
		/// </summary>
		private SeriesProviderBase innerSqlSeriesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.SeriesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeriesProviderBase SeriesProvider
		{
			get
			{
				if(innerSqlSeriesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlSeriesProvider == null)
							innerSqlSeriesProvider = new Obvobex.Altrix.Data.Bases.SeriesProviderBase(_connectionString);
					}
				}

				return innerSqlSeriesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.SeriesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeriesProviderBase SqlSeriesProvider
		{
			get{ return SeriesProvider; }
		}
		#endregion
		
		#endregion

		#region CentrosProductivosProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, with the connection string current at
		/// that time.
		/// </summary>
		private CentrosProductivosProviderBase innerSqlCentrosProductivosProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.CentrosProductivosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CentrosProductivosProviderBase CentrosProductivosProvider
		{
			get
			{
				if(innerSqlCentrosProductivosProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlCentrosProductivosProvider == null)
							innerSqlCentrosProductivosProvider = new Obvobex.Altrix.Data.Bases.CentrosProductivosProviderBase(_connectionString);
					}
				}

				return innerSqlCentrosProductivosProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.CentrosProductivosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CentrosProductivosProviderBase SqlCentrosProductivosProvider
		{
			get{ return CentrosProductivosProvider; }
		}
		#endregion
		
		#endregion

		#region CargosProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private CargosProviderBase innerSqlCargosProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.CargosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CargosProviderBase CargosProvider
		{
			get
			{
				if(innerSqlCargosProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlCargosProvider == null)
							innerSqlCargosProvider = new Obvobex.Altrix.Data.Bases.CargosProviderBase(_connectionString);
					}
				}

				return innerSqlCargosProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.CargosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CargosProviderBase SqlCargosProvider
		{
			get{ return CargosProvider; }
		}
		#endregion
		
		#endregion

		#region OrigenProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private OrigenProviderBase innerSqlOrigenProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.OrigenProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OrigenProviderBase OrigenProvider
		{
			get
			{
				if(innerSqlOrigenProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlOrigenProvider == null)
							innerSqlOrigenProvider = new Obvobex.Altrix.Data.Bases.OrigenProviderBase(_connectionString);
					}
				}

				return innerSqlOrigenProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.OrigenProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.OrigenProviderBase SqlOrigenProvider
		{
			get{ return OrigenProvider; }
		}
		#endregion
		
		#endregion

		#region PlantillaIncidenciaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private PlantillaIncidenciaProviderBase innerSqlPlantillaIncidenciaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PlantillaIncidenciaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaIncidenciaProviderBase PlantillaIncidenciaProvider
		{
			get
			{
				if(innerSqlPlantillaIncidenciaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPlantillaIncidenciaProvider == null)
							innerSqlPlantillaIncidenciaProvider = new Obvobex.Altrix.Data.Bases.PlantillaIncidenciaProviderBase(_connectionString);
					}
				}

				return innerSqlPlantillaIncidenciaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PlantillaIncidenciaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PlantillaIncidenciaProviderBase SqlPlantillaIncidenciaProvider
		{
			get{ return PlantillaIncidenciaProvider; }
		}
		#endregion
		
		#endregion

		#region PreparacionEtiquetasProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern; the instance keeps the connection string from
		/// first access.
		/// </summary>
		private PreparacionEtiquetasProviderBase innerSqlPreparacionEtiquetasProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PreparacionEtiquetasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PreparacionEtiquetasProviderBase PreparacionEtiquetasProvider
		{
			get
			{
				if(innerSqlPreparacionEtiquetasProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPreparacionEtiquetasProvider == null)
							innerSqlPreparacionEtiquetasProvider = new Obvobex.Altrix.Data.Bases.PreparacionEtiquetasProviderBase(_connectionString);
					}
				}

				return innerSqlPreparacionEtiquetasProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PreparacionEtiquetasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PreparacionEtiquetasProviderBase SqlPreparacionEtiquetasProvider
		{
			get{ return PreparacionEtiquetasProvider; }
		}
		#endregion
		
		#endregion

		#region CentroCosteProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private CentroCosteProviderBase innerSqlCentroCosteProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.CentroCosteProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CentroCosteProviderBase CentroCosteProvider
		{
			get
			{
				if(innerSqlCentroCosteProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlCentroCosteProvider == null)
							innerSqlCentroCosteProvider = new Obvobex.Altrix.Data.Bases.CentroCosteProviderBase(_connectionString);
					}
				}

				return innerSqlCentroCosteProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.CentroCosteProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CentroCosteProviderBase SqlCentroCosteProvider
		{
			get{ return CentroCosteProvider; }
		}
		#endregion
		
		#endregion

		#region FamiliasProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private FamiliasProviderBase innerSqlFamiliasProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.FamiliasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FamiliasProviderBase FamiliasProvider
		{
			get
			{
				if(innerSqlFamiliasProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlFamiliasProvider == null)
							innerSqlFamiliasProvider = new Obvobex.Altrix.Data.Bases.FamiliasProviderBase(_connectionString);
					}
				}

				return innerSqlFamiliasProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.FamiliasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FamiliasProviderBase SqlFamiliasProvider
		{
			get{ return FamiliasProvider; }
		}
		#endregion
		
		#endregion

		#region PaisesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private PaisesProviderBase innerSqlPaisesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PaisesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PaisesProviderBase PaisesProvider
		{
			get
			{
				if(innerSqlPaisesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPaisesProvider == null)
							innerSqlPaisesProvider = new Obvobex.Altrix.Data.Bases.PaisesProviderBase(_connectionString);
					}
				}

				return innerSqlPaisesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PaisesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PaisesProviderBase SqlPaisesProvider
		{
			get{ return PaisesProvider; }
		}
		#endregion
		
		#endregion

		#region CategoriasProfesionalesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private CategoriasProfesionalesProviderBase innerSqlCategoriasProfesionalesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.CategoriasProfesionalesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CategoriasProfesionalesProviderBase CategoriasProfesionalesProvider
		{
			get
			{
				if(innerSqlCategoriasProfesionalesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlCategoriasProfesionalesProvider == null)
							innerSqlCategoriasProfesionalesProvider = new Obvobex.Altrix.Data.Bases.CategoriasProfesionalesProviderBase(_connectionString);
					}
				}

				return innerSqlCategoriasProfesionalesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.CategoriasProfesionalesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.CategoriasProfesionalesProviderBase SqlCategoriasProfesionalesProvider
		{
			get{ return CategoriasProfesionalesProvider; }
		}
		#endregion
		
		#endregion

		#region IdiomasProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private IdiomasProviderBase innerSqlIdiomasProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.IdiomasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IdiomasProviderBase IdiomasProvider
		{
			get
			{
				if(innerSqlIdiomasProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlIdiomasProvider == null)
							innerSqlIdiomasProvider = new Obvobex.Altrix.Data.Bases.IdiomasProviderBase(_connectionString);
					}
				}

				return innerSqlIdiomasProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.IdiomasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IdiomasProviderBase SqlIdiomasProvider
		{
			get{ return IdiomasProvider; }
		}
		#endregion
		
		#endregion

		#region TipoIVAProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private TipoIVAProviderBase innerSqlTipoIVAProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoIVAProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoIVAProviderBase TipoIVAProvider
		{
			get
			{
				if(innerSqlTipoIVAProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoIVAProvider == null)
							innerSqlTipoIVAProvider = new Obvobex.Altrix.Data.Bases.TipoIVAProviderBase(_connectionString);
					}
				}

				return innerSqlTipoIVAProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoIVAProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoIVAProviderBase SqlTipoIVAProvider
		{
			get{ return TipoIVAProvider; }
		}
		#endregion
		
		#endregion

		#region TipoAlmacenProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private TipoAlmacenProviderBase innerSqlTipoAlmacenProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoAlmacenProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoAlmacenProviderBase TipoAlmacenProvider
		{
			get
			{
				if(innerSqlTipoAlmacenProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoAlmacenProvider == null)
							innerSqlTipoAlmacenProvider = new Obvobex.Altrix.Data.Bases.TipoAlmacenProviderBase(_connectionString);
					}
				}

				return innerSqlTipoAlmacenProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoAlmacenProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoAlmacenProviderBase SqlTipoAlmacenProvider
		{
			get{ return TipoAlmacenProvider; }
		}
		#endregion
		
		#endregion

		#region ParametroSCRAPProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private ParametroSCRAPProviderBase innerSqlParametroSCRAPProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ParametroSCRAPProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroSCRAPProviderBase ParametroSCRAPProvider
		{
			get
			{
				if(innerSqlParametroSCRAPProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlParametroSCRAPProvider == null)
							innerSqlParametroSCRAPProvider = new Obvobex.Altrix.Data.Bases.ParametroSCRAPProviderBase(_connectionString);
					}
				}

				return innerSqlParametroSCRAPProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ParametroSCRAPProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroSCRAPProviderBase SqlParametroSCRAPProvider
		{
			get{ return ParametroSCRAPProvider; }
		}
		#endregion
		
		#endregion

		#region IncotermProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private IncotermProviderBase innerSqlIncotermProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.IncotermProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IncotermProviderBase IncotermProvider
		{
			get
			{
				if(innerSqlIncotermProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlIncotermProvider == null)
							innerSqlIncotermProvider = new Obvobex.Altrix.Data.Bases.IncotermProviderBase(_connectionString);
					}
				}

				return innerSqlIncotermProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.IncotermProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IncotermProviderBase SqlIncotermProvider
		{
			get{ return IncotermProvider; }
		}
		#endregion
		
		#endregion

		#region TipoActivoProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private TipoActivoProviderBase innerSqlTipoActivoProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoActivoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoActivoProviderBase TipoActivoProvider
		{
			get
			{
				if(innerSqlTipoActivoProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoActivoProvider == null)
							innerSqlTipoActivoProvider = new Obvobex.Altrix.Data.Bases.TipoActivoProviderBase(_connectionString);
					}
				}

				return innerSqlTipoActivoProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoActivoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoActivoProviderBase SqlTipoActivoProvider
		{
			get{ return TipoActivoProvider; }
		}
		#endregion
		
		#endregion

		#region SubfamiliasProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private SubfamiliasProviderBase innerSqlSubfamiliasProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.SubfamiliasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SubfamiliasProviderBase SubfamiliasProvider
		{
			get
			{
				if(innerSqlSubfamiliasProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlSubfamiliasProvider == null)
							innerSqlSubfamiliasProvider = new Obvobex.Altrix.Data.Bases.SubfamiliasProviderBase(_connectionString);
					}
				}

				return innerSqlSubfamiliasProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.SubfamiliasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SubfamiliasProviderBase SqlSubfamiliasProvider
		{
			get{ return SubfamiliasProvider; }
		}
		#endregion
		
		#endregion

		#region ParametroProduccionProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private ParametroProduccionProviderBase innerSqlParametroProduccionProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ParametroProduccionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroProduccionProviderBase ParametroProduccionProvider
		{
			get
			{
				if(innerSqlParametroProduccionProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlParametroProduccionProvider == null)
							innerSqlParametroProduccionProvider = new Obvobex.Altrix.Data.Bases.ParametroProduccionProviderBase(_connectionString);
					}
				}

				return innerSqlParametroProduccionProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ParametroProduccionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroProduccionProviderBase SqlParametroProduccionProvider
		{
			get{ return ParametroProduccionProvider; }
		}
		#endregion
		
		#endregion

		#region GUIProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private GUIProviderBase innerSqlGUIProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.GUIProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GUIProviderBase GUIProvider
		{
			get
			{
				if(innerSqlGUIProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlGUIProvider == null)
							innerSqlGUIProvider = new Obvobex.Altrix.Data.Bases.GUIProviderBase(_connectionString);
					}
				}

				return innerSqlGUIProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.GUIProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GUIProviderBase SqlGUIProvider
		{
			get{ return GUIProvider; }
		}
		#endregion
		
		#endregion

		#region ParametrosEspecificacionesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private ParametrosEspecificacionesProviderBase innerSqlParametrosEspecificacionesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesProviderBase ParametrosEspecificacionesProvider
		{
			get
			{
				if(innerSqlParametrosEspecificacionesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlParametrosEspecificacionesProvider == null)
							innerSqlParametrosEspecificacionesProvider = new Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesProviderBase(_connectionString);
					}
				}

				return innerSqlParametrosEspecificacionesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametrosEspecificacionesProviderBase SqlParametrosEspecificacionesProvider
		{
			get{ return ParametrosEspecificacionesProvider; }
		}
		#endregion
		
		#endregion

		#region ParametroTablaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private ParametroTablaProviderBase innerSqlParametroTablaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ParametroTablaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroTablaProviderBase ParametroTablaProvider
		{
			get
			{
				if(innerSqlParametroTablaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlParametroTablaProvider == null)
							innerSqlParametroTablaProvider = new Obvobex.Altrix.Data.Bases.ParametroTablaProviderBase(_connectionString);
					}
				}

				return innerSqlParametroTablaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ParametroTablaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroTablaProviderBase SqlParametroTablaProvider
		{
			get{ return ParametroTablaProvider; }
		}
		#endregion
		
		#endregion

		#region PersonalizacionTablaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private PersonalizacionTablaProviderBase innerSqlPersonalizacionTablaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PersonalizacionTablaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PersonalizacionTablaProviderBase PersonalizacionTablaProvider
		{
			get
			{
				if(innerSqlPersonalizacionTablaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPersonalizacionTablaProvider == null)
							innerSqlPersonalizacionTablaProvider = new Obvobex.Altrix.Data.Bases.PersonalizacionTablaProviderBase(_connectionString);
					}
				}

				return innerSqlPersonalizacionTablaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PersonalizacionTablaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PersonalizacionTablaProviderBase SqlPersonalizacionTablaProvider
		{
			get{ return PersonalizacionTablaProvider; }
		}
		#endregion
		
		#endregion

		#region TipoComisionProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private TipoComisionProviderBase innerSqlTipoComisionProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoComisionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoComisionProviderBase TipoComisionProvider
		{
			get
			{
				if(innerSqlTipoComisionProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoComisionProvider == null)
							innerSqlTipoComisionProvider = new Obvobex.Altrix.Data.Bases.TipoComisionProviderBase(_connectionString);
					}
				}

				return innerSqlTipoComisionProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoComisionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoComisionProviderBase SqlTipoComisionProvider
		{
			get{ return TipoComisionProvider; }
		}
		#endregion
		
		#endregion

		#region TipoControlCalidadProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private TipoControlCalidadProviderBase innerSqlTipoControlCalidadProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoControlCalidadProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoControlCalidadProviderBase TipoControlCalidadProvider
		{
			get
			{
				if(innerSqlTipoControlCalidadProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoControlCalidadProvider == null)
							innerSqlTipoControlCalidadProvider = new Obvobex.Altrix.Data.Bases.TipoControlCalidadProviderBase(_connectionString);
					}
				}

				return innerSqlTipoControlCalidadProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoControlCalidadProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoControlCalidadProviderBase SqlTipoControlCalidadProvider
		{
			get{ return TipoControlCalidadProvider; }
		}
		#endregion
		
		#endregion

		#region PresupuestoProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private PresupuestoProviderBase innerSqlPresupuestoProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PresupuestoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PresupuestoProviderBase PresupuestoProvider
		{
			get
			{
				if(innerSqlPresupuestoProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPresupuestoProvider == null)
							innerSqlPresupuestoProvider = new Obvobex.Altrix.Data.Bases.PresupuestoProviderBase(_connectionString);
					}
				}

				return innerSqlPresupuestoProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PresupuestoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PresupuestoProviderBase SqlPresupuestoProvider
		{
			get{ return PresupuestoProvider; }
		}
		#endregion
		
		#endregion

		#region ContinenteProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private ContinenteProviderBase innerSqlContinenteProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ContinenteProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ContinenteProviderBase ContinenteProvider
		{
			get
			{
				if(innerSqlContinenteProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlContinenteProvider == null)
							innerSqlContinenteProvider = new Obvobex.Altrix.Data.Bases.ContinenteProviderBase(_connectionString);
					}
				}

				return innerSqlContinenteProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ContinenteProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ContinenteProviderBase SqlContinenteProvider
		{
			get{ return ContinenteProvider; }
		}
		#endregion
		
		#endregion

		#region TipoTransaccionProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private TipoTransaccionProviderBase innerSqlTipoTransaccionProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoTransaccionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoTransaccionProviderBase TipoTransaccionProvider
		{
			get
			{
				if(innerSqlTipoTransaccionProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoTransaccionProvider == null)
							innerSqlTipoTransaccionProvider = new Obvobex.Altrix.Data.Bases.TipoTransaccionProviderBase(_connectionString);
					}
				}

				return innerSqlTipoTransaccionProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoTransaccionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoTransaccionProviderBase SqlTipoTransaccionProvider
		{
			get{ return TipoTransaccionProvider; }
		}
		#endregion
		
		#endregion

		#region PropiedadRecetaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private PropiedadRecetaProviderBase innerSqlPropiedadRecetaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PropiedadRecetaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadRecetaProviderBase PropiedadRecetaProvider
		{
			get
			{
				if(innerSqlPropiedadRecetaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPropiedadRecetaProvider == null)
							innerSqlPropiedadRecetaProvider = new Obvobex.Altrix.Data.Bases.PropiedadRecetaProviderBase(_connectionString);
					}
				}

				return innerSqlPropiedadRecetaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PropiedadRecetaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadRecetaProviderBase SqlPropiedadRecetaProvider
		{
			get{ return PropiedadRecetaProvider; }
		}
		#endregion
		
		#endregion

		#region DominioUnidadProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private DominioUnidadProviderBase innerSqlDominioUnidadProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.DominioUnidadProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.DominioUnidadProviderBase DominioUnidadProvider
		{
			get
			{
				if(innerSqlDominioUnidadProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlDominioUnidadProvider == null)
							innerSqlDominioUnidadProvider = new Obvobex.Altrix.Data.Bases.DominioUnidadProviderBase(_connectionString);
					}
				}

				return innerSqlDominioUnidadProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.DominioUnidadProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.DominioUnidadProviderBase SqlDominioUnidadProvider
		{
			get{ return DominioUnidadProvider; }
		}
		#endregion
		
		#endregion

		#region TipoTarifaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private TipoTarifaProviderBase innerSqlTipoTarifaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TipoTarifaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoTarifaProviderBase TipoTarifaProvider
		{
			get
			{
				if(innerSqlTipoTarifaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTipoTarifaProvider == null)
							innerSqlTipoTarifaProvider = new Obvobex.Altrix.Data.Bases.TipoTarifaProviderBase(_connectionString);
					}
				}

				return innerSqlTipoTarifaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TipoTarifaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TipoTarifaProviderBase SqlTipoTarifaProvider
		{
			get{ return TipoTarifaProvider; }
		}
		#endregion
		
		#endregion

		#region PropiedadTablaProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private PropiedadTablaProviderBase innerSqlPropiedadTablaProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PropiedadTablaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadTablaProviderBase PropiedadTablaProvider
		{
			get
			{
				if(innerSqlPropiedadTablaProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPropiedadTablaProvider == null)
							innerSqlPropiedadTablaProvider = new Obvobex.Altrix.Data.Bases.PropiedadTablaProviderBase(_connectionString);
					}
				}

				return innerSqlPropiedadTablaProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PropiedadTablaProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadTablaProviderBase SqlPropiedadTablaProvider
		{
			get{ return PropiedadTablaProvider; }
		}
		#endregion
		
		#endregion

		#region MonedasProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private MonedasProviderBase innerSqlMonedasProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.MonedasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MonedasProviderBase MonedasProvider
		{
			get
			{
				if(innerSqlMonedasProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlMonedasProvider == null)
							innerSqlMonedasProvider = new Obvobex.Altrix.Data.Bases.MonedasProviderBase(_connectionString);
					}
				}

				return innerSqlMonedasProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.MonedasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MonedasProviderBase SqlMonedasProvider
		{
			get{ return MonedasProvider; }
		}
		#endregion
		
		#endregion

		#region ScriptProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private ScriptProviderBase innerSqlScriptProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ScriptProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ScriptProviderBase ScriptProvider
		{
			get
			{
				if(innerSqlScriptProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlScriptProvider == null)
							innerSqlScriptProvider = new Obvobex.Altrix.Data.Bases.ScriptProviderBase(_connectionString);
					}
				}

				return innerSqlScriptProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ScriptProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ScriptProviderBase SqlScriptProvider
		{
			get{ return ScriptProvider; }
		}
		#endregion
		
		#endregion

		#region TitulacionProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private TitulacionProviderBase innerSqlTitulacionProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.TitulacionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TitulacionProviderBase TitulacionProvider
		{
			get
			{
				if(innerSqlTitulacionProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlTitulacionProvider == null)
							innerSqlTitulacionProvider = new Obvobex.Altrix.Data.Bases.TitulacionProviderBase(_connectionString);
					}
				}

				return innerSqlTitulacionProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.TitulacionProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TitulacionProviderBase SqlTitulacionProvider
		{
			get{ return TitulacionProvider; }
		}
		#endregion
		
		#endregion

		#region FormaPagosProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private FormaPagosProviderBase innerSqlFormaPagosProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.FormaPagosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FormaPagosProviderBase FormaPagosProvider
		{
			get
			{
				if(innerSqlFormaPagosProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlFormaPagosProvider == null)
							innerSqlFormaPagosProvider = new Obvobex.Altrix.Data.Bases.FormaPagosProviderBase(_connectionString);
					}
				}

				return innerSqlFormaPagosProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.FormaPagosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FormaPagosProviderBase SqlFormaPagosProvider
		{
			get{ return FormaPagosProvider; }
		}
		#endregion
		
		#endregion

		#region PropiedadLoteProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private PropiedadLoteProviderBase innerSqlPropiedadLoteProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PropiedadLoteProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadLoteProviderBase PropiedadLoteProvider
		{
			get
			{
				if(innerSqlPropiedadLoteProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPropiedadLoteProvider == null)
							innerSqlPropiedadLoteProvider = new Obvobex.Altrix.Data.Bases.PropiedadLoteProviderBase(_connectionString);
					}
				}

				return innerSqlPropiedadLoteProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PropiedadLoteProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PropiedadLoteProviderBase SqlPropiedadLoteProvider
		{
			get{ return PropiedadLoteProvider; }
		}
		#endregion
		
		#endregion

		#region UnidadesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private UnidadesProviderBase innerSqlUnidadesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.UnidadesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.UnidadesProviderBase UnidadesProvider
		{
			get
			{
				if(innerSqlUnidadesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlUnidadesProvider == null)
							innerSqlUnidadesProvider = new Obvobex.Altrix.Data.Bases.UnidadesProviderBase(_connectionString);
					}
				}

				return innerSqlUnidadesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.UnidadesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.UnidadesProviderBase SqlUnidadesProvider
		{
			get{ return UnidadesProvider; }
		}
		#endregion
		
		#endregion

		#region PuntoTrabajoProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private PuntoTrabajoProviderBase innerSqlPuntoTrabajoProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.PuntoTrabajoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PuntoTrabajoProviderBase PuntoTrabajoProvider
		{
			get
			{
				if(innerSqlPuntoTrabajoProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlPuntoTrabajoProvider == null)
							innerSqlPuntoTrabajoProvider = new Obvobex.Altrix.Data.Bases.PuntoTrabajoProviderBase(_connectionString);
					}
				}

				return innerSqlPuntoTrabajoProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.PuntoTrabajoProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.PuntoTrabajoProviderBase SqlPuntoTrabajoProvider
		{
			get{ return PuntoTrabajoProvider; }
		}
		#endregion
		
		#endregion

		#region BancosProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same double-checked lazy creation under the shared lock.
		/// </summary>
		private BancosProviderBase innerSqlBancosProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.BancosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.BancosProviderBase BancosProvider
		{
			get
			{
				if(innerSqlBancosProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlBancosProvider == null)
							innerSqlBancosProvider = new Obvobex.Altrix.Data.Bases.BancosProviderBase(_connectionString);
					}
				}

				return innerSqlBancosProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.BancosProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.BancosProviderBase SqlBancosProvider
		{
			get{ return BancosProvider; }
		}
		#endregion
		
		#endregion

		#region ProvinciasProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, and shared thereafter.
		/// </summary>
		private ProvinciasProviderBase innerSqlProvinciasProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.ProvinciasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProvinciasProviderBase ProvinciasProvider
		{
			get
			{
				if(innerSqlProvinciasProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlProvinciasProvider == null)
							innerSqlProvinciasProvider = new Obvobex.Altrix.Data.Bases.ProvinciasProviderBase(_connectionString);
					}
				}

				return innerSqlProvinciasProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.ProvinciasProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ProvinciasProviderBase SqlProvinciasProvider
		{
			get{ return ProvinciasProvider; }
		}
		#endregion
		
		#endregion

		#region AlmacenProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// The provider is created once, on first access, under the shared syncRoot.
		/// </summary>
		private AlmacenProviderBase innerSqlAlmacenProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.AlmacenProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.AlmacenProviderBase AlmacenProvider
		{
			get
			{
				if(innerSqlAlmacenProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlAlmacenProvider == null)
							innerSqlAlmacenProvider = new Obvobex.Altrix.Data.Bases.AlmacenProviderBase(_connectionString);
					}
				}

				return innerSqlAlmacenProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.AlmacenProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.AlmacenProviderBase SqlAlmacenProvider
		{
			get{ return AlmacenProvider; }
		}
		#endregion
		
		#endregion

		#region RegionesProvider
		
		#region PropertyExposedFromRepository

		/// <summary>
		/// This is the same create-once pattern, with the connection string captured at first
		/// access.
		/// </summary>
		private RegionesProviderBase innerSqlRegionesProvider;
		/// <summary>
		/// This repository exposes an instance of the Obvobex.Altrix.Data.Bases.RegionesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RegionesProviderBase RegionesProvider
		{
			get
			{
				if(innerSqlRegionesProvider == null)
				{
					lock(syncRoot)
					{
						if(innerSqlRegionesProvider == null)
							innerSqlRegionesProvider = new Obvobex.Altrix.Data.Bases.RegionesProviderBase(_connectionString);
					}
				}

				return innerSqlRegionesProvider;
			}
		}		
		#endregion
		
		#region CustomMethodExposedFromRepository
		/// <summary>
		/// Returns an instance of the Obvobex.Altrix.Data.Bases.RegionesProviderBase class.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RegionesProviderBase SqlRegionesProvider
		{
			get{ return RegionesProvider; }
		}
		#endregion
		
		#endregion
		
	}
	#endregion
}
