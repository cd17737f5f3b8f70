using System;
using System.Collections;
using System.ComponentModel;
using Obvobex.Altrix.Data;     
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{	
	/// <summary>
	/// This class is the base class for any service that wants to support typed service and be part of a Foundation Service Domain
	/// </summary>
	[DataObject]
	[CLSCompliant(true)]
	public partial class EmpleadoNodoServiceBase : ServiceBase<Obvobex.Altrix.Model.EmpleadoNodo, Obvobex.Altrix.Model.EmpleadoNodoKey>, Obvobex.Altrix.Model.IEntityServiceModel
	{		
		#region TypedDataSource methods

		#region Class Helper methods
		/// <summary>
		/// 	Creates a new <see cref="EmpleadoNodo"/> instance with the _idEmpleado, _idNode parameters.
		///		DataReference of EmpleadoNodoServiceBase.
		/// </summary>
		/// <returns>An instance of EmpleadoNodo.</returns>
		public static Obvobex.Altrix.Model.EmpleadoNodo CreateEmpleadoNodo(System.String _idEmpleado, System.Int32 _idNode)
		{
			// Only the two link fields are set; IdEmpleadoNodo stays at its default until the
			// provider assigns it on insert.
			Obvobex.Altrix.Model.EmpleadoNodo entity = new Obvobex.Altrix.Model.EmpleadoNodo();
			entity.IdEmpleado = _idEmpleado;
			entity.IdNode = _idNode;
			return entity;
		}
		#endregion
	
		#region GetByIdEmpleado

		/// <summary>
		///		Returns a typed collection of Obvobex.Altrix.Model.EmpleadoNodo instances based on the _idEmpleado value  
		///    provided as a parameter. 
		///		Retrieves records in a DataReader.
		///		Used by the Typed DataSource Wizard
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns></returns>
		/// <remarks>This method is DataReference of Obvobex.Altrix.Data.Bases.EmpleadoNodoServiceBase class </remarks>
		public  virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> GetByIdEmpleado(System.String _idEmpleado)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> _collection = null;
			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _outProvider = null;
			
			try
			{
				// Read methods receive no enabledTransaction flag and never commit, so they join
				// whatever transaction or connection the setup returns.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				_collection = new TList<Obvobex.Altrix.Model.EmpleadoNodo>(((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore)_outProvider.EmpleadoNodoProvider).GetByIdEmpleado(transactionManager, _idEmpleado));
			}
			catch (Exception exp)
			{
				// On failure the transaction is rolled back first; the exception is rethrown only
				// when the layer policy says so, otherwise the method returns null.
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _collection;
		}
	
		#endregion
		
		#region GetByIdNode

		/// <summary>
		///		Returns a typed collection of Obvobex.Altrix.Model.EmpleadoNodo instances based on the _idNode value  
		///    provided as a parameter. 
		///		Retrieves records in a DataReader.
		///		Used by the Typed DataSource Wizard
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns></returns>
		/// <remarks>This method is DataReference of Obvobex.Altrix.Data.Bases.EmpleadoNodoServiceBase class </remarks>
		public  virtual TList<Obvobex.Altrix.Model.EmpleadoNodo> GetByIdNode(System.Int32 _idNode)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EmpleadoNodo> _collection = null;
			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _outProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				_collection = new TList<Obvobex.Altrix.Model.EmpleadoNodo>(((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore)_outProvider.EmpleadoNodoProvider).GetByIdNode(transactionManager, _idNode));
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _collection;
		}
	
		#endregion

		#region Get By Common Index Methods

		/// <summary>
		///		fille by Obvobex.Altrix.Model.EmpleadoNodo class object.
		/// </summary>
		/// <returns>Returns a Obvobex.Altrix.Model.EmpleadoNodo class object.</returns>
		public override Obvobex.Altrix.Model.EmpleadoNodo Get(Obvobex.Altrix.Model.EmpleadoNodoKey key)
		{
			// Only IdEmpleadoNodo of the key is used for the lookup.
			return GetByIdEmpleadoNodo(key.IdEmpleadoNodo);
		}

		#region GetByIdEmpleadoNodo
		
		/// <summary>
		///		Returns a Obvobex.Altrix.Model.EmpleadoNodo class object.
		/// </summary>
		/// <param name="_idEmpleadoNodo"></param>
		/// <returns></returns>
		/// <remarks>This method is DataReference of Obvobex.Altrix.Data.Bases.EmpleadoNodoServiceBase class </remarks>
		public  virtual Obvobex.Altrix.Model.EmpleadoNodo GetByIdEmpleadoNodo(System.Int32 _idEmpleadoNodo)
		{
			Obvobex.Altrix.Model.EmpleadoNodo _entity = null;
			
			TransactionManager transactionManager = null;
			Obvobex.Altrix.Data.SqlNetTiersProvider _outProvider = null;
			
			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out _outProvider);
				_entity = ((Obvobex.Altrix.Data.Bases.EmpleadoNodoProviderBaseCore)_outProvider.EmpleadoNodoProvider).GetByIdEmpleadoNodo(transactionManager, _idEmpleadoNodo);
			}
			catch (Exception exp)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(exp, layerExceptionPolicy)) throw;
			}
			
			return _entity;
		}
		#endregion
		#endregion

		#endregion Typed DataSource methods
		#region IEntityServiceModel members
		/// <summary>
		/// Gets all entities from the database 
		/// </summary>
		/// <returns>IList</returns>
		public System.Collections.IList Get()
		{
			// The "as" cast yields null instead of throwing if GetAll returns something that is
			// not an IList, including when GetAll swallowed an error and returned null.
			return ((GetAll() as System.Collections.IList));
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="Obvobex.Altrix.Model.EmpleadoNodo"/> class.
		/// </summary>
		/// <returns></returns>
		public virtual object Add()
		{
			return AppService.Create<Obvobex.Altrix.Model.EmpleadoNodo>();
		}
		
		/// <summary>
		/// Saves the entity.
		/// </summary>
		public void SaveEntity(object entity)
		{
			// The direct cast throws InvalidCastException when the object is not an EmpleadoNodo.
			this.Save((EmpleadoNodo)entity);
		}
		
		/// <summary>
		/// Deletes the entity
		/// </summary>
		public bool DeleteEntity(object entity)
		{
			return this.Delete((EmpleadoNodo)entity);
		}
		
		/// <summary>
		/// Cancels the specified entity.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public virtual void Cancel(object entity)
		{
			AppService.CancelInstance(entity);
		}
		
		/// <summary>
		///Gets an entity by primary key
		/// </summary>
		public object GetByPrimaryKey(object key)
		{
			// A null key gives null rather than an exception, so callers cannot tell it apart from
			// a missing record.
			if (key == null) return null;
			// Boxed Int32 keys skip the string round trip; any other type goes through ToString
			// and is parsed.
			if (key is System.Int32) { return GetByIdEmpleadoNodo((System.Int32) key); }
			int keyTest;
			// Keys such as "42" or a boxed long 42 resolve to record 42; text that does not parse
			// as an int, such as "4.2", returns null without querying.
			if (int.TryParse(key.ToString(), out keyTest))
			{
				return GetByIdEmpleadoNodo(keyTest);
			};
			return null;
		}
		
		/// <summary>
		/// Searches the specified where clause.
		/// </summary>
		/// <param name="whereClause">The where clause.</param>
		/// <param name="orderBy">The order by clause</param>
		/// <returns>IList</returns>
		public System.Collections.IList Search(string whereClause, string orderBy)
		{
			// The where clause is passed through as a filter expression text; empty text matches
			// all records, as documented on Find.
			Obvobex.Altrix.Data.SqlFilterParameterCollection parameters = new Obvobex.Altrix.Data.SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return (this.Find(parameters, orderBy) as System.Collections.IList);
		}
		
		/// <summary>
		/// Returns the instance type of the class
		/// </summary>
		/// <returns></returns>
		public System.Type GetEntityType()
		{
			return typeof(Obvobex.Altrix.Model.EmpleadoNodo);
		}
		#endregion IEntityServiceModel members
    } // end class
} // end namespace
