using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;


namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// This class is the base service access to interact with the related Object Model in a multi-tiers architecture.
	/// </summary>
	[DataObject]
	[System.CLSCompliant(true)]
	public class LineaOTMServiceBase : ServiceBase<LineaOTM, LineaOTMKey>, IEntityServiceModel
	{
	
		#region "Utility methods to create new EntityObjects"

		/// <summary>
		/// Creates a new <see cref="LineaOTM"/> instance.
		/// </summary>
		/// <param name="_idOTM">.</param>
		/// <param name="_idTipoRecurso">.</param>
		/// <param name="_unidades">.</param>
		/// <param name="_idUnidadBase">.</param>
		/// <param name="_precioCoste">.</param>
		/// <param name="_observacionesLinea">.</param>
		/// <param name="_idArticulo">.</param>
		/// <param name="_idEmpleado">.</param>
		/// <param name="_idProveedor">.</param>
		/// <param name="_idMoneda">.</param>
		/// <param name="_recurso">.</param>
		/// <param name="_porcentajeCompletado">.</param>
		/// <param name="_delay">.</param>
		/// <param name="_enGarantia">.</param>
		/// <param name="_periodoGarantia">.</param>
		/// <param name="_descripcionGarantia">.</param>
		/// <param name="_idLote">.</param>
		/// <param name="_idOperacion">.</param>
		/// <param name="_idActivo">.</param>
		/// <param name="_idUnidadPrecio">.</param>
		/// <param name="_idCategoriaProfesional">.</param>
		/// <param name="_idTarifa">.</param>
		/// <param name="_idNode">.</param>
		/// <param name="_estadoLineaOTM">.</param>
		/// <param name="_requiereRevision">.</param>
		/// <param name="_unidadesPorBulto">.</param>
		/// <param name="_bultos">.</param>
		/// <param name="_idCentroTrabajo">.</param>
		/// <param name="_idTurno">.</param>
		/// <param name="_idCargo">.</param>
		/// <param name="_unidadesPendientes">.</param>
		/// <param name="_idParametroMantenimiento">.</param>
		/// <param name="_idDepartamento">.</param>
		/// <param name="_porcentajeDedicacion">.</param>
		/// <param name="_idCentroCoste">.</param>
		/// <param name="_idSysAlmacen">.</param>
		/// <param name="_idUsuarioCreador">.</param>
		/// <param name="_idEmpleadoCreador">.</param>
		/// <returns>The new <see cref="LineaOTM"/> instance.</returns>
		public static LineaOTM CreateLineaOTM(Int64 _idOTM, Int32 _idTipoRecurso, Decimal _unidades, System.String _idUnidadBase, Decimal _precioCoste, System.String _observacionesLinea, System.String _idArticulo, System.String _idEmpleado, System.String _idProveedor, System.String _idMoneda, System.String _recurso, Decimal _porcentajeCompletado, Decimal _delay, Boolean _enGarantia, Int32 _periodoGarantia, System.String _descripcionGarantia, System.String _idLote, Nullable<Int32> _idOperacion, Nullable<Int32> _idActivo, System.String _idUnidadPrecio, System.String _idCategoriaProfesional, Nullable<Int64> _idTarifa, Nullable<Int32> _idNode, Int32 _estadoLineaOTM, Boolean _requiereRevision, Nullable<Decimal> _unidadesPorBulto, Nullable<Int32> _bultos, Nullable<Int32> _idCentroTrabajo, Nullable<Int32> _idTurno, System.String _idCargo, Nullable<Decimal> _unidadesPendientes, Nullable<Int32> _idParametroMantenimiento, System.String _idDepartamento, Decimal _porcentajeDedicacion, Nullable<Int32> _idCentroCoste, Nullable<Int32> _idSysAlmacen, System.String _idUsuarioCreador, System.String _idEmpleadoCreador)
		{
			// This only builds the object in memory. Nothing is validated or persisted until
			// Insert, Save or DeepSave is called.
			LineaOTM newEntity = new LineaOTM();
		
    		// Every argument is copied to the property of the same name, one to one. Nullable
    		// arguments keep null as null.
    		newEntity.IdOTM = _idOTM;

    		newEntity.IdTipoRecurso = _idTipoRecurso;

    		newEntity.Unidades = _unidades;

    		newEntity.IdUnidadBase = _idUnidadBase;

    		newEntity.PrecioCoste = _precioCoste;

    		newEntity.ObservacionesLinea = _observacionesLinea;

    		newEntity.IdArticulo = _idArticulo;

    		newEntity.IdEmpleado = _idEmpleado;

    		newEntity.IdProveedor = _idProveedor;

    		newEntity.IdMoneda = _idMoneda;

    		newEntity.Recurso = _recurso;

    		newEntity.PorcentajeCompletado = _porcentajeCompletado;

    		newEntity.Delay = _delay;

    		newEntity.EnGarantia = _enGarantia;

    		newEntity.PeriodoGarantia = _periodoGarantia;

    		newEntity.DescripcionGarantia = _descripcionGarantia;

    		newEntity.IdLote = _idLote;

    		newEntity.IdOperacion = _idOperacion;

    		newEntity.IdActivo = _idActivo;

    		newEntity.IdUnidadPrecio = _idUnidadPrecio;

    		newEntity.IdCategoriaProfesional = _idCategoriaProfesional;

    		newEntity.IdTarifa = _idTarifa;

    		newEntity.IdNode = _idNode;

    		newEntity.EstadoLineaOTM = _estadoLineaOTM;

    		newEntity.RequiereRevision = _requiereRevision;

    		newEntity.UnidadesPorBulto = _unidadesPorBulto;

    		newEntity.Bultos = _bultos;

    		newEntity.IdCentroTrabajo = _idCentroTrabajo;

    		newEntity.IdTurno = _idTurno;

    		newEntity.IdCargo = _idCargo;

    		newEntity.UnidadesPendientes = _unidadesPendientes;

    		newEntity.IdParametroMantenimiento = _idParametroMantenimiento;

    		newEntity.IdDepartamento = _idDepartamento;

    		newEntity.PorcentajeDedicacion = _porcentajeDedicacion;

    		newEntity.IdCentroCoste = _idCentroCoste;

    		newEntity.IdSysAlmacen = _idSysAlmacen;

    		newEntity.IdUsuarioCreador = _idUsuarioCreador;

    		newEntity.IdEmpleadoCreador = _idEmpleadoCreador;

			// The returned entity has no IdLineaOTM assigned here, so it is still unsaved.
			return newEntity;
		}
		#endregion "Utility methods to create new EntityObjects"

		#region Custom Methods

		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdOTM column.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> DeepLoadByIdOTM(System.Int64 _idOTM, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// The transaction state is read but not used further. The lookup below manages its own
			// transaction.
			var tranAttached = ConnectionScope.Current.HasTransaction;
			// If the lookup fails and the exception is swallowed, the result is null and the deep
			// load is skipped.
			TList<LineaOTM> returnValue=GetByIdOTM(_idOTM);
			// Null is checked before the deep load, so a missing or failed lookup returns null
			// instead of throwing.
			if (null != returnValue)
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}

		/// <summary>
		/// Gets a <see cref="LineaOTM"/> object from the datasource by its primary key.
		/// </summary>
		/// <param name="_idLineaOTM"></param>
		/// <returns>Returns a <see cref="LineaOTM"/> object.</returns>
		public virtual LineaOTM DeepLoadByIdLineaOTM(System.Int64 _idLineaOTM, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			var tranAttached = ConnectionScope.Current.HasTransaction;
			// Returns null when no row has this key, or when a lookup error was swallowed. The
			// deep load only runs on a found entity.
			LineaOTM returnValue=GetByIdLineaOTM(_idLineaOTM);
			if (null != returnValue)
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			return returnValue;
		}

		#endregion Custom Methods

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	(chidren of children and so on)
		/// </summary>
		/// <param name="entity"><see cref="LineaOTM"/> instance</param>
		/// <remarks>
		/// This methods is useful if you need to get things a few levels down.
		/// </remarks>
		public virtual void DeepLoad(LineaOTM entity)
		{
			// The defaults are one level deep with an empty type list, which, per the
			// documentation above, loads every child property type.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	(chidren of children and so on)
		/// </summary>
		/// <param name="entity"><see cref="LineaOTM"/> instance</param>
		/// <param name="deep">Boolean. True means deep load all levels down.  
		/// False means to stop at the first level.</param>
		/// <remarks>
		/// This methods is useful if you need to get things a few levels down.
		/// </remarks>
		public virtual void DeepLoad(LineaOTM entity, bool deep)
		{
			// An empty childTypes array with IncludeChildren means all child types are loaded.
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	(chidren of children and so on)
		/// </summary>
		/// <param name="entity"><see cref="LineaOTM"/> instance</param>
		/// <param name="deep">Boolean. True means deep load all levels down.  
		/// False means to stop at the first level.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> enum. The sepcific rule to use when
		///	loading child object properties. IncludeChildren means load the specified child types
		/// in the childTypes array, ExcludeChildren means load child properties that are not
		/// of the child types specified in the childTypes array.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to deep load.
		/// If empty deep load all child property types.</param>
		/// <remarks>
		/// This methods is useful if you need to get things a few levels down.
		/// </remarks>
		public virtual void DeepLoad(LineaOTM entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager=null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                // The setup helper passes null so it takes the current connection scope's
                // transaction and provider.
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
                // Child records are loaded into the given entity in place. Nothing is returned.
                currentProvider.LineaOTMProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
				
            }
            catch (System.Exception exp)
            {
                // A failed load rolls back the current transaction, which can discard a caller's
                // pending work in the same scope.
                HandleTransactionRollback(transactionManager);
                
                // When the policy does not rethrow, the entity is left partly loaded with no
                // signal to the caller.
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList&lt;LineaOTM&gt;"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	(chidren of children and so on)
		/// </summary>
		/// <param name="entityCollection"><see cref="IList&lt;LineaOTM&gt;"/> instance</param>
		/// <remarks>
		/// This methods is useful if you need to get things a few levels down.
		/// </remarks>
		public virtual void DeepLoad(TList<LineaOTM> entityCollection)
		{			
        	// The defaults match the single-entity overload: first level only, all child types.
        	this.DeepLoad(entityCollection, false, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList&lt;LineaOTM&gt;"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	(chidren of children and so on)
		/// </summary>
		/// <param name="entityCollection"><see cref="IList&lt;LineaOTM&gt;"/> instance</param>
		/// <param name="deep">Boolean. True means deep load all levels down.  
		/// False means to stop at the first level.</param>
		/// <remarks>
		/// This methods is useful if you need to get things a few levels down.
		/// </remarks>
		public virtual void DeepLoad(TList<LineaOTM> entityCollection, bool deep)
		{			
        	this.DeepLoad(entityCollection, deep, Obvobex.Altrix.Data.DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IList&lt;LineaOTM&gt;"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		///	(chidren of children and so on)
		/// </summary>
		/// <param name="entityCollection"><see cref="IList&lt;LineaOTM&gt;"/> instance</param>
		/// <param name="deep">Boolean. True means deep load all levels down.  
		/// False means to stop at the first level.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> enum. The sepcific rule to use when
		///	loading child object properties. IncludeChildren means load the specified child types
		/// in the childTypes array, ExcludeChildren means load child properties that are not
		/// of the child types specified in the childTypes array.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to deep load.
		/// If empty deep load all child property types.</param>
		/// <remarks>
		/// This methods is useful if you need to get things a few levels down.
		/// </remarks>
		public override void DeepLoad(TList<LineaOTM> entityCollection, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            TransactionManager transactionManager=null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
                // Each entity in the collection is filled in place inside the same transaction
                // manager.
                currentProvider.LineaOTMProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
				
            }
            catch (System.Exception exp)
            {
                // A rollback here affects the shared scope, the same as for the single-entity
                // load.
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
		}
		
		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save all child objects based on the <see cref="DeepSaveType"/> rule specified
		/// in the call.
		/// </summary>
		/// <param name="entity"><see cref="LineaOTM"/></param>
		/// <returns>Returns the saved <see cref="LineaOTM"/> instance</returns>
		/// <remarks>
		/// This method will save all child objects based on the dirty flag
		/// or based on whether <see cref="EntityLocator"/> has any value stored
		/// in it.  For custom entities, objects will be saved and inserted before
		/// other objects on the same method to follow the dependency order in the
		/// data storage.
		/// </remarks>
        public override bool DeepSave(LineaOTM entity)
        {
			// An empty type list with IncludeChildren saves every child collection.
			return this.DeepSave(entity, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
        }

		/// <summary>
		/// Deep Save all child objects based on the <see cref="DeepSaveType"/> rule specified
		/// in the call.
		/// </summary>
		/// <param name="entity"><see cref="LineaOTM"/></param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> enum. The sepcific rule to use when
		///	saving child object properties. IncludeChildren means save the specified child types
		/// in the childTypes array, ExcludeChildren means save child properties that are not
		/// of the child types specified in the childTypes array.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to deep save.
		/// If empty deep save all child property types.</param>
		/// <returns>Returns the saved <see cref="LineaOTM"/> instance</returns>
		/// <remarks>
		/// This method will save all child objects based on the dirty flag
		/// or based on whether <see cref="EntityLocator"/> has any value stored
		/// in it.  For custom entities, objects will be saved and inserted before
		/// other objects on the same method to follow the dependency order in the
		/// data storage.
		/// </remarks>
        public override bool DeepSave(LineaOTM entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType,params System.Type[] childTypes)
        {		
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            bool isAttached;
            
            try
            {	 
                bool isSuccess = false;
                // The three-argument setup reports through isAttached whether an outer transaction
                // already exists. The commit below depends on that.
                transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
                // Parent and child records are written through one transaction manager, so they
                // commit or roll back together.
                isSuccess = currentProvider.LineaOTMProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				
				// The commit happens only after the provider's deep save returns. A false result
				// from the provider is still committed and returned.
				HandleTransactionCommit(transactionManager, isAttached);
				return isSuccess;
            }
            catch (System.Exception exp)
            {
                // Rollback runs before the policy decides whether to rethrow. A swallowed failure
                // makes the method return false, the same value as an unsuccessful save.
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
				
				return false;
            }
        }
		
		/// <summary>
		/// Deep Save a <see cref="IList&lt;LineaOTM&gt;"/> collection of <see cref="IEntity"/>
		/// objects based on the <see cref="DeepSaveType"/> rule specified
		/// in the call.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList&lt;LineaOTM&gt;"/>.</param>
		/// <returns>Returns true or false depending on the success of the operation.</returns>
		/// <remarks>
		/// This method will save all child objects based on the dirty flag
		/// or based on whether <see cref="EntityLocator"/> has any value stored
		/// in it.  For custom entities, objects will be saved and inserted before
		/// other objects on the same method to follow the dependency order in the
		/// data storage.
		/// </remarks>
        public virtual bool DeepSave(TList<LineaOTM> entityCollection)
        {
			// Uses the same defaults as the single-entity deep save: all child types included.
			return this.DeepSave(entityCollection, Obvobex.Altrix.Data.DeepSaveType.IncludeChildren);
        }
		
		/// <summary>
		/// Deep Save a <see cref="IList&lt;LineaOTM&gt;"/> collection of <see cref="IEntity"/>
		/// objects based on the <see cref="DeepSaveType"/> rule specified
		/// in the call.
		/// </summary>
		/// <param name="entityCollection"><see cref="IList&lt;LineaOTM&gt;"/>.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/> enum. The sepcific rule to use when
		///	saving child object properties. IncludeChildren means save the specified child types
		/// in the childTypes array, ExcludeChildren means save child properties that are not
		/// of the child types specified in the childTypes array.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to deep save.
		/// If empty deep save all child property types.</param>
		/// <returns>Returns true or false depending on the success of the operation.</returns>
		/// <remarks>
		/// This method will save all child objects based on the dirty flag
		/// or based on whether <see cref="EntityLocator"/> has any value stored
		/// in it.  For custom entities, objects will be saved and inserted before
		/// other objects on the same method to follow the dependency order in the
		/// data storage.
		/// </remarks>
        public override bool DeepSave(TList<LineaOTM> entityCollection, Obvobex.Altrix.Data.DeepSaveType deepSaveType, params System.Type[] childTypes)
        {       
            TransactionManager transactionManager=null;
            SqlNetTiersProvider currentProvider = null;
            bool isAttached;
            
            try
            {	
                bool isSuccess = false;
                // As with the single-entity overload, the attach state is captured so a caller's
                // outer transaction is not committed from here.
                transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
                // The entire collection and its children are saved under one transaction manager.
                isSuccess = currentProvider.LineaOTMProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				
				// The commit runs whatever the boolean outcome of the provider, so a partial false
				// result is persisted as it stands.
				HandleTransactionCommit(transactionManager, isAttached);
				return isSuccess;
            }
            catch (System.Exception exp)
            {
                // Rollback applies to the whole collection. The policy then chooses between
                // rethrowing and returning false.
                HandleTransactionRollback(transactionManager);
				
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
				
				return false;
            }
        }
		
		#endregion		

		#region GetByIdActivo
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdActivo column.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdActivo(Nullable<Int32> _idActivo)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                // The provider result is copied into a new TList, so the caller gets its own
                // collection. A null Nullable key is passed through to the provider as is.
                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdActivo(transactionManager, _idActivo));
            }
            catch(System.Exception exp)
            {
                // On a swallowed failure the method returns null, not an empty list.
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdSysAlmacen
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdSysAlmacen column.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdSysAlmacen(Nullable<Int32> _idSysAlmacen)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                // The result is wrapped in a new TList. A null warehouse id is passed straight to
                // the provider.
                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdArticulo
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdArticulo column.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdArticulo(System.String _idArticulo)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                // A null or empty article id is forwarded unchanged, and the provider determines
                // what it matches.
                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdArticulo(transactionManager, _idArticulo));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdCargo
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdCargo column.
		/// </summary>
		/// <param name="_idCargo"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdCargo(System.String _idCargo)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdCargo(transactionManager, _idCargo));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdCategoriaProfesional
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdCategoriaProfesional column.
		/// </summary>
		/// <param name="_idCategoriaProfesional"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdCategoriaProfesional(transactionManager, _idCategoriaProfesional));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdCentroCoste
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdCentroCoste column.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdCentroCoste(Nullable<Int32> _idCentroCoste)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdCentroCoste(transactionManager, _idCentroCoste));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdCentroTrabajo
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdCentroTrabajo column.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdCentroTrabajo(Nullable<Int32> _idCentroTrabajo)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdCentroTrabajo(transactionManager, _idCentroTrabajo));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdDepartamento
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdDepartamento column.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdDepartamento(transactionManager, _idDepartamento));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdEmpleado
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdEmpleado column.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdEmpleado(System.String _idEmpleado)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdEmpleado(transactionManager, _idEmpleado));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdEmpleadoCreador
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdEmpleadoCreador column.
		/// </summary>
		/// <param name="_idEmpleadoCreador"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdEmpleadoCreador(System.String _idEmpleadoCreador)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdEmpleadoCreador(transactionManager, _idEmpleadoCreador));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdMoneda
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdMoneda column.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdMoneda(System.String _idMoneda)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdMoneda(transactionManager, _idMoneda));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdOperacion
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdOperacion column.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdOperacion(Nullable<Int32> _idOperacion)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdOperacion(transactionManager, _idOperacion));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdNode
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdNode column.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdNode(Nullable<Int32> _idNode)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdNode(transactionManager, _idNode));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdParametroMantenimiento
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdParametroMantenimiento column.
		/// </summary>
		/// <param name="_idParametroMantenimiento"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdParametroMantenimiento(Nullable<Int32> _idParametroMantenimiento)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdParametroMantenimiento(transactionManager, _idParametroMantenimiento));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdProveedor
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdProveedor column.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdProveedor(System.String _idProveedor)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdProveedor(transactionManager, _idProveedor));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdTarifa
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdTarifa column.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdTarifa(Nullable<Int64> _idTarifa)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdTarifa(transactionManager, _idTarifa));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdTurno
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdTurno column.
		/// </summary>
		/// <param name="_idTurno"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdTurno(Nullable<Int32> _idTurno)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdTurno(transactionManager, _idTurno));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdUnidadBase
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdUnidadBase column.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdUnidadPrecio
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdUnidadPrecio column.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdUnidadPrecio(transactionManager, _idUnidadPrecio));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdUsuarioCreador
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdUsuarioCreador column.
		/// </summary>
		/// <param name="_idUsuarioCreador"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdUsuarioCreador(System.String _idUsuarioCreador)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                returnValue = new TList<LineaOTM>(currentProvider.LineaOTMProvider.GetByIdUsuarioCreador(transactionManager, _idUsuarioCreador));
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdOTM
		
		/// <summary>
		/// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdOTM column.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public virtual TList<LineaOTM> GetByIdOTM(System.Int64 _idOTM)
		{
			TList<LineaOTM> returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                // Unlike most lookups by related key, this one returns the provider's list
                // directly without copying it.
                returnValue = currentProvider.LineaOTMProvider.GetByIdOTM(transactionManager, _idOTM);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}
		
		#endregion
			
		#region GetByIdLineaOTM
		
		/// <summary>
		/// Gets a <see cref="LineaOTM"/> object from the datasource by its primary key.
		/// </summary>
		/// <param name="_idLineaOTM"></param>
		/// <returns>Returns a <see cref="LineaOTM"/> object.</returns>
		public virtual LineaOTM GetByIdLineaOTM(System.Int64 _idLineaOTM)
		{
			LineaOTM returnValue=null;
			TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);

                // Returns null both when no line has this key and when a failure was swallowed.
                returnValue = currentProvider.LineaOTMProvider.GetByIdLineaOTM(transactionManager, _idLineaOTM);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return returnValue;
		}

        /// <summary>
		/// Gets a <see cref="LineaOTM"/> object from the datasource by its primary key.
		/// </summary>
		/// <param name="key">LineaOTMKey key: Pk_LineaOTM.</param>
		/// <returns>Returns a <see cref="LineaOTM"/> object.</returns>
    public override LineaOTM Get(LineaOTMKey key)
		{
			// The key is unwrapped to its single Int64 column. A null key throws
			// NullReferenceException.
			return GetByIdLineaOTM(key.IdLineaOTM);
		}
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion

        #region GetByIdIncidencia
        /// <summary>
        /// 	Gets <see cref="LineaOTM"/> objects from the datasource by IdIncidencia column.
        /// </summary>
        /// <param name="idIncidencia"></param>
        /// <returns>Returns a typed collection of LineaOTM objects.</returns>
        public virtual TList<LineaOTM> GetByIdIncidencia(Nullable<Int64> idIncidencia)
        {
            bool tranAttached;
            TList<LineaOTM> returnValue=null;
            TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
        	try
			{
				tranAttached = ConnectionScope.Current.HasTransaction;
				// Unlike the other lookups, this one sets up the transaction directly through
				// ConnectionScope, passing noTranByDefault, instead of using the shared setup
				// helper.
				transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
				currentProvider = ConnectionScope.Current.DataProvider;

                // The provider's list is returned as is, without being copied into a new TList.
                returnValue = currentProvider.LineaOTMProvider.GetByIdIncidencia(transactionManager, idIncidencia);
            }
            catch(System.Exception exp)
            {
                // A rollback on a failed read affects the current scope's transaction, which may
                // be shared with the caller.
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			// Returns null when the exception was swallowed by the policy.
			return returnValue;
		}
        #endregion
		#region IEntityServiceModel

        /// <summary>
        /// This is the untyped factory used by IEntityServiceModel callers.
        /// </summary>
        public virtual object Add()
        {
            // The instance is created through AppService rather than with new, so whatever
            // AppService applies when creating it is included.
            return AppService.Create<LineaOTM>();
        }

        public void SaveEntity(object entity)
        {
            // The cast throws InvalidCastException when the object is not a LineaOTM.
            Save((LineaOTM)entity);
        }

        public bool DeleteEntity(object entity)
        {
            // The same cast rule applies.
            return Delete((LineaOTM)entity);
        }

        public virtual void Cancel(object entity)
        {
            // Cancelling is delegated to AppService for whatever instance is passed in. No type
            // check is made here.
            AppService.CancelInstance(entity);
        }

        public object GetByPrimaryKey(object key)
        {
            // A null key yields null, not an exception.
            if (key == null)
                return null;
            // A boxed long is used directly. Any other type goes through its string form, so a
            // boxed int 42 or the string "42" both reach GetByIdLineaOTM(42).
            if (key is long) 
                    return GetByIdLineaOTM((long)key);
        
            System.Int64 p1;
            // Text that does not parse as Int64, for example "abc" or a value beyond Int64 range,
            // yields null rather than throwing.
            if (Int64.TryParse(key.ToString(), out p1))
                return GetByIdLineaOTM(p1);
           
            return null;
            
        }

        /// <summary>
        /// Traditional List Method to Search.
        /// Parameters:
        /// string for WHERE CLAUSE and ORDER BY
        /// </summary>
        /// <param name="whereClause"></param>
        /// <param name="orderBy"></param>
        /// <returns></returns>
        public IList Search(string whereClause, string orderBy)
        {
            // The where clause is handed over verbatim as the filter expression, so its syntax and
            // content are entirely the caller's.
            SqlFilterParameterCollection  parameters = new SqlFilterParameterCollection();
            parameters.FilterExpression = whereClause;
            return Find(parameters, orderBy);
        }

        /// <summary>
        /// This method wrap the 'Get' method, so it has the same function.
        /// The only diff is that this method return non-strong type
        /// </summary>
        public IList  Get()
        {
            // This has the same results as GetAll, typed as a non-generic IList.
            return GetAll();
        }

        /// <summary>
        /// Returns type of entity
        /// </summary>
        /// <returns></returns>
        public Type GetEntityType()
        {
            // This reports the entity type this service handles, for callers that only hold the
            // untyped interface.
            return typeof(LineaOTM);
        }

		#endregion IEntityServiceModel
		
		#region Base operations

        /// <summary>
        /// Gets All Records
        /// </summary>
		/// <returns>Returns a typed collection of LineaOTM objects.</returns>
		public override TList<LineaOTM> GetAll()
		{
			TList<LineaOTM> returnValue=null;
		    TransactionManager transactionManager = null;
            SqlNetTiersProvider currentProvider = null;
            
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
                // The provider's list is returned directly. A swallowed failure gives null, not an
                // empty collection.
                returnValue = currentProvider.LineaOTMProvider.GetAll(transactionManager);
             }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
           return returnValue;
		}

		/// <summary>
		/// Find By Where Clause
		/// </summary>
		public virtual TList<LineaOTM> Find(string whereClause)
		{
			// The result of Search comes back as an IList and is converted with "as". A null from
			// a swallowed failure in Find stays null.
			return Search(whereClause, null) as TList<LineaOTM>;
		}

		/// <summary>
		/// Finds a collection of entity that match the specified criteria.
		/// </summary>
		public virtual TList<LineaOTM> Find(IFilterParameterCollection parameters)
		{
			// Casting null to string picks the overload with an orderBy string, so the results
			// have no explicit ordering.
			return Find(parameters, null as string);
		}
		
		/// <summary>
		/// Find By Where Clause, and sorting with Order By statement
		/// </summary>
		public virtual TList<LineaOTM> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<LineaOTM> returnValue = null;
            SqlNetTiersProvider currentProvider = null;
           
            try
            {
                transactionManager = HandleTransactionAndProviderSetup(null, out currentProvider);
                // The filter parameters and the orderBy text are passed to the provider unchanged.
                returnValue = currentProvider.LineaOTMProvider.Find(transactionManager, parameters, orderBy);
            }
            catch(System.Exception exp)
            {
                // On a swallowed failure the method returns null, not an empty list.
                HandleTransactionRollback(transactionManager);
                
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
            return returnValue;
		}
		
		/// <summary>
		/// Inserts a LineaOTM record.
		/// </summary>
		/// <remarks>If the entity has sub entities, use <see cref="DeepSave(IEntity)" /> instead.</remarks>
		public override bool Insert(LineaOTM entity)
		{
        	// result stays false when a failure is swallowed, so false is returned both on refusal
        	// and on error.
        	bool result = false;
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
                result = currentProvider.LineaOTMProvider.Insert(transactionManager, entity);
				
				// The sync notification runs inside the try and before the commit. If Sync throws,
				// the catch rolls back the insert, so a change is not committed without its
				// notification having been attempted. When no ISyncService is registered, the
				// null-conditional call skips the notification and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");

                // isAttached is passed so the commit helper can tell a transaction opened by this
                // call from one that already belonged to an enclosing scope.
                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                // A failure at any step (provider write, sync or commit) rolls back. The exception
                // is rethrown only when the layer policy says so. Otherwise the method returns
                // false, so callers must check the result as well as catch.
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
            return result;
		}

		/// <summary>
		/// Inserts a collection of LineaOTM records.
		/// </summary>
		/// <remarks>If any entity within the collection has sub entities, use <see cref="DeepSave(IList{LineaOTM})" /> instead.</remarks>
	   public virtual TList<LineaOTM> Insert(TList<LineaOTM> entityCollection)
		{
			bool isAttached;
			TransactionManager transactionManager = null;

			try
			{
			    SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
				
				// The entities are copied into a separate list before the provider call. Sync
				// therefore receives the set as it was enumerated here, whatever the provider does
				// to the collection during the write. The cast to EntityBase throws if an element
				// does not derive from it.
				List<EntityBase> tempList = new List<EntityBase>();
	            foreach (EntityBase e in entityCollection)
	            {
	                tempList.Add(e);
	            }
				
                currentProvider.LineaOTMProvider.Insert(transactionManager, entityCollection);
				
				// The whole batch is reported to sync in one call after the provider write and
				// before the commit. A sync failure rolls back every row of the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(tempList, "Insert");

                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
            // The same collection instance is returned even when the exception was swallowed, so a
            // returned collection does not prove the insert succeeded.
            return entityCollection;
		}
	
		/// <summary>
		/// Updates an existing LineaOTM record.
		/// </summary>
		/// <remarks>If the entity has sub entities, use <see cref="DeepSave(IEntity)" /> instead.</remarks>
		public override bool Update(LineaOTM entity)
		{
        	// This has the same false default as Insert. Only a successful provider update
        	// followed by a sync and a commit returns the provider's result.
        	bool result = false;
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
                result = currentProvider.LineaOTMProvider.Update(transactionManager, entity);
				
				// As with insert, sync runs before the commit, so a throwing sync service undoes
				// the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isAttached);
           }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
           }
            return result;
		}

		/// <summary>
		/// Updates a collection of LineaOTM records.
		/// </summary>
		/// <remarks>If any entity within the collection has sub entities, use <see cref="DeepSave(IList{LineaOTM})" /> instead.</remarks>
	   public virtual TList<LineaOTM> Update(TList<LineaOTM> entityCollection)
		{
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
				
				// A snapshot is taken before the write so the sync call gets exactly the entities
				// that were passed in.
				List<EntityBase> tempList = new List<EntityBase>();
	            foreach (EntityBase e in entityCollection)
	            {
	                tempList.Add(e);
	            }
				
                currentProvider.LineaOTMProvider.Update(transactionManager, entityCollection);
				
				AltrixApp.Services.Get<ISyncService>()?.Sync(tempList, "Update");

                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			// The input collection is returned unchanged in identity. A swallowed failure is not
			// visible from the return value.
			return entityCollection;			
		}
	
		/// <summary>
		/// Saves an existing LineaOTM record.
		/// </summary>
		/// <remarks>If the entity has sub entities, use <see cref="DeepSave(IEntity)" /> instead.</remarks>
		public override LineaOTM Save(LineaOTM entity)
		{
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
				// The provider's result is not captured here. The method returns the entity it was
				// given whether the provider inserted, updated or did nothing.
				currentProvider.LineaOTMProvider.Save(transactionManager, entity);
				
				// Sync is told "Update" for every single-entity save, whichever operation the
				// provider performed.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");

                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return entity;
		}

		/// <summary>
		/// Saves a collection of LineaOTM records.
		/// </summary>
		/// <remarks>If the any entity within the collection has sub entities, use <see cref="DeepSave(IList{LineaOTM})" /> instead.</remarks>
	   public virtual TList<LineaOTM> Save(TList<LineaOTM> entityCollection)
		{
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
				
				// The snapshot is built before the save, so sync sees the same entities that were
				// handed to the provider.
				List<EntityBase> tempList = new List<EntityBase>();
	            foreach (EntityBase e in entityCollection)
	            {
	                tempList.Add(e);
	            }
				
                currentProvider.LineaOTMProvider.Save(transactionManager, entityCollection);
				
				// Every entity in the batch is reported as "Update", whatever the provider did
				// with each one.
				AltrixApp.Services.Get<ISyncService>()?.Sync(tempList, "Update");

                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return entityCollection;			
		}
		
		/// <summary>
		/// Deletes a LineaOTM record.
		/// </summary>
		/// <remarks>If the entity has sub entities, use <see cref="DeepSave(IEntity)" /> instead.</remarks>
		public override bool Delete(LineaOTM entity)
		{
        	// This stays false if the provider, the sync or the commit fails and the policy does
        	// not rethrow.
        	bool result = false;
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
                result = currentProvider.LineaOTMProvider.Delete(transactionManager, entity);
				
				// The delete is reported to sync before the commit. A throwing sync service rolls
				// the delete back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity , "Delete");

                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
            return result;
		}
		
		/// <summary>
		/// Deletes a collection of LineaOTM records.
		/// </summary>
		/// <remarks>If any entity within the collection has sub entities, use <see cref="DeepSave(IList{LineaOTM})" /> instead.</remarks>
	   public virtual TList<LineaOTM> Delete(TList<LineaOTM> entityCollection)
		{
			bool isAttached;
			TransactionManager transactionManager = null;
            try
            {
                SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
				
				// Entities are copied out before the delete. The sync call then works from this
				// separate list rather than from the collection the provider has just deleted
				// from.
				List<EntityBase> tempList = new List<EntityBase>();
	            foreach (EntityBase e in entityCollection)
	            {
	                tempList.Add(e);
	            }
				
                currentProvider.LineaOTMProvider.Delete(transactionManager, entityCollection);
				
				// The batch delete is reported in one call, and a failure here undoes the whole
				// batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(tempList, "Delete");

                HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return entityCollection;			
		}

		/// <summary>
		/// Deletes a <see cref="LineaOTM"/> record.
		/// </summary>
		/// <param name="key">LineaOTMKey key: Pk_LineaOTM.</param>
	    public bool Delete(LineaOTMKey key)
		{
			// The key's only field, IdLineaOTM, selects the primary-key overload. A null key
			// throws NullReferenceException here, before any transaction is set up.
			return Delete(key.IdLineaOTM);
		}

		/// <summary>
		/// Deletes a <see cref="LineaOTM"/> object from the datasource by its primary key.
		/// </summary>
		/// <param name="_idLineaOTM"></param>
		/// <remarks>If the entity has sub entities, use <see cref="DeepSave(IEntity)" /> instead.</remarks>
		public virtual bool Delete(System.Int64 _idLineaOTM)
		{
			bool result = false;
			bool isAttached;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider currentProvider;
				transactionManager = HandleTransactionAndProviderSetup(null, out isAttached, out currentProvider);
				// Only the key is sent to the provider. No entity instance exists in this method,
				// and the result is whatever the provider reports for that key.
				result = currentProvider.LineaOTMProvider.Delete(transactionManager, _idLineaOTM);

				// A commit still runs when the result is false, which closes a transaction this
				// call opened itself.
				HandleTransactionCommit(transactionManager, isAttached);
            }
            catch(System.Exception exp)
            {
                // On failure the method returns false unless the policy rethrows, so false covers
                // both "not found" and "failed and swallowed".
                HandleTransactionRollback(transactionManager);
                if(DomainUtil.HandleException(exp, layerExceptionPolicy))
                    throw;
            }
			return result;
		}		

		#endregion Base operations
    }
}
