using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#region Using Directives
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CentroTrabajoProviderBase"/> implementation.
	/// It exposes predefined management functions. (<c>DataProvier.tt</c> template)
	/// Use this class by deriving from it to create a custom data provider.
	///</summary>
	public class CentroTrabajoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CentroTrabajo, Obvobex.Altrix.Model.CentroTrabajoKey>
	{		
		#region Private Members
		/// <summary>
		/// Every call opens its own SqlDatabase from this string unless a transaction manager is
		/// passed.
		/// </summary>
		private string _connectionString;
		#endregion

		#region Constructor
		///<summary>
		/// Creates a new <see cref="CentroTrabajoProviderBaseCore"/> instance.
		///</summary>
		public CentroTrabajoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		/// <summary>
		/// The connect string
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get Methods

		

		#region GetAll

		/// <summary>
		///	Gets All rows from the datasource.
		/// </summary>
		/// <returns>A <see cref="TList<CentroTrabajo>"/> instance.</returns>
		/// <remarks>This method overload uses the default <see cref="StoredProcedure"/>; use GetAllPaged(Int32,Int32,String) to get only a specified amount of the total rows.</remarks>
		public override TList<Obvobex.Altrix.Model.CentroTrabajo> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_Get_List");
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.CentroTrabajo> entityList = new TList<Obvobex.Altrix.Model.CentroTrabajo>();
               
			try
			{
            	// OnDataRequesting runs inside the try block here, but outside it in the other
            	// readers. This keeps the reader from being opened until after the handlers run.
            	OnDataRequesting( new CommandEventArgs( commandWrapper, "GetAll", entityList ) );
            
				// With a transaction manager, the command runs on that transaction's connection.
				// Otherwise it uses a connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetAll", entityList ) );
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection is not left busy.
				if (reader != null)
				{
					reader.Close();
				}
			
				commandWrapper = null;
			}
			
            return entityList;
		}
		
		#endregion

		#region GetByIdNodeFromCentroTrabajoNodo
	
		/// <summary>
		///	Gets rows from the datasource based on the IX_IdNodeFromCentroTrabajoNodo index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentroTrabajo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetByIdNodeFromCentroTrabajoNodo(System.Int32 _idNode)
		{
			// A null transaction manager makes the query run on its own connection.
			return GetByIdNodeFromCentroTrabajoNodo(null, _idNode);		
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_IdNodeFromCentroTrabajoNodo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a (strongly typed) <see cref="TList"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetByIdNodeFromCentroTrabajoNodo(TransactionManager transactionManager, System.Int32 _idNode)
		{
			// Create instance of the database class
            SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command wrapper
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_GetByIdNodeFromCentroTrabajoNodo");
	
			TList<Obvobex.Altrix.Model.CentroTrabajo> entityList = new TList<Obvobex.Altrix.Model.CentroTrabajo>();
			// Add paramters
			
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, _idNode);
				
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByIdNodeFromCentroTrabajoNodo", entityList ) );
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByIdNodeFromCentroTrabajoNodo", entityList ) );
			}
			finally
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				// Dispose the command
				commandWrapper = null;
			}
			
			// Return
			return entityList;
		}
		
		#endregion

		#endregion
		
		#region Delete Methods

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="key">The unique identifier of the entity to Delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajoKey key)
        {
            // The composite key is reduced to its single IdCentroTrabajo column.
            return Delete(transactionManager, key.IdCentroTrabajo);
        }

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCentroTrabajo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idCentroTrabajo)
		{
			return Delete(null, _idCentroTrabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCentroTrabajo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idCentroTrabajo)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_Delete");

			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, _idCentroTrabajo);
	
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Delete" ) );
			int results = 0;
            if (transactionManager != null)
			{
            	results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
            	results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested( new CommandEventArgs( commandWrapper, "Delete" ) );

			// Zero affected rows returns false before commandWrapper is cleared. Any non-zero
			// count converts to true.
			if (results == 0)
			{
				return false;
			}
            
            commandWrapper = null;

            return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find By Fields Methods
		

    	#region GetByIdTipoCentroTabajo
	
		/// <summary>
		///	Gets rows from the datasource based on the FK_CentroTrabajo_TipoCentroTrabajo key.
		///	FK_CentroTrabajo_TipoCentroTrabajo Description: 
		/// </summary>
		/// <param name="_idTipoCentroTabajo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CentroTrabajo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetByIdTipoCentroTabajo(System.String _idTipoCentroTabajo)
		{
			return GetByIdTipoCentroTabajo(null, _idTipoCentroTabajo);		
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the FK_CentroTrabajo_TipoCentroTrabajo key.
		///	FK_CentroTrabajo_TipoCentroTrabajo Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoCentroTabajo"></param>
		/// <returns>Returns a (strongly typed) <see cref="TList"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CentroTrabajo> GetByIdTipoCentroTabajo(TransactionManager transactionManager, System.String _idTipoCentroTabajo)
		{
			// Create instance of the database class
            SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command wrapper
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_GetByIdTipoCentroTabajo");
	
			TList<Obvobex.Altrix.Model.CentroTrabajo> entityList = new TList<Obvobex.Altrix.Model.CentroTrabajo>();
			// Add paramters
			
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", System.Data.DbType.String, _idTipoCentroTabajo);
				
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByIdTipoCentroTabajo", entityList ) );
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByIdTipoCentroTabajo", entityList ) );
			}
			finally
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				// Dispose the command
				commandWrapper = null;
			}
			
			// Return
			return entityList;
		}
		
		#endregion

    	#region GetByIdCentroTrabajo
	
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the entity to retrieve.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.CentroTrabajo class.</returns>
		public override Obvobex.Altrix.Model.CentroTrabajo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajoKey key)
		{
			return GetByIdCentroTrabajo(transactionManager, key.IdCentroTrabajo);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK__CentroTr__BE8A4B6B74AF75EF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.CentroTrabajo class.</returns>
		public Obvobex.Altrix.Model.CentroTrabajo GetByIdCentroTrabajo(TransactionManager transactionManager, System.Int32 _idCentroTrabajo)
		{
			// Create instance of the database class
            SqlDatabase database = new SqlDatabase(_connectionString);
			// Create command wrapper
            System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_GetByIdCentroTrabajo");
	
			TList<Obvobex.Altrix.Model.CentroTrabajo> entityList = new TList<Obvobex.Altrix.Model.CentroTrabajo>();
			// Add paramters
			
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, _idCentroTrabajo);
				
			OnDataRequesting( new CommandEventArgs( commandWrapper, "GetByIdCentroTrabajo", entityList ) );
			IDataReader reader = null;

			try
			{
				// Execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested( new CommandEventArgs( commandWrapper, "GetByIdCentroTrabajo", entityList ) );
			}
			finally
			{
				// Close the reader
				if (reader != null)
				{
					reader.Close();
				}
				
				// Dispose the command
				commandWrapper = null;
			}
			
			// Return

			if(entityList.Count == 1)
			{
				return entityList[0];
			}
			
			if(entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill a list from a SqlDataReader. (Usefull for some custom method wich return a custom query...)
		/// </summary>
		public static TList<Obvobex.Altrix.Model.CentroTrabajo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.CentroTrabajo> rows)
		{
			// Custom fields are read by column name, so every field listed here must be present as
			// a column in the result set, or GetOrdinal will throw.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CentroTrabajo));
			// List change events are suppressed while the rows are added and turned back on at the
			// end. If a read throws, they stay off.
			rows.RaiseListChangedEvents = false;
			
			// fill with all fields
			while (reader.Read())
			{
                // create the instance
                Obvobex.Altrix.Model.CentroTrabajo c = new Obvobex.Altrix.Model.CentroTrabajo();
                // Entity events are turned off while fields are assigned, and AcceptChanges then
                // marks the freshly loaded row as unchanged rather than modified.
                c.SuppressEntityEvents = true;

					// Columns are read by position: 0 is IdCentroTrabajo, 1 is IdTipoCentroTabajo
					// and 2 is CentroTrabajo. The stored procedures must return the columns in
					// this order, or these casts will throw.
					c.IdCentroTrabajo = (System.Int32)reader[0];
					// OriginalIdCentroTrabajo records the key as loaded, so that Update can locate
					// the row even after IdCentroTrabajo has been changed in memory.
					c.OriginalIdCentroTrabajo = c.IdCentroTrabajo;
					c.IdTipoCentroTabajo = (reader.IsDBNull(1))?null:(System.String)reader[1];
					c.CentroTrabajo = (reader.IsDBNull(2))?null:(System.String)reader[2];
        
                
                if (customFields != null)
                {
	                foreach (LineaTabla l in customFields)
	                {
                    	c.CustomFields[l.Campo] = reader.GetValue(reader.GetOrdinal(l.Campo));
                    }
                }
                c.AcceptChanges();
                
                c.SuppressEntityEvents = false;
                
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>This method uses a predefined column positionning in the underlaying IDataReader</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			// When the reader has no row, the entity is left exactly as it was and no exception is
			// raised.
			if (!reader.Read()) return;
			
					entity.IdCentroTrabajo = (System.Int32)reader[0];
					// The original key is read by column name while the current key is read by
					// position, so the result needs both the ordinal and the name to match.
					entity.OriginalIdCentroTrabajo = (System.Int32)reader["IdCentroTrabajo"];
					entity.IdTipoCentroTabajo = (reader.IsDBNull(1))?null:(System.String)reader[1];
					entity.CentroTrabajo = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>This method uses a predefined row positionning in the underlaying DataSet</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			// Only the first row of the first table is used. An empty DataSet makes this line
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			//IdCentroTrabajo -  PK - (ColumnIndex=0) 
			entity.IdCentroTrabajo = (System.Int32) dataRow["IdCentroTrabajo"];
			//IdCentroTrabajo -  PK - (ColumnIndex=0) 
			entity.OriginalIdCentroTrabajo = (System.Int32)dataRow["IdCentroTrabajo"];
			//IdTipoCentroTabajo -  FK - (ColumnIndex=1) 
			entity.IdTipoCentroTabajo = Convert.IsDBNull(dataRow["IdTipoCentroTabajo"]) ? null : (System.String) dataRow["IdTipoCentroTabajo"];
			//CentroTrabajo -  (ColumnIndex=2) Nullable property
			entity.CentroTrabajo = Convert.IsDBNull(dataRow["CentroTrabajo"]) ? null : (System.String) dataRow["CentroTrabajo"];
			
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the child entity objects for the specified entity.  
		/// If the child member property has already been loaded then it won't be reloaded from the database.
		/// Pass in the <see cref="DeepLoadType"/> to Include/Exclude for deep loading
		/// and TypeOf Property Types to include or exclude. 
		/// <br/><br/>
		/// Deep load called on the entity loads all the child levels related to the entity, 
		/// but does not load child's child object. Hence it loads one level deep from the current entity's child objects.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object.</param>
		/// <param name="deep">Boolean. True = Loads the <see cref="IEntity"/> object  with the complete object graph one level deep of child property collections. False = Only load the parent Propertys</param>
		///<param name="deepLoadType">Type of Deep Load</param>
		///<param name="childTypes">Type array of Property Types to either include or exclude</param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
			if(entity == null)
				return;
			
			#region TipoCentroTrabajo
			// RelationshipType.OneToOne
			if ((CanDeepLoad(entity, "TipoCentroTrabajo|IdTipoCentroTabajoSource", deepLoadType, innerList)) 
				&& entity.IdTipoCentroTabajoSource == null)
			{
					Obvobex.Altrix.Model.TipoCentroTrabajo tmpEntity = DataRepository.TipoCentroTrabajoProvider.GetByIdTipoCentroTabajo(transactionManager, (entity.IdTipoCentroTabajo == null ? string.Empty : entity.IdTipoCentroTabajo));
				entity.IdTipoCentroTabajoSource = tmpEntity;
				if (deep && entity.IdTipoCentroTabajoSource != null)
				{
					// SkipChildren is set only for the nested load of the related type and cleared
					// straight after, so that nested call loads the record without loading its own
					// child collections.
					innerList.SkipChildren = true;
				
					DataRepository.TipoCentroTrabajoProvider.DeepLoad(transactionManager, entity.IdTipoCentroTabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;			}
			}
			#endregion 
			
			
			// Child deep loads are collected first and run only after every collection on this
			// entity has been filled, so each nested load sees the full set of sibling collections
			// already attached.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region LineaEmpleadoOFCollection
			if (CanDeepLoad(entity, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepLoadType, innerList))
			{
				entity.LineaEmpleadoOFCollection = DataRepository.LineaEmpleadoOFProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				// Only non-empty collections are queued for a deep load, so an empty result costs
				// no further queries.
				if (deep && entity.LineaEmpleadoOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaEmpleadoOF>) DataRepository.LineaEmpleadoOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOTM>) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaEmpleadoParteOFCollection
			if (CanDeepLoad(entity, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepLoadType, innerList))
			{
				entity.LineaEmpleadoParteOFCollection = DataRepository.LineaEmpleadoParteOFProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.LineaEmpleadoParteOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaEmpleadoParteOF>) DataRepository.LineaEmpleadoParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo", deepLoadType, innerList))
			{
				entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo = DataRepository.OrganizacionActivoProvider.GetByIdCentroTrabajoFromCentroTrabajoNodo(transactionManager, entity.IdCentroTrabajo);

				// This collection is tested for null rather than for Count > 0, so it is queued
				// for a deep load even when it is empty.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionActivo>) DataRepository.OrganizacionActivoProvider.DeepLoad,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOperacionFormulaCollection
			if (CanDeepLoad(entity, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepLoadType, innerList))
			{
				entity.LineaOperacionFormulaCollection = DataRepository.LineaOperacionFormulaProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.LineaOperacionFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOperacionFormula>) DataRepository.LineaOperacionFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region CentroTrabajoNodoCollection
			if (CanDeepLoad(entity, "List<CentroTrabajoNodo>|CentroTrabajoNodoCollection", deepLoadType, innerList))
			{
				entity.CentroTrabajoNodoCollection = DataRepository.CentroTrabajoNodoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.CentroTrabajoNodoCollection.Count > 0)
				{
					deepHandles.Add("CentroTrabajoNodoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.CentroTrabajoNodo>) DataRepository.CentroTrabajoNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.CentroTrabajoNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProyectoCollection
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList))
			{
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proyecto>) DataRepository.ProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOFCollection
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList))
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOF>) DataRepository.ParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOperacionOFCollection
			if (CanDeepLoad(entity, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepLoadType, innerList))
			{
				entity.LineaOperacionOFCollection = DataRepository.LineaOperacionOFProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.LineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOperacionOF>) DataRepository.LineaOperacionOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call Deep load method in DataRepository for each property in deepHandles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region Find Methods
		
        /// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// The first logical grouping between parameters is always AND.
		/// </summary>
		/// <param name="parameters">The criteria that the returned rows must match.</param>
		/// <param name="orderBy">A SQL ORDER BY clause that sorts the results. Use empty string ("") to ignore.</param>
		/// <returns>A <see cref="TList{CentroTrabajo}"/> instance.</returns>
		public override TList<Obvobex.Altrix.Model.CentroTrabajo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Use the passed in parameters if available, otherwise use an empty collection
			SqlFilterParameterCollection parms = null;
			// A null criteria collection becomes an empty one, so the dynamic procedure runs with
			// no filter parameters.
			if (parameters == null)
			{
				parms = new SqlFilterParameterCollection();
			}
			else
			{
				parms = parameters.GetParameters();
			}

            SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_Find_Dynamic", typeof(CentroTrabajoColumn), parms, orderBy);

			// Each filter parameter is bound by name with its own DbType. The names have to match
			// what GetCommandWrapper built into the query from parms.
			for (int i = 0; i < parms.Count; i++)
            {
				SqlFilterParameter sqlParam = parms[i];
                database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
            }

			TList<Obvobex.Altrix.Model.CentroTrabajo> entityList = new TList<Obvobex.Altrix.Model.CentroTrabajo>();

			OnDataRequesting( new CommandEventArgs( commandWrapper, "Find", entityList ) );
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
				OnDataRequested( new CommandEventArgs( commandWrapper, "Find", entityList ) );
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			
				commandWrapper = null;
			}
					
            return entityList;
		}

		#endregion
		
		#region BulkInsert
		
        /// <summary>
        /// Bulk load data into into DataSource.
        /// </summary>
        /// <param name="entities"></param>
        public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.CentroTrabajo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When a transaction is open, the bulk copy reuses its connection and transaction so
			// the load commits or rolls back with it. Otherwise it opens its own connection from
			// the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
            {
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints during the load
				// instead of skipping them.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is 360 seconds, which is six minutes for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360; //secs
			bulkCopy.DestinationTableName = "CentroTrabajo";
			
			DataTable ds = new DataTable();
	
			DataColumn dc;

			//IdCentroTrabajo
			dc = ds.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			// IdCentroTrabajo is written from the entity and not generated by the server, so every
			// added entity must already carry its key.
			dc.AllowDBNull = false;

			//IdTipoCentroTabajo
			dc = ds.Columns.Add("IdTipoCentroTabajo", typeof(System.String));
			dc.AllowDBNull = true;

			//CentroTrabajo
			dc = ds.Columns.Add("CentroTrabajo", typeof(System.String));
			dc.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo" );
			bulkCopy.ColumnMappings.Add("IdTipoCentroTabajo", "IdTipoCentroTabajo" );
			bulkCopy.ColumnMappings.Add("CentroTrabajo", "CentroTrabajo" );
			
			// Only entities in the Added state are copied. Modified and deleted entities in the
			// same list are ignored by the bulk load.
			foreach (Obvobex.Altrix.Model.CentroTrabajo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = ds.NewRow();
					
						dr["IdCentroTrabajo"] = entity.IdCentroTrabajo;
						// A null string property assigned to a DataRow makes the DataRow store
						// DBNull, which the nullable column allows.
						dr["IdTipoCentroTabajo"] = entity.IdTipoCentroTabajo;
						dr["CentroTrabajo"] = entity.CentroTrabajo;
					ds.Rows.Add(dr);
				}
			}

			try
			{
				bulkCopy.WriteToServer(ds);
			}
			finally
			{
				// Close releases only the connection the bulk copy opened itself; a connection
				// supplied by the transaction manager stays open.
				bulkCopy.Close();
			}
			

			//
			// Commit tracking changes after bulk load.
			//
			
			foreach (Obvobex.Altrix.Model.CentroTrabajo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCentroTrabajo = entity.IdCentroTrabajo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Custom Insert and Update Methods

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object into datasource using a transaction object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object.</param>
		/// <returns>Returns true if operation successful, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_Insert");
			
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Insert", entity ) );
			
			//IdCentroTrabajo - PK - AllowDBNull=False, AutoGenerateEnabled=False 
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32,  entity.IdCentroTrabajo);
			//IdTipoCentroTabajo - FK - AllowDBNull=True, AutoGenerateEnabled=False 
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", System.Data.DbType.String,  entity.IdTipoCentroTabajo);
			
			//CentroTrabajo - AllowDBNull=True, AutoGenerateEnabled=False 
			database.AddInParameter(commandWrapper, "@CentroTrabajo", System.Data.DbType.String,  entity.CentroTrabajo);
	
			// Custom fields are sent as extra parameters named "@" plus the field name, so the
			// insert procedure must declare a matching parameter for each configured field.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CentroTrabajo));
			if (customFields != null)
			{
				foreach (LineaTabla l in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + l.Campo, Utility.GetDbType(l.IdCampoSource),
						entity.CustomFields[l.Campo]);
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

			// The original key is updated to the inserted key so that a later Update addresses
			// this row. It runs even when no rows were affected.
			entity.OriginalIdCentroTrabajo = entity.IdCentroTrabajo;
			entity.AcceptChanges();
			
			OnDataRequested( new CommandEventArgs( commandWrapper, "Insert", entity ) );
			
			// Any non-zero count of affected rows reports success.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object into the datasource using a transaction object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CentroTrabajo"/> object.</param>
		/// <returns>Returns true if operation successful, otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajo_Update");
			
			OnDataRequesting( new CommandEventArgs( commandWrapper, "Update", entity ) );
			
			// PK - IdCentroTrabajo 
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, entity.IdCentroTrabajo);
			// PK - IdCentroTrabajo 
			database.AddInParameter(commandWrapper, "@OriginalIdCentroTrabajo", System.Data.DbType.Int32,  entity.OriginalIdCentroTrabajo);
			// FK - IdTipoCentroTabajo 
			database.AddInParameter(commandWrapper, "@IdTipoCentroTabajo", System.Data.DbType.String,  entity.IdTipoCentroTabajo);
			// Property is nullable.
			database.AddInParameter(commandWrapper, "@CentroTrabajo", System.Data.DbType.String, entity.CentroTrabajo);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CentroTrabajo));
			if (customFields != null)
			{
				foreach (LineaTabla l in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + l.Campo, Utility.GetDbType(l.IdCampoSource),
						entity.CustomFields[l.Campo]);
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
			
			// After the update the new key becomes the original key for any later update.
			entity.OriginalIdCentroTrabajo = entity.IdCentroTrabajo;

			OnDataRequested( new CommandEventArgs( commandWrapper, "Update", entity ) );
			
			// AcceptChanges runs after the OnDataRequested handlers, so those handlers still see
			// the entity's pending change state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
	
		#region DeepSave

		/// <summary>
		/// Deep Save <see cref="CentroTrabajo"/> object with zero, one or more levels of child collections using a transaction object.
		/// <remarks>Save one level deep based on <see cref="DeepSaveType"/>.</remarks>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CentroTrabajo"/></param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/></param>
		/// <param name="childTypes"><see cref="System.Type"/> array of child types.</param>
		/// <returns>Returns true if operation successful, otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return false;
				
			#region TipoCentroTrabajo
			// RelationshipType.OneToOne
			if (CanDeepSave(entity, "TipoCentroTrabajo|IdTipoCentroTabajoSource", deepSaveType, innerList) 
				&& entity.IdTipoCentroTabajoSource != null)
			{
				DataRepository.TipoCentroTrabajoProvider.Save(transactionManager, entity.IdTipoCentroTabajoSource);
				entity.IdTipoCentroTabajo = entity.IdTipoCentroTabajoSource.IdTipoCentroTabajo;
			}
			#endregion
			
			// The entity row is saved before any child collection when it is not being deleted, so
			// children that point at it by IdCentroTrabajo find an existing parent row. Deletion
			// runs the other way round: see the check after the child saves.
			if (!entity.IsDeleted)
			{
				//This can be overridden by the developers if need be.
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate,object>>();
			#region OrganizacionActivoCollection_From CentroTrabajo

			// This collection is saved directly here and then queued again for DeepSave, so its
			// items go through Save twice in one call. Unlike the other collections, its items get
			// no IdCentroTrabajo assigned before saving.
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo", deepSaveType, innerList)) 
			{
				if (entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo.DeletedItems.Count > 0)
				{
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo);
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.OrganizacionActivo>) DataRepository.OrganizacionActivoProvider.DeepSave,
						new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_CentroTrabajoNodo, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion

			#region LineaEmpleadoOFCollection
			if (CanDeepSave(entity.LineaEmpleadoOFCollection, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepSaveType, innerList)) 
			{
				// Each child takes its key from its own IdCentroTrabajoSource when set, otherwise
				// from this entity, so new children added to the collection are attached to this
				// work centre before they are saved.
				foreach(Obvobex.Altrix.Model.LineaEmpleadoOF child in entity.LineaEmpleadoOFCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				// A collection with no live items but with DeletedItems is still queued, so
				// removals are written as well as additions and edits.
				if (entity.LineaEmpleadoOFCollection.Count > 0 || entity.LineaEmpleadoOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaEmpleadoOF>) DataRepository.LineaEmpleadoOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaOTM child in entity.LineaOTMCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaOTM>) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaEmpleadoParteOFCollection
			if (CanDeepSave(entity.LineaEmpleadoParteOFCollection, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaEmpleadoParteOF child in entity.LineaEmpleadoParteOFCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.LineaEmpleadoParteOFCollection.Count > 0 || entity.LineaEmpleadoParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaEmpleadoParteOF>) DataRepository.LineaEmpleadoParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaOperacionFormulaCollection
			if (CanDeepSave(entity.LineaOperacionFormulaCollection, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaOperacionFormula child in entity.LineaOperacionFormulaCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.LineaOperacionFormulaCollection.Count > 0 || entity.LineaOperacionFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOperacionFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaOperacionFormula>) DataRepository.LineaOperacionFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region CentroTrabajoNodoCollection
			// Child keys are copied from the child's own Source references when those are set.
			// A child with a null IdCentroTrabajoSource is given this entity's IdCentroTrabajo.
			if (CanDeepSave(entity.CentroTrabajoNodoCollection, "List<CentroTrabajoNodo>|CentroTrabajoNodoCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.CentroTrabajoNodo child in entity.CentroTrabajoNodoCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				if(child.IdNodeSource != null)
				{
					child.IdNode = child.IdNodeSource.IdNode;
				}

				}
				if (entity.CentroTrabajoNodoCollection.Count > 0 || entity.CentroTrabajoNodoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CentroTrabajoNodoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.CentroTrabajoNodo>) DataRepository.CentroTrabajoNodoProvider.DeepSave,
						new object[] { transactionManager, entity.CentroTrabajoNodoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ProyectoCollection
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Proyecto child in entity.ProyectoCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proyecto>) DataRepository.ProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ParteOFCollection
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ParteOF child in entity.ParteOFCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOF>) DataRepository.ParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaParteOTM child in entity.LineaParteOTMCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOTM>) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region LineaOperacionOFCollection
			if (CanDeepSave(entity.LineaOperacionOFCollection, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaOperacionOF child in entity.LineaOperacionOFCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.LineaOperacionOFCollection.Count > 0 || entity.LineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaOperacionOF>) DataRepository.LineaOperacionOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOperacionOFCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ParteOTM child in entity.ParteOTMCollection)
				{
				if(child.IdCentroTrabajoSource != null)
				{
					child.IdCentroTrabajo = child.IdCentroTrabajoSource.IdCentroTrabajo;
				}
				else
				{
					child.IdCentroTrabajo = entity.IdCentroTrabajo;
				}

				}
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion 
			
			// Save each property in deepHandles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted entity is saved only after every child collection has been saved, so child
			// rows referring to this IdCentroTrabajo are handled before the parent row goes away.
			// Moving this above the child loop would try to remove the parent while dependants
			// still exist.
			if (entity.IsDeleted)
			{
				//This can be overridden by the developers if need be.
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			return true;
		}
		#endregion 
	}
}
