using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MunicipiosChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MunicipiosChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MunicipiosChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of Municipios as Paises
		/// </summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
	}
	
	#endregion MunicipiosChildEntityTypes
}
