using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Entity Familias
	/// </summary>    
	[Serializable]
	[System.CLSCompliant(true)]
	public class Familias : FamiliasBase, IEstimableItem, IDocumentId
	{
		#region Constructors
		public Familias() : base()
		{
		}
		#endregion
		#region IEstimableItem Members
		#region IEstimableBase Members

		/// <summary>
		/// One shared instance for all Familias; the meaning of its arguments is set by
		/// MeasurableProperty.
		/// </summary>
		private static MeasurableProperty propiedadMedible = new MeasurableProperty(1, 0);

		/// <summary>
		/// The IEstimable property for Familias
		/// </summary>
		public MeasurableProperty Propiedad
		{
			get
			{
				return propiedadMedible;
			}
		}
		#endregion

		#region ItemIdField Members

		/// <summary>
		/// ItemIdField property for Familias
		/// </summary>
		public string ItemIdField
		{
			get
			{
				// Must match the name of the id property.
				return "IdFamilia";
			}
		}
		#endregion
		#endregion

		#region IDocumentId Members

		/// <summary>
		/// Almacena el número de documento. Es el campo Id de la tabla, aunque tenga otro nombre.
		/// </summary>
		public string IdDocument
		{
			// The document number is the IdFamilia value, so setting one changes the other.
			get { return this.IdFamilia; }
			set { this.IdFamilia = value; }
		}


	 #region DocType Members
		/// <summary>
		/// Cadena que identifica al tipo de documento.
		/// </summary>
		public string DocType
		{
			get
			{
				// Fixed type code for every Familias document.
				return "FM";
			}
		}
		#endregion

		#endregion
	} // End Class
} // End namespace
