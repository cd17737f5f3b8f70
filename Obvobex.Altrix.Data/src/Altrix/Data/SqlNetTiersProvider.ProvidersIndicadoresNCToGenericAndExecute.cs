using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Represents the SqlClient implementation of NetTiersProvider.
	/// </summary>
	public sealed partial class SqlNetTiersProvider
	{
		/// <summary>
		/// The lock object is static, so every provider property on every instance of this class
		/// waits on this one lock while creating its provider. A slow provider constructor holds up
		/// the first access to all the others, even on a different instance.
		/// </summary>
		private static object syncRoot = new Object();
	
		#region Properties
		
		/// <summary>
		/// Gets the current 'IndicadoresNCProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IndicadoresNCProviderBase IndicadoresNCProvider
		{
			// The provider is created on first read and kept in the field. Later reads return that
			// same instance while the field stays non-null.
			get 
			{
				// This first check skips the lock once the provider exists, so only the first
				// access pays for locking.
				if (innerSqlIndicadoresNCProvider == null)
				{
					lock (syncRoot)
					{
						// This second check, made under the lock, is needed because two threads
						// can both see null at the first check. Without it, the thread that enters
						// second would build another provider and overwrite the one the first
						// thread has already returned to its caller.
						if (innerSqlIndicadoresNCProvider == null)
						{
							// The provider receives the connection string held at the moment of
							// first access. A later change to _connectionString does not reach a
							// provider that is already created.
							innerSqlIndicadoresNCProvider = new Obvobex.Altrix.Data.Bases.IndicadoresNCProviderBase(this._connectionString);
						}
					}
				}

				// Every caller that got past either check receives the instance stored in the
				// field, never a local copy.
				return innerSqlIndicadoresNCProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlIndicadoresNCProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IndicadoresNCProviderBase SqlIndicadoresNCProvider
		{
			// The Sql-prefixed name is an alias. Both properties return the one cached provider,
			// so anything set through one is seen through the other.
			get {return IndicadoresNCProvider; }
		}
		
		/// <summary>
		/// Gets the current 'IncidenciaProduccionProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IncidenciaProduccionProviderBase IncidenciaProduccionProvider
		{
			get 
			{
				if (innerSqlIncidenciaProduccionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlIncidenciaProduccionProvider == null)
						{
							innerSqlIncidenciaProduccionProvider = new Obvobex.Altrix.Data.Bases.IncidenciaProduccionProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlIncidenciaProduccionProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlIncidenciaProduccionProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.IncidenciaProduccionProviderBase SqlIncidenciaProduccionProvider
		{
			get {return IncidenciaProduccionProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPOperacionEnsaqueProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPOperacionEnsaqueProviderBase GPOperacionEnsaqueProvider
		{
			get 
			{
				if (innerSqlGPOperacionEnsaqueProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPOperacionEnsaqueProvider == null)
						{
							innerSqlGPOperacionEnsaqueProvider = new Obvobex.Altrix.Data.Bases.GPOperacionEnsaqueProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPOperacionEnsaqueProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPOperacionEnsaqueProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPOperacionEnsaqueProviderBase SqlGPOperacionEnsaqueProvider
		{
			get {return GPOperacionEnsaqueProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPOperacionGranulacionProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPOperacionGranulacionProviderBase GPOperacionGranulacionProvider
		{
			get 
			{
				if (innerSqlGPOperacionGranulacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPOperacionGranulacionProvider == null)
						{
							innerSqlGPOperacionGranulacionProvider = new Obvobex.Altrix.Data.Bases.GPOperacionGranulacionProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPOperacionGranulacionProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPOperacionGranulacionProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPOperacionGranulacionProviderBase SqlGPOperacionGranulacionProvider
		{
			get {return GPOperacionGranulacionProvider; }
		}
		
		/// <summary>
		/// Gets the current 'HistoricoActivoNodoProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.HistoricoActivoNodoProviderBase HistoricoActivoNodoProvider
		{
			get 
			{
				if (innerSqlHistoricoActivoNodoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlHistoricoActivoNodoProvider == null)
						{
							innerSqlHistoricoActivoNodoProvider = new Obvobex.Altrix.Data.Bases.HistoricoActivoNodoProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlHistoricoActivoNodoProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlHistoricoActivoNodoProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.HistoricoActivoNodoProviderBase SqlHistoricoActivoNodoProvider
		{
			get {return HistoricoActivoNodoProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GrupoComercialProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoComercialProviderBase GrupoComercialProvider
		{
			get 
			{
				if (innerSqlGrupoComercialProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGrupoComercialProvider == null)
						{
							innerSqlGrupoComercialProvider = new Obvobex.Altrix.Data.Bases.GrupoComercialProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGrupoComercialProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGrupoComercialProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoComercialProviderBase SqlGrupoComercialProvider
		{
			get {return GrupoComercialProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GrupoCampoProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoCampoProviderBase GrupoCampoProvider
		{
			get 
			{
				if (innerSqlGrupoCampoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGrupoCampoProvider == null)
						{
							innerSqlGrupoCampoProvider = new Obvobex.Altrix.Data.Bases.GrupoCampoProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGrupoCampoProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGrupoCampoProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoCampoProviderBase SqlGrupoCampoProvider
		{
			get {return GrupoCampoProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPVeterinarioProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPVeterinarioProviderBase GPVeterinarioProvider
		{
			get 
			{
				if (innerSqlGPVeterinarioProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPVeterinarioProvider == null)
						{
							innerSqlGPVeterinarioProvider = new Obvobex.Altrix.Data.Bases.GPVeterinarioProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPVeterinarioProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPVeterinarioProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPVeterinarioProviderBase SqlGPVeterinarioProvider
		{
			get {return GPVeterinarioProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPTipoParrillaProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPTipoParrillaProviderBase GPTipoParrillaProvider
		{
			get 
			{
				if (innerSqlGPTipoParrillaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPTipoParrillaProvider == null)
						{
							innerSqlGPTipoParrillaProvider = new Obvobex.Altrix.Data.Bases.GPTipoParrillaProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPTipoParrillaProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPTipoParrillaProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPTipoParrillaProviderBase SqlGPTipoParrillaProvider
		{
			get {return GPTipoParrillaProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPDetalleGranulacionProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPDetalleGranulacionProviderBase GPDetalleGranulacionProvider
		{
			get 
			{
				if (innerSqlGPDetalleGranulacionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPDetalleGranulacionProvider == null)
						{
							innerSqlGPDetalleGranulacionProvider = new Obvobex.Altrix.Data.Bases.GPDetalleGranulacionProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPDetalleGranulacionProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPDetalleGranulacionProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPDetalleGranulacionProviderBase SqlGPDetalleGranulacionProvider
		{
			get {return GPDetalleGranulacionProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GrupoComercialClienteProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoComercialClienteProviderBase GrupoComercialClienteProvider
		{
			get 
			{
				if (innerSqlGrupoComercialClienteProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGrupoComercialClienteProvider == null)
						{
							innerSqlGrupoComercialClienteProvider = new Obvobex.Altrix.Data.Bases.GrupoComercialClienteProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGrupoComercialClienteProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGrupoComercialClienteProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoComercialClienteProviderBase SqlGrupoComercialClienteProvider
		{
			get {return GrupoComercialClienteProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GrupoPaisProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoPaisProviderBase GrupoPaisProvider
		{
			get 
			{
				if (innerSqlGrupoPaisProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGrupoPaisProvider == null)
						{
							innerSqlGrupoPaisProvider = new Obvobex.Altrix.Data.Bases.GrupoPaisProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGrupoPaisProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGrupoPaisProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoPaisProviderBase SqlGrupoPaisProvider
		{
			get {return GrupoPaisProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPPesadaSalidaProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPPesadaSalidaProviderBase GPPesadaSalidaProvider
		{
			get 
			{
				if (innerSqlGPPesadaSalidaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPPesadaSalidaProvider == null)
						{
							innerSqlGPPesadaSalidaProvider = new Obvobex.Altrix.Data.Bases.GPPesadaSalidaProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPPesadaSalidaProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPPesadaSalidaProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPPesadaSalidaProviderBase SqlGPPesadaSalidaProvider
		{
			get {return GPPesadaSalidaProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPOrdenProduccionProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPOrdenProduccionProviderBase GPOrdenProduccionProvider
		{
			get 
			{
				if (innerSqlGPOrdenProduccionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPOrdenProduccionProvider == null)
						{
							innerSqlGPOrdenProduccionProvider = new Obvobex.Altrix.Data.Bases.GPOrdenProduccionProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPOrdenProduccionProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPOrdenProduccionProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPOrdenProduccionProviderBase SqlGPOrdenProduccionProvider
		{
			get {return GPOrdenProduccionProvider; }
		}
		
		/// <summary>
		/// Gets the current 'HijosEmpleadoProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.HijosEmpleadoProviderBase HijosEmpleadoProvider
		{
			get 
			{
				if (innerSqlHijosEmpleadoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlHijosEmpleadoProvider == null)
						{
							innerSqlHijosEmpleadoProvider = new Obvobex.Altrix.Data.Bases.HijosEmpleadoProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlHijosEmpleadoProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlHijosEmpleadoProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.HijosEmpleadoProviderBase SqlHijosEmpleadoProvider
		{
			get {return HijosEmpleadoProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPPesadaEntradaProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPPesadaEntradaProviderBase GPPesadaEntradaProvider
		{
			get 
			{
				if (innerSqlGPPesadaEntradaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPPesadaEntradaProvider == null)
						{
							innerSqlGPPesadaEntradaProvider = new Obvobex.Altrix.Data.Bases.GPPesadaEntradaProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPPesadaEntradaProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPPesadaEntradaProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPPesadaEntradaProviderBase SqlGPPesadaEntradaProvider
		{
			get {return GPPesadaEntradaProvider; }
		}
		
		/// <summary>
		/// Gets the current 'ParteOTMProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParteOTMProviderBase ParteOTMProvider
		{
			get 
			{
				if (innerSqlParteOTMProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlParteOTMProvider == null)
						{
							innerSqlParteOTMProvider = new Obvobex.Altrix.Data.Bases.ParteOTMProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlParteOTMProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlParteOTMProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ParteOTMProviderBase SqlParteOTMProvider
		{
			get {return ParteOTMProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GrupoPropiedadesProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoPropiedadesProviderBase GrupoPropiedadesProvider
		{
			get 
			{
				if (innerSqlGrupoPropiedadesProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGrupoPropiedadesProvider == null)
						{
							innerSqlGrupoPropiedadesProvider = new Obvobex.Altrix.Data.Bases.GrupoPropiedadesProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGrupoPropiedadesProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGrupoPropiedadesProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GrupoPropiedadesProviderBase SqlGrupoPropiedadesProvider
		{
			get {return GrupoPropiedadesProvider; }
		}
		
		/// <summary>
		/// Gets the current 'ZonaGeograficaProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ZonaGeograficaProviderBase ZonaGeograficaProvider
		{
			get 
			{
				if (innerSqlZonaGeograficaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlZonaGeograficaProvider == null)
						{
							innerSqlZonaGeograficaProvider = new Obvobex.Altrix.Data.Bases.ZonaGeograficaProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlZonaGeograficaProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlZonaGeograficaProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ZonaGeograficaProviderBase SqlZonaGeograficaProvider
		{
			get {return ZonaGeograficaProvider; }
		}
		
		/// <summary>
		/// Gets the current 'FormsViewProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FormsViewProviderBase FormsViewProvider
		{
			get 
			{
				if (innerSqlFormsViewProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlFormsViewProvider == null)
						{
							innerSqlFormsViewProvider = new Obvobex.Altrix.Data.Bases.FormsViewProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlFormsViewProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlFormsViewProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.FormsViewProviderBase SqlFormsViewProvider
		{
			get {return FormsViewProvider; }
		}
		
		/// <summary>
		/// Gets the current 'MenuUIElementsProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MenuUIElementsProviderBase MenuUIElementsProvider
		{
			get 
			{
				if (innerSqlMenuUIElementsProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlMenuUIElementsProvider == null)
						{
							innerSqlMenuUIElementsProvider = new Obvobex.Altrix.Data.Bases.MenuUIElementsProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlMenuUIElementsProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlMenuUIElementsProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.MenuUIElementsProviderBase SqlMenuUIElementsProvider
		{
			get {return MenuUIElementsProvider; }
		}
		
		/// <summary>
		/// Gets the current 'ReportsViewProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ReportsViewProviderBase ReportsViewProvider
		{
			get 
			{
				if (innerSqlReportsViewProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlReportsViewProvider == null)
						{
							innerSqlReportsViewProvider = new Obvobex.Altrix.Data.Bases.ReportsViewProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlReportsViewProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlReportsViewProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.ReportsViewProviderBase SqlReportsViewProvider
		{
			get {return ReportsViewProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GPArticuloVarianteProviderBase'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPArticuloVarianteProviderBase GPArticuloVarianteProvider
		{
			get 
			{
				if (innerSqlGPArticuloVarianteProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPArticuloVarianteProvider == null)
						{
							innerSqlGPArticuloVarianteProvider = new Obvobex.Altrix.Data.Bases.GPArticuloVarianteProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGPArticuloVarianteProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGPArticuloVarianteProvider'
		/// </summary>
		public Obvobex.Altrix.Data.Bases.GPArticuloVarianteProviderBase SqlGPArticuloVarianteProvider
		{
			get {return GPArticuloVarianteProvider; }
		}
		
		/// <summary>
		/// Gets the current 'GenericProviderBase'
		/// </summary>
		public GenericProviderBase GenericProvider
		{
			// This getter uses the same lazy creation under the shared syncRoot as the providers
			// above, so first access here also waits on any provider being built elsewhere.
			get 
			{
				if (innerSqlGenericProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGenericProvider == null)
						{
							innerSqlGenericProvider = new GenericProviderBase(this._connectionString);
						}
					}
				}

				return innerSqlGenericProvider; 
			}
		}
		
		/// <summary>
		/// Gets the current 'SqlGenericProvider'
		/// </summary>
		public GenericProviderBase SqlGenericProvider
		{
			get {return GenericProvider; }
		}
		
		
		#endregion
		

		#region Abstracts methods
		
		/// <summary>
		/// Gets a command wrapper.
		/// </summary>		
		/// <param name="database">The database object.</param>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>A command wrapper.</returns>
		private System.Data.Common.DbCommand GetCommandWrapper(SqlDatabase database, System.Data.CommandType commandType, string commandText)
		{
			// commandType alone decides how commandText is read. The three branches below differ
			// only in that.
			System.Data.Common.DbCommand dbCommandWrapper = null;
			
			if (commandType == System.Data.CommandType.StoredProcedure)
			{
				// For StoredProcedure, commandText is only the procedure name. Any parameters must
				// be added to the returned command before it runs.
				dbCommandWrapper = database.GetStoredProcCommand(commandText);
			}
			else if(commandType == System.Data.CommandType.TableDirect)
			{
				// TableDirect is turned into a plain query over the named object, so commandText
				// must be a bare table or view name. For example, "MiTabla" becomes "SELECT * FROM
				// MiTabla". The name goes into the text exactly as given, with no quoting added.
				dbCommandWrapper = database.GetSqlStringCommand(String.Format("SELECT * FROM {0}", commandText));
			}
			else
			{
				// Text, and any CommandType value not matched above, ends up here, and commandText
				// runs as the statement itself.
				dbCommandWrapper = database.GetSqlStringCommand(commandText);
			}
			
			return dbCommandWrapper;
		}
		
		/// <summary>
		/// Gets a command wrapper.
		/// </summary>		
		/// <param name="database">The database object.</param>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>A command wrapper.</returns>
		private System.Data.Common.DbCommand GetCommandWrapper(SqlDatabase database, string storedProcedureName, params object[] parameterValues)
		{
			System.Data.Common.DbCommand dbCommandWrapper = null;
			// The values are positional and must follow the order of the procedure's own
			// parameters. No names are given, so reordering them silently binds the wrong values.
			dbCommandWrapper = database.GetStoredProcCommand(storedProcedureName, parameterValues);
			return dbCommandWrapper;
		}
		
		/// <summary>
		/// Executes a non-query command that does not return any records.
		/// </summary>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>The number of rows affected.</returns>
		public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{	
			// A new SqlDatabase is created on each call, so the procedure runs on its own, outside
			// any TransactionManager. Use the overload that takes one to group several calls into
			// one unit of work.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteNonQuery(database, GetCommandWrapper(database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes a non-query command that does not return any records within the provided data
		/// transaction wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>The number of rows affected.</returns>
		public int ExecuteNonQuery(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			// The command is built from the transaction's own Database so that it matches the
			// connection the transaction is bound to. A null transactionManager fails here with a
			// NullReferenceException.
			return ExecuteNonQuery(transactionManager, GetCommandWrapper(transactionManager.Database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes a non-query command that does not return any records.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The number of rows affected.</returns>
		public int ExecuteNonQuery(System.Data.Common.DbCommand commandWrapper)
		{
			// A command built elsewhere still runs against this instance's connection string and
			// outside any transaction, whatever database it was first created for.
			return ExecuteNonQuery(new SqlDatabase(this._connectionString), commandWrapper);
		}
		
		/// <summary>
		/// Executes a non-query command that does not return any records.
		/// </summary>
		/// <param name="database">Uses to execute a command.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The number of rows affected.</returns>
		private int ExecuteNonQuery(SqlDatabase database, System.Data.Common.DbCommand commandWrapper)
		{
			// The timeout comes from DataRepository.Provider, not from this instance. It
			// overwrites any timeout the caller set on a command passed in, so a per-command
			// timeout cannot survive any of these methods.
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// The count is what the server reports. It is -1 for a procedure that sets NOCOUNT ON,
			// or for statements other than INSERT, UPDATE or DELETE, so -1 does not mean failure.
			return database.ExecuteNonQuery(commandWrapper);
		}

		
		/// <summary>
		/// Executes a non-query command that does not return any records within the provided data
		/// transaction wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The number of rows affected.</returns>
		public int ExecuteNonQuery(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
		{
			// The database is taken from the manager rather than created here, because a new
			// SqlDatabase would open its own connection. The transaction object, bound to a
			// different connection, could not be used with it.
			SqlDatabase database = transactionManager.Database;
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// This runs inside the caller's transaction. The method never commits or rolls back,
			// so whether the change persists depends on what the caller later does with the
			// TransactionManager.
			return database.ExecuteNonQuery(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes a non-query command that does not return any records.
		/// </summary>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>The number of rows affected.</returns>
		public int ExecuteNonQuery(System.Data.CommandType commandType, string commandText)
		{
			// commandText is read as a procedure name, a statement or a table name, depending on
			// commandType, as decided in GetCommandWrapper.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteNonQuery(database, GetCommandWrapper(database, commandType, commandText));
		}
		
		/// <summary>
		/// Executes a non-query command that does not return any records within the provided data
		/// transaction wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>The number of rows affected.</returns>
		public int ExecuteNonQuery(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			// Both the command and its execution use the manager's Database. This keeps the
			// statement on the transaction's connection.
			return ExecuteNonQuery(transactionManager, GetCommandWrapper(transactionManager.Database, commandType, commandText));
		}

		/// <summary>
		/// Executes a command that returns multiple records.
		/// </summary>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>The data that contains the returned records.</returns>
		public System.Data.IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteReader(database, GetCommandWrapper(database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes a command that returns multiple records within the provided data transaction
		/// wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(transactionManager, GetCommandWrapper(transactionManager.Database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes a command that returns multiple records.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.IDataReader ExecuteReader(System.Data.Common.DbCommand commandWrapper)
		{
			return ExecuteReader(new SqlDatabase(this._connectionString), commandWrapper);
		}
		
		/// <summary>
		/// Executes a command that returns multiple records.
		/// </summary>
		/// <param name="database">Uses to execute a command.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The data that contains the returned records.</returns>
		private System.Data.IDataReader ExecuteReader(SqlDatabase database, System.Data.Common.DbCommand commandWrapper)
		{
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// The reader is returned open, and the caller owns it. The caller must close or
			// dispose it, because the connection behind it stays in use until then.
			return database.ExecuteReader(commandWrapper);
		}

		
		/// <summary>
		/// Executes a command that returns multiple records within the provided data transaction
		/// wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase database = transactionManager.Database;
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// The reader runs on the transaction's connection. Close it before sending another
			// command through the same TransactionManager, since both would have to share that one
			// connection.
			return database.ExecuteReader(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes a command that returns multiple records.
		/// </summary>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.IDataReader ExecuteReader(System.Data.CommandType commandType, string commandText)
		{
			// The returned reader is tied to a connection opened for this call alone. Closing the
			// reader is the caller's job.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteReader(database, GetCommandWrapper(database, commandType, commandText));
		}
		
		/// <summary>
		/// Executes a command that returns multiple records within the provided data transaction
		/// wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.IDataReader ExecuteReader(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			return ExecuteReader(transactionManager, GetCommandWrapper(transactionManager.Database, commandType, commandText));
		}

		/// <summary>
		/// Executes a command that returns multiple results.
		/// </summary>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>A SqlDataSetResult object that contains the results of the operation.</returns>
		public System.Data.DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteDataSet(database, GetCommandWrapper(database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes a command that returns multiple results within the provided data transaction
		/// wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>A SqlDataSetResult object that contains the results of the operation.</returns>
		public System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteDataSet(transactionManager, GetCommandWrapper(transactionManager.Database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes a command that returns multiple records.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.DataSet ExecuteDataSet(System.Data.Common.DbCommand commandWrapper)
		{
			return ExecuteDataSet(new SqlDatabase(this._connectionString), commandWrapper);
		}
		
		/// <summary>
		/// Executes a command that returns multiple records.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <param name="database">The database object.</param>
		/// <returns>The data that contains the returned records.</returns> 
		private System.Data.DataSet ExecuteDataSet(SqlDatabase database, System.Data.Common.DbCommand commandWrapper)
		{
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// The whole result is read into memory before this returns. Unlike ExecuteReader,
			// nothing is left open for the caller to close.
			return database.ExecuteDataSet(commandWrapper);
		}

		
		/// <summary>
		/// Executes a command that returns multiple records within the provided data transaction
		/// wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The data that contains the returned records.</returns> 
		public System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase database = transactionManager.Database;
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// The read runs inside the transaction, so it sees uncommitted changes made earlier
			// through the same TransactionManager.
			return database.ExecuteDataSet(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes a command that returns multiple results.
		/// </summary>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>A SqlDataSetResult object that contains the results of the operation.</returns>
		public System.Data.DataSet ExecuteDataSet(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteDataSet(database, GetCommandWrapper(database, commandType, commandText));
		}
		
		/// <summary>
		/// Executes a command that returns multiple results within the provided data transaction
		/// wrapper.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>A SqlDataSetResult object that contains the results of the operation.</returns>
		public System.Data.DataSet ExecuteDataSet(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			return ExecuteDataSet(transactionManager, GetCommandWrapper(transactionManager.Database, commandType, commandText));
		}

		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteScalar(database, GetCommandWrapper(database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query within the provided data transaction wrapper. Extra columns 
		/// or rows are ignored.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="storedProcedureName">The name of the stored procedure.</param>
		/// <param name="parameterValues">The parameter values.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		public object ExecuteScalar(TransactionManager transactionManager, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteScalar(transactionManager, GetCommandWrapper(transactionManager.Database, storedProcedureName, parameterValues));
		}
		
		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		public object ExecuteScalar(System.Data.Common.DbCommand commandWrapper)
		{
			// Like the other overloads without a TransactionManager, this runs the given command
			// against a fresh database for this instance's connection string.
			return ExecuteScalar(new SqlDatabase(this._connectionString), commandWrapper);
		}
		
		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="database">The database object.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		private object ExecuteScalar(SqlDatabase database, System.Data.Common.DbCommand commandWrapper)
		{
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// A result with no rows gives null, and a first cell holding SQL NULL gives
			// DBNull.Value. Callers must test for both before casting.
			return database.ExecuteScalar(commandWrapper);
		}
		
		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query within the provided data transaction wrapper. Extra columns 
		/// or rows are ignored.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandWrapper">The command wrapper.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		public object ExecuteScalar(TransactionManager transactionManager, System.Data.Common.DbCommand commandWrapper)
		{
			SqlDatabase database = transactionManager.Database;
			commandWrapper.CommandTimeout = DataRepository.Provider.DefaultCommandTimeout;
			// The value is read inside the transaction, so it reflects uncommitted work done
			// earlier through the same TransactionManager.
			return database.ExecuteScalar(commandWrapper, transactionManager.TransactionObject);
		}

		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query. Extra columns or rows are ignored.
		/// </summary>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		public object ExecuteScalar(System.Data.CommandType commandType, string commandText)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			return ExecuteScalar(database, GetCommandWrapper(database, commandType, commandText));
		}
		
		/// <summary>
		/// Executes the query, and returns the first column of the first row in the resultset
		/// returned by the query within the provided data transaction wrapper. Extra columns 
		/// or rows are ignored.
		/// </summary>
		/// <param name="transactionManager">The data transaction wrapper.</param>
		/// <param name="commandType">The type of command.</param>
		/// <param name="commandText">The text of the command.</param>
		/// <returns>The first column of the first row in the resultset.</returns>
		public object ExecuteScalar(TransactionManager transactionManager, System.Data.CommandType commandType, string commandText)
		{
			return ExecuteScalar(transactionManager, GetCommandWrapper(transactionManager.Database, commandType, commandText));
		}

		#endregion

	}
}
