using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The GPComposicionMedicado object.
	/// Represents a 'GPComposicionMedicado' table record.
	/// Inherits from the <see cref="GPComposicionMedicadoBase"></see> class.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	#region Custom Annotations
	#endregion Custom Annotations
	public class GPComposicionMedicado : GPComposicionMedicadoBase
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicado"/> class.
		/// </summary>
		public GPComposicionMedicado() : base() { }

		#endregion Constructors

		#region Public Shadow Methods
		#endregion Public Shadow Methods

	} // End Class
	
} // End NameSpace
