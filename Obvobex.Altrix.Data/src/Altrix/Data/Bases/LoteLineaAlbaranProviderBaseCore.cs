#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region LoteLineaAlbaranProviderBase Class

	/// <summary>
	/// The base class for <see cref="LoteLineaAlbaranProvider"/> that
	/// represents the Provider class for the LoteLineaAlbaran domain Entity.
	/// </summary>
	public class LoteLineaAlbaranProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LoteLineaAlbaran, Obvobex.Altrix.Model.LoteLineaAlbaranKey>
	{
		#region Declarations
		/// <summary>
		/// Connection string used to open a new SqlDatabase for each call that runs without a
		/// transaction manager.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Properties
		/// <summary>
		/// The name of the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString ; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		public  LoteLineaAlbaranProviderBaseCore(string connectionString)
		{
            // The string is stored as given and is only used when a command runs, so an empty or
            // null value fails at the first call without a transaction manager, not here.
            _connectionString = connectionString;
		}
		#endregion
		
		#region "Get By Index Functions"

        /// <summary>
        /// 	Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
        /// <param name="key">The unique identifier of the row to get.</param>
        /// <returns>
        /// 	Returns an instance of the Entity class.
        /// </returns>
		/// <remarks>
		///		Succeeds only if a single row is returned.  Otherwise an exception is thrown.
		/// </remarks>
		public override Obvobex.Altrix.Model.LoteLineaAlbaran Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaAlbaranKey key)
		{
            // Looks up by the primary key only. Returns null when no row matches and throws
            // DataException when more than one row comes back.
            return GetByIdLoteLineaAlbaran(transactionManager, key.IdLoteLineaAlbaran);
		}
		
		#endregion
		
		#region GetAll Methods

        /// <summary>
        /// 	Gets All rows from the DataSource.
        /// </summary>
       /// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <returns>
		///		Returns a typed collection of LoteLineaAlbaran objects.
		/// </returns>
        public override TList<Obvobex.Altrix.Model.LoteLineaAlbaran> GetAll(TransactionManager transactionManager)
        {
		
            SqlDatabase database = new SqlDatabase(_connectionString);
            // A fresh command is built on every call, so no parameters or state carry over between
            // calls.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_Get_List");
            IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LoteLineaAlbaran> tmp = new TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				// With a transaction manager the reader runs on its shared connection and
				// transaction; otherwise it runs on a connection opened from this provider's
				// connection string.
				if ( transactionManager != null)  // Tx
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				// Fill switches list-changed events off while loading and on again afterwards, so
				// bound views see one refresh rather than one per row.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection is not held by an open reader.
				if (reader != null) reader.Close(); // Close
				commandWrapper = null; // Clean WeakEntity
			}
			return tmp;
            
        }

        #endregion

		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaAlbaranKey key)
		{
			// The composite key holds a single column, so deleting by key and deleting by id run
			// the same procedure.
			return Delete(transactionManager, key.IdLoteLineaAlbaran);
		}

		/// <summary>
        ///		Deletes a row from the DataSource.
        /// </summary>
		///<param name="_idLoteLineaAlbaran"></param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        public bool Delete(long _idLoteLineaAlbaran)
        {
            // Runs outside any shared transaction, on its own connection.
            return Delete(null, _idLoteLineaAlbaran);
        }

		/// <summary>
        ///		Deletes a row from the DataSource.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		public bool Delete(TransactionManager transactionManager, long _idLoteLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_Delete");
			
			// The id is boxed explicitly so the parameter value is an Int64 object and not
			// converted elsewhere.
			database.AddInParameter(commandWrapper, "@IdLoteLineaAlbaran", System.Data.DbType.Int64, (object)_idLoteLineaAlbaran);
			
			// Handlers of the requesting event can still change the command before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
						
			int results = 0;
			if ( transactionManager != null)  // Tx
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows, meaning no row had this id, returns false instead of throwing.
			if (results == 0)
				return false;
			
			
			commandWrapper = null;
			// Any non-zero row count gives true. A count above one, for instance from triggers, is
			// still just true.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find By Functions 

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaAlbaran_4 index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Runs outside any shared transaction.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaAlbaran_4 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_GetByIdSysAlmacen");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			// A null warehouse id is sent as a null parameter; which rows match then depends on
			// the procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmpList));
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null)  // Tx
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// An empty result gives an empty list, never null.
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close(); //Close
				commandWrapper = null; // Clean WeakEntity
			}
			return tmpList;
		}

        #endregion
		
		#region Find By Functions 

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaAlbaran_5 index.
		/// </summary>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> GetByIdDocCertificadoAnalisis(System.String _idDocCertificadoAnalisis)
		{
			// Runs outside any shared transaction.
			return GetByIdDocCertificadoAnalisis(null, _idDocCertificadoAnalisis);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaAlbaran_5 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> GetByIdDocCertificadoAnalisis(TransactionManager transactionManager, System.String _idDocCertificadoAnalisis)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_GetByIdDocCertificadoAnalisis");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			// A null certificate id is passed as a null parameter, as in the warehouse search.
			database.AddInParameter(commandWrapper, "@IdDocCertificadoAnalisis", System.Data.DbType.String, _idDocCertificadoAnalisis);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDocCertificadoAnalisis", tmpList));
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null)  // Tx
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// Zero or many rows are both valid here; the list is returned as is.
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDocCertificadoAnalisis", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close(); //Close
				commandWrapper = null; // Clean WeakEntity
			}
			return tmpList;
		}

        #endregion
		
		#region Find By Functions 

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaAlbaran_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="_idLineaAlbaran"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> GetByIdLineaAlbaran(TransactionManager transactionManager, System.Int64 _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_GetByIdLineaAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			// Returns every lot of the given delivery-note line, possibly none.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", System.Data.DbType.Int64, _idLineaAlbaran);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", tmpList));
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null)  // Tx
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close(); //Close
				commandWrapper = null; // Clean WeakEntity
			}
			return tmpList;
		}

        #endregion
		
		#region Find By Functions 

		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_LoteLineaAlbaran index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="_idLoteLineaAlbaran"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.LoteLineaAlbaran GetByIdLoteLineaAlbaran(TransactionManager transactionManager, System.Int64 _idLoteLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_GetByIdLoteLineaAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			// The id is the primary key, so at most one row is expected.
			database.AddInParameter(commandWrapper, "@IdLoteLineaAlbaran", System.Data.DbType.Int64, _idLoteLineaAlbaran);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLoteLineaAlbaran", tmpList));
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null)  // Tx
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLoteLineaAlbaran", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close(); //Close
				commandWrapper = null; // Clean WeakEntity
			}
			// One row returns the entity, none returns null, and more than one throws, so callers
			// must handle null but never get an arbitrary pick among duplicates.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

        #endregion
		
		#region Find By Functions 

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LoteLineaAlbaran index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="_idLineaAlbaran"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaAlbaran objects.</returns>
		public Obvobex.Altrix.Model.LoteLineaAlbaran GetByIdLineaAlbaranIdLoteIdSysAlmacen(TransactionManager transactionManager, System.Int64 _idLineaAlbaran, System.String _idLote, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Looks up a lot by line, lot code and warehouse together, which is expected to
			// identify at most one row.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_GetByIdLineaAlbaranIdLoteIdSysAlmacen");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", System.Data.DbType.Int64, _idLineaAlbaran);
			// A null lot code or warehouse id is sent as a null parameter.
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, _idLote);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaranIdLoteIdSysAlmacen", tmpList));
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null)  // Tx
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaranIdLoteIdSysAlmacen", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close(); //Close
				commandWrapper = null; // Clean WeakEntity
			}
			// Same rule as the primary-key lookup: null for no match, DataException for more than
			// one.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

        #endregion	
		
		#region Fill Methods 
		
		/// <summary>
		/// Fills the <see cref="TList&lt;LoteLineaAlbaran&gt;"/> from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> instance to refesh the entity from.</param>
		/// <param name="rows">A <see cref="TList&lt;LoteLineaAlbaran&gt;"/> instance that will be refreshed.</param>
        /// <returns>The collection of the changed entities.</returns>
		public static TList<Obvobex.Altrix.Model.LoteLineaAlbaran> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LoteLineaAlbaran> rows)
		{
			// Extra columns configured at run time for this entity; each must appear by name in
			// the result set or GetOrdinal throws.
			TList<LineaTabla> columnMetadata = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteLineaAlbaran));
            // Events are turned back on only after the last row is added. An exception while
            // reading leaves them off for this list.
            rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.LoteLineaAlbaran c = new Obvobex.Altrix.Model.LoteLineaAlbaran();
				// Setting properties below must not raise entity change events while the row is
				// being built.
				c.SuppressEntityEvents = true;
				// Columns are read by the ordinal of the LoteLineaAlbaranColumn enum, so the
				// procedure's column order must match the enum order exactly; a reordered column
				// gives a wrong value or an invalid cast.
				c.IdLineaAlbaran = (System.Int64)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdLineaAlbaran - 1];
				c.IdLote = (System.String)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdLote - 1];
				// Non-nullable columns are cast directly, so a NULL there throws
				// InvalidCastException. Only ObservacionesLote, IdDocCertificadoAnalisis and
				// IdSysAlmacen are checked for DBNull.
				c.Unidades = (System.Decimal)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.Unidades - 1];
				c.Aviso = (System.Boolean)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.Aviso - 1];
				c.ObservacionesLote = (reader.IsDBNull(((int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.ObservacionesLote - 1)))?null:(System.String)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.ObservacionesLote - 1];
				c.IdDocCertificadoAnalisis = (reader.IsDBNull(((int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdDocCertificadoAnalisis - 1)))?null:(System.String)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdDocCertificadoAnalisis - 1];
				c.PrecioCoste = (System.Decimal)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.PrecioCoste - 1];
				c.IdSysAlmacen = (reader.IsDBNull(((int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdSysAlmacen - 1];
				c.Medicado = (System.Boolean)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.Medicado - 1];
				c.IdLoteLineaAlbaran = (System.Int64)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdLoteLineaAlbaran - 1];
			// Custom field values are stored as read, so a NULL arrives as DBNull.Value and not as
			// null.
			if(columnMetadata != null)
				foreach (LineaTabla cmd in columnMetadata)
					c.CustomFields[cmd.Campo] = reader.GetValue(reader.GetOrdinal(cmd.Campo));

				// Marks the freshly loaded entity as unchanged, so a later Save does not treat it
				// as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				// Rows are appended, so a list that already holds entities keeps them and may end
				// up with duplicates of the same id.
				rows.Add(c);
			}
			// Restored here so later changes to the list raise events again.
			rows.RaiseListChangedEvents = true;
			return rows;
		}


		/// <summary>
		/// Refreshes the <see cref="LoteLineaAlbaran"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> instance to refesh the entity from.</param>
		/// <param name="entity">A <see cref="LoteLineaAlbaran"/> instance that will be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LoteLineaAlbaran entity)
		{
			// With no row to read, the entity is left exactly as it was and no exception is
			// raised.
			if (!reader.Read()) return;
			
			// Reads by ordinal, so the same column-order rule as Fill applies. Custom fields are
			// not refreshed here.
			entity.IdLineaAlbaran = (System.Int64)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdLineaAlbaran - 1];
			entity.IdLote = (System.String)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdLote - 1];
			entity.Unidades = (System.Decimal)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.Unidades - 1];
			entity.Aviso = (System.Boolean)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.Aviso - 1];
			entity.ObservacionesLote = (reader.IsDBNull(((int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.ObservacionesLote - 1)))?null:(System.String)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.ObservacionesLote - 1];
			entity.IdDocCertificadoAnalisis = (reader.IsDBNull(((int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdDocCertificadoAnalisis - 1)))?null:(System.String)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdDocCertificadoAnalisis - 1];
			entity.PrecioCoste = (System.Decimal)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.PrecioCoste - 1];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdSysAlmacen - 1];
			entity.Medicado = (System.Boolean)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.Medicado - 1];
			entity.IdLoteLineaAlbaran = (System.Int64)reader[(int)Obvobex.Altrix.Model.LoteLineaAlbaranColumn.IdLoteLineaAlbaran - 1];
			// Only the first row is used; any further rows in the reader stay unread.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LoteLineaAlbaran"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to refesh the entity from.</param>
		/// <param name="entity">A <see cref="LoteLineaAlbaran"/> instance that will be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LoteLineaAlbaran entity)
		{
			// Reads only the first row of the first table and throws if either is missing.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Columns are read by name here, so column order in the data set does not matter,
			// unlike the reader overload.
			entity.IdLineaAlbaran = (System.Int64)dataRow["IdLineaAlbaran"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.Aviso = (System.Boolean)dataRow["Aviso"];
			entity.ObservacionesLote = Convert.IsDBNull(dataRow["ObservacionesLote"]) ? null : (System.String)dataRow["ObservacionesLote"];
			entity.IdDocCertificadoAnalisis = Convert.IsDBNull(dataRow["IdDocCertificadoAnalisis"]) ? null : (System.String)dataRow["IdDocCertificadoAnalisis"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.Medicado = (System.Boolean)dataRow["Medicado"];
			entity.IdLoteLineaAlbaran = (System.Int64)dataRow["IdLoteLineaAlbaran"];
			// The refreshed entity is marked unchanged.
			entity.AcceptChanges();
		}

		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	property collections only N Level Deep
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaAlbaran entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
				
			#region Almacen
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null warehouse id is looked up as 0, so the lookup still runs and its result,
				// possibly null, is assigned.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen.GetValueOrDefault(0));
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// Children of the linked warehouse are skipped during its own deep load and
					// re-enabled afterwards, so only the one level below is followed.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					// Reset after the nested call so later branches of this load see children
					// enabled again.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region DocumentoOffice
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "DocumentoOffice|IdDocCertificadoAnalisisSource", deepLoadType, innerList) && entity.IdDocCertificadoAnalisisSource == null)
			{
				// A null certificate id is replaced before the lookup so the provider never
				// receives null.
				entity.IdDocCertificadoAnalisisSource = DataRepository.DocumentoOfficeProvider.GetByIdOfficeDoc(transactionManager, entity.IdDocCertificadoAnalisis ?? string.Empty);
				
				if (deep && entity.IdDocCertificadoAnalisisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DocumentoOfficeProvider.DeepLoad(transactionManager, entity.IdDocCertificadoAnalisisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineasAlbaranes
			// RelationshipType.OneToOne
			if (CanDeepLoad(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepLoadType, innerList) && entity.IdLineaAlbaranSource == null)
			{
				// The delivery-note line id is non-nullable, so this lookup always uses the
				// entity's actual value.
				entity.IdLineaAlbaranSource = DataRepository.LineasAlbaranesProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);
				
				if (deep && entity.IdLineaAlbaranSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasAlbaranesProvider.DeepLoad(transactionManager, entity.IdLineaAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load Custom Navigation Properties
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Execute all DeepLoad Methods
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				// The dictionary is always empty here, so this loop never runs.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion
	
		#region Find Methods
	
		/// <summary>
		/// Returns the rows in the DataSource which satisfy the WHERE clause parameters.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.LoteLineaAlbaran> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Set Variables
			// A null parameter collection is treated as no filters, so every row is returned in
			// the given order.
			SqlFilterParameterCollection filters = null;
			
			if ( parameters == null )
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter values are added as parameters rather than joined into the command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LoteLineaAlbaran_Find_Dynamic", typeof(Obvobex.Altrix.Model.LoteLineaAlbaranColumn), filters, orderBy);
			SqlFilterParameter filter;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> results = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran>();
			for (int i = 0; i < filters.Count; i++)
			{
				filter = filters[i];
				// Parameters are added in the collection's order with each filter's own name and
				// type.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			#endregion SetVariables
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null)  // Tx
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (reader != null) reader.Close(); // Close
				commandWrapper = null; // Clean WeakEntity
			}
			// An empty list means nothing matched; null is never returned.
			return results;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts rows to the DataSource
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LoteLineaAlbaran> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the open transaction on its connection; a closed or absent
			// manager makes it open its own connection and commit on its own.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				System.Data.SqlClient.SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints, so a violating row
				// fails the whole write.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints,tran);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds, 360 being six minutes, for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// Writes to the table directly, bypassing the insert procedure and any custom fields
			// it would receive.
			bulkCopy.DestinationTableName = "LoteLineaAlbaran";
			DataTable table = new DataTable();
			DataColumn column;
			DataRow row;

			// Column types and nullability mirror the entity, so a null in a non-nullable column
			// throws when the row is added, before anything is sent.
			column = table.Columns.Add("IdLineaAlbaran", typeof(System.Int64));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdLote", typeof(System.String));
			column.AllowDBNull = false;
			column = table.Columns.Add("Unidades", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = table.Columns.Add("Aviso", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = table.Columns.Add("ObservacionesLote", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IdDocCertificadoAnalisis", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("PrecioCoste", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			column.AllowDBNull = true;
			column = table.Columns.Add("Medicado", typeof(System.Boolean));
			column.AllowDBNull = false;
			// The primary key is copied from the entity as it stands, so each added entity must
			// already hold its own id; none is read back from the server.
			column = table.Columns.Add("IdLoteLineaAlbaran", typeof(System.Int64));
			column.AllowDBNull = false;
			// Mappings are by name, so the table's column order need not match the destination
			// order.
			bulkCopy.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("Aviso", "Aviso");
			bulkCopy.ColumnMappings.Add("ObservacionesLote", "ObservacionesLote");
			bulkCopy.ColumnMappings.Add("IdDocCertificadoAnalisis", "IdDocCertificadoAnalisis");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
			bulkCopy.ColumnMappings.Add("IdLoteLineaAlbaran", "IdLoteLineaAlbaran");
			foreach (Obvobex.Altrix.Model.LoteLineaAlbaran entity in entities)
			{	
				// Only entities in the Added state are copied; modified or deleted ones are
				// ignored.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					row = table.NewRow();
					row["IdLineaAlbaran"] = entity.IdLineaAlbaran;
					row["IdLote"] = entity.IdLote;
					row["Unidades"] = entity.Unidades;
					row["Aviso"] = entity.Aviso;
					row["ObservacionesLote"] = entity.ObservacionesLote;
					row["IdDocCertificadoAnalisis"] = entity.IdDocCertificadoAnalisis;
					row["PrecioCoste"] = entity.PrecioCoste;
					// A missing warehouse id is written as DBNull explicitly.
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
					row["Medicado"] = entity.Medicado;
					row["IdLoteLineaAlbaran"] = entity.IdLoteLineaAlbaran;
					table.Rows.Add(row);
				}
			}
			
			// Nothing is sent before this call, and an exception here leaves every entity in its
			// Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.LoteLineaAlbaran entity in entities)
			{	
				// Only entities that were copied are marked unchanged, and only after the write
				// succeeds.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a LoteLineaAlbaran record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LoteLineaAlbaran object to add to the DataSource.</param>
		/// <remarks>
		/// 	After Inserting into the datasource, the Obvobex.Altrix.Model.LoteLineaAlbaran object will be updated
		/// 	if the datasource altered it (e.g. identity column)
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaAlbaran entity)
		{
			#region Variable Declarations
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Inserts one row through the procedure; the server returns the new id in an output
			// parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_Insert");
			int results = 0;
			#endregion Variable Declarations
			
			// The requesting event fires before the parameters are added, so its handlers see a
			// command with none.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			#region Set Parameters
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", System.Data.DbType.Int64, entity.IdLineaAlbaran);
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Aviso", System.Data.DbType.Boolean, entity.Aviso);
			database.AddInParameter(commandWrapper, "@ObservacionesLote", System.Data.DbType.String, entity.ObservacionesLote);
			database.AddInParameter(commandWrapper, "@IdDocCertificadoAnalisis", System.Data.DbType.String, entity.IdDocCertificadoAnalisis);
			// The cost price is sent as Currency, which holds four decimal places and a limited
			// range, so a value outside it fails.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			// A missing warehouse id is sent as DBNull explicitly.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", System.Data.DbType.Boolean, entity.Medicado);
			// Output parameter sized 8 bytes, the width of an Int64 id.
			database.AddOutParameter(commandWrapper, "@IdLoteLineaAlbaran", System.Data.DbType.Int64, 8);
			#endregion
			
			#region Custom Properties
			TList<LineaTabla> columnMetadata = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteLineaAlbaran));
			// Each custom field becomes an extra parameter named after its field, so the procedure
			// must declare a matching parameter.
			if(columnMetadata != null)
				foreach (LineaTabla cmd in columnMetadata)
				database.AddInParameter(commandWrapper, "@" + cmd.Campo, Utility.GetDbType(cmd.IdCampoSource), entity.CustomFields[cmd.Campo]);
			#endregion
				
			#region Execute Insert Command
			if ( transactionManager != null)  // Tx
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			#endregion
			
			#region Get Identity or PrimaryKey
			// The output value is read once the command has run, so the procedure must set it for
			// the cast below to succeed.
			object pk = database.GetParameterValue(commandWrapper, "@IdLoteLineaAlbaran");
			// The new id is written back so the entity can be updated or deleted straight away.
			entity.IdLoteLineaAlbaran = (long)pk;
			#endregion
			
			// The entity is marked unchanged even when no row was reported as affected.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A count of zero gives false; any other count gives true.
			return (System.Boolean)Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
   		
		/// <summary>
		///		Updates a Obvobex.Altrix.Model.LoteLineaAlbaran record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LoteLineaAlbaran object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaAlbaran entity)
		{
			#region Variable Declarations
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database ,"LoteLineaAlbaran_Update");
			int results = 0;
			
			#endregion Variable Declarations
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			#region Set Parameters
			// All columns are sent, so every field is overwritten whether or not it changed.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", System.Data.DbType.Int64, entity.IdLineaAlbaran);
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Aviso", System.Data.DbType.Boolean, entity.Aviso);
			database.AddInParameter(commandWrapper, "@ObservacionesLote", System.Data.DbType.String, entity.ObservacionesLote);
			database.AddInParameter(commandWrapper, "@IdDocCertificadoAnalisis", System.Data.DbType.String, entity.IdDocCertificadoAnalisis);
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", System.Data.DbType.Boolean, entity.Medicado);
			// The primary key selects the row to update and is not changed.
			database.AddInParameter(commandWrapper, "@IdLoteLineaAlbaran", System.Data.DbType.Int64, entity.IdLoteLineaAlbaran);
			#endregion
			
			#region Custom Properties
			TList<LineaTabla> columnMetadata = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteLineaAlbaran));
			if(columnMetadata != null)
				foreach (LineaTabla cmd in columnMetadata)
				database.AddInParameter(commandWrapper, "@" + cmd.Campo, Utility.GetDbType(cmd.IdCampoSource), entity.CustomFields[cmd.Campo]);
			#endregion

			#region Execute Update Command
			if ( transactionManager != null)  // Tx
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			#endregion
			
			// This event fires before the entity is marked unchanged, the reverse of Insert.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged even when no row matched, and false is then returned.
			entity.AcceptChanges();
			return (System.Boolean)Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// <c>DeepSave</c> Method.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManagerCore"/> instance or null if you are not sharing this connection between instances.</param>
		/// <param name="deepSaveType">Type of deep save based on property type</param>
		/// <param name="childTypes">Specific child properties to save, if any</param>
		/// <param name="innerList">Types already visited, if any</param>
		/// <returns>If save is successful, returns true, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaAlbaran entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
				return false;

			#region Almacen
			// Linked records are saved first so their keys can be copied onto this entity before
			// it is saved.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// Takes the warehouse key after its save, so a new warehouse's assigned id ends up
				// on the lot.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region DocumentoOffice
			if (CanDeepSave(entity, "DocumentoOffice|IdDocCertificadoAnalisisSource", deepSaveType, innerList) && entity.IdDocCertificadoAnalisisSource != null)
			{
				DataRepository.DocumentoOfficeProvider.Save(transactionManager, entity.IdDocCertificadoAnalisisSource);
				// Copies the saved document's id into the certificate column.
				entity.IdDocCertificadoAnalisis = entity.IdDocCertificadoAnalisisSource.IdOfficeDoc;
			}
			#endregion 
			
			#region LineasAlbaranes
			if (CanDeepSave(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepSaveType, innerList) && entity.IdLineaAlbaranSource != null)
			{
				DataRepository.LineasAlbaranesProvider.Save(transactionManager, entity.IdLineaAlbaranSource);
				// Copies the saved line's id, so the lot points to the line that was just stored.
				entity.IdLineaAlbaran = entity.IdLineaAlbaranSource.IdLineaAlbaran;
			}
			#endregion 
			
			// Save Data
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
				// Execute all DeepSave Methods
				foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
				{
					// The dictionary is always empty here, so this loop never runs.
					kvp.Key.DynamicInvoke(kvp.Value as object[]);
				}
			// Save Data
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Returns true whenever the entity is not null; the results of the individual saves
			// are not checked.
			return true;
		}

		#endregion
	} // end class
	#endregion
	
} // end namespace
