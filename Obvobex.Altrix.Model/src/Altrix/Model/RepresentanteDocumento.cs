namespace Obvobex.Altrix.Model
{
	#region using directives

	using System;
	using System.ComponentModel;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	#endregion
	
	/// <summary>
	///  Represents a sales representative assigned to a document.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RepresentanteDocumento : RepresentanteDocumentoBase
	{
		#region Variable Declarations

		/// <summary>
		/// Held only in this custom class. It is not among the tracked columns.
		/// </summary>
		private decimal cartera;
		
		#endregion

		public RepresentanteDocumento()
        {
        }

		/// <summary>
		///		The amount of the representative for this document. 
		/// </summary>	
		[Description("Importe del representante según la propiedad sobre el documento")]
		[Bindable(BindableSupport.Yes)]
		public decimal Cartera
		{
			get { return this.cartera; }
			// Plain assignment, with no change events and no EntityState update.
			set { this.cartera = value; }
		}	

	}
}
