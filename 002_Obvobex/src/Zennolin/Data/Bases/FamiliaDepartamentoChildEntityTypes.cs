using System;

namespace Obvobex.Zennolin.Data.Bases
{

#region FamiliaDepartamentoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Zennolin.Model.FamiliaDepartamento"/>.
	/// </summary>
	[Serializable]
	public enum FamiliaDepartamentoChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Departamentos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Departamentos))]
		Departamentos,

		/// <summary>
		/// Composite property <c>Familias</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Zennolin.Model.Familias))]
		Familias,
		
	} // End of enum
	
#endregion FamiliaDepartamentoChildEntityTypes

} // End of namespace
