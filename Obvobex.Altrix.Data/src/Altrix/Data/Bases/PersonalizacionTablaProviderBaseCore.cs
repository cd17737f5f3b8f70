#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;

using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PersonalizacionTablaProviderBase"/> implementation.
	/// It exposes predefined data access methods (CRUD: create, read, update, delete) macthing the Stored Procedures defined for the entity.
	///</summary>
	[CLSCompliant(true)]
	public partial class PersonalizacionTablaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PersonalizacionTabla, Obvobex.Altrix.Model.PersonalizacionTablaKey>
	{		
		#region Connection
        /// <summary>
        /// Every method opens its own SqlDatabase from this string, so a change takes effect on the
        /// next call and not on work already running.
        /// </summary>
        private string _connectionString;

        /// <summary>
        /// Creates a new <see cref="PersonalizacionTablaProviderBaseCore"/> instance.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public PersonalizacionTablaProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Represents the connection string
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                _connectionString = value;
            }
        }
		#endregion
		
		#region GetAll
		
		///<summary>
		/// Retrieves all rows from the underlying storage.
		///</summary>
		///<remarks>
		/// Operators are not applied to this method and no ordering is established.
		///</remarks>
		///<returns>
		/// A <see cref="TList&lt;PersonalizacionTabla&gt;"/> instance.
		///</returns>
		public override TList<PersonalizacionTabla> GetAll(TransactionManager transactionManager)
		{	
			// A new SqlDatabase is built per call, and the provider keeps no connection between
			// calls.
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_Get_List");

			IDataReader reader = null;
				
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();
				
			try
			{
                // The requesting event fires inside the try, so a handler that throws still
                // reaches the finally block, although no reader exists yet at that point.
                OnDataRequesting (new CommandEventArgs(commandWrapper, "GetAll", rows));
                
				// A non-null transaction manager runs the command in its open transaction, and
				// null runs it on a connection of its own from the connection string. Every method
				// below follows this same rule.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads columns by position, so the stored procedure must return them in the
				// order Fill expects.
				Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws, because an open reader
				// keeps its connection busy.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			return rows;
		}
		#endregion
		
		#region Delete Methods
        #region DeleteByIdPersonalizacionTabla
        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>
        /// Deletes based on a primary key(s).
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, PersonalizacionTablaKey key)
        {
            return Delete(transactionManager, key.IdPersonalizacionTabla);
        }

        /// <summary>
       	///	Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>Deletes based on a primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(int _idPersonalizacionTabla)
        {
            return Delete(null, _idPersonalizacionTabla);
        }
		
		/// <summary>
       	///	Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>Deletes based on a primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idPersonalizacionTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_Delete");
				
			// The row is deleted by its key alone, and no original key or other column is sent.
			database.AddInParameter(commandWrapper, "@IdPersonalizacionTabla", DbType.Int32, _idPersonalizacionTabla);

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
		
			// Zero affected rows means no row had this key, so the method returns false and does
			// not throw.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
					
			// Any nonzero count converts to true, so a procedure that touches several rows still
			// reports plain success.
			return System.Convert.ToBoolean(results);
		}	
		#endregion
		
		#endregion
		
		#region Get By Index Functions		
	#region IX_PersonalizacionTabla_Id

		#region GetByIdFormulario
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PersonalizacionTabla_Id index.
		/// </summary>
		public TList<PersonalizacionTabla> GetByIdFormulario(string _idFormulario)
		{
			return GetByIdFormulario(null,_idFormulario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PersonalizacionTabla_Id index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		public TList<PersonalizacionTabla> GetByIdFormulario(TransactionManager transactionManager,  string _idFormulario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_GetByIdFormulario");
			
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();
						
			// A null form id is passed as a null parameter value, and whether that matches
			// anything depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdFormulario", DbType.String, _idFormulario);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormulario", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormulario", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
									
			return rows;
		}
		#endregion
		#region GetByIdLineaTabla
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PersonalizacionTabla_Id index.
		/// </summary>
		public TList<PersonalizacionTabla> GetByIdLineaTabla(System.Nullable<int> _idLineaTabla)
		{
			return GetByIdLineaTabla(null,_idLineaTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PersonalizacionTabla_Id index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		public TList<PersonalizacionTabla> GetByIdLineaTabla(TransactionManager transactionManager,  System.Nullable<int> _idLineaTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_GetByIdLineaTabla");
			
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();
						
			// With a null line id the parameter gets no value, so this query does not look for
			// rows whose line is NULL unless the procedure handles that case.
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, _idLineaTabla);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaTabla", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaTabla", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
									
			return rows;
		}
		#endregion
		#region GetByIdTabla
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PersonalizacionTabla_Id index.
		/// </summary>
		public TList<PersonalizacionTabla> GetByIdTabla(int _idTabla)
		{
			return GetByIdTabla(null,_idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PersonalizacionTabla_Id index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		public TList<PersonalizacionTabla> GetByIdTabla(TransactionManager transactionManager,  int _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_GetByIdTabla");
			
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();
						
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
									
			return rows;
		}
		#endregion
	
	#endregion
	
	#endregion
		
		#region Get By Primary Key Functions

		#region GetByIdPersonalizacionTabla
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override PersonalizacionTabla Get(TransactionManager transactionManager, PersonalizacionTablaKey key)
		{
			return GetByIdPersonalizacionTabla(transactionManager, key.IdPersonalizacionTabla);
		}
		
		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public PersonalizacionTabla GetByIdPersonalizacionTabla(TransactionManager transactionManager, int _idPersonalizacionTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_GetByIdPersonalizacionTabla");
			
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();
						
			database.AddInParameter(commandWrapper, "@IdPersonalizacionTabla", DbType.Int32, _idPersonalizacionTabla);
			
           	OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPersonalizacionTabla", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPersonalizacionTabla", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key must identify at most one row. Zero rows gives null, and two or more throws,
			// so callers cannot tell a duplicate from other data faults without catching the
			// exception.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#endregion	

		#region GetByIdTablaIdLineaTabla
		
		/// <summary>
		/// 	<para>[Generated from the entry [PersonalizacionTabla_GetByIdTablaIdLineaTabla] in the database configuration file.]</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>A <see cref="PersonalizacionTabla"/> instance.</returns>
		public PersonalizacionTabla GetByIdTablaIdLineaTabla(TransactionManager transactionManager, int _idTabla, System.Nullable<int> _idLineaTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PersonalizacionTabla_GetByIdTablaIdLineaTabla");
			
			TList<PersonalizacionTabla> rows = new TList<PersonalizacionTabla>();

			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);

			// Both values go to one procedure, which is expected to return at most one row for the
			// pair. More than one row throws below.
			database.AddInParameter(commandWrapper, "@IdLineaTabla", DbType.Int32, _idLineaTabla);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaIdLineaTabla", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaIdLineaTabla", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
                commandWrapper = null;
			}

			// Same rule as the primary-key lookup: no row returns null, one returns it, more than
			// one throws DataException.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;PersonalizacionTabla&gt; From a DataReader and allows you to specify if you want call Dispose() after filling the data.
		/// </summary>
		/// <remarks>
		/// Internal use only.
		/// </remarks>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains the data.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<PersonalizacionTabla> Fill(IDataReader reader, TList<PersonalizacionTabla> rows)
		{
			// Custom fields are read by column name after the fixed columns. Each one must exist
			// in the result set, or GetOrdinal throws partway through the fill.
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PersonalizacionTabla));
			// turn off list changed events
			rows.RaiseListChangedEvents = false;
			
			// Rows already in the list are kept, and the new rows are appended after them.
			while (reader.Read())
			{
				PersonalizacionTabla c = new PersonalizacionTabla();
                // Entity events stay off while fields are set, so the load does not look like user
                // edits. AcceptChanges then marks the entity unchanged before events come back on.
                c.SuppressEntityEvents = true;
				// Columns 0 to 8 must come in this fixed order: id, table, line, default field,
				// default field list, incidents, name, form, default value. A direct cast throws
				// if a non-null column has another type.
				c.IdPersonalizacionTabla = (int)reader[0];
				// The original id records the key as loaded, and Update sends it to find the row
				// even if the key is changed later.
				c.OriginalIdPersonalizacionTabla = c.IdPersonalizacionTabla;
				c.IdTabla = (int)reader[1];
				c.IdLineaTabla = (reader.IsDBNull(2)) ? null : (System.Nullable<int>)reader[2];
				c.CampoPorDefecto = (reader.IsDBNull(3)) ? null : (string)reader[3];
				c.ListaCamposPorDefecto = (reader.IsDBNull(4)) ? null : (string)reader[4];
				c.AdmiteIncidencias = (reader.IsDBNull(5)) ? null : (System.Nullable<bool>)reader[5];
				c.Nombre = (reader.IsDBNull(6)) ? null : (string)reader[6];
				c.IdFormulario = (reader.IsDBNull(7)) ? null : (string)reader[7];
				c.ValorPorDefecto = (reader.IsDBNull(8)) ? null : (string)reader[8];
				if (customfields != null)
				{
					foreach(LineaTabla cf in customfields)
					{
						((Hashtable)c.CustomFields)[cf.Campo] = reader[reader.GetOrdinal(cf.Campo)];
					}
				}
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// turn list changed events back on
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="PersonalizacionTabla"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="PersonalizacionTabla"/> object to refresh.</param>
		/// <remarks>Internal use only.</remarks>
		public static void RefreshEntity(IDataReader reader, PersonalizacionTabla entity)
		{
			// An empty reader leaves the entity untouched, and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdPersonalizacionTabla = (int)reader[0];
			// This reads the id column by name while the line above reads it by position, so the
			// result set must have the id column at position 0 under that name.
			entity.OriginalIdPersonalizacionTabla = (int)reader["IdPersonalizacionTabla"];
			entity.IdTabla = (int)reader[1];
			entity.IdLineaTabla = (reader.IsDBNull(2)) ? null : (System.Nullable<int>)reader[2];
			entity.CampoPorDefecto = (reader.IsDBNull(3)) ? null : (string)reader[3];
			entity.ListaCamposPorDefecto = (reader.IsDBNull(4)) ? null : (string)reader[4];
			entity.AdmiteIncidencias = (reader.IsDBNull(5)) ? null : (System.Nullable<bool>)reader[5];
			entity.Nombre = (reader.IsDBNull(6)) ? null : (string)reader[6];
			entity.IdFormulario = (reader.IsDBNull(7)) ? null : (string)reader[7];
			entity.ValorPorDefecto = (reader.IsDBNull(8)) ? null : (string)reader[8];
					
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PersonalizacionTabla"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="PersonalizacionTabla"/> object to refresh.</param>
		/// <remarks>Internal use only.</remarks>
		public static void RefreshEntity(DataSet dataSet, PersonalizacionTabla entity)
		{
			// This takes the first row of the first table only. An empty data set throws here,
			// unlike the reader overload, which returns quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPersonalizacionTabla = (int)dataRow["IdPersonalizacionTabla"];
			entity.OriginalIdPersonalizacionTabla = (int)dataRow["IdPersonalizacionTabla"];
			entity.IdTabla = (int)dataRow["IdTabla"];
			entity.IdLineaTabla = (Convert.IsDBNull(dataRow["IdLineaTabla"])) ? null : (System.Nullable<int>)dataRow["IdLineaTabla"];
			entity.CampoPorDefecto = (Convert.IsDBNull(dataRow["CampoPorDefecto"])) ? null : (string)dataRow["CampoPorDefecto"];
			entity.ListaCamposPorDefecto = (Convert.IsDBNull(dataRow["ListaCamposPorDefecto"])) ? null : (string)dataRow["ListaCamposPorDefecto"];
			entity.AdmiteIncidencias = (Convert.IsDBNull(dataRow["AdmiteIncidencias"])) ? null : (System.Nullable<bool>)dataRow["AdmiteIncidencias"];
			entity.Nombre = (Convert.IsDBNull(dataRow["Nombre"])) ? null : (string)dataRow["Nombre"];
			entity.IdFormulario = (Convert.IsDBNull(dataRow["IdFormulario"])) ? null : (string)dataRow["IdFormulario"];
			entity.ValorPorDefecto = (Convert.IsDBNull(dataRow["ValorPorDefecto"])) ? null : (string)dataRow["ValorPorDefecto"];
			entity.AcceptChanges();
		}

		
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="PersonalizacionTabla"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load the Parents of this object. False will not load them</param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType.IncludeChildren"/> will deep save all the child property entity types specified in the Type[].
		///  <see cref="DeepLoadType.ExcludeChildren"/> will deep save all the child property entity types not specified in the Type[].
		///  </param>
		/// <param name="childTypes">
		/// System.Type[] property array that is to be either Included or Excluded from the Deep Load.
		/// This Type array is not used for Loading foreign key references, or <see cref="EntityBase"/> references marked with the <see cref="BindableAttribute"/> 
		/// with the <see cref="BindableAttribute.Direction"/> set not to <see cref="DirectionParamInfo.None"/>.
		/// </param>		
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <remarks>Internal use only</remarks>
		public override void DeepLoad(TransactionManager transactionManager, PersonalizacionTabla entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass a lookup result without checking it
			// first.
			if (entity == null)
			{
				return;
			}

			#region Formularios
			// Load Parent Key With Private Members
			if (CanDeepLoad(entity, "Formularios|IdFormularioSource", deepLoadType, innerList) 
				&& entity.IdFormularioSource == null)
			{	
				// A null form id is looked up as an empty string, so the lookup still runs and
				// finds a form only if one has that id.
				entity.IdFormularioSource = DataRepository.FormulariosProvider.GetByIdFormulario(transactionManager, entity.IdFormulario ?? string.Empty);
		
				if (deep && entity.IdFormularioSource != null)
				{
					// While a parent is loaded deeply, its children are skipped, which keeps the
					// walk from going back down into collections that would include this entity
					// again. The flag is reset afterwards for the calls that follow.
					innerList.SkipChildren = true;
					DataRepository.FormulariosProvider.DeepLoad(transactionManager, entity.IdFormularioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region LineaTabla
			// Load Parent Key With Private Members
			if (CanDeepLoad(entity, "LineaTabla|IdLineaTablaSource", deepLoadType, innerList) 
				&& entity.IdLineaTablaSource == null)
			{	
				// A null line id is looked up as 0, so a line is attached only if one has id 0.
				entity.IdLineaTablaSource = DataRepository.LineaTablaProvider.GetByIdLineaTabla(transactionManager, (entity.IdLineaTabla ?? 0));
		
				if (deep && entity.IdLineaTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaTablaProvider.DeepLoad(transactionManager, entity.IdLineaTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Tabla
			// Load Parent Key With Private Members
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{	
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
		
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 


			// No child collections are registered, so this loop never runs for this entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
							
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke( pair.Value as object[] );
			}
			deepHandles = null;
		}
		#endregion
	} // end class
} // end namespace
