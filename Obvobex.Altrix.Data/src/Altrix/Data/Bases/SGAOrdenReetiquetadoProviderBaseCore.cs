using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAOrdenReetiquetadoProviderBase"/> implementation.
	/// </summary>
	/// <remarks>
	/// It exists so you can extend the <see cref="SGAOrdenReetiquetadoProviderBase"/> without implementing all the methods
	/// when only one or few methods needs to be overriden. 
	/// </remarks>
	public class SGAOrdenReetiquetadoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAOrdenReetiquetado, Obvobex.Altrix.Model.SGAOrdenReetiquetadoKey>
	{
		#region Private variable declarations
		private string _connectionString;
		#endregion
		
		///<summary>
		/// Creates a new <see cref="SGAOrdenReetiquetadoProviderBaseCore"/> instance.
		///</summary>		
		public SGAOrdenReetiquetadoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		
		/// <summary>
		///		Gets the database connection string for the data access base class.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary> 
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows = new TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
	 			rows = Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				return rows;
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param><remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAOrdenReetiquetadoKey key)
		{
			return Delete(transactionManager, key.IdOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOrdenReetiquetado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idOrdenReetiquetado)
		{
			return Delete(null, _idOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrdenReetiquetado">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idOrdenReetiquetado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_Delete");
			
			database.AddInParameter(commandWrapper, "@IdOrdenReetiquetado", DbType.Int64, _idOrdenReetiquetado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));		
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	 		OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));		
			// Zero affected rows means no row had that id; the method returns false and does not
			// throw.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			// A nonzero count, whether 1 or more, is reported as true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
	
		#region GetByIdArticuloOriginal
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAOrdenReetiquetado_1 index.
		/// </summary>
		/// <param name="_idArticuloOriginal"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetByIdArticuloOriginal(System.String _idArticuloOriginal)
		{
			return GetByIdArticuloOriginal(null, _idArticuloOriginal);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAOrdenReetiquetado_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloOriginal"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetByIdArticuloOriginal(TransactionManager transactionManager, System.String _idArticuloOriginal)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_GetByIdArticuloOriginal");
			TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows = new TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado>();
			database.AddInParameter(commandWrapper, "@IdArticuloOriginal", DbType.String, _idArticuloOriginal);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloOriginal", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloOriginal", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
            return rows;
		}
		
		#endregion
		
		#region GetByIdArticuloReetiquetado
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAOrdenReetiquetado_2 index.
		/// </summary>
		/// <param name="_idArticuloReetiquetado"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetByIdArticuloReetiquetado(System.String _idArticuloReetiquetado)
		{
			return GetByIdArticuloReetiquetado(null, _idArticuloReetiquetado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAOrdenReetiquetado_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloReetiquetado"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetByIdArticuloReetiquetado(TransactionManager transactionManager, System.String _idArticuloReetiquetado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_GetByIdArticuloReetiquetado");
			TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows = new TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado>();
			database.AddInParameter(commandWrapper, "@IdArticuloReetiquetado", DbType.String, _idArticuloReetiquetado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloReetiquetado", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloReetiquetado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
            return rows;
		}
		
		#endregion
		
		#region GetByIdUsuario
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAOrdenReetiquetado_4 index.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAOrdenReetiquetado_4 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_GetByIdUsuario");
			TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows = new TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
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
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SGAOrdenReetiquetado Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAOrdenReetiquetadoKey key)
		{
			return GetByIdOrdenReetiquetado(transactionManager, key.IdOrdenReetiquetado);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrdenReetiquetado"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> class.</returns>
		/// <exception cref="System.Data.DataException">More than one row matched the key.</exception>
		public Obvobex.Altrix.Model.SGAOrdenReetiquetado GetByIdOrdenReetiquetado(TransactionManager transactionManager, System.Int64 _idOrdenReetiquetado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_GetByIdOrdenReetiquetado");
			TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows = new TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado>();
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
			
			// Exactly one row returns the order, none returns null, and more than one throws,
			// since the id is meant to be unique.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

        #region Get By Foreign Key Functions

		#endregion

		#region Custom Methods

		#endregion
	
		#region Helper Functions
		
		///<summary>
		/// 	Fill a TList&lt;SGAOrdenReetiquetado&gt; From a DataReader.
		///</summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">A TList&lt;SGAOrdenReetiquetado&gt; object.</param>
		///<returns>A TList&lt;SGAOrdenReetiquetado&gt; object.</returns>
		public static TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAOrdenReetiquetado));
            
            // List change events are paused while rows are added so listeners get no event per
            // row; they are turned back on after the loop.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
            {
				Obvobex.Altrix.Model.SGAOrdenReetiquetado c = new Obvobex.Altrix.Model.SGAOrdenReetiquetado();
				// Entity events are suppressed while properties are set from the reader so loading
				// does not look like user edits.
				c.SuppressEntityEvents = true;
				// Column positions come from the column enum, which is one-based, hence the minus
				// one; the procedure must return columns in that order.
				c.IdOrdenReetiquetado = (System.Int64)reader[((int)SGAOrdenReetiquetadoColumn.IdOrdenReetiquetado - 1)];
				// The original key is captured from the loaded id so a later Update can find this
				// row even if the id is changed.
				c.OriginalIdOrdenReetiquetado = c.IdOrdenReetiquetado;
				c.IdArticuloOriginal = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdArticuloOriginal - 1)];
				c.IdLoteOriginal = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdLoteOriginal - 1)];
				c.IdArticuloReetiquetado = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdArticuloReetiquetado - 1)];
				c.IdLoteReetiquetado = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdLoteReetiquetado - 1)];
				c.FechaCreacion = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaCreacion - 1)];
				c.FechaFin = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)SGAOrdenReetiquetadoColumn.FechaFin - 1)];
				c.FechaAltaPaleOriginal = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaAltaPaleOriginal - 1)];
				c.FechaCaducidadPaleOriginal = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaCaducidadPaleOriginal - 1)];
				c.FechaAltaPaleReetiquetado = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaAltaPaleReetiquetado - 1)];
				c.FechaCaducidadPaleReetiquetado = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaCaducidadPaleReetiquetado - 1)];
				c.IdUsuario = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdUsuario - 1)];
				c.EstadoOrdenReetiquetado = (System.Int32)reader[((int)SGAOrdenReetiquetadoColumn.EstadoOrdenReetiquetado - 1)];
				c.IdEtiquetaSacoOriginal = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal - 1)];
				c.IdEtiquetaPaleOriginal = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal - 1)];
				c.IdEtiquetaSacoReetiquetado = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado - 1)];
				c.IdEtiquetaPaleReetiquetado = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado - 1)];
				c.Observaciones = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.Observaciones - 1)))?null:(System.String)reader[((int)SGAOrdenReetiquetadoColumn.Observaciones - 1)];
				// Custom fields are read by column name rather than position, so the result set
				// must contain a column named after each field.
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
				// Accepting changes marks the freshly loaded entity as unchanged, so a save right
				// after a load writes nothing.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="SGAOrdenReetiquetado"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The data reader object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.SGAOrdenReetiquetado object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SGAOrdenReetiquetado entity)
		{
			// An empty reader leaves the entity untouched and does not accept its changes.
			if ( !reader.Read() ) return;
			
			entity.IdOrdenReetiquetado = (System.Int64)reader[((int)SGAOrdenReetiquetadoColumn.IdOrdenReetiquetado - 1)];
			entity.OriginalIdOrdenReetiquetado = (System.Int64)reader["IdOrdenReetiquetado"];
			entity.IdArticuloOriginal = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdArticuloOriginal - 1)];
			entity.IdLoteOriginal = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdLoteOriginal - 1)];
			entity.IdArticuloReetiquetado = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdArticuloReetiquetado - 1)];
			entity.IdLoteReetiquetado = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdLoteReetiquetado - 1)];
			entity.FechaCreacion = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaCreacion - 1)];
			entity.FechaFin = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.FechaFin - 1)))?null:(System.DateTime?)reader[((int)SGAOrdenReetiquetadoColumn.FechaFin - 1)];
			entity.FechaAltaPaleOriginal = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaAltaPaleOriginal - 1)];
			entity.FechaCaducidadPaleOriginal = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaCaducidadPaleOriginal - 1)];
			entity.FechaAltaPaleReetiquetado = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaAltaPaleReetiquetado - 1)];
			entity.FechaCaducidadPaleReetiquetado = (System.DateTime)reader[((int)SGAOrdenReetiquetadoColumn.FechaCaducidadPaleReetiquetado - 1)];
			entity.IdUsuario = (System.String)reader[((int)SGAOrdenReetiquetadoColumn.IdUsuario - 1)];
			entity.EstadoOrdenReetiquetado = (System.Int32)reader[((int)SGAOrdenReetiquetadoColumn.EstadoOrdenReetiquetado - 1)];
			entity.IdEtiquetaSacoOriginal = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoOriginal - 1)];
			entity.IdEtiquetaPaleOriginal = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleOriginal - 1)];
			entity.IdEtiquetaSacoReetiquetado = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaSacoReetiquetado - 1)];
			entity.IdEtiquetaPaleReetiquetado = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado - 1)))?null:(System.Int64?)reader[((int)SGAOrdenReetiquetadoColumn.IdEtiquetaPaleReetiquetado - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)SGAOrdenReetiquetadoColumn.Observaciones - 1)))?null:(System.String)reader[((int)SGAOrdenReetiquetadoColumn.Observaciones - 1)];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="SGAOrdenReetiquetado"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="DataSet"/> instance.</param>
		///<param name="entity">The <see cref="SGAOrdenReetiquetado"/> object to refresh</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SGAOrdenReetiquetado entity)
		{
			// Only the first row of the first table is read; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
		
			entity.IdOrdenReetiquetado = (System.Int64)dataRow["IdOrdenReetiquetado"];
			entity.OriginalIdOrdenReetiquetado = (System.Int64)dataRow["IdOrdenReetiquetado"];
			entity.IdArticuloOriginal = (System.String)dataRow["IdArticuloOriginal"];
			entity.IdLoteOriginal = (System.String)dataRow["IdLoteOriginal"];
			entity.IdArticuloReetiquetado = (System.String)dataRow["IdArticuloReetiquetado"];
			entity.IdLoteReetiquetado = (System.String)dataRow["IdLoteReetiquetado"];
			entity.FechaCreacion = (System.DateTime)dataRow["FechaCreacion"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.FechaAltaPaleOriginal = (System.DateTime)dataRow["FechaAltaPaleOriginal"];
			entity.FechaCaducidadPaleOriginal = (System.DateTime)dataRow["FechaCaducidadPaleOriginal"];
			entity.FechaAltaPaleReetiquetado = (System.DateTime)dataRow["FechaAltaPaleReetiquetado"];
			entity.FechaCaducidadPaleReetiquetado = (System.DateTime)dataRow["FechaCaducidadPaleReetiquetado"];
			entity.IdUsuario = (System.String)dataRow["IdUsuario"];
			entity.EstadoOrdenReetiquetado = (System.Int32)dataRow["EstadoOrdenReetiquetado"];
			entity.IdEtiquetaSacoOriginal = Convert.IsDBNull(dataRow["IdEtiquetaSacoOriginal"]) ? null : (System.Int64?)dataRow["IdEtiquetaSacoOriginal"];
			entity.IdEtiquetaPaleOriginal = Convert.IsDBNull(dataRow["IdEtiquetaPaleOriginal"]) ? null : (System.Int64?)dataRow["IdEtiquetaPaleOriginal"];
			entity.IdEtiquetaSacoReetiquetado = Convert.IsDBNull(dataRow["IdEtiquetaSacoReetiquetado"]) ? null : (System.Int64?)dataRow["IdEtiquetaSacoReetiquetado"];
			entity.IdEtiquetaPaleReetiquetado = Convert.IsDBNull(dataRow["IdEtiquetaPaleReetiquetado"]) ? null : (System.Int64?)dataRow["IdEtiquetaPaleReetiquetado"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AcceptChanges();
		}
		
		#endregion 

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to customize the load of this <see cref="IEntity"/> object and it's child
		/// property collections.
		///	A <see cref="DeepLoadType"/> of <c>IncludeChildren</c> will load all the properties 
		///	specified in the type array.
		///	A <see cref="DeepLoadType"/> of <c>ExcludeChildren</c> will load all the properties
		///	excluding the ones specified in the Type array.
		///	This method call is not valid for deep loading entities using DataSet techniques. Use the <see cref="DataSet.EnforceConstraints" /> property.
		/// </remarks>
		///	<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///	<param name="entity">The Obvobex.Altrix.Model.SGAOrdenReetiquetado object to load.</param>
		///	<param name="deep">Boolean. When set to true will deep load child objects all levels deep. Used when childTypes is null.</param>
		///	<param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration. Indicates to include or exclude the <see cref="IEntity"/> Type array from loading.</param>
		/// <param name="childTypes"><see cref="IEntity"/> Collection Type Array to include or exclude from deep loading.</param>
		/// <param name="innerList">A collection of all child objects that are deep loaded.</param>
		///	<remarks>
		///		<code>
		///		// Load all child properties of the Employee and load objects graph all levels deep that includes only Addresses, Credit Cards and Photo.
		///		DataRepository.EmployeeProvider.DeepLoad(transactionManager, entity, true, DeepLoadType.IncludeChildren, typeof(TList&lt;Address&gt;), typeof(TList&lt;CreditCard&gt;), typeof(Image));
		///		
		///		// Load all child properties of the Employee excluding Addresses, Credit Cards and Photo.
		///		DataRepository.EmployeeProvider.DeepLoad(transactionManager, entity, false, DeepLoadType.ExcludeChildren, typeof(TList&lt;Address&gt;), typeof(TList&lt;CreditCard&gt;), typeof(Image));
		///		</code>
		///	</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAOrdenReetiquetado entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
				
			#region Articulos
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Articulos|IdArticuloOriginalSource", deepLoadType, innerList) && entity.IdArticuloOriginalSource == null)
			{
				entity.IdArticuloOriginalSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloOriginal);
					
				// deep load child object 
				if (deep && entity.IdArticuloOriginalSource != null)
				{ 
					// Children are skipped while the linked item is deep loaded, so only its own
					// references are followed, not its collections.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloOriginalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
					
			#region Articulos
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Articulos|IdArticuloReetiquetadoSource", deepLoadType, innerList) && entity.IdArticuloReetiquetadoSource == null)
			{
				entity.IdArticuloReetiquetadoSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloReetiquetado);
					
				// deep load child object 
				if (deep && entity.IdArticuloReetiquetadoSource != null)
				{ 
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloReetiquetadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
					
			#region Usuarios
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
					
				// deep load child object 
				if (deep && entity.IdUsuarioSource != null)
				{ 
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
					
			// Deep load child collections  
   			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region SGALineaOrdenReetiquetadoCollection
			// The lines collection is always replaced when allowed, unlike the references above,
			// which are kept when already loaded.
			if (CanDeepLoad(entity, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepLoadType, innerList)) 
			{
				entity.SGALineaOrdenReetiquetadoCollection = DataRepository.SGALineaOrdenReetiquetadoProvider.GetByIdOrdenReetiquetado(transactionManager, entity.IdOrdenReetiquetado);

				// Lines are deep loaded only after every reference of this order has been fetched,
				// by queuing the call and running it at the end.
				if (deep && entity.SGALineaOrdenReetiquetadoCollection.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}	
			#endregion 

			// The queued loaders run after all direct references are set; DynamicInvoke wraps any
			// exception the loader throws.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // end foreach
			deepHandles = null;
		}
	
		#endregion 
		
		#region Find By DynamicParameters Methods
		
		/// <summary>
		/// 	Retrieves all rows from the data store.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">Order By Clause. Must be the database column name and not the class property name.</param>
		/// <remarks>
		///		<code>string sqlOrderBy = SGAOrdenReetiquetadoColumn.FirstName.ToString() + " DESC, " + SGAOrdenReetiquetadoColumn.Age.ToString() + " ASC";</code>
		/// </remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> Find(TransactionManager transactionManager, IFilterParameterCollection  parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection runs the search with no filters, returning every row in the
			// requested order.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The order-by text must use database column names, not property names.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_Find_Dynamic", typeof(SGAOrdenReetiquetadoColumn), sqlParams, orderBy);

			SqlFilterParameter param;
			// Each filter value is passed as a parameter rather than placed into the text.
			for (int i = 0; i < sqlParams.Count; i ++)
			{
				param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> rows = new TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado>();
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
				return rows;
			}
			finally
			{
				if (reader != null)
					reader.Close();
					
				commandWrapper = null;
			}
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 		Bulk Inserts all records of the collection passed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.SGAOrdenReetiquetado> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the bulk copy shares its connection and transaction so it
			// commits or rolls back with it; otherwise it opens its own connection and commits on
			// its own.
			if (transactionManager != null  && transactionManager.IsOpen)		
			{
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy((SqlConnection)transactionManager.TransactionObject.Connection, SqlBulkCopyOptions.CheckConstraints, (SqlTransaction)transactionManager.TransactionObject);		
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);				
			}		
			// The timeout is in seconds, here 360, so six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SGAOrdenReetiquetado";									
			DataTable dataTable = new DataTable();				
			// The table columns mirror the destination table; each mapping below pairs a source
			// name with the same destination name.
			DataColumn dataColumnIdOrdenReetiquetado = dataTable.Columns.Add("IdOrdenReetiquetado", typeof(System.Int64));
			dataColumnIdOrdenReetiquetado.AllowDBNull = false;
			DataColumn dataColumnIdArticuloOriginal = dataTable.Columns.Add("IdArticuloOriginal", typeof(System.String));
			dataColumnIdArticuloOriginal.AllowDBNull = false;
			DataColumn dataColumnIdLoteOriginal = dataTable.Columns.Add("IdLoteOriginal", typeof(System.String));
			dataColumnIdLoteOriginal.AllowDBNull = false;
			DataColumn dataColumnIdArticuloReetiquetado = dataTable.Columns.Add("IdArticuloReetiquetado", typeof(System.String));
			dataColumnIdArticuloReetiquetado.AllowDBNull = false;
			DataColumn dataColumnIdLoteReetiquetado = dataTable.Columns.Add("IdLoteReetiquetado", typeof(System.String));
			dataColumnIdLoteReetiquetado.AllowDBNull = false;
			DataColumn dataColumnFechaCreacion = dataTable.Columns.Add("FechaCreacion", typeof(System.DateTime));
			dataColumnFechaCreacion.AllowDBNull = false;
			DataColumn dataColumnFechaFin = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			dataColumnFechaFin.AllowDBNull = true;
			DataColumn dataColumnFechaAltaPaleOriginal = dataTable.Columns.Add("FechaAltaPaleOriginal", typeof(System.DateTime));
			dataColumnFechaAltaPaleOriginal.AllowDBNull = false;
			DataColumn dataColumnFechaCaducidadPaleOriginal = dataTable.Columns.Add("FechaCaducidadPaleOriginal", typeof(System.DateTime));
			dataColumnFechaCaducidadPaleOriginal.AllowDBNull = false;
			DataColumn dataColumnFechaAltaPaleReetiquetado = dataTable.Columns.Add("FechaAltaPaleReetiquetado", typeof(System.DateTime));
			dataColumnFechaAltaPaleReetiquetado.AllowDBNull = false;
			DataColumn dataColumnFechaCaducidadPaleReetiquetado = dataTable.Columns.Add("FechaCaducidadPaleReetiquetado", typeof(System.DateTime));
			dataColumnFechaCaducidadPaleReetiquetado.AllowDBNull = false;
			DataColumn dataColumnIdUsuario = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			dataColumnIdUsuario.AllowDBNull = false;
			DataColumn dataColumnEstadoOrdenReetiquetado = dataTable.Columns.Add("EstadoOrdenReetiquetado", typeof(System.Int32));
			dataColumnEstadoOrdenReetiquetado.AllowDBNull = false;
			DataColumn dataColumnIdEtiquetaSacoOriginal = dataTable.Columns.Add("IdEtiquetaSacoOriginal", typeof(System.Int64));
			dataColumnIdEtiquetaSacoOriginal.AllowDBNull = true;
			DataColumn dataColumnIdEtiquetaPaleOriginal = dataTable.Columns.Add("IdEtiquetaPaleOriginal", typeof(System.Int64));
			dataColumnIdEtiquetaPaleOriginal.AllowDBNull = true;
			DataColumn dataColumnIdEtiquetaSacoReetiquetado = dataTable.Columns.Add("IdEtiquetaSacoReetiquetado", typeof(System.Int64));
			dataColumnIdEtiquetaSacoReetiquetado.AllowDBNull = true;
			DataColumn dataColumnIdEtiquetaPaleReetiquetado = dataTable.Columns.Add("IdEtiquetaPaleReetiquetado", typeof(System.Int64));
			dataColumnIdEtiquetaPaleReetiquetado.AllowDBNull = true;
			DataColumn dataColumnObservaciones = dataTable.Columns.Add("Observaciones", typeof(System.String));
			dataColumnObservaciones.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IdOrdenReetiquetado", "IdOrdenReetiquetado" );
			bulkCopy.ColumnMappings.Add("IdArticuloOriginal", "IdArticuloOriginal" );
			bulkCopy.ColumnMappings.Add("IdLoteOriginal", "IdLoteOriginal" );
			bulkCopy.ColumnMappings.Add("IdArticuloReetiquetado", "IdArticuloReetiquetado" );
			bulkCopy.ColumnMappings.Add("IdLoteReetiquetado", "IdLoteReetiquetado" );
			bulkCopy.ColumnMappings.Add("FechaCreacion", "FechaCreacion" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("FechaAltaPaleOriginal", "FechaAltaPaleOriginal" );
			bulkCopy.ColumnMappings.Add("FechaCaducidadPaleOriginal", "FechaCaducidadPaleOriginal" );
			bulkCopy.ColumnMappings.Add("FechaAltaPaleReetiquetado", "FechaAltaPaleReetiquetado" );
			bulkCopy.ColumnMappings.Add("FechaCaducidadPaleReetiquetado", "FechaCaducidadPaleReetiquetado" );
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
			bulkCopy.ColumnMappings.Add("EstadoOrdenReetiquetado", "EstadoOrdenReetiquetado" );
			bulkCopy.ColumnMappings.Add("IdEtiquetaSacoOriginal", "IdEtiquetaSacoOriginal" );
			bulkCopy.ColumnMappings.Add("IdEtiquetaPaleOriginal", "IdEtiquetaPaleOriginal" );
			bulkCopy.ColumnMappings.Add("IdEtiquetaSacoReetiquetado", "IdEtiquetaSacoReetiquetado" );
			bulkCopy.ColumnMappings.Add("IdEtiquetaPaleReetiquetado", "IdEtiquetaPaleReetiquetado" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			foreach (Obvobex.Altrix.Model.SGAOrdenReetiquetado c in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities are ignored.
				if (c.EntityState == EntityState.Added) 
				{		
					DataRow dataRow = dataTable.NewRow();					
					dataRow["IdOrdenReetiquetado"] = c.IdOrdenReetiquetado;
					dataRow["IdArticuloOriginal"] = c.IdArticuloOriginal;
					dataRow["IdLoteOriginal"] = c.IdLoteOriginal;
					dataRow["IdArticuloReetiquetado"] = c.IdArticuloReetiquetado;
					dataRow["IdLoteReetiquetado"] = c.IdLoteReetiquetado;
					dataRow["FechaCreacion"] = c.FechaCreacion;
					dataRow["FechaFin"] = c.FechaFin.HasValue ? (object)c.FechaFin : DBNull.Value;
					dataRow["FechaAltaPaleOriginal"] = c.FechaAltaPaleOriginal;
					dataRow["FechaCaducidadPaleOriginal"] = c.FechaCaducidadPaleOriginal;
					dataRow["FechaAltaPaleReetiquetado"] = c.FechaAltaPaleReetiquetado;
					dataRow["FechaCaducidadPaleReetiquetado"] = c.FechaCaducidadPaleReetiquetado;
					dataRow["IdUsuario"] = c.IdUsuario;
					dataRow["EstadoOrdenReetiquetado"] = c.EstadoOrdenReetiquetado;
					dataRow["IdEtiquetaSacoOriginal"] = c.IdEtiquetaSacoOriginal.HasValue ? (object)c.IdEtiquetaSacoOriginal : DBNull.Value;
					dataRow["IdEtiquetaPaleOriginal"] = c.IdEtiquetaPaleOriginal.HasValue ? (object)c.IdEtiquetaPaleOriginal : DBNull.Value;
					dataRow["IdEtiquetaSacoReetiquetado"] = c.IdEtiquetaSacoReetiquetado.HasValue ? (object)c.IdEtiquetaSacoReetiquetado : DBNull.Value;
					dataRow["IdEtiquetaPaleReetiquetado"] = c.IdEtiquetaPaleReetiquetado.HasValue ? (object)c.IdEtiquetaPaleReetiquetado : DBNull.Value;
					// A null Observaciones value is stored as-is; the column allows nulls.
					dataRow["Observaciones"] = c.Observaciones;
					dataTable.Rows.Add(dataRow);
				}
			}
			// An empty table still makes a call, writing no rows.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
            // Entities are marked unchanged only after the copy succeeds; if WriteToServer throws,
            // they stay in the Added state.
            foreach (Obvobex.Altrix.Model.SGAOrdenReetiquetado c in entities)
            {
                if (c.EntityState == EntityState.Added)
                {
                    c.OriginalIdOrdenReetiquetado = c.IdOrdenReetiquetado;
                    c.AcceptChanges();
                }
            }			
		}
		#endregion

		#region Insert Methods
		
		///<summary>
		/// Inserts a <see cref="SGAOrdenReetiquetado"/> object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.SGAOrdenReetiquetado"/> object to insert.</param>
		///<remarks>After inserting the <see cref="IEntity"/> object, the OriginalIdOrdenReetiquetado property is updated to reflect the inserted id.</remarks>
		///<returns>Bool indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAOrdenReetiquetado entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_Insert");
			// The requesting event fires before the parameters are added, so handlers see the
			// command without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdOrdenReetiquetado", DbType.Int64, entity.IdOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdArticuloOriginal", DbType.String, entity.IdArticuloOriginal);
			database.AddInParameter(commandWrapper, "@IdLoteOriginal", DbType.String, entity.IdLoteOriginal);
			database.AddInParameter(commandWrapper, "@IdArticuloReetiquetado", DbType.String, entity.IdArticuloReetiquetado);
			database.AddInParameter(commandWrapper, "@IdLoteReetiquetado", DbType.String, entity.IdLoteReetiquetado);
			database.AddInParameter(commandWrapper, "@FechaCreacion", DbType.DateTime, entity.FechaCreacion);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaAltaPaleOriginal", DbType.DateTime, entity.FechaAltaPaleOriginal);
			database.AddInParameter(commandWrapper, "@FechaCaducidadPaleOriginal", DbType.DateTime, entity.FechaCaducidadPaleOriginal);
			database.AddInParameter(commandWrapper, "@FechaAltaPaleReetiquetado", DbType.DateTime, entity.FechaAltaPaleReetiquetado);
			database.AddInParameter(commandWrapper, "@FechaCaducidadPaleReetiquetado", DbType.DateTime, entity.FechaCaducidadPaleReetiquetado);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@EstadoOrdenReetiquetado", DbType.Int32, entity.EstadoOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdEtiquetaSacoOriginal", DbType.Int64, entity.IdEtiquetaSacoOriginal.HasValue ? (object)entity.IdEtiquetaSacoOriginal : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEtiquetaPaleOriginal", DbType.Int64, entity.IdEtiquetaPaleOriginal.HasValue ? (object)entity.IdEtiquetaPaleOriginal : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEtiquetaSacoReetiquetado", DbType.Int64, entity.IdEtiquetaSacoReetiquetado.HasValue ? (object)entity.IdEtiquetaSacoReetiquetado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEtiquetaPaleReetiquetado", DbType.Int64, entity.IdEtiquetaPaleReetiquetado.HasValue ? (object)entity.IdEtiquetaPaleReetiquetado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// Each custom field is sent as an extra parameter named after the field, so the stored
			// procedure must declare a matching parameter for every one.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAOrdenReetiquetado));
			if(customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// The original key is reset to the current key after the insert, so a later Update
			// locates the row by the id it was stored with.
			entity.OriginalIdOrdenReetiquetado = entity.IdOrdenReetiquetado;
			
			// The entity is marked unchanged even when no row was affected.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any affected-row count above zero becomes true; zero becomes false. A failed
			// procedure call throws instead of returning false.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion 
		
		#region Update Methods
		
		///<summary>
		/// Updates an existing row in the datasource for the <see cref="SGAOrdenReetiquetado"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.SGAOrdenReetiquetado object to update.</param>
		/// <remarks>
		/// After updating the <see cref="IEntity"/> object, the OriginalIdOrdenReetiquetado property
		/// is updated to reflect the current id.
		/// </remarks>
		/// <returns>Success or Failure</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAOrdenReetiquetado entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenReetiquetado_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdOrdenReetiquetado", DbType.Int64, entity.IdOrdenReetiquetado);
			// The row is located by the original key and written with the current one, so the
			// primary key itself can be changed; the original must still match the stored value or
			// no row is updated.
			database.AddInParameter(commandWrapper, "@OriginalIdOrdenReetiquetado", DbType.Int64, entity.OriginalIdOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdArticuloOriginal", DbType.String, entity.IdArticuloOriginal);
			database.AddInParameter(commandWrapper, "@IdLoteOriginal", DbType.String, entity.IdLoteOriginal);
			database.AddInParameter(commandWrapper, "@IdArticuloReetiquetado", DbType.String, entity.IdArticuloReetiquetado);
			database.AddInParameter(commandWrapper, "@IdLoteReetiquetado", DbType.String, entity.IdLoteReetiquetado);
			database.AddInParameter(commandWrapper, "@FechaCreacion", DbType.DateTime, entity.FechaCreacion);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaAltaPaleOriginal", DbType.DateTime, entity.FechaAltaPaleOriginal);
			database.AddInParameter(commandWrapper, "@FechaCaducidadPaleOriginal", DbType.DateTime, entity.FechaCaducidadPaleOriginal);
			database.AddInParameter(commandWrapper, "@FechaAltaPaleReetiquetado", DbType.DateTime, entity.FechaAltaPaleReetiquetado);
			database.AddInParameter(commandWrapper, "@FechaCaducidadPaleReetiquetado", DbType.DateTime, entity.FechaCaducidadPaleReetiquetado);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@EstadoOrdenReetiquetado", DbType.Int32, entity.EstadoOrdenReetiquetado);
			database.AddInParameter(commandWrapper, "@IdEtiquetaSacoOriginal", DbType.Int64, entity.IdEtiquetaSacoOriginal.HasValue ? (object)entity.IdEtiquetaSacoOriginal : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEtiquetaPaleOriginal", DbType.Int64, entity.IdEtiquetaPaleOriginal.HasValue ? (object)entity.IdEtiquetaPaleOriginal : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEtiquetaSacoReetiquetado", DbType.Int64, entity.IdEtiquetaSacoReetiquetado.HasValue ? (object)entity.IdEtiquetaSacoReetiquetado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEtiquetaPaleReetiquetado", DbType.Int64, entity.IdEtiquetaPaleReetiquetado.HasValue ? (object)entity.IdEtiquetaPaleReetiquetado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAOrdenReetiquetado));
			if(customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// After a successful or failed write the original key is moved to the current id, so
			// the next update targets the new key.
			entity.OriginalIdOrdenReetiquetado = entity.IdOrdenReetiquetado;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			
			// The entity is marked unchanged even if the update matched no row, so the caller must
			// check the returned value.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object in transactional manner
		/// saving all the changes (deep save) are made to child collections in
		/// one of these collections.
		///	Use <see cref="DeepSaveType"/> to specify custom properties to save.
		/// </summary>
		/// <remarks>
		/// One <see cref="EntityState"/> must be set to each <see cref="IEntity"/> in the graph 
		/// object to take advantage of this benefit.
		///		<code>
		///		// Create a new address
		///		Address second = DataRepository.AddressProvider.CreateAddress();
		///		second.AddressLine1 = "321 Brown Rd.";
		///		second.City = "Baytown";
		///		second.StateProvinceID = 1;
		///		entity.AddressCollection.Add(second);
		///
		///		// Create a new order header too for the new address
		///		OrderHeader sale = DataRepository.OrderHeaderProvider.CreateOrderHeader();
		///		sale.CreditCardID = 1;
		///		sale.OrderDate = DateTime.Now;
		///		entity.OrderHeaderCollection.Add(sale);
		///
		///		// Save Employee and all changes in child collections
		///		// i.e. AddressCollection and OrderHeaderCollection
		///		DataRepository.EmployeeProvider.DeepSave(transactionManager, 
		/// 		entity,
		/// 		DeepSaveType.IncludeChildren,
		///			typeof(TList&lt;Address&gt;),
		///			typeof(TList&lt;OrderHeader&gt;)
		///		);
		///		</code>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity">The Obvobex.Altrix.Model.SGAOrdenReetiquetado instance.</param>
		/// <param name="deepSaveType">One of <see cref="DeepSaveType"/> enumeration.</param>
		/// <param name="childTypes">An array of <see cref="IEntity"/> Object to specify custom deep save properties.</param>
		/// <param name="innerList">A collection of all child objects that are deep saved.</param>
		/// <returns>true on success, false on failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAOrdenReetiquetado entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region Articulos
			// Each linked item or user is saved first and its key copied back, so the order row is
			// written with the key the linked record actually holds after its own save.
			if (CanDeepSave(entity, "Articulos|IdArticuloOriginalSource", deepSaveType, innerList))
			{
				if (entity.IdArticuloOriginalSource != null)
				{
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloOriginalSource);
					entity.IdArticuloOriginal = entity.IdArticuloOriginalSource.IdArticulo; 
				}
			}
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloReetiquetadoSource", deepSaveType, innerList))
			{
				if (entity.IdArticuloReetiquetadoSource != null)
				{
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloReetiquetadoSource);
					entity.IdArticuloReetiquetado = entity.IdArticuloReetiquetadoSource.IdArticulo; 
				}
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList))
			{
				if (entity.IdUsuarioSource != null)
				{
					DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
					entity.IdUsuario = entity.IdUsuarioSource.IdUsuario; 
				}
			}
			#endregion 
			
			// The parent is saved before its child lines so that a new order's id exists before
			// the lines copy it; a deleted parent is held back until after the lines run, so the
			// lines are removed before the row they point to.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);			

			// Deep Save <c>SGAOrdenReetiquetado</c> children collections (One To Many)
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region SGALineaOrdenReetiquetadoCollection
			if (CanDeepSave(entity.SGALineaOrdenReetiquetadoCollection, "List<SGALineaOrdenReetiquetado>|SGALineaOrdenReetiquetadoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SGALineaOrdenReetiquetado entry in entity.SGALineaOrdenReetiquetadoCollection)
				{
					// A line already linked to an order object takes that object's id; otherwise
					// it takes this order's id. Either way the foreign key is set before the lines
					// are saved.
					if (entry.IdOrdenReetiquetadoSource != null) { entry.IdOrdenReetiquetado = entry.IdOrdenReetiquetadoSource.IdOrdenReetiquetado; }

					else { entry.IdOrdenReetiquetado = entity.IdOrdenReetiquetado; }
				}
				// The handle is queued when there are only deleted items as well, so removing
				// every line from the collection still reaches the database.
				if (entity.SGALineaOrdenReetiquetadoCollection.Count > 0 || entity.SGALineaOrdenReetiquetadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGALineaOrdenReetiquetadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>) DataRepository.SGALineaOrdenReetiquetadoProvider.DeepSave,
						new object[] { transactionManager, entity.SGALineaOrdenReetiquetadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // end foreach
			
			
			// A deleted order is saved only here, after its lines have been processed, so the
			// parent row is never removed while child rows still reference it.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			deepHandles = null;
			
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
