/*
 * Maps rows of the ParametroProduccionCliente table to and from ParametroProduccionCliente
 * entities, calling one named stored procedure per operation through SqlDatabase and
 * StoredProcedureProvider. Every read method follows the same path: build the command, add the
 * parameters, raise OnDataRequesting, run a reader either inside the caller's TransactionManager
 * or on a fresh connection, materialise the rows with the static Fill, raise OnDataRequested, and
 * close the reader in a finally block. Insert, Update and Delete follow the same pattern but run
 * non-queries. Insert and Update also send any runtime custom fields as extra parameters. DeepLoad
 * and DeepSave walk the five parent references through the DataRepository providers. BulkInsert
 * sends every entity still in the Added state through SqlBulkCopy in a single write.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;


using System.Data.SqlTypes;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroProduccionClienteProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data objects, and provides a result set as a strongly typed <see cref="TList{Entity}"/> collection object.
	/// For custom methods, please use the ParametroProduccionClienteProviderCore base class.
	///</summary>
	public class ParametroProduccionClienteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroProduccionCliente, Obvobex.Altrix.Model.ParametroProduccionClienteKey>
	{		
		#region Private members
		
		/// <summary>
		/// The only instance state. Every method builds a new SqlDatabase from this value at call
		/// time, so nothing else is held between calls.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="ParametroProduccionClienteProviderBaseCore"/> instance.
		///</summary>
		public ParametroProduccionClienteProviderBaseCore(string connectionString)
		{
			// The value is stored as given and is not checked. A null or wrong string only fails
			// later, when a method first opens a database connection.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		
		/// <summary>
		/// Sets the connection string for the provider
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			// Changing this affects only later calls, because each method reads the property again
			// when it builds its SqlDatabase.
			set {_connectionString = value; }
		}
		
		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		/// Gets a <see cref="TList{ParametroProduccionCliente}"><c>TList&lt;ParametroProduccionCliente&gt;</c></see> class
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList{ParametroProduccionCliente}"/> instance.</returns>
		public override TList<ParametroProduccionCliente> GetAll(TransactionManager transactionManager)
		{
		
			// A new SqlDatabase is built on every call. When a TransactionManager is passed, this
			// object still supplies the command, but the reader is executed through the
			// transaction manager's overload instead.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_Get_List");
			IDataReader reader = null;
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
				
			try
			{				
				// This event runs inside the try block, before execution, and it sees the list
				// while it is still empty. If a handler throws, the finally block still runs, and
				// at that point the reader is still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));				
				// A null transaction manager means the statement runs on its own connection built
				// from ConnectionString. A non-null one routes execution through the manager, so
				// the read takes part in its transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends rows to entityList in place and also returns it. The same list
				// object is the one handed to OnDataRequested and returned to the caller.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				
				// The reader is closed whether Fill succeeded or threw. This keeps the connection
				// from staying busy, which matters most when the connection belongs to a shared
				// transaction.
				if (reader != null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ParametroProduccionClienteKey key)
		{
			// Only the single key member is used, so a composite key type would need this to
			// change along with the procedure.
			return Delete(transactionManager, key.IdParametroProduccionCliente);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroProduccionCliente">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idParametroProduccionCliente)
		{
			// Passing a null transaction manager makes the delete run on its own connection,
			// outside any transaction.
			return Delete(null, _idParametroProduccionCliente);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>		
		/// <param name="_idParametroProduccionCliente">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroProduccionCliente)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_Delete");
			
			// The key is sent as Int64, which matches the long column that Fill reads at ordinal
			// 0.
			database.AddInParameter(commandWrapper, "@IdParametroProduccionCliente", DbType.Int64, _idParametroProduccionCliente);
			
			// The Delete events carry no entity or list, only the command and the operation name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));			
			int results;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // Zero affected rows, for example when the id does not exist, gives false. Any other
            // count falls through to the conversion below.
            if (results == 0) return false;
			
			commandWrapper = null;
			// Any non-zero count becomes true. For example, 1 becomes true, and 3 also becomes
			// true if the procedure touched several rows.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region GetByIdArticulo

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdArticulo.
		/// </summary>
		/// <param name="_idArticulo"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdArticulo(string _idArticulo)
		{
			// A convenience overload that runs outside any transaction by passing null.
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdArticulo.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"> A <see cref="System.String"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdArticulo");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			// The article id is a string key, so it is sent as DbType.String. A null _idArticulo
			// is passed through unchanged to AddInParameter.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			// In the keyed lookups, OnDataRequesting is raised before the try block. An exception
			// from a handler therefore leaves the method before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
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
				// Every matching row is returned. No count check is made, so zero rows gives an
				// empty list, never null.
				Fill(reader, entityList);
	 			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdOperacion

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdOperacion.
		/// </summary>
		/// <param name="_idOperacion"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdOperacion(System.Int32? _idOperacion)
		{
			// Runs outside any transaction. The nullable int is forwarded unchanged.
			return GetByIdOperacion(null, _idOperacion);
		}

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdOperacion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdOperacion(TransactionManager transactionManager, System.Int32? _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdOperacion");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			// The value can be null because IdOperacion is a nullable column (Fill maps ordinal 3
			// to null on DBNull). It is passed to AddInParameter as is.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", entityList));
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
	 			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdNode

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdNode.
		/// </summary>
		/// <param name="_idNode"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdNode(System.Int32? _idNode)
		{
			// Runs outside any transaction, forwarding the nullable node id unchanged.
			return GetByIdNode(null, _idNode);
		}

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdNode.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdNode");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			// IdNode is nullable here to match ordinal 5, which Fill maps to null on DBNull.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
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
	 			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdParametroProduccion

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdParametroProduccion.
		/// </summary>
		/// <param name="_idParametroProduccion"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			// Unlike the other foreign keys, IdParametroProduccion is non-nullable, mirroring the
			// required column at ordinal 1.
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}

		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdParametroProduccion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"> A <see cref="System.Int32"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdParametroProduccion");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			// Sent as Int32 to match the (int) unboxing of ordinal 1 in Fill.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", entityList));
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
	 			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion

		#region Custom Methods
			
		/// <summary>
		/// Refreshes the <see cref="ParametroProduccionCliente"/> object from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve</param>
		/// <returns><see cref="ParametroProduccionCliente"/> Object</returns>		
		public override ParametroProduccionCliente Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionClienteKey key)
		{
			// The base-class Get by key delegates to the primary-key lookup. It returns null when
			// no row exists and throws DataException when more than one row comes back.
			return GetByIdParametroProduccionCliente(transactionManager, key.IdParametroProduccionCliente);
		}
		
		/// <summary>
		///		Gets List&lt;ParametroProduccionCliente&gt; objects from the datasource by IdSysCliente.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCliente"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public TList<ParametroProduccionCliente> GetByIdSysCliente(TransactionManager transactionManager, System.Int64 _idSysCliente)
		{
			// This lookup only has the overload that takes a transaction manager. Callers wanting
			// a standalone read pass null.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdSysCliente");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, _idSysCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", entityList));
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
	 			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		///		Gets an <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> object from the datasource by IdParametroProduccionCliente.
		///		This method is based on the [dbo].[ParametroProduccionCliente_GetByIdParametroProduccionCliente] stored procedure.
		///		Primary Key.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="_idParametroProduccionCliente"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns a single <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> instance.</returns>
		public Obvobex.Altrix.Model.ParametroProduccionCliente GetByIdParametroProduccionCliente(TransactionManager transactionManager, System.Int64 _idParametroProduccionCliente)
		{
			// Uses the same read path as the list lookups. The difference is that after the reader
			// is closed, the resulting list is reduced to at most one entity.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdParametroProduccionCliente");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			database.AddInParameter(commandWrapper, "@IdParametroProduccionCliente", DbType.Int64, _idParametroProduccionCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccionCliente", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccionCliente", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			// The count check runs only after the finally block has closed the reader. For
			// example, 1 row returns that entity, 0 rows returns null, and 2 rows reach the throw
			// below.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			// This exception is reached only when the procedure returned two or more rows for a
			// key expected to be unique.
			throw new DataException("Cannot find the unique instance of the class.");
		}

		///<summary>
		/// Gets a Obvobex.Altrix.Model.ParametroProduccionCliente object from the datasource by a collection of key parameter members.
		/// This method is based on the [dbo].[ParametroProduccionCliente_GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro] 
		/// stored procedure.
		///</summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="_idParametroProduccion">A <see cref="System.Int32"/>  instance.</param>
		/// <param name="_idSysCliente">A <see cref="System.Int64"/>  instance.</param>
		/// <param name="_idOperacion">A <see cref="System.Int32"/>  instance.</param>
		/// <param name="_idArticulo">A <see cref="System.String"/>  instance.</param>
		/// <param name="_idNode">A <see cref="System.Int32"/>  instance.</param>
		/// <param name="_nombreParametro">A <see cref="System.String"/>  instance.</param>
		/// <returns>A single Obvobex.Altrix.Model.ParametroProduccionCliente object.</returns>
		public Obvobex.Altrix.Model.ParametroProduccionCliente GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro(TransactionManager transactionManager, System.Int32 _idParametroProduccion, System.Int64 _idSysCliente, System.Int32? _idOperacion, System.String _idArticulo, System.Int32? _idNode, System.String _nombreParametro)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// A lookup by the six-column combination, which is expected to identify at most one
			// row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro");
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			// All six values are bound, including nullable ones. IdOperacion, IdArticulo and
			// IdNode may be null here, and their nullability matches the columns in Fill.
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, _idSysCliente);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			
			OnDataRequesting(new CommandEventArgs (commandWrapper,  "GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro", entityList));
			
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
				
				OnDataRequested(new CommandEventArgs (commandWrapper,  "GetByIdParametroProduccionIdSysClienteIdOperacionIdArticuloIdNodeNombreParametro", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			// Same single-result rule as the primary-key lookup: exactly one row returns it, none
			// returns null, and more than one throws.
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

		#endregion
		#region Fill Methods

		/// <summary>
		/// Fill the IDataReader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="rows"></param>
		public static TList<ParametroProduccionCliente> Fill(IDataReader reader, TList<ParametroProduccionCliente> rows)
		{
			// The list of runtime custom fields for this entity type. When it is non-null, each
			// row must also contain a column named after every field's Campo.
			TList<LineaTabla> customCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroProduccionCliente));
						
			// List-change notifications are switched off while rows are added, so listeners do not
			// get one event per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{					    
				// SuppressEntityEvents keeps the property setters from raising entity events while
				// the row is copied in. It is cleared once the entity is complete.
				ParametroProduccionCliente c = new ParametroProduccionCliente();
                c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return them in this order: 0
				// to 8. The direct casts unbox exactly, so a column returned as int instead of
				// bigint at ordinal 0 would throw InvalidCastException.
				c.IdParametroProduccionCliente = (long)reader[0];
				c.IdParametroProduccion = (int)reader[1];
				c.IdSysCliente = (long)reader[2];
				// Ordinals 3 to 8 are nullable. DBNull becomes null, and any other value is cast
				// to Int32? or string.
				c.IdOperacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.IdArticulo = (reader.IsDBNull(4))?null:(string)reader[4];
				c.IdNode = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.NombreParametro = (reader.IsDBNull(6))?null:(string)reader[6];
				c.ValorParametro = (reader.IsDBNull(7))?null:(string)reader[7];
				c.ObservacionesProduccion = (reader.IsDBNull(8))?null:(string)reader[8];
				if (customCollection != null)
				{
					foreach(LineaTabla lineaTabla in customCollection)
					{
						// Custom fields are located by column name rather than position.
						// GetOrdinal throws IndexOutOfRangeException if the result set lacks a
						// column named by Campo.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged. Without this it would look
				// modified, and a later Save would write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// Notifications resume only after the whole reader has been consumed. An empty result
			// set returns the list unchanged.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="ParametroProduccionCliente"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the data from.</param>
		/// <param name="entity">The <see cref="ParametroProduccionCliente"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroProduccionCliente entity)
		{
			// Only the first row is used. With no rows the entity is left exactly as it was, and
			// no exception is raised.
			if (!reader.Read()) return;
			
			// Uses the same ordinal order and exact unboxing as Fill. Unlike Fill, this overload
			// does not copy custom fields.
			entity.IdParametroProduccionCliente = (long)reader[0];
			entity.IdParametroProduccion = (int)reader[1];
			entity.IdSysCliente = (long)reader[2];
			entity.IdOperacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.IdArticulo = (reader.IsDBNull(4))?null:(string)reader[4];
			entity.IdNode = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.NombreParametro = (reader.IsDBNull(6))?null:(string)reader[6];
			entity.ValorParametro = (reader.IsDBNull(7))?null:(string)reader[7];
			entity.ObservacionesProduccion = (reader.IsDBNull(8))?null:(string)reader[8];
			// Accepting changes after the copy leaves the entity in the unchanged state, matching
			// a freshly loaded row.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ParametroProduccionCliente"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read the data from.</param>
		/// <param name="entity">The <see cref="ParametroProduccionCliente"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroProduccionCliente entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here rather than by position, so column order in the
			// DataSet does not matter, but the names must match exactly.
			entity.IdParametroProduccionCliente = (long)dataRow["IdParametroProduccionCliente"];
			entity.IdParametroProduccion = (int)dataRow["IdParametroProduccion"];
			entity.IdSysCliente = (long)dataRow["IdSysCliente"];
			entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (string)dataRow["IdArticulo"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (string)dataRow["NombreParametro"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (string)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (string)dataRow["ObservacionesProduccion"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		///  Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		///</remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> object to load.</param>
		/// <param name="deep">Iterative Deep Load</param>
		/// <param name="deepLoadType">Deep Load Type</param>
		/// <param name="childTypes">Type Array to Exclude or Include</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionCliente entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so callers can pass optional results straight in.
			if (entity == null)
				return;
			
			#region Articulos
			// Each parent is loaded only when CanDeepLoad allows this relation and the Source
			// property is still null. An entity that already has its parent attached is not
			// reloaded.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// A null IdArticulo is looked up as an empty string, so the call always receives a
				// non-null key.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set only for the duration of the nested DeepLoad and reset
					// right after it. The recursion into the parent's graph runs with this flag
					// raised.
					innerList.SkipChildren = true;
				
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion Articulos
			
			#region Clientes
			if (CanDeepLoad(entity, "Clientes|IdSysClienteSource", deepLoadType, innerList) 
				&& entity.IdSysClienteSource == null)
			{
				// The client is fetched with ClientesProvider.GetByIdSysEmpresa, using this
				// entity's IdSysCliente as the value.
				entity.IdSysClienteSource = DataRepository.ClientesProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysCliente);
				
				if (deep && entity.IdSysClienteSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdSysClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion Clientes
			
			#region Operacion
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
				&& entity.IdOperacionSource == null)
			{
				// A null IdOperacion is looked up as 0 instead of being skipped.
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, (entity.IdOperacion ?? 0));
				
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion Operacion
			
			#region OrganizacionActivo
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// As with the operation, a null IdNode is replaced with 0 before the lookup.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode ?? 0));
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion OrganizacionActivo
			
			#region ParametroProduccion
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
				&& entity.IdParametroProduccionSource == null)
			{
				// IdParametroProduccion is non-nullable, so it is passed directly with no
				// substitute value.
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				
				if (deep && entity.IdParametroProduccionSource != null)
				{
					innerList.SkipChildren = true;
				
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion ParametroProduccion
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String, KeyValuePair<Delegate, object>>();
			
			// Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region Find By Dynamic Where
	
		/// <summary>
		/// Returns rows meeting the filter parameter conditions from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters used to build the <c>WHERE</c> clause.</param>
		/// <param name="orderBy">Contains the <c>ORDER BY</c> clause excluding the <c>ORDER BY</c> syntax, because it is added internally.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroProduccionCliente objects.</returns>
		public override TList<Obvobex.Altrix.Model.ParametroProduccionCliente> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty one, so the dynamic procedure runs with no
			// filter parameters.
			SqlFilterParameterCollection myParams = null;
			if (parameters == null)
				myParams = new SqlFilterParameterCollection();
			else
				myParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The column enum type, the filter list and orderBy are all handed to
			// GetCommandWrapper, which builds the command for the dynamic find procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_Find_Dynamic", typeof(ParametroProduccionClienteColumn), myParams, orderBy);
			TList<ParametroProduccionCliente> entityList = new TList<ParametroProduccionCliente>();
			
			// Each filter is bound under its own name, type and value. The loop adds exactly
			// myParams.Count parameters, and none when the collection is empty.
			for(int i=0; i<myParams.Count;i++)
			{
				SqlFilterParameter myParam = myParams[i];
				database.AddInParameter(commandWrapper, myParam.Name, myParam.DbType, myParam.GetValue());
			}
	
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
				
				// Results are materialised by the same positional Fill as the keyed lookups, so
				// the dynamic procedure must return the same column order.
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader!= null)
				    reader.Close();
				    
				commandWrapper = null;
			}
			
			return entityList;
		}		
		#endregion Find By Dynamic Where
		
		#region BulkInsert
		
		
		/// <summary>
		/// Inserts a collection of ParametroProduccionCliente objects efficiently using the SqlBulkCopy class. 
		/// </summary>
		/// <remarks>It is up to the caller to wrap calls to this method in their own TransactionScope - no internal transaction will be created.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{ParametroProduccionCliente}"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroProduccionCliente> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open transaction, the bulk copy reuses the transaction's own SqlConnection
			// and SqlTransaction, so the inserted rows commit or roll back with it.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection internalConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction internalTransaction = transactionManager.TransactionObject as SqlTransaction;		
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(internalConnection, SqlBulkCopyOptions.CheckConstraints, internalTransaction);
			}
			else
			{
				// You should manually wrap class function call with an external TransactionScope
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Allows up to 360 seconds for the write before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination table is named directly, and no stored procedure is involved. Custom
			// fields are not part of the copied columns.
			bulkCopy.DestinationTableName = "ParametroProduccionCliente";
			DataTable dataTable = new DataTable();
			
			// The in-memory table mirrors the nine entity columns. The three key columns reject
			// nulls, while the other six accept them.
			DataColumn IdParametroProduccionCliente = dataTable.Columns.Add("IdParametroProduccionCliente", typeof(System.Int64));
			IdParametroProduccionCliente.AllowDBNull = false;
			DataColumn IdParametroProduccion = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			IdParametroProduccion.AllowDBNull = false;
			DataColumn IdSysCliente = dataTable.Columns.Add("IdSysCliente", typeof(System.Int64));
			IdSysCliente.AllowDBNull = false;
			DataColumn IdOperacion = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
			IdOperacion.AllowDBNull = true;
			DataColumn IdArticulo = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			IdArticulo.AllowDBNull = true;
			DataColumn IdNode = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			IdNode.AllowDBNull = true;
			DataColumn NombreParametro = dataTable.Columns.Add("NombreParametro", typeof(System.String));
			NombreParametro.AllowDBNull = true;
			DataColumn ValorParametro = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			ValorParametro.AllowDBNull = true;
			DataColumn ObservacionesProduccion = dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String));
			ObservacionesProduccion.AllowDBNull = true;
			
			
			// Add Column Mappings
			bulkCopy.ColumnMappings.Add("IdParametroProduccionCliente", "IdParametroProduccionCliente");
			// Each source column maps to the destination column of the same name, so renaming a
			// DataTable column requires the same change here.
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			bulkCopy.ColumnMappings.Add("IdSysCliente", "IdSysCliente");
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			
			
			foreach (ParametroProduccionCliente entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged
				// entities in the same list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdParametroProduccionCliente"] = entity.IdParametroProduccionCliente;
					dataRow["IdParametroProduccion"] = entity.IdParametroProduccion;
					dataRow["IdSysCliente"] = entity.IdSysCliente;
					// Nullable ints are turned into DBNull explicitly, because a null Int32?
					// cannot be stored in the typed column.
					dataRow["IdOperacion"] = entity.IdOperacion.HasValue ? (object) entity.IdOperacion : DBNull.Value;
					dataRow["IdArticulo"] = entity.IdArticulo;
					dataRow["IdNode"] = entity.IdNode.HasValue ? (object) entity.IdNode : DBNull.Value;
					dataRow["NombreParametro"] = entity.NombreParametro;
					dataRow["ValorParametro"] = entity.ValorParametro;
					dataRow["ObservacionesProduccion"] = entity.ObservacionesProduccion;
					dataTable.Rows.Add(dataRow);
				}
			}
			
			//Perform the actual Bulk Copy
			try
			{
				// Every selected row is sent in one write. The finally block closes the bulk copy
				// even if the write throws.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// State is accepted only after a successful write. If WriteToServer throws, this loop
			// is never reached, and every entity keeps its Added state.
			foreach (ParametroProduccionCliente entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="ParametroProduccionCliente"/> object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ParametroProduccionCliente"/> object to insert.</param>
		/// <remarks>After inserting into the datasource, the <see cref="ParametroProduccionCliente"/> object will be updated with the generated identifier.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionCliente entity)
		{
			// The insert runs through a stored procedure. The new key comes back through an output
			// parameter rather than being sent from the entity.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_Insert");
			
			// OnDataRequesting is raised before any parameters are added, so handlers see the
			// command without its parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The key is declared as an 8-byte Int64 output parameter, which the procedure fills
			// with the generated id.
			database.AddOutParameter(commandWrapper, "@IdParametroProduccionCliente", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, entity.IdSysCliente);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			
			// Custom fields are appended after the fixed parameters, each as "@" plus its Campo.
			// The procedure must therefore accept a parameter for every configured field.
			TList<LineaTabla> customCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroProduccionCliente));
			if (customCollection != null)
			{
				foreach(LineaTabla lineaTabla in customCollection)
				{
					// The DbType of each custom parameter comes from
					// Utility.GetDbType(IdCampoSource), and its value comes from the entity's
					// CustomFields entry.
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
			
			// The output value is read after execution and unboxed to Int64. A DBNull left by the
			// procedure would make this cast throw.
			object _IdParametroProduccionCliente = database.GetParameterValue(commandWrapper, "@IdParametroProduccionCliente");
			entity.IdParametroProduccionCliente=(Int64)_IdParametroProduccionCliente;
	        
			entity.AcceptChanges();		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero affected count returns true. For example, 1 row gives true, and 0 gives
			// false.
			return Convert.ToBoolean(results);
			
			
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates the <see cref="ParametroProduccionCliente"/> object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ParametroProduccionCliente"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionCliente entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroProduccionCliente_Update");
			
			// As in Insert, the requesting event fires before the parameters are bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			// All nine fixed columns are sent, including the key that identifies the row, followed
			// by any custom fields.
			database.AddInParameter(commandWrapper, "@IdParametroProduccionCliente", DbType.Int64, entity.IdParametroProduccionCliente);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, entity.IdSysCliente);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			
			TList<LineaTabla> customCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroProduccionCliente));
			if (customCollection != null)
			{
				foreach(LineaTabla lineaTabla in customCollection)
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
			
			// AcceptChanges runs whatever the affected count is, so even a false return leaves the
			// entity in the unchanged state.
			entity.AcceptChanges();
			
			// The result is true when at least one row was updated. For example, a count of 0
			// returns false.
			return Convert.ToBoolean(results);
		}

		#region DeepSave Methods

		/// <summary>
		/// Saves all changes to this object and child collections recursively.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ParametroProduccionCliente"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type Array to Include or Exclude</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroProduccionCliente entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;
			
			#region Articulos
			// Parents are saved before this entity, and only when CanDeepSave allows the relation
			// and a Source object is attached.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// After the parent is saved, its key is copied into this entity's foreign-key
				// field. The row saved later then refers to the parent's current id.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Clientes
			if (CanDeepSave(entity, "Clientes|IdSysClienteSource", deepSaveType, innerList) 
				&& entity.IdSysClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdSysClienteSource);
				// The client's key is taken from IdSysEmpresa on the attached Clientes object and
				// copied into IdSysCliente.
				entity.IdSysCliente = entity.IdSysClienteSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Operacion
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region OrganizacionActivo
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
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
			
			// A non-deleted entity is saved here, after its parents and before the child handlers.
			// A deleted one waits until the end, as the comment below explains.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<String, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<String, KeyValuePair<Delegate, object>>();
			
			// Fire all DeepSave Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// If Deleted, call Save() last so that public property values are still available so that
			// deep operations can occur in the prior code.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			return true;
		}
		#endregion
		#endregion
		
	} // end class
} // end namespace
