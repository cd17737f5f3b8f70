#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model; 
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroLineaOperacionFormulaProviderBase"/> implementation.
	/// </summary>
	public class ParametroLineaOperacionFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroLineaOperacionFormula, Obvobex.Altrix.Model.ParametroLineaOperacionFormulaKey>
	{		
		#region Declarations
	
		private string _connectionString = null;

		#endregion

		/// <summary>
		///  Public constructor for ParametroLineaOperacionFormulaProviderBaseCore.
		/// </summary>
		/// <param name="connectionString"></param>
		public ParametroLineaOperacionFormulaProviderBaseCore(string connectionString)
		{
			// Each command creates its own SqlDatabase from this string. Changing ConnectionString
			// therefore affects only calls made afterwards.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// A method that returns the connection string  to the database.
		/// </summary>
		/// <value>The connection string to the database.</value>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}

			set
			{
				_connectionString = value;
			}
		}

		#region Get All Functions


		
		/// <summary>
		///  Gets a <see cref="TList&lt;ParametroLineaOperacionFormula&gt;"/> class.
		/// </summary>
		/// <returns>A <see cref="TList&lt;ParametroLineaOperacionFormula&gt;"/> class.</returns>
		public override TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();

			try
			{
				// OnDataRequesting fires before the command runs, so handlers see the command and
				// the still-empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", newList));

				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// The reader is filled inside the try block so that the finally block closes it
				// even when Fill throws.
				Fill(reader, newList);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				commandWrapper = null;
			}

			return newList;
		} // GetAll
		
	#endregion


		#region Delete methods 

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionFormulaKey key)
		{
			// The key object only contributes its id. The call is routed through the overload that
			// takes a transaction.
			return Delete(transactionManager, key.IdParametroLineaOperacionFormula);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroLineaOperacionFormula"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idParametroLineaOperacionFormula)
		{
			return Delete(null, _idParametroLineaOperacionFormula);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idParametroLineaOperacionFormula"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idParametroLineaOperacionFormula)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_Delete");
		
			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionFormula", DbType.Int64, _idParametroLineaOperacionFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// ExecuteNonQuery reports the number of affected rows. Zero means no row had that id,
			// and the method returns false without throwing.
			if ( results == 0 ) 
			{ 
				return false;
			}

			commandWrapper = null;

			// Any nonzero row count converts to true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Functions

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public override TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection is replaced by an empty one, so the dynamic find runs
			// with no filter instead of failing.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_Find_Dynamic", typeof(ParametroLineaOperacionFormulaColumn), filter, orderBy);
		
			SqlFilterParameter param;
			TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> rows = new TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();

			// Each filter parameter is added under its own name and type, in the collection's
			// order. The names must match the placeholders that the command wrapper built from the
			// same filter.
			for ( int i = 0; i < filter.Count; i++ )
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaOperacionFormula_LineaOperacionFormula index.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetByIdLineaOperacionFormula(System.Int64 _idLineaOperacionFormula)
		{
			return GetByIdLineaOperacionFormula(null, _idLineaOperacionFormula);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroLineaOperacionFormula_LineaOperacionFormula index.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetByIdLineaOperacionFormula(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_GetByIdLineaOperacionFormula");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();

			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", newList));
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
				
				Fill(reader, newList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return newList;
		} // end Get By
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOperacionFormula_OrganizacionActivo index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOperacionFormula_OrganizacionActivo index.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_GetByIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();

			// _idNode is nullable and is passed to the procedure as is, so how a null node matches
			// rows is decided by the procedure.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", newList));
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
				
				Fill(reader, newList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return newList;
		} // end Get By
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOperacionFormula_ParametroProduccion index.
		///		Fk_ParametroLineaOperacionFormula_ParametroProduccion.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetByIdParametroProduccion(System.Int32 _idParametroProduccion)
		{
			return GetByIdParametroProduccion(null, _idParametroProduccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroLineaOperacionFormula_ParametroProduccion index.
		///		Fk_ParametroLineaOperacionFormula_ParametroProduccion.
		/// </summary>
		/// <param name="_idParametroProduccion"></param>
		/// <returns>Returns a typed collection of ParametroLineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> GetByIdParametroProduccion(TransactionManager transactionManager, System.Int32 _idParametroProduccion)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_GetByIdParametroProduccion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();

			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", newList));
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
				
				Fill(reader, newList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroProduccion", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return newList;
		} // end Get By
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametroLineaOperacionFormula index.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/>.</returns>
		public override Obvobex.Altrix.Model.ParametroLineaOperacionFormula Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionFormulaKey key)
		{
			return GetByIdParametroLineaOperacionFormula(transactionManager, key.IdParametroLineaOperacionFormula);
		} // end Get By
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametroLineaOperacionFormula index.
		/// </summary>
		/// <param name="_idParametroLineaOperacionFormula"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/>.</returns>
		public Obvobex.Altrix.Model.ParametroLineaOperacionFormula GetByIdParametroLineaOperacionFormula(TransactionManager transactionManager, System.Int64 _idParametroLineaOperacionFormula)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_GetByIdParametroLineaOperacionFormula");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();


			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionFormula", DbType.Int64, _idParametroLineaOperacionFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaOperacionFormula", newList));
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
				
				Fill(reader, newList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroLineaOperacionFormula", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// The lookup by primary key expects at most one row. No row gives null, and more than
			// one row throws DataException instead of picking one.
			if (newList.Count == 1)
				{
					return newList[0];
				}
				else if (newList.Count == 0)
				{
					return null;
				}
				else
				{
					throw new DataException("Cannot find the unique instance of the class.");
				}
		} // end Get By
		
		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UK_ParametroLineaOperacionFormula_LineaOperacionFormula_IdParametroProduccion_NombreParametro_IdNode unique index.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/>.</returns>
		public Obvobex.Altrix.Model.ParametroLineaOperacionFormula GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro, System.Nullable<System.Int32> _idNode)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();


			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode", newList));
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
				
				Fill(reader, newList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametroIdNode", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// The same one, none or many rule applies to the four-part unique key. A null _idNode
			// is passed straight through to the procedure as the @IdNode parameter.
			if (newList.Count == 1)
				{
					return newList[0];
				}
				else if (newList.Count == 0)
				{
					return null;
				}
				else
				{
					throw new DataException("Cannot find the unique instance of the class.");
				}
		} // end Get By
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UK_ParametroLineaOperacionFormula_LineaOperacionFormula_IdParametroProduccion_NombreParametro_IdNode unique index.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <param name="_idParametroProduccion"></param>
		/// <param name="_nombreParametro"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/>.</returns>
		public Obvobex.Altrix.Model.ParametroLineaOperacionFormula GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula, System.Int32 _idParametroProduccion, System.String _nombreParametro)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> newList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>();


			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, _idParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, _nombreParametro);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro", newList));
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
				
				Fill(reader, newList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormulaIdParametroProduccionNombreParametro", newList));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// This is the three-part variant of the unique lookup, without the node. It throws
			// DataException when the procedure returns more than one row.
			if (newList.Count == 1)
				{
					return newList[0];
				}
				else if (newList.Count == 0)
				{
					return null;
				}
				else
				{
					throw new DataException("Cannot find the unique instance of the class.");
				}
		} // end Get By
		
		
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		/// Only entities in the added state are written; after the copy they are accepted.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			// An open transaction manager supplies both its connection and its transaction, so the
			// bulk copy runs inside the caller's unit of work. Without one, the copy opens its own
			// connection from the connection string and is not part of any outer transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints on the copied rows.
				// Without it, rows breaking a check or foreign key constraint could be loaded.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a single WriteToServer call may run for up to six
			// minutes before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroLineaOperacionFormula";
			
			DataTable dataTable = new DataTable();
			// The DataTable columns and the mappings below must name the destination columns
			// exactly. A name that does not exist on the table makes WriteToServer fail.
			DataColumn col0 = dataTable.Columns.Add("IdParametroLineaOperacionFormula", typeof(System.Int64));
			col0.AllowDBNull = false;		
			DataColumn col1 = dataTable.Columns.Add("IdParametroProduccion", typeof(System.Int32));
			col1.AllowDBNull = false;		
			DataColumn col2 = dataTable.Columns.Add("NombreParametro", typeof(System.String));
			col2.AllowDBNull = true;		
			DataColumn col3 = dataTable.Columns.Add("IdLineaOperacionFormula", typeof(System.Int64));
			col3.AllowDBNull = false;		
			DataColumn col4 = dataTable.Columns.Add("ValorParametro", typeof(System.String));
			col4.AllowDBNull = true;		
			DataColumn col5 = dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String));
			col5.AllowDBNull = true;		
			DataColumn col6 = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			col6.AllowDBNull = true;		
			
			bulkCopy.ColumnMappings.Add("IdParametroLineaOperacionFormula", "IdParametroLineaOperacionFormula");
			bulkCopy.ColumnMappings.Add("IdParametroProduccion", "IdParametroProduccion");
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro");
			bulkCopy.ColumnMappings.Add("IdLineaOperacionFormula", "IdLineaOperacionFormula");
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro");
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			foreach(Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are skipped, both here and in the state update below.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
					row["IdParametroLineaOperacionFormula"] = entity.IdParametroLineaOperacionFormula;
					row["IdParametroProduccion"] = entity.IdParametroProduccion;
					row["NombreParametro"] = entity.NombreParametro;
					row["IdLineaOperacionFormula"] = entity.IdLineaOperacionFormula;
					row["ValorParametro"] = entity.ValorParametro;
					row["ObservacionesProduccion"] = entity.ObservacionesProduccion;
					// A missing IdNode is written as DBNull.Value so that the nullable column
					// receives NULL.
					row["IdNode"] = entity.IdNode.HasValue ? (object) entity.IdNode : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}		
			
			// send the data to the server		
			try
			{
				bulkCopy.WriteToServer(dataTable);		
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// update back the state
			foreach(Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity in entities)
			{
				// States are accepted only after WriteToServer has returned. If the copy throws,
				// every entity keeps its Added state and the batch can be retried.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
			
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ParametroLineaOperacionFormula object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionFormula object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.ParametroLineaOperacionFormula object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>	
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is an output parameter here because its value is assigned by the database
			// during the insert, not taken from the entity.
			database.AddOutParameter(commandWrapper, "@IdParametroLineaOperacionFormula", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			// A nullable IdNode is sent as DBNull.Value when it has no value, so the column is
			// stored as NULL rather than being left unset.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object) entity.IdNode : System.DBNull.Value));
			
			// Every configured custom field becomes an extra parameter named "@" plus the field
			// name. The insert procedure must therefore accept a parameter of that exact name, and
			// entity.CustomFields must hold a value for each field.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLineaOperacionFormula));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// The new key is read back only after the command has run. The output parameter is
			// declared with size 8, the width of an Int64. The cast requires the procedure to set
			// the output value; a DBNull left there would throw here, after the row may already
			// have been written.
			object _idParametroLineaOperacionFormula = database.GetParameterValue(commandWrapper, "@IdParametroLineaOperacionFormula");
			entity.IdParametroLineaOperacionFormula = (System.Int64)_idParametroLineaOperacionFormula;
			
			// The entity is accepted only once its generated key has been assigned. From then on
			// it counts as persisted, and a later Save updates it instead of inserting it again.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
				
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionFormula object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroLineaOperacionFormula_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroLineaOperacionFormula", DbType.Int64, entity.IdParametroLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdParametroProduccion", DbType.Int32, entity.IdParametroProduccion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue ? (object) entity.IdNode : System.DBNull.Value));
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLineaOperacionFormula));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
				
		#region Fill Collection
        /// <summary>
        /// Fill a TList&lt;ParametroLineaOperacionFormula&gt; From a DataReader.
        /// </summary>
        /// <param name="reader">Object that has the data.</param>
		/// <param name="rows">List of rows.</param>
		public static TList<ParametroLineaOperacionFormula> Fill(IDataReader reader, TList<ParametroLineaOperacionFormula> rows)
		{					
			// Custom field definitions are read once per fill, not once per row. When none are
			// configured, the result is null and only the seven fixed columns are read.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroLineaOperacionFormula));
			
			// List change events are switched off while rows are appended, so bound consumers are
			// not notified once per row. They are switched back on at the end. If a read or a cast
			// throws partway through, the flag stays false.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroLineaOperacionFormula c = new Obvobex.Altrix.Model.ParametroLineaOperacionFormula();
	        	c.SuppressEntityEvents = true;
				// Columns are read by position, so every stored procedure that feeds Fill must
				// return its columns in this exact order: id, production parameter, name, line
				// formula, value, observations, node. The non-nullable positions 0, 1 and 3 are
				// cast directly, and a DBNull there throws InvalidCastException.
				c.IdParametroLineaOperacionFormula = (System.Int64)reader[0];
				c.IdParametroProduccion = (System.Int32)reader[1];
				c.NombreParametro = (reader[2] == DBNull.Value) ? null : (System.String)reader[2];
				c.IdLineaOperacionFormula = (System.Int64)reader[3];
				c.ValorParametro = (reader[4] == DBNull.Value) ? null : (System.String)reader[4];
				c.ObservacionesProduccion = (reader[5] == DBNull.Value) ? null : (System.String)reader[5];
				c.IdNode = (reader[6] == DBNull.Value) ? null : (System.Int32?)reader[6];
			    
					// We want to add these custom fields into our typed collection so that users have easy access to the data. 
					if (customFields != null) 
					{ 
						foreach(LineaTabla customField in customFields)
						{
							// Custom fields are located by column name, not by position. If the
							// result set has no column with that name, GetOrdinal throws, so every
							// procedure read through Fill must also return each configured custom
							// column.
							c.CustomFields[customField.Campo] = reader[reader.GetOrdinal(customField.Campo)];
						}
					}			
					// AcceptChanges marks a freshly read row as unchanged, so a later Save does
					// not treat it as new or modified. SuppressEntityEvents stays on until this
					// point so that setting the properties raises no change events.
					c.AcceptChanges();
					
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
            return rows;
		}
		
 		#endregion
 		
	
		#region RefreshEntity

        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/> object from the datasource.
        /// </summary>
        /// <param name="reader">Object that has the data.</param>
        /// <param name="entity">Entity that will be updated.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity)
		{
			// An empty reader leaves the entity unchanged. In that case AcceptChanges is not
			// called either.
			if (!reader.Read())
            {
                return;
            }
            				
			// The positional reads here follow the same column order as Fill. Custom fields are
			// not refreshed.
			entity.IdParametroLineaOperacionFormula = (System.Int64)reader[0];
			entity.IdParametroProduccion = (System.Int32)reader[1];
			entity.NombreParametro = (reader[2] == DBNull.Value) ? null : (System.String)reader[2];
			entity.IdLineaOperacionFormula = (System.Int64)reader[3];
			entity.ValorParametro = (reader[4] == DBNull.Value) ? null : (System.String)reader[4];
			entity.ObservacionesProduccion = (reader[5] == DBNull.Value) ? null : (System.String)reader[5];
			entity.IdNode = (reader[6] == DBNull.Value) ? null : (System.Int32?)reader[6];
			
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/> object from the datasource.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object that has the data.</param>
		/// <param name="entity">The ParametroLineaOperacionFormula object that will be updated.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity)
		{
			// Only the first row of the first table is used. An empty table throws on Rows[0].
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroLineaOperacionFormula = (System.Int64)dataRow["IdParametroLineaOperacionFormula"];
			entity.IdParametroProduccion = (System.Int32)dataRow["IdParametroProduccion"];
			entity.NombreParametro = Convert.IsDBNull(dataRow["NombreParametro"]) ? null : (System.String)dataRow["NombreParametro"];
			entity.IdLineaOperacionFormula = (System.Int64)dataRow["IdLineaOperacionFormula"];
			entity.ValorParametro = Convert.IsDBNull(dataRow["ValorParametro"]) ? null : (System.String)dataRow["ValorParametro"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <remarks>
		/// Use this method to load the child Property collections
		/// in this object that are related by a FK or PK relationship.
		/// <para>
		///		The called tree looks like this:
		///		<code>
		///			ParametroLineaOperacionFormulaProviderBaseCore.DeepLoad()
		///				LoadByIdLineaOperacionFormula
		///				LoadByIdNode
		///				LoadByIdParametroProduccion
		///		</code>
		///	</para>
		///</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroLineaOperacionFormula"/> object to load.</param>
		/// <param name="deep">If <c>false</c> no child property collections are loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">For the <see cref="DeepLoadType.IncludeChildren"/>,
		/// this <see cref="Type"/> array specifies ONLY the properties that should be loaded.
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession "/> object instance that is derived from <see cref="IEntity"/> that is used for transfer.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored. No query is issued and no exception is thrown.
			if (entity == null)
			{
				return;
			}
			
			#region LineaOperacionFormulaSource	- FK_ParametroLineaOperacionFormula_LineaOperacionFormula
			// Deep load child property
			if (CanDeepLoad(entity, "LineaOperacionFormula|IdLineaOperacionFormulaSource", deepLoadType, innerList) 
				&& entity.IdLineaOperacionFormulaSource == null)
			{
				entity.IdLineaOperacionFormulaSource = DataRepository.LineaOperacionFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, entity.IdLineaOperacionFormula);
				
				if (deep && entity.IdLineaOperacionFormulaSource != null)
				{
					// SkipChildren is set only for the nested DeepLoad call and is cleared right
					// after it. This keeps the parent's child collections out of that recursive
					// load while leaving the session flag as it was for the next relation.
					innerList.SkipChildren = true;
					DataRepository.LineaOperacionFormulaProvider.DeepLoad(transactionManager, entity.IdLineaOperacionFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			#region IdNodeSource	- FK_ParametroLineaOperacionFormula_OrganizacionActivo
			// Deep load child property
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// IdNode is nullable, but the node lookup takes a plain value. A missing node is
				// therefore looked up with 0. The deep load below runs only when that lookup
				// returns a record.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			#region IdParametroProduccionSource	- FK_ParametroLineaOperacionFormula_ParametroProduccion
			// Deep load child property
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
			
			//used to hold a list of the collection items we want to check for deep loading
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = 
				new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
			// Call Deep loads
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}		
		#endregion 
		
		
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ParametroLineaOperacionFormula object with criteria based of the child 
		/// Type property array and List Type collections.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ParametroLineaOperacionFormula instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Array of Types that correspond to the collections in this entity (to indicate which children to save).</param>
		/// <param name="innerList">A <see cref="DeepSession "/> object instance that is derived from <see cref="IEntity"/> that is used for transfer.</param>
		/// <returns>Success or Failure</returns> 
		/// <remarks>Using DeepSave will not override any of the Properties in the class, however it takes into account
		/// any modifications to Property values after an entity is pulled from the database.
		/// <para>
		///		The called tree looks like this:
		///		<code>
		///			ParametroLineaOperacionFormulaProviderBaseCore.Save()
		///				LineaOperacionFormulaProviderBase.Save()
		///				OrganizacionActivoProviderBase.Save()
		///				ParametroProduccionProviderBase.Save()
		///		</code>
		///	</para>
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroLineaOperacionFormula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false before anything is touched. Nothing is saved, so a
			// caller can tell a skipped save from a completed one.
			if (entity == null)
			{
				return false;
			}	
			
			#region LineaOperacionFormulaSource
			// Parent records are saved before this entity so that their keys exist first. Each
			// saved parent's key is then copied into the matching foreign key property. For
			// example, once the line record is saved with IdLineaOperacionFormula 42, this entity
			// is written with IdLineaOperacionFormula 42. Moving these blocks below the save of
			// the entity itself would write stale or unassigned foreign keys.
			if (CanDeepSave(entity, "LineaOperacionFormula|IdLineaOperacionFormulaSource", deepSaveType, innerList) 
				&& entity.IdLineaOperacionFormulaSource != null)
			{
				DataRepository.LineaOperacionFormulaProvider.Save(transactionManager, entity.IdLineaOperacionFormulaSource);
				entity.IdLineaOperacionFormula = entity.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
			}
			#endregion 
			
			#region IdNodeSource
			// IdNode takes its value from the saved node source only when that source is present.
			// When the source is null, the entity's own IdNode is kept as it is, including a null
			// value.
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region IdParametroProduccionSource
			if (CanDeepSave(entity, "ParametroProduccion|IdParametroProduccionSource", deepSaveType, innerList) 
				&& entity.IdParametroProduccionSource != null)
			{
				DataRepository.ParametroProduccionProvider.Save(transactionManager, entity.IdParametroProduccionSource);
				entity.IdParametroProduccion = entity.IdParametroProduccionSource.IdParametroProduccion;
			}
			#endregion 
			
			// Save the entity itself
			if (!entity.IsDeleted)
			{
				// Only entities that are not marked deleted are saved at this point. A deleted
				// entity is held back until after the child handles have run, so rows that depend
				// on it can be dealt with before its own row is removed.
				Save(transactionManager, entity);
			}

			//used to hold a list of the collection items we want to check for deep saving
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = 
				new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
				// Call Deep Save
				foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[])pair.Value);
				}
					// Save the entity itself
				if (entity.IsDeleted)
				{
					// This is the deferred save for a deleted entity. It runs last so the delete
					// follows any child work.
					Save(transactionManager, entity);
				}
				deepHandles = null;
			
			return true;
		}
		#endregion
	}
}
