using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace  Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPGranjaProviderBase"/> implementation.
	/// </summary>
	public class GPGranjaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPGranja, Obvobex.Altrix.Model.GPGranjaKey>
	{		
		#region Private Methods
		
		private string _connectionString = null;
		

		/// <summary>
		/// The connection string specified in the app.config/web.config
		/// </summary>
		public GPGranjaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// The connection string specified in the app.config/web.config
		/// </summary>
		public string ConnectionString {
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get Methods

		///<summary>
		/// Returns all rows from the GPGranja table.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of GPGranjaEntity objects.</returns>
		public override Obvobex.Altrix.Model.TList<GPGranja> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection is always released.
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}


		
		#endregion
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the GPGranja table.
		///</summary>
		/// <remarks>Deletes based on a primary key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to update. </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPGranjaKey key)
		{
			// Delete by key passes only IdSysGranja to the key overload.
			return Delete(transactionManager, key.IdSysGranja);
		}
				
		///<summary>
		/// Deletes a row from the GPGranja table.
		///</summary>
		/// <remarks>Deletes based on a primary key.</remarks>
		/// <param name="_idSysGranja">No description available.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idSysGranja)
		{
			return Delete(null, _idSysGranja);
		}
		
		///<summary>
		/// Deletes a row from the GPGranja table.
		///</summary>
		/// <remarks>Deletes based on a primary key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysGranja">No description available.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idSysGranja)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_Delete");
		
		// The row is chosen only by IdSysGranja.
		database.AddInParameter(cmd, "@IdSysGranja", DbType.Int32, _idSysGranja);

		OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results= Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteNonQuery(database, cmd);
			}

			OnDataRequested(new CommandEventArgs(cmd, "Delete"));

			// Zero affected rows means nothing was deleted; any other count converts to true.
			if(results == 0)
			{
				return false;
			}

			// cmd is cleared only on the success path; a failing ExecuteNonQuery throws before
			// OnDataRequested runs.
			cmd = null;
			return Convert.ToBoolean(results);
		}	
			
	
		#endregion
		
		#region GetByIdSysCliente
		
		/// <summary>
		///		Gets rows from the datasource based on the IDX_GPGranja_IdSysCliente index.
		/// </summary>
		/// <param name="_idSysCliente"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>
		public Obvobex.Altrix.Model.TList<GPGranja> GetByIdSysCliente(System.Nullable<System.Int64> _idSysCliente)
		{
			return GetByIdSysCliente(null, _idSysCliente);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IDX_GPGranja_IdSysCliente index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>				
		public Obvobex.Altrix.Model.TList<GPGranja> GetByIdSysCliente(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_GetByIdSysCliente");
			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			
		// A null IdSysCliente is passed as is; what the procedure matches for it depends on the
		// procedure.
		database.AddInParameter(cmd, "@IdSysCliente", DbType.Int64, _idSysCliente);

		OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysCliente", tmp));
			IDataReader results = null;
			try {
			if (transactionManager != null)
			{
				results= Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteReader(database, cmd);
			}

			Fill(results, tmp);
						           
			OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysCliente", tmp));
			}
			finally {
				if (results != null) results.Close(); 
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdVeterinario
		
		/// <summary>
		///		Gets rows from the datasource based on the IDX_GPGranja_IdVeterinario index.
		/// </summary>
		/// <param name="_idVeterinario"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>
		public Obvobex.Altrix.Model.TList<GPGranja> GetByIdVeterinario(System.Nullable<System.Int32> _idVeterinario)
		{
			return GetByIdVeterinario(null, _idVeterinario);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the IDX_GPGranja_IdVeterinario index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idVeterinario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>				
		public Obvobex.Altrix.Model.TList<GPGranja> GetByIdVeterinario(TransactionManager transactionManager, System.Nullable<System.Int32> _idVeterinario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_GetByIdVeterinario");
			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			
		database.AddInParameter(cmd, "@IdVeterinario", DbType.Int32, _idVeterinario);

		OnDataRequesting(new CommandEventArgs(cmd, "GetByIdVeterinario", tmp));
			IDataReader results = null;
			try {
			if (transactionManager != null)
			{
				results= Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteReader(database, cmd);
			}

			Fill(results, tmp);
						           
			OnDataRequested(new CommandEventArgs(cmd, "GetByIdVeterinario", tmp));
			}
			finally {
				if (results != null) results.Close(); 
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region GetByIdPais
		
		/// <summary>
		///		Gets rows from the datasource based on the FK_GPGranja_Paises key.
		/// </summary>
		/// <param name="_idPais"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>
		public Obvobex.Altrix.Model.TList<GPGranja> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the FK_GPGranja_Paises key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>		
		public Obvobex.Altrix.Model.TList<GPGranja> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_GetByIdPais");
			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			
		database.AddInParameter(cmd, "@IdPais", DbType.String, _idPais);

		OnDataRequesting(new CommandEventArgs(cmd, "GetByIdPais", tmp));
			IDataReader results = null;
			try {
			if (transactionManager != null)
			{
				results= Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteReader(database, cmd);
			}

			Fill(results, tmp);
						           
			OnDataRequested(new CommandEventArgs(cmd, "GetByIdPais", tmp));
			}
			finally {
				if (results != null) results.Close(); 
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		///<summary>
		/// Gets a row from the GPGranja table using the specifed <see cref="GPGranjaKey">key</see>.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an <see cref="Obvobex.Altrix.Model.GPGranjaEntity"/> object.</returns>
		///<remarks>Primary Keys.</remarks>		
		public override Obvobex.Altrix.Model.GPGranja Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPGranjaKey key)
		{
			// Get by key goes through the primary key lookup and so returns null when no row
			// matches.
			return GetByIdSysGranja(transactionManager, key.IdSysGranja);
		}
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_GPGranja index.
		/// </summary>
		/// <remarks>
		/// 	The Get methods of the generated ProviderBase class are the equivalent to table seeks. Keep in mind, though, that little business logic and no type validation is being
		/// 	done here; this is generally being taken care of when the business logic layer (BLL) executes the call to access the DAL (data access layer).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysGranja"></param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.GPGranjaEntity"/> object.</returns>
		public Obvobex.Altrix.Model.GPGranja GetByIdSysGranja(TransactionManager transactionManager, System.Int32 _idSysGranja)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_GetByIdSysGranja");
			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			
		database.AddInParameter(cmd, "@IdSysGranja", DbType.Int32, _idSysGranja);

		OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysGranja", tmp));
			IDataReader results = null;
			try {
			if (transactionManager != null)
			{
				results= Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteReader(database, cmd);
			}

			Fill(results, tmp);
						           
			OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysGranja", tmp));
			}
			finally {
				if (results != null) results.Close(); 
				cmd = null;
			}

			// More than one row for a key that should be unique is a data error and throws, rather
			// than picking the first row.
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
		
		///<summary>
		/// Gets rows from the datasource based on the UIDX_GPGranja_IdGranja index key.
		///</summary>
		/// <remarks>The Get methods of the generated ProviderBase class are the equivalent to table seeks. Keep in mind, though, that little business logic and no type validation is being
		/// done here; this is generally being taken care of when the business logic layer (BLL) executes the call to access the DAL (data access layer).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idGranja"></param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.GPGranjaEntity"/> object.</returns>
		public Obvobex.Altrix.Model.GPGranja GetByIdGranja(TransactionManager transactionManager, System.String _idGranja)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_GetByIdGranja");
			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			
		database.AddInParameter(cmd, "@IdGranja", DbType.String, _idGranja);

		OnDataRequesting(new CommandEventArgs(cmd, "GetByIdGranja", tmp));
			IDataReader results = null;
			try {
			if (transactionManager != null)
			{
				results= Utility.ExecuteReader(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteReader(database, cmd);
			}

			Fill(results, tmp);
						           
			OnDataRequested(new CommandEventArgs(cmd, "GetByIdGranja", tmp));
			}
			finally {
				if (results != null) results.Close(); 
				cmd = null;
			}

			// Same rule as GetByIdSysGranja: one row returns it, none returns null, more throws.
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
		

				#endregion Get By Index Functions
		
		#region Fill Collection

		/// <summary>
		/// Fills a Obvobex.Altrix.Model.TList&lt;GPGranja&gt; From a DataReaded.
		/// </summary>
		/// <param name="reader">Sql Data Reader or null.</param>
		/// <param name="rows">Entity Collection to fill.</param>
		/// <returns>Obvobex.Altrix.Model.TList&lt;GPGranja&gt;.</returns>
		public static Obvobex.Altrix.Model.TList<GPGranja> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<GPGranja> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPGranja));
			
			// List change events are off while rows are added, so listeners get no event per row,
			// and they are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				GPGranja c = new GPGranja();
				// Entity events are off while columns are set, so the loading does not mark the
				// entity as changed.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return them in this
				// order: IdSysGranja at 0 through NIF at 19.
				c.IdSysGranja = (System.Int32)reader[0];
				// OriginalIdSysGranja records the key as loaded; Update sends it so that a changed
				// key can still find the row.
				c.OriginalIdSysGranja = c.IdSysGranja;
				c.IdGranja = (System.String)reader[1];
				c.IdSysCliente = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
				c.CodigoExplotacion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				// Desactivado, Bloqueado, IdGranja and Granja are cast with no DBNull check, so a
				// NULL in any of them throws InvalidCastException.
				c.Desactivado = (System.Boolean)reader[4];
				c.Telefono = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.Granja = (System.String)reader[6];
				c.FAX = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.Web = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.EMail = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.Direccion = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.CodigoPostal = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
				c.Municipio = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				c.Provincia = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.IdPais = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				c.IdVeterinario = (reader.IsDBNull(15)) ? null : (System.Int32?)reader[15];
				c.Bloqueado = (System.Boolean)reader[16];
				c.MarcaOficial = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.Rega = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.NIF = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
				if (customFields != null)
				{
				    foreach (LineaTabla field in customFields)
				    {
				        // Each custom field is read by column name, so the result set must include
				        // a column for every field, or GetOrdinal throws.
				        c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				    }
				}
				
				
				// AcceptChanges marks the loaded entity as unchanged, so a later Save does not
				// write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
		   	rows.RaiseListChangedEvents = true;
			return rows;
		}

		#endregion

		#region Refresh

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPGranja"/> object from the <see cref="IDataReader"/> .
		/// </summary>
		/// <param name="reader">Sql Data Reader or null.</param>
		/// <param name="entity">GPGranja object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPGranja entity)
		{
			// With no row to read, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdSysGranja = (System.Int32)reader[0];
			// This reads the key by name as well, so the result needs a column called IdSysGranja.
			entity.OriginalIdSysGranja = (System.Int32)reader["IdSysGranja"];
			entity.IdGranja = (System.String)reader[1];
			entity.IdSysCliente = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
			entity.CodigoExplotacion = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Desactivado = (System.Boolean)reader[4];
			entity.Telefono = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.Granja = (System.String)reader[6];
			entity.FAX = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.Web = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.EMail = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.Direccion = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
			entity.CodigoPostal = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
			entity.Municipio = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.Provincia = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.IdPais = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
			entity.IdVeterinario = (reader.IsDBNull(15)) ? null : (System.Int32?)reader[15];
			entity.Bloqueado = (System.Boolean)reader[16];
			entity.MarcaOficial = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
			entity.Rega = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.NIF = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPGranja"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">GPGranja object.</param>
		/// <param name="entity">GPGranja object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPGranja entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdSysGranja = (System.Int32)dataRow["IdSysGranja"];
			entity.OriginalIdSysGranja = (System.Int32)dataRow["IdSysGranja"];
			entity.IdGranja = (System.String)dataRow["IdGranja"];
			entity.IdSysCliente = Convert.IsDBNull(dataRow["IdSysCliente"]) ? null : (System.Int64?)dataRow["IdSysCliente"];
			entity.CodigoExplotacion = Convert.IsDBNull(dataRow["CodigoExplotacion"]) ? null : (System.String)dataRow["CodigoExplotacion"];
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? null : (System.String)dataRow["Telefono"];
			entity.Granja = (System.String)dataRow["Granja"];
			entity.FAX = Convert.IsDBNull(dataRow["FAX"]) ? null : (System.String)dataRow["FAX"];
			entity.Web = Convert.IsDBNull(dataRow["Web"]) ? null : (System.String)dataRow["Web"];
			entity.EMail = Convert.IsDBNull(dataRow["EMail"]) ? null : (System.String)dataRow["EMail"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String)dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String)dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.IdVeterinario = Convert.IsDBNull(dataRow["IdVeterinario"]) ? null : (System.Int32?)dataRow["IdVeterinario"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.MarcaOficial = Convert.IsDBNull(dataRow["MarcaOficial"]) ? null : (System.String)dataRow["MarcaOficial"];
			entity.Rega = Convert.IsDBNull(dataRow["Rega"]) ? null : (System.String)dataRow["Rega"];
			entity.NIF = Convert.IsDBNull(dataRow["NIF"]) ? null : (System.String)dataRow["NIF"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object that is: one-to-one or 
		/// one-to-many but NOT many-to-many. The full hierarchy + the SubGraph is configurable
		/// (<see cref="DeepLoadType.IncludeChildren"/> or <see cref="DeepLoadType.ExcludeChildren"/>).
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Persistent object to deep load.</param>
		/// <param name="deep">Boolean. true - recurses into the hierarchy fetching all child components
		/// associated with the object being fetched.</param>
		/// <param name="deepLoadType">Includes all child collection in INCLUDE or EXCLUDE list</param>
		/// <param name="childTypes">GPGranja Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">GPGranja Property Collection Type Dictionary/hashtable in-memory cache of already visited objects</param>
		public override void DeepLoad(TransactionManager transactionManager, GPGranja entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes,  DeepSession innerList)
		{
			if(entity == null)
				{ return; }

				#region IdSysClienteSource	-	FK_GPGranja_Clientes
			// The parent is fetched only when CanDeepLoad allows it and the property is still
			// null, so a parent that is already set is never reloaded.
			if (CanDeepLoad(entity, "Clientes|IdSysClienteSource", deepLoadType, innerList) && entity.IdSysClienteSource == null)
			{
					// A null IdSysCliente is looked up as 0, so a farm with no client asks for
					// client 0 and keeps whatever that lookup returns.
					entity.IdSysClienteSource = DataRepository.ClientesProvider.GetByIdSysEmpresa(transactionManager, (entity.IdSysCliente ?? (long)0));

				if (deep && entity.IdSysClienteSource != null)
				{
					// SkipChildren stays true only while the parent entity loads, so the parent
					// does not reload its own child collections; it is reset right after the call.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdSysClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
				#endregion 

			#region IdSysGranjaSource
			if (CanDeepLoad(entity, "Domicilios|IdSysGranjaSource", deepLoadType, innerList) && entity.IdSysGranjaSource == null)
			{
					// The address is looked up by this farm's own IdSysGranja, so farm and address
					// share one key value.
					entity.IdSysGranjaSource = DataRepository.DomiciliosProvider.GetByIdDomicilio(transactionManager, entity.IdSysGranja);

				if (deep && entity.IdSysGranjaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DomiciliosProvider.DeepLoad(transactionManager, entity.IdSysGranjaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdVeterinarioSource	-	FK_GPGranja_GPVeterinario
			if (CanDeepLoad(entity, "GPVeterinario|IdVeterinarioSource", deepLoadType, innerList) && entity.IdVeterinarioSource == null)
			{
					// A null IdVeterinario is looked up as 0, in the same way as the client above.
					entity.IdVeterinarioSource = DataRepository.GPVeterinarioProvider.GetByIdVeterinario(transactionManager, (entity.IdVeterinario ?? (int)0));

				if (deep && entity.IdVeterinarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPVeterinarioProvider.DeepLoad(transactionManager, entity.IdVeterinarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
				#endregion 

			#region IdPaisSource	-	FK_GPGranja_Paises
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
					// A null IdPais is looked up with an empty string.
					entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPais ?? string.Empty));

				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collections are fetched first and only deep loaded after every fetch is done,
			// through the delegates gathered here.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
				#region GPRecetaCollection
				if (CanDeepLoad(entity, "List<GPReceta>|GPRecetaCollection", deepLoadType, innerList))
				{
					entity.GPRecetaCollection = DataRepository.GPRecetaProvider.GetByIdSysGranja(transactionManager, entity.IdSysGranja);
					// An empty collection adds no handle, so nothing below it is loaded.
					if (deep && entity.GPRecetaCollection.Count > 0)
					{
						deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< GPReceta >) DataRepository.GPRecetaProvider.DeepLoad, 
						new object[] { transactionManager, entity.GPRecetaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}				
				#endregion 
				
				#region GPPesadaSalidaCollection
				if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList))
				{
					entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysGranja(transactionManager, entity.IdSysGranja);
					if (deep && entity.GPPesadaSalidaCollection.Count > 0)
					{
						deepHandles.Add("GPPesadaSalidaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepLoad, 
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}				
				#endregion 
			
			// Load Entity through Provider
			foreach(KeyValuePair<Delegate, object> deepHandle in deepHandles.Values)
				deepHandle.Key.DynamicInvoke((object[])deepHandle.Value);
			deepHandles = null;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic Linq query object</param>
		/// <param name="orderBy">GPGranja Properties to Order By, Please use the <see cref="GPGranjaColumn"/> enumeration.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPGranjaEntity objects.</returns>
		public override Obvobex.Altrix.Model.TList<GPGranja> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter gives an empty parameter set, so every row is returned.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters(); // Change to Sql Specific Parameters
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_Find_Dynamic", typeof(GPGranjaColumn), sqlParams, orderBy);
            
            SqlFilterParameter param;
            // The parameters must be added under the names that GetCommandWrapper used when it
            // built the dynamic WHERE clause.
            for (int i = 0; i < sqlParams.Count; i++)
            {
                param = sqlParams[i];
                database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
            }

			Obvobex.Altrix.Model.TList<GPGranja> tmp = new Obvobex.Altrix.Model.TList<GPGranja>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
			IDataReader results = null;
			try {
			    if (transactionManager != null)
			    {
				    results= Utility.ExecuteReader(transactionManager, cmd);
			    }
			    else
			    {
				    results= Utility.ExecuteReader(database, cmd);
			    }

			Fill(results, tmp);
						           
			OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally 
			{
				if (results != null) results.Close(); 
				cmd = null;
			}
			return tmp;
		}
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// BulkInserts the entity object into the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">list to GPGranja.</param>	
		/// <remarks>Copies the contents of a datatable into the datasource.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<GPGranja> entities)
		{
	
		    SqlBulkCopy bc = null;

	        // If the transaction manager is null or doesnt have an open transaction, then 
	        // create the BulkCopy object with the ConnectionString from the web.config
    	    if (transactionManager == null || !transactionManager.IsOpen)
    	        bc = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
    	    else
    	        // create the BulkCopy object using the SqlConnection and SqlTransaction
	            bc = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
                
            // 360 seconds, that is six minutes, before the copy times out.
            bc.BulkCopyTimeout = 360;
		    bc.DestinationTableName = "GPGranja";
		    DataTable dataTable = new DataTable();

            DataColumn col;
		    // The names here must match the ColumnMappings and the row fields below; the mappings
		    // tie each one to the GPGranja column of the same name.
		    col = dataTable.Columns.Add("IdSysGranja", typeof(System.Int32));
            col.AllowDBNull = false;
            col = dataTable.Columns.Add("IdGranja", typeof(System.String));
            col.AllowDBNull = false;
            col = dataTable.Columns.Add("IdSysCliente", typeof(System.Int64));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("CodigoExplotacion", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Desactivado", typeof(System.Boolean));
            col.AllowDBNull = false;
            col = dataTable.Columns.Add("Telefono", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Granja", typeof(System.String));
            col.AllowDBNull = false;
            col = dataTable.Columns.Add("FAX", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Web", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("EMail", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Direccion", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Municipio", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Provincia", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("IdPais", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("IdVeterinario", typeof(System.Int32));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
            col.AllowDBNull = false;
            col = dataTable.Columns.Add("MarcaOficial", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("Rega", typeof(System.String));
            col.AllowDBNull = true;
            col = dataTable.Columns.Add("NIF", typeof(System.String));
            col.AllowDBNull = true;
			bc.ColumnMappings.Add("IdSysGranja", "IdSysGranja");
			bc.ColumnMappings.Add("IdGranja", "IdGranja");
			bc.ColumnMappings.Add("IdSysCliente", "IdSysCliente");
			bc.ColumnMappings.Add("CodigoExplotacion", "CodigoExplotacion");
			bc.ColumnMappings.Add("Desactivado", "Desactivado");
			bc.ColumnMappings.Add("Telefono", "Telefono");
			bc.ColumnMappings.Add("Granja", "Granja");
			bc.ColumnMappings.Add("FAX", "FAX");
			bc.ColumnMappings.Add("Web", "Web");
			bc.ColumnMappings.Add("EMail", "EMail");
			bc.ColumnMappings.Add("Direccion", "Direccion");
			bc.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bc.ColumnMappings.Add("Municipio", "Municipio");
			bc.ColumnMappings.Add("Provincia", "Provincia");
			bc.ColumnMappings.Add("IdPais", "IdPais");
			bc.ColumnMappings.Add("IdVeterinario", "IdVeterinario");
			bc.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bc.ColumnMappings.Add("MarcaOficial", "MarcaOficial");
			bc.ColumnMappings.Add("Rega", "Rega");
			bc.ColumnMappings.Add("NIF", "NIF");
            
            foreach (GPGranja entity in entities)
            {
                // Only new entities are copied; changed or deleted ones are skipped, as the bulk
                // copy can only insert.
                if (entity.EntityState != EntityState.Added)
                    continue;
                DataRow row = dataTable.NewRow();
			    row["IdSysGranja"] = entity.IdSysGranja;
			    row["IdGranja"] = entity.IdGranja;
			    row["IdSysCliente"] = entity.IdSysCliente == null ? DBNull.Value : (object)entity.IdSysCliente;
			    row["CodigoExplotacion"] = entity.CodigoExplotacion;
			    row["Desactivado"] = entity.Desactivado;
			    row["Telefono"] = entity.Telefono;
			    row["Granja"] = entity.Granja;
			    row["FAX"] = entity.FAX;
			    row["Web"] = entity.Web;
			    row["EMail"] = entity.EMail;
			    row["Direccion"] = entity.Direccion;
			    row["CodigoPostal"] = entity.CodigoPostal;
			    row["Municipio"] = entity.Municipio;
			    row["Provincia"] = entity.Provincia;
			    row["IdPais"] = entity.IdPais;
			    row["IdVeterinario"] = entity.IdVeterinario == null ? DBNull.Value : (object)entity.IdVeterinario;
			    row["Bloqueado"] = entity.Bloqueado;
			    row["MarcaOficial"] = entity.MarcaOficial;
			    row["Rega"] = entity.Rega;
			    row["NIF"] = entity.NIF;
                dataTable.Rows.Add(row);
            }
            
            // If WriteToServer throws, no entity gets AcceptChanges, so all of them stay Added and
            // can be tried again.
            try
            {
                bc.WriteToServer(dataTable);
            }
            finally
            {
                bc.Close();
            }
            
            foreach (GPGranja entity in entities)
            {
                if (entity.EntityState != EntityState.Added)
                    continue;

                // Entities are marked unchanged only after the whole table has been written.
                entity.OriginalIdSysGranja = entity.IdSysGranja;
                entity.AcceptChanges();
            }
		}
		
		#endregion
		
		#region InsertDataRow
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPGranja object into the datasource using a DataRow.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPGranja object.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.GPGranja object returned will contain the identity (if an identity field is available).</remarks>
		public override bool Insert(TransactionManager transactionManager, GPGranja entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_Insert");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
				database.AddInParameter(cmd, "@IdSysGranja", DbType.Int32, entity.IdSysGranja);
                database.AddInParameter(cmd, "@IdGranja", DbType.String, entity.IdGranja);
                database.AddInParameter(cmd, "@IdSysCliente", DbType.Int64, entity.IdSysCliente == null ? DBNull.Value : (object)entity.IdSysCliente);
                database.AddInParameter(cmd, "@CodigoExplotacion", DbType.String, entity.CodigoExplotacion);
                database.AddInParameter(cmd, "@Desactivado", DbType.Boolean, entity.Desactivado);
                database.AddInParameter(cmd, "@Telefono", DbType.String, entity.Telefono);
                database.AddInParameter(cmd, "@Granja", DbType.String, entity.Granja);
                database.AddInParameter(cmd, "@FAX", DbType.String, entity.FAX);
                database.AddInParameter(cmd, "@Web", DbType.String, entity.Web);
                database.AddInParameter(cmd, "@EMail", DbType.String, entity.EMail);
                database.AddInParameter(cmd, "@Direccion", DbType.String, entity.Direccion);
                database.AddInParameter(cmd, "@CodigoPostal", DbType.String, entity.CodigoPostal);
                database.AddInParameter(cmd, "@Municipio", DbType.String, entity.Municipio);
                database.AddInParameter(cmd, "@Provincia", DbType.String, entity.Provincia);
                database.AddInParameter(cmd, "@IdPais", DbType.String, entity.IdPais);
                database.AddInParameter(cmd, "@IdVeterinario", DbType.Int32, entity.IdVeterinario == null ? DBNull.Value : (object)entity.IdVeterinario);
                database.AddInParameter(cmd, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
                // MarcaOficial, Rega and NIF go in as AnsiString (varchar) while the other text
                // goes in as String (nvarchar).
                database.AddInParameter(cmd, "@MarcaOficial", DbType.AnsiString, entity.MarcaOficial);
                database.AddInParameter(cmd, "@Rega", DbType.AnsiString, entity.Rega);
                database.AddInParameter(cmd, "@NIF", DbType.AnsiString, entity.NIF);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPGranja));
			if (customFields != null)
			{
			    foreach (LineaTabla customField in customFields)
				{
				    // Each custom field becomes a parameter named @ plus its field name, so the
				    // stored procedure must declare one of the same name.
				    database.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results= Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteNonQuery(database, cmd);
			}

			// IdSysGranja is passed in, not read back, so after the insert the original key is
			// just the value that was sent.
			entity.OriginalIdSysGranja = entity.IdSysGranja;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// Returns true for any nonzero affected-row count, and false when no row was inserted.
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
		#region UpdateDataRow

		/// <summary>
		/// Updates a Obvobex.Altrix.Model.GPGranja object in the datasource.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPGranja object.</param>
		/// <remarks>Updates the Obvobex.Altrix.Model.GPGranja object using a SqlDataAdapter.</remarks>
		public override bool Update(TransactionManager transactionManager, GPGranja entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPGranja_Update");
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
											// @OriginalIdSysGranja carries the key as loaded, so
											// the procedure can find the row even when IdSysGranja
											// has been changed.
											database.AddInParameter(cmd, "@IdSysGranja", DbType.Int32, entity.IdSysGranja);										database.AddInParameter(cmd, "@OriginalIdSysGranja", DbType.Int32, entity.OriginalIdSysGranja);			 				database.AddInParameter(cmd, "@IdGranja", DbType.String, entity.IdGranja);												database.AddInParameter(cmd, "@IdSysCliente", DbType.Int64, entity.IdSysCliente == null ? DBNull.Value : (object)entity.IdSysCliente);												database.AddInParameter(cmd, "@CodigoExplotacion", DbType.String, entity.CodigoExplotacion);												database.AddInParameter(cmd, "@Desactivado", DbType.Boolean, entity.Desactivado);												database.AddInParameter(cmd, "@Telefono", DbType.String, entity.Telefono);												database.AddInParameter(cmd, "@Granja", DbType.String, entity.Granja);												database.AddInParameter(cmd, "@FAX", DbType.String, entity.FAX);												database.AddInParameter(cmd, "@Web", DbType.String, entity.Web);												database.AddInParameter(cmd, "@EMail", DbType.String, entity.EMail);												database.AddInParameter(cmd, "@Direccion", DbType.String, entity.Direccion);												database.AddInParameter(cmd, "@CodigoPostal", DbType.String, entity.CodigoPostal);												database.AddInParameter(cmd, "@Municipio", DbType.String, entity.Municipio);												database.AddInParameter(cmd, "@Provincia", DbType.String, entity.Provincia);												database.AddInParameter(cmd, "@IdPais", DbType.String, entity.IdPais);												database.AddInParameter(cmd, "@IdVeterinario", DbType.Int32, entity.IdVeterinario == null ? DBNull.Value : (object)entity.IdVeterinario);												database.AddInParameter(cmd, "@Bloqueado", DbType.Boolean, entity.Bloqueado);												database.AddInParameter(cmd, "@MarcaOficial", DbType.AnsiString, entity.MarcaOficial);												database.AddInParameter(cmd, "@Rega", DbType.AnsiString, entity.Rega);												database.AddInParameter(cmd, "@NIF", DbType.AnsiString, entity.NIF);						
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPGranja));
			if (customFields != null)
			{
			    foreach (LineaTabla customField in customFields)
				{
				    database.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results= Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results= Utility.ExecuteNonQuery(database, cmd);
			}

			// Once the update succeeds the current key becomes the original key for the next
			// update.
			entity.OriginalIdSysGranja = entity.IdSysGranja; 
				
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
				
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Save

		/// <summary>
		/// Deep saves the Obvobex.Altrix.Model.GPGranja<br/>
		/// Save the Obvobex.Altrix.Model.GPGranja and all of it's child collections.
		/// </summary>
		/// <remarks>
		/// Example:
		/// If Entity A<br/> 
		/// - has a one to many relation to B:<br/>
		/// - which has a many to many relationship to C<br/>
		///     ( and a relationship to D,E,F,)<br/>
		/// - which has a one to many to G <br/>
		/// - which has a one to many relationship to H <br/>
		/// - which has a relationship to I<br/>
		/// - and finally B has a relationship to J<br/><br/>
		/// 
		/// All of these relationships will be deep saved in a hierarchical fashion This type of function allows for the persistence of an entire object graph with a single method call.
		/// </remarks>
		///	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">GPGranja Object to Save</param>
		///	<param name="deepSaveType">Type including SubGraph <see cref="DeepSaveType"/></param>
		///	<param name="childTypes">GPGranja Property Collection Type Array To Include or Exclude from Save</param>
		///	<param name="innerList">GPGranja Property Collection Type Dictionary/hashtable in-memory cache of already visited objects</param>
		///<returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPGranja entity, DeepSaveType deepSaveType, System.Type[] childTypes,  DeepSession innerList)
		{
			if(entity == null)
				{ return false; }
			#region Clientes
			if (CanDeepSave(entity, "Clientes|IdSysClienteSource", deepSaveType, innerList) && entity.IdSysClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdSysClienteSource);
				entity.IdSysCliente = entity.IdSysClienteSource.IdSysEmpresa;
			}
			#endregion 
			
			#region IdSysGranjaSource
			if (CanDeepSave(entity, "Domicilios|IdSysGranjaSource", deepSaveType, innerList) && entity.IdSysGranjaSource != null)
			{
				DataRepository.DomiciliosProvider.Save(transactionManager, entity.IdSysGranjaSource);
				// The address's IdDomicilio overwrites this farm's own key, so a saved address
				// decides the IdSysGranja that is stored and then given to every child below.
				entity.IdSysGranja = entity.IdSysGranjaSource.IdDomicilio;
			}
			#endregion 
			
			#region GPVeterinario
			if (CanDeepSave(entity, "GPVeterinario|IdVeterinarioSource", deepSaveType, innerList) && entity.IdVeterinarioSource != null)
			{
				DataRepository.GPVeterinarioProvider.Save(transactionManager, entity.IdVeterinarioSource);
				entity.IdVeterinario = entity.IdVeterinarioSource.IdVeterinario;
			}
			#endregion 
			
			#region Paises
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// Save Root Entity through Provider, within the transaction but NO deep loading
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

				#region List<GPReceta>
				
				if (CanDeepSave(entity.GPRecetaCollection, "List<GPReceta>|GPRecetaCollection", deepSaveType, innerList))
				{
					foreach(GPReceta child in entity.GPRecetaCollection)
					{
						if (child.IdSysGranjaSource != null)
						{
							// A child whose IdSysGranjaSource is set keeps the key of that farm
							// object, not this one, so a child can point at another farm in the
							// same save.
							child.IdSysGranja = child.IdSysGranjaSource.IdSysGranja;
						}
						else
						{
							child.IdSysGranja = entity.IdSysGranja;
						}

					}

					// A collection whose items were all removed still has deletions to send, so
					// DeletedItems is checked as well as Count.
					if (entity.GPRecetaCollection.Count > 0 || entity.GPRecetaCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPReceta >) DataRepository.GPRecetaProvider.DeepSave,
						new object[] { transactionManager, entity.GPRecetaCollection, deepSaveType, childTypes, innerList }
						));
					}
				}			

				#endregion 
				
				#region List<GPPesadaSalida>
				
				if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList))
				{
					foreach(GPPesadaSalida child in entity.GPPesadaSalidaCollection)
					{
						if (child.IdSysGranjaSource != null)
						{
							child.IdSysGranja = child.IdSysGranjaSource.IdSysGranja;
						}
						else
						{
							child.IdSysGranja = entity.IdSysGranja;
						}

					}

					if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPPesadaSalidaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }
						));
					}
				}			

				#endregion 
			
			// Deep Save ChildCollection
			foreach(KeyValuePair<Delegate, object> deepHandle in deepHandles.Values)
				deepHandle.Key.DynamicInvoke((object[])deepHandle.Value);
			
			// Save Root Entity through Provider, within the transaction
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion
		
	} // end class
}
