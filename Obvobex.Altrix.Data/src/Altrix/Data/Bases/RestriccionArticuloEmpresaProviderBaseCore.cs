using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region Obvobex.Altrix.Data.Bases - RestriccionArticuloEmpresaProviderBaseCore
namespace Obvobex.Altrix.Data.Bases 
{
	///<summary>
	/// This class is the Data Access Logic Component base implementation for the <see cref="RestriccionArticuloEmpresa"/> business entity.
	///</summary>
	public class RestriccionArticuloEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RestriccionArticuloEmpresa, Obvobex.Altrix.Model.RestriccionArticuloEmpresaKey>
	{			
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the RestriccionArticuloEmpresaProviderBaseCore class.
		/// </summary>
		public RestriccionArticuloEmpresaProviderBaseCore(string connectionString)
		{
			// Each call builds its own database object from this string; nothing is opened here.
			_connectionString = connectionString;
		}
		
		#endregion Constructors
		
		#region Properties
		
		private string _connectionString;
		///<summary>
		/// Gets or sets the ConnectionString property.
		///</summary>
		public string ConnectionString 
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>();

			try
			{
				// Listeners are told about the command before it runs and again after the rows are
				// filled, and each time they get the same list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection behind it is not
				// held open.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The <see cref="RestriccionArticuloEmpresa"/> key.</param>
		/// <returns>Returns a true value if the row was successfully deleted; otherwise false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionArticuloEmpresaKey key)
		{
			// The composite key is split into its three parts in the same order the stored
			// procedure expects them.
			return Delete(transactionManager, key.IdRestriccion, key.IdArticulo, key.IdSysEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idRestriccion">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <param name="_idSysEmpresa">. Primary Key.</param>
		/// <returns>Returns a true value if the current row was successfully deleted from the <see cref="DataSource"/>; otherwise false.</returns>
		public bool Delete(int _idRestriccion, string _idArticulo, long _idSysEmpresa)
		{
			// Without a transaction manager the delete runs on its own connection.
			return Delete(null, _idRestriccion, _idArticulo, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRestriccion">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <param name="_idSysEmpresa">. Primary Key.</param>
		/// <returns>Returns a true value if the current row was successfully deleted from the <see cref="DataSource"/>; otherwise false.</returns>
		public bool Delete(TransactionManager transactionManager, int _idRestriccion, string _idArticulo, long _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_Delete");

			database.AddInParameter(commandWrapper, "@IdRestriccion", DbType.Int32, _idRestriccion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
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
			// A result of zero means no row matched the key, so the caller gets false rather than
			// an exception.
			if (results == 0) 
				return false;
				
			commandWrapper = null;
			// Any nonzero row count becomes true. For example, a result of 1 gives true, and so
			// would 2.
			return System.Convert.ToBoolean(results); 
		}
			
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource based on a foreign key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on a foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			// Lookups by a foreign key return every matching row, and an empty list when nothing
			// matches, never null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>();
		
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		/// <summary>
		/// 	Gets rows from the DataSource based on a foreign key.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetByIdSysEmpresa(long _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on a foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetByIdSysEmpresa(TransactionManager transactionManager, long _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_GetByIdSysEmpresa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>();

			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		/// <summary>
		/// 	Gets rows from the DataSource based on a foreign key.
		/// </summary>
		/// <param name="_idRestriccion"></param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetByIdRestriccion(int _idRestriccion)
		{
			return GetByIdRestriccion(null, _idRestriccion);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource based on a foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRestriccion"></param>
		/// <returns>Returns a collection of Entity objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> GetByIdRestriccion(TransactionManager transactionManager, int _idRestriccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_GetByIdRestriccion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>();

			database.AddInParameter(commandWrapper, "@IdRestriccion", DbType.Int32, _idRestriccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRestriccion", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRestriccion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion
			
		#region Custom Get By Unique Unique index (Function) 
		/// <summary>
		/// 	Gets a row from the DataSource based on its unique unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique unique index of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.RestriccionArticuloEmpresa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionArticuloEmpresaKey key)
		{
			// The key fields are passed through unchanged, so a key with a null IdArticulo is sent
			// as a null parameter.
			return GetByIdRestriccionIdArticuloIdSysEmpresa(transactionManager, key.IdRestriccion, key.IdArticulo, key.IdSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its unique unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRestriccion"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.RestriccionArticuloEmpresa GetByIdRestriccionIdArticuloIdSysEmpresa(TransactionManager transactionManager, int _idRestriccion, string _idArticulo, long _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_GetByIdRestriccionIdArticuloIdSysEmpresa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>();

			database.AddInParameter(commandWrapper, "@IdRestriccion", DbType.Int32, _idRestriccion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRestriccionIdArticuloIdSysEmpresa", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRestriccionIdArticuloIdSysEmpresa", tmp));
			}
			finally 
			{			
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The three key values should match at most one row. No match gives null, and more
			// than one match throws instead of picking one of them.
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
		
		#region Fill Methods

		/// <summary>
		/// Populates an IList with data from an IDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to populate.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> rows)
		{
			// Custom fields are read by column name, so every field listed here must also come
			// back from the stored procedure as a column of the same name, or GetOrdinal throws
			// and the whole fill stops partway.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> alienFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RestriccionArticuloEmpresa));
			// List change events stay off while rows are added, so listeners get no event per row;
			// they are switched back on only after the reader is exhausted.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.RestriccionArticuloEmpresa c = new Obvobex.Altrix.Model.RestriccionArticuloEmpresa();
				// Entity events stay off while the loaded values are assigned, so setting the
				// fields does not count as a user edit.
				c.SuppressEntityEvents = true;
				// Columns 0 to 5 are read by position, so the stored procedures that feed this
				// method must return IdRestriccion, IdArticulo, IdSysEmpresa, IdFamilia,
				// IdSubFamilia and ListaCategoriasArticulo in that order.
				c.IdRestriccion = (System.Int32)reader[0];
				// The Original key values hold the key as loaded from the database; Update sends
				// them as the Original parameters, so a row can still be found after its key
				// fields change.
				c.OriginalIdRestriccion = c.IdRestriccion;
				c.IdArticulo = (System.String)reader[1];
				c.OriginalIdArticulo = c.IdArticulo;
				c.IdSysEmpresa = (System.Int64)reader[2];
				c.OriginalIdSysEmpresa = c.IdSysEmpresa;
				// Only the last three columns are nullable, so a DBNull in any of the first three
				// fails the cast here.
				c.IdFamilia = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdSubFamilia = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.ListaCategoriasArticulo = (reader.IsDBNull(5))?null:(System.String)reader[5];
				if (alienFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla column in alienFields)
					{
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}

				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object from an IDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.RestriccionArticuloEmpresa entity)
		{
			// When the reader has no row the entity is left exactly as it was, and no error is
			// raised.
			if (!reader.Read()) return;
			
			entity.IdRestriccion = (System.Int32)reader[0];
			// Current values are read by position and Original values by name, so both must point
			// to the same column for the entity to stay consistent.
			entity.OriginalIdRestriccion = (System.Int32)reader["IdRestriccion"];
			entity.IdArticulo = (System.String)reader[1];
			entity.OriginalIdArticulo = (System.String)reader["IdArticulo"];
			entity.IdSysEmpresa = (System.Int64)reader[2];
			entity.OriginalIdSysEmpresa = (System.Int64)reader["IdSysEmpresa"];
			entity.IdFamilia = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdSubFamilia = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ListaCategoriasArticulo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object from a DataSet.
		/// </summary>
		/// <param name="dataSet">The dataSet to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.RestriccionArticuloEmpresa entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here instead
			// of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRestriccion = (System.Int32)dataRow["IdRestriccion"];
			entity.OriginalIdRestriccion = (System.Int32)dataRow["IdRestriccion"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.OriginalIdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			entity.OriginalIdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
			entity.IdSubFamilia = Convert.IsDBNull(dataRow["IdSubFamilia"]) ? null : (System.String)dataRow["IdSubFamilia"];
			entity.ListaCategoriasArticulo = Convert.IsDBNull(dataRow["ListaCategoriasArticulo"]) ? null : (System.String)dataRow["ListaCategoriasArticulo"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary> 
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RestriccionArticuloEmpresa"/> object to load.</param>
		/// <param name="deep">Boolean flag used to use deep mode for loading. True - load deep, false - not to load the child dependent objects.</param>
		/// <param name="deepLoadType">Deep load method type. 
		/// 	<b>DeepLoadType.IncludeChildren</b> - Loads the specified object with the objects that hold the entity's reference.
		/// 	<b><u>DeepLoadType.ExcludeChildren</u></b> - Loads the specified object without the child objects.
		/// </param>
		/// <param name="childTypes">A list of types (Entity types) to exclude from the deep loading.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionArticuloEmpresa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without raising an error.
			if (entity == null)
				return;
	
			#region IdArticuloSource
			// A related record is loaded only when the rules allow it for this path and the
			// property is still empty, so a value the caller has already set is never overwritten.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only for the nested load and cleared right after it, so
					// the flag applies to that one call.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysEmpresaSource
			// The company record is fetched through the same transaction as the caller, so it can
			// see changes that have not been committed yet.
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);

				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdRestriccionSource
			// The restriction record is resolved from IdRestriccion just like the two links above.
			// A missing record leaves the property null and skips the nested load.
			if (CanDeepLoad(entity, "Restriccion|IdRestriccionSource", deepLoadType, innerList) 
				&& entity.IdRestriccionSource == null)
			{
				entity.IdRestriccionSource = DataRepository.RestriccionProvider.GetByIdRestriccion(transactionManager, entity.IdRestriccion);

				if (deep && entity.IdRestriccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RestriccionProvider.DeepLoad(transactionManager, entity.IdRestriccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			

			
			// Delegates collected here run only after all three references above have been
			// handled.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find By Dynamic Methods

		#region Find Methods

		/// <summary>
		/// Finds rows based in the filter specified.
		/// </summary>
		/// <param name="parameters">The specified filter.</param>
		/// <param name="orderBy">The sort order.</param>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParamCollection = null;
			// A null filter is treated as an empty collection, so the dynamic search then runs
			// without any conditions.
			if (parameters == null)
			{
				whereParamCollection = new SqlFilterParameterCollection();
			}
			else
			{
				whereParamCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type, filter and sort order are passed in when the command is built, so
			// the command text depends on all three.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_Find_Dynamic", typeof(Obvobex.Altrix.Model.RestriccionArticuloEmpresaColumn), whereParamCollection, orderBy);
			
			foreach (SqlFilterParameter filterParam in whereParamCollection)
			{
				// Each filter value is bound as a parameter under the filter's own name and type,
				// rather than being placed into the command text.
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
				
		#endregion
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Copies a List of <c>RestriccionArticuloEmpresa</c>  objects to the database using default insert mechanism.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RestriccionArticuloEmpresa> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager that exists but is not open falls through to the branch with
			// its own connection, so those rows are copied outside the caller's transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// The bulk copy joins the caller's connection and transaction, so the rows are
				// committed or rolled back together with the rest of that unit of work.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{				
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which a bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 gives 6 minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360; //set to 6 minute timeout
			bulkCopy.DestinationTableName = "RestriccionArticuloEmpresa";
			// The DataTable columns must match the mappings below by name; a column added to the
			// entity also needs an entry in all three lists.
			DataTable table = new DataTable();
			DataColumn dataColumn;
			
			
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.Int32");
			dataColumn.ColumnName = "IdRestriccion";
			dataColumn.AllowDBNull = false;
			table.Columns.Add(dataColumn);
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ColumnName = "IdArticulo";
			dataColumn.AllowDBNull = false;
			table.Columns.Add(dataColumn);
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.Int64");
			dataColumn.ColumnName = "IdSysEmpresa";
			dataColumn.AllowDBNull = false;
			table.Columns.Add(dataColumn);
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ColumnName = "IdFamilia";
			dataColumn.AllowDBNull = true;
			table.Columns.Add(dataColumn);
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ColumnName = "IdSubFamilia";
			dataColumn.AllowDBNull = true;
			table.Columns.Add(dataColumn);
			dataColumn = new DataColumn();
			dataColumn.DataType = System.Type.GetType("System.String");
			dataColumn.ColumnName = "ListaCategoriasArticulo";
			dataColumn.AllowDBNull = true;
			table.Columns.Add(dataColumn);
				
			bulkCopy.ColumnMappings.Add("IdRestriccion", "IdRestriccion" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia" );
			bulkCopy.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia" );
			bulkCopy.ColumnMappings.Add("ListaCategoriasArticulo", "ListaCategoriasArticulo" );
			foreach (RestriccionArticuloEmpresa entity in entities)
			{
				// Only entities in the Added state are copied. Rows that are unchanged, modified
				// or deleted are ignored, and an empty list sends an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdRestriccion"] = entity.IdRestriccion;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdSysEmpresa"] = entity.IdSysEmpresa;
					// A null string is stored as is; the nullable columns above are the only ones
					// that accept it.
					row["IdFamilia"] = entity.IdFamilia;
					row["IdSubFamilia"] = entity.IdSubFamilia;
					row["ListaCategoriasArticulo"] = entity.ListaCategoriasArticulo;
			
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
			// Entities are marked as accepted only after WriteToServer returns. If the write
			// throws, every entity keeps its Added state, so the insert can be retried.
			foreach (RestriccionArticuloEmpresa entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdArticulo = entity.IdArticulo;
					entity.OriginalIdRestriccion = entity.IdRestriccion;
					entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
					entity.AcceptChanges();
				}
			}
		}
		#endregion BulkInsert

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="RestriccionArticuloEmpresa"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="RestriccionArticuloEmpresa"/> object to insert. The primary key field will be updated after insertion.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionArticuloEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdRestriccion", DbType.Int32, entity.IdRestriccion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);
			// Custom fields are added as extra parameters named after each field with an "@" in
			// front, so the insert procedure must declare a parameter for every one of them.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> alienFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RestriccionArticuloEmpresa));
			if (alienFields != null)
			{
					foreach (Obvobex.Altrix.Model.LineaTabla f in alienFields)
					{
						database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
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
				// The Original key values are brought up to the values just written, so a later
				// Update finds the row by this key.
				entity.OriginalIdRestriccion = entity.IdRestriccion;
				entity.OriginalIdArticulo = entity.IdArticulo;
				entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true when at least one row was affected.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing <see cref="RestriccionArticuloEmpresa"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="RestriccionArticuloEmpresa"/> object to update.</param>
		/// <returns>Returns a true value if the <see cref="DataSource"/> was successfully updated; otherwise false.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionArticuloEmpresa entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RestriccionArticuloEmpresa_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdRestriccion", DbType.Int32, entity.IdRestriccion);
			// Both the current and the Original values of each key part are sent, so the procedure
			// can locate the row by its old key while writing the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdRestriccion", DbType.Int32, entity.OriginalIdRestriccion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@OriginalIdArticulo", DbType.String, entity.OriginalIdArticulo);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@OriginalIdSysEmpresa", DbType.Int64, entity.OriginalIdSysEmpresa);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> alienFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RestriccionArticuloEmpresa));
			if (alienFields != null)
			{
					foreach (Obvobex.Altrix.Model.LineaTabla f in alienFields)
					{
						database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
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
				// After the update the Original keys match the current ones, so the next update
				// finds the row by its new key.
				entity.OriginalIdRestriccion = entity.IdRestriccion;
				entity.OriginalIdArticulo = entity.IdArticulo;
				entity.OriginalIdSysEmpresa = entity.IdSysEmpresa;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}	
		

		#endregion Update Methods
	
		#region Save Methods
		/// <summary>
		/// Saves all properties of an <see cref="RestriccionArticuloEmpresa"/> object and execute readonly dependent objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="RestriccionArticuloEmpresa"/> object to save.</param>
		/// <param name="deepSaveType">How the children collections will be saved. <see cref="DeepSaveType.IncludeChildren"/> or <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		/// <param name="childTypes">A list of selected types for the inclusion in the Deep Save operation. <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		/// <param name="innerList">A collection of child list already saved for transaction continuity. <see cref="DeepSaveType.ExcludeChildren"/>.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.RestriccionArticuloEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is not an error; the method simply returns false.
			if (entity == null)
				return false;
				
			#region IdArticuloSource
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// Each referenced record is saved before this entity, and its key is copied back,
				// so the foreign key written below matches the record that was just saved.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 	
			
			#region IdSysEmpresaSource
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 	
			
			#region IdRestriccionSource
			if (CanDeepSave(entity, "Restriccion|IdRestriccionSource", deepSaveType, innerList) 
				&& entity.IdRestriccionSource != null)
			{
				DataRepository.RestriccionProvider.Save(transactionManager, entity.IdRestriccionSource);
				// The key is taken from the saved restriction record, so any key set there during
				// its save carries through to this entity.
				entity.IdRestriccion = entity.IdRestriccionSource.IdRestriccion;
			}
			#endregion 	
			
			
			//used to hold Save method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// An entity that is not deleted is saved before any delegates run, so dependent saves
			// see its row.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved only after the delegates have run, so dependent rows are
			// handled before its own row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			
			// The result is always true here, whatever the individual saves returned.
			return true;
		}
		#endregion
	}
}
#endregion
