/*
 * Wraps a unit of work around the ambient connection scope. Construction joins the current
 * transaction or opens one, Complete commits only a transaction this object opened, and Dispose
 * rolls back when Complete was never called. Entities registered up front have their EntityState
 * recorded, so a rollback can restore them.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
	public class AxTransaction : IDisposable
    {

		bool disposed;
        bool isBorrowedTransaction = false;
        bool completed = false;
        Dictionary<EntityBase, EntityState> entities = null;
        TransactionManager transactionManager;

        #region Public Properties
        public TransactionManager TransactionManager { get { return this.transactionManager; } }

        public AxTransaction()
        {
            // Recorded before the call below, since ValidateOrCreateTransaction may open a
            // transaction and make HasTransaction true.
            isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
            transactionManager = ConnectionScope.ValidateOrCreateTransaction(true);
        }

        public AxTransaction(EntityBase entity)
        { 
            if (entity != null)
                this.Entities.Add(entity, entity.EntityState);
            this.isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
            this.transactionManager = ConnectionScope.ValidateOrCreateTransaction(true);
        }

        public AxTransaction(EntityBase entity, params IList[] childs)
        {
            this.Entities.Add(entity, entity.EntityState);
            // Each child list's items are recorded too, and Dictionary.Add throws if the same
            // entity appears twice.
            foreach (IList list in childs) foreach (EntityBase item in list) Entities.Add(item, item.EntityState);
            this.isBorrowedTransaction = ConnectionScope.Current.HasTransaction;
            this.transactionManager = ConnectionScope.ValidateOrCreateTransaction(true);
        }
        #endregion

        #region IDisposable Members
        public Dictionary<EntityBase, EntityState> Entities
        {
            get
            {
                if (entities == null)
                {
                    entities = new Dictionary<EntityBase, EntityState>();
                }

                return entities;
            }
        }

        public bool Complete()
        {
            // Marked completed even when the transaction is borrowed, so Dispose will not roll
            // back the outer transaction; only the owner commits and gets true back.
            this.completed = true;
            if (!this.isBorrowedTransaction && this.transactionManager != null && this.transactionManager.IsOpen)
            {
                this.transactionManager.Commit();
                return true;
            }

            return false;
        }

        private static object syncRoot = new object();

		public void Dispose()
		{
			if (!this.disposed)
			{
				lock(syncRoot)
				{
					this.disposed = true;
					// Rollback runs only on an open transaction that was not completed, and the
					// entity states recorded at construction are then written back.
					if
					(
						this.transactionManager != null && 
						this.transactionManager.IsOpen &&
                        !this.completed
					) 
					{
						transactionManager.Rollback();
                        if (entities != null)
                        {
                            foreach (KeyValuePair<EntityBase, EntityState> item in entities)
                                item.Key.EntityState = item.Value;
                            entities.Clear();
                        }
					}
				}
			}
        }
        #endregion
    }
}
