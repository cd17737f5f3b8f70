#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ImportacionAEATProviderBase"/> implementation.
	/// It exposes the methods that derived class can override to 
	/// change or extend the behavior in the base methods. 
	///</summary>
	public class ImportacionAEATProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ImportacionAEAT, Obvobex.Altrix.Model.ImportacionAEATKey>
	{		
		#region Private Variables
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the ImportacionAEATProviderBaseCore class
		///</summary>
		public ImportacionAEATProviderBaseCore(string connectionString)
			{
			_connectionString = connectionString;
			}
		
		#endregion

		#region Properties

		///<summary> 
		/// Gets or sets the connection.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// The new connection string is used by every later call on this provider, including
			// calls already holding a transaction manager only where they fall back to their own
			// connection.
			set { _connectionString = value; }
		}

		#endregion
		
		#region Methods
		
		#region GetAll

		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		///<remarks>
		///	The SelectALL method is used to SelectALL records in a table from the datasource.		
		///</remarks>
		///<returns>A <see cref="TList"/> of <see cref="ImportacionAEAT"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<ImportacionAEAT> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call, so a
			// changed ConnectionString affects only calls made after the change.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_Get_List");
			IDataReader reader = null;

			Obvobex.Altrix.Model.TList<ImportacionAEAT> tmp = new Obvobex.Altrix.Model.TList<ImportacionAEAT>();
			try
			{
				// The requesting event fires before execution with the still-empty list, and the
				// requested event after Fill with the populated list.
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws, releasing the connection it holds.
				if (reader != null)
				{
					reader.Close();
				}

				dbCommand = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region Delete
		
		///<summary>  
		/// Deletes a row from the DataSource. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">
		///	The <see cref='ImportacionAEATKey'/> key to delete.
		///</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ImportacionAEATKey key)
		{
		    // The composite key is passed on in the order year, month, country, tariff code,
		    // matching the four delete parameters.
		    return Delete(transactionManager, key.Ejercicio, key.Mes, key.IdPais, key.IdArancelario);
		}

		///<summary>  
		/// Deletes a row from the DataSource. 
		///</summary>
		/// <param name="_ejercicio">Key field of the ImportacionAEAT table.</param>
		/// <param name="_mes">Key field of the ImportacionAEAT table.</param>
		/// <param name="_idPais">Key field of the ImportacionAEAT table.</param>
		/// <param name="_idArancelario">Key field of the ImportacionAEAT table.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _ejercicio, System.Int32 _mes, System.String _idPais, System.String _idArancelario)
		{
			return Delete(null, _ejercicio, _mes, _idPais, _idArancelario);
		}
		
		///<summary>
		/// Deletes a row from the DataSource. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_ejercicio">Key field of the ImportacionAEAT table.</param>
		/// <param name="_mes">Key field of the ImportacionAEAT table.</param>
		/// <param name="_idPais">Key field of the ImportacionAEAT table.</param>
		/// <param name="_idArancelario">Key field of the ImportacionAEAT table.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _ejercicio, System.Int32 _mes, System.String _idPais, System.String _idArancelario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_Delete");
			
			database.AddInParameter(dbCommand, "@Ejercicio", DbType.Int32, _ejercicio);
			database.AddInParameter(dbCommand, "@Mes", DbType.Int32, _mes);
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, _idPais);
			database.AddInParameter(dbCommand, "@IdArancelario", DbType.String, _idArancelario);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			// Zero affected rows means no row matched the four key parts, which is reported as
			// false rather than as an exception.
			if (results == 0)
			{
				return false;
			}

			dbCommand = null;
			// Any non-zero count converts to true, so a count above one also reports success.
			return Convert.ToBoolean(results);
		}
		
		#endregion	
		
		#region GetByIdPais

		///<summary>
		///	Gets rows from the datasource based on the IX_ImportacionAEAT_UniqueIndex2 index.
		///</summary>
		/// <param name="_idPais"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList"/> of <see cref="ImportacionAEAT"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<ImportacionAEAT> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the IX_ImportacionAEAT_UniqueIndex2 index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>A <see cref="TList"/> of <see cref="ImportacionAEAT"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<ImportacionAEAT> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_GetByIdPais");
			Obvobex.Altrix.Model.TList<ImportacionAEAT> tmp = new Obvobex.Altrix.Model.TList<ImportacionAEAT>();
			
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdPais", tmp));
			IDataReader reader = null; 
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdPais", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion

		#region Get By Foreign Key Functions
		
		#endregion
        #region GetByEjercicioMesIdPaisIdArancelario

        ///<summary>
        ///	Gets rows from the datasource based on the PK_ImportacionAEAT key.
        ///</summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The <see cref="ImportacionAEATKey"/> key to look up.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImportacionAEAT"/> class.</returns>
		public override Obvobex.Altrix.Model.ImportacionAEAT Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ImportacionAEATKey key)
		{
			return GetByEjercicioMesIdPaisIdArancelario(transactionManager, key.Ejercicio, key.Mes, key.IdPais, key.IdArancelario );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ImportacionAEAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_ejercicio"></param>
		/// <param name="_mes"></param>
		/// <param name="_idPais"></param>
		/// <param name="_idArancelario"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="ImportacionAEAT"/> class.</returns>
		public Obvobex.Altrix.Model.ImportacionAEAT GetByEjercicioMesIdPaisIdArancelario(TransactionManager transactionManager, System.Int32 _ejercicio, System.Int32 _mes, System.String _idPais, System.String _idArancelario)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_GetByEjercicioMesIdPaisIdArancelario");
			Obvobex.Altrix.Model.TList<ImportacionAEAT> tmp = new Obvobex.Altrix.Model.TList<ImportacionAEAT>();
			
			database.AddInParameter(dbCommand, "@Ejercicio", DbType.Int32, _ejercicio);
			database.AddInParameter(dbCommand, "@Mes", DbType.Int32, _mes);
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, _idPais);
			database.AddInParameter(dbCommand, "@IdArancelario", DbType.String, _idArancelario);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByEjercicioMesIdPaisIdArancelario", tmp));
			IDataReader reader = null; 
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(dbCommand, "GetByEjercicioMesIdPaisIdArancelario", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			
			
			// A primary key lookup yields zero or one row; zero returns null rather than throwing,
			// and more than one is treated as a data error.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region Fill
		
		/// <summary>
		/// Fill the DataSet.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="ImportacionAEAT"/> object.</param>
		public static Obvobex.Altrix.Model.TList<ImportacionAEAT> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ImportacionAEAT> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ImportacionAEAT));
            
			// List change notifications are switched off while rows are added, so bound listeners
			// get no per-row event during the load; they are switched back on only after the
			// reader is exhausted, so an exception from a cast below leaves them off.
			rows.RaiseListChangedEvents = false;
				
			while (reader.Read())
			{
			    Obvobex.Altrix.Model.ImportacionAEAT c = new Obvobex.Altrix.Model.ImportacionAEAT();
                // Entity events stay suppressed while the fields are set from the reader, so
                // loading a row is not reported as a user edit.
                c.SuppressEntityEvents = true;
				// Each direct cast throws InvalidCastException when the column holds DBNull, so
				// every mapped column must be non-null in the result set.
				c.Ejercicio = (System.Int32)reader[((int)ImportacionAEATColumn.Ejercicio - 1)];
				// The original key values are set equal to the loaded ones, because Update later
				// sends them as @Original* parameters to locate the stored row.
				c.OriginalEjercicio = c.Ejercicio;
				c.Mes = (System.Int32)reader[((int)ImportacionAEATColumn.Mes - 1)];
				c.OriginalMes = c.Mes;
				c.IdPais = (System.String)reader[((int)ImportacionAEATColumn.IdPais - 1)];
				c.OriginalIdPais = c.IdPais;
				c.IdArancelario = (System.String)reader[((int)ImportacionAEATColumn.IdArancelario - 1)];
				c.OriginalIdArancelario = c.IdArancelario;
				c.PesoImportacion = (System.Int64)reader[((int)ImportacionAEATColumn.PesoImportacion - 1)];
				c.ValorImportacion = (System.Decimal)reader[((int)ImportacionAEATColumn.ValorImportacion - 1)];
				c.UnidadesImportacion = (System.Int64)reader[((int)ImportacionAEATColumn.UnidadesImportacion - 1)];
				c.PesoExportacion = (System.Int64)reader[((int)ImportacionAEATColumn.PesoExportacion - 1)];
				c.ValorExportacion = (System.Decimal)reader[((int)ImportacionAEATColumn.ValorExportacion - 1)];
				c.UnidadesExportacion = (System.Int64)reader[((int)ImportacionAEATColumn.UnidadesExportacion - 1)];
				// fill custom properties
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// GetOrdinal throws when the result set lacks a column named after a
						// custom field, so the procedure must return every custom field column.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
                // Accepting changes here marks the freshly loaded row as unchanged, so a save
                // right after loading has nothing pending.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Entity"/> object from the <see cref="DataSource"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/>  object.</param>
		/// <param name="entity">The <see cref="Entity"/> object to refresh.</param> 
		/// <remarks>Advances the <see cref="IDataReader"/> to the next record and uses its data.
		/// Nothing is changed when there is no further record.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ImportacionAEAT entity)
		{
			// When the reader has no further record, the entity is left exactly as it was,
			// including its original keys and change state.
			if (!reader.Read()) return;
			
			entity.Ejercicio = (System.Int32)reader[((int)ImportacionAEATColumn.Ejercicio - 1)];
			entity.OriginalEjercicio = (System.Int32)reader["Ejercicio"];
			
			entity.Mes = (System.Int32)reader[((int)ImportacionAEATColumn.Mes - 1)];
			entity.OriginalMes = (System.Int32)reader["Mes"];
			
			entity.IdPais = (System.String)reader[((int)ImportacionAEATColumn.IdPais - 1)];
			entity.OriginalIdPais = (System.String)reader["IdPais"];
			
			entity.IdArancelario = (System.String)reader[((int)ImportacionAEATColumn.IdArancelario - 1)];
			entity.OriginalIdArancelario = (System.String)reader["IdArancelario"];
			
			entity.PesoImportacion = (System.Int64)reader[((int)ImportacionAEATColumn.PesoImportacion - 1)];
			
			entity.ValorImportacion = (System.Decimal)reader[((int)ImportacionAEATColumn.ValorImportacion - 1)];
			
			entity.UnidadesImportacion = (System.Int64)reader[((int)ImportacionAEATColumn.UnidadesImportacion - 1)];
			
			entity.PesoExportacion = (System.Int64)reader[((int)ImportacionAEATColumn.PesoExportacion - 1)];
			
			entity.ValorExportacion = (System.Decimal)reader[((int)ImportacionAEATColumn.ValorExportacion - 1)];
			
			entity.UnidadesExportacion = (System.Int64)reader[((int)ImportacionAEATColumn.UnidadesExportacion - 1)];
			
			
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Entity"/> object from the <see cref="DataSource"/>.
		///</summary>
		///<param name="dataSet">A <see cref="DataSet"/> containing the new values</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ImportacionAEAT entity)
		{
			// Only the first row of the first table is read; an empty data set or table throws
			// instead of leaving the entity alone.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.Ejercicio = (System.Int32)row["Ejercicio"];
			entity.OriginalEjercicio = (System.Int32)row["Ejercicio"];
			entity.Mes = (System.Int32)row["Mes"];
			entity.OriginalMes = (System.Int32)row["Mes"];
			entity.IdPais = (System.String)row["IdPais"];
			entity.OriginalIdPais = (System.String)row["IdPais"];
			entity.IdArancelario = (System.String)row["IdArancelario"];
			entity.OriginalIdArancelario = (System.String)row["IdArancelario"];
			entity.PesoImportacion = (System.Int64)row["PesoImportacion"];
			entity.ValorImportacion = (System.Decimal)row["ValorImportacion"];
			entity.UnidadesImportacion = (System.Int64)row["UnidadesImportacion"];
			entity.PesoExportacion = (System.Int64)row["PesoExportacion"];
			entity.ValorExportacion = (System.Decimal)row["ValorExportacion"];
			entity.UnidadesExportacion = (System.Int64)row["UnidadesExportacion"];
			entity.AcceptChanges();
		}
		#endregion
	
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// <para>
		/// It takes into account the "ChildTypes" property of this object which is a list containing 
		/// <see cref="Type"/> objects that specify which property collections to include or exclude.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Entity"/> object to load.</param>
		/// <param name="deep">
		///		<c>true</c> To recursively deep load the <see cref="EntityState.DeepLoads"/> of child property collections, otherwise <c>false</c>
		/// </param>
		/// <param name="deepLoadType">
		///		Type of deep load method to use
		/// </param>
		/// <param name="childTypes">
		///		<see cref="Type"/> Array of Types to include or exclude from load
		/// </param>
		/// <param name="innerList">
		///		<see cref="DeepSession"/> Collection of child types that have been or will be loaded.
		/// </param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ImportacionAEAT entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region ImportacionAEAT_IdPaisSource	- FK_ImportacionAEAT_Origen
			// The country is fetched only when none is attached yet, so a country already set on
			// the entity is never replaced by a reload.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				// The lookup uses the entity's own IdPais; when no country matches, IdPaisSource
				// stays null and no deeper load is attempted.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais);
				if (deep && entity.IdPaisSource != null)
				{
					// SkipChildren is set around the nested load and cleared afterwards, so the
					// country's own child collections are not pulled in through this entity.
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdPaisSource
		}	
		#endregion
		
		#region Find

		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> of parameters to filter by.</param>
		/// <param name="orderBy">The <see cref="IEntity"/> to be used in the <see cref="T:Order By"/> clause.</param>
		/// <returns>A <see cref="TList"/> of <see cref="ImportacionAEAT"/> objects.</returns>
        public override Obvobex.Altrix.Model.TList<ImportacionAEAT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			SqlFilterParameterCollection sqlFilterParameterCollection = null;

            // A null filter collection becomes an empty one, which means no filter conditions at
            // all.
            if (parameters == null)
            {
                sqlFilterParameterCollection = new SqlFilterParameterCollection();
            }
            else
            {
                sqlFilterParameterCollection = parameters.GetParameters();
            }

            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_Find_Dynamic", typeof(Obvobex.Altrix.Model.ImportacionAEATColumn), sqlFilterParameterCollection, orderBy);
            for (int i = 0; i < sqlFilterParameterCollection.Count; i++)
            {
                SqlFilterParameter parameter = sqlFilterParameterCollection[i];
                // Each filter value is added as a parameter under the name the filter collection
                // generated, keeping the values out of the command text.
                database.AddInParameter(dbCommand, parameter.Name, parameter.DbType, parameter.GetValue());
            }
            
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ImportacionAEAT> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ImportacionAEAT>();
            OnDataRequesting(new CommandEventArgs(dbCommand, "Find", tmp));
            IDataReader reader = null; 
			
            try
            {
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, dbCommand);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, dbCommand);
                }
                Fill(reader, tmp);
                OnDataRequested(new CommandEventArgs(dbCommand, "Find", tmp));
            }
            finally
            {
                if (reader != null) reader.Close();
                dbCommand = null;
            }
            
            return tmp;
        }
		#endregion

        #region BulkInsert
        /// <summary>
		/// Performs a bulk insert of a collection of <see cref="ImportacionAEAT"/> records.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="ImportacionAEAT"/> to insert.</param>
		/// <remarks>Mapping is used.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<ImportacionAEAT> entities)
		{
			SqlBulkCopy copy = null;

			if (transactionManager != null && transactionManager.IsOpen)
			{
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// When a transaction is open, the copy runs on its connection and inside it, so a
				// rollback also removes the bulk-loaded rows.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the copy opens its own connection from the
				// connection string and commits on its own.
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a single WriteToServer call may run for up to six
			// minutes before it is abandoned.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "ImportacionAEAT";
			DataTable dataTable = new DataTable();
			DataColumn column = null;
			
			column = dataTable.Columns.Add("Ejercicio", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Mes", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdPais", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdArancelario", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("PesoImportacion", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("ValorImportacion", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("UnidadesImportacion", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("PesoExportacion", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("ValorExportacion", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("UnidadesExportacion", typeof(System.Int64));
			column.AllowDBNull = false;

			// Mappings go by column name, so the DataTable column order does not need to match the
			// table's column order, but each name must exist in the destination.
			copy.ColumnMappings.Add("Ejercicio", "Ejercicio");
			copy.ColumnMappings.Add("Mes", "Mes");
			copy.ColumnMappings.Add("IdPais", "IdPais");
			copy.ColumnMappings.Add("IdArancelario", "IdArancelario");
			copy.ColumnMappings.Add("PesoImportacion", "PesoImportacion");
			copy.ColumnMappings.Add("ValorImportacion", "ValorImportacion");
			copy.ColumnMappings.Add("UnidadesImportacion", "UnidadesImportacion");
			copy.ColumnMappings.Add("PesoExportacion", "PesoExportacion");
			copy.ColumnMappings.Add("ValorExportacion", "ValorExportacion");
			copy.ColumnMappings.Add("UnidadesExportacion", "UnidadesExportacion");
			
			foreach (ImportacionAEAT entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged
				// entities in the same list are skipped without error.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["Ejercicio"] = entity.Ejercicio;
					row["Mes"] = entity.Mes;
					row["IdPais"] = entity.IdPais;
					row["IdArancelario"] = entity.IdArancelario;
					row["PesoImportacion"] = entity.PesoImportacion;
					row["ValorImportacion"] = entity.ValorImportacion;
					row["UnidadesImportacion"] = entity.UnidadesImportacion;
					row["PesoExportacion"] = entity.PesoExportacion;
					row["ValorExportacion"] = entity.ValorExportacion;
					row["UnidadesExportacion"] = entity.UnidadesExportacion;
					dataTable.Rows.Add(row);
				}			
			}

			// Custom fields are not part of this table, so bulk-loaded rows get whatever the
			// database assigns to those columns.
			try
			{
				copy.WriteToServer(dataTable);
			}
			finally
			{
				copy.Close();
			}
			
			// Changes are accepted only after the server write returns; if WriteToServer throws,
			// every entity stays in the Added state and can be retried.
			foreach (ImportacionAEAT entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalEjercicio = entity.Ejercicio;
					entity.OriginalIdArancelario = entity.IdArancelario;
					entity.OriginalIdPais = entity.IdPais;
					entity.OriginalMes = entity.Mes;
					entity.AcceptChanges();
				}			
			}
		}	
		#endregion


		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="ImportacionAEAT"/> object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the original key values of the
		/// <see cref="Entity"/> object are set to its current key values and its changes are accepted.
		/// </remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ImportacionAEAT"/> object to insert.</param>
		/// <returns>A boolean that indicates whether the row is inserted successfully.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ImportacionAEAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_Insert");
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			
			
			
			database.AddInParameter(dbCommand, "@Ejercicio", DbType.Int32, entity.Ejercicio);
			
			
			database.AddInParameter(dbCommand, "@Mes", DbType.Int32, entity.Mes);
			
			
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, entity.IdPais);
			
			
			database.AddInParameter(dbCommand, "@IdArancelario", DbType.String, entity.IdArancelario);
			
			
			database.AddInParameter(dbCommand, "@PesoImportacion", DbType.Int64, entity.PesoImportacion);
			
			
			// Monetary values are sent as DbType.Currency, while BulkInsert sends the same values
			// as plain decimals.
			database.AddInParameter(dbCommand, "@ValorImportacion", DbType.Currency, entity.ValorImportacion);
			
			
			database.AddInParameter(dbCommand, "@UnidadesImportacion", DbType.Int64, entity.UnidadesImportacion);
			
			
			database.AddInParameter(dbCommand, "@PesoExportacion", DbType.Int64, entity.PesoExportacion);
			
			
			database.AddInParameter(dbCommand, "@ValorExportacion", DbType.Currency, entity.ValorExportacion);
			
			
			database.AddInParameter(dbCommand, "@UnidadesExportacion", DbType.Int64, entity.UnidadesExportacion);
			
			// custom properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ImportacionAEAT));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named after the field, so the stored
					// procedure must declare a parameter of that name for every field.
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

            int results = 0;
			// The insert runs inside the caller's transaction when one is given; otherwise it runs
			// on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			
			

			// The original keys are updated after the insert runs, so a following Update on the
			// same object finds the row under the key it was inserted with.
			entity.OriginalEjercicio = entity.Ejercicio;
			entity.OriginalMes = entity.Mes;
			entity.OriginalIdPais = entity.IdPais;
			entity.OriginalIdArancelario = entity.IdArancelario;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));

            // The affected-row count converts to true for any non-zero value and false for zero.
            return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates an existing <see cref="ImportacionAEAT"/> object in the datasource using a transaction.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ImportacionAEAT"/> object to update.</param>
		/// <returns>A boolean that indicates whether the row is updated successfully.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ImportacionAEAT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "ImportacionAEAT_Update");
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));

			
			
			
			database.AddInParameter(dbCommand, "@Ejercicio", DbType.Int32, entity.Ejercicio);
			// Both current and original values are sent for each key part, so the procedure can
			// find the stored row by its old key even when the key itself was edited.
			database.AddInParameter(dbCommand, "@OriginalEjercicio", DbType.Int32, entity.OriginalEjercicio);
			
			
			database.AddInParameter(dbCommand, "@Mes", DbType.Int32, entity.Mes);
			database.AddInParameter(dbCommand, "@OriginalMes", DbType.Int32, entity.OriginalMes);
			
			
			database.AddInParameter(dbCommand, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(dbCommand, "@OriginalIdPais", DbType.String, entity.OriginalIdPais);
			
			
			database.AddInParameter(dbCommand, "@IdArancelario", DbType.String, entity.IdArancelario);
			database.AddInParameter(dbCommand, "@OriginalIdArancelario", DbType.String, entity.OriginalIdArancelario);
			
			
			database.AddInParameter(dbCommand, "@PesoImportacion", DbType.Int64, entity.PesoImportacion);
			
			
			database.AddInParameter(dbCommand, "@ValorImportacion", DbType.Currency, entity.ValorImportacion);
			
			
			database.AddInParameter(dbCommand, "@UnidadesImportacion", DbType.Int64, entity.UnidadesImportacion);
			
			
			database.AddInParameter(dbCommand, "@PesoExportacion", DbType.Int64, entity.PesoExportacion);
			
			
			database.AddInParameter(dbCommand, "@ValorExportacion", DbType.Currency, entity.ValorExportacion);
			
			
			database.AddInParameter(dbCommand, "@UnidadesExportacion", DbType.Int64, entity.UnidadesExportacion);
			
			// custom properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ImportacionAEAT));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					database.AddInParameter(dbCommand, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

            int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// After the update, the new key becomes the original key, so a second Update on the
			// same object targets the row just written.
			entity.OriginalEjercicio = entity.Ejercicio;
			entity.OriginalMes = entity.Mes;
			entity.OriginalIdPais = entity.IdPais;
			entity.OriginalIdArancelario = entity.IdArancelario;
			// Listeners see the entity with its original keys already moved forward but before its
			// changes are accepted.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			entity.AcceptChanges();

            return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods
		
		
		#region DeepSave Methods
		/// <summary>
		/// Saves a <see cref="ImportacionAEAT"/> object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The related country is saved first when it is present, then the object itself
		/// is saved, depending upon its current state.
		/// </para>
		/// <para>
		/// An object marked for deletion is removed from the datasource last.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Entity"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">An array of child types in the collection that will be deep saved.</param>
		/// <param name="innerList">
		///		<see cref="DeepSession"/> Collection of child types that have been saved.
		///		Can be used to exclude child type(s) from Saving process
		/// </param>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ImportacionAEAT entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region ImportacionAEAT_IdPaisSource	- FK_ImportacionAEAT_Origen
			// The country is saved first so that its IdPais, which may change on save, is copied
			// onto this entity before the row itself is written.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// The entity is saved exactly once in either branch; Save picks insert, update or
			// delete from the entity's state, and a row marked deleted is handled only after the
			// country.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			if(entity.IsDeleted)
				Save(transactionManager, entity);

			// True is returned whenever the entity is not null, without regard to the outcome of
			// the individual saves.
			return true;
		}
		#endregion
		#endregion
		#endregion
	}
}
