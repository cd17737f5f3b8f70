using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParametroFormulaProviderBase"/> implementation.
	/// It exposes overridable methods so that any automatic code generation will not overwrite manually written code.
	///</summary>
	public class ParametroFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroFormula, Obvobex.Altrix.Model.ParametroFormulaKey>
	{		
		#region Private members
		
		/// <summary>
		/// Each call creates its own SqlDatabase from this string, so a change to ConnectionString
		/// affects the next call only.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		
		public ParametroFormulaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		#endregion
		
		#region GetAll Methods
		
		/// <summary>
		///		Gets All rows.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametroFormula> GetAll(TransactionManager transactionManager)
		{
			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_Get_List");
                
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>();

			try
			{
				// Listeners are told before the query runs and again after the list is filled. If
				// the query throws, the second event is not raised.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", list));
				// Execute the SqlCommand and return results in a new SqlDataReader.
				if(transactionManager != null) { reader = Utility.ExecuteReader(transactionManager, commandWrapper); }
				else { reader = Utility.ExecuteReader(database, commandWrapper); }
				// Call the Fill method to fill our Obvobex.Altrix.Model.ParametroFormula Collection with the results from our SqlDataReader.
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", list));
				
			}
			finally
			{
				// The reader is closed even when Fill throws.
				if (reader!= null) reader.Close();
				
				commandWrapper = null;
			}
			
			return list;

		}
	
		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key for this row.</param>
		/// <returns>Returns a bool value.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroFormulaKey key)
		{
			// The composite key carries a single id, so deleting by key is the same as deleting by
			// IdParametroFormula.
			return Delete(transactionManager, key.IdParametroFormula);
		}
	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroFormula"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idParametroFormula)
		{
			// Without a transaction manager, the command runs on a new connection built from the
			// connection string.
			return Delete(null, _idParametroFormula);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroFormula"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idParametroFormula)
		{

			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_Delete");
                
	
			database.AddInParameter(commandWrapper, "@IdParametroFormula", DbType.Int64, _idParametroFormula);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
						
			// A count of 0, such as when no row has the key, returns false. Any positive count
			// returns true.
			if (results == 0) { return false; }
			
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
			
		#endregion
		
		#region Find Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroFormula_IdSysFormula index.
		/// </summary>
		/// <param name="_idSysFormula">Id del tipo de producto de la familia.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdSysFormula(long _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroFormula_IdSysFormula index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula">Id del tipo de producto de la familia.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdSysFormula(TransactionManager transactionManager, long _idSysFormula)
		{
			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_GetByIdSysFormula");
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>();
			
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", list));
			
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
				
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", list));
			}
			finally
			{
				if (reader!= null) reader.Close();
				
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_ParametroFormula_09022009 index.
		/// </summary>
		/// <param name="_idNode">Id del OrganizacionActivo de la alarma.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_ParametroFormula_09022009 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode">Id del OrganizacionActivo de la alarma.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_GetByIdNode");
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>();
			
			// A null IdNode is passed as the parameter value without conversion.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", list));
			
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
				
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", list));
			}
			finally
			{
				if (reader!= null) reader.Close();
				
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_ParametroFormula_09022009 index.
		/// </summary>
		/// <param name="_idParametroProduccion">Id del Parametro de producción.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_ParametroFormula_09022009 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion">Id del Parametro de producción.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_GetByIdParametroProduccion");
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>();
			
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", list));
			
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
				
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", list));
			}
			finally
			{
				if (reader!= null) reader.Close();
				
				commandWrapper = null;
			}
			
			return list;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns the row from the DataSource.</returns>
		public override Obvobex.Altrix.Model.ParametroFormula Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroFormulaKey key)
		{
			// Primary-key lookup: null when the row is missing, and an exception if the key
			// matches more than one row.
			return GetByIdParametroFormula(transactionManager, key.IdParametroFormula);
		}


		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroFormula"></param>
		/// <returns>Returns the row from the DataSource.</returns>
		public Obvobex.Altrix.Model.ParametroFormula GetByIdParametroFormula(TransactionManager transactionManager, long _idParametroFormula)
		{
			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_GetByIdParametroFormula");
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>();
			
			database.AddInParameter(commandWrapper, "@IdParametroFormula", DbType.Int64, _idParametroFormula);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroFormula", list));
			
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
				
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroFormula", list));
			}
			finally
			{
				if (reader!= null) reader.Close();
				
				commandWrapper = null;
			}
			
			// The key is expected to identify at most one row. No row returns null, and more than
			// one row throws a DataException.
			if (list.Count == 1)
			{
				return list[0];
			}
			else if (list.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Custom Code

		/// <summary>
		/// All four values are sent as given. IdNode is nullable and goes to the procedure as is,
		/// so how a null node is matched depends on
		/// ParametroFormula_GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode.
		/// </summary>
		public Obvobex.Altrix.Model.TList<ParametroFormula> GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, long _idSysFormula, int _idParametroProduccion, System.String _nombreParametro, System.Nullable<Int32> _idNode)
		{
			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> list = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula>();

			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode", list));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);


				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaIdParametroProduccionNombreParametroIdNode", list));
			}
			finally
			{
				if (reader != null) reader.Close();

				commandWrapper = null;
			}

			return list;

		}	

		#endregion Custom Code
		
		#region Private Methods
		
		/// <summary>
		/// 	Fill a TList&lt;ParametroFormula&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which to obtain the row values from.</param>
		/// <param name="rows">The collection to fill with the records from the dataReader</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public static Obvobex.Altrix.Model.TList<ParametroFormula> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroFormula> rows)
		{
			// The custom-field list is read once per fill, not once per row. A null list means the
			// entity has no extra fields.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields( typeof(Obvobex.Altrix.Model.ParametroFormula));
			// List-changed notifications are switched off while rows are added, so that listeners
			// do not get one event per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroFormula c = new Obvobex.Altrix.Model.ParametroFormula();
				// Entity events are suppressed while the properties are set from the reader.
				// AcceptChanges then marks the row as unchanged, so a freshly loaded entity does
				// not count as modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's result set must return them in
				// this order: IdParametroFormula, IdParametroProduccion, NombreParametro,
				// IdSysFormula, ValorParametro, ObservacionesProduccion, IdNode. Positions 0, 1
				// and 3 are cast without a null check, so those columns must never be NULL.
				c.IdParametroFormula = (System.Int64)reader[0];
				c.IdParametroProduccion = (System.Int32)reader[1];
				c.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdSysFormula = (System.Int64)reader[3];
				c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				if (tmpCustomFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla lineaTabla in tmpCustomFields)
					{
						// Extra fields are looked up by column name. GetOrdinal throws if the
						// result set lacks a column that is listed as a custom field.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroFormula entity)
		{
			// Only the first row of the reader is used. An empty reader leaves the entity
			// unchanged and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdParametroFormula = (System.Int64)reader[0];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdSysFormula = (System.Int64)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdNode = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroFormula entity)
		{
			// Only the first row of the first table is used. An empty table makes the Rows[0]
			// access throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroFormula = (System.Int64)dataRow["IdParametroFormula"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.IdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// The loaded collection is found on the corresponding 'Source' property in the <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object to load.</param>
		/// <param name="deep">Boolean. False will cause the method to call No Deep.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method type</param>
		/// <param name="childTypes">Type array to limit the deep loading to.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroFormula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
			{
				return;
			}
	
			#region Formula
			// The linked formula is fetched only when the source is still null, so a formula
			// already attached to the entity is kept and never overwritten by a second lookup.
			// CanDeepLoad decides, from the "Type|Property" name, the deep-load type and the
			// session, whether this link may be loaded at all.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
						&& entity.IdSysFormulaSource == null)
			{
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren stays set while the formula is deep-loaded and is reset
					// afterwards. The same DeepSession is passed down the whole load, so the flag
					// must be back to false before the next link on this entity is processed.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionActivo
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
						&& entity.IdNodeSource == null)
			{
				// IdNode is nullable but the node lookup takes an int, so a null IdNode is sent as
				// 0. Whatever the provider returns for id 0 becomes IdNodeSource.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? (int)0);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParametroProduccion
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
						&& entity.IdParametroProduccionSource == null)
			{
				// IdParametroProduccion is a required column (see Fill), so this lookup always has
				// a real id to use.
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				
				if (deep && entity.IdParametroProduccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deferredPropertyLoaders = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// Execute the Dictionary items HasValue entityLoader
			foreach (KeyValuePair<System.Delegate, object> kvp in deferredPropertyLoaders.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			deferredPropertyLoaders = null;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the supplied parameters.<br/>	
		/// 	If all four parameters are supplied, this method will attempt to find an exact match. If only the orderBy parameter is set,
		/// the entire table will be returned.
		/// 	Operators are defined in <see cref="SqlUtil"/> class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// An <see cref="IFilterParameterCollection"/> Object which hold different parameters that can be applied to the query.
		/// You can find the supported querying feature <see href="http://doc.entityspaces.net/wiki/Querying.ashx">here</see>.
		/// </param>
		/// <param name="orderBy">
		/// A SQL order by statement (example: 'lastname desc, age desc'). For security reason, ordering the returned
		/// resultset (via throug the orderBy clause) is throught a parameter. NOTE: It is strongly
		/// recommended that a string builder pattern be used (where each query parameters are delimited with
		/// conditional logic and string concatenation is performed in factory/provider or Data access method layer)
		/// versus passing the SQL order statement directly from top to all the way down to the DAL code.
		/// A client could inject malicious SQL as parameters passed into this method which leads to SQL injection attacks.
		/// You can find the supported sql injection prevention feature <see href="http://doc.entityspaces.net//wiki/Sql-Injection-Attack-Prevention.ashx">here</see>.
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroFormula objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametroFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			SqlFilterParameterCollection parms = null;
			
			// A null filter collection is replaced by an empty one, so the loop below adds no
			// parameters.
			if (parameters == null)
				parms = new SqlFilterParameterCollection();
			else	
				parms = parameters.GetParameters();

			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroFormulaColumn), parms, orderBy);
			SqlFilterParameter parameter;

			//add generic Input parameters if any
			for (int idx = 0; idx < parms.Count; idx++)
			{	
				parameter = parms[idx];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());								
			}

			Obvobex.Altrix.Model.TList<ParametroFormula> list = new Obvobex.Altrix.Model.TList<ParametroFormula>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", list));
			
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
				
				Fill(reader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", list));
			}
			finally
			{
				if (reader!= null) reader.Close();
				
				commandWrapper = null;
			}
			
			return list;
		}
		
		#endregion
		
		#region BulkInsert Methods
		/// <summary>
		/// <para>
		/// 	Inserts multiple rows into the data source using a SNAPI recommended method.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.ParametroFormula"/> objects to insert.</param>
		/// <remarks>You must make at least 1 call to AcceptChanges() before using the RowState.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroFormula> entities)
		{

			SqlBulkCopy bulkCopy = null;

			// With an open transaction, the bulk copy runs on that transaction's connection and
			// inside it, so it commits or rolls back with the other work. Otherwise it opens its
			// own connection and is not part of any transaction.
			if( transactionManager != null && transactionManager.IsOpen ) {
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy;
				// without this option a bulk copy skips them.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			} else {
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// why 360?  it seemed like a nice number.  Feel free to change it.
			bulkCopy.BulkCopyTimeout = 360;
				
			// Set the destination table name
			bulkCopy.DestinationTableName = "ParametroFormula";
			
			DataTable dataTable = new DataTable();
			
			#region Create Columns
			
			// AllowDBNull follows the reader's null handling: only NombreParametro,
			// ValorParametro, ObservacionesProduccion and IdNode may be null.
			DataColumn IdParametroFormula = dataTable.Columns.Add("IdParametroFormula", typeof(System.Int64));
			IdParametroFormula.AllowDBNull = false;
			
			DataColumn IdParametroProduccion = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			IdParametroProduccion.AllowDBNull = false;
			
			DataColumn NombreParametro = dataTable.Columns.Add("NombreParametro", typeof(System.String));
			NombreParametro.AllowDBNull = true;
			
			DataColumn IdSysFormula = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			IdSysFormula.AllowDBNull = false;
			
			DataColumn ValorParametro = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			ValorParametro.AllowDBNull = true;
			
			DataColumn ObservacionesProduccion = dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String));
			ObservacionesProduccion.AllowDBNull = true;
			
			DataColumn IdNode = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			IdNode.AllowDBNull = true;
			
			#endregion Create Columns
			
			#region Column Mappings
			
			// Columns are mapped by name, so the DataTable column order does not have to match the
			// table.
			bulkCopy.ColumnMappings.Add("IdParametroFormula", "IdParametroFormula");
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			#endregion Column Mappings
			
			foreach (Obvobex.Altrix.Model.ParametroFormula entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities are skipped. Unlike Insert, IdParametroFormula is written from the
				// entity, so each entity must already carry its key value.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdParametroFormula"] = entity.IdParametroFormula;
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					row["NombreParametro"] = entity.NombreParametro;
					row["IdSysFormula"] = entity.IdSysFormula;
					row["ValorParametro"] = entity.ValorParametro;
					row["ObservacionesProduccion"] = entity.ObservacionesProduccion;
					// A null IdNode is written as DBNull, because a DataRow does not accept a null
					// nullable value as empty.
					row["IdNode"] = entity.IdNode.HasValue?(object)entity.IdNode:System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			
			// Fix up the EntityState, etc.
			foreach (Obvobex.Altrix.Model.ParametroFormula entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Update Methods
   
		/// <summary>
		/// 	Inserts a new row in the DataSource with the supplied <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object to insert.</param>
		/// <returns>Returns a flag indicated if the insert succeeded or not.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroFormula entity)
		{

			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is an output parameter that the procedure sets. Size 8 is the byte width of
			// Int64.
			database.AddOutParameter(commandWrapper, "@IdParametroFormula", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue?(object)entity.IdNode:System.DBNull.Value);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroFormula));
			if (tmpCustomFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lineaTabla in tmpCustomFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// stored procedure must declare a matching parameter for every listed field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// The new key is read only after the command has run. The procedure must always set
			// it, because a DBNull value would make the cast to long throw.
			object pkValue = database.GetParameterValue(commandWrapper, "@IdParametroFormula");
			entity.IdParametroFormula = (long)pkValue;
			
	 		// AcceptChanges runs after the new key has been copied to the entity, so the entity is
	 		// marked unchanged with its database id.
	 		entity.AcceptChanges();		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The result is true when the procedure reports at least one affected row. A count of
			// 0 returns false, but AcceptChanges has already run.
			return Convert.ToBoolean(results);
		}
	
		/// <summary>
		/// 	Update an existing row in the DataSource with the supplied <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object to update.</param>
		/// <returns>Returns a flag indicated if the update succeeded or not.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroFormula entity)
		{

			// Create Instance of the SqlDatabase Object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Create a SqlCommand that calls a stored procedure.
			  DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroFormula_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdParametroFormula", DbType.Int64, entity.IdParametroFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue?(object)entity.IdNode:System.DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> tmpCustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroFormula));
			if (tmpCustomFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lineaTabla in tmpCustomFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
			// The entity is marked unchanged even when no row was updated, for example when the
			// key does not exist.
			entity.AcceptChanges();		
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroFormula"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method type</param>
		/// <param name="childTypes">Type array to limit the deep saving to.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroFormula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region Formula
			// Each parent is saved before this entity, and its key is copied into the matching
			// foreign key. A newly inserted formula, node or production parameter therefore gets
			// its id before this row is written. Reordering these steps would write stale or unset
			// foreign keys.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
						&& entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			#region OrganizacionActivo
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
						&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// IdNode takes whatever the saved node reports. This also replaces a null IdNode
				// once a node source is attached.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			#region ParametroProduccion
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) 
						&& entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion
			
			// A row that is not marked deleted is saved before the deferred savers run. A deleted
			// row is saved only after them, further down.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deferredPropertySavers = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// Execute the Dictionary items NeedsSave entitySaver
			foreach (KeyValuePair<System.Delegate, object> kvp in deferredPropertySavers.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// If the item was marked as Deleted, it will be permanently deleted when we Save the parent object
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deferredPropertySavers = null;
			
			// The result is true for every non-null entity, whatever each Save returned.
			return true;
		}	
		#endregion
	} // end class
} // end namespace
