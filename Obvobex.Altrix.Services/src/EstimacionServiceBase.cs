#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion Using directives

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the 'Service' class for the Estimacion business entity.
	/// </summary>
	///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/__Service.cst">
	[DataObject, CLSCompliant(true)]
	public class EstimacionServiceBase : ServiceBase<Estimacion, EstimacionKey>, IEntityServiceModel
	{
	
		/// <summary>
		/// 	Creates a new <see cref="EstimacionServiceBase"/> instance.
		/// </summary>
		public EstimacionServiceBase() : base()
		{
		}
		
		/// <summary>
		/// 	Creates a new <see cref="Estimacion"/> instance.
		/// </summary>
		/// <param name="_idSysEstimacion">: (PK) Id sys estimacion.</param>
		/// <param name="_idEstimacionPadre">: FK PERTENECE A VIEW>_Estimacion.IdSysEstimacion.</param>
		/// <param name="_tipoDocumento">: FK TIPO_DOCUMENTO_DOCUMENTABLE/DOCUMENTO INTERNO-DOCUMENTO EXTERNO-CUALQUIER DOCUMENTO-RECEPCION-PEDIDO COMPRA.</param>
		/// <param name="_idDocumento">: Id documento.</param>
		/// <param name="_idDocumentoItem">: Id documento item.</param>
		/// <param name="_tipoItemEstimable">: FK TIPO_ITEM_ESTIMABLE PRODUCTO-SERVICIO-AGRUPACIONARTICULOS-CUALQUIERITEM-LINEA.</param>
		/// <param name="_idItemEstimable">: Id item estimable.</param>
		/// <param name="_fechaInicioEstimacion">: Fecha inicio estimacion.</param>
		/// <param name="_fechaFinEstimacion">: Fecha fin estimacion.</param>
		/// <param name="_periodoRecurrencia">: Periodo recurrencia CAMPO CALCULADO.</param>
		/// <param name="_tipoPropiedad">: FK VIEW> NUM!>SI NO PUEDE REPETIR TENIENDO EN CUENTA QUE SE SUMARA O RESTARA UNIDADES CREANDO MOVIMIENTOS UNA SUMA Y OTRA RESTA.</param>
		/// <param name="_idUnidadBase">: Id unidad base.</param>
		/// <param name="_unidadesEstimadas">: Unidades estimadas.</param>
		/// <param name="_precio">: Precio.</param>
		/// <param name="_idSysEmpresa">: Id sys empresa.</param>
		/// <param name="_idDominioUnidad">: FK CURVX_UNIDADES_DOMINIO.</param>
		/// <returns>Creates a new <see cref="Estimacion"/> instance.</returns>		
		public static Estimacion CreateEstimacion(long _idSysEstimacion, System.Nullable<System.Int64> _idEstimacionPadre,  String _tipoDocumento,  String _idDocumento,  System.Nullable<System.Int64> _idDocumentoItem,  String _tipoItemEstimable,  String _idItemEstimable, System.DateTime _fechaInicioEstimacion, System.DateTime _fechaFinEstimacion, System.Int32 _periodoRecurrencia, System.Int32 _tipoPropiedad,  String _idUnidadBase, System.Decimal _unidadesEstimadas, System.Nullable<System.Decimal> _precio, System.Nullable<System.Int64> _idSysEmpresa, System.Nullable<System.Int32> _idDominioUnidad)
		{
			// Only fills in a new, unsaved instance and touches no database. Nothing is validated
			// here, so for example an end date earlier than the start date is accepted unchanged.
			Estimacion item = new Estimacion();
			item.IdSysEstimacion = _idSysEstimacion;
			item.IdEstimacionPadre = _idEstimacionPadre;
			item.TipoDocumento = _tipoDocumento;
			item.IdDocumento = _idDocumento;
			item.IdDocumentoItem = _idDocumentoItem;
			item.TipoItemEstimable = _tipoItemEstimable;
			item.IdItemEstimable = _idItemEstimable;
			item.FechaInicioEstimacion = _fechaInicioEstimacion;
			item.FechaFinEstimacion = _fechaFinEstimacion;
			item.PeriodoRecurrencia = _periodoRecurrencia;
			item.TipoPropiedad = _tipoPropiedad;
			item.IdUnidadBase = _idUnidadBase;
			item.UnidadesEstimadas = _unidadesEstimadas;
			item.Precio = _precio;
			item.IdSysEmpresa = _idSysEmpresa;
			item.IdDominioUnidad = _idDominioUnidad;
			return item;
		}

		#region Estimacion GetByIdDominioUnidad

		///<summary>
		///	Gets list of Estimacion objects that matches the filter to <see cref="Estimacion.IdDominioUnidad"/>.
		///</summary>
		/// <remarks>
		///	FK CURVX_UNIDADES_DOMINIO.
		///</remarks>
		/// <param name="_idDominioUnidad">: FK CURVX_UNIDADES_DOMINIO.</param>
		/// <returns>Returns a typed collection of Estimacion objects.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__ListGetUnique.cst">
		public virtual TList<Estimacion> GetByIdDominioUnidad(System.Nullable<System.Int32> _idDominioUnidad)
		{
			TList<Estimacion> collection = null;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				// The provider result is copied into a new TList, so the caller gets a list it
				// owns, separate from the provider's enumeration.
				collection = new TList<Estimacion>(sqlNetTiersProvider.EstimacionProvider.GetByIdDominioUnidad(tm,  _idDominioUnidad));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				// The bare throw keeps the original stack trace. Replacing it with "throw
				// exception" would reset the trace, and dropping the check would change which
				// failures reach callers.
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Null means either that the policy swallowed a failure or that the provider returned
			// nothing. Callers have to handle null as well as an empty list.
			return collection;
		}
		#endregion

		#region Estimacion GetByIdSysEmpresa

		///<summary>
		///	Gets list of Estimacion objects that matches the filter to <see cref="Estimacion.IdSysEmpresa"/>.
		///</summary>
		/// <param name="_idSysEmpresa">: Id sys empresa.</param>
		/// <returns>Returns a typed collection of Estimacion objects.</returns>
		public virtual TList<Estimacion> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			TList<Estimacion> collection = null;		
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				collection = new TList<Estimacion>(sqlNetTiersProvider.EstimacionProvider.GetByIdSysEmpresa(tm,  _idSysEmpresa));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return collection;
		}
		#endregion

		#region Estimacion GetByIdEstimacionPadre

		///<summary>
		///	Gets list of Estimacion objects that matches the filter to <see cref="Estimacion.IdEstimacionPadre"/>.
		///</summary>
		/// <remarks>
		///	FK PERTENECE A VIEW>_Estimacion.IdSysEstimacion.
		///</remarks>
		/// <param name="_idEstimacionPadre">: FK PERTENECE A VIEW>_Estimacion.IdSysEstimacion.</param>
		/// <returns>Returns a typed collection of Estimacion objects.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__ListGetUnique.cst">
		public virtual TList<Estimacion> GetByIdEstimacionPadre(System.Nullable<System.Int64> _idEstimacionPadre)
		{
			TList<Estimacion> collection = null;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				collection = new TList<Estimacion>(sqlNetTiersProvider.EstimacionProvider.GetByIdEstimacionPadre(tm,  _idEstimacionPadre));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return collection;
		}
		#endregion

		#region Estimacion GetByIdUnidadBase

		///<summary>
		///	Gets list of Estimacion objects that matches the filter to <see cref="Estimacion.IdUnidadBase"/>.
		///</summary>
		/// <remarks>
		///	FK UNIDADBASE SYS_UNIDADMEDIDA.
		///</remarks>
		/// <param name="_idUnidadBase">: FK UNIDADBASE SYS_UNIDADMEDIDA.</param>
		/// <returns>Returns a typed collection of Estimacion objects.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__ListGetUnique.cst">
		public virtual TList<Estimacion> GetByIdUnidadBase(String _idUnidadBase)
		{
			TList<Estimacion> collection = null;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				collection = new TList<Estimacion>(sqlNetTiersProvider.EstimacionProvider.GetByIdUnidadBase(tm,  _idUnidadBase));
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return collection;
		}
		#endregion

		#region Get By Foreign Keys

		#endregion Get By Foreign Keys

		#region Implementation of ServiceBaseCore<Estimacion, EstimacionKey> (Generated by DoubleTap AppService No_Composite Source)

		/// <summary>
		/// Resolves the key to its IdSysEstimacion and delegates to GetByIdSysEstimacion, so it
		/// returns null both when no row matches and when a failure is swallowed by the exception
		/// policy.
		/// </summary>
		public override Estimacion Get(EstimacionKey key)
		{
			return GetByIdSysEstimacion(key.IdSysEstimacion);
		}
		
		#endregion Implementation of ServiceBaseCore<Estimacion, EstimacionKey> (Generated by DoubleTap AppService No_Composite Source)

///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__GetIndex_Impl.cst">

		#region  Methods not ReExposed by ServiceBase  (non-unique keys)

		#endregion Methods not ReExposed by ServiceBase  (non-unique keys)

///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_ValidateUnique_Methods/__Implementation_No_Composite.cst">
		#region Services

		#region GetByIdSysEstimacion

		/// <summary>
		/// 	Gets an instance of Estimacion.Estimacion from its primary key, or Null if not found.
		/// </summary>
		/// <returns>Returns an instance of <see cref="Estimacion"/>.</returns>
		public virtual Estimacion GetByIdSysEstimacion(long _idSysEstimacion)
		{
			Estimacion item = null;		
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				item = sqlNetTiersProvider.EstimacionProvider.GetByIdSysEstimacion(tm,  _idSysEstimacion);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return item;
		}
		#endregion GetByIdSysEstimacion

		#region IEntityService Members

		public IList Get()
		{
			return GetAll();
		}
		
		public virtual object Add()
		{
			// The new instance comes from AppService.Create and is not saved until SaveEntity or
			// Save is called.
			return AppService.Create<Obvobex.Altrix.Model.Estimacion>();
		}
		
		public void SaveEntity(object entity)
		{
			// The explicit cast throws InvalidCastException for anything that is not an
			// Estimacion, before any transaction is opened.
			this.Save((Obvobex.Altrix.Model.Estimacion)entity);
		}
		
		public bool DeleteEntity(object entity)
		{
			return this.Delete((Obvobex.Altrix.Model.Estimacion)entity);
		}

		// ---------------------------------------------------------------------------------
		
		/// <summary>
		/// Cancelar	
		/// </summary>
		public virtual void Cancel(object entity)
		{
			// Cancellation is left entirely to AppService.CancelInstance, and no database work
			// happens here.
			AppService.CancelInstance(entity);
		}
	   
		/// <summary>
		/// Recuperar por Clave Primaria
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the database.
			if (key == null) return null;
			
			// A boxed long goes straight through. Other key types, including a boxed int, fall
			// through to the string parse below.
			if (key is Int64)
				return GetByIdSysEstimacion((Int64)key);

			// The key is parsed from its ToString text. For example, the string "42" or the int 42
			// both load row 42, while "abc" or a value beyond the Int64 range returns null instead
			// of throwing.
			Int64 keyByIdSysEstimacion;
			if (Int64.TryParse(key.ToString(), out keyByIdSysEstimacion))
				return GetByIdSysEstimacion(keyByIdSysEstimacion);
			
			return null;
		}
    
		/// <summary>
		/// Buscar By Clave Primaria
		/// </summary>
		public IList Search(string whereClause, string orderBy = null)
		{
			// whereClause is passed on as the raw filter expression, so it must already be in the
			// syntax the provider's Find accepts. A null orderBy leaves the order up to the
			// provider.
			var filter = new SqlFilterParameterCollection();
			filter.FilterExpression = whereClause;
			return this.Find(filter, orderBy);
		}
		
		public Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.Estimacion);
		}

		#endregion IEntityService Members

		#endregion Services

		#region GetAll

		/// <summary>
		/// 	Gets All Estimacion objects.
		/// </summary>
		/// <returns>A <see cref="TList{Estimacion}"/> instance.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__GetAll_ListSource_Impl.cst">
		public override TList<Estimacion> GetAll()
		{
			TList<Estimacion> collection = null;		
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
		
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				collection = sqlNetTiersProvider.EstimacionProvider.GetAll(tm);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return collection;
		}		

		#endregion GetAll

		#region Find

		/// <summary>
		/// Busca Estimacion.
		/// </summary>
		public virtual TList<Estimacion> Find(string whereClause)
		{
			// The "as" cast yields null if Search returns null, which happens when the policy
			// swallows a failure in Find.
			return this.Search(whereClause, null) as TList<Estimacion>;
		}

		/// <summary>
		/// Busca Estimacion.
		/// </summary>
		public virtual TList<Estimacion> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, null);
		}
		
		/// <summary>
		/// 	Finds rows in the datasource that satisfy the specified criteria as a collection of Estimacion objects.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="FilterParameter"/> objects to use to find data.</param>
		/// <param name="orderBy">A SQL-like 'ORDER BY' clause, e.g. "ColumnA ASC, ColumnB DESC" </param>
		/// <returns>A <see cref="TList{Estimacion}"/> instance.</returns>
		public virtual TList<Estimacion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager tm = null;
			TList<Estimacion> collection = null;

			SqlNetTiersProvider sqlNetTiersProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				collection = sqlNetTiersProvider.EstimacionProvider.Find(tm, parameters, orderBy);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return collection;
		}

		#endregion Find

#region Insert()
		/// <summary>
		/// 	Inserts a Estimacion object into the datasource.
		/// </summary>
		/// <remarks>
		/// 	After inserting into the datasource, the Estimacion object will be updated to contain the new Id.
		/// </remarks>
		/// <param name="entity">The Estimacion object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__Methods/__EntityService_Insert_Custom.cst">
		public override bool Insert(Estimacion entity)
		{
			bool res=false;	
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				res = sqlNetTiersProvider.EstimacionProvider.Insert(tm,entity);
				
				// The sync notice runs after the provider insert and before the commit, inside the
				// same transaction. If Sync throws, the catch block rolls back the insert, so the
				// row and the sync notice succeed or fail together. The null-conditional call
				// means that when no ISyncService is registered, the insert is still committed,
				// just with no notification.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// Commits only when isTransacted says this call opened the transaction. When a
				// caller's transaction is already open, the commit is left to that caller, and the
				// insert and sync stay pending until then.
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return res;
		}
		
		/// <summary>
		/// Inserta una lista de Estimacion a la base datos.
		/// </summary>
		/// <remarks>
		/// Despues de insertar en la base de datos, cada objeto Estimacion será actualizado para contener el nuevo Id.
		/// </remarks>
		/// <param name="entityCollection">
		/// A <see cref="TList{Estimacion}"/> Object.
		/// </param>
		/// <returns>A <see cref="TList{Estimacion}"/> Object. El count es mayor a cero si la operación fue correcta.</returns>
		public virtual TList<Estimacion> Insert(TList<Estimacion> entityCollection)
		{
			bool isTransacted=false;
			TransactionManager tm = null;

			SqlNetTiersProvider sqlNetTiersProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				
				// The items are copied into a List<EntityBase> because Sync takes that type. The
				// foreach casts each element to EntityBase, so an element that is not an
				// EntityBase throws here, before anything is written.
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				
				sqlNetTiersProvider.EstimacionProvider.Insert(tm, entityCollection);
				
				// One Sync call carries the whole batch with the "Insert" tag. It runs before the
				// commit, so a failing sync rolls back every row of the batch, not just one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Insert");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the same collection instance that was passed in. It comes back even when a
			// swallowed exception rolled the batch back, so a returned collection does not prove
			// that anything was saved.
			return entityCollection;
		}
#endregion

#region Update()

		/// <summary>
		/// 	Updates changes in a Estimacion object to the datasource.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="entity">The Estimacion object to update.</param>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__Methods/__EntityService_Update_Custom.cst">
		public override bool Update(Estimacion entity)
		{
			bool res=false;	
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm,out isTransacted, out sqlNetTiersProvider);
				// The provider update and the sync notice share the transaction. A sync failure
				// undoes the update through the rollback in the catch block.
				res = sqlNetTiersProvider.EstimacionProvider.Update(tm,entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return res;
		}
		
		/// <summary>
		/// Actualiza cambios en una lista de Estimacion hacia la base datos.
		/// </summary>
		/// <param name="entityCollection">
		/// A <see cref="TList{Estimacion}"/> Object.
		/// </param>
		/// <returns>A <see cref="TList{Estimacion}"/> Object. El count es mayor a cero si la operación fue correcta.</returns>
		public virtual TList<Estimacion> Update(TList<Estimacion> entityCollection)
		{
			bool isTransacted=false;
			TransactionManager tm = null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				
				// The whole collection is updated in the same transaction as the sync call below
				// it.
				sqlNetTiersProvider.EstimacionProvider.Update(tm, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
#endregion

#region Save

		/// <summary>
		/// 	Save changes in the Estimacion object to the datasource.
		/// </summary>
		/// <param name="entity">The Estimacion object to save.</param>
		/// <remarks>
		/// 	This method wraps the <see cref="Update(Estimacion entity)"/> and <see cref="Insert(Estimacion entity)"/> methods.
		/// 	Please use it only on one object. ie. not on a collection
		/// </remarks>
		/// <returns>The saved <see cref="Estimacion"/> instance.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__Methods/__EntityService_Save_Custom.cst">
		public override Estimacion Save(Estimacion entity)
		{		
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				// Save on the provider chooses between insert and update. The sync notice that
				// follows runs inside the same transaction, so its failure also rolls back the
				// save.
				sqlNetTiersProvider.EstimacionProvider.Save(tm,entity);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			// Returns the instance that was passed in. The provider may have updated it in place,
			// for example with a new Id after an insert.
			return entity;
		}
		
		
		/// <summary>
		/// 	Saves a TList{Estimacion} object.
		/// </summary>
		/// <param name="entityCollection">The TList{Estimacion} object to save.</param>
		/// <remarks>
		/// 	This method wraps the <see cref="Update(Estimacion entity)"/> and <see cref="Insert(Estimacion entity)"/> methods.
		/// 	implicit transaction.
		/// </remarks>
		/// <returns>The saved <see cref="TList{Estimacion}"/> instance.</returns>
		public virtual TList<Estimacion> Save(TList<Estimacion> entityCollection)
		{
			bool isTransacted=false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider sqlNetTiersProvider;
			
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				
				// The collection is saved as one unit within this transaction, together with the
				// batched sync call that follows.
				sqlNetTiersProvider.EstimacionProvider.Save(tm, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Update");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// As with the other batch methods, the input collection is returned whether or not the
			// save was committed.
			return entityCollection;
		}
#endregion

#region Delete methods 

		/// <summary>
		/// 	Deletes a Estimacion object from the datasource.
		/// </summary>
		/// <remarks>
		/// 	After deleting from the datasource, the Estimacion object will still contain the old Id.
		/// </remarks>
		/// <param name="entity">The Estimacion object to delete.</param>
		/// <returns>Returns true if the operation is successful.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_MethodsNotReExposed/__Methods/__EntityService_Delete_Custom.cst">
		public override bool Delete(Estimacion entity)
		{
			bool res=false;	
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm,out isTransacted, out sqlNetTiersProvider);
				// Delete goes by the entity. The remarks say the entity keeps its old Id
				// afterwards, so it can still be passed to Sync.
				res = sqlNetTiersProvider.EstimacionProvider.Delete(tm,entity);
				
				// The "Delete" sync notice is sent before the commit. If it fails, the delete is
				// rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return res;
		}
		
		/// <summary>
		/// 	Deletes a lis of Estimacion objects from the datasource.
		/// </summary>
		/// <param name="entityCollection">The Estimacion objects to delete.</param>
		/// <returns>A <see cref="TList{Estimacion}"/> instance.</returns>
		public virtual TList<Estimacion> Delete(TList<Estimacion> entityCollection)
		{
			bool isTransacted=false;
			TransactionManager tm = null;
			
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				var entities = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
					entities.Add(entity);
				
				// All rows are deleted in one transaction with one batched sync call, so a failure
				// keeps every row.
				sqlNetTiersProvider.EstimacionProvider.Delete(tm, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(entities, "Delete");
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		/// <summary>
		/// 	Deletes a Estimacion object from the datasource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(EstimacionKey key)
		{
			// The key's IdSysEstimacion is used as the primary key for the delete.
			return Delete(key.IdSysEstimacion);
		}

		/// <summary>
		/// 	Deletes a Estimacion object from the datasource.
		/// </summary>
		/// <param name="_idSysEstimacion">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
///<focused source="EntAutoGen/Service/RepositoryComposite/EntityBase/_ValidateUnique_Methods/_DeleteUnique_Custom_Impl.cst">
		public virtual bool Delete(long _idSysEstimacion)
		{
		
			bool res=false;	
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				// Deletes by primary key inside a transaction owned by this call when none was
				// already open. The result is false when the policy swallows a failure.
				res = sqlNetTiersProvider.EstimacionProvider.Delete(tm,_idSysEstimacion);
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return res;
		}
#endregion
		
		#region Service/Servicetrackings Specific Methods
#region GetSalesPeriodPlanning

/// <summary>
///	This method wrap the '_Estimacion_GetSalesPeriodPlanning' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <remarks>
///  Recurso destinado a la carga de gráfica y datos del mónitor de ventas en el SalesPlanning.
///  Ventas entre dos periodos filtrado por familias, cliente,
///  division de cliente y representante viendo tanto totales
///  como clasificacion en porcentaje de consumo
///</remarks>
/// <param name="inicio">System.Nullable&lt;System.DateTime&gt; containing the Inicio value.</param>
/// <param name="fin">System.Nullable&lt;System.DateTime&gt; containing the Fin value.</param>
/// <param name="fam1">String containing the Fam1 value.</param>
/// <param name="fam2">String containing the Fam2 value.</param>
/// <param name="idCliente">String containing the IdCliente value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
/// <param name="idClasificacionCliente">String containing the IdClasificacionCliente value.</param>
/// <param name="verClasificacion">System.Nullable&lt;System.Boolean&gt; containing the VerClasificacion value.</param>
public virtual System.Data.DataSet GetSalesPeriodPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, String fam1, String fam2, String idCliente, String idRepresentante, String idClasificacionCliente, System.Nullable<System.Boolean> verClasificacion)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		// Every report method records whether a transaction was already open, then joins it or
		// creates one according to noTranByDefault. The data provider is taken from the current
		// ConnectionScope rather than through HandleTransactionAndProviderSetup.
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		// The stored procedure receives every filter unchanged, including nulls. Whatever a null
		// filter means is decided by the procedure, not here.
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetSalesPeriodPlanning(tm, inicio, fin, fam1, fam2, idCliente, idRepresentante, idClasificacionCliente, verClasificacion);
	}
	catch(Exception exception)
	{
		// On failure a report rolls back the transaction, even one a caller had already opened.
		// The commit is never called on the success path, so these reports only read data.
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	// Null when the policy swallowed a failure. Otherwise it is the DataSet built by the stored
	// procedure.
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion
		#region Service/Servicetrackings Specific Methods
#region GetSalesPlanningBalance

/// <summary>
///	This method wrap the '_Estimacion_GetSalesPlanningBalance' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <param name="ejercicio">System.Nullable&lt;System.Int32&gt; containing the Ejercicio value.</param>
/// <param name="idCliente">String containing the IdCliente value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
/// <param name="revision">System.Nullable&lt;System.Int64&gt; containing the Revision value.</param>
public virtual System.Data.DataSet GetSalesPlanningBalance(System.Nullable<System.Int32> ejercicio, String idCliente, String idRepresentante, System.Nullable<System.Int64> revision)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		// ejercicio and revision are passed as nullable values, and the procedure decides how null
		// is treated.
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetSalesPlanningBalance(tm,  ejercicio, idCliente, idRepresentante, revision);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion
#region GetTreeView

/// <summary>
///	This method wrap the '_Estimacion_GetTreeView' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <param name="tIPODOCUMENTO">String containing the TIPO_DOCUMENTO value.</param>
/// <param name="iDDOCUMENTO">String containing the ID_DOCUMENTO value.</param>
/// <param name="iDDOCUMENTOITEM">System.Nullable&lt;System.Int64&gt; containing the ID_DOCUMENTO_ITEM value.</param>
public virtual System.Data.DataSet GetTreeView(String tIPODOCUMENTO, String iDDOCUMENTO, System.Nullable<System.Int64> iDDOCUMENTOITEM)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		// The three document keys pass straight through to the procedure, which returns the tree
		// for that document or document item.
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetTreeView(tm,  tIPODOCUMENTO, iDDOCUMENTO, iDDOCUMENTOITEM);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion
#region GetPotencialEstimationPlanning

/// <summary>
///	This method wrap the '_Estimacion_GetPotencialEstimationPlanning' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <remarks>
///  Recurso destinado a la carga de gráfica y datos del mónitor de presupuesto. Unidades de ventas estimadas
///  o venta potencial prevista
///</remarks>
/// <param name="ejercicio">System.Nullable&lt;System.Int32&gt; containing the Ejercicio value.</param>
/// <param name="idCliente">String containing the IdCliente value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
/// <param name="idUnidad">String containing the IdUnidad value.</param>
/// <param name="idFamilia">String containing the IdFamilia value.</param>
/// <param name="idFamilia1">String containing the IdFamilia1 value.</param>
/// <param name="ocultarEnPlanning">System.Nullable&lt;System.Boolean&gt; containing the OcultarEnPlanning value.</param>
public virtual System.Data.DataSet GetPotencialEstimationPlanning(System.Nullable<System.Int32> ejercicio, String idCliente, String idRepresentante, String idUnidad, String idFamilia, String idFamilia1, System.Nullable<System.Boolean> ocultarEnPlanning)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		// ocultarEnPlanning is passed as a nullable boolean, so null is a third state, distinct
		// from true and false, for the procedure to handle.
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetPotencialEstimationPlanning(tm, ejercicio, idCliente, idRepresentante, idUnidad, idFamilia, idFamilia1, ocultarEnPlanning);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion
		#region Service/Servicetrackings Specific Methods
#region GetPotencialPlanningBalance

/// <summary>
///	This method wrap the '_Estimacion_GetPotencialPlanningBalance' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <param name="ejercicio">System.Nullable&lt;System.Int32&gt; containing the Ejercicio value.</param>
/// <param name="idCliente">String containing the IdCliente value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
public virtual System.Data.DataSet GetPotencialPlanningBalance(System.Nullable<System.Int32> ejercicio, String idCliente, String idRepresentante)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetPotencialPlanningBalance(tm,  ejercicio, idCliente, idRepresentante);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion
		#region Service/Servicetrackings Specific Methods
#region GetPurchasesPeriodPlanning

/// <summary>
///	This method wrap the '_Estimacion_GetPurchasesPeriodPlanning' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <remarks>
///  Recurso destinado a la carga de gráfica y datos del mónitor de ventas en el SalesPlanning.
///  Ventas entre dos periodos filtrado por familias, cliente,
///  division de cliente y representante viendo tanto totales
///  como clasificacion en porcentaje de consumo
///</remarks>
/// <param name="inicio">System.Nullable&lt;System.DateTime&gt; containing the Inicio value.</param>
/// <param name="fin">System.Nullable&lt;System.DateTime&gt; containing the Fin value.</param>
/// <param name="fam1">String containing the Fam1 value.</param>
/// <param name="fam2">String containing the Fam2 value.</param>
/// <param name="idProveedor">String containing the IdProveedor value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
/// <param name="idClasificacionProveedor">String containing the IdClasificacionProveedor value.</param>
/// <param name="verClasificacion">System.Nullable&lt;System.Boolean&gt; containing the VerClasificacion value.</param>
public virtual System.Data.DataSet GetPurchasesPeriodPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, String fam1, String fam2, String idProveedor, String idRepresentante, String idClasificacionProveedor, System.Nullable<System.Boolean> verClasificacion)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		// Mirrors the sales period report, but filters by supplier and supplier classification
		// instead of customer.
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetPurchasesPeriodPlanning(tm, inicio, fin, fam1, fam2, idProveedor, idRepresentante, idClasificacionProveedor, verClasificacion);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion
		#region Service/Servicetrackings Specific Methods
#region GetPurchasesGroupPlanning

/// <summary>
///	This method wrap the '_Estimacion_GetPurchasesGroupPlanning' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <remarks>
///  Filtrado por fechas, familias en cuestion que compra
///</remarks>
/// <param name="inicio">System.Nullable&lt;System.DateTime&gt; containing the Inicio value.</param>
/// <param name="fin">System.Nullable&lt;System.DateTime&gt; containing the Fin value.</param>
/// <param name="fam1">String containing the Fam1 value.</param>
/// <param name="fam2">String containing the Fam2 value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
public virtual System.Data.DataSet GetPurchasesGroupPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, String fam1, String fam2, String idRepresentante)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetPurchasesGroupPlanning(tm, inicio, fin, fam1, fam2, idRepresentante);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion
#region GetRevisionPlanningByEjercicio

/// <summary>
///	This method wrap the '_Estimacion_GetRevisionPlanningByEjercicio' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <param name="ejercicio">System.Nullable&lt;System.Int32&gt; containing the Ejercicio value.</param>
/// <param name="revision">System.Nullable&lt;System.Int64&gt; containing the Revision value.</param>
/// <param name="idCliente">String containing the IdCliente value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
public virtual System.Data.DataSet GetRevisionPlanningByEjercicio(System.Nullable<System.Int32> ejercicio, System.Nullable<System.Int64> revision, String idCliente, String idRepresentante)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		// Takes the same period, customer and representative filters as the balance report, with
		// revision given second.
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetRevisionPlanningByEjercicio(tm,  ejercicio, revision, idCliente, idRepresentante);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion
		#region Service/Servicetrackings Specific Methods
#region GetSalesGroupPlanning

/// <summary>
///	This method wrap the '_Estimacion_GetSalesGroupPlanning' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <remarks>
///  Filtrado por fechas, familias en cuestion a que cliente se realiza cada venta
///</remarks>
/// <param name="inicio">System.Nullable&lt;System.DateTime&gt; containing the Inicio value.</param>
/// <param name="fin">System.Nullable&lt;System.DateTime&gt; containing the Fin value.</param>
/// <param name="fam1">String containing the Fam1 value.</param>
/// <param name="fam2">String containing the Fam2 value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
public virtual System.Data.DataSet GetSalesGroupPlanning(System.Nullable<System.DateTime> inicio, System.Nullable<System.DateTime> fin, String fam1, String fam2, String idRepresentante)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetSalesGroupPlanning(tm, inicio, fin, fam1, fam2, idRepresentante);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion
		#region Service/Servicetrackings Specific Methods
#region GetSalesPlanning

/// <summary>
///	This method wrap the '_Estimacion_GetSalesPlanning' stored procedure. 
/// </summary>
/// <returns> A <see cref="DataSet"/> instance.</returns>
/// <remarks>
///  Recurso para la carga de datos del grid para ventas por plazo segun el precio del articulo
///  en cada cliente y la base imponible que estos tengan de descuento a proveedor para saber el
///  precio neto. Ademas puede indicar el valor del coste especificandolo en el articulo a cada
///  proveedor que se le haya añadido.
///</remarks>
/// <param name="ejercicio">System.Nullable&lt;System.Int32&gt; containing the Ejercicio value.</param>
/// <param name="idCliente">String containing the IdCliente value.</param>
/// <param name="idRepresentante">String containing the IdRepresentante value.</param>
public virtual System.Data.DataSet GetSalesPlanning(System.Nullable<System.Int32> ejercicio, String idCliente, String idRepresentante)
{
	bool transactionPreExisted = false;
	System.Data.DataSet returnSet = null;
	
	TransactionManager tm = null;
	SqlNetTiersProvider sqlNetTiersProvider = null;
	
	try
	{
		transactionPreExisted = ConnectionScope.Current.HasTransaction;
		tm = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
		sqlNetTiersProvider = ((SqlNetTiersProvider)ConnectionScope.Current.DataProvider);
		
		returnSet = sqlNetTiersProvider.EstimacionProvider.GetSalesPlanning(tm, ejercicio, idCliente, idRepresentante);
	}
	catch(Exception exception)
	{
		HandleTransactionRollback(tm);
		if (DomainUtil.HandleException(exception, layerExceptionPolicy))
		{
			throw;
		}
	}
	
	return returnSet;
}	
#endregion Service_MethodsNotReExposed
		#endregion


		#region Custom Methods
		
		#region using MergeId for PK
		
		#endregion using MergeId for PK
		
		#region using MergeId
		
		#endregion using MergeId
		
		#region using Non MergeId
		#region DeepLoadByIdSysEstimacion

		/// <summary>
		/// 	Gets an instance of Estimacion.Estimacion from its primary key, or Null if not found.
		/// </summary>
		/// <remarks>
		/// 	The <see cref="DeepLoad"/> method loads the <see cref="Estimacion"/> object and all of its embedded child objects.
		/// 	If <paramref name="deep"/> is true, the <see cref="Estimacion"/> object's 
		///		<see cref="Child"/> property hierarchy will be loaded recursively.
		///	</remarks>
		/// <param name="_idSysEstimacion"></param>
		/// <param name="deep">If true, load an entire tree of child objects (uses a fair amount of memory). If false (default) it is possible that some properties may not be loaded.</param>
		/// <returns>Returns an instance of <see cref="Estimacion"/> and its children.</returns>
		public virtual Estimacion DeepLoadByIdSysEstimacion(long _idSysEstimacion, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{		
			bool transactionPreExisted = ConnectionScope.Current.HasTransaction;
			// A missing row returns null and skips the deep load, so no child query runs for an
			// unknown key.
			Estimacion item = GetByIdSysEstimacion(_idSysEstimacion);
			if (item != null)
				DeepLoad(item, deep, deepLoadType, childTypes);
			
			return item;
		}
		#endregion DeepLoadByIdSysEstimacion
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Estimacion"/> instance</param>
		/// <remarks>
		/// <see cref="DeepLoad(IEntity)"/>
		/// </remarks>
		public virtual void DeepLoad(Estimacion entity)
		{
			// This overload loads only one level: deep is false, and an empty type array means no
			// child types are singled out.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Estimacion"/> instance</param>
		/// <param name="deep">Flag that indicates whether to do a deep load or a full load.  See remarks.</param>
		/// <remarks>
		/// <see cref="DeepLoad(IEntity)"/>
		/// </remarks>
		public virtual void DeepLoad(Estimacion entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entity"><see cref="Estimacion"/> instance</param>
		///<param name="deepLoadType">DeepLoadType enumeration: <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type array that must match the properties of <see cref="Estimacion"/>.</param>
		/// <param name="deep">Flag that indicates whether to do a deep load or a full load.</param>
		/// <remarks>
		/// <para>Using DeepLoad(DeepLoadType.IncludeChildren, null) is equivalent to calling DeepLoad(deep, true) where
		/// you don't want to do a deep load with the first level entities.</para>
		/// <para>
		/// DeepLoad will load all the properties in the current entity, if a 
		/// childType is specified in the types array then the DeepLoad will descend 
		/// into the property until it finds a type specified.  If child types are specified then 
		/// these specified child types and the specified properties will be 
		/// eagerly fetched.
		/// </para>
		/// <para>
		/// Example by using N Level Deep:
		/// ProductService.DeepLoad(product, false, 
		/// 	DeepLoadType.IncludeChildren,
		/// 	typeof(VList{ProductCategory}), 
		/// 	typeof(VList{ProductType}));  
		///     ^ All the product child collections will be loaded one level deep eagerly, but only the product type collection will be loaded with its children. 
		/// ProductService.DeepLoad(product, false, 
		/// 	DeepLoadType.IncludeChildren,
		/// 	typeof(VList{ProductCategory}), 
		/// 	typeof(ProductType));  
		///     ^ All the product child collection will be loaded one level deep eagerly, the product type collection with not be loaded at all.
		/// ProductService.DeepLoad(product, false, 
		/// 	DeepLoadType.IncludeChildren,
		/// 	typeof(VList{ProductCategory}), 
		/// 	typeof(ProductType), 
		/// 	typeof(ProductType.SupplierID));  
		///     ^ All the product child collection will be loaded one level deep eagerly, the loaded product types will also have their supplier id property loaded.
		/// product.<see cref="Estimacion"/> = 10;
		/// suppliers = <see cref="DataRepository.SupplierProvider.GetBySupplierId(product.<see cref="Estimacion"/>)"/>  <c>//-- Must load eagerly.</c>
		/// ProductType productType = product.ProductTypeCollection[0];
		/// VList{ProductType} types = product.ProductTypeCollection; <c>//-- all the product types are now eagerly loaded.</c>
		/// </para>
		/// <para>Here's another example e.g. (assume we have Orders child typeof(VList{Order}) in Customer, 
		/// and LineItems child typeof(VList{OrderLineItem}) in Order Entity type):</para>
		///		<code>
		///		// Deep Load the entire object graph of child objects
		///		DataRepository.CustomerProvider.DeepLoad(customer, true, DataRepository.DeepLoadType.IncludeChildren, typeof(VList{Order}), typeof(VList{OrderLineItem}));
		///		    ^ Customer.Orders AND Order.LineItems will be loaded
		///		// Same as
		///		CustomerService.DeepLoad(customer, true);
		///		    ^ Customer.Orders AND Order.LineItems will be loaded
		///		// Shallow load the child properties using the overload
		///		customer.DeepLoad(customer, false, DeepLoadType.IncludeChildren, typeof(VList{Order}));
		///		    ^ Customer.Orders order ONLY will be loaded
		///		// Shallow fetch current reference only
		///		DataRepository.CustomerProvider.DeepLoad(customer, false, DataRepository.DeepLoadType.IncludeChildren, null);
		///			^ No children will be loaded.
		///		// Another way to shallow fetch current reference only
		///		DataRepository.CustomerProvider.DeepLoad(customer, false, DataRepository.DeepLoadType.IncludeChildren);
		///		    ^ No children will be loaded.
		///		</code>
		/// </remarks>
		public virtual void DeepLoad(Estimacion entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
		
			try
			{
				tm = HandleTransactionAndProviderSetup(tm,out sqlNetTiersProvider);		
				// The deep load shares the transaction that reads are set up with. A failure rolls
				// back and follows the same exception policy, leaving the entity partly loaded.
				sqlNetTiersProvider.EstimacionProvider.DeepLoad(tm, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion DeepLoad Methods
		
		#region DeepLoadFromArray Methods
		/// <summary>
		/// Deep Loads an array of <see cref="Estimacion"/> objects with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Array of Estimacion instances</param>
		/// <remarks>
		///	<see cref="DeepLoad(TList{Estimacion} entityCollection, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </remarks>
		public virtual void DeepLoad(TList<Estimacion> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads an array of <see cref="Estimacion"/> objects with criteria based of the child 
		/// Property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Array of Estimacion instances</param>
		/// <param name="deep">Flag that indicates whether to do a deep load or a full load.  See remarks.</param>
		/// <remarks>
		///	<see cref="DeepLoad(TList{Estimacion} entityCollection, bool deep, DeepLoadType deepLoadType, Type[] childTypes)"/>
		/// </remarks>
		public virtual void DeepLoad(TList<Estimacion> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren);
		}
		
		/// <summary>
		/// Deep Loads an array of <see cref="Estimacion"/> objects with criteria based of the child 
		/// Property collections N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="entityCollection">Array of Estimacion instances</param>
		///<param name="deepLoadType">DeepLoadType enumeration: <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type array that must match the properties of <see cref="Estimacion"/>.</param>
		/// <param name="deep">Flag that indicates whether to do a deep load or a full load.</param>
		/// <remarks>
		/// <para>Using DeepLoad(DeepLoadType.IncludeChildren, null) is equivalent to calling DeepLoad(deep, true) where
		/// you do not want to do a deep load with the first level entities.</para>
		/// <para>
		/// DeepLoad will load all the properties in the current entity, if a 
		/// childType is specified in the types array then the DeepLoad will descend 
		/// into the property until it finds a type specified.  If child types are specified then 
		/// these specified child types and the specified properties will be 
		/// eagerly fetched.
		/// </para>
		/// <para>
		/// Example by using N Level Deep:
		/// ProductService.DeepLoad(product, false, 
		/// 	DeepLoadType.IncludeChildren,
		/// 	typeof(VList{ProductCategory}), 
		/// 	typeof(VList{ProductType}));  
		///     ^ All the product child collections will be loaded one level deep eagerly, but only the product type collection will be loaded with its children. 
		/// ProductService.DeepLoad(product, false, 
		/// 	DeepLoadType.IncludeChildren,
		/// 	typeof(VList{ProductCategory}), 
		/// 	typeof(ProductType));  
		///     ^ All the product child collection will be loaded one level deep eagerly, the product type collection with not be loaded at all.
		/// ProductService.DeepLoad(product, false, 
		/// 	DeepLoadType.IncludeChildren,
		/// 	typeof(VList{ProductCategory}), 
		/// 	typeof(VList{ProductType}), 
		/// 	typeof(ProductType.SupplierID));  
		///     ^ All the product child collection will be loaded one level deep eagerly, the loaded product types will also have their supplier id property loaded.
		/// product.<see cref="Estimacion"/> = 10;
		/// suppliers = <see cref="DataRepository.SupplierProvider.GetBySupplierId(product.<see cref="Estimacion"/>)"/>  <c>//-- Must load eagerly.</c>
		/// ProductType productType = product.ProductTypeCollection[0];
		/// VList{ProductType} types = product.ProductTypeCollection; <c>//-- all the product types are now eagerly loaded.</c>
		/// </para>
		/// <para>Here's another example e.g. (assume we have Orders child typeof(VList{Order}) in Customer, 
		/// and LineItems child typeof(VList{OrderLineItem}) in Order Entity type):</para>
		///
		///		<code>
		///		// Deep Load the entire object graph of child objects
		///      CustomerService.DeepLoad(entityCollection, true, DataRepository.DeepLoadType.IncludeChildren, typeof(VList{Order}), typeof(VList{OrderLineItem}));
		///		    ^ Customer.Orders AND Order.LineItems will be loaded
		///		// Same as
		///      CustomerService.DeepLoad(entityCollection, true);
		///		    ^ Customer.Orders AND Order.LineItems will be loaded
		///		// Shallow load the child properties using the overload
		///      CustomerService.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, typeof(VList{Order}));
		///		    ^ Customer.Orders order ONLY will be loaded
		///		// Shallow fetch current reference only
		///      CustomerService.DeepLoad(entityCollection, false, DataRepository.DeepLoadType.IncludeChildren, null);
		///			^ No children will be loaded.
		///		// Another way to shallow fetch current reference only
		///      CustomerService.DeepLoad(entityCollection, false, DataRepository.DeepLoadType.IncludeChildren);
		///		    ^ No children will be loaded.
		///		</code>
		/// </remarks>
		public override void DeepLoad(TList<Estimacion> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out sqlNetTiersProvider);
				// The whole collection is deep-loaded in a single provider call within one
				// transaction.
				sqlNetTiersProvider.EstimacionProvider.DeepLoad(tm, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion DeepLoadFromArray Methods
		#endregion using Non MergeId
		
		#region using Generic MergeId
		#endregion using Generic MergeId
		
#region DynamicSchema Overloads
#endregion
		
				
		
		#region Deep Save Methods
		
		#region DeepSave using Non MergeId
		
		/// <summary>
		/// 	Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <remarks>
		/// 	This is a 'smart' composite save.  Use this method to save small object graphs without using a transaction or Domain Logic layer.
		///		This method should only be used on entity types with few FK relationships or you will be generating lots of small sql queries.
		///		To only generate one query for all the objects, use TransactionService.
		///		Use this method to deep load an entire sub branch when the values in the leaf entity changes.
		///		e.g. If you have an Order to OrderLineItems relationship and you change one of the OrderLineItems you can just save
		///		that single OrderLineitems object down the chain to ensure it has been saved to the store. This will not re-save the data for the order
		///		or the other order line items since it is not necessary.
		/// </remarks>
		/// <returns>Returns a boolean indicating if execution of children succeeded.</returns>
		public override bool DeepSave(Estimacion entity)
		{		
			// Saves the entity with default child settings through the overload below, which owns
			// the transaction.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		} 
		
		
		/// <summary>
		/// 	<para>Deep Saves the <see cref="IEntity"/> object using the <see cref="TransactionManager"/> object passed.</para>
		/// </summary>
		/// <param name="entity"><see cref="Estimacion"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type array that must match the properties of <see cref="Estimacion"/>.</param>
		/// <remarks>
		/// <para>DeepSave will save the entity using the same <paramref name="transactionManager"/> object.</para>
		/// <para>You need to call the Commit() method to persist the TransactionManager save state to the datasource.</para>
		/// <para>If you don't need to save in a transaction you can specify null for the 
		/// TransactionManager object.</para>
		///	<para>You can optionally specify which child properties to save by passing in a type array, which describes
		///	which child properties will also be saved.</para>
		/// </remarks>
		///	<example>
		/// 	<code>
		///			definit tm = null
		///			CustomerService.DeepSave(customer, <see cref="DeepSaveType.IncludeChildren"/>, typeof(VList{Order}), typeof(VList{CustomerAddress}));
		///			<c>//-- Save all first level child properties</c>
		///			CustomerService.DeepSave(customer, <see cref="DeepSaveType.IncludeChildren"/>, null);
		///			<c>//-- Save current object only</c>
		///			tm.Begin();
		///			CustomerService.DeepSave(customer, <see cref="DeepSaveType.IncludeChildren"/>, tm, typeof(VList{Order}), typeof(VList{CustomerAddress}));
		///			tm.Commit();
		///		</code>
		///	</example>
		/// <returns>Returns a boolean indicating if execution of children succeeded.</returns>
		public override bool DeepSave(Estimacion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool res=false;	
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				
				
				// Unlike Save, DeepSave sends no sync notice. Only the provider's deep save runs
				// before the commit.
				res = sqlNetTiersProvider.EstimacionProvider.DeepSave(
				tm,
				entity, deepSaveType, childTypes);
				
				
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return res;
		}
		
		/// <summary>
		///	Deep Saves an <see cref="IEntity"/> collection in a single transaction
		///</summary>
		/// <param name="entityCollection">A collection of <see cref="Estimacion"/> Objects.</param>
		///<returns>Returns a boolean indicating if execution of children succeeded.</returns>
		/// <remarks>
		/// Executes <see cref="DeepSave(IEntity)"/> on each object in the collection.
		/// </remarks>
		public virtual bool DeepSave(TList<Estimacion> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		} 
		
		
		/// <summary>
		/// 	Deep Saves an <see cref="IEntity"/> collection in a single transaction. 
		/// </summary>
		/// 
		/// <param name="entityCollection"> A collection of <see cref="Estimacion"/> Objects.</param>	
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type array that must match the properties of <see cref="Estimacion"/>.</param>
		/// <returns>Returns a boolean indicating if execution of children succeeded.</returns>
		/// <remarks>
		/// <para>DeepSave will save the entity using the same <paramref name="transactionManager"/> object.</para>
		/// <para>You need to call the Commit() method to persist the TransactionManager save state to the datasource.</para>
		/// <para>If you don't need to save in a transaction you can specify null for the 
		/// TransactionManager object.</para>
		/// <para>You can optionally specify which child properties to save by passing in a type array, which describes
		/// which child properties will also be saved.</para>
		/// </remarks>
		///	<example>
		/// <code>
		///			definit tm = null
		///			CustomerService.DeepSave(entityCollection, true);
		///			<c>//-- Save current object down two levels of decendents.</c>
		///			CustomerService.DeepSave(entityCollection, <see cref="DeepSaveType.IncludeChildren"/>, typeof(VList{Order}), typeof(VList{CustomerAddress}));
		///			<c>//-- Save all first level child properties</c>
		///			CustomerService.DeepSave(entityCollection, <see cref="DeepSaveType.IncludeChildren"/>, null);
		///			<c>//-- Save current object only</c>
		///			tm.Begin();
		///			CustomerService.DeepSave(entityCollection, <see cref="DeepSaveType.IncludeChildren"/>, tm, typeof(VList{Order}), typeof(VList{CustomerAddress}));
		///			^ Save the customer objects down to Orders and CustomerAddress.
		///			tm.Commit();
		///		</code>
		///	</example>
		public override bool DeepSave(TList<Estimacion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{		
			bool res=false;	
			bool isTransacted=false;
			TransactionManager tm=null;
			SqlNetTiersProvider sqlNetTiersProvider;
			
			try
			{
				tm = HandleTransactionAndProviderSetup(tm, out isTransacted, out sqlNetTiersProvider);
				
				// The whole collection and its chosen children are saved in one transaction, and a
				// failure in any of them rolls back the lot.
				res = sqlNetTiersProvider.EstimacionProvider.DeepSave(
				tm,
				entityCollection, deepSaveType, childTypes);
				
				// Commits only when this call opened the transaction. Inside a caller's
				// transaction, the deep save stays pending until that caller commits.
				HandleTransactionCommit(tm, isTransacted);
			}
			catch(Exception exception)
			{
				HandleTransactionRollback(tm);
				if (DomainUtil.HandleException(exception, layerExceptionPolicy))
				{
					throw;
				}
			}
			return res;
		}
		#endregion 	
		
		#endregion
		
		#endregion
	}
}
