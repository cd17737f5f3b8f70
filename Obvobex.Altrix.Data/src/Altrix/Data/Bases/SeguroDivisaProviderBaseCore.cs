using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SeguroDivisaProviderBase"/> implementation.
	/// It exposes predefined SQL methods that can be overriden in a derived class.
	///</summary>
	public class SeguroDivisaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SeguroDivisa, Obvobex.Altrix.Model.SeguroDivisaKey>
	{
	
		#region Custom Members
		
		private string _connectionString;
		
		///<summary>
		/// Constructs a new instance of the <see cref="SeguroDivisaProviderBaseCore"/> class.
		///</summary>
		public SeguroDivisaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the Connection string.
		///</summary>
		public string ConnectionString
		{
            get { return _connectionString; }
            set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods
   
		///<summary>
		/// 	Gets All rows from the data source.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;SeguroDivisa&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<SeguroDivisa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<SeguroDivisa> rows = new Obvobex.Altrix.Model.TList<SeguroDivisa>();
			
			try
			{	
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", rows as IList) );
				// With no TransactionManager the reader runs on a connection from the database
				// object, outside any transaction.
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				// Raise Events
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetAll", rows as IList) );
				
			}
			finally
			{
				if (reader != null)
				{
					// The reader is closed even when Fill throws, so the connection it holds is
					// released.
					reader.Close();
				}

				// Close command object
				commandWrapper = null;
			}
				
			return rows;
		}
		
		///<summary>
		/// 	Deletes a row from the DataSource.
		///</summary>
		/// <returns>Returns true if operation suceeded, false if operation failed.</returns>
		/// <remarks>
		/// 	Deletes based on primary key. Returns true if operation suceeded, false if operation failed.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">An object representing the data to delete. If <c>HasTransaction</c>.
		///  property is set to true then comes from the current transaction.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguroDivisaKey key)
		{
			// Deleting by key uses only IdSysSeguroDivisa.
			return Delete(transactionManager, key.IdSysSeguroDivisa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysSeguroDivisa">. Primary Key.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded, false if operation failed.</returns>
		public bool Delete(Int64 _idSysSeguroDivisa)
		{
			return Delete(null, _idSysSeguroDivisa);
		}
			
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysSeguroDivisa">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key.</remarks>
		/// <returns>Returns true if operation suceeded, false if operation failed.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysSeguroDivisa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			int results = 0;
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_Delete");
			database.AddInParameter(commandWrapper, "@IdSysSeguroDivisa", DbType.Int64, _idSysSeguroDivisa);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete") );
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested( new CommandEventArgs(commandWrapper, "Delete") );

			// Zero affected rows returns false right away, before the command is released.
			if (results == 0)
			{
				return false;
			}
			
			// Close command object
			commandWrapper = null;
			
			// Any non-zero count, including more than one row, is reported as true.
			return System.Convert.ToBoolean(results);
		}
		
		///<summary>
		/// 	Gets rows from with a particular 'IdBanco' foreign key column.
		///</summary>
		/// <remarks>
		/// Summary of SeguroDivisa_Banco childs:
		/// 	- <c>ContratosCollection</c>
		/// </remarks>
		/// <param name="_idBanco"></param>
		/// <returns>A <see cref="TList&lt;SeguroDivisa&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SeguroDivisa> GetByIdBanco(System.String _idBanco)
		{
			return GetByIdBanco(null, _idBanco);
		}
		
		///<summary>
		/// 	Gets rows from with a particular 'IdBanco' foreign key column.
		///</summary>
		/// <remarks>
		/// Summary of SeguroDivisa_Banco childs:
		/// 	- <c>ContratosCollection</c>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco"></param>
		/// <returns>A <see cref="TList&lt;SeguroDivisa&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SeguroDivisa> GetByIdBanco(TransactionManager transactionManager, System.String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_GetByIdBanco");
			Obvobex.Altrix.Model.TList<SeguroDivisa> rows = new Obvobex.Altrix.Model.TList<SeguroDivisa>();
			
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdBanco", rows as IList) );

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
				// Raise Events
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdBanco", rows as IList) );
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// Close command object
				commandWrapper = null;
			}

			return rows;
		}
		
		///<summary>
		/// 	Gets rows from with a particular 'IdMoneda' foreign key column.
		///</summary>
		/// <remarks>
		/// Summary of SeguroDivisa_Moneda childs:
		/// 	- <c>ContratosCollection</c>
		/// </remarks>
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="TList&lt;SeguroDivisa&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SeguroDivisa> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		///<summary>
		/// 	Gets rows from with a particular 'IdMoneda' foreign key column.
		///</summary>
		/// <remarks>
		/// Summary of SeguroDivisa_Moneda childs:
		/// 	- <c>ContratosCollection</c>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="TList&lt;SeguroDivisa&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SeguroDivisa> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_GetByIdMoneda");
			Obvobex.Altrix.Model.TList<SeguroDivisa> rows = new Obvobex.Altrix.Model.TList<SeguroDivisa>();
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows as IList) );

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
				// Raise Events
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows as IList) );
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// Close command object
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		///		Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		/// Summary of SeguroDivisa_Banco childs:
		/// 	- <c>ContratosCollection</c>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SeguroDivisa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguroDivisaKey key)
		{
			// Getting by key uses only IdSysSeguroDivisa.
			return GetByIdSysSeguroDivisa(transactionManager, key.IdSysSeguroDivisa);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the primary key key fields. 
		/// 	SeguroDivisa's are uqique by the combination of IdSysSeguroDivisa and .
		///</summary>
		/// <remarks>
		/// Summary of SeguroDivisa_Banco childs:
		/// 	- <c>ContratosCollection</c>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysSeguroDivisa">. Primary Key.</param>
		/// <returns>An instance of the <see cref="SeguroDivisa"/> class that matches the specified primary key.</returns>
		public Obvobex.Altrix.Model.SeguroDivisa GetByIdSysSeguroDivisa(TransactionManager transactionManager, Int64 _idSysSeguroDivisa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_GetByIdSysSeguroDivisa");
			Obvobex.Altrix.Model.TList<SeguroDivisa> rows = new Obvobex.Altrix.Model.TList<SeguroDivisa>();
			
			database.AddInParameter(commandWrapper, "@IdSysSeguroDivisa", DbType.Int64, _idSysSeguroDivisa);
			
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdSysSeguroDivisa", rows as IList) );
            IDataReader reader = null ;
            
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
				// Raise Events
				OnDataRequested( new CommandEventArgs(commandWrapper, "GetByIdSysSeguroDivisa", rows as IList) );
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// Close command object
				commandWrapper = null;
			}

			// A primary-key lookup returning more than one row throws; no row gives null.
			if ( rows.Count > 1 )
				throw new DataException("Cannot find the unique instance of the class.");
			else if ( rows.Count == 1 )
				return rows[0];
			else
				return null;
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;SeguroDivisa&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains the data. (The Name of the Table in the DataReader Object should be "Table" or "Table1")</param>
		/// <param name="rows">The results are returned in a <see cref="TList&lt;SeguroDivisa&gt;"/> class object.</param>
		/// <remarks>Use this function if you prefer to use strongly typed collection instead of using string literals of column name.</remarks>
		/// <returns>A <see cref="TList&lt;SeguroDivisa&gt;"/> class.</returns>
		public static Obvobex.Altrix.Model.TList<SeguroDivisa> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<SeguroDivisa> rows)
		{
			// Custom fields are read by column name, so the result set must contain a column named
			// after each field's Campo, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SeguroDivisa));
			// List change events are held off while filling and switched back on at the end; an
			// exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.SeguroDivisa c = new Obvobex.Altrix.Model.SeguroDivisa();
				// Entity events are held off while values load, and AcceptChanges marks the row
				// unchanged, so freshly read rows do not count as modified.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by position, so the procedure must return them in this
				// order, 0 to 9; NOT NULL columns are cast directly and throw on a DBNull.
				c.IdSysSeguroDivisa = (System.Int64)reader[0];
				c.OriginalIdSysSeguroDivisa = c.IdSysSeguroDivisa;
				c.IdBanco = (System.String)reader[1];
				c.FechaAlta = (System.DateTime)reader[2];
				c.FechaInicio = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
				c.FechaFin = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
				c.ImporteTotal = (System.Decimal)reader[5];
				c.ImporteAsignado = (System.Decimal)reader[6];
				c.CambioDivisaMinimo = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
				c.CambioDivisaMaximo = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
				c.IdMoneda = (System.String)reader[9];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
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
		/// Refreshes the <see cref="SeguroDivisa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object.</param>
		/// <param name="entity">The <see cref="SeguroDivisa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SeguroDivisa entity)
		{
			// With no row to read the entity is left as it was, with no error raised.
			if (!reader.Read()) 
				return;
			
			entity.IdSysSeguroDivisa = (System.Int64)reader[0];
			// The original key is read by column name here while the current key is read by
			// position; both must refer to the same column.
			entity.OriginalIdSysSeguroDivisa = (System.Int64)reader["IdSysSeguroDivisa"];
			entity.IdBanco = (System.String)reader[1];
			entity.FechaAlta = (System.DateTime)reader[2];
			entity.FechaInicio = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
			entity.FechaFin = (reader.IsDBNull(4)) ? null : (System.DateTime?)reader[4];
			entity.ImporteTotal = (System.Decimal)reader[5];
			entity.ImporteAsignado = (System.Decimal)reader[6];
			entity.CambioDivisaMinimo = (reader.IsDBNull(7)) ? null : (System.Decimal?)reader[7];
			entity.CambioDivisaMaximo = (reader.IsDBNull(8)) ? null : (System.Decimal?)reader[8];
			entity.IdMoneda = (System.String)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="SeguroDivisa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance. The Name of the DataTable should be "SeguroDivisa" or "Table" or "Table1".</param>
		/// <param name="entity">The <see cref="SeguroDivisa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SeguroDivisa entity)
		{
			// Only the first row of the first table is used; an empty result throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdSysSeguroDivisa = (System.Int64)dataRow["IdSysSeguroDivisa"];
			entity.OriginalIdSysSeguroDivisa = (System.Int64)dataRow["IdSysSeguroDivisa"];
			entity.IdBanco = (System.String)dataRow["IdBanco"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.FechaInicio = (Convert.IsDBNull(dataRow["FechaInicio"])) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = (Convert.IsDBNull(dataRow["FechaFin"])) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ImporteAsignado = (System.Decimal)dataRow["ImporteAsignado"];
			entity.CambioDivisaMinimo = (Convert.IsDBNull(dataRow["CambioDivisaMinimo"])) ? null : (System.Decimal?)dataRow["CambioDivisaMinimo"];
			entity.CambioDivisaMaximo = (Convert.IsDBNull(dataRow["CambioDivisaMaximo"])) ? null : (System.Decimal?)dataRow["CambioDivisaMaximo"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="SeguroDivisa"/> object.</param>
		/// <param name="deep">Boolean. True means deep load collection object.</param>
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object graph.</param>
		/// <param name="childTypes">
		/// <see cref="SeguroDivisa"/> Type Array To Include or Exclude from Load.
		/// This method will Include/Exclude the specified System.Type objects from the Load.
		/// </param>
		/// <param name="innerList"><see cref="DeepSession"/> Property Bag.  Used to track existing objects in object graph to prevent recursion. </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguroDivisa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Banco|IdBancoSource
			// The bank is fetched only when it is not already attached, so a source set by the
			// caller is never overwritten or fetched again.
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdBanco;
				Obvobex.Altrix.Model.Bancos tmpEntity = DataRepository.BancosProvider.GetByIdBanco(transactionManager, (System.String)pkItems[0]);
				entity.IdBancoSource = tmpEntity;
				
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is set around the nested load so the bank's own child
					// collections are not followed from here; it is reset afterwards for the rest
					// of this load.
					innerList.SkipChildren = true;
				
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
				
					innerList.SkipChildren = false;
				}				
			}
			#endregion IdBancoSource

			#region Moneda|IdMonedaSource
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdMoneda;
				Obvobex.Altrix.Model.Monedas tmpEntity = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, (System.String)pkItems[0]);
				entity.IdMonedaSource = tmpEntity;
				
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
				
					innerList.SkipChildren = false;
				}				
			}
			#endregion IdMonedaSource

			// Deep load child collections  - Call GetByIdSysSeguroDivisa methods when available

			// Prepare all collections to be loaded
			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ContratosCollection
			// The contracts collection is replaced on every allowed load, unlike the parent
			// sources, which load only when null.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList)) 
			{
				// DEEP LOAD TRACKING IS ON
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdSysSeguroDivisa(transactionManager, entity.IdSysSeguroDivisa);

				// Child deep loads are queued and run after all direct loads; an empty collection
				// queues nothing.
				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Execute all collections to be loaded
			foreach (var handle in deepHandles.Values)
			{
				// The stored object array must match the DeepLoad delegate's parameter order
				// exactly, or DynamicInvoke throws.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			// Release handles since we're done with them now
			deepHandles = null;						
		}
		#endregion
		#endregion
		
		#region DeepHierarchical methods
		
		/// <summary>
		/// Finds Rows in the DataSource that match the Parameters.<br/>
		/// </summary>
		/// <remarks>
		///  The result is returned as a collection of 'Collections' objects.<br/>
		/// 	The following tables are in or are related to this Collections.<br/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameter filters in format of 'Table'.'Column', 'Operator', 'Value'</param>
		/// <param name="orderBy">'Table'.'Column' Sort Direction</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguroDivisa objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguroDivisa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Library Changes
			SqlFilterParameterCollection sqlParams;
			
			// With no filters an empty collection is used, so Find returns every row in the order
			// given.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_Find_Dynamic", typeof(Obvobex.Altrix.Model.SeguroDivisaColumn), sqlParams, orderBy);
			
			// make command
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				// Filter parameters are added in collection order with the names and types the
				// filter supplies.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			#endregion
			
			// Load collection using dynamic proc loader

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguroDivisa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguroDivisa>();
			
            OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", tmp as IList) );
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
				// Raise Events
				OnDataRequested( new CommandEventArgs(commandWrapper, "Find", tmp as IList) );
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				// Close command object
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.SeguroDivisa> entities)
		{

			#region Variable Declarations
			SqlBulkCopy bulkCopy = null;
			#endregion

			// A TransactionManager that is present but not open is ignored, and the copy runs on
			// its own connection outside the transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection mainConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(mainConnection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SeguroDivisa";
			DataTable dt = new DataTable();
			// The DataTable mirrors the fixed columns only; custom fields are not bulk-inserted.
			DataColumn IdSysSeguroDivisa = dt.Columns.Add("IdSysSeguroDivisa", typeof(System.Int64));
			IdSysSeguroDivisa.AllowDBNull = false;
			DataColumn IdBanco = dt.Columns.Add("IdBanco", typeof(System.String));
			IdBanco.AllowDBNull = false;
			DataColumn FechaAlta = dt.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAlta.AllowDBNull = false;
			DataColumn FechaInicio = dt.Columns.Add("FechaInicio", typeof(System.DateTime));
			FechaInicio.AllowDBNull = true;
			DataColumn FechaFin = dt.Columns.Add("FechaFin", typeof(System.DateTime));
			FechaFin.AllowDBNull = true;
			DataColumn ImporteTotal = dt.Columns.Add("ImporteTotal", typeof(System.Decimal));
			ImporteTotal.AllowDBNull = false;
			DataColumn ImporteAsignado = dt.Columns.Add("ImporteAsignado", typeof(System.Decimal));
			ImporteAsignado.AllowDBNull = false;
			DataColumn CambioDivisaMinimo = dt.Columns.Add("CambioDivisaMinimo", typeof(System.Decimal));
			CambioDivisaMinimo.AllowDBNull = true;
			DataColumn CambioDivisaMaximo = dt.Columns.Add("CambioDivisaMaximo", typeof(System.Decimal));
			CambioDivisaMaximo.AllowDBNull = true;
			DataColumn IdMoneda = dt.Columns.Add("IdMoneda", typeof(System.String));
			IdMoneda.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdSysSeguroDivisa", "IdSysSeguroDivisa" );
			bulkCopy.ColumnMappings.Add("IdBanco", "IdBanco" );
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("ImporteAsignado", "ImporteAsignado" );
			bulkCopy.ColumnMappings.Add("CambioDivisaMinimo", "CambioDivisaMinimo" );
			bulkCopy.ColumnMappings.Add("CambioDivisaMaximo", "CambioDivisaMaximo" );
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			foreach (Obvobex.Altrix.Model.SeguroDivisa entity in entities)
			{
				// Only insert items marked as added
				if (entity.EntityState != EntityState.Added) continue; 
				DataRow row = dt.NewRow(); 
				row["IdSysSeguroDivisa"] = entity.IdSysSeguroDivisa;
				row["IdBanco"] = entity.IdBanco;
				row["FechaAlta"] = entity.FechaAlta;
				row["FechaInicio"] = entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value;
				row["ImporteTotal"] = entity.ImporteTotal;
				row["ImporteAsignado"] = entity.ImporteAsignado;
				row["CambioDivisaMinimo"] = entity.CambioDivisaMinimo.HasValue ? (object)entity.CambioDivisaMinimo : System.DBNull.Value;
				row["CambioDivisaMaximo"] = entity.CambioDivisaMaximo.HasValue ? (object)entity.CambioDivisaMaximo : System.DBNull.Value;
				row["IdMoneda"] = entity.IdMoneda;
				dt.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			// States are accepted only after WriteToServer returns, so a failed copy leaves every
			// entity still marked Added.
			foreach (Obvobex.Altrix.Model.SeguroDivisa entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.OriginalIdSysSeguroDivisa = entity.IdSysSeguroDivisa;
				entity.AcceptChanges();
			}
		}

		#region Insert Methods

		///<summary>
		/// 	Inserts a SeguroDivisa object to the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <c>ISeguroDivisa</c> object.</param>
		/// <returns>Returns true if operation succeeded, false if operation failed.</returns>
		/// <remarks>
		/// After insert, Entity will be updated with default value, identity if exists.
		/// By default, it uses 'Active Record' model 
		/// that insert all columns in table except non-writable columns(Computed and ReadOnly).
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguroDivisa entity)
		{
			int results;
			
			// Create Instance of Command Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_Insert");
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity) );

			// Mappings implementation
			database.AddInParameter(commandWrapper, "@IdSysSeguroDivisa", DbType.Int64, entity.IdSysSeguroDivisa);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
			// The amounts are sent as Currency, while the exchange-rate bounds are sent as
			// Decimal.
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteAsignado", DbType.Currency, entity.ImporteAsignado);
			database.AddInParameter(commandWrapper, "@CambioDivisaMinimo", DbType.Decimal, entity.CambioDivisaMinimo.HasValue ? (object)entity.CambioDivisaMinimo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CambioDivisaMaximo", DbType.Decimal, entity.CambioDivisaMaximo.HasValue ? (object)entity.CambioDivisaMaximo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			// Every custom field must have a matching parameter in the procedure, named after
			// Campo with an @ prefix, and a value in the entity's CustomFields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SeguroDivisa));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}

			// Execute the insert statement
			results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Update Original Values
			entity.OriginalIdSysSeguroDivisa = entity.IdSysSeguroDivisa;

			entity.AcceptChanges();
			OnDataRequested( new CommandEventArgs(commandWrapper, "Insert", entity) );
			
			// The result reflects the affected-row count: zero gives false, any other count true;
			// the entity has already been accepted either way.
			return (bool)System.Convert.ToBoolean(results);
		}
		#endregion	
		
		#region Update Methods

		///<summary>
		/// 	Updates an existing row in the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <c>ISeguroDivisa</c> object.</param>
		/// <returns>Returns true if operation succeeded, false if operation failed.</returns>
		/// <remarks>
		/// By default, it uses 'Active Record' model that update all columns in table except computed columns.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguroDivisa entity)
		{
			int results;
			
			// Create Instance of Command Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguroDivisa_Update");
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity) );

			// Mappings implementation
			database.AddInParameter(commandWrapper, "@IdSysSeguroDivisa", DbType.Int64, entity.IdSysSeguroDivisa);
			// The original key picks the row to change, so the key itself can change in the same
			// call.
			database.AddInParameter(commandWrapper, "@OriginalIdSysSeguroDivisa", DbType.Int64, entity.OriginalIdSysSeguroDivisa);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteAsignado", DbType.Currency, entity.ImporteAsignado);
			database.AddInParameter(commandWrapper, "@CambioDivisaMinimo", DbType.Decimal, entity.CambioDivisaMinimo.HasValue ? (object)entity.CambioDivisaMinimo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CambioDivisaMaximo", DbType.Decimal, entity.CambioDivisaMaximo.HasValue ? (object)entity.CambioDivisaMaximo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SeguroDivisa));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}

			// Execute the update statement
			results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Update Original Values
			entity.OriginalIdSysSeguroDivisa = entity.IdSysSeguroDivisa;

			OnDataRequested( new CommandEventArgs(commandWrapper, "Update", entity) );
			
			entity.AcceptChanges();
			
			return (bool)System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Custom Methods
		
		///<summary>
		/// Deep Save the entire object graph of the SeguroDivisa object with criteria based of a list of 
		/// child property names to include/exclude.
		///</summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SeguroDivisa</param>
		/// <param name="deepSaveType">Includes or Excludes an object graph from DeepSave.</param>
		/// <param name="childTypes">A Type Array of child objects to Include or Exclude from save</param>
		/// <param name="innerList"><see cref="DeepSession"/> Property Bag.  Used to track existing objects in object graph to prevent recursion. </param>
		/// <returns>Returns true if operation succeeded, false if operation failed.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguroDivisa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			// Save Ancestor BEFORE Saving Entity (if necessary)
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			
			// Save Ancestor BEFORE Saving Entity (if necessary)
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			
			#region Save Entity
			
			// Deleted entities are skipped here and saved at the end, after their children.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
						
			#endregion

            #region List<Contratos>
			// Save deep properties  - Call SaveAll methods when available
			
			// Prepare all collections to be Deep Saved
			
			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			// List<Contratos>
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				// Update each child items with key properties if available
				foreach (Obvobex.Altrix.Model.Contratos child in entity.ContratosCollection)
				{
					// A child keeps the key of its own linked SeguroDivisa when one is set; only
					// children without that link take this entity's IdSysSeguroDivisa.
					if(child.IdSysSeguroDivisaSource != null)
					{
						child.IdSysSeguroDivisa = child.IdSysSeguroDivisaSource.IdSysSeguroDivisa;
					}
					else
					{
						child.IdSysSeguroDivisa = entity.IdSysSeguroDivisa;
					}
				}

				// The collection is handed on even when it is empty but has deleted items, so
				// those deletions still reach the data source.
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Contratos >) DataRepository.ContratosProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}

		
			// Fire all DeepSave calls at once
			foreach (var handle in deepHandles.Values)
			{
				// The stored object array must match the DeepSave delegate's parameter order
				// exactly, or DynamicInvoke throws.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			// Release handles since we're done with them now
			deepHandles = null;
			// DeepSave always returns true once the entity is not null; the results of the
			// individual saves are not checked.
			return true; 
		}
		#endregion
	} // end class
} // end namespace
