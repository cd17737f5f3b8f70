using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{
	///	<summary>
	///	A services base class for the <see cref="AxTypeMember"/> type.
	///	</summary>
	[System.ComponentModel.DataObject]
	[System.CLSCompliant(true)]
	public class AxTypeMemberServiceBase : Obvobex.Altrix.Services.ServiceBase<AxTypeMember, AxTypeMemberKey>, IEntityServiceModel
	{
		#region Private methods
		
		
		/// <summary>
		/// Creates a new <see cref="AxTypeMember"/> instance.
		/// </summary>
		/// <param name="_idSysAxTypeMember">. May not be null.</param>
		/// <param name="_memberName">Name Representing a MemberName of a Class . May not be null.</param>
		/// <param name="_memberDescription">A descriptive name for the Member. May not be null.</param>
		/// <param name="_idSysAxType">(FK) a relation to the SysAxType.Id Type of the Memeber, May not be null.</param>
		/// <param name="_valorPorDefecto">Valor por Defecto . May not be null.</param>
		/// <param name="_idSysAxDeclaringType">(FK) a relation to the SysAxDeclaringType.Id TipoDefinidorAtributos, May not be null.</param>
		/// <param name="_idSysAxTypeCategory">(FK) a relation to the SysAxTypeCategory.Id , May be null.</param>
		/// <param name="_orden"> . May not be null.</param>
		/// <param name="_esCalculado"> . May not be null.</param>
		/// <param name="_puedeSerNulo"> . May not be null.</param>
		/// <returns>A new <see cref="AxTypeMember"/> instance.</returns>
		public static AxTypeMember CreateAxTypeMember(System.Int32 _idSysAxTypeMember, 					System.String _memberName, 					System.String _memberDescription, 					System.Int32 _idSysAxType, 					System.String _valorPorDefecto, 					System.Int32 _idSysAxDeclaringType, 					System.Nullable<System.Int32> _idSysAxTypeCategory, 					System.Int32 _orden, 					System.Boolean _esCalculado, 					System.Boolean _puedeSerNulo)
		{
			// Fills every column, including the primary key. The entity is not saved, so this only
			// builds an object in memory.
			AxTypeMember item = new AxTypeMember();
			item.IdSysAxTypeMember = _idSysAxTypeMember;
			item.MemberName = _memberName;
			item.MemberDescription = _memberDescription;
			item.IdSysAxType = _idSysAxType;
			item.ValorPorDefecto = _valorPorDefecto;
			item.IdSysAxDeclaringType = _idSysAxDeclaringType;
			// The only nullable column. Pass null when the member has no category.
			item.IdSysAxTypeCategory = _idSysAxTypeCategory;
			item.Orden = _orden;
			item.EsCalculado = _esCalculado;
			item.PuedeSerNulo = _puedeSerNulo;
			return item;
		}
		
		#endregion Private methods
		
		#region Non-Generated Methods
		
		#region GetByPrimaryKeyComposite methods

			
		/// <summary>
		///	Gets rows from the datasource based on the IdSysAxDeclaringType index.
		/// </summary>
		/// <param name="_idSysAxDeclaringType">. Must not be null.</param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public virtual TList<AxTypeMember> GetByIdSysAxDeclaringType(System.Int32 _idSysAxDeclaringType)
		{
			TList<AxTypeMember> rows = null;
			TransactionManager tm = null;
			
			SqlNetTiersProvider dataProvider = null;
			

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				// Wraps the provider result in a new TList. If the read throws and the policy
				// swallows the exception, rows stays null and null is returned.
				rows = new TList<AxTypeMember>(dataProvider.AxTypeMemberProvider.GetByIdSysAxDeclaringType(tm, _idSysAxDeclaringType));

			}
			catch (System.Exception ex)
			{
				// Reads still roll back on failure, because setup may have opened a transaction
				// for this call.
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			
			return rows;
		
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IdSysAxTypeCategory index.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"> Allow nulls</param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public virtual TList<AxTypeMember> GetByIdSysAxTypeCategory(System.Nullable<System.Int32> _idSysAxTypeCategory)
		{
			TList<AxTypeMember> rows = null;
			TransactionManager tm = null;
			
			SqlNetTiersProvider dataProvider = null;
			

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				// A null category is passed through to the provider as is. How null matches rows
				// is decided there.
				rows = new TList<AxTypeMember>(dataProvider.AxTypeMemberProvider.GetByIdSysAxTypeCategory(tm, _idSysAxTypeCategory));

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			
			return rows;
		
		}
		
		#endregion
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key">
		/// 	The unique identifier of the row to retrieve.
		/// </param>
		/// <returns>
		///		Returns an instance of the Entity class.
		/// </returns>
		public override AxTypeMember Get(AxTypeMemberKey key)
		{
			// A key lookup goes straight to the primary-key read. A null key throws when its
			// member is read.
			return GetByIdSysAxTypeMember(key.IdSysAxTypeMember);
		}
		
		#region GetByIdSysAxType
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AxTypeMember_IdSysAxType index.
		/// </summary>
		/// <param name="_idSysAxType">(FK) a relation to the SysAxType.Id Type of the Memeber. Must not be null.</param>
		/// <returns>
		/// 	A list of <see cref="AxTypeMember"/>    class.
		/// </returns>		
		public virtual TList<AxTypeMember> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			TransactionManager tm = null;
			
			SqlNetTiersProvider dataProvider = null;
			

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				TList<AxTypeMember> returnValue = dataProvider.AxTypeMemberProvider.GetByIdSysAxType(tm, _idSysAxType);
				// Returns from inside the try. The null return below is reached only when an
				// exception was swallowed by the policy.
				return returnValue;
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}	
			
			// Reached only after a swallowed exception, so null here means the read failed, not
			// that no rows matched.
			return null;
		}
		
		#endregion
		
		#region GetByIdSysAxTypeMember

		
		/// <summary>
		///	Gets rows from the datasource based on the PK_AxTypeMember index.
		/// </summary>
		/// <param name="_idSysAxTypeMember"> Clave principal de la tabla. Must not be null.</param>
		/// <returns>Returns an instance of the <see cref="AxTypeMember"/> class.</returns>
		public virtual AxTypeMember GetByIdSysAxTypeMember(System.Int32 _idSysAxTypeMember)
		{
			AxTypeMember item = null;
			TransactionManager tm = null;
			
			SqlNetTiersProvider dataProvider = null;
			

			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				// item stays null both when no row has this key and when a failure was swallowed,
				// so callers cannot tell the two apart from the result.
				item = dataProvider.AxTypeMemberProvider.GetByIdSysAxTypeMember(tm, _idSysAxTypeMember);

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}			
			
			return item;
		
		}
		#endregion
		
		
		#region Get List Convenience Method

		/// <summary>
		/// Retrieves a <see cref="System.Collections.IList"/> List of all available entities.
		/// </summary>
		/// <returns>
		/// 	a <see cref="System.Collections.IList"/> List.
		/// </returns>
		public System.Collections.IList Get()
		{ 
			return GetAll();
		}   
		#endregion


		#endregion Non-Generated Methods

		#region IEntityServiceModel Members
			/// <summary>
			/// Creates and returns a new instance of the Entity class.
			/// </summary>
			/// <returns>
			/// 	The new Entity.
			/// </returns>
			public virtual object Add()
			{
			    // Creation goes through AppService instead of new, so the instance is set up as
			    // AppService does it. The result is not saved.
			    return AppService.Create<AxTypeMember>();
			}

			/// <summary>
			/// Saves a new or existing entity using the IService.Save method.
			/// </summary>
			/// <param name="entity">The entity instance to save.</param>
			public void SaveEntity(object entity)
			{
				// The cast throws InvalidCastException for anything that is not an AxTypeMember.
				this.Save((AxTypeMember) entity);
			}

			/// <summary>
			/// Deletes an existing entity.
			/// </summary>
			/// <param name="entity">The entity instance to use for deletion.</param>
			/// <returns></returns>
			public bool DeleteEntity(object entity)
			{
			    return this.Delete((AxTypeMember)entity);
			}

			/// <summary>
			/// Cancels the item using its IPocoItem.CancelChanges() method.
			/// </summary>
			/// <param name="entity">The item to cancel.</param>
			public virtual void Cancel(object entity)
			{
				// Changes are cancelled in memory only. The datasource is not touched.
				AppService.CancelInstance(entity);
			}

			/// <summary>
			/// Get an object from the datasource by primary key.
			/// </summary>
			public object GetByPrimaryKey(object key)
			{
				// A null key yields null without touching the datasource.
				if (key == null) return null;
				// A boxed int is used directly. Any other key is converted with ToString and
				// parsed, so "42" and 42L both resolve to row 42.
				if (key is int )
				{
					return  GetByIdSysAxTypeMember((int)key);
				}
				else
				{
					int pk0 = 0;
					// A key that does not parse as an int, such as "abc" or a value above
					// Int32.MaxValue, yields null instead of throwing.
					if (int.TryParse(key.ToString(), out pk0))
						return GetByIdSysAxTypeMember(pk0);
				}
				return null;                
			}

			/// <summary>
			/// Search on some filter and order
			/// </summary>
			public System.Collections.IList Search(string whereClause, string orderBy)
			{
				SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
				// The filter text is passed on unchanged as the filter expression. It is not
				// checked or escaped here.
				parameters.FilterExpression = whereClause;
				return Find(parameters, orderBy);
			}

			/// <summary>
			/// Returns the AxTypeMember.
			/// </summary>
			public Type GetEntityType()
			{
				return typeof(AxTypeMember);
			}
			#endregion
			
		#region 	GetAll Methods
	
		/// <summary>
		/// 	Gets All AxTypeMember objects.
		/// </summary>
		/// <returns> A list of AxTypeMember objects.</returns>		
		public override TList<AxTypeMember> GetAll()
		{
			TList<AxTypeMember> rows = null;
			TransactionManager tm = null;
			
			SqlNetTiersProvider dataProvider = null;
			
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				// rows stays null if a failure is swallowed, and Get() then returns that null.
				rows = dataProvider.AxTypeMemberProvider.GetAll(tm);

			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rows;
		}
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		///	Finds rows in the datasource that satisfy the specified WHERE clause.
		/// </summary>
		/// <param name="whereClause">
		///	Contains the WHERE clause to apply to the database query.
		///	Specifies the criteria that rows must match to be retrieved.
		///	Do not include the WHERE keyword in this parameter.
		/// </param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>		
		public virtual TList<AxTypeMember> Find(string whereClause)
		{
			// The cast succeeds only because the Find overload reached through Search returns a
			// TList. A null result from a swallowed failure casts to null.
			return (TList<AxTypeMember>)Search(whereClause, null);
		}
		
		/// <summary>
		///	Finds rows in the datasource that satisfy the specified search conditions.
		/// </summary>
		/// <param name="parameters">Contains parameters for the WHERE clause.</param>	
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>
		public virtual TList<AxTypeMember> Find(IFilterParameterCollection parameters)
		{
			// The cast to string picks the overload that takes orderBy, and null means no sort
			// order.
			return Find(parameters, (string)null);
		}
		
		
		/// <summary>
		///	Finds rows in the datasource that satisfy the specified search conditions.
		/// </summary>
		/// <param name="parameters">Contains parameters for the WHERE clause.</param>
		/// <param name="orderBy">
		///	Specifies the sort criteria for the rows in the database.
		///	Format: "Column1 [ASC|DESC], Column2 [ASC|DESC]... "
		/// </param>
		/// <returns>Returns a typed collection of AxTypeMember objects.</returns>		
		public virtual TList<AxTypeMember> Find(IFilterParameterCollection parameters, string orderBy)
		{
            TransactionManager tm = null;

			TList<AxTypeMember> rows = null;
			
			SqlNetTiersProvider dataProvider = null;
	
			try
			{
				tm = this.HandleTransactionAndProviderSetup(tm, out dataProvider);
				
				// orderBy is handed to the provider unchanged, in the form "Col [ASC|DESC], ...".
				rows = dataProvider.AxTypeMemberProvider.Find(tm, parameters, orderBy);
			}
			catch (System.Exception ex)
			{
				HandleTransactionRollback(tm);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return rows;
		}		
		#endregion

		#region InsertEntity
		/// <summary>
		/// 	Inserts a <see cref="AxTypeMember"/> object into the datasource.
		/// </summary>
		/// <param name="entity">
		/// 	A row to <see cref="Insert"/>: Create Valor del Atributo a un Tipo Enum
		/// </param>
		/// <returns>
		///		Returns true if operation is successful.
		/// </returns>
		public override bool Insert(AxTypeMember entity)
		{
			bool result = false;
			
			bool isTransactionSetup = false;
			
			TransactionManager tm = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				tm = this.HandleTransactionAndProviderSetup(tm, out isTransactionSetup, out dataProvider);
			
				result = dataProvider.AxTypeMemberProvider.Insert(tm, entity);
				
				// The sync service is optional. When none is registered, Get returns null, the
				// null-conditional call skips notification and the insert still commits.
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The sync service is notified inside the open transaction and before the commit.
				// If Sync throws, the catch below rolls back the insert, so a failed notification
				// also undoes the row.
				srv?.Sync(entity, "Insert");
				
				// The commit comes last so that both the provider write and the sync call succeed
				// or fail together. isTransactionSetup tells the base class whether this call
				// opened the transaction and therefore owns the commit.
				base.HandleTransactionCommit(tm, isTransactionSetup);

			}
			catch (System.Exception ex)
			{
				// Rolls back whatever the provider wrote. If setup itself failed, tm may still be
				// null here.
				base.HandleTransactionRollback(tm);

				// When the exception policy returns false, the exception is swallowed and the
				// method returns the default result, false, so callers must check the return
				// value.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return result;
		}
		
		/// <summary>
		/// 	Inserts a <see cref="AxTypeMember"/> object into the datasource.
		/// </summary>
		/// <param name="entityCollection">
		/// 	A list of <see cref="AxTypeMember"/>: Create Valor del Atributo a un Tipo Enum
		/// </param>
		/// <returns>
		///		Returns the list of inserted entities.
		/// </returns>		
		public virtual TList<AxTypeMember> Insert(TList<AxTypeMember> entityCollection)
		{
			bool isTransactionSetup = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

                // Copies the TList into a List of EntityBase because Sync takes that element type.
                // The copy is taken before the provider call, so it holds the same entity
                // references that are then written.
                var icEntityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var entityObject in entityCollection)
                {
                    icEntityList.Add(entityObject);
                }

				// The whole collection is written through one transaction manager, so a failure on
				// any row rolls back the rows already written by this call.
				dataProvider.AxTypeMemberProvider.Insert(transactionManager, entityCollection);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One sync call covers the whole batch, made after all rows are written and before
				// commit. With an empty collection, Sync still runs with an empty list.
				srv?.Sync(icEntityList, "Insert");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// The input collection is returned even when an error was swallowed, so a returned
			// list does not prove the rows were stored.
			return entityCollection;
		}
		#endregion
		
		#region UpdateEntity

		/// <summary>
		///	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="entity">
		/// 	 A row to <see cref="Update"/>: Create Valor del Atributo a un Tipo Enum
		/// </param>
		/// <returns>
		///<c>true</c> if operation is successful.
		/// </returns>
		public override bool Update(AxTypeMember entity)
		{
			bool result = false;
			bool isTransactionSetup = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

				result = dataProvider.AxTypeMemberProvider.Update(transactionManager, entity);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// Same order as Insert: write, notify, then commit. A sync failure rolls back the
				// update.
				srv?.Sync(entity, "Update");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		///	Updates rows in the datasource.
		/// </summary>
		/// <param ref="entityCollection">A list of <see cref="AxTypeMember"/> objects to Update: Create Valor del Atributo a un Tipo Enum.</param>
		/// <returns>Returns the list of updated entities.</returns>
		public virtual TList<AxTypeMember> Update(TList<AxTypeMember> entityCollection)
		{
			bool isTransactionSetup = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

                var icEntityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var entityObject in entityCollection)
                {
                    icEntityList.Add(entityObject);
                }

				dataProvider.AxTypeMemberProvider.Update(transactionManager, entityCollection);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// One notification for the whole batch, sent before the commit.
				srv?.Sync(icEntityList, "Update");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			// Returned whether or not the update succeeded, when the policy swallows the error.
			return entityCollection;
		}
		#endregion
		#region SaveEntity

		/// <summary>
		///	Saves a row to the datasource.
		/// </summary>
		/// <param name="entity">The row to save to the datasource: Create Valor del Atributo a un Tipo Enum</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override AxTypeMember Save(AxTypeMember entity)
		{
			bool isTransactionSetup = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

                // Save lets the provider decide between insert and update for this entity.
                dataProvider.AxTypeMemberProvider.Save(transactionManager, entity);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The sync service always receives "Update" here, even when the provider inserted
				// a new row.
				srv?.Sync(entity, "Update");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			// The same instance that was passed in is returned. Any keys set by the provider are
			// on that object.
			return entity;
		}
		
		/// <summary>
		///	Saves a list of AxTypeMember rows to the database.
		/// </summary>
		/// <param name="entityCollection">The list of <see cref="AxTypeMember"/> rows to transfer to the database.</param>		
		public virtual TList<AxTypeMember> Save(TList<AxTypeMember> entityCollection)
		{
			bool isTransactionSetup = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

                var icEntityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var entityObject in entityCollection)
                {
                    icEntityList.Add(entityObject);
                }

				dataProvider.AxTypeMemberProvider.Save(transactionManager, entityCollection);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The batch save also reports "Update" for every entity, whatever the provider did
				// with each.
				srv?.Sync(icEntityList, "Update");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			return entityCollection;
		}
		
		#endregion
		
		#region DeleteEntity		
		/// <summary>
		/// 	Deletes a row from the datasource.
		/// </summary>
		/// <param name="entity">
		/// 	A <see cref="AxTypeMember"/> object to Delete: Create Valor del Atributo a un Tipo Enum.
		/// </param>
		/// <returns>
		///<c>true</c> if operation is successful; otherwise <c>false</c>.
		/// </returns>
		public override bool Delete(AxTypeMember entity)
		{
			bool result = false;
			bool isTransactionSetup = false;
						
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
                transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

                // Deletes by entity. The result is whatever the provider reports, so false can
                // mean no row was removed without any exception.
                result = dataProvider.AxTypeMemberProvider.Delete(transactionManager, entity);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The entity object is still available here for the sync payload after its row is
				// gone. A sync failure restores the row through the rollback below.
				srv?.Sync(entity, "Delete");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);

			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

            return result;
		}
		
		/// <summary>
		/// 	Deletes a list of rows from the datasource.
		/// </summary>
		/// <param name="entityCollection">
		/// 	A <see cref="AxTypeMember"/> list:Create Valor del Atributo a un Tipo Enum to Delete.
		/// </param>
		/// <returns>
		///     Returns the list of deleted entities.
		/// </returns>
		public virtual TList<AxTypeMember> Delete(TList<AxTypeMember> entityCollection)
		{
			bool isTransactionSetup = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

                var icEntityList = new System.Collections.Generic.List<Obvobex.Altrix.Model.EntityBase>();
                foreach (var entityObject in entityCollection)
                {
                    icEntityList.Add(entityObject);
                }


                dataProvider.AxTypeMemberProvider.Delete(transactionManager, entityCollection);
				
				var srv = AltrixApp.Services.Get<Obvobex.Altrix.Core.Services.ISyncService>();
				// The list copy taken before the delete is what the sync service receives.
				srv?.Sync(icEntityList, "Delete");
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return entityCollection;
		}
		
		#endregion		
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public  bool Delete(AxTypeMemberKey key)
		{
			// Forwards to the key overload, so the same no-sync behaviour applies.
			return Delete(key.IdSysAxTypeMember);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAxTypeMember">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public virtual bool Delete(System.Int32 _idSysAxTypeMember)
		{
			bool result = false;
			bool isTransactionSetup = false;
			
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider dataProvider;
				
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);
				
				// This overload deletes by key only. It makes no sync call, so the sync service is
				// not told about deletes made this way.
				result = dataProvider.AxTypeMemberProvider.Delete(transactionManager, _idSysAxTypeMember);
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				base.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object and all of its embedded child objects.
		/// </summary>
		/// <remarks>
		/// <see cref="IDeepLoadable.DeepLoad(bool, DeepLoadType, Type[])"/>
		/// </remarks>
		/// <param name="_idSysAxType">(FK) a relation to the SysAxType.Id Type of the Memeber.</param>
		/// <param name="deep">Optional. A boolean value specifying whether to deep load Composite Properties. Defaults to <c>False</c>.</param>
		/// <param name="deepLoadType">Optional. <see cref="DeepLoadType"/> Enumeration. Defaults to <c>Include</c>.</param>
		/// <param name="childTypes">Optional. <see cref="Type"/> Array of child Types for which deep loading will occur.
		/// If this value is not supplied and <c>deep</c> is set to True, only the property
		/// collections which are directly ascendant to the underlying type be deep loaded.</param>
		/// <returns>The list of loaded <see cref="AxTypeMember"/> objects.</returns>
		public virtual TList<AxTypeMember> DeepLoadByIdSysAxType(System.Int32 _idSysAxType, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{					
			// Records whether a transaction already existed before the read. The value is not used
			// later in this method.
			bool previousConnectionOpen = ConnectionScope.Current.HasTransaction;

			// Loads the members first. The deep load below runs as a separate call, with its own
			// transaction setup.
			TList<AxTypeMember> entityCollection = GetByIdSysAxType(_idSysAxType);
			
			// Skips the deep load when the read returned null, which happens after a swallowed
			// failure.
			if (entityCollection != null)
			{
				DeepLoad(entityCollection, deep, deepLoadType, childTypes);
			}			

			return entityCollection;
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object and all of its embedded child objects.
		/// </summary>
		/// <remarks>
		/// <see cref="IDeepLoadable.DeepLoad(bool, DeepLoadType, Type[])"/>
		/// </remarks>
		/// <param name="_idSysAxTypeMember">Primary key of the <see cref="AxTypeMember"/> to load.</param>
		/// <param name="deep">Optional. A boolean value specifying whether to deep load Composite Properties. Defaults to <c>False</c>.</param>
		/// <param name="deepLoadType">Optional. <see cref="DeepLoadType"/> Enumeration. Defaults to <c>Include</c>.</param>
		/// <param name="childTypes">Optional. <see cref="Type"/> Array of child Types for which deep loading will occur.
		/// If this value is not supplied and <c>deep</c> is set to True, only the property
		/// collections which are directly ascendant to the underlying type be deep loaded.</param>
		public virtual AxTypeMember DeepLoadByIdSysAxTypeMember(System.Int32 _idSysAxTypeMember, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{					
			AxTypeMember returnItem = null;
			bool previousConnectionOpen = ConnectionScope.Current.HasTransaction;

			// null when no row has this key or when the read failed quietly. In either case
			// nothing is deep loaded and null is returned.
			AxTypeMember entity = GetByIdSysAxTypeMember(_idSysAxTypeMember);
			
			if (entity != null)
			{
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			
			returnItem = entity;			
			return returnItem;
		}
		
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using DeepLoadType.IncludeChildren and default maximum recursion chain length.
		/// </summary>
		/// <param name="entity"><see cref="AxTypeMember"/> instance</param>
		public virtual void DeepLoad(AxTypeMember entity)
		{
			// An empty child-type array together with deep=false limits the load to the entity's
			// own direct relations.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object using DeepLoadType.IncludeChildren and default maximum recursion chain length.
		/// </summary>
		/// <param name="entity"><see cref="AxTypeMember"/> instance</param>
		/// <param name="deep">Optional. A boolean value specifying whether to deep load Composite Properties. Defaults to <c>False</c>.</param>
		public virtual void DeepLoad(AxTypeMember entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="AxTypeMember"/> object and all of its embedded child objects.
		/// </summary>
		/// <param name="entity"><see cref="AxTypeMember"/> instance</param>
		/// <param name="deep">Optional. A boolean value specifying whether to deep load Composite Properties. Defaults to <c>False</c>.</param>
		/// <param name="deepLoadType">Optional. <see cref="DeepLoadType"/> Enumeration. Defaults to <c>Include</c>.</param>
		/// <param name="childTypes">Optional. <see cref="Type"/> Array of child IEntity Types for which deep loading will occur.
		/// If this value is not supplied and <c>deep</c> is set to True, only the property
		/// collections which are directly ascendant to the underlying type be deep loaded.</param>
		public virtual void DeepLoad(AxTypeMember entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
    		
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);
				
				// Only reads are done here, so no commit is issued. A rollback happens only on
				// failure.
				dataProvider.AxTypeMemberProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// Rollback transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{AxTypeMember}"/> object using DeepLoadType.IncludeChildren and default maximum recursion chain length.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{AxTypeMember}"/> instance</param>
		public virtual void DeepLoad(TList<AxTypeMember> entityCollection)
		{
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Loads the <see cref="TList{AxTypeMember}"/> object using default maximum recursion chain length.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{AxTypeMember}"/> instance</param>
		/// <param name="deep">Optional. A boolean value specifying whether to deep load Composite Properties. Defaults to <c>False</c>.</param>
		public virtual void DeepLoad(TList<AxTypeMember> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[]{});
		}			
		
		/// <summary>
		/// Deep Loads the <see cref="TList{AxTypeMember}"/> object and all of its embedded child objects.
		/// </summary>
		/// <param name="entityCollection"><see cref="TList{AxTypeMember}"/> instance</param>
		/// <param name="deep">Optional. A boolean value specifying whether to deep load Composite Properties. Defaults to <c>False</c>.</param>
		/// <param name="deepLoadType">Optional. <see cref="DeepLoadType"/> Enumeration. Defaults to <c>Include</c>.</param>
		/// <param name="childTypes">Optional. <see cref="Type"/> Array of child IEntity Types for which deep loading will occur.
		/// If this value is not supplied and <c>deep</c> is set to True, only the property
		/// collections which are directly ascendant to the underlying type be deep loaded.</param>
		public override void DeepLoad(TList<AxTypeMember> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataProvider = null;
    		
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out dataProvider);

				// Loads the relations for every entity in the list through the same transaction
				// manager.
				dataProvider.AxTypeMemberProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (System.Exception ex)
			{
				// Rollback transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		#endregion
		#region DeepSave Methods
				
		/// <summary>
		/// Deep Saves the <see cref="AxTypeMember"/> object and all of its embedded child objects.
		/// </summary>
		/// <remarks>
		/// <see cref="IDeepSaveable.DeepSave(DeepSaveType, Type[])"/>
		/// </remarks>
		/// <param name="entity"><see cref="AxTypeMember"/> instance</param>
		public override bool DeepSave(AxTypeMember entity)
		{
			// DeepSaveType.IncludeChildren with no child types is passed on unchanged. Which children get
			// saved is decided by the provider.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[]{});
		}
		
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all of its embedded child objects.
		/// </summary>
		/// <remarks>
		/// <see cref="IDeepSaveable.DeepSave(DeepSaveType, Type[])"/>
		/// </remarks>
		/// <param name="entity"><see cref="AxTypeMember"/> instance</param>
		/// <param name="deepSaveType">Using <see cref="DeepSaveType.IncludeChildren"/> will include Type.
		/// Using <see cref="DeepSaveType.ExcludeChildren"/> will exclude the specified Type.</param>
		/// <param name="childTypes">
		/// Optional. If the DeepSaveType is Include you must specify the Child Type you want to update. If the DeepSaveType is Exclude you must specify the Child Type you want to skip.
		/// </param>
		public override bool DeepSave(AxTypeMember entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			
			TransactionManager transactionManager = null;
			
			bool isTransactionSetup = false;
			SqlNetTiersProvider dataProvider = null;
			
			try
			{			
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

				// The deep save makes no sync call, so related rows saved this way are not
				// reported to the sync service.
				result = dataProvider.AxTypeMemberProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);
				
				// The commit happens only when this call opened the transaction. Otherwise the
				// outer owner commits.
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				// Rollback transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// Deep Save the <see cref="TList{AxTypeMember}"/> object and all of its embedded child objects.
		/// </summary>
		/// <remarks>
		/// <see cref="IDeepSaveable.DeepSave(DeepSaveType, Type[])"/>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{AxTypeMember}"/> instance</param>
		public virtual bool DeepSave(TList<AxTypeMember> entityCollection)
		{
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[]{});
		}
				
		/// <summary>
		/// Deep Save the <see cref="TList{AxTypeMember}"/> object and all of its embedded child objects.
		/// </summary>
		/// <remarks>
		/// <see cref="IDeepSaveable.DeepSave(DeepSaveType, Type[])"/>
		/// </remarks>
		/// <param name="entityCollection"><see cref="TList{AxTypeMember}"/> instance</param>
		/// <param name="deepSaveType">Using <see cref="DeepSaveType.IncludeChildren"/> will include Type.
		/// Using <see cref="DeepSaveType.ExcludeChildren"/> will exclude the specified Type.</param>
		/// <param name="childTypes">
		/// Optional. If the DeepSaveType is Include you must specify the Child Type you want to update. If the DeepSaveType is Exclude you must specify the Child Type you want to skip.
		/// </param>
		public override bool DeepSave(TList<AxTypeMember> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			
			TransactionManager transactionManager = null;
			
			bool isTransactionSetup = false;
			SqlNetTiersProvider dataProvider = null;
    		
			try
			{
				transactionManager = this.HandleTransactionAndProviderSetup(transactionManager, out isTransactionSetup, out dataProvider);

				// All entities and their included children are saved in one transaction, so one
				// failure rolls back the whole list.
				result = dataProvider.AxTypeMemberProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);
				
				base.HandleTransactionCommit(transactionManager, isTransactionSetup);
			}
			catch (System.Exception ex)
			{
				// Rollback transaction
				this.HandleTransactionRollback(transactionManager);

				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return result;
		}
		#endregion
		
	} // end class
} // end namespace
