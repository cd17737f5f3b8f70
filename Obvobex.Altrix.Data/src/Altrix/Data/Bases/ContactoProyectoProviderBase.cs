/*
 * Maps rows that link a contact (Int64 id) to a project (String id), each with optional
 * observation text, to and from ContactoProyecto entities through named stored procedures. Every
 * data method follows the same path: it builds a SqlDatabase from the stored connection string,
 * gets a command for one procedure, adds parameters, raises OnDataRequesting, runs the command on
 * the transaction manager when one is passed or on the database otherwise, and raises
 * OnDataRequested. Readers are turned into entities by Fill, which all queries share. DeepLoad and
 * DeepSave reach the related Contactos and Proyecto rows through DataRepository. The connection
 * string is the only state the instance keeps.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContactoProyectoProviderBase"/> implementation.
	/// It exposes public methods to get, insert, update, delete and find ContactoProyecto objects based on the current ContactoProyectoKey key fields.
	///	</summary>
	public class ContactoProyectoProviderBase : ContactoProyectoProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoProviderBase</c> class.
		/// </summary>
		public ContactoProyectoProviderBase(string connectionString) : base(connectionString)
		{
		}
	} // end class

	///<summary>
	/// This class is the base class for any <see cref="ContactoProyectoProviderBase"/> implementation.
	/// It exposes public methods to get, insert, update, delete and find ContactoProyecto objects based on the current ContactoProyectoKey key fields.
	///	</summary>
	public class ContactoProyectoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContactoProyecto, Obvobex.Altrix.Model.ContactoProyectoKey>
	{
		#region Properties
	
		/// <summary>
		/// The only instance state; every data method reads it afresh to build a new SqlDatabase,
		/// so no connection is held between calls.
		/// </summary>
		private string _connectionString = null;
		
		/// <summary>
		/// Initializes a new instance of the <c>ContactoProyectoProviderBaseCore</c> class.
		/// </summary>										
		public ContactoProyectoProviderBaseCore(string connectionString)
		{
			// The string is stored without checks; a null or malformed value only fails once a
			// data method builds its SqlDatabase.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			// Changing this value redirects every later call on this instance, since each method
			// reads the field anew.
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#endregion
			
		#region GetAll Methods
		/// <summary>
		///		Gets All Obvobex.Altrix.Model.ContactoProyecto objects.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ContactoProyecto objects.</returns>
		public override Obvobex.Altrix.Model.TList<ContactoProyecto> GetAll(TransactionManager transactionManager)
		{
			// The select path shared by every query method below: make the command, raise
			// OnDataRequesting, execute on the transaction if one is passed, fill the list, raise
			// OnDataRequested, and always close the reader.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Asks for every row with no filter, so the list can be large on a big table.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ContactoProyecto> entityList = new Obvobex.Altrix.Model.TList<ContactoProyecto>();
			
			try
			{
				// Handlers receive the same empty list that Fill populates next, so they can see
				// or prefill it before the query runs.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// A null manager means the command runs on its own through the database; a
				// non-null one makes it run inside that manager's transaction.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to entityList and returns it, so the list passed to both events is
				// the one returned.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when execution or Fill throws; it stays null if
				// execution itself failed, hence the check.
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.ContactoProyecto object from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactoProyectoKey key)
		{
			// Splits the composite key into its two parts and uses the transaction-aware overload.
			return Delete(transactionManager, key.IdContacto, key.IdProyecto);
		}
			
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <remarks>		
		/// 	Use this method only if you are not using a transaction to perform this operation.
		/// 	Otherwise, use the overloaded method with the same signature that
		///		takes a <see cref="Obvobex.Altrix.Data.TransactionManager"/> object as the first parameter.
		///	</remarks>
		///	
		///<param name="_idContacto">
		/// Primary Key.
		///</param>
		///<param name="_idProyecto">
		/// Primary Key.
		///</param>
		public bool Delete(System.Int64 _idContacto, System.String _idProyecto)
		{
		// Passing a null manager sends the delete straight through the database, outside any
		// transaction.
		return Delete(null, _idContacto, _idProyecto);
		}
		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <remarks>
		/// 	Use this method only if you are using a transaction to perform this operation.
		/// 	Otherwise, use the overloaded method with the same signature that
		///		does not take a Transaction parameter.
		///	</remarks>
		///	<param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>	
		///<param name="_idContacto">
		/// Primary Key.
		///</param>
		///<param name="_idProyecto">
		/// Primary Key.
		///</param>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idContacto, System.String _idProyecto)
		{
			// The row is identified by both key parts; neither is checked here, so a null project
			// id goes to the procedure unchanged.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_Delete");

			// Parameter names must match those declared by the ContactoProyecto_Delete procedure.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			// Unlike Insert and Update, the event here fires after the parameters are added, so
			// handlers can read the key values from the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// As in the query methods, the transaction manager decides where the command runs when
			// it is not null.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A count of zero means no row matched the key, so the method reports false instead of
			// throwing.
			if(results == 0)
			{
				return false;
			}
			
			
			commandWrapper = null;
			// Any nonzero count converts to true, including a negative one; for example 1 gives
			// true.
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods
		
		#region GetByIdContacto
		
		/// <summary>
		///	Get List of Obvobex.Altrix.Model.ContactoProyecto objects.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <param name="_idContacto"></param>
		public Obvobex.Altrix.Model.TList<ContactoProyecto> GetByIdContacto(System.Int64 _idContacto)
		{
			// Runs without a transaction by passing a null manager.
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		///	Get List of Obvobex.Altrix.Model.ContactoProyecto objects.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ContactoProyecto objects.</returns>
		/// <remarks>
		/// </remarks>
		public Obvobex.Altrix.Model.TList<ContactoProyecto> GetByIdContacto(TransactionManager transactionManager, System.Int64 _idContacto)
		{
			// Returns every link row for one contact, possibly an empty list; the query path
			// matches GetAll with one filter parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_GetByIdContacto");
			Obvobex.Altrix.Model.TList<ContactoProyecto> entityList = new Obvobex.Altrix.Model.TList<ContactoProyecto>();
			// The id is sent as Int64 to match the key column type that Fill reads.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			// The event is raised before the reader is opened, so handlers see the command with
			// its parameter already set.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", entityList));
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
				// Rows read here get their Original key fields set by Fill, so they can be updated
				// later.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
	
		
		#region GetByIdProyecto
		
		/// <summary>
		///	Get List of Obvobex.Altrix.Model.ContactoProyecto objects.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <param name="_idProyecto"></param>
		public Obvobex.Altrix.Model.TList<ContactoProyecto> GetByIdProyecto(System.String _idProyecto)
		{
			// Runs without a transaction by passing a null manager.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		///	Get List of Obvobex.Altrix.Model.ContactoProyecto objects.
		/// </summary>
		/// <remarks>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ContactoProyecto objects.</returns>
		/// <remarks>
		/// </remarks>
		public Obvobex.Altrix.Model.TList<ContactoProyecto> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			// Returns every link row for one project id, possibly an empty list; a null id is
			// passed to the procedure as given.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_GetByIdProyecto");
			Obvobex.Altrix.Model.TList<ContactoProyecto> entityList = new Obvobex.Altrix.Model.TList<ContactoProyecto>();
			// The project part of the key is a string, so it is bound as DbType.String.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
	
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a row from the datasource based on its key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> class.</returns>
		public override Obvobex.Altrix.Model.ContactoProyecto Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactoProyectoKey key)
		{
			// Implements the base class key lookup by splitting the composite key into its two
			// parts.
			return GetByIdContactoIdProyecto(transactionManager, key.IdContacto, key.IdProyecto);
		}
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <remarks>
		///		See also <see cref="Get(TransactionManager, ContactoProyectoKey)"/> method, which is 
		///		a strong-typed version of this method that only takes the key.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idContacto"></param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> class.</returns>
		/// <remarks>
		/// </remarks>
		public Obvobex.Altrix.Model.ContactoProyecto GetByIdContactoIdProyecto(TransactionManager transactionManager, System.Int64 _idContacto, System.String _idProyecto)
		{
			// Looks up one row by both key parts, reading it into a list first so the row count
			// can be checked afterwards.
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_GetByIdContactoIdProyecto");

			// A list is used even for a single row because Fill only works on lists.
			Obvobex.Altrix.Model.TList<ContactoProyecto> entityList = new Obvobex.Altrix.Model.TList<ContactoProyecto>();
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			// Handlers get the list that is used for the uniqueness check below.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContactoIdProyecto", entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContactoIdProyecto", entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// One row returns that entity; for example ids 5 and "P1" matching one row yields it.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if(entityList.Count == 0)
			{
				return null;
			}
			else
			{
				// More than one row for the full key breaks its uniqueness, so the method throws
				// instead of picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		#region Fill Methods
		/// <summary>
		///	Fill a TList&lt;ContactoProyecto&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">a <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">A collection of <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> objects.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ContactoProyecto objects.</returns>
		public static Obvobex.Altrix.Model.TList<ContactoProyecto> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ContactoProyecto> rows)
		{
			// Custom fields are looked up once per call rather than once per row; a null result
			// means no extra columns are read.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ContactoProyecto));			
			// List change notifications are turned off while many rows are added and turned back
			// on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ContactoProyecto c = new Obvobex.Altrix.Model.ContactoProyecto();
				// Entity events are held off while fields are assigned, so loading a row does not
				// look like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdContacto, 1 IdProyecto, 2
				// ObservacionesContactoProyecto; the two key casts throw if the value is DBNull.
				c.IdContacto = (System.Int64)reader[0];
				// The Original key copies record the key as loaded, which Update later sends so
				// the procedure can find the row even if the key was changed.
				c.OriginalIdContacto = c.IdContacto;
				c.IdProyecto = (System.String)reader[1];
				c.OriginalIdProyecto = c.IdProyecto;
				// Only the observation column is nullable here; DBNull becomes a null string.
				c.ObservacionesContactoProyecto = (reader.IsDBNull(2))?null:(System.String)reader[2];
				// Each custom field name must also be a column in the reader, otherwise GetOrdinal
				// throws.
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Values are stored as read, so DBNull stays DBNull in the custom field
						// dictionary.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the loaded entity as unchanged before events are allowed again.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications are only turned back on after a loop that completes, and the same list
			// that was passed in is returned.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object to use as source</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ContactoProyecto entity)
		{
			// An empty reader leaves the entity untouched and gives no error.
			if (!reader.Read()) return;
			
			// Current values come from positions 0 and 1, Original values from the named columns,
			// so the reader must have IdContacto and IdProyecto at those positions.
			entity.IdContacto = (System.Int64)reader[0];
			entity.OriginalIdContacto = (System.Int64)reader["IdContacto"];
			entity.IdProyecto = (System.String)reader[1];
			entity.OriginalIdProyecto = (System.String)reader["IdProyecto"];
			// DBNull in the observation column becomes null, as in Fill.
			entity.ObservacionesContactoProyecto = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the  <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">a <see cref="System.Data.DataSet"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ContactoProyecto entity)
		{
		    // Only the first row of the first table is used; an empty DataSet or table makes this
		    // line throw.
		    DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdContacto = (System.Int64)dataRow["IdContacto"];
			entity.OriginalIdContacto = (System.Int64)dataRow["IdContacto"];
			entity.IdProyecto = (System.String)dataRow["IdProyecto"];
			entity.OriginalIdProyecto = (System.String)dataRow["IdProyecto"];
			// DBNull is turned into null before the cast, since casting DBNull to String would
			// throw.
			entity.ObservacionesContactoProyecto = Convert.IsDBNull(dataRow["ObservacionesContactoProyecto"]) ? null : (System.String)dataRow["ObservacionesContactoProyecto"];
			entity.AcceptChanges();

		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection 1 Level Deep.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.</param>
		/// <param name="deep">Boolean. true - Deep Loads the object Graph  <see cref="IEntity"/> otherwise Shallow Load objec</param>
		/// <param name="deepLoadType">
		/// A <see cref="DeepLoadType"/> instance which indicates the Load Type of <see cref="IEntity"/>s.
		/// </param>
		/// <param name="childTypes">
		/// A <see cref="Type"/> Array Value which indicates the <see cref="IEntity"/> Child Types
		/// to include or exclude from Load.
		/// </param>
		/// <param name="innerList">  A <see cref="DeepSession"/> instance which contains changing collection while looping as Save session folder.</param>		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactoProyecto entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than reported.
			if(entity == null)
				return;
				
			#region Contactos
			// The parent contact is fetched only if the deep load type allows the Contactos link
			// and the property is still empty, so an already loaded parent is not queried again.
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) 
				&& entity.IdContactoSource == null)
			{
				// The lookup uses this row's IdContacto; the property stays null when no contact
				// matches.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.IdContactoSource != null)
				{
					// SkipChildren is true only for the length of the nested DeepLoad and reset to
					// false after it returns.
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proyecto
			// Same rule for the Proyecto link: load only when allowed and not already set.
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				// Queries by this row's IdProyecto; an unmatched id leaves the property null.
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto);

				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		}
		#endregion
		
		#region Find Methods
		/// <summary>
		///	Find rows in the datasource based on a specified filter .
		/// </summary>
		/// <remarks>
		/// 	Operators must be capitalized (OR, AND)
		///		Valid operators : '=', '&lt;', '&gt;', '&lt;=', '&gt;=', '&lt;&gt;', 'LIKE', 'IS', 'IS NOT'
		///		Columns are not allowed in filter. 
		///		Only constant values are allowed. ie.: "CustomerId = 'ALFKI'"(valid), "CustomerId = CustomerId"(invalid).
		///		Names with spaces must be wrapped in square brackets. (ie. "[Order Details]")
		///		Dates uses the American format MM/DD/YYYY.
		///		The MSDataProvider.xml must be update when a new primary key is added to your database.
		///		
		///	</remarks>
		/// <param name="parameters"> The criteria, supports parameters put names in parameterized filterParameters places</param>
		///<param name="orderBy">
		/// Specifies the sort criteria for the rows in the DataTable. Passing NULL or empty string 
		/// value resulted default sorting by Id { Default }.
		/// Support Deep/Custom Sorting By Relationship.
		/// </param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ContactoProyecto objects.</returns>
		public override Obvobex.Altrix.Model.TList<ContactoProyecto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Find works like the other queries but builds its command from a filter collection
			// and a sort string.
			SqlFilterParameterCollection searchParameters = null;
			
			// create the parameter collection 
			if(parameters == null)
			{
				// A null collection becomes an empty one, so the loop below adds no parameters and
				// the command has no filter values.
				searchParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// Parameters come from the caller's collection, and each is bound below by its own
				// name and DbType.
				searchParameters = parameters.GetParameters();
			}
			
			

			SqlDatabase database = new SqlDatabase(_connectionString);

			// The column enum type, the filter parameters and the orderBy text are all handed to
			// GetCommandWrapper for the ContactoProyecto_Find_Dynamic command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_Find_Dynamic", typeof(Obvobex.Altrix.Model.ContactoProyectoColumn), searchParameters, orderBy);

			// Values are bound in collection order, using GetValue for each parameter.
			for (int i = 0; i < searchParameters.Count; i++)
			{
				SqlFilterParameter sqlParam = searchParameters[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			Obvobex.Altrix.Model.TList<ContactoProyecto> entityList = new Obvobex.Altrix.Model.TList<ContactoProyecto>();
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
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region BulkInserts Method
		/// <summary>
		/// Bulk Inserts list of newly added <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> records to the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> objects.</param>
		/// <remarks>
		/// 	This method is used to Bulk Inserts 
		/// 	<see cref="Obvobex.Altrix.Model.ContactoProyecto"/> records using the <see cref="System.Data.SqlClient.SqlBulkCopy"/> class from the .NET Framework 2.0.
		/// 	For more information, see <see href="http://msdn2.microsoft.com/en-us/library/7ek5da1a.aspx"></see>.
		///	</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContactoProyecto> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			// The open transaction's connection is used only when a manager is given and open;
			// otherwise the copy runs on its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				sqlBulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				// Here SqlBulkCopy opens and closes its own connection from the stored string.
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a copy may take up to six minutes before it fails.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "ContactoProyecto";
			
			// The in-memory table mirrors the three table columns; the two key columns refuse
			// nulls and the observation column accepts them.
			DataTable dataTable = new DataTable();
			DataColumn c_IdContacto = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
			// base.AllowDBNull = false for not identity and primarykey auto increment table column
			c_IdContacto.AllowDBNull = false;
	
			DataColumn c_IdProyecto = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			// base.AllowDBNull = false for not identity and primarykey auto increment table column
			c_IdProyecto.AllowDBNull = false;
	
			DataColumn c_ObservacionesContactoProyecto = dataTable.Columns.Add("ObservacionesContactoProyecto", typeof(System.String));
			// base.AllowDBNull = true for not identity and primarykey auto increment table column
			c_ObservacionesContactoProyecto.AllowDBNull = true;
	
			// Source and destination columns share names, so each mapping pairs a column with
			// itself.
			sqlBulkCopy.ColumnMappings.Add("IdContacto", "IdContacto");
			sqlBulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			sqlBulkCopy.ColumnMappings.Add("ObservacionesContactoProyecto", "ObservacionesContactoProyecto");
			foreach (Obvobex.Altrix.Model.ContactoProyecto entity in entities)
			{
				// Only entities in the Added state are copied; for example 3 entities with 2 Added
				// write 2 rows.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IdContacto"] = entity.IdContacto;
					dataRow["IdProyecto"] = entity.IdProyecto;
					dataRow["ObservacionesContactoProyecto"] = entity.ObservacionesContactoProyecto;
					
					dataTable.Rows.Add(dataRow);
				}
			}
			// The bulk copy object is closed even when the write throws.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// After the write, Added entities get their Original keys set and are marked
			// unchanged, matching what Insert does for a single row.
			foreach (Obvobex.Altrix.Model.ContactoProyecto entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
				entity.OriginalIdContacto = entity.IdContacto;
				entity.OriginalIdProyecto = entity.IdProyecto;
				entity.AcceptChanges();
				}
			}
			
		}
		#endregion BulkInserts Method
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.ContactoProyecto object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactoProyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_Insert");
			// The event is raised before any parameters are added, so handlers see an empty
			// parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@ObservacionesContactoProyecto", DbType.String, entity.ObservacionesContactoProyecto);
			// Each custom field becomes an extra parameter named after its Campo, so the procedure
			// must declare a parameter of that name.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ContactoProyecto));
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// The parameter type comes from Utility.GetDbType applied to the field's
					// IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
			// The transaction manager, when given, decides where the insert runs.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
						
			// The Original keys are set and changes accepted whatever the affected row count was.
			entity.OriginalIdContacto = entity.IdContacto;
			entity.OriginalIdProyecto = entity.IdProyecto;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true for any nonzero count; zero returns false without throwing.
			return Convert.ToBoolean(results);
		}	
		#endregion
				
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing Obvobex.Altrix.Model.ContactoProyecto object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactoProyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContactoProyecto_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// Current and Original keys are both sent so the procedure can find a row whose key
			// changed; moving contact 5 from project "A" to "B" sends IdProyecto "B" and
			// OriginalIdProyecto "A".
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto);
			database.AddInParameter(commandWrapper, "@OriginalIdContacto", DbType.Int64, entity.OriginalIdContacto);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@OriginalIdProyecto", DbType.String, entity.OriginalIdProyecto);
			database.AddInParameter(commandWrapper, "@ObservacionesContactoProyecto", DbType.String, entity.ObservacionesContactoProyecto);
			// Custom fields are bound the same way as in Insert.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ContactoProyecto));
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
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
			// The Original keys move to the new values so a second Update targets the row as it
			// now stands.
			entity.OriginalIdContacto = entity.IdContacto;
			entity.OriginalIdProyecto = entity.IdProyecto;
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Changes are accepted after OnDataRequested, so handlers still see the entity in its
			// edited state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		#endregion		
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the pertains <see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object only N-Levels Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ContactoProyecto"/> object.</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> instance which indicate the Save Type of <see cref="IEntity"/>s.</param>
		/// <param name="childTypes">
		/// A <see cref="Type"/> Array Value which indicates the <see cref="IEntity"/> Child Types
		/// to include or exclude from Save.
		/// </param>
		/// <param name="innerList">  A <see cref="DeepSession"/> instance which contains changing collection while looping as Save session folder.</param>
		/// <returns>Returns true if all entity has been save successfully to the datasource.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactoProyecto entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if(entity == null)
			{
				return false;
			}
			

			#region Contactos
			// The parent contact is saved first when allowed and present, so its key exists before
			// this row is written.
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) 
				&& entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				// Copying the parent's key keeps this row pointing at the saved contact.
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region Proyecto
			// Same order for the Proyecto parent: save it, then copy its key.
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				// The project key from the saved parent replaces the one held by this row.
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region Save Delete
			// This block handles rows not marked deleted; the block below handles deleted ones,
			// both after the parents are saved.
			if (!entity.IsDeleted)
			{
				//call the base class method to save the object
				Save(transactionManager, entity);
			}
			#endregion

			#region Save Delete
			// The IsDeleted flag is read again here, so a row marked deleted is passed to Save in
			// this block.
			if (entity.IsDeleted)
			{
				//call the base class method to save the object
				Save(transactionManager, entity);
			}
			#endregion

			// The result is always true; outcomes of the parent and row saves are not checked
			// here.
			return true;
		}
		#endregion
		
	} // end class

} // end namespace
