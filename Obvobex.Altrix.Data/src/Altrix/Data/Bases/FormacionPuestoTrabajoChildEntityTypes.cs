using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FormacionPuestoTrabajoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FormacionPuestoTrabajo"/>.
	/// </summary>
	[Serializable]
	public enum FormacionPuestoTrabajoChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>AccionFormativa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AccionFormativa))]
		AccionFormativa,

		/// <summary>
		/// Composite property <c>PuestoTrabajo</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.PuestoTrabajo))]
		PuestoTrabajo,
		
	} // End of enum
	
#endregion FormacionPuestoTrabajoChildEntityTypes

} // End of namespace
