using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FormacionPuestoTrabajoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FormacionPuestoTrabajo"/>.
	/// </summary>
	[Serializable]
	public enum FormacionPuestoTrabajoChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>AccionFormativa</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.AccionFormativa))]
		AccionFormativa,

		/// <summary>
		/// Composite property <c>PuestoTrabajo</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.PuestoTrabajo))]
		PuestoTrabajo,
		
	} // End of enum
	
#endregion FormacionPuestoTrabajoChildEntityTypes

} // End of namespace
