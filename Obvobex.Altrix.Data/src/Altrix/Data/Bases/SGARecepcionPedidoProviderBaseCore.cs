#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGARecepcionPedido"/> provider implementation.
	/// It exposes predefined Get Methods for retrieving entities from the datasource
	/// in a variety of different ways.
	///</summary>
	public class SGARecepcionPedidoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGARecepcionPedido, Obvobex.Altrix.Model.SGARecepcionPedidoKey>
	{
        #region Private Variables
		/// <summary>
		/// Every method opens its database object from this string, so changing it affects all
		/// later calls on the same provider.
		/// </summary>
		private string _connectionString;
		#endregion
		
        #region Connection Properties
		/// <summary>
		/// Sets the database connection string
		/// </summary>
        public string ConnectionString
        {
            get {return _connectionString; }
            set { _connectionString = value; }
        }
        #endregion
        
        #region Constructors
        /// <summary>
        /// Class Constructor
        /// </summary>
        public SGARecepcionPedidoProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }
        #endregion Constructors	
		
		#region Get All Methods
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public override TList<SGARecepcionPedido> GetAll(TransactionManager transactionManager)
		{
			// A new database object is made per call, and the command runs inside the caller's
			// transaction only when a manager is passed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "SGARecepcionPedido_Get_List");
			IDataReader reader = null;
			TList<SGARecepcionPedido> rows = new TList<SGARecepcionPedido>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, cmd);
                }
                
				// The reader is closed in finally so the connection is released even when Fill
				// throws; OnDataRequested is raised only on success.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Functions
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if the operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, SGARecepcionPedidoKey key)
		{
			// A null key throws here before any command is built.
			return Delete(transactionManager, key.IdRecepcionPedido);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="_idRecepcionPedido">. Primary Key.</param>
		/// <returns>Returns a true or false depending on the success of the operation.</returns>
		public bool Delete(System.Int64 _idRecepcionPedido)
		{
			return Delete(null, _idRecepcionPedido);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRecepcionPedido">. Primary Key.</param>
		/// <returns>Returns a true or false depending on the success of the operation.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idRecepcionPedido)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_Delete");
			
			db.AddInParameter(cmd, "@IdRecepcionPedido", DbType.Int64, _idRecepcionPedido);
			
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			// execute command	
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));

			// Zero affected rows returns false at once, so the command reference is only cleared
			// on success; any positive count converts to true.
			if (results == 0)
			{
				return false;
			}
			
			cmd = null;
			// Convert.ToBoolean maps any non-zero row count to true, so deleting several rows
			// still reports a single success.
			return Convert.ToBoolean(results);
		}

		#endregion
			
		#region GetByIdSysAlmacen

		/// <summary>
		/// 	Gets rows from the datasource by IdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
		    return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdSysAlmacen.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{			
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdSysAlmacen");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			// A null warehouse id is passed as the parameter value; how the procedure matches it
			// depends on its own SQL.
			db.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlmacen", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlmacen", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}

			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region GetByIdArticulo

		/// <summary>
		/// 	Gets rows from the datasource by IdArticulo.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdArticulo(System.String _idArticulo)
		{
		    return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdArticulo.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{			
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdArticulo");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			// The string id is sent as DbType.String, so an empty string and null reach the
			// procedure as different values.
			db.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticulo", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticulo", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}

			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region GetByIdLineaPedidoEntrada

		/// <summary>
		/// 	Gets rows from the datasource by IdLineaPedidoEntrada.
		/// </summary>
		/// <param name="_idLineaPedidoEntrada"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdLineaPedidoEntrada(System.Nullable<System.Int64> _idLineaPedidoEntrada)
		{
		    return GetByIdLineaPedidoEntrada(null, _idLineaPedidoEntrada);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdLineaPedidoEntrada.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedidoEntrada"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdLineaPedidoEntrada(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaPedidoEntrada)
		{			
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdLineaPedidoEntrada");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			db.AddInParameter(cmd, "@IdLineaPedidoEntrada", DbType.Int64, _idLineaPedidoEntrada);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaPedidoEntrada", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaPedidoEntrada", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}

			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region GetByIdPedidoEntrada

		/// <summary>
		/// 	Gets rows from the datasource by IdPedidoEntrada.
		/// </summary>
		/// <param name="_idPedidoEntrada"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdPedidoEntrada(System.Nullable<System.Int64> _idPedidoEntrada)
		{
		    return GetByIdPedidoEntrada(null, _idPedidoEntrada);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdPedidoEntrada.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPedidoEntrada"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdPedidoEntrada(TransactionManager transactionManager, System.Nullable<System.Int64> _idPedidoEntrada)
		{			
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdPedidoEntrada");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			db.AddInParameter(cmd, "@IdPedidoEntrada", DbType.Int64, _idPedidoEntrada);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdPedidoEntrada", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdPedidoEntrada", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}

			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region GetByIdUnidadBase

		/// <summary>
		/// 	Gets rows from the datasource by IdUnidadBase.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdUnidadBase(System.String _idUnidadBase)
		{
		    return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdUnidadBase.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{			
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdUnidadBase");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			db.AddInParameter(cmd, "@IdUnidadBase", DbType.String, _idUnidadBase);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUnidadBase", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUnidadBase", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}

			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region GetByIdUsuario

		/// <summary>
		/// 	Gets rows from the datasource by IdUsuario.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdUsuario(System.String _idUsuario)
		{
		    return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource by IdUsuario.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</returns>
		public TList<SGARecepcionPedido> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{			
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdUsuario");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			db.AddInParameter(cmd, "@IdUsuario", DbType.String, _idUsuario);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUsuario", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUsuario", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}

			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region GetByIdRecepcionPedido
		
		/// <summary>
		/// 	Gets a row from the datasource by its key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row.</param>
		/// <returns>Returns an instance of the <see cref="SGARecepcionPedido"/> class.</returns>
		public override SGARecepcionPedido Get(TransactionManager transactionManager, SGARecepcionPedidoKey key)
		{
			// Get by key reads only the IdRecepcionPedido part of the key; a null key throws
			// before any database call.
			return GetByIdRecepcionPedido(transactionManager, key.IdRecepcionPedido);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource by IdRecepcionPedido.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRecepcionPedido">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="SGARecepcionPedido"/> class, or null if none is found.</returns>
		/// <exception cref="DataException">More than one row matches the key.</exception>
		public SGARecepcionPedido GetByIdRecepcionPedido(TransactionManager transactionManager, System.Int64 _idRecepcionPedido)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_GetByIdRecepcionPedido");
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			db.AddInParameter(cmd, "@IdRecepcionPedido", DbType.Int64, _idRecepcionPedido);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdRecepcionPedido", SGARecepcionPedidoCollection));
			IDataReader reader = null;
		    
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(db, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdRecepcionPedido", SGARecepcionPedidoCollection));
            }
			finally
			{ 
				if (reader != null)
				{
					reader.Close();
				}	
                
				cmd = null;
			}
			
			// A key lookup expects at most one row: one row returns the entity, none returns null,
			// and two or more throw DataException because the key is not unique in the result.
			if (SGARecepcionPedidoCollection.Count == 1)
			{
				return SGARecepcionPedidoCollection[0];
			}
			if (SGARecepcionPedidoCollection.Count == 0)
			{
				return null;
			}
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Collection
		///<summary>
		/// Fills a TList&lt;SGARecepcionPedido&gt; From a DataReader.
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> instance</param>
		///<param name="rows"><see cref="TList&lt;SGARecepcionPedido&gt;"/> instance</param>
		static public TList<SGARecepcionPedido> Fill(IDataReader reader, TList<SGARecepcionPedido> rows)
		{
			// Custom fields are looked up once per fill, not per row; each one is read by column
			// name, so the procedure's result set must contain a column with every configured
			// Campo name or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGARecepcionPedido));
			// List change events are switched off while rows are added so listeners are not
			// notified once per row; they are switched back on only after the loop, so an
			// exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				SGARecepcionPedido c = new SGARecepcionPedido();
				// Entity events are suppressed while the properties are set from the reader, so
				// loading does not look like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's select list must keep this
				// exact order: for example column 9 must stay Unidades as decimal and column 15
				// ControlCalidad as bit.
				c.IdRecepcionPedido = (System.Int64)reader[0];
				// The original key is set to the loaded key so a later Update can locate the row
				// even if IdRecepcionPedido is changed in memory.
				c.OriginalIdRecepcionPedido = c.IdRecepcionPedido;
				// IdArticulo, IdLote, Unidades, IdUnidadBase and ControlCalidad are cast without a
				// DBNull check, so a NULL in any of these columns throws InvalidCastException.
				c.IdArticulo = (System.String)reader[1];
				c.IdLote = (System.String)reader[2];
				c.IdLoteProveedor = reader.IsDBNull(3) ? null : (System.String)reader[3];
				c.FechaCaducidad = reader.IsDBNull(4) ? null : (System.DateTime?)reader[4];
				c.IdLineaPedidoEntrada = reader.IsDBNull(5) ? null : (System.Int64?)reader[5];
				c.Matricula = reader.IsDBNull(6) ? null : (System.String)reader[6];
				c.IdSysAlmacen = reader.IsDBNull(7) ? null : (System.Int32?)reader[7];
				c.IdPedidoEntrada = reader.IsDBNull(8) ? null : (System.Int64?)reader[8];
				c.Unidades = (System.Decimal)reader[9];
				c.IdUnidadBase = (System.String)reader[10];
				c.Observaciones = reader.IsDBNull(11) ? null : (System.String)reader[11];
				c.NumUT = reader.IsDBNull(12) ? null : (System.Int32?)reader[12];
				c.IdUsuario = reader.IsDBNull(13) ? null : (System.String)reader[13];
				c.FechaAlta = reader.IsDBNull(14) ? null : (System.DateTime?)reader[14];
				c.ControlCalidad = (System.Boolean)reader[15];
				if (customFields != null)
				{
					foreach(LineaTabla c1 in customFields)
					{
						c.CustomFields[c1.Campo] = reader.GetValue(reader.GetOrdinal(c1.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so it is not treated
				// as dirty by saves or bulk copy.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
		    rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh
		///<summary>
		/// Refreshes the <see cref="SGARecepcionPedido"/> object.
		///</summary>
		///<param name="reader"><see cref="IDataReader"/> instance</param>
		///<param name="entity"><see cref="SGARecepcionPedido"/> object.</param>
		static public void RefreshEntity(IDataReader reader, SGARecepcionPedido entity)
		{
			// An empty reader leaves the entity untouched and returns quietly, with no signal that
			// nothing was refreshed.
			if (!reader.Read())
				return;
			
			entity.IdRecepcionPedido = (System.Int64)reader[0];
			    // The original key is read by column name while the other fields are read by
			    // position, so the result set needs both the right order and a column named
			    // IdRecepcionPedido.
			    entity.OriginalIdRecepcionPedido = (System.Int64)reader["IdRecepcionPedido"];
			entity.IdArticulo = (System.String)reader[1];
			entity.IdLote = (System.String)reader[2];
			entity.IdLoteProveedor = reader.IsDBNull(3) ? null : (System.String)reader[3];
			entity.FechaCaducidad = reader.IsDBNull(4) ? null : (System.DateTime?)reader[4];
			entity.IdLineaPedidoEntrada = reader.IsDBNull(5) ? null : (System.Int64?)reader[5];
			entity.Matricula = reader.IsDBNull(6) ? null : (System.String)reader[6];
			entity.IdSysAlmacen = reader.IsDBNull(7) ? null : (System.Int32?)reader[7];
			entity.IdPedidoEntrada = reader.IsDBNull(8) ? null : (System.Int64?)reader[8];
			entity.Unidades = (System.Decimal)reader[9];
			entity.IdUnidadBase = (System.String)reader[10];
			entity.Observaciones = reader.IsDBNull(11) ? null : (System.String)reader[11];
			entity.NumUT = reader.IsDBNull(12) ? null : (System.Int32?)reader[12];
			entity.IdUsuario = reader.IsDBNull(13) ? null : (System.String)reader[13];
			entity.FechaAlta = reader.IsDBNull(14) ? null : (System.DateTime?)reader[14];
			entity.ControlCalidad = (System.Boolean)reader[15];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		///<summary>
		/// Refreshes the <see cref="SGARecepcionPedido"/> object.
		///</summary>
		///<param name="entity"><see cref="SGARecepcionPedido"/> object.</param>
		///<param name="dataSet"><see cref="DataSet"/> object.</param>
		static public void RefreshEntity(DataSet dataSet, SGARecepcionPedido entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException and extra rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRecepcionPedido = (System.Int64)dataRow["IdRecepcionPedido"];
			entity.OriginalIdRecepcionPedido = (System.Int64)dataRow["IdRecepcionPedido"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.IdLoteProveedor = Convert.IsDBNull(dataRow["IdLoteProveedor"]) ? null : (System.String)dataRow["IdLoteProveedor"];
			entity.FechaCaducidad = Convert.IsDBNull(dataRow["FechaCaducidad"]) ? null : (System.DateTime?)dataRow["FechaCaducidad"];
			entity.IdLineaPedidoEntrada = Convert.IsDBNull(dataRow["IdLineaPedidoEntrada"]) ? null : (System.Int64?)dataRow["IdLineaPedidoEntrada"];
			entity.Matricula = Convert.IsDBNull(dataRow["Matricula"]) ? null : (System.String)dataRow["Matricula"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdPedidoEntrada = Convert.IsDBNull(dataRow["IdPedidoEntrada"]) ? null : (System.Int64?)dataRow["IdPedidoEntrada"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.NumUT = Convert.IsDBNull(dataRow["NumUT"]) ? null : (System.Int32?)dataRow["NumUT"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.FechaAlta = Convert.IsDBNull(dataRow["FechaAlta"]) ? null : (System.DateTime?)dataRow["FechaAlta"];
			entity.ControlCalidad = (System.Boolean)dataRow["ControlCalidad"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this object to the specified levels.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SGARecepcionPedido"/> object to load.</param>
		/// <param name="deep">Boolean. true - recursively loads all <see cref="IEntity"/> peroperties to the 
		/// specified <see cref="DeepLoadType">DeepLoadType</see>.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> used for deep loading collection object.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of already loaded <see cref="IEntity"/> objects, used to prevent circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGARecepcionPedido entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			// Each related entity is fetched only if the deep-load rules allow it and the
			// reference is still null, so references already set by the caller are never reloaded.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				 && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is looked up as 0, so the lookup runs with that value
				// instead of being skipped.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? (int)0));
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only around the nested deep load and reset afterwards,
					// which keeps the setting from leaking into the next related entity in this
					// method; an exception inside the nested call leaves it set.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				 && entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "SGALineaPedidoEntrada|IdLineaPedidoEntradaSource", deepLoadType, innerList) 
				 && entity.IdLineaPedidoEntradaSource == null)
			{
				// A null order line or order id is looked up as 0, the same as for the warehouse
				// above.
				entity.IdLineaPedidoEntradaSource = DataRepository.SGALineaPedidoEntradaProvider.GetByIdLineaPedidoEntrada(transactionManager, (entity.IdLineaPedidoEntrada ?? (long)0));
				
				if (deep && entity.IdLineaPedidoEntradaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGALineaPedidoEntradaProvider.DeepLoad(transactionManager, entity.IdLineaPedidoEntradaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "SGAPedidoEntrada|IdPedidoEntradaSource", deepLoadType, innerList) 
				 && entity.IdPedidoEntradaSource == null)
			{
				entity.IdPedidoEntradaSource = DataRepository.SGAPedidoEntradaProvider.GetByIdPedidoEntrada(transactionManager, (entity.IdPedidoEntrada ?? (long)0));
				
				if (deep && entity.IdPedidoEntradaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGAPedidoEntradaProvider.DeepLoad(transactionManager, entity.IdPedidoEntradaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				 && entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				 && entity.IdUsuarioSource == null)
			{
				// A null IdUsuario is looked up as an empty string so the users provider never
				// receives null.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, (entity.IdUsuario == null) ? string.Empty : entity.IdUsuario);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// Iterate through all the properties that need to be loaded
			Dictionary<string, KeyValuePair<Delegate, object>> deepLoadProperties = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepLoadProperties.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepLoadProperties = null;
		}

		#endregion
		
		#region Find By DynamicParameters Functions

		/// <summary>
		/// Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> class. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters to build the WHERE clause from</param>
		/// <param name="orderBy">Order by expression as string</param>
		/// <returns>Returns a <see cref="TList&lt;SGARecepcionPedido&gt;"/> class.</returns>	
		public override TList<SGARecepcionPedido> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParameters = null;
				
			// A null filter collection becomes an empty one, so Find with no parameters runs the
			// dynamic procedure with no conditions.
			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();
			
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, filters and orderBy go to the command builder; the filter
			// values are then added as parameters one by one in collection order, so names in the
			// built text must match the parameter names.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "SGARecepcionPedido_Find_Dynamic", typeof(SGARecepcionPedidoColumn), sqlParameters, orderBy);
			
			TList<SGARecepcionPedido> SGARecepcionPedidoCollection = new TList<SGARecepcionPedido>();
			
			SqlFilterParameter sqlParam;
			for (int i=0; i < sqlParameters.Count; i++)
			{
				sqlParam = sqlParameters[i];
				database.AddInParameter(cmd, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(cmd, "Find", SGARecepcionPedidoCollection));
			IDataReader reader = null;
			
			try
			{
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, cmd);
                }
                
				Fill(reader, SGARecepcionPedidoCollection);
				OnDataRequested(new CommandEventArgs(cmd, "Find", SGARecepcionPedidoCollection));
            }
			finally
			{
				if (reader != null)
					reader.Close();
					
				cmd = null;
			}
			
			return SGARecepcionPedidoCollection;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="SGARecepcionPedido"/> object into the database.
		/// </summary>
		/// <remarks>
		/// 	Inserts a new row in the database.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="SGARecepcionPedido"/> object.</param> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGARecepcionPedido entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_Insert");
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			// The key is sent in as an input value, so the caller must set IdRecepcionPedido
			// before inserting.
			db.AddInParameter(cmd, "@IdRecepcionPedido", DbType.Int64, entity.IdRecepcionPedido);
			db.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			db.AddInParameter(cmd, "@IdLote", DbType.String, entity.IdLote);
			// Reference-type fields such as strings are passed as they are, while Nullable value
			// types are mapped to DBNull explicitly.
			db.AddInParameter(cmd, "@IdLoteProveedor", DbType.String, entity.IdLoteProveedor);
			db.AddInParameter(cmd, "@FechaCaducidad", DbType.DateTime, entity.FechaCaducidad.HasValue ? (object)entity.FechaCaducidad : System.DBNull.Value);
			db.AddInParameter(cmd, "@IdLineaPedidoEntrada", DbType.Int64, entity.IdLineaPedidoEntrada.HasValue ? (object)entity.IdLineaPedidoEntrada : System.DBNull.Value);
			db.AddInParameter(cmd, "@Matricula", DbType.String, entity.Matricula);
			db.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			db.AddInParameter(cmd, "@IdPedidoEntrada", DbType.Int64, entity.IdPedidoEntrada.HasValue ? (object)entity.IdPedidoEntrada : System.DBNull.Value);
			db.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			db.AddInParameter(cmd, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			db.AddInParameter(cmd, "@Observaciones", DbType.String, entity.Observaciones);
			db.AddInParameter(cmd, "@NumUT", DbType.Int32, entity.NumUT.HasValue ? (object)entity.NumUT : System.DBNull.Value);
			db.AddInParameter(cmd, "@IdUsuario", DbType.String, entity.IdUsuario);
			db.AddInParameter(cmd, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value);
			db.AddInParameter(cmd, "@ControlCalidad", DbType.Boolean, entity.ControlCalidad);
			// Each custom field is sent as an extra parameter named after its Campo, so the insert
			// procedure must declare a matching parameter for every configured custom field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGARecepcionPedido));
			if (customFields != null)
			{
				foreach(LineaTabla c in customFields)
				{
					db.AddInParameter(cmd, "@" + c.Campo, Utility.GetDbType(c.IdCampoSource), entity.CustomFields[c.Campo]);
				}
			}
				
			int results = 0;
			// execute command
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, cmd);
			}
			// After a successful insert the current key becomes the original key, so a following
			// Update targets this row.
			entity.OriginalIdRecepcionPedido = entity.IdRecepcionPedido;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// The return value is true whenever at least one row was affected; an exception from
			// the execute call propagates before the entity is marked accepted.
			return Convert.ToBoolean(results);
		}
		#endregion 
			
		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="SGARecepcionPedido"/> object in the database.
		/// </summary>
		/// <remarks>
		/// 	Updates an existing row in the datasource.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="SGARecepcionPedido"/> object.</param> 
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGARecepcionPedido entity)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			// Create instance of the stored procedure command
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db,"SGARecepcionPedido_Update");
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			db.AddInParameter(cmd, "@IdRecepcionPedido", DbType.Int64, entity.IdRecepcionPedido);
			// The original key identifies the row to update, so the stored key can be changed by
			// passing a new IdRecepcionPedido along with the old one.
			db.AddInParameter(cmd, "@OriginalIdRecepcionPedido", DbType.Int64, entity.OriginalIdRecepcionPedido);
			db.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			db.AddInParameter(cmd, "@IdLote", DbType.String, entity.IdLote);
			db.AddInParameter(cmd, "@IdLoteProveedor", DbType.String, entity.IdLoteProveedor);
			db.AddInParameter(cmd, "@FechaCaducidad", DbType.DateTime, entity.FechaCaducidad.HasValue ? (object)entity.FechaCaducidad : System.DBNull.Value);
			db.AddInParameter(cmd, "@IdLineaPedidoEntrada", DbType.Int64, entity.IdLineaPedidoEntrada.HasValue ? (object)entity.IdLineaPedidoEntrada : System.DBNull.Value);
			db.AddInParameter(cmd, "@Matricula", DbType.String, entity.Matricula);
			db.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			db.AddInParameter(cmd, "@IdPedidoEntrada", DbType.Int64, entity.IdPedidoEntrada.HasValue ? (object)entity.IdPedidoEntrada : System.DBNull.Value);
			db.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			db.AddInParameter(cmd, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			db.AddInParameter(cmd, "@Observaciones", DbType.String, entity.Observaciones);
			db.AddInParameter(cmd, "@NumUT", DbType.Int32, entity.NumUT.HasValue ? (object)entity.NumUT : System.DBNull.Value);
			db.AddInParameter(cmd, "@IdUsuario", DbType.String, entity.IdUsuario);
			db.AddInParameter(cmd, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value);
			db.AddInParameter(cmd, "@ControlCalidad", DbType.Boolean, entity.ControlCalidad);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGARecepcionPedido));
			if (customFields != null)
			{
				foreach(LineaTabla c in customFields)
				{
					db.AddInParameter(cmd, "@" + c.Campo, Utility.GetDbType(c.IdCampoSource), entity.CustomFields[c.Campo]);
				}
			}
			
			int results = 0;
			// execute command
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, cmd);
			}
				
			// The original key is brought up to date before OnDataRequested, so handlers already
			// see the new key; AcceptChanges follows after the handlers.
			entity.OriginalIdRecepcionPedido = entity.IdRecepcionPedido;
			
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			
			// Zero affected rows returns false but the entity has still been accepted, so its
			// change tracking no longer shows it as dirty.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves this instance of <see cref="SGARecepcionPedido"/> to the underlying datasource.
		/// </summary>
		/// <remarks>
		///		The related entities are saved first; the entity itself is saved
		///		before its delegates run unless it is deleted, otherwise afterwards.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="SGARecepcionPedido"/> object.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> method type</param>
		/// <param name="childTypes"><see cref="SGARecepcionPedido"/> Type array</param>
		/// <param name="innerList">Internal list for circular references</param>
		/// <returns>Returns true if the entity is not null, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGARecepcionPedido entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			// Related entities are saved before the root so their keys can be copied into the
			// root's foreign key fields before it is written.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				 && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// The foreign key is overwritten from the saved related entity, so the related
				// entity's key wins over any value set directly on IdSysAlmacen.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				 && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			
			if (CanDeepSave(entity, "SGALineaPedidoEntrada|IdLineaPedidoEntradaSource", deepSaveType, innerList) 
				 && entity.IdLineaPedidoEntradaSource != null)
			{
				DataRepository.SGALineaPedidoEntradaProvider.Save(transactionManager, entity.IdLineaPedidoEntradaSource);
				entity.IdLineaPedidoEntrada = entity.IdLineaPedidoEntradaSource.IdLineaPedidoEntrada;
			}
			
			if (CanDeepSave(entity, "SGAPedidoEntrada|IdPedidoEntradaSource", deepSaveType, innerList) 
				 && entity.IdPedidoEntradaSource != null)
			{
				DataRepository.SGAPedidoEntradaProvider.Save(transactionManager, entity.IdPedidoEntradaSource);
				entity.IdPedidoEntrada = entity.IdPedidoEntradaSource.IdPedidoEntrada;
			}
			
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				 && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				 && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Iterate through all the properties that need to be saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepSaveProperties = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepSaveProperties.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepSaveProperties = null;
				
			// The method returns true for any non-null entity whatever the individual saves
			// reported; failures surface only as exceptions.
			return true;
		}
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Copy SGARecepcionPedido to the database using bulk insert process.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList{T}" /> of <see cref="SGARecepcionPedido"/> containing the data to be copied to the database.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<SGARecepcionPedido> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// A manager that exists but is closed is treated as no manager, and the copy runs on
			// its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Bulk copy reuses the open transaction's connection and transaction so the copied
				// rows commit or roll back with the rest of that unit of work; a manager that is
				// not open falls through to a separate connection built from the connection
				// string.
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else 
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			// The destination table name and the column mappings must match the real table's
			// column names; the DataTable columns below use the same names so each mapping finds
			// its source column.
			bulkCopy.DestinationTableName = "SGARecepcionPedido";

			// Setup Column Mappings
			bulkCopy.ColumnMappings.Add("IdRecepcionPedido", "IdRecepcionPedido");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("IdLoteProveedor", "IdLoteProveedor");
			bulkCopy.ColumnMappings.Add("FechaCaducidad", "FechaCaducidad");
			bulkCopy.ColumnMappings.Add("IdLineaPedidoEntrada", "IdLineaPedidoEntrada");
			bulkCopy.ColumnMappings.Add("Matricula", "Matricula");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdPedidoEntrada", "IdPedidoEntrada");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("NumUT", "NumUT");
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("ControlCalidad", "ControlCalidad");
			
			// Column order and types here mirror the reader layout used by Fill, and AllowDBNull
			// mirrors the nullable entity properties, so a null in a non-nullable column fails
			// while the row is being built rather than on the server.
			DataTable dataTable1 = new DataTable();
			
			#region ColumnDefinition
			DataColumn c1 = new DataColumn ("IdRecepcionPedido", typeof(System.Int64));
			dataTable1.Columns.Add(c1);
			c1.AllowDBNull = false;
			DataColumn c2 = new DataColumn ("IdArticulo", typeof(System.String));
			dataTable1.Columns.Add(c2);
			c2.AllowDBNull = false;
			DataColumn c3 = new DataColumn ("IdLote", typeof(System.String));
			dataTable1.Columns.Add(c3);
			c3.AllowDBNull = false;
			DataColumn c4 = new DataColumn ("IdLoteProveedor", typeof(System.String));
			dataTable1.Columns.Add(c4);
			c4.AllowDBNull = true;
			DataColumn c5 = new DataColumn ("FechaCaducidad", typeof(System.DateTime));
			dataTable1.Columns.Add(c5);
			c5.AllowDBNull = true;
			DataColumn c6 = new DataColumn ("IdLineaPedidoEntrada", typeof(System.Int64));
			dataTable1.Columns.Add(c6);
			c6.AllowDBNull = true;
			DataColumn c7 = new DataColumn ("Matricula", typeof(System.String));
			dataTable1.Columns.Add(c7);
			c7.AllowDBNull = true;
			DataColumn c8 = new DataColumn ("IdSysAlmacen", typeof(System.Int32));
			dataTable1.Columns.Add(c8);
			c8.AllowDBNull = true;
			DataColumn c9 = new DataColumn ("IdPedidoEntrada", typeof(System.Int64));
			dataTable1.Columns.Add(c9);
			c9.AllowDBNull = true;
			DataColumn c10 = new DataColumn ("Unidades", typeof(System.Decimal));
			dataTable1.Columns.Add(c10);
			c10.AllowDBNull = false;
			DataColumn c11 = new DataColumn ("IdUnidadBase", typeof(System.String));
			dataTable1.Columns.Add(c11);
			c11.AllowDBNull = false;
			DataColumn c12 = new DataColumn ("Observaciones", typeof(System.String));
			dataTable1.Columns.Add(c12);
			c12.AllowDBNull = true;
			DataColumn c13 = new DataColumn ("NumUT", typeof(System.Int32));
			dataTable1.Columns.Add(c13);
			c13.AllowDBNull = true;
			DataColumn c14 = new DataColumn ("IdUsuario", typeof(System.String));
			dataTable1.Columns.Add(c14);
			c14.AllowDBNull = true;
			DataColumn c15 = new DataColumn ("FechaAlta", typeof(System.DateTime));
			dataTable1.Columns.Add(c15);
			c15.AllowDBNull = true;
			DataColumn c16 = new DataColumn ("ControlCalidad", typeof(System.Boolean));
			dataTable1.Columns.Add(c16);
			c16.AllowDBNull = false;
			#endregion
			
			foreach (SGARecepcionPedido entity in entities)
			{
				// Only entities whose state is Added are copied; entities in any other state are
				// left out of the table and keep their change tracking untouched.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable1.NewRow();
					row["IdRecepcionPedido"] = entity.IdRecepcionPedido;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["IdLoteProveedor"] = entity.IdLoteProveedor;
					// Nullable value types are turned into DBNull explicitly because DataRow does
					// not accept a null Nullable boxed as a plain null for typed columns; null
					// strings are assigned directly.
					row["FechaCaducidad"] = entity.FechaCaducidad.HasValue ? (System.Object)entity.FechaCaducidad : System.DBNull.Value;
					row["IdLineaPedidoEntrada"] = entity.IdLineaPedidoEntrada.HasValue ? (System.Object)entity.IdLineaPedidoEntrada : System.DBNull.Value;
					row["Matricula"] = entity.Matricula;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (System.Object)entity.IdSysAlmacen : System.DBNull.Value;
					row["IdPedidoEntrada"] = entity.IdPedidoEntrada.HasValue ? (System.Object)entity.IdPedidoEntrada : System.DBNull.Value;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Observaciones"] = entity.Observaciones;
					row["NumUT"] = entity.NumUT.HasValue ? (System.Object)entity.NumUT : System.DBNull.Value;
					row["IdUsuario"] = entity.IdUsuario;
					row["FechaAlta"] = entity.FechaAlta.HasValue ? (System.Object)entity.FechaAlta : System.DBNull.Value;
					row["ControlCalidad"] = entity.ControlCalidad;
					dataTable1.Rows.Add(row);
				}
			}
			
			// With CheckConstraints the server checks table constraints during the copy, so a row
			// that breaks one fails the write instead of being loaded silently.
			try
			{
				bulkCopy.WriteToServer(dataTable1);		
			}
			finally
			{
				bulkCopy.Close();
			}
			// AcceptChanges runs only after WriteToServer returns, so if the copy throws, every
			// entity keeps its Added state and the same list can be sent again.
			foreach (SGARecepcionPedido entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRecepcionPedido = entity.IdRecepcionPedido;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
	} // end class
}
