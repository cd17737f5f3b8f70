using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	#endregion
	
	/// <summary>
	///		This class is the base class for any <see cref="MailingProviderBase"/> implementation.
	///		It exposes predefined Data Access Methods (DAM) that access the database directly.
	/// </summary>
	/// <remarks>
	///		This class should never be instantiated directly. To obtain an instance of this class, 
	///		use the <see cref="DataRepository"/> class.
	/// </remarks>
	public class MailingProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Mailing, Obvobex.Altrix.Model.MailingKey>
	{
		#region Private Variables
		/// <summary>
		/// The connection string is stored as given. A new SqlDatabase is created from it on every
		/// call.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="MailingProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public MailingProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// 	Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Get Methods
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <c>Mailing</c> objects.</returns>
		/// <remarks>
		///		Invokes the Mailing_Get_List stored procedure. 
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_Get_List");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> returnList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", returnList));
			// When a transaction manager is given, the command runs on its connection and
			// transaction. Otherwise it runs on a new connection built from the connection string.
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", returnList));
			}
			commandWrapper = null;
			return returnList;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MailingKey key)
		{
			// Delegates to the int overload, which runs the Mailing_Delete stored procedure.
			return Delete(transactionManager, key.IdMailing);
		}
		
		#endregion
		
		#region Custom Delete Functions

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idMailing">. Primary Key.</param>
		/// <remarks>
		///		Invokes the Mailing_Delete stored procedure. 
		/// </remarks>
		/// <seealso cref="Mailing_Delete"/>
		public bool Delete(int _idMailing)
		{
			return Delete(null, _idMailing);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idMailing">. Primary Key.</param>
		/// <remarks>
		///		Invokes the Mailing_Delete stored procedure. 
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_Delete");
			database.AddInParameter(commandWrapper, "@IdMailing", System.Data.DbType.Int32, _idMailing);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows returns false. Any other count, including -1 under NOCOUNT,
			// returns true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Custom Delete Functions
		
		#region Get By Index Functions
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> class using the passed in _idCampanyaComercial.
		///	Gets a TList of rows from the database.
		/// </summary>
		/// <param name="_idCampanyaComercial"> The IdCampanyaComercial value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdCampanyaComercial(string _idCampanyaComercial)
		{
			return GetByIdCampanyaComercial(null, _idCampanyaComercial);
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> using the passed in _idCampanyaComercial.
		///	Gets a <see cref="TList`1"/> from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idCampanyaComercial"> The IdCampanyaComercial value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects.</returns>
		/// <remarks>
		///		Invokes the Mailing_GetByIdCampanyaComercial stored procedure. 
		/// </remarks>
		/// <seealso cref="Mailing_GetByIdCampanyaComercial"/>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdCampanyaComercial(TransactionManager transactionManager, string _idCampanyaComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_GetByIdCampanyaComercial");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> returnList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();
			
			
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", System.Data.DbType.String, _idCampanyaComercial);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampanyaComercial", returnList));
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampanyaComercial", returnList));
			}
			commandWrapper = null;
			return returnList;
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> class using the passed in _idIdioma.
		///	Gets a TList of rows from the database.
		/// </summary>
		/// <param name="_idIdioma"> The IdIdioma value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdIdioma(string _idIdioma)
		{
			return GetByIdIdioma(null, _idIdioma);
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> using the passed in _idIdioma.
		///	Gets a <see cref="TList`1"/> from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idIdioma"> The IdIdioma value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects.</returns>
		/// <remarks>
		///		Invokes the Mailing_GetByIdIdioma stored procedure. 
		/// </remarks>
		/// <seealso cref="Mailing_GetByIdIdioma"/>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdIdioma(TransactionManager transactionManager, string _idIdioma)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_GetByIdIdioma");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> returnList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();
			
			
			database.AddInParameter(commandWrapper, "@IdIdioma", System.Data.DbType.String, _idIdioma);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", returnList));
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", returnList));
			}
			commandWrapper = null;
			return returnList;
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> class using the passed in _idMotivoMailing.
		///	Gets a TList of rows from the database.
		/// </summary>
		/// <param name="_idMotivoMailing"> The IdMotivoMailing value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdMotivoMailing(System.Nullable<System.Int32> _idMotivoMailing)
		{
			return GetByIdMotivoMailing(null, _idMotivoMailing);
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> using the passed in _idMotivoMailing.
		///	Gets a <see cref="TList`1"/> from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idMotivoMailing"> The IdMotivoMailing value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects.</returns>
		/// <remarks>
		///		Invokes the Mailing_GetByIdMotivoMailing stored procedure. 
		/// </remarks>
		/// <seealso cref="Mailing_GetByIdMotivoMailing"/>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdMotivoMailing(TransactionManager transactionManager, System.Nullable<System.Int32> _idMotivoMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_GetByIdMotivoMailing");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> returnList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();
			
			
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", System.Data.DbType.Int32, _idMotivoMailing);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMotivoMailing", returnList));
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMotivoMailing", returnList));
			}
			commandWrapper = null;
			return returnList;
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> class using the passed in _idTipoMailing.
		///	Gets a TList of rows from the database.
		/// </summary>
		/// <param name="_idTipoMailing"> The IdTipoMailing value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdTipoMailing(System.Nullable<System.Int32> _idTipoMailing)
		{
			return GetByIdTipoMailing(null, _idTipoMailing);
		}
		
		/// <summary>
		///		Gets a <see cref="TList`1"/> using the passed in _idTipoMailing.
		///	Gets a <see cref="TList`1"/> from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoMailing"> The IdTipoMailing value.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects.</returns>
		/// <remarks>
		///		Invokes the Mailing_GetByIdTipoMailing stored procedure. 
		/// </remarks>
		/// <seealso cref="Mailing_GetByIdTipoMailing"/>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> GetByIdTipoMailing(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_GetByIdTipoMailing");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> returnList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();
			
			
			database.AddInParameter(commandWrapper, "@IdTipoMailing", System.Data.DbType.Int32, _idTipoMailing);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMailing", returnList));
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMailing", returnList));
			}
			commandWrapper = null;
			return returnList;
		}
		
		/// <summary>
		///		Gets a <see cref="Mailing"/> class using the passed in index key(s)
		///	Gets rows from the datasource based on the primary key values passed in.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">An <see cref="Mailing"/> key object.</param>
		/// <returns>A <see cref="TList`1"/> of <c>Mailing</c> class objects</returns>
		public override Obvobex.Altrix.Model.Mailing Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MailingKey key)
		{
			return GetByIdMailing(transactionManager, key.IdMailing);
		}
		
		/// <summary>
		///		Gets a <see cref="Mailing"/> class using the passed in _idMailing.
		///	Gets a TList of rows from the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMailing"> The IdMailing value.</param>
		/// <returns>The matching <c>Mailing</c> object, or null if none is found.</returns>
		/// <remarks>
		///		Invokes the Mailing_GetByIdMailing stored procedure. 
		/// </remarks>
		/// <seealso cref="Mailing_GetByIdMailing"/>
		public Obvobex.Altrix.Model.Mailing GetByIdMailing(TransactionManager transactionManager, System.Int32 _idMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_GetByIdMailing");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();
			
			
			database.AddInParameter(commandWrapper, "@IdMailing", System.Data.DbType.Int32, _idMailing);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMailing", tmp));
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMailing", tmp));
			}
			commandWrapper = null;
			
			// More than one row for a single key is treated as an error. No row returns null.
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
		
		#endregion "Get By Index Functions"
		
		#region Fill Methods
	
		/// <summary>
		///	Fills a <see cref="TList`1"/> From a <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains the data.</param>
		/// <param name="rows">The <c>TList&lt;Mailing&gt;</c> to fill.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> rows)
		{
			#region Custom Fields Fill
			// Custom fields are read by column name, not by position, after the thirteen fixed
			// columns. Each listed field must appear in the result set, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Mailing));
			#endregion "Custom Fields"
			
			// List change events are switched off during the fill and raised once at the end.
			// Entity events are also suppressed, so loading rows does not count as edits.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				#region Init Entity
				Obvobex.Altrix.Model.Mailing c = new Obvobex.Altrix.Model.Mailing();
				c.SuppressEntityEvents = true;
				#endregion "Init Entity"
				
				#region Init Data
				// The fixed columns are read by position, 0 through 12. The procedure's column
				// order must match these indexes exactly.
				c.IdMailing = (System.Int32)reader[0];
				// The original key is recorded at load time. Update later sends it as
				// @OriginalIdMailing.
				c.OriginalIdMailing = c.IdMailing;
				c.FechaMailing = (System.DateTime)reader[1];
				c.Mailing = (System.String)reader[2];
				c.Descripcion = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.ObservacionesMailing = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.EstadoMailing = (System.Int32)reader[5];
				c.FechaEnvio = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
				c.AsuntoMail = (System.String)reader[7];
				c.CuerpoMail = (System.String)reader[8];
				c.IdIdioma = (reader.IsDBNull(9))?null:(System.String)reader[9];
				c.IdMotivoMailing = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
				c.IdTipoMailing = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
				c.IdCampanyaComercial = (reader.IsDBNull(12))?null:(System.String)reader[12];
				#endregion "Init Data"
				
				#region Custom Fill
				if (customList != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla item in customList)
					{
						((System.Collections.Hashtable)c.CustomFields)[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				#endregion "Custom Fill"
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a save that
				// follows has nothing pending.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
			
		/// <summary>
		///		Refreshes the <see cref="Mailing"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains the data to fill</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Mailing entity)
		{
			// An empty reader leaves the entity untouched, with no error raised.
			if (!reader.Read()) return;
			
			entity.IdMailing = (System.Int32)reader[0];
			// This reads the key by name while the other fields are read by position, so the
			// result must have a column called IdMailing.
			entity.OriginalIdMailing = (System.Int32)reader["IdMailing"];
			entity.FechaMailing = (System.DateTime)reader[1];
			entity.Mailing = (System.String)reader[2];
			entity.Descripcion = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.ObservacionesMailing = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.EstadoMailing = (System.Int32)reader[5];
			entity.FechaEnvio = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
			entity.AsuntoMail = (System.String)reader[7];
			entity.CuerpoMail = (System.String)reader[8];
			entity.IdIdioma = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.IdMotivoMailing = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
			entity.IdTipoMailing = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.IdCampanyaComercial = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region Refresh Methods

		
		/// <summary>
		/// Refreshes the <see cref="Mailing"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The DataSet instance which contains the data to fill.</param>
		/// <param name="entity">The Mailing object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Mailing entity)
		{
			// Only the first row of the first table is used. An empty table throws here.
			DataRow row = dataSet.Tables[0].Rows[0];

			entity.IdMailing = (System.Int32)row["IdMailing"];
			entity.OriginalIdMailing = (System.Int32)row["IdMailing"];
			entity.FechaMailing = (System.DateTime)row["FechaMailing"];
			entity.Mailing = (System.String)row["Mailing"];
			entity.Descripcion = Convert.IsDBNull(row["Descripcion"]) ? null : (System.String)row["Descripcion"];
			entity.ObservacionesMailing = Convert.IsDBNull(row["ObservacionesMailing"]) ? null : (System.String)row["ObservacionesMailing"];
			entity.EstadoMailing = (System.Int32)row["EstadoMailing"];
			entity.FechaEnvio = Convert.IsDBNull(row["FechaEnvio"]) ? null : (System.DateTime?)row["FechaEnvio"];
			entity.AsuntoMail = (System.String)row["AsuntoMail"];
			entity.CuerpoMail = (System.String)row["CuerpoMail"];
			entity.IdIdioma = Convert.IsDBNull(row["IdIdioma"]) ? null : (System.String)row["IdIdioma"];
			entity.IdMotivoMailing = Convert.IsDBNull(row["IdMotivoMailing"]) ? null : (System.Int32?)row["IdMotivoMailing"];
			entity.IdTipoMailing = Convert.IsDBNull(row["IdTipoMailing"]) ? null : (System.Int32?)row["IdTipoMailing"];
			entity.IdCampanyaComercial = Convert.IsDBNull(row["IdCampanyaComercial"]) ? null : (System.String)row["IdCampanyaComercial"];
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
		/// <param name="entity">The <see cref="Mailing"/> object to load.</param>
		/// <param name="deep">Boolean. True we want to deep load the child property collections,otherwise false.</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> array consisting of all the child property collections to deep load.
		/// <para>
		/// Only valid when <paramref name="deepLoadType"/> equals <c>DeepLoadType.IncludeChildren</c>.
		/// </para>
		/// </param>
		/// <param name="innerList">A collection of objects that have already been deep loaded to prevent loading infinitely.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Mailing entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region CampanyaComercialSource	- FK_Mailing_CampanyaComercial
			// The source is fetched only when it is still null, so a reference that is already
			// loaded or assigned is never overwritten.
			if (CanDeepLoad(entity, "CampanyaComercial|IdCampanyaComercialSource", deepLoadType, innerList) && entity.IdCampanyaComercialSource == null)
			{
				// A null foreign key is sent as an empty string, and the lookup runs anyway. The
				// source then stays null only if that lookup finds nothing.
				entity.IdCampanyaComercialSource = DataRepository.CampanyaComercialProvider.GetByIdCampanyaComercial(transactionManager, entity.IdCampanyaComercial ?? string.Empty);
				if (deep && entity.IdCampanyaComercialSource != null)
				{
					// SkipChildren is set while the referenced parent is deep loaded, so its child
					// collections are not walked back into. It is reset afterwards for the loads
					// that follow.
					innerList.SkipChildren = true;
					DataRepository.CampanyaComercialProvider.DeepLoad(transactionManager, entity.IdCampanyaComercialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdiomaSource	- FK_Mailing_Idiomas
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) && entity.IdIdiomaSource == null)
			{
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, entity.IdIdioma ?? string.Empty);
				if (deep && entity.IdIdiomaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdMotivoMailingSource	- FK_Mailing_MotivoMailing
			if (CanDeepLoad(entity, "MotivoMailing|IdMotivoMailingSource", deepLoadType, innerList) && entity.IdMotivoMailingSource == null)
			{
				// A null IdMotivoMailing is looked up as 0. Whether a row with key 0 exists
				// decides what is returned.
				entity.IdMotivoMailingSource = DataRepository.MotivoMailingProvider.GetByIdMotivoMailing(transactionManager, entity.IdMotivoMailing ?? (int)0);
				if (deep && entity.IdMotivoMailingSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MotivoMailingProvider.DeepLoad(transactionManager, entity.IdMotivoMailingSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdTipoMailingSource	- FK_Mailing_TipoMailing
			if (CanDeepLoad(entity, "TipoMailing|IdTipoMailingSource", deepLoadType, innerList) && entity.IdTipoMailingSource == null)
			{
				// A null IdTipoMailing is looked up as 0, in the same way as IdMotivoMailing
				// above.
				entity.IdTipoMailingSource = DataRepository.TipoMailingProvider.GetByIdTipoMailing(transactionManager, entity.IdTipoMailing ?? (int)0);
				if (deep && entity.IdTipoMailingSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoMailingProvider.DeepLoad(transactionManager, entity.IdTipoMailingSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineaAdjuntoMailing>
			if (CanDeepLoad(entity, "List<LineaAdjuntoMailing>|LineaAdjuntoMailingCollection", deepLoadType, innerList))
			{
				entity.LineaAdjuntoMailingCollection = DataRepository.LineaAdjuntoMailingProvider.GetByIdMailing(transactionManager, entity.IdMailing);

				if (deep && entity.LineaAdjuntoMailingCollection.Count > 0)
				{
					// Loading of child collections is deferred until every parent reference above
					// has been resolved. Only non-empty collections are queued.
					deepHandles.Add("LineaAdjuntoMailingCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAdjuntoMailing>) DataRepository.LineaAdjuntoMailingProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaAdjuntoMailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaMailing>
			if (CanDeepLoad(entity, "List<LineaMailing>|LineaMailingCollection", deepLoadType, innerList))
			{
				entity.LineaMailingCollection = DataRepository.LineaMailingProvider.GetByIdMailing(transactionManager, entity.IdMailing);

				if (deep && entity.LineaMailingCollection.Count > 0)
				{
					deepHandles.Add("LineaMailingCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaMailing>) DataRepository.LineaMailingProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaMailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepLoad child method calls
			while(deepHandles.Count > 0)
			{
				// Same pairing of the first value and the first key as in DeepSave. Each child
				// collection is loaded once, and then its entry is removed.
				KeyValuePair<System.Delegate, System.Object> pair = deepHandles.Values.First();
				pair.Key.DynamicInvoke(pair.Value as object[]);
				deepHandles.Remove(deepHandles.Keys.First());
			}
			
			// Clear out object from Dictionary
			deepHandles = null;
		}
		#endregion 
		
		#region Helper Functions

		#region Find By Dynamic Where
		
		/// <summary>
		///		Finds rows in the datasource that match the passed in <see cref="FilterParameterCollection"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		///		The <see cref="FilterParameterCollection"/> instance contains conditions/operator pair to use in the WHERE
		///		clause.
		/// </param>
		/// <param name="orderBy">An expression specifying the sorting order of the REQUEST.</param>
		/// <returns>
		///		Returns a <see cref="TList`1"/> collections with rows that match the filter criteria.
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
	
			// A null filter becomes an empty collection, so the dynamic procedure runs with no
			// conditions.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null) { 
				sqlParams = new SqlFilterParameterCollection();
			} else {
				sqlParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type and filter parameters are passed to GetCommandWrapper along with
			// orderBy. Only the parameter values are added below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_Find_Dynamic", typeof(Obvobex.Altrix.Model.MailingColumn), sqlParams, orderBy);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> returnList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing>();
			// build the SQL
			for (int index = 0; index < sqlParams.Count; index++)
			{
				SqlFilterParameter param = sqlParams[index];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnList));
			using (IDataReader reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", returnList));
			}

			commandWrapper = null;
			return returnList;
		}

		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk inserts a set of rows.
		/// </summary>
		/// <param name="transactionManager">Transaction to use.</param>
		/// <param name="entities">Rows to Insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Mailing> entities)
		{
			SqlBulkCopy bulk;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection and commits separately.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a plain bulk load would otherwise skip.
				bulk = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulk = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes.
			bulk.BulkCopyTimeout = 360;
			bulk.DestinationTableName = "Mailing";
			DataTable dataTable = new DataTable();

			#region Create Schema

			DataColumn colIdMailing = dataTable.Columns.Add("IdMailing", typeof (System.Int32));
			colIdMailing.AllowDBNull = false;

			DataColumn colFechaMailing = dataTable.Columns.Add("FechaMailing", typeof (System.DateTime));
			colFechaMailing.AllowDBNull = false;

			DataColumn colMailing = dataTable.Columns.Add("Mailing", typeof (System.String));
			colMailing.AllowDBNull = false;

			DataColumn colDescripcion = dataTable.Columns.Add("Descripcion", typeof (System.String));
			colDescripcion.AllowDBNull = true;

			DataColumn colObservacionesMailing = dataTable.Columns.Add("ObservacionesMailing", typeof (System.String));
			colObservacionesMailing.AllowDBNull = true;

			DataColumn colEstadoMailing = dataTable.Columns.Add("EstadoMailing", typeof (System.Int32));
			colEstadoMailing.AllowDBNull = false;

			DataColumn colFechaEnvio = dataTable.Columns.Add("FechaEnvio", typeof (System.DateTime));
			colFechaEnvio.AllowDBNull = true;

			DataColumn colAsuntoMail = dataTable.Columns.Add("AsuntoMail", typeof (System.String));
			colAsuntoMail.AllowDBNull = false;

			DataColumn colCuerpoMail = dataTable.Columns.Add("CuerpoMail", typeof (System.String));
			colCuerpoMail.AllowDBNull = false;

			DataColumn colIdIdioma = dataTable.Columns.Add("IdIdioma", typeof (System.String));
			colIdIdioma.AllowDBNull = true;

			DataColumn colIdMotivoMailing = dataTable.Columns.Add("IdMotivoMailing", typeof (System.Int32));
			colIdMotivoMailing.AllowDBNull = true;

			DataColumn colIdTipoMailing = dataTable.Columns.Add("IdTipoMailing", typeof (System.Int32));
			colIdTipoMailing.AllowDBNull = true;

			DataColumn colIdCampanyaComercial = dataTable.Columns.Add("IdCampanyaComercial", typeof (System.String));
			colIdCampanyaComercial.AllowDBNull = true;
			#endregion

			#region Create Column Mappings

			// Columns are mapped by name, so the order of the DataTable columns does not need to
			// match the table's column order.
			bulk.ColumnMappings.Add("IdMailing", "IdMailing");
			bulk.ColumnMappings.Add("FechaMailing", "FechaMailing");
			bulk.ColumnMappings.Add("Mailing", "Mailing");
			bulk.ColumnMappings.Add("Descripcion", "Descripcion");
			bulk.ColumnMappings.Add("ObservacionesMailing", "ObservacionesMailing");
			bulk.ColumnMappings.Add("EstadoMailing", "EstadoMailing");
			bulk.ColumnMappings.Add("FechaEnvio", "FechaEnvio");
			bulk.ColumnMappings.Add("AsuntoMail", "AsuntoMail");
			bulk.ColumnMappings.Add("CuerpoMail", "CuerpoMail");
			bulk.ColumnMappings.Add("IdIdioma", "IdIdioma");
			bulk.ColumnMappings.Add("IdMotivoMailing", "IdMotivoMailing");
			bulk.ColumnMappings.Add("IdTipoMailing", "IdTipoMailing");
			bulk.ColumnMappings.Add("IdCampanyaComercial", "IdCampanyaComercial");

			#endregion
			
			foreach (Obvobex.Altrix.Model.Mailing entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// ignored.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdMailing"] = entity.IdMailing;
					row["FechaMailing"] = entity.FechaMailing;
					row["Mailing"] = entity.Mailing;
					// Null strings are assigned directly, while nullable values are converted to
					// DBNull. This works because the DataTable stores a null as DBNull.
					row["Descripcion"] = entity.Descripcion;
					row["ObservacionesMailing"] = entity.ObservacionesMailing;
					row["EstadoMailing"] = entity.EstadoMailing;
					row["FechaEnvio"] = entity.FechaEnvio == null ? System.DBNull.Value : (object)entity.FechaEnvio;
					row["AsuntoMail"] = entity.AsuntoMail;
					row["CuerpoMail"] = entity.CuerpoMail;
					row["IdIdioma"] = entity.IdIdioma;
					row["IdMotivoMailing"] = entity.IdMotivoMailing == null ? System.DBNull.Value : (object)entity.IdMotivoMailing;
					row["IdTipoMailing"] = entity.IdTipoMailing == null ? System.DBNull.Value : (object)entity.IdTipoMailing;
					row["IdCampanyaComercial"] = entity.IdCampanyaComercial;
				
					dataTable.Rows.Add(row);
				}
			}
        	
			// All rows are sent in a single WriteToServer call. If it throws, no entity has its
			// changes accepted.
			try
			{
				bulk.WriteToServer(dataTable);
			}
			finally
			{
				bulk.Close();
			}
			
			#region Accept Changes
			
			foreach (Obvobex.Altrix.Model.Mailing entity in entities)
			{
				// Only the entities that were sent are marked unchanged.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdMailing = entity.IdMailing;
					entity.AcceptChanges();
				}
			}
			#endregion
		}

		#endregion

		#region Insert Methods
	
		/// <summary>
		///	Inserts a <c>Mailing</c> object into the datasource using a stored procedure.
		///	Insert a new record into the Mailing table.
		/// </summary>
		/// <remarks>After inserting the entity, the EntityState property is set to <c>EntityState.Unchanged</c>.</remarks>
		/// <remarks>
		///		Invokes the <c>Mailing_Insert</c> procedure.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Mailing object to be inserted.</param>
		/// <returns>Returns true if operation is successfully; otherwise, false.</returns>
		/// <remarks>Insert a new record into the Mailing table.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Mailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_Insert");
	
			// Custom field definitions are read for every insert, so fields added at runtime are
			// included without any change to this class.
			IList<Obvobex.Altrix.Model.LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Mailing));
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			
			database.AddInParameter(commandWrapper, "@IdMailing", System.Data.DbType.Int32, entity.IdMailing);
			database.AddInParameter(commandWrapper, "@FechaMailing", System.Data.DbType.DateTime, entity.FechaMailing);
			database.AddInParameter(commandWrapper, "@Mailing", System.Data.DbType.String, entity.Mailing);
			database.AddInParameter(commandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@ObservacionesMailing", System.Data.DbType.String, entity.ObservacionesMailing);
			database.AddInParameter(commandWrapper, "@EstadoMailing", System.Data.DbType.Int32, entity.EstadoMailing);
			database.AddInParameter(commandWrapper, "@FechaEnvio", System.Data.DbType.DateTime, entity.FechaEnvio == null ? System.DBNull.Value : (object)entity.FechaEnvio);
			database.AddInParameter(commandWrapper, "@AsuntoMail", System.Data.DbType.String, entity.AsuntoMail);
			database.AddInParameter(commandWrapper, "@CuerpoMail", System.Data.DbType.String, entity.CuerpoMail);
			database.AddInParameter(commandWrapper, "@IdIdioma", System.Data.DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", System.Data.DbType.Int32, entity.IdMotivoMailing == null ? System.DBNull.Value : (object)entity.IdMotivoMailing);
			database.AddInParameter(commandWrapper, "@IdTipoMailing", System.Data.DbType.Int32, entity.IdTipoMailing == null ? System.DBNull.Value : (object)entity.IdTipoMailing);
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", System.Data.DbType.String, entity.IdCampanyaComercial);

			#region Add Custom Params
			if (customList != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in customList)
				{
					// Each custom field becomes a parameter named "@" plus the field name. Its
					// type comes from IdCampoSource. The stored procedure must accept a parameter
					// with each of these names.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[item.Campo]);
				}
			}
			#endregion "Add Custom Params"		
			
			int results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			
			// OriginalIdMailing and AcceptChanges are set whatever the row count. A zero result
			// still leaves the entity marked unchanged.
			entity.OriginalIdMailing = entity.IdMailing;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// ToBoolean is true for any non-zero count, including negative values such as the -1
			// returned when NOCOUNT is on.
			return (System.Convert.ToBoolean(results));
		}	
		#endregion
		

		
		#region Update Methods
		
		/// <summary>
		///	Updates a record in the datasource.
		/// </summary>
		/// <remarks>After updating the entity, the EntityState property is set to <c>EntityState.Unchanged</c>.</remarks>
		/// <remarks>	
		///		Invokes the <c>Mailing_Update</c> stored procedure. 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Mailing object to update.</param>
		/// <returns>
		/// True if operation is successful.
		/// </returns> 
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Mailing entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Mailing_Update");
	
			#region Custom Properties
			IList<Obvobex.Altrix.Model.LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Mailing));
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdMailing", System.Data.DbType.Int32, entity.IdMailing);
			// OriginalIdMailing lets the procedure find the row by its old key, so a changed
			// primary key can still be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdMailing", System.Data.DbType.Int32, entity.OriginalIdMailing);
			database.AddInParameter(commandWrapper, "@FechaMailing", System.Data.DbType.DateTime, entity.FechaMailing);
			database.AddInParameter(commandWrapper, "@Mailing", System.Data.DbType.String, entity.Mailing);
			database.AddInParameter(commandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@ObservacionesMailing", System.Data.DbType.String, entity.ObservacionesMailing);
			database.AddInParameter(commandWrapper, "@EstadoMailing", System.Data.DbType.Int32, entity.EstadoMailing);
			database.AddInParameter(commandWrapper, "@FechaEnvio", System.Data.DbType.DateTime, entity.FechaEnvio == null ? System.DBNull.Value : (object)entity.FechaEnvio);
			database.AddInParameter(commandWrapper, "@AsuntoMail", System.Data.DbType.String, entity.AsuntoMail);
			database.AddInParameter(commandWrapper, "@CuerpoMail", System.Data.DbType.String, entity.CuerpoMail);
			database.AddInParameter(commandWrapper, "@IdIdioma", System.Data.DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", System.Data.DbType.Int32, entity.IdMotivoMailing == null ? System.DBNull.Value : (object)entity.IdMotivoMailing);
			database.AddInParameter(commandWrapper, "@IdTipoMailing", System.Data.DbType.Int32, entity.IdTipoMailing == null ? System.DBNull.Value : (object)entity.IdTipoMailing);
			database.AddInParameter(commandWrapper, "@IdCampanyaComercial", System.Data.DbType.String, entity.IdCampanyaComercial);

			#region Add Custom Params
			if (customList != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla item in customList)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[item.Campo]);
				}
			}
			#endregion "Custom Params"
			
			int results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Set Original Values
			entity.OriginalIdMailing = entity.IdMailing;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Mailing object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks> 
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// Please note that this method will not perform optimally since the entire object graph is traversed automatically.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <c>Obvobex.Altrix.Model.Mailing</c> instance.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> Enumeration to define how we want to save.</param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array filter to specify which child objects should be saved. 
		/// <para>
		/// Only valid when <paramref name="deepSaveType"/> equals <c>DeepSaveType.IncludeChildren</c>.
		/// </para>
		/// </param>
		/// <returns>Returns true if succeeded; otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Mailing entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region CampanyaComercialSource	- FK_Mailing_CampanyaComercial
			if (CanDeepSave(entity, "CampanyaComercial|IdCampanyaComercialSource", deepSaveType, innerList) && entity.IdCampanyaComercialSource != null)
			{
				DataRepository.CampanyaComercialProvider.Save(transactionManager, entity.IdCampanyaComercialSource);
				// The parent is saved first and its key is copied back, so this row's foreign key
				// matches the saved parent.
				entity.IdCampanyaComercial = entity.IdCampanyaComercialSource.IdCampanyaComercial;
			}
			#endregion
			
			#region IdiomaSource	- FK_Mailing_Idiomas
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) && entity.IdIdiomaSource != null)
			{
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion
			
			#region IdMotivoMailingSource	- FK_Mailing_MotivoMailing
			if (CanDeepSave(entity, "MotivoMailing|IdMotivoMailingSource", deepSaveType, innerList) && entity.IdMotivoMailingSource != null)
			{
				DataRepository.MotivoMailingProvider.Save(transactionManager, entity.IdMotivoMailingSource);
				entity.IdMotivoMailing = entity.IdMotivoMailingSource.IdMotivoMailing;
			}
			#endregion
			
			#region IdTipoMailingSource	- FK_Mailing_TipoMailing
			if (CanDeepSave(entity, "TipoMailing|IdTipoMailingSource", deepSaveType, innerList) && entity.IdTipoMailingSource != null)
			{
				DataRepository.TipoMailingProvider.Save(transactionManager, entity.IdTipoMailingSource);
				entity.IdTipoMailing = entity.IdTipoMailingSource.IdTipoMailing;
			}
			#endregion
			
			// A deleted parent is not saved here. It is saved at the end, after its child
			// collections have been processed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineaAdjuntoMailing>
			if (CanDeepSave(entity.LineaAdjuntoMailingCollection, "List<LineaAdjuntoMailing>|LineaAdjuntoMailingCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaAdjuntoMailing tmpEntity in entity.LineaAdjuntoMailingCollection)
				{
					if(tmpEntity.IdMailingSource != null)
					{
						tmpEntity.IdMailing = tmpEntity.IdMailingSource.IdMailing;
					}
					else
					{
						tmpEntity.IdMailing = entity.IdMailing;
					}
				}
				// Removed items are saved too, so a collection with no live items but some
				// DeletedItems still produces a child save.
				if (entity.LineaAdjuntoMailingCollection.Count > 0 || entity.LineaAdjuntoMailingCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAdjuntoMailingCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaAdjuntoMailing>) DataRepository.LineaAdjuntoMailingProvider.DeepSave,
						new object[] { transactionManager, entity.LineaAdjuntoMailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaMailing>
			if (CanDeepSave(entity.LineaMailingCollection, "List<LineaMailing>|LineaMailingCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaMailing tmpEntity in entity.LineaMailingCollection)
				{
					if(tmpEntity.IdMailingSource != null)
					{
						// A child that carries its own IdMailingSource keeps that object's key,
						// even when it differs from the parent being saved.
						tmpEntity.IdMailing = tmpEntity.IdMailingSource.IdMailing;
					}
					else
					{
						// Children with no source object take the parent's IdMailing. The parent
						// has already been saved above, so this is its stored key.
						tmpEntity.IdMailing = entity.IdMailing;
					}
				}
				if (entity.LineaMailingCollection.Count > 0 || entity.LineaMailingCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaMailingCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaMailing>) DataRepository.LineaMailingProvider.DeepSave,
						new object[] { transactionManager, entity.LineaMailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepSave child method calls
			while(deepHandles.Count > 0)
			{
				// This takes the first value and then removes the first key. It depends on Values
				// and Keys listing entries in the same order, so both calls refer to the same
				// entry.
				KeyValuePair<System.Delegate, System.Object> pair = deepHandles.Values.First();
				pair.Key.DynamicInvoke((object[])pair.Value);
				deepHandles.Remove(deepHandles.Keys.First());
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Clear out object from Dictionary
			deepHandles = null;
			return true;
		}
		#endregion 
		
		#endregion
		
		#region CustomUnique Methods
		#endregion
	} // end class
} // end namespace
