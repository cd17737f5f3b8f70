#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LineasOfertasProviderBase"/> implementation.
	/// </summary>
	public class LineasOfertasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineasOfertas, Obvobex.Altrix.Model.LineasOfertasKey>
	{
		#region Private Members
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="LineasOfertasProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineasOfertasProviderBaseCore(string connectionString)
		{
			// The string is stored as given and is not checked here. A bad value shows up only
			// when the first command runs.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Every operation builds its database object from this field when it runs, so a new
			// value applies to the next call.
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///  Retrieves all rows from the 'LineasOfertas' table.
		/// </summary>		
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_Get_List");
			
			
			//Create instance of typed list to hold the results.
			IDataReader reader = null;
			// The list is created before the query, so a query with no matches returns an empty
			// list, never null.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();

			try
			{
				// Add data requesting event.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// Execute command wrapper object.
				if (transactionManager != null)
				{
					// Inside a transaction, the reader runs on the transaction's connection.
					// Otherwise it runs on a connection the database object opens.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Call Fill() to load the TList<> rows.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					// Closing in finally frees the connection even if Fill or an event handler
					// throws.
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the 'LineasOfertas' table based on its primary key.
		/// </summary>		
		/// <param name="key">Primary key. Cannot be Null.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasOfertasKey key)
		{
			// Only IdLineaOferta is taken from the key, because it is the sole primary key column.
			return Delete(transactionManager, key.IdLineaOferta);
		}
		
		/// <summary>
		/// 	Deletes a row from the 'LineasOfertas' table based on its key.
		/// </summary>		
		/// <param name="_idLineaOferta"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idLineaOferta)
		{
			return Delete(null, _idLineaOferta);
		}

		/// <summary>
		/// 	Deletes a row from the 'LineasOfertas' table based on its key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <param name="_idLineaOferta"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaOferta)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdLineaOferta", DbType.Int64, _idLineaOferta);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Execute command wrapper object.
			int retval = 0;
			// A non-null transaction manager runs the command inside the caller's transaction.
			// Otherwise the database object runs it on its own connection.
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Add data requested event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			
            // Zero affected rows means no row had this key. The method reports false and raises no
            // error.
            if ( retval == 0 )
            {
                return false;
            }
            
            // Destroy the command object
            commandWrapper = null;

			// Convert.ToBoolean maps any non-zero count to true. For example, 1 row deleted gives
			// true, and 3 rows would also give true.
			return Convert.ToBoolean(retval);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineasOfertas_ArticuloEmpresa key.
		///		FK_LineasOfertas_ArticuloEmpresa Description: 
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasOfertas_ArticuloEmpresa key.
		///		FK_LineasOfertas_ArticuloEmpresa Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdSysArticuloEmpresa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			// A null filter value is sent as it is. What a null matches is decided by the
			// procedure.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineasOfertas_Articulos key.
		///		FK_LineasOfertas_Articulos Description: 
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasOfertas_Articulos key.
		///		FK_LineasOfertas_Articulos Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			// Article ids are strings here, unlike the numeric foreign keys, so the parameter is
			// typed as a string.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineasOfertas_Empresas key.
		///		FK_LineasOfertas_Empresas Description: 
		/// </summary>
		/// <param name="_idEmpresaCompetencia"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdEmpresaCompetencia(System.Nullable<System.Int64> _idEmpresaCompetencia)
		{
			return GetByIdEmpresaCompetencia(null, _idEmpresaCompetencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasOfertas_Empresas key.
		///		FK_LineasOfertas_Empresas Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpresaCompetencia"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdEmpresaCompetencia(TransactionManager transactionManager, System.Nullable<System.Int64> _idEmpresaCompetencia)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdEmpresaCompetencia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			database.AddInParameter(commandWrapper, "@IdEmpresaCompetencia", DbType.Int64, _idEmpresaCompetencia);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpresaCompetencia", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpresaCompetencia", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineasOfertas_Tarifa key.
		///		FK_LineasOfertas_Tarifa Description: 
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasOfertas_Tarifa key.
		///		FK_LineasOfertas_Tarifa Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdTarifa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineasOfertas_TiposIVA key.
		///		FK_LineasOfertas_TiposIVA Description: 
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			return GetByIdTipoIVA(null, _idTipoIVA);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasOfertas_TiposIVA key.
		///		FK_LineasOfertas_TiposIVA Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdTipoIVA");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, _idTipoIVA);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineasOfertas_Unidades key.
		///		FK_LineasOfertas_Unidades Description: 
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasOfertas_Unidades key.
		///		FK_LineasOfertas_Unidades Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdUnidadBase");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
			
			return rows;
		}
		

		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the 'LineasOfertas' table based on its primary key.
		/// </summary>		
		/// <param name="key">Primary key. Cannot be Null.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineasOfertas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasOfertasKey key)
		{
			// Lookup by the full key uses only IdLineaOferta, because it alone makes up the
			// primary key.
			return GetByIdLineaOferta(transactionManager, key.IdLineaOferta);
		}

				

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasOfertas_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysOferta"></param>
		/// <remarks></remarks>	
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> GetByIdSysOferta(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysOferta)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdSysOferta");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			// Used both for this class's own lookups by quote and by anything grouping lines under
			// one quote. No rows gives an empty list.
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, _idSysOferta);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysOferta", rows));

			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader.
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysOferta", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}
				
			return rows;
		}
			
		/// <summary>
		/// 	Gets a row from the 'LineasOfertas' table based on its key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <param name="_idLineaOferta"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasOfertas"/> class.</returns>
		public Obvobex.Altrix.Model.LineasOfertas GetByIdLineaOferta(TransactionManager transactionManager, System.Int64 _idLineaOferta)
		{
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
            // Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_GetByIdLineaOferta");
			
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			database.AddInParameter(commandWrapper, "@IdLineaOferta", DbType.Int64, _idLineaOferta);
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOferta", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOferta", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}

			// The lookup is by primary key, so at most one row is expected. No row gives null, and
			// more than one row is an error, not a choice.
			if ( rows.Count == 1 )
			{
				return rows[ 0 ];
			}
		    else if ( rows.Count == 0 )
		    {
                return null;
            }
            else 
            {
				// Reaching this means the procedure returned two or more rows for one key.
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion "Get By Index Functions"
		
		#endregion

		#region Fill Methods

		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> from the DataSource.
		/// </summary>
		/// <param name="reader">The IDataReader to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/>.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows)
		{
            // The custom field list is fetched once for the whole reader rather than once per row.
            // A null list means there are no extra columns to read.
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineasOfertas));

            // List-changed notifications are turned off while loading so that listeners do not see
            // one event per row. They are turned back on after the loop.
            rows.RaiseListChangedEvents = false;

            while (reader.Read())
            {
                Obvobex.Altrix.Model.LineasOfertas c = new Obvobex.Altrix.Model.LineasOfertas();
                // Entity events are suppressed while the properties are set, so loading a row does
                // not look like a user edit.
                c.SuppressEntityEvents = true;
				// Values are read by position, so the stored procedure must return its columns in
				// exactly this order, 0 to 20. If a column is added or moved in the procedure,
				// every cast below shifts and throws InvalidCastException.
				c.IdOferta = (System.String)reader[0];
				c.EjercicioOferta = (System.Int32)reader[1];
				c.IdLineaOferta = (System.Int64)reader[2];
				// The original key is recorded so that a later Update can find the row by the key
				// it was loaded with, even if IdLineaOferta is changed afterwards.
				c.OriginalIdLineaOferta = c.IdLineaOferta;
				c.IdArticulo = (System.String)reader[3];
				c.DescripcionArticulo = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				// Non-nullable columns are cast directly. A NULL in any of them throws
				// InvalidCastException instead of yielding a default.
				c.Unidades = (System.Decimal)reader[5];
				c.PrecioVenta = (System.Decimal)reader[6];
				c.BaseImponible = (System.Decimal)reader[7];
				c.ImporteTotal = (System.Decimal)reader[8];
				c.ImporteIVA = (System.Decimal)reader[9];
				c.IVAIncluido = (System.Boolean)reader[10];
				c.PrecioCompetencia = (System.Decimal)reader[11];
				c.ObservacionesLinea = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				c.IdUnidadBase = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.IdTipoIVA = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				c.IdSysOferta = (reader.IsDBNull(15)) ? null : (System.Int64?)reader[15];
				c.IdUnidadPrecio = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				c.PrecioCoste = (System.Decimal)reader[17];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(18)) ? null : (System.Int64?)reader[18];
				c.IdEmpresaCompetencia = (reader.IsDBNull(19)) ? null : (System.Int64?)reader[19];
				c.IdTarifa = (reader.IsDBNull(20)) ? null : (System.Int64?)reader[20];
                if (customFields != null)
                {
                    foreach (LineaTabla lineaTabla in customFields)
                    {
                        // Custom fields are looked up by column name. GetOrdinal throws if the
                        // result set lacks a configured custom column, so every procedure feeding
                        // Fill must return them.
                        c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
                    }
                }
                // Marks the freshly read row as unchanged, so saving it straight away does not
                // issue an update.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
                rows.Add(c);
            }
            // This runs only if the loop finishes. If a cast throws first, notifications on the
            // list stay off.
            rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="DbDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineasOfertas entity)
		{
			// An empty reader leaves the entity untouched, with no exception and no change to its
			// state.
			if (!reader.Read()) 
				return;
			
			entity.IdOferta = (System.String)reader[0];
			entity.EjercicioOferta = (System.Int32)reader[1];
			entity.IdLineaOferta = (System.Int64)reader[2];
			// The original key is read by column name while the other columns are read by
			// position, so the result needs a column named IdLineaOferta.
			entity.OriginalIdLineaOferta = (System.Int64)reader["IdLineaOferta"];
			entity.IdArticulo = (System.String)reader[3];
			entity.DescripcionArticulo = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.Unidades = (System.Decimal)reader[5];
			entity.PrecioVenta = (System.Decimal)reader[6];
			entity.BaseImponible = (System.Decimal)reader[7];
			entity.ImporteTotal = (System.Decimal)reader[8];
			entity.ImporteIVA = (System.Decimal)reader[9];
			entity.IVAIncluido = (System.Boolean)reader[10];
			entity.PrecioCompetencia = (System.Decimal)reader[11];
			entity.ObservacionesLinea = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.IdUnidadBase = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.IdTipoIVA = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
			entity.IdSysOferta = (reader.IsDBNull(15)) ? null : (System.Int64?)reader[15];
			entity.IdUnidadPrecio = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.PrecioCoste = (System.Decimal)reader[17];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(18)) ? null : (System.Int64?)reader[18];
			entity.IdEmpresaCompetencia = (reader.IsDBNull(19)) ? null : (System.Int64?)reader[19];
			entity.IdTarifa = (reader.IsDBNull(20)) ? null : (System.Int64?)reader[20];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineasOfertas entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOferta = (System.String)dataRow["IdOferta"];
			entity.EjercicioOferta = (System.Int32)dataRow["EjercicioOferta"];
			entity.IdLineaOferta = (System.Int64)dataRow["IdLineaOferta"];
			entity.OriginalIdLineaOferta = (System.Int64)dataRow["IdLineaOferta"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// DataRow columns are read by name, so column order in the DataSet does not matter
			// here, unlike in Fill.
			entity.DescripcionArticulo = Convert.IsDBNull(dataRow["DescripcionArticulo"]) ? null : (System.String)dataRow["DescripcionArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.PrecioVenta = (System.Decimal)dataRow["PrecioVenta"];
			entity.BaseImponible = (System.Decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal)dataRow["ImporteIVA"];
			entity.IVAIncluido = (System.Boolean)dataRow["IVAIncluido"];
			entity.PrecioCompetencia = (System.Decimal)dataRow["PrecioCompetencia"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IdTipoIVA = Convert.IsDBNull(dataRow["IdTipoIVA"]) ? null : (System.String)dataRow["IdTipoIVA"];
			entity.IdSysOferta = Convert.IsDBNull(dataRow["IdSysOferta"]) ? null : (System.Int64?)dataRow["IdSysOferta"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Int64?)dataRow["IdSysArticuloEmpresa"];
			entity.IdEmpresaCompetencia = Convert.IsDBNull(dataRow["IdEmpresaCompetencia"]) ? null : (System.Int64?)dataRow["IdEmpresaCompetencia"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			// Once the values are copied in, the entity counts as matching the database again.
			entity.AcceptChanges();
		}
		#endregion
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineasOfertas"/> object.</param>
		/// <param name="deep">Boolean. If true. deep load the <see cref="IEntity"/> object.</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasOfertas entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass an unloaded lookup result without
			// checking it.
			if (entity == null)
				return;

			// The related record is fetched only when CanDeepLoad allows it and the property is
			// still unset, so records already attached are never reloaded or overwritten.
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloEmpresaSource == null)
			{
				// When the nullable id has no value, GetValueOrDefault passes 0 to the lookup
				// rather than skipping it.
				Obvobex.Altrix.Model.ArticuloEmpresa newEntity = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa.GetValueOrDefault());
				entity.IdSysArticuloEmpresaSource = newEntity;
				
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					// SkipChildren is raised only for the nested call, so the related record loads
					// without its own child collections. It is reset straight after, so the next
					// sibling relation is unaffected.
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					// If the nested DeepLoad throws, this reset is skipped and SkipChildren stays
					// true on the shared session.
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// IdArticulo is not nullable, so it is passed straight through with no substitute.
				Obvobex.Altrix.Model.Articulos newEntity = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				entity.IdArticuloSource = newEntity;
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Empresas|IdEmpresaCompetenciaSource", deepLoadType, innerList) 
				&& entity.IdEmpresaCompetenciaSource == null)
			{
				Obvobex.Altrix.Model.Empresas newEntity = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdEmpresaCompetencia.GetValueOrDefault());
				entity.IdEmpresaCompetenciaSource = newEntity;
				
				if (deep && entity.IdEmpresaCompetenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdEmpresaCompetenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Ofertas|IdSysOfertaSource", deepLoadType, innerList) 
				&& entity.IdSysOfertaSource == null)
			{
				Obvobex.Altrix.Model.Ofertas newEntity = DataRepository.OfertasProvider.GetByIdSysOferta(transactionManager, entity.IdSysOferta.GetValueOrDefault());
				entity.IdSysOfertaSource = newEntity;
				
				if (deep && entity.IdSysOfertaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OfertasProvider.DeepLoad(transactionManager, entity.IdSysOfertaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				Obvobex.Altrix.Model.Tarifa newEntity = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa.GetValueOrDefault());
				entity.IdTarifaSource = newEntity;
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) 
				&& entity.IdTipoIVASource == null)
			{
				// A null IdTipoIVA is replaced so the lookup always receives a non-null string.
				Obvobex.Altrix.Model.TipoIVA newEntity = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA ?? string.Empty);
				entity.IdTipoIVASource = newEntity;
				
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase is replaced in the same way before the lookup.
				Obvobex.Altrix.Model.Unidades newEntity = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				entity.IdUnidadBaseSource = newEntity;
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			//wait for all async operations to finish
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each stored delegate is invoked with its stored argument array.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;		
		}
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">Sort expression. E.g: "IdPersona DESC, UltimaEntrada ASC"</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;LineasOfertas&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, so the search returns every row.
			if (parameters != null)
			{
				sqlParams = parameters.GetParameters() as SqlFilterParameterCollection;
			}
			else
			{
				sqlParams = new SqlFilterParameterCollection();
			}

			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_Find_Dynamic", typeof (Obvobex.Altrix.Model.LineasOfertasColumn), sqlParams, orderBy);
			// Each filter value is added as a parameter under the name the filter carries. These
			// names must match the placeholders that GetCommandWrapper builds into the dynamic
			// command from the same collection.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter p = sqlParams[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasOfertas>();
			
			// Add data requesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			IDataReader reader = null;
			try
			{
				// Execute command wrapper object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the reader
				Fill(reader, rows);

				// Add data requested event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Close the reader.
				if (reader != null)
				{
					// The reader is closed in the finally block even when Fill throws, so the
					// connection it holds is released.
					reader.Close();
				}

				// Destroy the command.
				commandWrapper = null;
			}

			return rows;
		}
	
		/// <summary>
		/// Bulk insert entities to the <see cref="IDbTransaction"/> object specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineasOfertas> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager that is present but not open is treated the same as none at
			// all.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// With an open transaction, the copy joins that transaction's connection and
				// transaction. The rows then commit or roll back together with the caller's other
				// work.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the copy opens its own connection from the
				// connection string. Those rows commit on their own and a caller's rollback cannot
				// undo them.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Allows the copy up to 360 seconds. Large batches that run longer than that fail
			// rather than hang.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineasOfertas";

			// Column names and types here must match the destination table. The mappings below
			// pair columns by name, so the order of the columns does not matter, but a misspelt
			// name breaks the copy.
			DataTable schema = new DataTable();
			DataColumn IdOfertaColumn = schema.Columns.Add("IdOferta", typeof(System.String));
			IdOfertaColumn.AllowDBNull = false;
			DataColumn EjercicioOfertaColumn = schema.Columns.Add("EjercicioOferta", typeof(System.Int32));
			EjercicioOfertaColumn.AllowDBNull = false;
			DataColumn IdLineaOfertaColumn = schema.Columns.Add("IdLineaOferta", typeof(System.Int64));
			IdLineaOfertaColumn.AllowDBNull = false;
			DataColumn IdArticuloColumn = schema.Columns.Add("IdArticulo", typeof(System.String));
			IdArticuloColumn.AllowDBNull = false;
			DataColumn DescripcionArticuloColumn = schema.Columns.Add("DescripcionArticulo", typeof(System.String));
			DescripcionArticuloColumn.AllowDBNull = true;
			DataColumn UnidadesColumn = schema.Columns.Add("Unidades", typeof(System.Decimal));
			UnidadesColumn.AllowDBNull = false;
			DataColumn PrecioVentaColumn = schema.Columns.Add("PrecioVenta", typeof(System.Decimal));
			PrecioVentaColumn.AllowDBNull = false;
			DataColumn BaseImponibleColumn = schema.Columns.Add("BaseImponible", typeof(System.Decimal));
			BaseImponibleColumn.AllowDBNull = false;
			DataColumn ImporteTotalColumn = schema.Columns.Add("ImporteTotal", typeof(System.Decimal));
			ImporteTotalColumn.AllowDBNull = false;
			DataColumn ImporteIVAColumn = schema.Columns.Add("ImporteIVA", typeof(System.Decimal));
			ImporteIVAColumn.AllowDBNull = false;
			DataColumn IVAIncluidoColumn = schema.Columns.Add("IVAIncluido", typeof(System.Boolean));
			IVAIncluidoColumn.AllowDBNull = false;
			DataColumn PrecioCompetenciaColumn = schema.Columns.Add("PrecioCompetencia", typeof(System.Decimal));
			PrecioCompetenciaColumn.AllowDBNull = false;
			DataColumn ObservacionesLineaColumn = schema.Columns.Add("ObservacionesLinea", typeof(System.String));
			ObservacionesLineaColumn.AllowDBNull = true;
			DataColumn IdUnidadBaseColumn = schema.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBaseColumn.AllowDBNull = true;
			DataColumn IdTipoIVAColumn = schema.Columns.Add("IdTipoIVA", typeof(System.String));
			IdTipoIVAColumn.AllowDBNull = true;
			DataColumn IdSysOfertaColumn = schema.Columns.Add("IdSysOferta", typeof(System.Int64));
			IdSysOfertaColumn.AllowDBNull = true;
			DataColumn IdUnidadPrecioColumn = schema.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdUnidadPrecioColumn.AllowDBNull = true;
			DataColumn PrecioCosteColumn = schema.Columns.Add("PrecioCoste", typeof(System.Decimal));
			PrecioCosteColumn.AllowDBNull = false;
			DataColumn IdSysArticuloEmpresaColumn = schema.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			IdSysArticuloEmpresaColumn.AllowDBNull = true;
			DataColumn IdEmpresaCompetenciaColumn = schema.Columns.Add("IdEmpresaCompetencia", typeof(System.Int64));
			IdEmpresaCompetenciaColumn.AllowDBNull = true;
			DataColumn IdTarifaColumn = schema.Columns.Add("IdTarifa", typeof(System.Int64));
			IdTarifaColumn.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdOferta", "IdOferta" );
			bulkCopy.ColumnMappings.Add("EjercicioOferta", "EjercicioOferta" );
			bulkCopy.ColumnMappings.Add("IdLineaOferta", "IdLineaOferta" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("PrecioVenta", "PrecioVenta" );
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA" );
			bulkCopy.ColumnMappings.Add("IVAIncluido", "IVAIncluido" );
			bulkCopy.ColumnMappings.Add("PrecioCompetencia", "PrecioCompetencia" );
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA" );
			bulkCopy.ColumnMappings.Add("IdSysOferta", "IdSysOferta" );
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa" );
			bulkCopy.ColumnMappings.Add("IdEmpresaCompetencia", "IdEmpresaCompetencia" );
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa" );
			
			foreach (Obvobex.Altrix.Model.LineasOfertas entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are skipped and are not written.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = schema.NewRow();
				// A boxed non-nullable value is never null, so the DBNull branch only applies to
				// strings and to nullable ids without a value. For example, a null IdTarifa
				// becomes DBNull.
				row["IdOferta"] = (object)entity.IdOferta ?? DBNull.Value;
				row["EjercicioOferta"] = (object)entity.EjercicioOferta ?? DBNull.Value;
				row["IdLineaOferta"] = (object)entity.IdLineaOferta ?? DBNull.Value;
				row["IdArticulo"] = (object)entity.IdArticulo ?? DBNull.Value;
				row["DescripcionArticulo"] = (object)entity.DescripcionArticulo ?? DBNull.Value;
				row["Unidades"] = (object)entity.Unidades ?? DBNull.Value;
				row["PrecioVenta"] = (object)entity.PrecioVenta ?? DBNull.Value;
				row["BaseImponible"] = (object)entity.BaseImponible ?? DBNull.Value;
				row["ImporteTotal"] = (object)entity.ImporteTotal ?? DBNull.Value;
				row["ImporteIVA"] = (object)entity.ImporteIVA ?? DBNull.Value;
				row["IVAIncluido"] = (object)entity.IVAIncluido ?? DBNull.Value;
				row["PrecioCompetencia"] = (object)entity.PrecioCompetencia ?? DBNull.Value;
				row["ObservacionesLinea"] = (object)entity.ObservacionesLinea ?? DBNull.Value;
				row["IdUnidadBase"] = (object)entity.IdUnidadBase ?? DBNull.Value;
				row["IdTipoIVA"] = (object)entity.IdTipoIVA ?? DBNull.Value;
				row["IdSysOferta"] = (object)entity.IdSysOferta ?? DBNull.Value;
				row["IdUnidadPrecio"] = (object)entity.IdUnidadPrecio ?? DBNull.Value;
				row["PrecioCoste"] = (object)entity.PrecioCoste ?? DBNull.Value;
				row["IdSysArticuloEmpresa"] = (object)entity.IdSysArticuloEmpresa ?? DBNull.Value;
				row["IdEmpresaCompetencia"] = (object)entity.IdEmpresaCompetencia ?? DBNull.Value;
				row["IdTarifa"] = (object)entity.IdTarifa ?? DBNull.Value;
				schema.Rows.Add(row);
			}
			
			// If this throws, the loop below never runs, so every entity stays in the Added state
			// and can be retried.
			try
			{
				bulkCopy.WriteToServer(schema);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after the server accepted the whole batch, so a
			// later save does not insert them a second time.
			foreach (Obvobex.Altrix.Model.LineasOfertas entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaOferta = entity.IdLineaOferta;
					entity.AcceptChanges();
				}
			}
		}
		#endregion	
	
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasOfertas entity)
		{
			int results = 0;
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_Insert");
			
			// Add data requested event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, entity.IdOferta);
			
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, entity.EjercicioOferta);
			
			database.AddInParameter(commandWrapper, "@IdLineaOferta", DbType.Int64, entity.IdLineaOferta);
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			
			// Money amounts go as Currency, while Unidades goes as Decimal. Changing one of these
			// types changes the precision the procedure receives.
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			
			database.AddInParameter(commandWrapper, "@PrecioCompetencia", DbType.Currency, entity.PrecioCompetencia);
			
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			
			// Nullable ids are passed as DBNull explicitly when they have no value. Strings are
			// passed as they are.
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, entity.IdSysOferta.HasValue ? (object)entity.IdSysOferta : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdEmpresaCompetencia", DbType.Int64, entity.IdEmpresaCompetencia.HasValue ? (object)entity.IdEmpresaCompetencia : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineasOfertas));
            if (customFields != null)
            {
                foreach (LineaTabla lineaTabla in customFields)
                {
					// Each custom field adds a parameter named "@" plus its column name. The
					// insert procedure must declare a matching parameter for every configured
					// custom field, or the call fails.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
                }
            }
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Recording the inserted key as the original lets a later Update on this same instance
			// find the new row.
			entity.OriginalIdLineaOferta = entity.IdLineaOferta;	
			// The entity is marked unchanged even when no row was affected, because results is
			// checked only in the return value.
			entity.AcceptChanges();
			
			// Add data requested event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// As with Delete, any non-zero number of affected rows counts as success.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object into the database.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasOfertas"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasOfertas entity)
		{
			int results = 0;
			// Create an instance of the SqlDatabase class.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasOfertas_Update");
			
			
			// Add data requested event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, entity.IdOferta);
			
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, entity.EjercicioOferta);
			
			database.AddInParameter(commandWrapper, "@IdLineaOferta", DbType.Int64, entity.IdLineaOferta);
			
			// Both the current key and the key the row was loaded with are sent, so the procedure
			// can find the row by its old key even when IdLineaOferta was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOferta", DbType.Int64, entity.OriginalIdLineaOferta);
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			
			database.AddInParameter(commandWrapper, "@PrecioCompetencia", DbType.Currency, entity.PrecioCompetencia);
			
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, entity.IdSysOferta.HasValue ? (object)entity.IdSysOferta : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdEmpresaCompetencia", DbType.Int64, entity.IdEmpresaCompetencia.HasValue ? (object)entity.IdEmpresaCompetencia : DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineasOfertas));
            if (customFields != null)
            {
                foreach (LineaTabla lineaTabla in customFields)
                {
					// The update procedure needs the same custom field parameters as the insert
					// procedure.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
                }
            }
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update, the current key becomes the original, so the next update looks for
			// the row under its new key.
			entity.OriginalIdLineaOferta = entity.IdLineaOferta;
			
			// Add data requested event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Here the requested event fires before the entity is marked unchanged, so handlers
			// still see its modified state. Insert does it the other way round.
			entity.AcceptChanges();
			// Any non-zero count of affected rows is reported as true. Zero means no row matched
			// the original key.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Delete Methods
		
		#region DeepDelete Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to include in the transaction being used to save Entities.  A null value saves this entity outside of a transaction.</param>
		/// <param name="entity"> Entity.</param>
		/// <param name="deepSaveType">Type of DeepSave to do</param>
		/// <param name="childTypes">Type objects</param>
		/// <param name="innerList">A 'hash' of all the objects that are being saved so far.</param>
		/// <returns>A <see cref="bool"/> instance.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasOfertas entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity reports false and saves nothing.
			if (entity == null)
				return false;

			// Deep Save <see cref="Obvobex.Altrix.Model.ArticuloEmpresa"/> object
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloEmpresaSource != null)
			{
				// Each parent record is saved before this line is saved, so any key the parent
				// receives when saved exists before the foreign key is copied.
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				// The foreign key is copied from the saved parent, which keeps the id in step with
				// the attached record.
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}

			// Deep Save <see cref="Obvobex.Altrix.Model.Articulos"/> object
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}

			// Deep Save <see cref="Obvobex.Altrix.Model.Empresas"/> object
			if (CanDeepSave(entity, "Empresas|IdEmpresaCompetenciaSource", deepSaveType, innerList) 
				&& entity.IdEmpresaCompetenciaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdEmpresaCompetenciaSource);
				entity.IdEmpresaCompetencia = entity.IdEmpresaCompetenciaSource.IdSysEmpresa;
			}

			// Deep Save <see cref="Obvobex.Altrix.Model.Ofertas"/> object
			if (CanDeepSave(entity, "Ofertas|IdSysOfertaSource", deepSaveType, innerList) 
				&& entity.IdSysOfertaSource != null)
			{
				DataRepository.OfertasProvider.Save(transactionManager, entity.IdSysOfertaSource);
				entity.IdSysOferta = entity.IdSysOfertaSource.IdSysOferta;
			}

			// Deep Save <see cref="Obvobex.Altrix.Model.Tarifa"/> object
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}

			// Deep Save <see cref="Obvobex.Altrix.Model.TipoIVA"/> object
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList) 
				&& entity.IdTipoIVASource != null)
			{
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
				entity.IdTipoIVA = entity.IdTipoIVASource.IdTipoIVA;
			}

			// Deep Save <see cref="Obvobex.Altrix.Model.Unidades"/> object
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			
			// A live entity is saved before any dependent work runs, so the row exists first.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//fire all DeepSave Handles.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Any queued save delegates run after this entity is saved but before a deleted
				// entity is removed.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved last, after dependent work, so the delete reaches the
			// database only once anything depending on this row has been handled.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
					
			// Always reports true. Failures surface only as exceptions thrown by the saves above.
			return true;
		}
		#endregion
	
		#endregion
	
	}//end class
} // end namespace
