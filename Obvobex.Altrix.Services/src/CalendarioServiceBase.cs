using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// An component to implement a Web Service for <see cref="Obvobex.Altrix.Model.ICalendario"/> objects using the <see cref="Obvobex.Altrix.Data.IEntityProvider"/> provider.
	///</summary>
	[DataObject, CLSCompliant(true)]
	public class CalendarioServiceBase : ServiceBase<Obvobex.Altrix.Model.Calendario, CalendarioKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{	
		#region Convenience Methods
        /// <summary>
		/// Creates a new <see cref="Obvobex.Altrix.Model.Calendario"/> object.
        /// </summary> 
        /// <returns>A <see cref="Obvobex.Altrix.Model.Calendario"/> object.</returns> 
		public static Obvobex.Altrix.Model.Calendario CreateCalendario(System.Int64 _idCalendario, System.String _calendario, System.String _idPais, System.String _idRegion, System.String _municipio, System.Int64? _idCalendarioBase, System.String _observaciones, System.String _idEmpleado, System.Int32? _idJornada1, System.Int32? _idJornada2, System.Int32? _idJornada3, System.Int32? _idJornada4, System.Int32? _idJornada5, System.Int32? _idJornada6, System.Int32? _idJornada0, System.Int32? _nodeDepth, System.String _nodePath, System.Int32? _idNode)
		{
			// Builds the entity in memory only and sets every column from its argument. Nothing is
			// written to the database until Insert or Save is called with it.
			Obvobex.Altrix.Model.Calendario entity = new Obvobex.Altrix.Model.Calendario();
			entity.IdCalendario = _idCalendario;
			entity.Calendario = _calendario;
			entity.IdPais = _idPais;
			entity.IdRegion = _idRegion;
			entity.Municipio = _municipio;
			entity.IdCalendarioBase = _idCalendarioBase;
			entity.Observaciones = _observaciones;
			entity.IdEmpleado = _idEmpleado;
			entity.IdJornada1 = _idJornada1;
			entity.IdJornada2 = _idJornada2;
			entity.IdJornada3 = _idJornada3;
			entity.IdJornada4 = _idJornada4;
			entity.IdJornada5 = _idJornada5;
			entity.IdJornada6 = _idJornada6;
			entity.IdJornada0 = _idJornada0;
			entity.NodeDepth = _nodeDepth;
			entity.NodePath = _nodePath;
			entity.IdNode = _idNode;
			return entity;
		}
		#endregion Convenience Methods

		#region Get By Index Functions

        /// <summary>
		/// Returns an <see cref="Obvobex.Altrix.Model.Calendario"/> object for the IdCalendario column.
		/// </summary>
		/// <param name="_idCalendario">The <see cref="System.Int64"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ICalendario"/> object.</returns>
		public virtual Obvobex.Altrix.Model.Calendario GetByIdCalendario(System.Int64 _idCalendario)
		{
			#region Declarations

			// Stays null when no row matches, or when the exception policy swallows an error
			// below.
			Obvobex.Altrix.Model.Calendario _entity = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			try
			{
				// Reads use the setup overload without localTx and never commit. They only join or
				// open a connection scope for the provider call.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                _entity = _provider.CalendarioProvider.GetByIdCalendario(_transactionManager, _idCalendario);
			}
			catch (Exception ex)
			{
				// The rollback runs before the policy is consulted, so the transaction is undone
				// even when the exception is then swallowed.
				HandleTransactionRollback(_transactionManager);
				// When the policy returns false, the exception is dropped and the method falls
				// through, returning the null set above.
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return _entity;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdCalendarioBase column.
		/// </summary>
		/// <param name="_idCalendarioBase">The <see cref="System.Int64"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdCalendarioBase(System.Int64? _idCalendarioBase)
		{
			#region Declarations

			// Stays null, not an empty list, if the lookup fails and the policy swallows the
			// error.
			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				// The provider result is copied into a new TList, so the caller owns the returned
				// collection.
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdCalendarioBase(_transactionManager, _idCalendarioBase));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdEmpleado column.
		/// </summary>
		/// <param name="_idEmpleado">The <see cref="System.String"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdEmpleado(System.String _idEmpleado)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdEmpleado(_transactionManager, _idEmpleado));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada1 column.
		/// </summary>
		/// <param name="_idJornada1">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada1(System.Int32? _idJornada1)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada1(_transactionManager, _idJornada1));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada2 column.
		/// </summary>
		/// <param name="_idJornada2">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada2(System.Int32? _idJornada2)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada2(_transactionManager, _idJornada2));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada3 column.
		/// </summary>
		/// <param name="_idJornada3">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada3(System.Int32? _idJornada3)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada3(_transactionManager, _idJornada3));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada4 column.
		/// </summary>
		/// <param name="_idJornada4">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada4(System.Int32? _idJornada4)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada4(_transactionManager, _idJornada4));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada5 column.
		/// </summary>
		/// <param name="_idJornada5">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada5(System.Int32? _idJornada5)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada5(_transactionManager, _idJornada5));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada6 column.
		/// </summary>
		/// <param name="_idJornada6">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada6(System.Int32? _idJornada6)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada6(_transactionManager, _idJornada6));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdJornada0 column.
		/// </summary>
		/// <param name="_idJornada0">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdJornada0(System.Int32? _idJornada0)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdJornada0(_transactionManager, _idJornada0));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdNode column.
		/// </summary>
		/// <param name="_idNode">The <see cref="System.Int32"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdNode(System.Int32? _idNode)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdNode(_transactionManager, _idNode));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdPais column.
		/// </summary>
		/// <param name="_idPais">The <see cref="System.String"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdPais(System.String _idPais)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdPais(_transactionManager, _idPais));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

        /// <summary>
		/// Returns a collection of <see cref="Obvobex.Altrix.Model.Calendario"/> objects for the IdRegion column.
		/// </summary>
		/// <param name="_idRegion">The <see cref="System.String"/> to get.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/>.</returns>
		public virtual Obvobex.Altrix.Model.TList<Calendario> GetByIdRegion(System.String _idRegion)
		{
			#region Declarations

			Obvobex.Altrix.Model.TList<Calendario> _entityCollection = null;

			#endregion Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			#region Handle Search
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = new TList<Calendario>(_provider.CalendarioProvider.GetByIdRegion(_transactionManager, _idRegion));
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			#endregion

			return _entityCollection;
		}

		/// <summary>
		/// Gets a Calendario object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="key">
		/// The primary key values of the Calendario data to retrieve.
		/// </param>
		/// <returns>
		/// A Calendario object.
		/// </returns>
		public override Obvobex.Altrix.Model.Calendario Get(CalendarioKey key)
		{
			// Delegates to the single-column lookup, so a key with no matching row yields null.
			return GetByIdCalendario(key.IdCalendario);
		}

		#endregion

		#region IEntityServiceModel Members

		/// <summary> 
		/// Returns all Calendario objects.
		/// </summary>
		/// <returns>A list of Calendario objects.</returns>
		public System.Collections.IList Get()
		{
			// Exposes the typed GetAll through the untyped IEntityServiceModel contract.
			return GetAll();
		}

		/// <summary> 
		/// Adds a new Calendario object to the collection.
		/// </summary>
		/// <returns>A Calendario object.</returns>
		public virtual object Add()
		{
			// Only creates an instance through AppService. The new calendar is not persisted until
			// SaveEntity is called.
			Calendario entity = AppService.Create<Calendario>();
			return entity;
		}

		/// <summary>
		/// Saves the Calendario object type using the <see cref="CalendarioService.Save"/> method.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to save.</param>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException if the object is not a Calendario.
			this.Save((Calendario)entity);
		}

		/// <summary>
		/// Deletes the Calendario object from the database using the <see cref="CalendarioService.Delete"/> method.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to delete.</param>
        public bool DeleteEntity(object entity)
        {
            // Like SaveEntity, this throws InvalidCastException for any object that is not a
            // Calendario.
            return this.Delete((Calendario)entity);
        }

		/// <summary>
		/// Cancel the Calendario object based on the given type.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}

		/// <summary> 
        /// Deep Loads the <see cref="TList{Calendario}"/> collection.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{Calendario}"/> collection to load.</param>
		public virtual void DeepLoad(TList<Calendario> entityCollection)
		{
			// The defaults are a shallow load that includes children, with no type filter.
			DeepLoad(entityCollection, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary> 
        /// Deep Loads the <see cref="TList{Calendario}"/> collection.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{Calendario}"/> collection to load.</param>
        /// <param name="deep">Boolean value indicating if the object should be deep loaded.</param>
		public virtual void DeepLoad(TList<Calendario> entityCollection, bool deep)
		{
			DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary> 
        /// Deep Loads the <see cref="IEntity"/> object with criteria based on the child Type property collection.
        /// </summary>
        /// <param name="entityCollection"><see cref="TList{Calendario}"/> collection to load.</param>
        /// <param name="deep">Boolean value indicating if the object should be deep loaded.</param>
		/// <param name="deepLoadType">An enumeration value indicating the type of Load operation (Include or Exclude) for the Type collection and subCollections.</param>
		/// <param name="childTypes">A Types array of the properties to include or exclude in the load.</param>
		public override void DeepLoad(TList<Calendario> entityCollection, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;

			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_provider.CalendarioProvider.DeepLoad(_transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		/// <summary>
		/// Finds the Calendario object based on the entity's primary key values.
		/// </summary>
		/// <param name="key">
		/// The primary key field values of the Calendario object to find.
		/// </param>
		/// <returns>
		/// One of the <see cref="Obvobex.Altrix.Model.Calendario"/> objects that matches the primary key field values.
		/// </returns>
        public object GetByPrimaryKey(object key)
        {
            // A null key gives null rather than an exception.
            if (key == null)
            {
                return null;
            }
            // A boxed Int64 is used directly without any string round trip.
            if (typeof(Int64) == key.GetType())
            {
                return GetByIdCalendario((Int64)key);
            }
			
            // Any other type is parsed through its string form. A boxed int 42 gives "42" and then
            // 42L, and "abc" gives null. A value beyond Int64 range also fails to parse and gives
            // null.
            if (Int64.TryParse(key.ToString(), out Int64 retVal1))
            {
                return GetByIdCalendario(retVal1);
            }
            return null;
		}

		/// <summary> 
		/// Searches the Calendario objects based on the search criteria.
		/// </summary>
		/// <param name="whereClause">A formatted sql where clause that defines the search criteria.</param>
		/// <param name="orderBy">A formatted sql order by clause that defines the sort criteria for the returned list.</param>
		/// <returns>A list of Calendario objects.</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed unchanged as the filter expression of the parameter
			// collection.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return Find(parameters, orderBy);
		}

		/// <summary> 
		/// Gets the Calendario Type.
		/// </summary>
		/// <returns>Obvobex.Altrix.Model.Calendario</returns>
        public System.Type GetEntityType()
        {
            return typeof(Obvobex.Altrix.Model.Calendario);
        }

		#endregion IEntityServiceModel Members

		#region Find Methods
		
		/// <summary>
		/// Gets a collection of Calendarios as a <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object.</returns>
		public override TList<Calendario> GetAll()
		{
			TList<Calendario> _entityCollection = null;

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = _provider.CalendarioProvider.GetAll(_transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return _entityCollection;
	  }
		
		/// <summary>
		/// Gets the Calendario objects that match a where clause.
		/// </summary>
		/// <param name="whereClause">A formatted sql where clause that defines the search criteria.</param>
		/// <returns>
		/// A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object.
		/// </returns>
		public virtual TList<Calendario> Find(string whereClause)
		{
			// Search returns the result of Find, which is a TList<Calendario>, so this cast holds.
			// A null orderBy leaves the sort order to the provider.
			return (TList<Calendario>)Search(whereClause, null);
		}
		
		/// <summary>
		/// Gets the Calendario objects that match the filter parameters.
		/// </summary>
		/// <param name="parameters">
		/// The filter parameters of the Calendario data to retrieve.
		/// </param>
		/// <returns>
		/// A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object.
		/// </returns>
		public virtual TList<Calendario> Find(IFilterParameterCollection parameters)
		{
			return Find(parameters, (string)null);
		}
		
		/// <summary>
		/// Gets the Calendario objects that match the filter parameters.
		/// </summary>
		/// <param name="parameters">
		/// The filter parameters of the Calendario data to retrieve.
		/// </param>
		/// <returns>
		/// A <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object.
		/// </returns>
		public virtual TList<Calendario> Find(IFilterParameterCollection parameters, System.String orderBy)
		{
			#region Declarations

			TransactionManager _transactionManager = null;
			TList<Calendario> _entityCollection = null;
			SqlNetTiersProvider _provider = null;

			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
				_entityCollection = _provider.CalendarioProvider.Find(_transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return _entityCollection;
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Calendario object using a Calendario object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to insert.</param>
        /// <remarks>Insert the Calendario object. When insert has executed successfully, the Calendario object passed in will have any server-side inserted values reloaded.</remarks>
		public override bool Insert(Obvobex.Altrix.Model.Calendario entity)
		{
			#region Declarations

			Boolean returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;

			#endregion Declarations

			try
			{
				// The overload with localTx tells the commit step whether this method opened the
				// transaction. A commit then happens only for a transaction started here, so an
				// enclosing caller's transaction is left for the caller to commit.
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				returnResult = _provider.CalendarioProvider.Insert(_transactionManager, entity);
				// Sync runs inside the transaction and before the commit. If the sync service
				// throws, the insert is rolled back with it. When no ISyncService is registered,
				// the null-conditional call skips sync and the insert still commits.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Insert");
				// The commit comes last so that both the provider write and the sync notification
				// succeed before anything becomes durable.
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// This is false when the policy swallowed an exception, the same as a failed insert.
			return returnResult;
		}
		
		/// <summary>
		/// Inserts a collection of Calendario objects into the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object to insert.</param>
        /// <remarks>Insert the Calendario object. When insert has executed successfully, the Calendario object passed in will have any server set properties.</remarks>
		public virtual TList<Calendario> Insert(TList<Calendario> entityCollection)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Sync receives the batch as a List<EntityBase>. The typed collection is copied
				// element by element, and the copy holds the same entity instances.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				// The whole batch is inserted in one transaction, and one sync call covers all of
				// it. A failure on any element rolls back every element.
				_provider.CalendarioProvider.Insert(_transactionManager, entityCollection);
				// Sync is reported once for the batch, with the "Insert" action for all elements.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Insert");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// The same collection instance passed in is returned, also after a swallowed failure,
			// so the return value does not show whether the insert succeeded.
			return entityCollection;
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// Updates an existing Calendario object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to update.</param>
		public override bool Update(Obvobex.Altrix.Model.Calendario entity)
		{
			#region Declarations

			Boolean returnResult = false;
			
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				returnResult = _provider.CalendarioProvider.Update(_transactionManager, entity);
				// As with Insert, sync comes before the commit, so a sync failure rolls the update
				// back.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnResult;
		}
		
		/// <summary>
		/// Updates a collection of Calendario objects to the database.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object to update.</param>
		public virtual TList<Calendario> Update(TList<Calendario> entityCollection)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
            
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Copied to EntityBase for the batch sync call.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				// Updates the batch in one transaction, so any failure leaves every row unchanged.
				_provider.CalendarioProvider.Update(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
            
			// Returns the input collection whether or not the update succeeded.
			return entityCollection;
		}

		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves an existing Calendario.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to save.</param>
		/// <returns>The saved <see cref="Obvobex.Altrix.Model.Calendario"/>.</returns>
		public override Obvobex.Altrix.Model.Calendario Save(Obvobex.Altrix.Model.Calendario entity)
		{
			#region Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
			
			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Save may insert or update depending on the entity's state.
				_provider.CalendarioProvider.Save(_transactionManager, entity);
				// Save always reports "Update" to the sync service, even when the provider
				// inserted a new row.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Update");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// The entity is returned even when a swallowed exception rolled the save back.
			return entity;
		}
		
		/// <summary>
		/// Saves a collection of Calendario objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object to save.</param>
		public virtual TList<Calendario> Save(TList<Calendario> entityCollection)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
            
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Copied to EntityBase for the batch sync call.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				_provider.CalendarioProvider.Save(_transactionManager, entityCollection);
				// Every element is reported as "Update", the same as single Save, whatever the
				// provider did with it.
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Update");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			// Returns the input collection regardless of the outcome.
			return entityCollection;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a Calendario object using a Calendario object.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Calendario"/> object to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(Obvobex.Altrix.Model.Calendario entity)
		{
			#region Declarations

			Boolean returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
			
			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
                // The provider removes the row inside the transaction. The entity object itself is
                // still passed to Sync afterwards.
                returnResult = _provider.CalendarioProvider.Delete(_transactionManager, entity);
				// Sync is notified before the commit, so a sync failure restores the deleted row
				// through the rollback.
				AltrixApp.Services.Get<ISyncService>()?.Sync(entity, "Delete");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}

			return returnResult;
		}

		/// <summary>
		/// Deletes a collection of Calendario objects.
		/// </summary>
		/// <param name="entityCollection">The <see cref="Obvobex.Altrix.Model.TList{Calendario}"/> object to delete.</param>
		public virtual TList<Calendario> Delete(TList<Calendario> entityCollection)
		{
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Copied to EntityBase for the batch sync call.
				List<EntityBase> list = new List<EntityBase>();
				foreach (EntityBase entity in entityCollection)
				{
					list.Add(entity);
				}
				// All rows are deleted in one transaction, so a failure on any of them keeps every
				// row.
				_provider.CalendarioProvider.Delete(_transactionManager, entityCollection);
				AltrixApp.Services.Get<ISyncService>()?.Sync(list, "Delete");
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			// Returns the input collection whether or not the delete succeeded.
			return entityCollection;
		}

		/// <summary>
		/// Deletes the Calendario object based on the primary key of the object.
		/// </summary>
		/// <param name="key">The primary key of the <see cref="Obvobex.Altrix.Model.Calendario"/> object.</param>
		public bool Delete(CalendarioKey key)
		{
			// Goes through the id overload, which only has the key and sends no sync notification.
			return Delete(key.IdCalendario);
		}

		/// <summary>
		/// Deletes a row in the Calendario table.
		/// </summary>
		/// <param name="_idCalendario">The <see cref="System.Int64"/> PK to delete.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool Delete(System.Int64 _idCalendario)
		{
			#region Declarations

			bool returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
			
			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Deletes by id alone. No entity is loaded, and ISyncService is not called for
				// this path.
				returnResult = _provider.CalendarioProvider.Delete(_transactionManager, _idCalendario);
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			return returnResult;
		}

        #endregion

        #region Custom Methods

        public virtual DataSet FestivosAsignados(System.Int64? idCalendario, System.Int32? ejercicio)
        {
            bool localTx = false;
            DataSet returnResult = null;
            TransactionManager _transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
            {
                // The transaction is taken straight from the current ConnectionScope instead of
                // through HandleTransactionAndProviderSetup.
                localTx = ConnectionScope.Current.HasTransaction;
                // With noTranByDefault, this reuses the scope's transaction or creates one. This
                // method never commits it.
                _transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                _provider = ConnectionScope.Current.DataProvider;
                // The call returns a raw DataSet of the holidays assigned to the calendar for the
                // given ejercicio. Either argument may be null and is passed through unchanged.
                returnResult = _provider.CalendarioProvider.FestivosAsignados(_transactionManager, idCalendario, ejercicio);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // This is null if the provider call failed and the exception was swallowed.
            return returnResult;
        }

		public virtual TList<Obvobex.Altrix.Model.Calendario> GetAscendentCalendars(System.Int64? idCalendario)
        {
            bool localTx = false;
            TList<Obvobex.Altrix.Model.Calendario> returnResult = null;
            TransactionManager _transactionManager = null;
            SqlNetTiersProvider _provider = null;
            try
            {
                // Transaction setup works the same way as in FestivosAsignados, using the scope
                // directly with no commit.
                localTx = ConnectionScope.Current.HasTransaction;
                _transactionManager = ConnectionScope.ValidateOrCreateTransaction(noTranByDefault);
                _provider = ConnectionScope.Current.DataProvider;
                // The provider works out the ancestor chain from idCalendario. This layer adds no
                // ordering or filtering to it.
                returnResult = _provider.CalendarioProvider.GetAscendentCalendars(_transactionManager, idCalendario);
            }
            catch (Exception ex)
            {
                HandleTransactionRollback(_transactionManager);
                if (DomainUtil.HandleException(ex, layerExceptionPolicy))
                    throw;
            }
            // This is null, not an empty list, after a swallowed failure.
            return returnResult;
        }

		#endregion

		#region Custom DeepLoad Methods

		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based on the child 
		///	property collection specifyed in DeepLoadType Enumeration and their child collections, recursively..
		///</summary>
		/// <param name="_idCalendario">Ecm_Calendario key: pk_ecm_calendario</param>
		/// <param name="deep">Boolean value indicating if the child objects are to be recursively deep loaded.</param>
		/// <param name="deepLoadType">An enumeration value indicating the <see cref="System.Type"/> collection to load.</param>
		/// <param name="childTypes">A Types array of the properties to include in the Deep Loading</param>
        /// <remarks>
        /// When the Deep load type is set to DeepLoadType.IncludeChildren, then the property collection specified in the Type array 
        /// are included when deep loading and the remainder are excluded.
        /// When the Deep load type is set to DeepLoadType.ExcludeChildren, then the property collection specified in the Type array
        /// are excluded when deep loading and the remainder are included.
        /// </remarks>
		/// <returns><see cref="Obvobex.Altrix.Model.Calendario"/> instance</returns>
		public virtual Calendario DeepLoadByIdCalendario(System.Int64 _idCalendario, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
            // Records whether a transaction was already open when the call started.
            bool followTran = ConnectionScope.Current.HasTransaction;
			// The lookup and the deep load run as two separate service calls, each with its own
			// setup.
			Calendario entity = GetByIdCalendario(_idCalendario);
			// A missing calendar returns null without any deep load.
			if (entity != null)
			{
				
			DeepLoad(entity, deep, deepLoadType, childTypes);
			}
			return entity;
		}

		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Calendario"/> object with criteria based on the child 
		///	property collection specified in the DeepLoadType Enumeration and their child collections, recursively.
		///</summary>
        /// <param name="entity"><see cref="Calendario"/> instance.</param>
		public virtual void DeepLoad(Calendario entity)
		{
			// Same defaults as the collection overload: shallow, include children, no type filter.
			DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Calendario"/> object with criteria based on the child 
		///	property collection specified in the DeepLoadType Enumeration and their child collections, recursively.
		///</summary>
        /// <param name="entity"><see cref="Calendario"/> instance.</param>
		/// <param name="deep">Boolean value indicating if the child objects are to be recursively deep loaded.</param>
		public virtual void DeepLoad(Calendario entity, bool deep)
		{
			DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}

		///<summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.Calendario"/> object with criteria based on the child 
		///	property collection specified in the DeepLoadType Enumeration and their child collections, recursively.
		///</summary>
        /// <param name="entity"><see cref="Calendario"/> instance.</param>
		/// <param name="deep">Boolean value indicating if the child objects are to be recursively deep loaded.</param>
		/// <param name="deepLoadType">An enumeration value indicating the <see cref="System.Type"/> collection to load.</param>
		/// <param name="childTypes">A Types array of the properties to include in the Deep Loading</param>
		public virtual void DeepLoad(Calendario entity, bool deep, DeepLoadType deepLoadType, params System.Type[] childTypes)
		{
			#region Declarations

			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			
			#endregion Declarations

			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out _provider);
                // Fills child properties on the given instance in place. Nothing is returned.
                _provider.CalendarioProvider.DeepLoad(_transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
		}

		#endregion
		
		#region Custom DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Calendario object with criteria based on a valid type.
		/// </summary>
		/// <param name="entity">Calendario instance</param>
		public override bool DeepSave(Obvobex.Altrix.Model.Calendario entity)
		{
			// Call Deep Save with Default Type
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Calendario"/> object.
		/// </summary>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.Calendario"/> instance</param>
		/// <param name="deepSaveType">An enumeration value indicating the <see cref="System.Type"/> collection to save.</param>
		/// <param name="childTypes">A Types array of the properties to include or exclude in the save.</param>
        /// <remarks>
        /// When the Deep save type is set to DeepSaveType.IncludeChildren, then the property collection specified in the Type array 
        /// are included when deep saving and the remainder are excluded.
        /// When the Deep save type is set to DeepSaveType.ExcludeChildren, then the property collection specified in the Type array
        /// are excluded when deep saving and the remainder are included.
        /// </remarks>
		public override bool DeepSave(Obvobex.Altrix.Model.Calendario entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Declarations
			
			bool returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
			#endregion Declarations
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// Deep saves commit the whole object graph in one transaction. Unlike Insert,
				// Update and Save, they send no sync notification.
				returnResult = _provider.CalendarioProvider.DeepSave(_transactionManager, entity, deepSaveType, childTypes);
				// Commits only when this call opened the transaction.
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is false when the policy swallowed an exception.
			return returnResult;
		}

		/// <summary>
		/// Deep Save the entire object graph of the Calendario objects with criteria based on a valid type.
		/// </summary>
		/// <param name="entityCollection">Calendario instance</param>
		public virtual bool DeepSave(TList<Calendario> entityCollection)
		{
			// Call Deep Save with Default Type
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}

		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.Calendario"/> object.
		/// </summary>
        /// <param name="entityCollection"><see cref="TList{Calendario}"/> instance</param>
		/// <param name="deepSaveType">An enumeration value indicating the <see cref="System.Type"/> collection to save.</param>
		/// <param name="childTypes">A Types array of the properties to include or exclude in the save.</param>
        /// <remarks>
        /// When the Deep save type is set to DeepSaveType.IncludeChildren, then the property collection specified in the Type array 
        /// are included when deep saving and the remainder are excluded.
        /// When the Deep save type is set to DeepSaveType.ExcludeChildren, then the property collection specified in the Type array
        /// are excluded when deep saving and the remainder are included.
        /// </remarks>
		public override bool DeepSave(TList<Calendario> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			#region Declarations
			
			bool returnResult = false;
			TransactionManager _transactionManager = null;
			SqlNetTiersProvider _provider = null;
			bool localTx = false;
			#endregion Declarations
			
			try
			{
				_transactionManager = HandleTransactionAndProviderSetup(_transactionManager, out localTx, out _provider);
				// The whole collection graph is saved in one transaction and reaches ISyncService
				// through no path.
				returnResult = _provider.CalendarioProvider.DeepSave(_transactionManager, entityCollection, deepSaveType, childTypes);
				HandleTransactionCommit(_transactionManager, localTx);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(_transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
					throw;
			}
			
			// This is false when the provider reported failure or the policy swallowed an
			// exception.
			return returnResult;
		}
		
		#endregion
	}
}
