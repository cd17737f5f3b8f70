#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="UTProviderBase"/> implementation.
	/// It exposes methods to retrieve and manipulate items in the [UT] table.
	///</summary>
	public class UTProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.UT, Obvobex.Altrix.Model.UTKey>
	{		
		#region Declarations
		#endregion
		
		#region Properties
		private string _connectionString = null; 
		public UTProviderBaseCore(string connectionString) {
			_connectionString = connectionString;		
		}		
		public string ConnectionString
		{
			get { return _connectionString; } 
			set { _connectionString = value; } 
		}			
		#endregion
		
		#region Methods

		#region GetAll
		
		///<summary>
		/// Retrieves all rows from the database using a stored procedure.
		///</summary>
		///<returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.UT"/> objects.</returns>
		public override TList<UT> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_Get_List");

			IDataReader reader = null;
			TList<UT> tmp = new TList<UT>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally {
				if (reader != null)	reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}	
		#endregion
		
		#region Delete methods
		
		// Delete Methods
		
		///<summary>
		/// Deletes a row from the database using a stored procedure.
		///</summary>
		///<remarks>
		/// Use this method only when under transaction, 
		/// because this will lock the entire table until your transaction commits. 
		/// Otherwise it is better to use the Delete(long _idUT) method.
		///</remarks>	
		public override bool Delete(TransactionManager transactionManager, UTKey key)
		{
			// Deleting by key simply forwards the IdUT to the long overload.
			return Delete(transactionManager, key.IdUT);
		}
		
		///<summary>
		/// Deletes a row from the database using a stored procedure.
		///</summary>
		///<param name="_idUT">Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idUT)
		{
			return Delete(null, _idUT);
		}
		
		///<summary>
		/// Deletes a row from the database using a stored procedure.
		///</summary>
		///<remarks>
		/// Use this method only when under transaction, 
		/// because this will lock the entire table until your transaction commits. 
		/// Otherwise it is better to use the Delete(long _idUT) method.
		///</remarks>
		///<param name="_idUT">Primary Key.</param>
		///<returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idUT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_Delete");
		
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, _idUT);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// When no row was affected, the method returns false. Any other count gives true,
			// because Convert.ToBoolean treats every non-zero value as true.
			if (results == 0)
			{
				return false;
			}
			else
			{
				commandWrapper = null;
	
				return Convert.ToBoolean(results);
			}			
		}	
		#endregion
		
		#region GetByIdSysAlmacen

		///<summary>
		/// Gets rows from the datasource based on the FK_UT_SysAlmacen_idx index.  
		///</summary>
		/// <param name="_idSysAlmacen"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.UT objects.</returns>
		public TList<Obvobex.Altrix.Model.UT> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_UT_SysAlmacen_idx index.
		///		
		///</summary>
		/// <remarks>Row from the DataSource.</remarks>
		/// <param name="_idSysAlmacen"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.UT objects.</returns>
		public TList<Obvobex.Altrix.Model.UT> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_GetByIdSysAlmacen");
			
			TList<Obvobex.Altrix.Model.UT> tmp = new TList<Obvobex.Altrix.Model.UT>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (object) _idSysAlmacen);
		
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				} 
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();	
				commandWrapper = null;			
			}
		
			return tmp; 
		}

		#endregion
		
		#region GetByIdUnidadBase

		///<summary>
		/// Gets rows from the datasource based on the FK_UT_Material_idx index.  
		///</summary>
		/// <param name="_idUnidadBase"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.UT objects.</returns>
		public TList<Obvobex.Altrix.Model.UT> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_UT_Material_idx index.
		///		
		///</summary>
		/// <remarks>Row from the DataSource.</remarks>
		/// <param name="_idUnidadBase"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.UT objects.</returns>
		public TList<Obvobex.Altrix.Model.UT> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_GetByIdUnidadBase");
			
			TList<Obvobex.Altrix.Model.UT> tmp = new TList<Obvobex.Altrix.Model.UT>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, (object) _idUnidadBase);
		
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				} 
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();	
				commandWrapper = null;			
			}
		
			return tmp; 
		}

		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/>.</param>
		/// <param name="key">UTKey Primary Key.</param>
		///<returns>Returns an instance of the Entity class.</returns>		
		public override Obvobex.Altrix.Model.UT Get(TransactionManager transactionManager, Obvobex.Altrix.Model.UTKey key)
		{
			return GetByIdUT(transactionManager, key.IdUT);
		}

				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__UT__58FB796E5AA37B2A index.
		/// </summary>
		/// <remarks>
		/// 	Row from the DataSource.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idUT"></param>
		/// <returns>
		/// 	Returns an instance of <see cref="Obvobex.Altrix.Model.UT"/> object.
		/// </returns>
		public Obvobex.Altrix.Model.UT GetByIdUT(TransactionManager transactionManager, System.Int64 _idUT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_GetByIdUT");
			
			TList<Obvobex.Altrix.Model.UT> tmp = new TList<Obvobex.Altrix.Model.UT>();
			
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, (object) _idUT);
		
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUT", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				} 
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUT", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();	
				commandWrapper = null;			
			}
		
			// The key lookup may return zero rows or one row. No row gives null, and more than one
			// row is treated as a data error.
			if( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if( tmp.Count == 0 )
			{
				return null;
			}
		
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion

		#region Fill Methods

		/// <summary>
		/// Fills a TList&lt;UT&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The reader to Fill from.</param>
		/// <param name="rows">A collection of Obvobex.Altrix.Model.UT objects.</param>
		public static TList<Obvobex.Altrix.Model.UT> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.UT> rows)
		{
			// Custom fields are read by column name after the fixed columns. Every configured
			// field must therefore be present in the result set, or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.UT));
			
			// disable all events; this will increase performance
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				UT c = new UT();
				c.SuppressEntityEvents = true;
				
				// Columns 0 to 10 are read by position. Any stored procedure that feeds Fill must
				// return them in exactly this order: IdUT, FechaAlta, Descripcion, IdTipoUT,
				// IdSysAlmacen, EstadoUT, Unidades, IdUnidadBase, IdDocumento, TipoDocumento,
				// NumUT. The non-nullable columns are cast directly, so a DBNull there throws
				// InvalidCastException.
				c.IdUT = (System.Int64)reader[0];
				// OriginalIdUT records the key as it was loaded. Update sends it as @OriginalIdUT,
				// so the row can still be found after IdUT changes.
				c.OriginalIdUT = c.IdUT;
				c.FechaAlta = (System.DateTime)reader[1];
				c.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdTipoUT = (System.Int32)reader[3];
				c.IdSysAlmacen = (reader.IsDBNull(4))?null:(System.Nullable<System.Int32>)reader[4];
				c.EstadoUT = (System.Int32)reader[5];
				c.Unidades = (System.Decimal)reader[6];
				c.IdUnidadBase = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.IdDocumento = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.TipoDocumento = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.NumUT = (reader.IsDBNull(10))?null:(System.Nullable<System.Int32>)reader[10];
				if (customFields != null)
				{
					// iterate the collection of custom fields for this entity
					foreach(LineaTabla customField in customFields)
					{
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back. Entity events stay suppressed until this point, so the field
				// assignments above raise no change notifications.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			// List change events are turned back on only after the whole read. If Read or a cast
			// throws, they stay off for this list.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.UT"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to Refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UT"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.UT entity)
		{
			// When the reader has no row, the entity is left exactly as it was. No exception is
			// raised.
			if (!reader.Read()) return;

			entity.IdUT = (System.Int64)reader[0];
			// Here the original key is read by column name, not by position. The result set must
			// therefore contain a column called IdUT.
			entity.OriginalIdUT = (System.Int64)reader["IdUT"];
			entity.FechaAlta = (System.DateTime)reader[1];
			entity.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdTipoUT = (System.Int32)reader[3];
			entity.IdSysAlmacen = (reader.IsDBNull(4))?null:(System.Nullable<System.Int32>)reader[4];
			entity.EstadoUT = (System.Int32)reader[5];
			entity.Unidades = (System.Decimal)reader[6];
			entity.IdUnidadBase = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.IdDocumento = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.TipoDocumento = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.NumUT = (reader.IsDBNull(10))?null:(System.Nullable<System.Int32>)reader[10];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.UT"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to refresh from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UT"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.UT entity)
		{
			// Get the First and Only DataRow
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdUT = (System.Int64)dataRow["IdUT"];
			entity.OriginalIdUT = (System.Int64)dataRow["IdUT"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.IdTipoUT = (System.Int32)dataRow["IdTipoUT"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Nullable<System.Int32>)dataRow["IdSysAlmacen"];
			entity.EstadoUT = (System.Int32)dataRow["EstadoUT"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (System.String)dataRow["TipoDocumento"];
			entity.NumUT = Convert.IsDBNull(dataRow["NumUT"]) ? null : (System.Nullable<System.Int32>)dataRow["NumUT"];
			entity.AcceptChanges();
		}

		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UT"/> object.</param>
		/// <param name="deep">A flag indicating whether or not to DeepLoad the child property 
		/// collections based on the <see cref="DeepLoadType"/> specified.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>		
		/// <param name="childTypes"><see cref="Type"/> array of Entities types to load while deep loading, this will override <see cref="DeepLoadType"/></param>		
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.UT entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass optional references without checking
			// them first.
			if (entity == null)
			{
				return;
			}
		
			#region IdSysAlmacenSource	- FK_UT_SysAlmacen
			// Deep load child property 'IdSysAlmacenSource' if necessary	
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is looked up as 0. The lookup result, which may be null,
				// becomes the source, and that source is loaded deeper only when it is not null.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? 0));
				
				// Deep load child property 'IdSysAlmacenSource' if necessary
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only for the nested load of a parent reference and
					// cleared right after it. This keeps the recursion limited while the unit's
					// own collections are still loaded.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			#region IdUnidadBaseSource	- FK_UT_Material
			// Deep load child property 'IdUnidadBaseSource' if necessary	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase is looked up as an empty string, so the provider always
				// receives a non-null key.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				// Deep load child property 'IdUnidadBaseSource' if necessary
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion 
			
			// Deep load child collections
			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region StockUTCollection	- FK_StockUT_UT
				
			// The stock collection is reloaded from the database on every pass, replacing whatever
			// StockUTCollection held before. It is loaded deeper only when it has rows.
			if (CanDeepLoad(entity, "List<StockUT>|StockUTCollection", deepLoadType, innerList))
			{
				entity.StockUTCollection = DataRepository.StockUTProvider.GetByIdUT(transactionManager, entity.IdUT);

				if (deep && entity.StockUTCollection.Count > 0)
				{
					deepHandles.Add("StockUTCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<StockUT>)DataRepository.StockUTProvider.DeepLoad, new object[] { transactionManager, entity.StockUTCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Call Deep load method for each property.
			foreach (var pair in deepHandles.Values)
			{
				var method = pair.Key;
				object[] args = pair.Value as object[];
				method.DynamicInvoke(args);
			}		
			deepHandles = null;
			
		}
		
		#endregion	
		
		#region Find Methods

		/// <summary>
		/// Find rows in the database that match the parameters.
		/// In addition the orderBy, pageIndex, pageSize parameters are used. 
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The [db_owner].[_ExtendedSearch] entity containing search filter properties to use.</param>
		/// <param name="orderBy">Order the results of the query by the specified fields. Specify the sort expressions in a comma separated string.  Each sort expression is a field name optionally followed by DESC for descending order; the default is ascending order.</param>
		/// <returns>Returns a typed collection of <see cref="UT"/> objects.</returns>
		public override TList<UT> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// declare/define the procedure and parameters to execute
			SqlFilterParameterCollection paramList = null;
			// A null filter collection means no filters, so UT_Find_Dynamic runs with no extra
			// parameters.
			if (parameters == null)
				paramList = new SqlFilterParameterCollection();
			else
				paramList = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_Find_Dynamic", typeof(UTColumn), paramList, orderBy);

			// pull out each column name for the purpose of adding parameters
			SqlFilterParameter param;
			// One input parameter is added for each filter, using its own name and DbType. The
			// names must match the placeholders that GetCommandWrapper built from the same
			// paramList.
			for(int i = 0; i < paramList.Count; i++)
			{
				param = paramList[i];			
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

  			TList<UT> tmp = new TList<UT>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					dataReader = Utility.ExecuteReader(database, commandWrapper);

				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
	
			return tmp;	
		}		
		
		#endregion	
		
		#region BulkInsert

		/// <summary>
		/// Inserts a collection of <see cref="Obvobex.Altrix.Model.UT"/> objects into the database using bulk insert.
		/// This method uses the SqlBulkCopy class and only works on a Sql Server Database.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of <see cref="Obvobex.Altrix.Model.UT"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<UT> entities)
		{
			SqlBulkCopy bulkCopy = null;
			#region Create the SqlBulkCopy object
			// A SqlBulkCopy joins the caller's transaction only when the manager is open. A
			// manager that exists but is not open is ignored, and the copy then opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
		
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy. With one bad row, the whole WriteToServer call fails.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			#endregion
			
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "UT";

			#region Create a DataTable that mimics the table structure and bulk insert
			// create a datatable that looks the same as the table
			DataTable dataTable = new DataTable();
			// The DataTable columns mirror the UT table. AllowDBNull is false exactly for the
			// columns that Fill casts without a null check.
			DataColumn IdUTColumn = dataTable.Columns.Add("IdUT", typeof(System.Int64));
			IdUTColumn.AllowDBNull = false;
			DataColumn FechaAltaColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
			FechaAltaColumn.AllowDBNull = false;
			DataColumn DescripcionColumn = dataTable.Columns.Add("Descripcion", typeof(System.String));
			DescripcionColumn.AllowDBNull = true;
			DataColumn IdTipoUTColumn = dataTable.Columns.Add("IdTipoUT", typeof(System.Int32));
			IdTipoUTColumn.AllowDBNull = false;
			DataColumn IdSysAlmacenColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			IdSysAlmacenColumn.AllowDBNull = true;
			DataColumn EstadoUTColumn = dataTable.Columns.Add("EstadoUT", typeof(System.Int32));
			EstadoUTColumn.AllowDBNull = false;
			DataColumn UnidadesColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			UnidadesColumn.AllowDBNull = false;
			DataColumn IdUnidadBaseColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdUnidadBaseColumn.AllowDBNull = true;
			DataColumn IdDocumentoColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			IdDocumentoColumn.AllowDBNull = true;
			DataColumn TipoDocumentoColumn = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			TipoDocumentoColumn.AllowDBNull = true;
			DataColumn NumUTColumn = dataTable.Columns.Add("NumUT", typeof(System.Int32));
			NumUTColumn.AllowDBNull = true;

			// map the column names of the datatable and the table in the datasource
			bulkCopy.ColumnMappings.Add("IdUT", "IdUT");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("IdTipoUT", "IdTipoUT");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("EstadoUT", "EstadoUT");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkCopy.ColumnMappings.Add("NumUT", "NumUT");

			// iterate through the Collection to create a DataTable
			foreach (UT entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the same list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdUT"] = entity.IdUT;
					row["FechaAlta"] = entity.FechaAlta;
					row["Descripcion"] = entity.Descripcion;
					row["IdTipoUT"] = entity.IdTipoUT;
					// Nullable integers are written as DBNull when they have no value. A null
					// string goes into a column that allows DBNull and is stored as NULL.
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value;
					row["EstadoUT"] = entity.EstadoUT;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["IdDocumento"] = entity.IdDocumento;
					row["TipoDocumento"] = entity.TipoDocumento;
					row["NumUT"] = entity.NumUT.HasValue ? (object) entity.NumUT : System.DBNull.Value;

					dataTable.Rows.Add(row);
				}
			}

			// finally write to server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			#endregion
			
			#region Update the original entities by accepting the changes
			// iterate through the Collection and accept changes for each
			foreach (UT entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdUT = entity.IdUT;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		#endregion

		#region Insert methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.UT"/> object into the database using a stored procedure.
		/// After insert the <see cref="Obvobex.Altrix.Model.IEntity.AcceptChanges()"/> method gets called.
		/// </summary>	
		/// <remarks>After insert, set the <see cref="EntityState"/> property to EntityState.Unchanged.</remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UT"/> object.</param>		
		/// <returns>Returns a flag indcating success.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.UT entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_Insert");

			// OnDataRequesting runs before the parameters are added, so handlers see the command
			// without its parameter values.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// IdUT is passed in as a value and not read back, so the caller must set the key
			// before inserting.
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, entity.IdUT);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdTipoUT", DbType.Int32, entity.IdTipoUT);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoUT", DbType.Int32, entity.EstadoUT);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@NumUT", DbType.Int32, entity.NumUT.HasValue ? (object) entity.NumUT : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.UT));
			if (customFields != null)
			{
				// iterate the collection of custom fields for this entity
			  	foreach(LineaTabla customField in customFields)
			  	{
					// Each custom field is sent as a parameter named after its Campo. The stored
					// procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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

		
			// After the insert, the current key becomes the original key, so a later Update finds
			// this row.
			entity.OriginalIdUT = entity.IdUT;
		
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The result is true when any row was affected.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates a record in the database using a stored procedure. 
		/// After update the <see cref="Obvobex.Altrix.Model.EntityBase.AcceptChanges()"/> method gets called.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UT"/> object.</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.UT entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "UT_Update");
			
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdUT", DbType.Int64, entity.IdUT);
			// @OriginalIdUT identifies the row to change, and @IdUT carries the new value. This
			// lets the primary key itself be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdUT", DbType.Int64, entity.OriginalIdUT);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdTipoUT", DbType.Int32, entity.IdTipoUT);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoUT", DbType.Int32, entity.EstadoUT);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@NumUT", DbType.Int32, entity.NumUT.HasValue ? (object) entity.NumUT : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.UT));
			if (customFields != null)
			{
				// iterate the collection of custom fields for this entity
			  	foreach(LineaTabla customField in customFields)
			  	{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
	
			// Update Original Values
			entity.OriginalIdUT = entity.IdUT;
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	

			entity.AcceptChanges();
			// The result is false when no row matched the original key. The entity is still marked
			// unchanged in that case.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.UT"/> object and it's child
		/// property collections based on the <see cref="DeepSaveType"/> specified.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.UT"/> object.</param> 
		/// <param name="deepSaveType">Specifies the <see cref="DeepSaveType"/>, deep or shallow.</param>
		/// <param name="childTypes"><see cref="Type"/> array of types to save while deep saving, this will override deepSaveType.</param>
		/// <param name="innerList">A collection for easy access to inner critera</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.UT entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region IdSysAlmacenSource	- FK_UT_SysAlmacen
			// When the warehouse reference is saved, its key is copied back into IdSysAlmacen.
			// This makes the unit row point at the saved warehouse and not at a stale id.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdUnidadBaseSource	- FK_UT_Material
			// When the base unit reference is saved, its key is copied back into IdUnidadBase
			// before the unit itself is saved.
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// Deleted units are skipped here and saved at the end. That way their StockUT children
			// go to the database first, while the parent row still exists.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Deep Save Child collections 
			var deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region StockUTCollection	- FK_StockUT_UT
			// Each stock child takes its IdUT from its own IdUTSource when that is set, and from
			// this unit otherwise. Because the unit was saved above, entity.IdUT already holds the
			// stored key.
			if (CanDeepSave(entity.StockUTCollection, "List<StockUT>|StockUTCollection", deepSaveType, innerList))
			{
				// set the parent id on each child
				foreach (StockUT child in entity.StockUTCollection)
				{
					if (child.IdUTSource != null)
					{
						child.IdUT = child.IdUTSource.IdUT;
					}
					else
					{
						child.IdUT = entity.IdUT;
					}
				}

				// The child save is queued when rows were only removed, as well. With an empty
				// collection and one deleted item, the deletion must still reach the database.
				if (entity.StockUTCollection.Count > 0 || entity.StockUTCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("StockUTCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<StockUT>) DataRepository.StockUTProvider.DeepSave, new object[] { transactionManager, entity.StockUTCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion
			
			// Queued child saves run through DynamicInvoke. Any exception they throw arrives
			// wrapped in a TargetInvocationException.
			foreach (var pair in deepHandles.Values)
			{	
				var method = pair.Key;
				object[] args = pair.Value as object[];
			
				method.DynamicInvoke(args);
			}
			
			// A deleted unit is saved only after its children, so the parent row is removed last.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
	
			return true;
			
		}
		
		#endregion
		
		#endregion

	} // end class
} // end namespace
