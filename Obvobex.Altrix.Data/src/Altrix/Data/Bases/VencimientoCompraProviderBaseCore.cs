using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.XPath;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="VencimientoCompraProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods supporting the different DeepLoad signatures,
	/// transaction support (when available) and entity tracking.
	///</summary>
	public class VencimientoCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.VencimientoCompra, Obvobex.Altrix.Model.VencimientoCompraKey>
	{
		private string _connectionString;
		
		/// <summary>
		/// The connection string is stored as given. A new SqlDatabase is built from it on each
		/// call, so changing the property affects only later calls.
		/// </summary>
		public VencimientoCompraProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}	
		
		#region Get All Methods
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>
		public override Obvobex.Altrix.Model.TList<VencimientoCompra> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_Get_List");
			
			IDataReader reader = null;
			TList<VencimientoCompra> rows = new TList<VencimientoCompra>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
				if (reader != null)
				{
					reader.Close();
				}
				
				// Clearing the local reference does not dispose the command; it only drops this
				// method's reference to it.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.VencimientoCompraKey key)
		{
			// Only IdVencimiento is used from the key, since it is the whole primary key of this
			// table.
			return Delete(transactionManager, key.IdVencimiento);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idVencimiento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idVencimiento)
		{
			return Delete(null, _idVencimiento);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVencimiento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idVencimiento)
		{
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_Delete");
			
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, _idVencimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));
			// Zero affected rows means no row had that key, and this is reported as false rather
			// than as an exception.
			if (results == 0) { return false; }
			commandWrapper = null;			
			// Any nonzero count, including counts greater than 1 from triggers, converts to true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region GetByIdVencimientoVentas

		/// <summary>
		/// Gets rows from the DataSource based on the WITH EXPRESSION parameter. 
		///  This Stored Procedure does not use the SET ROWCOUNT option to limit the	
		///  rows returned to the client.
		/// </summary>
		/// <param name="_idVencimientoVentas"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetByIdVencimientoVentas(System.Nullable<System.Int64> _idVencimientoVentas)
		{
			return GetByIdVencimientoVentas(null, _idVencimientoVentas);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the WITH EXPRESSION parameter. 
		/// This overload doesn't use the SET ROWCOUNT to limit the rows returned to the client.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVencimientoVentas"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetByIdVencimientoVentas(TransactionManager transactionManager, System.Nullable<System.Int64> _idVencimientoVentas)
		{	
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_GetByIdVencimientoVentas");

			TList<VencimientoCompra> tmp = new TList<VencimientoCompra>();
			
			// A null id is passed as a Nullable; the rows returned for a null link depend on the
			// procedure.
			database.AddInParameter(commandWrapper, "@IdVencimientoVentas", DbType.Int64, _idVencimientoVentas);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdVencimientoVentas", tmp));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdVencimientoVentas", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region GET Methods
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.VencimientoCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.VencimientoCompraKey key)
		{
			return GetByIdVencimiento(transactionManager, key.IdVencimiento);
		}
		
		#endregion

		#region GetByIdSysFactura

		/// <summary>
		/// Gets rows from the DataSource based on the WITH EXPRESSION parameter. 
		///  This Stored Procedure does not use the SET ROWCOUNT option to limit the	
		///  rows returned to the client.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetByIdSysFactura(TransactionManager transactionManager, System.Int64 _idSysFactura)
		{	
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_GetByIdSysFactura");

			TList<VencimientoCompra> tmp = new TList<VencimientoCompra>();
			
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdSysFactura", tmp));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdSysFactura", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdVencimiento

		/// <summary>
		/// Gets rows from the DataSource based on the WITH EXPRESSION parameter. 
		///  This Stored Procedure does not use the SET ROWCOUNT option to limit the	
		///  rows returned to the client.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVencimiento"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.VencimientoCompra GetByIdVencimiento(TransactionManager transactionManager, System.Int64 _idVencimiento)
		{	
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_GetByIdVencimiento");

			TList<VencimientoCompra> tmp = new TList<VencimientoCompra>();
			
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, _idVencimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdVencimiento", tmp));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdVencimiento", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The key lookup must return at most one row. Zero rows gives null, and more than one
			// row is treated as a data error rather than picking one.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		

		#endregion

		#region GetPendingPaymentsBySupplier

		/// <summary>
		/// 	Gets the pending payments of a supplier. 
		/// </summary>
		/// <param name="idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetPendingPaymentsBySupplier(System.String idProveedor)
		{
			return GetPendingPaymentsBySupplier(null, idProveedor);	
		}
		
		/// <summary>
		/// 	Gets the pending payments of a supplier, using the specified <see cref="TransactionManager"/>. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>		
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetPendingPaymentsBySupplier(TransactionManager transactionManager, System.String idProveedor)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			// This procedure is fetched directly from the database object instead of through
			// StoredProcedureProvider, so it always runs as a stored procedure under this exact
			// name.
			DbCommand commandWrapper = database.GetStoredProcCommand("_VencimientoCompra_GetPendingPaymentsBySupplier");		
			
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, idProveedor);
			
			TList<VencimientoCompra> tmp = new TList<VencimientoCompra>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPendingPaymentsBySupplier", tmp));
			IDataReader dataReader = null;
			// The reader is opened outside the try block. If execution throws, no reader exists
			// and there is nothing to close.
			if(transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(dataReader, tmp);
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
			}
			
			// The requested event is raised only after the reader is closed, so handlers can run
			// commands on the same connection.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPendingPaymentsBySupplier", tmp));
			return tmp;
		}
		
		#endregion

		#region GetPendingPayments

		/// <summary>
		/// 	Gets the pending payments of an invoice. 
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetPendingPayments(System.Nullable<System.Int64> idSysFactura)
		{
			return GetPendingPayments(null, idSysFactura);	
		}
		
		/// <summary>
		/// 	Gets the pending payments of an invoice, using the specified <see cref="TransactionManager"/>. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.VencimientoCompra objects.</returns>		
		public Obvobex.Altrix.Model.TList<VencimientoCompra> GetPendingPayments(TransactionManager transactionManager, System.Nullable<System.Int64> idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			// This procedure is fetched directly under this exact name, like the supplier query.
			DbCommand commandWrapper = database.GetStoredProcCommand("_VencimientoCompra_GetPendingPayments");		
			
			// A null invoice id is passed through as a Nullable; the procedure decides what a
			// missing id returns.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			
			TList<VencimientoCompra> tmp = new TList<VencimientoCompra>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPendingPayments", tmp));
			IDataReader dataReader = null;
			if(transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				Fill(dataReader, tmp);
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetPendingPayments", tmp));
			return tmp;
		}
		
		#endregion

		#region Fill Collection
		/// <summary>
		/// Fill a TList&lt;VencimientoCompra&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Datareader used to fill list</param>
		/// <param name="rows">TList&lt;VencimientoCompra&gt;.</param>
		/// <returns></returns>
		public static TList<VencimientoCompra> Fill(IDataReader reader, TList<VencimientoCompra> rows)
		{
	        // Custom columns are looked up once per call, not per row. Each one is later read by
	        // its column name, so every result set passed in must contain a column named after
	        // each custom field.
	        TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(VencimientoCompra));


			// List-change notifications are off while rows are added, so bound consumers see one
			// refresh at the end instead of one per row. Callers that pass a list already bound to
			// a UI rely on the reset at the end of the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
			    VencimientoCompra c = new VencimientoCompra();
				// Entity events stay off while fields are assigned, so loading from the reader
				// does not look like a user edit.
				c.SuppressEntityEvents = true;
							
				// The column enum is one greater than the reader ordinal, so the enum value 1
				// reads ordinal 0. This ties Fill to the stored procedure's column order:
				// reordering the SELECT list breaks every cast below.
				c.IdVencimiento = (long)reader[((int)VencimientoCompraColumn.IdVencimiento - 1)];
				// The original key is kept so that Update can locate the row even if IdVencimiento
				// is changed later.
				c.OriginalIdVencimiento = c.IdVencimiento;
				c.Orden = (int)reader[((int)VencimientoCompraColumn.Orden - 1)];
				c.IdProveedor = (string)reader[((int)VencimientoCompraColumn.IdProveedor - 1)];
				c.FechaVencimiento = (System.DateTime)reader[((int)VencimientoCompraColumn.FechaVencimiento - 1)];
				c.ImporteVencimiento = (decimal)reader[((int)VencimientoCompraColumn.ImporteVencimiento - 1)];
				// FechaImpresion and IdVencimientoVentas are the only nullable columns; every
				// other cast here throws InvalidCastException if the database returns NULL.
				c.FechaImpresion = (reader.IsDBNull(((int)VencimientoCompraColumn.FechaImpresion - 1)))?null:(System.DateTime?)reader[((int)VencimientoCompraColumn.FechaImpresion - 1)];
				c.IdSysFactura = (long)reader[((int)VencimientoCompraColumn.IdSysFactura - 1)];
				c.IdVencimientoVentas = (reader.IsDBNull(((int)VencimientoCompraColumn.IdVencimientoVentas - 1)))?null:(System.Int64?)reader[((int)VencimientoCompraColumn.IdVencimientoVentas - 1)];
	            if (customFields != null)
	            {
	                foreach (LineaTabla column in customFields)
	                {
	                    c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
	                }
	            }				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back without an edit.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);				
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh Entity
		
		/// <summary>
		/// Refreshes the <see cref="VencimientoCompra"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to refresh with.</param>
		/// <param name="entity">The real <see cref="VencimientoCompra"/> object from DataSource.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.VencimientoCompra entity)
		{
			// An empty reader leaves the entity untouched, including its tracked state.
			if (!reader.Read()) return;
			
			entity.IdVencimiento = (long)reader[((int)VencimientoCompraColumn.IdVencimiento - 1)];
			// Unlike the other fields, the original key is read by column name, so the result set
			// must expose a column called IdVencimiento.
			entity.OriginalIdVencimiento = (System.Int64)reader["IdVencimiento"];
			entity.Orden = (int)reader[((int)VencimientoCompraColumn.Orden - 1)];
			entity.IdProveedor = (string)reader[((int)VencimientoCompraColumn.IdProveedor - 1)];
			entity.FechaVencimiento = (System.DateTime)reader[((int)VencimientoCompraColumn.FechaVencimiento - 1)];
			entity.ImporteVencimiento = (decimal)reader[((int)VencimientoCompraColumn.ImporteVencimiento - 1)];
			entity.FechaImpresion = (reader.IsDBNull(((int)VencimientoCompraColumn.FechaImpresion - 1)))?null:(System.DateTime?)reader[((int)VencimientoCompraColumn.FechaImpresion - 1)];
			entity.IdSysFactura = (long)reader[((int)VencimientoCompraColumn.IdSysFactura - 1)];
			entity.IdVencimientoVentas = (reader.IsDBNull(((int)VencimientoCompraColumn.IdVencimientoVentas - 1)))?null:(System.Int64?)reader[((int)VencimientoCompraColumn.IdVencimientoVentas - 1)];
			entity.AcceptChanges();
		}
		
		#endregion Refresh Entity
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to refresh with.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.VencimientoCompra entity)
		{
			// Only the first row of the first table is used. An empty DataSet makes this indexer
			// throw before any field is assigned.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdVencimiento = (long)dataRow["IdVencimiento"];
			entity.OriginalIdVencimiento = (long)dataRow["IdVencimiento"];
			entity.Orden = (int)dataRow["Orden"];
			entity.IdProveedor = (string)dataRow["IdProveedor"];
			entity.FechaVencimiento = (System.DateTime)dataRow["FechaVencimiento"];
			entity.ImporteVencimiento = (decimal)dataRow["ImporteVencimiento"];
			entity.FechaImpresion = Convert.IsDBNull(dataRow["FechaImpresion"]) ? null : (System.DateTime?)dataRow["FechaImpresion"];
			entity.IdSysFactura = (long)dataRow["IdSysFactura"];
			entity.IdVencimientoVentas = Convert.IsDBNull(dataRow["IdVencimientoVentas"]) ? null : (System.Int64?)dataRow["IdVencimientoVentas"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>	
		/// Use this method to load the immediate association properties in the object graph.
		/// </remarks>
		/// 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.VencimientoCompra"/> object to load.</param>
		/// <param name="deep">Boolean. Optional. Sets child properties with DeepLoad mode to be deep loaded. Set the first call to this method set to <c>true</c> to recursively deep load all child properties in the object graph.</param>
		/// <param name="deepLoadType">Type. Optional. Use DeepLoadType.IncludeChildren to include all child properties in load or DeepLoadType.ExcludeChildren to ignore all child properties during the deep load. Default value is .DeepLoadType.IncludeChildren</param>
		/// <param name="childTypes">Accepts an of array of <see cref="Type"/> objects, and uses when deepLoadType is set to DeepLoadType.IncludeChildren.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.VencimientoCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass optional references without checking
			// them.
			if (entity == null)
			{
				return;
			}
			
			#region VencimientoCompraSource	- Many To One
			// A source that is already set is never reloaded. Setting the property beforehand
			// prevents the database round trip for that relation.
			if (CanDeepLoad(entity, "FacturaCompra|IdSysFacturaSource", deepLoadType, innerList) && entity.IdSysFacturaSource == null)
			{
				entity.IdSysFacturaSource = DataRepository.FacturaCompraProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);
				if (deep && entity.IdSysFacturaSource != null)
				{
					// SkipChildren is raised while the parent is deep loaded so the parent does
					// not walk back down into its own child collections. It is cleared afterwards
					// so the rest of this entity's load is unaffected.
					innerList.SkipChildren = true;
					DataRepository.FacturaCompraProvider.DeepLoad(transactionManager, entity.IdSysFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion VencimientoCompraSource
			
			#region VencimientoCompraVencimientoSource	- Many To One
			if (CanDeepLoad(entity, "Vencimiento|IdVencimientoVentasSource", deepLoadType, innerList) && entity.IdVencimientoVentasSource == null)
			{
				// With a null IdVencimientoVentas the lookup is made with key 0.
				entity.IdVencimientoVentasSource = DataRepository.VencimientoProvider.GetByIdVencimiento(transactionManager, entity.IdVencimientoVentas ?? 0);
				if (deep && entity.IdVencimientoVentasSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.VencimientoProvider.DeepLoad(transactionManager, entity.IdVencimientoVentasSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion VencimientoCompraVencimientoSource
			
			#region List<Pago>
				//CHILD
				Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				// The payment collection is replaced on every allowed load, unlike the many-to-one
				// sources above, which load only when still null.
				if (CanDeepLoad(entity, "List<Pago>|PagoCollection", deepLoadType, innerList)) 
				{ 
					entity.PagoCollection = DataRepository.PagoProvider.GetByIdVencimiento(transactionManager, entity.IdVencimiento);

					// Nested loads are queued and run only after every relation of this entity has
					// been assigned, so child loads see a fully populated parent.
					if (deep && entity.PagoCollection.Count > 0)
					{	
						deepHandles.Add("PagoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Pago>) DataRepository.PagoProvider.DeepLoad,
						new object[] { transactionManager, entity.PagoCollection, deep, deepLoadType, childTypes, innerList }
						));
					}	
				}

			// Execute all the deep loads.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// The argument array must match the DeepLoad signature in order and count, because
				// DynamicInvoke binds the arguments by position at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
			#endregion 
			
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// Gets a TList&lt;VencimientoCompra&gt;Class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"></param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the remote data source. Key-value pair - ie. "columnName DESC"</param>
		/// <returns></returns>
		public override TList<VencimientoCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Create a new list of parameters
			SqlFilterParameterCollection sqlParams = null;
			// With no filter parameters an empty collection is used, so the dynamic query runs
			// with no filter conditions.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

            // Create the database
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			// Create a command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(
				database, "VencimientoCompra_Find_Dynamic", 
				typeof(Obvobex.Altrix.Model.VencimientoCompraColumn), sqlParams, orderBy);

			// Each filter value becomes a bound parameter rather than text in the query, using the
			// name and type given by the filter.
			foreach (SqlFilterParameter parameter in sqlParams)
			{
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<VencimientoCompra> tmp = new TList<VencimientoCompra>();
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Find", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper,"Find", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion	
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a list of VencimientoCompra records
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List&lt;VencimientoCompra&gt;</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<VencimientoCompra> entities)
		{
			SqlBulkCopy copy = null;
			
			// An open transaction makes the bulk copy reuse that transaction's connection and
			// transaction, so the rows commit or roll back together with the other work. Otherwise
			// the copy opens its own connection and is not part of any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce table constraints during the copy,
				// which bulk copy skips by default.
				copy = new System.Data.SqlClient.SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				 copy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole write.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "VencimientoCompra"; 
			DataTable table = new DataTable();
			// The DataTable column names, types and nullability must match the VencimientoCompra
			// table. The explicit mappings below pair them by name, so the order of the columns in
			// the table does not matter.
			DataColumn c1 = new DataColumn("IdVencimiento", typeof(System.Int64)); c1.AllowDBNull = false; table.Columns.Add(c1);
			DataColumn c2 = new DataColumn("Orden", typeof(System.Int32)); c2.AllowDBNull = false; table.Columns.Add(c2);
			DataColumn c3 = new DataColumn("IdProveedor", typeof(System.String)); c3.AllowDBNull = false; table.Columns.Add(c3);
			DataColumn c4 = new DataColumn("FechaVencimiento", typeof(System.DateTime)); c4.AllowDBNull = false; table.Columns.Add(c4);
			DataColumn c5 = new DataColumn("ImporteVencimiento", typeof(System.Decimal)); c5.AllowDBNull = false; table.Columns.Add(c5);
			DataColumn c6 = new DataColumn("FechaImpresion", typeof(System.DateTime)); c6.AllowDBNull = true; table.Columns.Add(c6);
			DataColumn c7 = new DataColumn("IdSysFactura", typeof(System.Int64)); c7.AllowDBNull = false; table.Columns.Add(c7);
			DataColumn c8 = new DataColumn("IdVencimientoVentas", typeof(System.Int64)); c8.AllowDBNull = true; table.Columns.Add(c8);
			copy.ColumnMappings.Add("IdVencimiento", "IdVencimiento" );
			copy.ColumnMappings.Add("Orden", "Orden" );
			copy.ColumnMappings.Add("IdProveedor", "IdProveedor" );
			copy.ColumnMappings.Add("FechaVencimiento", "FechaVencimiento" );
			copy.ColumnMappings.Add("ImporteVencimiento", "ImporteVencimiento" );
			copy.ColumnMappings.Add("FechaImpresion", "FechaImpresion" );
			copy.ColumnMappings.Add("IdSysFactura", "IdSysFactura" );
			copy.ColumnMappings.Add("IdVencimientoVentas", "IdVencimientoVentas" );
			foreach (VencimientoCompra entity in entities)
			{
			    // Only entities in the Added state are copied; unchanged, modified or deleted
			    // entries in the same list are skipped without error.
			    if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = table.NewRow();
				// IdVencimiento is taken from the entity as it is, so the caller must assign
				// unique keys before the bulk insert.
				row["IdVencimiento"] = (System.Int64)entity.IdVencimiento;
				row["Orden"] = (System.Int32)entity.Orden;
				row["IdProveedor"] = (System.String)entity.IdProveedor;
				row["FechaVencimiento"] = (System.DateTime)entity.FechaVencimiento;
				row["ImporteVencimiento"] = (System.Decimal)entity.ImporteVencimiento;
				row["FechaImpresion"] = entity.FechaImpresion.HasValue ? (object)entity.FechaImpresion : System.DBNull.Value;
				row["IdSysFactura"] = (System.Int64)entity.IdSysFactura;
				row["IdVencimientoVentas"] = entity.IdVencimientoVentas.HasValue ? (object)entity.IdVencimientoVentas : System.DBNull.Value;
				table.Rows.Add(row);
			}
			
			// All rows are sent in one call. If it throws, no entity below is marked as accepted,
			// so the list can be retried.
			try
			{
				copy.WriteToServer(table);
			}
			finally
			{
				copy.Close();
			}
			// AcceptChanges runs only after the server write succeeds, and it uses the same Added
			// filter so the same entities are accepted that were copied.
			foreach (VencimientoCompra entity in entities)
			{
			    if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				entity.OriginalIdVencimiento = entity.IdVencimiento;
				entity.AcceptChanges();
			}
		}	
		#endregion	
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.VencimientoCompra object into the database using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="VencimientoCompra"/> object will be updated to reflect any 
		/// values generated by the datasource during saving, such as an identity column.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.VencimientoCompra object to insert.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.VencimientoCompra entity)
		{	
		    // save data using a stored procedure		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_Insert");
			// The requesting event is raised before the parameters are added, so handlers see a
			// command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Insert", entity));
			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, entity.IdVencimiento);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@FechaVencimiento", DbType.DateTime, entity.FechaVencimiento);
			// The amount is sent as Currency, which SQL Server maps to money with four decimal
			// places. For example, 12.34567 is rounded to 12.3457.
			database.AddInParameter(commandWrapper, "@ImporteVencimiento", DbType.Currency, entity.ImporteVencimiento);
			database.AddInParameter(commandWrapper, "@FechaImpresion", DbType.DateTime, entity.FechaImpresion.HasValue ? (object)entity.FechaImpresion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura);
			database.AddInParameter(commandWrapper, "@IdVencimientoVentas", DbType.Int64, entity.IdVencimientoVentas.HasValue ? (object)entity.IdVencimientoVentas : System.DBNull.Value);
			// Each custom field adds a parameter named "@" plus its field name, so the insert and
			// update procedures must declare a parameter for every custom field defined for this
			// entity.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(VencimientoCompra));
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// After insert, the original key becomes the current key, so a following Update
			// addresses the row that was just written.
			entity.OriginalIdVencimiento = entity.IdVencimiento;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper,"Insert", entity));
			
			// The insert succeeded when the affected row count is nonzero; zero gives false
			// without an exception.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
        /// <summary>
        /// Updates a row in the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.VencimientoCompra object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.VencimientoCompra entity)
		{
		    // save data using a stored procedure		
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "VencimientoCompra_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdVencimiento", DbType.Int64, entity.IdVencimiento); 
			// Both the current and the original key are sent, so the procedure can change the
			// primary key of the row identified by its old value.
			database.AddInParameter(commandWrapper, "@OriginalIdVencimiento", DbType.Int64, entity.OriginalIdVencimiento);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden); 
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor); 
			database.AddInParameter(commandWrapper, "@FechaVencimiento", DbType.DateTime, entity.FechaVencimiento); 
			database.AddInParameter(commandWrapper, "@ImporteVencimiento", DbType.Currency, entity.ImporteVencimiento); 
			database.AddInParameter(commandWrapper, "@FechaImpresion", DbType.DateTime, entity.FechaImpresion.HasValue ? (object)entity.FechaImpresion : System.DBNull.Value); 
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura); 
			database.AddInParameter(commandWrapper, "@IdVencimientoVentas", DbType.Int64, entity.IdVencimientoVentas.HasValue ? (object)entity.IdVencimientoVentas : System.DBNull.Value); 
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(VencimientoCompra));
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// The original key is reset only after the update, so later updates use the key that
			// is now stored.
			entity.OriginalIdVencimiento = entity.IdVencimiento;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the requested event here, whereas Insert runs it before, so
			// Update handlers still see the entity as modified.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);	
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="VencimientoCompra"/> object into the database using a stored procedure using transaction object.
		/// </summary>
		/// 
		/// <remarks>In additional to the <see cref="VencimientoCompra"/> object being saved, this methods
		/// also saves the values of any property that are loaded with it's child collections.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">A <see cref="VencimientoCompra"/> object to save.</param>
		/// <param name="deepSaveType">Accepts a <see cref="DeepSave"/> value. Use DeepSaveType.IncludeChildren to include all child properties during the save or DeepSaveType.ExcludeChildren to ignore all child properties during the save. The default is DeepSaveType.IncludeChildren</param> 
		/// <param name="childTypes">Accepts an of array of System.Type objects, and uses when deepSaveType is set to DeepSaveType.IncludeChildren.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.VencimientoCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region VencimientoCompraSource
			// Parent records are saved first so that their keys exist before this row refers to
			// them. The foreign key is then copied back from the saved parent.
			if (CanDeepSave(entity, "FacturaCompra|IdSysFacturaSource", deepSaveType, innerList) && entity.IdSysFacturaSource != null)
			{
				DataRepository.FacturaCompraProvider.Save(transactionManager, entity.IdSysFacturaSource);
				entity.IdSysFactura = entity.IdSysFacturaSource.IdSysFactura;
			}
			#endregion 
			
			#region VencimientoCompraVencimientoSource
			if (CanDeepSave(entity, "Vencimiento|IdVencimientoVentasSource", deepSaveType, innerList) && entity.IdVencimientoVentasSource != null)
			{
				DataRepository.VencimientoProvider.Save(transactionManager, entity.IdVencimientoVentasSource);
				// The sales due-date link takes the key of the saved Vencimiento, which overwrites
				// any value set directly on IdVencimientoVentas.
				entity.IdVencimientoVentas = entity.IdVencimientoVentasSource.IdVencimiento;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// A root that is not deleted is saved before its payments, so each payment can take
			// the root's key. A deleted root is saved only after the payments have been handled,
			// so child rows are processed before the parent row is removed.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<Pago>
			if (CanDeepSave(entity.PagoCollection, "List<Pago>|PagoCollection", deepSaveType, innerList))
			{
				foreach(Pago child in entity.PagoCollection)
				{
					if(child.IdVencimientoSource != null)
					{
						// A payment linked to its own source object keeps that object's key.
						// Otherwise it is attached to this due date.
						child.IdVencimiento = child.IdVencimientoSource.IdVencimiento;
					}
					else
					{
						child.IdVencimiento = entity.IdVencimiento;
					}

				}

				// Deleted items are included in the check, so removing every payment from the
				// collection still reaches the database.
				if (entity.PagoCollection.Count > 0 || entity.PagoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PagoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Pago >) DataRepository.PagoProvider.DeepSave,
					new object[] { transactionManager, entity.PagoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// handle deep saves
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Arguments are bound by position to the DeepSave signature. Changing that
				// signature breaks this call only at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			deepHandles = null;
			// The result is true whenever a non-null entity was processed; the outcome of the
			// individual saves is not reflected here.
			return true;
		}
		#endregion
	} // end class
} // end namespace
