#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaMailingProviderBase"/> implementation.
	/// It exposes methods that manipulate the underlying data store for tabla 'LINEA_MAILING'.
	/// The data handling functions exposed in this class do not make use of any stored procedures.
	///</summary>
	public class LineaMailingProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaMailing, Obvobex.Altrix.Model.LineaMailingKey>
	{		
		#region Private Fields
		/// <summary>
		/// Each call builds a new SqlDatabase from this string, so changing it through
		/// ConnectionString affects only the calls made afterwards.
		/// </summary>
		private string _connectionString = null;
		#endregion

		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaMailingProviderBaseCore"/> class.
		/// </summary>
		public LineaMailingProviderBaseCore(string connectionString)
		{ 
			_connectionString = connectionString;
		}	
			
		#region Properties
	
		/// <summary>
		///		Gets or sets the connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#endregion
		
		#region Get By Index Methods
		
		/// <summary> 
		///		Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaMailing> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_Get_List");
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaMailing> tmp = new TList<Obvobex.Altrix.Model.LineaMailing>(); 
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
	
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaMailingKey key)
		{
			// Only the IdLineaMailing part of the key is used for the delete.
			return Delete(transactionManager, key.IdLineaMailing);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s) and column(s) that has Foreign Key constraint</remarks>
		/// <param name="_idLineaMailing">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idLineaMailing)
		{
			return Delete(null, _idLineaMailing);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaMailing">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s) and column(s) that has Foreign Key constraint</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaMailing", DbType.Int64, _idLineaMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// When no row was deleted the method returns false. Otherwise any non-zero count
			// returns true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion	
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LINEA_MAILING_CONTACTOS_FINAL key.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>Returns an typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> GetByIdContacto(System.Nullable<long> _idContacto)
		{
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LINEA_MAILING_CONTACTOS_FINAL key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContacto"></param>
		/// <returns>Returns an typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> GetByIdContacto(TransactionManager transactionManager, System.Nullable<long> _idContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_GetByIdContacto");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>();
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", tmp));
			IDataReader dataReader = null;
			
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}

				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", tmp));
			}
			finally
			{
				if(dataReader != null)
					dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LINEA_MAILING_EMPRESAS_FINAL key.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns an typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> GetByIdSysEmpresa(System.Nullable<long> _idSysEmpresa)
		{
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LINEA_MAILING_EMPRESAS_FINAL key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns an typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> GetByIdSysEmpresa(TransactionManager transactionManager, System.Nullable<long> _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_GetByIdSysEmpresa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>();
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmp));
			IDataReader dataReader = null;
			
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}

				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", tmp));
			}
			finally
			{
				if(dataReader != null)
					dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
			
		#region Get Methods	
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The row to get.</param>
		/// <returns>Returns an instance of the Entity class related to a row in the DataSource.</returns>
		public override Obvobex.Altrix.Model.LineaMailing Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaMailingKey key)
		{
			// Looks up the row by its primary key. It returns null when no row matches.
			return GetByIdLineaMailing(transactionManager, key.IdLineaMailing);
		}	

        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LINEA_MAILING_MAILING key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMailing"></param>
		/// <returns>Returns an typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> GetByIdMailing(TransactionManager transactionManager, int _idMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_GetByIdMailing");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>();
			database.AddInParameter(commandWrapper, "@IdMailing", DbType.Int32, _idMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMailing", tmp));
			IDataReader dataReader = null;
			
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}

				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMailing", tmp));
			}
			finally
			{
				if(dataReader != null)
					dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LINEAMAILING_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaMailing"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.LineaMailing class.</returns>
		public Obvobex.Altrix.Model.LineaMailing GetByIdLineaMailing(TransactionManager transactionManager, long _idLineaMailing)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_GetByIdLineaMailing");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaMailing>();
			database.AddInParameter(commandWrapper, "@IdLineaMailing", DbType.Int64, _idLineaMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaMailing", tmp));
			IDataReader dataReader = null;
			
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}

				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaMailing", tmp));
			}
			finally
			{
				if(dataReader != null)
					dataReader.Close();
				commandWrapper = null;
			}
			
			// More than one row for a primary-key lookup is treated as corrupt data and throws. No
			// row returns null instead.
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
		///	Fill the List of Obvobex.Altrix.Model.LineaMailing objects with records from a IDataReader.
		/// </summary>
		/// <param name="reader">DataReader to read the records from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		/// <remarks>The IDataReader must be open before you call this method. This does not close the reader after execution.</remarks>
		public static TList<Obvobex.Altrix.Model.LineaMailing> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaMailing> rows)
		{
			// get the custom fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaMailing));
			
			// List-changed notifications stay off while the rows are added and are turned back on
			// at the end, so bound listeners see one batch instead of one event per row. If the
			// reader throws in the middle, this method never restores the flag.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Model.LineaMailing c = new Model.LineaMailing();
				// Entity events are suppressed while the fields are assigned. AcceptChanges then
				// marks the freshly loaded entity as unchanged, so loading a row never makes it
				// look edited to a later Save.
				c.SuppressEntityEvents = true;
				// Fill reads columns by ordinal, taking each LineaMailingColumn value minus one,
				// so the enum must start at 1 and follow the exact column order returned by every
				// stored procedure that feeds this method. For example, IdLineaMailing = 1 reads
				// reader[0]. If the enum or the procedure's SELECT list is reordered, the casts
				// either throw InvalidCastException or silently load the wrong field.
				c.IdLineaMailing = (System.Int64)reader[((int)LineaMailingColumn.IdLineaMailing - 1)];
				c.OriginalIdLineaMailing = c.IdLineaMailing;
				c.IdMailing = (System.Int32)reader[((int)LineaMailingColumn.IdMailing - 1)];
				c.IdSysEmpresa = (reader.IsDBNull(((int)LineaMailingColumn.IdSysEmpresa - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaMailingColumn.IdSysEmpresa - 1)];
				c.IdContacto = (reader.IsDBNull(((int)LineaMailingColumn.IdContacto - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaMailingColumn.IdContacto - 1)];
				c.EMail = (System.String)reader[((int)LineaMailingColumn.EMail - 1)];
				c.MailLeido = (System.Boolean)reader[((int)LineaMailingColumn.MailLeido - 1)];
				c.FechaLecturaMail = (reader.IsDBNull(((int)LineaMailingColumn.FechaLecturaMail - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)LineaMailingColumn.FechaLecturaMail - 1)];
				c.ObservacionesLinea = (reader.IsDBNull(((int)LineaMailingColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineaMailingColumn.ObservacionesLinea - 1)];
				c.EstadoEnvioMail = (System.Int32)reader[((int)LineaMailingColumn.EstadoEnvioMail - 1)];
				c.ErrorEnvioMail = (reader.IsDBNull(((int)LineaMailingColumn.ErrorEnvioMail - 1)))?null:(System.String)reader[((int)LineaMailingColumn.ErrorEnvioMail - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are looked up by name rather than by ordinal, so the
						// procedure's result set must include a column named after each
						// field.Campo. If one is missing, GetOrdinal throws and the whole Fill
						// call fails.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaMailing"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the properties from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaMailing"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaMailing entity)
		{
			// If the reader has no row, the method returns and leaves the entity untouched. The
			// caller cannot tell a missing row from a refreshed one.
			if (!reader.Read())
				return;
			
			entity.IdLineaMailing = (System.Int64)reader[((int)LineaMailingColumn.IdLineaMailing - 1)];
			// This line reads the column by name, while the line above reads by ordinal. Both
			// expect the same IdLineaMailing value, so the result set must expose that column
			// under this exact name.
			entity.OriginalIdLineaMailing = (System.Int64)reader["IdLineaMailing"];
			entity.IdMailing = (System.Int32)reader[((int)LineaMailingColumn.IdMailing - 1)];
			entity.IdSysEmpresa = (reader.IsDBNull(((int)LineaMailingColumn.IdSysEmpresa - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaMailingColumn.IdSysEmpresa - 1)];
			entity.IdContacto = (reader.IsDBNull(((int)LineaMailingColumn.IdContacto - 1)))?null:(System.Nullable<System.Int64>)reader[((int)LineaMailingColumn.IdContacto - 1)];
			entity.EMail = (System.String)reader[((int)LineaMailingColumn.EMail - 1)];
			entity.MailLeido = (System.Boolean)reader[((int)LineaMailingColumn.MailLeido - 1)];
			entity.FechaLecturaMail = (reader.IsDBNull(((int)LineaMailingColumn.FechaLecturaMail - 1)))?null:(System.Nullable<System.DateTime>)reader[((int)LineaMailingColumn.FechaLecturaMail - 1)];
			entity.ObservacionesLinea = (reader.IsDBNull(((int)LineaMailingColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineaMailingColumn.ObservacionesLinea - 1)];
			entity.EstadoEnvioMail = (System.Int32)reader[((int)LineaMailingColumn.EstadoEnvioMail - 1)];
			entity.ErrorEnvioMail = (reader.IsDBNull(((int)LineaMailingColumn.ErrorEnvioMail - 1)))?null:(System.String)reader[((int)LineaMailingColumn.ErrorEnvioMail - 1)];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaMailing"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/>to load the properties from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaMailing"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaMailing entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaMailing = (System.Int64)dataRow["IdLineaMailing"];
			entity.OriginalIdLineaMailing = (System.Int64)dataRow["IdLineaMailing"];
			entity.IdMailing = (System.Int32)dataRow["IdMailing"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysEmpresa"];
			entity.IdContacto = Convert.IsDBNull(dataRow["IdContacto"]) ? null : (System.Nullable<System.Int64>)dataRow["IdContacto"];
			entity.EMail = (System.String)dataRow["EMail"];
			entity.MailLeido = (System.Boolean)dataRow["MailLeido"];
			entity.FechaLecturaMail = Convert.IsDBNull(dataRow["FechaLecturaMail"]) ? null : (System.Nullable<System.DateTime>)dataRow["FechaLecturaMail"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.EstadoEnvioMail = (System.Int32)dataRow["EstadoEnvioMail"];
			entity.ErrorEnvioMail = Convert.IsDBNull(dataRow["ErrorEnvioMail"]) ? null : (System.String)dataRow["ErrorEnvioMail"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary> 
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep 
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaMailing entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			#region LineaMailingIdContactoSource	
			// A related object is only fetched when CanDeepLoad allows the "Type|Property" path
			// and the property is still null, so a source that is already set is never reloaded or
			// overwritten.
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) 
				&& entity.IdContactoSource == null)
			{
				// A null IdContacto is turned into 0 and still sent to the lookup, so the related
				// source is loaded for id 0. The result depends on whether such a row exists.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto == null ? 0 : (long)entity.IdContacto);

				if (deep && entity.IdContactoSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and reset afterwards. If the
					// nested call throws, it stays true for the rest of this DeepSession.
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaMailingIdSysEmpresaSource	
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// As with the contact, a null IdSysEmpresa becomes a lookup of id 0.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa == null ? 0 : (long)entity.IdSysEmpresa);

				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaMailingIdMailingSource	
			if (CanDeepLoad(entity, "Mailing|IdMailingSource", deepLoadType, innerList) 
				&& entity.IdMailingSource == null)
			{
				entity.IdMailingSource = DataRepository.MailingProvider.GetByIdMailing(transactionManager, entity.IdMailing);

				if (deep && entity.IdMailingSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MailingProvider.DeepLoad(transactionManager, entity.IdMailingSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		
			// handle bread crumbs
			// otherwise we overwrite the bread crumb values we got from above.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			// execute any of the async operations now.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;

		}
		#endregion
		
		#region Find Methods
		/// <summary>
		/// 	Find rows in the database that match the parameters passed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters to apply.</param>
		/// <param name="orderBy">The sort order of the rows.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaMailing objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaMailing> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			
			// A null filter becomes an empty collection, so the search runs without conditions and
			// returns every row the procedure yields.
			if (parameters == null)
			{
				sqlFilterParameterCollection = new SqlFilterParameterCollection();		
			}
			else
			{
				sqlFilterParameterCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The dynamic command is built from the filter collection before the parameter values
			// are bound below. The parameters are added in the same order, by the names that
			// collection supplies.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_Find_Dynamic",typeof(LineaMailingColumn), sqlFilterParameterCollection, orderBy);
			SqlFilterParameter item;
			
			TList<Obvobex.Altrix.Model.LineaMailing> tmp = new TList<Obvobex.Altrix.Model.LineaMailing>();
			
			 for (int i = 0; i < sqlFilterParameterCollection.Count; i++)
			{
				item = sqlFilterParameterCollection[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}

				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if(dataReader != null)
					dataReader.Close();
				commandWrapper = null;
			}

			return tmp;       
		}     
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 	Bulk Insert a list of Obvobex.Altrix.Model.LineaMailing objects using SqlBulkInsert
		/// </summary>		
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineaMailing> entities)
		{
		 
			SqlBulkCopy bulkCopy = null;
			
			// A TransactionManager that exists but is not open is ignored, and the bulk copy then
			// opens its own connection outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce table constraints during the copy,
				// including the foreign keys to the mailing, company and contact.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the copy uses the provider's connection string, so
				// its rows commit on their own.
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds = 6 minutes, should be sufficient for a batch insert
			bulkCopy.BulkCopyTimeout = 360;
			// Columns are mapped by name, so each DataTable column name must match a column in the
			// LineaMailing table.
			bulkCopy.DestinationTableName = "LineaMailing";
			
			DataTable dataTable = new DataTable();
			DataColumn c;	
			
			c = dataTable.Columns.Add("IdLineaMailing", typeof(System.Int64));
			c.AllowDBNull = false;
			
			c = dataTable.Columns.Add("IdMailing", typeof(System.Int32));
			c.AllowDBNull = false;
			
			c = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			c.AllowDBNull = true;
			
			c = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
			c.AllowDBNull = true;
			
			c = dataTable.Columns.Add("EMail", typeof(System.String));
			c.AllowDBNull = false;
			
			c = dataTable.Columns.Add("MailLeido", typeof(System.Boolean));
			c.AllowDBNull = false;
			
			c = dataTable.Columns.Add("FechaLecturaMail", typeof(System.DateTime));
			c.AllowDBNull = true;
			
			c = dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			c.AllowDBNull = true;
			
			c = dataTable.Columns.Add("EstadoEnvioMail", typeof(System.Int32));
			c.AllowDBNull = false;
			
			c = dataTable.Columns.Add("ErrorEnvioMail", typeof(System.String));
			c.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdLineaMailing", "IdLineaMailing");
			bulkCopy.ColumnMappings.Add("IdMailing", "IdMailing");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto");
			bulkCopy.ColumnMappings.Add("EMail", "EMail");
			bulkCopy.ColumnMappings.Add("MailLeido", "MailLeido");
			bulkCopy.ColumnMappings.Add("FechaLecturaMail", "FechaLecturaMail");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("EstadoEnvioMail", "EstadoEnvioMail");
			bulkCopy.ColumnMappings.Add("ErrorEnvioMail", "ErrorEnvioMail");
			
			foreach (Obvobex.Altrix.Model.LineaMailing entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted ones in the
				// list are skipped. IdLineaMailing is copied as given, so the caller supplies the
				// keys.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdLineaMailing"] = entity.IdLineaMailing;
					row["IdMailing"] = entity.IdMailing;
					row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value;
					row["IdContacto"] = entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value;
					row["EMail"] = entity.EMail;
					row["MailLeido"] = entity.MailLeido;
					row["FechaLecturaMail"] = entity.FechaLecturaMail.HasValue ? (object)entity.FechaLecturaMail : System.DBNull.Value;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["EstadoEnvioMail"] = entity.EstadoEnvioMail;
					row["ErrorEnvioMail"] = entity.ErrorEnvioMail;
					
					dataTable.Rows.Add(row);
				}
			}			

			// If WriteToServer throws, no entity has its changes accepted, so all of them stay in
			// the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.LineaMailing entity in entities)
			{
				// Only the rows that were actually sent get their state reset to unchanged, using
				// the same Added filter as above.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaMailing = entity.IdLineaMailing;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		///<summary>
		///	Inserts a Obvobex.Altrix.Model.LineaMailing object.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaMailing object to insert.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		/// <remarks>After insertion this method updates the  original key in the <see cref="T:LineaMailing"/> object.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaMailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_Insert");		
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is passed in by the caller rather than returned by the database, so
			// OriginalIdLineaMailing can be set from it right after the insert.
			database.AddInParameter(commandWrapper, "@IdLineaMailing", DbType.Int64, entity.IdLineaMailing);
			database.AddInParameter(commandWrapper, "@IdMailing", DbType.Int32, entity.IdMailing);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@MailLeido", DbType.Boolean, entity.MailLeido);
			database.AddInParameter(commandWrapper, "@FechaLecturaMail", DbType.DateTime, entity.FechaLecturaMail.HasValue ? (object)entity.FechaLecturaMail : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@EstadoEnvioMail", DbType.Int32, entity.EstadoEnvioMail);
			database.AddInParameter(commandWrapper, "@ErrorEnvioMail", DbType.String, entity.ErrorEnvioMail);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaMailing));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes an extra parameter named "@" plus Campo. The
					// stored procedure must declare every one of them, and the entity must hold a
					// CustomFields entry for each.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// The original key and the accepted state are updated no matter how many rows were
			// affected, so a failed insert that returns 0 still leaves the entity marked as saved.
			entity.OriginalIdLineaMailing = entity.IdLineaMailing;
			
			// Set EntityState to unchanged and raise the event.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero row count returns true. A count of 0 returns false.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		///<summary>
		///	Updates an existing row in the DataSource with the primary key(s) for this <see cref="T:LineaMailing"/> object.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">Obvobex.Altrix.Model.LineaMailing object to update.</param>
		/// <remarks>After updating the Data Source, the method updates the underlying 
		/// primary keys (if necessary) for the specified <see cref="T:LineaMailing"/> object.</remarks>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaMailing entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaMailing_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaMailing", DbType.Int64, entity.IdLineaMailing);
			// The old key is sent next to the new one, so the procedure can locate the row even
			// when IdLineaMailing itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaMailing", DbType.Int64, entity.OriginalIdLineaMailing);
			database.AddInParameter(commandWrapper, "@IdMailing", DbType.Int32, entity.IdMailing);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@MailLeido", DbType.Boolean, entity.MailLeido);
			database.AddInParameter(commandWrapper, "@FechaLecturaMail", DbType.DateTime, entity.FechaLecturaMail.HasValue ? (object)entity.FechaLecturaMail : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@EstadoEnvioMail", DbType.Int32, entity.EstadoEnvioMail);
			database.AddInParameter(commandWrapper, "@ErrorEnvioMail", DbType.String, entity.ErrorEnvioMail);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaMailing));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Once the update has run, the current key becomes the original key, so the next
			// update looks the row up by its new id.
			entity.OriginalIdLineaMailing = entity.IdLineaMailing;
			
			// Raise the event and set EntityState to unchanged.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Saves all the cloned child nodes from this <see cref="IEntity"/> object
		/// </summary>
		/// <param name="transactionManager">Specifies the <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Specifies a reference to the entity.</param>
		/// <param name="deepSaveType">Specifies the type of deep save operartion to perform.</param>
		/// <param name="childTypes">Optional Param which Specifies the child types for limited deep saves or to exclude when doing a full deep save</param>
		/// <returns>Returns a bool value.</returns>
		/// <remarks>
		/// This only clean deepsave for clone objects otherwise it will go into recursion loop.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaMailing entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			#region LineaMailingIdContactoSource	
			// Parent rows are saved first, and the key they end up with is copied back into this
			// line's foreign key. That way the child row saved below refers to their current ids.
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) 
				&& entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region LineaMailingIdSysEmpresaSource	
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region LineaMailingIdMailingSource	
			if (CanDeepSave(entity, "Mailing|IdMailingSource", deepSaveType, innerList) 
				&& entity.IdMailingSource != null)
			{
				DataRepository.MailingProvider.Save(transactionManager, entity.IdMailingSource);
				entity.IdMailing = entity.IdMailingSource.IdMailing;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// handle bread crumbs
			// otherwise we overwrite the bread crumb values we got from above.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// execute any of the async operations now.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// If Deleted, Save after the Child Properties have been Saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;

			return true;
		}
		#endregion	
	} // end class
} // end namespace
