/*
 * Holds the choices made in an incidence wizard: a nonconformity object, an origin, a description,
 * an operator, the available templates and the chosen template id, a work centre, a node id, the
 * resulting Incidencia and a ShowForm flag. It is not an EntityBaseMapper and raises no change
 * events. Every reference field starts null, ShowForm starts false and Origen starts as Undefined.
 */
namespace Obvobex.Altrix.Model.FormMappers
{
    public class IncidentWizardData
    {
        public ObjetoNoConformidad NoConformidad
        {
            get { return noConformidad; }
            set { noConformidad = value; }
        }
       
        public IncidenceSource Origen
        {
            get { return origen; }
            set { origen = value; }
        }
		
		
        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }
		
		public string Operario
        {
            get { return operario; }
            set { operario = value; }
        }
      
        /// <summary>
        /// Null means no template is chosen; nothing here checks that the id matches an entry in
        /// Plantillas.
        /// </summary>
        private int? idPlantilla = null;

        public bool ShowForm
        {
            get { return showForm; }
            set { showForm = value; }
        }
        private bool showForm = false;

        private int? centroTrabajo = null;

        public TList<PlantillaIncidencia> Plantillas
        {
            get { return plantillas; }
            set { plantillas = value; }
        }

        public int? IdPlantilla
        {
            get { return idPlantilla; }
            set { idPlantilla = value; }
        }

        /// <summary>
        /// Nothing in this class fills Incidencia; it is only carried alongside the input fields.
        /// </summary>
        public Incidencia Incidencia
        {
            get { return incidencia; }
            set { incidencia = value; }
        }

        public int? CentroTrabajo
        {
            get { return centroTrabajo; }
            set { centroTrabajo = value; }
        }
        private Incidencia incidencia;
        /// <summary>
        /// Starts null and is not created on read.
        /// </summary>
        private TList<PlantillaIncidencia> plantillas;

        public int? IdNode
        {
            get { return idNode; }
            set { idNode = value; }
        }
        private int? idNode = null;
        private string descripcion = null;
        private string operario = null; 

        /// <summary>
        /// Explicitly starts as IncidenceSource.Undefined.
        /// </summary>
        private IncidenceSource origen = IncidenceSource.Undefined;
        private ObjetoNoConformidad noConformidad = null; 
    }
}
