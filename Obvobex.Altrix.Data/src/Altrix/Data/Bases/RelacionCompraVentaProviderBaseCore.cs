using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Diagnostics;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="RelacionCompraVentaProviderBase"/> implementation.
	/// It exposes CRUD methods (Get, Find, Insert, Update, Delete) as well as batch execution methods.
	///</summary>
	public class RelacionCompraVentaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RelacionCompraVenta, Obvobex.Altrix.Model.RelacionCompraVentaKey>
	{
		#region Private members
		private string _connectionString;
		#endregion
		
		/// <summary>
		/// Creates a new <see cref="RelacionCompraVentaProviderBaseCore"/> instance using the user-defined connection string.
		/// </summary>
		/// <param name="connectionString">Connection string to the underlying database server.</param>
		public RelacionCompraVentaProviderBaseCore(string connectionString)
		{
			// Save the connection string to the local member variable
			_connectionString = connectionString;
		} // ctor 
		
		/// <summary>
		/// Gets or sets the connection string used to connect to the DataSet
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Get Methods
		
		///<summary>
		/// 	Gets All Obvobex.Altrix.Model.RelacionCompraVenta objects.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// The current implementation returns every item of the same type. This method
		/// must be overriden if you required special behaviours, such as filtering acitve
		/// items, etc.
		/// </remarks>			
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;RelacionCompraVenta&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> GetAll(TransactionManager transactionManager)
		{
			// Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> listRelacionCompraVenta = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", listRelacionCompraVenta));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);			
				}
				
				Fill(reader, listRelacionCompraVenta);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", listRelacionCompraVenta));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return listRelacionCompraVenta;
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.RelacionCompraVenta Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionCompraVentaKey key)
		{
			// The key is three-part; a null key throws NullReferenceException here before any
			// database call.
			return GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(transactionManager, key.IdSysAlbaranCompra, key.IdSysAlbaranVenta, key.TipoRelacionCompraVenta);
		}

		#endregion
		
		#region Delete Methods

		#region                                           
		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionCompraVentaKey key)
		{
			return Delete(transactionManager, key.IdSysAlbaranCompra, key.IdSysAlbaranVenta, key.TipoRelacionCompraVenta);
		}
		#endregion
		
		#region 
				
		///<summary>
		///	<para>Deletes a row from the DataSource.</para>
		///</summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idSysAlbaranCompra">. Primary Key.</param>
		/// <param name="_idSysAlbaranVenta">. Primary Key.</param>
		/// <param name="_tipoRelacionCompraVenta">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			return Delete(null, _idSysAlbaranCompra, _idSysAlbaranVenta, _tipoRelacionCompraVenta);
		}

		#endregion
		
		#region
			
		/// <summary>
		/// 	<para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idSysAlbaranCompra">. Primary Key.</param>
		/// <param name="_idSysAlbaranVenta">. Primary Key.</param>
		/// <param name="_tipoRelacionCompraVenta">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			// Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_Delete");

			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, _idSysAlbaranCompra);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, _idSysAlbaranVenta);
			database.AddInParameter(commandWrapper, "@TipoRelacionCompraVenta", DbType.String, _tipoRelacionCompraVenta);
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
			// Zero affected rows means no link matched the three key values, so false is returned
			// and nothing else signals the miss.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any non-zero row count converts to true, so a procedure that touches several rows
			// still reports a single success.
			return System.Convert.ToBoolean(results);
		}

		#endregion
		#endregion

		#region GetByIdSysAlbaranCompra

		#region                                                
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique key index.</para>
		/// </summary>
		/// <remarks>Select based on unique key field(s).</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RelacionCompraVenta objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> GetByIdSysAlbaranCompra(long _idSysAlbaranCompra)
		{
			return GetByIdSysAlbaranCompra(null, _idSysAlbaranCompra);
		}
		#endregion
				
		#region 

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique key index.</para>
		/// </summary>
		/// <remarks>Select based on unique key field(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RelacionCompraVenta objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> GetByIdSysAlbaranCompra(TransactionManager transactionManager, long _idSysAlbaranCompra)
		{
			// Create Instance of the Database class			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_GetByIdSysAlbaranCompra");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> resultList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, _idSysAlbaranCompra);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompra", resultList));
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
				
				Fill(reader, resultList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompra", resultList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return resultList;
		}
		#endregion
				
		#endregion
		#region GetByIdSysAlbaranVenta

		#region                                                
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique key index.</para>
		/// </summary>
		/// <remarks>Select based on unique key field(s).</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RelacionCompraVenta objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> GetByIdSysAlbaranVenta(long _idSysAlbaranVenta)
		{
			return GetByIdSysAlbaranVenta(null, _idSysAlbaranVenta);
		}
		#endregion
				
		#region 

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique key index.</para>
		/// </summary>
		/// <remarks>Select based on unique key field(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RelacionCompraVenta objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> GetByIdSysAlbaranVenta(TransactionManager transactionManager, long _idSysAlbaranVenta)
		{
			// Create Instance of the Database class			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_GetByIdSysAlbaranVenta");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> resultList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, _idSysAlbaranVenta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranVenta", resultList));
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
				
				Fill(reader, resultList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranVenta", resultList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return resultList;
		}
		#endregion
				
		#endregion
		#region Get By Index Functions
		#region GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta
				
		#region 

		/// <summary>
		/// 	<para>Gets rows from the datasource based on the unique key index.</para>
		/// </summary>
		/// <remarks>Select based on unique key field(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RelacionCompraVenta objects.</returns>
		public Obvobex.Altrix.Model.RelacionCompraVenta GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta(TransactionManager transactionManager, long _idSysAlbaranCompra, long _idSysAlbaranVenta, string _tipoRelacionCompraVenta)
		{
			// Create Instance of the Database class			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> resultList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, _idSysAlbaranCompra);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, _idSysAlbaranVenta);
			database.AddInParameter(commandWrapper, "@TipoRelacionCompraVenta", DbType.String, _tipoRelacionCompraVenta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta", resultList));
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
				
				Fill(reader, resultList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompraIdSysAlbaranVentaTipoRelacionCompraVenta", resultList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Check list count
			if (resultList.Count == 1)
			{
				return resultList[0];
			}
			else if (resultList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#endregion
		#endregion
	
		#region Fill Methods
		
		/// <summary>
		/// Fill the IDataReader to the RelacionCompraVenta entity.
		/// </summary>
		public static TList<RelacionCompraVenta> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> rows)
		{
			#region Init Lists
			// Get the Columns collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RelacionCompraVenta));
			#endregion
	
			// List change notifications are turned off while rows are appended so bound consumers
			// see one refresh, not one per row; they are turned back on only after the reader is
			// exhausted, so an exception mid-read leaves them off.
			rows.RaiseListChangedEvents = false;
				
			while (reader.Read())
			{
				#region Init Data
				RelacionCompraVenta entity = new RelacionCompraVenta();
				// Entity events are suppressed while properties are assigned so loading from the
				// database is not reported as a user edit.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position: the procedure must return IdSysAlbaranCompra,
				// IdSysAlbaranVenta and TipoRelacionCompraVenta as its first three columns in that
				// order, and a DBNull in any of them makes the cast throw InvalidCastException.
				entity.IdSysAlbaranCompra = (System.Int64)reader[0];
				// Each Original value is set to what was read so a later Update can locate the row
				// even if the key fields are then changed.
				entity.OriginalIdSysAlbaranCompra = entity.IdSysAlbaranCompra;
				entity.IdSysAlbaranVenta = (System.Int64)reader[1];
				entity.OriginalIdSysAlbaranVenta = entity.IdSysAlbaranVenta;
				entity.TipoRelacionCompraVenta = (System.String)reader[2];
				entity.OriginalTipoRelacionCompraVenta = entity.TipoRelacionCompraVenta;
			     
				#endregion Init Data
				
				#region Custom Properties
				// Custom fields are looked up by column name, so every configured field must exist
				// in the result set or GetOrdinal throws IndexOutOfRangeException; DBNull values
				// are stored as they are.
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
					{
						((System.Collections.Hashtable)entity.CustomFields)[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				#endregion
				// AcceptChanges marks the freshly loaded entity as unchanged so a following Save
				// does not write it back.
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="RelacionCompraVenta"/> object from the <see cref="IDataReader"/>.
		/// </summary> 
		public static void RefreshEntity(IDataReader reader, RelacionCompraVenta entity)
		{
			// An empty reader leaves the entity untouched and raises no error.
			if (!reader.Read())
				return;
			
			// Current values come from positions 0 to 2 and Original values from the named
			// columns, so both must refer to the same three fields.
			entity.IdSysAlbaranCompra = (System.Int64)reader[0];
			entity.OriginalIdSysAlbaranCompra = (System.Int64)reader["IdSysAlbaranCompra"];
			entity.IdSysAlbaranVenta = (System.Int64)reader[1];
			entity.OriginalIdSysAlbaranVenta = (System.Int64)reader["IdSysAlbaranVenta"];
			entity.TipoRelacionCompraVenta = (System.String)reader[2];
			entity.OriginalTipoRelacionCompraVenta = (System.String)reader["TipoRelacionCompraVenta"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="RelacionCompraVenta"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, RelacionCompraVenta entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysAlbaranCompra = (System.Int64)dataRow["IdSysAlbaranCompra"];
			entity.OriginalIdSysAlbaranCompra = (System.Int64)dataRow["IdSysAlbaranCompra"];
			entity.IdSysAlbaranVenta = (System.Int64)dataRow["IdSysAlbaranVenta"];
			entity.OriginalIdSysAlbaranVenta = (System.Int64)dataRow["IdSysAlbaranVenta"];
			entity.TipoRelacionCompraVenta = (System.String)dataRow["TipoRelacionCompraVenta"];
			entity.OriginalTipoRelacionCompraVenta = (System.String)dataRow["TipoRelacionCompraVenta"];
			entity.AcceptChanges();
		}
			
		#endregion
			
		#region DeepLoad Methods
		
		/// <summary> 
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the connected entities.
		/// </remarks>
		/// <param name="transactionManager">The transaction.</param>
		/// <param name="entity">The <see cref="RelacionCompraVenta"/> object to load.</param>
		/// <param name="deep">Boolean. True to if you would like to backtrack into related <see cref="Object"/> objects.</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">.NET Type collection of the various child property objects on this object in which to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionCompraVenta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if( entity == null)
				return;
			
			#region IdSysAlbaranCompraSource	
            // Each source delivery note is fetched only when none is attached yet, so an already
            // loaded object is never replaced.
            if (CanDeepLoad(entity, "AlbaranCompra|IdSysAlbaranCompraSource", deepLoadType, innerList) 
                && entity.IdSysAlbaranCompraSource == null)
            {
				entity.IdSysAlbaranCompraSource = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaranCompra);
				
				// Deep load child property			
				if (deep && entity.IdSysAlbaranCompraSource != null)
				{
					// SkipChildren is set around the nested load so the delivery note's provider
					// does not descend into its own child collections; it is not restored if that
					// call throws.
					innerList.SkipChildren = true;
					DataRepository.AlbaranCompraProvider.DeepLoad(transactionManager, entity.IdSysAlbaranCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
            }
			#endregion 
			
			#region IdSysAlbaranVentaSource	
            if (CanDeepLoad(entity, "Albaranes|IdSysAlbaranVentaSource", deepLoadType, innerList) 
                && entity.IdSysAlbaranVentaSource == null)
            {
				entity.IdSysAlbaranVentaSource = DataRepository.AlbaranesProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaranVenta);
				
				// Deep load child property			
				if (deep && entity.IdSysAlbaranVentaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlbaranesProvider.DeepLoad(transactionManager, entity.IdSysAlbaranVentaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
            }
			#endregion 
		
			// Load Conditional Deep Load
			Dictionary<string, KeyValuePair<Delegate, object>> _params = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty just above, so this loop never runs.
			foreach ( KeyValuePair< Delegate, object> pair in _params.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			_params = null;
		}
		#endregion 

		#region Find Methods

		#region Find

		/// <summary>
		/// 	<para>Find rows at the DataSource by parameter.</para>
		/// </summary>
		/// <remarks>
		/// The ProviderBase class makes a call to this method as apart of Find methods that uses characters
		/// such as %, _, [] or [^]. The call to this method is actually made from the data access methods like GetByXXX.
		/// All business logic for supporting Find functionality should be in this method.
		/// Currently, Find is not supported if Transaction and Paging is enabled.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/>  object.</param>
		/// <param name="orderBy">A string value holding the ORDER BY expression (string.Empty, the default, is equivalent to not sorting the data).</param>
		/// <returns>Returns a Obvobex.Altrix.Model.TTList&lt;RelacionCompraVenta&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParameters = null;
			
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row the procedure yields.
			if (parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
				
				
            // Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// The column type, filters and ORDER BY expression are handed to the command builder;
			// each filter then becomes a named parameter with the type and value it carries.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_Find_Dynamic", typeof(RelacionCompraVentaColumn), filterParameters, orderBy);
			SqlFilterParameter param;
			for (int i = 0; i < filterParameters.Count; i++)
            {
                param = filterParameters[i];
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> entitiesResult = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entitiesResult));
			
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
				
				Fill(reader, entitiesResult);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entitiesResult));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;			
			}
			return entitiesResult;
		}

		#endregion

		#endregion Find
		
		#region BulkInsert
		
		/// <summary>
		/// 	Insert a collection of <see cref="Obvobex.Altrix.Model.RelacionCompraVenta"/> using the fastest method available (Bulk Insert)
		/// </summary>
		/// <param name="entities">A collection of <see cref="RelacionCompraVenta"/> to insert.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RelacionCompraVenta> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the bulk copy reuses that connection and transaction so
			// the rows commit or roll back with the rest of the work; otherwise it opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTxn = transactionManager.TransactionObject as SqlTransaction;
				
				// create instance of sqlbulkcopy class , custom transaction, with CheckConstraints
				bulkCopy = new SqlBulkCopy(sqlConn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, sqlTxn);
			}
			else
			{
				#region BulkCopy options

				bulkCopy = new SqlBulkCopy(this.ConnectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
				#endregion
			}


            // BulkCopyTimeout is in seconds, so 360 allows six minutes before the copy is
            // abandoned.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "RelacionCompraVenta";
			
            // Create DataTable
            System.Data.DataTable dt = new System.Data.DataTable();
			// The DataTable columns are named after the destination columns and mapped one to one
			// below; a rename must be made in both places.
			System.Data.DataColumn IdSysAlbaranCompraDataColumn = dt.Columns.Add("IdSysAlbaranCompra", typeof(System.Int64));
			IdSysAlbaranCompraDataColumn.AllowDBNull = false;

			System.Data.DataColumn IdSysAlbaranVentaDataColumn = dt.Columns.Add("IdSysAlbaranVenta", typeof(System.Int64));
			IdSysAlbaranVentaDataColumn.AllowDBNull = false;

			System.Data.DataColumn TipoRelacionCompraVentaDataColumn = dt.Columns.Add("TipoRelacionCompraVenta", typeof(System.String));
			TipoRelacionCompraVentaDataColumn.AllowDBNull = false;
            
			bulkCopy.ColumnMappings.Add("IdSysAlbaranCompra", "IdSysAlbaranCompra");
			bulkCopy.ColumnMappings.Add("IdSysAlbaranVenta", "IdSysAlbaranVenta");
			bulkCopy.ColumnMappings.Add("TipoRelacionCompraVenta", "TipoRelacionCompraVenta");
            
			// Create New DataRow
			foreach (RelacionCompraVenta entity in entities)
			{
				// Create new DataRow
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dr = dt.NewRow();
					dr["IdSysAlbaranCompra"] = entity.IdSysAlbaranCompra;
										dr["IdSysAlbaranVenta"] = entity.IdSysAlbaranVenta;
										dr["TipoRelacionCompraVenta"] = entity.TipoRelacionCompraVenta;
					
					dt.Rows.Add(dr);
				}
			}
			
			// Bulk insert
            try
            {
                bulkCopy.WriteToServer(dt);
            }
            finally
            {
                bulkCopy.Close();
            }
			
			// Changes are accepted only after WriteToServer returns, so if the copy throws every
			// entity keeps its Added state and can be retried. Custom fields are not included in
			// the bulk copy.
			foreach (RelacionCompraVenta entity in entities)
			{
				// Accept Changes
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysAlbaranCompra = entity.IdSysAlbaranCompra;
					entity.OriginalIdSysAlbaranVenta = entity.IdSysAlbaranVenta;
					entity.OriginalTipoRelacionCompraVenta = entity.TipoRelacionCompraVenta;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.RelacionCompraVenta object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.RelacionCompraVenta object to be inserted.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionCompraVenta entity)
		{
			// Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, entity.IdSysAlbaranCompra);
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, entity.IdSysAlbaranVenta);
			
			database.AddInParameter(commandWrapper, "@TipoRelacionCompraVenta", DbType.String, entity.TipoRelacionCompraVenta);
			
			// Add custom properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RelacionCompraVenta));
			if(customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from its IdCampoSource; the stored procedure must declare a matching
					// parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customProperty.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[customProperty.Campo]);
				}
			}
						
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
							
			// After the insert the current key becomes the original key, so the next Update
			// matches on the row just written.
			entity.OriginalIdSysAlbaranCompra = entity.IdSysAlbaranCompra;
			entity.OriginalIdSysAlbaranVenta = entity.IdSysAlbaranVenta;
			entity.OriginalTipoRelacionCompraVenta = entity.TipoRelacionCompraVenta;

			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero affected-row count reports success; zero rows returns false.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.RelacionCompraVenta from the datasource.	
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.RelacionCompraVenta object to be updated.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionCompraVenta entity)
		{
			// Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RelacionCompraVenta_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Both the new and the original key values are passed so the procedure can find the
			// row by its old key while changing any of the three key fields.
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, entity.IdSysAlbaranCompra);
			
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlbaranCompra", DbType.Int64, entity.OriginalIdSysAlbaranCompra);
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaranVenta", DbType.Int64, entity.IdSysAlbaranVenta);
			
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlbaranVenta", DbType.Int64, entity.OriginalIdSysAlbaranVenta);
			
			database.AddInParameter(commandWrapper, "@TipoRelacionCompraVenta", DbType.String, entity.TipoRelacionCompraVenta);
			
			database.AddInParameter(commandWrapper, "@OriginalTipoRelacionCompraVenta", DbType.String, entity.OriginalTipoRelacionCompraVenta);
					
			// Add custom properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RelacionCompraVenta));
			if(customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customProperty.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[customProperty.Campo]);
				}
			}
						
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			// Originals are reset to the new key after the call, whether or not any row was
			// changed, so a Update that matched nothing still moves the entity's originals
			// forward.
			entity.OriginalIdSysAlbaranCompra = entity.IdSysAlbaranCompra;
			entity.OriginalIdSysAlbaranVenta = entity.IdSysAlbaranVenta;
			entity.OriginalTipoRelacionCompraVenta = entity.TipoRelacionCompraVenta;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			// A result of zero means no row had the original key and is reported as false.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Saves the <see cref="RelacionCompraVenta"/> object.
		/// </summary>
		/// <remarks>
		/// 	Using TransactionManager.
		/// </remarks>
		/// <remarks>
		/// 	Deep Save.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.RelacionCompraVenta object to save.</param>
		/// <param name="deepSaveType">Specifies how the deep save operation should happen.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionCompraVenta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			
				// The purchase note is saved first so its IdSysAlbaran, which may be assigned
				// during that save, can be copied into this link before the link itself is
				// written.
				if (CanDeepSave(entity, "AlbaranCompra|IdSysAlbaranCompraSource", deepSaveType, innerList) 
					&& entity.IdSysAlbaranCompraSource != null)
				{
					DataRepository.AlbaranCompraProvider.Save(transactionManager, entity.IdSysAlbaranCompraSource);
					entity.IdSysAlbaranCompra = entity.IdSysAlbaranCompraSource.IdSysAlbaran;
				}
				// The sales note is handled the same way, so both foreign keys are current before
				// the link is saved.
				if (CanDeepSave(entity, "Albaranes|IdSysAlbaranVentaSource", deepSaveType, innerList) 
					&& entity.IdSysAlbaranVentaSource != null)
				{
					DataRepository.AlbaranesProvider.Save(transactionManager, entity.IdSysAlbaranVentaSource);
					entity.IdSysAlbaranVenta = entity.IdSysAlbaranVentaSource.IdSysAlbaran;
				}
				
			
			// A live link is saved after its parents, while a deleted one is saved after the
			// conditional step below, so deletions of the link come last.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// Load Conditional Deep Save
			Dictionary<string, KeyValuePair<Delegate, object>> _params = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty just above, so this loop never runs.
			foreach ( KeyValuePair< Delegate, object> pair in _params.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			_params = null;
			
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			// True is returned whenever the entity is not null; failures surface only as
			// exceptions from the saves.
			return true;
		}
		#endregion 
		
	} // end class

	#region RelacionCompraVentaFilterBuilder

	///<summary>
	/// Class that is used to construct filters for SqlDataSource calls.
	///</summary>
	[CLSCompliant(true)]
	public class RelacionCompraVentaFilterBuilder : SqlFilterBuilder<RelacionCompraVentaColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="RelacionCompraVentaFilterBuilder"/> class.
		/// </summary>
		public RelacionCompraVentaFilterBuilder() : base() { }

		/// <summary>
		///		Initializes a new instance of the <see cref="RelacionCompraVentaFilterBuilder"/> class.
		/// </summary>
		public RelacionCompraVentaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///		Initializes a new instance of the <see cref="RelacionCompraVentaFilterBuilder"/> class.
		/// </summary>
		public RelacionCompraVentaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion
	}
	
	#endregion
	
} // end namespace
