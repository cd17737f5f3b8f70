using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPConfiguracionProviderBase"/> implementation.
	/// It provides abstract methods for the methods implemented in the subclasses (CRUD methods).
	///</summary>
	///<remarks>
	/// The subclasses have to override the events they want to be raised.
	/// It is unnecessary to call the base method in the subclasses because of the implementation in this class.
	///</remarks>
	public class GPConfiguracionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPConfiguracion, Obvobex.Altrix.Model.GPConfiguracionKey>
	{
		#region Variables
		/// <summary>
		/// ConnectionString
		/// </summary>
		private System.String _connectionString;
		
		#endregion
		
		/// <summary>
		/// Create a new instance class of GPConfiguracionProviderBaseCore class.
		/// </summary>
		public GPConfiguracionProviderBaseCore(System.String connectionString)
		{
			// The connection string is stored as given. Each operation builds its own database
			// object from it when no transaction manager is supplied.
			_connectionString = connectionString;
		}

	#region Properties

		///<summary>
		/// Gets or sets the ConnectionString property.
		///</summary>
		public System.String ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion
		#region Get Methods
		
		///<summary>
		/// Gets all rows from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of GPConfiguracion objects.</returns>
		/// <exception cref="T:System.Data.DataException"/>
		public override Obvobex.Altrix.Model.TList<GPConfiguracion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConfiguracion_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<GPConfiguracion> entityList = new Obvobex.Altrix.Model.TList<GPConfiguracion>();
			try
			{
				// The requesting event is raised with the empty list before execution, so handlers
				// can inspect or change the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// With a transaction manager, the command joins that transaction's connection.
				// Without one, it runs on a connection created from the connection string.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed in the finally block, so the connection is released even
				// when Fill or an event handler throws.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConfiguracionKey key)
		{
			// The key object is unpacked to its single id column, so key-based deletes and
			// id-based deletes run the same stored procedure.
			return Delete(transactionManager, key.IdGPConfiguracion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGPConfiguracion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idGPConfiguracion)
		{
			// Passing a null transaction manager makes the delete run on its own connection,
			// outside any transaction.
			return Delete(null, _idGPConfiguracion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGPConfiguracion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idGPConfiguracion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConfiguracion_Delete");
			database.AddInParameter(commandWrapper, "@IdGPConfiguracion", DbType.Int32, _idGPConfiguracion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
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
			// A delete that affects no rows reports false. Any positive count converts to true.
			if(results == 0) {return false;}
			commandWrapper = null;
			return (Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Returns an instance of the Entity class based on the primary key values.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>And instance of GPConfiguracion class.</returns>
		public override Obvobex.Altrix.Model.GPConfiguracion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConfiguracionKey key)
		{
			return GetByIdGPConfiguracion(transactionManager, key.IdGPConfiguracion);
		}
		
		/// <summary>
		/// 	Returns an instance of the Entity class based on the primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGPConfiguracion"></param>
		/// <returns>Returns an instance of GPConfiguracion class.</returns>
		public Obvobex.Altrix.Model.GPConfiguracion GetByIdGPConfiguracion(TransactionManager transactionManager, System.Int32 _idGPConfiguracion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConfiguracion_GetByIdGPConfiguracion");
			Obvobex.Altrix.Model.TList<GPConfiguracion> entityList = new Obvobex.Altrix.Model.TList<GPConfiguracion>();
			database.AddInParameter(commandWrapper, "@IdGPConfiguracion", DbType.Int32, _idGPConfiguracion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGPConfiguracion", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGPConfiguracion", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity and no row returns null. More than one row for a
			// primary key is treated as a data error.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			
			if (entityList.Count == 0)
			{
				return null;
			}
				
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;GPConfiguracion&gt; From a DataReader that contains the list of fields in the order they apear in the database table..
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> that contains the result set.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns></returns>
		/// <exception cref="T:System.Data.DataException"/>
		public static TList<GPConfiguracion> Fill(IDataReader reader, TList<GPConfiguracion> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPConfiguracion));
			// List-changed notifications are switched off while rows are added, so bound listeners
			// see one refresh at the end instead of one per row. They are switched back on after
			// the loop, even when no row was read.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPConfiguracion c = new GPConfiguracion();
				// Entity events are suppressed while the properties are set, so loading does not
				// raise change notifications for values that came from the database.
				c.SuppressEntityEvents = true;
				// Column ordinals are the GPConfiguracionColumn enum value minus one, because the
				// enum starts at 1 and the reader is zero-based. For example, if IdGPConfiguracion
				// is 1, it is read from ordinal 0. Reordering the enum or the stored procedure's
				// select list breaks every read here.
				c.IdGPConfiguracion = (System.Int32)reader[((int)GPConfiguracionColumn.IdGPConfiguracion - 1)];
				// The original key is recorded so a later Update can find the row by its old id,
				// even after IdGPConfiguracion has been changed in memory.
				c.OriginalIdGPConfiguracion = c.IdGPConfiguracion;
				c.ImprimeEtiquetaSaco = (System.Boolean)reader[((int)GPConfiguracionColumn.ImprimeEtiquetaSaco - 1)];
				c.ImprimeEtiquetaRecepcion = (System.Boolean)reader[((int)GPConfiguracionColumn.ImprimeEtiquetaRecepcion - 1)];
				c.EsSiloUnico = (System.Boolean)reader[((int)GPConfiguracionColumn.EsSiloUnico - 1)];
				c.IntegracionERP = (System.Boolean)reader[((int)GPConfiguracionColumn.IntegracionERP - 1)];
				c.VersionERPJSON = (System.String)reader[((int)GPConfiguracionColumn.VersionERPJSON - 1)];
				c.TipoRepositorioERP = (System.String)reader[((int)GPConfiguracionColumn.TipoRepositorioERP - 1)];
				c.UsaMPV = (System.Boolean)reader[((int)GPConfiguracionColumn.UsaMPV - 1)];
				c.ServirPedidoExpedido = (System.Boolean)reader[((int)GPConfiguracionColumn.ServirPedidoExpedido - 1)];
				// Nullable columns are checked with IsDBNull first, because casting DBNull to
				// Boolean? throws. Non-nullable columns are cast directly and throw if the
				// database returns NULL.
				c.MuestraFabricacion = (reader.IsDBNull(((int)GPConfiguracionColumn.MuestraFabricacion - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.MuestraFabricacion - 1)];
				c.MuestraExpedicion = (reader.IsDBNull(((int)GPConfiguracionColumn.MuestraExpedicion - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.MuestraExpedicion - 1)];
				c.MuestraRecepcion = (reader.IsDBNull(((int)GPConfiguracionColumn.MuestraRecepcion - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.MuestraRecepcion - 1)];
				c.IntegracionERPConsumos = (System.Boolean)reader[((int)GPConfiguracionColumn.IntegracionERPConsumos - 1)];
				c.IntegracionERPProduccion = (reader.IsDBNull(((int)GPConfiguracionColumn.IntegracionERPProduccion - 1)))?null:(System.Int32?)reader[((int)GPConfiguracionColumn.IntegracionERPProduccion - 1)];
				c.ExpedicionesStock = (reader.IsDBNull(((int)GPConfiguracionColumn.ExpedicionesStock - 1)))?null:(System.Int32?)reader[((int)GPConfiguracionColumn.ExpedicionesStock - 1)];
				// LoteGenerado is a reference type, so a NULL column becomes a null string rather
				// than an empty one.
				c.LoteGenerado = (reader.IsDBNull(((int)GPConfiguracionColumn.LoteGenerado - 1)))?null:(System.String)reader[((int)GPConfiguracionColumn.LoteGenerado - 1)];
				c.Generado = (System.Int32)reader[((int)GPConfiguracionColumn.Generado - 1)];
				c.UsaHistoricoFormula = (reader.IsDBNull(((int)GPConfiguracionColumn.UsaHistoricoFormula - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.UsaHistoricoFormula - 1)];
				// Custom fields are read by column name, not by ordinal. Each configured field
				// must therefore appear in the result set, or GetOrdinal throws.
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as a new or modified row.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
		rows.RaiseListChangedEvents = true;
		return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPConfiguracion"/> object from the <see cref="IDataReader"/> that contains the result set from the database table's native order..
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> that points to the result set to fill the data from.</param>
		/// <param name="entity">The <see cref="GPConfiguracion"/> object to refresh.</param>
		/// <exception cref="T:System.Data.DataException"/>
		public static void RefreshEntity(IDataReader reader, GPConfiguracion entity)
		{
			// If the reader has no row, the entity is left as it was and no exception is raised.
			if (!reader.Read())
				return;

			entity.IdGPConfiguracion = (System.Int32)reader[((int)GPConfiguracionColumn.IdGPConfiguracion - 1)];
			// This reads the key by name while the line above reads it by ordinal. Both must
			// resolve to the same column.
			entity.OriginalIdGPConfiguracion = (System.Int32)reader["IdGPConfiguracion"];
			entity.ImprimeEtiquetaSaco = (System.Boolean)reader[((int)GPConfiguracionColumn.ImprimeEtiquetaSaco - 1)];
			entity.ImprimeEtiquetaRecepcion = (System.Boolean)reader[((int)GPConfiguracionColumn.ImprimeEtiquetaRecepcion - 1)];
			entity.EsSiloUnico = (System.Boolean)reader[((int)GPConfiguracionColumn.EsSiloUnico - 1)];
			entity.IntegracionERP = (System.Boolean)reader[((int)GPConfiguracionColumn.IntegracionERP - 1)];
			entity.VersionERPJSON = (System.String)reader[((int)GPConfiguracionColumn.VersionERPJSON - 1)];
			entity.TipoRepositorioERP = (System.String)reader[((int)GPConfiguracionColumn.TipoRepositorioERP - 1)];
			entity.UsaMPV = (System.Boolean)reader[((int)GPConfiguracionColumn.UsaMPV - 1)];
			entity.ServirPedidoExpedido = (System.Boolean)reader[((int)GPConfiguracionColumn.ServirPedidoExpedido - 1)];
			entity.MuestraFabricacion = (reader.IsDBNull(((int)GPConfiguracionColumn.MuestraFabricacion - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.MuestraFabricacion - 1)];
			entity.MuestraExpedicion = (reader.IsDBNull(((int)GPConfiguracionColumn.MuestraExpedicion - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.MuestraExpedicion - 1)];
			entity.MuestraRecepcion = (reader.IsDBNull(((int)GPConfiguracionColumn.MuestraRecepcion - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.MuestraRecepcion - 1)];
			entity.IntegracionERPConsumos = (System.Boolean)reader[((int)GPConfiguracionColumn.IntegracionERPConsumos - 1)];
			entity.IntegracionERPProduccion = (reader.IsDBNull(((int)GPConfiguracionColumn.IntegracionERPProduccion - 1)))?null:(System.Int32?)reader[((int)GPConfiguracionColumn.IntegracionERPProduccion - 1)];
			entity.ExpedicionesStock = (reader.IsDBNull(((int)GPConfiguracionColumn.ExpedicionesStock - 1)))?null:(System.Int32?)reader[((int)GPConfiguracionColumn.ExpedicionesStock - 1)];
			entity.LoteGenerado = (reader.IsDBNull(((int)GPConfiguracionColumn.LoteGenerado - 1)))?null:(System.String)reader[((int)GPConfiguracionColumn.LoteGenerado - 1)];
			entity.Generado = (System.Int32)reader[((int)GPConfiguracionColumn.Generado - 1)];
			entity.UsaHistoricoFormula = (reader.IsDBNull(((int)GPConfiguracionColumn.UsaHistoricoFormula - 1)))?null:(System.Boolean?)reader[((int)GPConfiguracionColumn.UsaHistoricoFormula - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPConfiguracion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to pull the data from.</param>
		/// <param name="entity">The <see cref="GPConfiguracion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPConfiguracion entity)
		{
			// Only the first row of the first table is used. An empty table throws here, before
			// any property is set.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdGPConfiguracion = (System.Int32)dataRow["IdGPConfiguracion"];
			entity.OriginalIdGPConfiguracion = (System.Int32)dataRow["IdGPConfiguracion"];
			entity.ImprimeEtiquetaSaco = (System.Boolean)dataRow["ImprimeEtiquetaSaco"];
			entity.ImprimeEtiquetaRecepcion = (System.Boolean)dataRow["ImprimeEtiquetaRecepcion"];
			entity.EsSiloUnico = (System.Boolean)dataRow["EsSiloUnico"];
			entity.IntegracionERP = (System.Boolean)dataRow["IntegracionERP"];
			entity.VersionERPJSON = (System.String)dataRow["VersionERPJSON"];
			entity.TipoRepositorioERP = (System.String)dataRow["TipoRepositorioERP"];
			entity.UsaMPV = (System.Boolean)dataRow["UsaMPV"];
			entity.ServirPedidoExpedido = (System.Boolean)dataRow["ServirPedidoExpedido"];
			entity.MuestraFabricacion = Convert.IsDBNull(dataRow["MuestraFabricacion"]) ? null : (System.Boolean?)dataRow["MuestraFabricacion"];
			entity.MuestraExpedicion = Convert.IsDBNull(dataRow["MuestraExpedicion"]) ? null : (System.Boolean?)dataRow["MuestraExpedicion"];
			entity.MuestraRecepcion = Convert.IsDBNull(dataRow["MuestraRecepcion"]) ? null : (System.Boolean?)dataRow["MuestraRecepcion"];
			entity.IntegracionERPConsumos = (System.Boolean)dataRow["IntegracionERPConsumos"];
			entity.IntegracionERPProduccion = Convert.IsDBNull(dataRow["IntegracionERPProduccion"]) ? null : (System.Int32?)dataRow["IntegracionERPProduccion"];
			entity.ExpedicionesStock = Convert.IsDBNull(dataRow["ExpedicionesStock"]) ? null : (System.Int32?)dataRow["ExpedicionesStock"];
			entity.LoteGenerado = Convert.IsDBNull(dataRow["LoteGenerado"]) ? null : (System.String)dataRow["LoteGenerado"];
			entity.Generado = (System.Int32)dataRow["Generado"];
			entity.UsaHistoricoFormula = Convert.IsDBNull(dataRow["UsaHistoricoFormula"]) ? null : (System.Boolean?)dataRow["UsaHistoricoFormula"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in <see cret="IEntity"/> object.
		/// Deep Load with Space Optimization.
		/// the Child Type Enumeration is used to exclude child object properties that are not required.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Entity to load.</param>
		/// <param name="deep">Loads the n level deep hierarchy of.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">The collection of all <see cref="GPConfiguracion"/> child property types that should be loaded when <see cref="DeepLoadType.Exclude"/>.</param>
		/// <param name="innerList">A collection of child types used for N level Deep Loading.</param>
		/// <exception cref="T:System.Data.DataException"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConfiguracion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Methods
		
		#region Find
		
		/// <summary>
		/// Finds Rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="FilterParameterCollection"/> object.</param>
		/// <param name="orderBy">A string containing column names used for custom ordering, in the direction specified (ORDER BY clause).</param> 
		/// <returns>Returns a typed collection of GPConfiguracion objects.</returns>
		public override Obvobex.Altrix.Model.TList<GPConfiguracion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter collection is replaced by an empty one, so the dynamic find runs with
			// no conditions and the loop below adds no parameters.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and the filters are passed so the command can build its where clause
			// and ORDER BY from them. Each filter's value is then bound as a parameter of the same
			// name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConfiguracion_Find_Dynamic", typeof(GPConfiguracionColumn), sqlFilterParameters, orderBy);
			SqlFilterParameter speed;
			
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				speed = sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, speed.Name, speed.DbType, speed.GetValue());
			}

			Obvobex.Altrix.Model.TList<GPConfiguracion> entityList = new Obvobex.Altrix.Model.TList<GPConfiguracion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		
		#endregion
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a collection of rows into the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A TList&lt;GPConfiguracion&gt; instance.</param>
		/// <exception cref="T:System.Data.DataException"/>
		/// <exception cref="T:System.Data.ConstraintException"/>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPConfiguracion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// Bulk copy reuses the open transaction's connection and transaction only when the
			// manager is open. Otherwise it opens its own connection and is not enlisted in any
			// caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row fails the copy rather than being written.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 seconds is six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = @"GPConfiguracion";
			// The in-memory table mirrors the destination columns one to one. AllowDBNull matches
			// the entity's nullable properties, so a non-nullable column left without a value is
			// rejected when the row is added.
			DataTable table = new DataTable();
			DataColumn c1 = new DataColumn(@"IdGPConfiguracion", typeof(System.Int32));
			c1.AllowDBNull = false;
			table.Columns.Add(c1);
			DataColumn c2 = new DataColumn(@"ImprimeEtiquetaSaco", typeof(System.Boolean));
			c2.AllowDBNull = false;
			table.Columns.Add(c2);
			DataColumn c3 = new DataColumn(@"ImprimeEtiquetaRecepcion", typeof(System.Boolean));
			c3.AllowDBNull = false;
			table.Columns.Add(c3);
			DataColumn c4 = new DataColumn(@"EsSiloUnico", typeof(System.Boolean));
			c4.AllowDBNull = false;
			table.Columns.Add(c4);
			DataColumn c5 = new DataColumn(@"IntegracionERP", typeof(System.Boolean));
			c5.AllowDBNull = false;
			table.Columns.Add(c5);
			DataColumn c6 = new DataColumn(@"VersionERPJSON", typeof(System.String));
			c6.AllowDBNull = false;
			table.Columns.Add(c6);
			DataColumn c7 = new DataColumn(@"TipoRepositorioERP", typeof(System.String));
			c7.AllowDBNull = false;
			table.Columns.Add(c7);
			DataColumn c8 = new DataColumn(@"UsaMPV", typeof(System.Boolean));
			c8.AllowDBNull = false;
			table.Columns.Add(c8);
			DataColumn c9 = new DataColumn(@"ServirPedidoExpedido", typeof(System.Boolean));
			c9.AllowDBNull = false;
			table.Columns.Add(c9);
			DataColumn c10 = new DataColumn(@"MuestraFabricacion", typeof(System.Boolean));
			c10.AllowDBNull = true;
			table.Columns.Add(c10);
			DataColumn c11 = new DataColumn(@"MuestraExpedicion", typeof(System.Boolean));
			c11.AllowDBNull = true;
			table.Columns.Add(c11);
			DataColumn c12 = new DataColumn(@"MuestraRecepcion", typeof(System.Boolean));
			c12.AllowDBNull = true;
			table.Columns.Add(c12);
			DataColumn c13 = new DataColumn(@"IntegracionERPConsumos", typeof(System.Boolean));
			c13.AllowDBNull = false;
			table.Columns.Add(c13);
			DataColumn c14 = new DataColumn(@"IntegracionERPProduccion", typeof(System.Int32));
			c14.AllowDBNull = true;
			table.Columns.Add(c14);
			DataColumn c15 = new DataColumn(@"ExpedicionesStock", typeof(System.Int32));
			c15.AllowDBNull = true;
			table.Columns.Add(c15);
			DataColumn c16 = new DataColumn(@"LoteGenerado", typeof(System.String));
			c16.AllowDBNull = true;
			table.Columns.Add(c16);
			DataColumn c17 = new DataColumn(@"Generado", typeof(System.Int32));
			c17.AllowDBNull = false;
			table.Columns.Add(c17);
			DataColumn c18 = new DataColumn(@"UsaHistoricoFormula", typeof(System.Boolean));
			c18.AllowDBNull = true;
			table.Columns.Add(c18);
			// Mappings are by name, so the column order in the DataTable does not need to match
			// the destination table.
			bulkCopy.ColumnMappings.Add(@"IdGPConfiguracion", @"IdGPConfiguracion");
			bulkCopy.ColumnMappings.Add(@"ImprimeEtiquetaSaco", @"ImprimeEtiquetaSaco");
			bulkCopy.ColumnMappings.Add(@"ImprimeEtiquetaRecepcion", @"ImprimeEtiquetaRecepcion");
			bulkCopy.ColumnMappings.Add(@"EsSiloUnico", @"EsSiloUnico");
			bulkCopy.ColumnMappings.Add(@"IntegracionERP", @"IntegracionERP");
			bulkCopy.ColumnMappings.Add(@"VersionERPJSON", @"VersionERPJSON");
			bulkCopy.ColumnMappings.Add(@"TipoRepositorioERP", @"TipoRepositorioERP");
			bulkCopy.ColumnMappings.Add(@"UsaMPV", @"UsaMPV");
			bulkCopy.ColumnMappings.Add(@"ServirPedidoExpedido", @"ServirPedidoExpedido");
			bulkCopy.ColumnMappings.Add(@"MuestraFabricacion", @"MuestraFabricacion");
			bulkCopy.ColumnMappings.Add(@"MuestraExpedicion", @"MuestraExpedicion");
			bulkCopy.ColumnMappings.Add(@"MuestraRecepcion", @"MuestraRecepcion");
			bulkCopy.ColumnMappings.Add(@"IntegracionERPConsumos", @"IntegracionERPConsumos");
			bulkCopy.ColumnMappings.Add(@"IntegracionERPProduccion", @"IntegracionERPProduccion");
			bulkCopy.ColumnMappings.Add(@"ExpedicionesStock", @"ExpedicionesStock");
			bulkCopy.ColumnMappings.Add(@"LoteGenerado", @"LoteGenerado");
			bulkCopy.ColumnMappings.Add(@"Generado", @"Generado");
			bulkCopy.ColumnMappings.Add(@"UsaHistoricoFormula", @"UsaHistoricoFormula");
		
			foreach (GPConfiguracion entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entities in the same list are skipped.
				if( entity.EntityState == EntityState.Added )
				{
					DataRow row = table.NewRow();
					row[@"IdGPConfiguracion"] = entity.IdGPConfiguracion;
					row[@"ImprimeEtiquetaSaco"] = entity.ImprimeEtiquetaSaco;
					row[@"ImprimeEtiquetaRecepcion"] = entity.ImprimeEtiquetaRecepcion;
					row[@"EsSiloUnico"] = entity.EsSiloUnico;
					row[@"IntegracionERP"] = entity.IntegracionERP;
					row[@"VersionERPJSON"] = entity.VersionERPJSON;
					row[@"TipoRepositorioERP"] = entity.TipoRepositorioERP;
					row[@"UsaMPV"] = entity.UsaMPV;
					row[@"ServirPedidoExpedido"] = entity.ServirPedidoExpedido;
					// Nullable values are written as DBNull, because a DataRow does not accept a
					// null Nullable as a missing value.
					row[@"MuestraFabricacion"] = (entity.MuestraFabricacion == null) ? System.DBNull.Value : (object)((System.Boolean)entity.MuestraFabricacion);
					row[@"MuestraExpedicion"] = (entity.MuestraExpedicion == null) ? System.DBNull.Value : (object)((System.Boolean)entity.MuestraExpedicion);
					row[@"MuestraRecepcion"] = (entity.MuestraRecepcion == null) ? System.DBNull.Value : (object)((System.Boolean)entity.MuestraRecepcion);
					row[@"IntegracionERPConsumos"] = entity.IntegracionERPConsumos;
					row[@"IntegracionERPProduccion"] = (entity.IntegracionERPProduccion == null) ? System.DBNull.Value : (object)((System.Int32)entity.IntegracionERPProduccion);
					row[@"ExpedicionesStock"] = (entity.ExpedicionesStock == null) ? System.DBNull.Value : (object)((System.Int32)entity.ExpedicionesStock);
					row[@"LoteGenerado"] = entity.LoteGenerado;
					row[@"Generado"] = entity.Generado;
					row[@"UsaHistoricoFormula"] = (entity.UsaHistoricoFormula == null) ? System.DBNull.Value : (object)((System.Boolean)entity.UsaHistoricoFormula);
					table.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they keep their Added state and can be retried.
			foreach (GPConfiguracion entity in entities)
			{
				if( entity.EntityState == EntityState.Added )
				{
					entity.OriginalIdGPConfiguracion = entity.IdGPConfiguracion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a GPConfiguracion object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A GPConfiguracion object.</param>
		/// <returns>Returns true if Insert operation is successful else false.</returns>
		/// <exception cref="T:System.Data.DataException"/>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConfiguracion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The requesting event is raised before the parameters are added, so handlers see a
			// command without them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConfiguracion_Insert");			

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdGPConfiguracion", DbType.Int32, entity.IdGPConfiguracion);
			database.AddInParameter(commandWrapper, "@ImprimeEtiquetaSaco", DbType.Boolean, entity.ImprimeEtiquetaSaco);
			database.AddInParameter(commandWrapper, "@ImprimeEtiquetaRecepcion", DbType.Boolean, entity.ImprimeEtiquetaRecepcion);
			database.AddInParameter(commandWrapper, "@EsSiloUnico", DbType.Boolean, entity.EsSiloUnico);
			database.AddInParameter(commandWrapper, "@IntegracionERP", DbType.Boolean, entity.IntegracionERP);
			database.AddInParameter(commandWrapper, "@VersionERPJSON", DbType.String, entity.VersionERPJSON);
			database.AddInParameter(commandWrapper, "@TipoRepositorioERP", DbType.String, entity.TipoRepositorioERP);
			database.AddInParameter(commandWrapper, "@UsaMPV", DbType.Boolean, entity.UsaMPV);
			database.AddInParameter(commandWrapper, "@ServirPedidoExpedido", DbType.Boolean, entity.ServirPedidoExpedido);
			// Missing nullable values are sent as DBNull, so the stored procedure receives SQL
			// NULL rather than a default.
			database.AddInParameter(commandWrapper, "@MuestraFabricacion", DbType.Boolean, (entity.MuestraFabricacion.HasValue ? (object) entity.MuestraFabricacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MuestraExpedicion", DbType.Boolean, (entity.MuestraExpedicion.HasValue ? (object) entity.MuestraExpedicion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MuestraRecepcion", DbType.Boolean, (entity.MuestraRecepcion.HasValue ? (object) entity.MuestraRecepcion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IntegracionERPConsumos", DbType.Boolean, entity.IntegracionERPConsumos);
			database.AddInParameter(commandWrapper, "@IntegracionERPProduccion", DbType.Int32, (entity.IntegracionERPProduccion.HasValue ? (object) entity.IntegracionERPProduccion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ExpedicionesStock", DbType.Int32, (entity.ExpedicionesStock.HasValue ? (object) entity.ExpedicionesStock : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@LoteGenerado", DbType.String, entity.LoteGenerado);
			database.AddInParameter(commandWrapper, "@Generado", DbType.Int32, entity.Generado);
			database.AddInParameter(commandWrapper, "@UsaHistoricoFormula", DbType.Boolean, (entity.UsaHistoricoFormula.HasValue ? (object) entity.UsaHistoricoFormula : System.DBNull.Value));

			// Custom fields are appended as extra parameters named "@" plus the field name. The
			// stored procedure must declare a matching parameter for each one.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPConfiguracion));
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
			// After the insert, the current id becomes the original id, so a following Update
			// targets the row just written.
			entity.OriginalIdGPConfiguracion = entity.IdGPConfiguracion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The affected-row count becomes the result: zero gives false, any positive count
			// gives true.
			return (System.Convert.ToBoolean(results));
		}		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPConfiguracion object to update.</param>
		/// <returns>Returns true is operation success.</returns>
		/// <exception cref="T:System.Data.DataException"/>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConfiguracion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPConfiguracion_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Both the current and the original id are sent, so the procedure can locate the row
			// by its old key while changing the key itself.
			database.AddInParameter(commandWrapper, "@IdGPConfiguracion", DbType.Int32, entity.IdGPConfiguracion);
			database.AddInParameter(commandWrapper, "@OriginalIdGPConfiguracion", DbType.Int32, entity.OriginalIdGPConfiguracion);
			database.AddInParameter(commandWrapper, "@ImprimeEtiquetaSaco", DbType.Boolean, entity.ImprimeEtiquetaSaco);
			database.AddInParameter(commandWrapper, "@ImprimeEtiquetaRecepcion", DbType.Boolean, entity.ImprimeEtiquetaRecepcion);
			database.AddInParameter(commandWrapper, "@EsSiloUnico", DbType.Boolean, entity.EsSiloUnico);
			database.AddInParameter(commandWrapper, "@IntegracionERP", DbType.Boolean, entity.IntegracionERP);
			database.AddInParameter(commandWrapper, "@VersionERPJSON", DbType.String, entity.VersionERPJSON);
			database.AddInParameter(commandWrapper, "@TipoRepositorioERP", DbType.String, entity.TipoRepositorioERP);
			database.AddInParameter(commandWrapper, "@UsaMPV", DbType.Boolean, entity.UsaMPV);
			database.AddInParameter(commandWrapper, "@ServirPedidoExpedido", DbType.Boolean, entity.ServirPedidoExpedido);
			database.AddInParameter(commandWrapper, "@MuestraFabricacion", DbType.Boolean, (entity.MuestraFabricacion.HasValue ? (object) entity.MuestraFabricacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MuestraExpedicion", DbType.Boolean, (entity.MuestraExpedicion.HasValue ? (object) entity.MuestraExpedicion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@MuestraRecepcion", DbType.Boolean, (entity.MuestraRecepcion.HasValue ? (object) entity.MuestraRecepcion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IntegracionERPConsumos", DbType.Boolean, entity.IntegracionERPConsumos);
			database.AddInParameter(commandWrapper, "@IntegracionERPProduccion", DbType.Int32, (entity.IntegracionERPProduccion.HasValue ? (object) entity.IntegracionERPProduccion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ExpedicionesStock", DbType.Int32, (entity.ExpedicionesStock.HasValue ? (object) entity.ExpedicionesStock : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@LoteGenerado", DbType.String, entity.LoteGenerado);
			database.AddInParameter(commandWrapper, "@Generado", DbType.Int32, entity.Generado);
			database.AddInParameter(commandWrapper, "@UsaHistoricoFormula", DbType.Boolean, (entity.UsaHistoricoFormula.HasValue ? (object) entity.UsaHistoricoFormula : System.DBNull.Value));

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPConfiguracion));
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
			// The original id is moved forward only after the statement has run. If execution
			// throws, the old key is kept for a retry.
			entity.OriginalIdGPConfiguracion = entity.IdGPConfiguracion;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the requested event, so handlers still see the entity in
			// its modified state.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}		
		#endregion
	
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the GPConfiguracion object with criteria based of a child 
		/// property collection only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections with the GPConfiguracion object.
		/// Deep Save with Space Optimization.
		///	the Child Types Enumeration is used to exclude child object properties that are not required.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPConfiguracion instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of child types used for N level Deep Loading.</param>
		/// <exception cref="T:System.Data.DataException"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPConfiguracion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			// A null entity returns false without touching the database. Otherwise the method
			// always returns true.
			if (entity == null)
			{
				return false;
			}
			
			// An entity that is not deleted is saved before its child handles run, so children can
			// refer to a row that already exists.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
							
			// A deleted entity is saved only after the child handles run, so dependent rows are
			// handled before the row itself is removed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			return true; 
		}
		
		#endregion
	} // end class
} // end namespace
