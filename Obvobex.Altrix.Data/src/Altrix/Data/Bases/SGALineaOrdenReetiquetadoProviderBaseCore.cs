using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SGALineaOrdenReetiquetadoProviderBase"/> implementation.
	/// It exposes CRUD methods, custom select methods, search methods as well as execution of any stored procedure mapped to the class.
	///</summary>
	public class SGALineaOrdenReetiquetadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado, Obvobex.Altrix.Model.SGALineaOrdenReetiquetadoKey>
	{		
		#region Declarations

		private string _connectionString;

		#endregion
		
		/// <summary>
		/// The connection string is kept for the provider's lifetime and a new SqlDatabase is built
		/// from it on every call.
		/// </summary>
		public SGALineaOrdenReetiquetadoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
			
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}
		
		#region Get Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>SGALineaOrdenReetiquetado_Get_List</remarks>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null transaction manager reads inside the caller's transaction; otherwise
				// the read uses its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws partway through.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaOrdenReetiquetadoKey key)
		{
			// The composite key holds a single column, so deleting by key is the same as deleting
			// by IdLineaOrdenReetiquetado.
			return Delete(transactionManager, key.IdLineaOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaOrdenReetiquetado">The rowId.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idLineaOrdenReetiquetado)
		{
			return Delete(null, _idLineaOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOrdenReetiquetado">The rowId.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idLineaOrdenReetiquetado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_Delete");

			database.AddInParameter(commandWrapper, "@IdLineaOrdenReetiquetado", DbType.Int64, _idLineaOrdenReetiquetado);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));	
		
			int results = 0;
			// A non-null transaction manager runs the command inside the caller's transaction;
			// otherwise it runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this key, and false is returned.
			if (results == 0) return false;
			
			commandWrapper = null;
			// Any nonzero count, including more than one row, is reported as true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdArticulo

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaReetiquetado_Articulos key.
		///		FK_SGALineaReetiquetado_Articulos Description: 
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdArticulo</remarks>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaReetiquetado_Articulos key.
		///		FK_SGALineaReetiquetado_Articulos Description: 
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdArticulo</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			// The article id is sent as a string parameter; a null value is passed on to the
			// procedure as given.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdSysPalet

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaOrdenReetiquetado_Palet key.
		///		FK_SGALineaOrdenReetiquetado_Palet Description: 
		/// </summary>
		/// <param name="_idSysPalet"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdSysPalet</remarks>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdSysPalet(System.Nullable<System.Int64> _idSysPalet)
		{
			return GetByIdSysPalet(null, _idSysPalet);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaOrdenReetiquetado_Palet key.
		///		FK_SGALineaOrdenReetiquetado_Palet Description: 
		/// </summary>
		/// <param name="_idSysPalet"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdSysPalet</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdSysPalet(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_GetByIdSysPalet");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			// The palet id is nullable, and a null value is passed on to the procedure unchanged.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdOrdenReetiquetado

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaOrdenReetiquetado_SGAOrdenReetiquetado key.
		///		FK_SGALineaOrdenReetiquetado_SGAOrdenReetiquetado Description: 
		/// </summary>
		/// <param name="_idOrdenReetiquetado"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdOrdenReetiquetado</remarks>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdOrdenReetiquetado(System.Int64 _idOrdenReetiquetado)
		{
			return GetByIdOrdenReetiquetado(null, _idOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaOrdenReetiquetado_SGAOrdenReetiquetado key.
		///		FK_SGALineaOrdenReetiquetado_SGAOrdenReetiquetado Description: 
		/// </summary>
		/// <param name="_idOrdenReetiquetado"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdOrdenReetiquetado</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdOrdenReetiquetado(TransactionManager transactionManager, System.Int64 _idOrdenReetiquetado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_GetByIdOrdenReetiquetado");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			database.AddInParameter(commandWrapper, "@IdOrdenReetiquetado", DbType.Int64, _idOrdenReetiquetado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrdenReetiquetado", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrdenReetiquetado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdUnidadBase

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaOrdenReetiquetado_Unidades key.
		///		FK_SGALineaOrdenReetiquetado_Unidades Description: 
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdUnidadBase</remarks>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_SGALineaOrdenReetiquetado_Unidades key.
		///		FK_SGALineaOrdenReetiquetado_Unidades Description: 
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdUnidadBase</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_GetByIdUnidadBase");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SGALineaOrdenReetiquetado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaOrdenReetiquetadoKey key)
		{
			// The key holds one column, so the lookup delegates to the single-column primary key
			// query.
			return GetByIdLineaOrdenReetiquetado(transactionManager, key.IdLineaOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOrdenReetiquetado">The rowId.</param>
		/// <remarks>SGALineaOrdenReetiquetado_GetByIdLineaOrdenReetiquetado</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>		
		public Obvobex.Altrix.Model.SGALineaOrdenReetiquetado GetByIdLineaOrdenReetiquetado(TransactionManager transactionManager, System.Int64 _idLineaOrdenReetiquetado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_GetByIdLineaOrdenReetiquetado");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			database.AddInParameter(commandWrapper, "@IdLineaOrdenReetiquetado", DbType.Int64, _idLineaOrdenReetiquetado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdLineaOrdenReetiquetado", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenReetiquetado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The stored procedure is keyed on the primary key, so more than one row means the
			// result cannot be trusted as a single record; this throws a DataException rather than
			// picking one, and returns null when no row matches.
			if(rows.Count > 1)
				throw new DataException("Cannot find the unique instance of the class.");
			else if(rows.Count == 1)
				return rows[0];

			return null;
		}	
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="TList&lt;SGALineaOrdenReetiquetado&gt;"/> from a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> reference.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a <see cref="TList&lt;SGALineaOrdenReetiquetado&gt;"/></returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado));
			// List change events are switched off while rows are added so that bound listeners are
			// not notified once per row, and switched back on after the last row.
			rows.RaiseListChangedEvents = false;
		
			while (reader.Read())
			{
				Obvobex.Altrix.Model.SGALineaOrdenReetiquetado c = new Obvobex.Altrix.Model.SGALineaOrdenReetiquetado();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal from the SGALineaOrdenReetiquetadoColumn enum, so
				// the stored procedure's column order must match that enum exactly; reordering
				// either side shifts every field and makes the direct casts throw
				// InvalidCastException.
				c.IdLineaOrdenReetiquetado = (System.Int64)reader[((int)SGALineaOrdenReetiquetadoColumn.IdLineaOrdenReetiquetado - 1)];
				// The original key is set to the loaded key so that a later Update can find the
				// row by its stored key even if IdLineaOrdenReetiquetado is changed in memory.
				c.OriginalIdLineaOrdenReetiquetado = c.IdLineaOrdenReetiquetado;
				c.IdOrdenReetiquetado = (System.Int64)reader[((int)SGALineaOrdenReetiquetadoColumn.IdOrdenReetiquetado - 1)];
				c.EsPaleOrigenOrdenReetiquetado = (System.Boolean)reader[((int)SGALineaOrdenReetiquetadoColumn.EsPaleOrigenOrdenReetiquetado - 1)];
				c.IdArticulo = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdArticulo - 1)];
				c.IdLote = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdLote - 1)];
				c.Matricula = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.Matricula - 1)];
				c.UnidadesInicio = (System.Decimal)reader[((int)SGALineaOrdenReetiquetadoColumn.UnidadesInicio - 1)];
				c.UnidadesFin = (System.Decimal)reader[((int)SGALineaOrdenReetiquetadoColumn.UnidadesFin - 1)];
				c.IdUnidadBase = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdUnidadBase - 1)];
				c.NumUT = (System.Int32)reader[((int)SGALineaOrdenReetiquetadoColumn.NumUT - 1)];
				c.FechaAlta = (System.DateTime)reader[((int)SGALineaOrdenReetiquetadoColumn.FechaAlta - 1)];
				// Only FechaReetiquetado, IdUsuarioReetiquetado and IdSysPalet are checked for
				// DBNull; every other column is cast directly, so a NULL in any of them throws
				// while the row is being read.
				c.FechaReetiquetado = (reader.IsDBNull(((int)SGALineaOrdenReetiquetadoColumn.FechaReetiquetado - 1))) ? null : (System.DateTime?)reader[((int)SGALineaOrdenReetiquetadoColumn.FechaReetiquetado - 1)];
				c.IdUsuarioReetiquetado = (reader.IsDBNull(((int)SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado - 1))) ? null : (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado - 1)];
				c.EstadoLineaOrdenReetiquetado = (System.Int32)reader[((int)SGALineaOrdenReetiquetadoColumn.EstadoLineaOrdenReetiquetado - 1)];
				c.IdSysPalet = (reader.IsDBNull(((int)SGALineaOrdenReetiquetadoColumn.IdSysPalet - 1))) ? null : (System.Int64?)reader[((int)SGALineaOrdenReetiquetadoColumn.IdSysPalet - 1)];
				// Custom fields are looked up by column name rather than ordinal, so each
				// configured Campo must be present in the result set or GetOrdinal throws.
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla column in customFields)
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
				}
			
				// AcceptChanges marks the freshly loaded entity as unchanged, so reading alone
				// never leaves it dirty; events stay suppressed until after this call so loading
				// raises no change notifications.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
			
				rows.Add(c);
			}
		
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="SGALineaOrdenReetiquetado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> reference.</param>
		/// <param name="entity">The <see cref="SGALineaOrdenReetiquetado"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity)
		{
			// Only the first row of the reader is used; an empty reader leaves the entity exactly
			// as it was, without calling AcceptChanges.
			if (!reader.Read()) return;
	
			entity.IdLineaOrdenReetiquetado = (System.Int64)reader[((int)SGALineaOrdenReetiquetadoColumn.IdLineaOrdenReetiquetado - 1)];
			// The original key is read by column name here while the current key is read by
			// ordinal; both must resolve to the same column.
			entity.OriginalIdLineaOrdenReetiquetado = (System.Int64)reader["IdLineaOrdenReetiquetado"];
			entity.IdOrdenReetiquetado = (System.Int64)reader[((int)SGALineaOrdenReetiquetadoColumn.IdOrdenReetiquetado - 1)];
			entity.EsPaleOrigenOrdenReetiquetado = (System.Boolean)reader[((int)SGALineaOrdenReetiquetadoColumn.EsPaleOrigenOrdenReetiquetado - 1)];
			entity.IdArticulo = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdArticulo - 1)];
			entity.IdLote = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdLote - 1)];
			entity.Matricula = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.Matricula - 1)];
			entity.UnidadesInicio = (System.Decimal)reader[((int)SGALineaOrdenReetiquetadoColumn.UnidadesInicio - 1)];
			entity.UnidadesFin = (System.Decimal)reader[((int)SGALineaOrdenReetiquetadoColumn.UnidadesFin - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdUnidadBase - 1)];
			entity.NumUT = (System.Int32)reader[((int)SGALineaOrdenReetiquetadoColumn.NumUT - 1)];
			entity.FechaAlta = (System.DateTime)reader[((int)SGALineaOrdenReetiquetadoColumn.FechaAlta - 1)];
			entity.FechaReetiquetado = (reader.IsDBNull(((int)SGALineaOrdenReetiquetadoColumn.FechaReetiquetado - 1))) ? null : (System.DateTime?)reader[((int)SGALineaOrdenReetiquetadoColumn.FechaReetiquetado - 1)];
			entity.IdUsuarioReetiquetado = (reader.IsDBNull(((int)SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado - 1))) ? null : (System.String)reader[((int)SGALineaOrdenReetiquetadoColumn.IdUsuarioReetiquetado - 1)];
			entity.EstadoLineaOrdenReetiquetado = (System.Int32)reader[((int)SGALineaOrdenReetiquetadoColumn.EstadoLineaOrdenReetiquetado - 1)];
			entity.IdSysPalet = (reader.IsDBNull(((int)SGALineaOrdenReetiquetadoColumn.IdSysPalet - 1))) ? null : (System.Int64?)reader[((int)SGALineaOrdenReetiquetadoColumn.IdSysPalet - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="SGALineaOrdenReetiquetado"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="SGALineaOrdenReetiquetado"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity)
		{
			// Only the first row of the first table is used; an empty DataSet or table throws here
			// instead of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaOrdenReetiquetado = (System.Int64)dataRow["IdLineaOrdenReetiquetado"];
			entity.OriginalIdLineaOrdenReetiquetado = (System.Int64)dataRow["IdLineaOrdenReetiquetado"];
			entity.IdOrdenReetiquetado = (System.Int64)dataRow["IdOrdenReetiquetado"];
			entity.EsPaleOrigenOrdenReetiquetado = (System.Boolean)dataRow["EsPaleOrigenOrdenReetiquetado"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.Matricula = (System.String)dataRow["Matricula"];
			entity.UnidadesInicio = (System.Decimal)dataRow["UnidadesInicio"];
			entity.UnidadesFin = (System.Decimal)dataRow["UnidadesFin"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.NumUT = (System.Int32)dataRow["NumUT"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			// As in Fill, only these three columns accept NULL; the remaining casts throw on a
			// DBNull value.
			entity.FechaReetiquetado = Convert.IsDBNull(dataRow["FechaReetiquetado"]) ? null : (System.DateTime?)dataRow["FechaReetiquetado"];
			entity.IdUsuarioReetiquetado = Convert.IsDBNull(dataRow["IdUsuarioReetiquetado"]) ? null : (System.String)dataRow["IdUsuarioReetiquetado"];
			entity.EstadoLineaOrdenReetiquetado = (System.Int32)dataRow["EstadoLineaOrdenReetiquetado"];
			entity.IdSysPalet = Convert.IsDBNull(dataRow["IdSysPalet"]) ? null : (System.Int64?)dataRow["IdSysPalet"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the object, along with select it's child property collections in one single database trip.
		/// This method uses the Repository Pattern of Object Oriented Programming where an object graph is selected in one single database trip.
		/// The returned object are strongly typed objects based on the Entity classes generated during insert.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity instance to load child properties into.</param>
		/// <param name="deep">if set to <c>true</c> [deep].</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type array of Child Types (Property Types).</param>
		/// <param name="innerList">Inner list <see cref="DeepSession"/> of objects to ignore when deep loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass an unloaded reference without checking
			// it first.
			if (entity == null)
				return;
				
			#region Articulos|IdArticuloSource
			// Each related record is fetched only when CanDeepLoad allows it for this type and
			// session and the property is still empty, so a value already set on the entity is
			// never overwritten or refetched.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set around the nested load and cleared right after, so the
					// related record's own deep load is told to skip its child collections while
					// this entity's remaining relations still load normally.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Palet|IdSysPaletSource
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) 
				&& entity.IdSysPaletSource == null)
			{
				// IdSysPalet is nullable; a null value is passed on as 0 via GetValueOrDefault,
				// and the palet lookup runs with that key.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, (System.Int64)entity.IdSysPalet.GetValueOrDefault());
				
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region SGAOrdenReetiquetado|IdOrdenReetiquetadoSource
			if (CanDeepLoad(entity, "SGAOrdenReetiquetado|IdOrdenReetiquetadoSource", deepLoadType, innerList) 
				&& entity.IdOrdenReetiquetadoSource == null)
			{
				entity.IdOrdenReetiquetadoSource = DataRepository.SGAOrdenReetiquetadoProvider.GetByIdOrdenReetiquetado(transactionManager, entity.IdOrdenReetiquetado);
				
				if (deep && entity.IdOrdenReetiquetadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGAOrdenReetiquetadoProvider.DeepLoad(transactionManager, entity.IdOrdenReetiquetadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades|IdUnidadBaseSource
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
			#endregion 

			// Run the rules set on the entity
			Dictionary<string, KeyValuePair<Delegate, object>> rules = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Each rule is a delegate with its argument array; the stored value must be an object
			// array or the cast throws before the call.
			foreach (var item in rules.Values)
				item.Key.DynamicInvoke((object[])item.Value);
		}
		
		#endregion

		#region Find Methods		
		
		/// <summary>
		///	Fill a TList&lt;SGALineaOrdenReetiquetado&gt; From a query against the database
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="SqlFilterParameterCollection"/> object for where clause.</param>
		/// <param name="orderBy">String representation of order by clause.</param>
		/// <returns>Returns a typed collection of SGALineaOrdenReetiquetado objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;

			// A null parameter collection is replaced by an empty one, so Find with no filters
			// runs the dynamic procedure with no WHERE parameters and returns every row.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{							
				sqlParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command text is built from the column enum, filter list and orderBy string, and
			// every filter value is then added as a typed parameter by name, so each filter name
			// must match a placeholder in the generated command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_Find_Dynamic", typeof(Obvobex.Altrix.Model.SGALineaOrdenReetiquetadoColumn), sqlParams, orderBy);
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		 
		#endregion

		#region BulkInsert

		/// <summary>
		/// 	Bulk inserts a list of Entities.
		/// 	<remarks>
		///		The added rows are copied straight into the SGALineaOrdenReetiquetado table.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection of Entities to bulk insert.</param>
		///</summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado> entities)	
		{
				System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
				// get an instance to the existing TransactionManagers connection or we get a new SqlBulkCopy instance
				if (transactionManager != null && transactionManager.IsOpen)
				{
					System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
					System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
					// CheckConstraints makes SQL Server enforce check and foreign key constraints
					// during the copy; without it the copied rows would bypass them.
					bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection,System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
				}
				else
				{
					bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
				}

				// The timeout is in seconds, so a single bulk copy may run for up to 360 seconds,
				// that is six minutes, before it is aborted.
				bulkCopy.BulkCopyTimeout = 360;
				bulkCopy.DestinationTableName = "SGALineaOrdenReetiquetado";
				DataTable schemaTable = new DataTable();
				
				// this supports inserting an identity column (i.e. specifying the PK for new rows)
				System.Data.DataColumn IdLineaOrdenReetiquetado = schemaTable.Columns.Add("IdLineaOrdenReetiquetado", typeof(System.Int64));
				// AllowDBNull mirrors the columns that may be NULL; a null assigned to any other
				// column makes DataRow rejection happen locally before anything is sent.
				IdLineaOrdenReetiquetado.AllowDBNull = false;
				System.Data.DataColumn IdOrdenReetiquetado = schemaTable.Columns.Add("IdOrdenReetiquetado", typeof(System.Int64));
				IdOrdenReetiquetado.AllowDBNull = false;
				System.Data.DataColumn EsPaleOrigenOrdenReetiquetado = schemaTable.Columns.Add("EsPaleOrigenOrdenReetiquetado", typeof(System.Boolean));
				EsPaleOrigenOrdenReetiquetado.AllowDBNull = false;
				System.Data.DataColumn IdArticulo = schemaTable.Columns.Add("IdArticulo", typeof(System.String));
				IdArticulo.AllowDBNull = false;
				System.Data.DataColumn IdLote = schemaTable.Columns.Add("IdLote", typeof(System.String));
				IdLote.AllowDBNull = false;
				System.Data.DataColumn Matricula = schemaTable.Columns.Add("Matricula", typeof(System.String));
				Matricula.AllowDBNull = false;
				System.Data.DataColumn UnidadesInicio = schemaTable.Columns.Add("UnidadesInicio", typeof(System.Decimal));
				UnidadesInicio.AllowDBNull = false;
				System.Data.DataColumn UnidadesFin = schemaTable.Columns.Add("UnidadesFin", typeof(System.Decimal));
				UnidadesFin.AllowDBNull = false;
				System.Data.DataColumn IdUnidadBase = schemaTable.Columns.Add("IdUnidadBase", typeof(System.String));
				IdUnidadBase.AllowDBNull = false;
				System.Data.DataColumn NumUT = schemaTable.Columns.Add("NumUT", typeof(System.Int32));
				NumUT.AllowDBNull = false;
				System.Data.DataColumn FechaAlta = schemaTable.Columns.Add("FechaAlta", typeof(System.DateTime));
				FechaAlta.AllowDBNull = false;
				System.Data.DataColumn FechaReetiquetado = schemaTable.Columns.Add("FechaReetiquetado", typeof(System.DateTime));
				FechaReetiquetado.AllowDBNull = true;
				System.Data.DataColumn IdUsuarioReetiquetado = schemaTable.Columns.Add("IdUsuarioReetiquetado", typeof(System.String));
				IdUsuarioReetiquetado.AllowDBNull = true;
				System.Data.DataColumn EstadoLineaOrdenReetiquetado = schemaTable.Columns.Add("EstadoLineaOrdenReetiquetado", typeof(System.Int32));
				EstadoLineaOrdenReetiquetado.AllowDBNull = false;
				System.Data.DataColumn IdSysPalet = schemaTable.Columns.Add("IdSysPalet", typeof(System.Int64));
				IdSysPalet.AllowDBNull = true;
				
				// Add Column Mappings
				bulkCopy.ColumnMappings.Add("IdLineaOrdenReetiquetado", "IdLineaOrdenReetiquetado");
				bulkCopy.ColumnMappings.Add("IdOrdenReetiquetado", "IdOrdenReetiquetado");
				bulkCopy.ColumnMappings.Add("EsPaleOrigenOrdenReetiquetado", "EsPaleOrigenOrdenReetiquetado");
				bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
				bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
				bulkCopy.ColumnMappings.Add("Matricula", "Matricula");
				bulkCopy.ColumnMappings.Add("UnidadesInicio", "UnidadesInicio");
				bulkCopy.ColumnMappings.Add("UnidadesFin", "UnidadesFin");
				bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
				bulkCopy.ColumnMappings.Add("NumUT", "NumUT");
				bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
				bulkCopy.ColumnMappings.Add("FechaReetiquetado", "FechaReetiquetado");
				bulkCopy.ColumnMappings.Add("IdUsuarioReetiquetado", "IdUsuarioReetiquetado");
				bulkCopy.ColumnMappings.Add("EstadoLineaOrdenReetiquetado", "EstadoLineaOrdenReetiquetado");
				bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			// loop through the TList to capture the data into the SqlBulkCopy object
			foreach (Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the same list are ignored, and an empty list still makes a
				// WriteToServer call with no rows.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = schemaTable.NewRow();
					row["IdLineaOrdenReetiquetado"] = entity.IdLineaOrdenReetiquetado;
					row["IdOrdenReetiquetado"] = entity.IdOrdenReetiquetado;
					row["EsPaleOrigenOrdenReetiquetado"] = entity.EsPaleOrigenOrdenReetiquetado;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["Matricula"] = entity.Matricula;
					row["UnidadesInicio"] = entity.UnidadesInicio;
					row["UnidadesFin"] = entity.UnidadesFin;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["NumUT"] = entity.NumUT;
					row["FechaAlta"] = entity.FechaAlta;
					// Nullable values are written as DBNull explicitly because a null Nullable
					// boxed into the row is rejected by DataRow.
					row["FechaReetiquetado"] = entity.FechaReetiquetado.HasValue ? (object)entity.FechaReetiquetado : System.DBNull.Value;
					row["IdUsuarioReetiquetado"] = entity.IdUsuarioReetiquetado;
					row["EstadoLineaOrdenReetiquetado"] = entity.EstadoLineaOrdenReetiquetado;
					row["IdSysPalet"] = entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value;
					schemaTable.Rows.Add(row);
				}
			}
			
			// All rows are sent in one call; if it throws, the loop below never runs and every
			// entity keeps its Added state.
			try
			{
				bulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// AcceptChanges runs only after the server write succeeds, so added entities become
			// unchanged only once their rows are stored.
			foreach (Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity in entities)
			if (entity.EntityState == EntityState.Added)
			{
				entity.OriginalIdLineaOrdenReetiquetado = entity.IdLineaOrdenReetiquetado;
				entity.AcceptChanges();
			}
		}
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a SGALineaOrdenReetiquetado object.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">SGALineaOrdenReetiquetado instance</param>
		/// <returns>Returns a bool indicating if operation is successful.</returns>
		/// <remarks>
		/// 	Insert an object into the database based on its primary keys. If the object has
		/// 	an auto incrementing column as one of the primary keys, it will return the new
		/// 	key in the object's IdSource property.
		/// 	
		///		SGALineaOrdenReetiquetado_Insert Description: 
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_Insert");
		
			// The requesting event is raised before any parameter is added, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// The key is sent as an input parameter, so the caller supplies the new row's
			// identifier; no generated value is read back here.
			database.AddInParameter(commandWrapper, "@IdLineaOrdenReetiquetado", DbType.Int64, entity.IdLineaOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdOrdenReetiquetado", DbType.Int64, entity.IdOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@EsPaleOrigenOrdenReetiquetado", DbType.Boolean, entity.EsPaleOrigenOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			database.AddInParameter(commandWrapper, "@UnidadesInicio", DbType.Decimal, entity.UnidadesInicio);
			database.AddInParameter(commandWrapper, "@UnidadesFin", DbType.Decimal, entity.UnidadesFin);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@NumUT", DbType.Int32, entity.NumUT);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaReetiquetado", DbType.DateTime, entity.FechaReetiquetado.HasValue ? (object)entity.FechaReetiquetado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuarioReetiquetado", DbType.String, entity.IdUsuarioReetiquetado);
			database.AddInParameter(commandWrapper, "@EstadoLineaOrdenReetiquetado", DbType.Int32, entity.EstadoLineaOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			// Custom fields are appended as extra parameters named after each Campo, so the stored
			// procedure must declare a matching parameter for every configured field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The original key and the clean state are set regardless of the row count, so a zero
			// result still leaves the entity marked as saved; only the returned bool tells the
			// caller nothing was inserted.
			entity.OriginalIdLineaOrdenReetiquetado = entity.IdLineaOrdenReetiquetado;		
			entity.AcceptChanges();
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count becomes true, and zero becomes false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing SGALineaOrdenReetiquetado object.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">SGALineaOrdenReetiquetado instance</param>
		/// <remarks>
		/// 	Updates a row in the database.
		/// 	
		///		SGALineaOrdenReetiquetado_Update Description: 
		/// </remarks>
		/// <returns>Returns a bool indicating if the operation succeeded.</returns>			
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaOrdenReetiquetado_Update");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Both the current and the original key are sent so the procedure can locate the row
			// by its stored key while also writing a changed key.
			database.AddInParameter(commandWrapper, "@IdLineaOrdenReetiquetado", DbType.Int64, (object)entity.IdLineaOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOrdenReetiquetado", DbType.Int64, entity.OriginalIdLineaOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdOrdenReetiquetado", DbType.Int64, entity.IdOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@EsPaleOrigenOrdenReetiquetado", DbType.Boolean, entity.EsPaleOrigenOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			database.AddInParameter(commandWrapper, "@UnidadesInicio", DbType.Decimal, entity.UnidadesInicio);
			database.AddInParameter(commandWrapper, "@UnidadesFin", DbType.Decimal, entity.UnidadesFin);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@NumUT", DbType.Int32, entity.NumUT);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaReetiquetado", DbType.DateTime, entity.FechaReetiquetado.HasValue ? (object)entity.FechaReetiquetado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuarioReetiquetado", DbType.String, entity.IdUsuarioReetiquetado);
			database.AddInParameter(commandWrapper, "@EstadoLineaOrdenReetiquetado", DbType.Int32, entity.EstadoLineaOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGALineaOrdenReetiquetado));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in customFields)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update the original key is moved forward to the current key, so the next
			// update targets the row under its new identifier.
			entity.OriginalIdLineaOrdenReetiquetado = entity.IdLineaOrdenReetiquetado;
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
        
			// AcceptChanges runs after the requested event, so handlers still see the entity in
			// its modified state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		
		#endregion Update Methods
	
		#region Deep Save Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object based on the <see cref="DeepSaveType"/> specified.
		/// </summary>
		/// <remarks>
		/// Use this method to save the object, along with child property collections in one single database trip and one transaction.
		/// This method uses the Repository Pattern of Object Oriented Programming where an object graph is saved in one single database trip.
		/// The returned object are strongly typed objects based on the Entity classes generated during insert.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity instance to load child properties into.</param>
		/// <param name="deepSaveType">Type type of the deep save.</param>
		/// <param name="childTypes">Type array of Child Types (Property Types).</param>
		/// <param name="innerList">Inner list <see cref="DeepSession"/> of objects to ignore when deep loading.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;
			
			#region Articulos|IdArticuloSource
			// Related records are saved first and their keys copied back onto this entity, so the
			// root row is written with the keys the related rows actually ended up with.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The copied key overwrites any value set directly on IdArticulo whenever a source
				// record is attached and saving it is allowed.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Palet|IdSysPaletSource
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) 
				&& entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#region SGAOrdenReetiquetado|IdOrdenReetiquetadoSource
			if (CanDeepSave(entity, "SGAOrdenReetiquetado|IdOrdenReetiquetadoSource", deepSaveType, innerList) 
				&& entity.IdOrdenReetiquetadoSource != null)
			{
				DataRepository.SGAOrdenReetiquetadoProvider.Save(transactionManager, entity.IdOrdenReetiquetadoSource);
				entity.IdOrdenReetiquetado = entity.IdOrdenReetiquetadoSource.IdOrdenReetiquetado;
			}
			#endregion 
			
			#region Unidades|IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Run the rules set on the entity
			Dictionary<string, KeyValuePair<Delegate, object>> rules = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (var item in rules.Values)
				item.Key.DynamicInvoke((object[])item.Value);
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// The result is always true once the entity is non-null; failures surface only as
			// exceptions from the save calls.
			return true;
		}
		#endregion DeepSave Methods
		
	}
}
