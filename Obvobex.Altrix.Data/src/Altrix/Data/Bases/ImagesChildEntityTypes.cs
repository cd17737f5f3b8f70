using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de Images.
	/// </summary>
	public enum ImagesChildEntityTypes
	{
		
		/// <summary>
		/// Single Tabla record; this is the only related entity listed.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
	};
}
