/*
 * Holds the state of a wizard that records an activity against a work order (OTM), producing
 * either an order or a report ("Parte"), together with its labour lines (Trabajos) and material
 * lines (Materiales). Assigning OrdenTrabajo copies the order's fields in and points the line
 * lists at the order's own collections. With no order, plain fields and lazily created lists are
 * used instead. Changing FechaInicio or FechaFin moves labour lines that sat on the old day. The
 * validation methods first derive one end of the time span from a quantity converted to hours,
 * then check the incident against the treatment type and check the employee and date order. They
 * throw exceptions carrying messages instead of returning false.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services.ProcessDataObjects
{
    public class OrderActivityData : EntityBaseMapper
    {
        #region Variables

        private OTM ordenTrabajo;
        private string tarea;
        private int? idTipoTarea;
        private int? idTipoTratamiento;
        /// <summary>
        /// Both dates start at construction time. They are reset to the current time whenever the
        /// order is cleared.
        /// </summary>
        private DateTime fechaInicio = DateTime.Now;
        private DateTime fechaFin = DateTime.Now;
        private string descripcionTarea;
        private int tipoTareaMantenimiento = 2;
        private int? resultadoParte; 
        private TList<LineaOTM> trabajos;
        private TList<LineaOTM> materiales;
        private string idEmpleado;
        private string idCargo;
        private string idArticulo;
        private string idUnidadBase;
        private decimal unidades;
        /// <summary>
        /// The default time unit is "h", the same target unit the date calculations convert to.
        /// </summary>
        private string idUnidadTiempo = "h";
        private string observacionesMaterial;
        private int tipoDocumentoGenerado;
        /// <summary>
        /// With the defaults of 1 unit in "h", ValidaSimple sets the end one hour after the start,
        /// provided converting "h" to "h" keeps the quantity as it is.
        /// </summary>
        private decimal unidadesRealizadas = 1;
        private bool backToOrigin;
        private string idLote;
        private int? idSysAlmacen;
        private bool lOTFinalizada;
        private int vistaOrigen;
        private int? idOperacion;
        private int? idNode;
        private int? idActivo;
        private string idProveedor;
        private string idCategoriaProfesional;
        private decimal precioCoste;
        private string lectura;
        private int origen = (int)OrderActivityOrigenes.OT;
        private int? idParametroMantenimiento;
        private long? idIncidencia;
        private string idProyecto;
        private int estadoOT;
        private int? idPrioridad;
        private int wizardMode;

        #endregion Variables

        #region Propiedades
        public int? IdPrioridad
        {
            get { return idPrioridad; }
            set
            {
                if (idPrioridad == value)
                    return;
                idPrioridad = value;
                NotifyPropertyChanged("IdPrioridad");
            }
        }
        /// <summary>
        /// The setter raises no notification. The value is copied into the order only when
        /// OrdenTrabajo is assigned, so set it before assigning the order.
        /// </summary>
        public int EstadoOT
        {
            get { return estadoOT; }
            set { estadoOT = value; }
        }
        public string IdProyecto
        {
            get { return idProyecto; }
            set { 
                if(idProyecto == value)
                    return;
                idProyecto = value;
                NotifyPropertyChanged("IdProyecto"); }
        }
        public long? IdIncidencia
        {
            get { return idIncidencia; }
            set { 
                if(idIncidencia == value)
                    return;
                idIncidencia = value;
                NotifyPropertyChanged("IdIncidencia"); }
        }
        public int? IdParametroMantenimiento
        {
            get { return idParametroMantenimiento; }
            set { 
                if(idParametroMantenimiento == value)
                    return;
                idParametroMantenimiento = value;
                NotifyPropertyChanged("IdParametroMantenimiento"); }
        }
        
        public string Lectura
        {
            get { return lectura; }
            set 
            {
                if (lectura == value)
                    return;
                lectura = value;
                NotifyPropertyChanged("Lectura");
            }
        }
        
        public decimal PrecioCoste
        {
            get { return precioCoste; }
            set { precioCoste = value; }
        }

        public string IdCategoriaProfesional
        {
            get { return idCategoriaProfesional; }
            set { idCategoriaProfesional = value; }
        }

        public int Origen
        {
            get { return origen; }
            set { origen = value; }
        }

        public int VistaOrigen
        {
            get { return vistaOrigen; }
            set { vistaOrigen = value; }
        }

        public int WizardMode
        {
            get { return wizardMode; }
            set 
            {
                if (wizardMode == value)
                    return;
                wizardMode = value;
                NotifyPropertyChanged("WizardMode");
            }
        }

        public int? IdSysAlmacen
        {
            get { return idSysAlmacen; }
            set { idSysAlmacen = value; }
        }

        public string IdLote
        {
            get { return idLote; }
            set 
            {
                if (idLote == value)
                    return;
                idLote = value;
                NotifyPropertyChanged("IdLote");
            }
        }

        public bool BackToOrigin
        {
            get { return backToOrigin; }
            set { backToOrigin = value; }
        }

        /// <summary>
        /// EsOT and EsParte both read and write the single tipoDocumentoGenerado field, so they
        /// always stay opposite. Setting either one also sets LOTFinalizada: it is true for a
        /// report and false for an order.
        /// </summary>
        public bool EsOT
        {
            get { return tipoDocumentoGenerado == (int)TipoDocumentoGenerado.OT; }
            set 
            { 
                tipoDocumentoGenerado = value ? (int)TipoDocumentoGenerado.OT : (int)TipoDocumentoGenerado.Parte;
                LOTFinalizada = !value;
            }
        }

        public bool EsParte
        {
            get { return tipoDocumentoGenerado != (int)TipoDocumentoGenerado.OT; }
            set 
            { 
                tipoDocumentoGenerado = value ? (int)TipoDocumentoGenerado.Parte : (int)TipoDocumentoGenerado.OT;
                LOTFinalizada = value;
            }
        }

        public string ObservacionesMaterial
        {
            get { return observacionesMaterial; }
            set { observacionesMaterial = value; }
        }

        public decimal Unidades
        {
            get { return unidades; }
            set { unidades = value; }
        }

        public string IdUnidadBase
        {
            get { return idUnidadBase; }
            set { idUnidadBase = value; }
        }

        public string IdArticulo
        {
            get { return idArticulo; }
            set 
            {
                if (idArticulo == value)
                    return;
                idArticulo = value;
                NotifyPropertyChanged("IdArticulo");
            }
        }

        public decimal UnidadesRealizadas
        {
            get { return unidadesRealizadas; }
            set { 
                if (unidadesRealizadas == value)
                    return;
                unidadesRealizadas = value;
                NotifyPropertyChanged("UnidadesRealizadas");
            }
        }

        public string IdUnidadTiempo
        {
            get { return idUnidadTiempo; }
            set 
            {
                if (idUnidadTiempo == value)
                    return;
                idUnidadTiempo = value;
                NotifyPropertyChanged("IdUnidadTiempo");
            }
        }

        public string IdCargo
        {
            get { return idCargo; }
            set { idCargo = value; }
        }

        public string IdEmpleado
        {
            get { return idEmpleado; }
            set 
            {
                if (idEmpleado == value)
                    return;
                idEmpleado = value;
                NotifyPropertyChanged("IdEmpleado");
            }
        }

        /// <summary>
        /// Assign OrdenTrabajo after EstadoOT, because the setter writes estadoOT into the order.
        /// </summary>
        public OTM OrdenTrabajo
        {
            get { return ordenTrabajo; }
            set 
            {
                ordenTrabajo = value;
                if (ordenTrabajo != null)
                {
                    // A saved order whose lines are not loaded yet gets them from the service
                    // before its labour and material collections are read.
                    if (!ordenTrabajo.IsNew && !ordenTrabajo.LineaOTMCollection.IsLoaded)
                        ordenTrabajo.LineaOTMCollection = new LineaOTMService().GetByIdOTM(ordenTrabajo.IdOTM);
                    // The lists are pointed at the order before the dates are set below. The
                    // FechaInicio and FechaFin setters then run ActualizaFecha on the order's own
                    // labour lines.
                    trabajos = ordenTrabajo.TrabajoCollection;
                    materiales = ordenTrabajo.MaterialCollection;
                    ordenTrabajo.EstadoOT = estadoOT;
                    tarea = ordenTrabajo.Tarea;
                    idTipoTarea = ordenTrabajo.IdTipoTarea;
                    FechaInicio = ordenTrabajo.FechaInicio.GetValueOrDefault(DateTime.Now);
                    FechaFin = ordenTrabajo.FechaFin.GetValueOrDefault(DateTime.Now);
                    idTipoTratamiento = ordenTrabajo.IdTipoTratamiento;
                    LOTFinalizada = EsParte;
                }
                else
                {
                    // Clearing writes the fields directly, so no change notifications are raised.
                    // Setting trabajos to null makes the Trabajos getter below return a new empty
                    // list, so the loop that follows does nothing.
                    tarea = null;
                    idTipoTarea = null;
                    fechaInicio = DateTime.Now;
                    fechaFin = DateTime.Now;
                    idTipoTratamiento = null;
                    idOperacion = null;
                    idNode = null;
                    idActivo = null;
                    LOTFinalizada = false;
                    trabajos = null;
                    materiales = null;
                }
                // Every labour line is marked 100% complete and starts at the wizard start. A
                // labour-type line ends after its units converted to hours, and any other line
                // ends at the wizard end. For example, a labour line of 3 units in "h" starting at
                // 08:00 ends at 11:00, provided "h" converts unchanged.
                foreach (LineaOTM item in Trabajos)
                {
                    item.PorcentajeCompletado = 100;
                    item.FechaInicio = fechaInicio;
                    if (item.IdTipoRecurso == (int)TipoRecurso.Mano_de_Obra)
                    {
                        double horas = (double)ConversionUnidadesService.GetQuantity(item.Unidades, item.IdUnidadBase, "h");
                        item.FechaFin = fechaInicio.AddHours(horas);
                    }
                    else
                        item.FechaFin = fechaFin;
                }
            }
        }
        
        /// <summary>
        /// While an order is assigned, reads and writes go to the order itself and the local field
        /// is ignored. The local field is used only when there is no order, and it is cleared when
        /// the order is cleared.
        /// </summary>
        public int? IdOperacion
        {
            get 
            {
                if (OrdenTrabajo != null)
                    return OrdenTrabajo.IdOperacion;
                else
                    return idOperacion;

            }
            set 
            {
                if (OrdenTrabajo != null)
                    OrdenTrabajo.IdOperacion = value;
                else
                    idOperacion = value;
            }
        }
        
        public int? IdNode
        {
            get
            {
                if (OrdenTrabajo != null)
                    return OrdenTrabajo.IdNode;
                else
                    return idNode;
            }
            set
            {
                if (OrdenTrabajo != null)
                    OrdenTrabajo.IdNode = value;
                else
                    idNode = value;
            }
        }
        
        public int? IdActivo
        {
            get
            {
                if (OrdenTrabajo != null)
                    return OrdenTrabajo.IdActivo;
                else
                    return idActivo;
            }
            set
            {
                if (OrdenTrabajo != null)
                    OrdenTrabajo.IdActivo = value;
                else
                   idActivo = value;
            }
        }
        
        public string IdProveedor
        {
            get { return idProveedor; }
            set { idProveedor = value; }
        }
        
        /// <summary>
        /// A list is created lazily only when there is no order. With an order, the getter returns
        /// the order's collection as it is, so lines added through InsertaTrabajo land directly in
        /// the order.
        /// </summary>
        public TList<LineaOTM> Trabajos
        {
            get 
            {
                if (ordenTrabajo == null && trabajos == null)
                    trabajos = new TList<LineaOTM>();
                return trabajos; 
            }
        }

        public TList<LineaOTM> Materiales
        {
            get 
            {
                if (ordenTrabajo == null && materiales == null)
                    materiales = new TList<LineaOTM>();
                return materiales; 
            }
        }

        /// <summary>
        /// Each read builds a new list with the labour lines first and then the material lines.
        /// Adding to or removing from it does not change Trabajos or Materiales.
        /// </summary>
        public TList<LineaOTM> Lineas
        {
            get
            {
                TList<LineaOTM> lineas = new TList<LineaOTM>(Trabajos);
                lineas.AddRange(Materiales);
                return lineas;
            }
        }

        public string Tarea
        {
            get { return tarea; }
            set { tarea = value; }
        }

        public int? IdTipoTarea
        {
            get { return idTipoTarea; }
            set { idTipoTarea = value; }
        }

        public int? IdTipoTratamiento
        {
            get { return idTipoTratamiento; }
            set { idTipoTratamiento = value; }
        }

        /// <summary>
        /// ActualizaFecha receives the old value before the field is overwritten; that old value is
        /// what the lines are compared against.
        /// </summary>
        public DateTime FechaFin
        {
            get { return fechaFin; }
            set 
            {
                if (fechaFin == value)
                    return;
                ActualizaFecha(fechaFin, value, false);
                fechaFin = value;
                NotifyPropertyChanged("FechaFin");
            }
        }

        public DateTime FechaInicio
        {
            get { return fechaInicio; }
            set 
            {
                if (fechaInicio == value)
                    return;
                ActualizaFecha(fechaInicio, value, true);
                fechaInicio = value;
                NotifyPropertyChanged("FechaInicio");
            }
        }

        public string DescripcionTarea
        {
            get { return descripcionTarea; }
            set { descripcionTarea = value; }
        }

        public int TipoTareaMantenimiento
        {
            get { return tipoTareaMantenimiento; }
            set { tipoTareaMantenimiento = value; }
        }

        public int? ResultadoParte
        {
            get { return resultadoParte; }
            set { resultadoParte = value; }
        }

        public bool LOTFinalizada
        {
            get { return lOTFinalizada; }
            set { lOTFinalizada = value; }
        }
        #endregion Propiedades
        #region Metodos
        /// <summary>
        /// Copies the values that match from the order into the new line, then forces the labour
        /// resource type and the "h" unit over whatever was copied.
        /// </summary>
        public LineaOTM InsertaTrabajo()
        {
            LineaOTM lineaOT = new LineaOTM();
            EntityUtil.CopyEntityValues(ordenTrabajo, lineaOT);
            lineaOT.IdTipoRecurso = (int)TipoRecurso.Mano_de_Obra;
            lineaOT.IdUnidadBase = "h";
            Trabajos.Add(lineaOT);
            return lineaOT;
        }

        /// <summary>
        /// Like InsertaTrabajo but for materials. The unit copied from the order is left as it is.
        /// </summary>
        public LineaOTM InsertaMaterial()
        {
            LineaOTM lineaOT = new LineaOTM();
            EntityUtil.CopyEntityValues(ordenTrabajo, lineaOT);
            lineaOT.IdTipoRecurso = (int)TipoRecurso.Material;
            Materiales.Add(lineaOT);
            return lineaOT;
        }

        /// <summary>
        /// Only labour lines are adjusted; material lines keep their dates. The comparison uses the
        /// calendar day only. A line that starts on the same day as the old start, at any time, is
        /// moved to the exact new value, time included. Lines with no date or on another day stay
        /// as they are.
        /// </summary>
        private void ActualizaFecha(DateTime oldValue, DateTime newValue, bool startDate)
        {
            foreach (LineaOTM lot in Trabajos)
            {
                if (startDate)
                {
                    //Solo cambiar si igual a antigua fecha global
                    if (lot.FechaInicio.HasValue)
                        if (lot.FechaInicio.Value.Date == oldValue.Date)
                            lot.FechaInicio = newValue;
                }
                else
                {
                    //Solo cambiar si igual a antigua fecha global
                    if (lot.FechaFin.HasValue)
                        if (lot.FechaFin.Value.Date == oldValue.Date)
                            lot.FechaFin = newValue;
                }
            }
        }

        /// <summary>
        /// Uses the wizard's Unidades together with its time unit.
        /// </summary>
        public void CalculaFecha(bool startDate = true)
        {
            CalculaFecha(startDate, Unidades, idUnidadTiempo);
        }

        /// <summary>
        /// When startDate is true the end stays fixed and the start is set back by the converted
        /// hours; otherwise the start stays fixed and the end moves forward. For example, 2 units
        /// in "h" with the end at 10:00 gives a start of 08:00. The result is assigned through the
        /// properties, so the labour lines are adjusted too.
        /// </summary>
        public void CalculaFecha(bool startDate, decimal unidades, string idUnidadBase)
        {
            double horas = (double)ConversionUnidadesService.GetQuantity(unidades, idUnidadBase, "h");
            if (startDate)
                this.FechaInicio = this.FechaFin.AddHours(-horas);
            else
                this.FechaFin = this.FechaInicio.AddHours(horas);
        }

        public bool ValidaSimple()
        {
            return ValidaSimple(null);
        }

        /// <summary>
        /// The end date is always recomputed from the start and UnidadesRealizadas, not Unidades,
        /// so an end date set by hand is overwritten. The incident is checked only when an id is
        /// given.
        /// </summary>
        public bool ValidaSimple(long? idIncidencia)
        {
            //Calcular FechaFin
            this.FechaFin = this.CalculaFechaFin(this.FechaInicio, this.unidadesRealizadas, this.IdUnidadTiempo);
            //Validar incidencia
            if (idIncidencia != null)
                if (!ValidaIncidencia(idIncidencia.Value))
                    return false;

            //Validar trabajo
            return ValidaTrabajo(this.IdEmpleado, this.FechaInicio, this.FechaFin, this.UnidadesRealizadas, this.IdUnidadTiempo);
        }

        /// <summary>
        /// esFin true keeps the end fixed and derives the start from it; false does the opposite,
        /// as the one-argument overload does.
        /// </summary>
        public bool ValidaSimple(long? idIncidencia, bool esFin)
        {
            if (esFin)
                this.FechaInicio = CalculaFechaInicio(this.FechaFin, unidadesRealizadas, IdUnidadTiempo);
            else
                this.FechaFin = CalculaFechaFin(this.FechaInicio, this.unidadesRealizadas, this.IdUnidadTiempo);

            //Validar incidencia
            if (idIncidencia != null)
                if (!ValidaIncidencia(idIncidencia.Value))
                    return false;

            //Validar trabajo
            return ValidaTrabajo(this.IdEmpleado, this.FechaInicio, this.FechaFin, this.UnidadesRealizadas, this.IdUnidadTiempo);
        }

        /// <summary>
        /// The incident is checked once, before any line. Each line's end is recomputed from its
        /// own start, or DateTime.MinValue when it has none, plus its own units. ValidaTrabajo
        /// either returns true or throws, so the loop either finishes or stops with an exception.
        /// </summary>
        public bool ValidaTrabajos(long? idIncidencia)
        {
            //Validar incidencia
            if (idIncidencia != null)
                if (!ValidaIncidencia(idIncidencia.Value))
                    return false;

            //Calcular FechaFin de trabajos y validarlos
            foreach (LineaOTM trabajo in Trabajos)
            {
                trabajo.FechaFin = CalculaFechaFin(trabajo.FechaInicio.GetValueOrDefault(), trabajo.Unidades, trabajo.IdUnidadBase);
                //Validar trabajo
                if (!ValidaTrabajo(trabajo.IdEmpleado, trabajo.FechaInicio.GetValueOrDefault(), trabajo.FechaFin.GetValueOrDefault(), trabajo.Unidades, trabajo.IdUnidadBase))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The order of checks matters: a missing treatment type, then an unknown incident, then
        /// risk against treatment. Risk "R" is rejected when the maintenance task type is 3, and
        /// risk "P" is rejected when it is anything other than 3. Any other risk code passes.
        /// </summary>
        public bool ValidaIncidencia(long idIncidencia)
        {
            if (this.IdTipoTratamiento == null)
                throw new Exception(Resources.msg_s_MustSetTreatmentType);

            var incidencia = IncidenciaService.Instance.GetByIdIncidencia(idIncidencia);
            if (incidencia == null)
                throw new Exception("Debe indicar una incidencia válida");

            var tipoTratamiento = TipoTratamientoService.Instance.GetByIdTipoTratamiento(this.IdTipoTratamiento.Value);

            if (incidencia.RiesgoIncidencia == "R" && tipoTratamiento.TipoTareaMantenimiento == 3)
                throw new Exception(Resources.exc_WO_NOTALLOW_PREVENT_REAL);

            if (incidencia.RiesgoIncidencia == "P" && tipoTratamiento.TipoTareaMantenimiento != 3)
                throw new Exception(Resources.exc_WO_NOTALLOW_CORRECT_POTENTIAL);

            return true;
        }

        /// <summary>
        /// An employee is required only when the document is a report. Equal start and end pass;
        /// only a start later than the end is rejected.
        /// </summary>
        bool ValidaTrabajo(string idEmpleado, DateTime fechaInicio, DateTime fechaFin, decimal unidades, string idUnidadTiempo)
        {
            if (String.IsNullOrEmpty(idEmpleado) && EsParte)
                throw new Exception(Resources.msg_s_MustSetAnEmployee);

            if (fechaInicio > fechaFin)
                throw new Exception(String.Format(Resources.msg_s_WORWizard_EndDateMust_GT_Arg1, fechaInicio));
           
            return true;
        }

        /// <summary>
        /// Subtracts the quantity converted to hours from the end. CalculaFechaFin below is its
        /// mirror and adds the hours to the start.
        /// </summary>
        DateTime CalculaFechaInicio(DateTime fechaFin, decimal unidades, string idUnidadTiempo)
        {
            double horas = (double)ConversionUnidadesService.GetQuantity(unidades, idUnidadTiempo, "h");
            return fechaFin.AddHours(-horas);
        }

        DateTime CalculaFechaFin(DateTime fechaInicio, decimal unidades, string idUnidadTiempo)
        {
            double horas = (double)ConversionUnidadesService.GetQuantity(unidades, idUnidadTiempo, "h");
            return fechaInicio.AddHours(horas);
        }

        #endregion Metodos
    }
}
