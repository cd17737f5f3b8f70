#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// An instance of the connection that manages access to the 'Preferencias' table.
	///</summary>
	[CLSCompliant(true)]
	public class PreferenciasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Preferencias, Obvobex.Altrix.Model.PreferenciasKey>
	{		
		private string _connectionString;

		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="PreferenciasProviderBaseCore"/>
		///		using the given <see cref="ConnectionString"/>.
		/// </summary>
		public PreferenciasProviderBaseCore(string connectionString)
		{
			// The connection string is only stored here; each call builds its own SqlDatabase from
			// it, so a later change through ConnectionString applies to later calls.
			_connectionString = connectionString;
		}
		
		#endregion Constructors

		/// <summary>
		/// 	Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value takes effect from the next call; a command already running keeps the
			// connection it was created with.
			set { _connectionString = value; }
		}

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Preferencias objects.</returns>
		[DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
		public override TList<Preferencias> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Preferencias_Get_List");
		
			IDataReader reader = null;
			TList<Preferencias> Tmp = new TList<Preferencias>();
			try
			{					
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", Tmp));
					// With a transaction manager the read runs inside the caller's transaction;
					// otherwise it uses a connection of its own.
					if(transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					Fill(reader, Tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", Tmp));
			}
			finally 
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws part way through.
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}
				
			return Tmp;
		}
		
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Uses the stored procedure Preferencias_Delete.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>
		/// <c>PreferenciasKey</c> - Primary Key class for Obvobex.Altrix.Model.Preferencias
		/// </remarks>
		/// <returns>Returns true if operation successful.</returns>
		/// <seealso cref="PreferenciasKey"/>
		public override bool Delete(TransactionManager transactionManager, PreferenciasKey key)
		{
			// The key object carries only IdUsuario, and the delete is delegated to the overload
			// that takes that value.
			return Delete(transactionManager, key.IdUsuario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Uses the stored procedure Preferencias_Delete.
		/// </remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(string _idUsuario)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Uses the stored procedure Preferencias_Delete.
		/// </remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Preferencias_Delete");
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			
			// With a transaction manager the command joins its connection and transaction; without
			// one it runs on its own connection.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// No affected row means no preferences existed for that user, which is reported as
			// false rather than as an error.
			if (results == 0)
			{
				return false;
			}	
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets the row from the datasource for the given primary key.
		/// </summary>
		/// <remarks>
		///		Uses the stored procedure Preferencias_GetByIdUsuario.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key.</param>
		/// <remarks>
		/// <c>PreferenciasKey</c> - Primary Key class for Obvobex.Altrix.Model.Preferencias
		/// </remarks>
		/// <returns>Returns an Obvobex.Altrix.Model.Preferencias object, or null if none is found.</returns>
		/// <seealso cref="PreferenciasKey"/>
		public override Obvobex.Altrix.Model.Preferencias Get(TransactionManager transactionManager, PreferenciasKey key)
		{
			// The primary key has a single part, so a lookup by key is the same as a lookup by
			// user id.
			return GetByIdUsuario(transactionManager, key.IdUsuario);
		}

		
		/// <summary>
		/// 	Gets the row from the datasource for the given user id.
		/// </summary>
		/// <remarks>
		///		Uses the stored procedure Preferencias_GetByIdUsuario.
		/// </remarks>
		/// <returns>Returns an Obvobex.Altrix.Model.Preferencias object, or null if none is found.</returns>
		public Obvobex.Altrix.Model.Preferencias GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Preferencias_GetByIdUsuario");
			TList<Preferencias> rows = new TList<Preferencias>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			// Listeners receive the still empty collection before the query runs and the filled
			// one afterwards.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
	
			IDataReader reader =null;
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally 
			{
				// Closing the reader here frees the connection whether the read succeeded or
				// threw.
				if (reader != null) reader.Close();
				
				 commandWrapper = null;
			}
			
			// IdUsuario is the primary key, so more than one row means the data does not match the
			// key and is reported as an error rather than returning an arbitrary row; no row gives
			// null.
			if ( rows.Count > 1 )
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}						
			else if ( rows.Count == 0 )
			{
				return null;
			}

			return rows[0];
		}
		#endregion
		
		#region Fill Methods
		
		///	<summary>
		///		Fills the supplied collection with the entities read from the data reader.
		///	</summary>
		///	<param name="reader">The data reader to read the rows from.</param>
		///	<param name="rows">The collection of entity records to fill.</param>
		///	<returns>A reference to the <paramref name="rows"/> parameter.</returns>
		public static TList<Preferencias> Fill(System.Data.IDataReader reader, TList<Obvobex.Altrix.Model.Preferencias> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Preferencias));
			// List change notifications are switched off for the whole read so bound controls are
			// not refreshed once per row; they are switched on again after the loop, even when no
			// row was read.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.Preferencias c = new Obvobex.Altrix.Model.Preferencias();
				// Entity events stay suppressed while the columns are copied in, so loading a row
				// does not look like a user edit; they are turned back on after AcceptChanges.
				c.SuppressEntityEvents = true;
				// The reader is read by ordinal, so the procedure's result set must return
				// IdUsuario first and the thirteen preference columns in exactly this order; a
				// reordered column is cast to the wrong type and throws InvalidCastException.
				c.IdUsuario = (System.String)reader[0];
				// OriginalIdUsuario records the key as loaded, so a later Update can find the row
				// by its old key even after IdUsuario is changed on the entity.
				c.OriginalIdUsuario = c.IdUsuario;
				c.TemaVisual = (System.Int32)reader[1];
				c.PanelNavegacion = (System.Int32)reader[2];
				c.MDIShell = (System.Boolean)reader[3];
				c.PanelNavegacionSingleClick = (System.Boolean)reader[4];
				c.ShowGridGroupBox = (System.Boolean)reader[5];
				c.ShowGridFixedColumns = (System.Boolean)reader[6];
				c.AllowGridCustomStyles = (System.Boolean)reader[7];
				c.ShowGridColumnChooser = (System.Boolean)reader[8];
				c.AllowTabCustomStyles = (System.Boolean)reader[9];
				c.ShowTextFieldDecorations = (System.Boolean)reader[10];
				c.ShowIncidentToolBar = (System.Boolean)reader[11];
				c.ShowPropertiesToolbar = (System.Boolean)reader[12];
				c.ShowGridFilterRow = (System.Boolean)reader[13];
				// CustomFields
				if (lineaTablaList != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla item in lineaTablaList)
					{
						// Every configured custom field must exist as a column in the result set,
						// since GetOrdinal throws IndexOutOfRangeException for a name it cannot
						// find.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}

				// AcceptChanges marks the freshly read entity as unchanged, so a Save straight
				// after loading does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region Refresh Methods

        /// <summary>
        /// 	Refreshes the <see cref="Obvobex.Altrix.Model.Preferencias"/> object from the datasource.
        /// </summary>
        /// <remarks>
        ///		Refreshes the <see cref="Obvobex.Altrix.Model.Preferencias"/> object's data with the next row of the reader.
        /// </remarks>
        /// <param name="reader">An open <see cref="IDataReader"/> to retrieve the values from.</param>
        /// <param name="entity">A instance of the <see cref="Obvobex.Altrix.Model.Preferencias"/> object to refresh from the datasource.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Preferencias entity)
        {
            // When the reader has no further row the entity is left untouched, with its pending
            // changes still in place.
            if (!reader.Read())
			{
                return;
            }

            entity.IdUsuario = (System.String)reader[0];
            // OriginalIdUsuario is read by column name rather than by ordinal, so the result set
            // must carry a column actually named IdUsuario.
            entity.OriginalIdUsuario = (System.String)reader["IdUsuario"];
            entity.TemaVisual = (System.Int32)reader[1];
            entity.PanelNavegacion = (System.Int32)reader[2];
            entity.MDIShell = (System.Boolean)reader[3];
            entity.PanelNavegacionSingleClick = (System.Boolean)reader[4];
            entity.ShowGridGroupBox = (System.Boolean)reader[5];
            entity.ShowGridFixedColumns = (System.Boolean)reader[6];
            entity.AllowGridCustomStyles = (System.Boolean)reader[7];
            entity.ShowGridColumnChooser = (System.Boolean)reader[8];
            entity.AllowTabCustomStyles = (System.Boolean)reader[9];
            entity.ShowTextFieldDecorations = (System.Boolean)reader[10];
            entity.ShowIncidentToolBar = (System.Boolean)reader[11];
            entity.ShowPropertiesToolbar = (System.Boolean)reader[12];
            entity.ShowGridFilterRow = (System.Boolean)reader[13];
			
            entity.AcceptChanges();
        }
		
		///	<summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.Preferencias"/> object from the first row of the first table in the supplied dataset.
		///	</summary>
		///	<param name="dataSet">The <see cref="DataSet"/> instance to get the values from. This <see cref="DataSet"/> must contain a 'Table'.</param>
		///	<param name="entity">The <see cref="Obvobex.Altrix.Model.Preferencias"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Preferencias entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException, while extra rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
            entity.IdUsuario = (System.String)dataRow["IdUsuario"];
            entity.OriginalIdUsuario = (System.String)dataRow["IdUsuario"];
            entity.TemaVisual = (System.Int32)dataRow["TemaVisual"];
            entity.PanelNavegacion = (System.Int32)dataRow["PanelNavegacion"];
            entity.MDIShell = (System.Boolean)dataRow["MDIShell"];
            entity.PanelNavegacionSingleClick = (System.Boolean)dataRow["PanelNavegacionSingleClick"];
            entity.ShowGridGroupBox = (System.Boolean)dataRow["ShowGridGroupBox"];
            entity.ShowGridFixedColumns = (System.Boolean)dataRow["ShowGridFixedColumns"];
            entity.AllowGridCustomStyles = (System.Boolean)dataRow["AllowGridCustomStyles"];
            entity.ShowGridColumnChooser = (System.Boolean)dataRow["ShowGridColumnChooser"];
            entity.AllowTabCustomStyles = (System.Boolean)dataRow["AllowTabCustomStyles"];
            entity.ShowTextFieldDecorations = (System.Boolean)dataRow["ShowTextFieldDecorations"];
            entity.ShowIncidentToolBar = (System.Boolean)dataRow["ShowIncidentToolBar"];
            entity.ShowPropertiesToolbar = (System.Boolean)dataRow["ShowPropertiesToolbar"];
            entity.ShowGridFilterRow = (System.Boolean)dataRow["ShowGridFilterRow"];
			
			// Accepting changes here makes the refreshed values the entity's new baseline.
			entity.AcceptChanges();
		}
		#endregion Refresh Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Load Propeties : 
		/// 	IdUsuarioSource - Usuarios
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Preferencias"/> object to load.</param>
		/// <param name="deep">Boolean. Whether to recurse child property objects when loading the object graph.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> used to determine whether to Exclude or Include child property objects when performing deep loads.</param>
		/// <param name="childTypes">Type Array. The Type array of objects to exclude or include when deep loading child object Property objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the objects already loaded.</param>
		/// <seealso cref="Obvobex.Altrix.Model.Preferencias"/>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="DeepSession"/>
		/// <seealso cref="TransactionManager"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Preferencias entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
			{
				return;
			}
			
			#region Usuarios _IdUsuarioSource
			// The user record is fetched only when it is not already attached, so an
			// IdUsuarioSource set by the caller is never overwritten; CanDeepLoad also consults
			// the session so the same entity is not loaded twice in one graph.
			if(CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);		
				if (deep && entity.IdUsuarioSource != null)
				{
					// SkipChildren is set around the nested load of the user and cleared
					// afterwards, so the user provider knows it is being loaded as a child of this
					// entity.
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach (KeyValuePair<Delegate, object> pair in tasks.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			tasks = null;
		}
		
		#endregion
		
		#region Find Methods
        
		/// <summary>
		/// 	Gets rows from the DataSource based on the filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Specifies conditions to filter the results.</param>
		/// <param name="orderBy">Specifies the sort order of the results.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Preferencias objects.</returns>
		public override TList<Preferencias> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection SqlParams = null;
			// A null filter collection means no filter, so all rows are returned in the requested
			// order.
			if (parameters == null)
			{
				SqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				SqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command wrapper builds the dynamic query from the filter names and the orderBy
			// text, and the loop below then supplies one parameter value per filter under the same
			// names.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Preferencias_Find_Dynamic", typeof(Obvobex.Altrix.Model.PreferenciasColumn), SqlParams, orderBy) ;
			
			for (int i = 0; i < SqlParams.Count; i++)
			{
				SqlFilterParameter filter = SqlParams[i];
				// Values are passed as typed parameters, not joined into the query text, so each
				// filter's DbType decides how its value reaches the server.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<Preferencias> rows = new TList<Preferencias>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
					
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
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed in finally so a failure while filling does not leave the
				// connection open.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
					
			return rows;
		}
		
		#endregion Find Methods
		
		#region BulkInsert
		/// <summary>
		/// Inserts rows to the datasource using the SqlBulkCopy class.
		/// </summary>
        [CLSCompliant(false)]
		public override void BulkInsert(TransactionManager transactionManager, TList<Preferencias> entities)
		{
			System.Data.SqlClient.SqlBulkCopy sbc = null;

			// get SqlBulkCopy instance
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check and foreign key
				// constraints during the copy, which it skips by default.
				sbc = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction); 
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string and commits when the write finishes.
				sbc = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// set the timeout
			sbc.BulkCopyTimeout = 360;

			// set the destination table name
			sbc.DestinationTableName = "Preferencias";
			
			// Creates and configures the DataTable that defines the destination table's schema.
			DataTable dt = new DataTable();
			
			// create the columns for the DataTable. 
			DataColumn colIdUsuario = dt.Columns.Add("IdUsuario", typeof(System.String));
			// Every column refuses DBNull, so a null IdUsuario fails while the row is being
			// filled, before anything reaches the server.
			colIdUsuario.AllowDBNull = false;
							
			DataColumn colTemaVisual = dt.Columns.Add("TemaVisual", typeof(System.Int32));
			colTemaVisual.AllowDBNull = false;
							
			DataColumn colPanelNavegacion = dt.Columns.Add("PanelNavegacion", typeof(System.Int32));
			colPanelNavegacion.AllowDBNull = false;
							
			DataColumn colMDIShell = dt.Columns.Add("MDIShell", typeof(System.Boolean));
			colMDIShell.AllowDBNull = false;
							
			DataColumn colPanelNavegacionSingleClick = dt.Columns.Add("PanelNavegacionSingleClick", typeof(System.Boolean));
			colPanelNavegacionSingleClick.AllowDBNull = false;
							
			DataColumn colShowGridGroupBox = dt.Columns.Add("ShowGridGroupBox", typeof(System.Boolean));
			colShowGridGroupBox.AllowDBNull = false;
							
			DataColumn colShowGridFixedColumns = dt.Columns.Add("ShowGridFixedColumns", typeof(System.Boolean));
			colShowGridFixedColumns.AllowDBNull = false;
							
			DataColumn colAllowGridCustomStyles = dt.Columns.Add("AllowGridCustomStyles", typeof(System.Boolean));
			colAllowGridCustomStyles.AllowDBNull = false;
							
			DataColumn colShowGridColumnChooser = dt.Columns.Add("ShowGridColumnChooser", typeof(System.Boolean));
			colShowGridColumnChooser.AllowDBNull = false;
							
			DataColumn colAllowTabCustomStyles = dt.Columns.Add("AllowTabCustomStyles", typeof(System.Boolean));
			colAllowTabCustomStyles.AllowDBNull = false;
							
			DataColumn colShowTextFieldDecorations = dt.Columns.Add("ShowTextFieldDecorations", typeof(System.Boolean));
			colShowTextFieldDecorations.AllowDBNull = false;
							
			DataColumn colShowIncidentToolBar = dt.Columns.Add("ShowIncidentToolBar", typeof(System.Boolean));
			colShowIncidentToolBar.AllowDBNull = false;
							
			DataColumn colShowPropertiesToolbar = dt.Columns.Add("ShowPropertiesToolbar", typeof(System.Boolean));
			colShowPropertiesToolbar.AllowDBNull = false;
							
			DataColumn colShowGridFilterRow = dt.Columns.Add("ShowGridFilterRow", typeof(System.Boolean));
			colShowGridFilterRow.AllowDBNull = false;
			
			// map fields to columns
			sbc.ColumnMappings.Add("IdUsuario", "IdUsuario");
			sbc.ColumnMappings.Add("TemaVisual", "TemaVisual");
			sbc.ColumnMappings.Add("PanelNavegacion", "PanelNavegacion");
			sbc.ColumnMappings.Add("MDIShell", "MDIShell");
			sbc.ColumnMappings.Add("PanelNavegacionSingleClick", "PanelNavegacionSingleClick");
			sbc.ColumnMappings.Add("ShowGridGroupBox", "ShowGridGroupBox");
			sbc.ColumnMappings.Add("ShowGridFixedColumns", "ShowGridFixedColumns");
			sbc.ColumnMappings.Add("AllowGridCustomStyles", "AllowGridCustomStyles");
			sbc.ColumnMappings.Add("ShowGridColumnChooser", "ShowGridColumnChooser");
			sbc.ColumnMappings.Add("AllowTabCustomStyles", "AllowTabCustomStyles");
			sbc.ColumnMappings.Add("ShowTextFieldDecorations", "ShowTextFieldDecorations");
			sbc.ColumnMappings.Add("ShowIncidentToolBar", "ShowIncidentToolBar");
			sbc.ColumnMappings.Add("ShowPropertiesToolbar", "ShowPropertiesToolbar");
			sbc.ColumnMappings.Add("ShowGridFilterRow", "ShowGridFilterRow");

			// fill table data
			foreach (Preferencias entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the list are skipped and keep their state.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = dt.NewRow();
											
					// Isn't identity so we can set all rows.
					row["IdUsuario"] = entity.IdUsuario;
					row["TemaVisual"] = entity.TemaVisual;
					row["PanelNavegacion"] = entity.PanelNavegacion;
					row["MDIShell"] = entity.MDIShell;
					row["PanelNavegacionSingleClick"] = entity.PanelNavegacionSingleClick;
					row["ShowGridGroupBox"] = entity.ShowGridGroupBox;
					row["ShowGridFixedColumns"] = entity.ShowGridFixedColumns;
					row["AllowGridCustomStyles"] = entity.AllowGridCustomStyles;
					row["ShowGridColumnChooser"] = entity.ShowGridColumnChooser;
					row["AllowTabCustomStyles"] = entity.AllowTabCustomStyles;
					row["ShowTextFieldDecorations"] = entity.ShowTextFieldDecorations;
					row["ShowIncidentToolBar"] = entity.ShowIncidentToolBar;
					row["ShowPropertiesToolbar"] = entity.ShowPropertiesToolbar;
					row["ShowGridFilterRow"] = entity.ShowGridFilterRow;
					dt.Rows.Add(row);
				}
			}

			// write the DataTable rows to the DB.			
			try
			{
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			
			// accept all the changes to the collection.
			foreach (Preferencias entity in entities)
			{
				// AcceptChanges runs only after WriteToServer has returned, so if the copy throws
				// the entities stay Added and can be written again.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{									
					entity.OriginalIdUsuario = entity.IdUsuario;
					entity.AcceptChanges();	
				}
			}
		}
		#endregion
	
		#region Insert Methods
		
        /// <summary>
        /// <para> Inserts a Obvobex.Altrix.Model.Preferencias object using a SqlCommand object. </para>
        /// 	Insert Stored Procedure Name : Preferencias_Insert
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Preferencias object to insert.</param>
		/// <returns>
		/// 	<c>true</c> if the object was successfully persisted to the data store; otherwise, <c>false</c>.
		/// </returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Preferencias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Preferencias_Insert");
		
			// The requesting event fires before any parameter is added, so a listener sees the
			// command without its parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@TemaVisual", DbType.Int32, entity.TemaVisual);
			database.AddInParameter(commandWrapper, "@PanelNavegacion", DbType.Int32, entity.PanelNavegacion);
			database.AddInParameter(commandWrapper, "@MDIShell", DbType.Boolean, entity.MDIShell);
			database.AddInParameter(commandWrapper, "@PanelNavegacionSingleClick", DbType.Boolean, entity.PanelNavegacionSingleClick);
			database.AddInParameter(commandWrapper, "@ShowGridGroupBox", DbType.Boolean, entity.ShowGridGroupBox);
			database.AddInParameter(commandWrapper, "@ShowGridFixedColumns", DbType.Boolean, entity.ShowGridFixedColumns);
			database.AddInParameter(commandWrapper, "@AllowGridCustomStyles", DbType.Boolean, entity.AllowGridCustomStyles);
			database.AddInParameter(commandWrapper, "@ShowGridColumnChooser", DbType.Boolean, entity.ShowGridColumnChooser);
			database.AddInParameter(commandWrapper, "@AllowTabCustomStyles", DbType.Boolean, entity.AllowTabCustomStyles);
			database.AddInParameter(commandWrapper, "@ShowTextFieldDecorations", DbType.Boolean, entity.ShowTextFieldDecorations);
			database.AddInParameter(commandWrapper, "@ShowIncidentToolBar", DbType.Boolean, entity.ShowIncidentToolBar);
			database.AddInParameter(commandWrapper, "@ShowPropertiesToolbar", DbType.Boolean, entity.ShowPropertiesToolbar);
			database.AddInParameter(commandWrapper, "@ShowGridFilterRow", DbType.Boolean, entity.ShowGridFilterRow);
			
			// CustomFields
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Preferencias));
			if (lineaTablaList != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in lineaTablaList)
				{
					// Custom field parameters are named "@" plus the field name, so the stored
					// procedure must declare a parameter with each configured field's name.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			// The inserted row now exists under IdUsuario, so that value becomes the key a later
			// Update or Delete will look for.
			entity.OriginalIdUsuario = entity.IdUsuario;

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean is true for any non-zero count of affected rows and false for
			// zero, so a procedure that reports no rows makes Insert return false even though the
			// entity was already accepted.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		#region Update Methods
        
		/// <summary>
		/// <para> Updates the values of a <see cref="Obvobex.Altrix.Model.Preferencias"/> object using a SqlCommand object. </para>
		/// 	Update Stored Procedure Name : Preferencias_Update
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity.</param>
		/// <returns>
		/// 	<c>true</c> if the object was successfully updated in the data store; otherwise, <c>false</c>.
		/// </returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Preferencias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Preferencias_Update");
            // As in Insert, listeners receive the command before its parameters are attached.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			// The row is located by OriginalIdUsuario and IdUsuario carries the new value, which
			// lets the key itself be changed; for an unchanged key both hold the same string.
			database.AddInParameter(commandWrapper, "@OriginalIdUsuario", DbType.String, entity.OriginalIdUsuario);
			database.AddInParameter(commandWrapper, "@TemaVisual", DbType.Int32, entity.TemaVisual);
			database.AddInParameter(commandWrapper, "@PanelNavegacion", DbType.Int32, entity.PanelNavegacion);
			database.AddInParameter(commandWrapper, "@MDIShell", DbType.Boolean, entity.MDIShell);
			database.AddInParameter(commandWrapper, "@PanelNavegacionSingleClick", DbType.Boolean, entity.PanelNavegacionSingleClick);
			database.AddInParameter(commandWrapper, "@ShowGridGroupBox", DbType.Boolean, entity.ShowGridGroupBox);
			database.AddInParameter(commandWrapper, "@ShowGridFixedColumns", DbType.Boolean, entity.ShowGridFixedColumns);
			database.AddInParameter(commandWrapper, "@AllowGridCustomStyles", DbType.Boolean, entity.AllowGridCustomStyles);
			database.AddInParameter(commandWrapper, "@ShowGridColumnChooser", DbType.Boolean, entity.ShowGridColumnChooser);
			database.AddInParameter(commandWrapper, "@AllowTabCustomStyles", DbType.Boolean, entity.AllowTabCustomStyles);
			database.AddInParameter(commandWrapper, "@ShowTextFieldDecorations", DbType.Boolean, entity.ShowTextFieldDecorations);
			database.AddInParameter(commandWrapper, "@ShowIncidentToolBar", DbType.Boolean, entity.ShowIncidentToolBar);
			database.AddInParameter(commandWrapper, "@ShowPropertiesToolbar", DbType.Boolean, entity.ShowPropertiesToolbar);
			database.AddInParameter(commandWrapper, "@ShowGridFilterRow", DbType.Boolean, entity.ShowGridFilterRow);
			
			// CustomFields
			TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Preferencias));
			if (lineaTablaList != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in lineaTablaList)
				{
					// As in Insert, each configured custom field becomes a parameter named "@"
					// plus the field name, and the stored procedure must accept it.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			// After a successful write the current key becomes the original key, so the next
			// Update targets the row under its new key.
			entity.OriginalIdUsuario = entity.IdUsuario;
							
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// A zero row count, for example when OriginalIdUsuario matches no row, makes Update
			// return false; the entity has still been accepted at that point.
			return System.Convert.ToBoolean(results);
		}	
		#endregion	
		
		#region Save Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Preferencias object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object that is the managed transaction.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Preferencias"/> instance to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> used to determine whether to Exclude or Include child property objects when performing deep saves.</param>
		/// <param name="childTypes">Type Array. The Type array of objects to exclude or include when deep saving child object Property objects.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the objects already saved.</param>
		/// <returns>
		/// 	<c>true</c> if the entity was processed; <c>false</c> if entity is null.
		/// </returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Preferencias entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Usuarios
			// The parent user is saved first so its key exists before the preference row that
			// refers to it is written.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// The user's key is copied back after its save, keeping the foreign key in this
				// row in step with the saved user.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			#region Save Root Entity through Provider
			
			// A live entity is saved before its dependents, while a deleted one is saved only
			// after them at the end, so removing rows never leaves children pointing at a missing
			// parent.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in tasks.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			#region Save Root Entity through Provider

			// Save top level after children are saved
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			#endregion

			tasks = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
