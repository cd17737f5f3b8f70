#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services 
{

	///<summary>
	/// The BaseService class that is base class for service class LineaMailingService
	///</summary>
	[System.ComponentModel.DataObject]
	[CLSCompliant(true)]
	public class LineaMailingServiceBase : ServiceBase<LineaMailing, LineaMailingKey>, IEntityServiceModel
	{		
	
		#region Factory methods

		/// <summary>
		/// 	Creates a new <see cref="LineaMailing"/> instance.
		/// </summary>
		/// <param name="_idLineaMailing"></param>
		/// <param name="_idMailing"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_idContacto"></param>
		/// <param name="_eMail"></param>
		/// <param name="_mailLeido"></param>
		/// <param name="_fechaLecturaMail"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_estadoEnvioMail"></param>
		/// <param name="_errorEnvioMail"></param>
		public static LineaMailing CreateLineaMailing(long _idLineaMailing, int _idMailing, System.Nullable<long> _idSysEmpresa, System.Nullable<long> _idContacto, String _eMail, bool _mailLeido, System.Nullable<DateTime> _fechaLecturaMail, String _observacionesLinea, int _estadoEnvioMail, String _errorEnvioMail)
		{
			LineaMailing entity = new LineaMailing();
			// The factory only fills an in-memory instance and does not touch the datasource. Call
			// Insert or Save to persist it.
			entity.IdLineaMailing = _idLineaMailing;
			entity.IdMailing = _idMailing;
			entity.IdSysEmpresa = _idSysEmpresa;
			entity.IdContacto = _idContacto;
			entity.EMail = _eMail;
			entity.MailLeido = _mailLeido;
			entity.FechaLecturaMail = _fechaLecturaMail;
			entity.ObservacionesLinea = _observacionesLinea;
			entity.EstadoEnvioMail = _estadoEnvioMail;
			entity.ErrorEnvioMail = _errorEnvioMail;
			return entity;
		}

		#endregion

		#region Get By Index Functions

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaMailing_Contacto index.
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>
		///		<see cref="TList&lt;LineaMailing&gt;"/> instance.
		///	</returns>
		public virtual TList<LineaMailing> GetByIdContacto(System.Nullable<long> _idContacto)
		{
			TList<LineaMailing> tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Reads use the setup overload without the transaction flag and never commit. They
				// only roll back on failure.
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider result is copied into a new TList, so the caller owns a separate
				// list.
				tmp = new TList<LineaMailing>( provider.LineaMailingProvider.GetByIdContacto( transactionManager, _idContacto ) );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				// When HandleException returns false the exception is swallowed and tmp is still
				// null. Callers of every read method here must therefore expect null as well as an
				// empty list.
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return tmp;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaMailing_Empresa index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>
		///		<see cref="TList&lt;LineaMailing&gt;"/> instance.
		///	</returns>
		public virtual TList<LineaMailing> GetByIdSysEmpresa(System.Nullable<long> _idSysEmpresa)
		{
			TList<LineaMailing> tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = new TList<LineaMailing>( provider.LineaMailingProvider.GetByIdSysEmpresa( transactionManager, _idSysEmpresa ) );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return tmp;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaMailing index.
		/// </summary>
		/// <param name="key"><see cref="LineaMailingKey"/> instance that is the key to get by.</param>
		/// <returns>
		///		<see cref="LineaMailing"/> class instance.
		///	</returns>
		/// <remarks>
		///		<para>
		///			The <c>GetByPrimaryKey</c> method gets the rows by its primary key which is a unique index that contains
		///			one or more columns.
		///		</para>
		///		<para>
		///			For more information see Microsoft SQL Server Books Online (MSDN help).
		///		</para>
		/// </remarks>
		public override LineaMailing Get(LineaMailingKey key)
		{
			// The key is dereferenced, so a null key throws before any lookup.
			return GetByIdLineaMailing(key.IdLineaMailing);
		}
		

		/// <summary>
		/// 	Gets rows from the datasource based on the IdMailing column.
		/// </summary>
		/// <param name="_idMailing"></param>
		/// <returns>
		///		<see cref="TList&lt;LineaMailing&gt;"/> instance.
		///	</returns>
		public virtual TList<LineaMailing> GetByIdMailing(int _idMailing)
		{
			TList<LineaMailing> tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// The provider's list is returned as is, not copied into a new TList as the other
				// index lookups do.
				tmp = provider.LineaMailingProvider.GetByIdMailing( transactionManager, _idMailing );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return tmp;
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaMailing index.
		/// </summary>
		/// <param name="_idLineaMailing"></param>
		/// <returns>
		///		<see cref="LineaMailing"/> class instance.
		///	</returns>
		/// <remarks>
		///		<para>
		///			The <c>GetByPrimaryKey</c> method gets the rows by its primary key which is a unique index that contains
		///			one or more columns.
		///		</para>
		///		<para>
		///			For more information see Microsoft SQL Server Books Online (MSDN help).
		///		</para>
		/// </remarks>
		public virtual LineaMailing GetByIdLineaMailing(long _idLineaMailing)
		{
			LineaMailing tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				tmp = provider.LineaMailingProvider.GetByIdLineaMailing( transactionManager, _idLineaMailing );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return tmp;
		}


		#endregion

		#region GetAll derived

		#region GetAll

		#endregion

		#region Interface implementation (IEntityFacadeModel)
		
		public IList Get()
		{
			// The result is returned as a non-generic IList. It is null if GetAll swallowed an
			// exception.
			return GetAll();
		}
		#endregion Interface implementation
		
		#endregion GetAll
		
		#region Interface implementation (IEntityServiceAdv)
		
		public virtual object Add()
		{
			// New instances come from AppService.Create rather than the factory above.
			return AppService.Create<LineaMailing>();
		}
	
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a LineaMailing.
			Save((LineaMailing)entity);
		}
	
		public bool DeleteEntity(object entity)
		{
			// The cast throws for objects of any other type. A null entity reaches Delete as null.
			return Delete((LineaMailing)entity);
		}

		public virtual void Cancel(object entity)
		{
			// Cancelling is passed to AppService for any object, with no check that it is a
			// LineaMailing.
			AppService.CancelInstance(entity);	
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key gives null with no database access.
			if(key == null)
				return null;

			// Only a boxed long takes this path. A boxed int such as 42 is not Int64 and goes
			// through the text parse below.
			if(key is Int64)
				return GetByIdLineaMailing((long)key);
				
			Int64 tmp;
			// Any other key is parsed from its text: "42" or an int 42 looks up row 42, while
			// "abc" or "4.2" returns null.
			if(Int64.TryParse(key.ToString(), out tmp))
				return GetByIdLineaMailing(tmp);
				
			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection param = new SqlFilterParameterCollection();
			// The where clause is placed in FilterExpression as given, and no parameters are added
			// to the collection.
			param.FilterExpression = whereClause;
			return Find(param, orderBy);
		}

		public Type GetEntityType()
		{
			return typeof(LineaMailing);
		}

		#endregion Interface implementation

		#region GetAll

		/// <summary> 
		///     Gets All rows from the underlying provider.
		/// </summary>
		/// <returns><see cref="TList&lt;LineaMailing&gt;"/> class.</returns>
		public override TList<LineaMailing> GetAll()
		{
			TList<LineaMailing> tmp = null;

			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out provider);
				// All rows are read with no filter or paging.
				tmp = provider.LineaMailingProvider.GetAll(transactionManager);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}
			
			return tmp;

		}

		public virtual TList<LineaMailing> Find(string whereClause)
		{
			// If Search returns null after a swallowed exception, the cast yields null rather than
			// throwing.
			return (TList<LineaMailing>)Search(whereClause, null);
		}
		
		public virtual TList<LineaMailing> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		public virtual TList<LineaMailing> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;        
			TList<LineaMailing> entityList = null;
            
			SqlNetTiersProvider provider = null;
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
                // A null orderBy leaves the ordering to the provider.
                entityList = provider.LineaMailingProvider.Find(transactionManager, parameters, orderBy);
            }
            catch (Exception _ex)
            {
                HandleTransactionRollback(transactionManager);
                if (DomainUtil.HandleException(_ex, layerExceptionPolicy))
                    throw;
            }

            return entityList;
		}

		#endregion
		
		#region Insert methods

		/// <summary>
		///		Inserts a <see cref="LineaMailing"/> instance into the datasource using the
		///		underlying provider
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		///		<para>
		///			After inserting into the datasource, this instance is 'loaded' with the
		///			current values from the datasource.
		///		</para>
		/// </remarks>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Insert(LineaMailing entity)
		{
			bool _rtn = false;

			bool _isTxn = false;
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				_rtn = provider.LineaMailingProvider.Insert(transactionManager, entity);
				// The sync notice is sent after the provider insert but before the commit, inside
				// the same try. If Sync throws, the catch rolls back the insert, so the row and
				// the notice succeed or fail together. The null-conditional call skips the notice
				// when no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				
				// The commit must stay last, so that a failure in either the insert or the sync
				// call still reaches the rollback in the catch.
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return _rtn;
		}

		/// <summary>
		///		Inserts a <see cref="TList&lt;LineaMailing&gt;"/> collection into the datasource using the 
		///		underlying provider.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaMailing&gt;"/> instance.</param>
		/// <remarks>
		///		After inserting into the datasource, the <see cref="TList&lt;LineaMailing&gt;"/> collection object
		///		is persisted with the current values from the datasource.
		///	</remarks>
		public virtual TList<LineaMailing> Insert(TList<LineaMailing> entityCollection)
		{
			bool _isTxn = false;			
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				// The collection is copied into a List<EntityBase> before the provider call
				// because Sync takes base entities. The list holds the same references, so the
				// notice sees any values the provider loads back. An empty collection gives an
				// empty list, and Sync is still called.
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase  _entity in entityCollection)
				{
					entities.Add(_entity);
				}
				
				// The provider's return value is ignored. The method always returns the collection
				// it was given, including after a swallowed failure.
				provider.LineaMailingProvider.Insert(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}	

			return entityCollection;
		}
		#endregion
	
		#region Update methods

		/// <summary>
		///		Updates an <see cref="LineaMailing"/> instance in the datasource.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		///		<para>
		///			After updating in the datasource, this instance is 'loaded' with the
		///			current values from the datasource.
		///		</para>			
		///	</remarks>
		///	<returns>True if operation is successful else false.</returns>
		public override bool Update(LineaMailing entity)
		{
			bool _rtn = false;

			bool _isTxn = false;
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				_rtn = provider.LineaMailingProvider.Update(transactionManager, entity);
				// This follows the same order as Insert: provider, then sync, then commit, so a
				// sync failure undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return _rtn;
		}

		/// <summary>
		///		Updates a <see cref="TList&lt;LineaMailing&gt;"/> collection in the datasource using the underlying provider.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaMailing&gt;"/>  instance.</param>
		/// <remarks>
		///		After updating in the datasource, the <see cref="TList&lt;LineaMailing&gt;"/> collection object is persisted with the
		///		current values from the datasource.
		///	</remarks>
		public virtual TList<LineaMailing> Update(TList<LineaMailing> entityCollection)
		{
			bool _isTxn = false;			
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase  _entity in entityCollection)
				{
					entities.Add(_entity);
				}
				
				provider.LineaMailingProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}	

			return entityCollection;
		}

		#endregion
		
		#region Save methods

		/// <summary>
		///		Saves an <see cref="LineaMailing"/> instance from the datasource using the
		///		underlying provider.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		///		<para>
		///			After updating in the datasource, this instance is 'loaded' with the
		///			current values from the datasource.
		///		</para>
		///		<para>
		///			The entity is returned as a convenience.
		///		</para>
		/// </remarks>
		/// <returns>
		///		<see cref="LineaMailing"/> instance.
		/// </returns>
		public override LineaMailing Save(LineaMailing entity)
		{
			bool _isTxn = false;			
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				provider.LineaMailingProvider.Save(transactionManager, entity);
				// The notice is always "Update", whether the provider inserted or updated the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			
			// The same instance is returned even when the save failed and the exception was
			// swallowed, so the return value does not show success.
			return entity;
		}

		/// <summary>
		///		Saves a <see cref="TList&lt;LineaMailing&gt;"/> collection in the datasource using the
		///		underlying provider.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaMailing&gt;"/> instance.</param>
		/// <remarks>
		///		After updating in the datasource, the <see cref="TList&lt;LineaMailing&gt;"/> collection is
		///		persisted with the current values from the datasource.
		///	</remarks>
		public virtual TList<LineaMailing> Save(TList<LineaMailing> entityCollection)
		{
			bool _isTxn = false;			
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase  _entity in entityCollection)
				{
					entities.Add(_entity);
				}
				
				provider.LineaMailingProvider.Save(transactionManager, entityCollection);
				// Every entity in the collection is reported as "Update", whatever the provider
				// did with each one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}	

			return entityCollection;
		}

		#endregion
		#region Delete Methods

		/// <summary>
		///  Deletes a <see cref="LineaMailing"/> instance from the datasource.
		/// </summary>
		/// <param name="entity"></param>
		/// <remarks>
		/// 	<para>
		/// 		The delete method will delete the underlying row from the datasource.
		/// 	</para>
		/// 	<para>
		/// 		This method is a wrapper for the Delete methods and is added for completeness and convenience.
		/// 	</para>
		/// </remarks>
		/// <returns>True if operation is successful else false.</returns>
		public override bool Delete(LineaMailing entity)
		{
			bool _rtn = false;

			bool _isTxn = false;
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				_rtn = provider.LineaMailingProvider.Delete(transactionManager, entity);
				// The notice is sent after the provider delete and before the commit. A sync
				// failure therefore rolls the delete back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			

			return _rtn;	
		}

		/// <summary>
		///		Deletes a <see cref="TList&lt;LineaMailing&gt;"/> collection in the datasource using the
		///		underlying provider.
		/// </summary>
		/// <param name="entityCollection">The <see cref="TList&lt;LineaMailing&gt;"/> instance.</param>
		/// <returns>The <see cref="TList&lt;LineaMailing&gt;"/> collection that was passed in.</returns>
		public virtual TList<LineaMailing> Delete(TList<LineaMailing> entityCollection)
		{
			bool _isTxn = false;			
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				List<EntityBase> entities = new List<EntityBase>();
				foreach (EntityBase  _entity in entityCollection)
				{
					entities.Add(_entity);
				}
				
				provider.LineaMailingProvider.Delete(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}	

			return entityCollection;
		}

		/// <summary>
		///  Deletes a <see cref="LineaMailing"/> instance from the datasource.
		/// </summary>
		/// <remarks>
		/// 	<para>
		/// 		The delete method will delete the underlying row from the datasource.
		/// 	</para>
		/// 	<para>
		/// 		This method is a wrapper for the Delete methods and is added for completeness and convenience.
		/// 	</para>
		/// </remarks>
		/// <param name="key"><see cref="LineaMailingKey"/> instance that is the key to delete by.</param>
		/// <returns>True if operation is successful else false.</returns>
		public bool Delete(LineaMailingKey key)
		{
			// This overload dereferences the key, so a null key throws.
			return Delete(key.IdLineaMailing);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaMailing"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaMailing)
		{
			bool _rtn = false;		

			bool _isTxn = false;
			TransactionManager transactionManager = null;			
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				// Deleting by id runs in its own committed transaction when one was started here.
				_rtn = provider.LineaMailingProvider.Delete(transactionManager, _idLineaMailing);
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}			
			
			return _rtn;
		}

		#endregion Delete Methods
	
		#region Custom Methods

				
		/// <summary>
		///  DeepLoad By IdMailing method
		/// </summary>
		/// <param name="_idMailing"></param>
		/// <param name="deep">if true, a deep-load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <returns>The <see cref="TList&lt;LineaMailing&gt;"/></returns>
		public virtual TList<LineaMailing> DeepLoadByIdMailing(int _idMailing, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TList<LineaMailing> _tmp;
			bool isTransaction = ConnectionScope.Current.HasTransaction;

			_tmp = GetByIdMailing(_idMailing);
			
			// A null result, from a swallowed read failure, skips the deep load and is returned as
			// null.
			if(_tmp != null) 
				DeepLoad(_tmp, deep, deepLoadType, childTypes);

			return _tmp;
		}				
				
		/// <summary>
		///  DeepLoad By IdLineaMailing method
		/// </summary>
		/// <param name="_idLineaMailing"></param>
		/// <param name="deep">if true, a deep-load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <returns>The <see cref="LineaMailing"/></returns>
		public virtual LineaMailing DeepLoadByIdLineaMailing(long _idLineaMailing, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			LineaMailing _tmp;
			bool isTransaction = ConnectionScope.Current.HasTransaction;

			_tmp = GetByIdLineaMailing(_idLineaMailing);
			
			// If no row has this id or the read failed, null is returned and no deep load is
			// attempted.
			if(_tmp != null) 
				DeepLoad(_tmp, deep, deepLoadType, childTypes);

			return _tmp;
		}				
				
		#region DeepLoad Methods
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaMailing"/> instance</param>		
		public virtual void DeepLoad(LineaMailing entity)
		{
			// The defaults are a shallow load that includes children, with no child types named.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
	
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaMailing"/> instance</param>		
		/// <param name="deep">
		///		<c>True</c> to deep load the child property collections; otherwise <c>False</c>
		///	</param>
		public virtual void DeepLoad(LineaMailing entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
		
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// 	Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="LineaMailing"/> instance</param>		
		/// <param name="deep">
		///		<c>True</c> to deep load the child property collections; otherwise <c>False</c>
		///	</param>
		/// <param name="deepLoadType">
		///		<see cref="DeepLoadType"/>Type used for deep loading collection objects.</param>
		/// <param name="childTypes">
		/// 	<see cref="System.Type">Types</see> of property collections to deep load.
		///     <para>CAUTION: Use this signature with care since it will not load any property that is gonna cause an infinite loop.</para>
		/// </param>
		#region DeepLoad Overload
		
		public virtual void DeepLoad(LineaMailing entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				// Deep loading runs in the caller's transaction context. Failures roll back and
				// follow the same swallow-or-rethrow rule as the reads.
				provider.LineaMailingProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}
		}

		#endregion

		/// <summary>
		///		Deep Load the <see cref="LineaMailing"/> object without DeepSession
		///	</summary>
		/// <param name="entityCollection">
		///		Collection of <see cref="LineaMailing"/> instance
		///	</param>		
		public virtual void DeepLoad(TList<LineaMailing> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
	
		/// <summary>
		///		Deep Load the <see cref="LineaMailing"/> object without DeepSession
		///	</summary>
		/// <param name="entityCollection">
		///		Collection of <see cref="LineaMailing"/> instance
		///	</param>		
		/// <param name="deep">if true, a deep-load.</param>
		public virtual void DeepLoad(TList<LineaMailing> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}	
				
		/// <summary>
		///		Deep Load the <see cref="LineaMailing"/> object without DeepSession, with deep loading children of specified types
		/// </summary>
		/// <param name="entityCollection">
		///		Collection of <see cref="LineaMailing"/> instance
		///	</param>		
		/// <param name="deep">if true, a deep-load.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Types of the child.</param>
		#region DeepLoad Overload
		
		public override void DeepLoad(TList<LineaMailing> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.LineaMailingProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}
		}
		
		#endregion
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="LineaMailing"/> instance. 
		/// 	<remarks>
		///		<para>With transaction support.</para>
		/// </remarks>
		/// </summary>
		/// <param name="entity"><see cref="LineaMailing"/> instance</param>	
		/// <returns>Success Flag</returns>	
		public override bool DeepSave(LineaMailing entity)
		{
			// The default is to include children with no child types restricted.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
				
		/// <summary>
		/// 	Deep Save the entire object graph of the <see cref="LineaMailing"/> instance.
		/// 	<remarks>
		///		<para>With transaction support.</para>
		/// </remarks>
		/// </summary>
		/// <param name="entity"><see cref="LineaMailing"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <returns>Success Flag</returns>
		#region DeepSave Overload
		public override bool DeepSave(LineaMailing entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _rtn = false;

			bool _isTxn = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				// Deep save commits through the same flag as the other writes. It sends no sync
				// notice from this method.
				_rtn = provider.LineaMailingProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}
			
			return _rtn;
		}				
		#endregion
		
		/// <summary>
		/// 	Deep Saves the <see cref="TList&lt;LineaMailing&gt;"/> instance. 
		/// 	<remarks>
		///		<para>With transaction support.</para>
		/// </remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;LineaMailing&gt;"/> instance</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<LineaMailing> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		///		Deep Saves the <see cref="LineaMailing"/> instance. 
	/// 	<remarks>
	///		<para>With transaction support.</para>
	/// </remarks>
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaMailing"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Types of the child.</param>
		/// <returns>Success Flag</returns>
		#region DeepSave Overload
		public override bool DeepSave(TList<LineaMailing> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool _rtn = false;

			bool _isTxn = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _isTxn, out provider);
				// The success flag stays false if the provider throws and the exception is
				// swallowed.
				_rtn = provider.LineaMailingProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, _isTxn);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( transactionManager );
				if ( DomainUtil.HandleException( _ex, layerExceptionPolicy ) ) throw;
				
			}

			return _rtn;
		}
		#endregion
		
		#endregion

		#endregion Custom Methods
		
	} // end class
} // end namespace
