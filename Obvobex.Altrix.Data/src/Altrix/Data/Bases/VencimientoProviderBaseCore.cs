#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The base class which you can inherit from to create a 'datasource' or 'provider' component.
	///</summary>
	///<remarks>
	///Inherited from a specific type of base class (such as Custom or SqlClient or OleDb.
	///This class is a basic 'provider' which implements the most common methods for a generated 'bussiness or data access layer' component.
	///</remarks>
	[CLSCompliant(true)]
	public class VencimientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Vencimiento, Obvobex.Altrix.Model.VencimientoKey>
	{
		private string _connectionString;
		
		/// <summary>
		/// Each call builds a new SqlDatabase from this string, so a changed ConnectionString takes
		/// effect on the next call.
		/// </summary>
		public VencimientoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return this._connectionString;
			}
			set
			{
				this._connectionString = value;
			}
		}

		/// <summary>
		/// 	Gets all records from the Vencimiento table.
		/// </summary>
		/// <remarks>
		/// 	Stored Procedure used to retrieve the records is 'Vencimiento_Get_List'.
		/// </remarks>
		/// <returns>Returns a TList of Vencimiento</returns>
		public override TList<Vencimiento> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_Get_List");
			IDataReader dataReader = null;
			
			TList<Vencimiento> entityList = new TList<Vencimiento>();
			
			try
			{
                // A handler of DataRequesting may change the command before it runs.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			
				// With a transaction manager the command runs on that transaction's connection;
				// without one it runs on a connection opened from the connection string.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, entityList);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in finally, so its connection is released even when Fill
				// throws.
				if (dataReader != null)
					dataReader.Close();
					
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		
		#region Bases Methods (Non Virtual - Not Overridable)
		
		#region Delete Methods

        // Delete By PK Methods
		/// <summary>
		///	Deletes a row from the Vencimiento table.
		/// </summary>
		/// <param name="key">Primary Key of the row.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
    /// <returns>Returns true if operation is successful.</returns>		
		public override bool Delete(TransactionManager transactionManager, VencimientoKey key)
		{
			// The composite key holds only IdVencimiento, so the key-based delete hands straight
			// to the overload that takes a long.
			return Delete(transactionManager, key.IdVencimiento);
		}

		/// <summary>
		/// 	Deletes a row from the Vencimiento table.
		/// </summary>
		/// <param name="_idVencimiento">. Primary Key.</param>
		public bool Delete(long _idVencimiento)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idVencimiento);
		}
		
		/// <summary>
		/// 	Deletes a row from the Vencimiento table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idVencimiento">. Primary Key.</param>
    /// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idVencimiento)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_Delete");
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, _idVencimiento);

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
			
			// Zero affected rows means no row had that key; this returns false instead of
			// throwing.
			if (results==0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the datasource based on the primary key provided.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Vencimiento Get(TransactionManager transactionManager, VencimientoKey key)
		{
			// Lookup by key returns null when no row matches, through GetByIdVencimiento.
			return GetByIdVencimiento(transactionManager, key.IdVencimiento );
		}
		
		#endregion
			
		#region Find By Stored Procedure Procedures

		/// <summary>
		///	Gets rows from the Vencimiento table using the 'Vencimiento_GetByIdSysFactura' stored procedure.
		/// </summary>
		/// <param name="_idSysFactura">. Foreign Key Column.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Vencimiento class.</returns>
		public TList<Vencimiento> GetByIdSysFactura(TransactionManager transactionManager, long _idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_GetByIdSysFactura");
			
			TList<Vencimiento> entityList = new TList<Vencimiento>();
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", entityList));
			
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

				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", entityList));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
					
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		/// <summary>
		///	 This method wrap the 'Vencimiento_GetByIdVencimiento' stored procedure.
		/// </summary>
		/// <param name="_idVencimiento">. Primary Key.</param>
		/// <returns>Vencimiento instance if found; otherwise, null.</returns>		
		public Vencimiento GetByIdVencimiento(TransactionManager transactionManager, long _idVencimiento)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_GetByIdVencimiento");
			
			TList<Vencimiento> entityList = new TList<Vencimiento>();
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, _idVencimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdVencimiento", entityList));
			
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

				Fill(dataReader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdVencimiento", entityList));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
					
				commandWrapper = null;
			}				
			
			// The key must match at most one row. Zero rows gives null and more than one throws
			// DataException, so duplicates surface here and are not silently dropped.
			if (entityList.Count == 1)
			{					
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		
		/// <summary>
		///	This method wrap the '_Vencimiento_GetPendingPaymentsByCustomer' stored procedure.
		/// </summary>
		/// <param name="idCliente"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList`1"/> instance.</returns>
		public TList<Vencimiento> GetPendingPaymentsByCustomer(string idCliente)
		{
			return GetPendingPaymentsByCustomer(null, idCliente);
		}
		
		/// <summary>
		///	This method wrap the '_Vencimiento_GetPendingPaymentsByCustomer' stored procedure.
		/// </summary>
		/// <param name="idCliente"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList`1"/> instance.</returns>
		public TList<Vencimiento> GetPendingPaymentsByCustomer(TransactionManager transactionManager, string idCliente)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// These custom procedures are built with GetStoredProcCommand directly and not through
			// StoredProcedureProvider like the generated ones.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Vencimiento_GetPendingPaymentsByCustomer");
			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, idCliente);
			TList<Vencimiento> entityList = new TList<Vencimiento>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPendingPaymentsByCustomer", entityList));
			IDataReader reader = null;
			
			// The command runs before the try block, so if ExecuteReader throws there is no reader
			// to close.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(reader, entityList);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			// DataRequested is raised after the reader is closed, so handlers see the filled list
			// but not the open reader.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPendingPaymentsByCustomer", entityList));
			
			return entityList;
		}
		
		/// <summary>
		///	This method wrap the '_Vencimiento_GetPendingPayments' stored procedure.
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList`1"/> instance.</returns>
		public TList<Vencimiento> GetPendingPayments(Nullable<System.Int64> idSysFactura)
		{
			return GetPendingPayments(null, idSysFactura);
		}
		
		/// <summary>
		///	This method wrap the '_Vencimiento_GetPendingPayments' stored procedure.
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="TList`1"/> instance.</returns>
		public TList<Vencimiento> GetPendingPayments(TransactionManager transactionManager, Nullable<System.Int64> idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Vencimiento_GetPendingPayments");
			
			// A null idSysFactura is passed on as the parameter value; how the procedure treats it
			// is decided on the server.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			TList<Vencimiento> entityList = new TList<Vencimiento>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPendingPayments", entityList));
			IDataReader reader = null;
			
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(reader, entityList);
			}
			finally
			{
				if (reader != null)
					reader.Close();
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPendingPayments", entityList));
			
			return entityList;
		}
		
		#endregion Find By Stored Procedure Procedures

		#endregion Bases Methods (Non Virtual - Not Overridable)

		#region Data Methods
		/// <summary>
		/// 	Fill a TList&lt;Vencimiento&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A Open IDataReader</param>
		/// <param name="rows">TList&lt;Vencimiento&gt; to fill.</param>		
		public static TList<Vencimiento> Fill(IDataReader reader, TList<Vencimiento> rows)
		{
		    // Custom columns are looked up once per call, not once per row. They are read by name,
		    // so their position in the result set does not matter.
		    TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Vencimiento));

		    // List change notifications are paused while rows are added and turned back on after
		    // the loop. An empty reader leaves the list unchanged with notifications back on.
		    rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Vencimiento c = new Vencimiento();
				// Entity events are held back while the fields are set, so that loading a row is
				// not reported as a user edit.
				c.SuppressEntityEvents = true;
				// Each column is read by position: the VencimientoColumn value minus one. If
				// IdVencimiento is 1 in the enum, it is read at ordinal 0. The procedure's result
				// set must therefore list its columns in enum order.
				c.IdVencimiento = (System.Int64)reader[((int)VencimientoColumn.IdVencimiento - 1)];
				// The original key is recorded so that a later Update can find this row even if
				// IdVencimiento is changed in memory.
				c.OriginalIdVencimiento = c.IdVencimiento;
				c.Orden = (System.Int32)reader[((int)VencimientoColumn.Orden - 1)];
				c.IdCliente = (System.String)reader[((int)VencimientoColumn.IdCliente - 1)];
				c.FechaVencimiento = (System.DateTime)reader[((int)VencimientoColumn.FechaVencimiento - 1)];
				c.ImporteVencimiento = (System.Decimal)reader[((int)VencimientoColumn.ImporteVencimiento - 1)];
				// Nullable columns are tested with IsDBNull before the cast, because casting
				// DBNull to DateTime? or string throws.
				c.FechaImpresion = (reader.IsDBNull(((int)VencimientoColumn.FechaImpresion - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaImpresion - 1)];
				c.IdSysFactura = (System.Int64)reader[((int)VencimientoColumn.IdSysFactura - 1)];
				c.FechaPreaviso = (reader.IsDBNull(((int)VencimientoColumn.FechaPreaviso - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaPreaviso - 1)];
				c.FechaReclamacion = (reader.IsDBNull(((int)VencimientoColumn.FechaReclamacion - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaReclamacion - 1)];
				c.FechaAFP = (reader.IsDBNull(((int)VencimientoColumn.FechaAFP - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaAFP - 1)];
				c.ObservacionesVencimiento = (reader.IsDBNull(((int)VencimientoColumn.ObservacionesVencimiento - 1)))?null:(System.String)reader[((int)VencimientoColumn.ObservacionesVencimiento - 1)];
				c.FechaPrevistaCobro = (reader.IsDBNull(((int)VencimientoColumn.FechaPrevistaCobro - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaPrevistaCobro - 1)];
				if (customFields != null)
				{
				    foreach (LineaTabla lf in customFields)
				    {
				        // Each custom value is stored as the reader returns it, which can include
				        // DBNull.
				        c.CustomFields[lf.Campo] = reader.GetValue(reader.GetOrdinal(lf.Campo));
				    }
				}

				// AcceptChanges marks the fresh entity as unchanged, so a Save right after loading
				// writes nothing for it.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				
				rows.Add(c);
			}
			
		    rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Vencimiento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity"><see cref="Vencimiento"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Vencimiento entity)
		{
			// With no row to read, the entity keeps its current values and change state.
			if (!reader.Read()) return;
			
			entity.IdVencimiento = (System.Int64)reader[((int)VencimientoColumn.IdVencimiento - 1)];
			// The original key is read here by column name, unlike the positional read on the line
			// above.
			entity.OriginalIdVencimiento = (System.Int64)reader["IdVencimiento"];
			entity.Orden = (System.Int32)reader[((int)VencimientoColumn.Orden - 1)];
			entity.IdCliente = (System.String)reader[((int)VencimientoColumn.IdCliente - 1)];
			entity.FechaVencimiento = (System.DateTime)reader[((int)VencimientoColumn.FechaVencimiento - 1)];
			entity.ImporteVencimiento = (System.Decimal)reader[((int)VencimientoColumn.ImporteVencimiento - 1)];
			entity.FechaImpresion = (reader.IsDBNull(((int)VencimientoColumn.FechaImpresion - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaImpresion - 1)];
			entity.IdSysFactura = (System.Int64)reader[((int)VencimientoColumn.IdSysFactura - 1)];
			entity.FechaPreaviso = (reader.IsDBNull(((int)VencimientoColumn.FechaPreaviso - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaPreaviso - 1)];
			entity.FechaReclamacion = (reader.IsDBNull(((int)VencimientoColumn.FechaReclamacion - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaReclamacion - 1)];
			entity.FechaAFP = (reader.IsDBNull(((int)VencimientoColumn.FechaAFP - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaAFP - 1)];
			entity.ObservacionesVencimiento = (reader.IsDBNull(((int)VencimientoColumn.ObservacionesVencimiento - 1)))?null:(System.String)reader[((int)VencimientoColumn.ObservacionesVencimiento - 1)];
			entity.FechaPrevistaCobro = (reader.IsDBNull(((int)VencimientoColumn.FechaPrevistaCobro - 1)))?null:(System.DateTime?)reader[((int)VencimientoColumn.FechaPrevistaCobro - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Vencimiento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to read from.</param>
		/// <param name="entity"><see cref="Vencimiento"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Vencimiento entity)
		{
			// Only the first row of the first table is used. An empty table throws when Rows[0] is
			// accessed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdVencimiento = (System.Int64)dataRow["IdVencimiento"];
			entity.OriginalIdVencimiento = (System.Int64)dataRow["IdVencimiento"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdCliente = (System.String)dataRow["IdCliente"];
			entity.FechaVencimiento = (System.DateTime)dataRow["FechaVencimiento"];
			entity.ImporteVencimiento = (System.Decimal)dataRow["ImporteVencimiento"];
			entity.FechaImpresion = Convert.IsDBNull(dataRow["FechaImpresion"]) ? null : (System.DateTime?)dataRow["FechaImpresion"];
			entity.IdSysFactura = (System.Int64)dataRow["IdSysFactura"];
			entity.FechaPreaviso = Convert.IsDBNull(dataRow["FechaPreaviso"]) ? null : (System.DateTime?)dataRow["FechaPreaviso"];
			entity.FechaReclamacion = Convert.IsDBNull(dataRow["FechaReclamacion"]) ? null : (System.DateTime?)dataRow["FechaReclamacion"];
			entity.FechaAFP = Convert.IsDBNull(dataRow["FechaAFP"]) ? null : (System.DateTime?)dataRow["FechaAFP"];
			entity.ObservacionesVencimiento = Convert.IsDBNull(dataRow["ObservacionesVencimiento"]) ? null : (System.String)dataRow["ObservacionesVencimiento"];
			entity.FechaPrevistaCobro = Convert.IsDBNull(dataRow["FechaPrevistaCobro"]) ? null : (System.DateTime?)dataRow["FechaPrevistaCobro"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection in this <see cref="IEntity"/> object that contains child property collections.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Vencimiento"/> object</param>
		/// <param name="deep">Boolean. True to deep load the object.</param>
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		/// <param name="childTypes">Type array of child types that need to be loaded</param>
		/// <param name="innerList">The list of <see cref="IEntity"/> objects supporting the DeepSave or DeepLoad functionality.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Code generated.")]
		public override void DeepLoad(TransactionManager transactionManager, Vencimiento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Facturas_IdSysFacturaSource
			// The parent invoice is loaded only when the link is still null, so an invoice that is
			// already attached is never reloaded or replaced.
			if (CanDeepLoad(entity, "Facturas|IdSysFacturaSource", deepLoadType, innerList) 
				&& entity.IdSysFacturaSource == null)
			{
				entity.IdSysFacturaSource = DataRepository.FacturasProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);
				
				if (deep && entity.IdSysFacturaSource != null)
				{
					// SkipChildren is set while the parent invoice deep-loads, so that load does
					// not walk back into child collections; it is cleared afterwards so the
					// collections below still load.
					innerList.SkipChildren = true;
					DataRepository.FacturasProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child deep loads are collected here and run only after every collection on this
			// entity has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<VencimientoCompra>
			if (CanDeepLoad(entity, "List<VencimientoCompra>|VencimientoCompraCollection", deepLoadType, innerList))
			{
				// This collection is reassigned on every call, unlike the invoice link above, so
				// any in-memory changes to it are replaced by the stored rows.
				entity.VencimientoCompraCollection = DataRepository.VencimientoCompraProvider.GetByIdVencimientoVentas(transactionManager, entity.IdVencimiento);

				// A deep load is queued only when deep is true and the collection is not empty, so
				// an empty list costs no further calls.
				if (deep && entity.VencimientoCompraCollection.Count > 0)
				{
					deepHandles.Add("VencimientoCompraCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< VencimientoCompra >) DataRepository.VencimientoCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.VencimientoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<Cobro>
			if (CanDeepLoad(entity, "List<Cobro>|CobroCollection", deepLoadType, innerList))
			{
				entity.CobroCollection = DataRepository.CobroProvider.GetByIdVencimiento(transactionManager, entity.IdVencimiento);

				if (deep && entity.CobroCollection.Count > 0)
				{
					deepHandles.Add("CobroCollection", new KeyValuePair<System.Delegate, object>((DeepLoadHandle< Cobro >) DataRepository.CobroProvider.DeepLoad,
						new object[] { transactionManager, entity.CobroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
	

			// Call DeepLoad on each item in list deepHandles. This style is required because cascading deep loads
			// could update deepHandles (adding more) to the list.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handle is invoked with its stored argument array, whose order must
				// match the provider's DeepLoad signature: transaction, list, deep, load type,
				// child types, session.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}

			deepHandles = null;
			
		}
		#endregion
		
		#region Find Functions
		
		/// <summary>
		/// 	Returns rows meeting the filter parameters from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <c>Vencimiento</c> objects.</returns>
		public override TList<Vencimiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter collection becomes an empty one, so the dynamic query runs without
			// conditions and returns every row in the requested order.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// The filter and order are given to the command builder and again as parameters below,
			// so each parameter name in the filter must match a placeholder in the built query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_Find_Dynamic", typeof(VencimientoColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<Vencimiento> rows = new TList<Vencimiento>();
			IDataReader reader;
			
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			reader = null;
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
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Find Functions
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts the new rows of a TList&lt;Vencimiento&gt; into the Vencimiento table using bulk copy.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entities">TList&lt;Vencimiento&gt; to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Vencimiento> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction is supplied, the bulk copy joins its connection and
			// transaction. Otherwise it opens its own connection from the connection string and
			// commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// rows that break them make the copy fail.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy may run for up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Vencimiento";
			
			DataTable dataTable = new DataTable();
			// The DataTable columns and the mappings below must carry the same names as the
			// Vencimiento table columns. Custom columns are not included here, unlike Insert.
			DataColumn col0 = dataTable.Columns.Add("IdVencimiento", typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("Orden", typeof(System.Int32));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdCliente", typeof(System.String));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("FechaVencimiento", typeof(System.DateTime));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("ImporteVencimiento", typeof(System.Decimal));
			col4.AllowDBNull = false;
			DataColumn col5 = dataTable.Columns.Add("FechaImpresion", typeof(System.DateTime));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdSysFactura", typeof(System.Int64));
			col6.AllowDBNull = false;
			DataColumn col7 = dataTable.Columns.Add("FechaPreaviso", typeof(System.DateTime));
			col7.AllowDBNull = true;
			DataColumn col8 = dataTable.Columns.Add("FechaReclamacion", typeof(System.DateTime));
			col8.AllowDBNull = true;
			DataColumn col9 = dataTable.Columns.Add("FechaAFP", typeof(System.DateTime));
			col9.AllowDBNull = true;
			DataColumn col10 = dataTable.Columns.Add("ObservacionesVencimiento", typeof(System.String));
			col10.AllowDBNull = true;
			DataColumn col11 = dataTable.Columns.Add("FechaPrevistaCobro", typeof(System.DateTime));
			col11.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdVencimiento", "IdVencimiento");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
			bulkCopy.ColumnMappings.Add("FechaVencimiento", "FechaVencimiento");
			bulkCopy.ColumnMappings.Add("ImporteVencimiento", "ImporteVencimiento");
			bulkCopy.ColumnMappings.Add("FechaImpresion", "FechaImpresion");
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura");
			bulkCopy.ColumnMappings.Add("FechaPreaviso", "FechaPreaviso");
			bulkCopy.ColumnMappings.Add("FechaReclamacion", "FechaReclamacion");
			bulkCopy.ColumnMappings.Add("FechaAFP", "FechaAFP");
			bulkCopy.ColumnMappings.Add("ObservacionesVencimiento", "ObservacionesVencimiento");
			bulkCopy.ColumnMappings.Add("FechaPrevistaCobro", "FechaPrevistaCobro");
			
			foreach (Vencimiento entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entries are skipped.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				
				row["IdVencimiento"] = entity.IdVencimiento;
				row["Orden"] = entity.Orden;
				row["IdCliente"] = entity.IdCliente;
				row["FechaVencimiento"] = entity.FechaVencimiento;
				row["ImporteVencimiento"] = entity.ImporteVencimiento;
				row["FechaImpresion"] = entity.FechaImpresion.HasValue ? (object) entity.FechaImpresion : System.DBNull.Value;
				row["IdSysFactura"] = entity.IdSysFactura;
				row["FechaPreaviso"] = entity.FechaPreaviso.HasValue ? (object) entity.FechaPreaviso : System.DBNull.Value;
				row["FechaReclamacion"] = entity.FechaReclamacion.HasValue ? (object) entity.FechaReclamacion : System.DBNull.Value;
				row["FechaAFP"] = entity.FechaAFP.HasValue ? (object) entity.FechaAFP : System.DBNull.Value;
				// A null string here leaves the column empty in the row, which the bulk copy sends
				// as NULL.
				row["ObservacionesVencimiento"] = entity.ObservacionesVencimiento;
				row["FechaPrevistaCobro"] = entity.FechaPrevistaCobro.HasValue ? (object) entity.FechaPrevistaCobro : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
			
			// All collected rows go to the server in one call. If it throws, the loop below does
			// not run and the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Vencimiento entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// Change tracking is reset only after the write succeeds, so a second call does
				// not copy the same rows again.
				entity.OriginalIdVencimiento = entity.IdVencimiento;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Vencimiento object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Vencimiento object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Vencimiento entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, entity.IdVencimiento);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@FechaVencimiento", DbType.DateTime, entity.FechaVencimiento);
			// The amount is sent as DbType.Currency; values that need more scale than that type
			// holds are rounded by the provider.
			database.AddInParameter(commandWrapper, "@ImporteVencimiento", DbType.Currency, entity.ImporteVencimiento);
			database.AddInParameter(commandWrapper, "@FechaImpresion", DbType.DateTime, (entity.FechaImpresion.HasValue ? (object) entity.FechaImpresion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);
			database.AddInParameter(commandWrapper, "@FechaPreaviso", DbType.DateTime, (entity.FechaPreaviso.HasValue ? (object) entity.FechaPreaviso : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaReclamacion", DbType.DateTime, (entity.FechaReclamacion.HasValue ? (object) entity.FechaReclamacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaAFP", DbType.DateTime, (entity.FechaAFP.HasValue ? (object) entity.FechaAFP : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesVencimiento", DbType.String, entity.ObservacionesVencimiento);
			database.AddInParameter(commandWrapper, "@FechaPrevistaCobro", DbType.DateTime, (entity.FechaPrevistaCobro.HasValue ? (object) entity.FechaPrevistaCobro : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Vencimiento));
			if (customFields != null)
			{
				foreach (LineaTabla lf in customFields)
				{
					// Each custom column becomes a parameter named "@" followed by the column
					// name, so the insert procedure must accept a parameter of that exact name for
					// each one.
					database.AddInParameter(commandWrapper, "@" + lf.Campo, Utility.GetDbType(lf.IdCampoSource), entity.CustomFields[lf.Campo]);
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
			
			// The current key becomes the original key, so a later Update finds the row by the key
			// it was inserted with.
			entity.OriginalIdVencimiento = entity.IdVencimiento;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The row count becomes the result: zero gives false, any other count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Vencimiento object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Vencimiento entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Vencimiento_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, entity.IdVencimiento);
			// Both keys are sent so the procedure can find the row by its old key and store a
			// changed IdVencimiento.
			database.AddInParameter(commandWrapper, "@OriginalIdVencimiento", DbType.Int64, entity.OriginalIdVencimiento);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@FechaVencimiento", DbType.DateTime, entity.FechaVencimiento);
			database.AddInParameter(commandWrapper, "@ImporteVencimiento", DbType.Currency, entity.ImporteVencimiento);
			database.AddInParameter(commandWrapper, "@FechaImpresion", DbType.DateTime, (entity.FechaImpresion.HasValue ? (object) entity.FechaImpresion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);
			database.AddInParameter(commandWrapper, "@FechaPreaviso", DbType.DateTime, (entity.FechaPreaviso.HasValue ? (object) entity.FechaPreaviso : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaReclamacion", DbType.DateTime, (entity.FechaReclamacion.HasValue ? (object) entity.FechaReclamacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaAFP", DbType.DateTime, (entity.FechaAFP.HasValue ? (object) entity.FechaAFP : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesVencimiento", DbType.String, entity.ObservacionesVencimiento);
			database.AddInParameter(commandWrapper, "@FechaPrevistaCobro", DbType.DateTime, (entity.FechaPrevistaCobro.HasValue ? (object) entity.FechaPrevistaCobro : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Vencimiento));
			if (customFields != null)
			{
				foreach (LineaTabla lf in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lf.Campo, Utility.GetDbType(lf.IdCampoSource), entity.CustomFields[lf.Campo]);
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
			
			// After the update the new key counts as the original, so the next Update targets the
			// row by its new key.
			entity.OriginalIdVencimiento = entity.IdVencimiento;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Here AcceptChanges runs after the DataRequested event, whereas Insert runs it
			// before; handlers of this event still see the entity as changed.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Vencimiento object with criteria based of the child 
		/// property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>Use this method to Save the entire object graph that works with entities that have 'Parent-Child' relationships.
		/// (When the Depth is set to "Deep" SubMembers are automatically saved as well by walking the object graph aka Deep Save)
		/// </remarks>
		/// <returns>Returns true if save was successful</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">Vencimiento instance</param>
		/// <param name="deepSaveType">Type that determines the depth to deep save</param>
		/// <param name="childTypes">Type Array of the Child Types to Save</param>
		/// <param name="innerList">A list of Type used to save our collection of child Types; this list can be null</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification="Code generated.")]
		public override bool DeepSave(TransactionManager transactionManager, Vencimiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			#region Facturas
			// The parent invoice is saved before this row so that its key exists; the key is then
			// copied into IdSysFactura and the insert or update below refers to it.
			if (CanDeepSave(entity, "Facturas|IdSysFacturaSource", deepSaveType, innerList) 
					&& entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturasProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			// Save Root Entity through Provider, skipping ComboBox properties
			
				if (!entity.IsDeleted) // If Entity is not Deleted then Save
					this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<VencimientoCompra>
			if (CanDeepSave(entity.VencimientoCompraCollection, "List<VencimientoCompra>|VencimientoCompraCollection", deepSaveType, innerList))
			{				
				// Each child takes its foreign key from its own linked source when one is set,
				// otherwise from this entity.
				foreach(VencimientoCompra child in entity.VencimientoCompraCollection)
				{
				
					if(child.IdVencimientoVentasSource != null)
					{
						child.IdVencimientoVentas = child.IdVencimientoVentasSource.IdVencimiento;
					}
					else
					{
						child.IdVencimientoVentas = entity.IdVencimiento;
					}
				
				}
				
				// A collection is queued when it has live items or pending deletions, so removing
				// every child still reaches the database.
				if (entity.VencimientoCompraCollection.Count > 0 || entity.VencimientoCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("VencimientoCompraCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle< VencimientoCompra >) DataRepository.VencimientoCompraProvider.DeepSave,
						new object[] { transactionManager, entity.VencimientoCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Cobro>
			if (CanDeepSave(entity.CobroCollection, "List<Cobro>|CobroCollection", deepSaveType, innerList))
			{				
				foreach(Cobro child in entity.CobroCollection)
				{
				
					if(child.IdVencimientoSource != null)
					{
						child.IdVencimiento = child.IdVencimientoSource.IdVencimiento;
					}
					else
					{
						child.IdVencimiento = entity.IdVencimiento;
					}
				
				}
				
				if (entity.CobroCollection.Count > 0 || entity.CobroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CobroCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Cobro >) DataRepository.CobroProvider.DeepSave,
						new object[] { transactionManager, entity.CobroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Call DeepSave on each item in list deepHandles. This style is required because cascading deep save
			// could update deepHandles (adding more) to the list. (e.g. Categories --> Category)
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued child save gets its arguments in the order of the provider's
				// DeepSave signature: transaction, list, save type, child types, session.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// Save Root Entity through Provider, skipping ComboBox properties
			
				if (entity.IsDeleted) // If Entity is Deleted then do the Save
					this.Save(transactionManager, entity);
			
			
			deepHandles = null;
			
			// The result is true whenever entity is not null; failures appear as exceptions from
			// the saves above, not as a false return.
			return true;
		}
		#endregion
	} // end class
} // end namespace
