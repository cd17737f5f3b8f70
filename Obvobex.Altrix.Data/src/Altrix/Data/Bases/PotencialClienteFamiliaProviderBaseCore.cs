#pragma warning disable 1591

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PotencialClienteFamiliaProviderBase"/> implementation.
	/// </summary>
	public class PotencialClienteFamiliaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PotencialClienteFamilia, Obvobex.Altrix.Model.PotencialClienteFamiliaKey>
	{		
		#region Constructors

		private string _connectionString;

		/// <summary>
		/// Initializes a new instance of the <see cref="PotencialClienteFamiliaProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public PotencialClienteFamiliaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Setting this affects only later calls. Commands already running keep the value they
			// were built with.
			set { _connectionString = value; }
		}

		#endregion

		#region GetAll

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built on every call, so a change to ConnectionString
			// applies from the next call on.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_Get_List");
			
			System.Data.IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on its connection and transaction.
				// Otherwise it runs on a connection built from the connection string.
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
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the <see cref="TransactionManager"/> object passed.
		///		Use this method when you need transaction support.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PotencialClienteFamiliaKey key)
		{
			// The key object is split into its two parts, customer and family, which together
			// identify one row.
			return Delete(transactionManager, key.IdCliente, key.IdFamilia);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on the primary key(s) of the specified <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> object.
		/// </remarks>
		/// <param name="_idCliente"></param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _idCliente, System.String _idFamilia)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idCliente, _idFamilia);
		}	
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on the primary key(s) of the specified <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idCliente, System.String _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_Delete");

			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, _idFamilia);
			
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

			// Zero affected rows means no row matched both key parts, and false is returned.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;

			// Any nonzero count of affected rows converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region GetByIdCliente

		/// <summary>
		///	Gets rows from the datasource based on the IX_PotencialClienteFamilia_IdCliente index.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetByIdCliente(System.String _idCliente)
		{
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_PotencialClienteFamilia_IdCliente index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_GetByIdCliente");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>();
			
			// Rows are matched on the customer only, so a customer with several families returns
			// several rows. No match returns an empty list, never null.
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			
			System.Data.IDataReader reader = null;
			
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
			
				Fill(reader, entityList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			}
			finally 
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion

		#region GetByIdFamilia

		/// <summary>
		///	Gets rows from the datasource based on the IX_PotencialClienteFamilia_IdFamilia index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetByIdFamilia(System.String _idFamilia)
		{
			return GetByIdFamilia(null, _idFamilia);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_PotencialClienteFamilia_IdFamilia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetByIdFamilia(TransactionManager transactionManager, System.String _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_GetByIdFamilia");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>();
			
			// Rows are matched on the family only. No match returns an empty list.
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, _idFamilia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", entityList));
			
			System.Data.IDataReader reader = null;
			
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
			
				Fill(reader, entityList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", entityList));
			}
			finally 
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion

		#region GetByIdUnidadBase

		/// <summary>
		///	Gets rows from the datasource based on the IX_PotencialClienteFamilia_idUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_PotencialClienteFamilia_idUnidadBase index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_GetByIdUnidadBase");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>();
			
			// Rows are matched on the base unit only. No match returns an empty list.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", entityList));
			
			System.Data.IDataReader reader = null;
			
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
			
				Fill(reader, entityList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", entityList));
			}
			finally 
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion

		#region Find By Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"> The unique identifier of the row to retrieve. </param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.PotencialClienteFamilia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PotencialClienteFamiliaKey key)
		{
			return GetByIdClienteIdFamilia(transactionManager, key.IdCliente, key.IdFamilia);
		}
		
		#region GetByIdClienteIdFamilia
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_PotencialClienteFamilia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PotencialClienteFamilia"/> class.</returns>
		public Obvobex.Altrix.Model.PotencialClienteFamilia GetByIdClienteIdFamilia(TransactionManager transactionManager, System.String _idCliente, System.String _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_GetByIdClienteIdFamilia");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia>();
			
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, _idFamilia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteIdFamilia", entityList));
			
			System.Data.IDataReader reader = null;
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

				Fill(reader, entityList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteIdFamilia", entityList));
			}
			finally 
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
	
			// The lookup is by the full composite key. One row returns the entity and no row
			// returns null.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			// More than one row for the same key is treated as an error, not resolved by picking
			// one.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion

		#endregion
	
		#region Fill Methods

		/// <summary>
		///		Fills a <see cref="TList&lt;PotencialClienteFamilia&gt;"/> from the DataSource.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object returned from the Entity's Query methods.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns><see cref="TList&lt;PotencialClienteFamilia&gt;"/>.</returns>
		public static TList<Obvobex.Altrix.Model.PotencialClienteFamilia> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.PotencialClienteFamilia> rows)
		{
			// The custom field definitions are read once per fill and reused for every row.
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PotencialClienteFamilia));

			// List change notifications are turned off while the list is filled and turned back on
			// at the end, so binders see one refresh and not one per row.
			rows.RaiseListChangedEvents = false;

			// Load the collection
			while (reader.Read())
			{
				Obvobex.Altrix.Model.PotencialClienteFamilia c = new Obvobex.Altrix.Model.PotencialClienteFamilia();
				// Entity events are suppressed while the fields are assigned, so loading a row
				// raises no change notifications.
				c.SuppressEntityEvents = true;
				// Columns are read by position. The stored procedure must return IdCliente,
				// IdFamilia, Potencial, IdUnidadBase and FechaActualizacion in that order, and the
				// direct casts throw on a DBNull value.
				c.IdCliente = (System.String)reader[0];
				// The original key values record the key as loaded. Update sends them so the row
				// can still be found after the key fields are changed.
				c.OriginalIdCliente = c.IdCliente;
				c.IdFamilia = (System.String)reader[1];
				c.OriginalIdFamilia = c.IdFamilia;
				c.Potencial = (System.Decimal)reader[2];
				c.IdUnidadBase = (System.String)reader[3];
				c.FechaActualizacion = (System.DateTime)reader[4];
				if (customs != null)
				{
					foreach(LineaTabla custom in customs)
					{			
						// Custom fields are read by column name. Each defined field must be
						// present in the result set, or GetOrdinal throws.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				// Accepting changes marks the freshly loaded entity as unchanged, so it is not
				// treated as needing a save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;

			return rows;
		}
	
		/// <summary>
		/// Refreshes the <see cref="PotencialClienteFamilia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object returned from the Entity's Query methods.</param>
		/// <param name="entity">The <see cref="PotencialClienteFamilia"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PotencialClienteFamilia entity)
		{
			// Only the first row of the reader is used. With no row the entity is left exactly as
			// it was, and no error is raised.
			if (!reader.Read())
				return;
			entity.IdCliente = (System.String)reader[0];
				// The original key is read by column name while the current key is read by
				// position. Both must point at the same column.
				entity.OriginalIdCliente = (System.String)reader["IdCliente"];
			entity.IdFamilia = (System.String)reader[1];
				entity.OriginalIdFamilia = (System.String)reader["IdFamilia"];
			entity.Potencial = (System.Decimal)reader[2];
			entity.IdUnidadBase = (System.String)reader[3];
			entity.FechaActualizacion = (System.DateTime)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PotencialClienteFamilia"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object returned from the Entity's Query methods, containing only one Table.</param>
		/// <param name="entity">The <see cref="PotencialClienteFamilia"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PotencialClienteFamilia entity)
		{
			// Only the first row of the first table is used. An empty table throws at this line.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCliente = (System.String)dataRow["IdCliente"];
				entity.OriginalIdCliente = (System.String)dataRow["IdCliente"];
			entity.IdFamilia = (System.String)dataRow["IdFamilia"];
				entity.OriginalIdFamilia = (System.String)dataRow["IdFamilia"];
			entity.Potencial = (System.Decimal)dataRow["Potencial"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.FechaActualizacion = (System.DateTime)dataRow["FechaActualizacion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the related objects of the entity.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="PotencialClienteFamilia"/> object to load.</param>
		/// <param name="deep">Reference to the object that is loaded.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType">DeepLoad Enumeration</see> Method used to load the object.  
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Entities types to load one level deep into the child collection objects.
		/// </param>
		/// <param name="innerList">The deep load session.</param>
		/// <seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PotencialClienteFamilia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if(entity == null)
				return;

			#region ClientesIdClienteSource	
			// A related record is loaded only when the reference is still empty, so an object
			// already attached is kept and not fetched again.
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				
				if (deep && entity.IdClienteSource != null)
				{
					// Children are skipped while the customer is deep loaded, so only its own
					// parents are followed. The flag is reset afterwards so later steps can load
					// children again.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region FamiliasIdFamiliaSource	
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) 
				&& entity.IdFamiliaSource == null)
			{
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.IdFamiliaSource != null)
				{
					// Same pattern as for the customer: the family's children are skipped during
					// its deep load, then the flag is reset.
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region UnidadesIdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					// Same pattern for the unit: its children are skipped during the nested load,
					// then the flag is reset.
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			// Load the hierarchical down linked list
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);				
			}
			deepHandles = null;			
		}
		
		#endregion
		
		#region Find

		/// <summary>
		/// 	Gets rows from the datasource based on the parameters.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object. Can be null but needed for an open transaction.</param>
		/// <param name="parameters">Collection of parameters to filter by. Can be null and be ignored.</param>
		/// <param name="orderBy">Sort expression (without actual "ORDER BY"). Can be null.</param>
		/// <returns>A TList&lt;PotencialClienteFamilia&gt; with all the results of the query. NEVER null.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PotencialClienteFamilia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy) 
		{
			SqlFilterParameterCollection key = null;

			// without parameters an empty collection stands in for the filter
			if (parameters == null)
				key = new SqlFilterParameterCollection();
			else
				key = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The statement is built from the filter collection, the column enumeration and the
			// sort text. The sort text is passed without the ORDER BY keyword.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_Find_Dynamic", typeof(Obvobex.Altrix.Model.PotencialClienteFamiliaColumn), key, orderBy);

			// Each filter becomes a named parameter. The names must match those placed in the
			// statement, and every entry is expected to be a SqlFilterParameter.
			for (int i=0; i<key.Count; i++)
			{
				SqlFilterParameter param = key[i] as SqlFilterParameter;
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<Obvobex.Altrix.Model.PotencialClienteFamilia> tmp = new TList<Obvobex.Altrix.Model.PotencialClienteFamilia>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}		
				
		#endregion
    	
		#region BulkInsert

		/// <summary>
		///		Persists the PotencialClienteFamilia collection to the datasource as a BulkInsert.
		/// </summary>
		/// <remarks>
		///		Only entities in the added state are written.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object. Can be null but needed for an open transaction.</param>
		/// <param name="entities">The entities to persist.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.PotencialClienteFamilia> entities)
		{
            // With an open transaction manager the bulk copy runs on that transaction's connection
            // and transaction, so the rows commit or roll back with it. Otherwise it opens its own
            // connection from the connection string and commits on its own, even if a manager was
            // passed but is not open. CheckConstraints makes the server enforce the table's check
            // constraints during the copy.
            using (SqlBulkCopy sbc = (transactionManager != null && transactionManager.IsOpen) ? new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction) : new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints))
            {
				// The timeout is in seconds, so one WriteToServer call may run for up to 6
				// minutes.
				sbc.BulkCopyTimeout = 360;
				sbc.DestinationTableName = "PotencialClienteFamilia";

				// The in-memory table mirrors the five destination columns one to one. Every
				// column rejects null, so a null key, unit or date fails when the row is added,
				// before anything reaches the server.
				DataTable table = new DataTable();
				DataColumn IdCliente = table.Columns.Add("IdCliente", typeof(System.String));
					IdCliente.AllowDBNull = false;
				
				DataColumn IdFamilia = table.Columns.Add("IdFamilia", typeof(System.String));
					IdFamilia.AllowDBNull = false;
				
				DataColumn Potencial = table.Columns.Add("Potencial", typeof(System.Decimal));
					Potencial.AllowDBNull = false;
				
				DataColumn IdUnidadBase = table.Columns.Add("IdUnidadBase", typeof(System.String));
					IdUnidadBase.AllowDBNull = false;
				
				DataColumn FechaActualizacion = table.Columns.Add("FechaActualizacion", typeof(System.DateTime));
					FechaActualizacion.AllowDBNull = false;
				
				sbc.ColumnMappings.Add("IdCliente", "IdCliente");
				sbc.ColumnMappings.Add("IdFamilia", "IdFamilia");
				sbc.ColumnMappings.Add("Potencial", "Potencial");
				sbc.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
				sbc.ColumnMappings.Add("FechaActualizacion", "FechaActualizacion");
				foreach(Obvobex.Altrix.Model.PotencialClienteFamilia e in entities)
				{
					// Only entities in the Added state are copied. Modified, unchanged and deleted
					// entities in the same list are skipped silently and need Update or Delete.
					if (e.EntityState != EntityState.Added)
						continue;

					DataRow row = table.NewRow();
					row["IdCliente"] = e.IdCliente;
					row["IdFamilia"] = e.IdFamilia;
					row["Potencial"] = e.Potencial;
					row["IdUnidadBase"] = e.IdUnidadBase;
					row["FechaActualizacion"] = e.FechaActualizacion;
					table.Rows.Add(row);
				}

				// All collected rows go to the server in one call. If the list holds no Added
				// entities, an empty table is sent.
				sbc.WriteToServer(table);
				
				// State is accepted only after WriteToServer returns. If the copy throws, the
				// entities stay Added and the list can be sent again.
				foreach(Obvobex.Altrix.Model.PotencialClienteFamilia e in entities)
				{
					if (e.EntityState == EntityState.Added)
					{
						e.OriginalIdCliente = e.IdCliente;
						e.OriginalIdFamilia = e.IdFamilia;
						e.AcceptChanges();
					}
				}
			}
		}	
		#endregion

		#region Insert

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.PotencialClienteFamilia object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PotencialClienteFamilia object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PotencialClienteFamilia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_Insert");

			// Here the requesting event is raised before any parameter is added, so handlers see
			// the command with no parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@Potencial", System.Data.DbType.Decimal, entity.Potencial);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@FechaActualizacion", System.Data.DbType.DateTime, entity.FechaActualizacion);
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PotencialClienteFamilia));
			if (customs != null)
			{
				foreach(LineaTabla custom in customs)
				{			
					// Custom field parameters are named "@" plus the field name and typed from the
					// field's source. The stored procedure must accept one parameter for each
					// defined field.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}
            
			int results = 0;

			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// After the insert, the original key equals the current key, so a later Update finds
			// the row under the key just written.
			entity.OriginalIdCliente = entity.IdCliente;
			entity.OriginalIdFamilia = entity.IdFamilia;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The affected row count becomes the result: zero gives false, anything else gives
			// true. Entity state is accepted even when the result is false.
			return (Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the one of the Obvobex.Altrix.Model.PotencialClienteFamilia object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PotencialClienteFamilia object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PotencialClienteFamilia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PotencialClienteFamilia_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));				
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, entity.IdCliente);
			// Both the new and the original key values are sent, so an update can change the key
			// columns and still locate the existing row.
			database.AddInParameter(commandWrapper, "@OriginalIdCliente", System.Data.DbType.String, entity.OriginalIdCliente);
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@OriginalIdFamilia", System.Data.DbType.String, entity.OriginalIdFamilia);
			database.AddInParameter(commandWrapper, "@Potencial", System.Data.DbType.Decimal, entity.Potencial);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@FechaActualizacion", System.Data.DbType.DateTime, entity.FechaActualizacion);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PotencialClienteFamilia));
			if (customs != null)
			{
				foreach(LineaTabla custom in customs)
				{			
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}

			int results = 0;

			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// The original key is moved to the new key only after the command runs, so a second
			// Update targets the row under its new key.
			entity.OriginalIdCliente = entity.IdCliente;
			entity.OriginalIdFamilia = entity.IdFamilia;
			// Unlike Insert, handlers of the requested event run before state is accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity)); 
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PotencialClienteFamilia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// 	The related customer, family and unit objects are saved first, then the entity itself.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.PotencialClienteFamilia object to deep Save.</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType">DeepSave Enumeration</see> Method used to save the object.  
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Type"/> Array of Entities types to save one level deep into the child collection objects.
		/// </param>
		/// <param name="innerList">
		/// For internal use only to try and minimize SqlCommand creations.
		/// </param>
		/// <seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PotencialClienteFamilia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if(entity == null)
				return false;

			#region Clientes
			// Parents are saved before the entity. Their key is then copied into the entity's
			// foreign key, so the entity points at the parent row as it was actually saved.
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) 
						&& entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region Familias
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) 
						&& entity.IdFamiliaSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
						&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// An entity that is not deleted is saved before its children, so they can refer to it.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// Save the hierarchically down linked list
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);				
			}

			// A deleted entity is saved only after the child step, so dependent rows are handled
			// before its own row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;			
			
			// True is returned whenever the entity is not null. It does not reflect whether any
			// save affected a row.
			return true;
		}
		#endregion

	}
} // end namespace
