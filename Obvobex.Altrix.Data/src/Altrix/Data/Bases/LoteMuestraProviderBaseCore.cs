#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using DataAccessLayer = Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for the LoteMuestra data provider.
	/// It exposes the CRUD methods for LoteMuestra entities.
	///</summary>
	public class LoteMuestraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LoteMuestra, Obvobex.Altrix.Model.LoteMuestraKey>
	{
		private string _connectionString;

		///<summary>
		/// Creates a new instance of the provider.
		///</summary>
		///<param name="connectionString">The connection string to the database.</param>
		public LoteMuestraProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		///<summary>
		/// Gets or sets the connection string used by the provider.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region Get are generated if stored procedures exist in your database
		#region GetAll
		
		///<summary>
		///	 Gets All rows from the datasource.
		///</summary>
		///<returns>Returns a typed collection of LoteMuestra objects.</returns>
		public override TList<LoteMuestra> GetAll(TransactionManager transactionManager)
		{
            // A new SqlDatabase is built from the connection string on every call. The provider
            // keeps no open connection between calls.
            SqlDatabase database = new SqlDatabase(_connectionString);
            
            // Create command wrapper for Stored Procedure 
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_Get_List");
			IDataReader reader = null;
			TList<LoteMuestra> tmp = new TList<LoteMuestra>();
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				// A TransactionManager runs the command inside its transaction. Passing null runs
				// it on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws, which releases the
				// connection it holds.
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			return tmp;
			
		}
		
		#endregion
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LoteMuestraKey key)
		{
			// The composite key is made of IdMuestra and IdLote, and both parts are required to
			// identify a row.
			return Delete(transactionManager, key.IdMuestra, key.IdLote);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="_idMuestra">. Primary Key.</param>
		///<param name="_idLote">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idMuestra, System.String _idLote)
		{
			return Delete(null, _idMuestra, _idLote);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idMuestra">. Primary Key.</param>
		///<param name="_idLote">. Primary Key.</param>
		///<remarks>Deletes based on primary key(s).</remarks>
		///<returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idMuestra, System.String _idLote)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_Delete");				
			
			database.AddInParameter(cmd, "@IdMuestra", DbType.Int32, _idMuestra);
			database.AddInParameter(cmd, "@IdLote", DbType.String, _idLote);
				OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
	  			results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{	
 				results = Utility.ExecuteNonQuery(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// A zero row count means no row matched the key, so false is returned. Any positive
			// count converts to true.
			if (results == 0) return false;
			cmd = null;
            return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region GetByIdArticulo
		
		/// <summary>
		///	This method wrap the 'LoteMuestra_GetByIdArticulo' stored procedure. 
		///</summary>
		///<param name="_idArticulo"> A <c>System.String</c> instance.</param>
		///<returns>A <see cref="TList"/> instance.</returns>
		public TList<LoteMuestra> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		///	This method wrap the 'LoteMuestra_GetByIdArticulo' stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="_idArticulo"> A <c>System.String</c> instance.</param>
		///<returns>A <see cref="TList"/> instance.</returns>
		public TList<LoteMuestra> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_GetByIdArticulo");				
			TList<LoteMuestra> tmp = new TList<LoteMuestra>();
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticulo", tmp));
			IDataReader results = null;
			try
			{
			
				if (transactionManager != null)
				{
					results = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
 					results = Utility.ExecuteReader(database, cmd);
				}
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (results !=null) results.Close();
				cmd = null;
			}
			return tmp;
		}

		#endregion
		
		#region GetByIdMuestra
		
		/// <summary>
		///	This method wrap the 'LoteMuestra_GetByIdMuestra' stored procedure. 
		///</summary>
		///<param name="_idMuestra"> A <c>System.Int32</c> instance.</param>
		///<returns>A <see cref="TList"/> instance.</returns>
		public TList<LoteMuestra> GetByIdMuestra(System.Int32 _idMuestra)
		{
			return GetByIdMuestra(null, _idMuestra);
		}

		/// <summary>
		///	This method wrap the 'LoteMuestra_GetByIdMuestra' stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="_idMuestra"> A <c>System.Int32</c> instance.</param>
		///<returns>A <see cref="TList"/> instance.</returns>
		public TList<LoteMuestra> GetByIdMuestra(TransactionManager transactionManager, System.Int32 _idMuestra)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_GetByIdMuestra");				
			TList<LoteMuestra> tmp = new TList<LoteMuestra>();
			database.AddInParameter(cmd, "@IdMuestra", DbType.Int32, _idMuestra);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdMuestra", tmp));
			IDataReader results = null;
			try
			{
			
				if (transactionManager != null)
				{
					results = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
 					results = Utility.ExecuteReader(database, cmd);
				}
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdMuestra", tmp));
			}
			finally
			{
				if (results !=null) results.Close();
				cmd = null;
			}
			return tmp;
		}

		#endregion
		
		#region GetByIdFabricante
		
		/// <summary>
		///	This method wrap the 'LoteMuestra_GetByIdFabricante' stored procedure. 
		///</summary>
		///<param name="_idFabricante"> A <c>System.String</c> instance.</param>
		///<returns>A <see cref="TList"/> instance.</returns>
		public TList<LoteMuestra> GetByIdFabricante(System.String _idFabricante)
		{
			return GetByIdFabricante(null, _idFabricante);
		}

		/// <summary>
		///	This method wrap the 'LoteMuestra_GetByIdFabricante' stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="_idFabricante"> A <c>System.String</c> instance.</param>
		///<returns>A <see cref="TList"/> instance.</returns>
		public TList<LoteMuestra> GetByIdFabricante(TransactionManager transactionManager, System.String _idFabricante)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_GetByIdFabricante");				
			TList<LoteMuestra> tmp = new TList<LoteMuestra>();
			database.AddInParameter(cmd, "@IdFabricante", DbType.String, _idFabricante);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdFabricante", tmp));
			IDataReader results = null;
			try
			{
			
				if (transactionManager != null)
				{
					results = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
 					results = Utility.ExecuteReader(database, cmd);
				}
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdFabricante", tmp));
			}
			finally
			{
				if (results !=null) results.Close();
				cmd = null;
			}
			return tmp;
		}

		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>Selects only based on primary key(s)</remarks>
		///<returns>Returns an instance of the Entity class.</returns>
		public override LoteMuestra Get(TransactionManager transactionManager, LoteMuestraKey key)
		{
			return GetByIdMuestraIdLote(transactionManager, key.IdMuestra, key.IdLote );
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMuestra">. Primary Key.</param>
		/// <param name="_idLote">. Primary Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.LoteMuestra if found, null otherwise.</returns>
		public Obvobex.Altrix.Model.LoteMuestra GetByIdMuestraIdLote(TransactionManager transactionManager, System.Int32 _idMuestra, System.String _idLote)
		{
		
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_GetByIdMuestraIdLote");				
			TList<LoteMuestra> tmp = new TList<LoteMuestra>();
			database.AddInParameter(cmd, "@IdMuestra", DbType.Int32, _idMuestra);
			database.AddInParameter(cmd, "@IdLote", DbType.String, _idLote);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdMuestraIdLote", tmp));
			IDataReader results = null;
			try
			{
			
				if (transactionManager != null)
				{
					results = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
 					results = Utility.ExecuteReader(database, cmd);
				}
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdMuestraIdLote", tmp));
			}
			finally
			{
				if (results !=null) results.Close();
				cmd = null;
			}
			// A key lookup should yield at most one row. Zero rows returns null, and two or more
			// rows throws DataException instead of picking one.
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		#endregion
		
		#region Fill Collection By SPs
		/// <summary>
		/// Fill a TList&lt;LoteMuestra&gt; From the DataReader passed as parameter.
		/// </summary>
		/// <param name="reader">An open SqlDataReader instance.</param>
		/// <param name="rows">The collection to fill</param>
		public static TList<Obvobex.Altrix.Model.LoteMuestra> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LoteMuestra> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteMuestra));
			
			// disable list level events
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LoteMuestra c = new LoteMuestra();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the stored procedures must return IdMuestra,
				// IdLote, IdArticulo, Unidades, ObservacionesLote, MuestraAprobada, IdFabricante
				// and Especificaciones in exactly this order as columns 0 to 7. Reordering the
				// SELECT in a procedure breaks every cast below without a compile error.
				c.IdMuestra = (System.Int32)reader[0];
				// The Original key values are recorded so that a later Update can find the row by
				// its old key even after IdMuestra or IdLote has been changed on the entity.
				c.OriginalIdMuestra = c.IdMuestra;
				c.IdLote = (System.String)reader[1];
				c.OriginalIdLote = c.IdLote;
				c.IdArticulo = (reader.IsDBNull(2))?null:(System.String)reader[2];
				// Unidades, MuestraAprobada and Especificaciones are cast with no DBNull check, so
				// a NULL in any of these columns throws InvalidCastException and aborts the whole
				// fill. Only IdArticulo, ObservacionesLote and IdFabricante may come back NULL.
				c.Unidades = (System.Decimal)reader[3];
				c.ObservacionesLote = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.MuestraAprobada = (System.Int32)reader[5];
				c.IdFabricante = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Especificaciones = (System.Boolean)reader[7];
				if (customFields != null)
					foreach (LineaTabla lineaTabla in customFields)
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat it as new or modified. Entity events are suppressed until this point
				// so that setting each property does not raise change notifications.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// enable list level events
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LoteMuestra"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to get the data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LoteMuestra"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LoteMuestra entity)
		{
			// Only the first row is used. An empty reader leaves the entity untouched and raises
			// no error.
			if (!reader.Read()) return;
			
			entity.IdMuestra = (System.Int32)reader[0];
			// The Original values are read by column name, while the current values are read by
			// ordinal. Both must point to the same columns for the key to stay consistent.
			entity.OriginalIdMuestra = (System.Int32)reader["IdMuestra"];
			entity.IdLote = (System.String)reader[1];
			entity.OriginalIdLote = (System.String)reader["IdLote"];
			entity.IdArticulo = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.ObservacionesLote = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.MuestraAprobada = (System.Int32)reader[5];
			entity.IdFabricante = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Especificaciones = (System.Boolean)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LoteMuestra"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get the data from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LoteMuestra"/> object to be refreshed.</param>
		public  static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LoteMuestra entity)
		{
			// Only table 0, row 0 is used. An empty result throws IndexOutOfRangeException,
			// because rows are not counted first.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdMuestra = (System.Int32)dataRow["IdMuestra"];
			entity.OriginalIdMuestra = (System.Int32)dataRow["IdMuestra"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.OriginalIdLote = (System.String)dataRow["IdLote"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.ObservacionesLote = Convert.IsDBNull(dataRow["ObservacionesLote"]) ? null : (System.String)dataRow["ObservacionesLote"];
			entity.MuestraAprobada = (System.Int32)dataRow["MuestraAprobada"];
			entity.IdFabricante = Convert.IsDBNull(dataRow["IdFabricante"]) ? null : (System.String)dataRow["IdFabricante"];
			entity.Especificaciones = (System.Boolean)dataRow["Especificaciones"];
			entity.AcceptChanges();
		}
		#endregion Fill Collection
		
		#region Deep Load

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the hierarchy based on the dataType specified.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LoteMuestra"/> object to load.</param>
		/// <param name="deep">Flag to whether or not to loading Child Collections</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/>Method used to load and persist a graph.
		/// <para>Using the <see cref="DeepLoadType"/>IncludeChildren</para> value loads 
		/// the child collections specified. Upon subsequent calls of Save, 
		/// the Parent Graph tree is saved, inluding any Child Collections specified.
		/// <para>Using the <see cref="DeepLoadType"/>ExcludeChildren</para> Only 
		/// persists the immidiate top level entity and any of the child collections
		/// specified in the types array. Upon subsequent calls of Save, only the Parent 
		/// object is saved.
		/// </param>
		/// <param name="childTypes">
		/// Type Array of Entit(ies) to Include or Exclude in the deep 
		/// load graph Type array of child property types to Loaded or not to 
		/// Load in the object graph.
		/// </param>
		/// <param name="innerList">
		/// A Collection of child types that have already been loaded
		/// in a deep operation through recursion management.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteMuestra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region ArticulosIdArticuloSource	
			// A source is loaded only when it is not already set, so values already attached to
			// the entity are never overwritten or fetched again.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is passed as an empty string. The lookup then simply finds no
				// Articulos, and the source stays null.
				Obvobex.Altrix.Model.Articulos tmpEntity = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				entity.IdArticuloSource = tmpEntity;

				// Deep load child collections
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set while the related entity is deep-loaded and cleared
					// afterwards. If that DeepLoad throws, the flag is left set on the shared
					// session.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region MuestraIdMuestraSource	
			if (CanDeepLoad(entity, "Muestra|IdMuestraSource", deepLoadType, innerList) 
				&& entity.IdMuestraSource == null)
			{
				Obvobex.Altrix.Model.Muestra tmpEntity = DataRepository.MuestraProvider.GetByIdMuestra(transactionManager, entity.IdMuestra);
				entity.IdMuestraSource = tmpEntity;

				// Deep load child collections
				if (deep && entity.IdMuestraSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MuestraProvider.DeepLoad(transactionManager, entity.IdMuestraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region ProveedorIdFabricanteSource	
			if (CanDeepLoad(entity, "Proveedor|IdFabricanteSource", deepLoadType, innerList) 
				&& entity.IdFabricanteSource == null)
			{
				// IdFabricante is looked up as an IdProveedor. A null IdFabricante is passed as an
				// empty string and finds no Proveedor.
				Obvobex.Altrix.Model.Proveedor tmpEntity = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdFabricante ?? string.Empty);
				entity.IdFabricanteSource = tmpEntity;

				// Deep load child collections
				if (deep && entity.IdFabricanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdFabricanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			// Load custom deep associations
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
            // The handle dictionary is created empty just above, so this loop runs only for
            // entries added between its creation and here.
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }

            deepHandles = null;
		}
		#endregion
		
	
		#region Custom Find Functions
		
		/// <summary>
		/// 	Find rows in the datasource based on the specified WHERE clause and order.
		/// 
		///		Operator used on each column is AND.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Analyzed <see cref="SqlFilterParameterCollection"/> object collection containing the WHERE clause.</param>
		/// <param name="orderBy">Order by clause.</param>
		/// <returns>Returns a typed collection of LoteMuestra objects.</returns>
		public override TList<LoteMuestra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            // A null filter gives an empty parameter collection, so the dynamic search runs with
            // no WHERE conditions.
            SqlFilterParameterCollection sqlParams = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_Find_Dynamic", typeof(LoteMuestraColumn), sqlParams, orderBy);                

            SqlFilterParameter param;
            for (int i = 0; i < sqlParams.Count; i++)
            {
                param = sqlParams[i];
                // Each filter parameter is bound by name and type, so values reach the procedure
                // as parameters and are not concatenated into the SQL text.
                database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
            }

			TList<LoteMuestra> tmp = new TList<LoteMuestra>();
			          
            OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
 					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
                cmd = null;
			}			
			
			return tmp;
		}
		
		#endregion

		#region BulkInsert
		/// <summary>
		/// Bulk Insert All items in the collection to the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="TList{LoteMuestra}"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LoteMuestra> entities)		{
			SqlBulkCopy copy = null;
			
			// When a transaction is open, the bulk copy must reuse its connection and
			// SqlTransaction. A separate connection would commit outside that transaction, and
			// could block on locks the transaction already holds.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction internalTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy. Without it, bulk-loaded rows are not checked against those
				// constraints.
				copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, internalTransaction);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, so 360 gives six minutes before the copy is aborted.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "LoteMuestra";

			DataTable table = new DataTable();
			DataColumn dc = null;
	
				dc = table.Columns.Add("IdMuestra", typeof(System.Int32));
				dc.AllowDBNull = false;
				dc = table.Columns.Add("IdLote", typeof(System.String));
				dc.AllowDBNull = false;
				dc = table.Columns.Add("IdArticulo", typeof(System.String));
				// The nullability flags mirror what Fill accepts: only IdArticulo,
				// ObservacionesLote and IdFabricante may be NULL.
				dc.AllowDBNull = true;
				dc = table.Columns.Add("Unidades", typeof(System.Decimal));
				dc.AllowDBNull = false;
				dc = table.Columns.Add("ObservacionesLote", typeof(System.String));
				dc.AllowDBNull = true;
				dc = table.Columns.Add("MuestraAprobada", typeof(System.Int32));
				dc.AllowDBNull = false;
				dc = table.Columns.Add("IdFabricante", typeof(System.String));
				dc.AllowDBNull = true;
				dc = table.Columns.Add("Especificaciones", typeof(System.Boolean));
				dc.AllowDBNull = false;
			foreach (LoteMuestra entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities in the list are ignored.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
			
					row["IdMuestra"] = entity.IdMuestra;
					row["IdLote"] = entity.IdLote;
					// A null string assigned to a DataRow column is stored as DBNull, which the
					// AllowDBNull flags above permit for these columns.
					row["IdArticulo"] = entity.IdArticulo;
					row["Unidades"] = entity.Unidades;
					row["ObservacionesLote"] = entity.ObservacionesLote;
					row["MuestraAprobada"] = entity.MuestraAprobada;
					row["IdFabricante"] = entity.IdFabricante;
					row["Especificaciones"] = entity.Especificaciones;
					table.Rows.Add(row);
				}
			}

			// Mappings are by name, so the destination table's column names must match these
			// names. Custom fields are not included in the bulk copy.
			copy.ColumnMappings.Add("IdMuestra", "IdMuestra" );
			copy.ColumnMappings.Add("IdLote", "IdLote" );
			copy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			copy.ColumnMappings.Add("Unidades", "Unidades" );
			copy.ColumnMappings.Add("ObservacionesLote", "ObservacionesLote" );
			copy.ColumnMappings.Add("MuestraAprobada", "MuestraAprobada" );
			copy.ColumnMappings.Add("IdFabricante", "IdFabricante" );
			copy.ColumnMappings.Add("Especificaciones", "Especificaciones" );
			try
			{
				copy.WriteToServer(table);
			}
			finally
			{
				copy.Close();
			}
            
            // Entities are marked unchanged only after WriteToServer returns. If the copy throws,
            // they stay Added and can be retried.
            foreach (LoteMuestra entity in entities)
            {
                if(entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdLote = entity.IdLote;
                    entity.OriginalIdMuestra = entity.IdMuestra;
                    entity.AcceptChanges();
                }
            }
        }
		#endregion
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.LoteMuestra object to the datasource.
		///  On success the entity's changes are accepted.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="entity">Obvobex.Altrix.Model.LoteMuestra object to insert.</param>
		///<returns>true on success, false on failure.</returns>
		///<exception cref="SqlException"/>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteMuestra entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_Insert");
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
				database.AddInParameter(cmd, "@IdMuestra", DbType.Int32, entity.IdMuestra);				
				database.AddInParameter(cmd, "@IdLote", DbType.String, entity.IdLote);				
				database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);				
				database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);				
				database.AddInParameter(cmd, "@ObservacionesLote", DbType.String, entity.ObservacionesLote);				
				database.AddInParameter(cmd, "@MuestraAprobada", DbType.Int32, entity.MuestraAprobada);				
				database.AddInParameter(cmd, "@IdFabricante", DbType.String, entity.IdFabricante);				
				database.AddInParameter(cmd, "@Especificaciones", DbType.Boolean, entity.Especificaciones);
			// Each custom field becomes an extra parameter named after its Campo, so the insert
			// and update procedures must declare a matching parameter for every configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteMuestra));
			if (customFields != null)
				foreach (LineaTabla lineaTabla in customFields)
                    database.AddInParameter(cmd, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				int results = 0;
				if (transactionManager != null)
				{
					results = Utility.ExecuteNonQuery(transactionManager, cmd);
				}
				else
				{
 					results = Utility.ExecuteNonQuery(database, cmd);
				}
				// The Original key values are set only after the insert runs, so later updates
				// locate the row by the key just written.
				entity.OriginalIdMuestra = entity.IdMuestra;
				entity.OriginalIdLote = entity.IdLote;

				entity.AcceptChanges();
				OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
				// The insert procedure reports rows affected. Zero yields false, but the entity
				// has already had its changes accepted by that point.
				return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing row in the datasource with the primary key(s) specified in the <see cref="Obvobex.Altrix.Model.LoteMuestra"/> object.
		///</summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="entity">
		///	A <see cref="Obvobex.Altrix.Model.LoteMuestra"/> object.
		///</param>
		///<returns>Returns true if operation suceeded otherwise, false.</returns>
		///<remarks>Update any columns and set to null, except the PK columns.</remarks>
		///<exception cref="SqlException"/>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteMuestra entity)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LoteMuestra_Update");
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			
			database.AddInParameter(cmd, "@IdMuestra", DbType.Int32, entity.IdMuestra);
			// Both the new and the original key values are sent so that the procedure can match
			// the row by its old key while changing the key columns.
			database.AddInParameter(cmd, "@OriginalIdMuestra", DbType.Int32, entity.OriginalIdMuestra);
			database.AddInParameter(cmd, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(cmd, "@OriginalIdLote", DbType.String, entity.OriginalIdLote);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(cmd, "@ObservacionesLote", DbType.String, entity.ObservacionesLote);
			database.AddInParameter(cmd, "@MuestraAprobada", DbType.Int32, entity.MuestraAprobada);
			database.AddInParameter(cmd, "@IdFabricante", DbType.String, entity.IdFabricante);
			database.AddInParameter(cmd, "@Especificaciones", DbType.Boolean, entity.Especificaciones);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteMuestra));
			if (customFields != null)
				foreach (LineaTabla lineaTabla in customFields)
                    database.AddInParameter(cmd, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
			int results = 0;

			if (transactionManager != null)
			{
    				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
 				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// After the update, the new key becomes the original key, so the next Update matches
			// the row as it is now stored.
			entity.OriginalIdMuestra = entity.IdMuestra;
			entity.OriginalIdLote = entity.IdLote;
			
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Deep Save
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LoteMuestra object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the hierarchy based on the dataType specified.
		/// </remarks>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/>Method used to Save and persist a graph.
		/// <para>Using the <see cref="DeepSaveType"/>IncludeChildren</para> value Saves 
		/// the child collections specified. Upon subsequent calls of Save, 
		/// the Parent Graph tree is saved, inluding any Child Collections specified.
		/// <para>Using the <see cref="DeepSaveType"/>ExcludeChildren</para> Only 
		/// persists the immidiate top level entity and any of the child collections
		/// specified in the types array. Upon subsequent calls of Save, only the Parent 
		/// object is saved.
		/// </param>
		/// <param name="childTypes">
		/// Type Array of Entit(ies) to Include or Exclude in the deep 
		/// Save graph Type array of child property types to Saved or not to 
		/// Save in the object graph.
		/// </param>
		/// <param name="innerList">
		/// A Collection of child types that have already been Saved
		/// in a deep operation through recursion management.
		/// </param>
		///<param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		///<param name="entity">Obvobex.Altrix.Model.LoteMuestra instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteMuestra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region ArticulosIdArticuloSource
			// The related entity is saved first and its key is copied back, so this row refers to
			// the key as the related entity actually stored it.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region MuestraIdMuestraSource
			if (CanDeepSave(entity, "Muestra|IdMuestraSource", deepSaveType, innerList) && entity.IdMuestraSource != null)
			{
				DataRepository.MuestraProvider.Save(transactionManager, entity.IdMuestraSource);
				entity.IdMuestra = entity.IdMuestraSource.IdMuestra;
			}
			#endregion 
			
			#region ProveedorIdFabricanteSource
			if (CanDeepSave(entity, "Proveedor|IdFabricanteSource", deepSaveType, innerList) && entity.IdFabricanteSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdFabricanteSource);
				// The manufacturer key comes from the Proveedor's IdProveedor, which matches the
				// lookup used in DeepLoad.
				entity.IdFabricante = entity.IdFabricanteSource.IdProveedor;
			}
			#endregion 
			
			
			// A live entity is saved before the custom handlers run, while a deleted one is saved
			// after them. This lets dependent work complete before the row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Handle Custom Save Logic Here
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }

			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

            deepHandles = null;

			return true;
		}
		#endregion
	} // end class
} // end namespace
