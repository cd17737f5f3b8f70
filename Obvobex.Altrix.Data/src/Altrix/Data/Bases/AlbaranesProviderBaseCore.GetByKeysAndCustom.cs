using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Data.SqlClient;
using System;
using	Obvobex.Altrix.Model;
using	Obvobex.Altrix.Data;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
namespace Obvobex.Altrix.Data.Bases 
{
	///<summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	/// It exposes methods that retrieve data source records into
	/// strongly typed <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.
	///</summary>
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{
		#region mycode
		
		public TList<Albaranes> GetByTipoComision(TransactionManager transactionManager, Int32 _tipoComision)
		{
			// A new SqlDatabase is built on every call; the connection is opened only while the
			// command executes, unless a transaction manager supplies its own.
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByTipoComision");
			TList<Albaranes> entityList = new TList<Albaranes>();

			// This query uses a non-nullable Int32, so, unlike the nullable lookups below, the
			// caller cannot pass a database null to this procedure.
			database.AddInParameter(commandWrapper, "@TipoComision", System.Data.DbType.Int32, _tipoComision);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", entityList));
			IDataReader reader = null;
			try
			{
				// When a transaction manager is given, the command runs on its connection and
				// transaction, so the read sees that transaction's uncommitted changes.
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				// Fill adds every row the reader returns; an empty result leaves the list empty
				// rather than returning null.
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByTipoComision", entityList));
			}
			finally
			{
				// The reader is closed in the finally block so that a failure in Fill or in an
				// event handler never leaves the connection held open.
				if (reader != null)
				{
					reader.Close();
				}
				// The wrapper is released after closing the reader; the events raised earlier have
				// already received the same command instance.
				commandWrapper = null;
			}
			return entityList;
		}		
		#endregion
		
		#region GetByIdTipoTransaccion

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="_idTipoTransaccion">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdTipoTransaccion(Nullable<System.Int32> _idTipoTransaccion)
		{
			// Passing null for the transaction manager makes the lookup run on its own connection
			// outside any transaction.
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idTipoTransaccion">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdTipoTransaccion(TransactionManager transactionManager, Nullable<System.Int32> _idTipoTransaccion)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdTipoTransaccion");

			TList<Albaranes> entityList = new TList<Albaranes>();

			// A null _idTipoTransaccion is sent as a database null; whether that matches rows with
			// no transaction type depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", System.Data.DbType.Int32, _idTipoTransaccion);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdTipoTransaccion", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region GetByIdTipoTratamiento

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="_idTipoTratamiento">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdTipoTratamiento(Nullable<System.Int32> _idTipoTratamiento)
		{
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idTipoTratamiento">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdTipoTratamiento(TransactionManager transactionManager, Nullable<System.Int32> _idTipoTratamiento)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdTipoTratamiento");

			TList<Albaranes> entityList = new TList<Albaranes>();

			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", System.Data.DbType.Int32, _idTipoTratamiento);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdTipoTratamiento", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region GetByIdTransportista

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="_idTransportista">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idTransportista">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdTransportista");

			TList<Albaranes> entityList = new TList<Albaranes>();

			// A null carrier identifier is passed as a database null rather than being rejected
			// before the call.
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, _idTransportista);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdTransportista", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region _Get methods
    							
		/// <summary>
		///	Gets an <see cref="IEntity"/> object from the data source.
		/// </summary>
		public override Albaranes Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AlbaranesKey key)
		{
			// Lookup by primary key is delegated to the single-row lookup, so it returns null when
			// no note exists and throws if the key matches more than one row.
			return GetByIdSysAlbaran(transactionManager, key.IdSysAlbaran);		
		}
				
		#endregion

		#region GetByEjercicioAlbaranIdAlbaran

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_ejercicioAlbaran">Specified parameter value as a criteria.</param>
		/// <param name="_idAlbaran">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByEjercicioAlbaranIdAlbaran(TransactionManager transactionManager, System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByEjercicioAlbaranIdAlbaran");

			TList<Albaranes> entityList = new TList<Albaranes>();

			// Year and note number together may still match several notes, one per series, which
			// is why this lookup returns a list and not a single item.
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", System.Data.DbType.Int32, _ejercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", System.Data.DbType.String, _idAlbaran);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioAlbaranIdAlbaran", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByEjercicioAlbaranIdAlbaran", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion
    
		#region GetByIdCliente

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idCliente">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdCliente");

			TList<Albaranes> entityList = new TList<Albaranes>();

			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdCliente", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion
    
		#region GetByIdSysFactura

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idSysFactura">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdSysFactura(TransactionManager transactionManager, Nullable<System.Int64> _idSysFactura)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdSysFactura");

			TList<Albaranes> entityList = new TList<Albaranes>();

			// Passing null selects by a database null, which may be used to find notes not yet
			// linked to an invoice, depending on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdSysFactura", System.Data.DbType.Int64, _idSysFactura);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdSysFactura", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion
    
		#region GetByIdSysPedido

		/// <summary>
		///		Gets a list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idSysPedido">Specified parameter value as a criteria.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetByIdSysPedido(TransactionManager transactionManager, Nullable<System.Int64> _idSysPedido)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdSysPedido");

			TList<Albaranes> entityList = new TList<Albaranes>();

			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, _idSysPedido);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdSysPedido", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return entityList;
		}
			
		#endregion
    
		#region GetByIdSysAlbaran

		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idSysAlbaran">Specified parameter value as a criteria.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.Albaranes"/> object.</returns>
		public Albaranes GetByIdSysAlbaran(TransactionManager transactionManager, System.Int64 _idSysAlbaran)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdSysAlbaran");
			TList<Albaranes> entityList = new TList<Albaranes>();

			// Declared as non-nullable Int64 because it is the primary key, so a database null can
			// never be sent from here.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", System.Data.DbType.Int64, _idSysAlbaran);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdSysAlbaran", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The stored procedure should match at most one row; one row is returned as is, none
			// gives null, and two or more throw a DataException instead of picking one
			// arbitrarily.
			if ( entityList.Count == 1 ) 
			{
				return entityList[ 0 ];
			}
			else if ( entityList.Count == 0 ) 
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
			
		#endregion
    
		#region GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran

		/// <summary>
		///		Gets <see cref="Obvobex.Altrix.Model.Albaranes"/> objects that matches the specified parameter value.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="_idSerieAlbaranes">Specified parameter value as a criteria.</param>
		/// <param name="_ejercicioAlbaran">Specified parameter value as a criteria.</param>
		/// <param name="_idAlbaran">Specified parameter value as a criteria.</param>
		/// <returns> A <see cref="Obvobex.Altrix.Model.Albaranes"/> object.</returns>
		public Albaranes GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran(TransactionManager transactionManager, System.String _idSerieAlbaranes, System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database as SqlDatabase, "Albaranes_GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran");
			TList<Albaranes> entityList = new TList<Albaranes>();

			database.AddInParameter(commandWrapper, "@IdSerieAlbaranes", System.Data.DbType.String, _idSerieAlbaranes);
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", System.Data.DbType.Int32, _ejercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", System.Data.DbType.String, _idAlbaran);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
						database, commandWrapper);
				}
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,
					"GetByIdSerieAlbaranesEjercicioAlbaranIdAlbaran", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// This series, year and number combination is treated as unique: zero matches return
			// null, exactly one is returned, and any duplicate rows throw a DataException.
			if ( entityList.Count == 1 ) 
			{
				return entityList[ 0 ];
			}
			else if ( entityList.Count == 0 ) 
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
			
		#endregion
    
		#region GetFullByIdSysContrato

		/// <summary>
		/// Gets a list of _Albaranes_GetFullByIdSysContrato
		/// </summary>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetFullByIdSysContrato(Nullable<System.Int64> idSysContrato)
		{
			return GetFullByIdSysContrato(null, idSysContrato);
		}
		
		/// <summary>
		/// 	Gets a list of _Albaranes_GetFullByIdSysContrato
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetFullByIdSysContrato(TransactionManager transactionManager, Nullable<System.Int64> idSysContrato)
		{
			Database database = new SqlDatabase(_connectionString);
			// Procedures with a leading underscore are fetched straight from the database instead
			// of through StoredProcedureProvider, so they are not resolved through that provider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Albaranes_GetFullByIdSysContrato");
			database.AddInParameter(commandWrapper, "@IdSysContrato", System.Data.DbType.Int64, idSysContrato);
			
			TList<Albaranes> entityList = new TList<Albaranes>();
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullByIdSysContrato", entityList));
			IDataReader reader = null;
			// Unlike the generated lookups above, the reader is opened before the try block, so if
			// ExecuteReader throws, nothing is closed here and OnDataRequested is not raised.
			if (transactionManager != null)
			{
				reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
					transactionManager, commandWrapper);
			}
			else
			{
				reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
					database, commandWrapper);
			}
			
			try
			{				
				 Fill(reader, entityList);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}				
			// OnDataRequested is raised only after the reader has been closed, so handlers see the
			// filled list but cannot read further from the command's reader.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullByIdSysContrato", entityList)); 
			return entityList;
		}
			
		#endregion
    
		#region FullDelete		

		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.Albaranes"/> object from the database
		///		using the _FullDelete method
		/// </summary>
		public void FullDelete(Nullable<System.Int64> idSysAlbaran, System.String idDocumento)
		{
			this.FullDelete(null, idSysAlbaran, idDocumento);
		}
		
		/// <summary>
		///		Deletes a <see cref="Obvobex.Altrix.Model.Albaranes"/> object from the database
		///		using the _FullDelete method
		/// </summary>
		public void FullDelete(TransactionManager transactionManager, Nullable<System.Int64> idSysAlbaran, System.String idDocumento)
		{
			Database database = new SqlDatabase(_connectionString);
			// _Albaranes_FullDelete receives both the note key and the document identifier; both
			// parameters are always added, even when their values are null.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Albaranes_FullDelete");
			// A null idSysAlbaran is sent to the stored procedure as a database null; how that is
			// handled is decided by _Albaranes_FullDelete.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", System.Data.DbType.Int64, idSysAlbaran);
			database.AddInParameter(commandWrapper, "@IdDocumento", System.Data.DbType.String, idDocumento);
			// No entity is passed to the events because this call deletes by identifiers and never
			// loads an Albaranes instance.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			// There is no try block here, so if the stored procedure fails, the exception
			// propagates and OnDataRequested is not raised for the delete.
			if (transactionManager != null)
			{
				Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));

			return;
		}		
		
		#endregion
    
		#region GetFullByIdSysPedido

		/// <summary>
		/// Gets a list of _Albaranes_GetFullByIdSysPedido
		/// </summary>
		/// <param name="idSysPedido"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetFullByIdSysPedido(Nullable<System.Int64> idSysPedido)
		{
			return GetFullByIdSysPedido(null, idSysPedido);
		}
		
		/// <summary>
		/// 	Gets a list of _Albaranes_GetFullByIdSysPedido
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction.</param>
		/// <param name="idSysPedido"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.Albaranes"/> objects.</returns>
		public TList<Albaranes> GetFullByIdSysPedido(TransactionManager transactionManager, Nullable<System.Int64> idSysPedido)
		{
			Database database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Albaranes_GetFullByIdSysPedido");
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, idSysPedido);
			
			TList<Albaranes> entityList = new TList<Albaranes>();
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullByIdSysPedido", entityList));
			IDataReader reader = null;
			// The reader is opened outside the try block, so a failure while executing leaves
			// OnDataRequested unraised; the finally block only covers the filling step.
			if (transactionManager != null)
			{
				reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
					transactionManager, commandWrapper);
			}
			else
			{
				reader = Obvobex.Altrix.Data.Utility.ExecuteReader(
					database, commandWrapper);
			}
			
			try
			{				
				 Fill(reader, entityList);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}				
			// This event is raised only after the reader has been closed and only if Fill
			// succeeded; an exception in Fill skips it.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullByIdSysPedido", entityList)); 
			return entityList;
		}
			
		#endregion
    
		#region GetOrderLotAssigned

		/// <summary>
		///		Retrieves a DataSet by querying the database, using the <c>_Albaranes_GetOrderLotAssigned</c> stored procedure.
		/// </summary>
		/// <param name="idSysPedido">parametro <c></c> of type <c>System.Int64</c></param>
		/// <param name="idSysAlbaran">parametro <c></c> of type <c>System.Int64</c></param>
		public DataSet GetOrderLotAssigned(Nullable<System.Int64> idSysPedido, Nullable<System.Int64> idSysAlbaran)
		{
			// A null transaction manager runs the query on a separate connection created for this
			// call.
			return this.GetOrderLotAssigned(null, idSysPedido, idSysAlbaran);
		}

		/// <summary>
		///		Retrieves a DataSet by querying the database, using the <c>_Albaranes_GetOrderLotAssigned</c> stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction. </param>
		/// <param name="idSysPedido">parametro <c></c> of type <c>System.Int64</c></param>
		/// <param name="idSysAlbaran">parametro <c></c> of type <c>System.Int64</c></param>
		public DataSet GetOrderLotAssigned(TransactionManager transactionManager, Nullable<System.Int64> idSysPedido, Nullable<System.Int64> idSysAlbaran)
		{
			Database database = new SqlDatabase(_connectionString);
			// This procedure is likewise called directly by name, bypassing
			// StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Albaranes_GetOrderLotAssigned");
			// Either identifier may be null; each null is passed to the procedure as a database
			// null rather than being rejected here.
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, idSysPedido);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", System.Data.DbType.Int64, idSysAlbaran);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetOrderLotAssigned", (IEntity)null));
			// The DataSet comes back untyped, so callers must know the column layout produced by
			// _Albaranes_GetOrderLotAssigned.
			DataSet _result = null;
			if (transactionManager != null)
			{
				_result = Obvobex.Altrix.Data.Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				_result = Obvobex.Altrix.Data.Utility.ExecuteDataSet(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetOrderLotAssigned", (IEntity)null));
			return _result;
		}
			
		#endregion
    
		#region GetProviderDeliveryByIdTransportista

		/// <summary>
		///		Retrieves a DataSet by querying the database, using the <c>_Albaranes_GetProviderDeliveryByIdTransportista</c> stored procedure.
		/// </summary>
		/// <param name="idTransportista">parametro <c></c> of type <c>System.String</c></param>
		/// <param name="idCliente">parametro <c></c> of type <c>System.String</c></param>
		/// <param name="pending">parametro <c></c> of type <c>System.Boolean</c></param>
		public DataSet GetProviderDeliveryByIdTransportista(System.String idTransportista, System.String idCliente, Nullable<System.Boolean> pending)
		{
			// Without a transaction manager, the rows are read outside any open transaction and
			// will not see its uncommitted changes.
			return this.GetProviderDeliveryByIdTransportista(null, idTransportista, idCliente, pending);
		}

		/// <summary>
		///		Retrieves a DataSet by querying the database, using the <c>_Albaranes_GetProviderDeliveryByIdTransportista</c> stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object for the transaction. </param>
		/// <param name="idTransportista">parametro <c></c> of type <c>System.String</c></param>
		/// <param name="idCliente">parametro <c></c> of type <c>System.String</c></param>
		/// <param name="pending">parametro <c></c> of type <c>System.Boolean</c></param>
		public DataSet GetProviderDeliveryByIdTransportista(TransactionManager transactionManager, System.String idTransportista, System.String idCliente, Nullable<System.Boolean> pending)
		{
			Database database = new SqlDatabase(_connectionString);
			// The carrier, customer and pending flag are all optional at this level; any of them
			// may be null and is sent as a database null.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Albaranes_GetProviderDeliveryByIdTransportista");
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, idTransportista);
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, idCliente);
			// A null pending value is passed as a database null, so the stored procedure decides
			// whether that means pending, not pending or no filter at all.
			database.AddInParameter(commandWrapper, "@Pending", System.Data.DbType.Boolean, pending);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetProviderDeliveryByIdTransportista", (IEntity)null));
			// The result is an untyped DataSet rather than a list of entities, so no Fill step or
			// entity tracking applies to these rows.
			DataSet _result = null;
			if (transactionManager != null)
			{
				_result = Obvobex.Altrix.Data.Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				_result = Obvobex.Altrix.Data.Utility.ExecuteDataSet(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetProviderDeliveryByIdTransportista", (IEntity)null));
			return _result;
		}
			
		#endregion
		
	} // end class
} // end namespace
