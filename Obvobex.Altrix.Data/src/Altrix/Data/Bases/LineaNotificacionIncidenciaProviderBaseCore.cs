#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaNotificacionIncidenciaProviderBase"/> implementation.
	/// It implements the abstract methods defined in the abstract class "EntityProviderBase".
	///</summary>
	public class LineaNotificacionIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaNotificacionIncidencia, Obvobex.Altrix.Model.LineaNotificacionIncidenciaKey>
	{		
		#region Declarations
		private string _connectionString;
		#endregion
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaNotificacionIncidenciaProviderBaseCore"/> class.
		/// </summary>
		public LineaNotificacionIncidenciaProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		///<summary>
		/// The name of the database connection string for this instance.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region GetAll
		
		/// <summary>
		///		Gets All LineaNotificacionIncidencia objects 
		/// </summary>
		/// <param name="transactionManager">
		///		A <see cref="TransactionManager"/> object.
		///	</param>
		/// <returns>A <see cref="TList"/> of <c>LineaNotificacionIncidencia</c> class.</returns>
		public override TList<LineaNotificacionIncidencia> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database=new SqlDatabase(_connectionString);
			DbCommand commandWrapper=StoredProcedureProvider.GetCommandWrapper(database,"LineaNotificacionIncidencia_Get_List");
			IDataReader reader=null;
			TList<LineaNotificacionIncidencia> tmp=new TList<LineaNotificacionIncidencia>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll",tmp));
				// With a transaction manager the reader runs on that manager's connection and
				// transaction; without one it runs on a new connection from the connection string.
				if(transactionManager!=null)
				{
					reader=Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
				Fill(reader,tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll",tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader!=null) reader.Close(); commandWrapper=null;
			}
			return tmp;
		}
		
		#endregion

		#region Delete Methods

		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaNotificacionIncidenciaKey key)
		{
			// The composite key is reduced to its single Int64 column.
			return Delete(transactionManager, key.IdLineaNotificacionIncidencia);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaNotificacionIncidencia">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaNotificacionIncidencia)
		{
			// A null transaction manager makes the delete run on its own connection through the
			// database object.
			return Delete(null, _idLineaNotificacionIncidencia);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaNotificacionIncidencia">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaNotificacionIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper=StoredProcedureProvider.GetCommandWrapper(database,"LineaNotificacionIncidencia_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaNotificacionIncidencia", DbType.Int64, _idLineaNotificacionIncidencia);
			// The requesting event is raised before the command runs, so handlers see the command
			// with its parameters already set.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results=0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A row count of zero means no row matched the key and gives false; any other count
			// gives true.
			if (results == 0) { return false; }
			commandWrapper=null;		
			return Convert.ToBoolean(results);		
		}

		#endregion

	#region Custom Methods
		
		
		/// <summary>
		///	Gets rows from the datasource based on the IDX_IdDepartamentoNotificacionIncidencia index.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaNotificacionIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> GetByIdDepartamento(System.String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
						
		/// <summary>
		///	Gets rows from the datasource based on the IDX_IdDepartamentoNotificacionIncidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaNotificacionIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database=new SqlDatabase(_connectionString);
			DbCommand commandWrapper=StoredProcedureProvider.GetCommandWrapper(database,"LineaNotificacionIncidencia_GetByIdDepartamento");
			
			Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> tmp = new Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia>();
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			IDataReader reader=null;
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close(); commandWrapper=null;
			}
			return tmp;			
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IDX_NotificadoANotificacionIncidencia index.
		/// </summary>
		/// <param name="_notificadoA"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaNotificacionIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> GetByNotificadoA(System.String _notificadoA)
		{
			return GetByNotificadoA(null, _notificadoA);
		}
						
		/// <summary>
		///	Gets rows from the datasource based on the IDX_NotificadoANotificacionIncidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_notificadoA"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaNotificacionIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> GetByNotificadoA(TransactionManager transactionManager, System.String _notificadoA)
		{
			SqlDatabase database=new SqlDatabase(_connectionString);
			DbCommand commandWrapper=StoredProcedureProvider.GetCommandWrapper(database,"LineaNotificacionIncidencia_GetByNotificadoA");
			
			Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> tmp = new Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia>();
			database.AddInParameter(commandWrapper, "@NotificadoA", DbType.String, _notificadoA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNotificadoA", tmp));
			IDataReader reader=null;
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNotificadoA", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close(); commandWrapper=null;
			}
			return tmp;			
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IDX_IdNotificacionIncidenciaNotificacionIncidencia index.
		/// </summary>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaNotificacionIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> GetByIdNotificacionIncidencia(System.Int64 _idNotificacionIncidencia)
		{
			return GetByIdNotificacionIncidencia(null, _idNotificacionIncidencia);
		}
						
		/// <summary>
		///	Gets rows from the datasource based on the IDX_IdNotificacionIncidenciaNotificacionIncidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaNotificacionIncidencia objects.</returns>
		public Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> GetByIdNotificacionIncidencia(TransactionManager transactionManager, System.Int64 _idNotificacionIncidencia)
		{
			SqlDatabase database=new SqlDatabase(_connectionString);
			DbCommand commandWrapper=StoredProcedureProvider.GetCommandWrapper(database,"LineaNotificacionIncidencia_GetByIdNotificacionIncidencia");
			
			Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> tmp = new Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia>();
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, _idNotificacionIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNotificacionIncidencia", tmp));
			IDataReader reader=null;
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
                Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNotificacionIncidencia", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close(); commandWrapper=null;
			}
			return tmp;			
		}
		
		#endregion
			
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaNotificacionIncidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaNotificacionIncidenciaKey key)
		{
		    return GetByIdLineaNotificacionIncidencia(transactionManager, key.IdLineaNotificacionIncidencia);
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the PK_LineaNotificacionIncidencia index.
		/// </summary>
		/// <param name="_idLineaNotificacionIncidencia"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of <see cref="LineaNotificacionIncidencia"/> class</returns>
		public Obvobex.Altrix.Model.LineaNotificacionIncidencia GetByIdLineaNotificacionIncidencia(TransactionManager transactionManager, System.Int64 _idLineaNotificacionIncidencia)
		{
			SqlDatabase database=new SqlDatabase(_connectionString);
			DbCommand commandWrapper=StoredProcedureProvider.GetCommandWrapper(database,"LineaNotificacionIncidencia_GetByIdLineaNotificacionIncidencia");
			
			Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia> tmp = new Obvobex.Altrix.Model.TList<LineaNotificacionIncidencia>();
			database.AddInParameter(commandWrapper, "@IdLineaNotificacionIncidencia", DbType.Int64, _idLineaNotificacionIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaNotificacionIncidencia", tmp));
			IDataReader reader=null;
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
                Fill(reader, tmp);
			    OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaNotificacionIncidencia", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close(); commandWrapper=null;
			}
			// One row gives the entity, none gives null, and more than one throws, because the
			// primary key should match at most one row.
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
		/// Fill a TList&lt;LineaNotificacionIncidencia&gt; From a DataReader.
		/// </summary> 
		/// <param name="reader">The <see cref="IDataReader"/> with the data.</param>
		/// <param name="rows">TList&lt;LineaNotificacionIncidencia&gt; to fill.</param>
		/// <returns>TList&lt;LineaNotificacionIncidencia&gt; with the data.</returns>
		public static TList<LineaNotificacionIncidencia> Fill(IDataReader reader, TList<LineaNotificacionIncidencia> rows)
		{
			 // Custom fields are looked up once per call, not per row, and are read by column name
			 // after the fixed columns; a null list means the type has none.
			 TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaNotificacionIncidencia));
			 
			// List change notifications are held back while rows are added, so bound consumers see
			// one refresh instead of one per row.
			rows.RaiseListChangedEvents = false;
			  // Columns are read by position 0 to 6, so the stored procedures must return
			  // IdLineaNotificacionIncidencia, TipoNotificacionIncidencia, NotificadoA,
			  // EstadoNotificacionIncidencia, MotivoEstado, IdDepartamento and
			  // IdNotificacionIncidencia in exactly that order.
			  while (reader.Read())
			  {
			  	LineaNotificacionIncidencia c = new LineaNotificacionIncidencia();
				// Entity events stay off while the properties are set, so loading a row does not
				// raise change notifications.
				c.SuppressEntityEvents = true;
				c.IdLineaNotificacionIncidencia = (System.Int64)reader[0];
				// The original key is recorded so a later Update can find this row even if the key
				// property is changed.
				c.OriginalIdLineaNotificacionIncidencia = c.IdLineaNotificacionIncidencia;
				c.TipoNotificacionIncidencia = (System.Int32)reader[1];
				c.NotificadoA = (System.String)reader[2];
				c.EstadoNotificacionIncidencia = (System.Int32)reader[3];
				// MotivoEstado and IdDepartamento are the only nullable columns; a DBNull in any
				// other column makes its cast throw.
				c.MotivoEstado = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.IdDepartamento = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdNotificacionIncidencia = (System.Int64)reader[6];
				if(customFields != null)
				{
					foreach(LineaTabla customProperty in customFields)
					{
						// Each custom field must exist as a column in the result set, or
						// GetOrdinal throws.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				// Accepting changes marks the loaded entity as unchanged, so it is not seen as new
				// or modified on the next save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			  }
			 rows.RaiseListChangedEvents = true;
		  return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaNotificacionIncidencia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load data from.</param>
		/// <param name="entity">The <see cref="LineaNotificacionIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaNotificacionIncidencia entity)
		{
		  // With no row in the reader the entity is left as it was.
		  if (!reader.Read()) return;
		
			entity.IdLineaNotificacionIncidencia = (System.Int64)reader[0];
			// Positions 0 to 6 must match the order used in Fill; the original key here is read by
			// name from the same column.
			entity.OriginalIdLineaNotificacionIncidencia = (System.Int64)reader["IdLineaNotificacionIncidencia"];
			entity.TipoNotificacionIncidencia = (System.Int32)reader[1];
			entity.NotificadoA = (System.String)reader[2];
			entity.EstadoNotificacionIncidencia = (System.Int32)reader[3];
			entity.MotivoEstado = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.IdDepartamento = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdNotificacionIncidencia = (System.Int64)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaNotificacionIncidencia"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load data from.</param>
		/// <param name="entity">The <see cref="LineaNotificacionIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, LineaNotificacionIncidencia entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaNotificacionIncidencia = (System.Int64)dataRow["IdLineaNotificacionIncidencia"];
			entity.OriginalIdLineaNotificacionIncidencia = (System.Int64)dataRow["IdLineaNotificacionIncidencia"];
			entity.TipoNotificacionIncidencia = (System.Int32)dataRow["TipoNotificacionIncidencia"];
			entity.NotificadoA = (System.String)dataRow["NotificadoA"];
			entity.EstadoNotificacionIncidencia = (System.Int32)dataRow["EstadoNotificacionIncidencia"];
			entity.MotivoEstado = Convert.IsDBNull(dataRow["MotivoEstado"]) ? null : (System.String)dataRow["MotivoEstado"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.IdNotificacionIncidencia = (System.Int64)dataRow["IdNotificacionIncidencia"];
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
		/// <param name="entity">LineaNotificacionIncidencia object.</param>
		/// <param name="deep">Boolean. True DeepLoads for first level, else not.</param>
		/// <param name="deepLoadType">Type of Deep Load. <see cref="DeepLoadType"/> enum.</param>
		/// <param name="childTypes">LineaNotificacionIncidencia child Type array for deep loading. If null, loads all types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaNotificacionIncidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// With a null entity nothing is loaded.
			if (entity == null)
			{
				return;
			}
			// PRIVATE members

			// Departamentos
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				// A null department id is passed as an empty string rather than null.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, (entity.IdDepartamento == null) ? string.Empty : (entity.IdDepartamento));

				// Deep load child collections  - O R M - M A N Y 
				if (deep && entity.IdDepartamentoSource != null)
				{
					// Children are skipped while the linked record is deep loaded, so the load
					// goes only one level and does not walk back through the linked record's own
					// collections.
					innerList.SkipChildren = true;

					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource as Obvobex.Altrix.Model.Departamentos, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}
			
			// Empleados
			if (CanDeepLoad(entity, "Empleados|NotificadoASource", deepLoadType, innerList) 
				&& entity.NotificadoASource == null)
			{
				// The employee is looked up by NotificadoA, so that column holds an employee id.
				entity.NotificadoASource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.NotificadoA);

				// Deep load child collections  - O R M - M A N Y 
				if (deep && entity.NotificadoASource != null)
				{
					innerList.SkipChildren = true;

					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.NotificadoASource as Obvobex.Altrix.Model.Empleados, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}
			
			// NotificacionIncidencia
			if (CanDeepLoad(entity, "NotificacionIncidencia|IdNotificacionIncidenciaSource", deepLoadType, innerList) 
				&& entity.IdNotificacionIncidenciaSource == null)
			{
				entity.IdNotificacionIncidenciaSource = DataRepository.NotificacionIncidenciaProvider.GetByIdNotificacionIncidencia(transactionManager, entity.IdNotificacionIncidencia);

				// Deep load child collections  - Is 1 To 1 
				if (deep && entity.IdNotificacionIncidenciaSource != null)
				{
					innerList.SkipChildren = true;

					DataRepository.NotificacionIncidenciaProvider.DeepLoad(transactionManager, entity.IdNotificacionIncidenciaSource as Obvobex.Altrix.Model.NotificacionIncidencia, deep, deepLoadType, childTypes, innerList);

					innerList.SkipChildren = false;
				}
			}
			
			//used to hold DeepLoad method delegates and fire after all DeepLoads have been completed.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();			


			// We call the Deep Method after all Deep Loads have completed.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region Dynamic Methods

		/// <summary>
		/// Finds a list of rows from the DataSource by applying a set of <see cref="FilterParameter"/> using
		/// the AND operator and can be ordered
		/// </summary>
		/// <remarks>
		/// Operators are defined in the <see cref="FilterParameter"/> class which resides in the Entity layer.
		/// The returned <see cref="TList"/> is server to client safe.
		/// </remarks>
		///<param name="parameters">A collection of <see cref="FilterParameter"/> objects.</param>
		/// <param name="orderBy">Specify the column to sort on and the direction.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A disConnected <see cref="TList"/> object with the records.</returns>
		/// <exception cref="ProviderException"></exception>
		public override TList<LineaNotificacionIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection centinelParameters = null;

			// A null filter collection becomes an empty one, so the search runs with no conditions
			// and returns every row.
			if (parameters == null)
				centinelParameters = new SqlFilterParameterCollection();
			else
				centinelParameters = parameters.GetParameters();
	
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filters and the sort text, and the
			// filter values are then added as parameters with matching names.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaNotificacionIncidencia_Find_Dynamic", typeof(LineaNotificacionIncidenciaColumn), centinelParameters, orderBy);

			foreach (SqlFilterParameter param in centinelParameters)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<LineaNotificacionIncidencia> tmp = new TList<LineaNotificacionIncidencia>();
			OnDataRequesting(new CommandEventArgs(commandWrapper,"Find", tmp));

			IDataReader reader=null;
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper,"Find", tmp));
			}
			finally
			{
				if (reader!=null) reader.Close(); commandWrapper=null;
			}

			return tmp;
		}
		#endregion Dynamic Methods

		#region BulkInsert Methods
		
		/// <summary>
		/// Inserts a collection of LineaNotificacionIncidencia objects to the data source.
		/// The operation is encapsulated in an explicit <see cref="TransactionManager"/> 
		/// transaction.
		/// Common Language Specification (CLS) Compliant.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> which contains the connection and transaction information.</param>
		/// <param name="entities">The <see cref="TList{LineaNotificacionIncidencia}"/> containing the objects to save.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaNotificacionIncidencia> entities)
		{

			SqlBulkCopy bulkCopy = null;
			// A bulk copy cannot join the transaction manager's transaction object directly, so it
			// is given the underlying connection and transaction; the manager must also be open.
			if ((transactionManager != null) && transactionManager.IsOpen)
			{
				// Bulk Copy Class wont work with the DataBlocks Transaction Object, so this is a work around
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction ;
				
				// CheckConstraints makes the server check table constraints during the copy, so a
				// bad row fails the write.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				// More efficient operation that will not work within an explicit transaction
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, here 360, which is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaNotificacionIncidencia";
			
			// Create and set the column mappings
			System.Data.DataTable dataTable = new System.Data.DataTable() ;
			System.Data.DataColumn dataColumn ;
			
			// The column names and types must match the destination table, because each mapping
			// below pairs a source column with the destination column of the same name.
			dataColumn = dataTable.Columns.Add("IdLineaNotificacionIncidencia", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("TipoNotificacionIncidencia", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("NotificadoA", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("EstadoNotificacionIncidencia", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("MotivoEstado", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("IdNotificacionIncidencia", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			bulkCopy.ColumnMappings.Add("IdLineaNotificacionIncidencia", "IdLineaNotificacionIncidencia");
			bulkCopy.ColumnMappings.Add("TipoNotificacionIncidencia", "TipoNotificacionIncidencia");
			bulkCopy.ColumnMappings.Add("NotificadoA", "NotificadoA");
			bulkCopy.ColumnMappings.Add("EstadoNotificacionIncidencia", "EstadoNotificacionIncidencia");
			bulkCopy.ColumnMappings.Add("MotivoEstado", "MotivoEstado");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("IdNotificacionIncidencia", "IdNotificacionIncidencia");
			
			// Fill the DataTable
			foreach (LineaNotificacionIncidencia entity in entities)
			{
				// Only entities in the Added state are copied; changed or deleted entities are
				// ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();
					dataRow["IdLineaNotificacionIncidencia"] = entity.IdLineaNotificacionIncidencia;
					dataRow["TipoNotificacionIncidencia"] = entity.TipoNotificacionIncidencia;
					dataRow["NotificadoA"] = entity.NotificadoA;
					dataRow["EstadoNotificacionIncidencia"] = entity.EstadoNotificacionIncidencia;
					// A null MotivoEstado or IdDepartamento is allowed because those two columns
					// accept DBNull.
					dataRow["MotivoEstado"] = entity.MotivoEstado;
					dataRow["IdDepartamento"] = entity.IdDepartamento;
					dataRow["IdNotificacionIncidencia"] = entity.IdNotificacionIncidencia;
					dataTable.Rows.Add(dataRow);
				}
			}
		
			// Write to the Database
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Only after the write succeeds are the added entities marked unchanged; if the write
			// throws, they keep their Added state.
			foreach (LineaNotificacionIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaNotificacionIncidencia = entity.IdLineaNotificacionIncidencia;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.LineaNotificacionIncidencia object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaNotificacionIncidencia object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaNotificacionIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaNotificacionIncidencia_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// IdLineaNotificacionIncidencia is sent as an input, so the caller must set the key
			// before inserting.
			database.AddInParameter(commandWrapper, "@IdLineaNotificacionIncidencia", DbType.Int64, entity.IdLineaNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@TipoNotificacionIncidencia", DbType.Int32, entity.TipoNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@NotificadoA", DbType.String, entity.NotificadoA);
			database.AddInParameter(commandWrapper, "@EstadoNotificacionIncidencia", DbType.Int32, entity.EstadoNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@MotivoEstado", DbType.String, entity.MotivoEstado);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, entity.IdNotificacionIncidencia);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaNotificacionIncidencia));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, with
					// its type taken from the field's source.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			
			// After the insert the current key becomes the original key, so a later Update finds
			// the row by it.
			entity.OriginalIdLineaNotificacionIncidencia = entity.IdLineaNotificacionIncidencia;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A non-zero row count gives true and zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaNotificacionIncidencia object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaNotificacionIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaNotificacionIncidencia_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaNotificacionIncidencia", DbType.Int64, entity.IdLineaNotificacionIncidencia);
			// Both the current and the original key are sent, so the procedure can find the row by
			// its old key even if the key has changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaNotificacionIncidencia", DbType.Int64, entity.OriginalIdLineaNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@TipoNotificacionIncidencia", DbType.Int32, entity.TipoNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@NotificadoA", DbType.String, entity.NotificadoA);
			database.AddInParameter(commandWrapper, "@EstadoNotificacionIncidencia", DbType.Int32, entity.EstadoNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@MotivoEstado", DbType.String, entity.MotivoEstado);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, entity.IdNotificacionIncidencia);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaNotificacionIncidencia));
			if (customFields != null)
			{
				foreach (LineaTabla customProperty in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			
			// Once updated, the new key becomes the original key for the next update.
			entity.OriginalIdLineaNotificacionIncidencia = entity.IdLineaNotificacionIncidencia;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here changes are accepted after the requested event, so handlers still see the
			// entity in its modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods		
		/// <summary>
		/// Deep Save the entire object graph of the LineaNotificacionIncidencia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and save an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="LineaNotificacionIncidencia"/> instance</param>
		/// <param name="deepSaveType">Type of Deep Load</param>
		/// <param name="childTypes">Type array of child types to exclusively Deep Save.  Null value will save all.</param>
		/// <param name="innerList">A  collection of child types for easy access.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaNotificacionIncidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Recommended implementation, Object Graph is inserted/updated n Level Deep with heirarchy level management
			if (entity == null)
			{
				// A null entity gives false and nothing is saved.
				return false;
			}

			// PRIVATE members

			// Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				// After the department is saved its id is copied back, so a new or changed
				// department carries into IdDepartamento.
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			
			// Empleados
			if (CanDeepSave(entity, "Empleados|NotificadoASource", deepSaveType, innerList) 
				&& entity.NotificadoASource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.NotificadoASource);
				// After the employee is saved its id is copied into NotificadoA.
				entity.NotificadoA = entity.NotificadoASource.IdEmpleado;
			}
			
			// NotificacionIncidencia
			if (CanDeepSave(entity, "NotificacionIncidencia|IdNotificacionIncidenciaSource", deepSaveType, innerList) 
				&& entity.IdNotificacionIncidenciaSource != null)
			{
				DataRepository.NotificacionIncidenciaProvider.Save(transactionManager, entity.IdNotificacionIncidenciaSource);
				entity.IdNotificacionIncidencia = entity.IdNotificacionIncidenciaSource.IdNotificacionIncidencia;
			}
			
			// An entity that is not deleted is saved after its parents so their keys are in place.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			//used to hold DeepSave method delegates and fire after all DeepSaves have been completed.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();			

			// We call the Deep Method after all Deep Saves have completed.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// From within DeepSave methods you should call this method to be sure of the operation.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			deepHandles = null;
			// The result is true whenever the entity is not null; the save results themselves are
			// not checked.
			return true;
		}
		#endregion
	} // end class
} // end namespace
