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
	#region FechaCalendarioProviderBaseCore
	
	///<summary>
	/// This class is the Provider base class implementation of DataRepository.FechaCalendarioProvider class.
	///</summary>
	public class FechaCalendarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FechaCalendario, Obvobex.Altrix.Model.FechaCalendarioKey>
	{
		#region Custom Methods
		private string _connectionString;
        // constructor
        public FechaCalendarioProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        ///	Fill the IDataReader.
        /// </summary>
        /// <returns>TList</returns>
        public override TList<FechaCalendario> GetAll(TransactionManager transactionManager)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_Get_List" );
		
            IDataReader reader = null;
            TList<FechaCalendario> rows = new TList<FechaCalendario>();
			
            try
            {
                #region events
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                #endregion
				
                // get data from proc
                if(transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(_database, commandWrapper);
                }
				
                Fill(reader, rows);
                #region events
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
                #endregion
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
            return rows;
        }

        ///<summary>
        /// Deletes a row from the DataSource.
        ///</summary>
        /// <remarks>Deletes based on the <see cref="FechaCalendarioKey"/> key.</remarks>
		///<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///<param name="key">Identity of FechaCalendario</param>
        /// <returns>Returns true if operation suceeded.</returns>		
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FechaCalendarioKey key)
        {
            return Delete(transactionManager, key.IdCalendario, key.Fecha);
        }

        /// <summary>
		/// Deletes a row from the DataSource
		/// </summary>
		/// <param name="_idCalendario">.</param>
		/// <param name="_fecha">.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(long _idCalendario, System.DateTime _fecha)
        {
            return Delete(null, _idCalendario, _fecha);
        }
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendario">.</param>
		/// <param name="_fecha">.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        /// <remarks>You must have set a <see cref="TransactionManager" /> object using the static <see cref="DataRepository.Connections"/> method.</remarks>
        public bool Delete(TransactionManager transactionManager, long _idCalendario, System.DateTime _fecha)
        {
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_Delete" );
            _database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
            _database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, _fecha);
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            #endregion
            int retval = 0;
            if(transactionManager != null)
            {
                retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                retval = Utility.ExecuteNonQuery(_database, commandWrapper);
            }
            #region events
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            #endregion
            // A zero row count returns false before commandWrapper is cleared; any non-zero count,
            // including more than one row, converts to true.
            if (retval == 0)
            {
                return false;
            }	
            commandWrapper = null;	
            // Convert.ToBoolean maps any non-zero count to true, so a delete that touched two rows
            // still reports plain success.
            return Convert.ToBoolean(retval); 
        }

        /// <summary>
        ///	Returns a typed collection of FechaCalendario objects.
        /// </summary>
        /// <remarks>Use this method when you don't want to include related data for your Entity collection.</remarks>
        /// <param name="_idJornada"></param>
        /// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetByIdJornada(System.Nullable<System.Int32> _idJornada)
		{
			return GetByIdJornada(null, _idJornada);
		}
		
		/// <summary>
		///	Returns a typed collection of FechaCalendario objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idJornada"></param>
		/// <remarks>This methods used the passed <see cref="TransactionManager"/> object when executing the stored procedure.</remarks>
		/// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetByIdJornada(TransactionManager transactionManager, System.Nullable<System.Int32> _idJornada)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_GetByIdJornada" );
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			_database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, _idJornada);
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdJornada", rows));
            #endregion
			IDataReader reader = null;
            try
            {
                if(transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(_database, commandWrapper);
                }
			
                Fill(reader, rows);
                #region events
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdJornada", rows));
                #endregion
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			return rows;
		}
		
        /// <summary>
        ///	Returns a typed collection of FechaCalendario objects.
        /// </summary>
        /// <remarks>Use this method when you don't want to include related data for your Entity collection.</remarks>
        /// <param name="_idTipoFestivo"></param>
        /// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetByIdTipoFestivo(System.Nullable<System.Int32> _idTipoFestivo)
		{
			return GetByIdTipoFestivo(null, _idTipoFestivo);
		}
		
		/// <summary>
		///	Returns a typed collection of FechaCalendario objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoFestivo"></param>
		/// <remarks>This methods used the passed <see cref="TransactionManager"/> object when executing the stored procedure.</remarks>
		/// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetByIdTipoFestivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoFestivo)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_GetByIdTipoFestivo" );
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			_database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, _idTipoFestivo);
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoFestivo", rows));
            #endregion
			IDataReader reader = null;
            try
            {
                if(transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(_database, commandWrapper);
                }
			
                Fill(reader, rows);
                #region events
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoFestivo", rows));
                #endregion
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object. </param>
		/// <param name="key">The name of the index/table.</param>
		/// <returns>FechaCalendario object.</returns>
		public override Obvobex.Altrix.Model.FechaCalendario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FechaCalendarioKey key)
		{
			return GetByIdCalendarioFecha(transactionManager, key.IdCalendario, key.Fecha);
		}

		/// <summary>
		/// 	Gets a row from the datasource based on its foriegn key.
		/// </summary>
		/// <param name="transactionManager"> <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendario">.</param>		
		/// <returns>Returns a typed collection of FechaCalendario objects.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetByIdCalendario(TransactionManager transactionManager, System.Int64 _idCalendario)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_GetByIdCalendario" );
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			_database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendario", rows));
            #endregion
			IDataReader reader = null;
            try
            {
                if(transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(_database, commandWrapper);
                }
			
                Fill(reader, rows);
                #region events
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendario", rows));
                #endregion
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			return rows;
		}		
		
		/// <summary>
		///	Returns a Entity Object based on its PK.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idCalendario"></param>
		/// <param name="_fecha"></param>
		/// <returns>Returns an instance of Entity class.</returns>
		public Obvobex.Altrix.Model.FechaCalendario GetByIdCalendarioFecha(TransactionManager transactionManager, System.Int64 _idCalendario, System.DateTime _fecha)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_GetByIdCalendarioFecha" );
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			_database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
			_database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, _fecha);
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendarioFecha", rows));
            #endregion
			IDataReader reader = null;
            try
            {
                if(transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(_database, commandWrapper);
                }
			
                Fill(reader, rows);
                #region events
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendarioFecha", rows));
                #endregion
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            // The key lookup must yield at most one row; zero rows returns null, and two or more
            // mean the key is not unique, which is raised as a DataException rather than picking
            // one arbitrarily.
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
		
		
        /// <summary>
		///	Returns a typed collection of FechaCalendario objects.
		/// </summary>
		/// <remarks>Use this method when you don't want to include related data for your Entity collection.</remarks>
		/// <param name="idCalendario"></param>
		/// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetAllInheritedDays(System.Nullable<System.Int32> idCalendario)
		{
			return GetAllInheritedDays(null, idCalendario);
		}
		
		/// <summary>
		///	Returns a typed collection of FechaCalendario objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="idCalendario"></param>
		/// <remarks>This methods used the passed <see cref="TransactionManager"/> object when executing the stored procedure.</remarks>
		/// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetAllInheritedDays(TransactionManager transactionManager, System.Nullable<System.Int32> idCalendario)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            // This command is built directly with GetStoredProcCommand rather than through
            // StoredProcedureProvider, so it always runs the named stored procedure.
            DbCommand commandWrapper = _database.GetStoredProcCommand("_FechaCalendario_GetAllInheritedDays");
			// The calendar id is sent as Int32 here, while the other methods in this class send
			// IdCalendario as Int64.
			_database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int32, idCalendario);
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			
            #region events			
	        OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAllInheritedDays", rows));
	        #endregion

			IDataReader reader = null;
            // Here the reader is opened outside the try, so a failure while executing leaves
            // nothing to close; only Fill is guarded.
            if(transactionManager != null)
            {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
            }
            else
            {
                reader = Utility.ExecuteReader(_database, commandWrapper);
            }
			try
            {
                Fill(reader, rows);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            #region events
            // OnDataRequested runs after the reader is closed, unlike GetAll and the other
            // lookups, where it fires inside the try while the reader is still open.
            OnDataRequested(new CommandEventArgs(commandWrapper, "GetAllInheritedDays", rows));
            #endregion
            return rows;
		}

        /// <summary>
		///	Returns a typed collection of FechaCalendario objects.
		/// </summary>
		/// <remarks>Use this method when you don't want to include related data for your Entity collection.</remarks>
		/// <param name="idCalendario"></param>
		/// <param name="desde"></param>
		/// <param name="hasta"></param>
		/// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetAllMarkedDays(System.Nullable<System.Int64> idCalendario, System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta)
		{
			return GetAllMarkedDays(null, idCalendario, desde, hasta);
		}
		
		/// <summary>
		///	Returns a typed collection of FechaCalendario objects.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="idCalendario"></param>
		/// <param name="desde"></param>
		/// <param name="hasta"></param>
		/// <remarks>This methods used the passed <see cref="TransactionManager"/> object when executing the stored procedure.</remarks>
		/// <returns>A <see cref="TList{FechaCalendario}"/> class.</returns>
		public Obvobex.Altrix.Model.TList<FechaCalendario> GetAllMarkedDays(TransactionManager transactionManager, System.Nullable<System.Int64> idCalendario, System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            // Like GetAllInheritedDays, this builds the stored procedure command directly instead
            // of going through StoredProcedureProvider.
            DbCommand commandWrapper = _database.GetStoredProcCommand("_FechaCalendario_GetAllMarkedDays");
			_database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, idCalendario);
			// A null desde or hasta is passed through as a null parameter value, so the stored
			// procedure decides how an open-ended range is treated.
			_database.AddInParameter(commandWrapper, "@Desde", DbType.DateTime, desde);
			_database.AddInParameter(commandWrapper, "@Hasta", DbType.DateTime, hasta);
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			
            #region events			
	        OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAllMarkedDays", rows));
	        #endregion

			IDataReader reader = null;
            // As in GetAllInheritedDays, the reader is opened before the try, and the requested
            // event is raised after the reader has been closed.
            if(transactionManager != null)
            {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
            }
            else
            {
                reader = Utility.ExecuteReader(_database, commandWrapper);
            }
			try
            {
                Fill(reader, rows);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            #region events
            OnDataRequested(new CommandEventArgs(commandWrapper, "GetAllMarkedDays", rows));
            #endregion
            return rows;
		}
		#endregion
		
		#region Fill Methods
        /// <summary>
        /// Fill a TList&lt;FechaCalendario&gt; From a DataReader.
        /// </summary>
        /// <param name="reader">Instance of a DataReader object.</param>
        /// <param name="rows">TList&lt;FechaCalendario&gt;</param>
        /// <returns>Returns a typed collection of FechaCalendario objects.</returns>
        public static TList<FechaCalendario> Fill(IDataReader reader, TList<FechaCalendario> rows)
        {
			// Custom fields are read once per call, not per row; each one must exist as a column
			// in the reader, or GetOrdinal throws for the first row.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(FechaCalendario));
            // List change notifications stay off during the load so that adding each row does not
            // raise an event, and they are switched back on at the end.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                FechaCalendario c = new FechaCalendario();
                // Entity events are suppressed while the columns are assigned, so the loaded
                // values do not count as user edits; AcceptChanges then marks the row as
                // unchanged.
                c.SuppressEntityEvents = true;
                ((FechaCalendarioBase)c).IdCalendario = (System.Int64)reader[(int)((FechaCalendarioColumn.IdCalendario-1))];
				((FechaCalendarioBase)c).OriginalIdCalendario = c.IdCalendario;
                ((FechaCalendarioBase)c).Fecha = (System.DateTime)reader[(int)((FechaCalendarioColumn.Fecha-1))];
				((FechaCalendarioBase)c).OriginalFecha = c.Fecha;
                ((FechaCalendarioBase)c).IdJornada = (reader.IsDBNull((int)FechaCalendarioColumn.IdJornada - 1)) ? null : (System.Int32?)reader[(int)((FechaCalendarioColumn.IdJornada-1))];
                ((FechaCalendarioBase)c).IdTipoFestivo = (reader.IsDBNull((int)FechaCalendarioColumn.IdTipoFestivo - 1)) ? null : (System.Int32?)reader[(int)((FechaCalendarioColumn.IdTipoFestivo-1))];
                ((FechaCalendarioBase)c).Laborable = (System.Boolean)reader[(int)((FechaCalendarioColumn.Laborable-1))];
				if (customFields != null)
				{
				    foreach ( LineaTabla column in customFields )
				    {
						// Custom field values are copied as raw reader values, so a database null
						// is stored as DBNull rather than as null.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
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
        /// Refreshes the <see cref="Obvobex.Altrix.Model.FechaCalendario"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">The <see cref="IDataReader"/> to be used to update the <see cref="FechaCalendario"/> object.</param>
        /// <param name="entity">The <see cref="FechaCalendario"/> object to be refreshed.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FechaCalendario entity)
        {
            // When the reader has no row, the entity is left as it was and its change state is not
            // reset.
            if (!reader.Read()) return;
			
            ((FechaCalendarioBase)entity).IdCalendario = (System.Int64)reader[((int)FechaCalendarioColumn.IdCalendario - 1)];
			((FechaCalendarioBase)entity).OriginalIdCalendario = (System.Int64)reader["IdCalendario"];
            ((FechaCalendarioBase)entity).Fecha = (System.DateTime)reader[((int)FechaCalendarioColumn.Fecha - 1)];
			((FechaCalendarioBase)entity).OriginalFecha = (System.DateTime)reader["Fecha"];
            ((FechaCalendarioBase)entity).IdJornada = (reader.IsDBNull(((int)FechaCalendarioColumn.IdJornada - 1)))?null:(System.Int32?)reader[((int)FechaCalendarioColumn.IdJornada - 1)];
            ((FechaCalendarioBase)entity).IdTipoFestivo = (reader.IsDBNull(((int)FechaCalendarioColumn.IdTipoFestivo - 1)))?null:(System.Int32?)reader[((int)FechaCalendarioColumn.IdTipoFestivo - 1)];
            ((FechaCalendarioBase)entity).Laborable = (System.Boolean)reader[((int)FechaCalendarioColumn.Laborable - 1)];
            entity.AcceptChanges();
        }

        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.FechaCalendario"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">The <see cref="DataSet"/> to be used to update the <see cref="FechaCalendario"/> object.</param>
        /// <param name="entity">The <see cref="FechaCalendario"/> object to be refreshed.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FechaCalendario entity)
        {
            // Only the first row of the first table is used; an empty table makes this line throw
            // before any field is changed.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            ((FechaCalendarioBase)entity).IdCalendario = (System.Int64)dataRow["IdCalendario"];
			((FechaCalendarioBase)entity).OriginalIdCalendario = (System.Int64)dataRow["IdCalendario"];
            ((FechaCalendarioBase)entity).Fecha = (System.DateTime)dataRow["Fecha"];
			((FechaCalendarioBase)entity).OriginalFecha = (System.DateTime)dataRow["Fecha"];
            ((FechaCalendarioBase)entity).IdJornada = Convert.IsDBNull(dataRow["IdJornada"]) ? null : (System.Int32?)dataRow["IdJornada"];
            ((FechaCalendarioBase)entity).IdTipoFestivo = Convert.IsDBNull(dataRow["IdTipoFestivo"]) ? null : (System.Int32?)dataRow["IdTipoFestivo"];
            ((FechaCalendarioBase)entity).Laborable = (System.Boolean)dataRow["Laborable"];
            entity.AcceptChanges();
        }
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections provided in the <see cref="DeepLoadType"/> enumeration.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="FechaCalendario"/> object.</param>
		/// <param name="deep">Reference to the collections that will be loaded in the provided <see cref="DeepLoadType"/> enumeration.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> type that specifies how the object should be loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FechaCalendario entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if(entity == null)
				return;

			#region Composite Parent Properties
		
            // Load Composite Parent Property  
            if (CanDeepLoad(entity, "Calendario|IdCalendarioSource", deepLoadType, innerList) && entity.IdCalendarioSource == null)
			{
				// A parent is fetched only when it has not been loaded already, so an object graph
				// that was filled earlier is not overwritten.
				entity.IdCalendarioSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);
				
				if (deep && entity.IdCalendarioSource != null)
				{
					// Skip Children for 2 levels in this child property because this is where the children start over
					innerList.SkipChildren = true;
					DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

            if (CanDeepLoad(entity, "Jornada|IdJornadaSource", deepLoadType, innerList) && entity.IdJornadaSource == null)
			{
				// A null IdJornada is sent as 0, so the lookup runs with id 0 and, when no such
				// row exists, IdJornadaSource stays null.
				entity.IdJornadaSource = DataRepository.JornadaProvider.GetByIdJornada(transactionManager, entity.IdJornada.HasValue ? entity.IdJornada.Value : (int)0);
				
				if (deep && entity.IdJornadaSource != null)
				{
					// Skip Children for 2 levels in this child property because this is where the children start over
					innerList.SkipChildren = true;
					DataRepository.JornadaProvider.DeepLoad(transactionManager, entity.IdJornadaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

            if (CanDeepLoad(entity, "TipoFestivo|IdTipoFestivoSource", deepLoadType, innerList) && entity.IdTipoFestivoSource == null)
			{
				// A null IdTipoFestivo is looked up as 0, in the same way as IdJornada above.
				entity.IdTipoFestivoSource = DataRepository.TipoFestivoProvider.GetByIdTipoFestivo(transactionManager, entity.IdTipoFestivo.HasValue ? entity.IdTipoFestivo.Value : (int)0);
				
				if (deep && entity.IdTipoFestivoSource != null)
				{
					// Skip Children for 2 levels in this child property because this is where the children start over
					innerList.SkipChildren = true;
					DataRepository.TipoFestivoProvider.DeepLoad(transactionManager, entity.IdTipoFestivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Composite Parent Properties
			

			#region List<T> Properties

			// No child collections are registered, so this dictionary stays empty and the loop
			// below never runs.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<Delegate,object>>();
            
			foreach( System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			deepHandles = null;			
			#endregion List<T> Properties
			
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of FechaCalendario objects.</returns>
		public override Obvobex.Altrix.Model.TList<FechaCalendario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter gives an empty parameter set, so the dynamic find runs with no
			// conditions and only orderBy applies.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_Find_Dynamic", typeof(FechaCalendarioColumn), filter, orderBy);
			TList<FechaCalendario> rows = new TList<FechaCalendario>();
			
			// Each filter parameter is added by name after the command is built, so the names have
			// to match the placeholders produced by GetCommandWrapper.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				_database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
            #endregion
			IDataReader reader = null;
            try
            {
                if(transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(_database, commandWrapper);
                }
			
                Fill(reader, rows);
                #region events
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
                #endregion
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			return rows;
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities; only those in the added state are written.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<FechaCalendario> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			// A bulk copy joins the caller's transaction only when that transaction is open;
			// otherwise it opens its own connection, and its rows are committed apart from any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check constraints during
				// the copy, since a bulk copy skips them by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 means six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FechaCalendario";
			
			// The DataTable column names and types must match the ColumnMappings and the
			// FechaCalendario table; a name that does not match makes WriteToServer fail.
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdCalendario", typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("Fecha", typeof(System.DateTime));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdJornada", typeof(System.Int32));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("IdTipoFestivo", typeof(System.Int32));
			col3.AllowDBNull = true;
			DataColumn col4 = dataTable.Columns.Add("Laborable", typeof(System.Boolean));
			col4.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdCalendario", "IdCalendario");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("IdJornada", "IdJornada");
			bulkCopy.ColumnMappings.Add("IdTipoFestivo", "IdTipoFestivo");
			bulkCopy.ColumnMappings.Add("Laborable", "Laborable");
			
			// Only entities in the Added state are copied; modified or deleted entities in the
			// same list are ignored here.
			foreach(Obvobex.Altrix.Model.FechaCalendario entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdCalendario"] = entity.IdCalendario;
					row["Fecha"] = entity.Fecha;
					row["IdJornada"] = entity.IdJornada.HasValue ? (object) entity.IdJornada : System.DBNull.Value;
					row["IdTipoFestivo"] = entity.IdTipoFestivo.HasValue ? (object) entity.IdTipoFestivo : System.DBNull.Value;
					row["Laborable"] = entity.Laborable;
					dataTable.Rows.Add(row);
				}
			}
			
			// WriteToServer runs before any entity is accepted, so if it throws, every entity
			// keeps its Added state and the batch can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Accepting changes afterwards clears the Added state; doing it in the first loop
			// would mark rows as saved before the copy had succeeded.
			foreach(Obvobex.Altrix.Model.FechaCalendario entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalFecha = entity.Fecha;
					entity.OriginalIdCalendario = entity.IdCalendario;
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.FechaCalendario object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FechaCalendario object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FechaCalendario entity)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_Insert" );
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
            #endregion
			
			_database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario);
			_database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			// A null IdJornada or IdTipoFestivo has to be sent as DBNull, because ADO.NET would
			// leave out a parameter whose value is null.
			_database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, entity.IdJornada.HasValue ? (object) entity.IdJornada : System.DBNull.Value);
			_database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, entity.IdTipoFestivo.HasValue ? (object) entity.IdTipoFestivo : System.DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(FechaCalendario));
			if (customFields != null)
			{
			    foreach ( LineaTabla column in customFields )
			    {
					// Every custom field becomes a parameter named "@" plus its field name, so the
					// insert procedure must declare a parameter for each one.
					_database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			    }
			}
			
			int results = 0;
            if(transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(_database, commandWrapper);
            }
			
			// The Original key values are set to the current key only after the insert has run, so
			// a later update can find this row by the key it was saved with.
			entity.OriginalIdCalendario = entity.IdCalendario;
			entity.OriginalFecha = entity.Fecha;
			
			entity.AcceptChanges();
	
            #region events
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            #endregion
			
			// The return value is true when any row was affected; the Original keys are updated
			// and changes accepted even when nothing was inserted.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FechaCalendario object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FechaCalendario entity)
		{
            SqlDatabase _database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(_database, "FechaCalendario_Update" );
			
            #region events
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
            #endregion
			
			_database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario);
			// Both the current and the original key are sent, so the update can move a row to a
			// new IdCalendario or Fecha and still find it by its old key.
			_database.AddInParameter(commandWrapper, "@OriginalIdCalendario", DbType.Int64, entity.OriginalIdCalendario);
			_database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			_database.AddInParameter(commandWrapper, "@OriginalFecha", DbType.DateTime, entity.OriginalFecha);
			_database.AddInParameter(commandWrapper, "@IdJornada", DbType.Int32, entity.IdJornada.HasValue ? (object) entity.IdJornada : System.DBNull.Value);
			_database.AddInParameter(commandWrapper, "@IdTipoFestivo", DbType.Int32, entity.IdTipoFestivo.HasValue ? (object) entity.IdTipoFestivo : System.DBNull.Value);
			_database.AddInParameter(commandWrapper, "@Laborable", DbType.Boolean, entity.Laborable);
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(FechaCalendario));
			if (customFields != null)
			{
			    foreach ( LineaTabla column in customFields )
			    {
					_database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			    }
			}
			
			int results = 0;
            if(transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(_database, commandWrapper);
            }
			
			// Once the update has run, Original takes the new key; if it kept the old key, the
			// next update would not match any row.
			entity.OriginalIdCalendario = entity.IdCalendario;
			entity.OriginalFecha = entity.Fecha;
			
            #region events
            OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            #endregion
			
			// In Update, AcceptChanges runs after the requested event, so handlers still see the
			// entity in its modified state; Insert accepts the changes before raising the event.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods		

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.FechaCalendario object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections provided in the <see cref="DeepSaveType"/> enumeration.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FechaCalendario"/> object.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> type that specifies how the object should be saved.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A hashtable of child types that allows us to navigate an object graph using the Key as a unique string representing the entity.  The key would typically be something like Login.Id where Id is the primary key of the underlying entity.</param>		
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FechaCalendario entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
				return false;
			
			#region Composite Parent Properties
            // Save Composite Parent Property
            if (CanDeepSave(entity, "Calendario|IdCalendarioSource", deepSaveType, innerList) && entity.IdCalendarioSource != null ) 
            {
				// save the changes
				DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioSource);
                // The parent is saved before this row, and its key is copied back, so a new
                // parent's key is in place before the row is written.
                entity.IdCalendario = entity.IdCalendarioSource.IdCalendario;
            }			
            // Save Composite Parent Property
            if (CanDeepSave(entity, "Jornada|IdJornadaSource", deepSaveType, innerList) && entity.IdJornadaSource != null ) 
            {
				// save the changes
				DataRepository.JornadaProvider.Save(transactionManager, entity.IdJornadaSource);
                // The saved Jornada's id replaces IdJornada, so a change to the foreign key made
                // earlier is overwritten by the attached source object.
                entity.IdJornada = new System.Nullable<System.Int32>(entity.IdJornadaSource.IdJornada);
            }			
            // Save Composite Parent Property
            if (CanDeepSave(entity, "TipoFestivo|IdTipoFestivoSource", deepSaveType, innerList) && entity.IdTipoFestivoSource != null ) 
            {
				// save the changes
				DataRepository.TipoFestivoProvider.Save(transactionManager, entity.IdTipoFestivoSource);
                entity.IdTipoFestivo = new System.Nullable<System.Int32>(entity.IdTipoFestivoSource.IdTipoFestivo);
            }			
			#endregion
			
			// save the row now unless it is being deleted
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#region List<T> Properties

			// No child collections are registered, so this dictionary stays empty and the loop
			// below does nothing.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<Delegate,object>>();
            
			foreach( System.Collections.Generic.KeyValuePair<Delegate, object> pair in deepHandles.Values )
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion

			#region Parent Properties
			
			// Deletion runs last, after the parents and any child handling, so the row is removed
			// only once nothing else needs it.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			
			deepHandles = null;
	
			// The result is always true once the entity is not null; a failed save shows up only
			// as an exception from Save.
			return true;
		}
		#endregion
	} // end class
	#endregion FechaCalendarioProviderBaseCore
}
