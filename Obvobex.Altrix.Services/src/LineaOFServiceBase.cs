#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	///<summary>
	/// An component type implementation of the 'LineaOF' table.
	///</summary>
	[CLSCompliant(true)]
	[DataObject]
	public class LineaOFServiceBase : ServiceBase<LineaOF, LineaOFKey>, IEntityServiceModel
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaOFServiceBase"/> class. 
		/// </summary>
		public LineaOFServiceBase() { }
		/// <summary>
		/// 	Creates a new <see cref="LineaOF"/> instance.
		/// </summary>
		/// <param name="_idLineaOF"></param>
		/// <param name="_idOF"></param>
		/// <param name="_tipoArticuloFormula"></param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idUnidadBase"></param>
		/// <param name="_observacionesLinea"></param>
		/// <param name="_unidades"></param>
		/// <param name="_anotaciones"></param>
		/// <param name="_tipoConsumo"></param>
		/// <param name="_idOFConsumo"></param>
		/// <param name="_idSysFormulaArticulo"></param>
		/// <param name="_idOperacion"></param>
		/// <param name="_unidadesAgrupacion"></param>
		/// <param name="_unidadesPorAgrupacion"></param>
		/// <param name="_idNodeFabricacion"></param>
		/// <param name="_idLineaOperacionOF"></param>
		/// <param name="_idFormula"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_orden"></param>
		/// <param name="_idReceta"></param>
		/// <param name="_listaCategoriasArticulo"></param>
		/// <param name="_idLineaFormula"></param>
		/// <param name="_idFamilia"></param>
		/// <param name="_idSubFamilia"></param>
		/// <param name="_unidadesPorFormula"></param>
		/// <param name="_unidadesFormula"></param>
		/// <returns></returns>
		public static LineaOF CreateLineaOF(long _idLineaOF, long _idOF, int _tipoArticuloFormula, string _idArticulo, string _idLote, string _idUnidadBase, string _observacionesLinea, decimal _unidades, string _anotaciones, int _tipoConsumo, long? _idOFConsumo, long? _idSysFormulaArticulo, int? _idOperacion, decimal _unidadesAgrupacion, decimal _unidadesPorAgrupacion, int? _idNodeFabricacion, long? _idLineaOperacionOF, string _idFormula, int? _idSysAlmacen, int _orden, int? _idReceta, string _listaCategoriasArticulo, long? _idLineaFormula, string _idFamilia, string _idSubFamilia, decimal? _unidadesPorFormula, decimal? _unidadesFormula)
		{
			// Each argument is copied onto the matching property as given. Nullable arguments may
			// stay null, and nothing here checks ranges or keys.
			return new LineaOF
			{
				IdLineaOF = _idLineaOF,
				IdOF = _idOF,
				TipoArticuloFormula = _tipoArticuloFormula,
				IdArticulo = _idArticulo,
				IdLote = _idLote,
				IdUnidadBase = _idUnidadBase,
				ObservacionesLinea = _observacionesLinea,
				Unidades =  _unidades,
				Anotaciones = _anotaciones,
				TipoConsumo = _tipoConsumo,
				IdOFConsumo = _idOFConsumo,
				IdSysFormulaArticulo = _idSysFormulaArticulo,
				IdOperacion = _idOperacion,
				UnidadesAgrupacion =  _unidadesAgrupacion,
				UnidadesPorAgrupacion =  _unidadesPorAgrupacion,
				IdNodeFabricacion = _idNodeFabricacion,
				IdLineaOperacionOF = _idLineaOperacionOF,
				IdFormula = _idFormula,
				IdSysAlmacen = _idSysAlmacen,
				Orden = _orden,
				IdReceta = _idReceta,
				ListaCategoriasArticulo = _listaCategoriasArticulo,
				IdLineaFormula = _idLineaFormula,
				IdFamilia = _idFamilia,
				IdSubFamilia = _idSubFamilia,
				UnidadesPorFormula = _unidadesPorFormula,
				UnidadesFormula =  _unidadesFormula
			};
		}

		#region Custom Methods

		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_SysAlmacen index.
		///</summary>
		///<param name="_idSysAlmacen">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdSysAlmacen(int? _idSysAlmacen)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				// The provider result is copied into a new TList, so the caller gets its own list
				// rather than the provider's instance.
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdSysAlmacen(transactionManager, _idSysAlmacen));
			}
			catch (Exception ex)
			{
				// If the policy swallows the exception, rows stays null. Callers of every Get
				// method must handle a null result as well as an empty list.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_Articulo index.
		///</summary>
		///<param name="_idArticulo">. Cannot be null or empty string.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdArticulo(string _idArticulo)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdArticulo(transactionManager, _idArticulo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_SysFormulaArticulo index.
		///</summary>
		///<param name="_idSysFormulaArticulo">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdSysFormulaArticulo(long? _idSysFormulaArticulo)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdSysFormulaArticulo(transactionManager, _idSysFormulaArticulo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_SysFormulaRecetas index.
		///</summary>
		///<param name="_idReceta">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdReceta(int? _idReceta)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdReceta(transactionManager, _idReceta));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_LineaOperacionOF index.
		///</summary>
		///<param name="_idLineaOperacionOF">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdLineaOperacionOF(long? _idLineaOperacionOF)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdLineaOperacionOF(transactionManager, _idLineaOperacionOF));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_OFOrigen index.
		///</summary>
		///<param name="_idOFConsumo">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdOFConsumo(long? _idOFConsumo)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdOFConsumo(transactionManager, _idOFConsumo));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_OperacionFabricacion index.
		///</summary>
		///<param name="_idOperacion">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdOperacion(int? _idOperacion)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdOperacion(transactionManager, _idOperacion));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_NodeFabricacion index.
		///</summary>
		///<param name="_idNodeFabricacion">. May be null.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdNodeFabricacion(int? _idNodeFabricacion)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdNodeFabricacion(transactionManager, _idNodeFabricacion));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_LineaOF_UnidadBase index.
		///</summary>
		///<param name="_idUnidadBase">. Cannot be null or empty string.</param>
		/// <remarks>Selects records from the table by a foreign key.</remarks>
		public virtual TList<LineaOF> GetByIdUnidadBase(string _idUnidadBase)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
				rows = new TList<LineaOF>(currentProvider.LineaOFProvider.GetByIdUnidadBase(transactionManager, _idUnidadBase));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
		public override LineaOF Get(LineaOFKey key)
		{
			// The key wraps only IdLineaOF, so lookup by key is the same as lookup by primary key.
			return GetByIdLineaOF(key.IdLineaOF);
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the manufacturing order id.
		/// </summary>
		/// <param name="_idOF"></param>
		/// <returns>Returns a collection of <see cref="LineaOF"/> objects.</returns>
		public virtual TList<LineaOF> GetByIdOF(long _idOF)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // The provider's list is returned as-is, without being copied into a new TList as
                // the foreign-key getters do.
                rows = currentProvider.LineaOFProvider.GetByIdOF(transactionManager, _idOF);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the article and lot.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns a collection of <see cref="LineaOF"/> objects.</returns>
		public virtual TList<LineaOF> GetByIdArticuloIdLote(string _idArticulo, string _idLote)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                rows = currentProvider.LineaOFProvider.GetByIdArticuloIdLote(transactionManager, _idArticulo, _idLote);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}
	
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaOF primary key.
		/// </summary>
		/// <param name="_idLineaOF"></param>
		/// <returns>Returns an instance of the <see cref="LineaOF"/> class.</returns>
		public virtual LineaOF GetByIdLineaOF(long _idLineaOF)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			LineaOF rows = null;
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                rows = currentProvider.LineaOFProvider.GetByIdLineaOF(transactionManager, _idLineaOF);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return rows;
		}

		/// <summary>
		/// Gets All LineaOF rows.
		/// </summary>
		/// <returns>An IList of LineaOF objects.</returns>
		public IList Get()
		{
			// Returns the same result as GetAll, including null when an exception is swallowed.
			return GetAll();
		}

		/// <summary>
		/// Creates and returns a new LineaOF object.
		/// </summary>
		/// <returns>Object instance.</returns>
		public virtual object Add()
		{
			// The new instance comes from AppService and is not saved. SaveEntity or Insert must
			// be called to persist it.
			return AppService.Create<LineaOF>();
		}

		/// <summary>
		/// Saves the specified entity.
		/// </summary>
		/// <param name="entity">The instance to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if entity is not a LineaOF.
			Save((LineaOF) entity);
		}

		/// <summary>
		/// Deletes the specified entity.
		/// </summary>
		/// <param name="entity">The instance to delete.</param>
		/// <returns>Returns true if delete was successful.</returns>
		public bool DeleteEntity(object entity)
		{
			// The cast throws InvalidCastException if entity is not a LineaOF. The result is that
			// of Delete(LineaOF).
			return Delete((LineaOF) entity);
		}

		/// <summary>
		/// Cancels an entity instance.
		/// </summary>
		/// <param name="entity">Instance to cancel</param>
		public virtual void Cancel(object entity)
		{
			// Cancelling is handed to AppService for any object; no LineaOF type check is made
			// here.
			AppService.CancelInstance(entity);
		}

		/// <summary>
		/// Gets an instance of an LineaOF object by its primary key.
		/// </summary>
		/// <returns>The matching entity, or null.</returns>
		public object GetByPrimaryKey(object key)
		{
			// A null key returns null without touching the datasource.
			if (key == null)
			{
				return null;
			}

			// A boxed long goes straight through. Any other type is tried through its string form,
			// so an int 42 or the string "42" both look up IdLineaOF 42.
			if (key is long)
			{
				return GetByIdLineaOF((long) key);
			}

			long temp;
			if (long.TryParse(key.ToString(), out temp))
			{
				return GetByIdLineaOF(temp);
			}

			// Keys whose text does not parse as a long, such as "abc", return null rather than
			// throwing.
			return null;
		}

		/// <summary>
		/// Find rows from the datasource.
		/// </summary>
		/// <param name="whereClause">The parameter is used in an SQL Where clause.</param>
		/// <param name="orderBy">OrderBy specifies the ORDER BY expression for the list to sort the list. The SQL ORDER BY syntax is used, except that the ORDER BY keywords are not included.</param>
		/// <returns>IList implementing sub-class of LineaOF objects.</returns>
		/// <remarks>This version of the method uses a WHERE clause. </remarks>
		public IList Search(string whereClause, string orderBy)
		{
			// The whereClause text is used as the filter expression without change. Callers are
			// responsible for what goes into it.
			SqlFilterParameterCollection parameterCollection = new SqlFilterParameterCollection();
			parameterCollection.FilterExpression = whereClause;
			return Find(parameterCollection, orderBy);
		}

		/// <summary>
		/// Gets the entity type.
		/// </summary>
		/// <returns></returns>
		public Type GetEntityType()
		{
			return typeof (LineaOF);
		}

		#endregion

		#region Find Methods

		/// <summary>
		/// 	Returns all rows from the LineaOF table.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="LineaOF"/> objects.</returns>
		/// <remarks>Select * from LineaOF</remarks>
		public override TList<LineaOF> GetAll()
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
                // All rows are loaded with no filter, so the result grows with the whole table.
                rows = currentProvider.LineaOFProvider.GetAll(transactionManager);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}

			return rows;
		}
		
		/// <summary>
		/// 	Find rows from the LineaOF table using the supplied WHERE clause.
		/// </summary>
		/// <param name="whereClause">The parameter is used in an SQL Where clause.</param>
		/// <returns>An TList&lt;LineaOF&gt;.</returns>
		public virtual TList<LineaOF> Find(string whereClause)
		{
			// The cast holds because Search returns the TList produced by Find. A null orderBy
			// means no ORDER BY clause is passed.
			return (TList<LineaOF>) Search(whereClause, null);
		}	
		
		/// <summary>
		/// 	Find rows from the LineaOF table using the supplied SQL filter.
		/// </summary>
		/// <remarks>SELECT * FROM LineaOF</remarks>
		/// <param name="parameters">The criteria to select rows by.</param>
		/// <returns>An TList&lt;LineaOF&gt;.</returns>
		public virtual TList<LineaOF> Find(IFilterParameterCollection parameters)
		{		
			// Passing null for orderBy leaves the row order to the provider.
			return Find(parameters, null);
		}		

		/// <summary>
		/// 	Find rows from the LineaOF table using the supplied SQL filter.
		/// </summary>
		/// <remarks>SELECT * FROM LineaOF</remarks>
		/// <param name="parameters">The criteria to select rows by.</param>
		/// <param name="orderBy">An optional string which contains the ORDER BY clause.</param>
		/// <returns>An TList&lt;LineaOF&gt;.</returns>
		public virtual TList<LineaOF> Find(IFilterParameterCollection parameters, string orderBy)
		{		
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			TList<LineaOF> rows = null;
			
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
				
                // The parameters and orderBy are passed straight to the provider inside a
                // read-only setup with no commit.
                rows = currentProvider.LineaOFProvider.Find(transactionManager, parameters, orderBy);

			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}

			return rows;
		}
		
		#endregion
		
		#region Custom Insert, Update and Delete Methods
		
        /// <summary>
        /// Inserts an LineaOF object to the datasource using the member variable's settings.
        ///</summary>
        public override bool Insert(LineaOF entity)
		{
			bool result = false;
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

                result = currentProvider.LineaOFProvider.Insert(transactionManager, entity);
			    // The sync call runs before the commit, so it runs inside the same transaction. If
			    // it throws, the catch block rolls back the insert, and the row and its sync stay
			    // in step. The null-conditional call skips syncing when no ISyncService is
			    // registered.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
                // The commit happens only when the transaction was opened here
                // (isTxManagedLocally). A caller's outer transaction is left for that caller to
                // commit.
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				// When HandleException returns false, the exception is swallowed and the method
				// returns false. Callers therefore cannot tell a failed insert from a provider
				// result of false.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return result;
		}
		
        /// <summary>
        /// Inserts a list of LineaOF objects to the datasource</summary>
        /// <param name="entityCollection"></param>
        public virtual TList<LineaOF> Insert(TList<LineaOF> entityCollection)
        {
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

				// The items are copied into a List<EntityBase> because the batch Sync call takes
				// that type. The copy is made before the provider call, so it holds the same
				// instances the provider writes.
				List<EntityBase> entityBasedCollection = new List<EntityBase>();
				foreach (EntityBase updatedEntity in entityCollection)
				{
					entityBasedCollection.Add(updatedEntity);
				}

			    currentProvider.LineaOFProvider.Insert(transactionManager, entityCollection);
			    // The batch is synced once, after the whole collection is inserted and before the
			    // commit. A sync failure rolls back every row in the batch.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entityBasedCollection, "Insert");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			// The same collection instance is returned even when the insert failed and the
			// exception was swallowed. Its contents do not show whether it succeeded.
			return entityCollection;
        }
        #region UpdateLineaOF
		
		///<summary>
		/// Updates an instance, and persists the updated entity into datasource.
		/// </summary>	
		/// <param name="entity">LineaOF instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(LineaOF entity)
		{
			bool result = false;
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

                result = currentProvider.LineaOFProvider.Update(transactionManager, entity);
			    // Syncing before the commit means a sync error undoes the update through the
			    // rollback in the catch block.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return result;
		}
		///<summary>
		/// Updates a list of LineaOF objects to the datasource</summary>
		/// <param name="entityCollection"></param>
		public virtual TList<LineaOF> Update(TList<LineaOF> entityCollection)
		{
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

				List<EntityBase> entityBasedCollection = new List<EntityBase>();
				foreach (EntityBase updatedEntity in entityCollection)
				{
					entityBasedCollection.Add(updatedEntity);
				}

			    currentProvider.LineaOFProvider.Update(transactionManager, entityCollection);
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entityBasedCollection, "Update");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return entityCollection;

		}
		#endregion
		#region SaveLineaOF
		
		///<summary>
		/// Saves an instance, and persists changes made to entity into datasource.
		/// </summary>	
		/// <param name="entity">LineaOF instance.</param>
		/// <returns>Returns the saved <see cref="LineaOF"/> instance.</returns>
		public override LineaOF Save(LineaOF entity)
		{
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

			    currentProvider.LineaOFProvider.Save(transactionManager, entity);
			    // Save passes the action "Update" to the sync service whatever the provider's Save
			    // did with the entity.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return entity;
		}
		///<summary>
		/// Saves a list of LineaOF objects to the datasource.</summary>
		/// <param name="entityCollection"></param>
		public virtual TList<LineaOF> Save(TList<LineaOF> entityCollection)
		{
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

				List<EntityBase> entityBasedCollection = new List<EntityBase>();
				foreach (EntityBase updatedEntity in entityCollection)
				{
					entityBasedCollection.Add(updatedEntity);
				}

				currentProvider.LineaOFProvider.Save(transactionManager, entityCollection);
				// The whole saved collection is passed to the sync service with the action
				// "Update", in the same transaction as the save.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityBasedCollection, "Update");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return entityCollection;
		}
		#endregion
/// <summary>
/// Deletes a row from the datasource.
/// </summary>	
/// <param name="entity">LineaOF instance.</param>
/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(LineaOF entity)
		{
			bool result = false;
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

                result = currentProvider.LineaOFProvider.Delete(transactionManager, entity);
			    // The deleted entity is still passed to the sync service after the provider call,
			    // before the commit. A sync error rolls the delete back.
			    AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return result;
		}
		
		/// <summary>
		/// Deletes a list of LineaOF objects from the datasource</summary>
		/// <param name="entityCollection"></param>
		public virtual TList<LineaOF> Delete(TList<LineaOF> entityCollection)
		{
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider = null;
			
			try
			{
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

				List<EntityBase> entityBasedCollection = new List<EntityBase>();
				foreach (EntityBase updatedEntity in entityCollection)
				{
					entityBasedCollection.Add(updatedEntity);
				}

				currentProvider.LineaOFProvider.Delete(transactionManager, entityCollection);
				// The batch delete is synced as a single call. If it throws, the whole batch
				// delete is rolled back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entityBasedCollection, "Delete");
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return entityCollection;
		}
		///<summary>
		/// Deletes a row from the LineaOF table using the 'PK_LineaOF' primary key.
		/// </summary>
		/// <param name="key">LineaOFKey key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(LineaOFKey key)
		{
			// The key is reduced to its single IdLineaOF column and passed to the delete by
			// primary key.
			return Delete(key.IdLineaOF);
		}
			
		/// <summary>
		/// 	Deletes a row from the LineaOF table using the 'PK_LineaOF' primary key.
		/// </summary>
		/// <param name="_idLineaOF"></param>
		/// <remarks>Deletes based on primary key(s).
		/// <para>Delete From LineaOF</para>
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(long _idLineaOF)
		{
			bool result = false;
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			
			try
			{
				SqlNetTiersProvider currentProvider;
				// Open Transaction and set it to Service
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);
				
				// Only the provider is called here, inside the same commit and rollback handling
				// as the other writes.
				result = currentProvider.LineaOFProvider.Delete(transactionManager, _idLineaOF);
				HandleTransactionCommit(transactionManager, isTxManagedLocally);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}			
			}
			return result;
		}
			
		#endregion
		
		/// <summary>
		/// Deep Loads the <see cref="LineaOF"/> object with criteria based of the child
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns a collection of <see cref="LineaOF"/> objects.</returns>
		public virtual TList<LineaOF> DeepLoadByIdOF(long _idOF,bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The transaction state is read before any loading starts.
			bool tx = ConnectionScope.Current.HasTransaction;
			// ** get an instance of the Entity via its Home **
			TList<LineaOF> entity = GetByIdOF(_idOF);
			
			// ** Deep load child properties **
			if (entity != null)
			{
				// The child load runs only when the lookup returned a list. A null from a
				// swallowed error is returned without deep loading.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
					
			return entity;
		}	
				
		/// <summary>
		/// Deep Loads the <see cref="LineaOF"/> object with criteria based of the child
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns a collection of <see cref="LineaOF"/> objects.</returns>
		public virtual TList<LineaOF> DeepLoadByIdArticuloIdLote(string _idArticulo, string _idLote, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool tx = ConnectionScope.Current.HasTransaction;
			// ** get an instance of the Entity via its Home **
			TList<LineaOF> entity = GetByIdArticuloIdLote(_idArticulo, _idLote);
			
			// ** Deep load child properties **
			if (entity != null)
			{
				// The child load is skipped when GetByIdArticuloIdLote returned null, and that
				// null is returned.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
					
			return entity;
		}	
				
		/// <summary>
		/// Deep Loads the <see cref="LineaOF"/> object with criteria based of the child
		/// property collection only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="LineaOF"/> class.</returns>
		public virtual LineaOF DeepLoadByIdLineaOF(long _idLineaOF, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			bool tx = ConnectionScope.Current.HasTransaction;
			// ** get an instance of the Entity via its Home **
			LineaOF entity = GetByIdLineaOF(_idLineaOF);
			
			// ** Deep load child properties **
			if (entity != null)
			{
				// An unknown IdLineaOF gives null, which is returned without a deep load.
				DeepLoad(entity, deep, deepLoadType, childTypes);
			}
					
			return entity;
		}	
				
		#region Deep Load methods
		
		///<summary>
		/// Deep Loads the <see cref="LineaOF"/> object.
		/// </summary>
	    public virtual void DeepLoad(LineaOF entity)
		{
			// An empty childTypes array with IncludeChildren and deep false is the default load.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, new Type[0]{});
		}
		
		///<summary>
		/// Deep Loads the <see cref="LineaOF"/> object.
		/// </summary>
		public virtual void DeepLoad(LineaOF entity, bool deep)
		{
			// Only the deep flag is chosen by the caller. The load type defaults to
			// IncludeChildren with no child type filter.
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, new Type[0]{});
		}	
	
		///<summary>
		/// Deep Loads the <see cref="LineaOF"/> object with the specified <see cref="DeepLoadType"/>.
		/// </summary>
		public virtual void DeepLoad(LineaOF entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // Deep loading fills the passed entity in place, so the method returns nothing. On
                // a swallowed error the entity is left partly or wholly unloaded.
                currentProvider.LineaOFProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);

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
		
		///<summary>
		/// Deep Loads the <see cref="LineaOF"/> collection.
		/// </summary>
	    public virtual void DeepLoad(TList<LineaOF> entityCollection)
		{
			// The default collection load uses deep false, IncludeChildren and no child types.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, new Type[0]{});
		}
		
		///<summary>
		/// Deep Loads the <see cref="LineaOF"/> collection.
		/// </summary>
		public virtual void DeepLoad(TList<LineaOF> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, new Type[0]{});
		}
			
		///<summary>
		/// Deep Loads the <see cref="LineaOF"/> collection with the specified <see cref="DeepLoadType"/>.
		/// </summary>
		public override void DeepLoad(TList<LineaOF> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;
			
			try
			{
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out currentProvider);
                // The collection is filled in place, inside a setup that never commits.
                currentProvider.LineaOFProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);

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
		/// Deep Save the entire object graph semi-generically of the associated <see cref="LineaOF"/> instance.
		/// </summary>
		public override bool DeepSave(LineaOF entity)
		{
			// The default deep save uses IncludeChildren with an empty child type list.
			return DeepSave(entity, DeepSaveType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph semi-generically of the associated <see cref="LineaOF"/> instance.
		/// </summary>
		public override bool DeepSave(LineaOF entity, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;

            try
            {
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

                // Execute operation
                result = currentProvider.LineaOFProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

                // The commit only takes place when this method opened the transaction. An
                // enclosing transaction keeps control of the commit.
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                // If the policy swallows the error, the method returns false after the rollback.
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }

            }

			return result;
		}
		
		/// <summary>
		/// Deep Save the entire object graph semi-generically of the associated <see cref="LineaOF"/> collection.
		/// </summary>
		public virtual bool DeepSave(TList<LineaOF> entityCollection)
		{
			// The collection overload applies the same default of IncludeChildren and no child
			// types.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, new Type[0]{});
		}
		
		/// <summary>
		/// Deep Save the entire object graph semi-generically of the associated <see cref="LineaOF"/> collection.
		/// </summary>
		public override bool DeepSave(TList<LineaOF> entityCollection, DeepSaveType deepSaveType, params Type[] childTypes)
		{
			bool result = false;
			bool isTxManagedLocally = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider currentProvider  = null;

            try
            {
                // Open Transaction and set it to Service
                transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isTxManagedLocally, out currentProvider);

                // Execute operation
                result = currentProvider.LineaOFProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

                // All entities in the collection are committed together, or rolled back together
                // in the catch block.
                HandleTransactionCommit(transactionManager, isTxManagedLocally);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(transactionManager);

                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                {
                    throw;
                }

            }

			return result;
		}
		#endregion
	}
}
