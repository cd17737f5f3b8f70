using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPParametroProviderBase"/> implementation.
	/// It exposes predefined Get, Find and Save(s) methods based on the unique indexes and can contain your custom methods as well.
	///</summary>
	public class GPParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPParametro, Obvobex.Altrix.Model.GPParametroKey>
	{
		#region Declarations
		private string _connectionString;
		#endregion
		
		public GPParametroProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		/// <summary>
		///		Gets the Connection string.
		/// </summary>
		/// <value>
		///		A <see cref="System.String"/> that contains the Connection string.
		/// </value>
		public string ConnectionString
		{
			get{return _connectionString;}
			set{_connectionString=value;}
		}
		#endregion

		#region Get All Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A transaction manager, when given, makes the read run on its connection and
				// transaction; otherwise it runs through the database on its own connection.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection it holds is
				// released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPParametroKey key)
		{
			// Key-based delete forwards only IdParametroGP, the single primary-key column.
			return Delete(transactionManager, key.IdParametroGP);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idParametroGP">Key: IdParametroGP</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idParametroGP)
		{
			return Delete(null, _idParametroGP);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idParametroGP">Key: IdParametroGP</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idParametroGP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, _idParametroGP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows reports false; any non-zero count, such as 1, converts to true.
			if (results == 0) return false;
			// On the false path this assignment is skipped, which changes nothing since the local
			// goes out of scope either way.
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>				
		/// <param name="_idNode">
		/// Idnode Origen
		///					<br>Table: <c>GPParametro</c></br>
		///					<br>Column: <c>IdNode</c></br>
		///					<br>PK/FK/Index: FK</br>    
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetByIdNode(int _idNode)
		{
			return GetByIdNode(null,_idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idNode">
		/// Idnode Origen
		///					<br>Table: <c>GPParametro</c></br>
		///					<br>Column: <c>IdNode</c></br>
		///					<br>PK/FK/Index: FK</br>    
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
				SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_GetByIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>();
			
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>				
		/// <param name="_idUnidadBase">
		///  
		///					<br>Table: <c>GPParametro</c></br>
		///					<br>Column: <c>IdUnidadBase</c></br>
		///					<br>PK/FK/Index: FK</br>    
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetByIdUnidadBase(string _idUnidadBase)
		{
			return GetByIdUnidadBase(null,_idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase">
		///  
		///					<br>Table: <c>GPParametro</c></br>
		///					<br>Column: <c>IdUnidadBase</c></br>
		///					<br>PK/FK/Index: FK</br>    
		/// </param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
				SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>();
			
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get By Primary Key(s)
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns a Obvobex.Altrix.Model.GPParametro object.</returns>
		public override Obvobex.Altrix.Model.GPParametro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPParametroKey key)
		{
			return GetByIdParametroGP(transactionManager, key.IdParametroGP);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idParametroGP">Key: IdParametroGP</param>
		/// <returns>Returns a Obvobex.Altrix.Model.GPParametro object.</returns>
		public Obvobex.Altrix.Model.GPParametro GetByIdParametroGP(TransactionManager transactionManager, int _idParametroGP)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows;
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_GetByIdParametroGP");
			rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>();
			
			
			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, _idParametroGP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroGP", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroGP", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row is the entity; none gives null; more than one throws, because a
			// primary-key lookup must not match several rows.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			
			if (rows.Count == 0)
			{
				return null;
			}		
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// 	Records a value of a parameter at a given date.
		/// </summary>
		/// <param name="idParametroGP">The parameter identifier.</param>
		/// <param name="date">The reading date.</param>
		/// <param name="value">The read value.</param>
		public void Register(System.Int32? idParametroGP, System.DateTime? date, System.Decimal? value)
		{
			Register(null, idParametroGP, date, value);
		}
		
		/// <summary>
		/// 	Records a value of a parameter at a given date.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="idParametroGP">The parameter identifier.</param>
		/// <param name="date">The reading date.</param>
		/// <param name="value">The read value.</param>
		public void Register(TransactionManager transactionManager, System.Int32? idParametroGP, System.DateTime? date, System.Decimal? value)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure is taken from the database directly rather than through the provider
			// helper; null arguments are passed through as given.
			DbCommand commandWrapper = database.GetStoredProcCommand("_GPParametro_Register");
			
			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, idParametroGP);
			database.AddInParameter(commandWrapper, "@Date", DbType.DateTime, date);
			database.AddInParameter(commandWrapper, "@Value", DbType.Decimal, value);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Register", (IEntity)null));
			
			if (transactionManager != null)
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				Utility.ExecuteNonQuery(database, commandWrapper);
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Register", (IEntity)null));
		}
		
		/// <summary>
		/// 	Updates the value of the parameters with the given PLC address.
		/// </summary>
		/// <param name="direccion">The PLC address.</param>
		/// <param name="valor">The new value.</param>
		public void UpdateValorPorDireccion(System.Int32? direccion, System.Decimal? valor)
		{
			UpdateValorPorDireccion(null, direccion, valor);
		}
		
		/// <summary>
		/// 	Updates the value of the parameters with the given PLC address.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="direccion">The PLC address.</param>
		/// <param name="valor">The new value.</param>
		public void UpdateValorPorDireccion(TransactionManager transactionManager, System.Int32? direccion, System.Decimal? valor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_GPParametro_UpdateValorPorDireccion");
			
			// Every parameter sharing this PLC address receives the new value, so one call can
			// update several rows.
			database.AddInParameter(commandWrapper, "@direccion", DbType.Int32, direccion);
			database.AddInParameter(commandWrapper, "@valor", DbType.Decimal, valor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateValorPorDireccion", (IEntity)null));
			
			if (transactionManager != null)
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				Utility.ExecuteNonQuery(database, commandWrapper);
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateValorPorDireccion", (IEntity)null));
		}
		
		/// <summary>
		/// 	Fills a typed collection of <see cref="Obvobex.Altrix.Model.GPParametro"/> objects from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPParametro));
			// List change events are off while loading so bound consumers see one change at the
			// end, not one per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPParametro entity = new Obvobex.Altrix.Model.GPParametro();
				// Events stay suppressed while fields are set, so loading does not look like user
				// edits; they are turned back on after AcceptChanges.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position, so the stored procedures must return them in this
				// exact order, 0 through 10; only ordinals 8 and 9 may be null.
				entity.IdParametroGP = (int)reader[0];
				// The original key starts equal to the loaded key, so Update can later find the
				// row even if IdParametroGP is changed.
				entity.OriginalIdParametroGP = entity.IdParametroGP;
				entity.Parametro = (string)reader[1];
				entity.IdNode = (int)reader[2];
				entity.Unidades = (decimal)reader[3];
				entity.DescripcionParametro = (string)reader[4];
				entity.PLC = (int)reader[5];
				entity.IdUnidadBase = (string)reader[6];
				entity.Registrar = (bool)reader[7];
				entity.Intervalo = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
				entity.FechaLectura = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
				entity.IdTipoParametroGP = (int)reader[10];
				
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						// Custom fields are read by column name, so every configured field must be
						// present in the result set or GetOrdinal throws.
						entity.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so it is not treated
				// as new or modified on a later save.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.GPParametro"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> object object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPParametro"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPParametro entity)
		{
			// Reads only the first row; an empty result leaves the entity untouched, so callers
			// cannot tell a refresh from a miss.
			if (!reader.Read())	return;
			
			entity.IdParametroGP = (int)reader[0];
			entity.OriginalIdParametroGP = (int)reader["IdParametroGP"];
			entity.Parametro = (string)reader[1];
			entity.IdNode = (int)reader[2];
			entity.Unidades = (decimal)reader[3];
			entity.DescripcionParametro = (string)reader[4];
			entity.PLC = (int)reader[5];
			entity.IdUnidadBase = (string)reader[6];
			entity.Registrar = (bool)reader[7];
			entity.Intervalo = (reader.IsDBNull(8))?null:(System.Int32?)reader[8];
			entity.FechaLectura = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
			entity.IdTipoParametroGP = (int)reader[10];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.GPParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPParametro"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPParametro entity)
		{
			// Only the first row of the first table is read; an empty DataSet makes this line
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroGP = (int)dataRow["IdParametroGP"];
			entity.OriginalIdParametroGP = (int)dataRow["IdParametroGP"];
			entity.Parametro = (string)dataRow["Parametro"];
			entity.IdNode = (int)dataRow["IdNode"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			entity.DescripcionParametro = (string)dataRow["DescripcionParametro"];
			entity.PLC = (int)dataRow["PLC"];
			entity.IdUnidadBase = (string)dataRow["IdUnidadBase"];
			entity.Registrar = (bool)dataRow["Registrar"];
			entity.Intervalo = Convert.IsDBNull(dataRow["Intervalo"]) ? null : (System.Int32?)dataRow["Intervalo"];
			entity.FechaLectura = Convert.IsDBNull(dataRow["FechaLectura"]) ? null : (System.DateTime?)dataRow["FechaLectura"];
			entity.IdTipoParametroGP = (int)dataRow["IdTipoParametroGP"];
			entity.AcceptChanges();
		}
		
		#endregion	
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPParametro"/> object.</param>
		/// <param name="deep">Boolean. Optional property. Default value is false. 
		///  Will automatically Joins the necessasry parent (<see cref="Obvobex.Altrix.Model.OrganizacionActivo"/>) object if set to true.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method type to execute>.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Collection Type array To Load. Example: DeepLoad(key, true, DeepLoadType.IncludeChildren, typeof(TList&lt;AddressCollection&gt;), typeof(Obvobex.Altrix.Model.AddressCollection))
		///</param>
		/// <param name="innerList">A Hashtable of child types
		/// that have already been loaded from the database so that 
		/// the objects can be reused instead of loaded from the database</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPParametro entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdNodeSource	-	OneToManyDeep
			// The parent is loaded only when not already set, so an assigned IdNodeSource is never
			// overwritten.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);
				if (deep && entity.IdNodeSource != null)
				{
					// Children are skipped while the parent is deep-loaded so the walk does not
					// come back down into this entity's collections.
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdUnidadBaseSource	-	OneToManyDeep
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load collections (recursive deep loads).
			Dictionary<String, KeyValuePair<Delegate, Object>> tabs = new Dictionary<String, KeyValuePair<Delegate, Object>>();
			#region GPHistoricoParametroCollection
			if (CanDeepLoad(entity, "List<GPHistoricoParametro>|GPHistoricoParametroCollection", deepLoadType, innerList))
			{
				entity.GPHistoricoParametroCollection = DataRepository.GPHistoricoParametroProvider.GetByIdParametroGP(transactionManager, entity.IdParametroGP);

				// Child deep loads are queued and run after all direct loads, and only when the
				// collection has at least one row.
				if (deep && entity.GPHistoricoParametroCollection.Count > 0)
				{
					tabs.Add("GPHistoricoParametroCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<GPHistoricoParametro>) DataRepository.GPHistoricoParametroProvider.DeepLoad, new object[] { transactionManager, entity.GPHistoricoParametroCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			
			foreach(KeyValuePair<Delegate, object> pair in tabs.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			tabs.Clear();

			tabs = null;
		}
			
		#endregion
			
		#region Find By Dynamic Where
		/// <summary>
		/// Gets a Page<query> of rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">An IFilterParameterCollection instance that contains filtered parameters.</param>
		/// <param name="orderBy">A <see cref="System.String"/> specifying the sort expression. E.g. "Order By Id DESC" or "Order By Id ASC"</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPParametro objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			// A null filter collection becomes an empty one, so Find with no filters returns every
			// row in the given order.
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_Find_Dynamic", typeof(GPParametroColumn), filters, orderBy);
			
			
			for (int i=0; i<filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				// Each filter becomes a command parameter with the name the dynamic procedure
				// expects, in collection order.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

        #region BulkInsert

        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPParametro> entities)
        {
            SqlBulkCopy bulkCopy = null;

            // An open transaction lends its connection and transaction to the bulk copy so the
            // rows commit or roll back with it; otherwise the copy opens its own connection.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy, so
                // a bad foreign key fails the batch instead of being loaded.
                bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "GPParametro";
            DataTable dataTable = new DataTable();
			DataColumn dataColumn = null;
			DataRow row;

			// Column order, names and nullability follow the reader layout used by Fill: only
			// Intervalo and FechaLectura accept nulls.
			dataColumn = dataTable.Columns.Add("IdParametroGP", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Parametro", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("DescripcionParametro", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("PLC", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Registrar", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("Intervalo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("FechaLectura", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdTipoParametroGP", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdParametroGP", "IdParametroGP" );
			bulkCopy.ColumnMappings.Add("Parametro", "Parametro" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("DescripcionParametro", "DescripcionParametro" );
			bulkCopy.ColumnMappings.Add("PLC", "PLC" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("Registrar", "Registrar" );
			bulkCopy.ColumnMappings.Add("Intervalo", "Intervalo" );
			bulkCopy.ColumnMappings.Add("FechaLectura", "FechaLectura" );
			bulkCopy.ColumnMappings.Add("IdTipoParametroGP", "IdTipoParametroGP" );

			foreach (Obvobex.Altrix.Model.GPParametro entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are ignored by the bulk insert.
				if (entity.EntityState == EntityState.Added)
				{
					row = dataTable.NewRow();
					
					row["IdParametroGP"] = entity.IdParametroGP;
					row["Parametro"] = entity.Parametro;
					row["IdNode"] = entity.IdNode;
					row["Unidades"] = entity.Unidades;
					row["DescripcionParametro"] = entity.DescripcionParametro;
					row["PLC"] = entity.PLC;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Registrar"] = entity.Registrar;
					// A missing nullable value must be written as DBNull, because the DataRow
					// cannot store a null Nullable directly.
					row["Intervalo"] = entity.Intervalo.HasValue ? (object)entity.Intervalo : System.DBNull.Value;
					row["FechaLectura"] = entity.FechaLectura.HasValue ? (object)entity.FechaLectura : System.DBNull.Value;
					row["IdTipoParametroGP"] = entity.IdTipoParametroGP;
					
					dataTable.Rows.Add(row);
				}
			}

            // One write sends every added row; if it throws, no entity below is accepted and all
            // keep their Added state for a retry.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }

            // Once record is inserted into database, then only we should accept the changes.
            foreach (Obvobex.Altrix.Model.GPParametro entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdParametroGP = entity.IdParametroGP;
					entity.AcceptChanges();
				}
			}
			
        }

	    #endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPParametro object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPParametro object to insert.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, entity.IdParametroGP);
			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);
			database.AddInParameter(commandWrapper, "@PLC", DbType.Int32, entity.PLC);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Registrar", DbType.Boolean, entity.Registrar);
			// A null Intervalo or FechaLectura is sent as DBNull so the column is stored as SQL
			// NULL.
			database.AddInParameter(commandWrapper, "@Intervalo", DbType.Int32, entity.Intervalo != null ? (object)entity.Intervalo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, entity.FechaLectura != null ? (object)entity.FechaLectura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoParametroGP", DbType.Int32, entity.IdTipoParametroGP);
			
			// CustomFields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPParametro));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Each custom field becomes an extra parameter named after its field, so the
					// insert procedure must declare a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			

			// The entity is marked unchanged and its original key reset whatever the row count
			// was, so a zero-row insert still leaves it marked as unchanged.
			entity.OriginalIdParametroGP = entity.IdParametroGP;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero affected-row count, for example 1, becomes true; zero becomes false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the DataSource with the primary key(s) specified in the <see cref="Obvobex.Altrix.Model.GPParametro"/> object.
		/// </summary>
		/// <remarks>Update a Obvobex.Altrix.Model.GPParametro object using the <c>GPParametro</c> object primary key.</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPParametro object to update.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPParametro entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPParametro_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, entity.IdParametroGP);
			// The procedure gets both the current and the original key, so a changed IdParametroGP
			// can still locate the row stored under its old key.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroGP", DbType.Int32, entity.OriginalIdParametroGP);
			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);
			database.AddInParameter(commandWrapper, "@PLC", DbType.Int32, entity.PLC);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Registrar", DbType.Boolean, entity.Registrar);
			database.AddInParameter(commandWrapper, "@Intervalo", DbType.Int32, entity.Intervalo != null ? (object)entity.Intervalo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, entity.FechaLectura != null ? (object)entity.FechaLectura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoParametroGP", DbType.Int32, entity.IdTipoParametroGP);
			
			// CustomFields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPParametro));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The original key is moved to the new key after the update, so a later update finds
			// the row by the key it now has.
			entity.OriginalIdParametroGP = entity.IdParametroGP;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges runs after the requested event, unlike Insert, so event handlers
			// still see the entity in its modified state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods
	
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPParametro object with criteria based of the child 
		/// Property collections only N Level Deep based on DeepSaveType.
		/// </summary>
		/// <remarks>Internally,  it synchronizes the Foreign Key for those DeepSession objects.</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPParametro"/> object.</param>
		/// <param name="deepSaveType">Type of Deep Save to Save.</param>		
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Property Collection Type array To Save. Example: Save(transactionManager, entity, DeepSaveType.IncludeChildren, typeof(TList&lt;AddressCollection&gt;), typeof(Obvobex.Altrix.Model.AddressCollection))
		///</param>
		/// <param name="innerList">A Hashtable of child types
		/// that have already been loaded from the database so that 
		/// the objects can be reused instead of loaded from the database</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPParametro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region IdNodeSource
			// A set parent is saved first and its key copied back, so IdNode refers to a row that
			// exists before this entity is written.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// A live entity is saved before its children so they can take its IdParametroGP; a
			// deleted one is saved after them at the end, so child rows are handled before the
			// parent row goes.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save the entity's child collection.
			// O to M and M to M
			
			Dictionary<String, KeyValuePair<Delegate, Object>> tabs = new Dictionary<String, KeyValuePair<Delegate, Object>>();
			#region GPHistoricoParametroCollection
			if (CanDeepSave(entity.GPHistoricoParametroCollection, "List<GPHistoricoParametro>|GPHistoricoParametroCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.GPHistoricoParametro obj in entity.GPHistoricoParametroCollection)
				{
					// Each history row takes its key from its own parent reference when set,
					// otherwise from this entity, so the foreign key matches the parent just
					// saved.
					if (obj.IdParametroGPSource != null)
					{
						obj.IdParametroGP = obj.IdParametroGPSource.IdParametroGP;
					}
					else
					{
						obj.IdParametroGP = entity.IdParametroGP;
					}
				}
				
				// Deleted items alone are enough to queue the child save, so removals still reach
				// the database when the visible collection is empty.
				if (entity.GPHistoricoParametroCollection.Count > 0 || entity.GPHistoricoParametroCollection.DeletedItems.Count > 0)
				{
					#region List<GPHistoricoParametro>
					tabs.Add("GPHistoricoParametroCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< GPHistoricoParametro >) DataRepository.GPHistoricoParametroProvider.DeepSave, new object[] { transactionManager, entity.GPHistoricoParametroCollection, deepSaveType, childTypes, innerList }));
					#endregion

		    	}
			}
			#endregion 
			
			
			// Child saves run only after every collection has been queued, and each runs with the
			// same transaction manager as the parent.
			foreach(KeyValuePair<Delegate, object> pair in tabs.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			tabs.Clear();
			
			// The second half of the parent-before-children rule: a deleted parent is removed only
			// after its child collection has been saved.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			tabs = null;
			return true;
		}	
		#endregion
	} // end class
} // end namespace
