#region  Using Directives

using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

#endregion


namespace Obvobex.Altrix.Model
{	
	#region FormacionPuestoTrabajo
	/// <summary>
	/// This is a domain class that represents a FormacionPuestoTrabajoRecord within the FormacionPuestoTrabajo table.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class FormacionPuestoTrabajo : FormacionPuestoTrabajoBase
	{
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="FormacionPuestoTrabajo"/> class.
		/// </summary>
		public FormacionPuestoTrabajo() : base() 
		{}
		#endregion
	}
	#endregion
}	
