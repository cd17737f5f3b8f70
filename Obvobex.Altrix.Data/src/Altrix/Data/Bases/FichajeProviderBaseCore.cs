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
	/// This class is the base class for any <see cref="FichajeProviderBase"/> implementation.
	/// It exposes common functionality defined in the <see cref="EntityProviderBase"/> class.
	/// </summary>
	public class FichajeProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Fichaje, Obvobex.Altrix.Model.FichajeKey>
	{	
		#region Private Members
		
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="FichajeProviderBaseCore"/> class.
		/// This constructor accepts a connection string that will be used to access the data.
		///</summary>
		public FichajeProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		///<summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns> 	
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the current connection string, so a change
			// to ConnectionString applies to the next call with no need to rebuild the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_Get_List");
			IDataReader reader = null;
						Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				// A non-null transaction manager runs the command on its open connection and
				// transaction. Otherwise the database opens its own connection for this single
				// call.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill raises no per-row list events while it reads. Every loaded punch is marked
				// unchanged, so a later Save has nothing to write unless the caller edits it.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when the command or Fill throws, which frees the
				// connection it holds. An empty result still returns an empty list, never null.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FichajeKey key)
		{
			return Delete(transactionManager, key.IdSysFichaje);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysFichaje">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysFichaje)
		{
			return Delete(null, _idSysFichaje);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFichaje">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(TransactionManager transactionManager, long _idSysFichaje)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure takes only the primary key. The returned row count decides the result.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_Delete");				database.AddInParameter(commandWrapper, "@IdSysFichaje", DbType.Int64, _idSysFichaje);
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
			
			// Zero rows affected means no punch had that key. The method then returns false rather
			// than throwing.
			if (returnValue == 0)
				return false;
			
			commandWrapper = null;
			// Any non-zero count gives true. If the procedure affects more than one row, for
			// example 2, the result is still true.
			return System.Convert.ToBoolean(returnValue);
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje_IdCalendario index.
		/// </summary>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdCalendario(System.Nullable<System.Int64> _idCalendario)
		{
			return GetByIdCalendario(null, _idCalendario);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje_IdCalendario index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdCalendario(TransactionManager transactionManager, System.Nullable<System.Int64> _idCalendario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_GetByIdCalendario");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
			// A null calendario id is passed as a null parameter value. Which rows match null then
			// depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendario", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendario", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje_IdJornada index.
		/// </summary>
		/// <param name="_idJornada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdJornada(System.Nullable<System.Int32> _idJornada)
		{
			return GetByIdJornada(null, _idJornada);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje_IdJornada index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdJornada(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_GetByIdJornada");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
			// The shift id is sent as Int32, while the calendar id above is Int64. Each parameter
			// type must match the column type in the procedure.
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, _idJornada);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
			
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje_IdTipoFestivo index.
		/// </summary>
		/// <param name="_idTipoFestivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdTipoFestivo(System.Nullable<System.Int32> _idTipoFestivo)
		{
			return GetByIdTipoFestivo(null, _idTipoFestivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje_IdTipoFestivo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoFestivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdTipoFestivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoFestivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_GetByIdTipoFestivo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, _idTipoFestivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoFestivo", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoFestivo", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Fichaje Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FichajeKey key)
		{
			// Get by key yields null when no row exists. It throws a DataException when the key
			// matches more than one row.
			return GetByIdSysFichaje(transactionManager, key.IdSysFichaje);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Fichaje index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_GetByIdEmpleado");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
			// The employee id is a string key, sent as DbType.String. This is unlike the numeric
			// keys of the other lookups.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFichaje">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Fichaje GetByIdSysFichaje(TransactionManager transactionManager, System.Int64 _idSysFichaje)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_GetByIdSysFichaje");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
			database.AddInParameter(commandWrapper, "@IdSysFichaje", DbType.Int64, _idSysFichaje);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFichaje", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFichaje", tmp));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			// The primary-key lookup must find at most one row. Zero rows gives null, and two or
			// more means the key is not unique, so it throws.
			if ( tmp.Count == 1 )
				return tmp[0];
			else if ( tmp.Count == 0 )
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;Fichaje&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">SqlDataReader with data</param>
		/// <param name="rows">TList&lt;Fichaje&gt; to fill.</param>
		/// <returns>TList&lt;Fichaje&gt; with data.</returns>
		public static TList<Fichaje> Fill(IDataReader reader, TList<Fichaje> rows)
		{
			// Custom fields are looked up once per Fill call, not once per row. Each one must
			// appear in the result set as a column with the same name, or GetOrdinal throws.
			TList<LineaTabla> customFieldsInfo = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Fichaje));
			
			// List-changed events are turned off while rows are added, so bound listeners are not
			// notified once per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Fichaje c = new Fichaje();
				((EntityBaseCore)c).SuppressEntityEvents = true;
				
				// Columns are read by position, so the procedure must return them in exactly this
				// order: IdSysFichaje, IdEmpleado, FechaFichaje, IdFichaje, TipoFichaje,
				// IdCalendario, IdJornada, IdTipoFestivo, Orden, IdSysInternal, OrigenFichaje.
				c.IdSysFichaje = (System.Int64)reader[0];
				c.IdEmpleado = (System.String)reader[1];
				c.FechaFichaje = (System.DateTime)reader[2];
				c.IdFichaje = (System.Int64)reader[3];
				c.TipoFichaje = (System.Int32)reader[4];
				// Only calendar, shift and holiday type may be null. A DBNull in any other column
				// fails the cast with an InvalidCastException.
				c.IdCalendario = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
				c.IdJornada = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				c.IdTipoFestivo = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
				c.Orden = (System.Int32)reader[8];
				c.IdSysInternal = (System.Boolean)reader[9];
				c.OrigenFichaje = (System.Int32)reader[10];
				
				if (customFieldsInfo != null)
				{
					foreach(LineaTabla lt in customFieldsInfo)
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				}
				
				// AcceptChanges comes after every field is set, so the new entity starts out
				// unchanged and not as added.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// This line is not reached if Read or a cast throws, and the list then keeps its
			// events turned off.
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
        
		/// <summary>
		/// Refreshes the <see cref="Fichaje"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Fichaje object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Fichaje entity)
		{
			// Only the first row is read. If the reader is empty, the entity is left untouched and
			// no error is raised.
			if (reader.Read())
			{
				// This uses the same column positions as Fill, so both must change together if the
				// procedure's column list changes.
				entity.IdSysFichaje = (System.Int64)reader[0];
				entity.IdEmpleado = (System.String)reader[1];
				entity.FechaFichaje = (System.DateTime)reader[2];
				entity.IdFichaje = (System.Int64)reader[3];
				entity.TipoFichaje = (System.Int32)reader[4];
				entity.IdCalendario = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
				entity.IdJornada = (reader.IsDBNull(6))?null:(System.Int32?)reader[6];
				entity.IdTipoFestivo = (reader.IsDBNull(7))?null:(System.Int32?)reader[7];
				entity.Orden = (System.Int32)reader[8];
				entity.IdSysInternal = (System.Boolean)reader[9];
				entity.OrigenFichaje = (System.Int32)reader[10];
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// Refreshes the <see cref="Fichaje"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Fichaje object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Fichaje entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Here columns are read by name, so the order of the DataSet columns does not matter,
			// but the names must match exactly.
			entity.IdSysFichaje = (System.Int64)dataRow["IdSysFichaje"];
			entity.IdEmpleado = (System.String)dataRow["IdEmpleado"];
			entity.FechaFichaje = (System.DateTime)dataRow["FechaFichaje"];
			entity.IdFichaje = (System.Int64)dataRow["IdFichaje"];
			entity.TipoFichaje = (System.Int32)dataRow["TipoFichaje"];
			entity.IdCalendario = Convert.IsDBNull(dataRow["IdCalendario"]) ? null : (System.Int64?)dataRow["IdCalendario"];
			entity.IdJornada = Convert.IsDBNull(dataRow["IdJornada"]) ? null : (System.Int32?)dataRow["IdJornada"];
			entity.IdTipoFestivo = Convert.IsDBNull(dataRow["IdTipoFestivo"]) ? null : (System.Int32?)dataRow["IdTipoFestivo"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.OrigenFichaje = (System.Int32)dataRow["OrigenFichaje"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collection names in PropertyCollection.
		/// </summary>
		/// <remarks>
		/// Use this method to load a  <see cref="IEntity"/> type and it's child property
		/// collections. The child  <see cref="IEntity"/> objects data will be filled 
		/// based on the property names in the  <see cref="PropertyCollection"/> and 
		/// the dept of the child type graph. The child levels of secondary child types are
		/// not affected.
		/// </remarks>
		/// <param name="transactionManager">Specifies a <see cref="TransactionManager"/> object. The operation will be executed in the specified transaction.</param>
		/// <param name="entity"><see cref="Fichaje"/> object.</param>
		/// <param name="deep">Boolean. true to recursively deep save all child types of entity; otherwise, false.</param>
		/// <param name="deepLoadType">An <see cref="DeepLoadType"/>.</param> 
		/// <param name="childTypes"><see cref="Type"/>[] of child types to deep load.</param>
		/// <param name="innerList"><see cref="DeepSession"/> cache collection.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Fichaje entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Composite Parent Properties
			
			//Load Composite Parent Property Calendario
			if (CanDeepLoad(entity, "Calendario|IdCalendarioSource", deepLoadType, innerList) && entity.IdCalendarioSource == null)
			{
				// A null calendar id is sent as 0. A punch with no calendar therefore looks up id
				// 0 and gets whatever that lookup returns, usually null.
				entity.IdCalendarioSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, (entity.IdCalendario ?? (long)0));
				
				if (deep && entity.IdCalendarioSource != null)
				{
					// SkipChildren stays set while the parent's own DeepLoad runs, so only that
					// entity's parent properties are loaded and not its child collections.
					innerList.SkipChildren = true;
					DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioSource, deep, deepLoadType, childTypes, innerList);
					// SkipChildren is reset only on the normal path. An exception in the nested
					// DeepLoad leaves it set to true on the shared session.
					innerList.SkipChildren = false;
				}
			}
			//Load Composite Parent Property Empleados
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			//Load Composite Parent Property Jornada
			if (CanDeepLoad(entity, "Jornada|IdJornadaSource", deepLoadType, innerList) && entity.IdJornadaSource == null)
			{
				entity.IdJornadaSource = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, (entity.IdJornada ?? (int)0));
				
				if (deep && entity.IdJornadaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			//Load Composite Parent Property TipoFestivo
			if (CanDeepLoad(entity, "TipoFestivo|IdTipoFestivoSource", deepLoadType, innerList) && entity.IdTipoFestivoSource == null)
			{
				entity.IdTipoFestivoSource = DataRepository.TipoFestivoProvider.GetByIdTipoFestivo(transactionManager, (entity.IdTipoFestivo ?? (int)0));
				
				if (deep && entity.IdTipoFestivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoFestivoProvider.DeepLoad(transactionManager, entity.IdTipoFestivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region DeepLoad Method call
			// The dictionary is created empty and nothing is added to it, so the loop that follows
			// never runs.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion
        }

		#endregion
		
		#region Custom Methods
		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Query parameters.</param>
		/// <param name="orderBy">SQL formatted ORDER BY.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Fichaje objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			IDataReader reader = null;
			SqlFilterParameterCollection validatedParameters;
			// A null filter is treated as an empty parameter set and not as an error.
			if (parameters == null)
				validatedParameters = new SqlFilterParameterCollection();
			else
				validatedParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the column enum, the filters and orderBy. The
			// parameters added next must use the same names the builder put into that text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_Find_Dynamic", typeof(Obvobex.Altrix.Model.FichajeColumn), validatedParameters, orderBy);
			
			foreach(SqlFilterParameter parameter in validatedParameters)
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje>();
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
			    OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk insert multiple rows from a collection.
		/// </summary>
		/// <param name="transactionManager">Specifies a <see cref="TransactionManager"/> to use during the operation.</param>
		/// <param name="entities">The collection to insert.</param>
		/// <remarks>This method is much faster then saving a TList&lt;Fichaje&gt; collection one item at a time.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Fichaje> entities)
		{
			SqlBulkCopy bc = null;
			
			// A bulk copy takes part in the caller's transaction only when the manager is open.
			// Otherwise it uses its own connection and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The casts rely on the manager wrapping SqlClient objects. Any other provider
				// gives null here.
				SqlConnection c = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction t = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy, which bulk copy otherwise skips.
				bc = new SqlBulkCopy(c, SqlBulkCopyOptions.CheckConstraints, t);
			}
			else
			{
				bc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds, that is six minutes, for the whole copy, while the
			// default is 30 seconds.
			bc.BulkCopyTimeout = 360;
			bc.DestinationTableName = "Fichaje";
			
			DataTable dt = new DataTable();
			
			// IdSysFichaje is copied from the entity and not assigned by the server. Added
			// entities must already hold unique key values.
			DataColumn IdSysFichajeColumn = dt.Columns.Add("IdSysFichaje", typeof(System.Int64));
			IdSysFichajeColumn.AllowDBNull = false;
			DataColumn IdEmpleadoColumn = dt.Columns.Add("IdEmpleado", typeof(System.String));
			IdEmpleadoColumn.AllowDBNull = false;
			DataColumn FechaFichajeColumn = dt.Columns.Add("FechaFichaje", typeof(System.DateTime));
			FechaFichajeColumn.AllowDBNull = false;
			DataColumn IdFichajeColumn = dt.Columns.Add("IdFichaje", typeof(System.Int64));
			IdFichajeColumn.AllowDBNull = false;
			DataColumn TipoFichajeColumn = dt.Columns.Add("TipoFichaje", typeof(System.Int32));
			TipoFichajeColumn.AllowDBNull = false;
			DataColumn IdCalendarioColumn = dt.Columns.Add("IdCalendario", typeof(System.Int64));
			IdCalendarioColumn.AllowDBNull = true;
			DataColumn IdJornadaColumn = dt.Columns.Add("IdJornada", typeof(System.Int32));
			IdJornadaColumn.AllowDBNull = true;
			DataColumn IdTipoFestivoColumn = dt.Columns.Add("IdTipoFestivo", typeof(System.Int32));
			IdTipoFestivoColumn.AllowDBNull = true;
			DataColumn OrdenColumn = dt.Columns.Add("Orden", typeof(System.Int32));
			OrdenColumn.AllowDBNull = false;
			DataColumn IdSysInternalColumn = dt.Columns.Add("IdSysInternal", typeof(System.Boolean));
			IdSysInternalColumn.AllowDBNull = false;
			DataColumn OrigenFichajeColumn = dt.Columns.Add("OrigenFichaje", typeof(System.Int32));
			OrigenFichajeColumn.AllowDBNull = false;
			
			
			// Columns are mapped by name, so the source column order does not need to match the
			// order of the table.
			bc.ColumnMappings.Add("IdSysFichaje", "IdSysFichaje");
			bc.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bc.ColumnMappings.Add("FechaFichaje", "FechaFichaje");
			bc.ColumnMappings.Add("IdFichaje", "IdFichaje");
			bc.ColumnMappings.Add("TipoFichaje", "TipoFichaje");
			bc.ColumnMappings.Add("IdCalendario", "IdCalendario");
			bc.ColumnMappings.Add("IdJornada", "IdJornada");
			bc.ColumnMappings.Add("IdTipoFestivo", "IdTipoFestivo");
			bc.ColumnMappings.Add("Orden", "Orden");
			bc.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			bc.ColumnMappings.Add("OrigenFichaje", "OrigenFichaje");
			
			foreach(Obvobex.Altrix.Model.Fichaje entity in entities)
			{
				// Only new entities are copied. Entities that were modified or deleted are
				// silently ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = dt.NewRow();
					
					dr["IdSysFichaje"] = entity.IdSysFichaje;
					dr["IdEmpleado"] = entity.IdEmpleado;
					dr["FechaFichaje"] = entity.FechaFichaje;
					dr["IdFichaje"] = entity.IdFichaje;
					dr["TipoFichaje"] = entity.TipoFichaje;
					dr["IdCalendario"] = entity.IdCalendario ?? (object)DBNull.Value;
					dr["IdJornada"] = entity.IdJornada ?? (object)DBNull.Value;
					dr["IdTipoFestivo"] = entity.IdTipoFestivo ?? (object)DBNull.Value;
					dr["Orden"] = entity.Orden;
					dr["IdSysInternal"] = entity.IdSysInternal;
					dr["OrigenFichaje"] = entity.OrigenFichaje;
					dt.Rows.Add(dr);
				}
			}
			
			// The whole set is sent in one WriteToServer call. If it fails, no entity has
			// AcceptChanges run on it, so they all remain Added.
			try
			{
				bc.WriteToServer(dt);
			}
			finally
			{
				bc.Close();
			}
			
			foreach(Obvobex.Altrix.Model.Fichaje entity in entities)
			{
				// The second pass marks the copied entities as unchanged only after the write
				// succeeds. The state test must match the one used when rows were chosen.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.Fichaje object into the database using a Obvobex.Altrix.Data.Bases.FichajeProviderBase object.
		/// Returns true if insert is successful.
		/// </summary>
		/// <param name="transactionManager">Specifies a <see cref="TransactionManager"/> to use during the operation.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Fichaje object to insert. The identity column will be updated with the new key value.</param>		
		/// <returns>A boolen indicating whether the insert succeeded or not.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Fichaje entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is an output parameter of size 8, the width of an Int64, which the procedure
			// fills with the new identity.
			database.AddOutParameter(commandWrapper, "@IdSysFichaje", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaFichaje", DbType.DateTime, entity.FechaFichaje);
			database.AddInParameter(commandWrapper, "@IdFichaje", DbType.Int64, entity.IdFichaje);
			database.AddInParameter(commandWrapper, "@TipoFichaje", DbType.Int32, entity.TipoFichaje);
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, (entity.IdCalendario == null) ? System.DBNull.Value : (object)entity.IdCalendario);
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, (entity.IdJornada == null) ? System.DBNull.Value : (object)entity.IdJornada);
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, (entity.IdTipoFestivo == null) ? System.DBNull.Value : (object)entity.IdTipoFestivo);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@OrigenFichaje", DbType.Int32, entity.OrigenFichaje);
			// Custom fields add one parameter each, named "@" plus the field name. The insert
			// procedure must declare every one of them.
			TList<LineaTabla> customFieldsInfo = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Fichaje));
			
			if (customFieldsInfo != null)
			{
				foreach(LineaTabla lt in customFieldsInfo)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource)  , entity.CustomFields[lt.Campo]);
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
			
			// The new key is read only after execution. If the procedure leaves it null, the cast
			// to Int64 throws and the entity keeps its Added state.
			object _IdSysFichaje = database.GetParameterValue(commandWrapper, "@IdSysFichaje");
			entity.IdSysFichaje = (System.Int64)_IdSysFichaje;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The row count becomes a bool, so 0 rows means false, but the entity has already had
			// AcceptChanges applied.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a Obvobex.Altrix.Model.Fichaje object into the database using a Obvobex.Altrix.Data.Bases.FichajeProviderBase object.
		/// Returns true if insert is successful.
		/// </summary>
		/// <param name="transactionManager">Specifies a <see cref="TransactionManager"/> to use during the operation.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Fichaje object to update.</param>
		/// <returns>A boolen indicating whether the update succeeded or not.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Fichaje entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Fichaje_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysFichaje", DbType.Int64, entity.IdSysFichaje);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaFichaje", DbType.DateTime, entity.FechaFichaje);
			database.AddInParameter(commandWrapper, "@IdFichaje", DbType.Int64, entity.IdFichaje);
			database.AddInParameter(commandWrapper, "@TipoFichaje", DbType.Int32, entity.TipoFichaje);
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, (entity.IdCalendario == null) ? System.DBNull.Value : (object)entity.IdCalendario);
			database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, (entity.IdJornada == null) ? System.DBNull.Value : (object)entity.IdJornada);
			database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, (entity.IdTipoFestivo == null) ? System.DBNull.Value : (object)entity.IdTipoFestivo);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@OrigenFichaje", DbType.Int32, entity.OrigenFichaje);
			TList<LineaTabla> customFieldsInfo = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Fichaje));
			
			if (customFieldsInfo != null)
			{
				foreach(LineaTabla lt in customFieldsInfo)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource)  , entity.CustomFields[lt.Campo]);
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
			
			// AcceptChanges runs even when no row was updated. The entity then looks saved while
			// the method returns false.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Fichaje object with criteria based of a list of
		/// child property names to determine what child objects to save.
		/// </summary>
		/// <param name="transactionManager">Specifies a <see cref="TransactionManager"/> object. The operation will be executed in the specified transaction.</param>		
		/// <param name="entity">Obvobex.Altrix.Model.Fichaje object.</param>
		/// <param name="deepSaveType"> A <see cref="DeepSaveType"/> which contains the property names of child <see cref="IEntity"/> collections to Save during the operation.</param>
		/// <param name="childTypes"><see cref="Type"/>[] of child types.</param>
		/// <param name="innerList"><see cref="DeepSession"/> cache collection.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Fichaje entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Composite Parents

			// Each parent is saved before the punch, so a new parent's generated key can be copied
			// into the punch's foreign key before the punch is written.
			if (CanDeepSave(entity, "Calendario|IdCalendarioSource", deepSaveType, innerList) && entity.IdCalendarioSource != null)
			{
				DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioSource);
				entity.IdCalendario = entity.IdCalendarioSource.IdCalendario;
			}
		
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
		
			if (CanDeepSave(entity, "Jornada|IdJornadaSource", deepSaveType, innerList) && entity.IdJornadaSource != null)
			{
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornadaSource);
				entity.IdJornada = entity.IdJornadaSource.IdJornada;
			}
		
			if (CanDeepSave(entity, "TipoFestivo|IdTipoFestivoSource", deepSaveType, innerList) && entity.IdTipoFestivoSource != null)
			{
				DataRepository.TipoFestivoProvider.Save(transactionManager, entity.IdTipoFestivoSource);
				entity.IdTipoFestivo = entity.IdTipoFestivoSource.IdTipoFestivo;
			}
			#endregion 
			
			// A punch that is not deleted is saved before its children, since they need its key. A
			// deleted punch is saved after its children, so its dependents go first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// This dictionary also stays empty, so the saving of children does nothing here. Only
			// the order rule above applies.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			// True is returned even if the Save calls report failure. It is false only when the
			// entity is null.
			return true;
		}
		#endregion
		
	} // end class
} // end namespace
