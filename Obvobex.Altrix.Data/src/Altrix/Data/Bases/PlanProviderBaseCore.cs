using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PlanProviderBase"/> implementation.
	/// It exposes methods allowing you to access an underlying database and perform any operation that returns a <see cref="Plan"/> object
	///</summary>
	public class PlanProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Plan, Obvobex.Altrix.Model.PlanKey>
	{		
		#region Private Fields
		///<summary>
		/// Current ConnectionString
		///</summary>
		string _connectionString;
		#endregion 
		
		#region Constructors
		
		///<summary>
		/// Creates a new instance using the given connection string.
		///</summary>
		/// <param name="connectionString">The connection string used to connect to the database.</param>
		public PlanProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		///<summary>
		/// Returns the name of the connection string used to connect to the database
		///</summary>
		public string ConnectionString
		{ 
			get { return _connectionString; }
			set { this._connectionString = value; }
		}
	
		#endregion
		

		#region GetAll
	
		///<summary>
		/// Gets All rows from the datasource.
		///</summary>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_Get_List");
			
			IDataReader reader = null;		
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>();
			
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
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
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanKey key)
		{
			return Delete(transactionManager, key.IdPlan);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idPlan"></param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(System.Int32 _idPlan)
		{
			return Delete((TransactionManager)null, _idPlan);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idPlan"></param>
		/// <returns>Returns true if operation succeeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idPlan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, _idPlan);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows is reported as false before the command reference is cleared; any
			// nonzero count becomes true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Convert.ToBoolean maps any nonzero row count to true, e.g. 1 or 2 affected rows both
			// give true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region GetByIdResponsableSupervision
		///<summary>
		///	Gets rows from the datasource based on the IdResponsableSupervision value.    
		///</summary>
		/// <param name="_idResponsableSupervision"></param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Plan objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdResponsableSupervision(string _idResponsableSupervision)
		{	
			return GetByIdResponsableSupervision(null, _idResponsableSupervision);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the IdResponsableSupervision value.    
		///</summary>
		/// <param name="_idResponsableSupervision"></param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Plan objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdResponsableSupervision(TransactionManager transactionManager, string _idResponsableSupervision)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_GetByIdResponsableSupervision");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, _idResponsableSupervision);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableSupervision", entityList));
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
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableSupervision", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		#endregion
		
		#region GetByIdDepartamento
		///<summary>
		///	Gets rows from the datasource based on the IdDepartamento value.    
		///</summary>
		/// <param name="_idDepartamento"></param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Plan objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdDepartamento(string _idDepartamento)
		{	
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the IdDepartamento value.    
		///</summary>
		/// <param name="_idDepartamento"></param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Plan objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_GetByIdDepartamento");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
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
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		#endregion
		
		#region GetByIdTipoPlan
		///<summary>
		///	Gets rows from the datasource based on the IdTipoPlan value.    
		///</summary>
		/// <param name="_idTipoPlan"></param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Plan objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdTipoPlan(System.Nullable<System.Int32> _idTipoPlan)
		{	
			return GetByIdTipoPlan(null, _idTipoPlan);
		}
		
		///<summary>
		///	Gets rows from the datasource based on the IdTipoPlan value.    
		///</summary>
		/// <param name="_idTipoPlan"></param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Plan objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> GetByIdTipoPlan(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoPlan)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_GetByIdTipoPlan");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>();
			
			database.AddInParameter(commandWrapper, "@IdTipoPlan", DbType.Int32, _idTipoPlan);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPlan", entityList));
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
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPlan", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			return entityList;
		}
		
		#endregion
		
		#region Get By Index Methods
		///<summary>
		///	Gets a row from the datasource based on its primary key.    
		///</summary>
		/// <param name="key">The unique identifier of the row to retrieve </param> 
		/// <remarks></remarks>
		/// <returns>Returns the row corresponding to the key.</returns>
		public override Obvobex.Altrix.Model.Plan Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PlanKey key)
		{
			return GetByIdPlan(transactionManager, key.IdPlan );
		}
		
		///<summary>
		///	Gets a row from the datasource based on its primary key.    
		///</summary>
		/// <param name="_idPlan">The unique identifier of the row to retrieve </param> 
		/// <remarks></remarks>
		/// <returns>Returns the row corresponding to the key.</returns>		
		public Obvobex.Altrix.Model.Plan GetByIdPlan(TransactionManager transactionManager, System.Int32 _idPlan)
		{
            #region MyGeneration Code

            SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_GetByIdPlan");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>();
			
			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, _idPlan);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlan", entityList));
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
				
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlan", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			// Exactly one row returns the entity and zero rows returns null; more than one row
			// means the key did not identify a single plan, so a DataException is thrown.
			if (entityList.Count == 1)
			    return entityList[0];
			else if (entityList.Count == 0)
			    return null;
			
			throw new DataException("Cannot find the unique instance of the class.");

            #endregion
        }
		
		#endregion

        #region Fill
		
		///<summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList<Plan>"/> from the DataSource.
		///</summary>
		/// <remarks>
		/// The reader is forward only, otherwise MARS must be used or an exception is thrown.
		///</remarks>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> rows)
		{
		    #region MyGeneration Code

			// get the custom fields for this entity
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> cfDescriptors = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Plan));
		
			// turn off events			
			( rows ).RaiseListChangedEvents = false;
											
			// List change events stay off while rows are added, so bound listeners see the list
			// once it is complete rather than one event per row.
			while (reader.Read())
			{
				Plan c = new Plan();
				((EntityBaseCore)c).SuppressEntityEvents = true; 

                // Columns are read by ordinal, so the procedures must return IdPlan, Plan,
                // Observaciones, IdTipoPlan, IdDepartamento, Objetivos, ReferenciaPlan,
                // IdResponsableSupervision, Bloqueado in that order.
                c.IdPlan = (System.Int32)reader[0];
				// Recording the loaded key as the original lets Update find this row later if
				// IdPlan is edited.
				c.OriginalIdPlan = c.IdPlan;
                // Plan is cast without a null check, so a NULL in this column throws
                // InvalidCastException.
                c.Plan = (System.String)reader[1];
                c.Observaciones = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
                c.IdTipoPlan = (reader.IsDBNull(3)) ? null : (System.Int32?)reader[3];
                c.IdDepartamento = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
                c.Objetivos = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
                c.ReferenciaPlan = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
                c.IdResponsableSupervision = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
                c.Bloqueado = (reader.IsDBNull(8)) ? null : (System.Boolean?)reader[8];
				// fill custom properties
				if (cfDescriptors != null)
				{
					foreach (LineaTabla desc in cfDescriptors)
					{
						// Each custom field is looked up by column name, so the result set must
						// contain a column named after every descriptor's Campo or GetOrdinal
						// throws.
						c.CustomFields[desc.Campo] = reader.GetValue(reader.GetOrdinal(desc.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later save does
				// not treat loaded values as edits.
				c.AcceptChanges();
				((EntityBaseCore)c).SuppressEntityEvents = false;
								
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		    #endregion
        }
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Plan"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Plan entity)
		{
            #region MyGeneration Code

			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdPlan = (System.Int32)reader[0];
			// This reads the key by name while the line above reads it by ordinal, so the result
			// must both start with IdPlan and carry a column of that name.
			entity.OriginalIdPlan = (System.Int32)reader["IdPlan"];
			entity.Plan = (System.String)reader[1];
			entity.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdTipoPlan = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.IdDepartamento = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Objetivos = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.ReferenciaPlan = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdResponsableSupervision = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.Bloqueado = (reader.IsDBNull(8))?null:(System.Boolean?)reader[8];
			entity.AcceptChanges();
            #endregion
        }
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Plan"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Plan entity)
		{
		    #region MyGeneration Code

            // Only the first row of the first table is used; an empty table throws when indexing
            // Rows[0].
            DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPlan = (System.Int32)dataRow["IdPlan"];
			entity.OriginalIdPlan = (System.Int32)dataRow["IdPlan"];
			entity.Plan = (System.String)dataRow["Plan"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdTipoPlan = Convert.IsDBNull(dataRow["IdTipoPlan"]) ? null : (System.Int32?)dataRow["IdTipoPlan"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.Objetivos = Convert.IsDBNull(dataRow["Objetivos"]) ? null : (System.String)dataRow["Objetivos"];
			entity.ReferenciaPlan = Convert.IsDBNull(dataRow["ReferenciaPlan"]) ? null : (System.String)dataRow["ReferenciaPlan"];
			entity.IdResponsableSupervision = Convert.IsDBNull(dataRow["IdResponsableSupervision"]) ? null : (System.String)dataRow["IdResponsableSupervision"];
			entity.Bloqueado = Convert.IsDBNull(dataRow["Bloqueado"]) ? null : (System.Boolean?)dataRow["Bloqueado"];
			entity.AcceptChanges();
			#endregion
		}
		#endregion 
		
		#region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>Use this method to load the current <see cref="IEntity"/> object and all the child
        /// property collections associated with this instance. The number of levels that are walked
        /// are dependent on the <see cref="DeepLoadType"/> used. 
        /// <para>
        /// This function should be called to deep load child associations. ProviderBase functions 
        /// ending in "_Deep" indicate that they DeepLoad associated objects.
        /// </para>
        /// <para>This instance is passed along to delegate class xxxxColumn.DeepLoadProperty which walks the 
        /// object graph recursively. This method should be called on the top-level object in an object
        /// model to populate the entire object graph from the database.
        /// </para>
        /// </remarks>		
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Plan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
        { 			
			// A null entity loads nothing and returns without error.
			if (entity == null)	return;
			
			#region Cargos
			// Deep load child property 'CargosIdResponsableSupervisionSource'
			if (CanDeepLoad(entity, "Cargos|IdResponsableSupervisionSource", deepLoadType, innerList) 
						&& entity.IdResponsableSupervisionSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdResponsableSupervision;
				// The supervisor is looked up by the string key held on the plan; the lookup only
				// runs when no source object is attached yet.
				entity.IdResponsableSupervisionSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, (System.String)pkItems[0]);
				
				if (deep && entity.IdResponsableSupervisionSource != null)
				{
					// SkipChildren is set during the parent lookup's own deep load and cleared
					// afterwards, so that load does not walk its child collections.
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdResponsableSupervisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Departamentos
			// Deep load child property 'DepartamentosIdDepartamentoSource'
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
						&& entity.IdDepartamentoSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdDepartamento;
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, (System.String)pkItems[0]);
				
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region TipoPlan
			// Deep load child property 'TipoPlanIdTipoPlanSource'
			if (CanDeepLoad(entity, "TipoPlan|IdTipoPlanSource", deepLoadType, innerList) 
						&& entity.IdTipoPlanSource == null)
			{
				// A null IdTipoPlan is replaced by 0 for the lookup, so a plan with no type
				// fetches the plan type whose key is 0 if one exists.
				entity.IdTipoPlanSource = DataRepository.TipoPlanProvider.GetByIdTipoPlan(transactionManager, entity.IdTipoPlan ?? default(System.Int32));
				
				if (deep && entity.IdTipoPlanSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoPlanProvider.DeepLoad(transactionManager, entity.IdTipoPlanSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
			
			// Deep load child collections  - Call GetByIdPlan methods taking 2 params	
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

            #region List<PedidosCompra>
            if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdPlan(transactionManager, entity.IdPlan);

				// Child collections are deep loaded only when deep is set and the collection has
				// at least one item.
				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
            #region List<OTM>
            if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdPlan(transactionManager, entity.IdPlan);

				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< OTM>) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
            #region List<ContratosCompra>
            if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList)) 
			{
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdPlan(transactionManager, entity.IdPlan);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
            #region List<AlbaranCompra>
            if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdPlan(transactionManager, entity.IdPlan);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
            #region List<ParteOTM>
            if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdPlan(transactionManager, entity.IdPlan);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",  new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Execute all DeepLoad Operations
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads are queued and run only after every collection has been
				// fetched, so each list is fully in place before its own children are loaded.
				pair.Key.DynamicInvoke( (object[])pair.Value );
			}
			
			deepHandles = null;			
		}
		#endregion 
		
			
		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource that match the parameters.
		///  The <see cref="IFilterParameterCollection"/> is used to query the source.
		/// </summary>
		/// <remarks>
		/// Operators must be used explicitly. Only AND joins are used in queries executed by this method.
		/// </remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList<Plan>"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
	        #region MyGeneration Code

			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, so Find returns rows under no
			// extra conditions, ordered by orderBy.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
            // get a configured DbCommand object
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "Plan_Find_Dynamic", typeof(Obvobex.Altrix.Model.PlanColumn), filter, orderBy);
			
			SqlFilterParameter parm;
			
			// create a collection and retrieve all data
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan>();
			
			for (int i = 0; i<filter.Count; i++)
			{
				parm = filter[i];
				// Every filter entry is added as an input parameter, so the names produced by
				// GetParameters must match those built into the dynamic command.
				database.AddInParameter(dbCommand, parm.Name, parm.DbType, parm.GetValue());
			}	
						
			this.OnDataRequesting(new CommandEventArgs(dbCommand, "Find", entityList));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, entityList);
				
				this.OnDataRequested(new CommandEventArgs(dbCommand, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return entityList;

            #endregion
		}
		
		#endregion
				
		#region BulkInsert
		/// <summary>
		/// Bulk Copy Insert Records into database using <see cref="Obvobex.Altrix.Model.TList<Plan>"/> collection.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Plan> entities)
		{
	        #region MyGeneration Code

			SqlBulkCopy sqlBulkCopy = null;
			
			// Inside an open transaction the bulk copy reuses its connection and transaction so
			// the inserted rows commit or roll back with the rest of the work.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;					
                // CheckConstraints makes the server enforce check and foreign key constraints
                // during the copy instead of skipping them.
                sqlBulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string, so the rows are written independently of any caller's
				// transaction.
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// The timeout is in seconds, so 360 allows six minutes before the copy is abandoned.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "Plan";
			
			DataTable dataTable = new DataTable();
			
			DataColumn column = null;
			
			column = dataTable.Columns.Add("IdPlan", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Plan", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdTipoPlan", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("Objetivos", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("ReferenciaPlan", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdResponsableSupervision", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			column.AllowDBNull = true;
			sqlBulkCopy.ColumnMappings.Add("IdPlan", "IdPlan" );
			sqlBulkCopy.ColumnMappings.Add("Plan", "Plan" );
			sqlBulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			sqlBulkCopy.ColumnMappings.Add("IdTipoPlan", "IdTipoPlan" );
			sqlBulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento" );
			sqlBulkCopy.ColumnMappings.Add("Objetivos", "Objetivos" );
			sqlBulkCopy.ColumnMappings.Add("ReferenciaPlan", "ReferenciaPlan" );
			sqlBulkCopy.ColumnMappings.Add("IdResponsableSupervision", "IdResponsableSupervision" );
			sqlBulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			foreach (Plan entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdPlan"] = entity.IdPlan;
					row["Plan"] = entity.Plan;
					// Null properties become DBNull because a DataRow column cannot hold a CLR
					// null.
					row["Observaciones"] = (object)entity.Observaciones ?? System.DBNull.Value;
					row["IdTipoPlan"] = (object)entity.IdTipoPlan ?? System.DBNull.Value;
					row["IdDepartamento"] = (object)entity.IdDepartamento ?? System.DBNull.Value;
					row["Objetivos"] = (object)entity.Objetivos ?? System.DBNull.Value;
					row["ReferenciaPlan"] = (object)entity.ReferenciaPlan ?? System.DBNull.Value;
					row["IdResponsableSupervision"] = (object)entity.IdResponsableSupervision ?? System.DBNull.Value;
					row["Bloqueado"] = (object)entity.Bloqueado ?? System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			
			// All added rows go to the server in one WriteToServer call, and the entities are
			// marked accepted only afterwards, so a failed copy leaves them still Added.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			foreach (Plan entity in entities)
			{
			    if (entity.EntityState == EntityState.Added)
			    {
			        entity.OriginalIdPlan = entity.IdPlan;
			        entity.AcceptChanges();
			    }
			}
		
			#endregion			
		}
		#endregion

		#region Insert Methods
	
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Plan"/> object into the datasource using a transaction.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Plan entity)
		{
            #region MyGeneration Code

            SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan);
			database.AddInParameter(commandWrapper, "@Plan", DbType.String, entity.Plan);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// A nullable int without a value is passed as DBNull so the procedure receives SQL
			// NULL.
			database.AddInParameter(commandWrapper, "@IdTipoPlan", DbType.Int32, (entity.IdTipoPlan.HasValue ? ((object)entity.IdTipoPlan) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@Objetivos", DbType.String, entity.Objetivos);
			database.AddInParameter(commandWrapper, "@ReferenciaPlan", DbType.String, entity.ReferenciaPlan);
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, entity.IdResponsableSupervision);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (entity.Bloqueado.HasValue ? ((object)entity.Bloqueado) : System.DBNull.Value));
			
			// custom properties
			TList<LineaTabla> cfDescriptors = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Plan));
			if (cfDescriptors != null)
			{
				foreach (LineaTabla desc in cfDescriptors)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, so the
					// procedure must declare a matching parameter for every descriptor.
					database.AddInParameter(commandWrapper, "@" + desc.Campo, Utility.GetDbType(desc.IdCampoSource), entity.CustomFields[desc.Campo]);
				}
			}
				
			// execute command
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The stored key is now IdPlan, so a later Update sends it as @OriginalIdPlan to
			// locate this row even if IdPlan is changed afterwards.
			entity.OriginalIdPlan = entity.IdPlan;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true whenever the procedure reports at least one affected row; zero
			// gives false while the entity has still been marked accepted above.
			return Convert.ToBoolean(results);
			#endregion
		}

		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="entity">Type: <see cref="Obvobex.Altrix.Model.Plan"/> object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Plan entity)
		{	
            #region MyGeneration Code
            SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Plan_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, entity.IdPlan);
			// @OriginalIdPlan carries the key the row had when loaded or last saved, which lets
			// the procedure find the row when IdPlan itself is being changed.
			database.AddInParameter(commandWrapper, "@OriginalIdPlan", DbType.Int32, entity.OriginalIdPlan);
			database.AddInParameter(commandWrapper, "@Plan", DbType.String, entity.Plan);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdTipoPlan", DbType.Int32, (entity.IdTipoPlan.HasValue ? ((object)entity.IdTipoPlan) : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@Objetivos", DbType.String, entity.Objetivos);
			database.AddInParameter(commandWrapper, "@ReferenciaPlan", DbType.String, entity.ReferenciaPlan);
			database.AddInParameter(commandWrapper, "@IdResponsableSupervision", DbType.String, entity.IdResponsableSupervision);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, (entity.Bloqueado.HasValue ? ((object)entity.Bloqueado) : System.DBNull.Value));
			
			// custom properties
			TList<LineaTabla> cfDescriptors = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Plan));
			if (cfDescriptors != null)
			{
				foreach (LineaTabla desc in cfDescriptors)
				{
					database.AddInParameter(commandWrapper, "@" + desc.Campo, Utility.GetDbType(desc.IdCampoSource), entity.CustomFields[desc.Campo]);
				}
			}
				
			// execute command
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the current key becomes the original, so the next update locates
			// the row by its new IdPlan.
			entity.OriginalIdPlan = entity.IdPlan;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after the requested event, so handlers of that event still see
			// the entity in its modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
			#endregion
		}		
		#endregion
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.Plan object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>        
        /// <remarks>
        /// Use this method to Save the <see cref="Obvobex.Altrix.Model.Plan"/> object and all the child
        /// property collections associated with this instance. The number of levels that are walked
        /// are dependent on the <see cref="DeepSaveType"/> that is passed.
        /// <para>
        /// ProviderBase functions ending in "_DeepSave" indicate that they DeepSave associated objects.
        /// </para>
        /// <para>
        /// All changes are made under a single <see cref="TransactionManager"/> object and the connection is
        /// shared between all providers during the DeepSave operation.
        /// </para>
        /// </remarks>
        /// <param name="transactionManager"></param>
        /// <param name="entity"></param>
        /// <param name="deepSaveType"></param>
        /// <param name="childTypes"></param>
        /// <param name="innerList"></param>
		/// <returns>Returns true if operation is successful.</returns>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Plan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {   
			if (entity == null)
				return false;
		
		#region Cargos
				// Parent lookups are saved first and their keys copied back, so the plan row
				// written below references the keys those rows actually hold after saving.
				if (CanDeepSave(entity, "Cargos|IdResponsableSupervisionSource", deepSaveType, innerList))
				{
					if (entity.IdResponsableSupervisionSource != null)
					{
						DataRepository.CargosProvider.Save(transactionManager, entity.IdResponsableSupervisionSource);
						entity.IdResponsableSupervision = entity.IdResponsableSupervisionSource.IdCargo;
					}
				}
				#endregion 
				
		#region Departamentos
				if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList))
				{
					if (entity.IdDepartamentoSource != null)
					{
						DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
						entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
					}
				}
				#endregion 
				
		#region TipoPlan
				if (CanDeepSave(entity, "TipoPlan|IdTipoPlanSource", deepSaveType, innerList))
				{
					if (entity.IdTipoPlanSource != null)
					{
						DataRepository.TipoPlanProvider.Save(transactionManager, entity.IdTipoPlanSource);
						entity.IdTipoPlan = entity.IdTipoPlanSource.IdTipoPlan;
					}
				}
				#endregion 
				
			// The plan row is saved before its child collections so that on insert its IdPlan is
			// stored before children copy it as their foreign key; a deleted plan is held back
			// until after the children are processed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Deep Save <c>Plan</c> child(ren) of 'ichild property List<PedidosCompra>'
			#region List<PedidosCompra> 
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		

			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollection)
				{
					// A child bound to its own plan object takes that object's IdPlan; otherwise
					// it takes this plan's IdPlan, which has already been saved above.
					if(child.IdPlanSource != null)
					{
						child.IdPlan = child.IdPlanSource.IdPlan;
					}
					else
					{
						child.IdPlan = entity.IdPlan;
					}
			
				}
			
				// A collection with no live items but some DeletedItems is still queued, so
				// removals are written even when the list is now empty.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
		
			// Deep Save <c>Plan</c> child(ren) of 'ichild property List<OTM>'
			#region List<OTM> 
				
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.OTM child in entity.OTMCollection)
				{
					if(child.IdPlanSource != null)
					{
						child.IdPlan = child.IdPlanSource.IdPlan;
					}
					else
					{
						child.IdPlan = entity.IdPlan;
					}
			
				}
			
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< OTM >) DataRepository.OTMProvider.DeepSave,
					new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
		
			// Deep Save <c>Plan</c> child(ren) of 'ichild property List<ContratosCompra>'
			#region List<ContratosCompra> 
				
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ContratosCompra child in entity.ContratosCompraCollection)
				{
					if(child.IdPlanSource != null)
					{
						child.IdPlan = child.IdPlanSource.IdPlan;
					}
					else
					{
						child.IdPlan = entity.IdPlan;
					}
			
				}
			
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
		
			// Deep Save <c>Plan</c> child(ren) of 'ichild property List<AlbaranCompra>'
			#region List<AlbaranCompra> 
				
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					if(child.IdPlanSource != null)
					{
						child.IdPlan = child.IdPlanSource.IdPlan;
					}
					else
					{
						child.IdPlan = entity.IdPlan;
					}
			
				}
			
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
		
			// Deep Save <c>Plan</c> child(ren) of 'ichild property List<ParteOTM>'
			#region List<ParteOTM> 
				
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdPlanSource != null)
					{
						child.IdPlan = child.IdPlanSource.IdPlan;
					}
					else
					{
						child.IdPlan = entity.IdPlan;
					}
			
				}
			
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
					new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			// Call Deep Save on all KeyValuePairs
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run only after every collection has had its foreign keys set,
				// each receiving the same transaction manager and session.
				pair.Key.DynamicInvoke( (object[])pair.Value );
			}
			
			// Deleting the plan last lets child collections remove or update their rows first, so
			// rows pointing at this IdPlan are handled before the parent row goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				


			// Release resources
			deepHandles = null;			
			
			return true;
		}
		#endregion
	} // End Class
}
