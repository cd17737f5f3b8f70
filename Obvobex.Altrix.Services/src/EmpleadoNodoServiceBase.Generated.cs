using System;
using System.Xml.Schema;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Core;
	
namespace Obvobex.Altrix.Services
{
	public partial class EmpleadoNodoServiceBase
	{
		#region Helper Methods

		#endregion
		
		#region DeepLoad methods

		/// <summary>
		/// Deep Loads the specified <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> object.
		/// </summary>
		/// <param name="_idEmpleadoNodo">Primary Key.</param>
		/// <param name="deep">Whether to recursively deep load our object graph.</param>
		/// <param name="deepLoadType">Composite Property Loading Rule <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.</param>
		/// <param name="childTypes">EmpleadoNodo Property Types to include in the Load operation.</param>
		/// <returns>Obvobex.Altrix.Model.EmpleadoNodo</returns>
		public virtual  Obvobex.Altrix.Model.EmpleadoNodo DeepLoadByIdEmpleadoNodo(System.Int32 _idEmpleadoNodo, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			bool isTransaction = true;
			// isTransaction is assigned but never read in this method.
			isTransaction = ConnectionScope.Current.HasTransaction;
			// The record is fetched in a separate call from the deep load, so the two calls run
			// under their own transaction setup.
			Obvobex.Altrix.Model.EmpleadoNodo entity = GetByIdEmpleadoNodo(_idEmpleadoNodo);
			if (entity != null)
			{
				// A missing record skips deep loading and returns null.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}		
			return entity;
		}

		/// <summary>
		/// Deep Loads a <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> object.
		/// The Shallow Load method is <see cref="DeepLoad(Obvobex.Altrix.Model.EmpleadoNodo, bool, DeepLoadType, System.Type[])"/>.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> instance.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EmpleadoNodo entity)
		{
			// An empty child type list with IncludeChildren and deep false asks the provider for
			// the default one-level load.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads a <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> object.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> instance.</param>
		/// <param name="deep">Whether to recursively deep load our object graph.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EmpleadoNodo entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> object with criteria based on the child Types.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> instance.</param>
		/// <param name="deep">Whether to recursively deep load our object graph.</param>
		/// <param name="deepLoadType">Composite Property Loading Rule <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> Property Types to include in the Load operation.</param>
		/// <remarks>
		/// Child Property Types are defined by the actual and optional Generic Type that is passed to the <see cref="NetTiersEntityCollection{T}"/>.
		/// <para><example>
		/// NetTiersCollection&lt;Order&nbsp;<b>Generic-Args:</b><see cref="System.Data.OrderDetail"/>&gt;
		/// <code>
		/// &#160;	OrderSqlProvider sqlProvider = new OrderSqlProvider();
		///		sqlProvider.DeepLoad(customer, true, DeepLoadType.IncludeChildren, typeof(Collection&lt;OrderDetail>), typeof(CustomerCollection));
		/// </code>
		/// </example></para>
		/// </remarks>
		public virtual void DeepLoad(Obvobex.Altrix.Model.EmpleadoNodo entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _outProvider = null;
			try
			{
				// Deep loading reads only, so it never commits; on error it rolls back like the
				// other read methods.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore) _outProvider.EmpleadoNodoProvider).DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}

		/// <summary>
		/// Deep Loads a collection of <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> objects.
		/// The Shallow Load method is <see cref="DeepLoad(Obvobex.Altrix.Model.EmpleadoNodo, bool, DeepLoadType, System.Type[])"/>.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads a <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.</param>
		/// <param name="deep">Whether to recursively deep load our object graph.</param>
		public virtual void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new System.Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> objects within the collection with criteria based on the child Types.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.</param>
		/// <param name="deep">Whether to recursively deep load our object graph.</param>
		/// <param name="deepLoadType">Composite Property Loading Rule <see cref="Obvobex.Altrix.Data.DeepLoadType"/>.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> Property Types to include in the Load operation.</param>
		/// <remarks>
		/// Child Property Types are defined by the actual and optional Generic Type that is passed to the <see cref="NetTiersEntityCollection{T}"/>.
		/// <para><example>
		/// NetTiersCollection&lt;Order&nbsp;<b>Generic-Args:</b><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/>&gt;
		/// <code>
		/// &#160;	OrderSqlProvider sqlProvider = new OrderSqlProvider();
		///		sqlProvider.DeepLoad(customers, true, DeepLoadType.IncludeChildren, typeof(Collection&lt;OrderDetail>), typeof(CustomerCollection));
		/// </code>
		/// </example></para>
		/// </remarks>
		public override void DeepLoad(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _outProvider = null;

			try
			{
				// The whole collection is deep loaded in one provider call under one transaction
				// setup.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore) _outProvider.EmpleadoNodoProvider).DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
		}
		# endregion DeepLoad methods
		
		#region DeepSave methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> object with criteria based on the child Types.
		/// Includes all <b>Parent</b> Object having a relation to the current Type.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.EmpleadoNodo entity)
		{
			return DeepSave(entity, DeepSaveType.IncludeChildren, new System.Type[]{});
		}


		/// <summary>
		/// Deep Save the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> object with criteria based on the child Types.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> instance</param>
		/// <param name="deepSaveType">Composite Property Loading Rule <see cref="DeepSaveType"/></param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> Property Types to include in the Save operation.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.EmpleadoNodo entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			// declare provider being used by transaction
			SqlNetTiersProvider _outProvider = null;

			bool retval = false;
			try
			{
				// Setup transaction and connection objects and get correct provider to be used by this method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outProvider);
				// DeepSave sends no sync notification, unlike Save, Insert, Update and Delete,
				// even though it writes records.
				retval = ((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore) _outProvider.EmpleadoNodoProvider).DeepSave(transactionManager, entity, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}			
			return retval;
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new System.Type[]{});
		}

		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> objects within the collection with criteria based on the child Types.
		/// </summary>
		/// <param name="entityCollection"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> collection.</param>
		/// <param name="deepSaveType">Composite Property Loading Rule <see cref="Obvobex.Altrix.Data.DeepSaveType"/>.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> Property Types to include in the Save operation.</param>
		/// <remarks>
		/// Child Property Types are defined by the actual and optional Generic Type that is passed to the <see cref="NetTiersEntityCollection{T}"/>.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			bool enabledTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider _outProvider = null;

			bool retval = false;
			try
			{
				// Setup transaction and connection objects and get correct provider to be used by this method
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out enabledTransaction, out _outProvider);
				// The returned flag is the provider's; it stays false when an exception was
				// swallowed.
				retval = ((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore) _outProvider.EmpleadoNodoProvider).DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(transactionManager, enabledTransaction);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}			
			return retval;
		}
		# endregion DeepSave methods
    } // end class
} // end namespace
