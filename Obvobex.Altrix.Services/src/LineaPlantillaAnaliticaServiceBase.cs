#region Using Directives

using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// Componente de negocio para <see cref="LineaPlantillaAnalitica"/> y su tabla relacionada en base de datos (LineaPlantillaAnalitica).
	///</summary>
	///<remarks>
	/// Clase que permite extensión del componente.
	///</remarks>
	/// <example>
	/// Uso de un componente de servicio.
	/// <code>
	/// // Creación de una instancia del componente de servicio
	/// LineaPlantillaAnaliticaServiceBase service = new LineaPlantillaAnaliticaServiceBase();
	/// </code>
	/// </example>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaPlantillaAnaliticaServiceBase : ServiceBase<LineaPlantillaAnalitica, LineaPlantillaAnaliticaKey>, IEntityServiceModel
	{
		#region Constructor
		/// <summary>
		/// inicializa una nueva instancia del componente <see cref="LineaPlantillaAnaliticaServiceBase"/>.
		/// </summary>
		public LineaPlantillaAnaliticaServiceBase()
		{
		}
		#endregion Constructor
      
		#region CreateSys
		///<summary>
		/// Creates a new <see cref="LineaPlantillaAnalitica"/> object.
		///</summary>
		/// <param name="_idLineaPlantillaAnalitica"></param>
		/// <param name="_idParametroCC"></param>
		/// <param name="_valorPropiedad"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_idSysAxType"></param>
		/// <param name="_idPlantillaAnalitica"></param>
		public static LineaPlantillaAnalitica CreateLineaPlantillaAnalitica(System.Int32 _idLineaPlantillaAnalitica, System.String _idParametroCC, System.String _valorPropiedad, System.String _idUnidadBase, System.Int32 _idSysAxType, System.Int32 _idPlantillaAnalitica)
		{
			// This builds an entity in memory only. Nothing is written to the database until
			// Insert or Save is called.
			LineaPlantillaAnalitica entity = new LineaPlantillaAnalitica();

			entity.IdLineaPlantillaAnalitica = _idLineaPlantillaAnalitica;
			entity.IdParametroCC = _idParametroCC;
			entity.ValorPropiedad = _valorPropiedad;
			entity.IdUnidadBase = _idUnidadBase;
			entity.IdSysAxType = _idSysAxType;
			entity.IdPlantillaAnalitica = _idPlantillaAnalitica;

			return entity;
		}
		#endregion CreateSys

		#region Helper Functions

		#region GetByIdSysAxType

		/// <summary>
		///	Obtiene el registro de la tabla LineaPlantillaAnalitica mediante la clave única Index_LinPatAna_IdSysAxType.
		/// </summary>
		/// <param name="_idSysAxType"></param>
		/// <remarks>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = null;
			// provider invocation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				// Read-only calls use the overload without a local-transaction flag, and they
				// never commit.
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The provider result is wrapped in a new TList, so the caller receives its own
				// list instance to work with.
				returnValue = new TList<LineaPlantillaAnalitica>(provider.LineaPlantillaAnaliticaProvider.GetByIdSysAxType(tm, _idSysAxType));

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				// The exception is rethrown only when the layer policy says so. Otherwise
				// execution falls through and returns null, which callers cannot tell apart from a
				// lookup that found nothing.
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}
		#endregion

		#region GetByIdParametroCC

		/// <summary>
		///	Obtiene el registro de la tabla LineaPlantillaAnalitica mediante el indice IX_LineaPlantillaAnalitica0.
		/// </summary>
		/// <param name="_idParametroCC"></param>
		/// <remarks>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> GetByIdParametroCC(System.String _idParametroCC)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = null;
			// provider invocation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = new TList<LineaPlantillaAnalitica>(provider.LineaPlantillaAnaliticaProvider.GetByIdParametroCC(tm, _idParametroCC));

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}
		#endregion

		#region GetByIdUnidadBase

		/// <summary>
		///	Obtiene el registro de la tabla LineaPlantillaAnalitica mediante el indice IX_LineaPlantillaAnalitica1.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = null;
			// provider invocation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = new TList<LineaPlantillaAnalitica>(provider.LineaPlantillaAnaliticaProvider.GetByIdUnidadBase(tm, _idUnidadBase));

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}
		#endregion

		/// <summary>
		///	obtiene un objeto tipado <see cref="LineaPlantillaAnalitica"/> por la clave compuesta para la búsqueda.
		/// </summary>
		/// <param name="key">la clave compuesta.</param>
		/// <remarks></remarks>
		public override LineaPlantillaAnalitica Get(LineaPlantillaAnaliticaKey key)
		{
      // Only the IdLineaPlantillaAnalitica part of the key is used. The lookup is identical to
      // calling GetByIdLineaPlantillaAnalitica with that value.
      return GetByIdLineaPlantillaAnalitica(key.IdLineaPlantillaAnalitica);
		}
        
		#region GetByIdPlantillaAnalitica

		/// <summary>
		///	Obtiene el registro de la tabla LineaPlantillaAnalitica mediante el indice IX_LinPlaAna_IdPlantillaAnalitica.
		/// </summary>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <remarks>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> GetByIdPlantillaAnalitica(System.Int32 _idPlantillaAnalitica)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = null;
			// provider invocation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The provider's list is returned as it is, without being wrapped.
				returnValue = provider.LineaPlantillaAnaliticaProvider.GetByIdPlantillaAnalitica(tm, _idPlantillaAnalitica);

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}
		#endregion

		#region GetByIdLineaPlantillaAnalitica

		/// <summary>
		///	Obtiene el registro de la tabla LineaPlantillaAnalitica mediante la clave primaria.
		/// </summary>
		/// <param name="_idLineaPlantillaAnalitica"></param>
		/// <remarks>
		/// </remarks>
		public virtual Obvobex.Altrix.Model.LineaPlantillaAnalitica GetByIdLineaPlantillaAnalitica(System.Int32 _idLineaPlantillaAnalitica)
		{
			Obvobex.Altrix.Model.LineaPlantillaAnalitica returnValue = null;
			// provider invocation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The result is null when no row has this primary key.
				returnValue = provider.LineaPlantillaAnaliticaProvider.GetByIdLineaPlantillaAnalitica(tm, _idLineaPlantillaAnalitica);

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}
		#endregion

		#endregion
		
		#region IEntityServiceModel members

		public IList Get()
		{
			// This returns the full table through GetAll, typed as a non-generic IList for the
			// entity-service interface.
			return this.GetAll();
		}

		public virtual object Add()
		{      	
			// A new entity is created through AppService instead of the constructor, so any setup
			// done by the application factory is applied.
			return AppService.Create<LineaPlantillaAnalitica>();
		}

		public void SaveEntity(object entity)
		{
			// This untyped entry point casts to LineaPlantillaAnalitica, so passing any other type
			// throws InvalidCastException.
			Save((LineaPlantillaAnalitica)entity);
		}

		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException for entities of any other type.
			return Delete((LineaPlantillaAnalitica)entity);
		}

		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		public object GetByPrimaryKey(object key)
		{
			// A null key returns null before any database access is attempted.
			if (key == null)
				return null;
			
			int stronglyTypedKey;

			// A boxed int is unboxed directly, so the common case avoids going through string
			// conversion.
			if (key is int)
			{
				stronglyTypedKey = (int)key;

				return GetByIdLineaPlantillaAnalitica(stronglyTypedKey);
			}

			// Any key whose text form parses as an Int32 is accepted, such as the string "42" or a
			// boxed long of 42. Values that do not parse, such as "abc", or values outside the
			// Int32 range, such as 3000000000, return null instead of throwing.
			if (int.TryParse(key.ToString(), out stronglyTypedKey))
			{
				return GetByIdLineaPlantillaAnalitica(stronglyTypedKey);
			}

			return null;
		}

		public IList Search(string whereClause, string orderBy)
		{
			// The WHERE text is passed to the filter as a raw expression and is not parameterized.
			// Callers must supply a well-formed SQL fragment for this table.
			var filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;

			// The cast selects the IFilterParameterCollection overload of Find, so this call does
			// not bind to the string overload.
			return this.Find((IFilterParameterCollection)filter, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(LineaPlantillaAnalitica);
		}

		#endregion IEntityServiceModel members

	    #region Find Methods

		/// <summary>
		///	Obtiene el registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/>.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> GetAll()
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = null;
			// provider invocation
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = provider.LineaPlantillaAnaliticaProvider.GetAll(tm);

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}		
		
		/// <summary>
		///	Obtiene el registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> mediante una cláusula WHERE.
		/// </summary>
		/// <param name="whereClause">Filtros especificados en la cláusula WHERE de la sentencia SELECT</param>
		/// <returns>TList&lt;LineaPlantillaAnalitica&gt;</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Find(string whereClause)
		{
			// The cast depends on Search returning the TList produced by Find. When Find swallows
			// an error and returns null, the cast yields null rather than throwing.
			return (TList<LineaPlantillaAnalitica>)this.Search(whereClause, null);
		}
		
		///<summary>
		///	Obtiene el registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> por el método 'Find' del interfaz IFilterParameterCollection.
		///</summary>
		///<param name="parameters">IFilterParameterCollection <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/>'s parameter Collection para el filtro en la base de datos.</param>
		///<returns>TList&lt;LineaPlantillaAnalitica&gt;</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Find(IFilterParameterCollection parameters)
		{
			return this.Find(parameters, (string)null);
		}

		///<summary>
		///	Obtiene el registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> por el método 'Find' del interfaz IFilterParameterCollection
		///con una ordenación especificada.
		///</summary>
		///<param name="parameters">IFilterParameterCollection <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/>'s parameter Collection para el filtro en la base de datos.</param>
		/// <param name="orderBy">Expresión de ordenación</param>
		/// <returns>TList&lt;LineaPlantillaAnalitica&gt;</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				returnValue = provider.LineaPlantillaAnaliticaProvider.Find(tm, parameters, orderBy);

			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return returnValue;
		}
		
		#endregion

		#region Insert Methods
		///<summary>
		///	Inserta un registro <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> en la base de datos.
		///</summary>
		///<param name="entity">Objeto <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> original.</param>
		///<returns>Operación correcta o incorrecta.</returns>
		public override bool Insert(Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			bool result = false;
			SqlNetTiersProvider provider = null;
			bool transactionIsLocal = false;
			TransactionManager tm = null;

			try
			{
			// This overload reports through transactionIsLocal whether it opened the transaction.
			// That flag decides whether the commit below is applied.
			tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				result = provider.LineaPlantillaAnaliticaProvider.Insert(tm, entity);
				// The sync notice goes out after the provider insert succeeds but before the
				// commit. If the sync call throws, the catch rolls back the insert, so a row is
				// never committed without its sync call having completed. The sync call runs only
				// when a sync service is registered; the null-conditional call skips it otherwise.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit is applied only when this call opened the transaction
				// (transactionIsLocal). When an outer transaction is already in progress,
				// committing is left to its owner.
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
		catch(Exception ex)
		{
			// A rollback runs here even when the transaction came from outside this call, so a
			// failure aborts the caller's enclosing work as well.
			this.HandleTransactionRollback(tm);

			// The exception is rethrown only when the layer policy asks for it. Otherwise the
			// method returns false, which is the unchanged initial value of result.
			if (DomainUtil.HandleException(ex,layerExceptionPolicy))
			throw;
		}

			return result;
		}
		///<summary>
		///	Inserta los registros de <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/> en la base de datos.
		///</summary>
		///<param name="entityCollection">Colección de objetos <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/>.</param>
		///<returns>Objeto TList&lt;LineaPlantillaAnalitica&gt; original.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Insert(TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
			tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				// The entities are copied into a List<EntityBase> because the sync service takes
				// base-typed entities. The copy is built before the provider insert, so it holds
				// the same object references that the insert works on. Any key values the insert
				// assigns are therefore visible through this list.
				List<EntityBase> list = new List<EntityBase>();

				foreach (EntityBase baseEntity in entityCollection)
				{
					list.Add(baseEntity);
				}

				provider.LineaPlantillaAnaliticaProvider.Insert(tm, entityCollection);
				// A single sync call covers the whole batch, with every entity in one list. It
				// runs inside the same transaction, so a failure here rolls back all rows of the
				// batch together.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
			catch (Exception ex)
			{
			    this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			//Se retorna el objeto insertado, el cual se ha adaptado para posibles cambios
   
			return entityCollection;
		    
		}
		#endregion
        
		#region Update Methods
		///<summary>
		///	Actualiza un registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> en la base de datos.
		///</summary>
		///<param name="entity">Objeto <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> original.</param>
		///<returns>Operación correcta o incorrecta.</returns>
		public override bool Update(Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			bool result = false;
			SqlNetTiersProvider provider = null;
			bool transactionIsLocal = false;
			TransactionManager tm = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider); 
				result = provider.LineaPlantillaAnaliticaProvider.Update(tm, entity); 
				// The sync notice for an update is sent before the commit for the same reason as
				// on insert. A sync failure causes the row change to be rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update"); 
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
		catch(Exception ex)
		{
			this.HandleTransactionRollback(tm);
			if (DomainUtil.HandleException(ex,layerExceptionPolicy))
			throw;
		}
      
			return result;
		}

		///<summary>
		///	Actualiza los registros de <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/> en la base de datos.
		///</summary>
		///<param name="entityCollection">Colección de objetos <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/>.</param>
		///<returns>Objeto TList&lt;LineaPlantillaAnalitica&gt; original.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Update(TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				List<EntityBase> list = new List<EntityBase>();

				foreach (EntityBase baseEntity in entityCollection)
				{
					list.Add(baseEntity);
				}

				provider.LineaPlantillaAnaliticaProvider.Update(tm, entityCollection);
				// One sync call is made for all updated entities, in collection order, inside the
				// transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
			catch (Exception ex)
			{
			    this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}  
		    
			// The same collection instance that was passed in is returned, reflecting whatever
			// changes the provider made to it.
			return entityCollection;
		}
		#endregion

		#region Save Methods
		///<summary>
		///	Guarda un registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> en la base de datos.
		///</summary>
		///<param name="entity">Objeto <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> original.</param>
		///<returns>Objeto <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> original.</returns>
		public override LineaPlantillaAnalitica Save(Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				
				provider.LineaPlantillaAnaliticaProvider.Save(tm, entity);
				// A save is reported to the sync service as "Update" whether the provider inserted
				// or updated the row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
			catch (Exception ex)
			{
			    this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}
		    
			return entity;
		}

		///<summary>
		///	Guarda los registros de <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/> en la base de datos.
		///</summary>
		///<param name="entityCollection">Colección de objetos <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/>.</param>
		///<returns>Objeto TList&lt;LineaPlantillaAnalitica&gt; original.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Save(TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				List<EntityBase> list = new List<EntityBase>();

				foreach (EntityBase baseEntity in entityCollection)
				{
					list.Add(baseEntity);
				}

				provider.LineaPlantillaAnaliticaProvider.Save(tm, entityCollection);
				// A batch save is reported as "Update" for every entity in the collection, and the
				// notice is sent inside the transaction.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
			catch (Exception ex)
			{
			    this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}  
		    
			// The caller's collection is returned as it stands after the provider save.
			return entityCollection;
		}
		#endregion
        
		#region Delete Methods
		
		///<summary>
		///	Borra un registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> de la base de datos.
		///</summary>
		///<param name="entity">Objeto <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> original.</param>
		///<returns>Operación correcta o incorrecta.</returns>
		public override bool Delete(Obvobex.Altrix.Model.LineaPlantillaAnalitica entity)
		{
			bool result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				result = provider.LineaPlantillaAnaliticaProvider.Delete(tm, entity);
				// The delete notice carries the entity object itself, so the sync service still
				// has its field values after the row is gone.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
		catch(Exception ex)
		{
			this.HandleTransactionRollback(tm);

			if (DomainUtil.HandleException(ex,layerExceptionPolicy))
			throw;
		}
    
			return result;
		}

		///<summary>
		///	Borra los registros de <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/> de la base de datos.
		///</summary>
		///<param name="entityCollection">Colección de objetos <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnaliticaCollection"/>.</param>
		///<returns>Objeto TList&lt;LineaPlantillaAnalitica&gt; original.</returns>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> Delete(TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> entityCollection)
		{
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
			tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				List<EntityBase> list = new List<EntityBase>();

				foreach (EntityBase baseEntity in entityCollection)
				{
					list.Add(baseEntity);
				}

				provider.LineaPlantillaAnaliticaProvider.Delete(tm, entityCollection);
				// The entity references are copied before the provider delete, so they can still
				// be passed to the sync call after the rows are removed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");

				this.HandleTransactionCommit(tm, transactionIsLocal);
			}
			catch (Exception ex)
			{
			    this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}
    
			// The same collection is returned after the delete, so its entities stay in memory
			// even though their rows no longer exist.
			return entityCollection;
		}


	    /// <summary>
	    /// Borra un registro de la tabla <see cref="T:Obvobex.Altrix.Model.LineaPlantillaAnalitica"/> mediante la clave compuesta.
	    /// </summary>
	    /// <param name="key">Clave compuesta</param>
		/// <returns>Devuelve verdadero si se ha borrado o falso si ha ido mal</returns>
		public bool Delete(LineaPlantillaAnaliticaKey key)
		{
			// Only the IdLineaPlantillaAnalitica part of the composite key is used to perform the
			// delete.
			return Delete(key.IdLineaPlantillaAnalitica);
		}

		/// <summary>
		///	Borra un registro de la tabla LineaPlantillaAnalitica mediante la clave primaria.
		/// </summary>
		/// <param name="_idLineaPlantillaAnalitica"></param>
		/// <remarks>
		///	Delete from LineaPlantillaAnalitica with primary key search criteria.
		/// </remarks>
		public virtual bool Delete(System.Int32 _idLineaPlantillaAnalitica)
		{
			bool returnValue = false;
			// provider invocation
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

		try
		{
			   tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
			   // This overload deletes by primary key value alone, with no entity object involved.
			   returnValue = provider.LineaPlantillaAnaliticaProvider.Delete(tm, _idLineaPlantillaAnalitica);
			   this.HandleTransactionCommit(tm, transactionIsLocal);
			}
		catch(Exception ex)
		{
			this.HandleTransactionRollback(tm);

			if (DomainUtil.HandleException(ex,layerExceptionPolicy))
			throw;
		}

			return returnValue;
		}
		
		#endregion
        
		#region DeepLoad Methods
		/// <summary>
		///	Obtiene el registro de la tabla LineaPlantillaAnalitica mediante el indice IX_LinPlaAna_IdPlantillaAnalitica.
        ///	Su propia tabla y sus tablas relacionadas que permita el conjunto de filtros están 'deeploaded'.
		/// </summary>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <param name="deep">El boleano 'deep' es ignorado</param>
		/// <param name="deepLoadType">Tipo de modo para controlar la profundidad  (por defecto 'INCLUDE_COLLECTIONS')</param>
		/// <param name="childTypes">Tipos de coleciones que está permitido cargar (en modo 'INCLUDE_CHILDREN')</param>
		/// <remarks>
		/// Usa el método de Savepoints al hacer la transacción
		/// </remarks>
		public virtual TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> DeepLoadByIdPlantillaAnalitica(System.Int32 _idPlantillaAnalitica, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// The lines are read first and then loaded in depth. Both steps join the current
			// connection scope.
			TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica> returnValue = this.GetByIdPlantillaAnalitica(_idPlantillaAnalitica);
			
			// The deep load is skipped when the read returned null, which happens when the
			// exception policy swallowed an error.
			if(returnValue != null)
			this.DeepLoad( returnValue, deep, deepLoadType, childTypes);

			return returnValue;
		}
        
		/// <summary>
		/// Obtiene el registro de la tabla <see cref="LineaPlantillaAnalitica"/> mediante la clave primaria.
		/// </summary> 
		/// <param name="_idLineaPlantillaAnalitica">Clave primaria.</param>
		/// <param name="deep">El boleano 'deep' es ignorado</param>
		/// <param name="deepLoadType">Tipo de modo para controlar la profundidad  (por defecto 'INCLUDE_COLLECTIONS')</param>
		/// <param name="childTypes">Tipos de coleciones que está permitido cargar (en modo 'INCLUDE_CHILDREN')</param>
		/// <returns>Objeto <see cref="LineaPlantillaAnalitica"/> o null.</returns>
		/// <remarks>
		/// Usa el método de Savepoints al hacer la transacción
		/// </remarks>
		public virtual LineaPlantillaAnalitica DeepLoadByIdLineaPlantillaAnalitica(System.Int32 _idLineaPlantillaAnalitica, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			// When no line has this key, the method returns null and no deep load is attempted.
			LineaPlantillaAnalitica returnValue = this.GetByIdLineaPlantillaAnalitica(_idLineaPlantillaAnalitica);
			
			if(returnValue != null)
			DeepLoad(returnValue, deep, deepLoadType, childTypes);

			return returnValue;
		}
		
		/// <summary>
		/// Carga el grafo completo (default DeepLoadType.IncludeChildren) para el objeto pasado como referencia y utilizando reflection.
		/// </summary>
		/// <param name="entity">Objeto <see cref="LineaPlantillaAnalitica"/></param>
		/// <remarks>
		/// Usa Reflexion para mirar todas las claves VIRTUAL y ExecuteDeepLoadItem para cargar su contenido.
		/// </remarks>
		public virtual void DeepLoad(LineaPlantillaAnalitica entity)
		{
			// This default loads child collections of every type: the flag is false, the mode is
			// IncludeChildren, and no type restriction is given.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// carga el grafo completo (default DeepLoadType.IncludeChildren) para el objeto pasado como referencia y utilizando reflection.
		/// </summary>
		/// <param name="entity">Objeto <see cref="LineaPlantillaAnalitica"/></param>
		/// <remarks>
		/// Usa Reflexion para mirar todas las claves VIRTUAL y ExecuteDeepLoadItem para cargar su contenido.
		/// </remarks>
		public virtual void DeepLoad(LineaPlantillaAnalitica entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Carga el grafo completo (default DeepLoadType.IncludeChildren) para el objeto pasado como referencia y utilizando reflection.
		/// </summary>
		/// <param name="entity">Objeto <see cref="LineaPlantillaAnalitica"/></param>
		/// <param name="deep">El boleano 'deep' es ignorado</param>
		/// <param name="deepLoadType">Tipo de modo para controlar la profundidad  (por defecto 'INCLUDE_COLLECTIONS')</param>
		/// <param name="childTypes">Tipos de coleciones que está permitido cargar (en modo 'INCLUDE_CHILDREN')</param>
		/// <remarks>
		/// Usa Reflexion para mirar todas las claves VIRTUAL y ExecuteDeepLoadItem para cargar su contenido.
		/// usa el método de Savepoints al hacer el deepload
		/// </remarks>
		public virtual void DeepLoad(LineaPlantillaAnalitica entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// The deep load reads related records only and makes no commit. A failure rolls
				// back the surrounding transaction.
				provider.LineaPlantillaAnaliticaProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				throw;
			}
		}
		
		/// <summary>
		/// Carga el grafo completo (default DeepLoadType.IncludeChildren) para la colleción de objetos <see cref="LineaPlantillaAnalitica"/> pasado como referencia y utilizando reflection.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaPlantillaAnaliticaCollection"/></param>		
		/// <remarks>
		/// Usa Reflexion para mirar todas las claves VIRTUAL y ExecuteDeepLoadItem para cargar su contenido.
		/// </remarks>
		public virtual void DeepLoad(TList<LineaPlantillaAnalitica> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Carga el grafo completo (default DeepLoadType.IncludeChildren) para la colleción de objetos <see cref="LineaPlantillaAnalitica"/> pasado como referencia y utilizando reflection.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaPlantillaAnaliticaCollection"/></param>		
		/// <param name="deep">El boleano 'deep' es ignorado</param>
		/// <remarks>
		/// Usa Reflexion para mirar todas las claves VIRTUAL y ExecuteDeepLoadItem para cargar su contenido.
		/// </remarks>
		public virtual void DeepLoad(TList<LineaPlantillaAnalitica> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Carga el grafo completo (default DeepLoadType.IncludeChildren) para la colleción de objetos <see cref="LineaPlantillaAnalitica"/> pasado como referencia y utilizando reflection.
		/// </summary>
		/// <param name="entityCollection"><see cref="LineaPlantillaAnaliticaCollection"/></param>
		/// <param name="deep">El boleano 'deep' es ignorado</param>		
		/// <param name="deepLoadType">Tipo de modo para controlar la profundidad  (por defecto 'INCLUDE_COLLECTIONS')</param>
		/// <param name="childTypes">Tipos de coleciones que está permitido cargar (en modo 'INCLUDE_CHILDREN')</param>
		/// <remarks>
		/// Usa Reflexion para mirar todas las claves VIRTUAL y ExecuteDeepLoadItem para cargar su contenido.
		/// Usa el método de Savepoints al hacer la transacción
		/// </remarks>
		public override void DeepLoad(TList<LineaPlantillaAnalitica> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;
			
			try
			{
			    tm = this.HandleTransactionAndProviderSetup(tm, out provider);
				// Every entity in the collection is deep loaded within the same transaction scope.
				provider.LineaPlantillaAnaliticaProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				/// error Occurred rollback the transaction        
				this.HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}
		}
		#endregion 
		
		#region DeepSave Methods
		/// <summary>
		/// Guarda en profundidad el contenido del objeto <see cref="LineaPlantillaAnalitica"/> con todas sus referencias en cascada.
		/// </summary>		
		/// <param name="entity"><see cref="LineaPlantillaAnalitica"/>instance</param>		
		public override bool DeepSave(LineaPlantillaAnalitica entity)
		{
			// This default saves the entity together with all of its children, with no type
			// restriction.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Guarda en profundidad el contenido del objeto <see cref="LineaPlantillaAnalitica"/> con todas sus referencias en cascada.
		/// </summary>		
		/// <param name="entity"><see cref="LineaPlantillaAnalitica"/> instance</param>
		/// <param name="deepSaveType">Enumeración del tipo <c>DeepSaveType</c> que especifica el tipo de  estrategia de guardado</param>
		/// <param name="childTypes">Colección de tipos impiados para el 'deep save'</param>
		public override bool DeepSave(LineaPlantillaAnalitica entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try 
			{  
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				// The deep save sends no sync notice. Only the transaction is committed when it is
				// local.
				result = provider.LineaPlantillaAnaliticaProvider.DeepSave(tm, entity, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, transactionIsLocal);
	            
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return result;
		}
		
		/// <summary>
		/// Guarda en profundidad el contenido del objeto <see cref="LineaPlantillaAnaliticaCollection"/> con todas sus referencias en cascada.
		/// </summary>		
		/// <param name="entityCollection"><see cref="LineaPlantillaAnaliticaCollection"/> instance</param>	
		public virtual bool DeepSave(TList<LineaPlantillaAnalitica> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Guarda en profundidad el contenido del objeto <see cref="LineaPlantillaAnaliticaCollection"/> con todas sus referencias en cascada.
		/// </summary>		
		/// <param name="entityCollection"><see cref="LineaPlantillaAnaliticaCollection"/> instance</param>
		/// <param name="deepSaveType">Enumeración del tipo <c>DeepSaveType</c> que especifica el tipo de  estrategia de guardado</param>
		/// <param name="childTypes">Colección de tipos impiados para el 'deep save'</param>
		public override bool DeepSave(TList<LineaPlantillaAnalitica> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool result = false;
			bool transactionIsLocal = false;
			TransactionManager tm = null;
			SqlNetTiersProvider provider = null;

			try 
			{  
				tm = this.HandleTransactionAndProviderSetup(tm, out transactionIsLocal, out provider);
				// The whole collection is deep saved inside one transaction, so a failure rolls
				// back every entity in the batch.
				result = provider.LineaPlantillaAnaliticaProvider.DeepSave(tm, entityCollection, deepSaveType, childTypes);
				this.HandleTransactionCommit(tm, transactionIsLocal);
	            
			}
			catch(Exception ex)
			{
				this.HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex,layerExceptionPolicy))
				throw;
			}

			return result;
		}
		#endregion
	}
}
