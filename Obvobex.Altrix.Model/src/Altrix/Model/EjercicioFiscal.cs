using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{		
	/// <summary>
	/// Represents a single row in the 'EjercicioFiscal' table.
	/// </summary>
	/// <remarks>
	/// 
	/// This type inherits from the <see cref="EjercicioFiscalBase"/> type and allows 
	/// 	for the addition of custom functionality.
	/// 
	/// Please adhere to the inheritance hierarchy when using this type.
	///  
	/// </remarks>
	/// <seealso cref="EjercicioFiscalBase"/>	
	[Serializable, CLSCompliant(true)]
	public class EjercicioFiscal : EjercicioFiscalBase, IEstimableDocumento, IDocumentId
	{
		#region Constructors
		public EjercicioFiscal()
        {
        }
		#endregion
		#region Properties

		/// <summary>
		///  Item
		/// </summary>
		public IEstimableItem Item
		{
			get
			{
				// Always null; this document has no estimable item.
				return null;
			}
		}

		#endregion

        #region Extended Properties
        public string DocumentIdField
        {
            get { return "EjercicioFiscal"; }
        }
        public string IdDocument
        {
            // The document id is the fiscal-year value as text.
            get { return this.EjercicioFiscal.ToString(); }
            // Writes are ignored, so the id always follows the fiscal year.
            set { }
        }
        public string DocType
        {
            // Fixed type code for this document.
            get { return "EF"; }
        } 
		#endregion

		#region Methods

        #endregion


    }
}
