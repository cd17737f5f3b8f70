using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParteOFProviderBase"/> implementation.
	/// It exposes the methods to retrieve and persist the <see cref="Obvobex.Altrix.Model.ParteOF"/> objects
	/// from an underlying database.
	///</summary>
	public class ParteOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParteOF, Obvobex.Altrix.Model.ParteOFKey>
	{	
		#region Properties
		
		private string _connectionString;
		
		/// <summary>
		/// Creates a new provider that works against the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public ParteOFProviderBaseCore(string connectionString)
		{
			// The connection string is only stored here. No connection is opened until a method
			// runs, so a bad string fails on first use, not at construction.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				// Changing the connection string affects only later calls. Each method reads the
				// field when it creates its SqlDatabase.
				_connectionString = value;
			}
		}
		#endregion
		
		#region Get By Index Methods
		
		#region GetAll
		
		/// <summary>
		///		Retrieves all <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A list of Obvobex.Altrix.Model.ParteOF objects.</returns>
		/// <remarks>
		/// This method is a good replacement for multi-line SQL statements that expect a return of a table.
		/// <br/>
		/// Selects rows from ParteOF table in the database based on supplied arguments, creates
		/// Properties to them (<see cref="Obvobex.Altrix.Model.ParteOF"/> entities), and returns them as a List.
		/// </remarks>
		/// <seealso cref="System.Data.IDataReader"/>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetAll(TransactionManager transactionManager)
		{
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			string SPROC_NAME = "ParteOF_Get_List";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
			try
			{
				// Raise data requesting event
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", listParteOF));
				
				// Open the result set
				if (transactionManager != null)
				{
					// With a transaction manager, the reader runs inside that transaction, so it
					// sees uncommitted work from the same transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill adds to the list passed in, so the list raised in the requesting event is
				// the same object that is returned here.
				Fill(reader, listParteOF);
				
				// Raise data retrieved event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", listParteOF));
			}
			#region Cleanup
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws. A failed fill still frees it, and the exception is passed on to the
				// caller.
				if (reader !=null) reader.Close();
				commandWrapper = null;
			}
			#endregion

			// An empty result returns an empty list, never null.
			return listParteOF;			
		}
		
		#endregion 
		
		#endregion
		
		#region Insert Methods
		#endregion
		
		#region Update Methods
		#endregion
		
		#region Delete Methods
	
		#region Delete 
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOFKey key)
		{
			// The key object is reduced to its IdParteOF value. The key must not be null, or this
			// line throws.
			return Delete(transactionManager, key.IdParteOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParteOF">. Primary Key.</param>
		public bool Delete(long _idParteOF)
		{
			// Without a transaction manager, the delete commits on its own.
			return Delete(null, _idParteOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParteOF">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			string SPROC_NAME = "ParteOF_Delete";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
			// Create Parameters
database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, (object)_idParteOF);
			// Raise data requesting event
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Execute command
			int results = 0;
			// With a transaction manager, the command runs on that transaction's connection.
			// Without one, it runs on its own connection from the connection string and commits on
			// its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				 results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows return false right away. With no matching row, the caller gets
			// false rather than an exception.
			if (results == 0)
				return false;
			#region Cleanup
			commandWrapper = null;
			#endregion
			
			// Any non-zero row count, including a count above one, converts to true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
	
	#endregion
	
	#region Fill Methods
	#region GetByIdArticulo
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofArticulo.
	/// </summary>
	/// <param name="_idArticulo">The value of the &lt;see cref="&quot;string&quot;&gt;string&lt;/see&gt;"  column.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdArticulo" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdArticulo(System.String _idArticulo)
	{
		// This overload runs outside any transaction.
		return GetByIdArticulo(null, _idArticulo);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofArticulo.
	/// </summary>
	/// <param name="_idArticulo">The value of the &lt;see cref="&quot;string&quot;&gt;string&lt;/see&gt;"  column.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofArticulo based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdArticulo" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdArticulo";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, (object)_idArticulo);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdCentroTrabajo
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofCentro trabajo.
	/// </summary>
	/// <param name="_idCentroTrabajo">El centro de trabajo.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdCentroTrabajo" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdCentroTrabajo(System.Nullable<System.Int32> _idCentroTrabajo)
	{
		return GetByIdCentroTrabajo(null, _idCentroTrabajo);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofCentro trabajo.
	/// </summary>
	/// <param name="_idCentroTrabajo">El centro de trabajo.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofCentro trabajo based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdCentroTrabajo" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Nullable<System.Int32> _idCentroTrabajo)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdCentroTrabajo";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, (object)_idCentroTrabajo);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdMoneda
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofMoneda.
	/// </summary>
	/// <param name="_idMoneda">El monedad.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdMoneda" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdMoneda(System.String _idMoneda)
	{
		return GetByIdMoneda(null, _idMoneda);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofMoneda.
	/// </summary>
	/// <param name="_idMoneda">El monedad.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofMoneda based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdMoneda" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdMoneda";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, (object)_idMoneda);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdOF
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofOF.
	/// </summary>
	/// <param name="_idOF">El iDO.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdOF" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdOF(System.Int64 _idOF)
	{
		return GetByIdOF(null, _idOF);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofOF.
	/// </summary>
	/// <param name="_idOF">El iDO.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofOF based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdOF" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdOF(TransactionManager transactionManager, System.Int64 _idOF)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdOF";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, (object)_idOF);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdOperacion
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofOperación.
	/// </summary>
	/// <param name="_idOperacion">Id de la Operación.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdOperacion" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdOperacion(System.Nullable<System.Int32> _idOperacion)
	{
		return GetByIdOperacion(null, _idOperacion);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofOperación.
	/// </summary>
	/// <param name="_idOperacion">Id de la Operación.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofOperación based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdOperacion" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdOperacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idOperacion)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdOperacion";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, (object)_idOperacion);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdNode
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofNode.
	/// </summary>
	/// <param name="_idNode">El identificador node.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdNode" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdNode(System.Nullable<System.Int32> _idNode)
	{
		return GetByIdNode(null, _idNode);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofNode.
	/// </summary>
	/// <param name="_idNode">El identificador node.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofNode based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdNode" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdNode";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (object)_idNode);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdTurno
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofTurno.
	/// </summary>
	/// <param name="_idTurno">El turno.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdTurno" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdTurno(System.Nullable<System.Int32> _idTurno)
	{
		return GetByIdTurno(null, _idTurno);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofTurno.
	/// </summary>
	/// <param name="_idTurno">El turno.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofTurno based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdTurno" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdTurno(TransactionManager transactionManager, System.Nullable<System.Int32> _idTurno)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdTurno";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, (object)_idTurno);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTurno", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdUnidadBase
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUnidad Base.
	/// </summary>
	/// <param name="_idUnidadBase">La Unidad Base.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUnidadBase" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUnidadBase(System.String _idUnidadBase)
	{
		return GetByIdUnidadBase(null, _idUnidadBase);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUnidad Base.
	/// </summary>
	/// <param name="_idUnidadBase">La Unidad Base.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofUnidad Base based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUnidadBase" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdUnidadBase";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, (object)_idUnidadBase);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdUnidadPrecio
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUnidad Precio.
	/// </summary>
	/// <param name="_idUnidadPrecio">La Unidad Importe.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUnidadPrecio" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
	{
		return GetByIdUnidadPrecio(null, _idUnidadPrecio);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUnidad Precio.
	/// </summary>
	/// <param name="_idUnidadPrecio">La Unidad Importe.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofUnidad Precio based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUnidadPrecio" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdUnidadPrecio";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, (object)_idUnidadPrecio);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region GetByIdUnidadTiempo
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUnidad Tiempo.
	/// </summary>
	/// <param name="_idUnidadTiempo">La Unidad Tiempo.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUnidadTiempo" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUnidadTiempo(System.String _idUnidadTiempo)
	{
		return GetByIdUnidadTiempo(null, _idUnidadTiempo);
	}
	
	
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUnidad Tiempo.
	/// </summary>
	/// <param name="_idUnidadTiempo">La Unidad Tiempo.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	///			/// <br/>
	///			Get <see cref="Obvobex.Altrix.Model.ParteOF"/> objects records that share a given ofSharing the some Id ofUnidad Tiempo based on the supplied arguments.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUnidadTiempo" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUnidadTiempo(TransactionManager transactionManager, System.String _idUnidadTiempo)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdUnidadTiempo";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, (object)_idUnidadTiempo);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadTiempo", listParteOF));
		
		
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
		
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadTiempo", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;

	}
	#endregion
	
	#region Get
	
	/// <summary>
	/// 	Gets a row from the DataSource based on its primary key.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="key">The unique identifier of the row to retrieve.</param>
	/// <returns>Returns an instance of the Entity class.</returns>
	public override Obvobex.Altrix.Model.ParteOF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOFKey key)
	{
		// Lookup by composite key reduces to IdParteOF, the only column in ParteOFKey used here.
		return GetByIdParteOF(transactionManager, key.IdParteOF);
	}
	#endregion
	
	#region GetByIdParteOF
	
	/// <summary>
	///		Retrieves Parte OF records by index record that index points to.
	/// </summary>
	/// <param name="_idParteOF">El identificador HAY parte OF.</param>
	/// <remarks>
	///		This method fills the DataSet with a single record from the database.
	/// </remarks>
	/// <returns>An <see cref="Obvobex.Altrix.Model.ParteOF"/> object.</returns>
	/// <seealso cref="ParteOF_GetByIdParteOF"/>
	public Obvobex.Altrix.Model.ParteOF GetByIdParteOF(TransactionManager transactionManager, System.Int64 _idParteOF)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdParteOF";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, (object)_idParteOF);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOF", listParteOF));
		
		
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
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOF", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		// The key lookup must match at most one row. No row gives null. Two or more rows mean the
		// key was not unique in the data, and a DataException is thrown.
		if (listParteOF.Count == 1)
		{
			return listParteOF[0];		
		}
		else if (listParteOF.Count == 0)
		{
			return null;
		}

		// Reaching this line means the key matched more than one row.
		throw new DataException("Cannot find the unique instance of the class.");
	}
	#endregion
	
	#region GetByIdArticuloIdLote
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofArticulo.
	/// </summary>
	/// <param name="_idArticulo">El artículo.</param>
	/// <param name="_idLote">El lote.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdArticuloIdLote" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdArticuloIdLote(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote)
	{		
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdArticuloIdLote";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, (object)_idArticulo);
		// Both article and lot must be supplied for the combined lookup, because the procedure
		// receives exactly these two parameters.
		database.AddInParameter(commandWrapper, "@IdLote", DbType.String, (object)_idLote);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", listParteOF));
		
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
			
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;
	}
	#endregion
	
	#region GetByIdEmpleado
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofEmpleado.
	/// </summary>
	/// <param name="_idEmpleado">El identificador empleado.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdEmpleado" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
	{		
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdEmpleado";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, (object)_idEmpleado);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", listParteOF));
		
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
			
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;
	}
	#endregion
	
	#region GetByIdUsuario
	
	/// <summary>
	///		Retrieves Parte OF records that share a given Id ofUsuario.
	/// </summary>
	/// <param name="_idUsuario">El identificador usuario.</param>
	/// <returns>A generic list of <see cref="Obvobex.Altrix.Model.ParteOF"/> objects.</returns>
	/// <remarks>
	///		This method fills the DataSet with records from the database.
	/// </remarks>
	/// <seealso cref="ParteOF_GetByIdUsuario" />
	public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
	{		
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_GetByIdUsuario";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);
		
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, (object)_idUsuario);
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", listParteOF));
		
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
			
			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;
	}
	#endregion
	
	#region Fill
	
	/// <summary>
	/// 	Fills a TList&lt;ParteOF&gt; from a Open IDataReader.
	/// </summary>
	/// <param name="reader">Open <see cref="IDataReader"/>.</param>
	/// <param name="rows">TList to fill. Must not be null.</param>
	/// <returns>Fills a TList&lt;ParteOF&gt; with values from a Open IDataReader.</returns>
	public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> rows)
	{
		// Reference the Customfields that are associated with this class
		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFieldCollecion = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParteOF));
		
		// suppress the firing of any events during the fill
		rows.RaiseListChangedEvents = false;
		
		// Columns are read by position, so the procedures must return them in this order:
		// IdParteOF at 0 through ImporteBrutoTrabajo at 22. Reordering the SELECT in any procedure
		// would put values into the wrong properties or fail the casts.
		while (reader.Read())
		{
			// A new entity is created for each row, so rows never share an instance.
			Obvobex.Altrix.Model.ParteOF c = new Obvobex.Altrix.Model.ParteOF();
			// Entity events are suppressed while the fields are set, so loading from the database
			// does not look like user edits.
			c.SuppressEntityEvents = true;
			c.IdParteOF = (System.Int64)reader[0];
			// The original key is set to the key just read. Later updates can then find this row
			// even if IdParteOF is changed in memory.
			c.OriginalIdParteOF = c.IdParteOF;
			c.IdOF = (System.Int64)reader[1];
			// Nullable columns are checked with IsDBNull before the cast, so a NULL becomes a null
			// property instead of an exception.
			c.IdCentroTrabajo = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			c.IdOperacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			// FechaInicioOperacion, IdOF, ImporteBruto and UnidadesRealizadas are cast without a
			// DBNull check. A NULL in any of those columns throws an InvalidCastException.
			c.FechaInicioOperacion = (System.DateTime)reader[4];
			c.FechaFinOperacion = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			c.Unidades = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			// String columns that are NULL become null, never an empty string.
			c.IdMoneda = (reader.IsDBNull(7))?null:(System.String)reader[7];
			c.ObservacionesParteOF = (reader.IsDBNull(8))?null:(System.String)reader[8];
			c.ImporteBruto = (System.Decimal)reader[9];
			c.IdNode = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
			c.IdArticulo = (reader.IsDBNull(11))?null:(System.String)reader[11];
			c.IdLote = (reader.IsDBNull(12))?null:(System.String)reader[12];
			c.IdUnidadBase = (reader.IsDBNull(13))?null:(System.String)reader[13];
			c.UnidadesRealizadas = (System.Decimal)reader[14];
			c.IdUsuario = (reader.IsDBNull(15))?null:(System.String)reader[15];
			c.IdEmpleado = (reader.IsDBNull(16))?null:(System.String)reader[16];
			c.IdTurno = (reader.IsDBNull(17))?null:(System.Int32?)reader[17];
			c.UnidadesTiempo = (reader.IsDBNull(18))?null:(System.Decimal?)reader[18];
			c.IdUnidadTiempo = (reader.IsDBNull(19))?null:(System.String)reader[19];
			c.PrecioCoste = (reader.IsDBNull(20))?null:(System.Decimal?)reader[20];
			c.IdUnidadPrecio = (reader.IsDBNull(21))?null:(System.String)reader[21];
			c.ImporteBrutoTrabajo = (reader.IsDBNull(22))?null:(System.Decimal?)reader[22];
			// When no custom fields are configured, the provider returns null and this loop is
			// skipped.
			if (customFieldCollecion != null)
			{
				// load the custom field values
				foreach(Obvobex.Altrix.Model.LineaTabla field in customFieldCollecion)
				{
					// Custom field columns are found by name, not position. Every configured field
					// must appear in the result set, or GetOrdinal throws.
					c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
			}
			// AcceptChanges marks the freshly loaded entity as unchanged, so saving it without
			// edits performs no write.
			c.AcceptChanges();
			
			c.SuppressEntityEvents = false;
		
			// The entity is added to the list only after its events are re-enabled, so it joins
			// the list in a normal state.
			rows.Add(c);
		}

		// List change events are switched back on only after all rows are added. An exception
		// part-way through the read leaves them switched off on the list.
		rows.RaiseListChangedEvents = true;

		return rows;
	}
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.ParteOF"/> object from the <see cref="IDataReader"/>.
	/// </summary>
	/// <param name="reader">
	///		The <see cref="IDataReader"/> to load the data from.
	///	</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOF"/> object to refresh.</param>
	/// <remarks>
	/// Refreshes the DataSource object with the specified values.
	/// </remarks>
	public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParteOF entity)
	{
		// With no row to read, the entity is left exactly as it was, and no error is raised.
		if (!reader.Read()) return;
		
		entity.IdParteOF = (System.Int64)reader[0];
		// Unlike the other fields, the original key is read by column name. The result set must
		// therefore name its first column IdParteOF.
		entity.OriginalIdParteOF = (System.Int64)reader["IdParteOF"];
		entity.IdOF = (System.Int64)reader[1];
		entity.IdCentroTrabajo = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
		entity.IdOperacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
		entity.FechaInicioOperacion = (System.DateTime)reader[4];
		entity.FechaFinOperacion = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
		entity.Unidades = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
		entity.IdMoneda = (reader.IsDBNull(7))?null:(System.String)reader[7];
		entity.ObservacionesParteOF = (reader.IsDBNull(8))?null:(System.String)reader[8];
		entity.ImporteBruto = (System.Decimal)reader[9];
		entity.IdNode = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
		entity.IdArticulo = (reader.IsDBNull(11))?null:(System.String)reader[11];
		entity.IdLote = (reader.IsDBNull(12))?null:(System.String)reader[12];
		entity.IdUnidadBase = (reader.IsDBNull(13))?null:(System.String)reader[13];
		entity.UnidadesRealizadas = (System.Decimal)reader[14];
		entity.IdUsuario = (reader.IsDBNull(15))?null:(System.String)reader[15];
		entity.IdEmpleado = (reader.IsDBNull(16))?null:(System.String)reader[16];
		entity.IdTurno = (reader.IsDBNull(17))?null:(System.Int32?)reader[17];
		entity.UnidadesTiempo = (reader.IsDBNull(18))?null:(System.Decimal?)reader[18];
		entity.IdUnidadTiempo = (reader.IsDBNull(19))?null:(System.String)reader[19];
		entity.PrecioCoste = (reader.IsDBNull(20))?null:(System.Decimal?)reader[20];
		entity.IdUnidadPrecio = (reader.IsDBNull(21))?null:(System.String)reader[21];
		entity.ImporteBrutoTrabajo = (reader.IsDBNull(22))?null:(System.Decimal?)reader[22];
		entity.AcceptChanges();
	}
	
	/// <summary>
	/// Refreshes the <see cref="Obvobex.Altrix.Model.ParteOF"/> object from the <see cref="DataSet"/>.
	/// </summary>
	/// <param name="dataSet">
	///		The <see cref="DataSet"/> to load the data from.
	/// </param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOF"/> object.</param>
	public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParteOF entity)
	{
		// Only the first row of the first table is used. An empty table throws rather than leaving
		// the entity unchanged.
		DataRow dataRow = dataSet.Tables[0].Rows[0];
		
		// Here every column is read by name, so this overload does not depend on column order,
		// unlike the reader overload above.
		entity.IdParteOF = (System.Int64)dataRow["IdParteOF"];
		entity.OriginalIdParteOF = (System.Int64)dataRow["IdParteOF"];
		entity.IdOF = (System.Int64)dataRow["IdOF"];
		entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? null : (System.Int32?)dataRow["IdCentroTrabajo"];
		entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
		entity.FechaInicioOperacion = (System.DateTime)dataRow["FechaInicioOperacion"];
		// Nullable columns from a DataRow are tested with Convert.IsDBNull, because a DataRow
		// returns DBNull rather than null for them.
		entity.FechaFinOperacion = Convert.IsDBNull(dataRow["FechaFinOperacion"]) ? null : (System.DateTime?)dataRow["FechaFinOperacion"];
		entity.Unidades = Convert.IsDBNull(dataRow["Unidades"]) ? null : (System.Decimal?)dataRow["Unidades"];
		entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
		entity.ObservacionesParteOF = Convert.IsDBNull(dataRow["ObservacionesParteOF"]) ? null : (System.String)dataRow["ObservacionesParteOF"];
		entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
		entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
		entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
		entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
		entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
		entity.UnidadesRealizadas = (System.Decimal)dataRow["UnidadesRealizadas"];
		entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
		entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
		entity.IdTurno = Convert.IsDBNull(dataRow["IdTurno"]) ? null : (System.Int32?)dataRow["IdTurno"];
		entity.UnidadesTiempo = Convert.IsDBNull(dataRow["UnidadesTiempo"]) ? null : (System.Decimal?)dataRow["UnidadesTiempo"];
		entity.IdUnidadTiempo = Convert.IsDBNull(dataRow["IdUnidadTiempo"]) ? null : (System.String)dataRow["IdUnidadTiempo"];
		entity.PrecioCoste = Convert.IsDBNull(dataRow["PrecioCoste"]) ? null : (System.Decimal?)dataRow["PrecioCoste"];
		entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
		entity.ImporteBrutoTrabajo = Convert.IsDBNull(dataRow["ImporteBrutoTrabajo"]) ? null : (System.Decimal?)dataRow["ImporteBrutoTrabajo"];
		// The refreshed entity is marked unchanged, since its values now match the database.
		entity.AcceptChanges();
	}
	#endregion 
	
	#region DeepLoad

	#region DeepLoad Level 1

	/// <summary>
	/// Deep Loads the specified <see cref="Obvobex.Altrix.Model.ParteOF"/> object.
	/// </summary>
	/// <remarks>Deep load using the <see cref="DeepLoadType.IncludeChildren"/> enumeration.</remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOF"/> object to load.</param>
	/// <param name="deep">true - deep load the object, false - shallow load the object.</param>
	/// <param name="deepLoadType">Type of deep load.</param>
	/// <param name="childTypes">Type array of child types to deep load. Cannot be null. If length is zero, deep load is cancelled.</param>
	public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOF entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
	{
		// A null entity is ignored rather than rejected, so callers can pass an optional report
		// without checking it first.
		if (entity == null)
			return;

		// Load Parent Properties
		if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
			&& entity.IdArticuloSource == null)
		{
			// A null article key is sent to the lookup as an empty string rather than null. The
			// lookup then runs with that value, and a report without an article simply gets
			// whatever the provider returns for it.
			entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo == null ? string.Empty : (System.String)entity.IdArticulo);

			// A nested deep load runs only when deep is true and the parent was found. A missing
			// parent is left null.
			if (deep && entity.IdArticuloSource != null)
			{
				// SkipChildren is set only around the nested parent load, so loading a parent does
				// not pull in that parent's own child collections. It is cleared straight after,
				// so the child collections of this report below still load. An exception in the
				// nested call leaves it set, because nothing restores it in a finally block.
				innerList.SkipChildren = true;
				DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) 
			&& entity.IdCentroTrabajoSource == null)
		{
			// A missing work centre key is looked up as 0. The related record is then whatever the
			// provider returns for id 0, which is normally none.
			entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, (entity.IdCentroTrabajo.HasValue?entity.IdCentroTrabajo.Value:(int)0));

			if (deep && entity.IdCentroTrabajoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
			&& entity.IdEmpleadoSource == null)
		{
			// A null employee key is looked up as an empty string.
			entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado == null ? string.Empty : (System.String)entity.IdEmpleado);

			if (deep && entity.IdEmpleadoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
			&& entity.IdMonedaSource == null)
		{
			// A null currency key is looked up as an empty string.
			entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda == null ? string.Empty : (System.String)entity.IdMoneda);

			if (deep && entity.IdMonedaSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "OF|IdOFSource", deepLoadType, innerList) 
			&& entity.IdOFSource == null)
		{
			// IdOF is never null, so this lookup always runs with the report's own order key and
			// no fallback value.
			entity.IdOFSource = DataRepository.OFProvider.GetByIdOF(transactionManager, entity.IdOF);

			if (deep && entity.IdOFSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.OFProvider.DeepLoad(transactionManager, entity.IdOFSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
			&& entity.IdOperacionSource == null)
		{
			// As with the work centre, a null operation key is looked up as 0.
			entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, (entity.IdOperacion.HasValue?entity.IdOperacion.Value:(int)0));

			if (deep && entity.IdOperacionSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
			&& entity.IdNodeSource == null)
		{
			// A null node key is looked up as 0.
			entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, (entity.IdNode.HasValue?entity.IdNode.Value:(int)0));

			if (deep && entity.IdNodeSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) 
			&& entity.IdTurnoSource == null)
		{
			// A null shift key is looked up as 0.
			entity.IdTurnoSource = DataRepository.TurnoProvider.GetByIdTurno(transactionManager, (entity.IdTurno.HasValue?entity.IdTurno.Value:(int)0));

			if (deep && entity.IdTurnoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.TurnoProvider.DeepLoad(transactionManager, entity.IdTurnoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
			&& entity.IdUnidadBaseSource == null)
		{
			// A null base unit key is looked up as an empty string.
			entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase == null ? string.Empty : (System.String)entity.IdUnidadBase);

			if (deep && entity.IdUnidadBaseSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
			&& entity.IdUnidadPrecioSource == null)
		{
			// The price unit is fetched through GetByIdUnidadBase on the Unidades provider, using
			// IdUnidadPrecio as the key. All three unit references on a report point at the same
			// Unidades table.
			entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio == null ? string.Empty : (System.String)entity.IdUnidadPrecio);

			if (deep && entity.IdUnidadPrecioSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Unidades|IdUnidadTiempoSource", deepLoadType, innerList) 
			&& entity.IdUnidadTiempoSource == null)
		{
			// The time unit is fetched through the same GetByIdUnidadBase lookup on Unidades,
			// using IdUnidadTiempo as the key.
			entity.IdUnidadTiempoSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadTiempo == null ? string.Empty : (System.String)entity.IdUnidadTiempo);

			if (deep && entity.IdUnidadTiempoSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadTiempoSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
			&& entity.IdUsuarioSource == null)
		{
			// Like the other string keys, a null user key is looked up as an empty string.
			entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario == null ? string.Empty : (System.String)entity.IdUsuario);

			if (deep && entity.IdUsuarioSource != null)
			{
				innerList.SkipChildren = true;
				DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}
		
		// Prepare deep loading by creating a Hashtable for the Key/Value pair:
		// Key = 'delegade type to execute' and Value = 'Parameters to pass to the delegade'
		Dictionary< string, KeyValuePair<Delegate, object> > deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();
			
		// While 'deepLoadType' is passed to the child 'DeepLoad()' method indicating if 
		// you want to deep load the child, we additionaly check through 'CanDeepLoad(..)' 
		// if the loading should continue based on the current list of types we have already deep loaded
		// by calling 'innerList.Contains(string)'.
		
		if (CanDeepLoad(entity, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepLoadType, innerList))
		{
			// Child collections are replaced outright with fresh query results each time
			// CanDeepLoad allows them. Any unsaved additions or removals in the existing
			// collection are lost.
			entity.LineaEmpleadoParteOFCollection = DataRepository.LineaEmpleadoParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);

			// Only non-empty collections are queued for deep loading. An empty result needs no
			// nested load.
			if (deep && entity.LineaEmpleadoParteOFCollection.Count > 0)
			{
				// The dictionary key is the collection's property name, so each collection is
				// queued at most once for each call.
				deepHandles.Add("LineaEmpleadoParteOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaEmpleadoParteOF>) DataRepository.LineaEmpleadoParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}

		// Each collection is queried with its own call, so loading all five collections costs five
		// round trips for every report.
		if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList))
		{
			// Purchase delivery lines referencing this report are reloaded, replacing any already
			// in memory.
			entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);

			if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
			{
				deepHandles.Add("LineaAlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}

		if (CanDeepLoad(entity, "List<ParametroParteOF>|ParametroParteOFCollection", deepLoadType, innerList))
		{
			// Parameter records are reloaded from the database, replacing any set already in
			// memory.
			entity.ParametroParteOFCollection = DataRepository.ParametroParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);

			if (deep && entity.ParametroParteOFCollection.Count > 0)
			{
				deepHandles.Add("ParametroParteOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametroParteOF>) DataRepository.ParametroParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroParteOFCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}

		// GPBatch records are loaded by this report's key in the same way as the other children.
		if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList))
		{
			entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);

			if (deep && entity.GPBatchCollection.Count > 0)
			{
				deepHandles.Add("GPBatchCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPBatch>) DataRepository.GPBatchProvider.DeepLoad,
					new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}

		// Report lines are reloaded in the same way.
		if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollection", deepLoadType, innerList))
		{
			entity.LineaParteOFCollection = DataRepository.LineaParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);

			if (deep && entity.LineaParteOFCollection.Count > 0)
			{
				deepHandles.Add("LineaParteOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaParteOF>) DataRepository.LineaParteOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaParteOFCollection, deep, deepLoadType, childTypes, innerList }
				));
			}
		}
		
		// Execute all the deep load delegates.
		foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			// The nested child loads run only after every collection has been fetched. Each one is
			// invoked through DynamicInvoke, so an exception from a child provider reaches the
			// caller wrapped in a TargetInvocationException.
			pair.Key.DynamicInvoke(pair.Value as object[]);
		}

		// Clearing the dictionary reference has no effect on the loads already made.
		deepHandles = null;
	}
	#endregion
	
	#endregion
	
	#region Find By Methods

	/// <summary>
	///	Fill the <see cref="TList&lt;ParteOF&gt;"/> class From the database with option for deep loading.
	/// </summary>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
	/// <param name="parameters">Dynamic Sql Query Parameters</param>
	/// <param name="orderBy">Specify the sort order.  The string specified cannot contain the keywords WHERE or ORDER BY. 
	/// Specify valid SQL as string expression consisting of column names and the keywords ASC and DESC as needed.
	/// <br/>For example, <c>OrderBy.ToString( )</c> produces <c>IdOrder DESC, ShipAddress DESC</c>.</param>
	/// <remarks>By using this method, you will only be returning back a partial entity since it's obvious not all columns will be returned from the database.  
	/// <br/>Because the entities returned will not be complete, this may cause problems when doing Deep Save or Deep loading with related records.</remarks>
	/// <returns>TList&lt;ParteOF&gt;</returns>
	public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{
		SqlFilterParameterCollection sqlParams = null;

		// A null filter collection is replaced with an empty one, so the dynamic query runs with
		// no conditions and returns every row.
		if (parameters == null)
		{
			sqlParams = new SqlFilterParameterCollection();
		}
		else
		{
			sqlParams = parameters.GetParameters();
		}
		
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_Find_Dynamic";
		// The column enum and the orderBy text are passed to build the dynamic query. orderBy must
		// hold only column names and ASC or DESC. The filter values are then bound as parameters
		// below, not placed into the SQL text.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME, typeof(Obvobex.Altrix.Model.ParteOFColumn), sqlParams, orderBy);
		
		// No filter values are added when the collection is empty.
		for (int i = 0; i < sqlParams.Count; i++)
		{
			SqlFilterParameter param = sqlParams[i];
			// Each filter value is added with the name and DbType carried by its filter parameter.
			// Those names must match the placeholders created when the command was built.
			database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
		}

		Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> listParteOF = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF>();
		
		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", listParteOF));
		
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

			Fill(reader, listParteOF);
			
			// Raise data retrieved event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", listParteOF));
		}
		#region Cleanup
		finally
		{
			if (reader !=null) reader.Close();
			commandWrapper = null;
		}
		#endregion
		
		return listParteOF;
	}

	#endregion
	
	#region InsertBulk
	
	/// <summary>
	///  Requires SQL Server 2005 or above.  Insert entities using SqlBulkCopy.
	/// </summary>
	/// <param name="transactionManager">
	/// <see cref="TransactionManager"/> object
	/// </param>
	/// <param name="entities">
	/// A list of <see cref="Obvobex.Altrix.Model.ParteOF"/> rows.
	/// </param>
	/// <remarks>
	/// This is much faster than inserting using standard procedures since 
	/// SqlBulkCopy is optimized for this operations.
	/// </remarks>
	public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParteOF> entities)
	{
		System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
		
		
		// The bulk copy joins the caller's transaction only when the manager is open. A manager
		// that exists but is closed is ignored, and the copy runs on its own connection and is not
		// rolled back with the caller's work.
		if (transactionManager != null && transactionManager.IsOpen)
		{
			System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
			System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
			
			// CheckConstraints makes the server enforce foreign keys and check constraints during
			// the copy. Without it, rows that break those rules would be loaded.
			bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection , System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
		}
		else
		{	
			// Without an open transaction, SqlBulkCopy opens and closes its own connection from
			// the connection string.
			bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
		}
		
		// The timeout is 360 seconds, that is six minutes. A copy that runs longer is cancelled.
		bulkCopy.BulkCopyTimeout = 360;
		// The table name is fixed. The copy always targets ParteOF in the database the connection
		// points at.
		bulkCopy.DestinationTableName = "ParteOF";
		
		System.Data.DataTable dataTable = new System.Data.DataTable();
		DataColumn c;
		// The DataTable columns must match the ParteOF table in name and type. AllowDBNull mirrors
		// the columns that are nullable in the entity, so a required value that is missing fails
		// while the row is built, before anything is sent.
		c = dataTable.Columns.Add("IdParteOF", typeof(System.Int64));
		c.AllowDBNull = false;			
		c = dataTable.Columns.Add("IdOF", typeof(System.Int64));
		c.AllowDBNull = false;			
		c = dataTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("FechaInicioOperacion", typeof(System.DateTime));
		c.AllowDBNull = false;			
		c = dataTable.Columns.Add("FechaFinOperacion", typeof(System.DateTime));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdMoneda", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("ObservacionesParteOF", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
		c.AllowDBNull = false;			
		c = dataTable.Columns.Add("IdNode", typeof(System.Int32));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdArticulo", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdLote", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("UnidadesRealizadas", typeof(System.Decimal));
		c.AllowDBNull = false;			
		c = dataTable.Columns.Add("IdUsuario", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdTurno", typeof(System.Int32));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("UnidadesTiempo", typeof(System.Decimal));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdUnidadTiempo", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
		c.AllowDBNull = true;			
		c = dataTable.Columns.Add("ImporteBrutoTrabajo", typeof(System.Decimal));
		c.AllowDBNull = true;			
		// Each column is mapped by name. The copy does not depend on column order in the
		// destination table.
		bulkCopy.ColumnMappings.Add("IdParteOF", "IdParteOF" );
		bulkCopy.ColumnMappings.Add("IdOF", "IdOF" );
		bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo" );
		bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion" );
		bulkCopy.ColumnMappings.Add("FechaInicioOperacion", "FechaInicioOperacion" );
		bulkCopy.ColumnMappings.Add("FechaFinOperacion", "FechaFinOperacion" );
		bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
		bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
		bulkCopy.ColumnMappings.Add("ObservacionesParteOF", "ObservacionesParteOF" );
		bulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto" );
		bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
		bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
		bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
		bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
		bulkCopy.ColumnMappings.Add("UnidadesRealizadas", "UnidadesRealizadas" );
		bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
		bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado" );
		bulkCopy.ColumnMappings.Add("IdTurno", "IdTurno" );
		bulkCopy.ColumnMappings.Add("UnidadesTiempo", "UnidadesTiempo" );
		bulkCopy.ColumnMappings.Add("IdUnidadTiempo", "IdUnidadTiempo" );
		bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
		bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
		bulkCopy.ColumnMappings.Add("ImporteBrutoTrabajo", "ImporteBrutoTrabajo" );
		// Only entities in the Added state are copied. Modified, deleted or unchanged entities in
		// the same list are skipped without an error.
		foreach (Obvobex.Altrix.Model.ParteOF entity in entities)
		{
			// An entity that was already saved stays out of the bulk copy, so calling it twice
			// does not duplicate those rows.
			if (entity.EntityState == EntityState.Added)
			{
				System.Data.DataRow row = dataTable.NewRow();
			
				// The key is copied from the entity. The copy does not generate keys, so each
				// Added entity must already carry its own IdParteOF.
				row["IdParteOF"] = entity.IdParteOF;
				row["IdOF"] = entity.IdOF;
				// A null value is written as DBNull, because a DataRow column cannot hold a C#
				// null.
				row["IdCentroTrabajo"] = (entity.IdCentroTrabajo == null) ? System.DBNull.Value : (object) (entity.IdCentroTrabajo == null ? System.DBNull.Value : (object)entity.IdCentroTrabajo);
				row["IdOperacion"] = (entity.IdOperacion == null) ? System.DBNull.Value : (object) (entity.IdOperacion == null ? System.DBNull.Value : (object)entity.IdOperacion);
				// Required columns are copied without a null check, because their types cannot
				// hold null.
				row["FechaInicioOperacion"] = entity.FechaInicioOperacion;
				row["FechaFinOperacion"] = (entity.FechaFinOperacion == null) ? System.DBNull.Value : (object) (entity.FechaFinOperacion == null ? System.DBNull.Value : (object)entity.FechaFinOperacion);
				row["Unidades"] = (entity.Unidades == null) ? System.DBNull.Value : (object) (entity.Unidades == null ? System.DBNull.Value : (object)entity.Unidades);
				row["IdMoneda"] = (entity.IdMoneda == null) ? System.DBNull.Value : (object) (entity.IdMoneda == null ? System.DBNull.Value : (object)entity.IdMoneda);
				row["ObservacionesParteOF"] = (entity.ObservacionesParteOF == null) ? System.DBNull.Value : (object) (entity.ObservacionesParteOF == null ? System.DBNull.Value : (object)entity.ObservacionesParteOF);
				// ImporteBruto is copied as a plain decimal. The column type decides any rounding
				// on the server.
				row["ImporteBruto"] = entity.ImporteBruto;
				row["IdNode"] = (entity.IdNode == null) ? System.DBNull.Value : (object) (entity.IdNode == null ? System.DBNull.Value : (object)entity.IdNode);
				row["IdArticulo"] = (entity.IdArticulo == null) ? System.DBNull.Value : (object) (entity.IdArticulo == null ? System.DBNull.Value : (object)entity.IdArticulo);
				row["IdLote"] = (entity.IdLote == null) ? System.DBNull.Value : (object) (entity.IdLote == null ? System.DBNull.Value : (object)entity.IdLote);
				row["IdUnidadBase"] = (entity.IdUnidadBase == null) ? System.DBNull.Value : (object) (entity.IdUnidadBase == null ? System.DBNull.Value : (object)entity.IdUnidadBase);
				row["UnidadesRealizadas"] = entity.UnidadesRealizadas;
				row["IdUsuario"] = (entity.IdUsuario == null) ? System.DBNull.Value : (object) (entity.IdUsuario == null ? System.DBNull.Value : (object)entity.IdUsuario);
				row["IdEmpleado"] = (entity.IdEmpleado == null) ? System.DBNull.Value : (object) (entity.IdEmpleado == null ? System.DBNull.Value : (object)entity.IdEmpleado);
				row["IdTurno"] = (entity.IdTurno == null) ? System.DBNull.Value : (object) (entity.IdTurno == null ? System.DBNull.Value : (object)entity.IdTurno);
				row["UnidadesTiempo"] = (entity.UnidadesTiempo == null) ? System.DBNull.Value : (object) (entity.UnidadesTiempo == null ? System.DBNull.Value : (object)entity.UnidadesTiempo);
				row["IdUnidadTiempo"] = (entity.IdUnidadTiempo == null) ? System.DBNull.Value : (object) (entity.IdUnidadTiempo == null ? System.DBNull.Value : (object)entity.IdUnidadTiempo);
				row["PrecioCoste"] = (entity.PrecioCoste == null) ? System.DBNull.Value : (object) (entity.PrecioCoste == null ? System.DBNull.Value : (object)entity.PrecioCoste);
				row["IdUnidadPrecio"] = (entity.IdUnidadPrecio == null) ? System.DBNull.Value : (object) (entity.IdUnidadPrecio == null ? System.DBNull.Value : (object)entity.IdUnidadPrecio);
				row["ImporteBrutoTrabajo"] = (entity.ImporteBrutoTrabajo == null) ? System.DBNull.Value : (object) (entity.ImporteBrutoTrabajo == null ? System.DBNull.Value : (object)entity.ImporteBrutoTrabajo);
				// Rows are added to the table only after every field is set. A row that fails
				// during filling is never added.
				dataTable.Rows.Add(row);
			}
		}

		// All added rows go to the server in one WriteToServer call. With no added entities, the
		// table is empty and the call sends nothing.
		try
		{
			bulkCopy.WriteToServer(dataTable);
		}
		finally
		{
			bulkCopy.Close();
		}
		
		// Added entities are marked unchanged only after the copy succeeds. If WriteToServer
		// throws, they stay Added and can be retried.
		foreach (Obvobex.Altrix.Model.ParteOF entity in entities)
		{
			if (entity.EntityState == EntityState.Added)
			{
				entity.OriginalIdParteOF = entity.IdParteOF;
				entity.AcceptChanges();
			}
		}
	}
	
	#endregion

	#region Insert Methods

	/// <summary>
	///	Inserts a Obvobex.Altrix.Model.ParteOF object into the database by calling the 'INSERT' StoredProcName.
	/// </summary>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOF"/> object to insert.</param>
	public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOF entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_Insert";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);

		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, (object)entity.IdParteOF);
		database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, (object)entity.IdOF);
		// Nullable numbers without a value are sent as DBNull, never as 0.
		database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, (entity.IdCentroTrabajo.HasValue?(object)entity.IdCentroTrabajo.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, (entity.IdOperacion.HasValue?(object)entity.IdOperacion.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@FechaInicioOperacion", DbType.DateTime, (object)entity.FechaInicioOperacion);
		database.AddInParameter(commandWrapper, "@FechaFinOperacion", DbType.DateTime, (entity.FechaFinOperacion.HasValue?(object)entity.FechaFinOperacion.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (entity.Unidades.HasValue?(object)entity.Unidades.Value:System.DBNull.Value));
		// String values that are null are sent as DBNull. An empty string is still sent as an
		// empty string.
		database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, (entity.IdMoneda != null?(object)entity.IdMoneda:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@ObservacionesParteOF", DbType.String, (entity.ObservacionesParteOF != null?(object)entity.ObservacionesParteOF:System.DBNull.Value));
		// Money columns are sent as DbType.Currency while quantity columns use DbType.Decimal.
		// Currency carries at most four decimal places, so any finer fraction is rounded when
		// sent.
		database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, (object)entity.ImporteBruto);
		database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue?(object)entity.IdNode.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, (entity.IdArticulo != null?(object)entity.IdArticulo:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdLote", DbType.String, (entity.IdLote != null?(object)entity.IdLote:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, (entity.IdUnidadBase != null?(object)entity.IdUnidadBase:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@UnidadesRealizadas", DbType.Decimal, (object)entity.UnidadesRealizadas);
		database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, (entity.IdUsuario != null?(object)entity.IdUsuario:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, (entity.IdEmpleado != null?(object)entity.IdEmpleado:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, (entity.IdTurno.HasValue?(object)entity.IdTurno.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@UnidadesTiempo", DbType.Decimal, (entity.UnidadesTiempo.HasValue?(object)entity.UnidadesTiempo.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, (entity.IdUnidadTiempo != null?(object)entity.IdUnidadTiempo:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, (entity.PrecioCoste.HasValue?(object)entity.PrecioCoste.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, (entity.IdUnidadPrecio != null?(object)entity.IdUnidadPrecio:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@ImporteBrutoTrabajo", DbType.Currency, (entity.ImporteBrutoTrabajo.HasValue?(object)entity.ImporteBrutoTrabajo.Value:System.DBNull.Value));
		// Custom fields are read again on every insert, so fields added at run time are included
		// without rebuilding this provider.
		TList<LineaTabla> customFieldCollecion = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParteOF));
		// With no custom fields configured, only the fixed parameters are sent.
		if (customFieldCollecion != null)
		{
			foreach (Obvobex.Altrix.Model.LineaTabla field in customFieldCollecion)
			{
				// Each custom field becomes a parameter named after its Campo column, with the
				// type taken from IdCampoSource. The stored procedure must declare a parameter
				// with that exact name, or the call fails.
				database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), (System.Object)entity.CustomFields[field.Campo]);
			}
		}
		
		int results = 0;
		if (transactionManager != null)
		{
			// Inside a transaction, the insert becomes permanent only when the caller commits.
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		
		// The original key is reset to the current key once the insert has run. A later Update
		// then uses this value as OriginalIdParteOF to find the row.
		entity.OriginalIdParteOF = entity.IdParteOF;
		// AcceptChanges runs even when the procedure reported zero affected rows. The entity is
		// then marked unchanged although nothing may have been written, so callers must check the
		// return value.
		entity.AcceptChanges();
		
		// Raise data requested event
		OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

		// The row count from the procedure becomes the result. Zero gives false, and any other
		// count gives true.
		return System.Convert.ToBoolean(results);


	}
	#endregion
	
	#region Update Methods

	/// <summary>
	///	Updates a Obvobex.Altrix.Model.ParteOF object into the database by calling the 'UPDATE' StoredProcName.
	/// </summary>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOF"/> object to update.</param>
	public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOF entity)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
		
		string SPROC_NAME = "ParteOF_Update";
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SPROC_NAME);

		// Raise data requesting event
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

		// Create Parameters
		database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, (object)entity.IdParteOF);
		// Both the current and the original key are sent. The procedure can locate the row by its
		// old key, which lets IdParteOF itself be changed by an update.
		database.AddInParameter(commandWrapper, "@OriginalIdParteOF", DbType.Int64, (object)entity.OriginalIdParteOF);
		// IdOF is always sent, because the property cannot be null.
		database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, (object)entity.IdOF);
		database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, (entity.IdCentroTrabajo.HasValue?(object)entity.IdCentroTrabajo.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, (entity.IdOperacion.HasValue?(object)entity.IdOperacion.Value:System.DBNull.Value));
		// The start date is required and is sent without a null check.
		database.AddInParameter(commandWrapper, "@FechaInicioOperacion", DbType.DateTime, (object)entity.FechaInicioOperacion);
		database.AddInParameter(commandWrapper, "@FechaFinOperacion", DbType.DateTime, (entity.FechaFinOperacion.HasValue?(object)entity.FechaFinOperacion.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, (entity.Unidades.HasValue?(object)entity.Unidades.Value:System.DBNull.Value));
		// The null rules are the same as in Insert, so an update writes NULL for every nullable
		// property that has no value.
		database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, (entity.IdMoneda != null?(object)entity.IdMoneda:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@ObservacionesParteOF", DbType.String, (entity.ObservacionesParteOF != null?(object)entity.ObservacionesParteOF:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, (object)entity.ImporteBruto);
		database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, (entity.IdNode.HasValue?(object)entity.IdNode.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, (entity.IdArticulo != null?(object)entity.IdArticulo:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdLote", DbType.String, (entity.IdLote != null?(object)entity.IdLote:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, (entity.IdUnidadBase != null?(object)entity.IdUnidadBase:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@UnidadesRealizadas", DbType.Decimal, (object)entity.UnidadesRealizadas);
		database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, (entity.IdUsuario != null?(object)entity.IdUsuario:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, (entity.IdEmpleado != null?(object)entity.IdEmpleado:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, (entity.IdTurno.HasValue?(object)entity.IdTurno.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@UnidadesTiempo", DbType.Decimal, (entity.UnidadesTiempo.HasValue?(object)entity.UnidadesTiempo.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, (entity.IdUnidadTiempo != null?(object)entity.IdUnidadTiempo:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, (entity.PrecioCoste.HasValue?(object)entity.PrecioCoste.Value:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, (entity.IdUnidadPrecio != null?(object)entity.IdUnidadPrecio:System.DBNull.Value));
		database.AddInParameter(commandWrapper, "@ImporteBrutoTrabajo", DbType.Currency, (entity.ImporteBrutoTrabajo.HasValue?(object)entity.ImporteBrutoTrabajo.Value:System.DBNull.Value));
		TList<LineaTabla> customFieldCollecion = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParteOF));
		// The custom field parameters for an update follow the same rule as for an insert. Every
		// field needs a matching procedure parameter.
		if (customFieldCollecion != null)
		{
			foreach (Obvobex.Altrix.Model.LineaTabla field in customFieldCollecion)
			{
				database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), (System.Object)entity.CustomFields[field.Campo]);
			}
		}
		
		int results = 0;
		if (transactionManager != null)
		{
			// The update joins the caller's transaction when one is given.
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		}
		else
		{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
		}
		// After the update, the stored original key follows the new key, so the next update finds
		// the row under its new IdParteOF.
		entity.OriginalIdParteOF = entity.IdParteOF;
		
		// Raise data requested event
		OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
		
		// Changes are accepted after the requested event is raised. Handlers of OnDataRequested
		// still see the entity in its modified state.
		entity.AcceptChanges();
		
		// Zero affected rows give false, for example when no row matches OriginalIdParteOF.
		return System.Convert.ToBoolean(results);
	}		
	#endregion
	
	#region DeepSave Methods

	/// <summary>
	/// Saves all changes to the properties of the <see cref="Obvobex.Altrix.Model.ParteOF"/> object and all 
	/// of its children to the underlying database table, using the specified save type.
	/// </summary>
	/// <remarks>
	/// Deep Save Types:<br/>
	/// Save - Saves just the changes (calls Insert, Update, or Delete as appropriate)<br/>
	/// Insert - Performs a database insert of the entity and all of its children (does not determine if insert is needed)<br/>
	/// Update - Performs a database update (does not determine if update is needed)<br/>
	/// Delete - Performs a database delete <br/>
	/// </remarks>
	/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
	/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParteOF"/> instance.</param>
	/// <param name="deepSaveType">Enumeration value tha determines the type of save to perform.</param>
	/// <param name="childTypes">Type array of child types to deep save when performing a Save action deep save.</param>
	public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParteOF entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
	{
		// A null entity returns false without touching the database, which is the only false this
		// method returns. Every other path ends with true, whatever the individual saves reported.
		if (entity == null)
			return false;

		// Save Source Parent Properties
		if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
			&& entity.IdArticuloSource != null)
		{
			// Parent records are saved before this report so the report's foreign key columns can
			// be copied from them. The line after each save overwrites the report's own key with
			// the parent's key. A report whose Source property is set therefore always takes its
			// key from that Source, not from the value it held before.
			DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
			entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
		}
		
		if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) 
			&& entity.IdCentroTrabajoSource != null)
		{
			DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
			entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
		}
		
		if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
			&& entity.IdEmpleadoSource != null)
		{
			DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
			entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
		}
		
		if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
			&& entity.IdMonedaSource != null)
		{
			DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
			entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
		}
		
		if (CanDeepSave(entity, "OF|IdOFSource", deepSaveType, innerList) 
			&& entity.IdOFSource != null)
		{
			// Saving the OF record first ensures the required IdOF value exists before this
			// report, which cannot have a null IdOF, is written.
			DataRepository.OFProvider.Save(transactionManager, entity.IdOFSource);
			entity.IdOF = entity.IdOFSource.IdOF;
		}
		
		if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
			&& entity.IdOperacionSource != null)
		{
			DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
			entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
		}
		
		if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
			&& entity.IdNodeSource != null)
		{
			DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
			// The node key is copied from the saved record, the same way as the other parent keys.
			entity.IdNode = entity.IdNodeSource.IdNode;
		}
		
		if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) 
			&& entity.IdTurnoSource != null)
		{
			DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
			entity.IdTurno = entity.IdTurnoSource.IdTurno;
		}
		
		if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
			&& entity.IdUnidadBaseSource != null)
		{
			DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
			entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
		}
		
		if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
			&& entity.IdUnidadPrecioSource != null)
		{
			DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
			// The price unit key is copied from the IdUnidadBase property of the Unidades record
			// held in IdUnidadPrecioSource. That property is the Unidades key, which this column
			// stores.
			entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
		}
		
		if (CanDeepSave(entity, "Unidades|IdUnidadTiempoSource", deepSaveType, innerList) 
			&& entity.IdUnidadTiempoSource != null)
		{
			DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadTiempoSource);
			// Like the price unit, the time unit key is read from the IdUnidadBase property of the
			// Unidades record held in IdUnidadTiempoSource.
			entity.IdUnidadTiempo = entity.IdUnidadTiempoSource.IdUnidadBase;
		}
		
		if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
			&& entity.IdUsuarioSource != null)
		{
			DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
			entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
		}
		#region Save Parent Properties

		// A report that is not deleted is saved before any child collection is touched. Children
		// then copy IdParteOF from this entity, so the parent row, and any key the save assigns,
		// must exist first. Deleted reports skip this step and are saved at the end instead.
		if (!entity.IsDeleted)
			this.Save(transactionManager, entity);		
		#endregion Save Parent Properties

		// Prepare deep saving by creating a Hashtable for the Key/Value pair:
		// Key = 'delegade type to execute' and Value = 'Parameters to pass to the delegade'
		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

		#region List<LineaEmpleadoParteOF>
		
		// CanDeepSave receives the collection itself, so the decision can take account of whether
		// the collection has any changes to save.
		if (CanDeepSave(entity.LineaEmpleadoParteOFCollection, "List<LineaEmpleadoParteOF>|LineaEmpleadoParteOFCollection", deepSaveType, innerList))
		{
			foreach(Obvobex.Altrix.Model.LineaEmpleadoParteOF child in entity.LineaEmpleadoParteOFCollection)
			{
			
				// A child that already holds its own IdParteOFSource takes the key from that
				// object. Otherwise it takes the key of the report being saved. Either way, this
				// runs after the report was saved above, so the key is final when the child is
				// written.
				if(child.IdParteOFSource != null)
				{
					child.IdParteOF = child.IdParteOFSource.IdParteOF;
				}
				else
				{
					child.IdParteOF = entity.IdParteOF;
				}
				
			}
		
			// A collection is still queued when it is empty but has deleted items. Those deletions
			// must reach the database too, so checking only Count would silently drop removals.
			if (entity.LineaEmpleadoParteOFCollection.Count > 0 || entity.LineaEmpleadoParteOFCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("LineaEmpleadoParteOFCollection", 
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaEmpleadoParteOF >) DataRepository.LineaEmpleadoParteOFProvider.DeepSave,
				new object[] { transactionManager, entity.LineaEmpleadoParteOFCollection, deepSaveType, childTypes, innerList }
				));
			}
		}		
		#endregion 
		
		#region List<LineaAlbaranCompra>
		
		if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList))
		{
			foreach(Obvobex.Altrix.Model.LineaAlbaranCompra child in entity.LineaAlbaranCompraCollection)
			{
			
				if(child.IdParteOFSource != null)
				{
					child.IdParteOF = child.IdParteOFSource.IdParteOF;
				}
				else
				{
					child.IdParteOF = entity.IdParteOF;
				}
				
			}
		
			if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("LineaAlbaranCompraCollection", 
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
				new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
				));
			}
		}		
		#endregion 
		
		#region List<ParametroParteOF>
		
		if (CanDeepSave(entity.ParametroParteOFCollection, "List<ParametroParteOF>|ParametroParteOFCollection", deepSaveType, innerList))
		{
			foreach(Obvobex.Altrix.Model.ParametroParteOF child in entity.ParametroParteOFCollection)
			{
			
				if(child.IdParteOFSource != null)
				{
					child.IdParteOF = child.IdParteOFSource.IdParteOF;
				}
				else
				{
					child.IdParteOF = entity.IdParteOF;
				}
				
			}
		
			if (entity.ParametroParteOFCollection.Count > 0 || entity.ParametroParteOFCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("ParametroParteOFCollection", 
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroParteOF >) DataRepository.ParametroParteOFProvider.DeepSave,
				new object[] { transactionManager, entity.ParametroParteOFCollection, deepSaveType, childTypes, innerList }
				));
			}
		}		
		#endregion 
		
		#region List<GPBatch>
		
		if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList))
		{
			foreach(Obvobex.Altrix.Model.GPBatch child in entity.GPBatchCollection)
			{
			
				if(child.IdParteOFSource != null)
				{
					child.IdParteOF = child.IdParteOFSource.IdParteOF;
				}
				else
				{
					child.IdParteOF = entity.IdParteOF;
				}
				
			}
		
			if (entity.GPBatchCollection.Count > 0 || entity.GPBatchCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("GPBatchCollection", 
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPBatch >) DataRepository.GPBatchProvider.DeepSave,
				new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList }
				));
			}
		}		
		#endregion 
		
		#region List<LineaParteOF>
		
		if (CanDeepSave(entity.LineaParteOFCollection, "List<LineaParteOF>|LineaParteOFCollection", deepSaveType, innerList))
		{
			foreach(Obvobex.Altrix.Model.LineaParteOF child in entity.LineaParteOFCollection)
			{
			
				if(child.IdParteOFSource != null)
				{
					child.IdParteOF = child.IdParteOFSource.IdParteOF;
				}
				else
				{
					child.IdParteOF = entity.IdParteOF;
				}
				
			}
		
			if (entity.LineaParteOFCollection.Count > 0 || entity.LineaParteOFCollection.DeletedItems.Count > 0)
			{
				deepHandles.Add("LineaParteOFCollection", 
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaParteOF >) DataRepository.LineaParteOFProvider.DeepSave,
				new object[] { transactionManager, entity.LineaParteOFCollection, deepSaveType, childTypes, innerList }
				));
			}
		}		
		#endregion 
		
		// Execute all the deep save delegates
		foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			// The queued child saves run only after all collections have been examined. They run
			// in the order the entries were added to the dictionary. Each delegate receives the
			// same transaction manager, so every child write joins the caller's transaction when
			// one was given.
			pair.Key.DynamicInvoke(((object[])pair.Value));
		}
	
		#region Save Back References
		// A deleted report is saved only here, after every child collection has been saved. Its
		// own delete therefore runs after the child rows that point at it have been handled, so
		// rows that reference it are not left behind. Running it earlier, alongside the
		// non-deleted save, would remove the parent before its children.
		if (entity.IsDeleted)
			this.Save(transactionManager, entity);		
		#endregion 
		
		// The dictionary is cleared only after the deleted-entity save above, so every queued
		// child save has already run by this point.
		deepHandles = null;
		
		// Returning true means only that the deep save finished without an exception. The
		// individual save results are not checked.
		return true;
	}
	#endregion
	#endregion
	}
}
