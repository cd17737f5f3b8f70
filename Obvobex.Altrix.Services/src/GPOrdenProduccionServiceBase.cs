#pragma warning disable 1591


using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services
{	
	///<summary>
	/// The base implementation of <see cref="Obvobex.Altrix.Services.GPOrdenProduccionService"/>.
	///</summary>
	///<remarks>
	///	All custom Service classes should derive from <see cref="Obvobex.Altrix.Services.GPOrdenProduccionService"/>
	///</remarks>
	/// <seealso cref="Obvobex.Altrix.Services.GPOrdenProduccionService"/>
	[DataObject, CLSCompliant(true)]
	public class GPOrdenProduccionServiceBase : ServiceBase<GPOrdenProduccion, GPOrdenProduccionKey>, IEntityServiceModel
	{																		
		#region Create - factory method

		/// <summary>
		/// Copies each argument into a new, unsaved entity. Nothing is validated and nothing is
		/// written to the data source until one of the insert or save methods is called.
		/// </summary>
		public static GPOrdenProduccion CreateGPOrdenProduccion(long _idOP, Nullable<long> _idSysArticulo, int _lotes, decimal _porcentaje, int _idSysSiloDestino, bool _porcentajes, Nullable<decimal> _pesoLote, bool _ordenar, Nullable<decimal> _tiempoMelaza, bool _enCurso, long _idOF, Nullable<long> _idGPArticulo, Nullable<long> _idSysFormula, Nullable<int> _idNode, Nullable<long> _idLineaPedido, Nullable<long> _idSysPedido, Nullable<int> _idSysSiloOrigen, bool _ordenacionManual, string _packMedicado, Nullable<long> _unidadesProg)			
		{
			GPOrdenProduccion c = new GPOrdenProduccion();
			c.IdOP = _idOP;
			c.IdSysArticulo = _idSysArticulo;
			c.Lotes = _lotes;
			c.Porcentaje = _porcentaje;
			c.IdSysSiloDestino = _idSysSiloDestino;
			c.Porcentajes = _porcentajes;
			c.PesoLote = _pesoLote;
			c.Ordenar = _ordenar;
			c.TiempoMelaza = _tiempoMelaza;
			c.EnCurso = _enCurso;
			c.IdOF = _idOF;
			c.IdGPArticulo = _idGPArticulo;
			c.IdSysFormula = _idSysFormula;
			c.IdNode = _idNode;
			c.IdLineaPedido = _idLineaPedido;
			c.IdSysPedido = _idSysPedido;
			c.IdSysSiloOrigen = _idSysSiloOrigen;
			c.OrdenacionManual = _ordenacionManual;
			c.PackMedicado = _packMedicado;
			c.UnidadesProg = _unidadesProg;
			return c;		
		}
		
		#endregion Create
		
		#region Custom - "By" methods

		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion_3 index.
		///	FK_GPOrdenProduccion_SysFormula Description: 
		/// </summary>
		/// <param name="_idSysFormula"> A <c>Nullable&lt;System.Int64&gt;</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysFormula(Nullable<System.Int64> _idSysFormula)
		{
			// Each lookup returns null rather than an empty list when the exception policy
			// swallows a failure. An empty TList means the query succeeded with no matches.
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				// The provider result is wrapped in a new TList, so the returned list is distinct
				// from the provider's list object.
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdSysFormula(transactionManager, _idSysFormula));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion_2 index.
		///	FK_GPOrdenProduccion_SysArticulo Description: 
		/// </summary>
		/// <param name="_idSysArticulo"> A <c>Nullable&lt;System.Int64&gt;</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysArticulo(Nullable<System.Int64> _idSysArticulo)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdSysArticulo(transactionManager, _idSysArticulo));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion_5 index.
		///	FK_GPOrdenProduccion_SysSilo_Destino Description: 
		/// </summary>
		/// <param name="_idSysSiloDestino"> A <c>System.Int32</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysSiloDestino(System.Int32 _idSysSiloDestino)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdSysSiloDestino(transactionManager, _idSysSiloDestino));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion_6 index.
		///	FK_GPOrdenProduccion_SysSilo_Origen Description: 
		/// </summary>
		/// <param name="_idSysSiloOrigen"> A <c>Nullable&lt;System.Int32&gt;</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysSiloOrigen(Nullable<System.Int32> _idSysSiloOrigen)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdSysSiloOrigen(transactionManager, _idSysSiloOrigen));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion_4 index.
		///	FK_GPOrdenProduccion_SysLineaPedido Description: 
		/// </summary>
		/// <param name="_idLineaPedido"> A <c>Nullable&lt;System.Int64&gt;</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdLineaPedido(Nullable<System.Int64> _idLineaPedido)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdLineaPedido(transactionManager, _idLineaPedido));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the UQ_GPOrdenProduccion_IdOF_2S index.
		///	FK_GPOrdenProduccion_GPOrdenFabricacion Description: 
		/// </summary>
		/// <param name="_idOF"> A <c>System.Int64</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdOF(System.Int64 _idOF)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				// Although this lookup uses a unique index, the result is still a list.
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdOF(transactionManager, _idOF));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion_7 index.
		///	FK_GPOrdenProduccion_Node Description: 
		/// </summary>
		/// <param name="_idNode"> A <c>Nullable&lt;System.Int32&gt;</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdNode(Nullable<System.Int32> _idNode)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdNode(transactionManager, _idNode));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_GPOrdenProduccion index.
		///	FK_GPOrdenProduccion_SysPedido Description: 
		/// </summary>
		/// <param name="_idSysPedido"> A <c>Nullable&lt;System.Int64&gt;</c> instance. </param>
		/// <returns> list of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		public virtual Obvobex.Altrix.Model.TList<GPOrdenProduccion> GetByIdSysPedido(Nullable<System.Int64> _idSysPedido)
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
			
				returnValue = new TList<GPOrdenProduccion>(dataRepository.GPOrdenProduccionProvider.GetByIdSysPedido(transactionManager, _idSysPedido));
				
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}

		#endregion Custom - "By" methods

		#region Base methods 

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="key"> The unique identifier of the row to retrieve. </param>
		/// <returns> An instance of the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> class. </returns>
		public override GPOrdenProduccion Get(GPOrdenProduccionKey key)
		{
			// Only IdOP from the key is used, because it is the sole primary-key column.
			return GetByIdOP(key.IdOP);
		}
				
		#region GetByIdOP

		/// <summary>
		///	Gets rows from the datasource based on the PK_GPOrdenProduccion index.
		/// </summary>
		/// <param name="_idOP"> A <c>System.Int64</c> instance. </param>
		/// <returns> An instance of the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> class.</returns>
		public virtual GPOrdenProduccion GetByIdOP(System.Int64 _idOP)
		{
			GPOrdenProduccion returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				// Returns null when no row has this IdOP, as well as when a failure is swallowed.
				returnValue = dataRepository.GPOrdenProduccionProvider.GetByIdOP(transactionManager, _idOP);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion GetByIdOP

		#region Get

		///<summary>
		/// Gets rows from the datasource.
		///</summary>
		/// <returns> A list of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instances.</returns>
		public System.Collections.IList Get()
		{
			return GetAll();
		}

		#endregion Get

		#region Add

		///<summary>
		/// Creates a new unsaved instance.
		///</summary>
		///<returns>Instantiates a new unsaved <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</returns>
		public virtual object Add()
		{
			// Returns an unsaved instance. It reaches the data source only through Save or
			// SaveEntity.
			return AppService.Create<GPOrdenProduccion>();
		}

		///<summary>
		/// Saves an entity in the datasource.
		///</summary>
		///<param name="entity">The entity instance implementing the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion" />.</param>
		///<remarks>
		///<para>
		///	You can use this method instead of the <see cref="Obvobex.Altrix.Services.GPOrdenProduccionServiceBase.Update(Obvobex.Altrix.Model.GPOrdenProduccion)"/>
		///	and the <see cref="Obvobex.Altrix.Services.GPOrdenProduccionServiceBase.Insert(Obvobex.Altrix.Model.GPOrdenProduccion)"/> method. 
		///	The Save method will based on the IsNew property on the object to insert or update an entity in the datasource.
		///	</para>
		///</remarks>
		public void SaveEntity(object entity)
		{
			// The cast throws InvalidCastException for any other type. A null entity passes the
			// cast and is handed to Save.
			this.Save((GPOrdenProduccion)entity);	
		}

		///<summary>
		/// Deletes an entity in the datasource.
		///</summary>
		///<param name="entity">The entity instance implementing the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion" />.</param>
		public bool DeleteEntity(object entity)
		{
			// The cast throws for any other type. The entity Delete overload is used, so a sync
			// notification is sent.
			return this.Delete((GPOrdenProduccion)entity);
		}
		
		/// <summary>
		/// Cancels any change in the object.
		/// </summary>
		/// <param name="entity">The entity instance implementing the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion" />.</param>	
		public virtual void Cancel(object entity)
		{
			// Undoes pending changes on the instance and writes nothing to the data source.
			AppService.CancelInstance(entity);
		}

		#endregion Add

		#region IEntityServiceModel Members

		/// <summary>
		/// Gets rows from the datasource based on its primary key.
		///</summary>
		///<param name="key">A <see cref="System.object"/> instance that represents the primary key of a <see cref="Obvobex.Altrix.Model.GPOrdenProduccion" /> instance.</param>
		///<returns>An instance of the object that implements the <see cref="Obvobex.Altrix.Model.IEntityServiceModel"/> interface. </returns>
		///<remarks>
		///<para>This method is used by the ObjectDataSource with the primary key as a parameter.
		///For example:
		///<code>
		///&lt;asp:ObjectDataSource runat="server" ID="objds" SelectMethod="GetByPrimaryKey" TypeName="Obvobex.Altrix.Services.GPOrdenProduccionService" 
		///	DataObjectTypeName="Obvobex.Altrix.Model.GPOrdenProduccion"&gt;
		///	&lt;SelectParameters&gt;
		///		&lt;asp:QueryStringParameter QueryStringField="Id" Type="GPOrdenProduccionKey" /&gt;
		///	&lt;/SelectParameters&gt;	
		///&lt;/asp:ObjectDataSource&gt;
		///</code></para>
		/// </remarks>
		public object GetByPrimaryKey(object key)
		{
			// A null key yields null without touching the data source.
			if(key == null)
			{
				return null;
			}
			else if(key is long)
			{
				return GetByIdOP((long)key);
				
			}
			else
			{
				long value;
				// Keys whose text does not parse as a long, such as "abc" or a value beyond Int64
				// range, return null instead of throwing.
				if(long.TryParse(key.ToString(), out value))
				{
					return GetByIdOP(value);
				}
			}
			
			return null;
		}
		
		/// <summary>
		/// Search from the datasource based on a specified where clause.
		///</summary>
        /// <param name="whereClause">An expression in the format: <c>WHERE expression</c>.</param>
        /// <param name="orderBy">An expression in the format: <c>ORDER BY expression [ASC|DESC]</c>.</param>
		/// <returns>A list of objects that implements <see cref="Obvobex.Altrix.Model.IEntityServiceModel"/>.</returns>
		public IList Search(string whereClause, string orderBy)
		{
			// The caller's text becomes the filter expression unchanged, and orderBy is forwarded
			// as given.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = whereClause;
			return this.Find(parameters, orderBy);
		}
		
		/// <summary>
		/// Gets the type of the current instance.
		///</summary>
		///<returns>A <see cref="System.Type"/> instance.</returns>
		public Type GetEntityType()
		{
			// Lets generic callers of IEntityServiceModel learn which entity type this service
			// handles.
			return typeof(GPOrdenProduccion);
		}
		
		#endregion IEntityServiceModel Members
		
		#region FindAll

		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		/// <returns>List of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instances.</returns>
		public override TList<GPOrdenProduccion> GetAll()
		{
			TList<GPOrdenProduccion> returnValue = null;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

				// The TList comes straight from the provider, without the wrapping used by the
				// indexed lookups.
				returnValue = dataRepository.GPOrdenProduccionProvider.GetAll(transactionManager);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
			
			return returnValue;
		}
		
		#endregion FindAll

		#region Find

		///<summary>
		/// Gets rows from the datasource based on a <c>WHERE</c> clause.
		///</summary>
		/// <param name="whereClause"> The <c>WHERE</c> clause released for this filter.</param>
		/// <returns>List of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		///<remarks>
		///	Use this method if you want to find a set of row(s) if a column is defined. For example: <c>EmployeeID = 5</c>
		///</remarks> 
		public virtual TList<GPOrdenProduccion> Find(string whereClause)
		{
			// The "as" cast yields null both when Search returns null and when its list is not a
			// TList of this entity.
			return Search(whereClause, null) as TList<GPOrdenProduccion>;
		}

		///<summary>
		/// Gets rows from the datasource based on a <c>WHERE</c> clause.
		///</summary>
		/// <param name="parameters"> A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> reference.</param>
		/// <returns>List of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		///<remarks>
		///	Use this method if you want to find a set of row(s) if a column is defined. For example: <c>EmployeeID = 5</c>
		///</remarks> 
		public virtual TList<GPOrdenProduccion> Find(IFilterParameterCollection parameters)
		{			
			return this.Find(parameters, null);			
		}

		///<summary>
		/// Gets rows from the datasource based on a <c>WHERE</c> clause.
		///</summary>
		/// <param name="parameters"> A <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> reference.</param>
		/// <param name="orderBy"> An expression in the format:<para><c>ORDER BY &lt;orderExpression&gt; [sortOrder]</c></para></param>
		/// <returns>List of <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instances.</returns>
		///<remarks>
		///	Use this method if you want to find a set of row(s) if a column is defined. For example: <c>EmployeeID = 5</c>
		///</remarks>
		public virtual TList<GPOrdenProduccion> Find(IFilterParameterCollection parameters, string orderBy)
		{
			TransactionManager transactionManager = null;
			TList<GPOrdenProduccion> returnValue;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);

				// The parameters and orderBy are passed to the provider as given, with no checks
				// in this layer.
				returnValue = dataRepository.GPOrdenProduccionProvider.Find(transactionManager, parameters, orderBy);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}

				// Assigning null is required here because returnValue has no initializer, and the
				// compiler needs it definitely assigned when a swallowed exception reaches the
				// return.
				returnValue = null;
			}

			return returnValue;
		}

		#endregion Find
		
		#region insert

		///<summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance in the datasource.
		///</summary>
		///<remarks>
		///	The <c>IdOP</c> property must be set in the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.
		///</remarks>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>true if the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance is inserted; Otherwise, false.</returns> 
		public override bool Insert(GPOrdenProduccion entity)
		{
			Boolean isEntityInserted = false;
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				isEntityInserted = dataRepository.GPOrdenProduccionProvider.Insert(transactionManager, entity);
				
				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(entity, "Insert");
                }
                
				// This commits only when this call opened the transaction. When a caller already
				// has one in progress, the caller decides whether to commit it, so this insert and
				// its sync call become part of the caller's unit of work.
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch (Exception ex)
			{
				// Rollback runs before the exception policy is consulted, so the transaction is
				// undone even when the policy later swallows the exception.
				HandleTransactionRollback(transactionManager);
				// The policy decides whether the exception propagates. When HandleException
				// returns false, the exception is swallowed and the method falls through to return
				// its default value (false here, null for the lookups). A false or null result can
				// therefore mean either a failure or "nothing found/changed".
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return isEntityInserted;
		}

		///<summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance in the datasource.
		///</summary>
		///<remarks>
		///	The <c>IdOP</c> property must be set in the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.
		///</remarks>
		///<param name="entityCollection">A list of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>A list of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</returns>
		public virtual TList<GPOrdenProduccion> Insert(TList<GPOrdenProduccion> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

	            // The entities are copied into a plain EntityBase list because Sync is called with
	            // a list of EntityBase rather than the typed TList. The copy is taken before the
	            // provider call, so it holds the same entity references the provider acts on.
	            var createList = new System.Collections.Generic.List<EntityBase>();
	            foreach(EntityBase gPOrdenProduccion in entityCollection )
	            {
	                createList.Add(gPOrdenProduccion);
                }
                
				// The provider's result is not captured. The method returns the collection it was
				// given, so callers should inspect the entities themselves instead of relying on
				// the return value to signal success.
				dataRepository.GPOrdenProduccionProvider.Insert(transactionManager, entityCollection);
				
                // get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(createList, "Insert");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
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
		
		#endregion insert

		#region Update

		///<summary>
		///	Updates an existing <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance in the datasource.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>true if the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance is updated; Otherwise, false.</returns> 
		public override bool Update(GPOrdenProduccion entity)
		{
			Boolean isEntityUpdated = false;
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// The update result is kept before Sync runs, so the caller gets the provider's
				// answer unless an exception intervenes.
				isEntityUpdated = dataRepository.GPOrdenProduccionProvider.Update(transactionManager, entity);
				
				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(entity, "Update");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return isEntityUpdated;
		}
		
		///<summary>
		///	Updates an existing collection of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instances in the datasource.
		///</summary>
		///<param name="entityCollection">A <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instance.</returns>
		public virtual TList<GPOrdenProduccion> Update(TList<GPOrdenProduccion> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

	            // The same EntityBase copy as in the collection insert is made here, taken before
	            // the provider update runs.
	            var updateList = new System.Collections.Generic.List<EntityBase>();
	            foreach(EntityBase gPOrdenProduccion in entityCollection )
	            {
	                updateList.Add(gPOrdenProduccion);
                }

                dataRepository.GPOrdenProduccionProvider.Update(transactionManager, entityCollection);
                
				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(updateList, "Update");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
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

		#endregion Update
		
		#region Save

		///<summary>
		///	Saves the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance in the datasource.
		///</summary>
		///<remarks>
		///	This method will detect if the entity already exists in the datasource or not prior to actually performing the insert or update.
		///</remarks>
		///<param name="entity"> the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</returns>
		public override GPOrdenProduccion Save(GPOrdenProduccion entity)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// Save picks insert or update in the provider, yet the notification below is
				// always tagged "Update". Sync consumers therefore see the same label for new and
				// existing rows on this path.
				dataRepository.GPOrdenProduccionProvider.Save(transactionManager, entity);
					
				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(entity, "Update");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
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
		///	Saves the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance in the datasource.
		///</summary>
		///<remarks>
		///	This method will detect if the entity already exists in the datasource or not prior to actually performing the insert or update.
		///</remarks>
		///<param name="entityCollection">A collection of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>A collection of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</returns>
		public virtual TList<GPOrdenProduccion> Save(TList<GPOrdenProduccion> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// The copy is taken before the provider save, as in the collection insert and
				// update.
				var updateList = new System.Collections.Generic.List<EntityBase>();
	            foreach(EntityBase gPOrdenProduccion in entityCollection)
	            {
	                updateList.Add(gPOrdenProduccion);
                }

                dataRepository.GPOrdenProduccionProvider.Save(transactionManager, entityCollection);
                
				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(updateList, "Update");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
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

		#endregion Save

		#region Delete

		///<summary>	
		///	Deletes a <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance from the datasource.
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>true if the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance is deleted; Otherwise, false.</returns>
		public override bool Delete(GPOrdenProduccion entity)
		{
			Boolean isEntityDeleted = false;
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
						
			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);
					
				// Sync is told "Delete" even when the provider reports that no row was removed.
				isEntityDeleted = dataRepository.GPOrdenProduccionProvider.Delete(transactionManager, entity);

				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(entity, "Delete");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return isEntityDeleted;
		}

		///<summary>
		///	Deletes a list of <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instances from the datasource.
		///</summary>
		///<param name="entityCollection">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<returns>A <see cref="Obvobex.Altrix.Model.TList&lt;GPOrdenProduccion&gt;"/> instance.</returns> 
		public virtual TList<GPOrdenProduccion> Delete(TList<GPOrdenProduccion> entityCollection)
		{
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// The copy is taken before the provider deletes the rows, so Sync still receives
				// references to every entity in the collection after the delete runs.
				var deleteList = new System.Collections.Generic.List<EntityBase>();
	            foreach(EntityBase gPOrdenProduccion in entityCollection)
	            {
	                deleteList.Add(gPOrdenProduccion);
                }
                
			    dataRepository.GPOrdenProduccionProvider.Delete(transactionManager, entityCollection);
                
				// get the Sync Service.
                var syncService = AltrixApp.Services.Get<ISyncService>();

                if (syncService != null)
                {
                    syncService.Sync(deleteList, "Delete");
                }
                
				HandleTransactionCommit(transactionManager, isCreatedTransaction);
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
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(GPOrdenProduccionKey key)
		{
			// Forwards to the Int64 overload, so this path also skips the sync notification.
			return Delete(key.IdOP);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOP">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public virtual bool Delete(System.Int64 _idOP)
		{
			// Deleting by key sends no sync notification. Only the entity and collection overloads
			// of Delete notify the sync service.
			Boolean returnValue = false;
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;

			try
			{
				SqlNetTiersProvider dataRepository;
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// Only the key is passed to the provider. No entity is loaded or supplied here.
				returnValue = dataRepository.GPOrdenProduccionProvider.Delete(transactionManager, _idOP);				

				HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch (Exception e)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(e, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		}

		#endregion Delete
				
		#endregion Base methods 
		
				
		#region DeepLoad Methods

		#region DeepLoadByIdOP

		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="_idOP"></param>
		///<param name="deep">Indicates whether loads entity child.</param>
		///<param name="deepLoadType">Type of the deep load.</param>
		///<param name="childTypes">Type of the child.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</returns> 
		public virtual GPOrdenProduccion DeepLoadByIdOP(System.Int64 _idOP, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			// The value read here is not used below. The lookup and the deep load each set up
			// their own transaction handling.
			bool isCreatedTransaction = ConnectionScope.Current.HasTransaction;
			GPOrdenProduccion returnValue = GetByIdOP(_idOP);
			// When no order has that IdOP, null is returned and no deep load is attempted.
			if(returnValue != null)
			{        
				DeepLoad(returnValue, deep, deepLoadType, childTypes);
			}
			
			return returnValue;
		}
		
		#endregion DeepLoadByIdOP

		#region DeepLoad

		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="entity">The  instance.</param>
		public virtual void DeepLoad(GPOrdenProduccion entity)
		{
			// Defaults to a non-recursive load (deep = false) that includes children, with no
			// restriction to particular child types.
			this.DeepLoad(entity, false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="entity">The  instance.</param>
		///<param name="deep">Indicates whether loads entity child.</param>
		public virtual void DeepLoad(GPOrdenProduccion entity, bool deep)
		{
			this.DeepLoad(entity, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="entity">The  instance.</param>
		///<param name="deep">Indicates whether loads entity child.</param>
		///<param name="deepLoadType">Type of the deep load.</param>
		///<param name="childTypes">Type of the child.</param>
	    public virtual void DeepLoad(GPOrdenProduccion entity, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;		
			SqlNetTiersProvider dataRepository = null;

			try
			{
				// Reads use the setup overload without the created-transaction flag and never
				// commit. They only roll back when they fail.
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				dataRepository.GPOrdenProduccionProvider.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="entityCollection">The TList&lt;GPOrdenProduccion&gt; instance.</param>
		public virtual void DeepLoad(TList<GPOrdenProduccion> entityCollection)
		{
			// Same defaults as the single-entity overload: not recursive, children included, no
			// type filter.
			this.DeepLoad(entityCollection,  false, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="entityCollection">The TList&lt;GPOrdenProduccion&gt; instance.</param>
		/// <param name="deep">Indicates whether loads entity child.</param>
		public virtual void DeepLoad(TList<GPOrdenProduccion> entityCollection, bool deep)
		{
			this.DeepLoad(entityCollection, deep, DeepLoadType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	Deep Loads the <see cref="IDeep"/> object.
		///</summary>
		///<param name="entityCollection">The TList&lt;GPOrdenProduccion&gt; instance.</param>
		///<param name="deep">Indicates whether loads entity child.</param>
		///<param name="deepLoadType">Type of the deep load.</param>
		///<param name="childTypes">Type of the child.</param>
		public override void DeepLoad(TList<GPOrdenProduccion> entityCollection, bool deep, DeepLoadType deepLoadType, params Type[] childTypes)
		{
			TransactionManager transactionManager = null;		
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out dataRepository);
				dataRepository.GPOrdenProduccionProvider.DeepLoad(transactionManager, entityCollection, deep, deepLoadType, childTypes);
			}
			catch(Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}
		}
		
		#endregion DeepLoad

		#region DeepSave

		///<summary>
		///	<para>Saves all object graph.</para>
		///</summary>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<remarks>If the primary key is not set then the method will <c>INSERT</c> the main entity and all sub-entities if the  and relationship entity satisfies <br />the following condition: <c>IsNew == true || _entityState == EntityState.Added</c>. Otherwise, an <c>UPDATE</c> operation is executed. In the case of many-to-many relationship, linking entity will be inserted <br />in the database also. </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(GPOrdenProduccion entity)
		{
			// Defaults to saving children, with no restriction to particular child types.
			return DeepSave(entity, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	<para>Saves all object graph.</para>
		///</summary>		
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<param name="deepSaveType">One of the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> enumeration.</param>
		///<param name="childTypes">The Child Types to save.</param>
		///<remarks>If the primary key is not set then the method will <c>INSERT</c> the main entity and all sub-entities if the  and relationship entity satisfies <br />the following condition: <c>IsNew == true || _entityState == EntityState.Added</c>. Otherwise, an <c>UPDATE</c> operation is executed. In the case of many-to-many relationship, linking entity will be inserted <br />in the database also. </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(GPOrdenProduccion entity, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			Boolean returnValue = false;
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// DeepSave sends no sync notification for the entity or its children. Only the
				// plain Insert, Update, Save and entity Delete methods do.
				returnValue = dataRepository.GPOrdenProduccionProvider.DeepSave(transactionManager, entity, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		}
		
		///<summary>
		///	<para>Saves all object graph.</para>
		///</summary>
		///<param name="entityCollection">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<remarks>If the primary key is not set then the method will <c>INSERT</c> the main entity and all sub-entities if the  and relationship entity satisfies <br />the following condition: <c>IsNew == true || _entityState == EntityState.Added</c>. Otherwise, an <c>UPDATE</c> operation is executed. In the case of many-to-many relationship, linking entity will be inserted <br />in the database also. </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public virtual bool DeepSave(TList<GPOrdenProduccion> entityCollection)
		{
			// Same defaults as the single-entity DeepSave.
			return DeepSave(entityCollection, DeepSaveType.IncludeChildren, System.Type.EmptyTypes);
		}
		
		///<summary>
		///	<para>Saves all object graph.</para>
		///</summary>
		///<param name="entityCollection">The <see cref="Obvobex.Altrix.Model.GPOrdenProduccion"/> instance.</param>
		///<param name="deepSaveType">One of the <see cref="Obvobex.Altrix.Data.DeepSaveType"/> enumeration.</param>
		///<param name="childTypes">The Child Types to save.</param>
		///<remarks>If the primary key is not set then the method will <c>INSERT</c> the main entity and all sub-entities if the  and relationship entity satisfies <br />the following condition: <c>IsNew == true || _entityState == EntityState.Added</c>. Otherwise, an <c>UPDATE</c> operation is executed. In the case of many-to-many relationship, linking entity will be inserted <br />in the database also. </remarks>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TList<GPOrdenProduccion> entityCollection, DeepSaveType deepSaveType, params System.Type[] childTypes)
		{
			Boolean returnValue = false;
			bool isCreatedTransaction = false;
			TransactionManager transactionManager = null;
			SqlNetTiersProvider dataRepository = null;

			try
			{
				transactionManager = HandleTransactionAndProviderSetup(transactionManager, out isCreatedTransaction, out dataRepository);

				// Commits only when this call created the transaction, as with the other writes.
				returnValue = dataRepository.GPOrdenProduccionProvider.DeepSave(transactionManager, entityCollection, deepSaveType, childTypes);

				HandleTransactionCommit(transactionManager, isCreatedTransaction);
			}
			catch (Exception ex)
			{
				HandleTransactionRollback(transactionManager);
				if (DomainUtil.HandleException(ex, layerExceptionPolicy))
				{
					throw;
				}
			}

			return returnValue;
		}
		
		#endregion
		
		#endregion
	}
}
#pragma warning restore 1591
