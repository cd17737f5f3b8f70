#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel; // for object data source designers attributes
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ParametroRecetaProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the ParametroReceta_Get_List stored procedure. 
	/// Use the DataRepository class to get access to all Data Providers for the database.
	/// Use this class to unit test your stored procedure calls in your application.
	///</summary>
	public class ParametroRecetaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroReceta, Obvobex.Altrix.Model.ParametroRecetaKey>
	{		
		/// <summary>
		/// Each operation builds a fresh SqlDatabase from this string, so a change made through
		/// ConnectionString affects only calls started afterwards.
		/// </summary>
		private string _connectionString;

		#region Constructors
		/// <summary>
		/// Constructs a new instance of the <see cref="ParametroRecetaProviderBaseCore"/> class.
		///</summary>
		public ParametroRecetaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion		

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
	
		#region Get methods

		#region GetAll
		
		/// <summary>
		///		Retrive all <see cref="ParametroReceta"/> objects from database.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>
		///		Returns  a typed collection of <c><see cref= "ParametroReceta"/>ParametroReceta</c> class.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<ParametroReceta> GetAll(TransactionManager transactionManager)
		{
			// Shared pattern for every read below: a command is built for the stored procedure,
			// the reader runs inside the caller's transaction when one is given, otherwise on its
			// own connection, and the reader is closed in finally even if Fill or an event handler
			// throws.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_Get_List");
            IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ParametroReceta> entityList = new Obvobex.Altrix.Model.TList<ParametroReceta>();
				
			try
			{
				// Raised before execution and given the empty list, so a handler can inspect or
				// alter the command before it runs.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// An empty result set leaves entityList empty; GetAll never returns null.
				Fill(reader, entityList);
			    OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion 
		
		#endregion
		
		#region Delete Methods


		/// <summary>
		///	Deletes a <see cref="ParametroReceta"/> object from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ParametroRecetaKey key)
		{	
			// Delegates to the long overload; key must not be null or this throws
			// NullReferenceException.
			return Delete(transactionManager, key.IdParametroReceta);
		}
		
		/// <summary>
		///	Deletes a <see cref="ParametroReceta"/> object from the database.
		/// </summary>
		/// <remarks>This method is generated if the table has a primary key.</remarks>
		/// <param name="_idParametroReceta">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idParametroReceta)
		{
			return Delete(null, _idParametroReceta);
		}
		
		/// <summary>
		///	Deletes a <see cref="ParametroReceta"/> object from the database.
		/// </summary>
		/// <remarks>This method is generated if the table has a primary key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroReceta">Primary Key.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroReceta)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_Delete");

			// Int64 matches the primary key type read back in Fill, where reader[0] is cast to
			// Int64.
			database.AddInParameter(commandWrapper, "@IdParametroReceta", DbType.Int64, _idParametroReceta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

            // Unlike the read methods there is no try/finally here; an exception from
            // ExecuteNonQuery skips OnDataRequested and propagates.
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
			// Zero affected rows, for example an id that no longer exists, gives false; any
			// positive count converts to true.
			if (results == 0) return false;
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Functions

		#region GetByIdReceta
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the Fk_ParametroReceta_Receta index.</para>
		/// </summary>
		/// <param name="_idReceta">. Foreign Key to  Receta table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroReceta> GetByIdReceta(int _idReceta)
		{
			return GetByIdReceta(null, _idReceta);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the Fk_ParametroReceta_Receta index.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReceta">. Foreign Key to  Receta table.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroReceta> GetByIdReceta(TransactionManager transactionManager, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_GetByIdReceta");
			Obvobex.Altrix.Model.TList<ParametroReceta> entityList = new Obvobex.Altrix.Model.TList<ParametroReceta>();
			
			// Foreign key ids are Int32 while the primary key is Int64; the DbType must match the
			// procedure parameter type.
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region GetByIdPropiedadReceta
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the Fk_ParametroReceta_PropiedadReceta index.</para>
		/// </summary>
		/// <param name="_idPropiedadReceta">. Foreign Key to PropiedadReceta Table</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroReceta> GetByIdPropiedadReceta(int _idPropiedadReceta)
		{
			return GetByIdPropiedadReceta(null, _idPropiedadReceta);
		}
		
		/// <summary>
		/// 	<para>Gets rows from the datasource based on the Fk_ParametroReceta_PropiedadReceta index.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropiedadReceta">. Foreign Key to PropiedadReceta Table</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.</returns>
		public Obvobex.Altrix.Model.TList<ParametroReceta> GetByIdPropiedadReceta(TransactionManager transactionManager, int _idPropiedadReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_GetByIdPropiedadReceta");
			Obvobex.Altrix.Model.TList<ParametroReceta> entityList = new Obvobex.Altrix.Model.TList<ParametroReceta>();
			
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, _idPropiedadReceta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedadReceta", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedadReceta", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#endregion "Get By methods"

		#region Get By Unique Key Functions
		
		#region Get By ParametroRecetac55305ef
		
		/// <summary>
		/// 	<para>Gets rows from the ParametroReceta table based on the ParametroRecetac55305ef unique key.</para>
        /// 		<para>Gets an instance of Obvobex.Altrix.Model.ParametroReceta class.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroReceta"/> class.</returns>
		public override Obvobex.Altrix.Model.ParametroReceta Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroRecetaKey key)
		{
			// key must not be null; the lookup is by primary key only.
			return GetByIdParametroReceta(transactionManager, key.IdParametroReceta);
		}			
		
		/// <summary>
		/// 	<para>Gets rows from the ParametroReceta table based on the ParametroRecetac55305ef unique key.</para>
        /// 		<para>Gets an instance of Obvobex.Altrix.Model.ParametroReceta class.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroReceta">. Primary Key</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.ParametroReceta class.</returns>
		public Obvobex.Altrix.Model.ParametroReceta GetByIdParametroReceta(TransactionManager transactionManager, long _idParametroReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_GetByIdParametroReceta");
			Obvobex.Altrix.Model.TList<ParametroReceta> entityList = new Obvobex.Altrix.Model.TList<ParametroReceta>();

			database.AddInParameter(commandWrapper, "@IdParametroReceta", DbType.Int64, _idParametroReceta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroReceta", entityList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroReceta", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// One row returns the entity, none returns null, and more than one means the key was
			// not unique, so the method throws instead of picking a row.
			if (entityList.Count == 1)
				return entityList[0];

            if (entityList.Count == 0)
                return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		
		#endregion Get By Unique Key Functions
		
		#region Fill Methods
				
		/// <summary> 
		/// Fill a TList&lt;ParametroReceta&gt; From a DataReader
		/// </summary>
		/// <param name="reader">The datasource to retrieve the data from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;ParametroReceta&gt;"/>.</returns>
		public static TList<ParametroReceta> Fill(IDataReader reader, TList<ParametroReceta> rows)
		{
			// Custom fields are looked up once per call, not per row; each listed Campo must be a
			// column in the result set or GetOrdinal throws IndexOutOfRangeException.
			Obvobex.Altrix.Model.TList<LineaTabla> customDBFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroReceta));

			// List change events are switched off while rows are added so bound controls get no
			// per-row notification; they are switched back on only after the loop, and an
			// exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				ParametroReceta c = new ParametroReceta();
				// Entity events are suppressed while fields are copied so the load is not seen as
				// user edits.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the procedure must return IdParametroReceta,
				// IdPropiedadReceta, NombrePropiedad, IdReceta, ValorParametro in that order; the
				// non-nullable casts throw InvalidCastException on DBNull.
				c.IdParametroReceta = (System.Int64)reader[0];
				c.IdPropiedadReceta = (System.Int32)reader[1];
				c.NombrePropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdReceta = (System.Int32)reader[3];
				c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
				
				if (customDBFields != null)
				{
					foreach (LineaTabla lcFields in customDBFields)
					{
						c.CustomFields[lcFields.Campo] = reader.GetValue(reader.GetOrdinal(lcFields.Campo));
					}
				}

				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary> 
		/// Refreshes the <see cref="ParametroReceta"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroReceta entity)
		{
			// Reads at most one row; an empty reader leaves the entity untouched with no error.
			if (!reader.Read())
				return;
				
			entity.IdParametroReceta = (System.Int64)reader[0];
			entity.IdPropiedadReceta = (System.Int32)reader[1];
			entity.NombrePropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdReceta = (System.Int32)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.AcceptChanges();
		}

		/// <summary> 
		/// Refreshes the <see cref="ParametroReceta"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroReceta entity)
		{
			// Assumes at least one table with at least one row; an empty DataSet throws. Columns
			// are read by name here, unlike the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroReceta = (System.Int64)dataRow["IdParametroReceta"];
			entity.IdPropiedadReceta = (System.Int32)dataRow["IdPropiedadReceta"];
			entity.NombrePropiedad = Convert.IsDBNull(dataRow["NombrePropiedad"]) ? null : (System.String)dataRow["NombrePropiedad"];
			entity.IdReceta = (System.Int32)dataRow["IdReceta"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entity with all the complex property collections with 
		/// just one call to the database.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ParametroReceta"/> object to load.</param>
		/// <param name="deep">Boolean. <br/>
		/// <c>TRUE</c> - Deep Load, recursively load all the child types n level deep based on 
		/// the DeepLoadType Signature.<br/>
		/// <c>FALSE</c> - Shallow Load, load only the referenced objects.
		/// </param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type Array of Child Types to Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroReceta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if (entity == null)
				return;
  
            #region GPReceta
			
			// The referenced recipe is fetched only when allowed by deepLoadType and innerList and
			// not already present, so an existing IdRecetaSource is never overwritten.
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) 
				&& entity.IdRecetaSource == null)
			{
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);
			
				if (deep && entity.IdRecetaSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad and restored after; if
					// that call throws it stays set on innerList.
					innerList.SkipChildren = true;
				
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
				
					innerList.SkipChildren = false;
				}
			}
			#endregion
       
            #region PropiedadReceta
			
			if (CanDeepLoad(entity, "PropiedadReceta|IdPropiedadRecetaSource", deepLoadType, innerList) 
				&& entity.IdPropiedadRecetaSource == null)
			{
				entity.IdPropiedadRecetaSource = DataRepository.PropiedadRecetaProvider.GetByIdPropiedadReceta(transactionManager, entity.IdPropiedadReceta);
			
				if (deep && entity.IdPropiedadRecetaSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.PropiedadRecetaProvider.DeepLoad(transactionManager, entity.IdPropiedadRecetaSource, deep, deepLoadType, childTypes, innerList);
				
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Deferred actions run after both references are loaded; this dictionary starts empty
			// and nothing is added before the loop.
			Dictionary<string, KeyValuePair<Delegate, object>> poi = new Dictionary<string, KeyValuePair<Delegate, object>>
			();
			foreach (KeyValuePair<Delegate, object> pair in poi.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			poi = null;
		} //DeepLoad
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	<para>Finds rows in the datasource based on the passed filter parameters.</para>
		/// </summary>
		/// <remarks>
        ///     <b>Filter</b> format is: "ColumnName Operator Value AND ColumnName Operator NestedFilter...".<br/>
		///     <b>Example</b>: "NameFirst = 'John' AND NameLast = 'Smith'".
		/// </remarks>
		/// <remarks>
		///  <b>OrderBy</b> format is: "ColumnName (ASC | DESC), ColumnName (ASC | DESC)...".<br/>
		///  <b>Example</b>: "NameFirst DESC, NameLast ASC".<br/>
        ///		When using <see langword="null" /> values for <b>filter</b> or <b>orderBy</b> parameters, 
        ///		the filter or sort will not be applied.
		///  </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters"> 
		///		An <see cref="IFilterParameterCollection"/> holding parameters for the database layer <see langword="Filter"/> method.
		///		You can create an instance of the <see cref="SqlFilterParameterCollection">SqlFilterParameterCollection</see> object, 
		///		call AddParameter(ParametroRecetaColumn, value) method, or pass in <see langword="null" /> for this value.
		/// </param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the datasource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroReceta objects.</returns>
		public override Obvobex.Altrix.Model.TList<ParametroReceta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            SqlFilterParameterCollection whereParameters = null;

			// A null collection means no filter, so the dynamic procedure returns every row in
			// orderBy order.
			if(parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_Find_Dynamic", typeof(ParametroRecetaColumn), whereParameters, orderBy);

			// Each filter parameter named in the generated command must also be bound here with
			// the same name, or execution fails.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter param = whereParameters[i];			
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<ParametroReceta> entityList = new Obvobex.Altrix.Model.TList<ParametroReceta>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region BulkInsert Methods
		
		/// <summary>
		/// Performs a sqlBulkCopy operation into the Table/View represented by <see cref="ParametroReceta"/>
		/// class and the passed in <see cref="Obvobex.Altrix.Model.ParametroReceta"/> Entity.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of <see cref="ParametroReceta"/> class to insert.</param>
		/// <remarks>Does check foreign key contraints.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ParametroReceta> entities)
		{
			#region bulk code
			
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the copy shares its connection and transaction so it
			// commits or rolls back with the rest; otherwise it opens its own connection and
			// commits independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce foreign keys and check constraints
				// during the copy, which a plain bulk copy skips.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds; 360 is six minutes for the whole WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroReceta";
			
			
			DataTable dataTable = new DataTable();
			
			// AllowDBNull mirrors the nullability used in Fill: only NombrePropiedad and
			// ValorParametro may be null.
			DataColumn colIdParametroReceta = dataTable.Columns.Add("IdParametroReceta", typeof(System.Int64));
			colIdParametroReceta.AllowDBNull = false;

			DataColumn colIdPropiedadReceta = dataTable.Columns.Add("IdPropiedadReceta", typeof(System.Int32));
			colIdPropiedadReceta.AllowDBNull = false;

			DataColumn colNombrePropiedad = dataTable.Columns.Add("NombrePropiedad", typeof(System.String));
			colNombrePropiedad.AllowDBNull = true;

			DataColumn colIdReceta = dataTable.Columns.Add("IdReceta", typeof(System.Int32));
			colIdReceta.AllowDBNull = false;

			DataColumn colValorParametro = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			colValorParametro.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdParametroReceta", "IdParametroReceta" );
			bulkCopy.ColumnMappings.Add("IdPropiedadReceta", "IdPropiedadReceta" );
			bulkCopy.ColumnMappings.Add("NombrePropiedad", "NombrePropiedad" );
			bulkCopy.ColumnMappings.Add("IdReceta", "IdReceta" );
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro" );
			
			foreach (ParametroReceta entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged items in the
				// list are ignored.
				if (entity.EntityState != EntityState.Added)
                    continue;
				
				DataRow row = dataTable.NewRow();
				
				row["IdParametroReceta"] = entity.IdParametroReceta;
				row["IdPropiedadReceta"] = entity.IdPropiedadReceta;
				// A null string assigned to a DataRow column is stored as DBNull.
				row["NombrePropiedad"] = entity.NombrePropiedad;
				row["IdReceta"] = entity.IdReceta;
				row["ValorParametro"] = entity.ValorParametro;
				
				dataTable.Rows.Add(row);
			}
			
			// Rows are sent in one call; if it throws, no entity has AcceptChanges applied, so all
			// stay Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#endregion

			// A second pass is needed because AcceptChanges changes EntityState; doing it in the
			// first loop would mark entities as saved before the server accepted them.
			foreach (ParametroReceta entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.AcceptChanges();
			}
		}
		#endregion 

		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="ParametroReceta"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ParametroReceta"/> object to insert.</param>
		/// <remarks>After inserting into the datasource, the entity receives the generated primary key.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroReceta entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is an output parameter of size 8 bytes for Int64; the value in the entity
			// before the call is not sent.
			database.AddOutParameter(commandWrapper, "@IdParametroReceta", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, entity.IdPropiedadReceta);
			database.AddInParameter(commandWrapper, "@NombrePropiedad", DbType.String, entity.NombrePropiedad);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);

			Obvobex.Altrix.Model.TList<LineaTabla> customDBFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroReceta));
			if (customDBFields != null)
			{
				foreach (LineaTabla lcFields in customDBFields)
				{
					// Custom field parameters are named "@" plus Campo, so the procedure must
					// declare one parameter per custom field.
					database.AddInParameter(commandWrapper, "@" + lcFields.Campo, Utility.GetDbType(lcFields.IdCampoSource), entity.CustomFields[lcFields.Campo]);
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

			// The returned key is written back so the caller sees the new identity; the cast
			// throws if the procedure leaves it DBNull.
			object _idParametroReceta = database.GetParameterValue(commandWrapper, "@IdParametroReceta");
			entity.IdParametroReceta = (System.Int64)_idParametroReceta;

			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return System.Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ParametroReceta"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroReceta entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroReceta_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdParametroReceta", DbType.Int64, entity.IdParametroReceta);
			database.AddInParameter(commandWrapper, "@IdPropiedadReceta", DbType.Int32, entity.IdPropiedadReceta);
			database.AddInParameter(commandWrapper, "@NombrePropiedad", DbType.String, entity.NombrePropiedad);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);

			Obvobex.Altrix.Model.TList<LineaTabla> customDBFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroReceta));
			if (customDBFields != null)
			{
				foreach (LineaTabla lcFields in customDBFields)
				{
					database.AddInParameter(commandWrapper, "@" + lcFields.Campo, Utility.GetDbType(lcFields.IdCampoSource), entity.CustomFields[lcFields.Campo]);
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

			// AcceptChanges runs regardless of results, so an update that matched no row still
			// marks the entity unchanged and returns false.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		#region ParametroRecetaChildEntityTypes

		/// <summary>
		/// Deep Saves the <see cref="ParametroReceta"/>object and all child
		/// objects from the passed in parameter values.
		/// </summary>
		/// <remarks>
		/// Only Arrays, Lists, or Single instance types that can be mapped to 
		/// 1:1 or 1:n relationships will be deep saved.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ParametroReceta"/> instance to save.</param>
		/// <param name="deepSaveType">A Locator object to define the amount of dependent child objects to save.</param>
		/// <param name="childTypes">Type Array of Child Types to save</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroReceta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for null input; every other path returns true whatever the
			// individual saves reported.
			if (entity == null)
			{
				return false;
			}
			
			#region IdRecetaSource
			// Parent records are saved first so their keys, possibly newly generated, can be
			// copied into IdReceta and IdPropiedadReceta before this row is written.
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) 
				&& entity.IdRecetaSource != null)
			{
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}
			#endregion 
			
			#region IdPropiedadRecetaSource
			if (CanDeepSave(entity, "PropiedadReceta|IdPropiedadRecetaSource", deepSaveType, innerList) 
				&& entity.IdPropiedadRecetaSource != null)
			{
				DataRepository.PropiedadRecetaProvider.Save(transactionManager, entity.IdPropiedadRecetaSource);
				entity.IdPropiedadReceta = entity.IdPropiedadRecetaSource.IdPropiedadReceta;
			}
			#endregion 
			
			// A non-deleted entity is saved before deferred child actions, but a deleted one only
			// after them, so dependent work runs while the row still exists.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			Dictionary<string, KeyValuePair<Delegate, object>> poi = new Dictionary<string, KeyValuePair<Delegate, object>>
			();

			foreach (KeyValuePair<Delegate, object> pair in poi.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			if (entity.IsDeleted)
				Save(transactionManager, entity);

			poi = null;
        return true;
		}
		
		#endregion
		
		#endregion
	} // end class
	
	#region ParametroRecetaFilterBuilder

	[CLSCompliant(true)]
	public class ParametroRecetaFilterBuilder : SqlFilterBuilder<ParametroRecetaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaFilterBuilder"/> class.
		/// </summary>
		public ParametroRecetaFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaFilterBuilder"/> class.
		/// </summary>
		public ParametroRecetaFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
 
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaFilterBuilder"/> class.
		/// </summary>
		public ParametroRecetaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}

	#endregion
	
	#region ParametroRecetaParameterBuilder

	[CLSCompliant(true)]
	public class ParametroRecetaParameterBuilder : ParameterizedSqlFilterBuilder<ParametroRecetaColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaParameterBuilder"/> class.
		/// </summary>
		public ParametroRecetaParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaParameterBuilder"/> class.
		/// </summary>
		public ParametroRecetaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
 
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroRecetaParameterBuilder"/> class.
		/// </summary>
		public ParametroRecetaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion
	}
	
	#endregion
} // end namespace
