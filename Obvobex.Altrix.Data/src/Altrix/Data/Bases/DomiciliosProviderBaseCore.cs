/*
 * Reads and writes rows of the Domicilios table through named stored procedures and maps each
 * result row onto a Domicilios entity. Every query method builds a SqlDatabase from
 * ConnectionString and wraps a stored procedure in a DbCommand. It raises OnDataRequesting before
 * running the command and OnDataRequested after it. The command runs inside the caller's
 * TransactionManager when one is passed, and directly against the database otherwise. Readers are
 * turned into entities by the static Fill, which reads columns by position, so each procedure's
 * column order must match it. DeepLoad and DeepSave walk related entities through DataRepository
 * providers, queuing child-collection work as delegates that run after this entity's own step.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DomiciliosProviderBase"/> implementation.
	/// It exposes methods to retrieve data as well as the DataSet or DataReader.
	/// </summary>
	public class DomiciliosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Domicilios, Obvobex.Altrix.Model.DomiciliosKey>
	{
		
		#region Constructors
			
		/// <summary>
		/// Creates a new <see cref="DomiciliosProviderBaseCore"/> instance.
		/// </summary>
		public DomiciliosProviderBaseCore(string connectionString)
		{
			// The constructor only stores the string. No connection is opened here: every data
			// method builds its own SqlDatabase from ConnectionString when it runs.
			_connectionString = connectionString;
		}
		
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Backing store for ConnectionString. It is read afresh by every data method and by
		/// BulkInsert, so it holds the only configuration this provider keeps between calls.
		/// </summary>
		string _connectionString = null;
		
		/// <summary>
		/// Get/Sets the connection string used to connect to the Altrix.Model.Domicilios Table
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value takes effect on the next call, because no SqlDatabase or connection is
			// cached on the instance.
			set { _connectionString = value; }
		}
		
		#endregion

		#region GetAll
		/// <summary>
		/// Returns all rows from the 'Domicilios' table
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		/// <remarks>This method will return all the avaliable rows from the 'Domicilios' table</remarks>
		public override TList<Domicilios> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is created per call from the current ConnectionString. When a
			// TransactionManager is supplied, the command runs through it instead, and this object
			// serves only to build the command.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// The list procedure is called with no parameters, so the whole table is read into
			// memory in one list.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_Get_List");
			
			IDataReader reader = null;
			TList<Domicilios> rows = new TList<Domicilios>();
			try
			{
				// The event is raised before execution and carries the still-empty rows list, so
				// handlers see the command and the list it will fill.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null transactionManager routes the command through that transaction.
				// Otherwise it runs directly against the database built above. Every query method
				// in this class repeats this same split.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Fill appends one entity per reader row. An empty table leaves rows empty rather
				// than null.
				Fill(reader, rows);
				// OnDataRequested is reached only when execution and Fill both succeed. On an
				// exception the finally block runs and the exception propagates without this
				// event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill or a handler throws.
				// The reader is null only if execution itself failed.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}

			
			// The caller receives the same list instance that was passed to both events and to
			// Fill.
			return rows;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the 'Domicilios' table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">key.</param>
		/// <param name="key">Desc: This parameters represents all primary key/s needed to delete the row.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, DomiciliosKey key)
		{
			// The key object is dereferenced directly, so a null key raises NullReferenceException
			// before any database work. Only its IdDomicilio is used, and the call is forwarded to
			// the integer overload.
			return Delete(transactionManager, key.IdDomicilio);
		}
		
		/// <summary>
		/// Deletes a row from the 'Domicilios' table.
		/// </summary>
		/// <param name="_idDomicilio"></param>
		/// <remarks>This method return a boolean status.</remarks>
		public bool Delete(int _idDomicilio)
		{
			// Passing null selects the non-transactional branch in the overload below.
			return Delete(null, _idDomicilio);
		}
		
		/// <summary>
		/// Deletes a row from the 'Domicilios' table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDomicilio"></param>
		/// <remarks>This method return a boolean status.</remarks>
		public bool Delete(TransactionManager transactionManager, int _idDomicilio)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_Delete");
			// The key is sent as a 32-bit integer parameter. For this overload, it is the only
			// input the delete procedure receives.
			database.AddInParameter(commandWrapper, "@IdDomicilio", DbType.Int32, _idDomicilio);
			// Here the parameter is added before OnDataRequesting, so handlers see the complete
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// The Delete path has no try/finally. If Utility.ExecuteNonQuery throws,
			// OnDataRequested is skipped and the exception reaches the caller.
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
			
			// A count of 0 means nothing matched the key, and the method reports false.
			if(results == 0) return false;
			
			commandWrapper = null;
			// Convert.ToBoolean treats any non-zero integer as true. A count of 1 returns true,
			// and so does a negative count such as -1. Only 0 gives false, and that case has
			// already returned above.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Index Functions

		/// <summary>
		/// Gets rows from the datasource based on the FK_Domicilios_Paises key.
		///		FK_Domicilios_Paises Description: 
		/// </summary>
		/// <param name="_idPais"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Domicilios objects.</returns>
		public Obvobex.Altrix.Model.TList<Domicilios> GetByIdPais(string _idPais)
		{
			// Forwards with a null transaction, so the query runs directly on the database.
			return GetByIdPais(null, _idPais);
		}
			
		/// <summary>
		/// Gets rows from the datasource based on the FK_Domicilios_Paises key.
		///		fkDomiciliosPaises Description: 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idPais"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Domicilios objects.</returns>
		public Obvobex.Altrix.Model.TList<Domicilios> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// The procedure selects rows whose IdPais matches. Any number of rows may come back,
			// including none.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_GetByIdPais");

			Obvobex.Altrix.Model.TList<Domicilios> rows = new Obvobex.Altrix.Model.TList<Domicilios>();
			// The country key is a string parameter, unlike the integer and long keys used
			// elsewhere in this class.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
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

                // All matching rows are read into rows. No uniqueness check applies, because this
                // is a many-rows lookup.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			// Returns the filled list, which is empty when no address has that country.
			return rows;
			
		}
		
		#endregion
		
		#region Get By Foreign Key Functions

		/// <summary>
		/// This method wrap the '<c>Get</c>' method.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param> 
		/// <returns>Returns an instance of Entity class.</returns>
		public override Domicilios Get(TransactionManager transactionManager, DomiciliosKey key)
		{
			// Delegates to GetByIdDomicilio, so Get returns null for an unknown key and throws
			// DataException when the procedure yields more than one row.
			return GetByIdDomicilio(transactionManager, key.IdDomicilio );
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the FK_Domicilios_Empresas key.
		///		fkDomiciliosEmpresas Description: 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysEmpresa"></param> <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Domicilios objects.</returns>
		public Obvobex.Altrix.Model.TList<Domicilios> GetByIdSysEmpresa(TransactionManager transactionManager, long? _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// Looks up all addresses for one company key. The nullable long is handed to the
			// parameter as-is.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_GetByIdSysEmpresa");

			Obvobex.Altrix.Model.TList<Domicilios> rows = new Obvobex.Altrix.Model.TList<Domicilios>();
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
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

                // Fill reads every returned row. The result is a list, so several addresses per
                // company are expected.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			// Returns the list, which is empty if no rows matched.
			return rows;
			
		} 
		
		/// <summary>
		/// Gets the row from the datasource based on the primary key IdDomicilio.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idDomicilio"></param> <remarks></remarks>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.Domicilios class, or null if it is not found.</returns>
		public Obvobex.Altrix.Model.Domicilios GetByIdDomicilio(TransactionManager transactionManager, int _idDomicilio)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_GetByIdDomicilio");

			Obvobex.Altrix.Model.TList<Domicilios> rows = new Obvobex.Altrix.Model.TList<Domicilios>();
			// The primary key is a 32-bit integer, matching the non-nullable IdDomicilio column
			// that Fill reads at position 10.
			database.AddInParameter(commandWrapper, "@IdDomicilio", DbType.Int32, _idDomicilio);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilio", rows));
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

                // The whole result is read into a list first, so the uniqueness check below can
                // count rows after the reader is closed.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilio", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
            // The decision rests on the row count. With 1 row, that entity is returned. With 0
            // rows, the result is null. With 2 or more rows, a DataException is thrown, so a
            // duplicate key never silently yields one arbitrary row.
            if(rows.Count == 1)
			    return rows[0];
            else if(rows.Count == 0)
                return null;
            else
			    throw new DataException("Cannot find the unique instance of the class.");
			
		} 
		
		#endregion
		
		#region Helper Functions
			
		/// <summary>
		/// Fill a TList&lt;Domicilios&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The DataReader object.</param>
		/// <param name="rows">The results.</param>
		/// <returns>A <see cref="TList&lt;Domicilios&gt;"/> instance.</returns>
		public static TList<Domicilios> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Domicilios> rows)
		{
			// Custom field definitions are fetched once per Fill call, before the loop. Each
			// LineaTabla's Campo is used as a column name in the reader, so every defined custom
			// column must be present in the result set, or GetOrdinal fails for it.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Domicilios));
			
			// List-change notifications are turned off while rows are added and turned back on
			// after the loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			
			// Each call to Read advances one row. Every row produces exactly one new entity, so N
			// rows give N entities appended after any items already in rows.
			while (reader.Read())
			{
                Domicilios c = new Domicilios();
				// Entity events are suppressed while the properties are assigned and re-enabled
				// only after AcceptChanges, so loading values is not reported as edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, 0 through 11. The order is Direccion,
				// CodigoPostal, Municipio, Provincia, IdPais, NombreDomicilio, Telefono, FAX,
				// Observaciones, IdSysEmpresa, IdDomicilio and Aprobado. For the string columns,
				// DBNull becomes null.
				c.Direccion = (reader.IsDBNull(0))?null:(System.String)reader[0];
				c.CodigoPostal = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.Municipio = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Provincia = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdPais = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.NombreDomicilio = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.Telefono = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.FAX = (reader.IsDBNull(7))?null:(System.String)reader[7];
                c.Observaciones = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				// IdSysEmpresa is nullable. DBNull becomes null, and any other value is unboxed as
				// a long, so the column must be bigint-compatible.
				c.IdSysEmpresa = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
				// IdDomicilio at position 10 and Aprobado at position 11 are cast without a DBNull
				// check. Those columns must never be NULL in any result set passed here.
				c.IdDomicilio = (System.Int32)reader[10];
				// OriginalIdDomicilio records the key as loaded. Update later sends it as
				// @OriginalIdDomicilio alongside the current IdDomicilio.
				c.OriginalIdDomicilio = c.IdDomicilio;
				c.Aprobado = (System.Boolean)reader[11];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Each custom value is stored under its column name exactly as the reader
						// returns it. A database NULL is kept as DBNull.Value, not converted to
						// null.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges runs after every field, custom ones included, is set. The entity
				// then starts with the loaded values as its unchanged state.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
					
				// The entity is added only after it is fully populated and events are re-enabled.
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			// The returned list is the same instance passed in, so callers may use either.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Domicilios"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The DataReader to read from.</param>
		/// <param name="entity">The Domicilios object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Domicilios entity)
		{
			// Only one row is consumed. When the reader has no row, the entity is left untouched
			// and AcceptChanges is not called. The reader stays open and belongs to the caller.
			if (!reader.Read()) return;
			
			// The same positional layout as Fill applies here, 0 through 11, but custom fields are
			// not refreshed by this overload.
			entity.Direccion = (reader.IsDBNull(0))?null:(System.String)reader[0];
			entity.CodigoPostal = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.Municipio = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Provincia = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdPais = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.NombreDomicilio = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Telefono = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.FAX = (reader.IsDBNull(7))?null:(System.String)reader[7];
            entity.Observaciones = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.IdSysEmpresa = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
			// The key is read by position 10, while OriginalIdDomicilio below is read by the
			// column name IdDomicilio. Both must refer to the same column for the two values to
			// agree.
			entity.IdDomicilio = (System.Int32)reader[10];
			entity.OriginalIdDomicilio = (System.Int32)reader["IdDomicilio"];
			entity.Aprobado = (System.Boolean)reader[11];
			// Marks the refreshed values as the entity's unchanged state, just as Fill does for
			// new entities.
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="Domicilios"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The DataSet to read from.</param>
		/// <param name="entity">The Domicilios object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Domicilios entity)
		{
			// Only the first row of the first table is used. A DataSet with no tables or an empty
			// first table throws here instead of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// This overload reads by column name rather than position, so the column order of the
			// DataSet does not matter, but every named column must exist.
			entity.Direccion = (System.Convert.IsDBNull(dataRow["Direccion"]))?null:(System.String)dataRow["Direccion"];
			entity.CodigoPostal = (System.Convert.IsDBNull(dataRow["CodigoPostal"]))?null:(System.String)dataRow["CodigoPostal"];
			entity.Municipio = (System.Convert.IsDBNull(dataRow["Municipio"]))?null:(System.String)dataRow["Municipio"];
			entity.Provincia = (System.Convert.IsDBNull(dataRow["Provincia"]))?null:(System.String)dataRow["Provincia"];
			entity.IdPais = (System.Convert.IsDBNull(dataRow["IdPais"]))?null:(System.String)dataRow["IdPais"];
			entity.NombreDomicilio = (System.Convert.IsDBNull(dataRow["NombreDomicilio"]))?null:(System.String)dataRow["NombreDomicilio"];
			entity.Telefono = (System.Convert.IsDBNull(dataRow["Telefono"]))?null:(System.String)dataRow["Telefono"];
			entity.FAX = (System.Convert.IsDBNull(dataRow["FAX"]))?null:(System.String)dataRow["FAX"];
			entity.Observaciones = (System.Convert.IsDBNull(dataRow["Observaciones"])) ? null : (System.String)dataRow["Observaciones"];
			// Convert.IsDBNull detects the database NULL. Otherwise the boxed value is cast to a
			// nullable long.
			entity.IdSysEmpresa = (System.Convert.IsDBNull(dataRow["IdSysEmpresa"]))?null:(System.Int64?)dataRow["IdSysEmpresa"];
			// IdDomicilio and OriginalIdDomicilio are both taken from the same column, so the
			// entity's original key becomes the refreshed key.
			entity.IdDomicilio = (System.Int32)dataRow["IdDomicilio"];
			entity.OriginalIdDomicilio = (System.Int32)dataRow["IdDomicilio"];
			entity.Aprobado = (System.Boolean)dataRow["Aprobado"];
			entity.AcceptChanges();
		}
		#endregion Helper Functions
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that are not 
		/// already processed by the LoadAll(), LoadByPrimaryKey() and LoadByForeignKey() methods,
		/// Useful when you need to fetch the entire object graph
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Domicilios object.</param>
		/// <param name="deep">
		///		Based on the DeepLoadType can either be Shallow or Deep.  In a Shallow load, all the many to many nav properties are not loaded.
		/// </param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/> Enumeration to Shallow Load or Deep Load including Entity Types to include while Deep Loading
		/// <para>
		/// A value of <c>DeepLoadType.IncludeChildren</c> Type will Deep Load 
		///			only the properties whose type is specified in the Entity Type array during Deep Loading.
		/// </para>
		/// <para>
		/// A value of <c>DeepLoadType.ExcludeChildren</c> Type will Deep Load all the properties, except those 
		///			specified in the Entity Type array during Deep Loading.
		/// </para>
		/// <para>
		/// The values in the Entity Types Array can be any of the following
		///				<list type="table">
		///					<listheader>Entity List</listheader>
		///					<item><description>Obvobex.Altrix.Model.Empresas</description></item>
		///					<item><description>Obvobex.Altrix.Model.Paises</description></item>
		///					<item><description>Obvobex.Altrix.Model.Transporte</description></item>
		///					<item><description>Obvobex.Altrix.Model.PedidosCompra</description></item>
		///					<item><description>Obvobex.Altrix.Model.LineasPedidos</description></item>
		///					<item><description>Obvobex.Altrix.Model.ContratosCompra</description></item>
		///					<item><description>Obvobex.Altrix.Model.Contratos</description></item>
		///					<item><description>Obvobex.Altrix.Model.Proveedor</description></item>
		///					<item><description>Obvobex.Altrix.Model.GPLineaOrdenCarga</description></item>
		///					<item><description>Obvobex.Altrix.Model.Muestra</description></item>
		///					<item><description>Obvobex.Altrix.Model.AlbaranCompra</description></item>
		///					<item><description>Obvobex.Altrix.Model.GPGranja</description></item>
		///					<item><description>Obvobex.Altrix.Model.Albaranes</description></item>
		///					<item><description>Obvobex.Altrix.Model.Clientes</description></item>
		///					<item><description>Obvobex.Altrix.Model.Pedidos</description></item>
		///				</list> 
		///				</para>
		///			</param>
		///			<param name="childTypes">
		///			 Entity Array Type which will be Included or Excluded whiole Deep Loading, used in conjunction with 'deepLoadType' parameter
		///			</param>
		///			<param name="innerList">
		///				A 'cache' of already processed entities.
		///			</param>
		public override void DeepLoad(TransactionManager transactionManager, Domicilios entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, which lets callers pass optional references without
			// checking them first.
			if (entity == null)
				return;

			#region IdSysEmpresaSource	- OneToMany - FK_Domicilios_Empresas
			// Parent references are loaded only when CanDeepLoad allows the "Type|Property" pair
			// for this session and the reference is still null. A reference that is already set is
			// kept and not re-read.
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				 && entity.IdSysEmpresaSource == null)
			{
				// A null IdSysEmpresa is looked up as 0. For example, an address with no company
				// queries company 0, and the provider's result for that key is stored.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? 0);
				
				if (deep && entity.IdSysEmpresaSource != null)
				{
					// SkipChildren is set on the shared session only around the parent's own
					// DeepLoad and cleared right after, so it applies to the parent call and not
					// to this entity's remaining properties.
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPaisSource	- OneToMany - FK_Domicilios_Paises
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				 && entity.IdPaisSource == null)
			{
				// A null IdPais is looked up as an empty string, the string counterpart of the 0
				// used for the company key above.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPais == null) ? string.Empty : entity.IdPais);
				
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// List<Obvobex.Altrix.Model.Transporte>
			#region TransporteCollectionGetByIdDomicilioDestino
            if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdDomicilioDestino", deepLoadType, innerList))
			{
				// Child collections are re-queried whenever CanDeepLoad allows, even if already
				// populated, unlike the parent references above, which are loaded only when null.
				// The key is wrapped as a nullable int to match the child provider's foreign-key
				// lookup.
				entity.TransporteCollectionGetByIdDomicilioDestino = DataRepository.TransporteProvider.GetByIdDomicilioDestino(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                // A recursive load is queued only when deep is true and the collection has rows.
                // Empty collections and shallow loads stop here.
                if (deep && entity.TransporteCollectionGetByIdDomicilioDestino.Count > 0)
				{
					// The cast binds the child provider's collection DeepLoad overload to a
					// DeepLoadHandle delegate, and its arguments are stored as an object array for
					// a later DynamicInvoke. Dictionary.Add throws on a repeated key, so each
					// property name must appear once per call.
					deepHandles.Add("TransporteCollectionGetByIdDomicilioDestino",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Transporte >) DataRepository.TransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdDomicilioDestino, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.PedidosCompra>
			#region PedidosCompraCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// PedidosCompra rows are found by their shipping-address foreign key, which points
				// at this address.
				entity.PedidosCompraCollectionGetByIdDomicilioEnvio = DataRepository.PedidosCompraProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.PedidosCompraCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			
			// List<Obvobex.Altrix.Model.Transporte>
			#region TransporteCollectionGetByIdDomicilioOrigen
            if (CanDeepLoad(entity, "List<Transporte>|TransporteCollectionGetByIdDomicilioOrigen", deepLoadType, innerList))
			{
				// This is the second Transporte collection, selected by the origin foreign key
				// rather than the destination key used above. Both collections share the same
				// provider DeepLoad.
				entity.TransporteCollectionGetByIdDomicilioOrigen = DataRepository.TransporteProvider.GetByIdDomicilioOrigen(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.TransporteCollectionGetByIdDomicilioOrigen.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdDomicilioOrigen",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Transporte >) DataRepository.TransporteProvider.DeepLoad,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdDomicilioOrigen, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.PedidosCompra>
			#region PedidosCompraCollectionGetByIdDomicilioProcedencia
            if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollectionGetByIdDomicilioProcedencia", deepLoadType, innerList))
			{
				// PedidosCompra is loaded a second time through another foreign key,
				// IdDomicilioProcedencia, into a separate property.
				entity.PedidosCompraCollectionGetByIdDomicilioProcedencia = DataRepository.PedidosCompraProvider.GetByIdDomicilioProcedencia(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.PedidosCompraCollectionGetByIdDomicilioProcedencia.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdDomicilioProcedencia, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.LineasPedidos>
			#region LineasPedidosCollection
            if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList))
			{
				// The property is named LineasPedidosCollection but is filled through
				// GetByIdDomicilioEnvio. The property name does not show which foreign key it
				// follows.
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.ContratosCompra>
			#region ContratosCompraCollectionGetByIdDomicilioProcedencia
            if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdDomicilioProcedencia", deepLoadType, innerList))
			{
				// ContratosCompra by IdDomicilioProcedencia. A second ContratosCompra collection,
				// by IdDomicilioEnvio, is handled further down.
				entity.ContratosCompraCollectionGetByIdDomicilioProcedencia = DataRepository.ContratosCompraProvider.GetByIdDomicilioProcedencia(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ContratosCompraCollectionGetByIdDomicilioProcedencia.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdDomicilioProcedencia, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Contratos>
			#region ContratosCollectionGetByIdDomicilioConsignado
            if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdDomicilioConsignado", deepLoadType, innerList))
			{
				// Contratos by IdDomicilioConsignado. The Envio variant is loaded last in this
				// method.
				entity.ContratosCollectionGetByIdDomicilioConsignado = DataRepository.ContratosProvider.GetByIdDomicilioConsignado(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ContratosCollectionGetByIdDomicilioConsignado.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdDomicilioConsignado",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdDomicilioConsignado, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Proveedor>
			#region ProveedorCollectionGetByIdDomicilioFactura
            if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollectionGetByIdDomicilioFactura", deepLoadType, innerList))
			{
				// Proveedor is linked to this address through three foreign keys: Factura here,
				// and Procedencia and Envio further down. Each has its own property.
				entity.ProveedorCollectionGetByIdDomicilioFactura = DataRepository.ProveedorProvider.GetByIdDomicilioFactura(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ProveedorCollectionGetByIdDomicilioFactura.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdDomicilioFactura",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdDomicilioFactura, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.GPLineaOrdenCarga>
			#region GPLineaOrdenCargaCollection
            if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepLoadType, innerList))
			{
				// GPLineaOrdenCarga is looked up by a foreign key named IdDomicilio on the child,
				// and DeepSave maps it back through IdDomicilioSource.
				entity.GPLineaOrdenCargaCollection = DataRepository.GPLineaOrdenCargaProvider.GetByIdDomicilio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.GPLineaOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepLoad,
						new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Muestra>
			#region MuestraCollection
            if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList))
			{
				// MuestraCollection is filled from the child's IdDomicilioEnvio foreign key.
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.MuestraCollection.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Muestra >) DataRepository.MuestraProvider.DeepLoad,
						new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.AlbaranCompra>
			#region AlbaranCompraCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// AlbaranCompra by IdDomicilioEnvio. A Procedencia variant follows later.
				entity.AlbaranCompraCollectionGetByIdDomicilioEnvio = DataRepository.AlbaranCompraProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.AlbaranCompraCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			#region GPGranjaSource	- OneToOne - FK_GPGranja_Domicilios
            // This one-to-one relation has no already-set check, so it is reloaded whenever
            // allowed. The GPGranja is fetched by its IdSysGranja using this address's
            // IdDomicilio, so the two share one key value.
            if (CanDeepLoad(entity, "GPGranja|GPGranja", deepLoadType, innerList))
			{
				entity.GPGranja = DataRepository.GPGranjaProvider.GetByIdSysGranja(transactionManager, entity.IdDomicilio);
                // A single child is tested for null instead of Count. It is queued through
                // DeepLoadSingleHandle, which binds the single-entity DeepLoad overload.
                if (deep && entity.GPGranja != null)
				{
					deepHandles.Add("GPGranja",
						new KeyValuePair<Delegate, object>((DeepLoadSingleHandle< GPGranja >) DataRepository.GPGranjaProvider.DeepLoad,
						new object[] { transactionManager, entity.GPGranja, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Albaranes>
			#region AlbaranesCollection
            if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				// AlbaranesCollection is filled from the child's IdDomicilioEnvio foreign key.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.AlbaranesCollection.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			
			// List<Obvobex.Altrix.Model.Clientes>
			#region ClientesCollectionGetByIdDomicilioConsignado
            if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdDomicilioConsignado", deepLoadType, innerList))
			{
				// Clientes by IdDomicilioConsignado. The Envio variant comes later.
				entity.ClientesCollectionGetByIdDomicilioConsignado = DataRepository.ClientesProvider.GetByIdDomicilioConsignado(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ClientesCollectionGetByIdDomicilioConsignado.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdDomicilioConsignado",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdDomicilioConsignado, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.ContratosCompra>
			#region ContratosCompraCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// This second ContratosCompra collection follows IdDomicilioEnvio.
				entity.ContratosCompraCollectionGetByIdDomicilioEnvio = DataRepository.ContratosCompraProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ContratosCompraCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.AlbaranCompra>
			#region AlbaranCompraCollectionGetByIdDomicilioProcedencia
            if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdDomicilioProcedencia", deepLoadType, innerList))
			{
				// This second AlbaranCompra collection follows IdDomicilioProcedencia.
				entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia = DataRepository.AlbaranCompraProvider.GetByIdDomicilioProcedencia(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Clientes>
			#region ClientesCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<Clientes>|ClientesCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// This second Clientes collection follows IdDomicilioEnvio.
				entity.ClientesCollectionGetByIdDomicilioEnvio = DataRepository.ClientesProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ClientesCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Pedidos>
			#region PedidosCollectionGetByIdDomicilioConsignado
            if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdDomicilioConsignado", deepLoadType, innerList))
			{
				// Pedidos by IdDomicilioConsignado. The Envio variant follows immediately.
				entity.PedidosCollectionGetByIdDomicilioConsignado = DataRepository.PedidosProvider.GetByIdDomicilioConsignado(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.PedidosCollectionGetByIdDomicilioConsignado.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdDomicilioConsignado",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdDomicilioConsignado, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Pedidos>
			#region PedidosCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// Pedidos by IdDomicilioEnvio, stored in its own property.
				entity.PedidosCollectionGetByIdDomicilioEnvio = DataRepository.PedidosProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.PedidosCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Proveedor>
			#region ProveedorCollectionGetByIdDomicilioProcedencia
            if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollectionGetByIdDomicilioProcedencia", deepLoadType, innerList))
			{
				// Proveedor by IdDomicilioProcedencia.
				entity.ProveedorCollectionGetByIdDomicilioProcedencia = DataRepository.ProveedorProvider.GetByIdDomicilioProcedencia(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ProveedorCollectionGetByIdDomicilioProcedencia.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdDomicilioProcedencia, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Proveedor>
			#region ProveedorCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// Proveedor by IdDomicilioEnvio, the third Proveedor collection for this address.
				entity.ProveedorCollectionGetByIdDomicilioEnvio = DataRepository.ProveedorProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ProveedorCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// List<Obvobex.Altrix.Model.Contratos>
			#region ContratosCollectionGetByIdDomicilioEnvio
            if (CanDeepLoad(entity, "List<Contratos>|ContratosCollectionGetByIdDomicilioEnvio", deepLoadType, innerList))
			{
				// Contratos by IdDomicilioEnvio is the last local property. After it, every
				// allowed collection has been assigned before any child recursion starts.
				entity.ContratosCollectionGetByIdDomicilioEnvio = DataRepository.ContratosProvider.GetByIdDomicilioEnvio(transactionManager, new System.Nullable<System.Int32>(entity.IdDomicilio));
                if (deep && entity.ContratosCollectionGetByIdDomicilioEnvio.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >) DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdDomicilioEnvio, deep, deepLoadType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// Recursion into children runs only here, after every local property is assigned, so
			// nested loads can see this entity's full set of collections. Dictionary enumeration
			// order is not a guaranteed insertion order. DynamicInvoke wraps any exception from a
			// child DeepLoad in a TargetInvocationException.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}

		#endregion 

		#region Find Functions

		/// <summary>
		/// Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource (Name ASC; BirthDay DESC, Name ASC);</param>
		/// <returns>Returns a typed collection of <c>Domicilios</c> objects.</returns>
		public override TList<Domicilios> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument becomes an empty SqlFilterParameterCollection, so Find
			// with no filter still runs the dynamic procedure, with zero filter parameters.
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The dynamic command is built from the column enumeration type, the filter and the
			// orderBy text together, so the parameters added below must match the names the filter
			// produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_Find_Dynamic", typeof(DomiciliosColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<Domicilios> rows = new TList<Domicilios>();

			// One input parameter is added per filter entry, using its own name, DbType and value.
			// For example, a filter with two conditions adds exactly two parameters.
			for ( int i = 0; i < filter.Count; i++ )
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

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

				// Find fills and returns rows the same way GetAll does, with the same positional
				// column layout.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Find Functions

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///	Only the entities in the Added state are written; they are marked unchanged afterwards.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Domicilios> entities)
		{
			// BulkInsert bypasses the stored procedures and the OnDataRequesting and
			// OnDataRequested events, and writes straight to the Domicilios table with
			// SqlBulkCopy.
			SqlBulkCopy bulkCopy = null;
			
			// Only an open transaction manager is used. A non-null but closed one falls back to a
			// separate connection built from ConnectionString.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The transaction path needs TransactionObject to be a SqlTransaction on a
				// SqlConnection. The as casts yield null for any other provider type.
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// With only a connection string, SqlBulkCopy opens and owns its own connection,
				// outside any caller transaction.
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so one WriteToServer call may run up to 360 seconds
			// before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Domicilios";
			
			// The in-memory table mirrors the twelve entity columns. Its column names are matched
			// to the destination by the name mappings below, not by position.
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("Direccion", typeof(System.String));
			col0.AllowDBNull = true;
			DataColumn col1 = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			col1.AllowDBNull = true;
			DataColumn col2 = dataTable.Columns.Add("Municipio", typeof(System.String));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("Provincia", typeof(System.String));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("IdPais", typeof(System.String));
			col4.AllowDBNull = true;
			DataColumn col5 = dataTable.Columns.Add("NombreDomicilio", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("Telefono", typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("FAX", typeof(System.String));
			col7.AllowDBNull = true;
			DataColumn col8 = dataTable.Columns.Add("Observaciones", typeof(System.String));
			col8.AllowDBNull = true;
			DataColumn col9 = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			col9.AllowDBNull = true;
			DataColumn col10 = dataTable.Columns.Add("IdDomicilio", typeof(System.Int32));
			// IdDomicilio and Aprobado reject DBNull, mirroring the casts in Fill that assume
			// those columns are never NULL.
			col10.AllowDBNull = false;
			DataColumn col11 = dataTable.Columns.Add("Aprobado", typeof(System.Boolean));
			col11.AllowDBNull = false;
			
			// Each mapping pairs a source column with the same-named destination column. A renamed
			// table column must be changed both here and in the DataTable definition.
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion");
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio");
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkCopy.ColumnMappings.Add("NombreDomicilio", "NombreDomicilio");
			bulkCopy.ColumnMappings.Add("Telefono", "Telefono");
			bulkCopy.ColumnMappings.Add("FAX", "FAX");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bulkCopy.ColumnMappings.Add("IdDomicilio", "IdDomicilio");
			bulkCopy.ColumnMappings.Add("Aprobado", "Aprobado");
			
			foreach(Domicilios entity in entities)
			{
				// Only entities in the Added state become rows. For example, a list of five with
				// two Added entities sends two rows, and the others are ignored.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
				row["Direccion"] = entity.Direccion;
				row["CodigoPostal"] = entity.CodigoPostal;
				row["Municipio"] = entity.Municipio;
				row["Provincia"] = entity.Provincia;
				row["IdPais"] = entity.IdPais;
				row["NombreDomicilio"] = entity.NombreDomicilio;
				row["Telefono"] = entity.Telefono;
				row["FAX"] = entity.FAX;
				row["Observaciones"] = entity.Observaciones;
				// A nullable long without a value is written as DBNull.Value, because the DataRow
				// needs an explicit database null rather than an empty Nullable.
				row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value;
				// The key is taken from the entity and written like any other column.
				row["IdDomicilio"] = entity.IdDomicilio;
				row["Aprobado"] = entity.Aprobado;
				
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				// The write happens once, for all collected rows together. When no entity was
				// Added, the DataTable is empty.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs in finally, so the bulk copy is released even when WriteToServer
				// throws. The exception still propagates.
				bulkCopy.Close();
			}
			
			// mark the inserted entities as unchanged
			foreach(Domicilios entity in entities)
			{
				// This second pass uses the same Added filter. It is skipped entirely if
				// WriteToServer threw, so on failure the entities stay Added and can be retried.
				if (entity.EntityState != EntityState.Added)
					continue;
			
				// Syncing OriginalIdDomicilio with the written key lets a later Update send the
				// key that was just stored as the original.
				entity.OriginalIdDomicilio = entity.IdDomicilio;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Domicilios object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Domicilios object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Domicilios entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_Insert");
			
			// Unlike Delete, Insert raises OnDataRequesting before any parameters are added, so
			// handlers see the command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@NombreDomicilio", DbType.String, entity.NombreDomicilio);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// As in BulkInsert, an empty IdSysEmpresa is converted to DBNull.Value before it is
			// sent.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));
			// IdDomicilio is sent as an ordinary input parameter. This method reads no key back
			// from the procedure, so the entity's key is whatever the caller set.
			database.AddInParameter(commandWrapper, "@IdDomicilio", DbType.Int32, entity.IdDomicilio);
			database.AddInParameter(commandWrapper, "@Aprobado", DbType.Boolean, entity.Aprobado);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Domicilios));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each custom field adds a parameter named "@" plus its Campo, with a type
					// from Utility.GetDbType and the entity's stored value. For example, a custom
					// field named Ref adds @Ref, so the insert procedure must declare every custom
					// column.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
			{
				// The count returned by Utility.ExecuteNonQuery becomes the method's boolean
				// result below.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is synced and AcceptChanges is called regardless of the count
			// returned.
			entity.OriginalIdDomicilio = entity.IdDomicilio;
			
			entity.AcceptChanges();
			
			// Here OnDataRequested fires after AcceptChanges, so handlers see the entity already
			// accepted. Update uses the opposite order.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any non-zero count gives true and 0 gives false, the same conversion as in Delete.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Domicilios object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Domicilios entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Update builds the same column parameters as Insert, plus @OriginalIdDomicilio.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Domicilios_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@NombreDomicilio", DbType.String, entity.NombreDomicilio);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDomicilio", DbType.Int32, entity.IdDomicilio);
			database.AddInParameter(commandWrapper, "@OriginalIdDomicilio", DbType.Int32, entity.OriginalIdDomicilio);
			database.AddInParameter(commandWrapper, "@Aprobado", DbType.Boolean, entity.Aprobado);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Domicilios));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Custom fields are sent exactly as in Insert, so the update procedure must
					// accept the same set of custom parameters.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			
			// After the call, the original key follows the current key, so the next Update targets
			// the row under the key just written.
			entity.OriginalIdDomicilio = entity.IdDomicilio;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested, so handlers of that event still see the
			// entity before its changes are accepted.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Altrix.Model.Domicilios object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the child property collections in this <see cref="IEntity"/>.
		/// Useful when you need to insert, update or delete the entire object graph
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Domicilios object.</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/> Enumeration to Include/Exclude Property Type
		/// <para>
		/// A DeepSaveType.IncludeChildren Value Type will Save the child type.
		///	</para>
		///	<para>
		/// A DeepSaveType.ExcludeChildren Value Type will NOT Save the child type.
		///	</para>
		///	<para>
		/// A DeepSaveType.Full Value Type will do a Full Deep Save.
		/// </para>
		/// <para>
		/// The values in the Entity Types Array can be any of the following
		///				<list type="table">
		///					<listheader>Entities List</listheader>
		///					<item><description>Obvobex.Altrix.Model.Empresas</description></item>
		///					<item><description>Obvobex.Altrix.Model.Paises</description></item>
		///					<item><description>Obvobex.Altrix.Model.Transporte</description></item>
		///					<item><description>Obvobex.Altrix.Model.PedidosCompra</description></item>
		///					<item><description>Obvobex.Altrix.Model.LineasPedidos</description></item>
		///					<item><description>Obvobex.Altrix.Model.ContratosCompra</description></item>
		///					<item><description>Obvobex.Altrix.Model.Contratos</description></item>
		///					<item><description>Obvobex.Altrix.Model.Proveedor</description></item>
		///					<item><description>Obvobex.Altrix.Model.GPLineaOrdenCarga</description></item>
		///					<item><description>Obvobex.Altrix.Model.Muestra</description></item>
		///					<item><description>Obvobex.Altrix.Model.AlbaranCompra</description></item>
		///					<item><description>Obvobex.Altrix.Model.GPGranja</description></item>
		///					<item><description>Obvobex.Altrix.Model.Albaranes</description></item>
		///					<item><description>Obvobex.Altrix.Model.Clientes</description></item>
		///					<item><description>Obvobex.Altrix.Model.Pedidos</description></item>
		///				</list> 
		///			</para>
		///		</param>
		///		<param name="childTypes">
		///		 Types of the child which are allowed/disallowed when doing a Deep Save using the 'deepSaveType' parameter
		///		</param>
		///		<param name="innerList">
		///			A 'cache' of already processed entities.
		///		</param>
		public override bool DeepSave(TransactionManager transactionManager, Domicilios entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database. It is the only path that
			// returns false.
			if (entity == null)
				return false;

			#region IdSysEmpresaSource
			// Parents are saved before this entity so their keys exist first. The saved Empresas'
			// IdSysEmpresa is then copied into this entity's foreign key before the root Save
			// runs.
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				 && entity.IdSysEmpresaSource != null)
			{ 
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region IdPaisSource
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				 && entity.IdPaisSource != null)
			{ 
				// The country is saved first and its IdPais copied into this entity, so a newly
				// created country is referenced by its stored key.
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region LOCAL GPGranjaSource
			// CanDeepSave is given the GPGranja reference itself, which may be null. The separate
			// null test then decides whether any work is queued.
			if (CanDeepSave(entity.GPGranja, "GPGranja|GPGranja", deepSaveType, innerList) 
				 && entity.GPGranja != null)
			{
				//save the locally mapped 1to1 GPGranja
				entity.GPGranja.IdSysGranja = entity.IdDomicilio;
				// The granja's key is set to this entity's IdDomicilio after the root Save above,
				// so a newly inserted address passes its stored key to the one-to-one child before
				// the child is saved.
				deepHandles.Add("GPGranja",
					new KeyValuePair<Delegate, object>((DeepSaveSingleHandle< GPGranja >) DataRepository.GPGranjaProvider.DeepSave,
					new object[] { transactionManager, entity.GPGranja, deepSaveType, childTypes, innerList }
					));
			}
			#endregion 

			#region List<Transporte>
			// Each child's foreign key is taken from its own Source reference when present, and
			// otherwise from this entity's IdDomicilio. For example, a child with no
			// IdDomicilioDestinoSource under address 42 gets IdDomicilioDestino 42.
			if (CanDeepSave(entity.TransporteCollectionGetByIdDomicilioDestino, "List<Transporte>|TransporteCollectionGetByIdDomicilioDestino", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Transporte child in entity.TransporteCollectionGetByIdDomicilioDestino)
				{
					if(child.IdDomicilioDestinoSource != null)
					{
						child.IdDomicilioDestino = child.IdDomicilioDestinoSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioDestino = entity.IdDomicilio;
					}
				}
				
				// The child DeepSave is queued when the collection has items or pending deletions,
				// so a collection emptied by deletes still has those deletes saved.
				if (entity.TransporteCollectionGetByIdDomicilioDestino.Count > 0 || entity.TransporteCollectionGetByIdDomicilioDestino.DeletedItems.Count > 0)
				{
					// The cast binds the child provider's collection DeepSave to a DeepSaveHandle
					// delegate, with its arguments kept in an object array for the run below.
					deepHandles.Add("TransporteCollectionGetByIdDomicilioDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdDomicilioDestino, deepSaveType, childTypes, innerList }
						));
				}
			}
			// PedidosCompra children linked through IdDomicilioEnvio get the same key fix-up: the
			// Source's IdDomicilio if set, otherwise this address's key.
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdDomicilioEnvio, "List<PedidosCompra>|PedidosCompraCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(PedidosCompra child in entity.PedidosCompraCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.PedidosCompraCollectionGetByIdDomicilioEnvio.Count > 0 || entity.PedidosCompraCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			// The origin-side Transporte collection is fixed up through IdDomicilioOrigen and
			// queued under its own dictionary key.
			if (CanDeepSave(entity.TransporteCollectionGetByIdDomicilioOrigen, "List<Transporte>|TransporteCollectionGetByIdDomicilioOrigen", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Transporte child in entity.TransporteCollectionGetByIdDomicilioOrigen)
				{
					if(child.IdDomicilioOrigenSource != null)
					{
						child.IdDomicilioOrigen = child.IdDomicilioOrigenSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioOrigen = entity.IdDomicilio;
					}
				}
				
				if (entity.TransporteCollectionGetByIdDomicilioOrigen.Count > 0 || entity.TransporteCollectionGetByIdDomicilioOrigen.DeletedItems.Count > 0)
				{
					deepHandles.Add("TransporteCollectionGetByIdDomicilioOrigen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
						new object[] { transactionManager, entity.TransporteCollectionGetByIdDomicilioOrigen, deepSaveType, childTypes, innerList }
						));
				}
			}
			// PedidosCompra children linked through IdDomicilioProcedencia get their foreign key
			// from IdDomicilioProcedenciaSource or from this entity.
			if (CanDeepSave(entity.PedidosCompraCollectionGetByIdDomicilioProcedencia, "List<PedidosCompra>|PedidosCompraCollectionGetByIdDomicilioProcedencia", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(PedidosCompra child in entity.PedidosCompraCollectionGetByIdDomicilioProcedencia)
				{
					if(child.IdDomicilioProcedenciaSource != null)
					{
						child.IdDomicilioProcedencia = child.IdDomicilioProcedenciaSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioProcedencia = entity.IdDomicilio;
					}
				}
				
				if (entity.PedidosCompraCollectionGetByIdDomicilioProcedencia.Count > 0 || entity.PedidosCompraCollectionGetByIdDomicilioProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCompraCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PedidosCompra >) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollectionGetByIdDomicilioProcedencia, deepSaveType, childTypes, innerList }
						));
				}
			}
			// LineasPedidosCollection children have their IdDomicilioEnvio set, matching the Envio
			// lookup DeepLoad used to fill this property.
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(LineasPedidos child in entity.LineasPedidosCollection)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			// ContratosCompra children are fixed up through IdDomicilioProcedencia.
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdDomicilioProcedencia, "List<ContratosCompra>|ContratosCompraCollectionGetByIdDomicilioProcedencia", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(ContratosCompra child in entity.ContratosCompraCollectionGetByIdDomicilioProcedencia)
				{
					if(child.IdDomicilioProcedenciaSource != null)
					{
						child.IdDomicilioProcedencia = child.IdDomicilioProcedenciaSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioProcedencia = entity.IdDomicilio;
					}
				}
				
				if (entity.ContratosCompraCollectionGetByIdDomicilioProcedencia.Count > 0 || entity.ContratosCompraCollectionGetByIdDomicilioProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdDomicilioProcedencia, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Contratos children are fixed up through IdDomicilioConsignado.
			if (CanDeepSave(entity.ContratosCollectionGetByIdDomicilioConsignado, "List<Contratos>|ContratosCollectionGetByIdDomicilioConsignado", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Contratos child in entity.ContratosCollectionGetByIdDomicilioConsignado)
				{
					if(child.IdDomicilioConsignadoSource != null)
					{
						child.IdDomicilioConsignado = child.IdDomicilioConsignadoSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioConsignado = entity.IdDomicilio;
					}
				}
				
				if (entity.ContratosCollectionGetByIdDomicilioConsignado.Count > 0 || entity.ContratosCollectionGetByIdDomicilioConsignado.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdDomicilioConsignado",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdDomicilioConsignado, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Proveedor children are fixed up through IdDomicilioFactura, the first of three
			// Proveedor collections handled here.
			if (CanDeepSave(entity.ProveedorCollectionGetByIdDomicilioFactura, "List<Proveedor>|ProveedorCollectionGetByIdDomicilioFactura", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Proveedor child in entity.ProveedorCollectionGetByIdDomicilioFactura)
				{
					if(child.IdDomicilioFacturaSource != null)
					{
						child.IdDomicilioFactura = child.IdDomicilioFacturaSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioFactura = entity.IdDomicilio;
					}
				}
				
				if (entity.ProveedorCollectionGetByIdDomicilioFactura.Count > 0 || entity.ProveedorCollectionGetByIdDomicilioFactura.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdDomicilioFactura",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdDomicilioFactura, deepSaveType, childTypes, innerList }
						));
				}
			}
			// GPLineaOrdenCarga children use a foreign key named IdDomicilio, taken from
			// IdDomicilioSource or this entity.
			if (CanDeepSave(entity.GPLineaOrdenCargaCollection, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(GPLineaOrdenCarga child in entity.GPLineaOrdenCargaCollection)
				{
					if(child.IdDomicilioSource != null)
					{
						child.IdDomicilio = child.IdDomicilioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilio = entity.IdDomicilio;
					}
				}
				
				if (entity.GPLineaOrdenCargaCollection.Count > 0 || entity.GPLineaOrdenCargaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepSave,
						new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Muestra children are fixed up through IdDomicilioEnvio.
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Muestra child in entity.MuestraCollection)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Muestra >) DataRepository.MuestraProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			// AlbaranCompra children are fixed up through IdDomicilioEnvio. The Procedencia
			// variant is handled further down.
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdDomicilioEnvio, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(AlbaranCompra child in entity.AlbaranCompraCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.AlbaranCompraCollectionGetByIdDomicilioEnvio.Count > 0 || entity.AlbaranCompraCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Albaranes children are fixed up through IdDomicilioEnvio.
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Albaranes child in entity.AlbaranesCollection)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Clientes children are fixed up through IdDomicilioConsignado.
			if (CanDeepSave(entity.ClientesCollectionGetByIdDomicilioConsignado, "List<Clientes>|ClientesCollectionGetByIdDomicilioConsignado", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Clientes child in entity.ClientesCollectionGetByIdDomicilioConsignado)
				{
					if(child.IdDomicilioConsignadoSource != null)
					{
						child.IdDomicilioConsignado = child.IdDomicilioConsignadoSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioConsignado = entity.IdDomicilio;
					}
				}
				
				if (entity.ClientesCollectionGetByIdDomicilioConsignado.Count > 0 || entity.ClientesCollectionGetByIdDomicilioConsignado.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdDomicilioConsignado",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdDomicilioConsignado, deepSaveType, childTypes, innerList }
						));
				}
			}
			// The second ContratosCompra collection is fixed up through IdDomicilioEnvio.
			if (CanDeepSave(entity.ContratosCompraCollectionGetByIdDomicilioEnvio, "List<ContratosCompra>|ContratosCompraCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(ContratosCompra child in entity.ContratosCompraCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.ContratosCompraCollectionGetByIdDomicilioEnvio.Count > 0 || entity.ContratosCompraCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCompraCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ContratosCompra >) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			// The second AlbaranCompra collection is fixed up through IdDomicilioProcedencia.
			if (CanDeepSave(entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia, "List<AlbaranCompra>|AlbaranCompraCollectionGetByIdDomicilioProcedencia", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(AlbaranCompra child in entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia)
				{
					if(child.IdDomicilioProcedenciaSource != null)
					{
						child.IdDomicilioProcedencia = child.IdDomicilioProcedenciaSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioProcedencia = entity.IdDomicilio;
					}
				}
				
				if (entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia.Count > 0 || entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AlbaranCompra >) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollectionGetByIdDomicilioProcedencia, deepSaveType, childTypes, innerList }
						));
				}
			}
			// The second Clientes collection is fixed up through IdDomicilioEnvio.
			if (CanDeepSave(entity.ClientesCollectionGetByIdDomicilioEnvio, "List<Clientes>|ClientesCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Clientes child in entity.ClientesCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.ClientesCollectionGetByIdDomicilioEnvio.Count > 0 || entity.ClientesCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Pedidos children are fixed up through IdDomicilioConsignado.
			if (CanDeepSave(entity.PedidosCollectionGetByIdDomicilioConsignado, "List<Pedidos>|PedidosCollectionGetByIdDomicilioConsignado", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Pedidos child in entity.PedidosCollectionGetByIdDomicilioConsignado)
				{
					if(child.IdDomicilioConsignadoSource != null)
					{
						child.IdDomicilioConsignado = child.IdDomicilioConsignadoSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioConsignado = entity.IdDomicilio;
					}
				}
				
				if (entity.PedidosCollectionGetByIdDomicilioConsignado.Count > 0 || entity.PedidosCollectionGetByIdDomicilioConsignado.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdDomicilioConsignado",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdDomicilioConsignado, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Pedidos children are fixed up through IdDomicilioEnvio, under a separate dictionary
			// key from the Consignado collection.
			if (CanDeepSave(entity.PedidosCollectionGetByIdDomicilioEnvio, "List<Pedidos>|PedidosCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Pedidos child in entity.PedidosCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.PedidosCollectionGetByIdDomicilioEnvio.Count > 0 || entity.PedidosCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("PedidosCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Proveedor children are fixed up through IdDomicilioProcedencia.
			if (CanDeepSave(entity.ProveedorCollectionGetByIdDomicilioProcedencia, "List<Proveedor>|ProveedorCollectionGetByIdDomicilioProcedencia", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Proveedor child in entity.ProveedorCollectionGetByIdDomicilioProcedencia)
				{
					if(child.IdDomicilioProcedenciaSource != null)
					{
						child.IdDomicilioProcedencia = child.IdDomicilioProcedenciaSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioProcedencia = entity.IdDomicilio;
					}
				}
				
				if (entity.ProveedorCollectionGetByIdDomicilioProcedencia.Count > 0 || entity.ProveedorCollectionGetByIdDomicilioProcedencia.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdDomicilioProcedencia",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdDomicilioProcedencia, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Proveedor children are fixed up through IdDomicilioEnvio.
			if (CanDeepSave(entity.ProveedorCollectionGetByIdDomicilioEnvio, "List<Proveedor>|ProveedorCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Proveedor child in entity.ProveedorCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.ProveedorCollectionGetByIdDomicilioEnvio.Count > 0 || entity.ProveedorCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			// Contratos children are fixed up through IdDomicilioEnvio. This is the last
			// collection before the queued saves run.
			if (CanDeepSave(entity.ContratosCollectionGetByIdDomicilioEnvio, "List<Contratos>|ContratosCollectionGetByIdDomicilioEnvio", deepSaveType, innerList)) 
			{
				//update each child parent id with the real parent id (mostly after an insert)
				foreach(Contratos child in entity.ContratosCollectionGetByIdDomicilioEnvio)
				{
					if(child.IdDomicilioEnvioSource != null)
					{
						child.IdDomicilioEnvio = child.IdDomicilioEnvioSource.IdDomicilio;
					}
					else
					{
						child.IdDomicilioEnvio = entity.IdDomicilio;
					}
				}
				
				if (entity.ContratosCollectionGetByIdDomicilioEnvio.Count > 0 || entity.ContratosCollectionGetByIdDomicilioEnvio.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContratosCollectionGetByIdDomicilioEnvio",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollectionGetByIdDomicilioEnvio, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion

			// fire the DeepSave method delegates after all the local children have been saved.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run only after every collection's foreign keys are set. A root
				// marked deleted is saved after this loop, so its children are processed before
				// the root's own delete. DynamicInvoke wraps child exceptions in
				// TargetInvocationException, and the child results are not examined.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Save Root Entity through Provider, if not already saved in delete mode
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;

			// Any non-null entity reaches this point and returns true, because neither the root
			// Save results nor the child DeepSave results feed into the return value.
			return true;
		}
		
		#endregion 
	
	} // end class
} // end namespace
