using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de ItemsDelegacion.
	/// </summary>
	public enum ItemsDelegacionChildEntityTypes
	{
		
		/// <summary>
		/// Two single records, both plain model types.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CentrosProductivos))]
		CentrosProductivos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
	};
}
