using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.XPath;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///Provides the base class to implement the Data Access Object (DAO) pattern for 
	///the entities that are related to the <c>TipoMovimientoStock</c> table using strongly typed objects as properties and 
	///method parameters instead of primitive data types.
	///</summary>
	///<remarks>
	///The base class provides methods that communicate with a <see cref='SqlDatabase'/> object (extending the <see cref="DbCommand"/> object) to execute stored procedures
	///that return different result sets. Inserts, updates, and deletes are handled
	///directly by this class by simply pass a strongly typed <see cref="EntityBaseCore"/> object to
	///the respective Add/Update/Delete methods. Each inherited class wraps such 
	///functions and returns strongly typed <see cref='TList<TipoMovimientoStock>'/> instance.
	///</remarks>
	///<seealso cref="EntityProviderBase"/>
	///<seealso cref="EntityProviderBaseCore"/>
	///<seealso cref="DataRepository"/>
	///<seealso cref="Obvobex.Altrix.Data.TipoMovimientoStockProvider"/>
	///<seealso cref="Obvobex.Altrix.Data.Bases.TipoMovimientoStockProviderBase"/>
	///<seealso cref="Obvobex.Altrix.Model.TipoMovimientoStock"/>
	///<seealso cref="Obvobex.Altrix.Model.TipoMovimientoStockColumn"/>
	///<seealso cref="Obvobex.Altrix.Model.TipoMovimientoStockKey"/>
	public class TipoMovimientoStockProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoMovimientoStock, Obvobex.Altrix.Model.TipoMovimientoStockKey>
	{	
		#region Declarations
		
		private string _connectionString = null;
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="TipoMovimientoStockProviderBaseCore"></see> Class
		/// 	with the specified connection string.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoMovimientoStockProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets or sets the connection string used by this provider.
		/// </summary>
		/// <value><see cref="System.String"/> - The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Custom Methods

		///<summary>
		///	Gets all rows from the <c>TipoMovimientoStock</c> table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.TipoMovimientoStock objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoMovimientoStock> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created on every call from the current connection string. A
			// change to ConnectionString therefore affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMovimientoStock_Get_List");
			IDataReader reader = null;
			
			// create the collection
			TList<TipoMovimientoStock> rows = new TList<TipoMovimientoStock>();
			
			try
			{
				// Listeners are notified before execution and can see the command and the empty
				// target collection.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// When a transaction manager is given, the command runs on its connection and
				// transaction. Otherwise it runs on its own connection created from the connection
				// string.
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
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		
		#region DeleteByIdTipoMovimientoStock
		
		/// <summary>
		///	Deletes a row from the <c>TipoMovimientoStock</c> table
		/// through the "TipoMovimientoStock_Delete" stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">Primary Key.</param>
		/// <returns>Returns a <c>bool</c> value.</returns>
		/// <remarks>
		/// It's useful to enclose the <see cref="DataRepository.Provider.UseTransactions"/> to <c>true</c>
		/// to force deletes to be transaction based.
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMovimientoStockKey key)
		{
			// Only the IdTipoMovimientoStock part of the key is used.
			return Delete(transactionManager, key.IdTipoMovimientoStock);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>TipoMovimientoStock</c> table
		/// through the "TipoMovimientoStock_Delete" stored procedure.
		///</summary>
		///<param name="_idTipoMovimientoStock">Primary Key.</param>
		/// <returns>Returns a <c>bool</c> value.</returns>
		/// <remarks>
		/// It's useful to enclose the <see cref="DataRepository.Provider.UseTransactions"/> to <c>true</c>
		/// to force deletes to be transaction based.
		/// </remarks>
		public bool Delete(int _idTipoMovimientoStock)
		{
			// This overload runs without a transaction manager.
			return Delete(null, _idTipoMovimientoStock);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>TipoMovimientoStock</c> table
		/// through the "TipoMovimientoStock_Delete" stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTipoMovimientoStock">Primary Key.</param>
		/// <returns>Returns a <c>bool</c> value.</returns>
		/// <remarks>
		/// It's useful to enclose the <see cref="DataRepository.Provider.UseTransactions"/> to <c>true</c>
		/// to force deletes to be transaction based.
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idTipoMovimientoStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMovimientoStock_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, (int)_idTipoMovimientoStock);
			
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

			// Zero affected rows means no row had this key, which is reported as false instead of
			// an error.
			if (results == 0)
				return false;
			
			commandWrapper = null;
												
			// Any nonzero affected-row count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdTipoMovimientoStock
		
		///<summary>
		///	Returns a <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object
		/// from the <c>TipoMovimientoStock</c> table using a key
		/// composed of 1 <c>System.Int32</c> type object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">Primary Key.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/>.</returns>
		public override Obvobex.Altrix.Model.TipoMovimientoStock Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMovimientoStockKey key)
		{
			// Only the IdTipoMovimientoStock part of the key is used for the lookup.
			return GetByIdTipoMovimientoStock(transactionManager, key.IdTipoMovimientoStock);
		}
		
		/// <summary>
		/// 	Gets rows from the <c>TipoMovimientoStock</c> table
		/// through the "TipoMovimientoStock_GetByIdTipoMovimientoStock" stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTipoMovimientoStock">A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/>.</returns>
		public Obvobex.Altrix.Model.TipoMovimientoStock GetByIdTipoMovimientoStock(TransactionManager transactionManager, System.Int32 _idTipoMovimientoStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMovimientoStock_GetByIdTipoMovimientoStock");

			TList<TipoMovimientoStock> rows = new TList<TipoMovimientoStock>();
			
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, (int)_idTipoMovimientoStock);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", rows));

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

				// Load FieldValues from Result Set
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The key is expected to match at most one row. No match returns null, and more than
			// one match throws DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		
		#region Helper Functions
		
		///<summary>
		/// 	Fill a <see cref="TList&lt;TipoMovimientoStock&gt;"/> From a <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">The reader to read from.</param>
		///<param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		/// <remarks>Custom fields are read through <see cref="IDataReader.GetOrdinal"/> to
		/// get their column ordinal position.</remarks>
		public static TList<TipoMovimientoStock> Fill(System.Data.IDataReader reader, TList<TipoMovimientoStock> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoMovimientoStock));
			// List change notifications are turned off while rows are added in bulk and turned
			// back on after the loop, so listeners see one complete list rather than one event per
			// row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TipoMovimientoStock c = new Obvobex.Altrix.Model.TipoMovimientoStock();
				// Entity events are suppressed while the fields are set. AcceptChanges then marks
				// the freshly read entity as unchanged, so it is not treated as modified.
				c.SuppressEntityEvents = true;
				// Standard columns are read by ordinal. The result set must therefore return them
				// in this order: Id, TipoMovimientoStock, OrigenMovimiento, IdSysInternal,
				// Bloqueado. Custom fields are read by name further down.
				c.IdTipoMovimientoStock = (System.Int32)reader[0];
				// The loaded key is copied into OriginalIdTipoMovimientoStock so that Update can
				// still find this row after the caller changes IdTipoMovimientoStock.
				c.OriginalIdTipoMovimientoStock = c.IdTipoMovimientoStock;
				// Only the name column is checked for DBNull. A DBNull in any of the other columns
				// makes its direct cast throw InvalidCastException.
				c.TipoMovimientoStock = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.OrigenMovimiento = (System.Int32)reader[2];
				c.IdSysInternal = (System.Boolean)reader[3];
				c.Bloqueado = (System.Boolean)reader[4];
				
				if (customFields != null)
				{
					// Each custom field must exist as a column in the result set, because
					// GetOrdinal throws IndexOutOfRangeException for an unknown name.
					foreach (LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object from the next row of the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the values from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoMovimientoStock object to refresh.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, TipoMovimientoStock entity)
		{
			// If the reader has no further row, the entity is left untouched and is not marked as
			// accepted.
			if (!reader.Read())
				return;
			
			entity.IdTipoMovimientoStock = (System.Int32)reader[0];
			entity.OriginalIdTipoMovimientoStock = (System.Int32)reader["IdTipoMovimientoStock"];
			entity.TipoMovimientoStock = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.OrigenMovimiento = (System.Int32)reader[2];
			entity.IdSysInternal = (System.Boolean)reader[3];
			entity.Bloqueado = (System.Boolean)reader[4];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object from the <see cref="DataSet"/>.  It is assumed that the first <see cref="DataTable"/>
		/// in the <see cref="DataSet"/> is the one from which to load the values.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the values from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoMovimientoStock object to refresh.</param>
		public static void RefreshEntity(System.Data.DataSet dataSet, TipoMovimientoStock entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoMovimientoStock = (System.Int32)dataRow["IdTipoMovimientoStock"];
			entity.OriginalIdTipoMovimientoStock = (System.Int32)dataRow["IdTipoMovimientoStock"];
			entity.TipoMovimientoStock = Convert.IsDBNull(dataRow["TipoMovimientoStock"]) ? null : (System.String)dataRow["TipoMovimientoStock"];
			entity.OrigenMovimiento = (System.Int32)dataRow["OrigenMovimiento"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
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
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoMovimientoStock"/> object to load.</param>
		/// <param name="deep">Boolean. True - to deep load the object.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Child Types of properties to enable/disable for deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMovimientoStock entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			
			// Child loads are queued here and run only after every collection has been assigned.
			// Each collection name is added at most once per call, since Dictionary.Add throws on
			// a duplicate key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaParteOFCollection
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollection", deepLoadType, innerList)) 
			{
				// List deep load property for LineaParteOFCollection
				entity.LineaParteOFCollection = DataRepository.LineaParteOFProvider.GetByIdTipoMovimientoStock(transactionManager, (System.Int32?)entity.IdTipoMovimientoStock);

				// Recursion happens only when deep loading was requested and the child list has
				// rows. An empty list has nothing to descend into.
				if (deep && entity.LineaParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",  
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OperacionCollection
			if (CanDeepLoad(entity, "List<Operacion>|OperacionCollection", deepLoadType, innerList)) 
			{
				// List deep load property for OperacionCollection
				entity.OperacionCollection = DataRepository.OperacionProvider.GetByIdTipoMovimientoStock(transactionManager, (System.Int32?)entity.IdTipoMovimientoStock);

				if (deep && entity.OperacionCollection.Count > 0)
				{
					deepHandles.Add("OperacionCollection",  
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Operacion >) DataRepository.OperacionProvider.DeepLoad,
					new object[] { transactionManager, entity.OperacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region MovimientoStockCollection
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollection", deepLoadType, innerList)) 
			{
				// List deep load property for MovimientoStockCollection
				entity.MovimientoStockCollection = DataRepository.MovimientoStockProvider.GetByIdTipoMovimientoStock(transactionManager, (System.Int32?)entity.IdTipoMovimientoStock);

				if (deep && entity.MovimientoStockCollection.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",  
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.MovimientoStock >) DataRepository.MovimientoStockProvider.DeepLoad,
					new object[] { transactionManager, entity.MovimientoStockCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Load the queued child collections
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The object array is passed as the delegate's argument list. Its order must match
				// the DeepLoadHandle signature: transaction manager, list, deep, load type, child
				// types, session.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	
		#endregion
		#endregion
		#region DeepSave Methods
		#region TipoMovimientoStockDeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoMovimientoStock object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and save an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoMovimientoStock</param>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Type Array of child types to deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMovimientoStock entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			
			// A parent that is not deleted is saved before its children, so that its key exists
			// before the children are saved with it as their foreign key.
			if (entity.IsDeleted == false)
			{
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineaParteOFCollection
			if (CanDeepSave(entity.LineaParteOFCollection, "List<LineaParteOF>|LineaParteOFCollection", deepSaveType, innerList)) 
			{
				// Deep Save LineaParteOFCollection via each property of type Obvobex.Altrix.Model.LineaParteOF 
				foreach(Obvobex.Altrix.Model.LineaParteOF tmpItem in entity.LineaParteOFCollection)
				{
					// The key is taken from the linked source entity when there is one, because
					// saving that entity may have assigned or changed its key. Otherwise the child
					// is attached to this parent.
					if (tmpItem.IdTipoMovimientoStockSource != null)
					{
						tmpItem.IdTipoMovimientoStock = tmpItem.IdTipoMovimientoStockSource.IdTipoMovimientoStock;
					}
					else
					{
						tmpItem.IdTipoMovimientoStock = entity.IdTipoMovimientoStock;
					}
				}

				// Pending deletions are also a reason to save. An emptied collection that still
				// has DeletedItems must still reach the child provider, or those deletions would
				// never be written.
				if (entity.LineaParteOFCollection.Count > 0 || entity.LineaParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave,
					new object[] { transactionManager, entity.LineaParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OperacionCollection
			if (CanDeepSave(entity.OperacionCollection, "List<Operacion>|OperacionCollection", deepSaveType, innerList)) 
			{
				// Deep Save OperacionCollection via each property of type Obvobex.Altrix.Model.Operacion 
				foreach(Obvobex.Altrix.Model.Operacion tmpItem in entity.OperacionCollection)
				{
					if (tmpItem.IdTipoMovimientoStockSource != null)
					{
						tmpItem.IdTipoMovimientoStock = tmpItem.IdTipoMovimientoStockSource.IdTipoMovimientoStock;
					}
					else
					{
						tmpItem.IdTipoMovimientoStock = entity.IdTipoMovimientoStock;
					}
				}

				if (entity.OperacionCollection.Count > 0 || entity.OperacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OperacionCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Operacion >) DataRepository.OperacionProvider.DeepSave,
					new object[] { transactionManager, entity.OperacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region MovimientoStockCollection
			if (CanDeepSave(entity.MovimientoStockCollection, "List<MovimientoStock>|MovimientoStockCollection", deepSaveType, innerList)) 
			{
				// Deep Save MovimientoStockCollection via each property of type Obvobex.Altrix.Model.MovimientoStock 
				foreach(Obvobex.Altrix.Model.MovimientoStock tmpItem in entity.MovimientoStockCollection)
				{
					if (tmpItem.IdTipoMovimientoStockSource != null)
					{
						tmpItem.IdTipoMovimientoStock = tmpItem.IdTipoMovimientoStockSource.IdTipoMovimientoStock;
					}
					else
					{
						tmpItem.IdTipoMovimientoStock = entity.IdTipoMovimientoStock;
					}
				}

				if (entity.MovimientoStockCollection.Count > 0 || entity.MovimientoStockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.MovimientoStock >) DataRepository.MovimientoStockProvider.DeepSave,
					new object[] { transactionManager, entity.MovimientoStockCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Save the queued child collections
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The argument order must match the DeepSaveHandle signature: transaction manager,
				// list, save type, child types, session.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted parent is saved only after the queued child saves have run. Its children
			// are therefore processed before the parent row is removed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			return true;
		}
		#endregion
		
		#endregion
		#region Find Methods
		
		#region Dynamic Find
		
		/// <summary>
		/// Find rows in the <c>TipoMovimientoStock</c> table using a variable number of parameters passed in as query predicates.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of parameters. When null, no filter is applied.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoMovimientoStock objects.</returns>
		public override TList<TipoMovimientoStock> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null parameter collection becomes an empty one, which runs the search with no
			// filter at all.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The column enum and the sort expression are passed in along with the filters, so
			// that the dynamic search command can be built from them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMovimientoStock_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoMovimientoStockColumn), sqlParams, orderBy);

			TList<TipoMovimientoStock> results = new TList<TipoMovimientoStock>();

			// Every filter parameter is added to the command under its own name, with its own type
			// and value.
			foreach (SqlFilterParameter param in sqlParams)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));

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
				Fill(reader, results);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return results;
		}

		#endregion
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		///	Inserts the added entities of the list into the <c>TipoMovimientoStock</c> table using <see cref="SqlBulkCopy"/>.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">A list of <c>Obvobex.Altrix.Model.TipoMovimientoStock</c> instances.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoMovimientoStock> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the caller's transaction only when one is open. Otherwise it
			// opens its own connection from the connection string and runs outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which it would otherwise skip.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 6min
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "TipoMovimientoStock";
			
			DataTable dataTable = new DataTable();
			// The column names and types mirror the destination table, and the mappings below pair
			// each of them by name.
			dataTable.Columns.Add("IdTipoMovimientoStock", typeof(System.Int32));
			dataTable.Columns["IdTipoMovimientoStock"].AllowDBNull = false;
			dataTable.Columns.Add("TipoMovimientoStock", typeof(System.String));
			dataTable.Columns["TipoMovimientoStock"].AllowDBNull = true;
			dataTable.Columns.Add("OrigenMovimiento", typeof(System.Int32));
			dataTable.Columns["OrigenMovimiento"].AllowDBNull = false;
			dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataTable.Columns["IdSysInternal"].AllowDBNull = false;
			dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataTable.Columns["Bloqueado"].AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdTipoMovimientoStock", "IdTipoMovimientoStock");
			bulkCopy.ColumnMappings.Add("TipoMovimientoStock", "TipoMovimientoStock");
			bulkCopy.ColumnMappings.Add("OrigenMovimiento", "OrigenMovimiento");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			
			foreach(Obvobex.Altrix.Model.TipoMovimientoStock entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are unchanged,
				// modified or deleted are skipped by this method.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				
				row["IdTipoMovimientoStock"] = entity.IdTipoMovimientoStock;
				row["TipoMovimientoStock"] = entity.TipoMovimientoStock;
				row["OrigenMovimiento"] = entity.OrigenMovimiento;
				row["IdSysInternal"] = entity.IdSysInternal;
				row["Bloqueado"] = entity.Bloqueado;
				
				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// only set those that were successfully saved.
			foreach(Obvobex.Altrix.Model.TipoMovimientoStock entity in entities)
			{
				// The same Added filter is applied again, and AcceptChanges runs only after
				// WriteToServer has returned. If the copy throws, every entity keeps its Added
				// state.
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.OriginalIdTipoMovimientoStock = entity.IdTipoMovimientoStock;
				entity.AcceptChanges();
			}
		}
		#endregion

		#region Insert Methods

		///<summary>
		///	Inserts a Obvobex.Altrix.Model.TipoMovimientoStock object into the database using a stored procedure.
		/// After inserting, the EntityBaseCore.AcceptChanges() method is called.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"> The Obvobex.Altrix.Model.TipoMovimientoStock object to insert.</param>
/// <returns>Returns a <c>boolean</c> indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMovimientoStock_Insert");
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, (int)entity.IdTipoMovimientoStock);
			database.AddInParameter(commandWrapper, "@TipoMovimientoStock", DbType.String, entity.TipoMovimientoStock);
			database.AddInParameter(commandWrapper, "@OrigenMovimiento", DbType.Int32, (int)entity.OrigenMovimiento);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, (bool)entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (bool)entity.Bloqueado);

			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoMovimientoStock));
			if (customFields != null)
			{
				// One parameter named "@" plus the field name is added for each custom field. The
				// stored procedure must accept every one of them, and each value is read from the
				// entity's CustomFields by the same name.
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

		// The inserted key is recorded as the original key, so a later Update on this same
		// instance finds the row it just inserted.
		entity.OriginalIdTipoMovimientoStock = entity.IdTipoMovimientoStock;
		entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result reports whether any rows were affected.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates an existing Obvobex.Altrix.Model.TipoMovimientoStock object in the database using a stored procedure.
		/// After updating, the EntityBaseCore.AcceptChanges() method is called.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The Obvobex.Altrix.Model.TipoMovimientoStock object to update.</param>
		/// <returns>Returns a <c>boolean</c> indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoMovimientoStock entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoMovimientoStock_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, (int)entity.IdTipoMovimientoStock);
			// The row is located by its original key, not its current one. This is what allows the
			// primary key itself to be changed. For example, an entity loaded with key 5 and
			// edited to key 7 sends @IdTipoMovimientoStock = 7 and @OriginalIdTipoMovimientoStock
			// = 5.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoMovimientoStock", DbType.Int32, (int)entity.OriginalIdTipoMovimientoStock);
			database.AddInParameter(commandWrapper, "@TipoMovimientoStock", DbType.String, entity.TipoMovimientoStock);
			database.AddInParameter(commandWrapper, "@OrigenMovimiento", DbType.Int32, (int)entity.OrigenMovimiento);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, (bool)entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (bool)entity.Bloqueado);

			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoMovimientoStock));
			if (customFields != null)
			{
				// This mirrors Insert, so the update procedure must declare the same custom field
				// parameters.
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

		// Once the update has run, the current key becomes the original key. In the example above,
		// the next Update then looks for the row under key 7 instead of 5.
		entity.OriginalIdTipoMovimientoStock = entity.IdTipoMovimientoStock;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after listeners have been notified, so OnDataRequested still sees
			// the entity in its pre-accept state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
