#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	
#endregion

namespace Obvobex.Altrix.Data.Bases
{ 
	///<summary>
	/// This class is the base class for any <see cref="SGAEtiquetasProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="EntityProviderBase{SGAEtiquetas, SGAEtiquetasKey}.GetAll"/>, <see cref="GetByMatricula(TransactionManager, System.String)"/>,  <see cref="GetByIdArticulo(System.String)"/> etc...)
	/// and manage (<see cref="Delete(Obvobex.Altrix.Model.SGAEtiquetasKey)"/>, <see cref="Insert(Obvobex.Altrix.Model.SGAEtiquetas)"/>, <see cref="Update(Obvobex.Altrix.Model.SGAEtiquetas)"/>)
	/// <see cref="SGAEtiquetas"/> objects.
	///</summary>
	public class SGAEtiquetasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAEtiquetas, Obvobex.Altrix.Model.SGAEtiquetasKey>
	{
		///<summary>
		/// The underlying connection string used to exec the command.
		///</summary>
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SGAEtiquetasProviderBaseCore"/> class.
		/// <param name="connectionString">The underlying connection string used to exec the command</param>
        /// </summary>
		public SGAEtiquetasProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		#region Get methods T-SQL

		/// <summary>
		/// 	Gets all rows from the data source.
		/// </summary>
		/// <remarks>Code generator,  <c>SqlProviderGetGenerator Method</c>.</remarks>
		/// <returns>A <see cref="TList&lt;SGAEtiquetas&gt;"/> class containing all <see cref="SGAEtiquetas"/> objects from the datasource.</returns>
		public override Obvobex.Altrix.Model.TList<SGAEtiquetas> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_Get_List");
			IDataReader reader = null;       
			TList<SGAEtiquetas> rows  = new TList<SGAEtiquetas>();
						
			try
			{
				// Subscribers get the command before it executes and the filled list after,
				// through the same rows instance.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager, the read runs on its connection and transaction and
				// sees its uncommitted changes. Otherwise a separate connection is used.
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
				// The reader is closed in finally so the connection is released even if Fill or an
				// event handler throws.
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
	    #region Delete Methods
	    
		/// <summary>
		///	This method enables you to delete a <see cref="SGAEtiquetas"/> object 
		/// from the database using its composite primary key.
		///</summary>
		/// <param name="key"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// <br>
		/// InParamter #0: Matricula - Primary Key.</br>
		/// 
		/// Code Generator,  <c>SqlProviderDeleteGenerator Method</c>
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAEtiquetasKey key)
		{
			// The key holds only Matricula, so deleting by key and deleting by code do the same
			// thing.
			return Delete(transactionManager, key.Matricula);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the strongly typed <see cref="Delete(Obvobex.Altrix.Model.SGAEtiquetas)"/> version instead.
		/// Deletes based on primary key(s) using the non default connection used when this provider was created.
		/// 
		/// Code Generator,  <c>SqlProviderDeleteGenerator Method</c>.
		/// </remarks>
		/// <param name="_matricula">.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(System.String _matricula)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _matricula);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the strongly typed <see cref="Delete(Obvobex.Altrix.Model.SGAEtiquetas)"/> version instead.
		/// Deletes based on primary key(s) using a specific transaction manager.
		/// Code Generator,  <c>SqlProviderDeleteGenerator Method</c>.
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _matricula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_Delete" );

						
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, _matricula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);				
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no label had that code. This returns false rather than
			// throwing.
			if (results == 0)
				return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdArticulo
		public Obvobex.Altrix.Model.TList<SGAEtiquetas> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_SGAEtiquetas_1 index.
		/// </summary>
		/// <remarks>
		/// Get rows using the IX_SGAEtiquetas_1 index. Code Generator, <c>SqlProviderSelectGenerator Method</c>.
		/// </remarks>
		/// <returns>A <see cref="TList&lt;SGAEtiquetas&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SGAEtiquetas> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_GetByIdArticulo");
			TList<SGAEtiquetas> rows  = new TList<SGAEtiquetas>();
			// IdArticulo is not unique. Any number of labels may come back, and none gives an
			// empty list rather than null.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (!(reader == null)) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its composite primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>
		/// Code Generator,  <c>GeneratedSProcDal.GetSelectIndex Method</c>
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SGAEtiquetas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAEtiquetasKey key)
		{
			// The composite key has only Matricula, so lookup by key is a lookup by license-plate
			// code.
			return GetByMatricula(transactionManager, key.Matricula );
		}
		
					
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_SGAEtiquetas_1 index.
		/// </summary>
		/// <remarks>
		/// Code Generator,  <c>SqlProviderSelectGenerator Method</c>
		/// </remarks>
		/// <returns>A <see cref="SGAEtiquetas"/> class.</returns>
		public Obvobex.Altrix.Model.SGAEtiquetas GetByMatricula(TransactionManager transactionManager, System.String _matricula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_GetByMatricula");
			TList<SGAEtiquetas> rows  = new TList<SGAEtiquetas>();
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, _matricula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByMatricula", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByMatricula", rows));
			}
			finally
			{
				if (!(reader == null))
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			// Matricula is the primary key, so at most one row is expected. Zero rows gives null,
			// not an exception. Two or more means the result set contradicts the key and is
			// reported as a DataException.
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
		
		#region Fill Methods

		/// <summary>
		///	Fills a <see cref="TList&lt;SGAEtiquetas&gt;"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>Code Generator,  <c>SqlProviderBaseCore.GeneratedSProcDal.GetDynamicFieldsForFill Method</c></remarks>
		public static TList<SGAEtiquetas> Fill(IDataReader reader, TList<SGAEtiquetas> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAEtiquetas));
			
			// List change notifications are turned off for the whole read loop, so listeners are
			// not notified once per added row. They are turned back on only after the reader is
			// exhausted. If reading throws, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				SGAEtiquetas c = new SGAEtiquetas();				
				// Entity events are suppressed while columns are copied in, so that loading does
				// not look like a user edit. They are turned back on only after AcceptChanges
				// marks the entity unchanged.
				c.SuppressEntityEvents = true;
				// The reader is read by position, so the stored procedure must return columns in
				// this order: 0 Matricula to 10 ControlCalidad. Columns 0, 6 and 10 are cast
				// without a DBNull check, so a null in any of them throws InvalidCastException.
				c.Matricula = (System.String)reader[0];
                // OriginalMatricula starts equal to the loaded key so Update can locate the row
                // even if Matricula is edited afterwards.
                c.OriginalMatricula = c.Matricula;
				c.IdDocumento = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.TipoDocumento = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdArticulo = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.IdLote = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.NumEtiqueta = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
				c.FechaCreacion = (System.DateTime)reader[6];
				c.FechaLectura = (reader.IsDBNull(7)) ? null : (System.DateTime?)reader[7];
				c.TipoEtiqueta = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.Impresora = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.ControlCalidad = (System.Boolean)reader[10];

				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by column name, not position. Every
						// configured field must therefore be present in the result set, or
						// GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}

				// AcceptChanges must come after every column and custom field is set, so the
				// entity reaches the caller in the unchanged state. Otherwise a later Save would
				// treat a freshly read row as modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
	
			return rows;
		}
		/// <summary>
		/// Refreshes the <see cref="SGAEtiquetas"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>Code Generator,  <c>SqlProviderBaseCore.GeneratedSProcDal.GetDynamicFieldsForFillEntityReset Method</c></remarks>
		public static void RefreshEntity(IDataReader reader, SGAEtiquetas entity)
		{
			// An empty reader leaves the entity untouched and still in its current change state.
			if (!reader.Read())
				return;
			
			entity.Matricula = (System.String)reader[0];
			entity.OriginalMatricula = (System.String)reader["Matricula"];
			entity.IdDocumento = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.TipoDocumento = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdArticulo = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.IdLote = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.NumEtiqueta = (reader.IsDBNull(5)) ? null : (System.Int32?)reader[5];
			entity.FechaCreacion = (System.DateTime)reader[6];
			entity.FechaLectura = (reader.IsDBNull(7)) ? null : (System.DateTime?)reader[7];
			entity.TipoEtiqueta = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.Impresora = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.ControlCalidad = (System.Boolean)reader[10];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="SGAEtiquetas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>Code Generator,  <c>DataSetProviderBaseCore.GeneratedSProcDal.GetDynamicFieldsForFillEntity Method</c></remarks>
		public static void RefreshEntity(DataSet dataSet, SGAEtiquetas entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Matricula = (System.String)dataRow["Matricula"];
			entity.OriginalMatricula = (System.String)dataRow["Matricula"];
			entity.IdDocumento = (Convert.IsDBNull(dataRow["IdDocumento"])) ? null : (System.String)dataRow["IdDocumento"];
			entity.TipoDocumento = (Convert.IsDBNull(dataRow["TipoDocumento"])) ? null : (System.String)dataRow["TipoDocumento"];
			entity.IdArticulo = (Convert.IsDBNull(dataRow["IdArticulo"])) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"])) ? null : (System.String)dataRow["IdLote"];
			entity.NumEtiqueta = (Convert.IsDBNull(dataRow["NumEtiqueta"])) ? null : (System.Int32?)dataRow["NumEtiqueta"];
			entity.FechaCreacion = (System.DateTime)dataRow["FechaCreacion"];
			entity.FechaLectura = (Convert.IsDBNull(dataRow["FechaLectura"])) ? null : (System.DateTime?)dataRow["FechaLectura"];
			entity.TipoEtiqueta = (Convert.IsDBNull(dataRow["TipoEtiqueta"])) ? null : (System.String)dataRow["TipoEtiqueta"];
			entity.Impresora = (Convert.IsDBNull(dataRow["Impresora"])) ? null : (System.String)dataRow["Impresora"];
			entity.ControlCalidad = (System.Boolean)dataRow["ControlCalidad"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in the <see cref="IEntity"/> object, all the way down to the 
		/// lowest children and its children, based on the Type of the <see cref="DeepLoadType"/> provided.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="SGAEtiquetas"/> object.</param>
		/// <param name="deep">
		/// Boolean. <c>False</c> to save only the top level object. <c>True</c> to recursively save every item in the 
		/// <see cref="TList&lt;T&gt;"/> to the database as well.</param>
		/// <param name="deepLoadType">Type of <see cref="DeepLoadType"/> to load.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of the Properties you wish to load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> Collection used for deep load.</param>
		override public void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAEtiquetas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// An IEntity instance does not have a reference to itself so we have to exit now.
			if (entity == null) { return; }
            #region IdArticuloSource
			// The article is fetched only when the session allows this relation and the entity
			// does not already hold one. An already attached article is never reloaded or
			// replaced.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource",deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is passed as an empty string rather than null, so the article
				// lookup always gets a non-null key.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo == null ? string.Empty : entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only around the nested article load and cleared right
					// after. If that load throws, the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}//end
			#endregion
			
			// Load any external entities that this entity contains a reference to....
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion
       		
		#region Find Methods

		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters passed. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects which are passed through that control the Filter of the SELECT statement.</param>
		/// <param name="orderBy">A string which contains the ORDER BY Clause (without using the ORDER BY literal)</param>
		/// <returns>A <see cref="TList&lt;SGAEtiquetas&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<SGAEtiquetas> Find(Obvobex.Altrix.Data.TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParams = null;
			// A null filter collection is replaced by an empty one, so the dynamic query runs with
			// no conditions and returns every row.
			if (parameters == null)
			{
				filterParams = new SqlFilterParameterCollection();
			}
			else
			{
				filterParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and orderBy are used when building the command. orderBy is
			// the clause body without the ORDER BY keyword.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_Find_Dynamic", typeof(SGAEtiquetasColumn), filterParams, orderBy);


			foreach (SqlFilterParameter param in filterParams)
			{
				// Each filter contributes one named parameter, whose name must match the one used
				// when the command was built.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
 
			TList<SGAEtiquetas> rows  = new TList<SGAEtiquetas>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (!(reader == null)) {
					reader.Close();
				}
				commandWrapper = null;
			}
			
			
			return rows;
		}

		#endregion Find Methods

		
		#region SqlBulkCopy Methods

		/// <summary>
		/// 	Bulk inserts a list of <see cref="SGAEtiquetas"/> objects into the database.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="SGAEtiquetas"/> object.</param>
		/// <remarks>
		/// Code Generator,  <c>SqlProviderBaseCore.GeneratedSProcDal.GetBulkInsertMethod Method</c>.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<SGAEtiquetas> entities)
		{
			SqlBulkCopy bcp;
			// When a transaction manager is open, the bulk copy joins its connection and
			// transaction, so the rows commit or roll back with the rest of that work. Otherwise
			// the copy opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection innerConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction innerTransaction = transactionManager.TransactionObject as SqlTransaction;
				// With CheckConstraints, table constraints are enforced during the copy, so a row
				// that breaks one fails the write.
				bcp = new SqlBulkCopy(innerConnection, SqlBulkCopyOptions.CheckConstraints, innerTransaction);
			}
			else
			{
				bcp = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds. 360 gives a large load six minutes before the copy is
			// aborted.
			bcp.BulkCopyTimeout = 360;
			bcp.DestinationTableName = "SGAEtiquetas";

			DataTable schemaTable = new DataTable();
			DataColumn col;


			// The column order and nullability mirror the positional layout Fill reads: Matricula,
			// FechaCreacion and ControlCalidad are the non-null columns.
			col = schemaTable.Columns.Add(@"Matricula", typeof(System.String)); //0
			col.AllowDBNull = false;			
			col = schemaTable.Columns.Add(@"IdDocumento", typeof(System.String)); //1
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"TipoDocumento", typeof(System.String)); //2
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"IdArticulo", typeof(System.String)); //3
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"IdLote", typeof(System.String)); //4
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"NumEtiqueta", typeof(System.Int32)); //5
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"FechaCreacion", typeof(System.DateTime)); //6
			col.AllowDBNull = false;			
			col = schemaTable.Columns.Add(@"FechaLectura", typeof(System.DateTime)); //7
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"TipoEtiqueta", typeof(System.String)); //8
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"Impresora", typeof(System.String)); //9
			col.AllowDBNull = true;			
			col = schemaTable.Columns.Add(@"ControlCalidad", typeof(System.Boolean)); //10
			col.AllowDBNull = false;			


			bcp.ColumnMappings.Add(@"Matricula", @"Matricula");
			bcp.ColumnMappings.Add(@"IdDocumento", @"IdDocumento");
			bcp.ColumnMappings.Add(@"TipoDocumento", @"TipoDocumento");
			bcp.ColumnMappings.Add(@"IdArticulo", @"IdArticulo");
			bcp.ColumnMappings.Add(@"IdLote", @"IdLote");
			bcp.ColumnMappings.Add(@"NumEtiqueta", @"NumEtiqueta");
			bcp.ColumnMappings.Add(@"FechaCreacion", @"FechaCreacion");
			bcp.ColumnMappings.Add(@"FechaLectura", @"FechaLectura");
			bcp.ColumnMappings.Add(@"TipoEtiqueta", @"TipoEtiqueta");
			bcp.ColumnMappings.Add(@"Impresora", @"Impresora");
			bcp.ColumnMappings.Add(@"ControlCalidad", @"ControlCalidad");

			foreach(SGAEtiquetas entity in entities)
			{
				// Only entities in the Added state are copied into the bulk table. Modified,
				// unchanged and deleted entries in the same list are skipped and keep their state.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = schemaTable.NewRow();
					row["Matricula"] = entity.Matricula;
					row["IdDocumento"] = entity.IdDocumento;
					row["TipoDocumento"] = entity.TipoDocumento;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					// A null Nullable is stored as DBNull.Value, so the DataRow accepts it in a
					// column typed Int32 or DateTime.
					row["NumEtiqueta"] = entity.NumEtiqueta.HasValue ? (object)entity.NumEtiqueta : System.DBNull.Value;
					row["FechaCreacion"] = entity.FechaCreacion;
					row["FechaLectura"] = entity.FechaLectura.HasValue ? (object)entity.FechaLectura : System.DBNull.Value;
					row["TipoEtiqueta"] = entity.TipoEtiqueta;
					row["Impresora"] = entity.Impresora;
					row["ControlCalidad"] = entity.ControlCalidad;
					schemaTable.Rows.Add(row);
				}
			}
			
			try
			{
				bcp.WriteToServer(schemaTable);
			}
			finally
			{
				bcp.Close();
			}
			// Entities are marked unchanged only after WriteToServer returns. If the copy fails,
			// they stay Added and can be sent again.
			foreach(SGAEtiquetas entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalMatricula = entity.Matricula;
					entity.AcceptChanges();
				}
			}
		} // BulkInsert   
		#endregion SqlBulkCopy Methods
	
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="SGAEtiquetas"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SGAEtiquetas"/> object to insert.</param>
		/// <remarks>
		/// Code Generator,  <c>SqlProviderInsertGenerator Method</c>.
		/// Table "SGAEtiquetas" does not have Identity column.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAEtiquetas entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			// A missing NumEtiqueta or FechaLectura is sent as DBNull.Value, which the database
			// stores as NULL.
			database.AddInParameter(commandWrapper, "@NumEtiqueta", DbType.Int32, (entity.NumEtiqueta.HasValue ? (object) entity.NumEtiqueta  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaCreacion", DbType.DateTime, entity.FechaCreacion);
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, (entity.FechaLectura.HasValue ? (object) entity.FechaLectura  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoEtiqueta", DbType.String, entity.TipoEtiqueta);
			database.AddInParameter(commandWrapper, "@Impresora", DbType.String, entity.Impresora);
			database.AddInParameter(commandWrapper, "@ControlCalidad", DbType.Boolean, entity.ControlCalidad);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAEtiquetas));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each configured custom field becomes an extra parameter named after its
					// column, with its type taken from IdCampoSource. The stored procedure must
					// accept a parameter with that exact name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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



			// After insert, the current code becomes the original key, so a later Update on this
			// instance targets the row just written.
			entity.OriginalMatricula = entity.Matricula;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count is reported as true. Zero is reported as false.
			return Convert.ToBoolean(results);
		}
		#endregion Insert Methods
    	
		#region Update Methods
								
		/// <summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.SGAEtiquetas"/> object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SGAEtiquetas"/> object to update.</param>
		/// <remarks>
		/// Code Generator, <c>SqlProviderUpdateGenerator Method</c>.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAEtiquetas entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAEtiquetas_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			// OriginalMatricula is sent alongside the current Matricula so the stored procedure
			// can find the row by the key it was loaded with. This lets a label's license-plate
			// code be changed in place. Both values must be correct before this call.
			database.AddInParameter(commandWrapper, "@OriginalMatricula", DbType.String, entity.OriginalMatricula);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@NumEtiqueta", DbType.Int32, (entity.NumEtiqueta.HasValue ? (object) entity.NumEtiqueta : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@FechaCreacion", DbType.DateTime, entity.FechaCreacion);
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, (entity.FechaLectura.HasValue ? (object) entity.FechaLectura : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@TipoEtiqueta", DbType.String, entity.TipoEtiqueta);
			database.AddInParameter(commandWrapper, "@Impresora", DbType.String, entity.Impresora);
			database.AddInParameter(commandWrapper, "@ControlCalidad", DbType.Boolean, entity.ControlCalidad);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAEtiquetas));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Resyncing OriginalMatricula after the write makes the new code the lookup key for
			// any later Update or Delete. Without this, a second update after a key change would
			// target a code that no longer exists.
			entity.OriginalMatricula = entity.Matricula;		
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);	
		}
		
		#endregion Update Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Property collections in the <see cref="IEntity"/> object, all the way down to the 
		/// lowest children and its children, based on the Type of the <see cref="DeepSaveType"/> provided.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="SGAEtiquetas"/> object.</param>
		/// <param name="deepSaveType">Type of <see cref="DeepSaveType"/> to Save.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of the Properties you wish to Save.</param>
		/// <param name="innerList"><see cref="DeepSession"/> Collection of all items loaded so far.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// You can specify a subset of the child property collections to Save via the DeepSaveType.
		/// <example>
		/// Include only the parent object instance and its MyChildCollection Member Only in the Save
		/// <code>
		/// // Create an instance of the Provider
		/// SGAEtiquetasBaseProvider provider = (SGAEtiquetasBaseProvider) DataRepository.Provider;
		/// Type[] deepSaveTypes = { typeof(TList{MyChildCollection}) };
		/// bool result = provider.DeepSave(transactionManager, entity, deepSaveType, deepSaveTypes);
		/// </code>
		/// </example>
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAEtiquetas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
		
			// Save the Child property if it has been modified
			#region IdArticuloSource
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// The article is saved before the label so the label's IdArticulo refers to a row
				// that already exists.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The label's foreign key is copied from the saved article, so the label row
				// written next points at the article as it now stands.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
		
			// Save this object if not "deleted" because the Save method doesn't use the cascading keyword. That is why
			// we must save its parent object first.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// Save any external entities that this entity contains a reference to....			
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Save me last if I have been deleted, since we will need to access the properties collection
			// to update all children		
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;

			return true;
		}		
		#endregion

	}
}
