#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	///   <para>Represents the Business Service layer for the PreparacionEtiquetas.</para>
	/// </summary>
	
	[DataObject,
	 CLSCompliant(true)]
	public class PreparacionEtiquetasServiceBase : ServiceBase<PreparacionEtiquetas, PreparacionEtiquetasKey>, IEntityServiceModel
	{
		#region Constructors

		/// <summary>
		/// Takes no arguments. Each operation gets its provider and transaction from
		/// HandleTransactionAndProviderSetup when it is called.
		/// </summary>
		public PreparacionEtiquetasServiceBase()
		{
		}

		#endregion
		#region CreateDefinition
		
		/// <summary>
		///   Create a new <see cref='PreparacionEtiquetas'/>.
		/// </summary>
		/// <param name="_matricula"> A <see cref="System.String"/>instance.</param>
		/// <param name="_idDocumento"> A <see cref="System.String"/>instance.</param>
		/// <param name="_tipoDocumento"> A <see cref="System.String"/>instance.</param>
		/// <param name="_numEtiqueta"> A <see cref="System.Int32"/>instance.</param>
		/// <param name="_fechaCreacion"> A <see cref="System.DateTime"/>instance.</param>
		/// <param name="_fechaLectura"> A <see cref="System.DateTime"/>instance.</param>
		/// <param name="_tipoEtiqueta"> A <see cref="System.String"/>instance.</param>
		/// <param name="_impresora"> A <see cref="System.String"/>instance.</param>
		/// <returns>A <see cref="PreparacionEtiquetas"/> instance.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public static PreparacionEtiquetas CreatePreparacionEtiquetas(System.String _matricula, System.String _idDocumento, System.String _tipoDocumento, System.Int32? _numEtiqueta, System.DateTime _fechaCreacion, System.DateTime? _fechaLectura, System.String _tipoEtiqueta, System.String _impresora)
		{			
			// Only builds the object in memory. Nothing is written to the database until Insert,
			// Save or DeepSave is called with it.
			PreparacionEtiquetas _preparacionEtiquetas;
			_preparacionEtiquetas = new PreparacionEtiquetas();
			_preparacionEtiquetas.Matricula = _matricula;
			_preparacionEtiquetas.IdDocumento = _idDocumento;
			_preparacionEtiquetas.TipoDocumento = _tipoDocumento;
			// NumEtiqueta and FechaLectura are nullable, so a label with no number or no read date
			// can be created. FechaCreacion must always be given.
			_preparacionEtiquetas.NumEtiqueta = _numEtiqueta;
			_preparacionEtiquetas.FechaCreacion = _fechaCreacion;
			_preparacionEtiquetas.FechaLectura = _fechaLectura;
			_preparacionEtiquetas.TipoEtiqueta = _tipoEtiqueta;
			_preparacionEtiquetas.Impresora = _impresora;
			return _preparacionEtiquetas;
		}
		#endregion CreateDefinition
		
		#region Utility Functions

		/// <summary>
		/// Returns an instance of <see cref="PreparacionEtiquetas"/>
		/// </summary>
		/// <param name="key"> A <see cref="PreparacionEtiquetasKey"/> instance that points to the <c>PreparacionEtiquetas</c>.</param>
		/// <returns>An instance of<see cref="PreparacionEtiquetas"/>.</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override PreparacionEtiquetas Get(PreparacionEtiquetasKey key)
		{
			// The key holds only Matricula, so a lookup by key and a lookup by Matricula return
			// the same record.
			return GetByMatricula(key.Matricula);
		} 
		
		/// <summary>
		///   Indicates whether the <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance exists in the database.
		/// </summary>
		/// <param name="_matricula">A <see cref="System.String"/> instance.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> if success; <c>Null</c> otherwise.</returns>
		public virtual PreparacionEtiquetas GetByMatricula(System.String _matricula)
		{
			PreparacionEtiquetas _preparacionEtiquetas = null;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				// This overload returns no acceptChanges flag, because a read has nothing to
				// commit.
				_transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				_preparacionEtiquetas = provider.PreparacionEtiquetasProvider.GetByMatricula(_transactionManager, _matricula);
			}
			catch(Exception exc)
			{
				// The rollback runs before the exception policy decides whether to rethrow. A
				// failed read therefore never leaves an open transaction behind.
				HandleTransactionRollback(_transactionManager);
				// When the policy swallows the exception, the method returns null, the same result
				// as for a missing record. Callers cannot tell a failure from "not found".
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}			
			return _preparacionEtiquetas;
		}
		
		#endregion
		
		#region IEntityServiceModel Implementation
		
		/// <summary>
		/// Serves generic editors that only know IList. It returns the same rows as GetAll.
		/// </summary>
		public System.Collections.IList Get()
		{
		    return GetAll();
		}
		
		/// <summary>
		/// Returns Application Entity "IPreparacionEtiquetasService.PreparacionEtiquetas" which can be edited inside a GUI.
		/// </summary>
		/// <returns>IEntity with data.</returns>
		public virtual object Add()
		{
		    // The new entity comes from AppService and is not saved. It is persisted only through
		    // SaveEntity.
		    return AppService.Create<PreparacionEtiquetas>();
		}		
		
		public void SaveEntity(object entity)
		{
		    // The cast throws InvalidCastException for any object that is not a
		    // PreparacionEtiquetas. Save then decides whether to insert or update.
		    this.Save((PreparacionEtiquetas)entity);
		}

		public bool DeleteEntity(object entity)
		{
		    return this.Delete((PreparacionEtiquetas)entity);
		}

		public virtual void Cancel(object entity)
		{
		    // Hands the entity back to AppService so its pending edits can be dropped. Nothing
		    // here touches the database.
		    AppService.CancelInstance(entity);
		}
		
		/// <summary>
		/// Returns PreparacionEtiquetas by primary key which can be edited inside a GUI.
		/// </summary>
		/// <returns>IEntity with data or null.</returns>
		public object GetByPrimaryKey(object key)
		{
		    // A null key returns null instead of throwing. Any other key must be a string
		    // Matricula, or the cast throws.
		    if (key == null) return null;
		    return GetByMatricula((System.String)key);
		}
		
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
		    // The where clause is used as raw filter text with no parameters. The caller is
		    // responsible for its syntax and content.
		    SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
		    // orderBy is passed on unchanged, and null leaves the order to the provider.
		    return Find((IFilterParameterCollection)parameters, orderBy);

		}
		
		public System.Type GetEntityType()
		{
		    return typeof(PreparacionEtiquetas);
		}
		
		#endregion
		
		#region GetAll

		/// <summary>
		///		<para>Gets All PreparacionEtiquetas objects.</para>
		/// </summary>
		/// <returns>PreparacionEtiquetasCollection with all the records found</returns>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override TList<PreparacionEtiquetas> GetAll()
		{
			TList<PreparacionEtiquetas> _preparacionEtiquetasCollection = null;			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				// The setup is given null, so it either joins a transaction that is already open
				// or sets up its own.
				_transactionManager = HandleTransactionAndProviderSetup(null, out provider);				
				_preparacionEtiquetasCollection = provider.PreparacionEtiquetasProvider.GetAll(_transactionManager);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy) ) throw;
			}			
			
			// Returns null rather than an empty list when the exception policy swallows an error.
			return _preparacionEtiquetasCollection;
		} 

		#endregion

        #region Find by Methods

        #region Find custom
       /// <summary>
		///   Returns a Typed<see cref="PreparacionEtiquetas"/> class by filter.
		/// </summary>
		/// <param name="whereClause">A <see cref="String"/>instance.</param>
		/// <returns>A Typed PreparacionEtiquetas Entity collection if success; Null otherwise.</returns>
		public virtual TList<PreparacionEtiquetas> Find(string whereClause)
		{
			// Goes through Search, so the text is used as a filter expression with no ordering.
			// The "as" cast gives null instead of throwing if the result is not a TList.
			return Search(whereClause, null) as TList<PreparacionEtiquetas>;
		}		
		
		/// <summary>
		///   Returns a Typed<see cref="PreparacionEtiquetas"/> class by filter.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/>instance.</param>
		/// <returns>A Typed PreparacionEtiquetas Entity collection if success; Null otherwise.</returns>
		public virtual TList<PreparacionEtiquetas> Find(IFilterParameterCollection parameters)
		{
		    // The cast to string picks the ordered overload with no ordering, and avoids an
		    // ambiguous call.
		    return Find(parameters, (string)null);
		}
		
		/// <summary>
		///   Returns a Typed <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> class by filter and order.
		/// </summary>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/>instance.</param>
		/// <param name="orderBy">A <see cref="String" />
		///		Order by clause such as <c>"ColourName ASC"</c>
		/// </param>
		/// <returns>A Typed PreparacionEtiquetas Entity collection if success; Null otherwise.</returns>
		public virtual TList<PreparacionEtiquetas> Find(Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
            TList<PreparacionEtiquetas> _preparacionEtiquetasCollection = null;
			SqlNetTiersProvider provider = null;
			TransactionManager _transactionManager = null;

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(null, out provider);
				// The filter and order are used exactly as the caller gave them, with no checks at
				// this level.
				_preparacionEtiquetasCollection = provider.PreparacionEtiquetasProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch(Exception exc)
			{
			    HandleTransactionRollback(_transactionManager);

			    if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
            }			

			return _preparacionEtiquetasCollection;
		}
		#endregion Find custom

		#endregion


		#region Insert Methods

		#region Insert
		
		/// <summary cref="M:Obvobex.Altrix.Services.PreparacionEtiquetasServiceBase.Insert(PreparacionEtiquetas)"/>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override bool Insert(PreparacionEtiquetas entity)
		{			
			bool result = false;
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// acceptChanges tells the commit step whether this call owns the transaction. When
				// an outer transaction is already running, the commit is left to that caller.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				// The provider may fill generated values on the entity during insert. The sync
				// call below then sees the entity as stored.
				result = provider.PreparacionEtiquetasProvider.Insert(_transactionManager, entity);
				// Runs inside the transaction and before the commit. If the sync service throws,
				// the insert is rolled back. With no ISyncService registered, the call is skipped.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Insert");
				
				// The commit comes after the sync, so a record is only kept once the sync call has
				// returned.
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return result;
		}
		#endregion
			
		#region InsertCollection

		/// <summary cref="M:Obvobex.Altrix.Services.PreparacionEtiquetasServiceBase.Insert(TList&lt;PreparacionEtiquetas&gt;)"/>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual TList<PreparacionEtiquetas> Insert(TList<PreparacionEtiquetas> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);

                // Copies the records into a List of EntityBase because the sync service takes that
                // list type. Each record is added as is, so an empty input gives an empty list.
                var demd = new List<EntityBase>();
                foreach(var rec in entityCollection)
                {
                    demd.Add(rec);
                }

				// All records are inserted in the one transaction, so a failure on any of them
				// rolls back the whole batch.
				provider.PreparacionEtiquetasProvider.Insert(_transactionManager, entityCollection);
				// One sync call covers the whole batch, and it only happens once every insert has
				// succeeded.
				AltrixApp.Services.Get<ISyncService>()?.Sync(demd, "Insert");				
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			// Returns the same collection it was given, whether or not an error was swallowed.
			// Check for errors through the exception policy, not through this return value.
			return entityCollection;
		}
		#endregion

		#endregion
		
		#region Update Methods

		#region Update
		
		/// <summary>
		/// Same order as Insert: the provider update, then the sync, then the commit. A sync
		/// failure rolls the update back.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override bool Update(PreparacionEtiquetas entity)
		{			
			bool result = false;
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				result = provider.PreparacionEtiquetasProvider.Update(_transactionManager, entity);
				// The entity is reported as "Update" even when the provider's result is false.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return result;
		}
		#endregion
		
		#region UpdateCollection

		/// <summary>
		/// Updates the whole list in one transaction and sends one batch sync afterwards. An empty
		/// list still makes one sync call.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual TList<PreparacionEtiquetas> Update(TList<PreparacionEtiquetas> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);

                var demd = new List<EntityBase>();
                foreach(var rec in entityCollection)
                {
                    demd.Add(rec);
                }

				// A failure on any single record rolls back every update in this call.
				provider.PreparacionEtiquetasProvider.Update(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(demd, "Update");
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return entityCollection;
		}
		#endregion

		#endregion

        #region Save Methods

        #region Save

		/// <summary cref="M:Obvobex.Altrix.Services.PreparacionEtiquetasServiceBase.Save(PreparacionEtiquetas)"/>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override PreparacionEtiquetas Save(PreparacionEtiquetas entity)
		{
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				// The provider chooses insert, update or delete from the entity state. The sync
				// call below always reports "Update", whatever the provider did.
				provider.PreparacionEtiquetasProvider.Save(_transactionManager, entity);
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Update");
				
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			// Returns the same instance, which may carry values the provider set on it.
			return entity;
		}
		#endregion

		#region Save Collection

		/// <summary cref="M:Obvobex.Altrix.Services.PreparacionEtiquetasServiceBase.Save(TList&lt;PreparacionEtiquetas&gt;)"/>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual TList<PreparacionEtiquetas> Save(TList<PreparacionEtiquetas> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);

                // The snapshot is taken before Save runs. It holds the same objects, so changes
                // the provider makes to them still reach the sync service.
                var demd = new List<EntityBase>();
                foreach(var rec in entityCollection)
                {
                    demd.Add(rec);
                }

				provider.PreparacionEtiquetasProvider.Save(_transactionManager, entityCollection);
				// The whole list is reported as "Update", even for records the save inserted or
				// deleted.
				AltrixApp.Services.Get<ISyncService>()?.Sync(demd, "Update");
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return entityCollection;
		}

		#endregion

		#endregion
		
		#region Delete Methods
	
		#region Delete

		/// <summary cref="M:Obvobex.Altrix.Services.PreparacionEtiquetasServiceBase.Delete(PreparacionEtiquetas)"/>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override bool Delete(PreparacionEtiquetas entity)
		{			
			bool result = false;
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				// result is false when the provider removed nothing. The sync call still runs with
				// "Delete" in that case.
				result = provider.PreparacionEtiquetasProvider.Delete(_transactionManager, entity);
				// The entity is passed after it has been deleted, so the sync service gets its
				// last known values.
				AltrixApp.Services.Get<ISyncService>()?.Sync((EntityBase)entity, "Delete");
				
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return result;			
		} 
		#endregion

		#region Delete Collection

		/// <summary cref="M:Obvobex.Altrix.Services.PreparacionEtiquetasServiceBase.Delete(TList&lt;PreparacionEtiquetas&gt;)"/>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual TList<PreparacionEtiquetas> Delete(TList<PreparacionEtiquetas> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);

                // Builds the sync list before the delete, so it still holds every record the
                // caller passed in.
                var demd = new List<EntityBase>();
                foreach(var rec in entityCollection)
                {
                    demd.Add(rec);
                }

				provider.PreparacionEtiquetasProvider.Delete(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(demd, "Delete");
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return entityCollection;
		} 

		#endregion

		/// <summary>
		///   Deletes a <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance by primary key parameter.
		/// </summary>		
		/// <param name="key"> A <see cref="PreparacionEtiquetasKey"/> instance that points to the <c>PreparacionEtiquetas</c>.</param>
		/// <returns>Returns <c>true</c> On success; <c>False</c> otherwise.</returns>
		public bool Delete(PreparacionEtiquetasKey key)
		{
			// The key holds only Matricula, so this deletes by that value alone.
			return Delete(key.Matricula);
		}			
		
		/// <summary>
		///   Deletes a <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance by parameter.
		/// </summary>
		/// <param name="_matricula">A <see cref="System.String"/> instance.</param>
		/// <returns>Returns <c>true</c> On success; <c>False</c> otherwise.</returns>
		public virtual bool Delete(System.String _matricula)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				// Deletes by Matricula only. No entity is loaded, and the sync service is not
				// called in this overload.
				result = provider.PreparacionEtiquetasProvider.Delete(_transactionManager, _matricula);
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			return result;
		}
		
		#endregion

		#region BusinessMethod and BusinessQueryMethod

		#region DeepLoad

		/// <summary>
		///   Deep Loads <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance.
		/// </summary>
		/// <param name="_matricula">A <see cref="System.String"/> instance.</param>
		/// <param name="deep">Whether do a deep load.</param>
		/// <param name="deepLoadType">Enum for DeepLoadType.IncludeChildren by default if not use(included).</param>
		/// <param name="childTypes">Optional types of children objects to load use Skip property.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance.</returns>
		public virtual PreparacionEtiquetas DeepLoadByMatricula(System.String _matricula, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		    // Captures whether a transaction was already open before the lookup starts.
		    bool transHasBeenStarted = ConnectionScope.Current.HasTransaction;
			PreparacionEtiquetas _preparacionEtiquetas = null;
			// The lookup and the deep load each set up their own transaction through the helper,
			// so they are two separate steps.
			_preparacionEtiquetas = GetByMatricula(_matricula);
			// A missing record returns null without trying a deep load.
			if (_preparacionEtiquetas != null)
				DeepLoad(_preparacionEtiquetas, deep, deepLoadType, childTypes);
			return _preparacionEtiquetas;
		}
		
		/// <summary>
		/// Deep Load the entity.
		/// </summary>
		/// <param name="entity"> A <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual void DeepLoad(PreparacionEtiquetas entity)
		{
            // deep false with IncludeChildren and no types loads the direct children one level
            // deep and nothing below them.
            DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual void DeepLoad(PreparacionEtiquetas entity, bool deep)
		{
            DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public virtual void DeepLoad(PreparacionEtiquetas entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
		
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out provider);
				// The entity is filled in place. When the exception policy swallows an error, it
				// may be left only partly loaded.
				provider.PreparacionEtiquetasProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				// A deep load only reads, but the rollback still closes a transaction that the
				// helper opened.
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}

		}
	
		/// <summary>
		/// 	Deep Load the <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance with all the children one level deep.
		/// </summary>		
		/// <param name="entityCollection"> <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance.</param>
		public virtual void DeepLoad(TList<PreparacionEtiquetas> entityCollection)
		{
		    DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// 	Deep Load the <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance with all the children.
		/// </summary>		
		/// <param name="entityCollection"> <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance.</param>
		/// <param name="deep">Indicates whether to deep load child types.</param>
		public virtual void DeepLoad(TList<PreparacionEtiquetas> entityCollection, bool deep)
		{
		    DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Load the <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance with all the children.
		/// Load all the children or specify to not load certain children in a property
		/// </summary>
		/// <param name="entityCollection"> <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance.</param>
		/// <param name="deep">Indicates whether to deep load child types (<see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance).</param>
		/// <param name="deepLoadType">member of the DeepLoadType enumeration indicating what action to take when
		/// loading the child types</param>
		/// <param name="childTypes">An array of types to include or exclude in the deep load.</param>
		public override void DeepLoad(TList<PreparacionEtiquetas> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out provider);
				// Every entity in the list is filled in place, in a single provider call.
				provider.PreparacionEtiquetasProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}

		}
		#endregion

		#region DeepSave
		

		/// <summary>
		/// Deep Save the entire object graph of the PreparacionEtiquetas instance.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override bool DeepSave(PreparacionEtiquetas entity)
		{
			// IncludeChildren with no types saves the entity together with all of its child
			// objects.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}


		/// <summary>
		/// Deep Save the entire object graph of the PreparacionEtiquetas instance.
		/// </summary>
		/// <param name="entity"> A <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance.</param>
		/// <param name="deepSaveType">Indicates which properties objects to deep save.</param>
		/// <param name="childTypes">Optional types of children objects to save.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override bool DeepSave(PreparacionEtiquetas entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;

			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				// DeepSave does not call the sync service. Changes written through this path,
				// including changed children, are not passed to sync.
				result = provider.PreparacionEtiquetasProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				// The entity and its children are committed together, so a failure in any child
				// rolls back the whole graph.
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}
			
			return result;			
		}
		
		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection"> A <see cref="Obvobex.Altrix.Model.PreparacionEtiquetas"/> instance.</param>		
		public virtual bool DeepSave(TList<PreparacionEtiquetas> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/> instance.
		/// </summary>
		/// <param name="entityCollection"> A <see cref="Obvobex.Altrix.Model.TList&lt;PreparacionEtiquetas&gt;"/>instance.</param>
		/// <param name="deepSaveType">Indicates which properties objects to deep save.</param>
		/// <param name="childTypes">Optional types of children objects to save.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Highly generated code.")]
		public override bool DeepSave(TList<PreparacionEtiquetas> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool acceptChanges = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider provider = null;
			try 
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out acceptChanges, out provider);
				// The whole list and its children are saved in one transaction. result reflects
				// the provider's outcome for the full batch.
				result = provider.PreparacionEtiquetasProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, acceptChanges);        
			}
			catch(Exception exc)
			{
				HandleTransactionRollback(_transactionManager);
				if ( DomainUtil.HandleException(exc, layerExceptionPolicy ) ) throw;
			}			
			// Returns false both when the provider reports failure and when the exception policy
			// swallows an error.
			return result;
		}
		#endregion 
		#endregion

	}
}
