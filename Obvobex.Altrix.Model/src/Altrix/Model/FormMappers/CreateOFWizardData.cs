/*
 * Holds the state of a wizard that builds an OF (an order with its own lines) from an article, a
 * formula and that formula's operations. Setters keep the linked quantities consistent: Unidades
 * drives Bultos, Palets and NumLotes, and NumLotes, CantidadLote and Porcentaje drive
 * UnidadesProducidas. The nested OperacionData wraps one formula operation, and its Nodo children
 * split that operation's load across nodes by percentage, units or units per formula. Node edits
 * clear the cached operation times, the order's Duracion and GeneratedLines, so each is rebuilt on
 * its next read. GeneratedLines then produces one LineaOF per operation formula line and selected
 * node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
	public class CreateOFWizardData : EntityBaseMapper, ICloneable
	{
		#region Variables Locales
		string idCliente;
		string idArticulo;
		string idLote;
		decimal unidadesFormula;
		decimal unidades;
		string idUnidadBase;
		DateTime? fechaInicio;
		DateTime? fechaFin;
		/// <summary>
		/// Operations added through AddOperacion. When this list has entries, its per-operation
		/// times are used for Duracion in preference to OperacionesFormula.
		/// </summary>
		TList<OperacionData> operaciones = new TList<OperacionData>();
		TList<LineaFormula> lineas = new TList<LineaFormula>();
		TList<LineaOperacionFormula> operacionesFormula = new TList<LineaOperacionFormula>();
		TList<LineaFormula> ingredientesFormula = new TList<LineaFormula>();
		/// <summary>
		/// Lazily built by GenerateLines; nodes set it back to null whenever their load or units
		/// change, so stale lines are never returned.
		/// </summary>
		List<LineaOF> generatedLines;
		bool includeEmptyItems = false;
		decimal bultos;
		decimal palets;
		decimal unidadesPorBulto;
		decimal unidadesPorPalet;
		string observacionesOF;
		/// <summary>
		/// Cached total duration in hours; null means it is recomputed on the next read of
		/// Duracion.
		/// </summary>
		decimal? duracion;
		bool idSysInternal;
		long? idSysFormula;

        decimal cantidadLote;
        string unidadCantidadLote;
        /// <summary>
        /// Starts at 1 and Porcentaje at 100, so UnidadesProducidas equals CantidadLote until
        /// either is changed.
        /// </summary>
        int numLotes = 1;
        decimal porcentaje = 100;
        decimal unidadesProducidas;
        /// <summary>
        /// New wizard data starts as Added; the property setters only move Unchanged to Changed, so
        /// an Added instance stays Added while being edited.
        /// </summary>
        EntityState currentEntityState = Model.EntityState.Added;
		#endregion

        /// <summary>
        /// The start date defaults to the current time, which FechaFin depends on because it reads
        /// FechaInicio.Value.
        /// </summary>
        public CreateOFWizardData()
        {
            fechaInicio = DateTime.Now;
        }

		#region Public Properties
        /// <summary>
        /// Derived from the hash code of EntityTrackingKey and made non-negative with Math.Abs.
        /// </summary>
        public int IdOF
        {
            get { return Math.Abs(EntityTrackingKey.GetHashCode()); }
        }

        public bool IncludeEmptyItems
        {
            get { return includeEmptyItems; }
            set { includeEmptyItems = value; }
        }

        [Bindable(true)]
		public bool IdSysInternal
		{
			get { return idSysInternal; }
			set { idSysInternal = value; }
		}
        
        string[] tableColumns = new string[] {"IdOF", "IdArticulo", "IdLote", "IdSysFormula", "Duracion", "IngredientesFormula", "OperacionesFormula", "UnidadesFormula", "UnidadesPorFormula", "UnidadesPorPalet", "UnidadesPorBulto", "Palets", "Bultos", "IdCliente", "Unidades", "IdUnidadBase", "FechaInicio", "FechaFin", "ObservacionesOF", "Operaciones", "Lineas", "GeneratedLines", "IdSysInternal", "IncludeEmptyItems", "NumLotes"};
        /// <summary>
        /// Returns the fixed name list declared just above, shared by every read.
        /// </summary>
        public override string[] TableColumns
        {
            get { return tableColumns; }
        }

        [Bindable(true)]
        public decimal Duracion
        {
            get
            {
                // The sum is stored in duracion and reused until a time setter or the
                // OperacionesFormula setter clears it. If both lists are empty the field stays
                // null, so the result is 0 and the loops run again on every read.
                if (!duracion.HasValue)
                    if (Operaciones.Count > 0)
                    {
                        foreach (OperacionData operacionData in Operaciones)
                            duracion = (duracion.GetValueOrDefault(0) + operacionData.TiempoTotalEstimadoHora.GetValueOrDefault(0));

                    }
                    else
                    {
                        foreach (LineaOperacionFormula operacionFormula in OperacionesFormula)
                            duracion = (duracion.GetValueOrDefault(0) + (operacionFormula.TiempoTotalEstimadoHora));
                    }

                // Formula operation hours are per formula batch and are scaled by UnidadesPorFormula.
                // For example, 3 hours of operations with Unidades 500 and UnidadesFormula 100
                // gives 15 hours. Wizard operation hours already cover the whole order.
                return Operaciones.Count > 0 ? duracion.GetValueOrDefault(0) : duracion.GetValueOrDefault(0)*UnidadesPorFormula;
            }
		}


        public TList<LineaFormula> IngredientesFormula
		{
		    get { return ingredientesFormula; }
            set { ingredientesFormula = value; }
		}

        public TList<LineaOperacionFormula> OperacionesFormula
		{
			get { return operacionesFormula; }
			// Clears the cached Duracion only when no wizard operations exist, because only then
			// is Duracion computed from the formula operations.
			set
			{
				operacionesFormula = value;
				if (Operaciones.Count == 0 && duracion.HasValue)
					duracion = null;
			}
		}
		#endregion

        #region Cálculos Lote y Porcentaje
        [Bindable(true)]
        public decimal UnidadesProducidas
        {
            get { return unidadesProducidas; }
            set { unidadesProducidas = value; }
        }

        [Bindable(true)]
        public decimal Porcentaje
        {
            get { return porcentaje; }
            // Each of Porcentaje, CantidadLote and NumLotes recomputes UnidadesProducidas on set,
            // so the three can be edited in any order.
            set
            {
                porcentaje = value;
                CalculaUnidadesProducidas();
                NotifyPropertyChanged("Porcentaje");
            }
        }

        [Bindable(true)]
        public string UnidadCantidadLote
        {
            get { return unidadCantidadLote; }
            set { unidadCantidadLote = value; }
        }

        [Bindable(true)]
        public decimal CantidadLote
        {
            get { return cantidadLote; }
            set
            {
                cantidadLote = value;   
                CalculaUnidadesProducidas();
            }
        }

        [Bindable(true)]
        public int NumLotes
        {
            get { return numLotes; }
            set 
            {
                numLotes = value;
                CalculaUnidadesProducidas();
                NotifyPropertyChanged("NumLotes");
            }
        }

        public decimal UnidadesFormula
        {
            get { return unidadesFormula; }
            set { 
                unidadesFormula = value;
            }
        }

        /// <summary>
        /// Number of formula batches in the order, for example Unidades 500 with UnidadesFormula
        /// 100 gives 5; a zero UnidadesFormula yields 0 rather than dividing.
        /// </summary>
        public decimal UnidadesPorFormula
        {
            get { return UnidadesFormula != 0 ? Unidades / UnidadesFormula : 0; }
        }

        [Bindable(true)]
        public decimal UnidadesPorPalet
        {
            get { return unidadesPorPalet; }
            // Changing the units per pallet keeps Unidades and only recounts whole pallets.
            set
            {
                unidadesPorPalet = value;
                CalculaPalets();
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("UnidadesPorPalet");
            }
        }

        [Bindable(true)]
        public decimal UnidadesPorBulto
        {
            get { return unidadesPorBulto; }
            set
            {
                unidadesPorBulto = value;
                CalculaBultos();
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("UnidadesPorBulto");
            }
        }

        [Bindable(true)]
        public decimal Palets
        {
            get { return palets; }
            // Writes the unidades field directly, so the Unidades setter does not run: NumLotes is
            // not recalculated and no Unidades change is notified. For example, 5 pallets of 120
            // gives 600 units and, with 12 per package, 50 packages.
            set
            {
                palets = value;
                unidades = palets * unidadesPorPalet;
                CalculaBultos();
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("Palets");
            }
        }

        [Bindable(true)]
        public decimal Bultos
        {
            get { return bultos; }
            // Same pattern as Palets: 7 packages of 12 gives 84 units, which with 120 per pallet
            // floors to 0 pallets.
            set
            {
                bultos = value;
                unidades = bultos * unidadesPorBulto;
                CalculaPalets();
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("Bultos");
            }
        }

        private void CalculaBultos()
        {
            // Counts only whole packages, for example 250 units at 12 per package gives 20; a zero
            // ratio gives 0.
            bultos = Math.Floor(unidadesPorBulto != 0 ? Unidades / unidadesPorBulto : 0);
        }

        private void CalculaPalets()
        {
            palets = Math.Floor(unidadesPorPalet != 0 ? Unidades / unidadesPorPalet : 0);
        }

        private void CalculaUnidadesProducidas()
        {
            // For example 3 lots of 200 at 90 percent gives 540 units produced.
            unidadesProducidas = NumLotes * CantidadLote * Porcentaje / 100;
        }

        private void CalculaNumLotes()
        {
            // Lots needed to cover Unidades, rounded up: 1000 units with CantidadLote 200 at 90
            // percent is 1000 / 180 = 5.56, giving 6. Assigning through NumLotes also recomputes
            // UnidadesProducidas (6 × 180 = 1080) and raises its change notification.
            if (CantidadLote * Porcentaje / 100 == 0)
                NumLotes = 1;
            else
                NumLotes = Convert.ToInt32(Math.Ceiling(Unidades / (CantidadLote * (Porcentaje / 100))));
        }


        #endregion

        #region Entity Members
        /// <summary>
        /// Like the other entity setters, it flags an Unchanged instance as Changed before
        /// notifying, leaving Added or other states untouched.
        /// </summary>
        [Bindable(true)]
        public string IdCliente
        {
            get { return idCliente; }
            set
            {
                idCliente = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("IdCliente");
            }
        }

        [Bindable(true)]
        public string IdArticulo
        {
            get { return idArticulo; }
            set
            {
                idArticulo = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("IdArticulo");
            }
        }

        [Bindable(true)]
        public long? IdSysFormula
        {
            get { return idSysFormula; }
            set
            {
                idSysFormula = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("IdSysFormula");
            }
        }

        [Bindable(true)]
        public string IdLote
        {
            get { return idLote; }
            set
            {
                idLote = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("IdLote");
            }
        }

        [Bindable(true)]
        public decimal Unidades
        {
            get { return unidades; }
            // Entering units recomputes packages, pallets and the number of lots; this is the only
            // place CalculaNumLotes is called.
            set
            {
                unidades = value;
                CalculaBultos();
                CalculaPalets();
                CalculaNumLotes();
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("Unidades");
            }
        }

        [Bindable(true)]
        public string IdUnidadBase
        {
            get { return idUnidadBase; }
            set
            {
                idUnidadBase = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("IdUnidadBase");
            }
        }

        [Bindable(true)]
        public DateTime? FechaInicio
        {
            get { return fechaInicio; }
            set
            {
                fechaInicio = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("FechaInicio");
            }
        }

        [Bindable(true)]
        public DateTime? FechaFin
        {
            // End is derived rather than stored: FechaInicio plus Duracion hours, so FechaInicio
            // must have a value.
            get { return FechaInicio.Value.AddHours((double)Duracion); }
            // Keeps the duration and moves the start instead: with Duracion 15 and an end of
            // 18:00, FechaInicio becomes 03:00 the same day. A null value leaves FechaInicio as it
            // is.
            set
            {
                if (value.HasValue)
                    FechaInicio = value.Value.AddHours((double)(-1*Duracion));

                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("FechaFin");
            }
        }
		
        [Bindable(true)]
        public string ObservacionesOF
        {
            get { return observacionesOF; }
            set
            {
                observacionesOF = value;
                if (EntityState == Model.EntityState.Unchanged) EntityState = Model.EntityState.Changed;
                NotifyPropertyChanged("ObservacionesOF");
            }
        }
		#endregion

		#region Collections Data
        [Bindable(true)]
        public TList<OperacionData> Operaciones
        {
            get { return operaciones; }
        }

        [Bindable(true)]
        public TList<LineaFormula> Lineas
        {
            get { return lineas; }
        }

        /// <summary>
        /// Built on first read after being cleared; assigning null forces a rebuild on the next
        /// read.
        /// </summary>
        public List<LineaOF> GeneratedLines
        {
            get 
            {
                if (generatedLines == null)
                    GenerateLines();

                return generatedLines;
            }
            set { generatedLines = value; }
        }
		#endregion

        /// <summary>
        /// Excluded from the property grid; it simply stores the state in currentEntityState.
        /// </summary>
        [Browsable(false)]
        public override EntityState EntityState
        {
            get { return currentEntityState; }
            set { currentEntityState = value; }
        }

        /// <summary>
        /// The new OperacionData keeps a reference to this instance, so its units and dates follow
        /// later changes to this order.
        /// </summary>
        public OperacionData AddOperacion(LineaOperacionFormula operacion)
        {
            OperacionData operacionD = new OperacionData(this, operacion);
            operaciones.Add(operacionD);

            return operacionD;
        }

        /// <summary>
        /// Only Lineas entries attached to an operation in Operaciones are copied, and each is
        /// copied once per selected node of that operation.
        /// </summary>
        private void GenerateLines()
        {
            generatedLines = new List<LineaOF>();
            foreach (OperacionData operacionData in Operaciones)
            {
                // Formula lines are matched to the operation by IdLineaOperacionFormula against
                // the operation's IdLineaOperacion.
                TList<LineaFormula> lineasOperacion = Lineas.FindAll("IdLineaOperacionFormula", operacionData.IdLineaOperacion);
                foreach (LineaFormula lineaFormula in lineasOperacion)
                {
                    foreach (Nodo nodo in operacionData.Nodos)
                    {
                        if (!nodo.Seleccionar)
                            continue;

                        LineaOF lineaOF = new LineaOF();
                        EntityUtil.CopyEntityValues(lineaFormula, lineaOF);
                        lineaOF.IdSysFormulaArticuloSource = lineaFormula.IdSysFormulaSource;
                        // These two copies must run before the scaling below, so the line keeps
                        // the per-group values as they came from the formula.
                        lineaOF.UnidadesPorFormula = lineaOF.UnidadesPorAgrupacion;
                        lineaOF.UnidadesFormula = lineaOF.UnidadesAgrupacion;
                        lineaOF.IdLineaOperacionOF = lineaFormula.IdLineaOperacionFormula;
                        lineaOF.UnidadesPorAgrupacion *= 1 / nodo.FactorConversionUnidades;
                        lineaOF.Unidades = nodo.Unidades * lineaOF.UnidadesPorAgrupacion;
                        lineaOF.IdNodeFabricacion = nodo.IdNode;
                        lineaOF.SetProducto(IdArticulo, IdLote, Unidades, EntityTrackingKey);
                        lineaOF.IdFamilia = lineaFormula.IdFamilia;
                        lineaOF.IdSubFamilia = lineaFormula.IdSubFamilia;
                        // The node's load percentage travels with the line in Tag.
                        lineaOF.Tag = nodo.Carga;
                        generatedLines.Add(lineaOF);
                    }
                }
            }
        }

        /// <summary>
        /// First-step check: throws when no article or no formula has been chosen.
        /// </summary>
        public void ValidateFirstStepData()
        {
            if (string.IsNullOrEmpty(IdArticulo))
                throw new Exception("Debe seleccionar un artículo");
            if (!IdSysFormula.HasValue)
                throw new Exception("Debe seleccionar una fórmula");
        }

        /// <summary>
        /// Operations without nodes are skipped. Any other operation needs at least one selected
        /// node and a selected load total of at most 100, so nodes at 60 and 50 percent throw.
        /// </summary>
        public void ValidateOperations()
        {
            foreach (OperacionData operacionData in operaciones)
            {
                if (operacionData.Nodos.Count > 0)
                {
                    bool nodoSeleccionado = false;
                    decimal totalCarga = 0;
                    foreach (Nodo nodo in operacionData.Nodos)
                    {
                        if (nodo.Seleccionar)
                        {
                            nodoSeleccionado = true;
                            totalCarga += nodo.Carga;
                        }
                    }

                    if (!nodoSeleccionado)
                        throw new Exception(string.Format("Debe seleccionar un nodo para la operación {0} ({1}/{2})", operacionData.Operacion, operacionData.IdArticulo, operacionData.IdLote));
                    if (totalCarga > 100)
                        throw new Exception(string.Format("El porcentaje de carga de los nodos de la operación {0} ({1}/{2}){3}no puede superar el 100%", operacionData.Operacion, operacionData.IdArticulo, operacionData.IdLote, Environment.NewLine));

                    // Stores the validated total, which replaces whatever OperacionData.Carga had
                    // cached.
                    operacionData.Carga = totalCarga;
                }
            }
        }

        public virtual CreateOFWizardData Copy()
        {
            CreateOFWizardData copy = new CreateOFWizardData();
            // Properties are set through their setters, so derived values are recalculated in the
            // copy as they are assigned.
            copy.SuppressEntityEvents = true;
            copy.IdCliente = IdCliente;
            copy.IdArticulo = IdArticulo;
            copy.IdSysFormula = IdSysFormula;
            copy.IdLote = IdLote;
            copy.UnidadesFormula = UnidadesFormula;
            copy.IdUnidadBase = IdUnidadBase;
            // The per-package and per-pallet ratios are copied before Unidades, so the Unidades
            // setter recounts packages and pallets from them. CantidadLote and Porcentaje are not
            // copied, so the copy gets NumLotes 1.
            copy.UnidadesPorBulto = UnidadesPorBulto;
            copy.UnidadesPorPalet = UnidadesPorPalet;
            copy.FechaInicio = FechaInicio;
            copy.Unidades = Unidades;
            copy.ObservacionesOF = ObservacionesOF;
            // The formula operations list is duplicated through its Copy method rather than
            // shared.
            copy.OperacionesFormula = OperacionesFormula.Copy();
            // The same OperacionData instances are added to the copy; they still refer back to
            // this instance through OFWizardData.
            foreach (OperacionData operacionData in Operaciones)
                copy.Operaciones.Add(operacionData);
            // Restores the source state last, overriding the Added default of the new instance.
            copy.EntityState = EntityState;
            copy.SuppressEntityEvents = false;

            return copy;
        }

        /// <summary>
        /// ICloneable entry point; returns the same result as Copy.
        /// </summary>
        public object Clone()
        {
            return Copy();
        }

        #region OperacionData
        /// <summary>
        /// Wraps one formula operation line for the wizard and reads order-level values such as
        /// units, article and lot from the owning CreateOFWizardData. Load and times are cached
        /// sums over its selected nodes.
        /// </summary>
        public class OperacionData : EntityBaseMapper
        {
            CreateOFWizardData ofWizardData;
            LineaOperacionFormula lineaOperacionFormula;
            List<Nodo> nodos = new List<Nodo>();
            decimal? tiempoTotalEstimado;
            decimal? tiempoTotalEstimadoHora;
            decimal? carga;

            /// <summary>
            /// Creates its own empty wizard data and formula line so the type can be built without
            /// arguments.
            /// </summary>
            public OperacionData()
                : this(new CreateOFWizardData(), new LineaOperacionFormula())
            {
            }
            public OperacionData(CreateOFWizardData ofWizardData, LineaOperacionFormula operacion)
            {
                this.ofWizardData = ofWizardData;
                this.lineaOperacionFormula = operacion;
            }

            public bool GeneraProducto
            {
                get { return lineaOperacionFormula.GeneraProducto; }
            }

            public long IdLineaOperacion
            {
                get { return lineaOperacionFormula.IdLineaOperacionFormula; }
            }

            public string Predecesoras
            {
                get { return lineaOperacionFormula.Predecesoras; }
            }

            [Bindable(true)]
            public string Operacion
            {
                get { return lineaOperacionFormula.IdOperacionSource.Operacion; }
            }

            [Bindable(true)]
            public List<Nodo> Nodos
            {
                get { return nodos; }
                set {
                    nodos = value;
                    NotifyPropertyChanged("Nodos");
                }
            }

            /// <summary>
            /// Name of the first selected node, or "N/A" when none is selected.
            /// </summary>
            public string Nodo
            {
                get
                {
                    foreach (Nodo nodo in Nodos)
                        if (nodo.Seleccionar)
                            return nodo.Nombre;

                    return "N/A";
                }
            }

            /// <summary>
            /// Falls back to the current time when the order has no start date.
            /// </summary>
            public DateTime FechaInicio
            {
                get { return OFWizardData.FechaInicio.GetValueOrDefault(DateTime.Now);}
            }

            /// <summary>
            /// Requires TiempoTotalEstimadoHora to have a value, which it does only when at least
            /// one node is selected or a value was assigned.
            /// </summary>
            public DateTime FechaFin
            {
                get 
                {
                    DateTime start = FechaInicio;
                    return start.AddHours(Convert.ToDouble(TiempoTotalEstimadoHora.Value)); 
                }
            }

            [Bindable(true)]
			public int IdOperacion
			{
				get { return lineaOperacionFormula.IdOperacion; }
			}

            public CreateOFWizardData OFWizardData
            {
            	get { return ofWizardData; }
            }

            /// <summary>
            /// The node gets a back reference to this operation, which it uses for units, times and
            /// to clear caches.
            /// </summary>
            public Nodo  AddNode(int idNode, string descripcion, TList<ParametroMantenimiento> parametros)
            {
                Nodo nodo = new Nodo(this, idNode, descripcion, parametros);
                Nodos.Add(nodo);

                return nodo;
            }

            /// <summary>
            /// Sum of the selected nodes' loads, computed on the first read and kept until
            /// assigned; ValidateOperations assigns it.
            /// </summary>
            public decimal? Carga
            {
            	get
                {
                    if (!carga.HasValue)
                    {
                        carga = 0;
                        foreach (Nodo nodo in Nodos)
                            if (nodo.Seleccionar)
                                carga += nodo.Carga;
                    }

            		return carga;
            	}
            	set {carga = value;}
            }

            /// <summary>
            /// Operation units for the whole order: 5 formula batches times 20 units per formula
            /// line gives 100.
            /// </summary>
            [Bindable(true)]
            public decimal Unidades
            {
            	get { return ofWizardData.UnidadesPorFormula * lineaOperacionFormula.Unidades; }
            }

            public decimal UnidadesLOF
            {
                get { return  lineaOperacionFormula.Unidades; }
            }

            public decimal UnidadesPorFormula
            {
            	get { return ofWizardData.UnidadesPorFormula; }
            }

            public decimal UnidadesFormula
            {
                get { return ofWizardData.UnidadesFormula; }
            }

			public string IdUnidadBase
			{
				get { return ofWizardData.IdUnidadBase; }
			}

			public string IdLote
			{
				get { return ofWizardData.IdLote; }
			}

			public string IdArticulo
			{
				get { return ofWizardData.IdArticulo; }
			}


            public Formula Formula
            {
                get { return lineaOperacionFormula.IdSysFormulaSource; }
            }

            public decimal TiempoOperacionFormula
            {
                get { return lineaOperacionFormula.TiempoOperacion;}
            }

            public decimal TiempoPreparacionFormula
            {
                get { return lineaOperacionFormula.TiempoPreparacion; }
            }
            
            public string IdUnidadTiempo
            {
                get { return lineaOperacionFormula.IdUnidadTiempo; }
            }

            /// <summary>
            /// A cached sum over selected nodes; the getter reports 0 when nothing is selected
            /// while the field stays null.
            /// </summary>
            public decimal? TiempoTotalEstimado
            {
                get
                {
                    if (!tiempoTotalEstimado.HasValue)
                    {
                        foreach (Nodo nodo in Nodos)
                            if (nodo.Seleccionar)
                                tiempoTotalEstimado = tiempoTotalEstimado.GetValueOrDefault(0) + nodo.TiempoTotalEstimado;
                    }
                    return tiempoTotalEstimado.GetValueOrDefault(0);
                }
                // Assigning null also clears the hour cache, and any assignment clears the order's
                // cached Duracion. Nodes assign null here to force both sums to be rebuilt.
                set
                {
                    tiempoTotalEstimado = value;
                    if (!tiempoTotalEstimado.HasValue)
                        tiempoTotalEstimadoHora = null;

                    ofWizardData.duracion = null;
                }
            }

            /// <summary>
            /// Operation time plus preparation time, which the node multiplies by its units to get
            /// its estimated time.
            /// </summary>
            public decimal TiempoOperacion
            {
                get { return lineaOperacionFormula.TiempoOperacion + lineaOperacionFormula.TiempoPreparacion; }
            }
			
            public decimal TiempoOperacionHora
            {
                get { return lineaOperacionFormula.TiempoOperacionHora + lineaOperacionFormula.TiempoPreparacionHora; }
            }

            /// <summary>
            /// Unlike TiempoTotalEstimado this getter returns null, not 0, when no node is
            /// selected.
            /// </summary>
            public decimal? TiempoTotalEstimadoHora
            {
                get
                {
                    if (!tiempoTotalEstimadoHora.HasValue)
                    {
                        foreach (Nodo nodo in Nodos)
                            if (nodo.Seleccionar)
                                tiempoTotalEstimadoHora = tiempoTotalEstimadoHora.GetValueOrDefault(0) + nodo.TiempoTotalEstimadoHora;
                    }

                    return tiempoTotalEstimadoHora;
                }
                set
                {
					tiempoTotalEstimadoHora = value;
                    if (!tiempoTotalEstimadoHora.HasValue)
                        tiempoTotalEstimado = null;

                    ofWizardData.duracion = null;
                }
            }
        }
        #endregion

        #region Nodo
        /// <summary>
        /// A candidate node for an operation with three linked quantities: Carga as a percent,
        /// Unidades and UnidadesPorOperacion. Setting any one recomputes the other two and the
        /// estimated times, selects the node when the value is positive, and clears the order's
        /// GeneratedLines.
        /// </summary>
        public class Nodo : EntityBaseMapper
        {
            OperacionData operacion;
            int idNode;
            string nombre;
            decimal carga = 0;
            decimal unidadesPorOperacion = 0;
            List<ParametroMantenimiento> parametros;
            bool seleccionar;
            decimal unidades;
            decimal tiempoTotalEstimado;
            decimal tiempoTotalEstimadoHora;

            public Nodo(OperacionData operacion, int idNode, string descripcion, TList<ParametroMantenimiento> parametros)
            {
                this.operacion = operacion;
                this.IdNode = idNode;
                this.Nombre = descripcion;
                // The parameters are copied into a new list, so adding to or removing from the
                // passed collection later does not change this node's list.
                this.Parametros = new List<ParametroMantenimiento>(parametros);
            }

            /// <summary>
            /// Selecting or deselecting runs SetCarga, which can change Carga and from it the units
            /// and times.
            /// </summary>
            [Bindable(true)]
            public bool Seleccionar
            {
                get { return seleccionar; }
                set
                {
                    seleccionar = value;
                    NotifyPropertyChanged("Seleccionar");
                    SetCarga();
                }
            }

            [Bindable(true)]
            public List<ParametroMantenimiento> Parametros
            {
                get { return parametros; }
                set { 
                    parametros = value;
                    NotifyPropertyChanged("Parametros");
                }
            }

            [Bindable(true)]
            public decimal Carga
            {
                get { return carga; }
                set { 
                    carga = value;
                    // Writes the field, not the property, so SetCarga does not run again while the
                    // load is being set.
                    if (carga > 0)
                        seleccionar = true;
                    NotifyPropertyChanged("Carga");
                    CalculaUnidades();
                }
            }

            /// <summary>
            /// Units per formula batch handled by this node; setting it derives the load and units
            /// through CalculaUnidadesCarga.
            /// </summary>
            [Bindable(true)]
            public decimal UnidadesPorOperacion
            {
                get { return unidadesPorOperacion; }
                set
                {
                    unidadesPorOperacion = value;
                    if (unidadesPorOperacion > 0)
                        seleccionar = true;
                    NotifyPropertyChanged("UnidadesPorOperacion");
                    CalculaUnidadesCarga();
                }
            }

            [Bindable(true)]
            public string Nombre
            {
                get { return nombre; }
                set
                {
                    nombre = value;
                    NotifyPropertyChanged("Nombre");
                }
            }

            [Bindable(true)]
            public int IdNode
            {
                get { return idNode; }
                set
                {
                    idNode = value;
                    NotifyPropertyChanged("IdNode");
                }
            }
            /// <summary>
            /// Setting units derives the load: with operation units 100 and factor 2, 80 units give
            /// 100 × 80 / 200 = 40 percent.
            /// </summary>
            [Bindable(true)]
            public decimal Unidades
            {
            	get { return unidades; }
            	set {
                    unidades = value;
                    if (unidades > 0)
                        seleccionar = true;
                    NotifyPropertyChanged("Unidades");
                    CalculaCarga();
                }
            }

            /// <summary>
            /// Any change clears the operation's cached sums so they are rebuilt from the nodes.
            /// </summary>
            [Bindable(true)]
            public decimal TiempoTotalEstimado
            {
            	get { return tiempoTotalEstimado; }
            	set {
                    tiempoTotalEstimado = value;
                    operacion.TiempoTotalEstimado = null;
                    NotifyPropertyChanged("TiempoTotalEstimado");
                }
            }

            /// <summary>
            /// Read-only; only CalculaTiempos sets it.
            /// </summary>
            public decimal TiempoTotalEstimadoHora
            {
                get { return tiempoTotalEstimadoHora;}
            }

            /// <summary>
            /// Reading of the first parameter whose IdParametroCC is "DOSI", converted to decimal,
            /// or null when there is none.
            /// </summary>
            public decimal? UnidadesDosificacion
            {
                get
                {
                    foreach (ParametroMantenimiento parametro in Parametros)
                    {
						if(parametro.IdParametroCC == "DOSI")
							return Convert.ToDecimal(parametro.Lectura);
                    }
                    return null;
                }
            }

            /// <summary>
            /// A newly selected node with no load takes what is left of 100 percent: with other
            /// nodes at 30 and 45 it gets 25, and it gets 0 once the others reach 100. Deselecting
            /// resets the load to 0.
            /// </summary>
            private void SetCarga()
            {
                if (Seleccionar && Carga == 0)
                {
                    decimal totalCarga = 0;
                    foreach (Nodo node in this.operacion.Nodos)
                        totalCarga += node.Carga;

                    Carga = 100 - totalCarga > 0 ? 100 - totalCarga : 0;
                }
                else
                    Carga = 0;
                // Clears the order's generated lines so the change is reflected in the next read.
                operacion.OFWizardData.GeneratedLines = null;
            }

			/// <summary>
			/// From load to units: operation units 100 at 40 percent with factor 2 gives 80 units,
			/// and with 5 units per formula the node handles 2 units per formula.
			/// </summary>
			private void CalculaUnidades()
			{
				operacion.OFWizardData.GeneratedLines = null;
                unidades = operacion.Unidades * Carga / 100 * FactorConversionUnidades;
				unidadesPorOperacion = Carga * operacion.UnidadesPorFormula / 100;
				CalculaTiempos();
				NotifyPropertyChanged("Unidades");
				NotifyPropertyChanged("UnidadesPorOperacion");
			}

			/// <summary>
			/// Inverse of CalculaUnidades: units give the load, and the load gives the units per
			/// formula.
			/// </summary>
			private void CalculaCarga()
			{
				operacion.OFWizardData.GeneratedLines = null;
                carga = 100 * unidades / (operacion.Unidades * FactorConversionUnidades);
				unidadesPorOperacion = Carga * operacion.UnidadesPorFormula / 100;
				CalculaTiempos();
				NotifyPropertyChanged("Carga");
				NotifyPropertyChanged("UnidadesPorOperacion");
			}

			/// <summary>
			/// From units per formula to the rest: 2 of 5 gives 40 percent, then 40 percent of 100
			/// units with factor 2 gives 80 units.
			/// </summary>
			private void CalculaUnidadesCarga()
			{
				operacion.OFWizardData.GeneratedLines = null;
				carga = unidadesPorOperacion * 100 / operacion.UnidadesPorFormula;
                unidades = operacion.Unidades * Carga / 100  * FactorConversionUnidades;
				CalculaTiempos();
				NotifyPropertyChanged("Carga");
				NotifyPropertyChanged("Unidades");
			}

			/// <summary>
			/// Times scale linearly with units: 80 units at 0.05 hours each give 4 hours. Nulling
			/// the operation's TiempoTotalEstimado clears both of its cached sums and the order's
			/// Duracion.
			/// </summary>
			private void CalculaTiempos()
			{
				tiempoTotalEstimado = unidades * operacion.TiempoOperacion;
				tiempoTotalEstimadoHora = unidades * operacion.TiempoOperacionHora;
				operacion.TiempoTotalEstimado = null;
			}

            /// <summary>
            /// Formula units divided by the node's dosing units, for example 100 / 50 = 2; without
            /// a "DOSI" parameter the factor is 1.
            /// </summary>
            public decimal FactorConversionUnidades
            {
                get
                {
                    decimal factorConversionUnidades = 1;
                    
                    decimal? udsDosificacion = UnidadesDosificacion;
                    if (udsDosificacion.HasValue)
                        factorConversionUnidades = operacion.Formula.Unidades / udsDosificacion.Value;

                    return factorConversionUnidades;
                }
            }

        }
        #endregion
    }
}
