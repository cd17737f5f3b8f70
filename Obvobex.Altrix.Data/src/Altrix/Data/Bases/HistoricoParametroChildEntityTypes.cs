using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de HistoricoParametro.
	/// </summary>
	public enum HistoricoParametroChildEntityTypes
	{
		
		/// <summary>
		/// Two single records; Usuarios is typed from the model like any other entity.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroMantenimiento))]
		ParametroMantenimiento,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Usuarios))]
		Usuarios,
	};
}
