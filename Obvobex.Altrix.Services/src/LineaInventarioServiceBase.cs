namespace Obvobex.Altrix.Services
{	
	using System;
	using System.ComponentModel;
	using System.Reflection;
	
	using System.Collections;
	using System.Collections.Generic;
	using Obvobex.Altrix.Core;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	
	///<summary>
	/// The data service base class for LineaInventario.
	///</summary>
	[DataObjectAttribute(true)]
	[CLSCompliant(true)]
	public class LineaInventarioServiceBase : ServiceBase<LineaInventario, LineaInventarioKey>, IEntityServiceModel
	{
		///<summary>
		/// Create a LineaInventario with initial data
		///</summary>
		public static LineaInventario CreateLineaInventario(int _idInventario,
															string _idArticulo,
															string _idLote,
															decimal _unidades,
															string _idUnidadBase,
															decimal _precio,
															decimal _stock,
															string _idUnidadPrecio,
															System.Nullable<int> _idSysAlmacen,
															string _idAlmacen,
															System.Nullable<long> _idSysPalet,
															string _idUsuario,
															System.Nullable<System.DateTime> _fechaAlta,
															System.Nullable<long> _idSysFormula)
		{
			// This only builds the entity in memory. IdLineaInventario is not set here, and
			// nothing is saved.
			LineaInventario item = new LineaInventario();
			item.IdInventario = _idInventario;
			item.IdArticulo = _idArticulo;
			item.IdLote = _idLote;
			item.Unidades = _unidades;
			item.IdUnidadBase = _idUnidadBase;
			item.Precio = _precio;
			item.Stock = _stock;
			item.IdUnidadPrecio = _idUnidadPrecio;
			item.IdSysAlmacen = _idSysAlmacen;
			item.IdAlmacen = _idAlmacen;
			item.IdSysPalet = _idSysPalet;
			item.IdUsuario = _idUsuario;
			item.FechaAlta = _fechaAlta;
			item.IdSysFormula = _idSysFormula;
			return item;
		}
		
	
		///<summary>
		///	 Gets rows from the datasource based on the IdSysAlmacen index.
		///</summary>
		///<param name="_idSysAlmacen"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// The provider result is wrapped in a new TList, so the caller gets its own list
				// object.
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdSysAlmacen(tm, _idSysAlmacen));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				// If the policy handles the exception without rethrowing, the caller receives null
				// instead of an empty list. Callers must test for null.
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		///<summary>
		///	 Gets rows from the datasource based on the IdArticulo index.
		///</summary>
		///<param name="_idArticulo"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdArticulo(tm, _idArticulo));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		///<summary>
		///	 Gets rows from the datasource based on the IdSysFormula index.
		///</summary>
		///<param name="_idSysFormula"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdSysFormula(tm, _idSysFormula));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		///<summary>
		///	 Gets rows from the datasource based on the IdInventario index.
		///</summary>
		///<param name="_idInventario"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdInventario(System.Int32 _idInventario)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdInventario(tm, _idInventario));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		///<summary>
		///	 Gets rows from the datasource based on the IdSysPalet index.
		///</summary>
		///<param name="_idSysPalet"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdSysPalet(System.Nullable<System.Int64> _idSysPalet)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdSysPalet(tm, _idSysPalet));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		///<summary>
		///	 Gets rows from the datasource based on the IdUnidadBase index.
		///</summary>
		///<param name="_idUnidadBase"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdUnidadBase(tm, _idUnidadBase));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		///<summary>
		///	 Gets rows from the datasource based on the IdUnidadPrecio index.
		///</summary>
		///<param name="_idUnidadPrecio"></param> 
		/// <returns>TList{LineaInventario}</returns>
		public virtual TList<LineaInventario> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = new TList<LineaInventario>(currentProvider.LineaInventarioProvider.GetByIdUnidadPrecio(tm, _idUnidadPrecio));
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		
		
		///<summary>
		///	Gets a row from the datasource based on its primary key.
		///</summary>
		///<param name="key"></param>
		///<returns>Returns a typed LineaInventario object.</returns>
		public override LineaInventario Get(LineaInventarioKey key)
		{
			// The composite key is split into its two parts, IdInventario first and then
			// IdLineaInventario, matching the lookup's parameter order.
			return GetByIdInventarioIdLineaInventario(key.IdInventario, key.IdLineaInventario);
		}	
				
		///<summary>
		///	Gets a row from the datasource based on its primary key.
		///</summary>
		///<param name="_idInventario"></param>
		///<param name="_idLineaInventario"></param>
		///<returns>Returns a typed LineaInventario object.</returns>
		public virtual LineaInventario GetByIdInventarioIdLineaInventario(System.Int32 _idInventario, System.Int64 _idLineaInventario)
		{
			LineaInventario returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// A row that does not exist and a swallowed error both give null.
				returnValue = (LineaInventario) currentProvider.LineaInventarioProvider.GetByIdInventarioIdLineaInventario(tm, _idInventario, _idLineaInventario);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		
		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		/// <returns>Returns a typed collection of LineaInventario objects.</returns>
		public IList Get()
		{
		    // This is the untyped form for IEntityServiceModel. It returns the same list as
		    // GetAll, or null on a swallowed error.
		    return GetAll();
		}
		
		/// <summary>
		/// Add() new entity to collection
		/// </summary> 
		/// <returns>LineaInventario object</returns>
		public virtual object Add()
		{
			// New entities are created through AppService rather than the constructor. Add does
			// not save anything.
			return AppService.Create<LineaInventario>();
		}
		
		///<summary>
		///  Saves an entity
		/// </summary>
		/// <param name="entity"></param>
		public void SaveEntity(object entity)
		{
			// SaveEntity throws InvalidCastException if the object is not a LineaInventario.
			this.Save((LineaInventario)entity);
		}
		
		///<summary>
		///  Deletes an entity
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public bool DeleteEntity(object entity)
		{
			// DeleteEntity goes through the entity Delete, so it does send a sync report.
			return this.Delete((LineaInventario)entity);
		}
		
		///<summary>
		/// Cancels all the changes for an entity
		///</summary>
		/// <param name="entity"></param>
		public virtual void Cancel(object entity)
		{
			// Cancel undoes in-memory changes only. The datasource is not touched.
			AppService.CancelInstance(entity);
		}
		/// <summary>
		/// returns an instance of a LineaInventario
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource.
			if( key == null) return null;			
			
			try
			{
				// Reflection calls the public key lookup by name. The key must be an object array
				// holding an int and then a long, in that order. Any other shape throws, and the
				// catch turns that into null.
				return this.GetType().InvokeMember("GetByIdInventarioIdLineaInventario", BindingFlags.Instance | BindingFlags.Public | BindingFlags.InvokeMethod, null, this, key as System.Object[]);
			}
			catch
			{
				// Every failure returns null here, including a missing row and a bad key shape, so
				// null does not mean "not found" alone.
				return null;
			}
		}

		/// <summary>
		/// Executes a filter on LineaInventario objects
		/// </summary>
		/// <param name="whereClause"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public IList Search(string whereClause, string orderBy)
		{
			SqlFilterParameterCollection qp = new SqlFilterParameterCollection();
			// The where clause is passed through as the filter expression exactly as given.
			// Callers must build it for the provider's SQL dialect.
			qp.FilterExpression = whereClause;
		
			return this.Find(qp, orderBy);
		}
		
		
		
		
		/// <summary>
		///   Gets the type of the entity
		/// </summary>
		/// <returns>LineaInventario type</returns>
		public Type GetEntityType()
		{
			return typeof(LineaInventario);	
		}
		#region GetAll
		
		///<summary>
		///	Gets All rows from the datasource. This might be an potentially slow operation.
		///</summary>
		///<remarks>This overload does not take any parameters</remarks>
		/// <returns>Returns a typed collection of LineaInventario objects.</returns>
		public override TList<LineaInventario> GetAll()
		{
			TList<LineaInventario> returnValue;
			TransactionManager tm = null;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				// GetAll loads every row with no paging, so cost grows with the size of the table.
				returnValue = currentProvider.LineaInventarioProvider.GetAll(tm);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		
		#endregion GetAll
	
		#region Find
		
		/// <summary>
		/// Finds entities using a filter expression
		/// </summary>
		/// <returns>A collection of LineaInventario</returns>
		public virtual TList<LineaInventario> Find(string whereClause)
		{
			// The cast holds because Search returns the typed list from Find. It yields null when
			// the exception policy swallows an error.
			return (TList<LineaInventario>)this.Search(whereClause, null);
        }
        
		/// <summary>
		/// Finds entities using a filter expression
		/// </summary>
		/// <returns>Returns a typed collection of LineaInventario objects.</returns>
		public virtual TList<LineaInventario> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string selects the overload that takes an order-by string, and a
			// null order applies no sort.
			return Find(parameters, null as string);
		}		

		/// <summary>
		/// Finds entities using a filter expression and sort expression.
		/// </summary>
		/// <returns>Returns a typed collection of LineaInventario objects.</returns>
		public virtual TList<LineaInventario> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<LineaInventario> returnValue;
			SqlNetTiersProvider currentProvider = null;
			try
			{
				tm = base.HandleTransactionAndProviderSetup(tm, out currentProvider);
				returnValue = currentProvider.LineaInventarioProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
				return null;
			}
			
			return returnValue;
		}
		
		#endregion Find
		
		#region Insert
		
		/// <summary>
		///	Inserts a LineaInventario object to the datasource. 
		/// </summary>
		public override bool Insert(LineaInventario entity)
		{
			Boolean returnValue = false;
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				returnValue = provider.LineaInventarioProvider.Insert(tm, entity);
				// The sync report runs inside the transaction and before the commit, so an
				// exception thrown by the sync service rolls the insert back. If no ISyncService
				// is registered, the insert still commits without any report.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// Commit only after both the write and the sync report have succeeded.
				// acceptChanges comes from the setup call and is passed through unchanged.
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				// The rollback runs before the exception policy decides whether to rethrow. When
				// the policy swallows the exception, the method returns false.
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
						
			return returnValue;
		}

		/// <summary>
		///	Inserts a LineaInventario object to the datasource. 
		/// </summary>
		public virtual TList<LineaInventario> Insert(TList<LineaInventario> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				// The rows are copied into a List<EntityBase> so the whole batch is reported in
				// one Sync call rather than one per row.
				var eventList = new List<EntityBase>();
				foreach( LineaInventario e in entityCollection) eventList.Add(e);
				provider.LineaInventarioProvider.Insert(tm, entityCollection);
				// The batch is reported once, after the provider insert and before the commit. A
				// failure here undoes every row in the batch.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(eventList, "Insert");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// The same collection instance is always returned, even when the insert failed and the
			// exception was swallowed. Callers cannot tell success from the return value.
			return entityCollection;
		}
		#endregion Insert
		
		#region Update
		
		/// <summary>
		///	Updates a LineaInventario object to the datasource. 
		/// </summary>
		public override bool Update(LineaInventario entity)
		{
			Boolean returnValue = false;	
			var acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				// The return value is the provider's result. A swallowed error leaves it false
				// even if the provider had already written the row before the sync report failed.
				returnValue = provider.LineaInventarioProvider.Update(tm, entity);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
						
			return returnValue;
		}
		
		/// <summary>
		///	Updates a LineaInventario object to the datasource. 
		/// </summary>
		public virtual TList<LineaInventario> Update(TList<LineaInventario> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				var eventList = new List<EntityBase>();
				foreach( LineaInventario e in entityCollection) eventList.Add(e);
				// Rows are written in one provider call under one transaction. The sync report
				// follows and covers the whole batch.
				provider.LineaInventarioProvider.Update(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(eventList, "Update");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		#endregion Update
		
		#region Save
		
		/// <summary>
		///	Saves a LineaInventario object to the datasource. 
		/// </summary>
		public override LineaInventario Save(LineaInventario entity)
		{
			bool acceptChanges = false;
			TransactionManager tm = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out var provider);
				provider.LineaInventarioProvider.Save(tm, entity);
				// Save reports "Update" to the sync service even when the provider inserts a new
				// row, so sync consumers never see "Insert" from this path.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Update");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entity;
		}

		/// <summary>
		///	Saves a LineaInventario object to the datasource. 
		/// </summary>
		public virtual TList<LineaInventario> Save(TList<LineaInventario> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				var eventList = new List<EntityBase>();
				foreach( LineaInventario e in entityCollection) eventList.Add(e);
				provider.LineaInventarioProvider.Save(tm, entityCollection);
				// The collection Save reports "Update" for every row as well, whether each row was
				// inserted or updated.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(eventList, "Update");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// As with the other collection writes, the input collection is returned whatever the
			// outcome.
			return entityCollection;
		}
		#endregion Save				
		
		#region Delete
		///<summary>
		///	Deletes a LineaInventario object from the datasource.
		///</summary>
		public override bool Delete(LineaInventario entity)
		{
			Boolean returnValue = false;
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				returnValue = provider.LineaInventarioProvider.Delete(tm, entity);
				// The row is reported as "Delete" before the commit. A sync failure keeps the row
				// in place.
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		///<summary>
		///	Deletes a LineaInventario object from the datasource.
		///</summary>
		public virtual TList<LineaInventario> Delete(TList<LineaInventario> entityCollection)
		{
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				var eventList = new List<EntityBase>();
				foreach( LineaInventario e in entityCollection) eventList.Add(e);
				// Rows are deleted in one provider call and reported together, and the commit
				// covers all of them.
				provider.LineaInventarioProvider.Delete(tm, entityCollection);
				AltrixApp.Services.Get<Core.Services.ISyncService>()?.Sync(eventList, "Delete");
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return entityCollection;
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(LineaInventarioKey key)
		{
			// Delete by key forwards to the key-values overload, so it also sends no sync report.
			return Delete(key.IdInventario, key.IdLineaInventario);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <param name="_idLineaInventario"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public virtual bool Delete(System.Int32 _idInventario, System.Int64 _idLineaInventario)
		{
			Boolean returnValue = false;
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				// Unlike the entity overloads, deleting by key values sends no report to the sync
				// service.
				returnValue = provider.LineaInventarioProvider.Delete(tm, _idInventario, _idLineaInventario);
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		
		#endregion
		

		#region DeepLoad Methods

		#region DeepLoadByIdInventarioIdLineaInventario - Full Load		
		/// <summary>
		/// Deep Loads the <see cref="LineaInventario"/> object and its child property collections based on it's primary key.
		/// </summary>
		/// <param name="_idInventario"></param>
		/// <param name="_idLineaInventario"></param>
		/// <param name="deep"> Uses reflection to only load properties that are mapped with FK and PK relationships</param>
		/// <param name="deepLoadType">Type of deepload method to use (Full, Shallow, IncludeChildren, ExcludeChildren)</param>
		/// <param name="childTypes"> LineaInventario Type Array To Include or Exclude from loading </param>
		/// <returns>LineaInventario</returns>
		public virtual LineaInventario DeepLoadByIdInventarioIdLineaInventario(int _idInventario, long _idLineaInventario, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			LineaInventario entity = null;
			bool isInTransaction = ConnectionScope.Current.HasTransaction;			
			
			// The lookup and the deep load are two separate calls, each with its own transaction
			// setup.
			entity = this.GetByIdInventarioIdLineaInventario(_idInventario, _idLineaInventario);			
			// DeepLoad runs only when the row exists. A missing row returns null and no child
			// collections are loaded.
			if(entity != null) this.DeepLoad(entity, deep, deepLoadType, childTypes);	
			
			return entity;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaInventario"/> object and its child property collections.
		/// </summary>
		/// <param name="entity">This object will be loaded with child property collections.</param>
		public virtual void DeepLoad(LineaInventario entity)
		{
			// With deep false and an empty type list, only the direct children of this entity are
			// loaded.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaInventario"/> object and its child property collections.
		/// </summary>
		/// <param name="entity">This object will be loaded with child property collections.</param>
		/// <param name="deep">Load all nested child property collections which are mapped with PK and FK relationships</param>
		public virtual void DeepLoad(LineaInventario entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="LineaInventario"/> object and its child property collections.
		/// </summary>		
		/// <param name="entity">This object will be loaded with child property collections.</param>
		/// <param name="deep">Uses reflection to only load properties that are mapped with FK and PK relationships</param>
		/// <param name="deepLoadType">Type of deepload method to use (Full, Shallow, IncludeChildren, ExcludeChildren)</param>
		/// <param name="childTypes">LineaInventario Type Array To Include or Exclude from loading </param>
		public virtual void DeepLoad(LineaInventario entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm= null;
			SqlNetTiersProvider provider;
			try
			{
				// Reads and deep loads use the setup overload without acceptChanges and never
				// commit. A rollback happens only on error.
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				provider.LineaInventarioProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				// When the exception policy swallows an error, the entity is left partly or wholly
				// unloaded and nothing is returned to signal it.
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Deep Loads the Entity objects and their child property collections.
		/// </summary>
		/// <param name="entityCollection">This collection will be loaded with child property collections.</param>
		public virtual void DeepLoad(TList<LineaInventario> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the Entity objects and their child property collections.
		/// </summary>
		/// <param name="entityCollection">This collection will be loaded with child property collections.</param>
		/// <param name="deep">Load all nested child property collections which are mapped with PK and FK relationships</param>
		public virtual void DeepLoad(TList<LineaInventario> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the Entity objects and their child property collections.
		/// </summary>
		/// <param name="entityCollection">This collection will be loaded with child property collections.</param>
		/// <param name="deep">Uses reflection to only load properties that are mapped with FK and PK relationships</param>
		/// <param name="deepLoadType">Type of deepload method to use (Full, Shallow, IncludeChildren, ExcludeChildren)</param>
		/// <param name="childTypes">LineaInventario Type Array To Include or Exclude from loading </param>
		public override void DeepLoad(TList<LineaInventario> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				provider.LineaInventarioProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}
		
		#endregion
		
		#endregion
		#region DeepSave Methods
		
		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the LineaInventario object.
		/// </summary>
		/// <param name="entity">LineaInventario instance</param>
		public override bool DeepSave(LineaInventario entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}		
		

		/// <summary>
		/// Deep Save the entire object graph of the LineaInventario object.
		/// </summary>
		/// <param name="entity">LineaInventario instance</param>
		/// <param name="deepSaveType">Type of deepsave method to use (Full, Shallow, IncludeChildren, ExcludeChildren)</param>
		/// <param name="childTypes">LineaInventario Type Array To Include or Exclude</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(LineaInventario entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			Boolean returnValue = false;
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				// DeepSave sends no report to the sync service, for the entity itself or for any
				// child it saves.
				returnValue = provider.LineaInventarioProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}		
		#endregion
		
		#region DeepSave Collection
		/// <summary>
		/// Deep Save the collection of LineaInventario object.
		/// </summary>
		/// <param name="entityCollection">LineaInventario instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(TList<LineaInventario> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Save the collection of LineaInventario object.
		/// </summary>
		/// <param name="entityCollection">LineaInventario instance</param>
		/// <param name="deepSaveType">Type of deepsave method to use (Full, Shallow, IncludeChildren, ExcludeChildren)</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TList<LineaInventario> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			Boolean returnValue = false;
			bool acceptChanges = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider;
		
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out acceptChanges, out provider);
				// The collection DeepSave also skips the sync report, and it commits all rows or
				// none.
				returnValue = provider.LineaInventarioProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, acceptChanges);
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);
				if(DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			return returnValue;
		}
		#endregion		
		
		#endregion	
	}//End Class
} // end namespace
