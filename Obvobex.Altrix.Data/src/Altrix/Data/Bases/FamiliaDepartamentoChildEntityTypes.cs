using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{

#region FamiliaDepartamentoChildEntityTypes

	/// <summary>
	/// Enumerate the child property type available in the type <see cref="Obvobex.Altrix.Model.FamiliaDepartamento"/>.
	/// </summary>
	[Serializable]
	public enum FamiliaDepartamentoChildEntityTypes : int
	{
		/// <summary>
		/// Composite property <c>Departamentos</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,

		/// <summary>
		/// Composite property <c>Familias</c>.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,
		
	} // End of enum
	
#endregion FamiliaDepartamentoChildEntityTypes

} // End of namespace
