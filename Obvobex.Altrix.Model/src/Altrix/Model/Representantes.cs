/*
 * Representantes presents one representative row through three interfaces. As a company it has
 * class "RP", is keyed by IdRepresentante, and reports itself as a representative, not a customer
 * or supplier. As an estimable item and as a document of type "RC", it uses the same
 * IdRepresentante as its identifier.
 */
using System;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
    /// Clase que representa a la tabla 'Representantes'.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class Representantes : RepresentantesBase, IEmpresa, IEstimableItem, IDocumentId
	{	
        #region static Members

        /// <summary>
        /// A single instance shared by every Representantes and returned by Propiedad.
        /// </summary>
        private static MeasurableProperty propiedadMedible = new MeasurableProperty(1, 7);

        #endregion

		#region Constructors
		public Representantes() : base()
		{
        }

		#endregion

        #region IEmpresa Members

        public string ClaseEmpresa
        {
            get { return "RP"; }
        }

        public string IdEmpresa
        {
            get { return this.IdRepresentante; }
        }

        public bool EsCliente
        {
            get { return false; }
        }

        public bool EsProveedor
        {
            get {  return false; }
        }

        public bool EsRepresentante
        {
            get { return true; }
        }

        public MeasurableProperty Propiedad
        {
            get { return propiedadMedible; }
        }

        #endregion

        #region IEstimableItem Members

        public string ItemIdField
        {
            get { return "IdRepresentante"; }
        }

        public IEstimableItem Item
        {
            // Always null, so a representative leads to no further estimable item.
            get { return null; }
        }

        #endregion

        #region IDocumentId Members

        public string IdDocument
        {
            get { return this.IdRepresentante; }
            // Assignments are discarded, so IdDocument always reflects IdRepresentante.
            set { }
        }

        public string DocType
        {
            get { return "RC"; }
        }
        #endregion
    }
}
