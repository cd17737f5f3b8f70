#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.ComponentModel;

using Obvobex.Altrix.Model;


#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="RepresentanteDocumentoProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist instances of the <see cref="Obvobex.Altrix.Model.RepresentanteDocumento"/> class.
	///</summary>
	public class RepresentanteDocumentoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RepresentanteDocumento, Obvobex.Altrix.Model.RepresentanteDocumentoKey>
	{
		#region Private Variables

		private string _connectionString = null;
		#endregion
		
		public RepresentanteDocumentoProviderBaseCore(string connectionString)
		{ 
			_connectionString =	connectionString;
		}
	
		/// <summary>
		///		Connection string to be use from the provider
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region GetAll

        /// <summary>
        ///		Summary de GetAll
        /// <para>Genera el objeto <see cref="TList{RepresentanteDocumento}"/> con todos los items generados</para>
        /// </summary>
		public override Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call from the current connection string, so a
			// change to ConnectionString takes effect on the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_Get_List");
			IDataReader reader = null;
			try
			{
				TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// With a transaction manager, the command runs on its connection and transaction.
				// Without one, it runs on a connection of its own.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
                Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				return entityList;
			}	
				
			finally
			{
				// The reader is closed even when Fill throws, so a failed read does not leave its
				// connection open.
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
		}

        #endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		///	This method deletes the record from the datasource based on the <see cref="IEntity"/> object passed.
		///	<remarks>
		///		Deletes based on primary key(s) fields. 
		///	</remarks>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.RepresentanteDocumentoKey"/> Primary Key</param>
		/// <returns>Returns true if operation suceeded</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RepresentanteDocumentoKey key)
		{
			// Delete by key uses only IdRepresentanteDocumento, the single primary-key column.
			return Delete(transactionManager, key.IdRepresentanteDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idRepresentanteDocumento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s) fields</remarks>
		/// <returns>Returns true if operation suceeded</returns>
		public bool Delete(long _idRepresentanteDocumento)
		{
			return Delete(null, _idRepresentanteDocumento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		///	<remarks>Deletes based on primary key(s) fields</remarks>
		/// </summary>
		/// <param name="_idRepresentanteDocumento">. Primary Key.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns true if operation suceeded</returns>
		public bool Delete(TransactionManager transactionManager, long _idRepresentanteDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_Delete");
			
			// The parameter is added before OnDataRequesting, so handlers see the command
			// complete.
			database.AddInParameter(commandWrapper, "@IdRepresentanteDocumento", DbType.Int64, _idRepresentanteDocumento);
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
					
			// Zero affected rows means nothing matched the key, so false is returned. Any non-zero
			// count converts to true, including -1, which ADO.NET returns when the procedure
			// suppresses row counts.
			if ( results == 0 )
			{
				return false;
			}
						
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Find By Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_RepresentanteDocumento_Cargos key.
		///		FK_RepresentanteDocumento_Cargos Description: 
		/// </summary>
		/// <param name="_idCargo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdCargo(System.String _idCargo)
		{
			return GetByIdCargo(null, _idCargo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_RepresentanteDocumento_Cargos key.
		///		FK_RepresentanteDocumento_Cargos Description: 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idCargo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_GetByIdCargo");
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			// A foreign-key search returns every matching row, and an empty list when none match.
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		#region Find By Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_RepresentanteDocumento_Representantes key.
		///		FK_RepresentanteDocumento_Representantes Description: 
		/// </summary>
		/// <param name="_idRepresentante"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdRepresentante(System.String _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_RepresentanteDocumento_Representantes key.
		///		FK_RepresentanteDocumento_Representantes Description: 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idRepresentante"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_GetByIdRepresentante");
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		#region Find By Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_RepresentanteDocumento_Tabla key.
		///		FK_RepresentanteDocumento_Tabla Description: 
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_RepresentanteDocumento_Tabla key.
		///		FK_RepresentanteDocumento_Tabla Description: 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTabla"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_GetByIdTabla");
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			// Parameters are already attached when OnDataRequesting fires, so handlers can inspect
			// the full command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion
			
		#region GetBy Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">Obvobex.Altrix.Model.RepresentanteDocumentoKey Primary Key.</param>
		/// <remarks>Gets a row from the DataSource based on its primary key.</remarks>
		/// <returns>A Obvobex.Altrix.Model.RepresentanteDocumento object.</returns>
		public override Obvobex.Altrix.Model.RepresentanteDocumento Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RepresentanteDocumentoKey key)
		{
			// The key's single field is passed straight to the primary-key lookup, so this returns
			// null when no row matches.
			return GetByIdRepresentanteDocumento(transactionManager, key.IdRepresentanteDocumento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_RepresentanteDocumento index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTabla"></param>
		/// <param name="_idDocumento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.TList<RepresentanteDocumento> GetByIdTablaIdDocumento(TransactionManager transactionManager, System.Int32 _idTabla, System.String _idDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_GetByIdTablaIdDocumento");
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			// IX_RepresentanteDocumento is not unique, so any number of rows can come back, and an
			// empty list means no match.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaIdDocumento", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaIdDocumento", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_RepresentanteDocumento index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idRepresentanteDocumento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.RepresentanteDocumento GetByIdRepresentanteDocumento(TransactionManager transactionManager, System.Int64 _idRepresentanteDocumento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_GetByIdRepresentanteDocumento");
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentanteDocumento", DbType.Int64, _idRepresentanteDocumento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentanteDocumento", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentanteDocumento", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			
			// This is a primary-key lookup. No row gives null, one row gives that entity, and two
			// or more rows throw a DataException rather than picking one.
			if (entityList.Count == 1)
            {
				return entityList[0];
            }
			else if (entityList.Count == 0)
            {
				return null;
            }
			else
			{
			    throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IXu_RepresIdTablIdDoc index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idRepresentante"></param>
		/// <param name="_idTabla"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.RepresentanteDocumento objects.</returns>
		public Obvobex.Altrix.Model.RepresentanteDocumento GetByIdRepresentanteIdTablaIdDocumentoIdCargo(TransactionManager transactionManager, System.String _idRepresentante, System.Int32 _idTabla, System.String _idDocumento, System.String _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_GetByIdRepresentanteIdTablaIdDocumentoIdCargo");
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, _idDocumento);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentanteIdTablaIdDocumentoIdCargo", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentanteIdTablaIdDocumentoIdCargo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			
			// The four values act as a unique key. No match gives null, and more than one match
			// throws a DataException.
			if (entityList.Count == 1)
            {
				return entityList[0];
            }
			else if (entityList.Count == 0)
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
		/// Fill a TList&lt;RepresentanteDocumento&gt; From a DataReader supplied
		/// </summary>
		/// <param name="reader">The data reader object</param>
		/// <param name="rows">The list to fill</param>
		/// <returns>The filled list</returns>
		public static Obvobex.Altrix.Model.TList<RepresentanteDocumento> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<RepresentanteDocumento> rows)
		{
			// Get the CustomFields
			TList<LineaTabla> customFieldList = EntityTypeDescriptorProvider.GetCustomFields(typeof(RepresentanteDocumento));
			
			//Suppress Events for performance
            rows.RaiseListChangedEvents = false;

            // Each record read becomes one new entity appended to the list. Entries already in the
            // list stay and are not replaced, so the same list passed twice can hold duplicates.
            while (reader.Read())
			{
				RepresentanteDocumento c = new RepresentanteDocumento();
				// Events stay suppressed while the properties are set, so loading a row does not
				// raise change notifications for each field.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set of every procedure fed to this
				// method must return these six columns in exactly this order:
				// IdRepresentanteDocumento, IdRepresentante, IdTabla, IdDocumento, IdCargo,
				// PorcentajePropiedad.
				c.IdRepresentanteDocumento = (System.Int64)reader[0];
				c.IdRepresentante = (System.String)reader[1];
				c.IdTabla = (System.Int32)reader[2];
				c.IdDocumento = (System.String)reader[3];
				// IdCargo is the only column allowed to be NULL. A NULL in any of the other five
				// makes its direct cast throw an InvalidCastException, and the whole read fails.
				c.IdCargo = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.PorcentajePropiedad = (System.Decimal)reader[5];
				if (customFieldList != null)
				{
					foreach(LineaTabla field in customFieldList)
					{
						// Custom fields are looked up by column name, not position. Each
						// configured field must be present in the result set, or GetOrdinal throws
						// and the fill stops partway through.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges runs before events are switched back on and before the row joins
				// the list. Each loaded entity therefore starts out unchanged, and a later Save
				// will not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

            //Re-establish Events
            rows.RaiseListChangedEvents = true;
	
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RepresentanteDocumento"/> object from the <see cref="IDataReader"/>
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to use.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RepresentanteDocumento"/> object to Fill</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.RepresentanteDocumento entity)
		{
			// With no row to read, the entity is left untouched and no exception is raised.
			if (!reader.Read()) return;
			entity.IdRepresentanteDocumento = (System.Int64)reader[0];
			entity.IdRepresentante = (System.String)reader[1];
			entity.IdTabla = (System.Int32)reader[2];
			entity.IdDocumento = (System.String)reader[3];
			entity.IdCargo = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.PorcentajePropiedad = (System.Decimal)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///Refreshes the <see cref="Obvobex.Altrix.Model.RepresentanteDocumento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to use.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RepresentanteDocumento"/> object to Fill</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.RepresentanteDocumento entity)
		{
			// The data set must hold at least one table with at least one row. Only the first row
			// is used and any others are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdRepresentanteDocumento = (System.Int64)dataRow["IdRepresentanteDocumento"];
			entity.IdRepresentante = (System.String)dataRow["IdRepresentante"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			// Only IdCargo is checked for DBNull; a null in any other column makes its cast throw.
			entity.IdDocumento = (System.String)dataRow["IdDocumento"];
			entity.IdCargo = Convert.IsDBNull(dataRow["IdCargo"]) ? null : (System.String)dataRow["IdCargo"];
			entity.PorcentajePropiedad = (System.Decimal)dataRow["PorcentajePropiedad"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on entity.DeepLoadDepth.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>		
		/// <param name="entity">Obvobex.Altrix.Model.RepresentanteDocumento object.</param>
		/// <param name="deep">Boolean. Willl recusively walk the tree of child property if true, only containing current level if false.</param>
		/// <param name="deepLoadType">Type of DeepLoad to do. It can be DeepLoadType.IncludeChildren/DeepLoadType.ExcludeChildren.</param>
		/// <param name="childTypes">Type of child Types that need to be excluded while doing the DeepLoad. Applied only when DeepLoad is called with DeepLoadType.ExcludeChildren. If no types are specified or passed in, an empty type list is assumed. </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Obvobex.Altrix.Model.RepresentanteDocumento object.</returns>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.RepresentanteDocumento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Composite Parent Properties

			// A null entity is ignored rather than treated as an error.
			if (entity == null)
				return;
			
			#endregion
			
			#region CargosIdCargoSource	- FK_RepresentanteDocumento_Cargos
			
			// Load 'Cargos|IdCargoSource' if not already loaded
			if(CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) && entity.IdCargoSource == null)
			{
				// A null IdCargo is passed as an empty string, because the foreign key is nullable
				// and the lookup takes a string.
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo ?? string.Empty);

				#region Deep Load Navigation Properties
				
				if (deep && entity.IdCargoSource != null)	// We only need to traverse on non-null object only
				{	
					// SkipChildren is set only for the nested DeepLoad and cleared right after, so
					// the parent's own traversal continues normally.
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);						
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion
			
			#region RepresentantesIdRepresentanteSource	- FK_RepresentanteDocumento_Representantes
			
			// Load 'Representantes|IdRepresentanteSource' if not already loaded
			if(CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) && entity.IdRepresentanteSource == null)
			{
				// Each parent is only fetched when its source property is still null, so a source
				// already set by the caller is never overwritten.
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante);

				#region Deep Load Navigation Properties
				
				if (deep && entity.IdRepresentanteSource != null)	// We only need to traverse on non-null object only
				{	
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);						
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion
			
			#region TablaIdTablaSource	- FK_RepresentanteDocumento_Tabla
			
			// Load 'Tabla|IdTablaSource' if not already loaded
			if(CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);

				#region Deep Load Navigation Properties
				
				if (deep && entity.IdTablaSource != null)	// We only need to traverse on non-null object only
				{	
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);						
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
		
			deepHandles = null;
		}

		#endregion
		
		#region Find Methods
		
		#region Find by Expression

        /// <summary>
        ///	Finds rows from the DataSource based on a specified <see cref="IFilterParameterCollection">filter</see>.
        ///	<remarks>
        /// Matching rows are merge with the input <see cref="Obvobex.Altrix.Model.TList&lt;RepresentanteDocumento&gt;"/>. Rows already in the input 
        /// list are not refreshed.
        /// </remarks>
        /// </summary>
		public override Obvobex.Altrix.Model.TList<RepresentanteDocumento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			// A null filter becomes an empty collection, so Find with no parameters runs the
			// dynamic procedure with no criteria.
			SqlFilterParameterCollection coll;
			if (parameters == null)
			{
				coll = new SqlFilterParameterCollection();
			}
			else
			{
				coll = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The same collection shapes the command text and supplies the values below, so names
			// and order stay in step.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_Find_Dynamic", typeof(RepresentanteDocumentoColumn), coll, orderBy);
			
			SqlFilterParameter parameter;
			
			TList<RepresentanteDocumento> entityList = new TList<RepresentanteDocumento>();
			
			for (int i = 0; i < coll.Count; i++)
			{
				parameter = coll[i];
				// Each filter value is bound as a typed parameter under the name from the
				// collection, which must match the name the command text expects.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close(); 
				
				commandWrapper = null;
			}
			return entityList;
        }
        #endregion
        
        #endregion
        
        #region BulkInsert

        /// <summary>
        /// 	Inserts multiple records into the RepresentanteDocumento table using SqlBulkCopy
		///		If the data is not filtered a table lock is aquired

        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="entities">Obvobex.Altrix.Model.RepresentanteDocumento object to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<RepresentanteDocumento> entities)
        {
			SqlBulkCopy bulkCopy = null;
			
			// create the SqlBulkCopy instance based on whether an active transaction exists
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// CheckConstraints makes the server enforce check and foreign-key constraints on
				// the copied rows, so one invalid row fails the write.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds: 360 is six minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
            
            // set bulk copy properties
            bulkCopy.DestinationTableName = "RepresentanteDocumento";
            
            // set the column mappings
            // since the table might have an identity column, specify them...

			DataTable _DataTable = new DataTable();
			
			DataColumn _IdRepresentanteDocumentoDC;
			// DataTable column names must match the mappings below and the destination table's
			// columns. Mappings are by name, so column order here does not matter.
			_IdRepresentanteDocumentoDC = _DataTable.Columns.Add("IdRepresentanteDocumento", typeof(System.Int64));
			_IdRepresentanteDocumentoDC.AllowDBNull = false;
			DataColumn _IdRepresentanteDC;
			_IdRepresentanteDC = _DataTable.Columns.Add("IdRepresentante", typeof(System.String));
			_IdRepresentanteDC.AllowDBNull = false;
			DataColumn _IdTablaDC;
			_IdTablaDC = _DataTable.Columns.Add("IdTabla", typeof(System.Int32));
			_IdTablaDC.AllowDBNull = false;
			DataColumn _IdDocumentoDC;
			_IdDocumentoDC = _DataTable.Columns.Add("IdDocumento", typeof(System.String));
			_IdDocumentoDC.AllowDBNull = false;
			DataColumn _IdCargoDC;
			_IdCargoDC = _DataTable.Columns.Add("IdCargo", typeof(System.String));
			_IdCargoDC.AllowDBNull = true;
			DataColumn _PorcentajePropiedadDC;
			_PorcentajePropiedadDC = _DataTable.Columns.Add("PorcentajePropiedad", typeof(System.Decimal));
			_PorcentajePropiedadDC.AllowDBNull = false;

			// Each mapping pairs a source column with the destination column of the same name.
			// Renaming a table column means changing both sides.
			bulkCopy.ColumnMappings.Add("IdRepresentanteDocumento", "IdRepresentanteDocumento");
			bulkCopy.ColumnMappings.Add("IdRepresentante", "IdRepresentante");
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla");
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento");
			bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			bulkCopy.ColumnMappings.Add("PorcentajePropiedad", "PorcentajePropiedad");

			foreach(RepresentanteDocumento entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are skipped without an error.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow _row = _DataTable.NewRow();

					_row["IdRepresentanteDocumento"] = entity.IdRepresentanteDocumento;
					_row["IdRepresentante"] = entity.IdRepresentante;
					_row["IdTabla"] = entity.IdTabla;
					_row["IdDocumento"] = entity.IdDocumento;
					_row["IdCargo"] = entity.IdCargo;
					_row["PorcentajePropiedad"] = entity.PorcentajePropiedad;
					_DataTable.Rows.Add(_row);
				}
			}

			// All rows go in a single WriteToServer call. A failure partway through raises an
			// exception, and no entity in the list has AcceptChanges applied.
			try
			{
				bulkCopy.WriteToServer(_DataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Only after a successful write are the added entities marked unchanged. Their
			// IdRepresentanteDocumento keeps the value it had in memory and is not read back from
			// the server.
			foreach(RepresentanteDocumento entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
        #region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.RepresentanteDocumento object to the DataSource.
		///  Insert a Obvobex.Altrix.Model.RepresentanteDocumento object to the datasource using the stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.RepresentanteDocumento object to insert.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.RepresentanteDocumento object will be updated with any changes from the datasource. (Such as an identity column)</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RepresentanteDocumento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_Insert");

            // OnDataRequesting fires before any parameters are added. Handlers see the command
            // with no parameters, and anything they add comes ahead of the ones below.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Output parameter for the generated key. A size of 8 bytes matches Int64. The
			// procedure must assign it, or the cast to long after execution fails on a DBNull.
			database.AddOutParameter(commandWrapper, "@IdRepresentanteDocumento", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, entity.PorcentajePropiedad);

			TList<LineaTabla> customFieldList = EntityTypeDescriptorProvider.GetCustomFields(typeof(RepresentanteDocumento));
			
			if (customFieldList != null)
			{
				foreach(LineaTabla field in customFieldList)
				{
					// prepend the @ sign to the database field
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

			// get the new generated Identity column value
			Object retVal = database.GetParameterValue(commandWrapper, "@IdRepresentanteDocumento");
			// The server-generated key is copied back before AcceptChanges, so the entity keeps a
			// real identity value and is marked unchanged.
			entity.IdRepresentanteDocumento = (long)retVal;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
												
			// The affected-row count becomes the result: zero gives false, and any other value
			// gives true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region Update Methods
		
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.RepresentanteDocumento object to the DataSource.
		///  Update a Obvobex.Altrix.Model.RepresentanteDocumento object 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.RepresentanteDocumento object to update.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.RepresentanteDocumento object will be updated with any changes from the datasource. (Such as an identity column)</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RepresentanteDocumento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RepresentanteDocumento_Update");
            // As with Insert, handlers run before parameters are attached.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdRepresentanteDocumento", DbType.Int64, entity.IdRepresentanteDocumento);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, entity.PorcentajePropiedad);

			TList<LineaTabla> customFieldList = EntityTypeDescriptorProvider.GetCustomFields(typeof(RepresentanteDocumento));
			
			if (customFieldList != null)
			{
				foreach(LineaTabla field in customFieldList)
				{
					// prepend the @ sign to the database field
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

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs even when zero rows were updated, so the entity is marked clean
			// whether or not the database row changed. Check the returned flag to tell the two
			// cases apart.
			entity.AcceptChanges();

			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Update all changes to the <see cref="IEntity"/> object, using optional SQL injection protection, and also updates any internal child objects.
		/// <br/>If the object's PrimaryKey is changed, the method also ValidatePK to maintain the pk cache
		/// </summary>
		/// <remarks>
		/// <list type="">
		/// <listheader><description>Note the following behaviors in the comparison:</description>
		/// </listheader>
		/// <item><description>If the Column value is null datetime and is modified it will be an update</description></item>
		/// <item><description>If the Column value is not null datetime and set to null it will be an update</description></item>
		/// <item><description>If the Column value is an empty string and is modified it will be an update</description></item>
		/// <item><description>If the Column value is not an empty string and is set to empty string it will be an update</description></item>
		/// <item><description>If the Column value is null int and is set to 0 it will not be an update</description></item>
		/// <item><description>If the Column value is not null int and is set to null it will be an update</description></item>
		/// <item><description>If the Column value is null boolean and is set to false or true it will be an update</description></item>
		/// <item><description>If the Column value is not null boolean and is null it will be an update</description></item>
		/// <item><description>If the Column value is truly unmodified it will not be flagged as dirty</description></item>
		/// </list>
		/// <br/><b>Custom Properties on the <see cref="IEntity"/> 
		/// object will always force a dirty state and update regardless
		/// of the object's state or whether any columns are actually modified.</b>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> object.</param>
		/// <paramref name="deepSaveType">Type of DeepSave to do. It can be DeepSaveType.IncludeChildren/DeepSaveType.ExcludeChildren.</paramref>
		/// <param name="childTypes">Type of child Types that need to be excluded while doing the DeepSave. Applied only when DeepSave is called with DeepSaveType.ExcludeChildren. If no types are specified or passed in, an empty type list is assumed. </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.RepresentanteDocumento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Composite Parent Properties
			
			// A null entity returns false and saves nothing.
			if (entity == null)
				return false;
			
			#endregion 
				
			#region CargosIdCargoSource - FK_RepresentanteDocumento_Cargos
			
			// Deep Save 'Cargos|IdCargoSource'
			// Only save if not null
			if(CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) && entity.IdCargoSource != null)
			{
				// Parent records are saved first, and their keys are copied onto this entity. This
				// gives the root a valid foreign key, possibly newly generated, before the root
				// itself is saved.
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				// Once a related Cargos object is attached and saved, its key replaces any IdCargo
				// value set directly on this entity.
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			}
			#endregion
			
			#region RepresentantesIdRepresentanteSource - FK_RepresentanteDocumento_Representantes
			
			// Deep Save 'Representantes|IdRepresentanteSource'
			// Only save if not null
			if(CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) && entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			#endregion
			
			#region TablaIdTablaSource - FK_RepresentanteDocumento_Tabla
			
			// Deep Save 'Tabla|IdTablaSource'
			// Only save if not null
			if(CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion
			
		
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
				
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;				
		}
			
		#endregion
	} // end class
} // end namespace
