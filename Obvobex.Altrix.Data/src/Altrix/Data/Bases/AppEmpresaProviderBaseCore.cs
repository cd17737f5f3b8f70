using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base implementation for <see cref="AppEmpresaProviderBase"/> class, related to the following table
	///<para>Name: [dbo].[AppEmpresa]
	///Primary Key: IdEmpresa		
	///</para>
	///</summary>
	public class AppEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AppEmpresa, Obvobex.Altrix.Model.AppEmpresaKey>
	{	

		#region Constructors

		///<summary>
		/// Creates a new <see cref="AppEmpresaProviderBaseCore"/> instance.
		///</summary>
		/// <param name="connectionString">The connection string for the database.</param>
		public AppEmpresaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion Constructors

		#region Properties
		
		/// <summary>
		/// Held as a string, never as an open connection: every method builds a new SqlDatabase
		/// from it, so a change through ConnectionString affects only calls made after it.
		/// </summary>
		string _connectionString;
		
		/// <summary>
		/// Specifies a Connection string to this database
		/// </summary>
		public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
		
		#endregion
		
		#region Custom QueryParameter classes	
		
		#endregion	
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the data store.
		///	Using <c>AppEmpresa_Get_List</c> stored procedure.
		/// </summary>
		/// <returns>Returns a <see cref="TList&lt;AppEmpresa&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<AppEmpresa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppEmpresa_Get_List");
			IDataReader reader = null;
			TList<AppEmpresa> rows = new TList<AppEmpresa>();
			try
			{
				CommandEventArgs e = new CommandEventArgs(commandWrapper, "GetAll", rows);
				OnDataRequesting(e);
				// get data
				if(transactionManager != null)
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
				// The reader is closed even if Fill or an event handler throws; closing it frees
				// the connection when no transaction manager is given.
				if(reader != null) reader.Close();
				// not calling dispose on the command object because it will close
				// and dispose the passed in datareader which breaks the contract
				// in this method
				
				commandWrapper = null;
			}
			return rows;
		}		
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Using <c>AppEmpresa_Delete</c> stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">AppEmpresaKey key.</param>
		/// <returns>Returns a  <see cref="System.Boolean"/> .</returns>
		public override bool Delete(TransactionManager transactionManager, AppEmpresaKey key)
		{
			// Only IdEmpresa from the key is used to find the row.
			return Delete(transactionManager, key.IdEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Using <c>AppEmpresa_Delete</c> stored procedure.
		/// </remarks>
		/// <param name="_idEmpresa">. Primary Key.</param>
		/// <returns>Returns a  <see cref="System.Boolean"/> .</returns>
		public bool Delete(string _idEmpresa)
		{
			return Delete(null, _idEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Using <c>AppEmpresa_Delete</c> stored procedure.
		/// </remarks>
		/// <param name="_idEmpresa">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a  <see cref="System.Boolean"/> .</returns>
		public bool Delete(TransactionManager transactionManager, string _idEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppEmpresa_Delete");
			
				database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, _idEmpresa);
			
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "Delete");
			OnDataRequesting(cmdEventArgs);
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no company had that key, and false is returned. Any other
			// count turns into true.
			if (results == 0) return false; 	
			commandWrapper = null;
						
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_AppEmpresa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">AppEmpresaKey key.</param>
		/// <returns>Returns an instance of the <see cref="AppEmpresa"/> class.</returns>
		public override Obvobex.Altrix.Model.AppEmpresa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AppEmpresaKey key)
		{
			return GetByIdEmpresa(transactionManager, key.IdEmpresa);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the 'PK_AppEmpresa' unique index.
		///	Using <c>AppEmpresa_GetByIdEmpresa</c> stored procedure.
		/// </summary>
		/// <remarks>
		///	<para>Based on the selected columns for this respective table, 
		///	this function may produce a compilation error and may need to be 
		///	regenerated. To resolve this situation, discard or delete 
		///	this class (the Data class for this respective database table only, 
		///	and not any of the nested classes) and regenerate your data access source.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpresa">. Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="AppEmpresa"/> class.</returns>
		public Obvobex.Altrix.Model.AppEmpresa GetByIdEmpresa(TransactionManager transactionManager, string _idEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppEmpresa_GetByIdEmpresa");
			TList<AppEmpresa> rows = new TList<AppEmpresa>();
			
				database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, _idEmpresa);
				
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "GetByIdEmpresa", rows);
			OnDataRequesting(cmdEventArgs);
			IDataReader reader = null;
			try
			{
				// get data
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpresa", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				// not calling dispose on the command object because it will close
				// and dispose the passed in datareader which breaks the contract
				// in this method
				
				commandWrapper = null;
			}

			// The key is meant to be unique, so more than one row means the data does not match
			// the key, and that is reported as an error. No row gives null rather than an
			// exception.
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
		
		#region Extended Functions
		
		/// <summary>
		/// 	Removes a company from the application database.
		/// </summary>
		/// <param name="id">Id of the company.</param>
		public void Remove(string id)
		{
			this.Remove(null, id);
		}
		
		
		/// <summary>
		/// 	Implements the Remove on Application Database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="id">Id of the company.</param>
		public void Remove(TransactionManager transactionManager, string id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The Remove, Create and UpgradeVersion procedures are built with GetStoredProcCommand
			// instead of StoredProcedureProvider, so they are called by their own names,
			// underscore prefix included.
			DbCommand commandWrapper = database.GetStoredProcCommand("_AppEmpresa_Remove");			
			database.AddInParameter(commandWrapper, "@Id", DbType.String, id);
			// The event arguments carry no entity, because the call works on the company id only.
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "Remove", (IEntity)null);
			OnDataRequesting(cmdEventArgs);
			
			// With a transaction manager the call takes part in its open transaction and is
			// committed or rolled back with it; without one it runs and commits on its own.
			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Remove", (IEntity)null));
		}
		

		#endregion	"Extended Functions"
		
		#region Create Functions
		/// <summary>
		/// 	Creates a new row in the database.  It uses "custom naming convention".
		/// </summary>
		/// <param name="id">N/A</param>
		/// <param name="name">N/A</param>
		/// <param name="cIFDNI">N/A</param>	
		public void Create(string id, string name, string cIFDNI)
		{
			this.Create(null, id, name, cIFDNI);
		}
		
		/// <summary>
		/// 	Creates a new row in the database.  It uses "custom naming convention".
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="id">N/A</param>
		/// <param name="name">N/A</param>
		/// <param name="cIFDNI">N/A</param>	
		public void Create(TransactionManager transactionManager, string id, string name, string cIFDNI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_AppEmpresa_Create");			
			
			database.AddInParameter(commandWrapper, "@Id", DbType.String, id);
			database.AddInParameter(commandWrapper, "@Name", DbType.String, name);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, cIFDNI);
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "Create", (IEntity)null);
			OnDataRequesting(cmdEventArgs);
			
			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Create", (IEntity)null));
		}
		
		/// <summary>
		/// 	Upgrades the version of the database.
		/// </summary>
		public void UpgradeVersion()
		{
			this.UpgradeVersion(null);
		}
		
		/// <summary>
		/// 	Upgrades the version of the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		public void UpgradeVersion(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure takes no parameters, so this call applies to the whole database and
			// not to one company.
			DbCommand commandWrapper = database.GetStoredProcCommand("_AppEmpresa_UpgradeVersion");			
			
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "UpgradeVersion", (IEntity)null);
			OnDataRequesting(cmdEventArgs);
			
			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpgradeVersion", (IEntity)null));
		}
		///<summary>
		/// Gets rows from the database.
		///</summary>
		///<param name="reader">The IDataReader object to use to read the data.</param>
		///<param name="rows">The collection to fill with the data.</param>
		///<returns>TList of AppEmpresa objects.</returns>
		public static TList<AppEmpresa> Fill(IDataReader reader, TList<AppEmpresa> rows)
		{
			// Custom fields are looked up once per Fill, not once per row; each one must come back
			// as a reader column with exactly the name in Campo, or GetOrdinal throws and the
			// whole fill stops partway through.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(AppEmpresa));
			// turn off notifications
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				AppEmpresa c = new AppEmpresa();
				// Entity events stay off while the fields are set, so loading does not look like a
				// user edit; AcceptChanges then marks the row unchanged before events come back
				// on.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, with the AppEmpresaColumn value minus one, so the
				// procedure's select list must keep the enum's order; the enum counts from one,
				// the reader from zero. For example, an enum value of 3 reads reader column 2.
				c.IdEmpresa = (System.String)reader[((int)AppEmpresaColumn.IdEmpresa - 1)];
				// OriginalIdEmpresa keeps the key as it was loaded, so that Update can find the
				// row even after IdEmpresa is changed in memory.
				c.OriginalIdEmpresa = c.IdEmpresa;
				c.CIFDNI = (reader.IsDBNull(((int)AppEmpresaColumn.CIFDNI - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.CIFDNI - 1)];
				c.Empresa = (reader.IsDBNull(((int)AppEmpresaColumn.Empresa - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.Empresa - 1)];
				c.BaseDeDatos = (reader.IsDBNull(((int)AppEmpresaColumn.BaseDeDatos - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.BaseDeDatos - 1)];
				c.Modulos = (reader.IsDBNull(((int)AppEmpresaColumn.Modulos - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.Modulos - 1)];
				c.Version = (reader.IsDBNull(((int)AppEmpresaColumn.Version - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.Version - 1)];
				c.PublishedVersion = (reader.IsDBNull(((int)AppEmpresaColumn.PublishedVersion - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.PublishedVersion - 1)];
				// Bloqueado and IdSysInternal are cast without a DBNull check; a NULL in either
				// column throws InvalidCastException here.
				c.Bloqueado = (System.Boolean)reader[((int)AppEmpresaColumn.Bloqueado - 1)];
				c.IdSysInternal = (System.Boolean)reader[((int)AppEmpresaColumn.IdSysInternal - 1)];
				c.VersionBD = (reader.IsDBNull(((int)AppEmpresaColumn.VersionBD - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.VersionBD - 1)];
				
					if (customFields != null)
					{
						foreach (LineaTabla lt in customFields)
						{
							// Custom field values are stored as the raw reader value, so a NULL is
							// kept as DBNull.Value, not as null.
							c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
						}
					}
					
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			// turn on notifications
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="AppEmpresa"/> object with the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader"><see cref=" IDataReader""/> object to use to read the data.</param>
		/// <param name="entity"><see cref="AppEmpresa"/> object.</param>
		public static void RefreshEntity(IDataReader reader, AppEmpresa entity)
		{
			// Only the first row of the reader is used; if there is no row, the entity is left
			// exactly as it was and keeps its pending changes.
			if(reader.Read() == false)
				return;
				
			entity.IdEmpresa = (System.String)reader[((int)AppEmpresaColumn.IdEmpresa - 1)];
			// This line reads the key by column name while the line above reads it by ordinal;
			// both must point at the same column.
			entity.OriginalIdEmpresa = (System.String)reader["IdEmpresa"];
			entity.CIFDNI = (reader.IsDBNull(((int)AppEmpresaColumn.CIFDNI - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.CIFDNI - 1)];
			entity.Empresa = (reader.IsDBNull(((int)AppEmpresaColumn.Empresa - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.Empresa - 1)];
			entity.BaseDeDatos = (reader.IsDBNull(((int)AppEmpresaColumn.BaseDeDatos - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.BaseDeDatos - 1)];
			entity.Modulos = (reader.IsDBNull(((int)AppEmpresaColumn.Modulos - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.Modulos - 1)];
			entity.Version = (reader.IsDBNull(((int)AppEmpresaColumn.Version - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.Version - 1)];
			entity.PublishedVersion = (reader.IsDBNull(((int)AppEmpresaColumn.PublishedVersion - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.PublishedVersion - 1)];
			entity.Bloqueado = (System.Boolean)reader[((int)AppEmpresaColumn.Bloqueado - 1)];
			entity.IdSysInternal = (System.Boolean)reader[((int)AppEmpresaColumn.IdSysInternal - 1)];
			entity.VersionBD = (reader.IsDBNull(((int)AppEmpresaColumn.VersionBD - 1)))?null:(System.String)reader[((int)AppEmpresaColumn.VersionBD - 1)];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AppEmpresa"/> object with the <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet"><see cref=" DataSet""/> object to use to read the data.</param>
		/// <param name="entity"><see cref="AppEmpresa"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, AppEmpresa entity)
		{			
			// Assumes at least one table with at least one row; an empty DataSet throws here
			// instead of leaving the entity as it was. Custom fields are not refreshed by either
			// RefreshEntity.
			DataRow dataRow = dataSet.Tables[0].Rows[0];	
			entity.IdEmpresa = (System.String)dataRow["IdEmpresa"];
			entity.OriginalIdEmpresa = (System.String)dataRow["IdEmpresa"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? null : (System.String)dataRow["CIFDNI"];
			entity.Empresa = Convert.IsDBNull(dataRow["Empresa"]) ? null : (System.String)dataRow["Empresa"];
			entity.BaseDeDatos = Convert.IsDBNull(dataRow["BaseDeDatos"]) ? null : (System.String)dataRow["BaseDeDatos"];
			entity.Modulos = Convert.IsDBNull(dataRow["Modulos"]) ? null : (System.String)dataRow["Modulos"];
			entity.Version = Convert.IsDBNull(dataRow["Version"]) ? null : (System.String)dataRow["Version"];
			entity.PublishedVersion = Convert.IsDBNull(dataRow["PublishedVersion"]) ? null : (System.String)dataRow["PublishedVersion"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.VersionBD = Convert.IsDBNull(dataRow["VersionBD"]) ? null : (System.String)dataRow["VersionBD"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="AppEmpresa"/> object with criteria based of its child properties, collections and join tables.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity"><see cref="AppEmpresa"/> object.</param>
		///<param name="deep">Boolean value to cascade through the entity's underlying immediate relations and collections.</param>
		///<remarks>If deep is false, loads the first level of the entity's hierarchy.</remarks>
		///<param name="deepLoadType">Type that defines the behaviour of the load methods with deep loading</param>
		///<param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AppEmpresa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			// The table has no child relations, so the handle dictionary stays empty and the loop
			// does nothing; one deep load amounts to the null check.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		} // end DeepLoad
		#endregion
		
		#region Find Methods		
		
		///<summary>
		/// Fill a TList&lt;AppEmpresa&gt; From the database by using a SqlFilterBuilder and SqlParameterList generated from that instance.
		///</summary>
		///<param name="parameters">The filter parameters.</param>
		///<param name="orderBy">The sort expression.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of AppEmpresa objects.</returns>
		public override Obvobex.Altrix.Model.TList<AppEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			// get SQL parameter list from SqlFilterParameterCollection
			SqlFilterParameterCollection coll = null;
			// A null filter becomes an empty collection, so the search runs with no conditions and
			// returns every row.
			if ( parameters == null)
				coll = new SqlFilterParameterCollection();
			else
				coll = parameters.GetParameters();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters are used twice, once to build the dynamic statement and once
			// to bind values, so their names must match what the builder put into the SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppEmpresa_Find_Dynamic", typeof(Obvobex.Altrix.Model.AppEmpresaColumn), coll, orderBy);
			for (int i = 0; i < coll.Count; i++)
			{
				SqlFilterParameter param = coll[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<AppEmpresa> rows = new TList<AppEmpresa>();
			
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "Find", rows);
			OnDataRequesting(cmdEventArgs);
			IDataReader reader = null;
			try
			{	
				// execute command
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
					reader.Close();
					
				// not calling dispose on the command object because it will close
				// and dispose the passed in datareader which breaks the contract
				// in this method
	
				commandWrapper = null;
			}
				
			return rows;
		}

		#endregion Find Methods
		
		#region Bulk Insert

		/// <summary>
		/// Performs a SqlBulkCopy on the corresponding table using the given entity collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref=" TransactionManager""/> object.</param>
		/// <param name="entities"><see cref=" TList<AppEmpresa>""/> collection to insert into property.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<AppEmpresa> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager that is given but not open is ignored, and the copy then runs
			// on its own connection outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy joins the manager's connection and transaction, so the inserted
				// rows are committed or rolled back with the rest of the work.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server enforce the table's check and foreign key
				// constraints, which bulk copy would otherwise skip.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds: 360 seconds is 6 minutes.
			bulkCopy.BulkCopyTimeout = 360; //6 minutes timeout
			bulkCopy.DestinationTableName = "AppEmpresa";

			DataTable userTable = new DataTable();
			DataColumn dataColumn = null;
			
			// AllowDBNull follows the table's nullability, so a missing value in a required column
			// fails while the DataTable is filled, before anything is sent to the server.
			dataColumn = userTable.Columns.Add("IdEmpresa", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = userTable.Columns.Add("CIFDNI", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = userTable.Columns.Add("Empresa", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = userTable.Columns.Add("BaseDeDatos", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = userTable.Columns.Add("Modulos", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = userTable.Columns.Add("Version", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = userTable.Columns.Add("PublishedVersion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = userTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = userTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = userTable.Columns.Add("VersionBD", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdEmpresa", "IdEmpresa" );
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI" );
			bulkCopy.ColumnMappings.Add("Empresa", "Empresa" );
			bulkCopy.ColumnMappings.Add("BaseDeDatos", "BaseDeDatos" );
			bulkCopy.ColumnMappings.Add("Modulos", "Modulos" );
			bulkCopy.ColumnMappings.Add("Version", "Version" );
			bulkCopy.ColumnMappings.Add("PublishedVersion", "PublishedVersion" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			bulkCopy.ColumnMappings.Add("VersionBD", "VersionBD" );
			
			foreach (AppEmpresa entity in entities)
			{
				// Only entities in the Added state are copied; changed or deleted entities in the
				// list are skipped, and custom fields are never bulk copied.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = userTable.NewRow();
					
					row["IdEmpresa"] = entity.IdEmpresa;
					// A null string property is stored in the DataRow as DBNull, so it reaches the
					// server as NULL.
					row["CIFDNI"] = entity.CIFDNI;
					row["Empresa"] = entity.Empresa;
					row["BaseDeDatos"] = entity.BaseDeDatos;
					row["Modulos"] = entity.Modulos;
					row["Version"] = entity.Version;
					row["PublishedVersion"] = entity.PublishedVersion;
					row["Bloqueado"] = entity.Bloqueado;
					row["IdSysInternal"] = entity.IdSysInternal;
					row["VersionBD"] = entity.VersionBD;
					userTable.Rows.Add(row);
				}
			}
			
			// The write runs before any entity is accepted, so if it throws, the entities keep
			// their Added state and can be tried again.
			try
			{
				bulkCopy.WriteToServer(userTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (AppEmpresa entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEmpresa = entity.IdEmpresa;
					entity.AcceptChanges();
				}
			}
		}

		#endregion Bulk Insert		
		
		#region Insert Methods
		
		///	<summary>
		///		Inserts a AppEmpresa record. 
		///		Using <c>AppEmpresa_Insert</c> stored procedure. 
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">AppEmpresa Object</param>
		///	<returns>Returns a  <see cref="System.Boolean"/> .</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AppEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppEmpresa_Insert");
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "Insert", entity);
			OnDataRequesting(cmdEventArgs);

				database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
				database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
				database.AddInParameter(commandWrapper, "@Empresa", DbType.String, entity.Empresa);
				database.AddInParameter(commandWrapper, "@BaseDeDatos", DbType.String, entity.BaseDeDatos);
				database.AddInParameter(commandWrapper, "@Modulos", DbType.String, entity.Modulos);
				database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
				database.AddInParameter(commandWrapper, "@PublishedVersion", DbType.String, entity.PublishedVersion);
				database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
				database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
				database.AddInParameter(commandWrapper, "@VersionBD", DbType.String, entity.VersionBD);
				
					// Each custom field becomes a parameter named after its Campo, with a type
					// from IdCampoSource, so the insert procedure must declare a parameter with
					// that exact name.
					TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AppEmpresa));
					
					if (customFields != null)
					{
						foreach (LineaTabla lt in customFields)
						{
							database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
						}
					}
			
			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

				// After the insert, the stored key becomes the current key, so a later Update
				// finds the row under the id it was just given.
				entity.OriginalIdEmpresa = entity.IdEmpresa;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// True when at least one row was affected.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		///	<summary>
		///		Update an existing row in the data store. This method contains both 'Dirty' parameter 
		///		that marks the updated column values in the row for update OR update all column values.
		/// 	Using <c>AppEmpresa_Update</c> stored procedure.
		///	</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">Obvobex.Altrix.Model.AppEmpresa</param>
		///	<returns>Returns a  <see cref="System.Boolean"/> .</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AppEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AppEmpresa_Update");
			CommandEventArgs cmdEventArgs = new CommandEventArgs(commandWrapper, "Update", entity);
			OnDataRequesting(cmdEventArgs);

				
					database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
					// The row is matched on OriginalIdEmpresa while @IdEmpresa holds the new
					// value, which lets an update change the primary key.
					database.AddInParameter(commandWrapper, "@OriginalIdEmpresa", DbType.String, entity.OriginalIdEmpresa);
					database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
					database.AddInParameter(commandWrapper, "@Empresa", DbType.String, entity.Empresa);
					database.AddInParameter(commandWrapper, "@BaseDeDatos", DbType.String, entity.BaseDeDatos);
					database.AddInParameter(commandWrapper, "@Modulos", DbType.String, entity.Modulos);
					database.AddInParameter(commandWrapper, "@Version", DbType.String, entity.Version);
					database.AddInParameter(commandWrapper, "@PublishedVersion", DbType.String, entity.PublishedVersion);
					database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
					database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
					database.AddInParameter(commandWrapper, "@VersionBD", DbType.String, entity.VersionBD);
					
					TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AppEmpresa));
					
					if (customFields != null)
					{
						foreach (LineaTabla lt in customFields)
						{
							database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
						}
					}
					
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

				// The original key moves forward only after the call has run, so an exception
				// keeps the old key for a retry.
				entity.OriginalIdEmpresa = entity.IdEmpresa;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges runs after the Requested event, the opposite order from Insert,
			// so handlers still see the entity as changed.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.AppEmpresa object with criteria based of its child 
		/// properties, collections and join tables.
		/// </summary>
		/// <param name="transactionManager">A <see cref=" TransactionManager""/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.AppEmpresa instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AppEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live entity is saved before its children are handled and a deleted one after them,
			// so rows that refer to it are never left without it.
			if (!entity.IsDeleted)			
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		
			if (entity.IsDeleted)			
				Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		
		#endregion	
	} // end class
}
