using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FacturacionEntreCentrosProviderBase"/> implementation.
	/// It exists to provide functionality for the Find, Get, Insert, Update, Delete and Save methods that is specific 
	/// to a particular database management system (i.e. SQL Server, Oracle, IBM UDB, MySql etc).
	/// Other functionality is encapsulated in generated sub-classes to <see cref="FacturacionEntreCentrosProviderBaseCore"/>.
	///</summary>	
	public class FacturacionEntreCentrosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FacturacionEntreCentros, Obvobex.Altrix.Model.FacturacionEntreCentrosKey>
	{		
		#region Declarations
		
		///<summary>
		/// The connection string to be used
		///</summary>	
		string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionEntreCentrosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public FacturacionEntreCentrosProviderBaseCore(string connectionString)
		{
			// Each operation builds a fresh SqlDatabase from this field, so a new value takes
			// effect on the next call and never affects a command already running.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets the connection String
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			// Changing this while a TransactionManager is open does not move that transaction;
			// calls that pass the manager keep using its connection.
			set {_connectionString =value ; }
		}

		#endregion
		
		#region Standard Methods
		
		/// <summary>
		/// 	Returns all rows from the FacturacionEntreCentros table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of FacturacionEntreCentros objects.</returns>
		public override TList<FacturacionEntreCentros> GetAll(TransactionManager transactionManager)
		{
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Creates GetCommandWrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_Get_List");
			
			IDataReader reader = null;
			
			TList<FacturacionEntreCentros> rows = new TList<FacturacionEntreCentros>();
			try
			{
				// The requesting event receives the still-empty collection; the requested event
				// later receives the same instance filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A null transactionManager runs the command on its own connection through the
				// database object; otherwise it runs on the manager's connection and transaction.
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);	
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader in finally releases the connection-bound reader even when
				// Fill throws partway through.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Deletes a row from the FacturacionEntreCentros table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, FacturacionEntreCentrosKey key)
		{
			// Key-based delete forwards to the id overload; key must be non-null because its
			// property is read directly.
			return Delete(transactionManager, key.IdLineaFacturaEntreCentros);
		}

		/// <summary>
		/// Deletes a row from the FacturacionEntreCentros table.
		/// </summary>
		/// <param name="_idLineaFacturaEntreCentros">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaFacturaEntreCentros)
		{
			return Delete(null, _idLineaFacturaEntreCentros);
		}
		
		/// <summary>
		/// Deletes a row from the FacturacionEntreCentros table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaFacturaEntreCentros">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idLineaFacturaEntreCentros)
		{
		
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Creates GetCommandWrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_Delete");
			
			// Add Input Parameter To Command Object
			database.AddInParameter(commandWrapper, "@IdLineaFacturaEntreCentros", DbType.Int64, _idLineaFacturaEntreCentros);
	
			
			// Fire data requesting event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
		
			// ExecuteNonQuery returns the affected row count. Zero means no row had that id, which
			// is reported as false rather than as an exception.
			int results = 0;	
			
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Fire FacturacionEntreCentrosDeleted event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// The requested event has already fired before this check, so listeners are notified
			// even when nothing was deleted.
			if (results == 0)
				return false;
			commandWrapper = null;			
			// Any nonzero count converts to true. A count above one would still report plain
			// success.
			return Convert.ToBoolean(results);
		}
		
		#endregion Standard Methods
		
		#region GetByIdCentroCoste
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FacturacionEntreCentros_1 index.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <remarks>SELECT * FROM dbo.[FacturacionEntreCentros] with (ROWLOCK) WHERE [IdCentroCoste] = @IdCentroCoste</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionEntreCentros objects.</returns>
		public TList<FacturacionEntreCentros> GetByIdCentroCoste(int _idCentroCoste)
		{
			return GetByIdCentroCoste(null, _idCentroCoste);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_FacturacionEntreCentros_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idCentroCoste"></param>
		/// <remarks>SELECT * FROM dbo.[FacturacionEntreCentros] with (ROWLOCK) WHERE [IdCentroCoste] = @IdCentroCoste</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionEntreCentros objects.</returns>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idCentroCoste"></param>		
		public TList<FacturacionEntreCentros> GetByIdCentroCoste(TransactionManager transactionManager, int _idCentroCoste)
		{
		
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_GetByIdCentroCoste");
			
			TList<FacturacionEntreCentros> rows = new TList<FacturacionEntreCentros>();
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste);
			// Fire data requesting event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", rows));
			IDataReader reader = null;
			try
			{
				
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Fill the results into our business object collection
				Fill(reader, rows);
				
				// Fire Loaded Record event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
			
		#endregion
		
		#region GetByIdProyecto
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionEntreCentros_Proyecto foreign key.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <remarks>SELECT * FROM dbo.[FacturacionEntreCentros] with (ROWLOCK) WHERE [IdProyecto] = @IdProyecto</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionEntreCentros objects.</returns>
		public TList<FacturacionEntreCentros> GetByIdProyecto(string _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FacturacionEntreCentros_Proyecto foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idProyecto"></param>
		/// <remarks>SELECT * FROM dbo.[FacturacionEntreCentros] with (ROWLOCK) WHERE [IdProyecto] = @IdProyecto</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturacionEntreCentros objects.</returns>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idProyecto"></param>		
		public TList<FacturacionEntreCentros> GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
		
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_GetByIdProyecto");
			
			TList<FacturacionEntreCentros> rows = new TList<FacturacionEntreCentros>();
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			// Fire data requesting event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			IDataReader reader = null;
			try
			{
				
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Fill the results into our business object collection
				Fill(reader, rows);
				
				// Fire Loaded Record event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Return collection.
			return rows;
		}
			
		#endregion
		
		#region GetByIdLineaFacturaEntreCentros
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.FacturacionEntreCentros class.</returns>
		public override Obvobex.Altrix.Model.FacturacionEntreCentros Get(TransactionManager transactionManager, FacturacionEntreCentrosKey key)
		{
			// The composite key type carries only IdLineaFacturaEntreCentros, so lookup by key is
			// the same as lookup by that id.
			return GetByIdLineaFacturaEntreCentros(transactionManager, key.IdLineaFacturaEntreCentros);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_FacturacionEntreCentros index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaFacturaEntreCentros"></param>
		/// <remarks>SELECT * FROM dbo.[FacturacionEntreCentros] with (ROWLOCK) WHERE [IdLineaFacturaEntreCentros] = @IdLineaFacturaEntreCentros</remarks>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.FacturacionEntreCentros class.</returns>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaFacturaEntreCentros"></param>		
		public Obvobex.Altrix.Model.FacturacionEntreCentros GetByIdLineaFacturaEntreCentros(TransactionManager transactionManager, long _idLineaFacturaEntreCentros)
		{
		
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_GetByIdLineaFacturaEntreCentros");
			
			TList<Obvobex.Altrix.Model.FacturacionEntreCentros> rows = new TList<Obvobex.Altrix.Model.FacturacionEntreCentros>();
			database.AddInParameter(commandWrapper, "@IdLineaFacturaEntreCentros", DbType.Int64, _idLineaFacturaEntreCentros);
			// Fire data requesting event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaFacturaEntreCentros", rows));
			IDataReader reader = null;
			try
			{
				
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// Fill the results into our business object collection
				Fill(reader, rows);
				
				// Fire Loaded Record event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaFacturaEntreCentros", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Return collection.
			
			if(rows.Count == 1)
				return rows[0];
			else if(rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
			
		#endregion
		
		#region Fill
		
		/// <summary>
		/// Fills a <see cref="Altrix.Model.FacturacionEntreCentros"/> object from the database.
		/// </summary>
		/// <param name="reader">The reader containing the data to fill.</param>
		/// <param name="rows">The Collection to fill.</param>
		public static TList<FacturacionEntreCentros> Fill(IDataReader reader, TList<FacturacionEntreCentros> rows)
		{
			//read custom field information and add columns as required
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Altrix.Model.FacturacionEntreCentros));

			// turn off listchanged events
			rows.RaiseListChangedEvents = false; 
		
			// List change notifications stay off for the whole loop, so bound consumers get no
			// per-row event. If Read or a cast throws, they are not turned back on.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.FacturacionEntreCentros c = new Obvobex.Altrix.Model.FacturacionEntreCentros();
				// Events are suppressed while the properties are assigned, so loading a row does
				// not look like user edits to listeners.
				c.SuppressEntityEvents = true;
				// Column ordinals come from the FacturacionEntreCentrosColumn value minus one,
				// because the enum is 1-based and reader ordinals are 0-based. For example, a
				// member with value 2 is read from ordinal 1. The stored procedures must therefore
				// return columns in enum order.
				c.IdLineaFacturaEntreCentros = (System.Int64)reader[((int)FacturacionEntreCentrosColumn.IdLineaFacturaEntreCentros - 1)];
				c.OriginalIdLineaFacturaEntreCentros = c.IdLineaFacturaEntreCentros;
				c.IdProyecto = (System.String)reader[((int)FacturacionEntreCentrosColumn.IdProyecto - 1)];
				c.IdCentroCoste = (System.Int32)reader[((int)FacturacionEntreCentrosColumn.IdCentroCoste - 1)];
				// Only Descripcion and FechaPago are checked for DBNull. A DBNull in any other
				// column makes the direct cast throw InvalidCastException and stops the whole
				// fill.
				c.Descripcion = (reader.IsDBNull(((int)FacturacionEntreCentrosColumn.Descripcion - 1)))?null:(System.String)reader[((int)FacturacionEntreCentrosColumn.Descripcion - 1)];
				c.EstadoFacturaEntreCentros = (System.Int32)reader[((int)FacturacionEntreCentrosColumn.EstadoFacturaEntreCentros - 1)];
				c.FechaFactura = (System.DateTime)reader[((int)FacturacionEntreCentrosColumn.FechaFactura - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)FacturacionEntreCentrosColumn.ImporteTotal - 1)];
				c.FechaPago = (reader.IsDBNull(((int)FacturacionEntreCentrosColumn.FechaPago - 1)))?null:(System.DateTime?)reader[((int)FacturacionEntreCentrosColumn.FechaPago - 1)];
				if(customFields != null)
				{
					foreach(LineaTabla customField in customFields)
					{
						// Custom fields are read by column name, not by position. GetOrdinal
						// throws if the result set lacks a column named by the custom field, so
						// every procedure feeding Fill must return those columns.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save
				// treats it as an existing row and not as an insert.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				
				
				rows.Add(c);
			}
			
			// turn on listchanged events
			rows.RaiseListChangedEvents = true;
			
			// The same collection that was passed in is returned. Rows are appended, so a
			// non-empty list keeps its earlier items.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Altrix.Model.FacturacionEntreCentros"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity">The <see cref="Altrix.Model.FacturacionEntreCentros"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FacturacionEntreCentros entity)
		{
			// If the reader has no row, the entity is left exactly as it was and nothing signals
			// it.
			if (!reader.Read()) return;
			
			entity.IdLineaFacturaEntreCentros = (System.Int64)reader[((int)FacturacionEntreCentrosColumn.IdLineaFacturaEntreCentros - 1)];
			// The original key is read by column name here, while the other fields are read by
			// ordinal. Both must resolve to the same column.
			entity.OriginalIdLineaFacturaEntreCentros = (System.Int64)reader["IdLineaFacturaEntreCentros"];
			entity.IdProyecto = (System.String)reader[((int)FacturacionEntreCentrosColumn.IdProyecto - 1)];
			entity.IdCentroCoste = (System.Int32)reader[((int)FacturacionEntreCentrosColumn.IdCentroCoste - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)FacturacionEntreCentrosColumn.Descripcion - 1)))?null:(System.String)reader[((int)FacturacionEntreCentrosColumn.Descripcion - 1)];
			entity.EstadoFacturaEntreCentros = (System.Int32)reader[((int)FacturacionEntreCentrosColumn.EstadoFacturaEntreCentros - 1)];
			entity.FechaFactura = (System.DateTime)reader[((int)FacturacionEntreCentrosColumn.FechaFactura - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)FacturacionEntreCentrosColumn.ImporteTotal - 1)];
			entity.FechaPago = (reader.IsDBNull(((int)FacturacionEntreCentrosColumn.FechaPago - 1)))?null:(System.DateTime?)reader[((int)FacturacionEntreCentrosColumn.FechaPago - 1)];
			// The refreshed entity is marked unchanged, so values written by the database replace
			// any pending edits without leaving it dirty.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Entities.FacturacionEntreCentros"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load data from.</param>
		/// <param name="entity">The <see cref="Entities.FacturacionEntreCentros"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FacturacionEntreCentros entity)
		{
			// Only the first row of the first table is used. An empty table throws when the row is
			// indexed, and any extra rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaFacturaEntreCentros = (System.Int64)dataRow["IdLineaFacturaEntreCentros"];
			// The original key is reset to the loaded key, so a following Update locates the row
			// by the value now in the database.
			entity.OriginalIdLineaFacturaEntreCentros = (System.Int64)dataRow["IdLineaFacturaEntreCentros"];
			entity.IdProyecto = (System.String)dataRow["IdProyecto"];
			entity.IdCentroCoste = (System.Int32)dataRow["IdCentroCoste"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.EstadoFacturaEntreCentros = (System.Int32)dataRow["EstadoFacturaEntreCentros"];
			entity.FechaFactura = (System.DateTime)dataRow["FechaFactura"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			// Convert.IsDBNull guards the two nullable columns. A DBNull in any other column
			// throws on the cast.
			entity.FechaPago = Convert.IsDBNull(dataRow["FechaPago"]) ? null : (System.DateTime?)dataRow["FechaPago"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to load data with.</param>
		/// <param name="entity">The <see cref="Altrix.Model.FacturacionEntreCentros"/> object to load.</param>
		/// <param name="deep">Boolean. If true will load all child collections defined on the type. False will only load first level properties.</param>
		/// <param name="deepLoadType">Type of deep load method to use. If EntityType is passed, entites in the list will be loaded. If PropertyType is 
		/// passed, the properties on the list will be loaded.</param>
		/// <param name="childTypes">System.Type[] of child types to deep load. Not needed if DeepLoadType.LoadAll is passed as the deepLoadType.</param>
		/// <param name="innerList">A <see cref="Hashtable"/> that must contain the collection list to fill (ArrayList) and the PropertyCollection Name (string i.e. 'AddressCollection').</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturacionEntreCentros entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if(entity == null)
				return;
			#region CentroCosteIdCentroCosteSource	
			// The parent cost centre is loaded only when allowed by CanDeepLoad and not already
			// attached, so an existing IdCentroCosteSource is never reloaded or replaced.
			if (CanDeepLoad(entity, "CentroCoste|IdCentroCosteSource", deepLoadType, innerList) 
				&& entity.IdCentroCosteSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdCentroCoste;
				CentroCoste tmpEntity = new CentroCoste();
				// The lookup uses the foreign key value held on this entity; if no cost centre
				// matches, IdCentroCosteSource stays null and its deep load is skipped.
				tmpEntity = DataRepository.CentroCosteProvider.GetByIdCentroCoste(transactionManager, (int)pkItems[0]);
				entity.IdCentroCosteSource = tmpEntity;
				
				// Deep load child collections  
				if (deep && entity.IdCentroCosteSource != null)
				{
					// SkipChildren is set while the parent is deep loaded and then cleared. An
					// exception in the nested load leaves it set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.CentroCosteProvider.DeepLoad(transactionManager, entity.IdCentroCosteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion CentroCosteIdCentroCosteSource

			#region ProyectoIdProyectoSource	
			// The project parent follows the same rule: loaded only when permitted and not already
			// set.
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdProyecto;
				Proyecto tmpEntity = new Proyecto();
				// IdProyecto is a string key, passed as-is to the project lookup.
				tmpEntity = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, (string)pkItems[0]);
				entity.IdProyectoSource = tmpEntity;
				
				// Deep load child collections  
				if (deep && entity.IdProyectoSource != null)
				{
					// The same session is shared with the parent load, so SkipChildren must be
					// reset after the nested call for the rest of this load.
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion ProyectoIdProyectoSource
			
			
			
			// Load collections
			
			//used to hold the inner list of filters
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;				
		}
				
		
		#endregion 
		
		#region Find Methods
		
		#region Find
		
		/// <summary>
		/// 	Finds rows in the datasource that match the parameters specified in <see cref="IFilterParameter"/> objects
		/// 	specified in the <paramref name="parameters"/> collection.
		/// 	If the <paramref name="orderBy"/> specified is <c>String.Empty</c>, the default indexed field is used.
		/// </summary>
		/// <remarks>If entityTrackingCache is enabled, this method will attempt to load entities from memory; otherwise, it will get data from the database.</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">The criteria that must be satisfied in order for a row to be returned.</param>
		/// <param name="orderBy">A string containing a SQL-format ORDER BY clause,
		/// or <c>null</c> if ordering is unnecessary.</param>
		/// <returns>If entityTrackingCache is enabled and the data in the cache is up to date, the method filters the records
		/// from the cache based on parameters specified and returns a typed collection of <c>FacturacionEntreCentros</c> objects; 
		/// otherwise, it runs the query again and loads the cache with refreshed data.</returns>
		public override TList<FacturacionEntreCentros> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get parameters in a list
			SqlFilterParameterCollection filters = null;
			// A null parameter collection is treated as no filters, so the dynamic find returns
			// every row (subject to orderBy).
			if (parameters == null) {
				filters = new SqlFilterParameterCollection();
			} else {
				filters = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and orderBy are handed to the command builder. The filter
			// values below are bound as parameters and not embedded in the command text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_Find_Dynamic", typeof(FacturacionEntreCentrosColumn), filters, orderBy);
			
			// consolidate all filter parameters into one parameter to use with a Parameterized Query
			for (int filterIndex = 0; filterIndex < filters.Count; filterIndex++)
			{
				SqlFilterParameter param = filters[filterIndex];
				// Each filter becomes its own typed parameter by name, so the names produced for
				// the command text must match the names added here.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
			TList<FacturacionEntreCentros> rows = new TList<FacturacionEntreCentros>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					// Execute command
					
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
				
				
		/// <summary>
		/// Performs a bulk insert of the <see cref="IList{T}"/> of entities to the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Uses the <see cref="SqlBulkCopy"/> Class to perform efficient bulk SQL Server data insertions.
		/// </para>
		/// <para>
		/// The <see cref="SqlBulkCopy"/> Class is a new feature for the 2.0 framework. 
		/// It lets you efficiently transfer data from one data source to another.
		/// Because it was designed to efficiently transfer data from SQL Server to SQL Server, 
		/// it is faster than a typical INSERT statement.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">An <see cref="IList{T}"/> of entities to persist.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<FacturacionEntreCentros> entities)
		{
			// define bulk insert object
			SqlBulkCopy bulkCopy = null;

			// An open transaction forces the bulk copy onto that transaction's connection and
			// SqlTransaction, so the copy commits or rolls back with it. Otherwise SqlBulkCopy
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes SQL Server enforce check and foreign key constraints
				// during the copy; without it, such constraints are not checked for the inserted
				// rows.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// The timeout is in seconds, so a copy running longer than six minutes is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the bare table name, resolved against the connection's default
			// schema.
			bulkCopy.DestinationTableName = "FacturacionEntreCentros";
				
			// create datatable which will be filled with data from the entity list
			DataTable dataTable = new DataTable();
			
			// The in-memory table's nullability mirrors the destination: only Descripcion and
			// FechaPago accept DBNull, so a null in any other column fails when the row is set.
			DataColumn colIdLineaFacturaEntreCentros = dataTable.Columns.Add("IdLineaFacturaEntreCentros", typeof(System.Int64));
			colIdLineaFacturaEntreCentros.AllowDBNull = false;			
			DataColumn colIdProyecto = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			colIdProyecto.AllowDBNull = false;			
			DataColumn colIdCentroCoste = dataTable.Columns.Add("IdCentroCoste", typeof(System.Int32));
			colIdCentroCoste.AllowDBNull = false;			
			DataColumn colDescripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			colDescripcion.AllowDBNull = true;			
			DataColumn colEstadoFacturaEntreCentros = dataTable.Columns.Add("EstadoFacturaEntreCentros", typeof(System.Int32));
			colEstadoFacturaEntreCentros.AllowDBNull = false;			
			DataColumn colFechaFactura = dataTable.Columns.Add("FechaFactura", typeof(System.DateTime));
			colFechaFactura.AllowDBNull = false;			
			DataColumn colImporteTotal = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			colImporteTotal.AllowDBNull = false;			
			DataColumn colFechaPago = dataTable.Columns.Add("FechaPago", typeof(System.DateTime));
			colFechaPago.AllowDBNull = true;			

			// Set up the column mappings by name.
			SqlBulkCopyColumnMapping mapIdLineaFacturaEntreCentros = new SqlBulkCopyColumnMapping("IdLineaFacturaEntreCentros", "IdLineaFacturaEntreCentros");
			// Mappings are by name, so the DataTable column order need not match the destination
			// table, but every name must exist on both sides.
			bulkCopy.ColumnMappings.Add(mapIdLineaFacturaEntreCentros);	
			SqlBulkCopyColumnMapping mapIdProyecto = new SqlBulkCopyColumnMapping("IdProyecto", "IdProyecto");
			bulkCopy.ColumnMappings.Add(mapIdProyecto);	
			SqlBulkCopyColumnMapping mapIdCentroCoste = new SqlBulkCopyColumnMapping("IdCentroCoste", "IdCentroCoste");
			bulkCopy.ColumnMappings.Add(mapIdCentroCoste);	
			SqlBulkCopyColumnMapping mapDescripcion = new SqlBulkCopyColumnMapping("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add(mapDescripcion);	
			SqlBulkCopyColumnMapping mapEstadoFacturaEntreCentros = new SqlBulkCopyColumnMapping("EstadoFacturaEntreCentros", "EstadoFacturaEntreCentros");
			bulkCopy.ColumnMappings.Add(mapEstadoFacturaEntreCentros);	
			SqlBulkCopyColumnMapping mapFechaFactura = new SqlBulkCopyColumnMapping("FechaFactura", "FechaFactura");
			bulkCopy.ColumnMappings.Add(mapFechaFactura);	
			SqlBulkCopyColumnMapping mapImporteTotal = new SqlBulkCopyColumnMapping("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add(mapImporteTotal);	
			SqlBulkCopyColumnMapping mapFechaPago = new SqlBulkCopyColumnMapping("FechaPago", "FechaPago");
			bulkCopy.ColumnMappings.Add(mapFechaPago);	
							
			foreach(FacturacionEntreCentros entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the same list are skipped, not updated.
				if (entity.EntityState == EntityState.Added)
				{
					// create a new row
					DataRow row = dataTable.NewRow();
					
					// set the values
				
					row["IdLineaFacturaEntreCentros"] = entity.IdLineaFacturaEntreCentros;					
					
					row["IdProyecto"] = entity.IdProyecto;					
					
					row["IdCentroCoste"] = entity.IdCentroCoste;					
					
					// Null strings and null dates must become DBNull.Value, because a DataRow
					// column does not accept a C# null.
					row["Descripcion"] = entity.Descripcion ?? (object)(DBNull.Value);
					
					row["EstadoFacturaEntreCentros"] = entity.EstadoFacturaEntreCentros;					
					
					row["FechaFactura"] = entity.FechaFactura;					
					
					row["ImporteTotal"] = entity.ImporteTotal;					
					
					row["FechaPago"] = entity.FechaPago != null ? entity.FechaPago : (object)DBNull.Value;
					
					// add the row
					dataTable.Rows.Add(row);
				}
			}
			
			// load all the data at once
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be retried.
			foreach(FacturacionEntreCentros entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaFacturaEntreCentros = entity.IdLineaFacturaEntreCentros;
					entity.AcceptChanges();
				}
			}
		}
				
		#endregion Find Methods

		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.FacturacionEntreCentros object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <remarks>
		/// After inserting the row, the Obvobex.Altrix.Model.FacturacionEntreCentros object 
		/// is updated with any default values from the database.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, FacturacionEntreCentros entity)
		{
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Creates GetCommandWrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_Insert");
			
			// Fire onInsert event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));
			
			// Add Input Parameter to the Command object for each parameter in the Stored Procedure
	
			database.AddInParameter(commandWrapper, "@IdLineaFacturaEntreCentros", DbType.Int64, entity.IdLineaFacturaEntreCentros);			
	
			// All columns, including the id, are supplied by the caller; this insert reads nothing
			// back into the entity.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);			
	
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste);			
	
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);			
	
			database.AddInParameter(commandWrapper, "@EstadoFacturaEntreCentros", DbType.Int32, entity.EstadoFacturaEntreCentros);			
	
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);			
	
			// ImporteTotal is sent as DbType.Currency, which SqlClient maps to money, so the
			// procedure parameter type bounds the precision kept.
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);			
	
			// A null FechaPago is sent as DBNull.Value explicitly so the parameter carries a
			// database null.
			database.AddInParameter(commandWrapper, "@FechaPago", DbType.DateTime, entity.FechaPago != null ? entity.FechaPago : (object)DBNull.Value);			
	
			//add custom fields to script
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Altrix.Model.FacturacionEntreCentros));
			if(customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// Each custom field is added as a parameter named "@" plus its Campo, so the
					// stored procedure must declare a parameter with that exact name, and the
					// entity must hold a value under that key.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}


			int results = 0;
			if (transactionManager != null)
			{
				// Execute command
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Execute command
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Copying the current id into the original id lets a later Update find this row by
			// OriginalIdLineaFacturaEntreCentros.
			entity.OriginalIdLineaFacturaEntreCentros = entity.IdLineaFacturaEntreCentros;
			// The entity is accepted whatever the row count was, so a call returning false still
			// leaves the entity marked unchanged.
			entity.AcceptChanges();

			// Fire OnInserted event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));
			
			// Success means at least one row affected as reported by the procedure.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
			
		#region Update Methods
			
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.FacturacionEntreCentros object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FacturacionEntreCentros object to update.</param>
		/// <remarks>
		/// After updating the row, the Obvobex.Altrix.Model.FacturacionEntreCentros object 
		/// is updated with any default values from the database.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, FacturacionEntreCentros entity)
		{
		
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Creates GetCommandWrapper
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturacionEntreCentros_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
	
			// Both current and original ids are sent, so the procedure can match the row by its
			// old key while writing a new one; this allows changing the primary key.
			database.AddInParameter(commandWrapper, "@IdLineaFacturaEntreCentros", DbType.Int64, entity.IdLineaFacturaEntreCentros);
	
			// If OriginalIdLineaFacturaEntreCentros is stale, no row matches and the result is
			// false.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaFacturaEntreCentros", DbType.Int64, entity.OriginalIdLineaFacturaEntreCentros);
	
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
	
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste);
	
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
	
			database.AddInParameter(commandWrapper, "@EstadoFacturaEntreCentros", DbType.Int32, entity.EstadoFacturaEntreCentros);
	
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura);
	
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
	
			database.AddInParameter(commandWrapper, "@FechaPago", DbType.DateTime, entity.FechaPago != null ? entity.FechaPago : (object)DBNull.Value);
	
			//add custom fields to script
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Altrix.Model.FacturacionEntreCentros));
			if(customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// Custom fields are bound the same way as in Insert, so the update procedure
					// must accept the same custom field parameters.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}


			// Execute command
			int results = 0;
			if (transactionManager != null)
			{
				// Execute command
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Execute command
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
	
			// After the update the original id follows the new one, so a second Update targets the
			// row under its new key.
			entity.OriginalIdLineaFacturaEntreCentros = entity.IdLineaFacturaEntreCentros;
			
			// The requested event fires before AcceptChanges, so handlers still see the entity in
			// its modified state; Insert accepts changes before firing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
			
			entity.AcceptChanges();
				
			// Zero affected rows returns false, but the entity has already been marked unchanged
			// and its original id overwritten.
			return Convert.ToBoolean(results);
		}
		#endregion Update Methods	
			
		#region DeepSave Methods

		/// <summary>
		/// Save the <see cref="Obvobex.Altrix.Model.FacturacionEntreCentros"/> and all of it's child collections.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FacturacionEntreCentros"/>object.</param>
		/// <param name="deepSaveType">Type of deep save method to use. If EntityType is passed, entites in the list will be saved. If PropertyType is 
		/// passed, the properties on the list will be saved.</param>
		/// <param name="childTypes">A list of <see cref="Type"/> objects for child collections of this type to also save..</param>
		/// <param name="innerList">A <see cref="Hashtable"/> that must contain the collection list to fill (ArrayList) and the PropertyCollection Name (string i.e. 'AddressCollection').</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool DeepSave(TransactionManager transactionManager, Altrix.Model.FacturacionEntreCentros entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}

			#region CentroCosteIdCentroCosteSource
			// Parents are saved before the root so their keys exist and can be copied into this
			// entity's foreign key fields before the root row is written.
			if (CanDeepSave(entity, "CentroCoste|IdCentroCosteSource", deepSaveType, innerList) 
				&& entity.IdCentroCosteSource != null)
			{
				DataRepository.CentroCosteProvider.Save(transactionManager, entity.IdCentroCosteSource);
				// The cost centre key is copied back after its save, so a key assigned during that
				// save is the one stored on this row.
				entity.IdCentroCoste = entity.IdCentroCosteSource.IdCentroCoste;
			}
			#endregion CentroCosteIdCentroCosteSource

			#region ProyectoIdProyectoSource
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				// The project key is copied back the same way, overwriting any IdProyecto set
				// directly on the entity.
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion ProyectoIdProyectoSource
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
			{
				// A live root is saved before the child handlers run, so children can reference a
				// row that already exists.
				this.Save(transactionManager, entity);
			}
			
			//used to hold the inner list of filters
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
			{	
				// A deleted root is saved only after the child handlers, so dependent rows are
				// handled before the parent row is removed.
				this.Save(transactionManager, entity);
			}	
			deepHandles = null;
			
			// True is returned once the steps complete; the results of the individual Save calls
			// are not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
