using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
		
namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// Service for <see cref="VisitaContacto"/> entities.
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public class VisitaContactoServiceBase : ServiceBase<VisitaContacto, VisitaContactoKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the VisitaContactoServiceBase class.
		/// </summary>
		public VisitaContactoServiceBase()
		{ 
		}		
		#endregion Constructors
		
		#region Factory Methods
		/// <summary>
		/// The static factory method for the <see cref="VisitaContacto"/> class.
		/// </summary>
		/// <param name="_idVisitaContacto"></param>
		/// <param name="_idSysEmpresa"></param>
		/// <param name="_idEmpleado"></param>
		/// <param name="_idContacto"></param>
		/// <param name="_idDepartamento"></param>
		/// <param name="_fechaEntrada"></param>
		/// <param name="_fechaSalida"></param>
		/// <param name="_motivoVisita"></param>
		/// <param name="_razonSocial"></param>
		/// <param name="_recurso"></param>
		/// <returns>A new <see cref="VisitaContacto"/> instance.</returns>
		public static VisitaContacto CreateVisitaContacto(int _idVisitaContacto, System.Nullable<System.Int64> _idSysEmpresa, System.String _idEmpleado, System.Nullable<System.Int64> _idContacto, System.String _idDepartamento, System.DateTime _fechaEntrada, System.Nullable<System.DateTime> _fechaSalida, System.String _motivoVisita, System.String _razonSocial, System.String _recurso)
		{
			// Copies the arguments onto a fresh entity without touching the database;
			// IdVisitaContacto is set as given, so a later Insert decides whether that value or a
			// generated key is kept.
			VisitaContacto item = new VisitaContacto();
			item.IdVisitaContacto = _idVisitaContacto;
			item.IdSysEmpresa = _idSysEmpresa;
			item.IdEmpleado = _idEmpleado;
			item.IdContacto = _idContacto;
			item.IdDepartamento = _idDepartamento;
			item.FechaEntrada = _fechaEntrada;
			item.FechaSalida = _fechaSalida;
			item.MotivoVisita = _motivoVisita;
			item.RazonSocial = _razonSocial;
			item.Recurso = _recurso;
			return item;
		} //End method		
		#endregion Factory Methods
				
		#region Override Methods Key
		
		/// <summary>
		/// Gets a record by the specified composite key.
		/// </summary>
		/// <param name="key">VisitaContactoKey key.</param>
		/// <returns>Returns an instance/row of data if found, null otherwise.</returns>
		public override VisitaContacto Get(VisitaContactoKey key)
		{
			// Only IdVisitaContacto is read from the key, so the composite key behaves as a
			// single-column primary key here.
			return GetByIdVisitaContacto(key.IdVisitaContacto );
		} //End method
		#endregion Override Methods Key
				
		#region Virtual Get By Methods Called
		
		/// <summary>
		///	Gets rows from the datasource based on the IdContacto index.
		/// </summary>
		/// <returns>Returns a list of <see cref="VisitaContacto"/> objects.</returns>
		public virtual TList<VisitaContacto> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			TList<VisitaContacto> rows = null;

			try
			{
				// Every read obtains the transaction manager and provider the same way, so a read
				// issued inside an open connection scope joins that scope's transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// The provider result is wrapped in a new TList, so callers receive their own list
				// object rather than the provider's.
				rows = new TList<VisitaContacto>(provider.VisitaContactoProvider.GetByIdContacto(transactionManager, _idContacto));
		
				return rows;		
			}
			catch(Exception ex)
			{
				// A failed read still rolls back, which also undoes earlier work in an enclosing
				// transaction.
				HandleTransactionRollback(transactionManager);
				// The exception is rethrown only when the layer policy asks for it; otherwise the
				// method falls through and returns null.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Reached only when an exception was swallowed by the policy, so null here means
			// failure, not "no rows".
			return null;
		} //End method
		
		/// <summary>
		///	Gets rows from the datasource based on the IdDepartamento index.
		/// </summary>
		/// <returns>Returns a list of <see cref="VisitaContacto"/> objects.</returns>
		public virtual TList<VisitaContacto> GetByIdDepartamento(System.String _idDepartamento)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			TList<VisitaContacto> rows = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			
				rows = new TList<VisitaContacto>(provider.VisitaContactoProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
		
				return rows;		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} //End method
		
		/// <summary>
		///	Gets rows from the datasource based on the IdEmpleado index.
		/// </summary>
		/// <returns>Returns a list of <see cref="VisitaContacto"/> objects.</returns>
		public virtual TList<VisitaContacto> GetByIdEmpleado(System.String _idEmpleado)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			TList<VisitaContacto> rows = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			
				rows = new TList<VisitaContacto>(provider.VisitaContactoProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
		
				return rows;		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} //End method
		
		/// <summary>
		///	Gets rows from the datasource based on the IdSysEmpresa index.
		/// </summary>
		/// <returns>Returns a list of <see cref="VisitaContacto"/> objects.</returns>
		public virtual TList<VisitaContacto> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			TList<VisitaContacto> rows = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			
				rows = new TList<VisitaContacto>(provider.VisitaContactoProvider.GetByIdSysEmpresa(transactionManager, _idSysEmpresa));
		
				return rows;		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} //End method
		
		#endregion Virtual Get By Methods Called
		
		#region Virtual Get By Methods
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <returns>Returns an instance of <see cref="VisitaContacto"/> class.</returns>
		public virtual VisitaContacto GetByIdVisitaContacto(int _idVisitaContacto)
		{
			VisitaContacto item = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);			
				// Null is returned both when no row has this key and when an exception was
				// swallowed by the policy.
				item = provider.VisitaContactoProvider.GetByIdVisitaContacto(transactionManager, _idVisitaContacto);
		
				return item;		
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} //End method
		#endregion Virtual Get By Methods		
		
		#region IEntityServiceModel Members
		#region IEntityServiceModelByKey Members
		/// <summary>
		/// Gets all records. 
		/// </summary>
		/// <returns>IList of entities.</returns>
		public IList Get()
		{
			return GetAll();
		} //End method
		
		/// <summary>
		/// Creates a new entity of type <see cref="VisitaContacto"/>.
		/// </summary>
		/// <returns>The new entity.</returns>
		public virtual object Add()
		{	
			// The entity comes from AppService rather than "new", so any creation hooks registered
			// there apply.
			return AppService.Create<VisitaContacto>();
		} //End method
		
		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The entity to save.</param>
		public void SaveEntity(object entity)
		{
			// Throws InvalidCastException if the object is not a VisitaContacto; no type check is
			// made first.
			Save((VisitaContacto)entity);
		} //End method
		
		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The entity to delete.</param>
		/// <returns><c>true</c> if the entity was deleted; otherwise <c>false</c>.</returns>
		public bool DeleteEntity(object entity)
		{
			return Delete((VisitaContacto)entity);
		} //End method
		
		/// <summary>
		/// Cancels any changes to the specified entity.
		/// </summary>
		/// <param name="entity">The entity whose changes are cancelled.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		} //End method
		#endregion IEntityServiceModelByKey Members		

		#region IEntityServiceModelByPrimaryKey Members
		/// <summary>
		/// Gets the entity by the primary keys.
		/// </summary>
		/// <param name="key">The primary key value.</param>
		/// <returns>The entity if found; otherwise null.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null instead of an exception.
			if (key == null) return null;
			// A boxed int is used directly; any other type goes through its string form, so "42"
			// or a long of 42 also find row 42.
			if (key is int)
			{ 
				return GetByIdVisitaContacto((int)key);
			}
			else 
			{	
				int retKey;
				// Text that does not parse as an int (including values outside the int range)
				// falls through and returns null.
				if (int.TryParse(key.ToString(), out retKey)) return GetByIdVisitaContacto(retKey);
				
			}
			
			return null;
		} //End method
		
		/// <summary>
		/// Search records matching the specified where and order criteria clause.
		/// </summary>
		/// <param name="whereClause">WHERE clause, optional.</param>
		/// <param name="orderBy">ORDER BY clause, optional.</param>
		/// <returns>An IList collection of entities.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection parameters;
			parameters = new SqlFilterParameterCollection();
			// The whereClause string is passed on as the filter expression without checking or
			// escaping here.
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		} //End method		
		
		/// <summary>
		/// Gets the entity type managed by this service.
		/// </summary>
		/// <returns>The <see cref="VisitaContacto"/> type.</returns>
		public Type GetEntityType()
		{
			return typeof (VisitaContacto);
		} //End method
		#endregion IEntityServiceModelByPrimaryKey Members
		#endregion IEntityServiceModel Members
		
		#region Virtual GetAll Methods

		/// <summary>
		/// 	Gets All VisitaContacto objects.
		/// </summary>
		/// <returns>TList&lt;VisitaContacto&gt; containing all VisitaContacto objects.</returns>
		public override TList<VisitaContacto> GetAll()
		{
			TList<VisitaContacto> entityList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = provider.VisitaContactoProvider.GetAll(transactionManager);

				return entityList;
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} //End method

		#endregion
		
		#region Virtual Find Methods (Wrappers)

		#region Find

		/// <summary>
		/// Gets all records matching the specified search criteria.
		/// </summary>
		/// <param name="whereClause">WHERE clause, optional.</param>
		/// <returns>An IList collection of entities.</returns>
		public virtual TList<VisitaContacto> Find(string whereClause)
		{
			// Search returns IList, so "as" gives null if Find ever returned a different list
			// type, or if an exception was swallowed.
			return Search(whereClause, null) as TList<VisitaContacto>;
		} //End method
		
		/// <summary>
		/// Gets all records matching the specified search criteria.
		/// </summary>
		/// <param name="parameters"><see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>.</param>
		/// <returns>An IList collection of entities.</returns>
		public virtual TList<VisitaContacto> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		} //End method

		/// <summary>
		/// Gets all records matching the specified search criteria and sort order.
		/// </summary>
		/// <param name="parameters"><see cref="Obvobex.Altrix.Data.SqlFilterParameterCollection"/>.</param>
		/// <param name="orderBy">ORDER BY clause, optional.</param>
		/// <returns>An IList collection of entities.</returns>
		public virtual TList<VisitaContacto> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<VisitaContacto> entityList = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				entityList = provider.VisitaContactoProvider.Find(transactionManager, parameters, orderBy);

				return entityList;				
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return null;
		} //End method

		#endregion
		#endregion
		
		#region Virtual Insert Methods

		/// <summary>
		/// 	Inserts a VisitaContacto object into the database.
		/// </summary>
		/// <param name="entity">VisitaContacto object to insert.</param>
		public override bool Insert(VisitaContacto entity)
		{
			bool returnValue = false;
			
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			try
			{
				SqlNetTiersProvider provider;
				// This overload also reports whether the call opened its own transaction, so
				// commit happens only when this method owns it.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				returnValue = provider.VisitaContactoProvider.Insert(transactionManager, entity);
				
				// Sync runs before commit and inside the try, so a failing sync rolls back the
				// insert; when no ISyncService is registered the "?." skips it.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				
				// Commits only if this call started the transaction; an outer caller's transaction
				// stays open for that caller to commit.
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			// False either when the provider reports no insert or when an exception was swallowed
			// by the policy.
			return returnValue;
		} //End method
		
		/// <summary>
		/// 	<para>Inserts multiple rows into the database in a single transaction.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> collection to insert.</param>
		/// <returns>The inserted collection.</returns>
		/// <remarks>After insert, the PrimaryKey property of each item will be updated with the new key generated.</remarks>
		public virtual TList<VisitaContacto> Insert(TList<VisitaContacto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				// The items are copied into a List of EntityBase before the insert because Sync
				// takes that type, not TList.
				var list = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					list.Add(entity);
				}
				
				// All rows go through one provider call within the same transaction, so a failure
				// rolls back the whole batch.
				provider.VisitaContactoProvider.Insert(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Insert");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The same collection is returned even after a swallowed failure, so callers cannot
			// tell success from the return value.
			return entityCollection;
		} //End method
		#endregion
		
		#region Virtual Update Methods

		/// <summary>
		/// 	Updates an existing VisitaContacto object.
		/// </summary>
		/// <param name="entity">The VisitaContacto object to update.</param>
		public override bool Update(VisitaContacto entity)
		{
			bool returnValue = false;
			
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				returnValue = provider.VisitaContactoProvider.Update(transactionManager, entity);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		} //End method
		
		/// <summary>
		/// 	<para>Updates multiple rows in the database in a single transaction.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> collection to update.</param>
		/// <returns>The updated collection.</returns>
		public virtual TList<VisitaContacto> Update(TList<VisitaContacto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				var list = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					list.Add(entity);
				}
				
				provider.VisitaContactoProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		} //End method		

		#endregion

		#region Virtual Save Methods
		/// <summary>
		/// 	Saves the specified VisitaContacto object.
		/// </summary>
		/// <param name="entity">VisitaContacto object.</param>
		/// <returns>The saved entity.</returns>
		public override VisitaContacto Save(VisitaContacto entity)
		{
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				provider.VisitaContactoProvider.Save(transactionManager, entity);
				
				// Save reports "Update" to sync even when the provider inserts a new row.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entity;
		} //End method
		
		/// <summary>
		/// 	<para>Saves multiple rows in the database in a single transaction.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> collection to save.</param>
		/// <returns>The saved collection.</returns>
		public virtual TList<VisitaContacto> Save(TList<VisitaContacto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				var list = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					list.Add(entity);
				}
				
				provider.VisitaContactoProvider.Save(transactionManager, entityCollection);
				
				// The whole batch is reported as "Update" regardless of which rows were inserted
				// or updated.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Update");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		} //End method		

		#endregion
		
		#region Virtual Delete Methods

		/// <summary>
		/// 	Deletes a VisitaContacto object from the database using a VisitaContacto object.
		/// </summary>
		/// <param name="entity">VisitaContacto object to delete.</param>
		/// <returns><c>true</c> if operation is successful; otherwise, <c>false</c>.</returns>
		public override bool Delete(VisitaContacto entity)
		{
			bool returnValue = false;
			
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Sync below sees the entity after the provider's delete call has run.
				returnValue = provider.VisitaContactoProvider.Delete(transactionManager, entity);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		} //End method
		
		/// <summary>
		/// 	<para>Deletes a list of <see cref="VisitaContacto"/> objects.</para>
		/// 	<para>All deletes are committed in a single transaction so all deletes
		/// will be rolled back should an exception is raised during the transaction process.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> collection to delete.</param>
		/// <returns>The deleted collection.</returns>
		public virtual TList<VisitaContacto> Delete(TList<VisitaContacto> entityCollection)
		{
			bool isTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);

				var list = new List<EntityBase>();
				foreach(var entity in entityCollection)
				{
					list.Add(entity);
				}
				
				provider.VisitaContactoProvider.Delete(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(list, "Delete");
				
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		} //End method

		/// <summary>
		/// 	Deletes a VisitaContacto object from the database using the primary key.
		/// </summary>
		/// <param name="key"><see cref="VisitaContactoKey"/> object to delete.</param>
		/// <remarks>Both methods <see cref="Delete(VisitaContacto entity)"/> and <see cref="Delete(VisitaContactoKey key)"/>
		/// can be used interchangeably for the purpose of deleting the item.</remarks>
		public bool Delete(VisitaContactoKey key)
		{
			// Forwards only IdVisitaContacto to the int overload.
			return Delete(key.IdVisitaContacto);
		} //End method

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idVisitaContacto">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(int _idVisitaContacto)
		{
			bool returnValue = false;
			
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			try
			{
				SqlNetTiersProvider provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Unlike the other write methods, this delete by key makes no Sync call, so the
				// change is not reported for synchronisation.
				returnValue = provider.VisitaContactoProvider.Delete(transactionManager, _idVisitaContacto);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		} //End method


		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Gets a row by its primary key and deep loads it.
		/// </summary>
		/// <param name="_idVisitaContacto">Primary Key.</param>
		/// <param name="deep">If true, all tasks child objects will be deep loaded.</param>
		/// <param name="deepLoadType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Type of objects that will be included when performing a custom deep load operation.</param>
		public virtual VisitaContacto DeepLoadByIdVisitaContacto(int _idVisitaContacto, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// Read but never used; the lookup and deep load below each set up their own
			// transaction handling.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			VisitaContacto entity = GetByIdVisitaContacto(_idVisitaContacto);
			
			// An unknown key returns null without attempting a deep load.
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			return entity;
		} //End method		

		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable.DeepLoad(DeepLoadType, System.Type[])"/> method.
		/// </summary>
		/// <param name="entity">VisitaContacto object.</param>
		public virtual void DeepLoad(VisitaContacto entity)
		{
			// Deep is false and no child types are named, so only the default IncludeChildren
			// behaviour of the provider applies.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} //End method		
	
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable.DeepLoad(DeepLoadType, System.Type[])"/> method.
		/// </summary>
		/// <param name="entity">VisitaContacto object.</param>
		/// <param name="deep">If true, all child objects will be deep loaded.</param>
		public virtual void DeepLoad(VisitaContacto entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} //End method		

		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable.DeepLoad(Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/> method.
		/// </summary>
		/// <param name="entity"><see cref="VisitaContacto"/> object.</param>
		/// <param name="deep">If true, all tasks child objects will be deep loaded.</param>
		/// <param name="deepLoadType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Type of objects that will be included when performing a custom deep load operation.</param>
		public virtual void DeepLoad(VisitaContacto entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				// Uses the overload without isTransaction and never commits, because loading does
				// not write.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.VisitaContactoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);							
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		} //End method		

		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable.DeepLoad(Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/> method.
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> object.</param>
		public virtual void DeepLoad(TList<VisitaContacto> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} //End method		
	
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable.DeepLoad(Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/> method.
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> object.</param>
		/// <param name="deep">If true, all child objects will be deep loaded.</param>
		public virtual void DeepLoad(TList<VisitaContacto> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		} //End method		

		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable.DeepLoad(Obvobex.Altrix.Data.DeepLoadType, System.Type[])"/> method.
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> object.</param>
		/// <param name="deep">If true, all child objects will be deep loaded.</param>
		/// <param name="deepLoadType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Type of objects that will be included when performing a custom deep load operation.</param>
		public override void DeepLoad(TList<VisitaContacto> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				provider.VisitaContactoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);							
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		} //End method		

		#endregion	
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the VisitaContacto object with criteria based of a VisitaContacto object.
		/// </summary>
		/// <param name="entity"><see cref="VisitaContacto"/> object.</param>
		/// <returns><c>true</c> if operation completed successfully; otherwise <c>false</c>.</returns>
		public override bool DeepSave(VisitaContacto entity)
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		} //End method	
		  	
		/// <summary>
		/// Deep Save the entire object graph of the VisitaContacto object with criteria based of a VisitaContacto object.
		/// </summary>
		/// <param name="entity"><see cref="VisitaContacto"/> object.</param>
		/// <param name="deepSaveType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Type of objects that will be included when performing a custom deep save operation.</param>
		/// <returns><c>true</c> if operation completed successfully; otherwise <c>false</c>.</returns>
		public override bool DeepSave(VisitaContacto entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			bool result = false;
			
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				// Deep saves make no Sync call, so changes saved this way are not reported for
				// synchronisation.
				result = provider.VisitaContactoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		} //End method		

		/// <summary>
		/// Deep Save the entire object graph of the VisitaContacto object with criteria based of a VisitaContacto object.
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> collection.</param>
		/// <returns><c>true</c> if operation completed successfully; otherwise <c>false</c>.</returns>
		public virtual bool DeepSave(TList<VisitaContacto> entityCollection)		
		{
			// Defaults to IncludeChildren with no child types listed.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);			
		} //End method	

		/// <summary>
		/// Deep Save the entire object graph of the VisitaContacto object with criteria based of a VisitaContacto object.
		/// </summary>
		/// <param name="entityCollection"><see cref="VisitaContacto"/> collection.</param>
		/// <param name="deepSaveType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Type of objects that will be included when performing a custom deep save operation.</param>
		/// <returns><c>true</c> if operation completed successfully; otherwise <c>false</c>.</returns>
		public override bool DeepSave(TList<VisitaContacto> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
			TransactionManager transactionManager = null;
			bool isTransaction = false;
			bool result = false;
			
			SqlNetTiersProvider provider = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTransaction, out provider);
				result = provider.VisitaContactoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, isTransaction);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		} //End method		
		
		#endregion
	} //End Class
} //End namespace
