/*
 * Reads and writes rows of the Idiomas table as Idiomas entities through named stored procedures,
 * and uses SqlBulkCopy for bulk inserts. Each data method builds a new SqlDatabase from the stored
 * connection string and raises OnDataRequesting and OnDataRequested around its command. The
 * command runs on the given TransactionManager, or directly on the database when that is null.
 * Query methods pass their reader to Fill, which turns rows into entities, while write methods
 * copy IdIdioma into OriginalIdIdioma and call AcceptChanges afterwards. DeepLoad and DeepSave
 * walk twelve child collections that refer to a language by IdIdioma, queue the child calls and
 * invoke them at the end.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{ 
	///<summary>
	/// The base class for <see cref="IdiomasProvider"/> that works with your <see cref="Idiomas"/> Entity.
	///</summary>
	public class IdiomasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Idiomas, Obvobex.Altrix.Model.IdiomasKey>
	{		
		#region Private Members
		/// <summary>
		/// Every data method reads this at call time and builds its own SqlDatabase from it, as
		/// does BulkInsert when no open transaction is given. A value set through ConnectionString
		/// therefore takes effect on the next call.
		/// </summary>
		string _connectionString;

		///<summary>
		/// Creates a new provider that uses the given connection string.
		///</summary>
		public IdiomasProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		///<summary>
		/// Gets or sets the connection string
		///</summary>		
		public string ConnectionString
		{ 
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region Data Methods
		///	<summary>
		///	 Returns all rows from the Idiomas table that match the criteria 'All'.
		///	</summary>
		///	<remarks>
		///	</remarks>
		///	<returns>A <see cref="TList&lt;Idiomas&gt;"/> class.</returns>
		public override TList<Idiomas> GetAll(TransactionManager transactionManager)
		{
			// No filter is applied here: Idiomas_Get_List gets no parameters, and each row it
			// returns becomes one entity in rows.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Idiomas_Get_List");
		
			IDataReader reader = null;
			TList<Idiomas> rows = new TList<Idiomas>();
		
			try
			{
				// Handlers receive the command and the still empty list before execution;
				// OnDataRequested below receives the same list after Fill has filled it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the reader is obtained through it; otherwise Utility
				// runs the command on the database built above. The same switch appears in every
				// data method of this class.
				if(transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows and leaves the reader open, which is why the finally block
				// closes it.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally 
			{
				// This runs even if execution or Fill throws. The reader is closed only if
				// execution got as far as returning one, while the command reference is cleared in
				// every case.
				if (reader!= null) reader.Close(); commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The primary key of the row.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.IdiomasKey key)
		{
			// Only IdIdioma is taken from the key, and it is handed to the string overload that
			// does the work.
			return Delete(transactionManager, key.IdIdioma);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idIdioma">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _idIdioma)
		{
			// Passing null makes the overload below run the command outside any transaction.
			return Delete(null, _idIdioma);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idIdioma">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, string _idIdioma)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Idiomas_Delete");
			
			// The id is the only parameter sent to Idiomas_Delete.
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);

			// No try block wraps this method. If execution throws, OnDataRequested is not raised
			// and the exception reaches the caller.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
				
			int results = 0;
			if(transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
				
			// This is raised whether or not a row was affected.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
        
			// Result mapping: 0 affected rows gives false. Any other count, for example 1, goes
			// through Convert.ToBoolean and gives true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}
		
		///		<summary>
		///		Gets a row from the DataSource based on its primary key.
		///	</summary>
		///	<param name="key">The primary key of the row.</param>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<returns>An instance of <see cref="Idiomas"/> class.</returns>
		public override Idiomas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.IdiomasKey key)
		{
			// Lookup by key only forwards IdIdioma; the uniqueness check is in GetByIdIdioma.
			return GetByIdIdioma(transactionManager, key.IdIdioma );
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the Unique constraint.
		/// </summary>
		/// <param name="_idIdioma">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Idiomas"/> class.</returns>
		public Obvobex.Altrix.Model.Idiomas GetByIdIdioma(TransactionManager transactionManager, string _idIdioma)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Idiomas_GetByIdIdioma");
			TList<Idiomas> rows = new TList<Idiomas>();

			 
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);

			// The parameter is added before OnDataRequesting, so handlers see the complete command
			// here. Insert and Update raise the event before adding theirs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", rows));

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
			
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", rows));	
			}
			finally 
			{
				if (reader!= null) reader.Close(); commandWrapper = null;
			}
			
			// Result by row count: 1 returns that entity, 0 returns null, and 2 or more throw
			// DataException because the id must match at most one row.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
				
		}
		#endregion
		
		#region Fill Methods
		/// <summary>
		///		Fills a <see cref="TList&lt;Idiomas&gt;"/> from an IDataReader.
		/// </summary>
		/// <remarks>
		///		Reads all remaining rows of the reader. Does not close the reader. 
		/// </remarks>
		/// <param name="reader">An IDataReader object that represents a resultset.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Idiomas objects.</returns>
		public static TList<Idiomas> Fill(IDataReader reader, TList<Idiomas> rows)
		{
			// Get information about the non-composite properties in this entity
			TList<LineaTabla> customFieldsLayout = EntityTypeDescriptorProvider.GetCustomFields(typeof(Idiomas));
			
			// The flag is cleared for the loop and set to true after it, even if it was false when
			// Fill was called.
			rows.RaiseListChangedEvents = false;
			
			// All rows left from the reader's current position are read. A reader with none left
			// leaves rows as it was and returns it.
			while (reader.Read())
			{	
				Idiomas c = new Idiomas();
				// Entity events stay suppressed while the properties are set and through
				// AcceptChanges, and are turned back on before the entity joins the list.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so column 0 must be IdIdioma and non-null for the
				// cast to succeed. Column 1 is Idioma, and DBNull there becomes null.
				c.IdIdioma = (System.String)reader[0];
				// Recording the loaded id as the original lets a later Update send it as
				// @OriginalIdIdioma, even if IdIdioma is changed in the meantime.
				c.OriginalIdIdioma = c.IdIdioma;
				c.Idioma = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				if (customFieldsLayout != null)
				{
					foreach (LineaTabla lt in customFieldsLayout)
					{
       					// Custom fields are read by column name, so every field in the layout has
       					// to be present in the result set. The raw value is stored under the same
       					// name, and a database null arrives as DBNull.Value.
       					c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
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
		///		Refreshes the <see cref="Obvobex.Altrix.Model.Idiomas"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// Reads the next row of the reader; does nothing when there is none.
		/// </remarks>
		/// <param name="reader">An IDataReader object that represents a resultset.</param>
		/// <param name="entity">The entity object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Idiomas entity)
		{
			// One row is consumed. With no row left the entity is untouched and AcceptChanges is
			// not called.
			if (!reader.Read()) 
				return;			
			
			entity.IdIdioma = (System.String)reader[0];
			// The current id comes from position 0 and the original id from the column named
			// IdIdioma; both hold the same value when column 0 is IdIdioma.
			entity.OriginalIdIdioma = (System.String)reader["IdIdioma"];
			entity.Idioma = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.Idiomas"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that contains the resultset.</param>
		/// <param name="entity">a <see cref="Obvobex.Altrix.Model.Idiomas"/> object that is refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Idiomas entity)
		{
			// Only the first row of the first table is used and any other rows are ignored. An
			// empty first table makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
						
			entity.IdIdioma = (System.String)dataRow["IdIdioma"];
			entity.OriginalIdIdioma = (System.String)dataRow["IdIdioma"];
			// Columns are read by name here, unlike in the reader overload; a DBNull Idioma
			// becomes null.
			entity.Idioma = Convert.IsDBNull(dataRow["Idioma"]) ? null : (System.String)dataRow["Idioma"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		///</summary>		
		public override void DeepLoad(TransactionManager transactionManager, Idiomas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
				return;
			
			// For each relation, this holds the child provider's DeepLoad delegate and its
			// arguments, keyed by relation name. The delegates run only after all twelve
			// collections below have been fetched, so this level is complete before the recursion
			// goes deeper.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ConfiguracionCollectionGetByIdIdiomaEsES
			// Every relation block follows one pattern. It runs only when CanDeepLoad admits the
			// relation for this deepLoadType and session and the collection is still null, so a
			// collection already present is not fetched again. Children are fetched by the
			// parent's IdIdioma. A recursive DeepLoad is queued only when deep is true and at
			// least one child came back, so with deep false the walk stops after one level.
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaEsES", deepLoadType, innerList) 
				&& entity.ConfiguracionCollectionGetByIdIdiomaEsES == null)
			{
				// Configuracion has four properties that hold a language id (IdIdiomaEsES,
				// IdIdiomaEnUS, IdIdiomaDefecto and IdIdiomaCaES), and each has its own collection
				// and provider lookup. This one looks up by IdIdiomaEsES.
				entity.ConfiguracionCollectionGetByIdIdiomaEsES = DataRepository.ConfiguracionProvider.GetByIdIdiomaEsES(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ConfiguracionCollectionGetByIdIdiomaEsES.Count > 0)
				{
					// The cast to DeepLoadHandle<Configuracion> lets the method be stored as a
					// plain Delegate and called later. The argument array must follow the order of
					// the DeepLoad parameters.
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaEsES",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaEsES, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region ConfiguracionCollectionGetByIdIdiomaEnUS
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaEnUS", deepLoadType, innerList) 
				&& entity.ConfiguracionCollectionGetByIdIdiomaEnUS == null)
			{
				entity.ConfiguracionCollectionGetByIdIdiomaEnUS = DataRepository.ConfiguracionProvider.GetByIdIdiomaEnUS(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ConfiguracionCollectionGetByIdIdiomaEnUS.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaEnUS",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaEnUS, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region ConfiguracionCollectionGetByIdIdiomaDefecto
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaDefecto", deepLoadType, innerList) 
				&& entity.ConfiguracionCollectionGetByIdIdiomaDefecto == null)
			{
				entity.ConfiguracionCollectionGetByIdIdiomaDefecto = DataRepository.ConfiguracionProvider.GetByIdIdiomaDefecto(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ConfiguracionCollectionGetByIdIdiomaDefecto.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaDefecto",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaDefecto, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region TextoLocalizadoCollection
			if (CanDeepLoad(entity, "List<TextoLocalizado>|TextoLocalizadoCollection", deepLoadType, innerList) 
				&& entity.TextoLocalizadoCollection == null)
			{
				// The remaining child types have one IdIdioma reference each and are fetched
				// through their own provider's GetByIdIdioma.
				entity.TextoLocalizadoCollection = DataRepository.TextoLocalizadoProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.TextoLocalizadoCollection.Count > 0)
				{
					deepHandles.Add("TextoLocalizadoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<TextoLocalizado>) DataRepository.TextoLocalizadoProvider.DeepLoad,
					new object[] { transactionManager, entity.TextoLocalizadoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region ConfiguracionCollectionGetByIdIdiomaCaES
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaCaES", deepLoadType, innerList) 
				&& entity.ConfiguracionCollectionGetByIdIdiomaCaES == null)
			{
				entity.ConfiguracionCollectionGetByIdIdiomaCaES = DataRepository.ConfiguracionProvider.GetByIdIdiomaCaES(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ConfiguracionCollectionGetByIdIdiomaCaES.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaCaES",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Configuracion>) DataRepository.ConfiguracionProvider.DeepLoad,
					new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaCaES, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region ContactosCollection
			if (CanDeepLoad(entity, "List<Contactos>|ContactosCollection", deepLoadType, innerList) 
				&& entity.ContactosCollection == null)
			{
				entity.ContactosCollection = DataRepository.ContactosProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ContactosCollection.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Contactos>) DataRepository.ContactosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContactosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region EmpresasCollection
			if (CanDeepLoad(entity, "List<Empresas>|EmpresasCollection", deepLoadType, innerList) 
				&& entity.EmpresasCollection == null)
			{
				entity.EmpresasCollection = DataRepository.EmpresasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.EmpresasCollection.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Empresas>) DataRepository.EmpresasProvider.DeepLoad,
					new object[] { transactionManager, entity.EmpresasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region TextosParametrosEspecificacionesCollection
			if (CanDeepLoad(entity, "List<TextosParametrosEspecificaciones>|TextosParametrosEspecificacionesCollection", deepLoadType, innerList) 
				&& entity.TextosParametrosEspecificacionesCollection == null)
			{
				entity.TextosParametrosEspecificacionesCollection = DataRepository.TextosParametrosEspecificacionesProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.TextosParametrosEspecificacionesCollection.Count > 0)
				{
					deepHandles.Add("TextosParametrosEspecificacionesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<TextosParametrosEspecificaciones>) DataRepository.TextosParametrosEspecificacionesProvider.DeepLoad,
					new object[] { transactionManager, entity.TextosParametrosEspecificacionesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region ClientesCollection
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList) 
				&& entity.ClientesCollection == null)
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Clientes>) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region RepresentantesCollection
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList) 
				&& entity.RepresentantesCollection == null)
			{
				entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Representantes>) DataRepository.RepresentantesProvider.DeepLoad,
					new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region MailingCollection
			if (CanDeepLoad(entity, "List<Mailing>|MailingCollection", deepLoadType, innerList) 
				&& entity.MailingCollection == null)
			{
				entity.MailingCollection = DataRepository.MailingProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.MailingCollection.Count > 0)
				{
					deepHandles.Add("MailingCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Mailing>) DataRepository.MailingProvider.DeepLoad,
					new object[] { transactionManager, entity.MailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 
			
			#region ProveedorCollection
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList) 
				&& entity.ProveedorCollection == null)
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdIdioma(transactionManager, entity.IdIdioma);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Proveedor>) DataRepository.ProveedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}					
			#endregion 

			// Execute all DeepLoad handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
						// DynamicInvoke spreads the stored object[] over the parameters. An
						// exception thrown by a child DeepLoad comes back wrapped in a
						// TargetInvocationException and stops the handles that follow.
						pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region Find Methods
	
		/// <summary>
		/// Find rows in the database that match the parameters and optional additional criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="FilterParameterCollection"/> object.</param>
		/// <param name="orderBy">An SQL SORT clause including the ORDER BY keywords.</param>
		/// <returns>A typed collection of the matching Idiomas objects.</returns>
		public override Obvobex.Altrix.Model.TList<Idiomas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameters argument is replaced by an empty filter collection, so no
			// parameters are added below.
			SqlFilterParameterCollection sqlFilter = null;
			if (parameters != null) 
			{ 
				sqlFilter = parameters.GetParameters();
			}
			else
			{
				sqlFilter = new SqlFilterParameterCollection();	
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// The command is built from the filter, the orderBy text and IdiomasColumn as the
			// column type for this table; the filter values are added as parameters afterwards.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Idiomas_Find_Dynamic", typeof(IdiomasColumn), sqlFilter, orderBy);
			SqlFilterParameter filter;
			TList<Idiomas> rows = new TList<Idiomas>();
			
			// Each filter adds one input parameter with its own name, DbType and value, in
			// collection order. For example, two filters give two parameters.
			for (int i = 0; i < sqlFilter.Count; i++)
			{
				filter = sqlFilter[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
		
			IDataReader reader = null;
			try {
				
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
				if (reader!= null) reader.Close(); commandWrapper = null;
			}
		
			return rows;
		}				
		
		#endregion
		
		#region BulkInsert
		// Insert data dynamically
		public override void BulkInsert(TransactionManager transactionManager, TList<Idiomas> entities)
		{
			SqlBulkCopy bulkCopy;
			// The transaction's connection and transaction are reused only when a manager is given
			// and IsOpen is true. A null or closed manager makes SqlBulkCopy open its own
			// connection from the connection string, outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server check the table's constraints while the rows
				// are copied.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}			
			// The timeout is in seconds, so the whole copy has six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Idiomas";
			
		    // Create a datatable that matches the structure of the Idiomas table.
			DataTable dataTable = new DataTable();
			
		    // The DataTable mirrors the two table columns: IdIdioma does not allow nulls and
		    // Idioma does. The explicit mappings tie each column by name to its destination.
		    DataColumn IdIdioma = dataTable.Columns.Add("IdIdioma", typeof(string));
			IdIdioma.AllowDBNull = false; 
		    DataColumn Idioma = dataTable.Columns.Add("Idioma", typeof(string));
			Idioma.AllowDBNull = true; 
		    bulkCopy.ColumnMappings.Add("IdIdioma", "IdIdioma");
			bulkCopy.ColumnMappings.Add("Idioma", "Idioma");
		    
		    foreach(Idiomas entity in entities)
			{
		    	    // Only entities in the Added state become rows. For example, with three
		    	    // entities of which two are Added, two rows are copied and the third is
		    	    // skipped entirely.
		    	    if (entity.EntityState == EntityState.Added)
		    	    {
		    			DataRow row = dataTable.NewRow();
		    			
		    			row["IdIdioma"] = entity.IdIdioma;
						row["Idioma"] = entity.Idioma;
		    			dataTable.Rows.Add(row);
		    		}
		    }
		    try
		    {
		    	// All rows go to the server in one WriteToServer call, and Close runs whether or
		    	// not that call throws.
		    	bulkCopy.WriteToServer(dataTable);
		    }
		    finally
		    {
		    	bulkCopy.Close();
		    }
		  
		      // This second pass applies the same Added test, so the entities that were copied,
		      // and only those, get OriginalIdIdioma synced and AcceptChanges. If WriteToServer
		      // throws, this pass never runs.
		      foreach(Idiomas entity in entities)
			{
		    	    if (entity.EntityState == EntityState.Added)
		    	    {
		    			entity.OriginalIdIdioma = entity.IdIdioma;
		    			entity.AcceptChanges();
		    		}
		    	  
		        }
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.Idiomas object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Idiomas"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Idiomas entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Idiomas_Insert");

			// This event is raised before any parameter is added, so handlers see a command
			// without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
 			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			
			database.AddInParameter(commandWrapper, "@Idioma", DbType.String, entity.Idioma);
			
			// Add each property of CustomFields to stored procedure
			TList<LineaTabla> customFieldsLayout = EntityTypeDescriptorProvider.GetCustomFields(typeof(Idiomas));
			if (customFieldsLayout != null)
			{
				foreach (LineaTabla lt in customFieldsLayout)
				{
					// Each custom field becomes a parameter named "@" plus the field name. Its
					// type comes from Utility.GetDbType for IdCampoSource and its value from
					// CustomFields, so the procedure has to accept one parameter per field in the
					// layout.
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
			
			
			// The id is copied into OriginalIdIdioma whatever results holds, so the inserted key
			// is the one a later Update sends as @OriginalIdIdioma.
			entity.OriginalIdIdioma = entity.IdIdioma;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));		
			// Zero affected rows gives false and any other count gives true. The entity has
			// already been accepted either way.
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the DataSource with the property values of the specified <see cref="Obvobex.Altrix.Model.Idiomas"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Idiomas"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Idiomas entity)
		{						
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Idiomas_Update");
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
				
 			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			// Both the current and the original id are sent. For example, an entity loaded as "es"
			// and changed to "es-ES" sends @IdIdioma "es-ES" and @OriginalIdIdioma "es".
			database.AddInParameter(commandWrapper, "@OriginalIdIdioma", DbType.String, entity.OriginalIdIdioma);
			
			database.AddInParameter(commandWrapper, "@Idioma", DbType.String, entity.Idioma);
			
			// Add each property of CustomFields to stored procedure
			TList<LineaTabla> customFieldsLayout = EntityTypeDescriptorProvider.GetCustomFields(typeof(Idiomas));
			if (customFieldsLayout != null)
			{
				foreach (LineaTabla lt in customFieldsLayout)
				{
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
			
			// After the call the original id catches up with the current one, so the next Update
			// of the same entity sends two matching ids.
			entity.OriginalIdIdioma = entity.IdIdioma;
			// Here OnDataRequested is raised before AcceptChanges, the reverse of Insert, so
			// handlers see the entity before it is accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion

		#region Deep Save Method
		
		///<summary>
		/// Deep Save object graph modified with Insert/Update/Delete by criteria of the child prpoerty 
		/// collections only N Level Deep.
		///</summary>		
		public override bool DeepSave(TransactionManager transactionManager, Idiomas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if(entity == null)
				return false;
				
			// Save root entity
			if(!entity.IsDeleted) // not deleted, save it
				Save(transactionManager, entity);

			// At this point the root has been saved unless it is marked deleted, so the children
			// below refer to its current IdIdioma. The queued child DeepSave calls run only after
			// every collection's references have been set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ConfiguracionCollectionGetByIdIdiomaEsES
			// Every relation block follows one pattern. When CanDeepSave admits the collection for
			// this deepSaveType and session, each child's language reference is set first. A
			// DeepSave of the collection is then queued if it has items or deleted items, so a
			// collection emptied only by deletions is still saved.
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdIdiomaEsES, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaEsES", deepSaveType, innerList))
			{
				foreach(Configuracion obj in entity.ConfiguracionCollectionGetByIdIdiomaEsES)
				{
					// A child whose Source object is set takes that object's IdIdioma; otherwise
					// it is pointed at this entity. For example, a child whose IdIdiomaEsESSource
					// has IdIdioma "en" keeps "en", even though it sits in the collection of
					// entity "es".
					if (obj.IdIdiomaEsESSource != null)
					{
						obj.IdIdiomaEsES = obj.IdIdiomaEsESSource.IdIdioma;
					}
					else
					{
						obj.IdIdiomaEsES = entity.IdIdioma;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdIdiomaEsES.Count > 0 || entity.ConfiguracionCollectionGetByIdIdiomaEsES.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaEsES",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaEsES, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdIdiomaEnUS
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdIdiomaEnUS, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaEnUS", deepSaveType, innerList))
			{
				foreach(Configuracion obj in entity.ConfiguracionCollectionGetByIdIdiomaEnUS)
				{
					if (obj.IdIdiomaEnUSSource != null)
					{
						obj.IdIdiomaEnUS = obj.IdIdiomaEnUSSource.IdIdioma;
					}
					else
					{
						obj.IdIdiomaEnUS = entity.IdIdioma;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdIdiomaEnUS.Count > 0 || entity.ConfiguracionCollectionGetByIdIdiomaEnUS.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaEnUS",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaEnUS, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdIdiomaDefecto
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdIdiomaDefecto, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaDefecto", deepSaveType, innerList))
			{
				foreach(Configuracion obj in entity.ConfiguracionCollectionGetByIdIdiomaDefecto)
				{
					if (obj.IdIdiomaDefectoSource != null)
					{
						obj.IdIdiomaDefecto = obj.IdIdiomaDefectoSource.IdIdioma;
					}
					else
					{
						obj.IdIdiomaDefecto = entity.IdIdioma;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdIdiomaDefecto.Count > 0 || entity.ConfiguracionCollectionGetByIdIdiomaDefecto.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaDefecto",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaDefecto, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region TextoLocalizadoCollection
			// TextoLocalizado and the child types after it have a single IdIdioma with an
			// IdIdiomaSource, and the same Source-first rule applies.
			if (CanDeepSave(entity.TextoLocalizadoCollection, "List<TextoLocalizado>|TextoLocalizadoCollection", deepSaveType, innerList))
			{
				foreach(TextoLocalizado obj in entity.TextoLocalizadoCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.TextoLocalizadoCollection.Count > 0 || entity.TextoLocalizadoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TextoLocalizadoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TextoLocalizado >) DataRepository.TextoLocalizadoProvider.DeepSave,
						new object[] { transactionManager, entity.TextoLocalizadoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ConfiguracionCollectionGetByIdIdiomaCaES
			if (CanDeepSave(entity.ConfiguracionCollectionGetByIdIdiomaCaES, "List<Configuracion>|ConfiguracionCollectionGetByIdIdiomaCaES", deepSaveType, innerList))
			{
				foreach(Configuracion obj in entity.ConfiguracionCollectionGetByIdIdiomaCaES)
				{
					if (obj.IdIdiomaCaESSource != null)
					{
						obj.IdIdiomaCaES = obj.IdIdiomaCaESSource.IdIdioma;
					}
					else
					{
						obj.IdIdiomaCaES = entity.IdIdioma;
					}
				}
				
				if (entity.ConfiguracionCollectionGetByIdIdiomaCaES.Count > 0 || entity.ConfiguracionCollectionGetByIdIdiomaCaES.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollectionGetByIdIdiomaCaES",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollectionGetByIdIdiomaCaES, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ContactosCollection
			if (CanDeepSave(entity.ContactosCollection, "List<Contactos>|ContactosCollection", deepSaveType, innerList))
			{
				foreach(Contactos obj in entity.ContactosCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.ContactosCollection.Count > 0 || entity.ContactosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ContactosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Contactos >) DataRepository.ContactosProvider.DeepSave,
						new object[] { transactionManager, entity.ContactosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region EmpresasCollection
			if (CanDeepSave(entity.EmpresasCollection, "List<Empresas>|EmpresasCollection", deepSaveType, innerList))
			{
				foreach(Empresas obj in entity.EmpresasCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.EmpresasCollection.Count > 0 || entity.EmpresasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Empresas >) DataRepository.EmpresasProvider.DeepSave,
						new object[] { transactionManager, entity.EmpresasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region TextosParametrosEspecificacionesCollection
			if (CanDeepSave(entity.TextosParametrosEspecificacionesCollection, "List<TextosParametrosEspecificaciones>|TextosParametrosEspecificacionesCollection", deepSaveType, innerList))
			{
				foreach(TextosParametrosEspecificaciones obj in entity.TextosParametrosEspecificacionesCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.TextosParametrosEspecificacionesCollection.Count > 0 || entity.TextosParametrosEspecificacionesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TextosParametrosEspecificacionesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< TextosParametrosEspecificaciones >) DataRepository.TextosParametrosEspecificacionesProvider.DeepSave,
						new object[] { transactionManager, entity.TextosParametrosEspecificacionesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ClientesCollection
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				foreach(Clientes obj in entity.ClientesCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region RepresentantesCollection
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList))
			{
				foreach(Representantes obj in entity.RepresentantesCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("RepresentantesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Representantes >) DataRepository.RepresentantesProvider.DeepSave,
						new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region MailingCollection
			if (CanDeepSave(entity.MailingCollection, "List<Mailing>|MailingCollection", deepSaveType, innerList))
			{
				foreach(Mailing obj in entity.MailingCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.MailingCollection.Count > 0 || entity.MailingCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MailingCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Mailing >) DataRepository.MailingProvider.DeepSave,
						new object[] { transactionManager, entity.MailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ProveedorCollection
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{
				foreach(Proveedor obj in entity.ProveedorCollection)
				{
					if (obj.IdIdiomaSource != null)
					{
						obj.IdIdioma = obj.IdIdiomaSource.IdIdioma;
					}
					else
					{
						obj.IdIdioma = entity.IdIdioma;
					}
				}
				
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Execute all DeepSave handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each child DeepSave runs with the argument array queued for it. A failure comes
				// back as a TargetInvocationException from DynamicInvoke, and then the later
				// handles and the deletion of the root below do not run. A deleted root goes to
				// Save only after its children have been processed.
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			// Save root entity last			
			if(entity.IsDeleted) // deleted, save it last
				Save(transactionManager, entity);
				
			deepHandles = null;
			// True is returned whenever the method finishes without an exception; the results of
			// Save and of the child calls do not change it.
			return true;
		}
		#endregion
	}
}
