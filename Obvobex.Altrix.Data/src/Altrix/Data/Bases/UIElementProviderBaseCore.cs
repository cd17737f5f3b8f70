#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;


using Obvobex.Altrix.Model;


using Obvobex.Altrix.Data;

#endregion


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="UIElementProviderBase"/> implementation.
	///It exposes methods to retrieve, insert, update, delete data and navigate using defined relations.
	/// All method operate using the <see cref="UIElement"/> class.
	/// The data handled by UIElementProviderBase should be accessed only by this class.
	/// </summary>
	public class UIElementProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.UIElement, Obvobex.Altrix.Model.UIElementKey>
	{		
		#region Private members
		
		private string _connectionString;
		
		#endregion
		
		#region Construtors
		
		public UIElementProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;		
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// 	Gets or sets the connection string to use when accessing the datasource.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region ProviderMethods
		

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of UIElement objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetAll(TransactionManager transactionManager)
		{
		SqlDatabase database = new SqlDatabase(_connectionString);

		DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_Get_List");
		
			IDataReader reader = null;
			
			TList<Obvobex.Altrix.Model.UIElement> tmp = new TList<Obvobex.Altrix.Model.UIElement>();
			
			try
			{
				// The requesting event is raised inside the try, so the reader is still closed if
				// a handler throws.
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				// Closing the reader frees the connection it holds; every read path here closes it
				// in finally so a failed Fill does not leave it open.
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.UIElementKey key)
		{
			// Delete by key only uses IdUI, the single part of the primary key.
			return Delete(transactionManager, key.IdUI);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idUI">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idUI)
		{
			return Delete(null, _idUI);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUI">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idUI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_Delete");
			
			database.AddInParameter(cmd, "@IdUI", DbType.Int32, _idUI);
			this.OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
	
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			this.OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// Zero affected rows means nothing matched the key and gives false; any other count
			// becomes true.
			if (results == 0) return false;
				cmd = null;
			return Convert.ToBoolean(results);
		}
		
	
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_UIElement_1 index.
		/// </summary>
		/// <param name="_idCommandLink">. May be null</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.UIElement objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetByIdCommandLink(System.Int32? _idCommandLink)
		{
			return GetByIdCommandLink(null, _idCommandLink);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_UIElement_1 index.
		/// </summary>
		/// <param name="_idCommandLink">. May be null</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.UIElement objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetByIdCommandLink(TransactionManager transactionManager, System.Int32? _idCommandLink)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_GetByIdCommandLink");
			
			database.AddInParameter(cmd, "@IdCommandLink", DbType.Int32, _idCommandLink);
			TList<Obvobex.Altrix.Model.UIElement> tmp = new TList<Obvobex.Altrix.Model.UIElement>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdCommandLink", tmp));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdCommandLink", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}

			
			return tmp;
		}
		
	
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_UIElement_2 index.
		/// </summary>
		/// <param name="_idGUI"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.UIElement objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetByIdGUI(System.Int32 _idGUI)
		{
			return GetByIdGUI(null, _idGUI);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_UIElement_2 index.
		/// </summary>
		/// <param name="_idGUI"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.UIElement objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetByIdGUI(TransactionManager transactionManager, System.Int32 _idGUI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_GetByIdGUI");
			
			database.AddInParameter(cmd, "@IdGUI", DbType.Int32, _idGUI);
			TList<Obvobex.Altrix.Model.UIElement> tmp = new TList<Obvobex.Altrix.Model.UIElement>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdGUI", tmp));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdGUI", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}

			
			return tmp;
		}
		


		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.UIElement Get(TransactionManager transactionManager, Obvobex.Altrix.Model.UIElementKey key)
		{			
			// Lookup by key goes through the IdUI query, so its rules apply here: null when not
			// found and an exception when more than one row comes back.
			return GetByIdUI(transactionManager, key.IdUI);
		}
		
	
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_UIElement_2_1_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGUI"></param>
		/// <param name="_parentIdUI"></param>
		/// <param name="_orden"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.UIElement objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> GetByIdGUIParentIdUIOrden(TransactionManager transactionManager, System.Int32 _idGUI, System.Int32 _parentIdUI, System.Int32 _orden)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_GetByIdGUIParentIdUIOrden");
			
			database.AddInParameter(cmd, "@IdGUI", DbType.Int32, _idGUI);
			database.AddInParameter(cmd, "@ParentIdUI", DbType.Int32, _parentIdUI);
			database.AddInParameter(cmd, "@Orden", DbType.Int32, _orden);
			TList<Obvobex.Altrix.Model.UIElement> tmp = new TList<Obvobex.Altrix.Model.UIElement>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdGUIParentIdUIOrden", tmp));
			IDataReader reader = null;

			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdGUIParentIdUIOrden", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}

			
			return tmp;
		}
		
	
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_UIElement index.
		/// </summary>
		/// <remarks>Gets rows based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUI"></param>
		/// <returns>Returns an instance of the <see cref="UIElement"/> class.</returns>
		
		public Obvobex.Altrix.Model.UIElement GetByIdUI(TransactionManager transactionManager, System.Int32 _idUI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_GetByIdUI");
			
			database.AddInParameter(cmd, "@IdUI", DbType.Int32, _idUI);
			TList<Obvobex.Altrix.Model.UIElement> tmp = new TList<Obvobex.Altrix.Model.UIElement>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUI", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdUI", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			
			// The primary key procedure must return at most one row: none gives null, and more
			// than one is treated as broken data and throws.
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
		/// Fill a TList&lt;UIElement&gt; From a pre-opened SQL Reader
		/// </summary>
		/// <remarks>
		///	This method takes in an open SQL Data reader that was the result of some stored procedure returning a rowset,
		/// and correctly moves through the reader filling up the supplied buffer and then returning the reconstituted object
		/// </remarks>
		/// <param name="reader">An open <see cref="IDataReader"/> to transfer the <see cref="UIElement"/> instances from.</param>
		/// <param name="rows">A collection of <see cref="Obvobex.Altrix.Model.UIElement"/> objects.</param>
		public static TList<Obvobex.Altrix.Model.UIElement> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.UIElement> rows)
		{
			TList<Obvobex.Altrix.Model.LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.UIElement));
		
			// List change notifications stay off while rows are added so listeners see one change
			// at the end rather than one per row; they are switched back on only when the loop
			// ends without an exception.
			rows.RaiseListChangedEvents = false;
			
			// build results
			while (reader.Read())
			{
				#region Init
				Obvobex.Altrix.Model.UIElement c = new Obvobex.Altrix.Model.UIElement();
				// Entity events are silenced while properties are set, and AcceptChanges then
				// marks the object unchanged, so a freshly loaded row does not look modified.
				c.SuppressEntityEvents = true;
				#endregion
				
				#region Load Properties
				// Columns are read by position, taken from the UIElementColumn value minus one, so
				// the enum is one-based and the procedure must return its columns in exactly that
				// order. For example, a member with value 3 reads reader[2].
				c.IdGUI = (System.Int32)reader[(int)UIElementColumn.IdGUI - 1];
				c.IdUI = (System.Int32)reader[(int)UIElementColumn.IdUI - 1];
				// OriginalIdUI keeps the key as read, so Update can still locate the stored row
				// through @OriginalIdUI after IdUI has been changed in memory.
				c.OriginalIdUI = c.IdUI; // Set Original Value
				c.ParentIdUI = (System.Int32)reader[(int)UIElementColumn.ParentIdUI - 1];
				c.Orden = (System.Int32)reader[(int)UIElementColumn.Orden - 1];
				c.IdResource = (string)reader[(int)UIElementColumn.IdResource - 1];
				// Nullable columns are tested with IsDBNull first because casting DBNull to int or
				// string would throw; the other columns are cast directly and fail if the database
				// returns null for them.
				c.IdCommandLink = (reader.IsDBNull((int)UIElementColumn.IdCommandLink - 1))?null:(System.Int32?)reader[(int)UIElementColumn.IdCommandLink - 1];
				c.CommandName = (reader.IsDBNull((int)UIElementColumn.CommandName - 1))?null:(string)reader[(int)UIElementColumn.CommandName - 1];
				c.ImageName = (reader.IsDBNull((int)UIElementColumn.ImageName - 1))?null:(string)reader[(int)UIElementColumn.ImageName - 1];
				c.BeginGroup = (System.Boolean)reader[(int)UIElementColumn.BeginGroup - 1];
				c.Register = (System.Boolean)reader[(int)UIElementColumn.Register - 1];
				c.UIElementType = (System.Int32)reader[(int)UIElementColumn.UIElementType - 1];
				c.Shortcut = (reader.IsDBNull((int)UIElementColumn.Shortcut - 1))?null:(string)reader[(int)UIElementColumn.Shortcut - 1];
				c.IdModulo = (reader.IsDBNull((int)UIElementColumn.IdModulo - 1))?null:(System.Int32?)reader[(int)UIElementColumn.IdModulo - 1];
				c.Visible = (System.Boolean)reader[(int)UIElementColumn.Visible - 1];
				c.IdSysInternal = (System.Boolean)reader[(int)UIElementColumn.IdSysInternal - 1];
				c.WebAction = (reader.IsDBNull((int)UIElementColumn.WebAction - 1))?null:(string)reader[(int)UIElementColumn.WebAction - 1];
				c.WebTaskPanel = (reader.IsDBNull((int)UIElementColumn.WebTaskPanel - 1))?null:(System.Int64?)reader[(int)UIElementColumn.WebTaskPanel - 1];
				if(columns != null)
				{
					foreach(LineaTabla custom in columns)
					{
						// Custom fields are looked up by column name, so every rowset handled here
						// must include each configured custom column or GetOrdinal throws.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				#endregion
				
				#region Inherited & Extended Properties
				// Resets the tracked state so the entity counts as clean right after loading;
				// without this every loaded row would be treated as changed on the next save.
				c.AcceptChanges();
				// reset SuppressEvents
				c.SuppressEntityEvents = false;
				#endregion
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.UIElement"/> object from an open SQL Data Reader.
		/// </summary>
		/// <remarks>
		/// This overload is less efficient than the version that fills a whole Typed Collection
		/// Construct the object from the first row of the data reader as this will have no benefit
		/// when used repeatedly inside a loop.
		/// This version does not respect paging.
		/// Note also that this function expects a single resultset in the datareader.
		/// </remarks>
		/// <param name="reader">A <see cref="IDataReader"/> to transfer the <see cref="UIElement"/> instances from</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.UIElement"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.UIElement entity)
		{
			// An empty reader leaves the entity untouched; only the first row is used and any
			// further rows are ignored.
			if (!reader.Read()) return;
			
			entity.IdGUI = (System.Int32)reader[(int)UIElementColumn.IdGUI - 1];
			entity.IdUI = (System.Int32)reader[(int)UIElementColumn.IdUI - 1];
			// Reads the original key by column name, unlike the positional reads around it, so the
			// rowset must also have a column named IdUI.
			entity.OriginalIdUI = (System.Int32)reader["IdUI"];
			entity.ParentIdUI = (System.Int32)reader[(int)UIElementColumn.ParentIdUI - 1];
			entity.Orden = (System.Int32)reader[(int)UIElementColumn.Orden - 1];
			entity.IdResource = (string)reader[(int)UIElementColumn.IdResource - 1];
			entity.IdCommandLink = (reader.IsDBNull((int)UIElementColumn.IdCommandLink - 1))?null:(System.Int32?)reader[(int)UIElementColumn.IdCommandLink - 1];
			entity.CommandName = (reader.IsDBNull((int)UIElementColumn.CommandName - 1))?null:(string)reader[(int)UIElementColumn.CommandName - 1];
			entity.ImageName = (reader.IsDBNull((int)UIElementColumn.ImageName - 1))?null:(string)reader[(int)UIElementColumn.ImageName - 1];
			entity.BeginGroup = (System.Boolean)reader[(int)UIElementColumn.BeginGroup - 1];
			entity.Register = (System.Boolean)reader[(int)UIElementColumn.Register - 1];
			entity.UIElementType = (System.Int32)reader[(int)UIElementColumn.UIElementType - 1];
			entity.Shortcut = (reader.IsDBNull((int)UIElementColumn.Shortcut - 1))?null:(string)reader[(int)UIElementColumn.Shortcut - 1];
			entity.IdModulo = (reader.IsDBNull((int)UIElementColumn.IdModulo - 1))?null:(System.Int32?)reader[(int)UIElementColumn.IdModulo - 1];
			entity.Visible = (System.Boolean)reader[(int)UIElementColumn.Visible - 1];
			entity.IdSysInternal = (System.Boolean)reader[(int)UIElementColumn.IdSysInternal - 1];
			entity.WebAction = (reader.IsDBNull((int)UIElementColumn.WebAction - 1))?null:(string)reader[(int)UIElementColumn.WebAction - 1];
			entity.WebTaskPanel = (reader.IsDBNull((int)UIElementColumn.WebTaskPanel - 1))?null:(System.Int64?)reader[(int)UIElementColumn.WebTaskPanel - 1];
			entity.AcceptChanges();
		}


		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.UIElement"/> object from a DataSet.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that contains the resultset from your database.</param> 
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.UIElement"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.UIElement entity)
		{
			// Only the first row of the first table is used; an empty table throws here instead of
			// returning quietly.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdGUI = (System.Int32)row["IdGUI"];
			entity.IdUI = (System.Int32)row["IdUI"];
			entity.OriginalIdUI = (System.Int32)row["IdUI"];
			entity.ParentIdUI = (System.Int32)row["ParentIdUI"];
			entity.Orden = (System.Int32)row["Orden"];
			entity.IdResource = (string)row["IdResource"];
			entity.IdCommandLink = Convert.IsDBNull(row["IdCommandLink"]) ? null : (System.Int32?)row["IdCommandLink"];
			entity.CommandName = Convert.IsDBNull(row["CommandName"]) ? null : (string)row["CommandName"];
			entity.ImageName = Convert.IsDBNull(row["ImageName"]) ? null : (string)row["ImageName"];
			entity.BeginGroup = (System.Boolean)row["BeginGroup"];
			entity.Register = (System.Boolean)row["Register"];
			entity.UIElementType = (System.Int32)row["UIElementType"];
			entity.Shortcut = Convert.IsDBNull(row["Shortcut"]) ? null : (string)row["Shortcut"];
			entity.IdModulo = Convert.IsDBNull(row["IdModulo"]) ? null : (System.Int32?)row["IdModulo"];
			entity.Visible = (System.Boolean)row["Visible"];
			entity.IdSysInternal = (System.Boolean)row["IdSysInternal"];
			entity.WebAction = Convert.IsDBNull(row["WebAction"]) ? null : (string)row["WebAction"];
			entity.WebTaskPanel = Convert.IsDBNull(row["WebTaskPanel"]) ? null : (System.Int64?)row["WebTaskPanel"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collections provided as <see cref="EntityBase"/> properties in the entity.
		/// <para>
		/// You can modify what gets fetched by removing unnecessary <see cref="System.Type"/> from the <see cref="DeepLoadItemList"/>.
		/// </para>
		/// <para>
		/// You can tune the performance by calling the <see cref="TransactionManager.SetCommandTimeout"/> method before you call this method.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UIElement"/> object to load.</param>
		/// <param name="deep">Dynamically sets whether to recursively deep load all child associations.</param>
		/// <param name="deepLoadType">Deep Load Type.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array.</param>
		/// <param name="innerList">A Hashtable of child types.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.UIElement entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes,  DeepSession innerList)
		{
			if (entity == null)
				return;

			#region CommandLink
			// Deep load child property 'IdCommandLinkSource'
			if (CanDeepLoad(entity, "CommandLink|IdCommandLinkSource", deepLoadType, innerList) && entity.IdCommandLinkSource == null)
			{
				// A missing IdCommandLink is sent as 0, so an element with no link asks for key 0
				// instead of skipping the lookup.
				entity.IdCommandLinkSource = DataRepository.CommandLinkProvider.GetByIdCommandLink(transactionManager, (entity.IdCommandLink.HasValue ? entity.IdCommandLink.Value : (int)0));
				
				if (deep && entity.IdCommandLinkSource != null) 
				{
					// SkipChildren is set only around the nested call so the linked record is
					// loaded without walking its own children, then cleared so the next branch
					// here still works normally.
					innerList.SkipChildren = true;
				 	DataRepository.CommandLinkProvider.DeepLoad(transactionManager, entity.IdCommandLinkSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GUI
			// Deep load child property 'IdGUISource'
			if (CanDeepLoad(entity, "GUI|IdGUISource", deepLoadType, innerList) && entity.IdGUISource == null)
			{
				entity.IdGUISource = DataRepository.GUIProvider.GetByIdGUI(transactionManager, entity.IdGUI);
				
				if (deep && entity.IdGUISource != null) 
				{
					innerList.SkipChildren = true;
				 	DataRepository.GUIProvider.DeepLoad(transactionManager, entity.IdGUISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			// Load down for property collection types.
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in props.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}	
			
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object containing advanced filters.</param>
		/// <param name="orderBy">A string containing the OrderBy clause, without the "Order By" text.</param>
		/// <remarks>
		/// The Find method is designed for SqlParameter support and Indexing. Make sure you implement the Find method in your Custom class.
		/// </remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.UIElement objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The dynamic procedure is built from the column enum, the filters and the order-by
			// text; each filter's value is then bound under the same name below.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_Find_Dynamic", typeof(UIElementColumn), filters, orderBy);

			// Each filter is bound as its own parameter, so its value goes to the server as data
			// and is not pasted into the command text.
			for (int i = 0; i < filters.Count; i++)
			{
                SqlFilterParameter filter = filters[i];
				database.AddInParameter(cmd, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.UIElement>();
			this.OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		#endregion	
	
		#region BulkInsert

		/// <summary>
		/// Bulk inserts a collection of new <see cref="Obvobex.Altrix.Model.UIElement"/> items into the datasource using a SQLBulkCopy object of ADO.NET. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A typed collection of Obvobex.Altrix.Model.UIElement objects to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<UIElement> entities)
		{
			SqlBulkCopy copy = null;
			
			// Inside an open transaction the copy reuses that connection and transaction so the
			// rows commit or roll back with the rest of the work; otherwise it opens its own
			// connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// rows that break them make the write fail.
				copy = new SqlBulkCopy(conn,SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds; 360 gives the copy six minutes before it is abandoned.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "UIElement";
			
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			dataColumn = dataTable.Columns.Add("IdGUI", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdUI", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("ParentIdUI", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdResource", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdCommandLink", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("CommandName", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("ImageName", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("BeginGroup", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Register", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("UIElementType", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Shortcut", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdModulo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Visible", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("WebAction", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("WebTaskPanel", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			copy.ColumnMappings.Add("IdGUI", "IdGUI" );
			copy.ColumnMappings.Add("IdUI", "IdUI" );
			copy.ColumnMappings.Add("ParentIdUI", "ParentIdUI" );
			copy.ColumnMappings.Add("Orden", "Orden" );
			copy.ColumnMappings.Add("IdResource", "IdResource" );
			copy.ColumnMappings.Add("IdCommandLink", "IdCommandLink" );
			copy.ColumnMappings.Add("CommandName", "CommandName" );
			copy.ColumnMappings.Add("ImageName", "ImageName" );
			copy.ColumnMappings.Add("BeginGroup", "BeginGroup" );
			copy.ColumnMappings.Add("Register", "Register" );
			copy.ColumnMappings.Add("UIElementType", "UIElementType" );
			copy.ColumnMappings.Add("Shortcut", "Shortcut" );
			copy.ColumnMappings.Add("IdModulo", "IdModulo" );
			copy.ColumnMappings.Add("Visible", "Visible" );
			copy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			copy.ColumnMappings.Add("WebAction", "WebAction" );
			copy.ColumnMappings.Add("WebTaskPanel", "WebTaskPanel" );
			
			foreach(UIElement entity in entities)
			{
				// Only entities in the Added state are copied, so modified or unchanged items in
				// the same list are skipped rather than inserted twice.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdGUI"] = entity.IdGUI;
					row["IdUI"] = entity.IdUI;
					row["ParentIdUI"] = entity.ParentIdUI;
					row["Orden"] = entity.Orden;
					row["IdResource"] = entity.IdResource;
					// Nullable value types are turned into DBNull by hand; reference-type strings
					// are assigned directly to the row.
					row["IdCommandLink"] = entity.IdCommandLink == null ? DBNull.Value : (object)entity.IdCommandLink;
					row["CommandName"] = entity.CommandName;
					row["ImageName"] = entity.ImageName;
					row["BeginGroup"] = entity.BeginGroup;
					row["Register"] = entity.Register;
					row["UIElementType"] = entity.UIElementType;
					row["Shortcut"] = entity.Shortcut;
					row["IdModulo"] = entity.IdModulo == null ? DBNull.Value : (object)entity.IdModulo;
					row["Visible"] = entity.Visible;
					row["IdSysInternal"] = entity.IdSysInternal;
					row["WebAction"] = entity.WebAction;
					row["WebTaskPanel"] = entity.WebTaskPanel == null ? DBNull.Value : (object)entity.WebTaskPanel;
					dataTable.Rows.Add(row);
				}
			}
			// All added rows go in one write, so a single bad row makes the whole call throw
			// before any entity below is marked accepted.
			try
			{
				copy.WriteToServer(dataTable);
			}
			finally
			{
				copy.Close();
			}
			// Change state is cleared only after WriteToServer returns, so if the copy fails the
			// entities stay in the Added state and can be sent again.
			foreach(UIElement entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdUI = entity.IdUI;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.UIElement"/> object into the datasource using a stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.UIElement object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.UIElement entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_Insert");
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			database.AddInParameter(cmd, "@IdGUI", DbType.Int32, entity.IdGUI);
			database.AddInParameter(cmd, "@IdUI", DbType.Int32, entity.IdUI);
			database.AddInParameter(cmd, "@ParentIdUI", DbType.Int32, entity.ParentIdUI);
			database.AddInParameter(cmd, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(cmd, "@IdResource", DbType.String, entity.IdResource);
			database.AddInParameter(cmd, "@IdCommandLink", DbType.Int32, (entity.IdCommandLink.HasValue ? (object) entity.IdCommandLink  : System.DBNull.Value));
			database.AddInParameter(cmd, "@CommandName", DbType.String, entity.CommandName);
			database.AddInParameter(cmd, "@ImageName", DbType.String, entity.ImageName);
			database.AddInParameter(cmd, "@BeginGroup", DbType.Boolean, entity.BeginGroup);
			database.AddInParameter(cmd, "@Register", DbType.Boolean, entity.Register);
			database.AddInParameter(cmd, "@UIElementType", DbType.Int32, entity.UIElementType);
			database.AddInParameter(cmd, "@Shortcut", DbType.String, entity.Shortcut);
			database.AddInParameter(cmd, "@IdModulo", DbType.Int32, (entity.IdModulo.HasValue ? (object) entity.IdModulo  : System.DBNull.Value));
			database.AddInParameter(cmd, "@Visible", DbType.Boolean, entity.Visible);
			database.AddInParameter(cmd, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(cmd, "@WebAction", DbType.String, entity.WebAction);
			database.AddInParameter(cmd, "@WebTaskPanel", DbType.Int64, (entity.WebTaskPanel.HasValue ? (object) entity.WebTaskPanel  : System.DBNull.Value));
			TList<Obvobex.Altrix.Model.LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.UIElement));
			if(columns != null)
			{
				foreach(LineaTabla custom in columns)
				{
					// One parameter is added per configured custom field, named after the field,
					// so the stored procedure must declare a matching parameter for each of them.
					database.AddInParameter(cmd, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}

			// After the insert the key as written becomes the original key, so a later Update on
			// this same object finds the row it just created.
			entity.OriginalIdUI = entity.IdUI;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// Any nonzero row count is reported as success; when the procedure reports no rows the
			// result is false even though the entity has already been marked accepted.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update
		/// <summary>
		/// Updates a <see cref="Obvobex.Altrix.Model.UIElement"/> object from the datasource using a stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.UIElement"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.UIElement entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "UIElement_Update");
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			database.AddInParameter(cmd, "@IdGUI", DbType.Int32, entity.IdGUI);
			database.AddInParameter(cmd, "@IdUI", DbType.Int32, entity.IdUI);
			database.AddInParameter(cmd, "@OriginalIdUI", DbType.Int32, entity.OriginalIdUI);
			database.AddInParameter(cmd, "@ParentIdUI", DbType.Int32, entity.ParentIdUI);
			database.AddInParameter(cmd, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(cmd, "@IdResource", DbType.String, entity.IdResource);
			database.AddInParameter(cmd, "@IdCommandLink", DbType.Int32, (entity.IdCommandLink.HasValue ? (object) entity.IdCommandLink  : System.DBNull.Value));
			database.AddInParameter(cmd, "@CommandName", DbType.String, entity.CommandName);
			database.AddInParameter(cmd, "@ImageName", DbType.String, entity.ImageName);
			database.AddInParameter(cmd, "@BeginGroup", DbType.Boolean, entity.BeginGroup);
			database.AddInParameter(cmd, "@Register", DbType.Boolean, entity.Register);
			database.AddInParameter(cmd, "@UIElementType", DbType.Int32, entity.UIElementType);
			database.AddInParameter(cmd, "@Shortcut", DbType.String, entity.Shortcut);
			database.AddInParameter(cmd, "@IdModulo", DbType.Int32, (entity.IdModulo.HasValue ? (object) entity.IdModulo  : System.DBNull.Value));
			database.AddInParameter(cmd, "@Visible", DbType.Boolean, entity.Visible);
			database.AddInParameter(cmd, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(cmd, "@WebAction", DbType.String, entity.WebAction);
			database.AddInParameter(cmd, "@WebTaskPanel", DbType.Int64, (entity.WebTaskPanel.HasValue ? (object) entity.WebTaskPanel  : System.DBNull.Value));
			TList<Obvobex.Altrix.Model.LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.UIElement));
			if(columns != null)
			{
				foreach(LineaTabla custom in columns)
				{
					database.AddInParameter(cmd, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// The stored row now carries the new IdUI, so the original key moves with it; a second
			// Update must target the new value, not the one first loaded.
			entity.OriginalIdUI = entity.IdUI;
			this.OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			// The change state is accepted after the OnDataRequested handlers run, so those
			// handlers still see the entity as modified.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves the <see cref="IEntity"/> object and child properties only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to save a single <see cref="EntityBase"/> and potentially all its property collections.
		/// All changes are pending until a <see cref="TransactionManager.Commit"/> is called.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity Object to save.</param>
		/// <param name="deepSaveType">Deep Save Type</param>
		/// <param name="childTypes">System.Type Array</param>
		/// <param name="innerList">A Dictionary of child types.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.UIElement entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null)
				return false;
				
			#region CommandLink
			// The linked command record is saved first and its key copied back, so this row is
			// written with the key the command record actually has, including a newly assigned
			// one.
			if (CanDeepSave(entity, "CommandLink|IdCommandLinkSource", deepSaveType, innerList) && entity.IdCommandLinkSource != null)
			{
				DataRepository.CommandLinkProvider.Save(transactionManager, entity.IdCommandLinkSource);
				entity.IdCommandLink = entity.IdCommandLinkSource.IdCommandLink;
			}			
			#endregion 
			
			#region GUI
			// Same order as the command link: the screen record is stored first, then its IdGUI is
			// taken over before this row is saved.
			if (CanDeepSave(entity, "GUI|IdGUISource", deepSaveType, innerList) && entity.IdGUISource != null)
			{
				DataRepository.GUIProvider.Save(transactionManager, entity.IdGUISource);
				entity.IdGUI = entity.IdGUISource.IdGUI;
			}			
			#endregion 
			
			// Saved before the collection pass so any children that refer to this row find it
			// already stored; a deleted entity is held back until after that pass.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save down for property collection types.
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in props.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}			

			// Deletion runs after the linked records have been handled, while a live entity is
			// saved before them; the order lets the row be written or removed with its links in a
			// consistent state.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			return true;
		}
		#endregion
	} // end class
} // end namespace
