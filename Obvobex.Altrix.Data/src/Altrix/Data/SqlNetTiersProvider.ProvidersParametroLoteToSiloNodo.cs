/*
 * Exposes one lazily created data provider per entity on the SQL Server provider class, each built
 * from the shared connection string the first time it is read. Apart from the first region, each
 * region pairs a private backing field and a plain getter with an Sql-prefixed getter that
 * forwards to it. The plain getter checks the field, takes the syncRoot lock, checks again and
 * only then constructs the ...ProviderBase object. All getters in this file share the syncRoot
 * lock object and _connectionString, and each also has its own field. No call order is required:
 * whichever name is read first creates the instance, and later reads reuse it.
 */
#region Using Derectives

using Obvobex.Altrix.Data.Bases;

#endregion

namespace  Obvobex.Altrix.Data
{
	/// <summary>
	/// 	This class is the Data Access Logic Component for Microsoft SQL Server
	///		It exposes an instance of each DAL class that is used to perform Database
	///		operations with MS SQL 
	/// </summary>
	/// <remarks>
	///		This class exposes a Property for each Business Entity in the DataModel.
	/// </remarks>
	public sealed partial class SqlNetTiersProvider
	{
		#region SeguimientoComercialProvider

		/// <summary>
		///   Current SqlSeguimientoComercialProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguimientoComercialProviderBase SqlSeguimientoComercialProvider
		{
			// Forwards to SeguimientoComercialProvider, so this Sql-prefixed name and that
			// property return the same object; any creation or caching happens in that property,
			// not here.
			get{ return SeguimientoComercialProvider; }
		}
		#endregion
		
		#region ParametroLoteProvider

		/// <summary>
		/// Backing field for the ParametroLote provider. It stays null until the first read of
		/// ParametroLoteProvider or SqlParametroLoteProvider, then holds the one instance that
		/// every later read returns. The getter never replaces an instance once it is set.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.ParametroLoteProviderBase innerSqlParametroLoteProvider;
		/// <summary>
		///   Current ParametroLoteProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroLoteProviderBase ParametroLoteProvider
		{
			// Creates the provider on first access using a check, then the syncRoot lock, then a
			// second check. Construction cost and the read of _connectionString are deferred until
			// something asks for this provider.
			get
			{
				// Fast path: once the field is set, reads return without taking the lock at all.
				// Only first reads, which find null, go on to contend for syncRoot.
				if (innerSqlParametroLoteProvider == null)
				{
				    // syncRoot is the one lock shared by every getter in this file. While one
				    // provider is being constructed, a first read of any other provider waits as
				    // well, so a slow constructor here delays them all, but only during creation.
				    lock (syncRoot)
				    {
        			    // Second check under the lock. Trace: threads A and B both read
        			    // ParametroLoteProvider for the first time and both pass the outer null
        			    // check. A takes the lock and builds the instance. B then enters, finds
        			    // the field set and skips construction, so both return A's object.
        			    if (innerSqlParametroLoteProvider == null)
		                {
            				// The provider gets whatever _connectionString holds at this first
            				// read, and a later change to _connectionString does not reach an
            				// instance already built. If the constructor throws, the field stays
            				// null, the lock is released as the exception leaves the lock block,
            				// and the next read tries again.
            				innerSqlParametroLoteProvider = new Obvobex.Altrix.Data.Bases.ParametroLoteProviderBase(_connectionString); 
                        }
                    }
				}

				// Returns the cached reference; after the first successful read every caller gets
				// the same object.
				return innerSqlParametroLoteProvider;
			}
		}
		
		/// <summary>
		///   Current SqlParametroLoteProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParametroLoteProviderBase SqlParametroLoteProvider
		{
			// Alias that forwards to ParametroLoteProvider, so reading this name first also
			// triggers creation, and both names always yield the same instance.
			get{ return ParametroLoteProvider; }
		}
		#endregion

		#region SeguimientoCampanyaEmpresaProvider

		/// <summary>
		/// Holds the lazily created SeguimientoCampanyaEmpresa provider; stays null until the
		/// getter below first runs to completion.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SeguimientoCampanyaEmpresaProviderBase innerSqlSeguimientoCampanyaEmpresaProvider;
		/// <summary>
		///   Current SeguimientoCampanyaEmpresaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguimientoCampanyaEmpresaProviderBase SeguimientoCampanyaEmpresaProvider
		{
			get
			{
				if (innerSqlSeguimientoCampanyaEmpresaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Rechecked inside the lock because another thread may have created the
        			    // instance between the outer check and acquiring syncRoot.
        			    if (innerSqlSeguimientoCampanyaEmpresaProvider == null)
		                {
            				innerSqlSeguimientoCampanyaEmpresaProvider = new Obvobex.Altrix.Data.Bases.SeguimientoCampanyaEmpresaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSeguimientoCampanyaEmpresaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSeguimientoCampanyaEmpresaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguimientoCampanyaEmpresaProviderBase SqlSeguimientoCampanyaEmpresaProvider
		{
			// Same-instance alias for SeguimientoCampanyaEmpresaProvider; it adds no caching of
			// its own.
			get{ return SeguimientoCampanyaEmpresaProvider; }
		}
		#endregion
		
		#region SeguimientoTareaProvider

		/// <summary>
		/// Cache for the SeguimientoTarea provider, filled once from _connectionString by the
		/// getter below.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SeguimientoTareaProviderBase innerSqlSeguimientoTareaProvider;
		/// <summary>
		///   Current SeguimientoTareaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguimientoTareaProviderBase SeguimientoTareaProvider
		{
			get
			{
				if (innerSqlSeguimientoTareaProvider == null)
				{
				    // Shares syncRoot with every other provider getter in this class, so
				    // first-time construction of all providers is serialized through this one
				    // lock.
				    lock (syncRoot)
				    {
        			    if (innerSqlSeguimientoTareaProvider == null)
		                {
            				innerSqlSeguimientoTareaProvider = new Obvobex.Altrix.Data.Bases.SeguimientoTareaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSeguimientoTareaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSeguimientoTareaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguimientoTareaProviderBase SqlSeguimientoTareaProvider
		{
			// Forwards to SeguimientoTareaProvider; reading either name first creates the
			// instance.
			get{ return SeguimientoTareaProvider; }
		}
		#endregion
		
		#region LoteProvider

		/// <summary>
		/// Cache for the Lote provider. Null means it has not been created yet, and that null is
		/// what the getter tests before and after locking.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.LoteProviderBase innerSqlLoteProvider;
		/// <summary>
		///   Current LoteProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.LoteProviderBase LoteProvider
		{
			get
			{
				if (innerSqlLoteProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlLoteProvider == null)
		                {
            				// Built with the current _connectionString. A throw here leaves the
            				// field null, so a later read retries construction.
            				innerSqlLoteProvider = new Obvobex.Altrix.Data.Bases.LoteProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlLoteProvider;
			}
		}
		
		/// <summary>
		///   Current SqlLoteProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.LoteProviderBase SqlLoteProvider
		{
			// Returns the same object as LoteProvider, creating it first if neither name has been
			// read yet.
			get{ return LoteProvider; }
		}
		#endregion

		#region SeguridadProvider

		/// <summary>
		/// Cache for the Seguridad provider, written only inside the syncRoot lock by the getter.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SeguridadProviderBase innerSqlSeguridadProvider;
		/// <summary>
		///   Current SeguridadProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguridadProviderBase SeguridadProvider
		{
			get
			{
				// Skips locking once the instance exists, which keeps every read after the first
				// cheap.
				if (innerSqlSeguridadProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSeguridadProvider == null)
		                {
            				innerSqlSeguridadProvider = new Obvobex.Altrix.Data.Bases.SeguridadProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSeguridadProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSeguridadProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguridadProviderBase SqlSeguridadProvider
		{
			// Alias for SeguridadProvider with identical lazy behaviour.
			get{ return SeguridadProvider; }
		}
		#endregion
		
		#region SGAEtiquetasProvider

		/// <summary>
		/// Lazily filled cache for the SGAEtiquetas provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAEtiquetasProviderBase innerSqlSGAEtiquetasProvider;
		/// <summary>
		///   Current SGAEtiquetasProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAEtiquetasProviderBase SGAEtiquetasProvider
		{
			get
			{
				if (innerSqlSGAEtiquetasProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Without this inner check, two threads that both saw null outside the
        			    // lock would each build a provider. The second would overwrite the first,
        			    // leaving callers holding different instances.
        			    if (innerSqlSGAEtiquetasProvider == null)
		                {
            				innerSqlSGAEtiquetasProvider = new Obvobex.Altrix.Data.Bases.SGAEtiquetasProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGAEtiquetasProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAEtiquetasProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAEtiquetasProviderBase SqlSGAEtiquetasProvider
		{
			// Forwards to SGAEtiquetasProvider.
			get{ return SGAEtiquetasProvider; }
		}
		#endregion
		
		#region SeguroDivisaProvider

		/// <summary>
		/// Cache for the SeguroDivisa provider; once set, the getter returns it unchanged.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SeguroDivisaProviderBase innerSqlSeguroDivisaProvider;
		/// <summary>
		///   Current SeguroDivisaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguroDivisaProviderBase SeguroDivisaProvider
		{
			get
			{
				if (innerSqlSeguroDivisaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSeguroDivisaProvider == null)
		                {
            				// Construction happens while syncRoot is held, so the constructor's
            				// cost is paid once and other first reads wait for it.
            				innerSqlSeguroDivisaProvider = new Obvobex.Altrix.Data.Bases.SeguroDivisaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSeguroDivisaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSeguroDivisaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SeguroDivisaProviderBase SqlSeguroDivisaProvider
		{
			// Same instance as SeguroDivisaProvider.
			get{ return SeguroDivisaProvider; }
		}
		#endregion
		
		#region SettingProvider

		/// <summary>
		/// Cache for the Setting provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SettingProviderBase innerSqlSettingProvider;
		/// <summary>
		///   Current SettingProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SettingProviderBase SettingProvider
		{
			get
			{
				// A null here only means creation has not finished yet; the inner check decides
				// whether to build.
				if (innerSqlSettingProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSettingProvider == null)
		                {
            				// Receives _connectionString as it reads at this moment.
            				innerSqlSettingProvider = new Obvobex.Altrix.Data.Bases.SettingProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSettingProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSettingProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SettingProviderBase SqlSettingProvider
		{
			// Alias that delegates to SettingProvider.
			get{ return SettingProvider; }
		}
		#endregion

		#region SATProvider

		/// <summary>
		/// Cache for the SAT provider, created on demand.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SATProviderBase innerSqlSATProvider;
		/// <summary>
		///   Current SATProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SATProviderBase SATProvider
		{
			get
			{
				if (innerSqlSATProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Inner null check under syncRoot; it makes the getter build at most one
        			    // SAT provider even when several first reads race.
        			    if (innerSqlSATProvider == null)
		                {
            				innerSqlSATProvider = new Obvobex.Altrix.Data.Bases.SATProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSATProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSATProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SATProviderBase SqlSATProvider
		{
			// Forwards to SATProvider.
			get{ return SATProvider; }
		}
		#endregion
		
		#region SesionesProvider

		/// <summary>
		/// Cache for the Sesiones provider; nothing in this getter clears it once set.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SesionesProviderBase innerSqlSesionesProvider;
		/// <summary>
		///   Current SesionesProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SesionesProviderBase SesionesProvider
		{
			get
			{
				if (innerSqlSesionesProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSesionesProvider == null)
		                {
            				innerSqlSesionesProvider = new Obvobex.Altrix.Data.Bases.SesionesProviderBase(_connectionString); 
                        }
                    }
				}

				// Every read after creation returns this same reference.
				return innerSqlSesionesProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSesionesProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SesionesProviderBase SqlSesionesProvider
		{
			// Alias for SesionesProvider.
			get{ return SesionesProvider; }
		}
		#endregion

		#region RPAProvider

		/// <summary>
		/// Cache for the RPA provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RPAProviderBase innerSqlRPAProvider;
		/// <summary>
		///   Current RPAProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RPAProviderBase RPAProvider
		{
			get
			{
				if (innerSqlRPAProvider == null)
				{
				    // Locks the same syncRoot object as all other getters in this file rather than
				    // a per-provider lock.
				    lock (syncRoot)
				    {
        			    if (innerSqlRPAProvider == null)
		                {
            				// Built from _connectionString only on this first-time path.
            				innerSqlRPAProvider = new Obvobex.Altrix.Data.Bases.RPAProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRPAProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRPAProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RPAProviderBase SqlRPAProvider
		{
			// Forwards to RPAProvider.
			get{ return RPAProvider; }
		}
		#endregion
		
		#region RolUsuarioProvider

		/// <summary>
		/// Cache for the RolUsuario provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RolUsuarioProviderBase innerSqlRolUsuarioProvider;
		/// <summary>
		///   Current RolUsuarioProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RolUsuarioProviderBase RolUsuarioProvider
		{
			get
			{
				// Checked first without the lock so that steady-state reads do not serialize on
				// syncRoot.
				if (innerSqlRolUsuarioProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlRolUsuarioProvider == null)
		                {
            				innerSqlRolUsuarioProvider = new Obvobex.Altrix.Data.Bases.RolUsuarioProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRolUsuarioProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRolUsuarioProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RolUsuarioProviderBase SqlRolUsuarioProvider
		{
			// Same instance as RolUsuarioProvider.
			get{ return RolUsuarioProvider; }
		}
		#endregion
		
		#region RelacionProvider

		/// <summary>
		/// Cache for the Relacion provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RelacionProviderBase innerSqlRelacionProvider;
		/// <summary>
		///   Current RelacionProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RelacionProviderBase RelacionProvider
		{
			get
			{
				if (innerSqlRelacionProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Rechecks after the lock is acquired, so a waiting thread finds the
        			    // instance built by the thread ahead of it and reuses it.
        			    if (innerSqlRelacionProvider == null)
		                {
            				innerSqlRelacionProvider = new Obvobex.Altrix.Data.Bases.RelacionProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRelacionProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRelacionProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RelacionProviderBase SqlRelacionProvider
		{
			// Alias delegating to RelacionProvider.
			get{ return RelacionProvider; }
		}
		#endregion
		
		#region SGAPedidoSalidaProvider

		/// <summary>
		/// Cache for the SGAPedidoSalida provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAPedidoSalidaProviderBase innerSqlSGAPedidoSalidaProvider;
		/// <summary>
		///   Current SGAPedidoSalidaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAPedidoSalidaProviderBase SGAPedidoSalidaProvider
		{
			get
			{
				if (innerSqlSGAPedidoSalidaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGAPedidoSalidaProvider == null)
		                {
            				// If this constructor throws, the exception leaves the getter and the
            				// field remains null. The next read then repeats the whole check, lock
            				// and check sequence.
            				innerSqlSGAPedidoSalidaProvider = new Obvobex.Altrix.Data.Bases.SGAPedidoSalidaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGAPedidoSalidaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAPedidoSalidaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAPedidoSalidaProviderBase SqlSGAPedidoSalidaProvider
		{
			// Forwards to SGAPedidoSalidaProvider.
			get{ return SGAPedidoSalidaProvider; }
		}
		#endregion
		
		#region ReglaParametroProvider

		/// <summary>
		/// Cache for the ReglaParametro provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.ReglaParametroProviderBase innerSqlReglaParametroProvider;
		/// <summary>
		///   Current ReglaParametroProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ReglaParametroProviderBase ReglaParametroProvider
		{
			get
			{
				if (innerSqlReglaParametroProvider == null)
				{
				    // Serializes first-time creation with every other provider on syncRoot.
				    lock (syncRoot)
				    {
        			    if (innerSqlReglaParametroProvider == null)
		                {
            				innerSqlReglaParametroProvider = new Obvobex.Altrix.Data.Bases.ReglaParametroProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlReglaParametroProvider;
			}
		}
		
		/// <summary>
		///   Current SqlReglaParametroProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ReglaParametroProviderBase SqlReglaParametroProvider
		{
			// Same object as ReglaParametroProvider.
			get{ return ReglaParametroProvider; }
		}
		#endregion

		#region RecursosProvider

		/// <summary>
		/// Cache for the Recursos provider, null until first read.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RecursosProviderBase innerSqlRecursosProvider;
		/// <summary>
		///   Current RecursosProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RecursosProviderBase RecursosProvider
		{
			get
			{
				if (innerSqlRecursosProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlRecursosProvider == null)
		                {
            				innerSqlRecursosProvider = new Obvobex.Altrix.Data.Bases.RecursosProviderBase(_connectionString); 
                        }
                    }
				}

				// Returns the cached instance, whether it was just created or built by an earlier
				// read.
				return innerSqlRecursosProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRecursosProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RecursosProviderBase SqlRecursosProvider
		{
			// Alias for RecursosProvider.
			get{ return RecursosProvider; }
		}
		#endregion
		
		#region RelacionCompraVentaProvider

		/// <summary>
		/// Cache for the RelacionCompraVenta provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RelacionCompraVentaProviderBase innerSqlRelacionCompraVentaProvider;
		/// <summary>
		///   Current RelacionCompraVentaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RelacionCompraVentaProviderBase RelacionCompraVentaProvider
		{
			get
			{
				if (innerSqlRelacionCompraVentaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Second null test; only the first thread through the lock builds the
        			    // instance.
        			    if (innerSqlRelacionCompraVentaProvider == null)
		                {
            				innerSqlRelacionCompraVentaProvider = new Obvobex.Altrix.Data.Bases.RelacionCompraVentaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRelacionCompraVentaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRelacionCompraVentaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RelacionCompraVentaProviderBase SqlRelacionCompraVentaProvider
		{
			// Forwards to RelacionCompraVentaProvider.
			get{ return RelacionCompraVentaProvider; }
		}
		#endregion
		
		#region RepresentanteDocumentoProvider

		/// <summary>
		/// Cache for the RepresentanteDocumento provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RepresentanteDocumentoProviderBase innerSqlRepresentanteDocumentoProvider;
		/// <summary>
		///   Current RepresentanteDocumentoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RepresentanteDocumentoProviderBase RepresentanteDocumentoProvider
		{
			get
			{
				if (innerSqlRepresentanteDocumentoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlRepresentanteDocumentoProvider == null)
		                {
            				// Uses _connectionString as it stands at first access.
            				innerSqlRepresentanteDocumentoProvider = new Obvobex.Altrix.Data.Bases.RepresentanteDocumentoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRepresentanteDocumentoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRepresentanteDocumentoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RepresentanteDocumentoProviderBase SqlRepresentanteDocumentoProvider
		{
			// Same instance as RepresentanteDocumentoProvider.
			get{ return RepresentanteDocumentoProvider; }
		}
		#endregion
		
		#region RestriccionProvider

		/// <summary>
		/// Cache for the Restriccion provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RestriccionProviderBase innerSqlRestriccionProvider;
		/// <summary>
		///   Current RestriccionProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RestriccionProviderBase RestriccionProvider
		{
			get
			{
				// Lock-free check first; after creation this is the only test a read performs.
				if (innerSqlRestriccionProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlRestriccionProvider == null)
		                {
            				innerSqlRestriccionProvider = new Obvobex.Altrix.Data.Bases.RestriccionProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRestriccionProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRestriccionProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RestriccionProviderBase SqlRestriccionProvider
		{
			// Alias for RestriccionProvider.
			get{ return RestriccionProvider; }
		}
		#endregion
		
		#region RolProvider

		/// <summary>
		/// Cache for the Rol provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RolProviderBase innerSqlRolProvider;
		/// <summary>
		///   Current RolProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RolProviderBase RolProvider
		{
			get
			{
				if (innerSqlRolProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlRolProvider == null)
		                {
            				// Assigned while syncRoot is held, so no other getter in this file can
            				// be constructing its provider at the same moment.
            				innerSqlRolProvider = new Obvobex.Altrix.Data.Bases.RolProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRolProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRolProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RolProviderBase SqlRolProvider
		{
			// Forwards to RolProvider.
			get{ return RolProvider; }
		}
		#endregion
		
		#region RevisionPresupuestoProvider

		/// <summary>
		/// Cache for the RevisionPresupuesto provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RevisionPresupuestoProviderBase innerSqlRevisionPresupuestoProvider;
		/// <summary>
		///   Current RevisionPresupuestoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RevisionPresupuestoProviderBase RevisionPresupuestoProvider
		{
			get
			{
				if (innerSqlRevisionPresupuestoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // The recheck under the lock keeps this provider a single instance when
        			    // first reads race.
        			    if (innerSqlRevisionPresupuestoProvider == null)
		                {
            				innerSqlRevisionPresupuestoProvider = new Obvobex.Altrix.Data.Bases.RevisionPresupuestoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRevisionPresupuestoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRevisionPresupuestoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RevisionPresupuestoProviderBase SqlRevisionPresupuestoProvider
		{
			// Same instance as RevisionPresupuestoProvider.
			get{ return RevisionPresupuestoProvider; }
		}
		#endregion
		
		#region SGALineaOrdenReetiquetadoProvider

		/// <summary>
		/// Cache for the SGALineaOrdenReetiquetado provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGALineaOrdenReetiquetadoProviderBase innerSqlSGALineaOrdenReetiquetadoProvider;
		/// <summary>
		///   Current SGALineaOrdenReetiquetadoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGALineaOrdenReetiquetadoProviderBase SGALineaOrdenReetiquetadoProvider
		{
			get
			{
				if (innerSqlSGALineaOrdenReetiquetadoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGALineaOrdenReetiquetadoProvider == null)
		                {
            				innerSqlSGALineaOrdenReetiquetadoProvider = new Obvobex.Altrix.Data.Bases.SGALineaOrdenReetiquetadoProviderBase(_connectionString); 
                        }
                    }
				}

				// All callers share this one returned object.
				return innerSqlSGALineaOrdenReetiquetadoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGALineaOrdenReetiquetadoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGALineaOrdenReetiquetadoProviderBase SqlSGALineaOrdenReetiquetadoProvider
		{
			// Forwards to SGALineaOrdenReetiquetadoProvider.
			get{ return SGALineaOrdenReetiquetadoProvider; }
		}
		#endregion

		#region RestriccionArticuloEmpresaProvider

		/// <summary>
		/// Cache for the RestriccionArticuloEmpresa provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.RestriccionArticuloEmpresaProviderBase innerSqlRestriccionArticuloEmpresaProvider;
		/// <summary>
		///   Current RestriccionArticuloEmpresaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RestriccionArticuloEmpresaProviderBase RestriccionArticuloEmpresaProvider
		{
			get
			{
				if (innerSqlRestriccionArticuloEmpresaProvider == null)
				{
				    // A first read here waits if any other provider in this file is being created
				    // at that moment.
				    lock (syncRoot)
				    {
        			    if (innerSqlRestriccionArticuloEmpresaProvider == null)
		                {
            				innerSqlRestriccionArticuloEmpresaProvider = new Obvobex.Altrix.Data.Bases.RestriccionArticuloEmpresaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlRestriccionArticuloEmpresaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlRestriccionArticuloEmpresaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.RestriccionArticuloEmpresaProviderBase SqlRestriccionArticuloEmpresaProvider
		{
			// Alias for RestriccionArticuloEmpresaProvider.
			get{ return RestriccionArticuloEmpresaProvider; }
		}
		#endregion
		
		#region SGALineaPedidoSalidaProvider

		/// <summary>
		/// Cache for the SGALineaPedidoSalida provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGALineaPedidoSalidaProviderBase innerSqlSGALineaPedidoSalidaProvider;
		/// <summary>
		///   Current SGALineaPedidoSalidaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGALineaPedidoSalidaProviderBase SGALineaPedidoSalidaProvider
		{
			get
			{
				if (innerSqlSGALineaPedidoSalidaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGALineaPedidoSalidaProvider == null)
		                {
            				// Created once from _connectionString; the getter only assigns while
            				// the field is null, so it never rebuilds it.
            				innerSqlSGALineaPedidoSalidaProvider = new Obvobex.Altrix.Data.Bases.SGALineaPedidoSalidaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGALineaPedidoSalidaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGALineaPedidoSalidaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGALineaPedidoSalidaProviderBase SqlSGALineaPedidoSalidaProvider
		{
			// Forwards to SGALineaPedidoSalidaProvider.
			get{ return SGALineaPedidoSalidaProvider; }
		}
		#endregion

		#region TagActivoProvider

		/// <summary>
		/// Cache for the TagActivo provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TagActivoProviderBase innerSqlTagActivoProvider;
		/// <summary>
		///   Current TagActivoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TagActivoProviderBase TagActivoProvider
		{
			get
			{
				if (innerSqlTagActivoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Inner check: a thread that blocked on syncRoot finds the field set and
        			    // skips construction.
        			    if (innerSqlTagActivoProvider == null)
		                {
            				innerSqlTagActivoProvider = new Obvobex.Altrix.Data.Bases.TagActivoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTagActivoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTagActivoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TagActivoProviderBase SqlTagActivoProvider
		{
			// Same instance as TagActivoProvider.
			get{ return TagActivoProvider; }
		}
		#endregion
		
		#region SGALineaPedidoEntradaProvider

		/// <summary>
		/// Cache for the SGALineaPedidoEntrada provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGALineaPedidoEntradaProviderBase innerSqlSGALineaPedidoEntradaProvider;
		/// <summary>
		///   Current SGALineaPedidoEntradaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGALineaPedidoEntradaProviderBase SGALineaPedidoEntradaProvider
		{
			get
			{
				// Bypasses the lock entirely once the instance exists.
				if (innerSqlSGALineaPedidoEntradaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGALineaPedidoEntradaProvider == null)
		                {
            				innerSqlSGALineaPedidoEntradaProvider = new Obvobex.Altrix.Data.Bases.SGALineaPedidoEntradaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGALineaPedidoEntradaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGALineaPedidoEntradaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGALineaPedidoEntradaProviderBase SqlSGALineaPedidoEntradaProvider
		{
			// Alias for SGALineaPedidoEntradaProvider.
			get{ return SGALineaPedidoEntradaProvider; }
		}
		#endregion

		#region TablaProvider

		/// <summary>
		/// Cache for the Tabla provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TablaProviderBase innerSqlTablaProvider;
		/// <summary>
		///   Current TablaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TablaProviderBase TablaProvider
		{
			get
			{
				if (innerSqlTablaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlTablaProvider == null)
		                {
            				// Built inside the shared lock from _connectionString; a failure
            				// leaves the field null for a retry on the next read.
            				innerSqlTablaProvider = new Obvobex.Altrix.Data.Bases.TablaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTablaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTablaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TablaProviderBase SqlTablaProvider
		{
			// Forwards to TablaProvider.
			get{ return TablaProvider; }
		}
		#endregion
		
		#region TablaGrupoPropiedadesProvider

		/// <summary>
		/// Cache for the TablaGrupoPropiedades provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TablaGrupoPropiedadesProviderBase innerSqlTablaGrupoPropiedadesProvider;
		/// <summary>
		///   Current TablaGrupoPropiedadesProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TablaGrupoPropiedadesProviderBase TablaGrupoPropiedadesProvider
		{
			get
			{
				if (innerSqlTablaGrupoPropiedadesProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Prevents a second construction when two first reads both passed the
        			    // outer check.
        			    if (innerSqlTablaGrupoPropiedadesProvider == null)
		                {
            				innerSqlTablaGrupoPropiedadesProvider = new Obvobex.Altrix.Data.Bases.TablaGrupoPropiedadesProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTablaGrupoPropiedadesProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTablaGrupoPropiedadesProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TablaGrupoPropiedadesProviderBase SqlTablaGrupoPropiedadesProvider
		{
			// Same instance as TablaGrupoPropiedadesProvider.
			get{ return TablaGrupoPropiedadesProvider; }
		}
		#endregion
		
		#region SyncMasterProvider

		/// <summary>
		/// Cache for the SyncMaster provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SyncMasterProviderBase innerSqlSyncMasterProvider;
		/// <summary>
		///   Current SyncMasterProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SyncMasterProviderBase SyncMasterProvider
		{
			get
			{
				if (innerSqlSyncMasterProvider == null)
				{
				    // Takes the same syncRoot as every other getter here.
				    lock (syncRoot)
				    {
        			    if (innerSqlSyncMasterProvider == null)
		                {
            				innerSqlSyncMasterProvider = new Obvobex.Altrix.Data.Bases.SyncMasterProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSyncMasterProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSyncMasterProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SyncMasterProviderBase SqlSyncMasterProvider
		{
			// Alias for SyncMasterProvider.
			get{ return SyncMasterProvider; }
		}
		#endregion
		
		#region TagEntidadProvider

		/// <summary>
		/// Cache for the TagEntidad provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TagEntidadProviderBase innerSqlTagEntidadProvider;
		/// <summary>
		///   Current TagEntidadProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TagEntidadProviderBase TagEntidadProvider
		{
			get
			{
				if (innerSqlTagEntidadProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlTagEntidadProvider == null)
		                {
            				innerSqlTagEntidadProvider = new Obvobex.Altrix.Data.Bases.TagEntidadProviderBase(_connectionString); 
                        }
                    }
				}

				// Returns the one cached instance.
				return innerSqlTagEntidadProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTagEntidadProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TagEntidadProviderBase SqlTagEntidadProvider
		{
			// Forwards to TagEntidadProvider.
			get{ return TagEntidadProvider; }
		}
		#endregion
		
		#region TarifaArticuloProvider

		/// <summary>
		/// Cache for the TarifaArticulo provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TarifaArticuloProviderBase innerSqlTarifaArticuloProvider;
		/// <summary>
		///   Current TarifaArticuloProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TarifaArticuloProviderBase TarifaArticuloProvider
		{
			get
			{
				if (innerSqlTarifaArticuloProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlTarifaArticuloProvider == null)
		                {
            				// Receives _connectionString only at first access; later reads do not
            				// reconstruct.
            				innerSqlTarifaArticuloProvider = new Obvobex.Altrix.Data.Bases.TarifaArticuloProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTarifaArticuloProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTarifaArticuloProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TarifaArticuloProviderBase SqlTarifaArticuloProvider
		{
			// Same instance as TarifaArticuloProvider.
			get{ return TarifaArticuloProvider; }
		}
		#endregion

		#region TextosParametrosEspecificacionesProvider

		/// <summary>
		/// Cache for the TextosParametrosEspecificaciones provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TextosParametrosEspecificacionesProviderBase innerSqlTextosParametrosEspecificacionesProvider;
		/// <summary>
		///   Current TextosParametrosEspecificacionesProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TextosParametrosEspecificacionesProviderBase TextosParametrosEspecificacionesProvider
		{
			get
			{
				if (innerSqlTextosParametrosEspecificacionesProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Recheck under the lock; the outer check alone would let racing first
        			    // reads each build their own instance.
        			    if (innerSqlTextosParametrosEspecificacionesProvider == null)
		                {
            				innerSqlTextosParametrosEspecificacionesProvider = new Obvobex.Altrix.Data.Bases.TextosParametrosEspecificacionesProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTextosParametrosEspecificacionesProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTextosParametrosEspecificacionesProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TextosParametrosEspecificacionesProviderBase SqlTextosParametrosEspecificacionesProvider
		{
			// Alias for TextosParametrosEspecificacionesProvider.
			get{ return TextosParametrosEspecificacionesProvider; }
		}
		#endregion

		#region TextoLocalizadoProvider

		/// <summary>
		/// Cache for the TextoLocalizado provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TextoLocalizadoProviderBase innerSqlTextoLocalizadoProvider;
		/// <summary>
		///   Current TextoLocalizadoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TextoLocalizadoProviderBase TextoLocalizadoProvider
		{
			get
			{
				// Outer null test; after creation no lock is taken.
				if (innerSqlTextoLocalizadoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlTextoLocalizadoProvider == null)
		                {
            				innerSqlTextoLocalizadoProvider = new Obvobex.Altrix.Data.Bases.TextoLocalizadoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTextoLocalizadoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTextoLocalizadoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TextoLocalizadoProviderBase SqlTextoLocalizadoProvider
		{
			// Forwards to TextoLocalizadoProvider.
			get{ return TextoLocalizadoProvider; }
		}
		#endregion

		#region TextoDocumentoProvider

		/// <summary>
		/// Cache for the TextoDocumento provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TextoDocumentoProviderBase innerSqlTextoDocumentoProvider;
		/// <summary>
		///   Current TextoDocumentoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TextoDocumentoProviderBase TextoDocumentoProvider
		{
			get
			{
				if (innerSqlTextoDocumentoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlTextoDocumentoProvider == null)
		                {
            				// Constructed under syncRoot; a thrown exception leaves the field
            				// null.
            				innerSqlTextoDocumentoProvider = new Obvobex.Altrix.Data.Bases.TextoDocumentoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTextoDocumentoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTextoDocumentoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TextoDocumentoProviderBase SqlTextoDocumentoProvider
		{
			// Same instance as TextoDocumentoProvider.
			get{ return TextoDocumentoProvider; }
		}
		#endregion
		
		#region TasaInteresDiarioProvider

		/// <summary>
		/// Cache for the TasaInteresDiario provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.TasaInteresDiarioProviderBase innerSqlTasaInteresDiarioProvider;
		/// <summary>
		///   Current TasaInteresDiarioProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TasaInteresDiarioProviderBase TasaInteresDiarioProvider
		{
			get
			{
				if (innerSqlTasaInteresDiarioProvider == null)
				{
				    // Shared lock: first-time creation here waits on any other provider being
				    // built.
				    lock (syncRoot)
				    {
        			    if (innerSqlTasaInteresDiarioProvider == null)
		                {
            				innerSqlTasaInteresDiarioProvider = new Obvobex.Altrix.Data.Bases.TasaInteresDiarioProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlTasaInteresDiarioProvider;
			}
		}
		
		/// <summary>
		///   Current SqlTasaInteresDiarioProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.TasaInteresDiarioProviderBase SqlTasaInteresDiarioProvider
		{
			// Alias for TasaInteresDiarioProvider.
			get{ return TasaInteresDiarioProvider; }
		}
		#endregion
		
		#region SyncErrorProvider

		/// <summary>
		/// Cache for the SyncError provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SyncErrorProviderBase innerSqlSyncErrorProvider;
		/// <summary>
		///   Current SyncErrorProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SyncErrorProviderBase SyncErrorProvider
		{
			get
			{
				if (innerSqlSyncErrorProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Only the first thread through the lock constructs; later ones reuse its
        			    // result.
        			    if (innerSqlSyncErrorProvider == null)
		                {
            				innerSqlSyncErrorProvider = new Obvobex.Altrix.Data.Bases.SyncErrorProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSyncErrorProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSyncErrorProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SyncErrorProviderBase SqlSyncErrorProvider
		{
			// Forwards to SyncErrorProvider.
			get{ return SyncErrorProvider; }
		}
		#endregion

		#region SubfamiliasNCProvider

		/// <summary>
		/// Cache for the SubfamiliasNC provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SubfamiliasNCProviderBase innerSqlSubfamiliasNCProvider;
		/// <summary>
		///   Current SubfamiliasNCProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SubfamiliasNCProviderBase SubfamiliasNCProvider
		{
			get
			{
				if (innerSqlSubfamiliasNCProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSubfamiliasNCProvider == null)
		                {
            				innerSqlSubfamiliasNCProvider = new Obvobex.Altrix.Data.Bases.SubfamiliasNCProviderBase(_connectionString); 
                        }
                    }
				}

				// Every read returns this same reference once it is set.
				return innerSqlSubfamiliasNCProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSubfamiliasNCProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SubfamiliasNCProviderBase SqlSubfamiliasNCProvider
		{
			// Same instance as SubfamiliasNCProvider.
			get{ return SubfamiliasNCProvider; }
		}
		#endregion

		#region StockUTProvider

		/// <summary>
		/// Cache for the StockUT provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.StockUTProviderBase innerSqlStockUTProvider;
		/// <summary>
		///   Current StockUTProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.StockUTProviderBase StockUTProvider
		{
			get
			{
				if (innerSqlStockUTProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlStockUTProvider == null)
		                {
            				// Built from the _connectionString value current at the first read.
            				innerSqlStockUTProvider = new Obvobex.Altrix.Data.Bases.StockUTProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlStockUTProvider;
			}
		}
		
		/// <summary>
		///   Current SqlStockUTProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.StockUTProviderBase SqlStockUTProvider
		{
			// Alias for StockUTProvider.
			get{ return StockUTProvider; }
		}
		#endregion
		
		#region SGAPedidoEntradaProvider

		/// <summary>
		/// Cache for the SGAPedidoEntrada provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAPedidoEntradaProviderBase innerSqlSGAPedidoEntradaProvider;
		/// <summary>
		///   Current SGAPedidoEntradaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAPedidoEntradaProviderBase SGAPedidoEntradaProvider
		{
			get
			{
				// Lock-free fast path for every read after creation.
				if (innerSqlSGAPedidoEntradaProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGAPedidoEntradaProvider == null)
		                {
            				innerSqlSGAPedidoEntradaProvider = new Obvobex.Altrix.Data.Bases.SGAPedidoEntradaProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGAPedidoEntradaProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAPedidoEntradaProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAPedidoEntradaProviderBase SqlSGAPedidoEntradaProvider
		{
			// Forwards to SGAPedidoEntradaProvider.
			get{ return SGAPedidoEntradaProvider; }
		}
		#endregion
		
		#region SGAOrdenReetiquetadoProvider

		/// <summary>
		/// Cache for the SGAOrdenReetiquetado provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAOrdenReetiquetadoProviderBase innerSqlSGAOrdenReetiquetadoProvider;
		/// <summary>
		///   Current SGAOrdenReetiquetadoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAOrdenReetiquetadoProviderBase SGAOrdenReetiquetadoProvider
		{
			get
			{
				if (innerSqlSGAOrdenReetiquetadoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // The second check under syncRoot stops a thread that waited on the lock
        			    // from building a duplicate.
        			    if (innerSqlSGAOrdenReetiquetadoProvider == null)
		                {
            				innerSqlSGAOrdenReetiquetadoProvider = new Obvobex.Altrix.Data.Bases.SGAOrdenReetiquetadoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGAOrdenReetiquetadoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAOrdenReetiquetadoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAOrdenReetiquetadoProviderBase SqlSGAOrdenReetiquetadoProvider
		{
			// Same instance as SGAOrdenReetiquetadoProvider.
			get{ return SGAOrdenReetiquetadoProvider; }
		}
		#endregion

		#region SGAExpedicionPedidoProvider

		/// <summary>
		/// Cache for the SGAExpedicionPedido provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAExpedicionPedidoProviderBase innerSqlSGAExpedicionPedidoProvider;
		/// <summary>
		///   Current SGAExpedicionPedidoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAExpedicionPedidoProviderBase SGAExpedicionPedidoProvider
		{
			get
			{
				if (innerSqlSGAExpedicionPedidoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGAExpedicionPedidoProvider == null)
		                {
            				// Constructed once, while the shared lock is held, from
            				// _connectionString.
            				innerSqlSGAExpedicionPedidoProvider = new Obvobex.Altrix.Data.Bases.SGAExpedicionPedidoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGAExpedicionPedidoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAExpedicionPedidoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAExpedicionPedidoProviderBase SqlSGAExpedicionPedidoProvider
		{
			// Alias for SGAExpedicionPedidoProvider.
			get{ return SGAExpedicionPedidoProvider; }
		}
		#endregion
		
		#region SGAOrdenMovimientoProvider

		/// <summary>
		/// Cache for the SGAOrdenMovimiento provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAOrdenMovimientoProviderBase innerSqlSGAOrdenMovimientoProvider;
		/// <summary>
		///   Current SGAOrdenMovimientoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAOrdenMovimientoProviderBase SGAOrdenMovimientoProvider
		{
			get
			{
				if (innerSqlSGAOrdenMovimientoProvider == null)
				{
				    // Creation here is serialized with creation of every other provider in this
				    // file.
				    lock (syncRoot)
				    {
        			    if (innerSqlSGAOrdenMovimientoProvider == null)
		                {
            				innerSqlSGAOrdenMovimientoProvider = new Obvobex.Altrix.Data.Bases.SGAOrdenMovimientoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGAOrdenMovimientoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAOrdenMovimientoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAOrdenMovimientoProviderBase SqlSGAOrdenMovimientoProvider
		{
			// Forwards to SGAOrdenMovimientoProvider.
			get{ return SGAOrdenMovimientoProvider; }
		}
		#endregion
		
		#region SGARecepcionPedidoProvider

		/// <summary>
		/// Cache for the SGARecepcionPedido provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGARecepcionPedidoProviderBase innerSqlSGARecepcionPedidoProvider;
		/// <summary>
		///   Current SGARecepcionPedidoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGARecepcionPedidoProviderBase SGARecepcionPedidoProvider
		{
			get
			{
				if (innerSqlSGARecepcionPedidoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Inner check: if the instance appeared while this thread waited for the
        			    // lock, it is reused rather than replaced.
        			    if (innerSqlSGARecepcionPedidoProvider == null)
		                {
            				innerSqlSGARecepcionPedidoProvider = new Obvobex.Altrix.Data.Bases.SGARecepcionPedidoProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSGARecepcionPedidoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGARecepcionPedidoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGARecepcionPedidoProviderBase SqlSGARecepcionPedidoProvider
		{
			// Same instance as SGARecepcionPedidoProvider.
			get{ return SGARecepcionPedidoProvider; }
		}
		#endregion
		
		#region SGAReglasProvider

		/// <summary>
		/// Cache for the SGAReglas provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SGAReglasProviderBase innerSqlSGAReglasProvider;
		/// <summary>
		///   Current SGAReglasProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAReglasProviderBase SGAReglasProvider
		{
			get
			{
				if (innerSqlSGAReglasProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSGAReglasProvider == null)
		                {
            				innerSqlSGAReglasProvider = new Obvobex.Altrix.Data.Bases.SGAReglasProviderBase(_connectionString); 
                        }
                    }
				}

				// Returns the shared instance to every caller.
				return innerSqlSGAReglasProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSGAReglasProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SGAReglasProviderBase SqlSGAReglasProvider
		{
			// Alias for SGAReglasProvider.
			get{ return SGAReglasProvider; }
		}
		#endregion

		#region StockProvider

		/// <summary>
		/// Cache for the Stock provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.StockProviderBase innerSqlStockProvider;
		/// <summary>
		///   Current StockProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.StockProviderBase StockProvider
		{
			get
			{
				if (innerSqlStockProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlStockProvider == null)
		                {
            				// If construction throws, nothing is cached and the next read attempts
            				// it again.
            				innerSqlStockProvider = new Obvobex.Altrix.Data.Bases.StockProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlStockProvider;
			}
		}
		
		/// <summary>
		///   Current SqlStockProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.StockProviderBase SqlStockProvider
		{
			// Forwards to StockProvider.
			get{ return StockProvider; }
		}
		#endregion
		
		#region SilosAlternativosProvider

		/// <summary>
		/// Cache for the SilosAlternativos provider.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SilosAlternativosProviderBase innerSqlSilosAlternativosProvider;
		/// <summary>
		///   Current SilosAlternativosProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SilosAlternativosProviderBase SilosAlternativosProvider
		{
			get
			{
				if (innerSqlSilosAlternativosProvider == null)
				{
				    lock (syncRoot)
				    {
        			    // Recheck under the lock keeps a single SilosAlternativos provider when
        			    // first reads race.
        			    if (innerSqlSilosAlternativosProvider == null)
		                {
            				innerSqlSilosAlternativosProvider = new Obvobex.Altrix.Data.Bases.SilosAlternativosProviderBase(_connectionString); 
                        }
                    }
				}

				return innerSqlSilosAlternativosProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSilosAlternativosProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SilosAlternativosProviderBase SqlSilosAlternativosProvider
		{
			// Same instance as SilosAlternativosProvider.
			get{ return SilosAlternativosProvider; }
		}
		#endregion
		
		#region SiloNodoProvider

		/// <summary>
		/// Cache for the SiloNodo provider, null until first read.
		/// </summary>
		private Obvobex.Altrix.Data.Bases.SiloNodoProviderBase innerSqlSiloNodoProvider;
		/// <summary>
		///   Current SiloNodoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SiloNodoProviderBase SiloNodoProvider
		{
			// Follows the same check, lock, check and construct sequence as every other getter in
			// this file, using syncRoot and _connectionString.
			get
			{
				if (innerSqlSiloNodoProvider == null)
				{
				    lock (syncRoot)
				    {
        			    if (innerSqlSiloNodoProvider == null)
		                {
            				innerSqlSiloNodoProvider = new Obvobex.Altrix.Data.Bases.SiloNodoProviderBase(_connectionString); 
                        }
                    }
				}

				// Returns the one SiloNodo provider instance, built on the first read.
				return innerSqlSiloNodoProvider;
			}
		}
		
		/// <summary>
		///   Current SqlSiloNodoProvider instance.
		/// </summary>
		public Obvobex.Altrix.Data.Bases.SiloNodoProviderBase SqlSiloNodoProvider
		{
			// Alias for SiloNodoProvider; reading it first also creates the instance.
			get{ return SiloNodoProvider; }
		}
		#endregion
	}
}
