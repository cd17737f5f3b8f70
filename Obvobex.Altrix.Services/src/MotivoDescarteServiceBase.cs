using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.ComponentModel;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	/// <summary>
	///		Service base class that represents the Biz Logic for the <see cref="MotivoDescarte"/> object.
	/// </summary>
	[DataObject(true)] 
	[CLSCompliant(true)]
	public class MotivoDescarteServiceBase : ServiceBase<MotivoDescarte, MotivoDescarteKey>, IEntityServiceModel
	{
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the  MotivoDescarteServiceBase class.
		/// </summary>
		public MotivoDescarteServiceBase()
		{
		}
		#endregion Constructors

		// For strong typing in ASP.NET 2.0
		/// <summary>
		///		Create an instance
		/// </summary>
		/// <param name="_idMotivoDescarte"> </param>
		/// <param name="_motivoDescarte"> </param>
		/// <returns>MotivoDescarte</returns>		
		public static MotivoDescarte CreateMotivoDescarte(int _idMotivoDescarte, string _motivoDescarte)
		{
			// Builds the entity in memory only. Nothing is read from or written to the database,
			// and no sync notification is sent.
			MotivoDescarte entity = new MotivoDescarte();
			entity.IdMotivoDescarte = _idMotivoDescarte;
			entity.MotivoDescarte = _motivoDescarte;
		return entity;
		}

		#region Get By Index Functions
		/// <summary>
		///	Gets a record from the Altrix.MOTIVO_DESCARTE table through the unique index IX_MOTIVO_DESCARTE
		/// </summary>
		/// <param name="key">MotivoDescarte key</param>
		/// <returns>Entity instance</returns>		
		public override MotivoDescarte Get(MotivoDescarteKey key)
		{
			// Only IdMotivoDescarte is taken from the key. A null key throws
			// NullReferenceException here, before any transaction is set up.
			return GetByIdMotivoDescarte(key.IdMotivoDescarte);
		}
		
		/// <summary>
		///	Gets a record from the Altrix.MOTIVO_DESCARTE table through the unique index IX_MOTIVO_DESCARTE
		/// </summary>
		/// <param name="_idMotivoDescarte"></param>
		/// <returns>MotivoDescarte instance if found else a null reference</returns>
		public virtual MotivoDescarte GetByIdMotivoDescarte(int _idMotivoDescarte)
		{
	
			MotivoDescarte entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Read path: this overload does not return an ownership flag, and no commit
				// follows. The transaction is only touched again, through rollback, when the
				// provider call fails.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				entity = _provider.MotivoDescarteProvider.GetByIdMotivoDescarte(transactionManager, _idMotivoDescarte);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				// HandleException decides by policy whether to rethrow. When it returns false the
				// error is swallowed, and the caller gets null exactly as if no row matched.
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}
			return entity;
		}
#endregion Get By Index Functions

		#region IEntityServiceModel
		/// <summary>
		/// Gets a collection of all Entities.
		/// </summary>
		/// <returns><see cref="IList"/> The IList instance.</returns>
		public IList Get()
		{
			// Non-generic view of GetAll for IEntityServiceModel callers. It returns the same
			// TList instance, so edits to it affect that list.
			return this.GetAll();
		}

		/// <summary>
		/// Adicionar
		/// </summary>
		/// <returns><see cref="object"/>Nova Entidade.</returns>
		public virtual object Add()
		{
			// Creates a fresh entity through AppService rather than with new. Nothing is persisted
			// until SaveEntity or Insert is called.
			return AppService.Create<MotivoDescarte>();
		}

		/// <summary>
		/// Salvar entidade
		/// </summary>
		/// <param name="entity">Entity</param>
		public void SaveEntity(object entity)
		{	
			// Any object that is not a MotivoDescarte fails this cast with InvalidCastException
			// before Save starts a transaction.
			this.Save((MotivoDescarte)entity);
		}

		/// <summary>
		/// Delete entidade
		/// </summary>
		/// <returns><see cref="bool"/>True when delete successful; otherwise false.</returns>
		/// <param name="entity">Entity</param>
		public bool DeleteEntity(object entity)
		{
			// Same cast rule as SaveEntity. The result is the provider's delete flag, or false
			// when the exception policy swallows an error.
			return this.Delete((MotivoDescarte)entity);
		}

		/// <summary>
		/// Cancelar a entidade.
		/// </summary>
		/// <param name="entity">Entity</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Gets a Entity object from the DataSource based on its key values.
		/// </summary>
		/// <param name="key">The unique identifier of the record.</param>
		/// <returns>A Entity object which contains values from the DataSource.</returns>
		public object GetByPrimaryKey(object key)
		{
			// Null key means "no record", not an error.
			if(key == null)
				return null;

			// Fast path for a boxed Int32, with no string round trip.
			if(key is Int32)
				return this.GetByIdMotivoDescarte((Int32)key);
			
			Int32 val;
			// Any other key type is parsed from its ToString(). For example, 42L becomes "42" and
			// then 42, while "abc" or a value above Int32.MaxValue fails to parse and falls
			// through to null.
			if(Int32.TryParse(key.ToString(), out val))
				return this.GetByIdMotivoDescarte(val);
			
			return null;
		}

		/// <summary>
		///	Search para a estrutura da tela. Troca o where clause por SqlFilterParameters
		/// </summary>
		/// <param name="whereClause">where</param>
		/// <param name="orderBy">order</param>
		/// <returns><see cref="IList"/>Coleção de Entidades.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The raw where clause is passed through unchanged as the FilterExpression. Escaping
			// or parameterising it is up to the caller.
			return this.Find(new SqlFilterParameterCollection() { FilterExpression = whereClause }, orderBy);
		}

		/// <summary>
		///	Pega o tipo da entidade
		/// </summary>
		/// <returns><see cref="Type"/></returns>
		public Type GetEntityType()
		{
			return typeof(MotivoDescarte);
		}
		#endregion IEntityServiceModel

		#region GetAll Methods
		/// <summary>
		/// 	Recupera todos os itens da tabela Altrix.MOTIVO_DESCARTE
		/// </summary>
		/// <returns>Retorna TList do tipo MotivoDescarte</returns>
		public override TList<MotivoDescarte> GetAll()
		{
			TList<MotivoDescarte> list = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				list = _provider.MotivoDescarteProvider.GetAll(transactionManager);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}

			return list;
		}
		#endregion

		#region Find By Methods

		/// <summary>
		/// 	Recupera itens da tabela Altrix.MOTIVO_DESCARTE utilizando WhereClause.
		/// </summary>
		/// <param name="whereClause">SQL WHERE clause.</param>
		/// <returns>Retorna TList do tipo MotivoDescarte</returns>
		public virtual TList<MotivoDescarte> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. A null orderBy
			// leaves the ordering to the provider.
			return (TList<MotivoDescarte>)this.Search(whereClause, null);
		}
		

		/// <summary>
		/// 	Recupera indexado por chave primaria itens da tabela Altrix.MOTIVO_DESCARTE utilizando parâmetros.
		/// </summary>
		/// <param name="parameters">SqlFilterParameterCollection de parâmetros</param>
		/// <returns>Retorna TList do tipo MotivoDescarte</returns>
		public virtual TList<MotivoDescarte> Find(IFilterParameterCollection parameters)
		{
			// Delegates with a null orderBy, so both Find overloads run through the same
			// transaction and exception handling.
			return Find(parameters, null);
		}

		/// <summary>
		/// 	Recupera ordenando itens da tabela <c>Altrix.MOTIVO_DESCARTE</c> utilizando parâmetros.
		/// </summary>
		/// <param name="parameters">FilterParameterCollection de parâmetros</param>
		/// <param name="orderBy">Coluna de orderamento</param>
		/// <returns>Retorna a TList do tipo <c>MotivoDescarte</c></returns>
		public virtual TList<MotivoDescarte> Find(IFilterParameterCollection parameters, string orderBy)
		{	
			TransactionManager transactionManager = null;
			TList<MotivoDescarte> list = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				list = _provider.MotivoDescarteProvider.Find(transactionManager, parameters, orderBy);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}

			return list;
		}
		#endregion
	
		#region Insert Methods
			
		/// <summary>  
		/// 	Insere um registro na tabela <c>Altrix.MOTIVO_DESCARTE</c>
		/// </summary>
		/// <remarks>
		/// 	O método <c>Insert</c> insere um registro na tabela Altrix.MOTIVO_DESCARTE.
		/// </remarks>
		/// <param name="entity">Esta requisição contém os dados do registro a ser criado</param>
		public override bool Insert(MotivoDescarte entity)
		{
			bool result = false;
			// Receives the ownership flag from setup. It is true only when this call opened the
			// transaction, and HandleTransactionCommit uses it to decide whether to commit.
			bool acceptChanges = false;         

			TransactionManager transactionManager = null;
			try
			{   
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				result = _provider.MotivoDescarteProvider.Insert(transactionManager, entity);
                // The sync runs inside the try and before the commit. If Sync throws, the insert
                // is rolled back, so the database never keeps a row the sync service was not told
                // about. When no ISyncService is registered, ?. skips the call entirely.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
                
				// Commits only when this method owns the transaction. Otherwise the insert stays
				// pending in the caller's transaction.
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{		
					throw;
				}
			}
			// False when the provider reports failure, or when the exception policy swallowed an
			// error after rollback.
			return result;
		}
		
		/// <summary>
		/// 	Insere uma coleção de itens da tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		/// <remarks>
		/// 	Todas as chamadas do <c>Insert(MotivoDescarte)</c> em um loop é preferível a uma inserção em batch então esse método chama esse método em cada item do TList&lt;T&gt;.
		/// </remarks>
		/// <param name="entityCollection">A collection of type <c>TList&lt;MotivoDescarte&gt;</c> to insert.</param>
		public virtual TList<MotivoDescarte> Insert(TList<MotivoDescarte> entityCollection)
		{
			bool acceptChanges = false;   

			TransactionManager transactionManager = null;
			try
			{   
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// Copies the references into a List<EntityBase> before the provider runs. This
				// records which items were passed in, in the form Sync expects. An item that is
				// not an EntityBase throws here, inside the try, so nothing is inserted.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase dto in entityCollection) {
					syncList.Add(dto);
				}
				// The whole collection is inserted in one provider call under the same
				// transaction. A failure on any item rolls back every item.
				_provider.MotivoDescarteProvider.Insert(transactionManager, entityCollection);
                // One sync call covers the whole batch, made after the provider call and before
                // the commit, as in the single-item Insert.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Insert");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{		
					throw;
				}
			}
			// Returns the same collection that was passed in, whether or not the insert succeeded.
			// Callers cannot use the return value to detect failure.
			return entityCollection;
		}
		
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// 	Atualiza um registro na tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		/// <remarks>
		/// 	Usa a instância de <c>MotivoDescarte</c> para atualizar a tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </remarks>
		/// <param name="entity">Este requisição contém os dados do registro a ser atualizado.</param>
		public override bool Update(MotivoDescarte entity)
		{
			bool result = false;
			bool acceptChanges = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);

				// The provider's result is returned as-is. Sync and commit still run when it is
				// false.
				result = _provider.MotivoDescarteProvider.Update(transactionManager, entity);
                // Notifies before committing, so a failing sync rolls back this update too.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) )
				{
					throw;
				}
			} 

			return result;
		}
		
		/// <summary>
		///  	Atualiza uma coleção de itens na tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		/// <param name="entityCollection">Uma coleção de <c>TList&lt;MotivoDescarte&gt;</c> para atualizar.</param>
		public virtual TList<MotivoDescarte> Update(TList<MotivoDescarte> entityCollection)
		{  
			bool acceptChanges = false;   
			
			TransactionManager transactionManager = null;
			try
			{   
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// Snapshot of the items taken before the update, built the same way as in the
				// batch insert.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase dto in entityCollection) {
					syncList.Add(dto);
				}
				// Updates all items under one transaction. An error on any item rolls back the
				// batch and skips the sync.
				_provider.MotivoDescarteProvider.Update(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Update");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{		
					throw;
				}
			}
			// Returns the input collection regardless of outcome, as the batch insert does.
			return entityCollection;
		}
		
		/// <summary>
		/// 	Salva um registro na tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		/// <param name="entity">Entity contém valores que serão salvos.</param>
		/// <returns>Retorna a entidade atualizada.</returns>
		public override MotivoDescarte Save(MotivoDescarte entity)
		{
			
			TransactionManager transactionManager = null;
			bool acceptChanges = false;
			try
			{                         
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// The provider's Save decides per entity what SQL to run. This method only wraps
				// it in the transaction, sync and commit sequence.
				_provider.MotivoDescarteProvider.Save(transactionManager, entity);
                // Sync is sent with the "Update" label, then the transaction is committed if
                // owned.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}
			// Returns the same instance that was passed in. Whatever the provider changed on it is
			// visible to the caller.
			return entity;
		}
		
		/// <summary>
		///  	Salva uma coleção de itens na tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		/// <param name="entityCollection">A collection of type <c>TList&lt;MotivoDescarte&gt;</c> to save.</param>		
		/// <returns>Retorna um TList&lt;MotivoDescarte&gt;.</returns>
		public virtual TList<MotivoDescarte> Save(TList<MotivoDescarte> entityCollection)
		{  
			bool acceptChanges = false;   

			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{   
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// The sync list is built before Save so that it reflects the collection as passed
				// in.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase dto in entityCollection) {
					syncList.Add(dto);
				}
				_provider.MotivoDescarteProvider.Save(transactionManager, entityCollection);
                // One "Update" sync for the whole collection, sent before the commit.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Update");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{		
					throw;
				}
			}
			return entityCollection;
		}

	#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deleta um registro na tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		/// <param name="entity">Esta requisição contém os dados do registro a ser deletado.</param>
		/// <returns>Retorna True caso seja bem sucedido o método; False caso contrário.</returns>
		public override bool Delete(MotivoDescarte entity)
		{
			bool result = false;
			bool acceptChanges = false;

			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// The result tells whether the provider deleted the row. The sync below is sent
				// either way.
				result = _provider.MotivoDescarteProvider.Delete(transactionManager, entity);
                // The "Delete" notification carries the entity instance. It is sent before the
                // commit, so a sync failure keeps the row.
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{				
					throw;
				}
			}

			return result;
		}
		
		/// <summary>
		///  	Deleta uma coleção de itens na tabela <c>Altrix.MOTIVO_DESCARTE</c>.
		/// </summary>
		///  <param name="entityCollection">Uma coleção de <c>TList&lt;MotivoDescarte&gt;</c> para deletar</param>
		/// <returns>Retorna a collection recebida</returns>
		public virtual TList<MotivoDescarte> Delete(TList<MotivoDescarte> entityCollection)
		{
			bool acceptChanges = false;
			
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider _provider;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				// Captures the items before the provider deletes them, so the sync call receives
				// every entity that was requested.
				List<EntityBase> syncList = new List<EntityBase>();
				foreach(EntityBase dto in entityCollection) {
					syncList.Add(dto);
				}
				// All deletions share one transaction. Any failure restores every row.
				_provider.MotivoDescarteProvider.Delete(transactionManager, entityCollection);
                AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(syncList, "Delete");
                
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{				
					throw;
				}
			}
			return entityCollection;
		}

		/// <summary>
		/// 	Deleta um registro na tabela <c>Altrix.MOTIVO_DESCARTE</c> pela chave.
		/// </summary>
		/// <param name="key">key.</param>
		/// <returns>Retorna True caso seja bem sucedido o método; False caso contrário.</returns>
		public bool Delete(MotivoDescarteKey key)
		{
			// Only the key's IdMotivoDescarte is used. This forwards to the int overload, which
			// owns the transaction handling.
			return Delete(key.IdMotivoDescarte);
		}

		/// <summary>
		/// 	Deleta um registro na tabela <c>Altrix.MOTIVO_DESCARTE</c> pelo identificador.
		/// </summary>
		public virtual bool Delete(int _idMotivoDescarte)
		{
			// Defaults to false, which is what is returned when the exception policy swallows an
			// error.
			bool result = false;
			bool acceptChanges = false;

			TransactionManager transactionManager = null;
			try
			{
				// the data provider class
				SqlNetTiersProvider _provider;
				
				//generate transaction and provider.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out acceptChanges, out _provider);
				
				// call delete
				result = _provider.MotivoDescarteProvider.Delete(transactionManager, _idMotivoDescarte);
				
				// Commits only when this call opened the transaction. Otherwise the delete waits
				// for the caller's commit.
				HandleTransactionCommit(transactionManager, acceptChanges);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);

				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{				
					throw;
				}
			}

			return result;
		}
		

		#endregion Delete Methods

		#region DeepLoadByIdMotivoDescarte

		/// <summary>
		/// 	Recupera indexado por chave primaria itens da tabela <c>Altrix.MOTIVO_DESCARTE</c> utilizando as chaves primárias como parâmetros de busca..
		/// </summary>
		/// <remarks>
		///		DeepLoad Method
		/// </remarks>
		/// <param name="_idMotivoDescarte">: PK, Not Null, Int32</param>
		/// <param name="deep">Defina como True para carregar toda gama de composições e property types recurssivamente. Usa essa configuração com cuidado. Se true, sobrescreve qualquer configuração feita pela propriedade <c>EntityGlobalExclusion</c>.</param>
		/// <param name="deepLoadType">Opções de loading do <c>EntityExpands</c>: inclui tudo exceto o especificado, ou exclui tudo além do especificado.</param>
		/// <param name="childTypes">Tipos Filhos (property types) para excluir ou incluir.</param>
		public virtual MotivoDescarte DeepLoadByIdMotivoDescarte(int _idMotivoDescarte, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			#region Init 
			bool tmpBool = ConnectionScope.Current.HasTransaction;
			// Runs the plain lookup first. An exception swallowed there yields null, which the
			// check below handles.
			MotivoDescarte entity = GetByIdMotivoDescarte(_idMotivoDescarte);
			#endregion
			
			#region DeepLoad
			// A missing record returns null without attempting a deep load.
			if (entity != null)
			{
				// The deep load runs as a separate provider call after the lookup, with its own
				// transaction setup.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			#endregion
			
			return entity;
			
		}

		/// <summary>
		/// 	Recupera indexado por chave primaria itens da tabela <c>Altrix.MOTIVO_DESCARTE</c> utilizando as chaves primárias como parâmetros de busca..
		/// </summary>
		/// <remarks>
		///		DeepLoad Method
		/// </remarks>
		/// <param name="entity">Uma instância de <c>MotivoDescarte</c> para carregar</param>
		public virtual void DeepLoad(MotivoDescarte entity)
		{
			// Shallow load: deep=false and IncludeChildren, with no child types given.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// 	Recupera indexado por chave primaria itens da tabela <c>Altrix.MOTIVO_DESCARTE</c> utilizando as chaves primárias como parâmetros de busca..
		/// </summary>
		/// <remarks>
		///		DeepLoad Method
		/// </remarks>
		/// <param name="entity">Uma instância de <c>MotivoDescarte</c> para carregar</param>
		/// <param name="deep">Defina como True para carregar toda gama de composições e property types recurssivamente. Usa essa configuração com cuidado. Se true, sobrescreve qualquer configuração feita pela propriedade <c>EntityGlobalExclusion</c>.</param>
		public virtual void DeepLoad(MotivoDescarte entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		/// 	Recupera indexado por chave primaria itens da tabela <c>Altrix.MOTIVO_DESCARTE</c> utilizando as chaves primárias como parâmetros de busca..
		/// </summary>
		/// <remarks>
		///		DeepLoad Method
		/// </remarks>
		/// <param name="entity">Uma instância de <c>MotivoDescarte</c> para carregar</param>
		/// <param name="deep">Defina como True para carregar toda gama de composições e property types recurssivamente. Usa essa configuração com cuidado. Se true, sobrescreve qualquer configuração feita pela propriedade <c>EntityGlobalExclusion</c>.</param>
		/// <param name="deepLoadType">Opções de loading do <c>EntityExpands</c>: inclui tudo exceto o especificado, ou exclui tudo além do especificado.</param>
		/// <param name="childTypes">Tipos Filhos (property types) para excluir ou incluir.</param>
		public virtual void DeepLoad(MotivoDescarte entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Read-only setup with no ownership flag, so nothing is committed here. Loaded
				// children are attached to the entity passed in.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// The entity is filled in place. When the exception policy swallows an error, it
				// may be left partly loaded.
				_provider.MotivoDescarteProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// 	Recupera indexado por chave primaria itens da tabela <c>Altrix.MOTIVO_DESCARTE</c> utilizando as chaves primárias como parâmetros de busca..
		/// </summary>
		/// <remarks>
		///		DeepLoad Method
		/// </remarks>
		/// <param name="entityCollection">Uma Collection de <c>MotivoDescarte</c> para  fazer o deep load.</param>
		public virtual void DeepLoad(TList<MotivoDescarte> entityCollection)
		{
			// Default for collections: shallow, IncludeChildren, with no child types.
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren);
		}
		
		
		/// <summary>
		///		Obtém todas as entidades <see cref="MotivoDescarte"/> na propriedade TList&lt;MotivoDescarte&gt; de forma customizável para cada entidade filha.
		/// </summary>
		/// <remarks>
		///		Obtém todos as entidades <see cref="MotivoDescarte"/> na propriedade TList&lt;MotivoDescarte&gt; e, depois, chama o método recurssivo <c>DeepLoad</c> em cada item em TList&lt;MotivoDescarte&gt;, fazendo esse caminho até a máxima profundidade e/ou todas as entidade relacionadas são obtidas
		/// <para>
		/// 		O parâmetro 'deep' significa que se deve ou não executar o DeepLoad em cada item em TList&lt;MotivoDescarte&gt;. Se true, então faz o deep load pelos property types e collection property types estão especificados no parâmetro 'childTypes'. Se false, então itera todos 
		/// 		Ao passar no type para baixo, o método remove tantos types em sequência quantos down deep load feito.
		/// 		Pessoas atente que o número de queries executado mudará enquanto a entidade resultada for carregada. Além disso, observa-se percebe como as relações do byte mapa mudam de acordo com a tabela. Deep load vai através desse mapa running queries baseado neste mapa.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">TList&lt;MotivoDescarte&gt; que será obtida.</param>
		/// <param name="deep">Defina como True para carregar toda gama de composições e property types recurssivamente. Usa essa configuração com cuidado. Se true, sobrescreve qualquer configuração feita pela propriedade <c>EntityGlobalExclusion</c>.</param>
		public virtual void DeepLoad(TList<MotivoDescarte> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}

		/// <summary>
		///		Obtém todas as entidades <see cref="MotivoDescarte"/> na propriedade TList&lt;MotivoDescarte&gt; de forma customizável para cada entidade filha.
		/// </summary>
		/// <remarks>
		///		Obtém todos as entidades <see cref="MotivoDescarte"/> na propriedade TList&lt;MotivoDescarte&gt; e, depois, chama o método recurssivo <c>DeepLoad</c> em cada item em TList&lt;MotivoDescarte&gt;, fazendo esse caminho até a máxima profundidade e/ou todas as entidade relacionadas são obtidas
		/// <para>
		/// 		O parâmetro 'deep' significa que se deve ou não executar o DeepLoad em cada item em TList&lt;MotivoDescarte&gt;. Se true, então faz o deep load pelos property types e collection property types estão especificados no parâmetro 'childTypes'. Se false, então itera todos 
		/// 		Ao passar no type para baixo, o método remove tantos types em sequência quantos down deep load feito.
		/// 		Pessoas atente que o número de queries executado mudará enquanto a entidade resultada for carregada. Além disso, observa-se percebe como as relações do byte mapa mudam de acordo com a tabela. Deep load vai através desse mapa running queries baseado neste mapa.
		/// </para>
		/// </remarks>
		/// <param name="entityCollection">TList&lt;MotivoDescarte&gt; que será obtida.</param>
		/// <param name="deep">Defina como True para carregar toda gama de composições e property types recurssivamente. Usa essa configuração com cuidado. Se true, sobrescreve qualquer configuração feita pela propriedade <c>EntityGlobalExclusion</c>.</param>
		/// <param name="deepLoadType">Opções de loading do <c>EntityExpands</c>: inclui tudo exceto o especificado, ou exclui tudo além do especificado.</param>
		/// <param name="childTypes">Tipos filhos (property types) que serão incluidos ou excluidos na operação</param>
		public override void DeepLoad(TList<MotivoDescarte> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{	
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _provider);
				// Loads children for every item in one provider call under a single transaction.
				_provider.MotivoDescarteProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes );
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(transactionManager);	
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{		
					throw;
				}
			}
		}
			
		#endregion		

		// DeepSave METHODS

		#region DeepSave Variants
		/// <summary>
		/// 	Deep Save: Salva a entidade e seus filhos via uma única hierarquia de chamada no Provider.
		/// </summary>
		/// <param name="entity">O tipo entidade<see cref="MotivoDescarte"/> instance to persist.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(MotivoDescarte entity)
		{
			// Saves the entity together with all of its children.
			return DeepSave(entity, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Save: Salva a entidade e filhos via uma única hierarquia de chamada no Provider.
		/// </summary>
		/// <param name="entity">O tipo <c>MotivoDescarte</c> entidade para persistir.</param>
		/// <param name="deepSaveType">Customiza os tipos de entidades a serem salvos.</param>
		/// <param name="childTypes">Tipos filhos (property types). Esse parâmetro é usado somente quando <c>DeepSaveType.ExcludeChildren</c> is passado como parâmetro <c>deepSaveType</c>.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(MotivoDescarte entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool results = false;
			#region init
			// Flag indicating if calling method is responsible for Commit/Rollback of the transaction			
			bool bTransCalling = false;
			
			// Transaction to be passed on in deep manner.
			TransactionManager transactionManager = null;
			
			// Data Access Layer for NetTiersProvider
			SqlNetTiersProvider _provider = null;
			#endregion
			
			try
			{
				#region Handle's Transaction
				// Is there an ambient transaction started by caller?
				// If none then start one and indicate this is the owner of the transaction
				//    AND is responsible for calling Commit or Rollback!
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransCalling, out _provider);
				#endregion

				// Attempt to save all changes.
				results = _provider.MotivoDescarteProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				// Commit Transaction if owner of the transaction
				HandleTransactionCommit(transactionManager, bTransCalling);

			}
			catch(Exception ex)
			{
				// Rollback transaction if owner of the transaction			
				this.HandleTransactionRollback(transactionManager);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}
			
			// False when the provider reports failure, or when an error was swallowed after
			// rollback.
			return results;
		}
	
		
		/// <summary>
		/// 	Deep Save: Salva uma Collection de entidades e seus filhos via uma única hierarquia de chamada no Provider.
		/// </summary>
		/// <param name="entityCollection">A entidade para persistir.</param>
		/// <returns>Success Flag</returns>
		public virtual bool DeepSave(TList<MotivoDescarte> entityCollection)
		{
			// Saves every item together with all of its children.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren);
		}

		/// <summary>
		/// 	Deep Save: Salva uma collection e seus filhos via uma única hierarquia de chamada no Provider.
		/// </summary>
        /// <param name="entityCollection">A entidade para persistir.</param>
		/// <param name="deepSaveType">Customiza os tipos de entidade saved.</param>
		/// <param name="childTypes">Tipos filhos (property types). Esse parâmetro é usado somente quando <c>DeepSaveType.ExcludeChildren</c> is passado como parâmetro <c>deepSaveType</c>.</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TList<MotivoDescarte> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{	
			bool results = false;
			#region init
			// Flag indicating if calling method is responsible for Commit/Rollback of the transaction			
			bool bTransCalling = false;
			
			// Transaction to be passed on in deep manner.
			TransactionManager transactionManager = null;
			
			// Data Access Layer for NetTiersProvider
			SqlNetTiersProvider _provider = null;
			#endregion
			
			try
			{
				#region Handle's Transaction
				// Is there an ambient transaction started by caller?
				// If none then start one and indicate this is the owner of the transaction
				//    AND is responsible for calling Commit or Rollback!
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out bTransCalling, out _provider);

				// Save All
				results = _provider.MotivoDescarteProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
		
				// Connditionally commit transaction if owner of the transaction
				HandleTransactionCommit(transactionManager, bTransCalling);

				#endregion
			}
			catch(Exception ex)
			{
				// Conditionally rollback transaction if owner of the transaction			
				this.HandleTransactionRollback(transactionManager);
				
				if ( DomainUtil.HandleException(ex, layerExceptionPolicy) ) 
				{
					throw;
				}
			}
			return results;
		}
		
		#endregion
	}
}
