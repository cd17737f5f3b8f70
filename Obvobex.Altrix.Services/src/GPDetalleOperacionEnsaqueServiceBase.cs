using System;
using System.ComponentModel;
using System.Data;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Base class for all services. <br/>
	/// to extend the service please try this :
	/// <br/>
	///		create a partial class "Services/GPDetalleOperacionEnsaqueService.cs"
	///			<br/>
	///			namespace Obvobex.Altrix.Services
	///			<br/>
	///			{ <br/>
	///			<br/>
	///				[ServiceCopyBases]<br/>
	///				public partial  class GPDetalleOperacionEnsaqueService :
	///				GPDetalleOperacionEnsaqueServiceBase
	///				<br/>
	///				{
	///				<br/>
	///
	///				}
	///				<br/>
	///			}
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class GPDetalleOperacionEnsaqueServiceBase : Obvobex.Altrix.Services.ServiceBase<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque, Obvobex.Altrix.Model.GPDetalleOperacionEnsaqueKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{
		#region Convenience Method
		/// <summary>
		/// Create a new GPDetalleOperacionEnsaque
		/// </summary>
		/// <param name="_idEnsaque">_idEnsaque</param>
		public static Obvobex.Altrix.Model.GPDetalleOperacionEnsaque CreateGPDetalleOperacionEnsaque(System.Int64 _idDetalleEnsaque, System.Int64 _idEnsaque, System.Nullable<System.Int64> _idSysArticulo, System.String _idLote, System.Decimal _unidades, System.Nullable<System.Int64> _idGPArticulo, System.Int32 _tipoDetalleEnsaque, System.Nullable<System.Int64> _idSysFormula, System.Nullable<System.Int32> _idSysSilo)
		{
			// Only copies the arguments onto a new instance; nothing is written to the data source
			// here, so the caller must pass the result to Insert or Save to persist it.
			Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objGPDetalleOperacionEnsaque = new Obvobex.Altrix.Model.GPDetalleOperacionEnsaque();
			objGPDetalleOperacionEnsaque.IdDetalleEnsaque = _idDetalleEnsaque;
			objGPDetalleOperacionEnsaque.IdEnsaque = _idEnsaque;
			objGPDetalleOperacionEnsaque.IdSysArticulo = _idSysArticulo;
			objGPDetalleOperacionEnsaque.IdLote = _idLote;
			objGPDetalleOperacionEnsaque.Unidades = _unidades;
			objGPDetalleOperacionEnsaque.IdGPArticulo = _idGPArticulo;
			objGPDetalleOperacionEnsaque.TipoDetalleEnsaque = _tipoDetalleEnsaque;
			objGPDetalleOperacionEnsaque.IdSysFormula = _idSysFormula;
			objGPDetalleOperacionEnsaque.IdSysSilo = _idSysSilo;
			return objGPDetalleOperacionEnsaque;
		}
		#endregion
		#region Find By methods 

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Formu key.
		///	uq_GPDetalleOperacionEnsaque_IdDetalleEnsaque_IdSysFormula Index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> tmpList = null;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// Every read opens or joins a transaction through the base helper; the provider
				// call below must receive this same transaction so the read sees uncommitted rows
				// written earlier in the same scope.
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);
				// The provider result is wrapped in a new TList so the caller gets its own list
				// instance for the formula, including the case where the formula id is null.
				tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>(provider.GPDetalleOperacionEnsaqueProvider.GetByIdSysFormula(tmpTransaction, _idSysFormula));
			}
			catch(System.Exception ex)
			{
				// On any failure the transaction is rolled back first, so a read that fails inside
				// a caller's unit of work also undoes that caller's pending writes.
				HandleTransactionRollback(tmpTransaction);
				// The layer exception policy decides whether the error propagates; when it returns
				// false the exception is swallowed and the method returns the initial null, so
				// callers must handle a null list rather than an empty one.
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmpList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Artic key.
		///	uq_GPDetalleOperacionEnsaque_IdDetalleEnsaque_IdSysArticulo Index.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GetByIdSysArticulo(System.Nullable<System.Int64> _idSysArticulo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> tmpList = null;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);
				// Same pattern as the formula lookup: a null article id is passed through to the
				// provider unchanged, and the result is wrapped in a fresh TList.
				tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>(provider.GPDetalleOperacionEnsaqueProvider.GetByIdSysArticulo(tmpTransaction, _idSysArticulo));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmpList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque key.
		///	uq_GPDetalleOperacionEnsaque_IdDetalleEnsaque_IdEnsaque Index.
		/// </summary>
		/// <param name="_idEnsaque"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GetByIdEnsaque(System.Int64 _idEnsaque)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> tmpList = null;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);
				// The operation id is a non-nullable Int64 here, unlike the article, formula and
				// silo lookups, so every call filters on a concrete operation.
				tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>(provider.GPDetalleOperacionEnsaqueProvider.GetByIdEnsaque(tmpTransaction, _idEnsaque));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmpList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Silos key.
		///	uq_GPDetalleOperacionEnsaque_IdDetalleEnsaque_IdSysSilo Index.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GetByIdSysSilo(System.Nullable<System.Int32> _idSysSilo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> tmpList = null;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);
				// The silo id is an Int32, not an Int64 like the other keys, so callers holding a
				// long must convert it before calling.
				tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>(provider.GPDetalleOperacionEnsaqueProvider.GetByIdSysSilo(tmpTransaction, _idSysSilo));
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmpList;
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		///	pk_GPDetalleOperacionEnsaque index.
		/// </summary>
		/// <param name="key"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public override Obvobex.Altrix.Model.GPDetalleOperacionEnsaque Get(Obvobex.Altrix.Model.GPDetalleOperacionEnsaqueKey key)
		{
			// The composite key carries only IdDetalleEnsaque, so this simply delegates to the
			// primary-key lookup; a null key throws NullReferenceException here before any
			// transaction is opened.
			return GetByIdDetalleEnsaque(key.IdDetalleEnsaque);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_TB_Detalle_Ensaque_Silos key.
		///	pk_GPDetalleOperacionEnsaque index.
		/// </summary>
		/// <param name="_idDetalleEnsaque"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public virtual Obvobex.Altrix.Model.GPDetalleOperacionEnsaque GetByIdDetalleEnsaque(System.Int64 _idDetalleEnsaque)
		{
			Obvobex.Altrix.Model.GPDetalleOperacionEnsaque tmp = null;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);
				// Returns null when no row has this id; the value is not wrapped or copied, so the
				// caller receives the provider's instance.
				tmp = provider.GPDetalleOperacionEnsaqueProvider.GetByIdDetalleEnsaque(tmpTransaction, _idDetalleEnsaque);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmp;
			
		}


		#endregion
		
		#region Get methods
		public System.Collections.IList Get()
		{
			// Exposes GetAll through the non-generic IList contract of IEntityServiceModel; if the
			// exception policy swallowed an error, GetAll returns null and so does this.
			return (System.Collections.IList)GetAll();
		}
		
		public virtual object Add()
		{	
			// Instances are created through AppService rather than with new, so any creation hooks
			// registered there run; the row is not persisted until it is saved.
			return AppService.Create<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>();
		}
		
		public void SaveEntity(object entity)
		{
			// The untyped entity is cast directly, so passing any other type throws
			// InvalidCastException instead of being ignored.
			Save((Obvobex.Altrix.Model.GPDetalleOperacionEnsaque)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// Same direct cast as SaveEntity; this routes to the entity overload of Delete, which
			// does notify the sync service.
			return Delete((Obvobex.Altrix.Model.GPDetalleOperacionEnsaque)entity);
		}


		public virtual void Cancel(object entity)
		{
			// Cancelling is delegated to AppService; no transaction or database call is involved.
			AppService.CancelInstance(entity);
		}
		
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null rather than throwing, matching the not-found result of the
			// lookup.
			if ((object)key == null)
			{
				return null;
			}
			
			// A boxed Int64 is used as is, avoiding a string round trip.
			if(key is System.Int64)
			{
				return GetByIdDetalleEnsaque((System.Int64)key);
			}
			
			long res;
			// Any other key type is accepted if its text parses as a long, e.g. an Int32 5 or the
			// string "42" becomes 5 or 42; text such as "abc" or a value beyond the Int64 range
			// fails the parse and the method returns null.
			if(long.TryParse(key.ToString(), out res))
			{
				return GetByIdDetalleEnsaque(res);
			}
			
			return null;
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is set as a raw filter expression, not as bound parameters, so its
			// text reaches the provider's Find exactly as given.
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection(); 
			parameters.FilterExpression = whereClause;
			// orderBy may be null, in which case the provider's default ordering applies.
			return Find(parameters, orderBy);
		}
		
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque);
		}


		#endregion
		
		#region GetAll

		/// <summary>
		///  	Gets All GPDetalleOperacionEnsaque rows
		/// </summary>
		/// <returns>A Obvobex.Altrix.Model.TList of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> tmp = null;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);
				tmp = provider.GPDetalleOperacionEnsaqueProvider.GetAll(tmpTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmp;
		}

	
		#endregion
		
		#region Find By methods
		/// <summary>
		/// Find rows using a typesafe where clause.
		/// </summary>
		/// <remarks>WhereClause is typesafe and validated at runtime.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Find(System.String whereClause)
		{
			// The cast is valid because Search ends in Find(parameters, orderBy), which returns
			// this same TList type; a null result casts to null.
			return ((Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>)Search(whereClause, null));
		}

		/// <summary>
		/// Find rows using a typesafe where clause and filter parameters.<br/>
		/// </summary>
		/// <remarks>WhereParameter is typesafe and validated at runtime.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters)
		{
			// A null order-by is passed on, leaving ordering to the provider.
			return Find(parameters, null);
		}

		/// <summary>
		/// Find rows using a typesafe where clause and filter parameters.<br/>
		/// Also includes an order by clause to control the order of the rows returned.
		/// </summary>
		/// <remarks>Both WhereParameter and OrderBy are typesafe and validated at runtime.</remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> tmp = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// Find uses the read form of the setup helper without the transaction flag, so it
				// never commits; it only rolls back on failure.
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out provider);		
				tmp = provider.GPDetalleOperacionEnsaqueProvider.Find(tmpTransaction, parameters, orderBy);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return tmp;
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object.
		/// </summary>
		/// <remarks>Insert a entity SQL Server database.</remarks>
		/// <param name="entity">This object used a input to Add.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			bool result=false;
			bool bTransaction=false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				// The write form of the setup helper reports through bTransaction whether this
				// method began the transaction; HandleTransactionCommit uses that flag, so a call
				// made inside an outer transaction leaves the commit to the caller.
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// The provider's boolean is returned to the caller as is; a false result still
				// proceeds to the sync call and the commit.
				result = provider.GPDetalleOperacionEnsaqueProvider.Insert(tmpTransaction,entity);
			
				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");

				// The commit comes after the sync notification and inside the try, so an exception
				// thrown by the sync service rolls the insert back.
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}

			return result;
		}

		/// <summary>
		/// 	Insert a collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</param>
		/// <returns>Returns entityCollection after it has been persisted.</returns>		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection)
		{
			bool bTransaction=false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{ 
				// One transaction covers the whole collection, so a failure on any row rolls back
				// every row inserted before it.
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				
				// sync service event prepare
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncServiceEntities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				// The entities are copied into a list of EntityBase before the provider call
				// because the sync service takes that element type, and the copy holds the
				// entities as they were enumerated at this point.
				foreach (Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity in entityCollection)
				{
					syncServiceEntities.Add(entity);
				}


				provider.GPDetalleOperacionEnsaqueProvider.Insert(tmpTransaction, entityCollection);
			
				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncServiceEntities, "Insert");

				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			// The same collection instance is returned, not a copy; with a swallowed exception it
			// comes back even though nothing was committed.
			return entityCollection;
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the GPDetalleOperacionEnsaque table. Using original key stored on the entity.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object to Save/Update.</param>
		/// <returns>Returns true if operation is successful</returns>
		public override bool Update(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			bool result = false;
			bool bTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// Update relies on the original key stored on the entity, per the summary, so
				// changing the key on the entity does not move which row is targeted.
				result = provider.GPDetalleOperacionEnsaqueProvider.Update(tmpTransaction,entity);

				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				// As with Insert, the sync call precedes the commit, so a sync failure rolls back
				// the update.
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw ;
				} 
			} 
			return result;
		}

		/// <summary>
		/// 	Save an collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection)
		{
			bool bTransaction=false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// A single transaction spans every row in the collection, so the batch update is
				// all or nothing.
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				
				// sync service event prepare
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncServiceEntities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity in entityCollection)
				{
					syncServiceEntities.Add(entity);
				}

				provider.GPDetalleOperacionEnsaqueProvider.Update(tmpTransaction,entityCollection);
				
				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncServiceEntities, "Update");

				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion

		#region Save Methods
		/// <summary>
		/// 	Saves a Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object.
		/// </summary>
		/// <remarks>Based on the primary key value will call the Update or Insert method.</remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object to Save/Update.</param>
		/// <returns>Returns Obvobex.Altrix.Model.GPDetalleOperacionEnsaque.</returns>
		public override Obvobex.Altrix.Model.GPDetalleOperacionEnsaque Save(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			bool bTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				// Save runs in its own transaction unless one is already open, in which case the
				// commit is left to the outer scope.
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// The provider chooses between insert and update from the entity's key state; this
				// method does not inspect it.
				provider.GPDetalleOperacionEnsaqueProvider.Save(tmpTransaction,entity);
				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				// The sync service is told "Update" in every case, whichever path the provider
				// took.
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw ;
				} 
			} 
			return entity;
		}
		
		/// <summary>
		/// 	Save an collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.
		/// </summary>
		/// <remarks>Calls the Update and/or Insert method for each individual row.</remarks>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection)
		{
			bool bTransaction=false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			 
			try
			{
				// All rows share one transaction, so a mixed batch of inserts and updates commits
				// or rolls back together.
				tmpTransaction=HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				
				// sync service event prepare
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncServiceEntities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				foreach (Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity in entityCollection)
				{
					syncServiceEntities.Add(entity);
				}
				
				provider.GPDetalleOperacionEnsaqueProvider.Save(tmpTransaction,entityCollection);
				
				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncServiceEntities, "Update");

				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			// Returns the caller's collection instance after the provider has processed it.
			return entityCollection;
		}
		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			bool result = false;
			bool bTransaction=false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				tmpTransaction = HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// The entity overload notifies the sync service with "Delete"; the key and id
				// overloads below do not.
				result = provider.GPDetalleOperacionEnsaqueProvider.Delete(tmpTransaction, entity);
				// Notification happens before the commit, so a sync exception rolls the delete
				// back.
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			return result;
		}
		
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection)
		{
			bool bTransaction=false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmpTransaction=HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
			
				// sync service event prepare
				System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase> syncServiceEntities = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
				// The snapshot is taken before the provider deletes, so the sync service still
				// receives every entity that was in the collection when the call began.
				foreach (Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity in entityCollection)
				{
					syncServiceEntities.Add(entity);
				}

				provider.GPDetalleOperacionEnsaqueProvider.Delete(tmpTransaction, entityCollection);
				
				// sync service event 
				Obvobex.Altrix.Core.AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncServiceEntities, "Delete");

				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns> 
		public bool Delete(Obvobex.Altrix.Model.GPDetalleOperacionEnsaqueKey key)
		{
			// A null key throws NullReferenceException here; the call routes to the id overload,
			// which sends no sync event.
			return Delete(key.IdDetalleEnsaque);
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetalleEnsaque">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns> 
		public virtual bool Delete(System.Int64 _idDetalleEnsaque)
		{
		
			bool result=false;
			bool bTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				tmpTransaction=HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// Deleting by id calls only the provider; no sync notification is made for this
				// path.
				result = provider.GPDetalleOperacionEnsaqueProvider.Delete(tmpTransaction, _idDetalleEnsaque);
				// The provider's result is returned as is; a false result for a missing id is not
				// turned into an exception.
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return result;
		}

		#endregion


		#region DeepLoad

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key and fill child object property.
		///	pk_GPDetalleOperacionEnsaque index.
		/// </summary>
		/// <param name="_idDetalleEnsaque"></param>
		/// <param name="deep">A boolean value specifying whether to recurse into child properties.</param>
		/// <param name="deepLoadType">This value specifies whether properties that implement ICollection will contain an empty list or null.</param>
		/// <param name="childTypes">Contains the specific child types that will be included in the deep load.</param>
		public virtual Obvobex.Altrix.Model.GPDetalleOperacionEnsaque DeepLoadByIdDetalleEnsaque(System.Int64 _idDetalleEnsaque, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool tmpbool = ConnectionScope.Current.HasTransaction;
			// The entity is read first and deep loading runs only if a row was found, so a missing
			// id returns null without touching child properties.
			Obvobex.Altrix.Model.GPDetalleOperacionEnsaque tmp = GetByIdDetalleEnsaque(_idDetalleEnsaque);
			if (tmp != null)
			{
				DeepLoad(tmp, deep, deepLoadType, childTypes);
			}
			return tmp;	
		}

		/// <summary>
		/// Deep Load By - FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos key
		///	FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos Description: 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			// The defaults load one level only (deep is false), include child collections, and
			// pass no type filter.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Load By - FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos key
		///	FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos Description: 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object.</param>
		/// <param name="deep">A boolean value specifying whether to recurse into child properties.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity, bool deep)
		{
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load By - FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos key
		///	FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos Description: 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object.</param>
		/// <param name="deep">A boolean value specifying whether to recurse into child properties.</param>
		/// <param name="deepLoadType">This value specifies whether properties that implement ICollection will contain an empty list or null.</param>
		/// <param name="childTypes">Contains the specific child types that will be included in the deep load.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tmp = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmp = HandleTransactionAndProviderSetup(tmp, out provider);
				// Deep loading fills properties on the given instance in place; nothing is
				// returned, so callers keep using their own reference.
				provider.GPDetalleOperacionEnsaqueProvider.DeepLoad(tmp, entity, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				// Deep loading never commits; a failure rolls back the current transaction before
				// the exception policy decides whether to rethrow.
				HandleTransactionRollback(tmp);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
		}

		/// <summary>
		/// Deep Load a collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects that are loaded.
		/// Deep Load By - FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos key
		///	FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos Description: 
		/// </param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection)
		{
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load a collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects that are loaded.
		/// Deep Load By - FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos key
		///	FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos Description: 
		/// </param>
		/// <param name="deep">A boolean value specifying whether to recurse into child properties.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load a collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects.
		/// </summary>
		/// <param name="entityCollection">A collection of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects that are loaded.
		/// Deep Load By - FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos key
		///	FK_jservices_GPAndamiajeEnsaque_GPDetalleOperacionEnsaque_Articulos Description: 
		/// </param>
		/// <param name="deep">A boolean value specifying whether to recurse into child properties.</param>
		/// <param name="deepLoadType">This value specifies whether properties that implement ICollection will contain an empty list or null.</param>
		/// <param name="childTypes">Contains the specific child types that will be included in the deep load.</param>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tmp = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tmp = HandleTransactionAndProviderSetup(tmp, out provider);
				// The whole collection is deep-loaded within one transaction scope through a
				// single provider call.
				provider.GPDetalleOperacionEnsaqueProvider.DeepLoad(tmp, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmp);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object with criteria based of the child
		/// type property array.
		/// </summary>
		/// <remarks>The properties in the PropertyCollection contain the child Obvobex.Altrix.Model.TList or Obvobex.Altrix.Model.IEntity
		/// objects to be deep saved.  If the 'deep save on save' feature is turned off in SqlNetTiersProvider.conf 
		/// for these child types, this virtual method is necessary to deep save child types. </remarks>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque instance.</param>
		public override bool DeepSave(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity)
		{
			// Defaults to including children with an empty type array; whether an empty array
			// means no filter is decided by the provider.
			return DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetalleOperacionEnsaque object with criteria based of a child
		/// type property array and DeepSaveType.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Array of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque child property types used to determine
		/// what to save.  If you want to deep save the entire object graph then this 
		/// parameter must be null.</param>
		/// <returns>Returns true if operation is suceessful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result=false;
			bool bTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				tmpTransaction=HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// Deep saves send no sync notification, unlike Save, Insert, Update and the entity
				// overload of Delete.
				result = provider.GPDetalleOperacionEnsaqueProvider.DeepSave(tmpTransaction, entity, deepSaveType, childTypes);
				// Committed only when this method began the transaction, so a deep save nested in
				// an outer scope commits with it.
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects in the provided TList{T} with criteria 
		/// based of a child type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque instance</param>
		/// <remarks>The properties in the PropertyCollection contain the child Obvobex.Altrix.Model.TList or Obvobex.Altrix.Model.IEntity
		/// objects to be deep saved.  If the 'deep save on save' feature is turned off in SqlNetTiersProvider.conf 
		/// for these child types, this virtual method is necessary to deep save child types. </remarks>
		/// <returns>Returns true if operation is suceessful.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection)
		{
			return DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPDetalleOperacionEnsaque objects in the provided TList{T} with criteria 
		/// based of a child type property array and DeepSaveType.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.GPDetalleOperacionEnsaque instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Array of Obvobex.Altrix.Model.GPDetalleOperacionEnsaque child property types used to determine
		/// what to save.  If you want to deep save the entire object graph then this 
		/// parameter must be null.</param>
		/// <returns>Returns true if operation is suceessful.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool result=false;
			bool bTransaction = false;
			Obvobex.Altrix.Data.TransactionManager tmpTransaction = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
				
				tmpTransaction=HandleTransactionAndProviderSetup(tmpTransaction, out bTransaction, out provider);
				// The whole object graph of every entity in the collection is saved in one
				// transaction, so a failure anywhere in the graph rolls back all of it.
				result = provider.GPDetalleOperacionEnsaqueProvider.DeepSave(tmpTransaction, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tmpTransaction,bTransaction);
			}
			catch(System.Exception ex)
			{
				HandleTransactionRollback(tmpTransaction);
				bool rethrow=DomainUtil.HandleException(ex,layerExceptionPolicy);
				if(rethrow)
				{
					throw;
				}
			}
			
			// Returns the provider's result, which stays false if the exception policy swallowed
			// an error.
			return result;
		}
		#endregion
	} // end class
} // end namespace
