#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;


using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;	
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes methods that communicate with for <see cref="Obvobex.Altrix.Model.AlbaranCompra"/> objects.
	///</summary>
	///<remarks>
	/// Should a user require a more efficient or customized datalayer, the <see cref="DataRepository"/> class can be 
	/// overridden to provide new or modified behaviours. The <see cref="DataRepository"/> class maintains an instance 
	/// of <see cref="AlbaranCompraProviderBase"/>.
	///</remarks>
	///<seealso cref="AlbaranCompraProviderBase"/>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{
		#region Custom Methods
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_2 index.
		///</summary>
		///<param name="_idPaisProcedencia2"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdPaisProcedencia2(System.String _idPaisProcedencia2)
		{
			// Convenience overload that runs without a transaction by passing a null manager.
			return GetByIdPaisProcedencia2(null, _idPaisProcedencia2);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_2 index.
		/// </summary>
		/// <param name="_idPaisProcedencia2"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdPaisProcedencia2(TransactionManager transactionManager, System.String _idPaisProcedencia2)
		{
			// A new SqlDatabase is built from the stored connection string on every call; no state
			// is shared between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// StoredProcedureProvider decides how the named procedure becomes a command. The name
			// must match a procedure known to it.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdPaisProcedencia2");
			// The list is created before execution, so a query with no matching rows returns an
			// empty list rather than null.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The parameter name and DbType must stay in step with the procedure's declaration. A
			// string key is sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", System.Data.DbType.String, _idPaisProcedencia2);
			// The same tmpList instance is handed to OnDataRequesting, OnDataRequested and the
			// caller. Handlers therefore see it empty before execution and filled afterwards.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia2", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			// The reader is assigned inside the try, so the finally closes it whether Fill
			// succeeds or throws. OnDataRequested fires only after a complete Fill. If Fill fails,
			// handlers see OnDataRequesting without a matching OnDataRequested.
			try {
				// With a TransactionManager the command runs on that manager's connection and
				// transaction, so it can see uncommitted changes made in the same unit of work.
				// Without one, the database object runs it independently.
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia2", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				// Nulling the local only drops this method's reference. The reader has already
				// been closed on the line above.
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_6 index.
		///</summary>
		///<param name="_idPlan"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdPlan(System.Int32? _idPlan)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdPlan(null, _idPlan);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_6 index.
		/// </summary>
		/// <param name="_idPlan"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdPlan(TransactionManager transactionManager, System.Int32? _idPlan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdPlan");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The nullable plan id is forwarded unchanged; filtering on a null is left to the
			// procedure.
			database.AddInParameter(commandWrapper, "@IdPlan", System.Data.DbType.Int32, _idPlan);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlan", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlan", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_4 index.
		///</summary>
		///<param name="_idProyecto"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdProyecto(System.String _idProyecto)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdProyecto(null, _idProyecto);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_4 index.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdProyecto");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdProyecto", System.Data.DbType.String, _idProyecto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_13 index.
		///</summary>
		///<param name="_idRepresentante"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdRepresentante(System.String _idRepresentante)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdRepresentante(null, _idRepresentante);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_13 index.
		/// </summary>
		/// <param name="_idRepresentante"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdRepresentante");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", System.Data.DbType.String, _idRepresentante);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_1 index.
		///</summary>
		///<param name="_idSerieAlbaranCompra"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdSerieAlbaranCompra(System.String _idSerieAlbaranCompra)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdSerieAlbaranCompra(null, _idSerieAlbaranCompra);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_1 index.
		/// </summary>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdSerieAlbaranCompra(TransactionManager transactionManager, System.String _idSerieAlbaranCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSerieAlbaranCompra");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranCompra", System.Data.DbType.String, _idSerieAlbaranCompra);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranCompra", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranCompra", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_7 index.
		///</summary>
		///<param name="_idTarifa"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTarifa(System.Int64? _idTarifa)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdTarifa(null, _idTarifa);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_7 index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdTarifa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The rate id is a 64-bit value, so DbType.Int64 is used to avoid truncation.
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, _idTarifa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_18 index.
		///</summary>
		///<param name="_tipoComision"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByTipoComision(System.Int32 _tipoComision)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByTipoComision(null, _tipoComision);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_18 index.
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByTipoComision(TransactionManager transactionManager, System.Int32 _tipoComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByTipoComision");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The commission type is a non-nullable Int32, so a value is always sent.
			database.AddInParameter(commandWrapper, "@TipoComision", System.Data.DbType.Int32, _tipoComision);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_9 index.
		///</summary>
		///<param name="_idTipoTransaccion"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTipoTransaccion(System.Int32? _idTipoTransaccion)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_9 index.
		/// </summary>
		/// <param name="_idTipoTransaccion"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Int32? _idTipoTransaccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdTipoTransaccion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", System.Data.DbType.Int32, _idTipoTransaccion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_16 index.
		///</summary>
		///<param name="_idTipoTratamiento"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTipoTratamiento(System.Int32? _idTipoTratamiento)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_16 index.
		/// </summary>
		/// <param name="_idTipoTratamiento"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTipoTratamiento(TransactionManager transactionManager, System.Int32? _idTipoTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdTipoTratamiento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", System.Data.DbType.Int32, _idTipoTratamiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_8 index.
		///</summary>
		///<param name="_idTransportista"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTransportista(System.String _idTransportista)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdTransportista(null, _idTransportista);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_8 index.
		/// </summary>
		/// <param name="_idTransportista"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdTransportista");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, _idTransportista);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_AlbaranCompra_12 index.
		///</summary>
		///<param name="_idUsuarioSolicita"></param>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			// Runs outside any transaction; see the overload that takes a TransactionManager.
			return GetByIdUsuarioSolicita(null, _idUsuarioSolicita);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_12 index.
		/// </summary>
		/// <param name="_idUsuarioSolicita"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdUsuarioSolicita(TransactionManager transactionManager, System.String _idUsuarioSolicita)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdUsuarioSolicita");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", System.Data.DbType.String, _idUsuarioSolicita);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}


		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <param name="key"><see cref="Obvobex.Altrix.Model.AlbaranCompraKey"/> key.</param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public override Obvobex.Altrix.Model.AlbaranCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AlbaranCompraKey key)
		{
			// Only IdSysAlbaran is read from the key. The key is dereferenced without a check, so
			// a null key throws before any database call.
			return GetByIdSysAlbaran(transactionManager, key.IdSysAlbaran );
		}		

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra index.
		/// </summary>
		/// <param name="_ejercicioAlbaran"></param>
		/// <param name="_idAlbaran"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByEjercicioAlbaranIdAlbaran(TransactionManager transactionManager, System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByEjercicioAlbaranIdAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// Both parts of the compound key are sent. Unlike the overload that adds the series,
			// this returns a list, because year and number alone may match notes in several
			// series.
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", System.Data.DbType.Int32, _ejercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", System.Data.DbType.String, _idAlbaran);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioAlbaranIdAlbaran", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioAlbaranIdAlbaran", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_3 index.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, _idProveedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_5 index.
		/// </summary>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdSysFactura(TransactionManager transactionManager, System.Int64? _idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysFactura");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The invoice id is nullable Int64 and is forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdSysFactura", System.Data.DbType.Int64, _idSysFactura);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra_7 index.
		/// </summary>
		/// <param name="_idSysPedido"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetByIdSysPedido(TransactionManager transactionManager, System.Int64? _idSysPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysPedido");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The order id is nullable Int64 and is forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, _idSysPedido);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			return tmpList;
		}	
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.AlbaranCompra GetByIdSysAlbaran(TransactionManager transactionManager, System.Int64 _idSysAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// The primary key is a non-nullable Int64, so a value is always sent.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", System.Data.DbType.Int64, _idSysAlbaran);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			
			// Primary-key lookup contract: no row gives null, exactly one row gives that entity,
			// and more than one row raises DataException instead of silently picking one.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				// Reaching this branch means the procedure returned duplicates for a key expected
				// to be unique.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AlbaranCompra index.
		/// </summary>
		/// <param name="_idSerieAlbaranCompra"></param>
		/// <param name="_ejercicioAlbaran"></param>
		/// <param name="_idAlbaran"></param>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.AlbaranCompra GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran(TransactionManager transactionManager, System.String _idSerieAlbaranCompra, System.Int32 _ejercicioAlbaran, System.String _idAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			
			// Parameter names must match the procedure's declared parameters, because they are
			// bound by name.
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranCompra", System.Data.DbType.String, _idSerieAlbaranCompra);
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", System.Data.DbType.Int32, _ejercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", System.Data.DbType.String, _idAlbaran);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			try {
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// read all returned rows
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranCompraEjercicioAlbaranIdAlbaran", tmpList));
			}
			finally {
				if (reader != null) { reader.Close();}
				commandWrapper = null;
			}
			
			// Same contract as the primary-key lookup: the series, year and number together must
			// match at most one row. None returns null, one returns the entity, and several raise
			// DataException.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				// Reaching this branch means more than one row shares the series, year and number.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region Helper methods

		///<summary>
		/// Get the line of albarancompra pending to receive.
		///</summary>
		public System.Data.DataSet GetLineaPedidoRecibir(System.Int64? idSysPedido)
		{
			// Runs outside any transaction by passing a null manager.
			return GetLineaPedidoRecibir(null, idSysPedido);
		}

		///<summary>
		/// Get the line of albarancompra pending to receive.
		///</summary>
		public System.Data.DataSet GetLineaPedidoRecibir(TransactionManager transactionManager, System.Int64? idSysPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The name is used as is through GetStoredProcCommand, not resolved through
			// StoredProcedureProvider like the keyed lookups.
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_GetLineaPedidoRecibir");
			
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, idSysPedido);
			// The IEntity cast fixes which CommandEventArgs constructor receives the null. No
			// entity or list is associated with a DataSet query.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetLineaPedidoRecibir", (Obvobex.Altrix.Model.IEntity)null));
			System.Data.DataSet dataSet = null;
			// A manager makes the DataSet read part of the caller's transaction; otherwise it runs
			// on its own.
			if (transactionManager != null) 
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else 
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetLineaPedidoRecibir", (Obvobex.Altrix.Model.IEntity)null));
			// The DataSet columns are whatever the procedure returns; nothing here maps or
			// validates them.
			return dataSet;
		}
		#endregion
		
		#region Get Delivery
		/// <summary>
		///	Get provider's deliveries by id of driver
		/// </summary>
		/// <param name="idTransportista">Driver Id</param>
		/// <param name="idSysEmpresa">Company Id</param>
		/// <param name="pending">
		///    - null : all received
		///    - true : pending to incorporate
		///    - false : pending to check compliance
		/// </param>
		/// <returns>DataSet</returns>
		public System.Data.DataSet GetProviderDeliveryByIdTransportista(System.String idTransportista, System.Int64? idSysEmpresa, System.Boolean? pending)
		{
			// Runs outside any transaction by passing a null manager; the pending filter keeps its
			// three-way meaning.
			return GetProviderDeliveryByIdTransportista(null, idTransportista, idSysEmpresa, pending);
		}

		///<summary>
		///	Get provider's deliveries by id of driver
		///</summary>
		/// <param name="idTransportista">Driver Id</param>
		/// <param name="idSysEmpresa">Company Id</param>
		/// <param name="pending">
		///    - null : all received
		///    - true : pending to incorporate
		///    - false : pending to check compliance
		/// </param>
		public System.Data.DataSet GetProviderDeliveryByIdTransportista(TransactionManager transactionManager, System.String idTransportista, System.Int64? idSysEmpresa, System.Boolean? pending)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name is used exactly as written through GetStoredProcCommand.
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_GetProviderDeliveryByIdTransportista");
			
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, idTransportista);
			// The company id is nullable and forwarded unchanged; how a null is treated is left to
			// the procedure.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", System.Data.DbType.Int64, idSysEmpresa);
			// Tri-state filter passed straight through: null selects all received, true those
			// pending to incorporate, false those pending a compliance check. The meaning lives in
			// the procedure, not in this method.
			database.AddInParameter(commandWrapper, "@Pending", System.Data.DbType.Boolean, pending);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetProviderDeliveryByIdTransportista", (Obvobex.Altrix.Model.IEntity)null));
			System.Data.DataSet dataSet = null;
			if (transactionManager != null) 
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else 
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetProviderDeliveryByIdTransportista", (Obvobex.Altrix.Model.IEntity)null));
			return dataSet;
		}
		#endregion
		
		#region Get Albaranes de Proveedor de Contenedor Pendientes Recepcion

		///<summary>
		///	Get source containers waiting for delivery in order to pass to container supply
		///</summary>
		///<param name="idDomicilio">Departure Shipping point.</param>
		///<returns>DataSet:	IdContenedor,
		///					IdEmpresa,
		///					NombreEmpresa,
		///					DescripcionLineaSerie,
		///					AlbaranCompra,
		///					Fecha,
		///					IdSysPedido,
		///					Planificada</returns>
		public System.Data.DataSet GetContenedoresPendientesRecepcion(System.Int32? idDomicilio)
		{
			// Runs outside any transaction by passing a null manager.
			return GetContenedoresPendientesRecepcion(null, idDomicilio);
		}

		///<summary>
		///	Get source containers waiting for delivery in order to pass to container supply
		///</summary>
		///<param name="idDomicilio">Departure Shipping point.</param>
		///<returns>DataSet:	IdContenedor,
		///					IdEmpresa,
		///					NombreEmpresa,
		///					DescripcionLineaSerie,
		///					AlbaranCompra,
		///					Fecha,
		///					IdSysPedido,
		///					Planificada</returns>
		public System.Data.DataSet GetContenedoresPendientesRecepcion(TransactionManager transactionManager, System.Int32? idDomicilio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure name is used exactly as written through GetStoredProcCommand.
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_GetContenedoresPendientesRecepcion");
			
			// The shipping point is nullable and forwarded unchanged; the procedure decides what a
			// null means.
			database.AddInParameter(commandWrapper, "@IdDomicilio", System.Data.DbType.Int32, idDomicilio);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetContenedoresPendientesRecepcion", (Obvobex.Altrix.Model.IEntity)null));
			System.Data.DataSet dataSet = null;
			if (transactionManager != null) 
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else 
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetContenedoresPendientesRecepcion", (Obvobex.Altrix.Model.IEntity)null));
			// The returned columns are the ones listed in the summary, as produced by the
			// procedure.
			return dataSet;
		}
		#endregion
		
		#region GetFullBy Methods
		///<summary>
		///	Gets the defined deep loaded AlbaranCompra objects 
		///</summary>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetFullByIdSysPedido(System.Int64? idSysPedido)
		{
			// Runs outside any transaction by passing a null manager.
			return GetFullByIdSysPedido(null, idSysPedido);
		}
		
		/// <summary>
		/// 	Gets the defined deep loaded AlbaranCompra objects 
		/// </summary>
		/// <returns>Returns a typed collection of AlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetFullByIdSysPedido(TransactionManager transactionManager, System.Int64? idSysPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure name is passed directly to GetStoredProcCommand rather than through
			// StoredProcedureProvider, so it is used exactly as written.
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_AlbaranCompra_GetFullByIdSysPedido");
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, idSysPedido);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra>();
			// Handlers receive the list before it is filled; the same instance is returned once
			// the reader is drained.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullByIdSysPedido", tmpList));
			// Execute the stored procedure
			System.Data.IDataReader reader = null;
			// The transaction choice follows the same rule as the keyed lookups: the manager's
			// connection when one is given, the database object otherwise.
			if (transactionManager != null) {
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else {
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			// Here the reader is obtained before the try. An exception while executing is raised
			// before the finally is reached, and only Fill is covered by the close.
			// OnDataRequested fires after the reader is closed.
			try {
				// read each row in the DataReader
				Fill(reader, tmpList);
			}
			finally {
				if (reader != null) {reader.Close();}
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullByIdSysPedido", tmpList));
			return tmpList;
		}

		///<summary>
		///	Gets the defined deep loaded AlbaranCompra objects 
		///</summary>
		///<returns>Returns a typed collection of AlbaranCompra objects.</returns>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AlbaranCompra> GetFullByIdSysContrato(System.Int64? idSysContrato)
		{
			// Delegates with a null manager, so the lookup runs outside any transaction.
			return GetFullByIdSysContrato(null, idSysContrato);
		}
		#endregion
	}
}
