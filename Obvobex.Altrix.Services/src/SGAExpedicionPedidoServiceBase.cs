using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Xml.Serialization;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component-based service abstraction for SGAExpedicionPedido objects.
	///</summary>
	[DataObject]
	[CLSCompliant(true)]
	public class SGAExpedicionPedidoServiceBase : ServiceBase<SGAExpedicionPedido, SGAExpedicionPedidoKey>, IEntityServiceModel
	{
		#region Create
		
		/// <summary>
		/// Only fills in the fields of a new instance in memory. Nothing is saved or synced until
		/// Insert or Save is called. IdExpedicionPedido is set straight from the argument, and this
		/// method puts no limits on any of the values.
		/// </summary>
		public static SGAExpedicionPedido CreateSGAExpedicionPedido(long _idExpedicionPedido, string _idArticulo, string _idLote, Nullable<DateTime> _fechaCaducidad, long _idLineaPedidoSalida, string _matricula, Nullable<int> _idSysAlmacen, long _idPedidoSalida, decimal _unidades, string _idUnidadBase, string _observaciones, Nullable<int> _numUT, string _idUsuario, Nullable<DateTime> _fechaAlta, bool _controlCalidad, Nullable<long> _idSysPalet)
		{
			SGAExpedicionPedido newItem = new SGAExpedicionPedido();
			newItem.IdExpedicionPedido = _idExpedicionPedido;
			newItem.IdArticulo = _idArticulo;
			newItem.IdLote = _idLote;
			newItem.FechaCaducidad = _fechaCaducidad;
			newItem.IdLineaPedidoSalida = _idLineaPedidoSalida;
			newItem.Matricula = _matricula;
			newItem.IdSysAlmacen = _idSysAlmacen;
			newItem.IdPedidoSalida = _idPedidoSalida;
			newItem.Unidades = _unidades;
			newItem.IdUnidadBase = _idUnidadBase;
			newItem.Observaciones = _observaciones;
			newItem.NumUT = _numUT;
			newItem.IdUsuario = _idUsuario;
			newItem.FechaAlta = _fechaAlta;
			newItem.ControlCalidad = _controlCalidad;
			newItem.IdSysPalet = _idSysPalet;
			return newItem;
		}
		
		#endregion Create
		#region CustomMethods
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdSysAlmacen index.
		///</summary>
		///<param name="_idSysAlmacen"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdSysAlmacen(Nullable<int> _idSysAlmacen)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is copied into a new TList. If HandleException swallows an
				// error, the method returns null rather than an empty list, so callers must check
				// for null.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdArticulo index.
		///</summary>
		///<param name="_idArticulo"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdArticulo(string _idArticulo)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is copied into a new TList. On a swallowed error the method
				// returns null, not an empty list.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdSysPalet index.
		///</summary>
		///<param name="_idSysPalet"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdSysPalet(Nullable<long> _idSysPalet)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The key parameter is nullable and is passed to the provider unchanged, so
				// whatever the provider does with a null key applies here.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdSysPalet(transactionManager, _idSysPalet));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdLineaPedidoSalida index.
		///</summary>
		///<param name="_idLineaPedidoSalida"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdLineaPedidoSalida(long _idLineaPedidoSalida)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is copied into a new TList. On a swallowed error the method
				// returns null.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdLineaPedidoSalida(transactionManager, _idLineaPedidoSalida));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdPedidoSalida index.
		///</summary>
		///<param name="_idPedidoSalida"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdPedidoSalida(long _idPedidoSalida)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is copied into a new TList. On a swallowed error the method
				// returns null.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdPedidoSalida(transactionManager, _idPedidoSalida));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdUnidadBase index.
		///</summary>
		///<param name="_idUnidadBase"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdUnidadBase(string _idUnidadBase)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is copied into a new TList. On a swallowed error the method
				// returns null.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the IX_SGAExpedicionPedido_IdUsuario index.
		///</summary>
		///<param name="_idUsuario"></param>
		///<returns>Returns a typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> GetByIdUsuario(string _idUsuario)
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// The provider result is copied into a new TList. On a swallowed error the method
				// returns null.
				tmpList = new TList<SGAExpedicionPedido>(provider.SGAExpedicionPedidoProvider.GetByIdUsuario(transactionManager, _idUsuario));
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdExpedicionPedido - Get by entity key
		
		/// <summary>
		///		Get entity object from data source by primary key
		/// </summary>
		/// <param name="key">
		///		The unique identifier of the entity object to retrieve. 
		/// </param>
		/// <returns>
		///		An object of type <see cref="SGAExpedicionPedido"/>
		///	</returns>
		public override SGAExpedicionPedido Get(SGAExpedicionPedidoKey key)
		{
			// Only the IdExpedicionPedido part of the key is used. Passing a null key throws a
			// NullReferenceException here, before any transaction is set up.
			return GetByIdExpedicionPedido(key.IdExpedicionPedido);
		}
		
		#region GetByIdExpedicionPedido
				
		/// <summary>
		///		Get entity object from data source using the following parameters.
		/// </summary>
		/// <param name="_idExpedicionPedido">
		///		Identificador de la tabla.	/// </param>
		/// <returns>
		///		An object of type <see cref="SGAExpedicionPedido"/>
		///	</returns>
		public virtual SGAExpedicionPedido GetByIdExpedicionPedido(long _idExpedicionPedido)
		{
			// Stays null both when no row has this key and when HandleException swallows an error,
			// so a null result does not tell the two apart.
			SGAExpedicionPedido entity = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				entity =  provider.SGAExpedicionPedidoProvider.GetByIdExpedicionPedido(transactionManager, _idExpedicionPedido);
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch

			return entity;
		}
		
		#endregion
		
		#endregion
		
		#endregion
		
		#region Helper Functions

		/// <summary>
		/// Get all records from the datasource
		/// </summary>
		/// <returns>
		/// List of All Records.
		/// </returns>
		public System.Collections.IList Get()
		{
			// Returns the TList from GetAll as a plain IList. It is null if an error was
			// swallowed.
			return this.GetAll();
		}

		/// <summary>
		/// Create Entity instance
		/// </summary>
		/// <returns>
		/// The new entity instance
		/// </returns>
		public virtual Object Add()
		{
			// Creates the instance through AppService rather than new, so a later Cancel can pass
			// it back to AppService.CancelInstance.
			return AppService.Create<SGAExpedicionPedido>();
		}

		/// <summary>
		/// Save entity
		/// </summary>
		/// <param name="entity">
		/// Entity to be saved
		/// </param>
		public void SaveEntity(Object entity)
		{
			// The cast throws InvalidCastException for any object that is not an
			// SGAExpedicionPedido. The save is then passed on to the sync service as "Update".
			this.Save((SGAExpedicionPedido) entity);
		}

		/// <summary>
		/// Delete Entity object
		/// </summary>
		/// <param name="entity">
		/// Entity to be deleted
		/// </param>
		/// <returns>
		/// Returns True if the ENtity was deleted from the data source.
		/// </returns>
		public bool DeleteEntity(Object entity)
		{
			// The cast throws for objects of other types. The delete goes through Delete(entity),
			// so it is passed on to the sync service.
			return this.Delete((SGAExpedicionPedido) entity);
		}

		/// <summary>
		/// Cancel the creationg of the entity.
		/// </summary>
		/// <param name="entity">
		/// The entity what's creation is being cancelled
		/// </param>
		public virtual void Cancel(Object entity)
		{
			AppService.CancelInstance(entity);
		}
        
		/// <summary>
		/// Method to get a record by a primary key.
		/// </summary>
		/// <param name="key">
		/// The value of the primary key.
		/// </param>
		/// <returns>
		/// The returned record based on the primary key.
		/// </returns>
		public Object GetByPrimaryKey(Object key)
		{
			// A null key returns null without touching the datasource.
			if (key == null)
			{
				return null;
			}

			// A boxed long goes straight to the lookup. Anything else, such as an int or the
			// string "42", is parsed from its ToString() text. So an int 42 and the string "42"
			// both look up key 42, while text that is not a whole number in the long range returns
			// null.
			if ((key is System.Int64))
			{
				return GetByIdExpedicionPedido((System.Int64)key);
			}
			Int64 id; // Primary Key: Integer 
			if (Int64.TryParse(key.ToString(), out id))
			{
				return GetByIdExpedicionPedido(id);
			}
			return null;
		}

		/// <summary>
		/// Retrieves all entities through a where clause with paging.
		/// It is possible to bring an already filled TList in this method, where its SQL related navigators were already filled before.
		/// </summary>
		/// <param name="whereClause">
		/// The optional filter
		/// </param>
		/// <returns>
		/// A collection of filtered records.
		/// </returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			Obvobex.Altrix.Data.SqlFilterParameterCollection sqlParameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			// The where clause is set as the raw filter expression with no parameters. Callers
			// that build it from user input are responsible for what goes into the SQL.
			sqlParameters.FilterExpression = whereClause;
			return this.Find(sqlParameters, orderBy);
		}

		/// <summary>
		/// Define the entity type.
		/// </summary>
		/// <returns>
		/// The type of the business entity related to this service.
		/// </returns>
		public System.Type GetEntityType()
		{
			// Used by generic callers of IEntityServiceModel to find out which entity type this
			// service handles.
			return typeof(SGAExpedicionPedido);
		}
		
		#endregion Helper Functions

		#region Get All / Find

		/// <summary>
		/// Get all records from the datasource.
		/// </summary>
		/// <returns>A typed collection of SGAExpedicionPedido objects.</returns>
		public override TList<SGAExpedicionPedido> GetAll()
		{
			TList<SGAExpedicionPedido> tmpList = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				tmpList = provider.SGAExpedicionPedidoProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}

		/// <summary>
		/// Find records through a where clause.
		/// </summary>
		/// <param name="whereClause">The filter.</param>
		/// <returns>A typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> Find(string whereClause)
		{
			// The cast holds because Search returns the result of Find, which is a
			// TList<SGAExpedicionPedido>. A null result from a swallowed error stays null after
			// the cast.
			return (TList<SGAExpedicionPedido>)Search(whereClause, null);
		}

		/// <summary>
		/// Find records through a collection of filter parameters.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <returns>A typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> Find(IFilterParameterCollection parameters)
		{
			// The string cast picks the (parameters, orderBy) overload and not another Find
			// overload, so the results come back unsorted.
			return Find(parameters, (string)null);
		}

		/// <summary>
		/// Find records through a collection of filter parameters, sorted.
		/// </summary>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>A typed collection of SGAExpedicionPedido objects.</returns>
		public virtual TList<SGAExpedicionPedido> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<SGAExpedicionPedido> tmpList = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				tmpList = provider.SGAExpedicionPedidoProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return tmpList;
		}

		#endregion

		#region GetByIdExpedicionPedido - Deep load by entity key
		
		/// <summary>
		/// Deep Load an entity based on its key.
		/// <para>
		/// Use DeepLoad/DeepSave methods to load/save an object and its hierarchy of sub types. 
		/// <see cref="DeepLoad(SGAExpedicionPedido,System.Boolean,DeepLoadType, System.Type[])"/> method laods an entity and its related property
		/// to the level you specified. If an entity contains an one-to-many and many-to-many relationship 
		/// for instance, Order > OrderDetails, number of nested objects to loads could grow very large depends on a relationship defined. 
		/// Therefore we added a 'Deep' feature to control the depth of the nested add/save/load. 
		/// <code>Order order = new Order();
		/// order.OrderId = 10248;
		/// DataRepository.DeepLoad(order, true, DeepLoadType.IncludeChildren, typeof(OrderDetails));</code>
		/// <para>
		/// <see cref="DeepLoad(SGAExpedicionPedido,System.Boolean,DeepLoadType, System.Type[])"/> method can load all property and its type specified in the
		/// <see cref="DeepLoadType"/> and <see cref="TList"/> list.
		/// </para>
		/// <para>
		/// One can assign their own generic list to the <see cref="TList"/>  to return the populated result.  
		/// </para>
		/// </para>
		/// </summary>
		/// <param name="idExpedicionPedido"></param>
		/// <param name="deep"></param>
		/// <param name="deepLoadType"></param>
		/// <param name="childTypes">
		/// Example: 
		/// <code>
		/// this.DeepLoadByIdExpedicionPedido(transactionManager, entity, deep, DeepLoadType.IncludeChildren, typeof(TList&lt;OrderDetails&gt;), typeof(Products));
		/// </code>
		/// </param>		
/// <returns><see cref="SGAExpedicionPedido"/></returns>
		public virtual SGAExpedicionPedido DeepLoadByIdExpedicionPedido(long _idExpedicionPedido, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			// This is a non transactional request, but if one 
			// is present we should let the DeepLoad handle it.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			
			#region 01. GetByIdExpedicionPedido
			
			// The entity is loaded first so the child load below is skipped when no row exists,
			// and null is returned.
			SGAExpedicionPedido entity = this.GetByIdExpedicionPedido(_idExpedicionPedido);
	
			#endregion
	
			#region 02. Load Children
			
			if (entity != null)
			{
				// This calls the single-entity DeepLoad, which opens its own transaction scope
				// after the lookup above has finished with its own.
				this.DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			#endregion
	
			return entity;
		}
		
		#endregion	
		
		#region Load By Lists

		/// <summary>
		/// Deep - Loads the entity's properties with the default deep load behavior.
		/// </summary>
		/// <param name="entity"><see cref="SGAExpedicionPedido"/> instance</param>
		public virtual void DeepLoad(SGAExpedicionPedido entity)
		{
			// These defaults are not deep (false) and pass no child types, so the provider is
			// given an empty list of types to load.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep - Loads the entity's properties, recursively if specified.
		/// </summary>
		/// <param name="entity"><see cref="SGAExpedicionPedido"/> instance</param>
		/// <param name="deep">Will recursively load hierarchy specified by <see cref="DeepLoadType"/>.</param>
		public virtual void DeepLoad(SGAExpedicionPedido entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		/// Deep - Loads the specified Type's property childTypes, recursively with the specified parameters and default paging behavior.
		///  Retrieves an object of type <see cref="SGAExpedicionPedido"/> and its related property according to the 
		///  specified <see cref="DeepLoadType"/>.
		/// <para>
		/// One can assign their own generic list to the <see cref="TList"/>  to return the populated result.  
		/// </para>
		/// </summary>
		/// <param name="entity"><see cref="SGAExpedicionPedido"/> instance</param>
		/// <param name="deep">Will recursively load hierarchy specified by <see cref="DeepLoadType"/>.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> Will recursively load the composite hierarchy for Properties of type esList only, data from the dependents tables as specified by the <see cref="Type"/>[] types argument IS fetched from the dataSource;
		/// <see cref="DeepLoadType.ExcludeChildren"/> Will recursively load the composite hierarchy for Properties of type esList only, data from the dependents tables as specified by the <see cref="Type"/>[] types argument IS NOT fetched from the dataSource; 
		/// Only the specified <see cref="Types"/> belonging to this assembly  will be deep loaded. Note this requires the childTypes to be non-null.
		/// </param>
		/// <param name="childTypes">The specified Types to recursively load under the object hierarchy.</param>
		public virtual void DeepLoad(SGAExpedicionPedido entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// DeepLoad has no commit step because it only reads. On a swallowed error the
				// entity is left partly filled or unchanged, with no sign of failure.
				provider.SGAExpedicionPedidoProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
		}
		#endregion

		
		#region DeepLoad By Lists
		
		/// <summary>
		/// Deep - load a collection of entities with their related properties recursively according to the <see cref="DeepLoadType"/> 
		///  specified and the propertes specified in the <see cref="Type"/>[] and the default paging behavior.
		/// </summary>
		/// <param name="entityCollection">The collection of entities.</param>
		public virtual void DeepLoad(TList<SGAExpedicionPedido> entityCollection)
		{
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep - load a collection of entities with their related properties recursively according to the <see cref="DeepLoadType"/> 
		///  specified and the propertes specified in the <see cref="Type"/>[] and with the specified paging behavior. 
		/// </summary>
		/// <param name="entityCollection">The collection of entities.</param>
		/// <param name="deep">Will recursively load hierarchy specified by <see cref="DeepLoadType"/>.</param>
		public virtual void DeepLoad(TList<SGAExpedicionPedido> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///  Deep - load a collection of entities with their related properties recursively according to the <see cref="DeepLoadType"/> specified and the propertes specified in the <see cref="Type"/>[] and with the specified paging behavior. 
		/// </summary>
		/// <param name="entityCollection">The collection of entities.</param>
		/// <param name="deep">Will recursively load hierarchy specified by <see cref="DeepLoadType"/>.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/> Will recursively load the composite hierarchy for Properties of type esList only, data from the dependents tables as specified by the <see cref="Type"/>[] types argument IS fetched from the dataSource;
		/// <see cref="DeepLoadType.ExcludeChildren"/> Will recursively load the composite hierarchy for Properties of type esList only, data from the dependents tables as specified by the <see cref="Type"/>[] types argument IS NOT fetched from the dataSource;
		/// Only the specified <see cref="Types"/> belonging to this assembly  will be deep loaded. Note this requires the childTypes to be non-null.
		/// </param>
		/// <param name="childTypes">The specified Types to recursively load under the object hierarchy.</param>
		public override void DeepLoad(TList<SGAExpedicionPedido> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out provider);
				
				// As with the single entity, a swallowed error leaves the entities in the
				// collection partly loaded, and nothing tells the caller.
				provider.SGAExpedicionPedidoProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SGAExpedicionPedido object with criteria based of its primary key.
		/// <para>See <see cref="DynamicQueryable"/> class for other querying solution and the <see cref="Query"/> object to enjoy strongly typed queries.</para>
		/// </summary>
		/// <param name="entity">The <see cref="SGAExpedicionPedido"/> object to save.</param>
		public override bool DeepSave(SGAExpedicionPedido entity)
		{			
			// Uses IncludeChildren with no child types, so only the types the provider saves by
			// default are saved.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep save the entire object graph of the SGAExpedicionPedido object with criteria based of its primary key
		/// <para>See <see cref="DynamicQueryable"/> class for other querying solution and the <see cref="Query"/> object to enjoy strongly typed queries.</para>
		/// </summary>
		/// <param name="entity">The <see cref="SGAExpedicionPedido"/> object to save.</param>
		public override bool DeepSave(SGAExpedicionPedido entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// DeepSave does not call the sync service, unlike Insert, Update, Save and Delete.
				// Changes saved through DeepSave never reach it.
				retval = provider.SGAExpedicionPedidoProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				// Commit Transaction
				HandleTransactionCommit(transactionManager, hasTransaction);
			} // end try
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return retval;
		}
		
		/// <summary>
		/// Deep Save a Collection of SGAExpedicionPedido objects.
		/// <para>See <see cref="DynamicQueryable"/> class for other querying solution and the <see cref="Query"/> object to enjoy strongly typed queries.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SGAExpedicionPedido&gt;"/> Collection to save.</param>
		public virtual bool DeepSave(TList<SGAExpedicionPedido> entityCollection)
		{			
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}		
		
		/// <summary>
		/// Deep save the collection of SGAExpedicionPedido objects with a specified deep save type.
		/// <para>See <see cref="DynamicQueryable"/> class for other querying solution and the <see cref="Query"/> object to enjoy strongly typed queries.</para>
		/// </summary>
		/// <param name="entityCollection"><see cref="TList&lt;SGAExpedicionPedido&gt;"/> Collection to save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType"/>.</param>
		/// <param name="childTypes"><see cref="Type"/> array.</param>
		public override bool DeepSave(TList<SGAExpedicionPedido> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{			
			bool retval = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider provider;
			
			try
			{
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// This collection DeepSave also skips the sync service.
				retval = provider.SGAExpedicionPedidoProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				// Commit Transaction
				HandleTransactionCommit(transactionManager, hasTransaction);
			} // end try
			catch (Exception ex)
			{
				// Handle Exception and Transaction
				HandleTransactionRollback(transactionManager);
				// [layer exception policy]
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			} // end try-catch
			
			return retval;
		}	
		#endregion
		#region Insert/Update
		
		public override System.Boolean Insert(SGAExpedicionPedido entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				result = provider.SGAExpedicionPedidoProvider.Insert(transactionManager, entity);
				// The sync call runs inside the open transaction, before the commit, so if Sync
				// throws the catch below rolls the insert back. Sync is skipped without error when
				// no ISyncService is registered.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				
				// The commit is handed hasTransaction, the flag set by
				// HandleTransactionAndProviderSetup, so the base class can tell a transaction this
				// call opened from one the caller already had open.
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				// When HandleException returns false the exception is swallowed and the method
				// returns false, so a false result can mean either a failure or nothing done.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}

		/// <summary>
		/// Insert an entity collection into the datasource all transactional
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGAExpedicionPedido> Insert(TList<SGAExpedicionPedido> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// The items are copied into a list of EntityBase because the sync service takes
				// the base type. The copy is made before the provider call, so the sync service
				// sees the same items that were inserted, in the same order.
				List<EntityBase> list = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.SGAExpedicionPedidoProvider.Insert(transactionManager, entityCollection);
				// The whole collection goes to the sync service in one call, before the commit. If
				// that call throws, the catch rolls back every insert in the batch.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The collection handed in is returned even when the insert failed and the exception
			// was swallowed, so the return value does not show success.
			return entityCollection;
		}

		/// <summary>
		/// Update a datasource according to the primary key value(s)
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override System.Boolean Update(SGAExpedicionPedido entity)
		{
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
                // Handle Transaction and Tiers Provider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				result = provider.SGAExpedicionPedidoProvider.Update(transactionManager, entity);
				// As in Insert, the sync call runs before the commit, so if it throws, the catch
				// undoes the update.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Update an entity collection into the datasource all transactional
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGAExpedicionPedido> Update(TList<SGAExpedicionPedido> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// The copy into a list of EntityBase is made before the provider update, so the
				// sync service gets exactly the items handed in, in the same order.
				List<EntityBase> list = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.SGAExpedicionPedidoProvider.Update(transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The collection handed in is returned whether or not the update succeeded.
			return entityCollection;
		}

		/// <summary>
		/// Save an entity into the datasource with the primary key(s)
		/// </summary>
		/// <param name="entity"></param>
		/// <returns></returns>
		public override SGAExpedicionPedido Save(SGAExpedicionPedido entity)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				provider.SGAExpedicionPedidoProvider.Save(transactionManager, entity);
				// Save passes "Update" to the sync service whether the provider inserted, updated
				// or deleted the row, so a new entity saved here reaches the sync service as an
				// update, not an insert.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The entity handed in is returned even if the save failed and the exception was
			// swallowed.
			return entity;
		}
		
		/// <summary>
		/// Save an entity collection into the datasource all transactional
		/// </summary>
		/// <param name="entityCollection"></param>
		/// <returns></returns>
		public virtual TList<SGAExpedicionPedido> Save(TList<SGAExpedicionPedido> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// The copy into a list of EntityBase is made before the provider save, so the sync
				// service gets exactly the items handed in.
				List<EntityBase> list = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.SGAExpedicionPedidoProvider.Save(transactionManager, entityCollection);
				// As in the single-entity Save, every item of the collection is passed on as
				// "Update", whatever the provider did to each row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The collection handed in is returned whether or not the save succeeded.
			return entityCollection;
		}
		
		#endregion	
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="entity">The <see cref="SGAExpedicionPedido"/> object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="ApplicationException"></exception>
		/// <exception cref="ArgumentNullException"></exception>  
		public override bool Delete(SGAExpedicionPedido entity)
		{
			bool result = false;	
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
                SqlNetTiersProvider provider;
                // Handle Transaction and Tiers Provider
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				result = provider.SGAExpedicionPedidoProvider.Delete(transactionManager, entity);
				// The sync service is told of the delete before the commit, so if Sync throws, the
				// catch rolls the delete back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
		}
		
		/// <summary>
		/// Deletes a collection of rows from the DataSource.
		/// </summary>
		/// <param name="entityCollection">The <see cref="SGAExpedicionPedido"/> objects to delete.</param>
		/// <returns>Returns the collection of deleted objects.</returns>
		/// <exception cref="ApplicationException"></exception>
		/// <exception cref="ArgumentNullException"></exception>   
		public virtual TList<SGAExpedicionPedido> Delete(TList<SGAExpedicionPedido> entityCollection)
		{
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// The copy into a list of EntityBase is made before the provider delete, so the
				// sync service still gets every item handed in.
				List<EntityBase> list = new List<EntityBase>();
				foreach(EntityBase item in entityCollection)
				{
					list.Add(item);
				}
				provider.SGAExpedicionPedidoProvider.Delete(transactionManager, entityCollection);
				// The whole collection goes to the sync service in one call, before the commit. If
				// that call throws, the catch rolls back all the deletes.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The collection handed in is returned whether or not the delete succeeded.
			return entityCollection;
		}
		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(SGAExpedicionPedidoKey key)
		{
			// This goes through Delete(long), so a delete by key is not passed on to the sync
			// service either.
			return Delete(key.IdExpedicionPedido);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idExpedicionPedido">Identificador de la tabla. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idExpedicionPedido)
		{	
			bool result = false;
			bool hasTransaction = false;
			TransactionManager transactionManager = null;
			try
			{
				SqlNetTiersProvider provider;
				// Handle Transaction and Tiers Provider
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out hasTransaction, out provider);
				
				// Unlike Delete(entity) and Delete(TList), this overload deletes by key without
				// calling the sync service, so the sync service never hears of a delete made
				// through Delete(long) or Delete(SGAExpedicionPedidoKey).
				result = provider.SGAExpedicionPedidoProvider.Delete(transactionManager, _idExpedicionPedido);
				
				HandleTransactionCommit(transactionManager, hasTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return result;
			}

		#endregion	
	}
}
