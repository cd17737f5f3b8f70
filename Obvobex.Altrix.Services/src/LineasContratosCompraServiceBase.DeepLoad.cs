using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Services
{
	public partial class LineasContratosCompraServiceBase : ServiceBase<LineasContratosCompra, LineasContratosCompraKey>, IEntityServiceModel
	{
		#region DeepLoad By Index Methods
		
		///<summary>
		/// Deep Loads the  methods of the related entities to a specified depth.
		/// </summary>
		/// <param name="_idSysContrato">key: idSysContrato].</param> 
		/// <param name="deep"><c>True</c> to recurse into each property for an object implementing the IEntity interface and return the entity tree, else <c>False</c>.</param> 
		/// <param name="deepLoadType"><see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude object property type.</param> 
		/// <param name="childTypes">Child Types.</param>	
		///<remarks>
		///  The deep load method will recurse.  In the case where an entity's child property references back to the original ancestor it will not recurse down that property.
		///  This breaks the circular reference.
		/// </remarks>		
		public virtual TList<LineasContratosCompra> DeepLoadByIdSysContrato(System.Nullable<long> _idSysContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
						
			// The value is read but not used afterwards; ConnectionScope.Current must still be
			// reachable or this line throws before any lookup.
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			TList<LineasContratosCompra> results = this.GetByIdSysContrato(_idSysContrato);
			// A null list means the lookup failed with its error swallowed; an empty list still
			// goes on to DeepLoad.
			if (results == null) 
			{
				return null;
			}
		
			DeepLoad(results, deep, deepLoadType, childTypes);
		
			return results;
		}
		
		
		
		///<summary>
		/// Deep Loads the  methods of the related entities to a specified depth.
		/// </summary>
		/// <param name="_idLineaContrato">key: idLineaContrato].</param> 
		/// <param name="deep"><c>True</c> to recurse into each property for an object implementing the IEntity interface and return the entity tree, else <c>False</c>.</param> 
		/// <param name="deepLoadType"><see cref="Obvobex.Altrix.Data.DeepLoadType"/> Enumeration to Include/Exclude object property type.</param> 
		/// <param name="childTypes">Child Types.</param>	
		///<remarks>
		///  The deep load method will recurse.  In the case where an entity's child property references back to the original ancestor it will not recurse down that property.
		///  This breaks the circular reference.
		/// </remarks>		
		public virtual LineasContratosCompra DeepLoadByIdLineaContrato(long _idLineaContrato, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
						
			bool hasTransaction = ConnectionScope.Current.HasTransaction;
			LineasContratosCompra tmpEntity  = GetByIdLineaContrato(_idLineaContrato);
			// A missing line, or a swallowed lookup error, returns null without attempting the
			// deep load.
			if ( tmpEntity == null) 
			{
				return null;
			}
		
			DeepLoad(tmpEntity, deep, deepLoadType, childTypes); 
		
			return tmpEntity;
		}
		
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		///		Deep Loads the <c>LineasContratosCompra</c> object along all related entities.
		/// </summary>
		/// <param name="entity"><see cref="LineasContratosCompra"/> instance.</param>
		/// <remarks>
		///  The deep load method will recurse.  In the case where an entity's child property references back to the original ancestor it will not recurse down that property.
		///  This breaks the circular reference.
		/// </remarks>		
		public virtual void DeepLoad(LineasContratosCompra entity)
		{		
			// deep false with no child types loads only the direct relations of the entity,
			// without recursing further.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		/// <summary>
		///		Deep Loads the <c>LineasContratosCompra</c> object to the specified depth.
		/// </summary>
		/// <param name="entity"><see cref="LineasContratosCompra"/> instance.</param>
		/// <param name="deep">recurse into <c>IEntity</c> properties.</param>
		/// <remarks>
		///		If <paramref name="deep"/> is <c>True</c> then the entity and all relate objects are hydrated.
		///		If <paramref name="deep"/> is <c>False</c> then just the entity is returned.
		/// </remarks>		
		public virtual void DeepLoad(LineasContratosCompra entity, bool deep)
		{		
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads the <c>LineasContratosCompra</c>, including Composite Property objects, to the specified depth.
		/// </summary>
		/// <param name="entity"><see cref="LineasContratosCompra"/> instance.</param>
		/// <param name="deep">recurse into <c>IEntity</c> properties.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration used for Load Operations.</param>
		/// <param name="childTypes">Child Types to include in the deep load.</param>
		/// <remarks>
		///		If <paramref name="deep"/> is <c>True</c> then the entity and all relate objects are hydrated.
		///		If <paramref name="deep"/> is <c>False</c> then just the entity is returned.
		/// </remarks>		
		public virtual void DeepLoad(LineasContratosCompra entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{		
						
			TransactionManager transactionManager = null;				// declare a transactionManager
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Deep loading only reads, so like the other reads it never commits, but an error
				// still rolls back the current transaction.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// Deep Load call to the back end with Transaction
				currentProvider.LineasContratosCompraProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepLoad Collection

		/// <summary>
		///		Deep Loads a collection of <c>LineasContratosCompra</c> objects  may return a sub-type.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{T}"/> of <see cref="LineasContratosCompra"/> instances to load.</param>
		/// <remarks>
		///  The deep load/save method will recurse for a depth of one level.  In the case where an entity's child property references back to the original ancestor it will not recursethat property.
		/// This just breaks the circular reference.
		/// </remarks>		
		public virtual void DeepLoad(TList<LineasContratosCompra> entityCollection)
		{	
			this.DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads a collection of <c>LineasContratosCompra</c> objects while optionally recursing through each hierarchy.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{T}"/> of <see cref="LineasContratosCompra"/> instances to load.</param>
		/// <param name="deep">true to recurse into the each properties that are <see cref="IEntity" /> instances.</param>
		/// <remarks>
		/// Recursive for a DeepLoad going n-levels creates an N-Squared progression.  For Example:  If we have a deep load going 5 levels for a collection of 20 objects, the number
		///  of comparisons would be 20^5|20 to the fifth power, which is 3.2 Million comparisons.
		/// Techniques are applied to reduce this. For Example: the stack is used to check for a property pointing back to its ancestor.
		///  This is done by maintaing a Map of processed objects.
		///  Also, the LoadStatus is changed at the settor level.  This allows a 'isLoaded' check in the gettor which will save a lot of time.
		/// </remarks>		
		public virtual void DeepLoad(TList<LineasContratosCompra> entityCollection, bool deep)
		{	
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		///		Deep Loads a Collection of <c>LineasContratosCompra</c> objects for the child types given by <paramref name="childTypes"/>.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{T}"/> of <see cref="LineasContratosCompra"/> instances to load.</param>
		/// <param name="deep">true to recurse into the properties that are <see cref="IEntity" /> types.</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/> Enumeration used for Load Operations.</param>
		/// <param name="childTypes">Child Types to include in the deep load.</param>
		/// <remarks>
		/// Recursive for a DeepLoad going n-levels creates an N-Squared progression.  For Example:  If we have a deep load going 5 levels for a collection of 20 objects, the number
		///  of comparisons would be 20^5|20 to the fifth power, which is 3.2 Million comparisons.
		/// Techniques are applied to reduce this. For Example: the stack is used to check for a property pointing back to its ancestor.
		///  This is done by maintaing a Map of processed objects.
		///  Also, the LoadStatus is changed at the settor level.  This allows a 'isLoaded' check in the gettor which will save a lot of time.
		/// </remarks>
		public override void DeepLoad(TList<LineasContratosCompra> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
						
			TransactionManager transactionManager = null;				// declare a transactionManager
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
	
				// deep load the collection through the backend with a transaction
				currentProvider.LineasContratosCompraProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		
		#region DeepSave Methods
	
		
		/// <summary>
		///		Deep Save the entire object graph of the LineasContratosCompra object.
		/// </summary>
		/// <param name="entity"><see cref="LineasContratosCompra"/> object to Save.</param>
		/// <remarks>
		///  The deep load/save method will recurse for a depth of one level.  In the case where an entity's child property references back to the original ancestor it will not recursethat property.
		/// This just breaks the circular reference.
		/// </remarks>		
		public override bool DeepSave(LineasContratosCompra entity)
		{
			// IncludeChildren with no child types is passed on unchanged; which relations are
			// saved is decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

/// <summary>
		///		Deep Save the entire object graph of the LineasContratosCompra object using the specified DeepSaveType option.
		/// </summary>
		/// <param name="entity"><see cref="LineasContratosCompra"/> object to Save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType.ExcludeChildren"/> to use only the T type and not its children.</param>
		/// <param name="childTypes">Child Types to include in the deep save.</param>
		/// <remarks>
		///  The deep load/save method will recurse for a depth of one level.  In the case where an entity's child property references back to the original ancestor it will not recursethat property.
		/// This just breaks the circular reference.
		/// </remarks>
		
		public override bool DeepSave(LineasContratosCompra entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;				// declare a transactionManager
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				
				// save the object and all first level children with transaction
				bool retVal = currentProvider.LineasContratosCompraProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
	
				HandleTransactionCommit(transactionManager, mustCommit);
				// Returning inside the try means the commit has already run; the later false is
				// reached only when the exception policy swallows an error.
				return retVal;
			}
			catch (Exception ex)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// False here means the save failed and was rolled back, not that nothing needed
			// saving.
			return false;
		}
		
		/// <summary>
		///		Deep Saves a collection of <c>LineasContratosCompra</c> objects  may return a sub-type.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{T}"/> of <see cref="LineasContratosCompra"/> objects to Save.</param>
		/// <remarks>
		///  The deep load/save method will recurse for a depth of one level.  In the case where an entity's child property references back to the original ancestor it will not recursethat property.
		/// This just breaks the circular reference.
		/// </remarks>		
		public virtual bool DeepSave(TList<LineasContratosCompra> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		
		/// <summary>
		///		Deep Save the collection of <c>LineasContratosCompra</c> objects using the specified DeepSaveType option.
		/// </summary>
		/// <param name="entityCollection">A <see cref="TList{T}"/> of <see cref="LineasContratosCompra"/> objects to Save.</param>
		/// <param name="deepSaveType"><see cref="DeepSaveType.ExcludeChildren"/> to use only the T type and not its children.</param>
		/// <param name="childTypes">Child Types to include in the deep save.</param>
		/// <remarks>
		///  The deep load/save method will recurse for a depth of one level.  In the case where an entity's child property references back to the original ancestor it will not recursethat property.
		/// This just breaks the circular reference.
		/// </remarks>
		
		public override bool DeepSave(TList<LineasContratosCompra> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool mustCommit = false;
			TransactionManager transactionManager = null;				// declare a transactionManager
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out mustCommit, out currentProvider);
				
				// save the object and all first level children with transaction
				bool retVal = currentProvider.LineasContratosCompraProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
	
				HandleTransactionCommit(transactionManager, mustCommit);
				return retVal;
			}
			catch (Exception ex)
			{	
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return false;
		}
		#endregion
	} // end class
} // end namespace
