/*
 * Lazily creates and caches one data-access provider per entity kind for this SqlNetTiersProvider,
 * each built from _connectionString the first time its property is read. Every property follows
 * the same double-checked pattern: an unlocked null test on its innerSql field, then a lock on the
 * shared syncRoot and a second null test before constructing, so later reads return the stored
 * object without locking. Each Sql-prefixed property forwards to its unprefixed twin, so both
 * names hand back the same instance. No provider is built until someone asks for it, and this file
 * never replaces or clears one once it is stored.
 */
#region

using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data
{
	///<summary>
	/// The SqlNetTiersProvider class.
	///</summary>
	public sealed partial class SqlNetTiersProvider
	{
		#region Properties of SqlNetTiersProvider

		#region CobroProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.CobroProviderBase instance.
		/// </summary>
		public CobroProviderBase CobroProvider
		{
			// Before the first read innerSqlCobroProvider is null; after it, the field holds the
			// instance for the life of this SqlNetTiersProvider and this getter never reaches the
			// constructor again.
			get
			{
				// The unlocked test is the fast path: once the provider exists, readers skip the
				// lock and go straight to the return.
				if (innerSqlCobroProvider == null)
				{
					// syncRoot is one lock shared by every provider property here, so while one
					// thread builds this provider, a thread building any other provider in this
					// file waits as well.
					lock (syncRoot)
					{
						// Second test inside the lock: if threads A and B both saw null above, A
						// enters first and constructs, then B finds the field set and skips
						// construction, so only one CobroProviderBase is created.
						if (innerSqlCobroProvider == null)
							innerSqlCobroProvider = new CobroProviderBase(_connectionString);
					}
				}
				// If the constructor throws, the field stays null, the lock is released as the
				// exception leaves the lock block, and the next read tries construction again.
				return innerSqlCobroProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.CobroProviderBase
		/// </summary>
		public CobroProviderBase SqlCobroProvider
		{
			// Forwards to CobroProvider, so reading either property first creates the provider,
			// and both then return the same reference.
			get {return CobroProvider;}
		}
		#endregion
		#region ComandoProgramadoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComandoProgramadoProviderBase instance.
		/// </summary>
		public ComandoProgramadoProviderBase ComandoProgramadoProvider
		{
			// Same lazy pattern, keyed on innerSqlComandoProgramadoProvider; the constructor
			// receives whatever _connectionString holds at the moment of the first read, and later
			// reads keep returning that instance.
			get
			{
				if (innerSqlComandoProgramadoProvider == null)
				{
					lock (syncRoot)
					{
						// Without this re-check, two threads that both passed the outer test would
						// each construct a ComandoProgramadoProviderBase, and the later assignment
						// would overwrite the earlier one.
						if (innerSqlComandoProgramadoProvider == null)
							innerSqlComandoProgramadoProvider = new ComandoProgramadoProviderBase(_connectionString);
					}
				}
				return innerSqlComandoProgramadoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComandoProgramadoProviderBase
		/// </summary>
		public ComandoProgramadoProviderBase SqlComandoProgramadoProvider
		{
			// Holds no logic of its own; any change to how the provider is created belongs in
			// ComandoProgramadoProvider.
			get {return ComandoProgramadoProvider;}
		}
		#endregion
		#region CommandLinkProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.CommandLinkProviderBase instance.
		/// </summary>
		public CommandLinkProviderBase CommandLinkProvider
		{
			// The first read constructs CommandLinkProviderBase from _connectionString and stores
			// it; every later read returns that stored reference.
			get
			{
				if (innerSqlCommandLinkProvider == null)
				{
					// The lock is taken only while the field is still null, so its cost is paid
					// during first-use races, not on every read.
					lock (syncRoot)
					{
						if (innerSqlCommandLinkProvider == null)
							innerSqlCommandLinkProvider = new CommandLinkProviderBase(_connectionString);
					}
				}
				return innerSqlCommandLinkProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.CommandLinkProviderBase
		/// </summary>
		public CommandLinkProviderBase SqlCommandLinkProvider
		{
			// Because this returns the CommandLinkProvider instance, comparing the two properties
			// by reference gives equal results.
			get {return CommandLinkProvider;}
		}
		#endregion
		#region ComisionistaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComisionistaProviderBase instance.
		/// </summary>
		public ComisionistaProviderBase ComisionistaProvider
		{
			// Each read ends one of three ways: the field is already set and is returned at once;
			// it is null and the lock is free, so this thread constructs and stores; or it is null
			// while another thread holds the lock, so this one waits and then finds it set.
			get
			{
				if (innerSqlComisionistaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlComisionistaProvider == null)
							innerSqlComisionistaProvider = new ComisionistaProviderBase(_connectionString);
					}
				}
				// Always returns a non-null reference once reached; a failing constructor ends the
				// call with an exception instead of a return.
				return innerSqlComisionistaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComisionistaProviderBase
		/// </summary>
		public ComisionistaProviderBase SqlComisionistaProvider
		{
			get {return ComisionistaProvider;}
		}
		#endregion
		#region ComentariosProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComentariosProviderBase instance.
		/// </summary>
		public ComentariosProviderBase ComentariosProvider
		{
			// Creation happens on demand, so the cost of constructing ComentariosProviderBase
			// falls on whichever caller reads this property first.
			get
			{
				if (innerSqlComentariosProvider == null)
				{
					lock (syncRoot)
					{
						// Example: ten threads read at once on first use; several may pass the
						// outer test, but they enter the lock one at a time, the first constructs,
						// and the rest find the field set here.
						if (innerSqlComentariosProvider == null)
							innerSqlComentariosProvider = new ComentariosProviderBase(_connectionString);
					}
				}
				// The assignment happens inside the lock, so a thread that enters the lock
				// afterwards sees the stored instance at the inner test.
				return innerSqlComentariosProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComentariosProviderBase
		/// </summary>
		public ComentariosProviderBase SqlComentariosProvider
		{
			get {return ComentariosProvider;}
		}
		#endregion
		#region ComentarioDiscusionProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComentarioDiscusionProviderBase instance.
		/// </summary>
		public ComentarioDiscusionProviderBase ComentarioDiscusionProvider
		{
			// Creating this provider has no effect on the others; each innerSql field is filled
			// only by its own property, in whatever order callers touch them.
			get
			{
				if (innerSqlComentarioDiscusionProvider == null)
				{
					lock (syncRoot)
					{
						// The inner check guards against a thread that waited on syncRoot while
						// another thread was already building ComentarioDiscusionProviderBase.
						if (innerSqlComentarioDiscusionProvider == null)
							innerSqlComentarioDiscusionProvider = new ComentarioDiscusionProviderBase(_connectionString);
					}
				}
				return innerSqlComentarioDiscusionProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ComentarioDiscusionProviderBase
		/// </summary>
		public ComentarioDiscusionProviderBase SqlComentarioDiscusionProvider
		{
			// Reads through ComentarioDiscusionProvider, so the first-use construction can be
			// triggered from either name.
			get {return ComentarioDiscusionProvider;}
		}
		#endregion
		#region GPConductorProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.GPConductorProviderBase instance.
		/// </summary>
		public GPConductorProviderBase GPConductorProvider
		{
			// Lazy, double-checked creation of GPConductorProviderBase; the instance lives as long
			// as this SqlNetTiersProvider, since nothing here resets the field.
			get
			{
				if (innerSqlGPConductorProvider == null)
				{
					// Waiting on syncRoot here can be caused by a thread constructing a completely
					// different provider, because all properties share that single lock.
					lock (syncRoot)
					{
						if (innerSqlGPConductorProvider == null)
							innerSqlGPConductorProvider = new GPConductorProviderBase(_connectionString);
					}
				}
				return innerSqlGPConductorProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.GPConductorProviderBase
		/// </summary>
		public GPConductorProviderBase SqlGPConductorProvider
		{
			// Same object as GPConductorProvider.
			get {return GPConductorProvider;}
		}
		#endregion
		#region GPConfiguracionProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.GPConfiguracionProviderBase instance.
		/// </summary>
		public GPConfiguracionProviderBase GPConfiguracionProvider
		{
			// The only input to construction is _connectionString; the provider is created once
			// and reused for every later read.
			get
			{
				if (innerSqlGPConfiguracionProvider == null)
				{
					lock (syncRoot)
					{
						// Only the thread that finds the field still null while holding the lock
						// runs the constructor.
						if (innerSqlGPConfiguracionProvider == null)
							innerSqlGPConfiguracionProvider = new GPConfiguracionProviderBase(_connectionString);
					}
				}
				return innerSqlGPConfiguracionProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.GPConfiguracionProviderBase
		/// </summary>
		public GPConfiguracionProviderBase SqlGPConfiguracionProvider
		{
			// Forwards to GPConfiguracionProvider, which does the creation.
			get {return GPConfiguracionProvider;}
		}
		#endregion
		#region GPDetalleBatchProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.GPDetalleBatchProviderBase instance.
		/// </summary>
		public GPDetalleBatchProviderBase GPDetalleBatchProvider
		{
			// First read builds GPDetalleBatchProviderBase; concurrent first reads are serialised
			// by syncRoot and still yield one instance.
			get
			{
				if (innerSqlGPDetalleBatchProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlGPDetalleBatchProvider == null)
							innerSqlGPDetalleBatchProvider = new GPDetalleBatchProviderBase(_connectionString);
					}
				}
				// Returns the cached provider, whether this call created it or an earlier one did.
				return innerSqlGPDetalleBatchProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.GPDetalleBatchProviderBase
		/// </summary>
		public GPDetalleBatchProviderBase SqlGPDetalleBatchProvider
		{
			// Alias for GPDetalleBatchProvider, sharing its instance.
			get {return GPDetalleBatchProvider;}
		}
		#endregion
		#region LineaFormulaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaFormulaProviderBase instance.
		/// </summary>
		public LineaFormulaProviderBase LineaFormulaProvider
		{
			// Reads after creation pay only a null comparison and a field read.
			get
			{
				if (innerSqlLineaFormulaProvider == null)
				{
					lock (syncRoot)
					{
						// A null result here means no earlier thread finished construction,
						// including the case where an earlier attempt threw, so construction is
						// attempted now.
						if (innerSqlLineaFormulaProvider == null)
							innerSqlLineaFormulaProvider = new LineaFormulaProviderBase(_connectionString);
					}
				}
				return innerSqlLineaFormulaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaFormulaProviderBase
		/// </summary>
		public LineaFormulaProviderBase SqlLineaFormulaProvider
		{
			// Returns the LineaFormulaProvider instance.
			get {return LineaFormulaProvider;}
		}
		#endregion
		#region LineaEstimacionProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEstimacionProviderBase instance.
		/// </summary>
		public LineaEstimacionProviderBase LineaEstimacionProvider
		{
			// Lazily creates LineaEstimacionProviderBase on first read and caches it in
			// innerSqlLineaEstimacionProvider.
			get
			{
				if (innerSqlLineaEstimacionProvider == null)
				{
					lock (syncRoot)
					{
						// Prevents a second construction when another thread stored the provider
						// between this thread's outer test and its entry into the lock.
						if (innerSqlLineaEstimacionProvider == null)
							innerSqlLineaEstimacionProvider = new LineaEstimacionProviderBase(_connectionString);
					}
				}
				return innerSqlLineaEstimacionProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEstimacionProviderBase
		/// </summary>
		public LineaEstimacionProviderBase SqlLineaEstimacionProvider
		{
			// Forwards to LineaEstimacionProvider.
			get {return LineaEstimacionProvider;}
		}
		#endregion
		#region LineaEPIProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEPIProviderBase instance.
		/// </summary>
		public LineaEPIProviderBase LineaEPIProvider
		{
			// Repeats the double-checked pattern for LineaEPIProviderBase; the outer test keeps
			// the shared lock off the common path.
			get
			{
				if (innerSqlLineaEPIProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaEPIProvider == null)
							innerSqlLineaEPIProvider = new LineaEPIProviderBase(_connectionString);
					}
				}
				// The same reference comes back on every call after the first successful
				// construction.
				return innerSqlLineaEPIProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEPIProviderBase
		/// </summary>
		public LineaEPIProviderBase SqlLineaEPIProvider
		{
			// Alias for LineaEPIProvider.
			get {return LineaEPIProvider;}
		}
		#endregion
		#region LineaEmpleadoParteOFProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEmpleadoParteOFProviderBase instance.
		/// </summary>
		public LineaEmpleadoParteOFProviderBase LineaEmpleadoParteOFProvider
		{
			// The provider is created from _connectionString only when this property, or its Sql
			// alias, is first read.
			get
			{
				if (innerSqlLineaEmpleadoParteOFProvider == null)
				{
					lock (syncRoot)
					{
						// Two threads racing on first use still end with one
						// LineaEmpleadoParteOFProviderBase, because the second finds the field
						// already set here.
						if (innerSqlLineaEmpleadoParteOFProvider == null)
							innerSqlLineaEmpleadoParteOFProvider = new LineaEmpleadoParteOFProviderBase(_connectionString);
					}
				}
				return innerSqlLineaEmpleadoParteOFProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEmpleadoParteOFProviderBase
		/// </summary>
		public LineaEmpleadoParteOFProviderBase SqlLineaEmpleadoParteOFProvider
		{
			// Same instance as LineaEmpleadoParteOFProvider.
			get {return LineaEmpleadoParteOFProvider;}
		}
		#endregion
		#region LineaGrupoCampoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaGrupoCampoProviderBase instance.
		/// </summary>
		public LineaGrupoCampoProviderBase LineaGrupoCampoProvider
		{
			// On-demand construction of LineaGrupoCampoProviderBase, cached for all later reads.
			get
			{
				if (innerSqlLineaGrupoCampoProvider == null)
				{
					// Holding syncRoot keeps the test-and-assign sequence below atomic with
					// respect to every other provider property in this file.
					lock (syncRoot)
					{
						if (innerSqlLineaGrupoCampoProvider == null)
							innerSqlLineaGrupoCampoProvider = new LineaGrupoCampoProviderBase(_connectionString);
					}
				}
				return innerSqlLineaGrupoCampoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaGrupoCampoProviderBase
		/// </summary>
		public LineaGrupoCampoProviderBase SqlLineaGrupoCampoProvider
		{
			// Forwards to LineaGrupoCampoProvider.
			get {return LineaGrupoCampoProvider;}
		}
		#endregion
		#region LineaGrupoPaisProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaGrupoPaisProviderBase instance.
		/// </summary>
		public LineaGrupoPaisProviderBase LineaGrupoPaisProvider
		{
			// Once innerSqlLineaGrupoPaisProvider is set, this getter never takes the lock again.
			get
			{
				if (innerSqlLineaGrupoPaisProvider == null)
				{
					lock (syncRoot)
					{
						// Construction runs at most once per successful attempt; a throw leaves
						// the field null so a later read can retry.
						if (innerSqlLineaGrupoPaisProvider == null)
							innerSqlLineaGrupoPaisProvider = new LineaGrupoPaisProviderBase(_connectionString);
					}
				}
				return innerSqlLineaGrupoPaisProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaGrupoPaisProviderBase
		/// </summary>
		public LineaGrupoPaisProviderBase SqlLineaGrupoPaisProvider
		{
			// Alias for LineaGrupoPaisProvider.
			get {return LineaGrupoPaisProvider;}
		}
		#endregion
		#region LineaIndiceProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaIndiceProviderBase instance.
		/// </summary>
		public LineaIndiceProviderBase LineaIndiceProvider
		{
			// Lazily builds LineaIndiceProviderBase the first time it is requested and then
			// returns the cached object.
			get
			{
				if (innerSqlLineaIndiceProvider == null)
				{
					lock (syncRoot)
					{
						// Re-tested under the lock, since the unlocked read above may already be
						// out of date by the time the lock is acquired.
						if (innerSqlLineaIndiceProvider == null)
							innerSqlLineaIndiceProvider = new LineaIndiceProviderBase(_connectionString);
					}
				}
				return innerSqlLineaIndiceProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaIndiceProviderBase
		/// </summary>
		public LineaIndiceProviderBase SqlLineaIndiceProvider
		{
			// Returns the LineaIndiceProvider instance.
			get {return LineaIndiceProvider;}
		}
		#endregion
		#region LineaIncidenciaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaIncidenciaProviderBase instance.
		/// </summary>
		public LineaIncidenciaProviderBase LineaIncidenciaProvider
		{
			// Each LineaIncidenciaProviderBase read goes through the same two null tests; only the
			// first successful pass constructs.
			get
			{
				if (innerSqlLineaIncidenciaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaIncidenciaProvider == null)
							innerSqlLineaIncidenciaProvider = new LineaIncidenciaProviderBase(_connectionString);
					}
				}
				// Callers may hold on to this reference, since the field is never reassigned after
				// it becomes non-null.
				return innerSqlLineaIncidenciaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaIncidenciaProviderBase
		/// </summary>
		public LineaIncidenciaProviderBase SqlLineaIncidenciaProvider
		{
			// Forwards to LineaIncidenciaProvider.
			get {return LineaIncidenciaProvider;}
		}
		#endregion
		#region LineaHistoricoEmpleadoContratoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaHistoricoEmpleadoContratoProviderBase instance.
		/// </summary>
		public LineaHistoricoEmpleadoContratoProviderBase LineaHistoricoEmpleadoContratoProvider
		{
			// First access constructs LineaHistoricoEmpleadoContratoProviderBase from
			// _connectionString; later accesses reuse it.
			get
			{
				if (innerSqlLineaHistoricoEmpleadoContratoProvider == null)
				{
					lock (syncRoot)
					{
						// Ensures a thread that queued on syncRoot behind the constructing thread
						// does not build a second instance.
						if (innerSqlLineaHistoricoEmpleadoContratoProvider == null)
							innerSqlLineaHistoricoEmpleadoContratoProvider = new LineaHistoricoEmpleadoContratoProviderBase(_connectionString);
					}
				}
				return innerSqlLineaHistoricoEmpleadoContratoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaHistoricoEmpleadoContratoProviderBase
		/// </summary>
		public LineaHistoricoEmpleadoContratoProviderBase SqlLineaHistoricoEmpleadoContratoProvider
		{
			// Alias sharing the LineaHistoricoEmpleadoContratoProvider instance.
			get {return LineaHistoricoEmpleadoContratoProvider;}
		}
		#endregion
		#region LineaGrupoPropiedadesProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaGrupoPropiedadesProviderBase instance.
		/// </summary>
		public LineaGrupoPropiedadesProviderBase LineaGrupoPropiedadesProvider
		{
			// Same lazy, locked creation for LineaGrupoPropiedadesProviderBase.
			get
			{
				if (innerSqlLineaGrupoPropiedadesProvider == null)
				{
					lock (syncRoot)
					{
						// Only reached while holding syncRoot, so no other provider in this file
						// can be mid-construction at the same time.
						if (innerSqlLineaGrupoPropiedadesProvider == null)
							innerSqlLineaGrupoPropiedadesProvider = new LineaGrupoPropiedadesProviderBase(_connectionString);
					}
				}
				return innerSqlLineaGrupoPropiedadesProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaGrupoPropiedadesProviderBase
		/// </summary>
		public LineaGrupoPropiedadesProviderBase SqlLineaGrupoPropiedadesProvider
		{
			// Forwards to LineaGrupoPropiedadesProvider.
			get {return LineaGrupoPropiedadesProvider;}
		}
		#endregion
		#region LineaEmpleadoOFProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEmpleadoOFProviderBase instance.
		/// </summary>
		public LineaEmpleadoOFProviderBase LineaEmpleadoOFProvider
		{
			// Returns the cached LineaEmpleadoOFProviderBase, constructing it on the first read.
			get
			{
				if (innerSqlLineaEmpleadoOFProvider == null)
				{
					lock (syncRoot)
					{
						// The second null test is what keeps creation to a single instance under
						// concurrent first reads.
						if (innerSqlLineaEmpleadoOFProvider == null)
							innerSqlLineaEmpleadoOFProvider = new LineaEmpleadoOFProviderBase(_connectionString);
					}
				}
				return innerSqlLineaEmpleadoOFProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaEmpleadoOFProviderBase
		/// </summary>
		public LineaEmpleadoOFProviderBase SqlLineaEmpleadoOFProvider
		{
			// Same object as LineaEmpleadoOFProvider.
			get {return LineaEmpleadoOFProvider;}
		}
		#endregion
		#region LineaDUAProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaDUAProviderBase instance.
		/// </summary>
		public LineaDUAProviderBase LineaDUAProvider
		{
			// Lazy creation keyed on innerSqlLineaDUAProvider; nothing is built until a caller
			// asks.
			get
			{
				if (innerSqlLineaDUAProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaDUAProvider == null)
							innerSqlLineaDUAProvider = new LineaDUAProviderBase(_connectionString);
					}
				}
				// Returns the instance stored either by this call or by an earlier one.
				return innerSqlLineaDUAProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaDUAProviderBase
		/// </summary>
		public LineaDUAProviderBase SqlLineaDUAProvider
		{
			// Alias for LineaDUAProvider.
			get {return LineaDUAProvider;}
		}
		#endregion
		#region LineaDesarrolloEmpleadoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaDesarrolloEmpleadoProviderBase instance.
		/// </summary>
		public LineaDesarrolloEmpleadoProviderBase LineaDesarrolloEmpleadoProvider
		{
			// Double-checked creation of LineaDesarrolloEmpleadoProviderBase from
			// _connectionString.
			get
			{
				if (innerSqlLineaDesarrolloEmpleadoProvider == null)
				{
					lock (syncRoot)
					{
						// A waiting thread that finds the field already set skips construction and
						// falls through to the return.
						if (innerSqlLineaDesarrolloEmpleadoProvider == null)
							innerSqlLineaDesarrolloEmpleadoProvider = new LineaDesarrolloEmpleadoProviderBase(_connectionString);
					}
				}
				return innerSqlLineaDesarrolloEmpleadoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaDesarrolloEmpleadoProviderBase
		/// </summary>
		public LineaDesarrolloEmpleadoProviderBase SqlLineaDesarrolloEmpleadoProvider
		{
			// Forwards to LineaDesarrolloEmpleadoProvider.
			get {return LineaDesarrolloEmpleadoProvider;}
		}
		#endregion
		#region LineaAlbaranCompraProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAlbaranCompraProviderBase instance.
		/// </summary>
		public LineaAlbaranCompraProviderBase LineaAlbaranCompraProvider
		{
			// Lazily builds LineaAlbaranCompraProviderBase; this is independent of the header
			// provider AlbaranCompraProvider further down, whose creation it does not trigger.
			get
			{
				if (innerSqlLineaAlbaranCompraProvider == null)
				{
					lock (syncRoot)
					{
						// Construction and assignment happen together under the lock, so other
						// threads see either null or the finished instance.
						if (innerSqlLineaAlbaranCompraProvider == null)
							innerSqlLineaAlbaranCompraProvider = new LineaAlbaranCompraProviderBase(_connectionString);
					}
				}
				return innerSqlLineaAlbaranCompraProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAlbaranCompraProviderBase
		/// </summary>
		public LineaAlbaranCompraProviderBase SqlLineaAlbaranCompraProvider
		{
			// Alias for LineaAlbaranCompraProvider.
			get {return LineaAlbaranCompraProvider;}
		}
		#endregion
		#region LineaAlbaranCompraInspeccionProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAlbaranCompraInspeccionProviderBase instance.
		/// </summary>
		public LineaAlbaranCompraInspeccionProviderBase LineaAlbaranCompraInspeccionProvider
		{
			// Same pattern for LineaAlbaranCompraInspeccionProviderBase; its lifetime is tied to
			// this SqlNetTiersProvider.
			get
			{
				if (innerSqlLineaAlbaranCompraInspeccionProvider == null)
				{
					lock (syncRoot)
					{
						// Guards against double construction when several threads request this
						// provider at the same moment.
						if (innerSqlLineaAlbaranCompraInspeccionProvider == null)
							innerSqlLineaAlbaranCompraInspeccionProvider = new LineaAlbaranCompraInspeccionProviderBase(_connectionString);
					}
				}
				return innerSqlLineaAlbaranCompraInspeccionProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAlbaranCompraInspeccionProviderBase
		/// </summary>
		public LineaAlbaranCompraInspeccionProviderBase SqlLineaAlbaranCompraInspeccionProvider
		{
			// Returns the LineaAlbaranCompraInspeccionProvider instance.
			get {return LineaAlbaranCompraInspeccionProvider;}
		}
		#endregion
		#region LineaAdjuntoMailingProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAdjuntoMailingProviderBase instance.
		/// </summary>
		public LineaAdjuntoMailingProviderBase LineaAdjuntoMailingProvider
		{
			// First read creates LineaAdjuntoMailingProviderBase; creating it does not create
			// LineaMailingProvider or any other provider.
			get
			{
				if (innerSqlLineaAdjuntoMailingProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaAdjuntoMailingProvider == null)
							innerSqlLineaAdjuntoMailingProvider = new LineaAdjuntoMailingProviderBase(_connectionString);
					}
				}
				// Reused on every later call.
				return innerSqlLineaAdjuntoMailingProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAdjuntoMailingProviderBase
		/// </summary>
		public LineaAdjuntoMailingProviderBase SqlLineaAdjuntoMailingProvider
		{
			// Forwards to LineaAdjuntoMailingProvider.
			get {return LineaAdjuntoMailingProvider;}
		}
		#endregion
		#region JobTareaMantenimientoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.JobTareaMantenimientoProviderBase instance.
		/// </summary>
		public JobTareaMantenimientoProviderBase JobTareaMantenimientoProvider
		{
			// Lazy creation of JobTareaMantenimientoProviderBase, constructed from the same
			// _connectionString as every other provider here.
			get
			{
				if (innerSqlJobTareaMantenimientoProvider == null)
				{
					lock (syncRoot)
					{
						// Re-checked under syncRoot so a thread that lost the race does not
						// replace the winner's instance.
						if (innerSqlJobTareaMantenimientoProvider == null)
							innerSqlJobTareaMantenimientoProvider = new JobTareaMantenimientoProviderBase(_connectionString);
					}
				}
				return innerSqlJobTareaMantenimientoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.JobTareaMantenimientoProviderBase
		/// </summary>
		public JobTareaMantenimientoProviderBase SqlJobTareaMantenimientoProvider
		{
			// Alias for JobTareaMantenimientoProvider.
			get {return JobTareaMantenimientoProvider;}
		}
		#endregion
		#region LineaAnaliticaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAnaliticaProviderBase instance.
		/// </summary>
		public LineaAnaliticaProviderBase LineaAnaliticaProvider
		{
			// On-demand creation of LineaAnaliticaProviderBase, cached after the first successful
			// construction.
			get
			{
				if (innerSqlLineaAnaliticaProvider == null)
				{
					lock (syncRoot)
					{
						// Construction happens only here, under the lock, and only while the field
						// is still null.
						if (innerSqlLineaAnaliticaProvider == null)
							innerSqlLineaAnaliticaProvider = new LineaAnaliticaProviderBase(_connectionString);
					}
				}
				return innerSqlLineaAnaliticaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAnaliticaProviderBase
		/// </summary>
		public LineaAnaliticaProviderBase SqlLineaAnaliticaProvider
		{
			// Same instance as LineaAnaliticaProvider.
			get {return LineaAnaliticaProvider;}
		}
		#endregion
		#region LineaAusenciaEmpleadoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAusenciaEmpleadoProviderBase instance.
		/// </summary>
		public LineaAusenciaEmpleadoProviderBase LineaAusenciaEmpleadoProvider
		{
			// Lazily builds LineaAusenciaEmpleadoProviderBase and caches it in
			// innerSqlLineaAusenciaEmpleadoProvider.
			get
			{
				if (innerSqlLineaAusenciaEmpleadoProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaAusenciaEmpleadoProvider == null)
							innerSqlLineaAusenciaEmpleadoProvider = new LineaAusenciaEmpleadoProviderBase(_connectionString);
					}
				}
				// The returned object is shared by every caller of this property and its Sql
				// alias.
				return innerSqlLineaAusenciaEmpleadoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaAusenciaEmpleadoProviderBase
		/// </summary>
		public LineaAusenciaEmpleadoProviderBase SqlLineaAusenciaEmpleadoProvider
		{
			// Forwards to LineaAusenciaEmpleadoProvider.
			get {return LineaAusenciaEmpleadoProvider;}
		}
		#endregion
		#region LineaCosteIncidenciaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaCosteIncidenciaProviderBase instance.
		/// </summary>
		public LineaCosteIncidenciaProviderBase LineaCosteIncidenciaProvider
		{
			// Same double-checked pattern, here for LineaCosteIncidenciaProviderBase.
			get
			{
				if (innerSqlLineaCosteIncidenciaProvider == null)
				{
					lock (syncRoot)
					{
						// Stops a second constructor call when another thread finished creation
						// while this one waited for the lock.
						if (innerSqlLineaCosteIncidenciaProvider == null)
							innerSqlLineaCosteIncidenciaProvider = new LineaCosteIncidenciaProviderBase(_connectionString);
					}
				}
				return innerSqlLineaCosteIncidenciaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaCosteIncidenciaProviderBase
		/// </summary>
		public LineaCosteIncidenciaProviderBase SqlLineaCosteIncidenciaProvider
		{
			// Alias for LineaCosteIncidenciaProvider.
			get {return LineaCosteIncidenciaProvider;}
		}
		#endregion
		#region LineaContenedorProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaContenedorProviderBase instance.
		/// </summary>
		public LineaContenedorProviderBase LineaContenedorProvider
		{
			// First use constructs LineaContenedorProviderBase; later uses return it without
			// locking.
			get
			{
				if (innerSqlLineaContenedorProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaContenedorProvider == null)
							innerSqlLineaContenedorProvider = new LineaContenedorProviderBase(_connectionString);
					}
				}
				// Returns the single cached instance.
				return innerSqlLineaContenedorProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaContenedorProviderBase
		/// </summary>
		public LineaContenedorProviderBase SqlLineaContenedorProvider
		{
			// Forwards to LineaContenedorProvider.
			get {return LineaContenedorProvider;}
		}
		#endregion
		#region LineaCompuestoProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaCompuestoProviderBase instance.
		/// </summary>
		public LineaCompuestoProviderBase LineaCompuestoProvider
		{
			// Lazy, locked creation of LineaCompuestoProviderBase from _connectionString.
			get
			{
				if (innerSqlLineaCompuestoProvider == null)
				{
					lock (syncRoot)
					{
						// Only the first thread to hold the lock while the field is null builds
						// the provider.
						if (innerSqlLineaCompuestoProvider == null)
							innerSqlLineaCompuestoProvider = new LineaCompuestoProviderBase(_connectionString);
					}
				}
				return innerSqlLineaCompuestoProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaCompuestoProviderBase
		/// </summary>
		public LineaCompuestoProviderBase SqlLineaCompuestoProvider
		{
			// Same object as LineaCompuestoProvider.
			get {return LineaCompuestoProvider;}
		}
		#endregion
		#region LineaCheckListProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaCheckListProviderBase instance.
		/// </summary>
		public LineaCheckListProviderBase LineaCheckListProvider
		{
			// Creates LineaCheckListProviderBase on first read and returns the cached instance
			// afterwards.
			get
			{
				if (innerSqlLineaCheckListProvider == null)
				{
					lock (syncRoot)
					{
						// A failed construction leaves the field null, so this test is true again
						// on the next attempt.
						if (innerSqlLineaCheckListProvider == null)
							innerSqlLineaCheckListProvider = new LineaCheckListProviderBase(_connectionString);
					}
				}
				return innerSqlLineaCheckListProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaCheckListProviderBase
		/// </summary>
		public LineaCheckListProviderBase SqlLineaCheckListProvider
		{
			// Alias for LineaCheckListProvider.
			get {return LineaCheckListProvider;}
		}
		#endregion
		#region LineaJornadaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaJornadaProviderBase instance.
		/// </summary>
		public LineaJornadaProviderBase LineaJornadaProvider
		{
			// On-demand, single-instance creation of LineaJornadaProviderBase.
			get
			{
				if (innerSqlLineaJornadaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaJornadaProvider == null)
							innerSqlLineaJornadaProvider = new LineaJornadaProviderBase(_connectionString);
					}
				}
				// After the first successful read this value never changes for this
				// SqlNetTiersProvider.
				return innerSqlLineaJornadaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaJornadaProviderBase
		/// </summary>
		public LineaJornadaProviderBase SqlLineaJornadaProvider
		{
			// Forwards to LineaJornadaProvider.
			get {return LineaJornadaProvider;}
		}
		#endregion
		#region LineaMailingProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaMailingProviderBase instance.
		/// </summary>
		public LineaMailingProviderBase LineaMailingProvider
		{
			// Lazily builds LineaMailingProviderBase, independently of LineaAdjuntoMailingProvider
			// above.
			get
			{
				if (innerSqlLineaMailingProvider == null)
				{
					lock (syncRoot)
					{
						// Re-check under the shared lock keeps construction to one instance.
						if (innerSqlLineaMailingProvider == null)
							innerSqlLineaMailingProvider = new LineaMailingProviderBase(_connectionString);
					}
				}
				return innerSqlLineaMailingProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaMailingProviderBase
		/// </summary>
		public LineaMailingProviderBase SqlLineaMailingProvider
		{
			// Alias for LineaMailingProvider.
			get {return LineaMailingProvider;}
		}
		#endregion
		#region LineaNotificacionIncidenciaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaNotificacionIncidenciaProviderBase instance.
		/// </summary>
		public LineaNotificacionIncidenciaProviderBase LineaNotificacionIncidenciaProvider
		{
			// Same lazy creation for LineaNotificacionIncidenciaProviderBase, keyed on its own
			// innerSql field.
			get
			{
				if (innerSqlLineaNotificacionIncidenciaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaNotificacionIncidenciaProvider == null)
							innerSqlLineaNotificacionIncidenciaProvider = new LineaNotificacionIncidenciaProviderBase(_connectionString);
					}
				}
				// Returns the stored provider to every caller.
				return innerSqlLineaNotificacionIncidenciaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaNotificacionIncidenciaProviderBase
		/// </summary>
		public LineaNotificacionIncidenciaProviderBase SqlLineaNotificacionIncidenciaProvider
		{
			// Forwards to LineaNotificacionIncidenciaProvider.
			get {return LineaNotificacionIncidenciaProvider;}
		}
		#endregion
		#region LineasPedidosCompraProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasPedidosCompraProviderBase instance.
		/// </summary>
		public LineasPedidosCompraProviderBase LineasPedidosCompraProvider
		{
			// First read constructs LineasPedidosCompraProviderBase; this field is separate from
			// the one behind LineasPedidosProvider below.
			get
			{
				if (innerSqlLineasPedidosCompraProvider == null)
				{
					lock (syncRoot)
					{
						// Prevents duplicate construction under concurrent first reads.
						if (innerSqlLineasPedidosCompraProvider == null)
							innerSqlLineasPedidosCompraProvider = new LineasPedidosCompraProviderBase(_connectionString);
					}
				}
				return innerSqlLineasPedidosCompraProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasPedidosCompraProviderBase
		/// </summary>
		public LineasPedidosCompraProviderBase SqlLineasPedidosCompraProvider
		{
			// Same instance as LineasPedidosCompraProvider.
			get {return LineasPedidosCompraProvider;}
		}
		#endregion
		#region LineasPedidosProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasPedidosProviderBase instance.
		/// </summary>
		public LineasPedidosProviderBase LineasPedidosProvider
		{
			// Lazily creates LineasPedidosProviderBase and reuses it afterwards.
			get
			{
				if (innerSqlLineasPedidosProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineasPedidosProvider == null)
							innerSqlLineasPedidosProvider = new LineasPedidosProviderBase(_connectionString);
					}
				}
				// Returns the cached instance.
				return innerSqlLineasPedidosProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasPedidosProviderBase
		/// </summary>
		public LineasPedidosProviderBase SqlLineasPedidosProvider
		{
			// Alias for LineasPedidosProvider.
			get {return LineasPedidosProvider;}
		}
		#endregion
		#region LineasOfertasProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasOfertasProviderBase instance.
		/// </summary>
		public LineasOfertasProviderBase LineasOfertasProvider
		{
			// Double-checked, on-demand creation of LineasOfertasProviderBase.
			get
			{
				if (innerSqlLineasOfertasProvider == null)
				{
					lock (syncRoot)
					{
						// Threads queued on syncRoot find the field set here and skip
						// construction.
						if (innerSqlLineasOfertasProvider == null)
							innerSqlLineasOfertasProvider = new LineasOfertasProviderBase(_connectionString);
					}
				}
				return innerSqlLineasOfertasProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasOfertasProviderBase
		/// </summary>
		public LineasOfertasProviderBase SqlLineasOfertasProvider
		{
			// Forwards to LineasOfertasProvider.
			get {return LineasOfertasProvider;}
		}
		#endregion
		#region LineasContratosCompraProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasContratosCompraProviderBase instance.
		/// </summary>
		public LineasContratosCompraProviderBase LineasContratosCompraProvider
		{
			// Lazily builds LineasContratosCompraProviderBase; it is stored separately from
			// LineasContratosProvider at the end of this file.
			get
			{
				if (innerSqlLineasContratosCompraProvider == null)
				{
					lock (syncRoot)
					{
						// The inner test keeps creation to one instance per SqlNetTiersProvider.
						if (innerSqlLineasContratosCompraProvider == null)
							innerSqlLineasContratosCompraProvider = new LineasContratosCompraProviderBase(_connectionString);
					}
				}
				return innerSqlLineasContratosCompraProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasContratosCompraProviderBase
		/// </summary>
		public LineasContratosCompraProviderBase SqlLineasContratosCompraProvider
		{
			// Alias for LineasContratosCompraProvider.
			get {return LineasContratosCompraProvider;}
		}
		#endregion
		#region LineaTablaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTablaProviderBase instance.
		/// </summary>
		public LineaTablaProviderBase LineaTablaProvider
		{
			// Same pattern for LineaTablaProviderBase, created from _connectionString on first
			// read.
			get
			{
				if (innerSqlLineaTablaProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaTablaProvider == null)
							innerSqlLineaTablaProvider = new LineaTablaProviderBase(_connectionString);
					}
				}
				// Returned unchanged on every later call.
				return innerSqlLineaTablaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTablaProviderBase
		/// </summary>
		public LineaTablaProviderBase SqlLineaTablaProvider
		{
			// Forwards to LineaTablaProvider.
			get {return LineaTablaProvider;}
		}
		#endregion
		#region LineaTarifaProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTarifaProviderBase instance.
		/// </summary>
		public LineaTarifaProviderBase LineaTarifaProvider
		{
			// On-demand creation of LineaTarifaProviderBase, cached in
			// innerSqlLineaTarifaProvider.
			get
			{
				if (innerSqlLineaTarifaProvider == null)
				{
					lock (syncRoot)
					{
						// Only constructs if no other thread stored the provider first.
						if (innerSqlLineaTarifaProvider == null)
							innerSqlLineaTarifaProvider = new LineaTarifaProviderBase(_connectionString);
					}
				}
				return innerSqlLineaTarifaProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTarifaProviderBase
		/// </summary>
		public LineaTarifaProviderBase SqlLineaTarifaProvider
		{
			// Same instance as LineaTarifaProvider.
			get {return LineaTarifaProvider;}
		}
		#endregion
		#region ListaDistribucionProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ListaDistribucionProviderBase instance.
		/// </summary>
		public ListaDistribucionProviderBase ListaDistribucionProvider
		{
			// Lazily creates ListaDistribucionProviderBase, following the same pattern as every
			// Linea provider.
			get
			{
				if (innerSqlListaDistribucionProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlListaDistribucionProvider == null)
							innerSqlListaDistribucionProvider = new ListaDistribucionProviderBase(_connectionString);
					}
				}
				// Returns the single cached ListaDistribucionProviderBase.
				return innerSqlListaDistribucionProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.ListaDistribucionProviderBase
		/// </summary>
		public ListaDistribucionProviderBase SqlListaDistribucionProvider
		{
			// Alias for ListaDistribucionProvider.
			get {return ListaDistribucionProvider;}
		}
		#endregion
		#region LineaTriggerProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTriggerProviderBase instance.
		/// </summary>
		public LineaTriggerProviderBase LineaTriggerProvider
		{
			// First read builds LineaTriggerProviderBase; later reads skip the lock.
			get
			{
				if (innerSqlLineaTriggerProvider == null)
				{
					lock (syncRoot)
					{
						// Guards against a second construction after waiting on syncRoot.
						if (innerSqlLineaTriggerProvider == null)
							innerSqlLineaTriggerProvider = new LineaTriggerProviderBase(_connectionString);
					}
				}
				return innerSqlLineaTriggerProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTriggerProviderBase
		/// </summary>
		public LineaTriggerProviderBase SqlLineaTriggerProvider
		{
			// Forwards to LineaTriggerProvider.
			get {return LineaTriggerProvider;}
		}
		#endregion
		#region LineaTransporteProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTransporteProviderBase instance.
		/// </summary>
		public LineaTransporteProviderBase LineaTransporteProvider
		{
			// Lazy creation of LineaTransporteProviderBase from _connectionString.
			get
			{
				if (innerSqlLineaTransporteProvider == null)
				{
					lock (syncRoot)
					{
						if (innerSqlLineaTransporteProvider == null)
							innerSqlLineaTransporteProvider = new LineaTransporteProviderBase(_connectionString);
					}
				}
				// Returns the stored provider.
				return innerSqlLineaTransporteProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineaTransporteProviderBase
		/// </summary>
		public LineaTransporteProviderBase SqlLineaTransporteProvider
		{
			// Alias for LineaTransporteProvider.
			get {return LineaTransporteProvider;}
		}
		#endregion
		#region AlbaranCompraProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.AlbaranCompraProviderBase instance.
		/// </summary>
		public AlbaranCompraProviderBase AlbaranCompraProvider
		{
			// Creates AlbaranCompraProviderBase on demand; reading this does not create
			// LineaAlbaranCompraProvider or LineaAlbaranCompraInspeccionProvider.
			get
			{
				if (innerSqlAlbaranCompraProvider == null)
				{
					lock (syncRoot)
					{
						// Re-checked under the lock so concurrent first reads share one instance.
						if (innerSqlAlbaranCompraProvider == null)
							innerSqlAlbaranCompraProvider = new AlbaranCompraProviderBase(_connectionString);
					}
				}
				return innerSqlAlbaranCompraProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.AlbaranCompraProviderBase
		/// </summary>
		public AlbaranCompraProviderBase SqlAlbaranCompraProvider
		{
			// Same instance as AlbaranCompraProvider.
			get {return AlbaranCompraProvider;}
		}
		#endregion
		#region LineasContratosProvider
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasContratosProviderBase instance.
		/// </summary>
		public LineasContratosProviderBase LineasContratosProvider
		{
			// Last provider here; it follows the same double-checked creation, caching
			// LineasContratosProviderBase in innerSqlLineasContratosProvider.
			get
			{
				if (innerSqlLineasContratosProvider == null)
				{
					lock (syncRoot)
					{
						// Only the first thread holding syncRoot while the field is null
						// constructs it.
						if (innerSqlLineasContratosProvider == null)
							innerSqlLineasContratosProvider = new LineasContratosProviderBase(_connectionString);
					}
				}
				return innerSqlLineasContratosProvider;
			}
		}
		
		/// <summary>
		/// Gets the current SqlNetTiersProvider.LineasContratosProviderBase
		/// </summary>
		public LineasContratosProviderBase SqlLineasContratosProvider
		{
			// Forwards to LineasContratosProvider, so both names share one instance.
			get {return LineasContratosProvider;}
		}
		#endregion
		#endregion
	}
}
