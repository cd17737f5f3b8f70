#region NameSpaces
#region Using directives

using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion
#endregion
namespace Obvobex.Altrix.Data
{
	#region SqlNetTiersProvider
	
	///<summary>
	/// The SQL Provider for netTiers.
	///</summary>
	/// <remarks>
	/// <para>This class is used to access the providers instances. It centralizes all «gateway» to the data tier.</para>
	/// </remarks>
	public sealed partial class SqlNetTiersProvider
	{			
		#region Provider properties
		
		/// <summary>
		/// Gets the SGAReglasAlmacenProvider.
		/// </summary> 
		/// <value>The SGAReglasAlmacenProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.SGAReglasAlmacenProviderBase SGAReglasAlmacenProvider
		{
			// Every provider property in this class follows the same pattern: check the field
			// without locking, take the lock on syncRoot, check again, then construct. After the
			// first successful call, reads skip the lock completely. Each field is assigned at
			// most once per instance of this class, so callers that read it later all get the same
			// provider object.
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlSGAReglasAlmacenProvider == null )
				{
					// This lock on syncRoot is shared by every provider property in this class,
					// not only this one. Two threads creating different providers for the first
					// time therefore wait for each other. The wait only happens during
					// construction, because later reads return before reaching the lock.
					lock( syncRoot )
					{
						// This second null test is what stops two providers being created. Two
						// threads can both pass the outer test while the field is still null. The
						// one that enters the lock second finds the field already set and skips
						// construction. Without this test, the second thread would overwrite the
						// first instance, and callers that already held the first one would keep
						// using a different object.
						if ( innerSqlSGAReglasAlmacenProvider == null )
						{
							// The provider is built from _connectionString as it stands at the
							// moment of first access. If the string changes later, the provider
							// does not see it, because this line never runs again once the field
							// is non-null. If the constructor throws, the field stays null and the
							// next access tries to construct again.
							innerSqlSGAReglasAlmacenProvider = new Obvobex.Altrix.Data.Bases.SGAReglasAlmacenProviderBase(_connectionString);
						}
					}
				}
				
				// The instance returned here is shared by every caller of this property and by its
				// Sql-prefixed twin. Per-caller state must not be kept on the provider on the
				// assumption that it is private to one caller.
				return innerSqlSGAReglasAlmacenProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlSGAReglasAlmacenProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.SGAReglasAlmacenProviderBase SqlSGAReglasAlmacenProvider
		{
			// This is an alias that goes through SGAReglasAlmacenProvider, so both names yield one
			// instance and trigger the same lazy creation. Changing how the provider is created in
			// one place only affects both names while this line keeps delegating to the other
			// property.
			get {return SGAReglasAlmacenProvider; }
		}
	
		/// <summary>
		/// Gets the VisitaContactoProvider.
		/// </summary> 
		/// <value>The VisitaContactoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.VisitaContactoProviderBase VisitaContactoProvider
		{
			// This uses the same double-checked lazy creation as above. The null test outside the
			// lock avoids locking once the provider exists. The test inside the lock guarantees a
			// single instance when several threads race on first use.
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlVisitaContactoProvider == null )
				{
					lock( syncRoot )
					{
						// Re-testing under the lock keeps this to one instance. A thread that
						// waited on syncRoot finds the provider already built by the thread that
						// held the lock.
						if ( innerSqlVisitaContactoProvider == null )
						{
							// The provider receives the connection string captured on first
							// access. It is never rebuilt afterwards.
							innerSqlVisitaContactoProvider = new Obvobex.Altrix.Data.Bases.VisitaContactoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlVisitaContactoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlVisitaContactoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.VisitaContactoProviderBase SqlVisitaContactoProvider
		{
			// This alias returns the same object as VisitaContactoProvider. It does not hold a
			// separate instance.
			get {return VisitaContactoProvider; }
		}
	
		/// <summary>
		/// Gets the EstadoAnaliticaProvider.
		/// </summary> 
		/// <value>The EstadoAnaliticaProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EstadoAnaliticaProviderBase EstadoAnaliticaProvider
		{
			// This is lazy, once-only creation guarded by the shared syncRoot lock. Its first
			// access can be held up while another provider is being constructed.
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEstadoAnaliticaProvider == null )
				{
					lock( syncRoot )
					{
						// The inner check prevents a second construction by a thread that passed
						// the outer check at the same time.
						if ( innerSqlEstadoAnaliticaProvider == null )
						{
							innerSqlEstadoAnaliticaProvider = new Obvobex.Altrix.Data.Bases.EstadoAnaliticaProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEstadoAnaliticaProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEstadoAnaliticaProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EstadoAnaliticaProviderBase SqlEstadoAnaliticaProvider
		{
			// This alias shares the instance and the lazy creation of EstadoAnaliticaProvider.
			get {return EstadoAnaliticaProvider; }
		}
	
		/// <summary>
		/// Gets the LogProvider.
		/// </summary> 
		/// <value>The LogProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.LogProviderBase LogProvider
		{
			// The log provider is created on first use like all the others. Nothing exists for it
			// until something reads this property or SqlLogProvider.
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlLogProvider == null )
				{
					lock( syncRoot )
					{
						// The second null test under the lock keeps the log provider a single
						// shared instance.
						if ( innerSqlLogProvider == null )
						{
							// If construction fails here, the field stays null. The next read of
							// the property tries again, because the outer null test still passes.
							innerSqlLogProvider = new Obvobex.Altrix.Data.Bases.LogProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlLogProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlLogProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.LogProviderBase SqlLogProvider
		{
			// This alias returns the single LogProvider instance.
			get {return LogProvider; }
		}
	
		/// <summary>
		/// Gets the EspeciesProvider.
		/// </summary> 
		/// <value>The EspeciesProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EspeciesProviderBase EspeciesProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEspeciesProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEspeciesProvider == null )
						{
							innerSqlEspeciesProvider = new Obvobex.Altrix.Data.Bases.EspeciesProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEspeciesProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEspeciesProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EspeciesProviderBase SqlEspeciesProvider
		{
			// This alias returns the single EspeciesProvider instance.
			get {return EspeciesProvider; }
		}
	
		/// <summary>
		/// Gets the EspeciesMedicadosProvider.
		/// </summary> 
		/// <value>The EspeciesMedicadosProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EspeciesMedicadosProviderBase EspeciesMedicadosProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEspeciesMedicadosProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEspeciesMedicadosProvider == null )
						{
							innerSqlEspeciesMedicadosProvider = new Obvobex.Altrix.Data.Bases.EspeciesMedicadosProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEspeciesMedicadosProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEspeciesMedicadosProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EspeciesMedicadosProviderBase SqlEspeciesMedicadosProvider
		{
			// This alias returns the single EspeciesMedicadosProvider instance.
			get {return EspeciesMedicadosProvider; }
		}
	
		/// <summary>
		/// Gets the EPIProvider.
		/// </summary> 
		/// <value>The EPIProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EPIProviderBase EPIProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEPIProvider == null )
				{
					lock( syncRoot )
					{
						// The re-check inside the lock ensures the EPI provider is constructed
						// only once.
						if ( innerSqlEPIProvider == null )
						{
							innerSqlEPIProvider = new Obvobex.Altrix.Data.Bases.EPIProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEPIProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEPIProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EPIProviderBase SqlEPIProvider
		{
			// This alias returns the single EPIProvider instance.
			get {return EPIProvider; }
		}
	
		/// <summary>
		/// Gets the EstadoCampanyaEmpresaProvider.
		/// </summary> 
		/// <value>The EstadoCampanyaEmpresaProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EstadoCampanyaEmpresaProviderBase EstadoCampanyaEmpresaProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEstadoCampanyaEmpresaProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEstadoCampanyaEmpresaProvider == null )
						{
							innerSqlEstadoCampanyaEmpresaProvider = new Obvobex.Altrix.Data.Bases.EstadoCampanyaEmpresaProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEstadoCampanyaEmpresaProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEstadoCampanyaEmpresaProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EstadoCampanyaEmpresaProviderBase SqlEstadoCampanyaEmpresaProvider
		{
			// This alias returns the single EstadoCampanyaEmpresaProvider instance.
			get {return EstadoCampanyaEmpresaProvider; }
		}
	
		/// <summary>
		/// Gets the EstadoNotificacionProvider.
		/// </summary> 
		/// <value>The EstadoNotificacionProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EstadoNotificacionProviderBase EstadoNotificacionProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEstadoNotificacionProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEstadoNotificacionProvider == null )
						{
							innerSqlEstadoNotificacionProvider = new Obvobex.Altrix.Data.Bases.EstadoNotificacionProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEstadoNotificacionProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEstadoNotificacionProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EstadoNotificacionProviderBase SqlEstadoNotificacionProvider
		{
			// This alias returns the single EstadoNotificacionProvider instance.
			get {return EstadoNotificacionProvider; }
		}
	
		/// <summary>
		/// Gets the EstadoProcesoProvider.
		/// </summary> 
		/// <value>The EstadoProcesoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EstadoProcesoProviderBase EstadoProcesoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEstadoProcesoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEstadoProcesoProvider == null )
						{
							innerSqlEstadoProcesoProvider = new Obvobex.Altrix.Data.Bases.EstadoProcesoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEstadoProcesoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEstadoProcesoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EstadoProcesoProviderBase SqlEstadoProcesoProvider
		{
			// This alias returns the single EstadoProcesoProvider instance.
			get {return EstadoProcesoProvider; }
		}
	
		/// <summary>
		/// Gets the ExclusionesPaletProvider.
		/// </summary> 
		/// <value>The ExclusionesPaletProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.ExclusionesPaletProviderBase ExclusionesPaletProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlExclusionesPaletProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlExclusionesPaletProvider == null )
						{
							innerSqlExclusionesPaletProvider = new Obvobex.Altrix.Data.Bases.ExclusionesPaletProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlExclusionesPaletProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlExclusionesPaletProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.ExclusionesPaletProviderBase SqlExclusionesPaletProvider
		{
			// This alias returns the single ExclusionesPaletProvider instance.
			get {return ExclusionesPaletProvider; }
		}
	
		/// <summary>
		/// Gets the ExcepcionCalendarioProvider.
		/// </summary> 
		/// <value>The ExcepcionCalendarioProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.ExcepcionCalendarioProviderBase ExcepcionCalendarioProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlExcepcionCalendarioProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlExcepcionCalendarioProvider == null )
						{
							innerSqlExcepcionCalendarioProvider = new Obvobex.Altrix.Data.Bases.ExcepcionCalendarioProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlExcepcionCalendarioProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlExcepcionCalendarioProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.ExcepcionCalendarioProviderBase SqlExcepcionCalendarioProvider
		{
			// This alias returns the single ExcepcionCalendarioProvider instance.
			get {return ExcepcionCalendarioProvider; }
		}
	
		/// <summary>
		/// Gets the EstimacionProvider.
		/// </summary> 
		/// <value>The EstimacionProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EstimacionProviderBase EstimacionProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEstimacionProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEstimacionProvider == null )
						{
							innerSqlEstimacionProvider = new Obvobex.Altrix.Data.Bases.EstimacionProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEstimacionProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEstimacionProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EstimacionProviderBase SqlEstimacionProvider
		{
			// This alias returns the single EstimacionProvider instance.
			get {return EstimacionProvider; }
		}
	
		/// <summary>
		/// Gets the EstadosSATProvider.
		/// </summary> 
		/// <value>The EstadosSATProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EstadosSATProviderBase EstadosSATProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEstadosSATProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEstadosSATProvider == null )
						{
							innerSqlEstadosSATProvider = new Obvobex.Altrix.Data.Bases.EstadosSATProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEstadosSATProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEstadosSATProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EstadosSATProviderBase SqlEstadosSATProvider
		{
			// This alias returns the single EstadosSATProvider instance.
			get {return EstadosSATProvider; }
		}
	
		/// <summary>
		/// Gets the EPIPuestoTrabajoProvider.
		/// </summary> 
		/// <value>The EPIPuestoTrabajoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EPIPuestoTrabajoProviderBase EPIPuestoTrabajoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEPIPuestoTrabajoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEPIPuestoTrabajoProvider == null )
						{
							innerSqlEPIPuestoTrabajoProvider = new Obvobex.Altrix.Data.Bases.EPIPuestoTrabajoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEPIPuestoTrabajoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEPIPuestoTrabajoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EPIPuestoTrabajoProviderBase SqlEPIPuestoTrabajoProvider
		{
			// This alias returns the single EPIPuestoTrabajoProvider instance.
			get {return EPIPuestoTrabajoProvider; }
		}
	
		/// <summary>
		/// Gets the EPICargoProvider.
		/// </summary> 
		/// <value>The EPICargoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EPICargoProviderBase EPICargoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEPICargoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEPICargoProvider == null )
						{
							innerSqlEPICargoProvider = new Obvobex.Altrix.Data.Bases.EPICargoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEPICargoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEPICargoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EPICargoProviderBase SqlEPICargoProvider
		{
			// This alias returns the single EPICargoProvider instance.
			get {return EPICargoProvider; }
		}
	
		/// <summary>
		/// Gets the DocumentoProvider.
		/// </summary> 
		/// <value>The DocumentoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DocumentoProviderBase DocumentoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDocumentoProvider == null )
				{
					lock( syncRoot )
					{
						// The inner test under the shared lock makes the document provider a
						// single instance even when it is first requested concurrently.
						if ( innerSqlDocumentoProvider == null )
						{
							innerSqlDocumentoProvider = new Obvobex.Altrix.Data.Bases.DocumentoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDocumentoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDocumentoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DocumentoProviderBase SqlDocumentoProvider
		{
			// This alias returns the single DocumentoProvider instance.
			get {return DocumentoProvider; }
		}
	
		/// <summary>
		/// Gets the DiscusionProvider.
		/// </summary> 
		/// <value>The DiscusionProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DiscusionProviderBase DiscusionProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDiscusionProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDiscusionProvider == null )
						{
							innerSqlDiscusionProvider = new Obvobex.Altrix.Data.Bases.DiscusionProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDiscusionProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDiscusionProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DiscusionProviderBase SqlDiscusionProvider
		{
			// This alias returns the single DiscusionProvider instance.
			get {return DiscusionProvider; }
		}
	
		/// <summary>
		/// Gets the DetallePackProvider.
		/// </summary> 
		/// <value>The DetallePackProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DetallePackProviderBase DetallePackProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDetallePackProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDetallePackProvider == null )
						{
							innerSqlDetallePackProvider = new Obvobex.Altrix.Data.Bases.DetallePackProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDetallePackProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDetallePackProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DetallePackProviderBase SqlDetallePackProvider
		{
			// This alias returns the single DetallePackProvider instance.
			get {return DetallePackProvider; }
		}
	
		/// <summary>
		/// Gets the DetalleMedicadosProvider.
		/// </summary> 
		/// <value>The DetalleMedicadosProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DetalleMedicadosProviderBase DetalleMedicadosProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDetalleMedicadosProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDetalleMedicadosProvider == null )
						{
							innerSqlDetalleMedicadosProvider = new Obvobex.Altrix.Data.Bases.DetalleMedicadosProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDetalleMedicadosProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDetalleMedicadosProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DetalleMedicadosProviderBase SqlDetalleMedicadosProvider
		{
			// This alias returns the single DetalleMedicadosProvider instance.
			get {return DetalleMedicadosProvider; }
		}
	
		/// <summary>
		/// Gets the DocumentoOfficeProvider.
		/// </summary> 
		/// <value>The DocumentoOfficeProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DocumentoOfficeProviderBase DocumentoOfficeProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDocumentoOfficeProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDocumentoOfficeProvider == null )
						{
							innerSqlDocumentoOfficeProvider = new Obvobex.Altrix.Data.Bases.DocumentoOfficeProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDocumentoOfficeProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDocumentoOfficeProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DocumentoOfficeProviderBase SqlDocumentoOfficeProvider
		{
			// This alias returns the single DocumentoOfficeProvider instance.
			get {return DocumentoOfficeProvider; }
		}
	
		/// <summary>
		/// Gets the DocumentoOfficeEmpresaProvider.
		/// </summary> 
		/// <value>The DocumentoOfficeEmpresaProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DocumentoOfficeEmpresaProviderBase DocumentoOfficeEmpresaProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDocumentoOfficeEmpresaProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDocumentoOfficeEmpresaProvider == null )
						{
							innerSqlDocumentoOfficeEmpresaProvider = new Obvobex.Altrix.Data.Bases.DocumentoOfficeEmpresaProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDocumentoOfficeEmpresaProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDocumentoOfficeEmpresaProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DocumentoOfficeEmpresaProviderBase SqlDocumentoOfficeEmpresaProvider
		{
			// This alias returns the single DocumentoOfficeEmpresaProvider instance.
			get {return DocumentoOfficeEmpresaProvider; }
		}
	
		/// <summary>
		/// Gets the EmpleadoNodoProvider.
		/// </summary> 
		/// <value>The EmpleadoNodoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBase EmpleadoNodoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEmpleadoNodoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEmpleadoNodoProvider == null )
						{
							innerSqlEmpleadoNodoProvider = new Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEmpleadoNodoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEmpleadoNodoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBase SqlEmpleadoNodoProvider
		{
			// This alias returns the single EmpleadoNodoProvider instance.
			get {return EmpleadoNodoProvider; }
		}
	
		/// <summary>
		/// Gets the EjercicioFiscalProvider.
		/// </summary> 
		/// <value>The EjercicioFiscalProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.EjercicioFiscalProviderBase EjercicioFiscalProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlEjercicioFiscalProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlEjercicioFiscalProvider == null )
						{
							innerSqlEjercicioFiscalProvider = new Obvobex.Altrix.Data.Bases.EjercicioFiscalProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlEjercicioFiscalProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlEjercicioFiscalProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.EjercicioFiscalProviderBase SqlEjercicioFiscalProvider
		{
			// This alias returns the single EjercicioFiscalProvider instance.
			get {return EjercicioFiscalProvider; }
		}
	
		/// <summary>
		/// Gets the DUAProvider.
		/// </summary> 
		/// <value>The DUAProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DUAProviderBase DUAProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDUAProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDUAProvider == null )
						{
							innerSqlDUAProvider = new Obvobex.Altrix.Data.Bases.DUAProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDUAProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDUAProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DUAProviderBase SqlDUAProvider
		{
			// This alias returns the single DUAProvider instance.
			get {return DUAProvider; }
		}
	
		/// <summary>
		/// Gets the DosificadorNodoProvider.
		/// </summary> 
		/// <value>The DosificadorNodoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.DosificadorNodoProviderBase DosificadorNodoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlDosificadorNodoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlDosificadorNodoProvider == null )
						{
							innerSqlDosificadorNodoProvider = new Obvobex.Altrix.Data.Bases.DosificadorNodoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlDosificadorNodoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlDosificadorNodoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.DosificadorNodoProviderBase SqlDosificadorNodoProvider
		{
			// This alias returns the single DosificadorNodoProvider instance.
			get {return DosificadorNodoProvider; }
		}
	
		/// <summary>
		/// Gets the ExpedicionBarcoProvider.
		/// </summary> 
		/// <value>The ExpedicionBarcoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.ExpedicionBarcoProviderBase ExpedicionBarcoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlExpedicionBarcoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlExpedicionBarcoProvider == null )
						{
							innerSqlExpedicionBarcoProvider = new Obvobex.Altrix.Data.Bases.ExpedicionBarcoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlExpedicionBarcoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlExpedicionBarcoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.ExpedicionBarcoProviderBase SqlExpedicionBarcoProvider
		{
			// This alias returns the single ExpedicionBarcoProvider instance.
			get {return ExpedicionBarcoProvider; }
		}
	
		/// <summary>
		/// Gets the FormulaEmpresaProvider.
		/// </summary> 
		/// <value>The FormulaEmpresaProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FormulaEmpresaProviderBase FormulaEmpresaProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFormulaEmpresaProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFormulaEmpresaProvider == null )
						{
							innerSqlFormulaEmpresaProvider = new Obvobex.Altrix.Data.Bases.FormulaEmpresaProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFormulaEmpresaProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFormulaEmpresaProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FormulaEmpresaProviderBase SqlFormulaEmpresaProvider
		{
			// This alias returns the single FormulaEmpresaProvider instance.
			get {return FormulaEmpresaProvider; }
		}
	
		/// <summary>
		/// Gets the ExtraPalletWeightSCRAPProvider.
		/// </summary> 
		/// <value>The ExtraPalletWeightSCRAPProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.ExtraPalletWeightSCRAPProviderBase ExtraPalletWeightSCRAPProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlExtraPalletWeightSCRAPProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlExtraPalletWeightSCRAPProvider == null )
						{
							innerSqlExtraPalletWeightSCRAPProvider = new Obvobex.Altrix.Data.Bases.ExtraPalletWeightSCRAPProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlExtraPalletWeightSCRAPProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlExtraPalletWeightSCRAPProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.ExtraPalletWeightSCRAPProviderBase SqlExtraPalletWeightSCRAPProvider
		{
			// This alias returns the single ExtraPalletWeightSCRAPProvider instance.
			get {return ExtraPalletWeightSCRAPProvider; }
		}
	
		/// <summary>
		/// Gets the FormatoTextoProvider.
		/// </summary> 
		/// <value>The FormatoTextoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FormatoTextoProviderBase FormatoTextoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFormatoTextoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFormatoTextoProvider == null )
						{
							innerSqlFormatoTextoProvider = new Obvobex.Altrix.Data.Bases.FormatoTextoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFormatoTextoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFormatoTextoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FormatoTextoProviderBase SqlFormatoTextoProvider
		{
			// This alias returns the single FormatoTextoProvider instance.
			get {return FormatoTextoProvider; }
		}
	
		/// <summary>
		/// Gets the FormatoTextoParametroProvider.
		/// </summary> 
		/// <value>The FormatoTextoParametroProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FormatoTextoParametroProviderBase FormatoTextoParametroProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFormatoTextoParametroProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFormatoTextoParametroProvider == null )
						{
							innerSqlFormatoTextoParametroProvider = new Obvobex.Altrix.Data.Bases.FormatoTextoParametroProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFormatoTextoParametroProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFormatoTextoParametroProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FormatoTextoParametroProviderBase SqlFormatoTextoParametroProvider
		{
			// This alias returns the single FormatoTextoParametroProvider instance.
			get {return FormatoTextoParametroProvider; }
		}
	
		/// <summary>
		/// Gets the FormacionPuestoTrabajoProvider.
		/// </summary> 
		/// <value>The FormacionPuestoTrabajoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FormacionPuestoTrabajoProviderBase FormacionPuestoTrabajoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFormacionPuestoTrabajoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFormacionPuestoTrabajoProvider == null )
						{
							innerSqlFormacionPuestoTrabajoProvider = new Obvobex.Altrix.Data.Bases.FormacionPuestoTrabajoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFormacionPuestoTrabajoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFormacionPuestoTrabajoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FormacionPuestoTrabajoProviderBase SqlFormacionPuestoTrabajoProvider
		{
			// This alias returns the single FormacionPuestoTrabajoProvider instance.
			get {return FormacionPuestoTrabajoProvider; }
		}
	
		/// <summary>
		/// Gets the FormulariosProvider.
		/// </summary> 
		/// <value>The FormulariosProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FormulariosProviderBase FormulariosProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFormulariosProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFormulariosProvider == null )
						{
							innerSqlFormulariosProvider = new Obvobex.Altrix.Data.Bases.FormulariosProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFormulariosProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFormulariosProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FormulariosProviderBase SqlFormulariosProvider
		{
			// This alias returns the single FormulariosProvider instance.
			get {return FormulariosProvider; }
		}
	
		/// <summary>
		/// Gets the GPAlarmProvider.
		/// </summary> 
		/// <value>The GPAlarmProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.GPAlarmProviderBase GPAlarmProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlGPAlarmProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlGPAlarmProvider == null )
						{
							innerSqlGPAlarmProvider = new Obvobex.Altrix.Data.Bases.GPAlarmProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlGPAlarmProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlGPAlarmProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.GPAlarmProviderBase SqlGPAlarmProvider
		{
			// This alias returns the single GPAlarmProvider instance.
			get {return GPAlarmProvider; }
		}
	
		/// <summary>
		/// Gets the GPArticuloProvider.
		/// </summary> 
		/// <value>The GPArticuloProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.GPArticuloProviderBase GPArticuloProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlGPArticuloProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlGPArticuloProvider == null )
						{
							innerSqlGPArticuloProvider = new Obvobex.Altrix.Data.Bases.GPArticuloProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlGPArticuloProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlGPArticuloProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.GPArticuloProviderBase SqlGPArticuloProvider
		{
			// This alias returns the single GPArticuloProvider instance.
			get {return GPArticuloProvider; }
		}
	
		/// <summary>
		/// Gets the GPComposicionOPProvider.
		/// </summary> 
		/// <value>The GPComposicionOPProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.GPComposicionOPProviderBase GPComposicionOPProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlGPComposicionOPProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlGPComposicionOPProvider == null )
						{
							innerSqlGPComposicionOPProvider = new Obvobex.Altrix.Data.Bases.GPComposicionOPProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlGPComposicionOPProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlGPComposicionOPProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.GPComposicionOPProviderBase SqlGPComposicionOPProvider
		{
			// This alias returns the single GPComposicionOPProvider instance.
			get {return GPComposicionOPProvider; }
		}
	
		/// <summary>
		/// Gets the GPComposicionMedicadoProvider.
		/// </summary> 
		/// <value>The GPComposicionMedicadoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.GPComposicionMedicadoProviderBase GPComposicionMedicadoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlGPComposicionMedicadoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlGPComposicionMedicadoProvider == null )
						{
							innerSqlGPComposicionMedicadoProvider = new Obvobex.Altrix.Data.Bases.GPComposicionMedicadoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlGPComposicionMedicadoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlGPComposicionMedicadoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.GPComposicionMedicadoProviderBase SqlGPComposicionMedicadoProvider
		{
			// This alias returns the single GPComposicionMedicadoProvider instance.
			get {return GPComposicionMedicadoProvider; }
		}
	
		/// <summary>
		/// Gets the FormacionProvider.
		/// </summary> 
		/// <value>The FormacionProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FormacionProviderBase FormacionProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFormacionProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFormacionProvider == null )
						{
							innerSqlFormacionProvider = new Obvobex.Altrix.Data.Bases.FormacionProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFormacionProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFormacionProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FormacionProviderBase SqlFormacionProvider
		{
			// This alias returns the single FormacionProvider instance.
			get {return FormacionProvider; }
		}
	
		/// <summary>
		/// Gets the GPBatchProvider.
		/// </summary> 
		/// <value>The GPBatchProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.GPBatchProviderBase GPBatchProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlGPBatchProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlGPBatchProvider == null )
						{
							innerSqlGPBatchProvider = new Obvobex.Altrix.Data.Bases.GPBatchProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlGPBatchProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlGPBatchProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.GPBatchProviderBase SqlGPBatchProvider
		{
			// This alias returns the single GPBatchProvider instance.
			get {return GPBatchProvider; }
		}
	
		/// <summary>
		/// Gets the FinanciacionProvider.
		/// </summary> 
		/// <value>The FinanciacionProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FinanciacionProviderBase FinanciacionProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFinanciacionProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFinanciacionProvider == null )
						{
							innerSqlFinanciacionProvider = new Obvobex.Altrix.Data.Bases.FinanciacionProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFinanciacionProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFinanciacionProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FinanciacionProviderBase SqlFinanciacionProvider
		{
			// This alias returns the single FinanciacionProvider instance.
			get {return FinanciacionProvider; }
		}
	
		/// <summary>
		/// Gets the FacturaCompraProvider.
		/// </summary> 
		/// <value>The FacturaCompraProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FacturaCompraProviderBase FacturaCompraProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFacturaCompraProvider == null )
				{
					lock( syncRoot )
					{
						// The check under the lock keeps purchase-invoice access on one shared
						// provider instance.
						if ( innerSqlFacturaCompraProvider == null )
						{
							innerSqlFacturaCompraProvider = new Obvobex.Altrix.Data.Bases.FacturaCompraProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFacturaCompraProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFacturaCompraProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FacturaCompraProviderBase SqlFacturaCompraProvider
		{
			// This alias returns the single FacturaCompraProvider instance.
			get {return FacturaCompraProvider; }
		}
	
		/// <summary>
		/// Gets the FichajeProvider.
		/// </summary> 
		/// <value>The FichajeProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FichajeProviderBase FichajeProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFichajeProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFichajeProvider == null )
						{
							innerSqlFichajeProvider = new Obvobex.Altrix.Data.Bases.FichajeProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFichajeProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFichajeProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FichajeProviderBase SqlFichajeProvider
		{
			// This alias returns the single FichajeProvider instance.
			get {return FichajeProvider; }
		}
	
		/// <summary>
		/// Gets the FacturasProvider.
		/// </summary> 
		/// <value>The FacturasProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FacturasProviderBase FacturasProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFacturasProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFacturasProvider == null )
						{
							innerSqlFacturasProvider = new Obvobex.Altrix.Data.Bases.FacturasProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFacturasProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFacturasProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FacturasProviderBase SqlFacturasProvider
		{
			// This alias returns the single FacturasProvider instance.
			get {return FacturasProvider; }
		}
	
		/// <summary>
		/// Gets the FacturacionEntreCentrosProvider.
		/// </summary> 
		/// <value>The FacturacionEntreCentrosProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FacturacionEntreCentrosProviderBase FacturacionEntreCentrosProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFacturacionEntreCentrosProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFacturacionEntreCentrosProvider == null )
						{
							innerSqlFacturacionEntreCentrosProvider = new Obvobex.Altrix.Data.Bases.FacturacionEntreCentrosProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFacturacionEntreCentrosProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFacturacionEntreCentrosProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FacturacionEntreCentrosProviderBase SqlFacturacionEntreCentrosProvider
		{
			// This alias returns the single FacturacionEntreCentrosProvider instance.
			get {return FacturacionEntreCentrosProvider; }
		}
	
		/// <summary>
		/// Gets the FamiliaDepartamentoProvider.
		/// </summary> 
		/// <value>The FamiliaDepartamentoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FamiliaDepartamentoProviderBase FamiliaDepartamentoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFamiliaDepartamentoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFamiliaDepartamentoProvider == null )
						{
							innerSqlFamiliaDepartamentoProvider = new Obvobex.Altrix.Data.Bases.FamiliaDepartamentoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFamiliaDepartamentoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFamiliaDepartamentoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FamiliaDepartamentoProviderBase SqlFamiliaDepartamentoProvider
		{
			// This alias returns the single FamiliaDepartamentoProvider instance.
			get {return FamiliaDepartamentoProvider; }
		}
	
		/// <summary>
		/// Gets the FamiliaNCProvider.
		/// </summary> 
		/// <value>The FamiliaNCProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FamiliaNCProviderBase FamiliaNCProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFamiliaNCProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFamiliaNCProvider == null )
						{
							innerSqlFamiliaNCProvider = new Obvobex.Altrix.Data.Bases.FamiliaNCProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFamiliaNCProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFamiliaNCProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FamiliaNCProviderBase SqlFamiliaNCProvider
		{
			// This alias returns the single FamiliaNCProvider instance.
			get {return FamiliaNCProvider; }
		}
	
		/// <summary>
		/// Gets the FacturacionContratoProvider.
		/// </summary> 
		/// <value>The FacturacionContratoProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FacturacionContratoProviderBase FacturacionContratoProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFacturacionContratoProvider == null )
				{
					lock( syncRoot )
					{
						if ( innerSqlFacturacionContratoProvider == null )
						{
							innerSqlFacturacionContratoProvider = new Obvobex.Altrix.Data.Bases.FacturacionContratoProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFacturacionContratoProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFacturacionContratoProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FacturacionContratoProviderBase SqlFacturacionContratoProvider
		{
			// This alias returns the single FacturacionContratoProvider instance.
			get {return FacturacionContratoProvider; }
		}
	
		/// <summary>
		/// Gets the FacturacionContratoCompraProvider.
		/// </summary> 
		/// <value>The FacturacionContratoCompraProviderBase.</value>
		public Obvobex.Altrix.Data.Bases.FacturacionContratoCompraProviderBase FacturacionContratoCompraProvider
		{
			get
			{
				// Lazy initialization of Provider
				if ( innerSqlFacturacionContratoCompraProvider == null )
				{
					lock( syncRoot )
					{
						// The inner null test under syncRoot keeps this the single provider, as
						// with every other property here. A new provider property should copy this
						// check as well as the outer one.
						if ( innerSqlFacturacionContratoCompraProvider == null )
						{
							innerSqlFacturacionContratoCompraProvider = new Obvobex.Altrix.Data.Bases.FacturacionContratoCompraProviderBase(_connectionString);
						}
					}
				}
				
				return innerSqlFacturacionContratoCompraProvider;
			}
		}
		
		/// <summary>
		/// Gets the SqlFacturacionContratoCompraProvider.
		/// </summary> 
		public Obvobex.Altrix.Data.Bases.FacturacionContratoCompraProviderBase SqlFacturacionContratoCompraProvider
		{
			// This alias returns the single FacturacionContratoCompraProvider instance. A new
			// provider should follow the same pair: one lazily built property and one Sql-prefixed
			// alias that delegates to it.
			get {return FacturacionContratoCompraProvider; }
		}
	
		#endregion
	}
	#endregion
}
