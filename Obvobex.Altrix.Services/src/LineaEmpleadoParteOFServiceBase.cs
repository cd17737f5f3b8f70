using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The data service class for the <see cref="LineaEmpleadoParteOF"/> domain logic entity.
	///<para>
	/// This service can be retrieved dynamically using the <see cref="AppService.Find(Type entityType)"/> method.
	/// <code>
	/// IEntityServiceModel Service = AppService.Find(typeof(Obvobex.Altrix.Model.LineaEmpleadoParteOF)
	/// </code>
	/// </para>
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class LineaEmpleadoParteOFServiceBase : ServiceBase<LineaEmpleadoParteOF, LineaEmpleadoParteOFKey>, IEntityServiceModel
	{	
	
		#region Public Static CreateNew method
		/// <summary>
		/// Creates a new <see cref="LineaEmpleadoParteOF"/> object.
		/// </summary>
        public static LineaEmpleadoParteOF CreateLineaEmpleadoParteOF(long _idLineaEmpleadoParteOF, long _idParteOF, string _idEmpleado, decimal _unidades, string _idUnidadBase, decimal _precioCoste, decimal _importeBruto, string _idUnidadPrecio, string _observacionesLinea, Int32? _idCentroTrabajo, Int32? _idTurno)
		{
			// The new object is only built in memory and is not saved. The caller supplies the
			// primary key value, and nothing here checks that it is unused.
			LineaEmpleadoParteOF _newLineaEmpleadoParteOF = new LineaEmpleadoParteOF();
	
	
			//INITIALIZE PRIMARY KEY
			_newLineaEmpleadoParteOF.IdLineaEmpleadoParteOF = _idLineaEmpleadoParteOF;
	
			//INITIALIZE NON-NULLABLE DATA MEMBERS
			_newLineaEmpleadoParteOF.IdParteOF = _idParteOF;
			_newLineaEmpleadoParteOF.IdEmpleado = _idEmpleado;
			_newLineaEmpleadoParteOF.Unidades = _unidades;
			_newLineaEmpleadoParteOF.IdUnidadBase = _idUnidadBase;
			_newLineaEmpleadoParteOF.PrecioCoste = _precioCoste;
			_newLineaEmpleadoParteOF.ImporteBruto = _importeBruto;
			_newLineaEmpleadoParteOF.IdUnidadPrecio = _idUnidadPrecio;
			_newLineaEmpleadoParteOF.ObservacionesLinea = _observacionesLinea;
			
			//INITIALIZE NULLABLE DATA MEMBERS
			_newLineaEmpleadoParteOF.IdCentroTrabajo = _idCentroTrabajo;
			_newLineaEmpleadoParteOF.IdTurno = _idTurno;
		
			return _newLineaEmpleadoParteOF;
		}
		#endregion Public Static CreateNew method

		#region Convenience Methods
	
		#region GetByIdCentroTrabajo 
		
		/// <summary>
		///		Retrieves rows from the 'LineaEmpleadoParteOF' table by foreign key IdCentroTrabajo.
		/// </summary>
		/// <param name="_idCentroTrabajo">Input foreign key IdCentroTrabajo as nullable type Int32</param>
		/// <returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> GetByIdCentroTrabajo(Int32? _idCentroTrabajo)
		{
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				// This read overload gets no accept-changes flag and never commits. The
				// transaction is only rolled back when an exception occurs.
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The provider result is wrapped in a new TList, so the caller receives a list
				// separate from the provider's own result.
				returnValue = new TList<LineaEmpleadoParteOF>(SqlProvider.LineaEmpleadoParteOFProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				// When the policy swallows the exception, the method returns null rather than an
				// empty list.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		} 

		#endregion

		#region GetByIdEmpleado 
		
		/// <summary>
		///		Retrieves rows from the 'LineaEmpleadoParteOF' table by foreign key IdEmpleado.
		/// </summary>
		/// <param name="_idEmpleado">Input foreign key IdEmpleado as NOT NULL type string</param>
		/// <returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> GetByIdEmpleado(string _idEmpleado)
		{
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaEmpleadoParteOF>(SqlProvider.LineaEmpleadoParteOFProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		} 

		#endregion

		#region GetByIdTurno 
		
		/// <summary>
		///		Retrieves rows from the 'LineaEmpleadoParteOF' table by foreign key IdTurno.
		/// </summary>
		/// <param name="_idTurno">Input foreign key IdTurno as nullable type Int32</param>
		/// <returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> GetByIdTurno(Int32? _idTurno)
		{
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaEmpleadoParteOF>(SqlProvider.LineaEmpleadoParteOFProvider.GetByIdTurno(transactionManager, _idTurno));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		} 

		#endregion

		#region GetByIdUnidadBase 
		
		/// <summary>
		///		Retrieves rows from the 'LineaEmpleadoParteOF' table by foreign key IdUnidadBase.
		/// </summary>
		/// <param name="_idUnidadBase">Input foreign key IdUnidadBase as NOT NULL type string</param>
		/// <returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaEmpleadoParteOF>(SqlProvider.LineaEmpleadoParteOFProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		} 

		#endregion

		#region GetByIdUnidadPrecio 
		
		/// <summary>
		///		Retrieves rows from the 'LineaEmpleadoParteOF' table by foreign key IdUnidadPrecio.
		/// </summary>
		/// <param name="_idUnidadPrecio">Input foreign key IdUnidadPrecio as NOT NULL type string</param>
		/// <returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = new TList<LineaEmpleadoParteOF>(SqlProvider.LineaEmpleadoParteOFProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		} 

		#endregion
	
		#endregion

		#region Base Methods 

		/// <summary>
		/// The key is reduced to its single long column before the lookup.
		/// </summary>
		public override LineaEmpleadoParteOF Get(LineaEmpleadoParteOFKey key)
		{		
			// A null key throws a NullReferenceException here, outside any try block, so the
			// exception policy never sees it.
			return GetByIdLineaEmpleadoParteOF(key.IdLineaEmpleadoParteOF);
		}
					
		
		/// <summary>
		///		Retrieves rows from the 'LineaEmpleadoParteOF' table by a foreign key IdParteOF.
		/// </summary>
		/// <param name="_idParteOF">Input foreign key IdParteOF as NOT NULL type long</param>
		/// <returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> GetByIdParteOF(long _idParteOF)
		{
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// Unlike the convenience getters above, this method returns the provider's list as
				// is, without wrapping it in a new TList.
				returnValue = SqlProvider.LineaEmpleadoParteOFProvider.GetByIdParteOF(transactionManager, _idParteOF);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		/// <summary>
		///		Retrieves a row from the 'LineaEmpleadoParteOF' table by Primary Key.
		/// </summary>
		/// <param name="_idLineaEmpleadoParteOF">Input primary key used to retrieve the <see cref="LineaEmpleadoParteOF"/> object.</param>
		/// <returns>Returns an instance of <see cref="LineaEmpleadoParteOF"/></returns>
		public virtual LineaEmpleadoParteOF GetByIdLineaEmpleadoParteOF(long _idLineaEmpleadoParteOF)
		{
			LineaEmpleadoParteOF returnValue = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// The result can be null when no row matches this key, or when an exception was
				// swallowed.
				returnValue = SqlProvider.LineaEmpleadoParteOFProvider.GetByIdLineaEmpleadoParteOF(transactionManager, _idLineaEmpleadoParteOF);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}

		#endregion

		#region IEntityServiceModel Members
		
		/// <summary>
		/// Get all de LineaEmpleadoParteOF
		/// </summary>
		public System.Collections.IList Get()
		{
		    // GetAll's TList is returned through the non-generic IList interface.
		    return GetAll();
		}

		/// <summary>
		///		Creates a new instance of <see cref = "LineaEmpleadoParteOF" /> object. 
		/// </summary>
		public virtual object Add()
		{
			// This creates the entity through AppService and does not persist it.
			return AppService.Create<LineaEmpleadoParteOF>();
		}
		
		/// <summary>
		///		Saves the entity.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF" /> entity</param>
		public void SaveEntity(object entity)
		{
		    // An argument that is not a LineaEmpleadoParteOF throws an InvalidCastException before
		    // any transaction is opened.
		    this.Save((LineaEmpleadoParteOF)entity);
		}

		/// <summary>
		///		Deletes the entity.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF" /> entity</param>
		public bool DeleteEntity(object entity)
		{
		    // The cast happens before any transaction is opened, so a wrong type throws here.
		    return Delete((LineaEmpleadoParteOF)entity);
		}

		/// <summary>
		///		Cancels the changes of the entity.
		/// </summary>
		public virtual void Cancel(object entity)
		{
		    // Any undoing of changes happens only in AppService. No database call is made here.
		    AppService.CancelInstance(entity);
		}

		/// <summary>
		///		Gets the object by primary key.
		/// </summary>
		/// <param name="key"> primary key value</param>
		/// <seealso cref="IEntityServiceModel.GetByPrimaryKey"/>
		public object GetByPrimaryKey(object key)
		{
			// A null key is answered with null without touching the database.
			if (key == null)
				return null;
			else if (key is Int64)
				return GetByIdLineaEmpleadoParteOF((Int64) key);
			else
			{
				// Any key that is not a boxed Int64 goes through its text form. For example, a
				// boxed int 42 becomes "42" and then 42L, while "abc" fails to parse and falls
				// through to the final null.
				var intKey = Int64.TryParse(key.ToString(), out var compId);
				if (intKey)
				    return GetByIdLineaEmpleadoParteOF(compId);
			}
           return null;
		}

		/// <summary>
		///		Search entities by where specified and order by clause
		/// </summary>
		/// <param name="whereClause"> where clause</param> 
		/// <param name="orderBy"> order by clause</param>
		/// <remarks>The order by clause can be null or empty</remarks>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{	
		    // The where clause is passed as a raw filter expression. The orderBy argument may be
		    // null or empty.
		    var filters = new SqlFilterParameterCollection {FilterExpression = whereClause};
		    return Find(filters, orderBy);
		}

		/// <summary>
		/// Gets the Entity type associated to this service
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
		    // This lets AppService.Find match this service to the LineaEmpleadoParteOF type.
		    return typeof (LineaEmpleadoParteOF);
		}
		#endregion
		
		
		/// <summary>
		///		Retrieves all rows from the 'LineaEmpleadoParteOF' table.
		/// </summary>
		/// <remarks>
		///	The output from <see cref="GetAll()"/> method is similar to the resulting DataRows from a 'select * from LineaEmpleadoParteOF' SQL query; however, this
		///	method should only be used where the number of rows returned is reasonably small.
		///	</remarks>
		///<returns>A <see cref="TList&lt;LineaEmpleadoParteOF&gt;"/> instance.
		///	</returns>
		public override TList<LineaEmpleadoParteOF> GetAll()
		{	
			TList<LineaEmpleadoParteOF> returnValue = null;
			
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				returnValue = SqlProvider.LineaEmpleadoParteOFProvider.GetAll(transactionManager);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		} 

		/// <summary>
		///		Retrieves all rows from the 'LineaEmpleadoParteOF' table using the specified filter expression.
		/// </summary>
		/// <remarks>
		///	The output from this method is similar to the resulting DataRows from 
		///	a 'select * from LineaEmpleadoParteOF' query that filters the data based on the WHERE clause; however, this
		///	method should only be used where the number of rows returned is reasonably small.
		///	</remarks>
		/// <param name="whereClause">SQL WHERE clause to apply to the command</param>
		/// <returns>A <see cref="TList&lt;LineaEmpleadoParteOF&gt;"/> instance.
		///	</returns>		
		public virtual TList<LineaEmpleadoParteOF> Find(string whereClause)
		{
			// Search returns what Find returns, so this cast yields a TList, or null when Find
			// itself returned null.
			return this.Search(whereClause, null) as TList<LineaEmpleadoParteOF>;
		}
		
		/// <summary>
		///		Retrieves all rows from the 'LineaEmpleadoParteOF' table filtered by the given parameters.
		/// </summary>
		/// <remarks>
		///	The output from this method is similar to the resulting DataRows from 
		///	a 'select * from LineaEmpleadoParteOF' query that filters the data based on the WHERE clause; however, this
		///	method should only be used where the number of rows returned is reasonably small.
		///	</remarks>
		/// <param name="parameters">The custom <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> with parameters of this entity.</param>
		/// <returns>A <see cref="TList&lt;LineaEmpleadoParteOF&gt;"/> instance.
		///	</returns>
		public virtual TList<LineaEmpleadoParteOF> Find(IFilterParameterCollection parameters)
		{
		    // Passing a null orderBy leaves the ordering to the provider.
		    return Find(parameters, null);
		}
				
		/// <summary>
		///		Retrieves all rows from the 'LineaEmpleadoParteOF' table filtered by the given parameters.
		/// </summary>
		/// <remarks>
		///	The results are sorted using the provided SQL ORDER BY expression.
		///	The output from this method is similar to the resulting DataRows from 
		///	a 'select * from LineaEmpleadoParteOF' query that filters the data based on the WHERE clause; however, this
		///	method should only be used where the number of rows returned is reasonably small.
		///	</remarks>
		/// <param name="parameters">The custom <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> with parameters of this entity.</param>
		/// <param name="orderBy">The SQL ORDER BY expression.</param>
		/// <returns>A <see cref="TList&lt;LineaEmpleadoParteOF&gt;"/> instance.
		///	</returns>
		public virtual TList<LineaEmpleadoParteOF> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaEmpleadoParteOF> returnValue = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
				transactionManager = base.HandleTransactionAndProviderSetup(transactionManager, out SqlProvider);
				// Reads run under the same setup as the writes but never commit.
				returnValue = SqlProvider.LineaEmpleadoParteOFProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}

			return returnValue;
		}
		
		
		#region Insert Item methods
		
		/// <summary>
		///		Inserts an instance of <see cref="LineaEmpleadoParteOF"/> class.
		///</summary> 
		/// <param name="entity">An instance of <see cref="LineaEmpleadoParteOF"/> for <b>insert</b> action.</param>
		public override bool Insert(LineaEmpleadoParteOF entity)
		{	
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);
                result = SqlProvider.LineaEmpleadoParteOFProvider.Insert(transactionManager, entity);
				
				
                //Sincroniza la entidad mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

				// The commit is reached only after both the provider call and the sync have
				// returned without an exception.
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				// This is also reached when the transaction setup itself threw, so the transaction
				// manager may still be null at this point.
				this.HandleTransactionRollback(transactionManager);

				// The exception is rethrown only when the layer policy asks for it. Otherwise it
				// is swallowed and the method returns false.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		///		Inserts a collection of <see cref="LineaEmpleadoParteOF"/> class.
		///</summary> 
		/// <param name="entityCollection">An collection of <see cref="LineaEmpleadoParteOF"/> for <b>insert</b> action.</param>
		public virtual TList<LineaEmpleadoParteOF> Insert(TList<LineaEmpleadoParteOF> entityCollection)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);
				
				
                //Entidades a sincronizar mediante el servicio inyectado en el composition root:
				var syncEntities =
				    entityCollection.Cast<EntityBase>().ToList();
                SqlProvider.LineaEmpleadoParteOFProvider.Insert(transactionManager, entityCollection);

                //Sincroniza las entidades mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Insert");

				
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// The same collection instance is returned even when an exception is swallowed.
			// Callers cannot tell success from a handled failure by the return value alone.
			return entityCollection;
		}
		#endregion
		
		#region Update Items methods
		/// <summary>
		///		Updates an instance of <see cref="LineaEmpleadoParteOF"/> class.
		///</summary> 
		/// <param name="entity">An instance of <see cref="LineaEmpleadoParteOF"/> for <b>update</b> action.</param>
		public override bool Update(LineaEmpleadoParteOF entity)
		{	
			bool result = false;
			TransactionManager transactionManager = null;
			bool _acceptChanges = false;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);
				result = SqlProvider.LineaEmpleadoParteOFProvider.Update(transactionManager, entity);

                //Sincroniza la entidad mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return result;
		}

        /// <summary>
        ///		Updates a collection of <see cref="LineaEmpleadoParteOF"/> class.
        ///</summary> 
        /// <param name="entityCollection">An collection of <see cref="LineaEmpleadoParteOF"/> for <b>update</b> action.</param>
        public virtual TList<LineaEmpleadoParteOF> Update(TList<LineaEmpleadoParteOF> entityCollection)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);


                //Entidades a sincronizar mediante el servicio inyectado en el composition root:
                var syncEntities =
				    entityCollection.Cast<EntityBase>().ToList();
				// Every item in the batch is updated under the one transaction opened above, so no
				// partial batch is committed.
				SqlProvider.LineaEmpleadoParteOFProvider.Update(transactionManager, entityCollection);

                //Sincroniza las entidades mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		
		#region Save Items methods
		
		/// <summary>
		///		Saves an instance of <see cref="LineaEmpleadoParteOF"/> class.
		///</summary> 
		/// <param name="entity">An instance of <see cref="LineaEmpleadoParteOF"/> for <b>update or insert depending on the primary key value</b> action.</param>
		/// <returns>The instance of <see cref="LineaEmpleadoParteOF"/> class saved.</returns>
		public override LineaEmpleadoParteOF Save(LineaEmpleadoParteOF entity)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
		
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);

                // The provider decides per entity whether this is an insert or an update. The sync
                // is always told "Update", whichever of the two actually ran.
                SqlProvider.LineaEmpleadoParteOFProvider.Save(transactionManager, entity);

                //Sincroniza la entidad mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			// The caller's instance is returned even if an exception was swallowed, so this is not
			// proof that the save happened.
			return entity;
		}
		
		/// <summary>
		///		Saves an collection of <see cref="LineaEmpleadoParteOF"/> class.
		///</summary> 
		/// <param name="entityCollection">An collection of <see cref="LineaEmpleadoParteOF"/> for <b>update or insert depending on the primary key value</b> action.</param>
		public virtual TList<LineaEmpleadoParteOF> Save(TList<LineaEmpleadoParteOF> entityCollection)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);

                //Entidades a sincronizar mediante el servicio inyectado en el composition root:
                var syncEntities =
                    entityCollection.Cast<EntityBase>().ToList();
                SqlProvider.LineaEmpleadoParteOFProvider.Save(transactionManager, entityCollection);

                //Sincroniza las entidades mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Update");
				
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
		
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}
		#endregion
		/// <summary>
		///		Deletes an instance of <see cref="LineaEmpleadoParteOF"/> class.
		/// </summary> 
		/// <param name="entity">An instance of <see cref="LineaEmpleadoParteOF"/> for <b>delete</b> action.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(LineaEmpleadoParteOF entity)
		{	
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
	
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);

				// The row is deleted first and synced afterwards, while both are still inside the
				// same transaction, so a sync failure restores the row.
				result = SqlProvider.LineaEmpleadoParteOFProvider.Delete(transactionManager, entity);

                //Sincroniza la entidad mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");

				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		
		/// <summary>
		///		Deletes a collection of <see cref="LineaEmpleadoParteOF"/> class.
		///</summary> 
		/// <param name="entityCollection">An collection of <see cref="LineaEmpleadoParteOF"/> for <b>delete</b> action.</param>
		public virtual TList<LineaEmpleadoParteOF> Delete(TList<LineaEmpleadoParteOF> entityCollection)
		{
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider SqlProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);


                //Entidades a sincronizar mediante el servicio inyectado en el composition root:
                var syncEntities =
				    entityCollection.Cast<EntityBase>().ToList();
				// Every row in the batch is deleted under one transaction and committed once.
				SqlProvider.LineaEmpleadoParteOFProvider.Delete(transactionManager, entityCollection);

                //Sincroniza las entidades mediante el servicio inyectado en el composition root:
                AltrixApp.Services.Get<ISyncService>()?.Sync(syncEntities, "Delete");

				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);
	
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return entityCollection;
		}

		
		/// <summary>
		///		Deletes a row from the 'LineaEmpleadoParteOF' table by primary key.
		/// </summary>
		/// <param name="key">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineaEmpleadoParteOFKey key)
		{
			// This delegates to the delete by long key, so it also makes no sync call.
			return Delete(key.IdLineaEmpleadoParteOF);
		}

		
		/// <summary>
		///		Deletes a row from the 'LineaEmpleadoParteOF' table by primary key IdLineaEmpleadoParteOF
		/// </summary>
		/// <param name="_idLineaEmpleadoParteOF">Input primary key IdLineaEmpleadoParteOF as NOT NULL type long</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaEmpleadoParteOF)
		{	
			bool result = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider SqlProvider;
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out SqlProvider);

				// This overload deletes by key alone. It calls the provider and commits, and it
				// makes no call to the sync service.
				result = SqlProvider.LineaEmpleadoParteOFProvider.Delete(transactionManager, _idLineaEmpleadoParteOF);
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		#region DeepLoad Methods
		
		/// <summary>
		///		Load multiple <see cref="LineaEmpleadoParteOF"/> objects with the input nested type collection (Deep Load).
		/// </summary>
		/// <remarks>
		///	Deep Loads multiple <see cref="LineaEmpleadoParteOF"/> objects with the input nested type collection (Deep Load)
		///	based on the foreign Key <c>IdParteOF</c>.
		///	</remarks>
		///<param name="_idParteOF">Foreign key IdParteOF of the objects to retrieve</param>
		///<param name="deep">If <c>true</c> enables deep load; otherwise, it will be shallow load. <c>Default is false.</c><br/>
		///		Loads the objects one level deep, then stops. </param>
		///<param name="deepLoadType">
		///	<c>DeepLoadType</c> sets the deep load type.
		///	</param>
		///<param name="childTypes">
		///	Types of the child properties to include or exclude when loading.
		///	</param>
        ///<returns>Returns a typed collection of <c>LineaEmpleadoParteOF</c> objects.</returns>
		public virtual TList<LineaEmpleadoParteOF> DeepLoadByIdParteOF(long _idParteOF, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// If the read failed and the exception was swallowed, entities is null and is returned
			// without a deep load.
			TList<LineaEmpleadoParteOF> entities = this.GetByIdParteOF(_idParteOF);
			if (entities != null)
			{
				// The deep load opens its own transaction setup, separate from the one used by the
				// read above.
				this.DeepLoad(entities, deep, deepLoadType, childTypes);
			}
            return entities;
		}
		
		/// <summary>
		///		Load an <c>LineaEmpleadoParteOF</c> object with the input nested type collection (Deep Load)
		/// </summary>
		///<param name="_idLineaEmpleadoParteOF">LineaEmpleadoParteOF Key to retrieve</param>
		///<param name="deep">If <c>true</c> enables deep load; otherwise, it will be shallow load. <c>Default is false.</c><br/>
		///		Loads the objects one level deep, then stops. </param>
		///<param name="deepLoadType">
		///	<c>DeepLoadType</c> sets the deep load type.
		///	</param>
		///<param name="childTypes">
		///	Types of the child properties to include or exclude when loading.
		///</param>
		///<returns><see cref="LineaEmpleadoParteOF"/> instance</returns>
		public virtual LineaEmpleadoParteOF DeepLoadByIdLineaEmpleadoParteOF(long _idLineaEmpleadoParteOF, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// A missing row, or a swallowed exception, leaves entity null, and null is returned
			// without a deep load.
			LineaEmpleadoParteOF entity = this.GetByIdLineaEmpleadoParteOF(_idLineaEmpleadoParteOF);
			if (entity != null)
			{
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
            return entity;
		}
		#region DeepLoad By Entity
		#region Entity ( 1 Level Deep )

		/// <summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF"/> entity</param>
		public virtual void DeepLoad(LineaEmpleadoParteOF entity)
		{
			// The defaults are a shallow load that includes children, with no type filter.
			this.DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		

		/// <summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoParteOF"/> object.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF"/> entity</param>
		/// <param name="deep">If <c>true</c> enables deep loads; otherwise, it will be shallow load. <c>Default is false.</c></param>
		public virtual void DeepLoad(LineaEmpleadoParteOF entity, bool deep)
		{
			// Only the deep flag is taken from the caller. The load type and child types use the
			// defaults.
			this.DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load the <see cref="LineaEmpleadoParteOF"/> object using <c>LineaEmpleadoParteOF</c>'s Foreign Keys.
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF"/> entity</param>
		/// <param name="deep">If <c>true</c> enables deep loads; otherwise, it will be shallow load. <c>Default is false.</c></param>
		/// <param name="deepLoadType">
		///	The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> which defines how the properties in the type should be deep loaded.
		///	</param>
		///<param name="childTypes">
		///	<para>
		///	<c>Type[]</c> array of types of properties to include or exclude when loading.
		///	<seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		///	</para>
		///	</param>
		public virtual void DeepLoad(LineaEmpleadoParteOF entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// A deep load only reads, so there is no commit, and the transaction is rolled
				// back only when an exception occurs.
				sqlProvider.LineaEmpleadoParteOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		#endregion //Entity ( 1 Level Deep )

		#region Entity Collection ( 1 Level Deep )

		/// <summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoParteOF"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoParteOF"/> collection</param>
		public virtual void DeepLoad(TList<LineaEmpleadoParteOF> entityCollection)
		{
			// The defaults are a shallow load that includes children, with no type filter.
			this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		

		/// <summary>
		/// 	Deep Loads the <see cref="LineaEmpleadoParteOF"/> objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoParteOF"/> collection</param>
		/// <param name="deep">If <c>true</c> enables deep loads; otherwise, it will be shallow load. <c>Default is false.</c></param>
		public virtual void DeepLoad(TList<LineaEmpleadoParteOF> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Load the <see cref="LineaEmpleadoParteOF"/> objects using <c>LineaEmpleadoParteOF</c>'s Foreign Keys.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaEmpleadoParteOF"/> collection</param>
		/// <param name="deep">If <c>true</c> enables deep loads; otherwise, it will be shallow load. <c>Default is false.</c></param>
		/// <param name="deepLoadType">
		///	The <see cref="Obvobex.Altrix.Data.DeepLoadType"/> which defines how the properties in the type should be deep loaded.
		///	</param>
		///<param name="childTypes">
		///	<para>
		///	<c>Type[]</c> array of types of properties to include or exclude when loading.
		///	<seealso cref="Obvobex.Altrix.Data.DeepLoadType"/>
		///	</para>
		///	</param>
		public override void DeepLoad(TList<LineaEmpleadoParteOF> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out sqlProvider);

				// The whole collection is deep-loaded in one provider call.
				sqlProvider.LineaEmpleadoParteOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
		}
		#endregion //Entity Collection ( 1 Level Deep )
		#endregion //DeepLoad By Entity

		/// <summary>
        ///		Deep Save the <see cref="LineaEmpleadoParteOF"/> object using <c>LineaEmpleadoParteOF</c>'s Foreign Keys.
		///		Save or update respectively
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF"/> Instance.</param>
		public override bool DeepSave(LineaEmpleadoParteOF entity)
		{
			// The default saves children of every type.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Save the <see cref="LineaEmpleadoParteOF"/> object using <c>LineaEmpleadoParteOF</c>'s Foreign Keys.
		///		Save or update respectively
		/// </summary>
		/// <param name="entity"><see cref="LineaEmpleadoParteOF"/> Instance.</param>
		/// <param name="deepSaveType">Save or Update behaviour</param>
		/// <param name="childTypes">
		///	<c>Type[]</c> array of types of properties to save.
		///	<seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		///	</param>
		/// <returns>True if Deep Save succeeded, False if failed</returns>
		public override bool DeepSave(LineaEmpleadoParteOF entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out sqlProvider);
					
				// A deep save commits only when the provider returns without throwing. It makes no
				// sync call.
				retval = sqlProvider.LineaEmpleadoParteOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
					
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				// If the exception is swallowed, false is returned, the same value a failed save
				// would give.
				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}

		/// <summary>
        ///		Deep Saves the <see cref="LineaEmpleadoParteOF"/> object using <c>LineaEmpleadoParteOF</c>'s Foreign Keys.
		///		Save or update respectively
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaEmpleadoParteOF&gt; Collection.</param>
		/// <returns>True if Deep Save succeeded, False if failed</returns>
		public virtual bool DeepSave(TList<LineaEmpleadoParteOF> entityCollection)
		{
			// The default saves children of every type for each item in the collection.
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Saves the <see cref="LineaEmpleadoParteOF"/> object using <c>LineaEmpleadoParteOF</c>'s Foreign Keys.
		///		Save or update respectively
		/// </summary>
		/// <param name="entityCollection">TList&lt;LineaEmpleadoParteOF&gt; Collection.</param>
		/// <param name="deepSaveType">Save or Update behaviour</param>
		/// <param name="childTypes">
		///	<c>Type[]</c> array of types of properties to save.
		///	<seealso cref="Obvobex.Altrix.Data.DeepSaveType"/>
		///	</param>
		/// <returns>True if Deep Save succeeded, False if failed</returns>
		public override bool DeepSave(TList<LineaEmpleadoParteOF> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retval = false;
			bool _acceptChanges = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider sqlProvider = null;
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out _acceptChanges, out sqlProvider);
					
				// The whole collection, children included, is saved under the one transaction and
				// committed once, with no sync call.
				retval = sqlProvider.LineaEmpleadoParteOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
					
				this.HandleTransactionCommit(transactionManager, _acceptChanges);
			}
			catch(Exception exp)
			{
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(exp, layerExceptionPolicy))
					throw;
			}
			
			return retval;
		}
		#endregion //DeepLoad Methods
		
	}//End Class
}//End namespace
