using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaEPI.
	/// </summary>
	public enum LineaEPIChildEntityTypes
	{
		
		/// <summary>
		/// Three single records; EPI is the parent.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empleados))]
		Empleados,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.EPI))]
		EPI,
	};
}
