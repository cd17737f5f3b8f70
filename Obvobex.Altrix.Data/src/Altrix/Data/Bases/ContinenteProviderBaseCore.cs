using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ContinenteProviderBaseCore"/> implementation.
	/// It exposes the methods to delete, get all, and load deeper data by executing its related stored procedures.
	///</summary>
	public class ContinenteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Continente, Obvobex.Altrix.Model.ContinenteKey>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Data.Bases.ContinenteProviderBaseCore"/> class.
		///</summary>
		public ContinenteProviderBaseCore(string connectionString)
		{
			// Each call builds a new SqlDatabase from this string, so changing ConnectionString
			// affects every later call.
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		string _connectionString;
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			set { _connectionString = value; }
			get { return _connectionString; }
		}
		#endregion

		#region DAO-DTO accessor Methods

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns><see cref="TList&lt;Continente&gt;"/> class.</returns>
		public override TList<Continente> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Continente_Get_List");

			IDataReader reader = null;
			TList<Continente> tmp = new TList<Continente>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				// With a transaction manager the reader runs inside that transaction; without one
				// it runs on a new connection built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or the event handlers throw.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, ContinenteKey key)
		{
			// Only IdContinente is used from the key.
			return Delete(transactionManager, key.IdContinente);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idContinente">Restricción no Nulo.</param>
		/// <returns>Returns a  <see cref="Boolean"/> instance.</returns>
		public bool Delete(System.Int32 _idContinente)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idContinente);
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContinente">Restricción no Nulo.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idContinente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Continente_Delete");
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, _idContinente);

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
			// Zero affected rows means nothing was deleted and gives false; any other count gives
			// true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);

		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <remarks>Selects based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Continente Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ContinenteKey key)
		{
			return GetByIdContinente(transactionManager, key.IdContinente);
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Continente index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idContinente">Restricción no Nulo.</param>
		/// <returns><see cref="Continente"/> class.</returns>
		public Obvobex.Altrix.Model.Continente GetByIdContinente(TransactionManager transactionManager, System.Int32 _idContinente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Continente_GetByIdContinente");

			TList<Continente> tmp = new TList<Continente>();
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, _idContinente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContinente", tmp));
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

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContinente", tmp));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// More than one row for a primary key is treated as an error; no row gives null.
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
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion

		#region Reader Serializer Methods

		/// <summary>
		///  Fill a TList&lt;Continente&gt; from a DbDataReader object.
		/// </summary>
		/// <param name="reader">DbDataReader object.</param>
		/// <param name="rows">TList&lt;Continente&gt;.</param>
		/// <returns>A <see cref="TList&lt;Continente&gt;"/>.</returns>
		public static TList<Continente> Fill(IDataReader reader, TList<Continente> rows)
		{
			// Custom fields are read by column name, so every custom field must come back as a
			// column of the result set; GetOrdinal throws when one is missing.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Continente));
			// List change events are switched off while rows are added, so bound consumers get no
			// event per row; they are switched back on after the loop, but not if reading throws
			// part way.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Continente c = new Continente();
				// Entity events are held back while the columns are set, and AcceptChanges then
				// marks the row as unchanged, so a freshly read row does not look modified.
				c.SuppressEntityEvents = true;

				// Column order is fixed: ordinal 0 is IdContinente and ordinal 1 is Continente,
				// which may be NULL.
				c.IdContinente = (System.Int32)reader[0];
				// OriginalIdContinente keeps the key as read, so Update can locate the row even if
				// IdContinente is later changed.
				c.OriginalIdContinente = c.IdContinente;
				c.Continente = (reader.IsDBNull(1)) ? null : (System.String)reader[1];

				if (customs != null)
				{
					foreach (LineaTabla prop in customs)
						c.CustomFields[prop.Campo] = reader.GetValue(reader.GetOrdinal(prop.Campo));
				}

				c.AcceptChanges();

				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		///  Refreshes the <see cref="Obvobex.Altrix.Model.Continente"/> object from the <see cref="DbDataReader"/>.
		/// </summary>
		/// <param name="reader">IDataReader object to read from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Continente object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Continente entity)
		{
			// With no row to read the entity is left as it was.
			if (!reader.Read()) return;

			entity.IdContinente = (System.Int32)reader[0];
			entity.OriginalIdContinente = (System.Int32)reader["IdContinente"];
			entity.Continente = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.AcceptChanges();
		}

		/// <summary>
		///  Refreshes the <see cref="Obvobex.Altrix.Model.Continente"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">DataSet object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Continente object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Continente entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdContinente = (System.Int32)dataRow["IdContinente"];
			entity.OriginalIdContinente = (System.Int32)dataRow["IdContinente"];
			entity.Continente = Convert.IsDBNull(dataRow["Continente"]) ? null : (System.String)dataRow["Continente"];
			entity.AcceptChanges();
		}
		#endregion


		#region Deep Loaded Methods

		/// <summary>
		/// Gets a row from the DataSource based on its primary key. This one will load also child records (deep level load).
		/// </summary>
		/// <remarks>Deep Load will also retrieve from db related records for the table Foreign Key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Continente"/> object.</param>
		/// <param name="deep">Boolean. Should the deep level be loaded as well.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> enum. Type settings of how to perform the load.</param>
		/// <param name="childTypes">object infoState[] that describes which property to load.</param>
		/// <param name="innerList">A internal <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Continente entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineasContratosCompraCollection
			// A collection is only fetched when it is still null, so children that were already
			// loaded or set by the caller are not overwritten. The innerList session passed to
			// CanDeepLoad lets it decide whether this property should be loaded on this pass.
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList)
				&& entity.LineasContratosCompraCollection == null)
			{
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdContinenteFabricante(transactionManager, entity.IdContinente);

				// Nested loads are queued rather than run at once, so every direct collection of
				// this entity is filled before any child goes deeper.
				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasContratosCompra>)DataRepository.LineasContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region PaisesCollection
			if (CanDeepLoad(entity, "List<Paises>|PaisesCollection", deepLoadType, innerList)
				&& entity.PaisesCollection == null)
			{
				entity.PaisesCollection = DataRepository.PaisesProvider.GetByIdContinente(transactionManager, entity.IdContinente);

				if (deep && entity.PaisesCollection.Count > 0)
				{
					deepHandles.Add("PaisesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Paises>)DataRepository.PaisesProvider.DeepLoad,
						new object[] { transactionManager, entity.PaisesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ProveedorCollection
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList)
				&& entity.ProveedorCollection == null)
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdContinente(transactionManager, entity.IdContinente);

				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Proveedor>)DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region ClientesCollection
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList)
				&& entity.ClientesCollection == null)
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdContinente(transactionManager, entity.IdContinente);

				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Clientes>)DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Execute all DeepLoad handles
			foreach (KeyValuePair<Delegate, Object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);

			deepHandles = null;
		}
		#endregion

		#region Custom Methods
		///<summary>
		/// Returns the rows that match the given filter parameters, in the given order.
		///</summary>
		/// <returns>A <see cref="TList&lt;Continente&gt;"/> object.</returns>
		public override TList<Obvobex.Altrix.Model.Continente> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get all the parameter values
			SqlFilterParameterCollection parms = null;

			// A null parameter collection gives an empty filter, so every row is returned in the
			// given order.
			if (parameters == null)
				parms = new SqlFilterParameterCollection();
			else
				parms = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the column type, the filter parameters and the
			// sort order; the parameter values are then added one by one under the same names.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Continente_Find_Dynamic", typeof(ContinenteColumn), parms, orderBy);

			// set the in parameters
			SqlFilterParameter parm;
			for (int i = 0; i < parms.Count; i++)
			{
				parm = parms[i];
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}

			TList<Continente> resultSet = new TList<Continente>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", resultSet));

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

				Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", resultSet));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return resultSet;
		}
		#endregion

		#region BulkInsert(TransactionManager, TList<Continente>)


		/// <summary>
		/// Save all added <c>Continente</c> records to the database.
		/// <para>This method uses <c>SqlBulkCopy</c> to insert the rows.</para>
		/// </summary>
		/// <param name="entities"> 
		/// <see cref="TList&lt; Continente &gt;"/></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Continente> entities)
		{
			#region Create, Populate, and use <c>SqlBulkCopy</c>

			SqlBulkCopy bulkCopy;

			// A bulk copy inside an open transaction uses that transaction's connection so it
			// commits or rolls back with the rest; otherwise it opens its own connection from the
			// connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;

			bulkCopy.DestinationTableName = "Continente";

			DataTable table = new DataTable();
			DataColumn dataColumn;

			dataColumn = table.Columns.Add("IdContinente", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("Continente", typeof(System.String));
			dataColumn.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdContinente", "IdContinente");
			bulkCopy.ColumnMappings.Add("Continente", "Continente");

			foreach (Continente entity in entities)
			{
				// Only rows in the Added state are copied; modified or deleted entities are
				// ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdContinente"] = entity.IdContinente;
					row["Continente"] = entity.Continente;

					table.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			#endregion

			// Entities are marked unchanged only after WriteToServer returns, so a failed copy
			// leaves them in the Added state.
			foreach (Continente entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdContinente = entity.IdContinente;
					entity.AcceptChanges();
				}
			}
		}
		#endregion


		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Continente"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Continente"/> object.</param>
		/// <remarks>
		/// Inserting is much more efficient using the <see cref="BulkInsert(TransactionManager, TList&lt;Obvobex.Altrix.Model.Continente&gt;)"/> method.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Continente entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Continente_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is sent by the caller, so IdContinente must already hold the new value
			// before Insert is called.
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, entity.IdContinente);
			database.AddInParameter(commandWrapper, "@Continente", DbType.String, entity.Continente);

			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Continente));
			if (customs != null)
			{
				foreach (LineaTabla prop in customs)
				{
					// Each custom field is passed as a parameter named "@" plus the field name, so
					// the stored procedure has to declare a parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + prop.Campo, Utility.GetDbType(prop.IdCampoSource), entity.CustomFields[prop.Campo]);
				}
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

			// After insert the current key becomes the original key, so a following Update finds
			// the new row.
			entity.OriginalIdContinente = entity.IdContinente;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// Updates an existing row in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param> 
		/// <param name="entity"><see cref="Continente"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Continente entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Continente_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdContinente", DbType.Int32, entity.IdContinente);
			// The original key is sent next to the new one so the stored procedure can match the
			// row even when the key was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdContinente", DbType.Int32, entity.OriginalIdContinente);
			database.AddInParameter(commandWrapper, "@Continente", DbType.String, entity.Continente);

			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Continente));
			if (customs != null)
			{
				foreach (LineaTabla prop in customs)
				{
					database.AddInParameter(commandWrapper, "@" + prop.Campo, Utility.GetDbType(prop.IdCampoSource), entity.CustomFields[prop.Campo]);
				}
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

			// Once the update has run, the new key becomes the original one for later updates.
			entity.OriginalIdContinente = entity.IdContinente;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="Continente"/> All level.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Continente"/> instance.</param>
		/// <returns>Returns true if the entity is not null.</returns>
		/// <exception cref="System.Exception">If any exception occured while updating data.</exception>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Continente entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;

			// Added or modified parents are saved before the children, so the IdContinente copied
			// into each child already exists in the database when the children are written.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<LineasContratosCompra>
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList))
			{
				// foreign
				foreach (Obvobex.Altrix.Model.LineasContratosCompra child in entity.LineasContratosCompraCollection)
				{
					// A child that points to its own Continente source takes the key from that
					// source; otherwise it takes this entity's key. This keeps the foreign key in
					// step even when IdContinente was changed before saving.
					if (child.IdContinenteFabricanteSource != null)
						child.IdContinenteFabricante = child.IdContinenteFabricanteSource.IdContinente;
					else
						child.IdContinenteFabricante = entity.IdContinente;
				}

				// The child provider is also called when the list is empty but has DeletedItems,
				// so removals from the collection still reach the database.
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineasContratosCompra>)DataRepository.LineasContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Paises>
			if (CanDeepSave(entity.PaisesCollection, "List<Paises>|PaisesCollection", deepSaveType, innerList))
			{
				// foreign
				foreach (Obvobex.Altrix.Model.Paises child in entity.PaisesCollection)
				{
					if (child.IdContinenteSource != null)
						child.IdContinente = child.IdContinenteSource.IdContinente;
					else
						child.IdContinente = entity.IdContinente;
				}

				if (entity.PaisesCollection.Count > 0 || entity.PaisesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PaisesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Paises>)DataRepository.PaisesProvider.DeepSave,
						new object[] { transactionManager, entity.PaisesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Proveedor>
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				// foreign
				foreach (Obvobex.Altrix.Model.Proveedor child in entity.ProveedorCollection)
				{
					if (child.IdContinenteSource != null)
						child.IdContinente = child.IdContinenteSource.IdContinente;
					else
						child.IdContinente = entity.IdContinente;
				}

				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Proveedor>)DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<Clientes>
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				// foreign
				foreach (Obvobex.Altrix.Model.Clientes child in entity.ClientesCollection)
				{
					if (child.IdContinenteSource != null)
						child.IdContinente = child.IdContinenteSource.IdContinente;
					else
						child.IdContinente = entity.IdContinente;
				}

				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Clientes>)DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

			// Execute all DeepSave handles
			foreach (KeyValuePair<Delegate, Object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);

			// A deleted parent is removed only after its child collections have been saved, so
			// rows that reference this IdContinente are handled before the parent row goes away;
			// saving it first could break the foreign keys of the children.
			if (entity.IsDeleted) // for hierarchical deletes, we need to delete last
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
}
