#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;


using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region AlcanceAuditoriaProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="AlcanceAuditoriaProviderBase"/> implementation.
	/// It exposes Data Access Methods that works directly with the database to perform database
	/// operations for the <see cref="AlcanceAuditoria"/> type.
	///	</summary>
	public class AlcanceAuditoriaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlcanceAuditoria, Obvobex.Altrix.Model.AlcanceAuditoriaKey>
	{		
		#region Constructors
		/// <summary>
		/// Creates the provider for the given connection string.
		/// </summary>
		/// <param name="connectionString">Connection string of the database.</param>
		public AlcanceAuditoriaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		private string _connectionString = null;		
		///<summary>
		/// Gets or Sets the ConnectionString used by DataAccessLayer
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		///<summary>
		/// 	Retrieves all rows from the <c>AlcanceAuditoria</c> table. <br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///	</summary> 
		///	<returns>A <see cref="AlcanceAuditoria"/> Collection</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_Get_List");
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria>();
			try
			{
				#region Standard workflow handling
				// Handlers see the empty list before the query runs, and the filled list
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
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
				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>AlcanceAuditoria</c> table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AlcanceAuditoriaKey key)
		{
				// The key object must not be null, because its IdAlcanceAuditoria is read
				// directly.
				return Delete(transactionManager, key.IdAlcanceAuditoria);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>AlcanceAuditoria</c> table.
		/// </summary>
		/// <param name="_idAlcanceAuditoria">Primary key of the row.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idAlcanceAuditoria)
		{
			return Delete(null, _idAlcanceAuditoria);
		}
		
		/// <summary>
		/// 	Deletes a row from the <c>AlcanceAuditoria</c> table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idAlcanceAuditoria">Primary key of the row.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idAlcanceAuditoria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_Delete");
			
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, _idAlcanceAuditoria);
			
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
			
			// An affected-row count of 0 returns false. Any nonzero count, including a count above
			// 1, returns true.
			if(results==0)
			{
				return false;
			}
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
			
		///<summary>
		/// 	Retrieves rows from the <c>AlcanceAuditoria</c> table. <br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///		WHERE  [idCategoriaAuditoria] = @IdCategoriaAuditoria
		///	</summary>
		/// <param name="_idCategoriaAuditoria">Id of the audit category.</param>
		///	<returns>The <see cref="AlcanceAuditoria"/> objects that are part of the given Foreign Key.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> GetByIdCategoriaAuditoria(System.Nullable<int> _idCategoriaAuditoria)
		{
			return GetByIdCategoriaAuditoria(null, _idCategoriaAuditoria);
		}
		
		///<summary>
		/// 	Retrieves rows from the <c>AlcanceAuditoria</c> table. <br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///		WHERE  [idCategoriaAuditoria] = @IdCategoriaAuditoria
		///	</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idCategoriaAuditoria">Id of the audit category.</param>
		///	<returns>The <see cref="AlcanceAuditoria"/> objects that are part of the given Foreign Key.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> GetByIdCategoriaAuditoria(TransactionManager transactionManager, System.Nullable<int> _idCategoriaAuditoria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_GetByIdCategoriaAuditoria");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria>();
			
			// The category key is nullable and is passed through as given, including null.
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, _idCategoriaAuditoria);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaAuditoria", rows));
			IDataReader reader =null;
			
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaAuditoria", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		///<summary>
		/// 	Retrieves rows from the <c>AlcanceAuditoria</c> table. <br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///		WHERE  [IdDepartamento] = @IdDepartamento
		///	</summary>
		/// <param name="_idDepartamento">Id of the department.</param>
		///	<returns>The <see cref="AlcanceAuditoria"/> objects that are part of the given Foreign Key.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> GetByIdDepartamento(string _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		///<summary>
		/// 	Retrieves rows from the <c>AlcanceAuditoria</c> table. <br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///		WHERE  [IdDepartamento] = @IdDepartamento
		///	</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDepartamento">Id of the department.</param>
		///	<returns>The <see cref="AlcanceAuditoria"/> objects that are part of the given Foreign Key.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_GetByIdDepartamento");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria>();
			
			// The department key is passed as a string parameter. A null value is passed through
			// unchanged.
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			IDataReader reader =null;
			
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
				
		///<summary>
		/// 	Gets a row from the <c>AlcanceAuditoria</c> table using the supplied <see cref="Obvobex.Altrix.Model.AlcanceAuditoriaKey">key</see>.<br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///		WHERE  [IdAlcanceAuditoria] = @IdAlcanceAuditoria
		///	</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AlcanceAuditoriaKey"/> to search for.</param>
		///	<returns><see cref="AlcanceAuditoria"/></returns>
		public override Obvobex.Altrix.Model.AlcanceAuditoria Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AlcanceAuditoriaKey key)
		{
			// The lookup goes through GetByIdAlcanceAuditoria, so this call returns null when no
			// row is found and throws when more than one row matches.
			return GetByIdAlcanceAuditoria(transactionManager, key.IdAlcanceAuditoria);
		} 
		
		///<summary>
		/// 	Retrieves a row from the <c>AlcanceAuditoria</c> table. <br/>
		///		<br/>
		///		SELECT [IdAlcanceAuditoria], [Nombre], [idCategoriaAuditoria], [IdDepartamento] FROM [dbo].[AlcanceAuditoria]
		///		WHERE  [IdAlcanceAuditoria] = @IdAlcanceAuditoria
		///	</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idAlcanceAuditoria">Primary key of the row.</param>
		///	<returns>An <see cref="AlcanceAuditoria"/> object.</returns>
		public Obvobex.Altrix.Model.AlcanceAuditoria GetByIdAlcanceAuditoria(TransactionManager transactionManager, int _idAlcanceAuditoria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_GetByIdAlcanceAuditoria");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria>();
			
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, _idAlcanceAuditoria);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAlcanceAuditoria", rows));
			IDataReader reader =null;
			
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAlcanceAuditoria", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity and no row returns null. More than one row for
			// the key throws a DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;AlcanceAuditoria&gt; From a DataReader;
		/// </summary>
		/// <param name="reader">Datareader to fill from</param>
		/// <param name="rows">TList&lt;AlcanceAuditoria&gt; to fill </param>
		/// <returns>The filled list.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> rows)
		{
			#region Get Custom Properties
			// Custom fields are looked up once per Fill call, not once per row. Each custom field
			// name must exist as a column in the reader, or GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(AlcanceAuditoria));
			#endregion
			
			// List change events are paused while rows are added, so that listeners are not
			// notified once per row. They are turned back on after the loop. If a read throws,
			// they stay off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{		
				Obvobex.Altrix.Model.AlcanceAuditoria c = new Obvobex.Altrix.Model.AlcanceAuditoria();
				// Entity events are suppressed while columns are assigned. AcceptChanges then
				// marks the new entity as unchanged, so a freshly loaded row is not treated as
				// modified.
				c.SuppressEntityEvents = true;
				// The columns are read by position: 0 is the key, then Nombre,
				// idCategoriaAuditoria and IdDepartamento. The stored procedures must return the
				// columns in that order.
				c.IdAlcanceAuditoria = (System.Int32)reader[0];
				// The original key is recorded so that a later Update can find the row even if the
				// key is changed on the entity.
				c.OriginalIdAlcanceAuditoria = c.IdAlcanceAuditoria;
				c.Nombre = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.IdCategoriaAuditoria = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
				c.IdDepartamento = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				#region Get Custom Properties
				if (customProperties != null) foreach (LineaTabla lBase in customProperties)
				{
					// A DBNull value from the reader is stored as is, with no conversion to null.
					c.CustomFields[lBase.Campo] = reader.GetValue(reader.GetOrdinal(lBase.Campo));
				}
				#endregion

				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c); 
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AlcanceAuditoria"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlcanceAuditoria"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AlcanceAuditoria entity)
		{
			// If the reader has no row, the entity is left unchanged and keeps its current values.
			if (!reader.Read()) return;
			
			entity.IdAlcanceAuditoria = (System.Int32)reader[0];
			// The original key is read by column name while the other fields are read by position,
			// so both the name and the order must hold.
			entity.OriginalIdAlcanceAuditoria = (System.Int32)reader["IdAlcanceAuditoria"];
			entity.Nombre = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.IdCategoriaAuditoria = (reader.IsDBNull(2)) ? null : (System.Int32?)reader[2];
			entity.IdDepartamento = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AlcanceAuditoria"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlcanceAuditoria"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AlcanceAuditoria entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdAlcanceAuditoria = (System.Int32)dataRow["IdAlcanceAuditoria"];
			entity.OriginalIdAlcanceAuditoria = (System.Int32)dataRow["IdAlcanceAuditoria"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.IdCategoriaAuditoria = Convert.IsDBNull(dataRow["IdCategoriaAuditoria"]) ? null : (System.Int32?)dataRow["IdCategoriaAuditoria"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load the connected objects only and only up to the depth specified.<br/>
		/// All of the connected entities and lists only go N Levels Deep.
		/// </remarks>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.AlcanceAuditoria"/> object to load.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="deep">Boolean.
		///		<c>True</c> to recursively fill all child and grandchild level objects.
		///		<c>False</c> to fill only one level deep.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Which Property Collections to Include or Exclude from Load</param>
		/// <param name="childTypes">Type Array of Child Properties to Load or Exclude</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <seealso cref="Obvobex.Altrix.Model.TList&lt;AlcanceAuditoria&gt;"/>
		/// <seealso cref="Obvobex.Altrix.Model.AlcanceAuditoria"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AlcanceAuditoria entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Init Temp DeepLoad Variables
			// A null entity is ignored, so callers can pass the result of a lookup that found
			// nothing.
			if (entity == null) return;
			
			
			#region Validate IEntity Property for CategoriasAuditorias
			// Deep load child property  - Call GetByIdCategoriaAuditoria method instead of CategoriasAuditorias
			if (CanDeepLoad(entity, "CategoriasAuditorias|IdCategoriaAuditoriaSource", deepLoadType, innerList) 
				&& entity.IdCategoriaAuditoriaSource == null)
			{
				// When IdCategoriaAuditoria is null, the lookup runs with 0 rather than null. The
				// result then depends on what the category provider returns for that key.
				entity.IdCategoriaAuditoriaSource = DataRepository.CategoriasAuditoriasProvider.GetByIdCategoriaAuditoria(transactionManager, entity.IdCategoriaAuditoria ?? 0);
				
				// The nested load runs only in deep mode and only when the lookup found a row.
				// This avoids passing a null entity to the other provider.
				if (deep && entity.IdCategoriaAuditoriaSource != null)
				{
					// SkipChildren is set only around the nested parent load and reset straight
					// after. If it were left set, the child collection loads that follow would be
					// skipped.
					innerList.SkipChildren = true;
					DataRepository.CategoriasAuditoriasProvider.DeepLoad(transactionManager, entity.IdCategoriaAuditoriaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Validate IEntity Property for Departamentos
			// Deep load child property  - Call Get method instead of Departamentos
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				// When IdDepartamento is null, the lookup runs with an empty string. The source
				// property is set to whatever the department provider returns for that key.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
				
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();

            #region List<Auditoria>
            // Deep load child collection  - Call GetByIdAlcanceAuditoria method instead of Auditoria
            if (CanDeepLoad(entity, "List<Auditoria>|AuditoriaCollection", deepLoadType, innerList))
            {
                // The collection is replaced rather than merged, so any audits already attached to
                // the entity are discarded.
                entity.AuditoriaCollection = DataRepository.AuditoriaProvider.GetByIdAlcanceAuditoria(transactionManager, entity.IdAlcanceAuditoria);

                // Child audits are deep loaded only in deep mode and only when at least one was
                // found. The work is queued in tasks and run after every direct property has been
                // assigned.
                if (deep && entity.AuditoriaCollection.Count > 0)
                {
                    // The delegate and its argument array are stored together. DynamicInvoke later
                    // calls the delegate with these arguments in this order, so the order must
                    // match the DeepLoad signature.
                    tasks.Add("AuditoriaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Auditoria >) DataRepository.AuditoriaProvider.DeepLoad,  new object[] { transactionManager, entity.AuditoriaCollection, deep, deepLoadType, childTypes, innerList }));
                }
            }

            #endregion
			
			#region Apply change to property
			// The queued loads run in dictionary order. Each key is added at most once, because a
			// duplicate key would make Add throw.
			foreach (KeyValuePair<Delegate, object> data in tasks.Values)
			{
				data.Key.DynamicInvoke(data.Value as object[]);
			}

			tasks = null;
			#endregion

			#endregion 
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Find Rows using a combination of WHERE parameters and pageing.
		/// </summary>	
		/// <remarks>
		/// The <see cref="IFilterParameterCollection"/> can hold any combination of filters.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects for the WHERE clause.</param>
		/// <param name="orderBy">Order pairs by field and direction i.e. 'Nombre ASC'</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>A <see cref="TList&lt;AlcanceAuditoria&gt;"/> class</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic find runs with no
			// WHERE conditions.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type, filters and sort order shape the dynamic command. The order-by text
			// is passed on unchanged.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_Find_Dynamic", typeof(Obvobex.Altrix.Model.AlcanceAuditoriaColumn), sqlParams, orderBy);
			
			foreach (SqlFilterParameter parameter in sqlParams)
			{
				// Each filter adds one parameter. Two filters with the same name would add two
				// parameters with that name.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.AlcanceAuditoria> rows = new TList<Obvobex.Altrix.Model.AlcanceAuditoria>();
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
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk inserts a collection of objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entities">A collection of <see cref="AlcanceAuditoria"/> objects to be saved.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlcanceAuditoria> entities)
		{
			// The bulk copy joins the transaction only when the manager exists and is open. A
			// closed manager falls back to a separate connection, so those rows are not rolled
			// back with the caller's transaction.
			bool isTransacted = transactionManager != null && transactionManager.IsOpen;
			
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			if (isTransacted)
			{
				// Get the Connection object from the Transaction object to construct the SqlBulkCopy object
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				// Without it, the copy would skip those checks.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				string connectionString = null;
				connectionString = _connectionString;

				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}

          	// The timeout is in seconds, so 360 gives each copy six minutes.
          	bulkCopy.BulkCopyTimeout = 360;
 			bulkCopy.DestinationTableName = "AlcanceAuditoria";
			
			DataTable workTable = new DataTable();
			
			// Create Column Mappings
			DataColumn dataColumn;
			
	        dataColumn = workTable.Columns.Add("IdAlcanceAuditoria", typeof(System.Int32));
	        dataColumn.AllowDBNull = false;
	
	        dataColumn = workTable.Columns.Add("Nombre", typeof(System.String));
	        dataColumn.AllowDBNull = true;

	        dataColumn = workTable.Columns.Add("IdCategoriaAuditoria", typeof(System.Int32));
	        dataColumn.AllowDBNull = true;

	        dataColumn = workTable.Columns.Add("IdDepartamento", typeof(System.String));
	        dataColumn.AllowDBNull = true;
			
			#region Create Get Column Mappings Code
			
			// Create Column Mappings Code
			bulkCopy.ColumnMappings.Add("IdAlcanceAuditoria", "IdAlcanceAuditoria");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("IdCategoriaAuditoria", "IdCategoriaAuditoria");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			#endregion
			
			foreach(Obvobex.Altrix.Model.AlcanceAuditoria entity in entities)
			{
				DataRow dr = workTable.NewRow();
				
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped here and are also left untouched by the AcceptChanges loop below.
				if (entity.EntityState == EntityState.Added)
				{
				#region Create Set Column Values Code
				
				dr["IdAlcanceAuditoria"] = entity.IdAlcanceAuditoria;
				dr["Nombre"] = entity.Nombre;
				// A null category key is written as DBNull. The column is declared nullable above,
				// so the row accepts it.
				dr["IdCategoriaAuditoria"] = (entity.IdCategoriaAuditoria == null) ? System.DBNull.Value : (object)(entity.IdCategoriaAuditoria);
				dr["IdDepartamento"] = entity.IdDepartamento;
				workTable.Rows.Add(dr);

			
				#endregion
				
				}			}
			// The whole table is sent in one call. If the call throws, the AcceptChanges loop is
			// never reached and the entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(workTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after the server write succeeds, so an entity is not
			// marked as saved before its row has been written.
			foreach(Obvobex.Altrix.Model.AlcanceAuditoria entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdAlcanceAuditoria = entity.IdAlcanceAuditoria;
					entity.AcceptChanges();
				}
			}

			
		}
		#endregion
	
		#region Insert Methods
		
		///<summary>
		///	Inserts a <see cref="AlcanceAuditoria"/> object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlcanceAuditoria"/> object to Insert.</param> 
		/// <remarks>After inserting the row, the <see cref="EntityBase.AcceptChanges"/> method will be called.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AlcanceAuditoria entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, entity.IdAlcanceAuditoria);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, (entity.IdCategoriaAuditoria == null) ? System.DBNull.Value : (object)entity.IdCategoriaAuditoria);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			#region Set Custom Properties

			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(AlcanceAuditoria));
			if (customProperties != null) foreach (LineaTabla entry in customProperties)
			{
				// Each custom field becomes a parameter named "@" plus its field name. The insert
				// procedure must declare a parameter with every such name.
				database.AddInParameter(commandWrapper, "@" + entry.Campo, Utility.GetDbType(entry.IdCampoSource), entity.CustomFields[entry.Campo]);
			}
			#endregion
			#region Standard Insert Workflow Code
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			#endregion
			
			// The original key is set to the inserted key so that a later Update looks the row up
			// by the value just stored.
			entity.OriginalIdAlcanceAuditoria = entity.IdAlcanceAuditoria;
				entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The return value is true when the procedure reports at least one affected row. When
			// the row count is turned off, the reported count is not 1 per row.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates a <see cref="AlcanceAuditoria"/> object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="AlcanceAuditoria"/> object.</param>
		/// <remarks>After updating the row, the <see cref="EntityBase.AcceptChanges"/> method will be called.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AlcanceAuditoria entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlcanceAuditoria_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdAlcanceAuditoria", DbType.Int32, entity.IdAlcanceAuditoria);
			// Both the new key and the original key are sent, so the row can be found by its
			// original key and its key can be changed in the same call.
			database.AddInParameter(commandWrapper, "@OriginalIdAlcanceAuditoria", DbType.Int32, entity.OriginalIdAlcanceAuditoria);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, (entity.IdCategoriaAuditoria == null) ? System.DBNull.Value : (object)entity.IdCategoriaAuditoria);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			#region Set Custom Properties
			TList<Obvobex.Altrix.Model.LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(AlcanceAuditoria));
			if (customProperties != null) foreach (LineaTabla entry in customProperties)
			{
				database.AddInParameter(commandWrapper, "@" + entry.Campo, Utility.GetDbType(entry.IdCampoSource), entity.CustomFields[entry.Campo]);
			}
			#endregion
			#region Standard Update Workflow
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			#endregion
			
			// After the update the original key is set to the current key, so the next update
			// looks the row up by the value now stored.
			entity.OriginalIdAlcanceAuditoria = entity.IdAlcanceAuditoria;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the OnDataRequested event, so event handlers still see the
			// entity's pending state.
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}
	
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="AlcanceAuditoria"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the connected objects only and only up to the depth specified.<br/>
		/// using a <see cref="TransactionManager"/> object for transaction management purposes.<br/>
		/// All of the connected entities and lists only go N Levels Deep.
		/// </remarks>
		/// <param name="entity"><see cref="AlcanceAuditoria"/> object to save.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method used to indicate which collections to ignore while performing a <see cref="DeepSave"/>. e.g. {<see cref="DeepSaveType.ExcludeChildren"/> | <see cref="DeepSaveType.IncludeChildren"/>}.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects that is a property of the current entity.</param>
		/// <param name="innerList"><see cref="DeepSession"/> for internal use.</param>
		/// <seealso cref="Obvobex.Altrix.Model.AlcanceAuditoria"/>
		/// <seealso cref="Obvobex.Altrix.Model.TList&lt;AlcanceAuditoria&gt;"/>
		/// <returns>Returns true if operation succeeded, false if the entity is null.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AlcanceAuditoria entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false without saving anything, including linked objects.
			if (entity == null)
				return false;
			
			#region Attach IEntity Object Properties
			// The linked category is saved before this entity, and its key is then copied into
			// IdCategoriaAuditoria. The copy has to come after the save so that the entity's own
			// save writes the category's stored key.
			if (CanDeepSave(entity, "CategoriasAuditorias|IdCategoriaAuditoriaSource", deepSaveType, innerList) 
				&& entity.IdCategoriaAuditoriaSource != null  )
			{
				DataRepository.CategoriasAuditoriasProvider.Save(transactionManager, entity.IdCategoriaAuditoriaSource);
				entity.IdCategoriaAuditoria = entity.IdCategoriaAuditoriaSource.IdCategoriaAuditoria;
			}
			// Update Source IEntity FK Property
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				// The linked department is saved first and its key copied back for the same
				// reason, so the entity's own save writes the current IdDepartamento.
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			
			// An entity that is not deleted is saved before its children, so that the child audits
			// below take a key value that is already stored. A deleted entity skips this call and
			// is handled at the end of the method.
			if(!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}			
			#endregion
			
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Auditoria>
            // Save child collections only if IsDeleted is false or child collection contains deleted items.
            if (CanDeepSave(entity.AuditoriaCollection, "List<Auditoria>|AuditoriaCollection", deepSaveType, innerList))
            {
                foreach (Auditoria child in entity.AuditoriaCollection)
                {
                   // A child that has its own IdAlcanceAuditoriaSource keeps that source's key.
                   // Every other child is bound to this entity's key, which is final only because
                   // this entity was saved above.
                   if(child.IdAlcanceAuditoriaSource != null)
                   {
                       child.IdAlcanceAuditoria = child.IdAlcanceAuditoriaSource.IdAlcanceAuditoria;
                   }
                   else
                   {
                       child.IdAlcanceAuditoria = entity.IdAlcanceAuditoria;
                   }

                }

                // The child save is queued when the collection has items or has deleted items. A
                // collection that has only removed entries still needs its deletions written.
                if (entity.AuditoriaCollection.Count > 0 || entity.AuditoriaCollection.DeletedItems.Count > 0)
                {
					// The argument order must match the DeepSave signature of the Auditoria
					// provider, because DynamicInvoke binds the arguments by position.
					tasks.Add("AuditoriaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Auditoria>)DataRepository.AuditoriaProvider.DeepSave, new object[] { transactionManager, entity.AuditoriaCollection, deepSaveType, childTypes, innerList }));
                }                
            }  
			#endregion 
			
			#region Apply change to property
			foreach (KeyValuePair<Delegate, object> data in tasks.Values)
			{
				data.Key.DynamicInvoke(data.Value as object[]);
			}
			#endregion

			// A deleted entity is saved only here, after its child audits have been processed, so
			// the child rows are written or removed before the row they refer to is deleted.
			// Moving this call above the child loop would delete the parent row while child audits
			// still point at it.
			if(entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			tasks = null;
			return true;
		}
		#endregion
	} // end class
	#endregion
} // end namespace
