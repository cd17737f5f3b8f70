#pragma warning disable 1591

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	
	/// <summary>
	/// This class is the base class for any <see cref="HistoricoFormulaService"/> implementation.
	/// It exposes methods to retrieve data using 'Find' methods and all the CRUD (Add, Update, Delete, Get).
	/// </summary>
	
	[CLSCompliant(true)]
	[DataObject]
	public class HistoricoFormulaServiceBase : ServiceBase<HistoricoFormula, HistoricoFormulaKey>, IEntityServiceModel
	{
		/// <summary>
		/// The constructor has no parameters, so the transaction and provider are only obtained for
		/// each call inside the methods.
		/// </summary>
		public HistoricoFormulaServiceBase()
		{
		}
		
	/// <summary>
	/// This factory copies every argument onto a new entity and performs no validation. Nullable
	/// arguments passed as null stay null on the entity, and nothing is written to the database.
	/// </summary>
	public static Obvobex.Altrix.Model.HistoricoFormula CreateHistoricoFormula(long _idHistoricoFormula, long _idSysFormula, string _idFormula, string _idArticulo, string _descripcionFormula, System.DateTime _fechaAlta, bool _bloqueado, string _observaciones, decimal _unidades, string _idUnidadBase, decimal _tiempoPreparacion, decimal _tiempoOperacion, System.Nullable<long> _idCheckList, string _version, long _idSysArticulo, bool _porDefecto, System.Nullable<int> _ordenPreferencia, System.Nullable<int> _categoriaFormula, string _idDepartamento, string _idFamilia, System.Nullable<System.DateTime> _fechaInicio, System.Nullable<System.DateTime> _fechaFin, System.Nullable<decimal> _unidadesPorcentaje)
	{
		Obvobex.Altrix.Model.HistoricoFormula entity = new Obvobex.Altrix.Model.HistoricoFormula();
		entity.IdHistoricoFormula = _idHistoricoFormula;
		entity.IdSysFormula = _idSysFormula;
		entity.IdFormula = _idFormula;
		entity.IdArticulo = _idArticulo;
		entity.DescripcionFormula = _descripcionFormula;
		entity.FechaAlta = _fechaAlta;
		entity.Bloqueado = _bloqueado;
		entity.Observaciones = _observaciones;
		entity.Unidades = _unidades;
		entity.IdUnidadBase = _idUnidadBase;
		entity.TiempoPreparacion = _tiempoPreparacion;
		entity.TiempoOperacion = _tiempoOperacion;
		entity.IdCheckList = _idCheckList;
		entity.Version = _version;
		entity.IdSysArticulo = _idSysArticulo;
		entity.PorDefecto = _porDefecto;
		entity.OrdenPreferencia = _ordenPreferencia;
		entity.CategoriaFormula = _categoriaFormula;
		entity.IdDepartamento = _idDepartamento;
		entity.IdFamilia = _idFamilia;
		entity.FechaInicio = _fechaInicio;
		entity.FechaFin = _fechaFin;
		entity.UnidadesPorcentaje = _unidadesPorcentaje;
		return entity;
	}
		#region Custom Methods
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_HistoricoFormula_IdSysArticulo index.
		/// </summary>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> GetByIdSysArticulo(long _idSysArticulo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// This overload of the setup helper has no acquiredLocally output, because read
				// methods do not commit. Reads performed inside an outer transaction see that
				// transaction's uncommitted changes.
				tm = HandleTransactionAndProviderSetup( tm, out provider );
				
				// The provider result is wrapped in a new TList. Changes to the list's membership
				// do not affect whatever list the provider built.
				_Result = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula>(provider.HistoricoFormulaProvider.GetByIdSysArticulo(tm, _idSysArticulo));
			}
			catch(Exception _ex)
			{
				// Read methods never commit. A rollback on failure still tells the transaction
				// helper to abandon any transaction it set up for this call.
				HandleTransactionRollback( tm );
				
				// DomainUtil.HandleException applies layerExceptionPolicy and returns true when
				// the exception must be rethrown. When it returns false, the method falls through
				// and returns null. Callers therefore have to treat null as "not found or failed"
				// and not assume an exception.
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_HistoricoFormula_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> GetByIdArticulo(string _idArticulo)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out provider );
				
				_Result = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula>(provider.HistoricoFormulaProvider.GetByIdArticulo(tm, _idArticulo));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( tm );
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_HistoricoFormula_IdCheckList index.
		/// </summary>
		/// <param name="_idCheckList"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> GetByIdCheckList(System.Nullable<long> _idCheckList)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out provider );
				
				_Result = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula>(provider.HistoricoFormulaProvider.GetByIdCheckList(tm, _idCheckList));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( tm );
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_HistoricoFormula_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.HistoricoFormula objects.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> GetByIdUnidadBase(string _idUnidadBase)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out provider );
				
				_Result = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula>(provider.HistoricoFormulaProvider.GetByIdUnidadBase(tm, _idUnidadBase));
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( tm );
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}
		
	#endregion
		
		public override Obvobex.Altrix.Model.HistoricoFormula Get(HistoricoFormulaKey key)
		{
			// key is dereferenced outside any try block, so a null key throws a
			// NullReferenceException straight to the caller and bypasses the exception policy.
			return GetByIdHistoricoFormula(key.IdHistoricoFormula);
		}
		
			
		/// <summary>
		///	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="_idHistoricoFormula"></param>
		/// <remarks>Gets a row from the datasource based on its primary key.</remarks>
		/// <returns>A Obvobex.Altrix.Model.HistoricoFormula object.</returns>
		public virtual Obvobex.Altrix.Model.HistoricoFormula GetByIdHistoricoFormula(long _idHistoricoFormula)
		{
			Obvobex.Altrix.Model.HistoricoFormula _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				// The entity is returned as the provider gives it, with no wrapping. When no row
				// matches the key, the result is null.
				_Result = provider.HistoricoFormulaProvider.GetByIdHistoricoFormula(tm, _idHistoricoFormula);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}

		
			
		/// <summary>
		///	Gets rows from the datasource based on the IDX_HistoricoFormula_IdFormula index.
		/// </summary>
		/// <param name="_idFormula"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> GetByIdFormula(System.String _idFormula)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
				
				// Unlike the other index lookups, this result is returned directly and is not
				// copied into a new TList.
				_Result = provider.HistoricoFormulaProvider.GetByIdFormula(tm, _idFormula);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}

		#region IEntityServiceModel Members
		
		public IList Get()
		{
			// This is the IEntityServiceModel entry point. It delegates to GetAll, so it follows
			// the same null-on-swallowed-error rule.
			return GetAll();
		}
		
		public virtual object Add()
		{
			// New instances come from AppService rather than from new, so any creation logic
			// registered there applies to them.
			return AppService.Create<Obvobex.Altrix.Model.HistoricoFormula>();
		}
		
		public void SaveEntity(object entity)
		{
			// The hard cast throws an InvalidCastException for any object that is not a
			// HistoricoFormula. That happens before Save opens a transaction.
			this.Save((HistoricoFormula)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			// The hard cast has the same rule as SaveEntity. A wrong type throws before any delete
			// is attempted.
			return this.Delete((HistoricoFormula)entity);
		}
		
		public virtual void Cancel(object entity)
		{
			// AppService.CancelInstance is given the object as-is, and no database call is made
			// here.
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null and never touches the database.
			if ( key == null )
				return null;
			
			// Only a boxed long takes this shortcut. A boxed int such as 42 fails the "is long"
			// test and goes through the string parse below, which still yields 42L.
			if ( key is long )
				return GetByIdHistoricoFormula((long)key);
				
			long Out0;
			// Any other key is parsed from its ToString() text. For example, "1507" becomes 1507,
			// while "abc" or "12.5" fails to parse and gives null, the same result as a missing
			// row.
			if ( long.TryParse(key.ToString(), out Out0) )
				return GetByIdHistoricoFormula(Out0);
				
			return null;
		}
		
		public IList Search(string whereClause, string orderBy)
		{
			// whereClause is placed into FilterExpression as given. The filter text therefore
			// reaches the provider without any change made here.
			SqlFilterParameterCollection p = new SqlFilterParameterCollection();
			p.FilterExpression = whereClause;
			// Find returns a TList. This lets Find(string) cast the IList back with "as" without
			// getting null, unless Find itself returned null after a swallowed error.
			return Find(p, orderBy);
		}
		
		public Type GetEntityType()
		{
			// Generic callers use this type to find out what GetByPrimaryKey, Add and Search
			// produce.
			return typeof(Obvobex.Altrix.Model.HistoricoFormula);
		}
		
		#endregion

		#region Find Methods
		
		
		/// <summary>
		///	Returns all rows from the <see cref="HistoricoFormula"/> datasource table.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup( tm, out provider );
					
				_Result = provider.HistoricoFormulaProvider.GetAll(tm);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( tm );
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}
		
		/// <summary>
		///	Gets a filtered range of records from the datasource.
		/// </summary>
		/// <param name="whereClause">A 'typed' in-line query for which records to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Find(string whereClause)
		{
			// A null orderBy leaves the ordering to the provider.
			return Search(whereClause, null) as Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula>;
		}
		
		/// <summary>
		///	Gets a filtered range of records from the datasource, is slightly more flexible than the classic <code>Find(string whereClause)</code> method.
		/// </summary>
		/// <param name="parameters">The parameters to filter on.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		///	Gets a filtered range of records from the datasource, is slightly more flexible than the classic <code>Find(string whereClause)</code> method.
		/// </summary>
		/// <param name="parameters">The parameters to filter on.</param>
		/// <param name="orderBy">A clause designating how the records are to be sorted.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Find(IFilterParameterCollection parameters, string orderBy)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> _Result = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
					
				_Result = provider.HistoricoFormulaProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return _Result;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.HistoricoFormula object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.HistoricoFormula instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(Obvobex.Altrix.Model.HistoricoFormula entity)
		{
			// Defaults to false, so a failure swallowed by the exception policy reports that the
			// operation did not succeed.
			bool retVal = false;
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				// The helper may start a transaction or join an existing one, and it reports which
				// through acquiredLocally.
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				retVal = provider.HistoricoFormulaProvider.Insert(tm, entity);
				// The sync notice is sent before the commit and inside the try block. If the sync
				// service throws, the catch block rolls back the insert, so the row and its notice
				// succeed or fail together. The ?. operator skips the notice when no ISyncService
				// is registered, and the insert still commits.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Insert");
				// acquiredLocally tells the helper whether this method opened the transaction.
				// When an outer caller already holds one, the commit is left to that caller and
				// this insert joins its unit of work.
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				// Rollback runs for any failure, including a failure of the sync notice sent after
				// the insert itself succeeded.
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		
		/// <summary>
		/// 	Inserts a collection of <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> objects.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TList<HistoricoFormula> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Insert(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection)
		{
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				// The collection is copied into a List<EntityBase> before the provider runs,
				// because the sync service takes EntityBase items. The foreach casts each element,
				// so an element that is not an EntityBase throws an InvalidCastException and the
				// batch is rolled back. A null collection throws here too, before anything is
				// written.
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.HistoricoFormulaProvider.Insert(tm, entityCollection);
				// A single notice covers the whole batch and is sent before the commit. A sync
				// failure rolls back every row in the collection, not just one.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Insert");
				
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same collection instance is returned, whether or not the insert succeeded. If
			// the exception policy swallows a failure, the caller gets its input back unchanged,
			// so the return value does not prove the rows were written.
			return entityCollection;
		}
		
		
		#endregion

		#region Update Methods
		
		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.HistoricoFormula object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.HistoricoFormula instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(Obvobex.Altrix.Model.HistoricoFormula entity)
		{
			bool retVal = false;
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				// The result reflects only the provider's update. A rollback caused later by the
				// sync call leaves retVal as it was, but the method then either rethrows or
				// returns that value.
				retVal = provider.HistoricoFormulaProvider.Update(tm, entity);
				// As with Insert, the notice comes before the commit, so a sync failure undoes the
				// update.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, acquiredLocally);
				
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}

		
		
		/// <summary>
		/// 	Updates a collection of <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> objects.
		/// </summary>
		/// <param name="entityCollection">Obvobex.Altrix.Model.TList<HistoricoFormula> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Update(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection)
		{
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.HistoricoFormulaProvider.Update(tm, entityCollection);
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion

 		#region Save Methods
		
		/// <summary>
		/// 	Saves (Inserts or Updates) a <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance.</param>
		/// <returns>Returns the saved entity.</returns>
		public override Obvobex.Altrix.Model.HistoricoFormula Save(Obvobex.Altrix.Model.HistoricoFormula entity)
		{
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
					
				provider.HistoricoFormulaProvider.Save(tm, entity);
				// The notice label here is always "Update", even when the provider's Save inserts
				// a new row. A sync consumer that needs to tell the two apart cannot rely on this
				// label.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback( tm );
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The entity passed in is returned even when the save failed and the exception policy
			// swallowed the error.
			return entity;
		}
		
		/// <summary>
		/// 	Saves (Inserts or Updates) a collection of <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> objects.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance.</param>
		/// <returns></returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Save(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection)
		{
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.HistoricoFormulaProvider.Save(tm, entityCollection);
				// One "Update" notice is sent for the whole batch, with the list built before the
				// provider call. A sync failure rolls back the entire save.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Update");
					
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object from the datasource.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Obvobex.Altrix.Model.HistoricoFormula entity)
		{
			bool retVal = false;
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				// As with Update, retVal is taken from the provider before the sync and commit
				// run.
				retVal = provider.HistoricoFormulaProvider.Delete(tm, entity);
				// The delete notice is sent before the commit, so the deletion is undone if the
				// sync service throws.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
				
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object from the datasource using the Primary key.
		/// </summary>
		/// <param name="key">A <see cref="HistoricoFormulaKey"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(HistoricoFormulaKey key)
		{
			// key is dereferenced here with no null check, so a null key throws before any
			// transaction starts.
			return Delete(key.IdHistoricoFormula);
		}

		/// <summary>
		/// 	Deletes a collection of <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance.</param>
		/// <returns>
		/// A <see cref="Obvobex.Altrix.Model.TList{HistoricoFormula}"/> instance.
		/// </returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> Delete(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection)
		{
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				var entities = new List<EntityBase>();
				foreach(EntityBase e in entityCollection)
				{
					entities.Add(e);
				}
				provider.HistoricoFormulaProvider.Delete(tm, entityCollection);
				// The list of entities is captured before the provider deletes them, so the notice
				// gets the same objects that were deleted.
				AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>()?.Sync(entities, "Delete");
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idHistoricoFormula"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idHistoricoFormula)
		{
			bool retVal = false;
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			
			try
			{
				Obvobex.Altrix.Data.SqlNetTiersProvider provider;
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				// This overload deletes by key alone, so there is no entity instance here to hand
				// to the sync service.
				retVal = provider.HistoricoFormulaProvider.Delete(tm, _idHistoricoFormula);
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
				
		#endregion

		#region DeepLoad Methods

		/// <summary>
		///	Gets a <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object by its primary key and fills its first child property level instances if any (only FK and relationship properties are filled).
		/// </summary>
		/// <param name="_idHistoricoFormula"></param>
		/// <param name="deep">If true will fill the first level child properties of the returned entity.</param>
		/// <param name="deepLoadType">Enumeration indicating the technique to be used for deep loading.</param>
		/// <param name="childTypes">Types of the child properties that are to be deep loaded.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object.</returns>
		public virtual Obvobex.Altrix.Model.HistoricoFormula DeepLoadByIdHistoricoFormula(long _idHistoricoFormula, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// This flag is read before the lookup and is not used afterwards. The lookup and the
			// deep load below each run in their own service call.
			bool isConnectionScopeAlreadyOpen = ConnectionScope.Current.HasTransaction;
			
			// A missing row gives null, and the deep load is skipped so that the provider is never
			// handed a null entity.
			Obvobex.Altrix.Model.HistoricoFormula _Result = GetByIdHistoricoFormula(_idHistoricoFormula);
			
			if ( _Result != null )
			{
				DeepLoad(_Result, deep, deepLoadType, childTypes);
			}
			
			return _Result;
		}
		
		/// <summary>
		///	 Gets a collection of <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> objects for a specified IDX_HistoricoFormula_IdFormula and with all nested relationship hierartchy and foreign keys loaded.
		/// </summary>
		/// <param name="_idFormula"></param>
		/// <param name="deep">Whether to fill the complete object graph below the primary entity type.</param>
		/// <param name="deepLoadType">Enumeration indicating the technique to be used for deep loading.</param>
		/// <param name="childTypes">Types of the child properties that are to be deep loaded.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> instance.</returns>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> DeepLoadByIdFormula(string _idFormula, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool isConnectionScopeAlreadyOpen = ConnectionScope.Current.HasTransaction;
			
			// The list is filled from the IDX_HistoricoFormula_IdFormula lookup. A null result
			// after a swallowed error skips the deep load.
			Obvobex.Altrix.Model.TList<HistoricoFormula> _Result = GetByIdFormula(_idFormula);
			
			if ( _Result != null )
			{
				DeepLoad(_Result, deep, deepLoadType, childTypes);
			}
			
			return _Result;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance to load.</param>
		/// <remarks>Deep loaded will retrieve all nested child property collections N levels deep.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.HistoricoFormula entity)
		{
			// The defaults load only the first level of related records, and an empty type list
			// places no type filter on IncludeChildren.
			DeepLoad(entity, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance to load.</param>
		/// <param name="deep">Whether to deep load child property collections, the default is <c>False</c>.</param>
		/// <remarks>When <c>Deep</c> is set to <c>True</c> it will retrieve all nested child property collections N levels deep.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.HistoricoFormula entity, bool deep)
		{
			// Passing deep as true loads nested related records N levels down, while the type
			// filter is still left empty.
			DeepLoad(entity, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> instance to load.</param>
		/// <param name="deep">Whether to deep load child property collections, the default is <c>False</c>.</param>
		/// <param name="deepLoadType">
		/// Type used to load entity, one of the Obvobex.Altrix.Data.DeepLoadType enumeration list.
		/// <para>Include - Only load types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// <para>Exclude - Do not load any child types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// </param>
		/// <param name="childTypes">
		/// Type Array of the types to include or exclude from deep loading based on the <paramref name="deepLoadType"/>.
		/// </param>
		/// <remarks>When <c>Deep</c> is set to <c>True</c> it will retrieve all nested child property collections N levels deep.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.HistoricoFormula entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// Deep loading is a read, so no commit follows. The helper still lets the loads
				// join an outer transaction when one is present.
				tm = HandleTransactionAndProviderSetup(tm, out provider);
					
				// The entity is filled in place, so callers keep their own reference and see the
				// loaded related properties on it.
				provider.HistoricoFormulaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ICollection&lt;HistoricoFormula&gt;"/> all its children properties.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> that represents an <see cref="ICollection&lt;HistoricoFormula&gt;"/> where all its children properties are deep loaded.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection)
		{
			// This uses the same defaults as the single-entity overload, applied to every item in
			// the collection.
			DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="ICollection&lt;HistoricoFormula&gt;"/> with criteria based of the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> that represents an <see cref="ICollection&lt;HistoricoFormula&gt;"/> where all its children properties are deep loaded.</param>
		/// <param name="deep">Whether to deep load child property collections, the default is <c>False</c>.</param>
		/// <remarks>When <c>Deep</c> is set to <c>True</c> it will retrieve all nested child property collections N levels deep.</remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		/// Deep Loads the entities in an <see cref="ICollection&lt;HistoricoFormula&gt;"/> with criteria based of the child
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> that represents an <see cref="ICollection&lt;HistoricoFormula&gt;"/> to load.</param>
		/// <param name="deep">Whether to deep load child property collections, the default is <c>False</c>.</param>
		/// <param name="deepLoadType">
		/// Type used to load entity, one of the Obvobex.Altrix.Data.DeepLoadType enumeration list.
		/// <para>Include - Only load types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// <para>Exclude - Do not load any child types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// </param>
		/// <param name="childTypes">
		/// Type Array of the types to include or exclude from deep loading based on the <paramref name="deepLoadType"/>.
		/// </param>
		/// <remarks>When <c>Deep</c> is set to <c>True</c> it will retrieve all nested child property collections N levels deep.</remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params Type[] childTypes)
		{
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out provider);
					
				// The provider fills each entity in the collection in place. Nothing is returned.
				provider.HistoricoFormulaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes );
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object and all related object dependencies based on the <see cref="DeepSaveType"/> setting.
		/// </summary>
		/// <param name="entity">A <see cref='Obvobex.Altrix.Model.HistoricoFormula'/>, which is to be saved.</param>
		/// <returns>Returns a bool instance to determine if the Save was successfull.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.HistoricoFormula entity)
		{
			// The default saves the entity together with its related children, with no type
			// filter.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.HistoricoFormula"/> object and all related object dependencies based on the <see cref="DeepSaveType"/> setting.
		/// </summary>
		/// <param name="entity">A <see cref='Obvobex.Altrix.Model.HistoricoFormula'/>, which is to be saved.</param>
		/// <param name="deepSaveType">
		/// Type used to save entity, one of the Obvobex.Altrix.Data.DeepSaveType enumeration list.
		/// <para>Include - Only load types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// <para>Exclude - Do not save any child types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// </param>
		/// <param name="childTypes">
		/// Type Array of the types to include or exclude from deep saving based on the <paramref name="deepSaveType"/>.
		/// </param>
		/// <returns>Returns a bool instance to determine if the Save was successfull.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.HistoricoFormula entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				// DeepSave can write several tables. Joining or opening one transaction here keeps
				// all of those writes in one commit or one rollback.
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				// retVal holds the provider's result, which is then committed only if this method
				// opened the transaction.
				retVal = provider.HistoricoFormulaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return retVal;
		}
				
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> collection and all related object dependencies based on the <see cref="DeepSaveType"/> setting.
		/// </summary>
		/// <param name="entityCollection">A <see cref='Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;'/>, which is to be saved.</param>
		/// <returns>Returns a bool instance to determine if the Save was successfull.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection)
		{
			// Every entity in the collection uses the IncludeChildren default with no type filter.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
				
		/// <summary>
		/// 	Deep Saves the <see cref="Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;"/> collection and all related object dependencies based on the <see cref="DeepSaveType"/> setting.
		/// </summary>
		/// <param name="entityCollection">A <see cref='Obvobex.Altrix.Model.TList&lt;HistoricoFormula&gt;'/>, which is to be saved.</param>
		/// <param name="deepSaveType">
		/// Type used to save entity, one of the Obvobex.Altrix.Data.DeepSaveType enumeration list.
		/// <para>Include - Only load types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// <para>Exclude - Do not save any child types that are supplied in the <paramref name="childTypes"/> list.</para>
		/// </param>
		/// <param name="childTypes">
		/// Type Array of the types to include or exclude from deep saving based on the <paramref name="deepSaveType"/>.
		/// </param>
		/// <returns>Returns a bool instance to determine if the Save was successfull.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.HistoricoFormula> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool retVal = false;
			bool acquiredLocally = false;
			Obvobex.Altrix.Data.TransactionManager tm = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider provider = null;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out acquiredLocally, out provider);
				
				// The whole collection and its children are saved under one transaction, so a
				// failure on any item rolls back all of them.
				retVal = provider.HistoricoFormulaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(tm, acquiredLocally);
			}
			catch(Exception _ex)
			{
				HandleTransactionRollback(tm);
				
				if(DomainUtil.HandleException(_ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return retVal;
		}
				
		#endregion		
	}
}
#pragma warning restore 1591
