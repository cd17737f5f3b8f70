using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region using 
	
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.Sql;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Model;	
	
	#endregion
	
	/// <summary>
	///		This class is the base class for any <see cref="ParametroOperacionProviderBase"/> implementation.
	///		It exposes predefined Get and Find methods based on unique keys or indexes found the db table itself.
	///	</summary>
	///	<remarks>
	///		This class should never be instantiated directly. To obtain an instance of this class, 
	///		use the <see cref="DataRepository.ParametroOperacionProvider"/> class.
	///	</remarks>
	///	<seealso cref="DataRepository"/>
	///	<seealso cref="ParametroOperacionProvider"/>

	#region class ParametroOperacionProviderBaseCore
	
	public class ParametroOperacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroOperacion, Obvobex.Altrix.Model.ParametroOperacionKey>
	{
		#region Private section

			#region Private Members

			string _connectionString;
				#endregion

			#region Public Properties

		/// <summary>
		/// Specifies the Connectionstring used by the provider.
		/// <summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
				#endregion
		#endregion
		
		#region Constructors
		/// <summary>
		/// Construct a new provider using this connection string.
		/// <summary>
		public ParametroOperacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		
		}
		#endregion
		
		#region Get methods

		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection object.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built per call from the current connection string, so changing
			// ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			
		try
			{
						
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
					
				// With a transaction manager, the command runs on its connection and transaction.
				// Otherwise it runs through a connection from the database object.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even if Fill throws. The command object itself is not
				// disposed here.
				if (null!=reader)
					reader.Close();
					commandWrapper = null;
				}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOperacionKey key)
		{
			
			// Delegates to the id overload, so a null key throws NullReferenceException before any
			// database work.
			return Delete(transactionManager, key.IdParametroOperacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks> 
		///			Deletes based on the primary key(s).
		///		</remarks>
		/// <param name="_idParametroOperacion"> . Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idParametroOperacion)
		{
			return Delete(null, _idParametroOperacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///			Deletes based on the primary key(s).
		///		</remarks>
		/// <param name="_idParametroOperacion"> . Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, long _idParametroOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_Delete");

			database.AddInParameter(commandWrapper, "@IdParametroOperacion", DbType.Int64, _idParametroOperacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

	
			int returnValue = 0;
			if (transactionManager != null)
			{
				returnValue = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnValue = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Returns false when no row was affected, for example when the id is unknown. A
			// nonzero count converts to true.
			if (returnValue == 0)
				return false;
			
			// On the zero-count path the method returns before this line, so the assignment is
			// skipped there.
			commandWrapper = null;
			return Convert.ToBoolean(returnValue);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroOperacion_Operacion index.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection object</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetByIdOperacion(int _idOperacion)
		{
			return GetByIdOperacion(null, _idOperacion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroOperacion_Operacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection object</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetByIdOperacion(TransactionManager transactionManager, int _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_GetByIdOperacion");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroOperacion_OrganizacionActivo index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection object</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetByIdNode(Nullable<int> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroOperacion_OrganizacionActivo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection object</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetByIdNode(TransactionManager transactionManager, Nullable<int> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_GetByIdNode");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroOperacion_ParametroProduccion index.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection object</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetByIdParametroProduccion(int _idParametroProduccion)
		{
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroOperacion_ParametroProduccion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection object</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> GetByIdParametroProduccion(TransactionManager transactionManager, int _idParametroProduccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_GetByIdParametroProduccion");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.ParametroOperacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOperacionKey key)
		{
			return GetByIdParametroOperacion(transactionManager, key.IdParametroOperacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametroOperacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroOperacion"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.ParametroOperacion GetByIdParametroOperacion(TransactionManager transactionManager, long _idParametroOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_GetByIdParametroOperacion");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			database.AddInParameter(commandWrapper, "@IdParametroOperacion", DbType.Int64, _idParametroOperacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroOperacion", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroOperacion", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// The id is the primary key, so one row is expected. Zero rows returns null rather
			// than throwing, and more than one row is treated as a data error.
			if(rows.Count == 1)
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
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroOperacion_Unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.ParametroOperacion GetByIdOperacionIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, int _idOperacion, int _idParametroProduccion, string _nombreParametro, Nullable<int> _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_GetByIdOperacionIdParametroProduccionNombreParametroIdNode");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			// A null _idNode is passed as a null parameter value. Whether that matches rows with a
			// NULL IdNode depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacionIdParametroProduccionNombreParametroIdNode", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacionIdParametroProduccionNombreParametroIdNode", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// The four arguments form the unique index, so more than one row is treated as a data
			// error and none returns null.
			if(rows.Count == 1)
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
		
		#region Find Methods
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Contains the table columns used in the where clause.</param>
		/// <returns>Returns a <see cref="TList<ParametroOperacion>"/> class.</returns>
		public override TList<ParametroOperacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection is replaced by an empty filter, so Find returns all rows
			// in the order given by orderBy.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_Find_Dynamic", typeof(ParametroOperacionColumn), filter, orderBy);
			
			SqlFilterParameter param;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion>();
			IDataReader reader = null;
			
			// Every filter entry is bound as a named input parameter. The names must match the
			// placeholders that GetCommandWrapper writes into the dynamic command.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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
		
		#region Helper methods
		
		#region Fill - Fill dataset with values from datasource
		
		// datatable - ParametroOperacion
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> rows)
		{
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroOperacion));
			
			// List change notifications are switched off while rows are added and switched back on
			// once at the end. If Read or a cast throws partway, they stay off, because no finally
			// block restores them.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroOperacion c = new Obvobex.Altrix.Model.ParametroOperacion();	
				// Entity events stay suppressed while the fields are assigned, so building each
				// row raises no property-change events.
				c.SuppressEntityEvents = true;
				// Columns are read by position, 0 through 7, so the stored procedures must return
				// IdParametroOperacion, IdParametroProduccion, NombreParametro, IdOperacion,
				// ValorParametro, ObservacionesProduccion, IdSysInternal, IdNode in exactly this
				// order. A reordered select list breaks these casts.
				c.IdParametroOperacion = (System.Int64)reader[0];
				// Columns 0, 1, 3 and 6 are cast directly with no DBNull check, so a null in any
				// of them throws InvalidCastException. Columns 2, 4, 5 and 7 map DBNull to null.
				c.IdParametroProduccion = (System.Int32)reader[1];
				c.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdOperacion = (System.Int32)reader[3];
				c.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdSysInternal = (System.Boolean)reader[6];
				c.IdNode = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
					{
						// Custom fields are looked up by column name, not position, so they may
						// appear anywhere after the eight fixed columns. If a configured field is
						// absent from the result set, GetOrdinal throws.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				// AcceptChanges runs after every property is set, so a freshly read row starts
				// unchanged. Without it, every loaded entity would look modified to a later Save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity methods
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.ParametroOperacion"/> object from the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroOperacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroOperacion entity)
		{
			// When the reader has no row, the entity is left untouched and its change state is
			// kept.
			if (!reader.Read()) return; 
			
			entity.IdParametroOperacion = (System.Int64)reader[0];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.NombreParametro = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdOperacion = (System.Int32)reader[3];
			entity.ValorParametro = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ObservacionesProduccion = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdSysInternal = (System.Boolean)reader[6];
			entity.IdNode = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.ParametroOperacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroOperacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroOperacion entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
	
			entity.IdParametroOperacion = (System.Int64)dataRow["IdParametroOperacion"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.NombreParametro = (Convert.IsDBNull(dataRow["NombreParametro"]))?null:(System.String)dataRow["NombreParametro"];
			entity.IdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.ValorParametro = (Convert.IsDBNull(dataRow["ValorParametro"]))?null:(System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = (Convert.IsDBNull(dataRow["ObservacionesProduccion"]))?null:(System.String)dataRow["ObservacionesProduccion"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.IdNode = (Convert.IsDBNull(dataRow["IdNode"]))?null:(System.Int32?)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collection only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and 
		/// traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroOperacion object.</param>
		/// <param name="deep">
		/// Boolean. True to deep load the object to N depth, false otherwise.
		/// If false only the top level object is deep loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// Enumeration. Which Direction to deep Load.
		/// Down includes child objects.
		/// Up include the parent or lookup objects.
		/// </param>
		/// <param name="childTypes">Entity Types that should be loaded regardless of the deep load setting.</param>
		/// <param name="innerList">
		/// <see cref="DeepSession"/> instance of previously loaded entites for this load operation to prevent circular references.
		/// This instance also contains settings for MaxDepth and <see cref="DeepLoadType"/> for a load operation.
		///  </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOperacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region Operacion
			// Each parent is loaded only if the session allows it and the source is not already
			// set. This prevents reloading and repeated traversal of objects already present.
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
						&& entity.IdOperacionSource == null)
			{
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.IdOperacionSource != null) 
				{	
					// SkipChildren is set only around the nested DeepLoad and cleared afterwards.
					// If that call throws, it stays true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}	
			}
			#endregion 
			
			#region OrganizacionActivo
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
						&& entity.IdNodeSource == null)
			{
				// A null IdNode is looked up as node 0. The result is assigned as the source, so
				// whatever that lookup returns, including null, becomes IdNodeSource.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
				
				if (deep && entity.IdNodeSource != null) 
				{	
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}	
			}
			#endregion 
			
			#region ParametroProduccion
			if (CanDeepLoad(entity, "ParametroProduccion|IdParametroProduccionSource", deepLoadType, innerList) 
						&& entity.IdParametroProduccionSource == null)
			{
				entity.IdParametroProduccionSource = DataRepository.ParametroProduccionProvider.GetByIdParametroProduccion(transactionManager, entity.IdParametroProduccion);
				
				if (deep && entity.IdParametroProduccionSource != null) 
				{	
					innerList.SkipChildren = true;
					DataRepository.ParametroProduccionProvider.DeepLoad(transactionManager, entity.IdParametroProduccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}	
			}
			#endregion 
			
			// The dictionary is never filled here, so this loop runs no delegates. Any entries
			// added later must hold an object[] argument list for DynamicInvoke.
			var allKeys = new Dictionary<string, KeyValuePair<Delegate, object>>();
			

			foreach (var kvp in allKeys.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroOperacion object with criteria based of the child 
		/// Property collection only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and 
		/// save an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroOperacion object.</param>
		/// <param name="deepSaveType">
		/// Enumeration. What Type of Deep Save Operation to Perform.
		/// </param>
		/// <param name="childTypes">Entity Types that should be saved regardless of the Deep Save setting.</param>
		/// <param name="innerList">
		/// <see cref="DeepSession"/> instance of previously called methods, to prevent infinite recursion and
		/// bobbing. This instance also contains settings for MaxDepth and <see cref="CascadeDeepType"/> 
		/// for a save operation.
		///  </param>
		///  <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOperacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region Operacion
			// Parents are saved first, and each generated key is copied back into this entity's
			// foreign key. This keeps the root row's references pointing at the saved parents.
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
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold SaveChildEntity delegate
			var allKeys = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is never filled here, so this loop runs no delegates.
			foreach (var kvp in allKeys.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			// Always returns true once the entity is non-null. Failures from the nested saves
			// surface only as exceptions.
			return true;
		}
		#endregion
		
		#endregion

		#region BulkInsert methods

		/// <summary>
		/// 	Bulk Inserts all rows in the collection using the ADO.NET 2.0 SQLBulkCopy object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="ParametroOperacion"/> instances</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroOperacion> entities)
		{
			
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The casts use "as", so a manager whose transaction is not a SqlClient one yields
				// null arguments here.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				// CheckConstraints makes the server enforce constraints during the bulk load
				// instead of skipping them.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 gives the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroOperacion";
			DataTable table = new DataTable();
			
			DataColumn dataColumn;
		
			// The DataTable columns and the mappings must name the destination table's columns
			// exactly. IdParametroOperacion is copied from the entity rather than generated by
			// this code.
			dataColumn = table.Columns.Add("IdParametroOperacion", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
		
			dataColumn = table.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
		
			dataColumn = table.Columns.Add("NombreParametro", typeof(System.String));
			dataColumn.AllowDBNull = true;
		
			dataColumn = table.Columns.Add("IdOperacion", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
		
			dataColumn = table.Columns.Add("ValorParametro", typeof(System.String));
			dataColumn.AllowDBNull = true;
		
			dataColumn = table.Columns.Add("ObservacionesProduccion", typeof(System.String));
			dataColumn.AllowDBNull = true;
		
			dataColumn = table.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
		
			dataColumn = table.Columns.Add("IdNode", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
		
			
			bulkCopy.ColumnMappings.Add("IdParametroOperacion", "IdParametroOperacion" );
			
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion" );
			
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro" );
			
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion" );
			
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro" );
			
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion" );
			
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			
			foreach (ParametroOperacion entity in entities)
			{
				// Only entities in the Added state are copied. Modified and unchanged entities in
				// the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdParametroOperacion"] = entity.IdParametroOperacion;
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					row["NombreParametro"] = entity.NombreParametro;
					row["IdOperacion"] = entity.IdOperacion;
					row["ValorParametro"] = entity.ValorParametro;
					row["ObservacionesProduccion"] = entity.ObservacionesProduccion;
					row["IdSysInternal"] = entity.IdSysInternal;
					// IdNode needs an explicit DBNull because a DataRow does not accept a null
					// object. The string columns are assigned directly.
					row["IdNode"] = (object)entity.IdNode ?? System.DBNull.Value;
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
			// Entities are marked accepted only after WriteToServer returns. If the copy throws,
			// they stay in the Added state.
			foreach (ParametroOperacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
		
		/// 	Inserts a Obvobex.Altrix.Model.ParametroOperacion object into the database.
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroOperacion object to insert.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.ParametroOperacion object will be updated with
		/// any changes made to the object by the database, such as an auto increment value.
		/// If the Obvobex.Altrix.Model.ParametroOperacion object has been inserted successfully, the Obvobex.Altrix.Model.ParametroOperacion object property IsDirty is set to false.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOperacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_Insert");


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is an output parameter of 8 bytes for Int64. The database generates the
			// value, and it is read back after the call.
			database.AddOutParameter(commandWrapper, "@IdParametroOperacion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			// The nullable IdNode is sent as DBNull when it has no value.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroOperacion));
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// stored procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			// The value starts at -1 but is overwritten by the row count, so the method returns
			// false only when zero rows are affected.
			int returnValue = -1;
			if (transactionManager != null)
			{
				returnValue = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnValue = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			object oIdParametroOperacion = (object)database.GetParameterValue(commandWrapper, "@IdParametroOperacion");
			// The unboxing cast to long throws if the procedure leaves the output parameter as
			// DBNull.
			entity.IdParametroOperacion = (long) oIdParametroOperacion;
			entity.AcceptChanges();
					
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(returnValue);
		}

		#endregion
		
		#region Save Methods

		/// <summary>
		/// 	Saves the changes made in a Obvobex.Altrix.Model.ParametroOperacion object into the database.
		/// </summary>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroOperacion object to update.</param>
		///	<remarks>
		///		Update() is used to commit all the changes made on a Obvobex.Altrix.Model.ParametroOperacion object into the datasource
		///		by using the UPDATE Stored Procedure. 
		///	</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroOperacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the Command object
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroOperacion_Update");


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdParametroOperacion", DbType.Int64, entity.IdParametroOperacion);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroOperacion));
			
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			int returnValue = 0;
		   
			if (transactionManager != null)
			{
				returnValue = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnValue = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs even when zero rows were updated, so the entity looks clean
			// although the return value is false.
			entity.AcceptChanges();
			return Convert.ToBoolean(returnValue);
		}	
		
		#endregion
	}
	
	#endregion
}
