using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region HistoricoActivoNodoFilterBuilder
	
	/// <summary>
	///	Represents a Filter Builder object for the <see cref="HistoricoActivoNodo"/> type.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoActivoNodoFilterBuilder : SqlFilterBuilder<HistoricoActivoNodoColumn>
	{
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the <see cref="HistoricoActivoNodoFilterBuilder"/> class.
		/// </summary>
		public HistoricoActivoNodoFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <see cref="HistoricoActivoNodoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public HistoricoActivoNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <see cref="HistoricoActivoNodoFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, otherwise OR operator.</param>
		public HistoricoActivoNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion HistoricoActivoNodoFilterBuilder
	
	#region HistoricoActivoNodoParameterBuilder
	
	/// <summary>
	///	Represents a Parameter Builder object for the <see cref="HistoricoActivoNodo"/> type.
	/// </summary>
	[CLSCompliant(true)]
	public class HistoricoActivoNodoParameterBuilder : ParameterizedSqlFilterBuilder<HistoricoActivoNodoColumn>
	{
	
		#region Constructors
		
		/// <summary>
		///	Initializes a new instance of the <see cref="HistoricoActivoNodoParameterBuilder"/> class.
		/// </summary>
		public HistoricoActivoNodoParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <see cref="HistoricoActivoNodoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public HistoricoActivoNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <see cref="HistoricoActivoNodoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> use AND operator, otherwise OR operator.</param>
		public HistoricoActivoNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	#endregion HistoricoActivoNodoParameterBuilder
	
	#region HistoricoActivoNodoProviderBaseCore

	/// <summary>
	///	This class is the base class for any <see cref="HistoricoActivoNodoProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data in Microsoft SQL.
	/// </summary>
	public class HistoricoActivoNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.HistoricoActivoNodo, Obvobex.Altrix.Model.HistoricoActivoNodoKey>
	{
		/// <summary>
		/// The connection string is held per provider instance, and every operation creates its own
		/// SqlDatabase from it.
		/// </summary>
		string _connectionString = null;
		
		/// <summary>
		/// Construye una instancia de  HistoricoActivoNodoProviderBase.
		/// </summary>
		public HistoricoActivoNodoProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Conexión por defecto para las bases de datos.
		/// </summary>
		public string ConnectionString 
		{
			// Changing this value affects only later calls. Commands already built keep the
			// database they were created with.
			set {_connectionString = value;}
			get {return _connectionString;}
		}

		#region Get Methods
		
		#region GetAll
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> class.</returns>
		public override TList<HistoricoActivoNodo> GetAll(TransactionManager transactionManager)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_Get_List");
			IDataReader reader = null;
			TList<HistoricoActivoNodo> rows = new TList<HistoricoActivoNodo>();
			
			try
			{
				// The requesting event fires before execution with the still-empty list, and the
				// requested event fires only after a successful fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager, the command joins its connection and transaction.
				// With null, Utility runs it on a fresh connection from the database object.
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
				// The reader is closed in finally so the connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		#endregion GetAll
		#endregion Get Methods
		#region Delete Row Methods
		
		/// <summary>
		///		Excluye una fila de 'HistoricoActivoNodo' usando como clave primaria una PK específica.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="key">Objeto HistoricoActivoNodoKey.</param>
		/// <returns>Un valor booleano true o false, informando si la operación se realizó o no correctamente.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoActivoNodoKey key)
		{
			// Only the key's IdHistoricoActivoNodo is used, so a null key throws before any
			// database work.
			return Delete(transactionManager, key.IdHistoricoActivoNodo);
		}
		
		/// <summary>
		///		Excluye una fila de 'HistoricoActivoNodo' usando como clave primaria una PK específica.
		/// </summary>
		/// <param name="_idHistoricoActivoNodo">Valor.</param>
		public bool Delete(long _idHistoricoActivoNodo)
		{
			return Delete(null, _idHistoricoActivoNodo);
		}
		
		/// <summary>
		///		Excluye una fila de 'HistoricoActivoNodo' usando como clave primaria una PK específica.
		/// </summary>
		/// <remarks>El llamador es responsable de establecer una conexión segura.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="_idHistoricoActivoNodo">Valor.</param>
		public bool Delete(TransactionManager transactionManager, long _idHistoricoActivoNodo)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdHistoricoActivoNodo", DbType.Int64, _idHistoricoActivoNodo);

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
			
			// Zero affected rows means no row had that key, and the method returns false without
			// raising an error.
			if (results == 0)
			{
				return false;
			}
				
			commandWrapper = null;
			
			// Any nonzero count converts to true. For example, 1 gives true, and so would 2 if the
			// procedure touched more rows.
			return System.Convert.ToBoolean(results);
			
		}
		
		#endregion Delete Row Methods

		#region Custom Get 
		
		#region GetByIdActivo
		/// <summary>
		/// 	Selects rows from the datasource based on the filter.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> instance.</returns>
		public TList<HistoricoActivoNodo> GetByIdActivo(int _idActivo)
		{
			// Passing null for the transaction means the lookup runs on its own connection.
			return GetByIdActivo(null, _idActivo);
		}
		#endregion GetByIdActivo
		
		#region GetByIdActivo
		/// <summary>
		/// 	Selects rows from the datasource based on the filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="_idActivo"></param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> instance.</returns>
		public TList<HistoricoActivoNodo> GetByIdActivo(TransactionManager transactionManager, int _idActivo)
		{
			// Create database
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_GetByIdActivo");
			
			// create recordset
			TList<HistoricoActivoNodo> entityList = new TList<HistoricoActivoNodo>();
				
			// Add Input Parameters
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
	
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
			

			// Read results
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
				
				// Any number of rows may match one asset, so the whole list is returned, and it is
				// empty when none match.
				Fill(reader, entityList);
							OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return entityList;
		}
		#endregion GetByIdActivo
		
		#region GetByIdNode
		/// <summary>
		/// 	Selects rows from the datasource based on the filter.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> instance.</returns>
		public TList<HistoricoActivoNodo> GetByIdNode(int _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		#endregion GetByIdNode
		
		#region GetByIdNode
		/// <summary>
		/// 	Selects rows from the datasource based on the filter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="_idNode"></param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> instance.</returns>
		public TList<HistoricoActivoNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
			// Create database
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_GetByIdNode");
			
			// create recordset
			TList<HistoricoActivoNodo> entityList = new TList<HistoricoActivoNodo>();
				
			// Add Input Parameters
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
	
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			

			// Read results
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
				
				// Like the asset lookup, a node can have many history rows, and an empty list
				// means no match.
				Fill(reader, entityList);
							OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return entityList;
		}
		#endregion GetByIdNode
		#endregion Custom Get
		
		#region Get By Index Methods
		
		/// <summary>
		///	 Returns a <see cref="HistoricoActivoNodo"/> class based on its primary key values.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a <see cref="HistoricoActivoNodo"/> class or a null reference (Nothing in Visual Basic)
		/// if no matching row found.</returns>
		/// <remarks>Obtiene una instancía via PK - No olvides luego aplicar los cambios con AceptChanges()!.</remarks>
		public override HistoricoActivoNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoActivoNodoKey key)
		{
			// Reading by key delegates to the primary-key lookup and inherits its
			// null-or-one-or-throw result.
			return GetByIdHistoricoActivoNodo(transactionManager, key.IdHistoricoActivoNodo);
		}
		
		
		#region GetByIdHistoricoActivoNodo
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="_idHistoricoActivoNodo"></param>
		/// <returns>A <see cref="HistoricoActivoNodo"/> value.</returns>
		public HistoricoActivoNodo GetByIdHistoricoActivoNodo(TransactionManager transactionManager, long _idHistoricoActivoNodo)
		{
			// Create database
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_GetByIdHistoricoActivoNodo");
			
			// create recordset
			TList<HistoricoActivoNodo> entityList = new TList<HistoricoActivoNodo>();
				
			// Add Input Parameters
			database.AddInParameter(commandWrapper, "@IdHistoricoActivoNodo", DbType.Int64, _idHistoricoActivoNodo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdHistoricoActivoNodo", entityList));

			// Read results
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdHistoricoActivoNodo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			// A primary-key lookup yields zero or one row. Zero returns null, and more than one is
			// treated as corrupt data and raises a DataException rather than picking one.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion GetByIdHistoricoActivoNodo
		#endregion
		
		#region Custom Methods
		
		#region Trace
		/// <summary>
		/// 	Executes the _HistoricoActivoNodo_Trace stored procedure.
		/// </summary>
		/// <param name="idActivo"></param>
		/// <param name="conectado"></param>
		/// <param name="idNode"></param>
		public void Trace(System.Nullable<System.Int64> idActivo, System.Nullable<System.Boolean> conectado, System.Nullable<System.Int64> idNode)
		{
			Trace(null, idActivo, conectado, idNode);
		}
		
		/// <summary>
		/// 	Executes the _HistoricoActivoNodo_Trace stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="idActivo"></param>
		/// <param name="conectado"></param>
		/// <param name="idNode"></param>
		public void Trace(TransactionManager transactionManager, System.Nullable<System.Int64> idActivo, System.Nullable<System.Boolean> conectado, System.Nullable<System.Int64> idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure's command is built directly with GetStoredProcCommand, not through
			// StoredProcedureProvider, unlike the other operations here.
			DbCommand commandWrapper = database.GetStoredProcCommand("_HistoricoActivoNodo_Trace");
			
			// Each argument is nullable, so a null reaches the procedure as a database NULL.
			// IdActivo and IdNode are sent as Int64 here, although the entity stores them as
			// Int32.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int64, idActivo);
			database.AddInParameter(commandWrapper, "@Conectado", DbType.Boolean, conectado);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int64, idNode);
			
			// No entity is involved, so a typed null is passed to pick the IEntity overload of
			// CommandEventArgs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Trace", (IEntity)null));
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Trace", (IEntity)null));
		}
		
		#endregion
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;HistoricoActivoNodo&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> instance.</param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> instance.</returns>
		public static TList<HistoricoActivoNodo> Fill(IDataReader reader, TList<HistoricoActivoNodo> rows)
		{
			// The custom-field list is fetched once per call rather than once per row, so every
			// row gets the same extra columns. When it is null, only the five fixed columns are
			// read.
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoActivoNodo));

			// List-changed notifications are turned off while rows are appended and turned back on
			// after the loop, so bound consumers see one batch instead of one event per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				HistoricoActivoNodo c = new HistoricoActivoNodo();
				// Entity events stay suppressed while the fields are assigned, so loading a row
				// does not look like a user edit.
				c.SuppressEntityEvents = true;

				// The fixed columns are read by position, so the stored procedure must return
				// IdHistoricoActivoNodo, Fecha, IdActivo, Conectado and IdNode in that order. A
				// NULL in any of these makes its cast throw.
				c.IdHistoricoActivoNodo = (System.Int64)reader[0];
				c.Fecha = (System.DateTime)reader[1];
				c.IdActivo = (System.Int32)reader[2];
				c.Conectado = (System.Boolean)reader[3];
				c.IdNode = (System.Int32)reader[4];

				if (lineaTablaList != null)
				{
					foreach (LineaTabla lineaTabla in lineaTablaList)
					{
						// Custom fields are looked up by column name, not position. GetOrdinal
						// throws if the result set lacks a configured field.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}

				// AcceptChanges runs before events are switched back on, so each entity is added
				// to the list in its unchanged state.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
	
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="HistoricoActivoNodo"/> object with the specified entity.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="entity">A <see cref="HistoricoActivoNodo"/> object.</param>
		public static void RefreshEntity(IDataReader reader, HistoricoActivoNodo entity)
		{
			// If the reader has no row, the method returns and leaves the entity untouched,
			// including its change state.
			if (!reader.Read()) return;
			
			entity.IdHistoricoActivoNodo = (System.Int64)reader[0];
			entity.Fecha = (System.DateTime)reader[1];
			entity.IdActivo = (System.Int32)reader[2];
			entity.Conectado = (System.Boolean)reader[3];
			entity.IdNode = (System.Int32)reader[4];
			

			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="HistoricoActivoNodo"/> object with the specified entity.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="HistoricoActivoNodo"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, HistoricoActivoNodo entity)
		{
			// This overload assumes the first table has at least one row. An empty result throws
			// rather than returning. Columns are read by name here, unlike the reader overload,
			// which reads by position.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdHistoricoActivoNodo = (System.Int64)dataRow["IdHistoricoActivoNodo"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.IdActivo = (System.Int32)dataRow["IdActivo"];
			entity.Conectado = (System.Boolean)dataRow["Conectado"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			

			entity.AcceptChanges();
		}
		
		#endregion Fill Methods
		
		#region DeepLoad Methods
			
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="entity">A <see cref="HistoricoActivoNodo"/> instance.</param>
		/// <param name="deep">A Boolean value indicating if the entity should be deep loaded.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">Type collection of the child property objects to load <seealso cref="DeepLoadType"/>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoActivoNodo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Activo
			// A related asset is fetched only when none is attached yet, so an already loaded or
			// caller-supplied IdActivoSource is never overwritten.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) && entity.IdActivoSource == null)
			{
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo);
				
				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and reset afterwards, so the
					// related entity loads without walking its own children.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Activo

			#region OrganizacionActivo
			// The node follows the same rule as the asset: it is loaded only when IdNodeSource is
			// still null, using the IdNode foreign key.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion OrganizacionActivo

			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			// No handlers are registered in this entity's load, so this loop runs zero times. It
			// keeps the same shape as providers that do have child collections.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the datasource that correspond to the specified filter parameters
		///		and pages the results.
		/// </summary>
		///	<remarks>
		/// 	When using the Microsoft SQL provider, you can provide a comma delimited list of 
		/// 	column names to the orderByClause parameter to perform a dynamic order by.
		///		For example, "LastName ASC, FirstName DESC".
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects that represents the WHERE clause of the 
		/// SQL SELECT statement that is executed.</param>
		/// <param name="orderBy">A string that specifies how to sort the results. Can be an empty string or a null reference 
		/// (Nothing in Visual Basic) that indicates that the results shoud not be sorted.</param>
		/// <returns>A <see cref="TList&lt;HistoricoActivoNodo&gt;"/> containing the results of the query.</returns>
		public override TList<HistoricoActivoNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		
			// A null filter collection becomes an empty one, so the dynamic search runs with no
			// WHERE conditions and returns every row.
			SqlFilterParameterCollection sqlParams = null;
			
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The column enum and the filters are passed while the command is built so that the
			// dynamic statement and the orderBy text are produced from them. The values are then
			// bound as parameters below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_Find_Dynamic", typeof(HistoricoActivoNodoColumn), sqlParams, orderBy);
			
			for (int idx = 0; idx < sqlParams.Count; idx++)
			{
				SqlFilterParameter p = sqlParams[idx];
				// Each filter value is added as its own typed parameter under the name the builder
				// generated. The names must match what the command text refers to.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			TList<HistoricoActivoNodo> rows = new TList<HistoricoActivoNodo>();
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
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 	Perform a SqlBulkCopy operation against a collection of <see cref="HistoricoActivoNodo"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="entities">The entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<HistoricoActivoNodo> entities)
		{
		
					#region Create DataTable
					
					SqlBulkCopy bulkCopy = null;
					
					// When an open transaction exists, the bulk copy reuses its connection and
					// transaction, so the insert commits or rolls back with the rest of the work.
					// Otherwise it opens its own connection outside any transaction.
					if (transactionManager != null && transactionManager.IsOpen)
					{
						SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
						SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
			
						// CheckConstraints makes the server enforce table constraints during the
						// copy, which a bulk copy skips by default.
						bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
					}
					else
					{
						bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
					}
			
					// increase timeout to 6 minutes
					bulkCopy.BulkCopyTimeout = 360; 
					// The destination name must match the table exactly. Source columns are mapped
					// by name below, so the DataTable column order does not have to match the
					// table.
					bulkCopy.DestinationTableName = "HistoricoActivoNodo";

					DataTable table = new DataTable();

					DataColumn column = default(DataColumn);
			
					// add columns
					
					// Column 0 : IdHistoricoActivoNodo (Type : System.Int64)
					column = table.Columns.Add("IdHistoricoActivoNodo", typeof(System.Int64));
					column.AllowDBNull = false;
					
					// Column 1 : Fecha (Type : System.DateTime)
					column = table.Columns.Add("Fecha", typeof(System.DateTime));
					column.AllowDBNull = false;
					
					// Column 2 : IdActivo (Type : System.Int32)
					column = table.Columns.Add("IdActivo", typeof(System.Int32));
					column.AllowDBNull = false;
					
					// Column 3 : Conectado (Type : System.Boolean)
					column = table.Columns.Add("Conectado", typeof(System.Boolean));
					column.AllowDBNull = false;
					
					// Column 4 : IdNode (Type : System.Int32)
					column = table.Columns.Add("IdNode", typeof(System.Int32));
					column.AllowDBNull = false;
			
					// Add Columns Mappings
					
					bulkCopy.ColumnMappings.Add("IdHistoricoActivoNodo", "IdHistoricoActivoNodo");
					bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
					bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
					bulkCopy.ColumnMappings.Add("Conectado", "Conectado");
					bulkCopy.ColumnMappings.Add("IdNode", "IdNode");


					// now add rows
					
					foreach (HistoricoActivoNodo entity in entities)
					{
						// Only entities in the Added state are copied. Modified, deleted or
						// unchanged entities in the same list are silently skipped, and an empty
						// list sends an empty table.
						if (entity.EntityState == EntityState.Added)
						{
							DataRow row = table.NewRow();
					
							// build new row							
							row["IdHistoricoActivoNodo"] = entity.IdHistoricoActivoNodo;
							row["Fecha"] = entity.Fecha;
							row["IdActivo"] = entity.IdActivo;
							row["Conectado"] = entity.Conectado;
							row["IdNode"] = entity.IdNode;
					
							// add new row to data table
							table.Rows.Add(row);
						}
					}

					#endregion

					#region Send to server
					
					// The whole table is sent in one call. If it throws, no entity reaches
					// AcceptChanges and all of them stay Added for a retry.
					try
					{
						bulkCopy.WriteToServer(table);
					}
					finally
					{
						bulkCopy.Close();
					}
					
					// Accept changes
					foreach (HistoricoActivoNodo entity in entities)
					{
						// AcceptChanges runs only on entities that were Added, which are the same
						// ones copied above, so the two loops must test the same condition.
						if (entity.EntityState == EntityState.Added)
						{
							entity.AcceptChanges();
						}
					}
					
					#endregion

		} // End method

		#endregion
		
		/// <summary>
		/// 	Inserts a <see cref="HistoricoActivoNodo"/> object using a SQL INSERT clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="entity">The entity.</param>
		/// <returns>A boolean representing the sucess of the insert operation.</returns>
		/// <remarks>
		/// After inserting, the primary key property is updated with the value returned by the database.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, HistoricoActivoNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is an output parameter of size 8 bytes for Int64. The database assigns it,
			// and it is read back only after the command has run.
			database.AddOutParameter(commandWrapper, "@IdHistoricoActivoNodo", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);
			database.AddInParameter(commandWrapper, "@Conectado", DbType.Boolean, entity.Conectado);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);

			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoActivoNodo));
			
			if (lineaTablaList != null)
			{
				foreach (LineaTabla lineaTabla in lineaTablaList)
				{
					// Custom fields become extra parameters named "@" plus the field name. For
					// example, a field "Lote" is sent as "@Lote", so the procedure must declare a
					// matching parameter for each configured field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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

			object commandResult = database.GetParameterValue(commandWrapper, "@IdHistoricoActivoNodo");
			// The cast requires the procedure to set the output. A DBNull here throws, and the
			// entity keeps its old key and its Added state.
			entity.IdHistoricoActivoNodo = (System.Int64)commandResult;

	
			// AcceptChanges runs after the generated key is stored, so the entity leaves the
			// insert unchanged and carries its database identity.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (System.Convert.ToBoolean(results));
		}
		
		/// <summary>
		/// 	Updates a row in the <see cref="HistoricoActivoNodo"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="entity">The instance of <see cref="HistoricoActivoNodo"/> to Update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, HistoricoActivoNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoActivoNodo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Create Input Parameters
			database.AddInParameter(commandWrapper, "@IdHistoricoActivoNodo", DbType.Int64, entity.IdHistoricoActivoNodo);	
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);	
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo);	
			database.AddInParameter(commandWrapper, "@Conectado", DbType.Boolean, entity.Conectado);	
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoActivoNodo));
			
			if (lineaTablaList != null)
			{
				foreach (LineaTabla lineaTabla in lineaTablaList)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
								
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged whatever the affected-row count, so a false result
			// still clears its dirty state.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
		
		#region DeepSave Methods

		/// <summary>
		/// Performs a deep <see cref="Save(HistoricoActivoNodo)"/> of the specified entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance, 
		/// this parameter could be a null reference (Nothing in Visual Basic) and if so created a new connection for this operation.</param>
		/// <param name="entity">A <see cref="HistoricoActivoNodo"/> instance representing the row used to update or insert.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance used to indicate the properties to save in the database.</param>
		/// <param name="childTypes">Type collection of the child property objects to load.<seealso cref="DeepSaveType"/></param>
		/// <param name="innerList">A collection of child types for easy access.</param>		
		public override bool DeepSave(TransactionManager transactionManager, HistoricoActivoNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// Parent entities are saved before this row so their keys exist first. The key is then
			// copied back, so an asset that was just inserted gives its new IdActivo to this row.
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}			
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
	
			// A row that is not being deleted is saved after its parents and before the deferred
			// handlers run.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			#region Fire Events
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted row is saved last, after the handlers, so the delete happens only once
			// dependent work has run.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			#endregion 
			
			// DeepSave returns true whenever the entity is non-null. It does not report whether
			// the individual saves affected any rows.
			return true;
		}
		
		#endregion
	} // End HistoricoActivoNodoProviderBaseCore
	#endregion HistoricoActivoNodoProviderBaseCore
	
	#region HistoricoActivoNodoProviderBase
	
	/// <summary>
	/// This class is the base class for any <see cref="HistoricoActivoNodoProviderBaseCore"/> implementation.
	///	It exposes methods to retrieve and persist data in Microsoft SQL.
	/// </summary>
	public class HistoricoActivoNodoProviderBase : HistoricoActivoNodoProviderBaseCore
	{ 
		/// <summary>
		/// Constructor
		/// </summary>
		public HistoricoActivoNodoProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
	#endregion HistoricoActivoNodoProviderBase
} // end namespace
