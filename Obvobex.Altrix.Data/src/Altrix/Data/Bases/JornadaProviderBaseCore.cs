using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="JornadaProviderBase"/> implementation. It exposes predefined Create, Update, Delete and Get methods against the data store.
	///</summary>
	
	[CLSCompliant(true)]
	public class JornadaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Jornada, Obvobex.Altrix.Model.JornadaKey>
	{
		#region Private Fields
	
		private string _connectionString = null; 
		
		#endregion
		
		#region Constructors

		///<summary>
		///	Creates a new instance using the given connection string.
		///</summary>
		///<param name="connectionString">The connection string to the data store.</param>
		public JornadaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties

		///<summary>
		///	Specifies the connection string for this instance.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}

		#endregion
		
		#region GetAll
		
		///<summary>
		///	Returns all rows from the Jornada table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Jornada objects.</returns>
		public override Obvobex.Altrix.Model.TList<Jornada> GetAll(TransactionManager transactionManager)
		{
			// GetAll takes no filter; every row returned by the procedure is loaded.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Jornada_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Jornada> entityList = new Obvobex.Altrix.Model.TList<Jornada>();
			 
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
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
				// The reader is closed even when Fill throws, so the connection it holds is
				// released.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		} // GetAll methods

		#endregion
		
		#region Delete Methods

        #region Delete - By PK(s)
		/// <summary>
		/// 	Deletes a row from the Jornada table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.JornadaKey key)
		{
			// Only IdJornada from the key is used.
			return Delete(transactionManager, key.IdJornada);
		}

		/// <summary>
		/// 	Deletes a row from the Jornada table.
		/// </summary>
		/// <remarks>Deletes based on a composite primary key consisting of the following fields:
		///		<c cref="Obvobex.Altrix.Model.JornadaColumn.IdJornada"/></remarks>
		/// <param name="_idJornada"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idJornada)
		{
			return Delete(null, _idJornada);
		}

		/// <summary>
		/// 	Deletes a row from the Jornada table.
		/// </summary>
		/// <remarks>Deletes based on a composite primary key consisting of the following fields:
		///		<c cref="Obvobex.Altrix.Model.JornadaColumn.IdJornada"/></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idJornada)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Jornada_Delete");
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, _idJornada);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// ExecuteNonQuery returns the affected row count. Zero means no row matched and gives
			// false.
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
			// On a zero result the method returns before clearing the command; both paths return
			// the same value as Convert.ToBoolean of the count.
			if (results == 0) { return false; }
			commandWrapper = null;
			// Any nonzero count converts to true.
			return Convert.ToBoolean(results);
        }
		#endregion
		#endregion

		#region Find By Methods
		
		#region GetByIdNode
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Jornada index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Jornada objects.</returns>
		public Obvobex.Altrix.Model.TList<Jornada> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			// A null transaction means the query runs on its own connection.
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Jornada index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Jornada objects.</returns>
		public Obvobex.Altrix.Model.TList<Jornada> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Jornada_GetByIdNode");
			
			Obvobex.Altrix.Model.TList<Jornada> entityList = new Obvobex.Altrix.Model.TList<Jornada>();
		
			// A null _idNode is passed as is to the procedure parameter.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		} // getByIdNode
		
		#endregion
		#endregion

        #region Get By Index Functions

		#region GetByIdJornada

		///<summary>
		/// 	Gets rows from the DataSource based on the PK_Jornada index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Jornada"/> class.</returns>
		public override Obvobex.Altrix.Model.Jornada Get(TransactionManager transactionManager, Obvobex.Altrix.Model.JornadaKey key)
		{
			// Only IdJornada from the key is used.
			return GetByIdJornada(transactionManager, key.IdJornada );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Jornada index.
		/// </summary>
		/// <remarks>
		/// 	Fill a TList of Jornada objects.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.Jornada"/> class.</returns>
		public Obvobex.Altrix.Model.Jornada GetByIdJornada(TransactionManager transactionManager, System.Int32 _idJornada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Jornada_GetByIdJornada");
			
            Obvobex.Altrix.Model.TList<Jornada> entityList = new Obvobex.Altrix.Model.TList<Jornada>();
		
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, _idJornada);
			 
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// If not found, return null
			if (entityList.Count == 0) return null;

			// Return instance
			if (entityList.Count == 1) return entityList[0];
			
			// More than one row, should call a unique method
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		#endregion

		#region Fill Methods

		///<summary>
		/// Fill a List of Jornada objects with Nullable values, of the data provided.
		///</summary>
		///<param name="reader">A System.Data.IDataReader instance which contains the data.</param>
		///<param name="rows">The list to fill.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Jornada objects.</returns>
		///<remarks>Use the IDataReader version when you need extra speed, but be aware your code will [b]*break*[/b] if columns are added, removed or reordered in any way.</remarks> 
		public static Obvobex.Altrix.Model.TList<Jornada> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Jornada> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Jornada));
			rows.RaiseListChangedEvents = false;
			
			bool hasCustomFields = customFields != null && customFields.Count > 0;
				
			// Columns are read by ordinal through JornadaColumn, so the procedure's result set
			// must return its columns in that enum's order. Custom fields are looked up by name
			// instead.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Jornada c = new Obvobex.Altrix.Model.Jornada();
				// Entity events are suppressed while properties are assigned, so loading a row is
				// not seen as a user edit.
				c.SuppressEntityEvents = true;
				((JornadaBase)c).IdJornada = (System.Int32)reader[(int)JornadaColumn.IdJornada - 1];
				((JornadaBase)c).OriginalIdJornada = c.IdJornada;
				((JornadaBase)c).Jornada = (reader.IsDBNull(((int)JornadaColumn.Jornada - 1))) ? null : (System.String)reader[(int)JornadaColumn.Jornada - 1];				
				((JornadaBase)c).Color = (System.Int32)reader[(int)JornadaColumn.Color - 1];				
				((JornadaBase)c).Duracion = (System.Decimal)reader[(int)JornadaColumn.Duracion - 1];				
				((JornadaBase)c).IdNode = (reader.IsDBNull(((int)JornadaColumn.IdNode - 1))) ? null : (System.Int32?)reader[(int)JornadaColumn.IdNode - 1];
			   // Each custom field must exist as a column in the result set. GetOrdinal throws for
			   // a name the reader does not return.
			   if (hasCustomFields)
			   {
				   foreach (LineaTabla field in customFields)
				   {
					   c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				   }
			   }
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}			
		// This is reached even when the reader has no rows, so an empty result still leaves
		// notifications enabled and returns the list untouched.
		rows.RaiseListChangedEvents = true;
		return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Jornada"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Jornada"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Jornada entity)
		{
			// With no row to read, the entity keeps its current values and its change state.
			if (!reader.Read()) return;

			entity.IdJornada = (System.Int32)reader[((int)JornadaColumn.IdJornada - 1)];
			((JornadaBase)entity).OriginalIdJornada = (System.Int32)reader["IdJornada"];
			entity.Jornada = (reader.IsDBNull(((int)JornadaColumn.Jornada - 1)))?null:(System.String)reader[((int)JornadaColumn.Jornada - 1)];
			entity.Color = (System.Int32)reader[((int)JornadaColumn.Color - 1)];
			entity.Duracion = (System.Decimal)reader[((int)JornadaColumn.Duracion - 1)];
			entity.IdNode = (reader.IsDBNull(((int)JornadaColumn.IdNode - 1)))?null:(System.Int32?)reader[((int)JornadaColumn.IdNode - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Jornada"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Jornada"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Jornada entity)
		{
			// Only the first row of the first table is used. An empty table makes the Rows indexer
			// throw rather than return.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdJornada = (System.Int32)dataRow["IdJornada"];
			((JornadaBase)entity).OriginalIdJornada = (System.Int32)dataRow["IdJornada"];
			entity.Jornada = Convert.IsDBNull(dataRow["Jornada"]) ? null : (System.String)dataRow["Jornada"];
			entity.Color = (System.Int32)dataRow["Color"];
			entity.Duracion = (System.Decimal)dataRow["Duracion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collections in this object that are Linked to this object 
		/// through a Foreign Key relationship, or are Foreign Keys themselves. DeepLoad does not recurse 
		/// infinitely, it only goes N levels Deep. You can choose to exclude Child collections from
		/// being loaded by setting those properties to null before calling this method.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to use when retrieving the data.</param>
		/// <param name="entity">The associated <see cref="Obvobex.Altrix.Model.Jornada"/> object.</param>
		/// <param name="deep">Entity Child Properties will be set the corresponding delegates only.</param>
		/// <param name="deepLoadType">DeepLoad Behaviour enum</param>
		/// <param name="childTypes">A list of child types to deep load, specify this if <c>deepLoadType = DeepLoadType.DeepLoad</c>.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Jornada entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region OrganizacionActivo IdNode
			// The organisation node is loaded only when it is not already attached. A null IdNode
			// is looked up as 0.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode ?? 0));
				
				if (deep && entity.IdNodeSource != null)
				{
					// SkipChildren is set only around the nested load, so the node's own child
					// collections are not walked from here. It is reset afterwards so the
					// collections below still load.
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region List<Calendario>
			// Child loads are queued here and run only after every collection on this entity has
			// been assigned. Each key is added at most once, so each collection is deep loaded
			// once.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada2", deepLoadType, innerList)) 
			{
				entity.CalendarioCollectionGetByIdJornada2 = DataRepository.CalendarioProvider.GetByIdJornada2(transactionManager, entity.IdJornada);

				// Empty collections are not queued, since a nested deep load would have nothing to
				// visit.
				if (deep && entity.CalendarioCollectionGetByIdJornada2.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada2",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada2, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada5", deepLoadType, innerList)) 
			{
				entity.CalendarioCollectionGetByIdJornada5 = DataRepository.CalendarioProvider.GetByIdJornada5(transactionManager, entity.IdJornada);

				if (deep && entity.CalendarioCollectionGetByIdJornada5.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada5",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada5, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada1", deepLoadType, innerList)) 
			{
				entity.CalendarioCollectionGetByIdJornada1 = DataRepository.CalendarioProvider.GetByIdJornada1(transactionManager, entity.IdJornada);

				if (deep && entity.CalendarioCollectionGetByIdJornada1.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada1",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada1, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada6", deepLoadType, innerList)) 
			{
				entity.CalendarioCollectionGetByIdJornada6 = DataRepository.CalendarioProvider.GetByIdJornada6(transactionManager, entity.IdJornada);

				if (deep && entity.CalendarioCollectionGetByIdJornada6.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada6",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada6, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada4", deepLoadType, innerList)) 
			{
				entity.CalendarioCollectionGetByIdJornada4 = DataRepository.CalendarioProvider.GetByIdJornada4(transactionManager, entity.IdJornada);

				if (deep && entity.CalendarioCollectionGetByIdJornada4.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada4",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>) DataRepository.CalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada4, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			#region List<FechaCalendario>
			if (CanDeepLoad(entity, "List<FechaCalendario>|FechaCalendarioCollection", deepLoadType, innerList)) 
			{
				entity.FechaCalendarioCollection = DataRepository.FechaCalendarioProvider.GetByIdJornada(transactionManager, entity.IdJornada);

				if (deep && entity.FechaCalendarioCollection.Count > 0)
				{
					deepHandles.Add("FechaCalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<FechaCalendario>) DataRepository.FechaCalendarioProvider.DeepLoad,
					new object[] { transactionManager, entity.FechaCalendarioCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<Fichaje>
			if (CanDeepLoad(entity, "List<Fichaje>|FichajeCollection", deepLoadType, innerList)) 
			{
				entity.FichajeCollection = DataRepository.FichajeProvider.GetByIdJornada(transactionManager, entity.IdJornada);

				if (deep && entity.FichajeCollection.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Fichaje>) DataRepository.FichajeProvider.DeepLoad,
					new object[] { transactionManager, entity.FichajeCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<LineaJornada>
			if (CanDeepLoad(entity, "List<LineaJornada>|LineaJornadaCollection", deepLoadType, innerList)) 
			{
				entity.LineaJornadaCollection = DataRepository.LineaJornadaProvider.GetByIdJornada(transactionManager, entity.IdJornada);

				if (deep && entity.LineaJornadaCollection.Count > 0)
				{
					deepHandles.Add("LineaJornadaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaJornada>) DataRepository.LineaJornadaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaJornadaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

            #region List<Calendario>
            if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada0", deepLoadType, innerList))
            {
                entity.CalendarioCollectionGetByIdJornada0 = DataRepository.CalendarioProvider.GetByIdJornada0(transactionManager, entity.IdJornada);

                if (deep && entity.CalendarioCollectionGetByIdJornada0.Count > 0)
                {
                    deepHandles.Add("CalendarioCollectionGetByIdJornada0",
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>)DataRepository.CalendarioProvider.DeepLoad,
                    new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada0, deep, deepLoadType, childTypes, innerList }
                    ));
                }
            }
            #endregion

            #region List<Calendario>
            if (CanDeepLoad(entity, "List<Calendario>|CalendarioCollectionGetByIdJornada3", deepLoadType, innerList))
            {
                entity.CalendarioCollectionGetByIdJornada3 = DataRepository.CalendarioProvider.GetByIdJornada3(transactionManager, entity.IdJornada);

                if (deep && entity.CalendarioCollectionGetByIdJornada3.Count > 0)
                {
                    deepHandles.Add("CalendarioCollectionGetByIdJornada3",
                    new KeyValuePair<Delegate, object>((DeepLoadHandle<Calendario>)DataRepository.CalendarioProvider.DeepLoad,
                    new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada3, deep, deepLoadType, childTypes, innerList }
                    ));
                }
            }
            #endregion

            // DynamicInvoke passes the stored object array as the argument list. Its order must
            // match the DeepLoadHandle signature: transaction, list, deep, type, child types,
            // session.
            foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }
            deepHandles = null;
			
		}
		#endregion	
		
		#region Find By Dynamic

		/// <summary>
		/// 	Finds rows from the datasource based on a dynamically built WHERE clause.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection "/> filter list</param>
		/// <param name="orderBy">OrderBy text</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Jornada objects.</returns>
		public override Obvobex.Altrix.Model.TList<Jornada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic procedure runs with no
			// WHERE terms and no parameters are added.
			SqlFilterParameterCollection filters = null;
			if( parameters == null )
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and filters let the command wrapper build the dynamic query. Each
			// filter is then bound below as a named parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Jornada_Find_Dynamic", typeof(Obvobex.Altrix.Model.JornadaColumn), filters, orderBy);
			
			for (int index = 0; index < filters.Count; index++)
			{
				SqlFilterParameter param = filters[index];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			Obvobex.Altrix.Model.TList<Jornada> entityList = new Obvobex.Altrix.Model.TList<Jornada>();
			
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		} // Find

		#endregion
		
		#region BulkInsert
		///<summary>
		/// Insert records in a TList using the SqlBulkCopy class.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>Jornada</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Jornada> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager makes the bulk copy run on its connection and
			// transaction, so the rows commit or roll back with it. Otherwise SqlBulkCopy opens
			// its own connection from the connection string.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes SQL Server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction); 
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 gives six minutes for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Jornada";
			
			// DataTable column names must match the ColumnMappings source names added below.
			DataTable dataTable = new DataTable();
			
			//Adding Id DataColumn (It must be the first one) 
			DataColumn idColumn = dataTable.Columns.Add("IdJornada", typeof(System.Int32));
			idColumn.AllowDBNull = false;
			
			dataTable.Columns.Add("Jornada", typeof(System.String));
			dataTable.Columns.Add("Color", typeof(System.Int32));
			dataTable.Columns.Add("Duracion", typeof(System.Decimal));
			dataTable.Columns.Add("IdNode", typeof(System.Int32));
			
			//Setting allowDBNull property
			dataTable.Columns["IdJornada"].AllowDBNull = false;
			dataTable.Columns["Jornada"].AllowDBNull = true;
			dataTable.Columns["Color"].AllowDBNull = false;
			dataTable.Columns["Duracion"].AllowDBNull = false;
			dataTable.Columns["IdNode"].AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdJornada", "IdJornada");
			bulkCopy.ColumnMappings.Add("Jornada", "Jornada");
			bulkCopy.ColumnMappings.Add("Color", "Color");
			bulkCopy.ColumnMappings.Add("Duracion", "Duracion");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			foreach(Jornada entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged ones in the
				// same list are ignored.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdJornada"] = entity.IdJornada;
					row["Jornada"] = entity.Jornada;
					row["Color"] = entity.Color;
					row["Duracion"] = entity.Duracion;
					// A null IdNode is sent as DBNull.Value, since the column allows nulls.
					row["IdNode"] = entity.IdNode.HasValue ? entity.IdNode : (object)DBNull.Value;
					
					dataTable.Rows.Add(row);
				}
			}

			// If this call throws, the loop below is not reached, so the entities stay in the
			// Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(Jornada entity in entities)
			{
				// The state is checked again, so only the rows that were just copied are marked
				// unchanged.
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		///  Inserts a Obvobex.Altrix.Model.Jornada object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Jornada object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Jornada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Jornada_Insert");
			
			// The requesting event fires before parameters are added, so handlers see a command
			// without them.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, entity.IdJornada);
			database.AddInParameter(commandWrapper, "@Jornada", DbType.String, entity.Jornada);
			database.AddInParameter(commandWrapper, "@Color", DbType.Int32, entity.Color);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? entity.IdNode : (object)DBNull.Value);
			// Custom fields are sent as extra parameters named "@" plus the field name. The stored
			// procedure must declare each one.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Jornada));
			if(customFields != null)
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
			
			((JornadaBase)entity).OriginalIdJornada = entity.IdJornada;
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity)); 
            // The affected row count converts to true when nonzero.
            return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates an existing row in the Jornada table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Jornada object to update.</param>
		/// <remarks>
		/// Update the corresponding table column if a mapped property' value has changed.
		/// While the update mechanism can cope with modifications to the primary key value, 
		/// the column(s) pertaining to the primary key will not be updated. In such situations
		/// the original value of the primary key can be accessed using the OriginalXXX property, where
		/// XXX is the corresponding property name. Example, where the primary key property
		/// is "CategoryID", accessing the OriginalCategoryID property will return the original
		/// primary key value as a integer.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Jornada entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Jornada_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, entity.IdJornada);
			// The original key tells the procedure which row to update, so IdJornada may differ
			// from it.
			database.AddInParameter(commandWrapper, "@OriginalIdJornada", DbType.Int32, entity.OriginalIdJornada);
			database.AddInParameter(commandWrapper, "@Jornada", DbType.String, entity.Jornada);
			database.AddInParameter(commandWrapper, "@Color", DbType.Int32, entity.Color);
			database.AddInParameter(commandWrapper, "@Duracion", DbType.Decimal, entity.Duracion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? entity.IdNode : (object)DBNull.Value);
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Jornada));
			if(customFields != null)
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
			((JornadaBase)entity).OriginalIdJornada = entity.IdJornada;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
            // Zero affected rows gives false, for example when no row has the original key.
            return Convert.ToBoolean(results);
		}
		#endregion

        #region DeepSave Methods
  
        /// <summary>
        /// Deep Save the <see cref="IEntity"/> object.
        /// </summary>
        /// <remarks>
        /// Please be aware that this method does NOT handle any concurrency and <c>ICloneable</c> handling.
        /// </remarks>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.Jornada"/> instance</param>
        /// <param name="deepSaveType">Should of type <c>DeepSaveType</c><br/>Which contains "IncludeChildren" and "ExcludeChildren", Both of type <c>List&lt;string&gt;</c>.</param>
        /// <param name="childTypes">A list of child types to deep save (Include Children), specify this if <c>deepSaveType = DeepSaveType.IncludeChildren</c>.</param>
        /// <param name="innerList">A collection of child types for easy access.</param> 
        /// <returns>Returns true if operation suceeded.</returns> 
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Jornada entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
            {
                return false;
            }
            
            #region OrganizacionActivoIdNodeSource
			// The organisation node is saved before the shift, so its IdNode can be copied into
			// entity.IdNode and written by the Save below.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// The shift itself is saved before any child, so children below take this entity's
			// IdJornada as their foreign key.
			bool result = Save(transactionManager, entity) != null;

			#region List<Calendario>
			// Child saves are queued and run after every foreign key below has been set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada2, "List<Calendario>|CalendarioCollectionGetByIdJornada2", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada2)
				{
					// A child that points to its own source Jornada takes that entity's key.
					// Otherwise it takes this entity's key. The same rule applies to every
					// collection below.
					if(child.IdJornada2Source != null)
					{
						child.IdJornada2 = child.IdJornada2Source.IdJornada;
					}
					else
					{
						child.IdJornada2 = entity.IdJornada;
					}
				}

				// A collection is queued when it still holds items or has pending deletions. One
				// with only deleted items is still saved, so those rows are removed.
				if (entity.CalendarioCollectionGetByIdJornada2.Count > 0 || entity.CalendarioCollectionGetByIdJornada2.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada2",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada2, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada5, "List<Calendario>|CalendarioCollectionGetByIdJornada5", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada5)
				{
					if(child.IdJornada5Source != null)
					{
						child.IdJornada5 = child.IdJornada5Source.IdJornada;
					}
					else
					{
						child.IdJornada5 = entity.IdJornada;
					}
				}

				if (entity.CalendarioCollectionGetByIdJornada5.Count > 0 || entity.CalendarioCollectionGetByIdJornada5.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada5",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada5, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada1, "List<Calendario>|CalendarioCollectionGetByIdJornada1", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada1)
				{
					if(child.IdJornada1Source != null)
					{
						child.IdJornada1 = child.IdJornada1Source.IdJornada;
					}
					else
					{
						child.IdJornada1 = entity.IdJornada;
					}
				}

				if (entity.CalendarioCollectionGetByIdJornada1.Count > 0 || entity.CalendarioCollectionGetByIdJornada1.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada1",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada1, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada6, "List<Calendario>|CalendarioCollectionGetByIdJornada6", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada6)
				{
					if(child.IdJornada6Source != null)
					{
						child.IdJornada6 = child.IdJornada6Source.IdJornada;
					}
					else
					{
						child.IdJornada6 = entity.IdJornada;
					}
				}

				if (entity.CalendarioCollectionGetByIdJornada6.Count > 0 || entity.CalendarioCollectionGetByIdJornada6.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada6",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada6, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada4, "List<Calendario>|CalendarioCollectionGetByIdJornada4", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada4)
				{
					if(child.IdJornada4Source != null)
					{
						child.IdJornada4 = child.IdJornada4Source.IdJornada;
					}
					else
					{
						child.IdJornada4 = entity.IdJornada;
					}
				}

				if (entity.CalendarioCollectionGetByIdJornada4.Count > 0 || entity.CalendarioCollectionGetByIdJornada4.DeletedItems.Count > 0)
				{
					deepHandles.Add("CalendarioCollectionGetByIdJornada4",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>) DataRepository.CalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada4, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			#region List<FechaCalendario>
			if (CanDeepSave(entity.FechaCalendarioCollection, "List<FechaCalendario>|FechaCalendarioCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (FechaCalendario child in entity.FechaCalendarioCollection)
				{
					if(child.IdJornadaSource != null)
					{
						child.IdJornada = child.IdJornadaSource.IdJornada;
					}
					else
					{
						child.IdJornada = entity.IdJornada;
					}
				}

				if (entity.FechaCalendarioCollection.Count > 0 || entity.FechaCalendarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FechaCalendarioCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<FechaCalendario>) DataRepository.FechaCalendarioProvider.DeepSave,
					new object[] { transactionManager, entity.FechaCalendarioCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<Fichaje>
			if (CanDeepSave(entity.FichajeCollection, "List<Fichaje>|FichajeCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Fichaje child in entity.FichajeCollection)
				{
					if(child.IdJornadaSource != null)
					{
						child.IdJornada = child.IdJornadaSource.IdJornada;
					}
					else
					{
						child.IdJornada = entity.IdJornada;
					}
				}

				if (entity.FichajeCollection.Count > 0 || entity.FichajeCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FichajeCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Fichaje>) DataRepository.FichajeProvider.DeepSave,
					new object[] { transactionManager, entity.FichajeCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<LineaJornada>
			if (CanDeepSave(entity.LineaJornadaCollection, "List<LineaJornada>|LineaJornadaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (LineaJornada child in entity.LineaJornadaCollection)
				{
					if(child.IdJornadaSource != null)
					{
						child.IdJornada = child.IdJornadaSource.IdJornada;
					}
					else
					{
						child.IdJornada = entity.IdJornada;
					}
				}

				if (entity.LineaJornadaCollection.Count > 0 || entity.LineaJornadaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaJornadaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<LineaJornada>) DataRepository.LineaJornadaProvider.DeepSave,
					new object[] { transactionManager, entity.LineaJornadaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion

            #region List<Calendario>
            if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada0, "List<Calendario>|CalendarioCollectionGetByIdJornada0", deepSaveType, innerList))
            {
                // update each child parent id with the real parent id (mostly used on insert)
                foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada0)
                {
                    if (child.IdJornada0Source != null)
                    {
                        child.IdJornada0 = child.IdJornada0Source.IdJornada;
                    }
                    else
                    {
                        child.IdJornada0 = entity.IdJornada;
                    }
                }

                if (entity.CalendarioCollectionGetByIdJornada0.Count > 0 || entity.CalendarioCollectionGetByIdJornada0.DeletedItems.Count > 0)
                {
                    deepHandles.Add("CalendarioCollectionGetByIdJornada0",
                    new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>)DataRepository.CalendarioProvider.DeepSave,
                    new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada0, deepSaveType, childTypes, innerList }
                    ));
                }
            }
            #endregion

            #region List<Calendario>
            if (CanDeepSave(entity.CalendarioCollectionGetByIdJornada3, "List<Calendario>|CalendarioCollectionGetByIdJornada3", deepSaveType, innerList))
            {
                // update each child parent id with the real parent id (mostly used on insert)
                foreach (Calendario child in entity.CalendarioCollectionGetByIdJornada3)
                {
                    if (child.IdJornada3Source != null)
                    {
                        child.IdJornada3 = child.IdJornada3Source.IdJornada;
                    }
                    else
                    {
                        child.IdJornada3 = entity.IdJornada;
                    }
                }

                if (entity.CalendarioCollectionGetByIdJornada3.Count > 0 || entity.CalendarioCollectionGetByIdJornada3.DeletedItems.Count > 0)
                {
                    deepHandles.Add("CalendarioCollectionGetByIdJornada3",
                    new KeyValuePair<Delegate, object>((DeepSaveHandle<Calendario>)DataRepository.CalendarioProvider.DeepSave,
                    new object[] { transactionManager, entity.CalendarioCollectionGetByIdJornada3, deepSaveType, childTypes, innerList }
                    ));
                }
            }
            #endregion

            // The argument array order must match the DeepSaveHandle signature: transaction, list,
            // save type, child types, session.
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }
            deepHandles = null;
			
			// Only the result of saving this entity is returned; the child saves do not change it.
			return result;
        }
		#endregion
  	} // End Class
} // End NameSpace
