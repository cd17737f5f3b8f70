#region Using Directives

using System;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// The service base implementation to use when working with <see cref="LineaIncidencia"/> objects.
	///</summary>
	///<remarks>
	/// You must not modify the contents of this file. Make any changes to the 
	/// parent class instead, since this class may be regenerated. 
	/// <newpara></newpara>
	/// Use this class when modifying the default generated behavior is not
	/// sufficient. If you are unfamiliar with this project's architecture, 
	/// please see the online documentation or contact the software factory administrator.
	/// <newpara></newpara>
	/// Encapsulates the 'LineaIncidencia' table.
	///</remarks>
	/// <seealso cref="LineaIncidencia"/>
	/// <seealso cref="LineaIncidenciaServiceBase"/>
	/// <seealso cref="LineaIncidenciaDataSource"/>
	/// <seealso cref="LineaIncidenciaLayerData"/>
	/// <seealso cref="LineaIncidenciaService"/>
	/// <seealso cref="LineaIncidenciaComparer"/>
	/// <seealso cref="LineaIncidenciaProvider"/>
	/// <seealso cref="LineaIncidenciaProviderBase"/>
	/// <seealso cref="LineaIncidenciaDataAccess"/>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaIncidenciaServiceBase : ServiceBase<LineaIncidencia, LineaIncidenciaKey>, Obvobex.Altrix.Model.IEntityServiceModel
		
	{
		

		#region Factory methods

		/// <summary> 
		/// Creates a new <see cref="LineaIncidencia"/> instance.
		/// <param name="_idLineaIncidencia"></param>
		/// <param name="_idTabla"></param>
		/// <param name="_idNoConformidad"></param>
		/// <param name="_idIncidencia"></param>
		/// <param name="_observaciones"></param>
		/// <param name="_descripcion"></param>
		/// <param name="_idDocumento"></param>
		/// <param name="_noMostrar"></param>
		/// <param name="_secuencia"></param>
		/// <param name="_unidades"></param>
		/// <param name="_precioCoste"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="_observacionesImputacion"></param>
		/// <param name="_imputacionCoste"></param>
		/// <param name="_idTipoAfectacion"></param>
		/// <param name="_elementoObligatorio"></param>
		/// </summary> 
		public static LineaIncidencia CreateLineaIncidencia(System.Int64 _idLineaIncidencia, System.Int32? _idTabla, System.Int32? _idNoConformidad, System.Int64 _idIncidencia, System.String _observaciones, System.String _descripcion, System.String _idDocumento, System.Boolean _noMostrar, System.Int32? _secuencia, System.Decimal? _unidades, System.Decimal? _precioCoste, System.String _idUnidadBase, System.String _idUnidadPrecio, System.String _observacionesImputacion, System.Boolean _imputacionCoste, System.Int32? _idTipoAfectacion, System.Int32 _elementoObligatorio)
		{
			// This only builds the object in memory. Nothing is written until an insert or save is
			// called.
			LineaIncidencia tmp = new LineaIncidencia();
			tmp.IdLineaIncidencia =_idLineaIncidencia;
			tmp.IdTabla =_idTabla;
			tmp.IdNoConformidad =_idNoConformidad;
			tmp.IdIncidencia =_idIncidencia;
			tmp.Observaciones =_observaciones;
			tmp.Descripcion =_descripcion;
			tmp.IdDocumento =_idDocumento;
			tmp.NoMostrar =_noMostrar;
			tmp.Secuencia =_secuencia;
			tmp.Unidades =_unidades;
			tmp.PrecioCoste =_precioCoste;
			tmp.IdUnidadBase =_idUnidadBase;
			tmp.IdUnidadPrecio =_idUnidadPrecio;
			tmp.ObservacionesImputacion =_observacionesImputacion;
			tmp.ImputacionCoste =_imputacionCoste;
			tmp.IdTipoAfectacion =_idTipoAfectacion;
			tmp.ElementoObligatorio =_elementoObligatorio;
			return tmp;
		}
		#endregion Factory methods 

		#region Get By Foreign Key Functions
		
		#region GetByIdNoConformidad
		/// <summary>
		///		Gets a row from the 'LineaIncidencia' table that has a foreign key <see cref="LineaIncidencia.IdNoConformidad"/>.
		/// </summary>
		/// <param name="_idNoConformidad">Foreign key RELATIONSHIP_26 - Foreign key to the table ENTIDAD PARA VINCULAR GENÉRICAMENTE EN TABLA CUALQUIERA DEL FORMULARIO, EN CONCRETO REGISTRO DENTRO DE TABLA (CONFIGURABLE POR EL USUARIO)</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> GetByIdNoConformidad(System.Int32? _idNoConformidad)
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// The overload without hasOpenedTransaction is used on read paths. Nothing is
				// committed here, and a failure only rolls back.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// instance.
				_lineaIncidenciaCollection = new TList<LineaIncidencia>(currentProvider.LineaIncidenciaProvider.GetByIdNoConformidad( transactionManager, _idNoConformidad));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				// When the policy handles the exception without rethrowing, the method returns
				// null, so callers must allow for a null collection.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		#endregion 
		
		#region GetByIdTabla
		/// <summary>
		///		Gets a row from the 'LineaIncidencia' table that has a foreign key <see cref="LineaIncidencia.IdTabla"/>.
		/// </summary>
		/// <param name="_idTabla">Foreign key RELATIONSHIP_25 - Foreign key to the table ENTIDAD PARA VINCULAR GENÉRICAMENTE EN TABLA CUALQUIERA DEL FORMULARIODE DE TRAZABILIDAD, EN CONCRETO SE REFIERE A LA TABLA</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> GetByIdTabla(System.Int32? _idTabla)
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_lineaIncidenciaCollection = new TList<LineaIncidencia>(currentProvider.LineaIncidenciaProvider.GetByIdTabla( transactionManager, _idTabla));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		#endregion 
		
		#region GetByIdTipoAfectacion
		/// <summary>
		///		Gets a row from the 'LineaIncidencia' table that has a foreign key <see cref="LineaIncidencia.IdTipoAfectacion"/>.
		/// </summary>
		/// <param name="_idTipoAfectacion">Foreign key RELATIONSHIP_31 - Foreign key to the table ENTIDAD DE ENUMERADO: TIPOS DE AFECTACIÓN</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> GetByIdTipoAfectacion(System.Int32? _idTipoAfectacion)
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_lineaIncidenciaCollection = new TList<LineaIncidencia>(currentProvider.LineaIncidenciaProvider.GetByIdTipoAfectacion( transactionManager, _idTipoAfectacion));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		#endregion 
		
		#region GetByIdUnidadBase
		/// <summary>
		///		Gets a row from the 'LineaIncidencia' table that has a foreign key <see cref="LineaIncidencia.IdUnidadBase"/>.
		/// </summary>
		/// <param name="_idUnidadBase">Foreign key RELATIONSHIP_36 - Foreign key to the table VIGENCIAS DEL PRECIO</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_lineaIncidenciaCollection = new TList<LineaIncidencia>(currentProvider.LineaIncidenciaProvider.GetByIdUnidadBase( transactionManager, _idUnidadBase));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		#endregion 
		
		#region GetByIdUnidadPrecio
		/// <summary>
		///		Gets a row from the 'LineaIncidencia' table that has a foreign key <see cref="LineaIncidencia.IdUnidadPrecio"/>.
		/// </summary>
		/// <param name="_idUnidadPrecio">Foreign key RELATIONSHIP_35 - Foreign key to the table VIGENCIAS DEL PRECIO</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_lineaIncidenciaCollection = new TList<LineaIncidencia>(currentProvider.LineaIncidenciaProvider.GetByIdUnidadPrecio( transactionManager, _idUnidadPrecio));
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		#endregion 
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions

		/// <summary>
		///		Gets a row from the datasource based on its key.
		/// </summary>
		/// <param name="key">The key of the row to retrieve.</param>
		/// <returns>Returns an instance of <see cref="LineaIncidencia"/>.</returns>
		public override LineaIncidencia Get(LineaIncidenciaKey key)
		{
			// This reads only IdLineaIncidencia from the key. A null key throws
			// NullReferenceException.
			return GetByIdLineaIncidencia(key.IdLineaIncidencia);
		}

		#region GetByIdIncidencia
		
		/// <summary>
		///		Gets rows from the datasource based on the <see cref="IX_LineaIncidencia_IdIncidencia"/> index.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns a typed collection of <see cref="LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> GetByIdIncidencia(System.Int64 _idIncidencia)
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// This result is returned as the provider gives it, without being wrapped in a new
				// TList.
				_lineaIncidenciaCollection = currentProvider.LineaIncidenciaProvider.GetByIdIncidencia(transactionManager, _idIncidencia);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		
		#endregion GetByIdIncidencia
		
		#region GetByIdLineaIncidencia
		
		/// <summary>
		///		Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idLineaIncidencia"></param>
		/// <returns>Returns an instance of <see cref="LineaIncidencia"/>.</returns>
		public virtual LineaIncidencia GetByIdLineaIncidencia(System.Int64 _idLineaIncidencia)
		{
			LineaIncidencia _lineaIncidencia = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The result is null when no row has this key, and also when an error was
				// swallowed by the policy.
				_lineaIncidencia = currentProvider.LineaIncidenciaProvider.GetByIdLineaIncidencia(transactionManager, _idLineaIncidencia);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidencia;
		}
		
		#endregion GetByIdLineaIncidencia

		#endregion Get By Index Functions
		
		#region Static Get By Foreign Key Functions
		
		#endregion
		
		#region Service operations	

		///<summary>
		/// Gets all rows.
		///</summary>
		public System.Collections.IList Get()
		{
			// This returns the typed GetAll result as a non-generic IList, for callers that work
			// through IEntityServiceModel.
			return this.GetAll();
		}
	
		/// <summary>
		///	Creates a new <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> instance.
		/// </summary>
		public virtual object Add()
		{
			// The instance comes from AppService and is not saved. Persisting it takes a later
			// Save or Insert.
			return AppService.Create<Obvobex.Altrix.Model.LineaIncidencia>();
		}
		
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a LineaIncidencia.
			this.Save((Obvobex.Altrix.Model.LineaIncidencia)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException when the object is not a LineaIncidencia.
			return this.Delete((Obvobex.Altrix.Model.LineaIncidencia)entity);
		}
		
		/// <summary>
		///	Cancel the instance.
		/// </summary>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// gets an instance of this domain object type by its primary key.
		/// </summary>
		/// <param name="key">the primary key.</param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the data source.
			if (key == null)
			{ 
				return null; 
			}

			// A boxed Int64 is used directly, with no string round trip.
			if (key is System.Int64)
			{
				return this.GetByIdLineaIncidencia((System.Int64)key);
			}

			// Any other key goes through its string form. An int 42 or the string "42" both load
			// row 42. Text such as "abc", or a value past the Int64 range such as
			// "99999999999999999999", fails TryParse and returns null.
			long intKey;
			if (long.TryParse(key.ToString(), out intKey))
			{
				return this.GetByIdLineaIncidencia(intKey);
			}
			
			return null;
		}
	
		///<summary>
		/// Search.
		///</summary>
		///<example>
		///<code>
		///	ITestService service = new TestService();TList&lt;LineaIncidencia&gt; list = service.Search(
		///  "[EmployeeId]&lt;=@EmployeeId AND [EmployeeId]&gt;=@EmployeeId", 
		///  "EmployeeId ASC");
		///</code>
		///</example>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// whereClause is set as the filter expression text, and no parameter values are added
			// here.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			// A null orderBy lets the provider use its default ordering.
			return this.Find(parameters, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.LineaIncidencia);
		}
		
		/// <summary>
		///	Gets All LineaIncidencia objects.
		/// </summary>
		/// <returns>Returns a typed collection of LineaIncidencia objects.</returns>
		public override TList<LineaIncidencia> GetAll()
		{
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				_lineaIncidenciaCollection = currentProvider.LineaIncidenciaProvider.GetAll(transactionManager);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		
		/// <summary>
		///	Gets a collection of LineaIncidencia objects matching the search criteria.
		/// </summary>
		/// <param name="whereClause">A 'where' clause in SQL syntax.</param>
		/// <returns>Returns a typed collection of LineaIncidencia objects.</returns>
		public virtual TList<LineaIncidencia> Find(string whereClause)
		{
			// The cast works because Search returns the TList produced by Find. If the policy
			// swallowed an error, this returns null.
			return (TList<LineaIncidencia>) this.Search(whereClause, null);
		}
		
		/// <summary>
		///	Gets a collection of LineaIncidencia objects matching the search criteria.
		/// </summary>
		/// <remarks>
		///		<code>
		///			string whereClause = "LastName LIKE @LastName AND FirstName LIKE @FirstName AND Email = @Email";
		///			SqlFilterParameterCollection filterParameters = new SqlFilterParameterCollection();
		///			filterParameters.Add("LastName", ParameterDirection.Input, "%" + lastName + "%");

		///			filterParameters.Add("FirstName", ParameterDirection.Input, "%" + firstName + "%");
		///			filterParameters.Add("Email", ParameterDirection.Input, email);
		///			IList<LineaIncidencia> mycoll= LineaIncidenciaService.Find(whereClause, filterParameters);
		///		</code>
		/// </remarks>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects that contains parameters for the filter.</param>
		/// <returns>Returns a typed collection of LineaIncidencia objects.</returns>
		public virtual TList<LineaIncidencia> Find(IFilterParameterCollection parameters)
		{
			// The (string) cast picks the overload with orderBy instead of this one, which would
			// otherwise recurse.
			return this.Find(parameters, (string) null);
		}
		
		/// <summary>
		///	Gets a collection of LineaIncidencia objects matching the search criteria.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects that contains parameters for the filter.</param>
		/// <param name="orderBy">A string representation of a T-SQL 'order by' clause; it despecifies the sort order.</param>		
		/// <returns>Returns a typed collection of LineaIncidencia objects.</returns>
		public virtual TList<LineaIncidencia> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaIncidencia> _lineaIncidenciaCollection = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The filter and the ordering are passed to the provider within the read-path
				// transaction.
				_lineaIncidenciaCollection = currentProvider.LineaIncidenciaProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return _lineaIncidenciaCollection;
		}
		
		#endregion Find
		
		#region Insert

		#region Insert Methods

		/// <summary>
		///	Inserts a LineaIncidencia object in the data source in full.
		/// </summary>
		/// <param name="entity">The <c>LineaIncidencia</c> instance to insert in the database.</param>
		/// <remarks>
		/// </remarks>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public override bool Insert(LineaIncidencia entity)	
		{
			bool returnResult = false;
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{			
				SqlNetTiersProvider currentProvider;
				// The overload with hasOpenedTransaction reports whether this call started the
				// transaction, so the commit below applies only to a transaction opened here and
				// leaves a caller's outer transaction open.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
				returnResult = currentProvider.LineaIncidenciaProvider.Insert(transactionManager, entity);
				
				
				
				// The sync service is told about the change before the commit and inside the try.
				// If Sync throws, the catch rolls back the insert, so a row is never committed
				// without the sync being told. Moving this after the commit would break that.
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// When no ISyncService is registered, the insert still commits and the sync step
				// is skipped.
				if (sync != null)
					sync.Sync(entity, nameof(Insert));
				HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				// The rollback runs for any failure after setup, including one thrown by the sync
				// service.
				HandleTransactionRollback(transactionManager);
				// When HandleException returns false under the layer policy, the exception is
				// swallowed and the method returns false, because returnResult keeps its initial
				// value.
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}	

		/// <summary>
		///	Inserts a <see cref="LineaIncidencia"/> collection into the database.
		/// </summary>
		/// <param name="entityCollection">The <c>LineaIncidencia</c> collection instance to insert in the database.</param>
		/// <returns>Returns the supplied collection. If the operation failed the return value is <c>null</c>.</returns>
		/// <remarks>
		/// </remarks>
		public virtual TList<LineaIncidencia> Insert(TList<LineaIncidencia> entityCollection)
		{
			bool hasOpenedtransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// One transaction covers the whole collection, so a failure on any element rolls
				// back every row written by this call.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedtransaction, out currentProvider);

// The entities are copied into a separate list before the provider call. The sync then gets the
// same entities that were passed in, even if the provider changes the collection while writing.
var syncTargets = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
// Each element is cast to EntityBase. An element of another type throws InvalidCastException here,
// before anything is written, and that goes through the rollback path.
foreach (Obvobex.Altrix.Model.EntityBase  curEntity in entityCollection)
   {
   syncTargets.Add(curEntity);
   }
				currentProvider.LineaIncidenciaProvider.Insert(transactionManager, entityCollection);
				
				

// As in the single-entity case, the sync runs before the commit, so a sync failure rolls back the
// whole batch.
Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
if (sync != null)
	sync.Sync(syncTargets, nameof(Insert));
				HandleTransactionCommit(transactionManager, hasOpenedtransaction);
			}
			catch (Exception exc)
			{
				// If the exception is swallowed by the policy, the caller still gets the
				// collection it passed in. A non-null return does not prove the rows were written.
				HandleTransactionRollback(transactionManager);
				
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This returns the same collection instance that was passed in, not a reloaded copy.
			return entityCollection;
		}
		#endregion Insert Methods

		#endregion Insert
		
		#region Update
		
		#region UpdateWithProc
		
		#region UpdateUsingSPs

		#endregion UpdateUsingSPs

		#region UpdateFKsUsingSPs
		
		#endregion UpdateFKsUsingSPs

		#endregion UpdateWithProc

		#region UpdateUsingTextSql
		
		#region UpdateUsingTextSql
		/// <summary>
		///	Updates the values of a <see cref="LineaIncidencia"/> record into the connected data source using text sql.
		/// </summary>
		/// <param name="entity">The <c>LineaIncidencia</c> instance to update in the database.</param>
		/// <remarks>
		/// Please use Unit Test to test this method with better data control.
		/// </remarks>
		/// <returns>Returns <c>true</c> if operation suceeded.</returns>
		public override bool Update(LineaIncidencia entity)
		{
			bool returnResult = false;
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{			
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
				// returnResult holds what the provider reports, and it is returned only if the
				// commit below also succeeds or the error is swallowed.
				returnResult = currentProvider.LineaIncidenciaProvider.Update(transactionManager, entity);
				
				
				
				// The sync is told before the commit, so an exception from Sync rolls back the
				// update.
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
					sync.Sync(entity, nameof(Update));
				HandleTransactionCommit(transactionManager, hasOpenedTransaction);
				
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
		
		#endregion UpdateUsingTextSql
		
		
		#region UpdateCollectionUsingTextSql
		/// <summary>
		///	Updates the values of a <see cref="LineaIncidencia"/> collection into the connected data source.
		/// </summary>
		/// <param name="entityCollection">The <c>LineaIncidencia</c> collection instance to update in the database.</param>
		/// <remarks>
		/// Please use Unit Test to test this method with better data control.
		/// </remarks>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<LineaIncidencia> Update(TList<LineaIncidencia> entityCollection)
		{
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// All updates in the collection share one transaction and one commit.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);

// The snapshot is taken before the provider call, for the same reason as in the batch insert.
var syncTargets = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase  curEntity in entityCollection)
   {
   syncTargets.Add(curEntity);
   }
				currentProvider.LineaIncidenciaProvider.Update(transactionManager, entityCollection);
				
				

// A sync failure here rolls back every update in the batch.
Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
if (sync != null)
	sync.Sync(syncTargets, nameof(Update));
				HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion UpdateCollectionUsingTextSql
		
		#region UpdateUsingTextSqlFKs
		
		#region UpdateUsingTextSqlFKs
		/// <summary>
		///	Saves the values of a <see cref="LineaIncidencia"/> record into the connected data source using text sql.
		/// </summary>
		/// <param name="entity">The <c>LineaIncidencia</c> instance to save in the database.</param>
		/// <remarks>
		/// Please use Unit Test to test this method with better data control.
		/// </remarks>
		/// <returns>Returns the saved instance.</returns>
		public override LineaIncidencia Save(LineaIncidencia entity)
		{
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{			
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
				// The provider decides whether this is an insert or an update. This method ignores
				// that choice and always returns the entity.
				currentProvider.LineaIncidenciaProvider.Save(transactionManager, entity);
				
				
				
				// Save reports to the sync service under the operation name Update, whatever the
				// provider did with the row.
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
					sync.Sync(entity, nameof(Update));
				HandleTransactionCommit(transactionManager, hasOpenedTransaction);
				
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// This returns the same instance that was passed in. If the error was swallowed, it
			// comes back unchanged and the caller cannot tell whether it was saved.
			return entity;
		}
		
		#endregion UpdateUsingTextSqlFKs

		#region Update Methods
	
		/// <summary>
		///	Updates the values of a <see cref="LineaIncidencia"/> collection into the connected data source.
		/// </summary>
		/// <param name="entityCollection">The <c>LineaIncidencia</c> collection instance to update in the database.</param>
		/// <remarks>	
		/// Please use Unit Test to test this method with better data control.
		/// </remarks>
		/// <returns>Returns the updated collection.</returns>
		public virtual TList<LineaIncidencia> Save(TList<LineaIncidencia> entityCollection)
		{
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);

// The entities are copied before the provider call, so the sync gets the original set of entities
// even if saving changes the collection.
var syncTargets = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase  curEntity in entityCollection)
   {
   syncTargets.Add(curEntity);
   }
				currentProvider.LineaIncidenciaProvider.Save(transactionManager, entityCollection);
				
				

Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
// The batch save is also reported under the operation name Update.
if (sync != null)
	sync.Sync(syncTargets, nameof(Update));
				HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		#endregion Update Methods
		#endregion UpdateUsingTextSqlFKs		
		#endregion UpdateUsingTextSql

		#endregion Update Methods
		
		#region Delete Methods
		
		#region DeleteUsingTextSql

		#region DeleteUsingSP

        #endregion DeleteUsingSP
        
        #region Delete
        
        #region Delete
        /// <summary>
		/// 	Deletes a row from the 'LineaIncidencia' table.
		/// </summary>
		/// <param name="entity">The <c>LineaIncidencia</c> object.</param>
		/// <remarks></remarks>
	    /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(LineaIncidencia entity)
        {
            bool returnResult = false;
            bool hasOpenedTransaction = false;
            TransactionManager transactionManager = null;
			try
			{			
			    SqlNetTiersProvider currentProvider;
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
                // The sync is told after the delete but before the commit, so a sync failure
                // restores the row through the rollback.
                returnResult = currentProvider.LineaIncidenciaProvider.Delete(transactionManager, entity);
                
                
                
				Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				if (sync != null)
					sync.Sync(entity, nameof(Delete));
                HandleTransactionCommit(transactionManager, hasOpenedTransaction);
            }
			catch (Exception exc)
			{
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
        }
	
        /// <summary>
		///	Deletes a row from the connected data source.
		/// </summary>
		/// <param name="entityCollection">The <c>LineaIncidencia</c> collection instance to delete in the database.</param>
		/// <remarks></remarks>
		/// <returns>Returns the deleted collection. If no rows were deleted the return value is <c>null</c>.</returns>
		public virtual TList<LineaIncidencia> Delete(TList<LineaIncidencia> entityCollection)
		{
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);

// The list is copied before the delete. The sync therefore still gets every entity that was passed
// in, whatever the provider does to the collection.
var syncTargets = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
foreach (Obvobex.Altrix.Model.EntityBase  curEntity in entityCollection)
   {
   syncTargets.Add(curEntity);
   }
				currentProvider.LineaIncidenciaProvider.Delete(transactionManager, entityCollection);
				
				

// The sync runs inside the transaction, so a failure here undoes every delete in the batch.
Obvobex.Altrix.Core.Services.ISyncService sync = Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
if (sync != null)
	sync.Sync(syncTargets, nameof(Delete));
				HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned even when the policy swallowed an error.
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the 'LineaIncidencia' table.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks></remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineaIncidenciaKey key)
		{
			// This delegates to the Int64 overload, so it follows exactly the same transaction and
			// error handling.
			return Delete(key.IdLineaIncidencia);
		}

		/// <summary>
		/// 	Deletes a row from the 'LineaIncidencia' table.
		/// </summary>
		/// <param name="_idLineaIncidencia"></param> 
		/// <remarks></remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idLineaIncidencia)
		{
			bool returnResult = false;
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			try
			{			
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
				
				// Only the key is passed to the provider, so no entity instance is needed to
				// delete the row.
				returnResult = currentProvider.LineaIncidenciaProvider.Delete(transactionManager, _idLineaIncidencia);
                HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnResult;
		}
	
		#endregion Delete Methods
		#endregion Delete Methods	
		#region DeepLoad Methods

		#region DeepLoadByIdIncidencia

		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.TList<LineaIncidencia>"/> class that is related to this class with all of its relations up to 2 levels deep.
		/// Use the <see cref="DeepLoadType"/> enumeraction to customize how child types are fetched when performing a DeepLoad.
		/// </summary>
		/// <param name="deep">If set, all hierarchical sub-graph objects are fetched. If false, all child dependencies are checked against the 'RelationshipList' on the entity. If the relationship is marked 'Lazy' it is loaded when first accessed - otherwise it is inlcuded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> property lets you define how a DeepLoad object graph is fetched.</param>
		/// <param name="childTypes"><see cref="Type"/> Array. Type of Child Property to include when deep loading. Only used when <see cref="DeepLoadType"/> value is set to <c>DeepLoadType.IncludeChildren</c>.</param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> objects.</returns>
		public virtual TList<LineaIncidencia> DeepLoadByIdIncidencia(System.Int64 _idIncidencia, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		// This reads whether the current connection scope has a transaction. The value is not used
		// further in this method.
		bool useCurrentTransaction = ConnectionScope.Current.HasTransaction;
			TList<LineaIncidencia> tmp = GetByIdIncidencia(_idIncidencia);
			
			// When nothing is found, or the lookup error was swallowed, null is returned and no
			// deep load is tried.
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			
			return tmp;
		}
		
		#endregion DeepLoadByIdIncidencia
		
		#region DeepLoadByIdLineaIncidencia

		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object that is related to this class with all of its relations up to 2 levels deep.
		/// Use the <see cref="DeepLoadType"/> enumeraction to customize how child types are fetched when performing a DeepLoad.
		/// </summary>
		/// <param name="deep">If set, all hierarchical sub-graph objects are fetched. If false, all child dependencies are checked against the 'RelationshipList' on the entity. If the relationship is marked 'Lazy' it is loaded when first accessed - otherwise it is inlcuded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> property lets you define how a DeepLoad object graph is fetched.</param>
		/// <param name="childTypes"><see cref="Type"/> Array. Type of Child Property to include when deep loading. Only used when <see cref="DeepLoadType"/> value is set to <c>DeepLoadType.IncludeChildren</c>.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.LineaIncidencia"/>.</returns>
		public virtual LineaIncidencia DeepLoadByIdLineaIncidencia(System.Int64 _idLineaIncidencia, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		bool useCurrentTransaction = ConnectionScope.Current.HasTransaction;
			LineaIncidencia tmp = GetByIdLineaIncidencia(_idLineaIncidencia);
			
			// A missing row returns null without a deep load.
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			
			return tmp;
		}
		
		#endregion DeepLoadByIdLineaIncidencia
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object with criteria based of its Primary Key
		/// up to 2 levels of relations.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBase">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object to load.</param>
		/// <remarks>Use this method to load an object from the datasource when one or more levels of 
		/// its relations need to be loaded.</remarks>
		public virtual void DeepLoad(LineaIncidencia entity)
		{
			// The defaults are a shallow load (deep false) with IncludeChildren and no child
			// types.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBase">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object to load.</param>
		/// <remarks>Use this method to load an object from the datasource when one or more levels of 
		/// its relations need to be loaded.</remarks>
		public virtual void DeepLoad(LineaIncidencia entity, bool deep)
		{
		    DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		/// <summary>
		///	Deep Load the entity with specific relationships.
		/// Use the <see cref="DeepLoadType"/> enumeraction to customize how child types are fetched when performing a DeepLoad.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object to load.</param>
		/// <param name="deep">If set, all hierarchical sub-graph objects are fetched. If false, all child dependencies are checked against the 'RelationshipList' on the entity. If the relationship is marked 'Lazy' it is loaded when first accessed - otherwise it is inlcuded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> property lets you define how a DeepLoad object graph is fetched.</param>
		/// <param name="childTypes"><see cref="Type"/> Array. Type of Child Property to include when deep loading.</param>
		/// <remarks>Use this method to load an object from the datasource when one or more levels of 
		/// its relations need to be loaded.</remarks>
		public virtual void DeepLoad(LineaIncidencia entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// Deep loading only reads, so there is no commit. A failure rolls back and then
				// follows the layer exception policy.
				currentProvider.LineaIncidenciaProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion "Detail" methods
		
		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.TList<LineaIncidencia>"/> object.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBase">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object to load.</param>
		/// <remarks>Use this method to load an object from the datasource when one or more levels of 
		/// its relations need to be loaded.</remarks>
		public virtual void DeepLoad(TList<LineaIncidencia> entityCollection)
		{
			// The defaults are the same as for the single-entity overload.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBase">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object to load.</param>
		/// <remarks>Use this method to load an object from the datasource when one or more levels of 
		/// its relations need to be loaded.</remarks>
		public virtual void DeepLoad(TList<LineaIncidencia> entityCollection, bool deep)
		{
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///	Deep Loads the <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBase">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> object to load.</param>
		/// <remarks>Use this method to load an object from the datasource when one or more levels of 
		/// its relations need to be loaded.</remarks>
		public override void DeepLoad(TList<LineaIncidencia> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				// The whole collection is loaded by one provider call within a single setup.
				currentProvider.LineaIncidenciaProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion "Detail" methods
        
        #endregion DeepLoad Methods
        
        #region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="LineaIncidenciaServiceBase"/> object and all of its relations 2 levels down.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> instance that others objects depends on.</param>
		/// <returns>A boolean indicating if the operation succeeded or not.</returns>
		public override bool DeepSave(LineaIncidencia entity)
		{
			// The defaults are IncludeChildren with an empty child-type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="LineaIncidenciaServiceBase"/> and all of its relations.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaIncidencia"/> instance that others objects depends on.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> for how an object graph is saved.</param>
		/// <param name="childTypes"><see cref="Type"/> Array. Type of Child Property to include when deep Saving.</param>		
		/// <returns>A boolean indicating if the operation succeeded or not.</returns>
		public override bool DeepSave(LineaIncidencia entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
				// DeepSave writes the entity and the related objects chosen by deepSaveType and
				// childTypes under a single commit.
				returnResult = currentProvider.LineaIncidenciaProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				// A failure in any part of the graph rolls back the whole deep save.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		/// <summary>
		/// Deep Save the <see cref="LineaIncidencia"/> object and all of its relations 2 levels down.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBaseCollection">The <see cref="LineaIncidencia"/> instance that others objects depends on.</param>
		/// <returns>A boolean indicating if the operation succeeded or not.</returns>
		public virtual bool DeepSave(TList<LineaIncidencia> entityCollection)
		{
			// The defaults are IncludeChildren with an empty child-type list.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
			
		/// <summary>
		/// Deep Save the <see cref="LineaIncidenciaServiceBase"/> and all of its relations.
		/// </summary>
		/// <param name="LineaIncidenciaProviderBaseCollection">The <see cref="LineaIncidencia"/> instance that others objects depends on.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> for how an object graph is saved.</param>		
		///  <param name="childTypes"><see cref="Type"/> Array. Type of Child Property to include when deep Saving.</param>		
		/// <returns>A boolean indicating if the operation succeeded or not.</returns>
		public override bool DeepSave(TList<LineaIncidencia> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool returnResult = false;
			bool hasOpenedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasOpenedTransaction, out currentProvider);
				// The whole collection and its related objects are saved inside one transaction.
				returnResult = currentProvider.LineaIncidenciaProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
                HandleTransactionCommit(transactionManager, hasOpenedTransaction);
			}
			catch (Exception exc)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exc, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnResult;
		}

		#endregion DeepSave Methods

	}
}
#endregion
