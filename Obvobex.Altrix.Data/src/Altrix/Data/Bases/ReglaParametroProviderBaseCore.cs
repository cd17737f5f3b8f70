#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ReglaParametroProviderBase"/> implementation. It exposes predefined SQL methods for accessing 
	///	 and updating data from the 'dbo.ReglaParametro' table.
	///</summary>
	/// <remarks>
	/// The database provider base parses the data in SQL data format to C# format. All Update calls works with
	/// Int32 data type.
	///</remarks>
	public class ReglaParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ReglaParametro, Obvobex.Altrix.Model.ReglaParametroKey>
	{
		#region Standard Members

		private string _connectionString;

		/// <summary>
		/// Initializes a new instance of the ReglaParametroProviderBaseCore class.
		/// </summary>
		public ReglaParametroProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// The connection string.
		/// </summary>
		public string ConnectionString {
			get { return _connectionString; }
			set {_connectionString = value; }
		}

		#endregion	
		
		#region Get Methods
		
		/// <summary>
		///   Returns all rows from the table for the datasource.
		/// </summary>
		/// <returns>TList&lt;ReglaParametro&gt;</returns>
		public override TList<Obvobex.Altrix.Model.ReglaParametro> GetAll(TransactionManager transactionManager) 
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ReglaParametro> rows = new TList<Obvobex.Altrix.Model.ReglaParametro>();
			try
			{

				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if (transactionManager != null)
				{
						reader =  Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
						reader =  Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}


		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ReglaParametroKey key)
		{
			// This deletes by the key's IdReglaParametro alone, through the overload that takes a
			// transaction.
			return Delete(transactionManager, key.IdReglaParametro);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This version of the method is the Convenience method which call the override Delete() method with Transaction =  null.
		/// </remarks>
		/// <param name="_idReglaParametro">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idReglaParametro)
		{
			return Delete(null, _idReglaParametro);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReglaParametro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idReglaParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_Delete");

			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, _idReglaParametro);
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
			// A result of 0 means nothing was deleted and gives false. Any other count, including
			// a negative one, turns into true through Convert.ToBoolean.
			if (results == 0) { return false;}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the OBVOBEX.ReglaParametro_FKARTICULOS_IDX0 index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ReglaParametro objects.</returns>
		public TList<Obvobex.Altrix.Model.ReglaParametro> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the OBVOBEX.ReglaParametro_FKARTICULOS_IDX0 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ReglaParametro objects.</returns>
		public TList<Obvobex.Altrix.Model.ReglaParametro> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_GetByIdArticulo");
			
			TList<Obvobex.Altrix.Model.ReglaParametro> rows = new TList<Obvobex.Altrix.Model.ReglaParametro>();
			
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
				if (reader != null)
				{
					reader.Close();
				}
				
				if (commandWrapper != null)
				{
					commandWrapper = null;
				}
			}

			return rows;
		}
		
		
		/// <summary>
		///	Gets rows from the datasource based on the OBVOBEX.FK_REGLAPARAMETRO_EMPRESAS_IDX0 index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ReglaParametro objects.</returns>
		public TList<Obvobex.Altrix.Model.ReglaParametro> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the OBVOBEX.FK_REGLAPARAMETRO_EMPRESAS_IDX0 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ReglaParametro objects.</returns>
		public TList<Obvobex.Altrix.Model.ReglaParametro> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_GetByIdSysEmpresa");
			
			TList<Obvobex.Altrix.Model.ReglaParametro> rows = new TList<Obvobex.Altrix.Model.ReglaParametro>();
			
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				if (commandWrapper != null)
				{
					commandWrapper = null;
				}
			}

			return rows;
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ReglaParametro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ReglaParametroKey key)
		{
			return GetByIdReglaParametro(transactionManager, key.IdReglaParametro);
		}			
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_REGLAPARAMETRO index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReglaParametro"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.ReglaParametro GetByIdReglaParametro(TransactionManager transactionManager, System.Int32 _idReglaParametro)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_GetByIdReglaParametro");
			
			TList<Obvobex.Altrix.Model.ReglaParametro> rows = new TList<Obvobex.Altrix.Model.ReglaParametro>();
			
			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, _idReglaParametro);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReglaParametro", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReglaParametro", rows));
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				if (commandWrapper != null)
				{
					commandWrapper = null;
				}
			}

			// The primary key lookup returns null when no row is found and throws DataException
			// when more than one row comes back.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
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
		/// Fill a TList&lt;ReglaParametro&gt; From a Datareader
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>a TList&lt;ReglaParametro&gt;</returns>
		public static TList<Obvobex.Altrix.Model.ReglaParametro> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.ReglaParametro> rows)
		{
            // Fill reads columns by position: 0 IdReglaParametro through 7 Puntuacion. The stored
            // procedure's column order has to match this.
            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ReglaParametro));
			// List change events are turned off while rows are added and turned back on at the
			// end. If a cast throws partway through, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ReglaParametro c = new Obvobex.Altrix.Model.ReglaParametro();
				// Entity events are held back while fields are set. AcceptChanges is then called
				// so each loaded row starts as unchanged.
				c.SuppressEntityEvents = true;
				c.IdReglaParametro = (System.Int32)reader[0];
				c.OriginalIdReglaParametro = c.IdReglaParametro;
				c.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
				// Expresion, Activa and Color are cast with no DBNull check, so a null value in
				// any of them throws InvalidCastException.
				c.Expresion = (System.String)reader[2];
				c.Activa = (System.Boolean)reader[3];
				c.Color = (System.Int32)reader[4];
				c.IdArticulo = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdSysEmpresa = (reader.IsDBNull(6))?null:(System.Int64?)reader[6];
				c.Puntuacion = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Each custom field is read by column name through GetOrdinal, so the
						// result set has to include a column named after every configured Campo.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ReglaParametro"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ReglaParametro entity)
		{
			// When the reader has no row, the entity is left as it was and AcceptChanges is not
			// called.
			if (!reader.Read()) return;
			
			entity.IdReglaParametro = (System.Int32)reader[0];
			entity.OriginalIdReglaParametro = (System.Int32)reader["IdReglaParametro"];
			entity.Nombre = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Expresion = (System.String)reader[2];
			entity.Activa = (System.Boolean)reader[3];
			entity.Color = (System.Int32)reader[4];
			entity.IdArticulo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdSysEmpresa = (reader.IsDBNull(6))?null:(System.Int64?)reader[6];
			entity.Puntuacion = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ReglaParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ReglaParametro entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdReglaParametro = (System.Int32)dataRow["IdReglaParametro"];
			entity.OriginalIdReglaParametro = (System.Int32)dataRow["IdReglaParametro"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Expresion = (System.String)dataRow["Expresion"];
			entity.Activa = (System.Boolean)dataRow["Activa"];
			entity.Color = (System.Int32)dataRow["Color"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.Puntuacion = Convert.IsDBNull(dataRow["Puntuacion"]) ? null : (System.Decimal?)dataRow["Puntuacion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child _entity based of the deepLoadType.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ReglaParametro object to load.</param>
		/// <param name="deep">Boolean. True - to do a deep load ie. load son entity too. False - to not do a deep load.</param>
		/// <param name="deepLoadType">Type of deep load. It can be of either include type or exclude type.
		/// DeepLoadType enumeration has the type of load. Based on this type the Types array works.
		/// Default Usage is DeepLoadType.IncludeChildren. i.e. load child property (of primitive type only).</param>
		/// <param name="childTypes">Type Array, to include or exclude child Properties to fetch with the object.
		/// It takes Property Names in the form of ClassTypeName|PropertyName (case sensitive).
		/// e.g. new Type[]{"Order|OrderDetails" } in case of test-bench solution.
		/// Or new Type[]{ "OrderDetails" } in case of northwind solution.
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/>  instance holding objects already loaded in current <see cref="DataRepository"/> instance.
		/// Some cases you would need to pass a null value for DeepSession, for ex. when you make a DeepLoad call in the Business Layer.
		/// This also has the added advantage of getting fresh data from database.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ReglaParametro entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)	return;
		
			#region Articulos _IdReglaParametro_IdArticulo_FK_REGLAPARAMETRO_ARTICULOS
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is sent as an empty string instead of null, so the lookup
				// still runs and comes back with whatever matches an empty key.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set to true only around the parent's deep load and is set
					// back to false afterwards. If that call throws, it stays true on the shared
					// innerList.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empresas _IdReglaParametro_IdSysEmpresa_FK_REGLAPARAMETRO_EMPRESAS
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// A null IdSysEmpresa is sent as 0, so the lookup still runs with key 0.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (entity.IdSysEmpresa ?? (long)0));
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();			
			
			#region List<OrigenesReglasParametros>
			if (CanDeepLoad(entity, "List<OrigenesReglasParametros>|OrigenesReglasParametrosCollection", deepLoadType, innerList))
			{
				entity.OrigenesReglasParametrosCollection = DataRepository.OrigenesReglasParametrosProvider.GetByIdReglaParametro(transactionManager, entity.IdReglaParametro);

				// The deep load of the children is put off and stored in deepHandles. It is added
				// only when the collection has rows. The key is the property name, so each
				// collection is added at most once per call.
				if (deep && entity.OrigenesReglasParametrosCollection.Count > 0)
				{
					deepHandles.Add("OrigenesReglasParametrosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OrigenesReglasParametros>) DataRepository.OrigenesReglasParametrosProvider.DeepLoad,
					new object[] { transactionManager, entity.OrigenesReglasParametrosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<FamSubFamReglasParametros>
			if (CanDeepLoad(entity, "List<FamSubFamReglasParametros>|FamSubFamReglasParametrosCollection", deepLoadType, innerList))
			{
				entity.FamSubFamReglasParametrosCollection = DataRepository.FamSubFamReglasParametrosProvider.GetByIdReglaParametro(transactionManager, entity.IdReglaParametro);

				if (deep && entity.FamSubFamReglasParametrosCollection.Count > 0)
				{
					deepHandles.Add("FamSubFamReglasParametrosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FamSubFamReglasParametros>) DataRepository.FamSubFamReglasParametrosProvider.DeepLoad,
					new object[] { transactionManager, entity.FamSubFamReglasParametrosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Each stored delegate is called through DynamicInvoke with the stored object[]. The
			// array must match the DeepLoadHandle signature in count and order, or the call fails
			// at run time.
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			} // if deepHandles.Count
			
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
		/// <summary>
		/// Finds rows in the DataSource that satisfy the specified criteria.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.ReglaParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null filter collection turns into an empty one, so a search with no criteria still
			// runs the dynamic procedure.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_Find_Dynamic", typeof(Obvobex.Altrix.Model.ReglaParametroColumn), whereParameters, orderBy);
			// One input parameter is added for each filter, using the filter's own name, DbType
			// and value. The names have to match the placeholders built into the command.
			for (int i=0; i<whereParameters.Count; i++)
			{
				SqlFilterParameter filter = (SqlFilterParameter)whereParameters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}

			TList<Obvobex.Altrix.Model.ReglaParametro> rows = new TList<Obvobex.Altrix.Model.ReglaParametro>();
			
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		

		#region BulkInsert Method

		///<summary>
		/// Bulk inserts the specified entities into the database using the SqlBulkCopy class.
		/// 
		///	This will not allow for triggers to be processed.
		/// It also will not return back the new Primary Keys.
		///
		///	If identityIdentifier is defined in the codegen database table, the Entity class  
		/// representing that table represents it's non-identity primary keys in it's constructor.
		/// 
		///	If identityIdentifier is not defined in the codegen database table, the Entity class  
		/// representing that table represents it's primary keys in it's constructor.
		///
		/// Many customers have reported the speed of SqlBulkCopy is faster according to the following formulas:
		///		Entities up to 500 rows, Regular Save() is faster
		///		Entities over 500 rows, BulkInsert() is faster
		///
		///	Keep in mind the following issues with BulkInsert:
		///	1. Our code generator adds timestamp columns to the inserted records because BulkInsert doesn't
		///		allow the DESTINATION database column to be set in the mapping column pairs.
		///	2. There is no way to return the new Primary Keys after the insert is complete for
		///		identity columns so don't define identity priamry keys and include another way
		///		to uniquely identify the row.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of <see cref="Obvobex.Altrix.Model.ReglaParametro"/> entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ReglaParametro> entities)
		{
			SqlBulkCopy s = null;
			
			// When a transaction manager is open, the bulk copy enlists on its connection and
			// transaction, so the rows are committed or rolled back along with it. Otherwise it
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server check the table's constraints during the copy.
				s = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				s = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 gives a single WriteToServer call six minutes.
			s.BulkCopyTimeout = 360;
			s.DestinationTableName = @"ReglaParametro";
			DataTable dt = new DataTable();
			DataColumn col;
			
			col = dt.Columns.Add(@"IdReglaParametro", typeof(System.Int32));
			col.AllowDBNull = false;
			col = dt.Columns.Add(@"Nombre", typeof(System.String));
			col.AllowDBNull = true;
			col = dt.Columns.Add(@"Expresion", typeof(System.String));
			col.AllowDBNull = false;
			col = dt.Columns.Add(@"Activa", typeof(System.Boolean));
			col.AllowDBNull = false;
			col = dt.Columns.Add(@"Color", typeof(System.Int32));
			col.AllowDBNull = false;
			col = dt.Columns.Add(@"IdArticulo", typeof(System.String));
			col.AllowDBNull = true;
			col = dt.Columns.Add(@"IdSysEmpresa", typeof(System.Int64));
			col.AllowDBNull = true;
			col = dt.Columns.Add(@"Puntuacion", typeof(System.Decimal));
			col.AllowDBNull = true;
			// Mappings go by name, so the DataTable column names have to match the ReglaParametro
			// table columns.
			s.ColumnMappings.Add(@"IdReglaParametro", @"IdReglaParametro");
			s.ColumnMappings.Add(@"Nombre", @"Nombre");
			s.ColumnMappings.Add(@"Expresion", @"Expresion");
			s.ColumnMappings.Add(@"Activa", @"Activa");
			s.ColumnMappings.Add(@"Color", @"Color");
			s.ColumnMappings.Add(@"IdArticulo", @"IdArticulo");
			s.ColumnMappings.Add(@"IdSysEmpresa", @"IdSysEmpresa");
			s.ColumnMappings.Add(@"Puntuacion", @"Puntuacion");

			//For each of our entities, create a DataRow into our DataTable.
			foreach (Obvobex.Altrix.Model.ReglaParametro entity in entities)
			{
				// Only if the entity is new.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = dt.NewRow();
					
					dr[@"IdReglaParametro"] = entity.IdReglaParametro;
					dr[@"Nombre"] = entity.Nombre;
					dr[@"Expresion"] = entity.Expresion;
					dr[@"Activa"] = entity.Activa;
					dr[@"Color"] = entity.Color;
					dr[@"IdArticulo"] = entity.IdArticulo;
					// Empty nullable values are written as DBNull.Value because a DataRow cannot
					// hold a null Nullable.
					dr[@"IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value;
					dr[@"Puntuacion"] = entity.Puntuacion.HasValue ? (object)entity.Puntuacion : System.DBNull.Value;
					dt.Rows.Add(dr);
				}
			} //for each Entity

			//Once the DataTable has been built, send it using the BulkCopy object.
			try
			{
				s.WriteToServer(dt);
			}
			finally
			{
				s.Close();
			}
			
			//Bulk Copy Cleanup.
			foreach (Obvobex.Altrix.Model.ReglaParametro entity in entities)
			{
				// Only if the entity is new.
				if (entity.EntityState == EntityState.Added)
				{
					// Set the status to unchanged
					entity.OriginalIdReglaParametro = entity.IdReglaParametro;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion 
		
		#region Insert Methods
			
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.ReglaParametro object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ReglaParametro object to insert.</param>
		/// <returns>Returns true if save suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ReglaParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_Insert");

			// Register the OnDataRequesting event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, entity.IdReglaParametro);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Expresion", DbType.String, entity.Expresion);
			database.AddInParameter(commandWrapper, "@Activa", DbType.Boolean, entity.Activa);
			database.AddInParameter(commandWrapper, "@Color", DbType.Int32, entity.Color);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Puntuacion", DbType.Decimal, entity.Puntuacion.HasValue ? (object)entity.Puntuacion : System.DBNull.Value);
            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ReglaParametro));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Custom fields are passed as extra parameters named "@" plus Campo. The
					// stored procedure has to declare a parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// Set the original values to the current value
			entity.OriginalIdReglaParametro = entity.IdReglaParametro;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true for any row count other than 0. AcceptChanges has already run by
			// this point, so the entity shows as unchanged even when no row was written.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing row in the DataSource with the data in the App object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ReglaParametro object to update.</param>
		/// <returns>Returns true if update succeeds.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ReglaParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ReglaParametro_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, entity.IdReglaParametro);
			// The stored procedure gets both the current id and the original id, so a row whose
			// primary key was changed can still be found by the key it had before.
			database.AddInParameter(commandWrapper, "@OriginalIdReglaParametro", DbType.Int32, entity.OriginalIdReglaParametro);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Expresion", DbType.String, entity.Expresion);
			database.AddInParameter(commandWrapper, "@Activa", DbType.Boolean, entity.Activa);
			database.AddInParameter(commandWrapper, "@Color", DbType.Int32, entity.Color);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Puntuacion", DbType.Decimal, entity.Puntuacion.HasValue ? (object)entity.Puntuacion : System.DBNull.Value);
            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ReglaParametro));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// Set the original values to the current value
			entity.OriginalIdReglaParametro = entity.IdReglaParametro;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model ReglaParametro object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child _entity based of the deepSaveType.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ReglaParametro object to Save.</param>
		/// <param name="deepSaveType">Type of deep Save. It can be of either include type or exclude type.
		/// DeepSaveType enumeration has the type of Save. Based on this type the Types array works.
		/// Default Usage is DeepSaveType.IncludeChildren. i.e. Save child property (of primitive type only).</param>
		/// <param name="childTypes">Type Array, to include or exclude child Properties to fetch with the object.
		/// It takes Property Names in the form of ClassTypeName|PropertyName (case sensitive).
		/// e.g. new Type[]{"Order|OrderDetails" } in case of test-bench solution.
		/// Or new Type[]{ "OrderDetails" } in case of northwind solution.
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/>  instance holding objects already saved in current <see cref="DataRepository"/> instance.
		/// Some cases you would need to pass a null value for DeepSession, for ex. when you make a DeepSave call in the Business Layer.
		/// This also has the added advantage of saving using fresh data from database.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ReglaParametro entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)	return false;
		
			bool retVal = true;

			#region Articulos _IdReglaParametro_IdArticulo_FK_REGLAPARAMETRO_ARTICULOS
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Empresas _IdReglaParametro_IdSysEmpresa_FK_REGLAPARAMETRO_EMPRESAS
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			if (!entity.IsDeleted)
			{
				// Save Data
				Save(transactionManager, entity);
			}
			
			//used to hold DeepSave method delegates and fire after all the local children have been save.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<OrigenesReglasParametros>
			if (CanDeepSave(entity.OrigenesReglasParametrosCollection, "List<OrigenesReglasParametros>|OrigenesReglasParametrosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.OrigenesReglasParametros child in entity.OrigenesReglasParametrosCollection)
				{
				
				if(child.IdReglaParametroSource != null)
				{
					child.IdReglaParametro = child.IdReglaParametroSource.IdReglaParametro;
				}
				else
				{
					child.IdReglaParametro = entity.IdReglaParametro;
				}
				
				}

				// The child deep save also runs when the only entries are in DeletedItems, so
				// removals reach the database even if the collection is now empty.
				if (entity.OrigenesReglasParametrosCollection.Count > 0 || entity.OrigenesReglasParametrosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OrigenesReglasParametrosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OrigenesReglasParametros>) DataRepository.OrigenesReglasParametrosProvider.DeepSave,
					new object[] { transactionManager, entity.OrigenesReglasParametrosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<FamSubFamReglasParametros>
			if (CanDeepSave(entity.FamSubFamReglasParametrosCollection, "List<FamSubFamReglasParametros>|FamSubFamReglasParametrosCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.FamSubFamReglasParametros child in entity.FamSubFamReglasParametrosCollection)
				{
				
				if(child.IdReglaParametroSource != null)
				{
					child.IdReglaParametro = child.IdReglaParametroSource.IdReglaParametro;
				}
				else
				{
					child.IdReglaParametro = entity.IdReglaParametro;
				}
				
				}

				if (entity.FamSubFamReglasParametrosCollection.Count > 0 || entity.FamSubFamReglasParametrosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FamSubFamReglasParametrosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.FamSubFamReglasParametros>) DataRepository.FamSubFamReglasParametrosProvider.DeepSave,
					new object[] { transactionManager, entity.FamSubFamReglasParametrosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			} // if deepHandles.Count

			// A deleted row is saved only after its children have been deep saved, so child rows
			// that point at it are handled before the parent row is removed.
			if (entity.IsDeleted)
			{
				// Save Data
				Save(transactionManager, entity);
			}			
		
			deepHandles = null;
			return retVal;
		}		
		#endregion
	} // end class
} // end namespace
