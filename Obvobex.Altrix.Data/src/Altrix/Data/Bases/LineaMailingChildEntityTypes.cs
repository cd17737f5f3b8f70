using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaMailing.
	/// </summary>
	public enum LineaMailingChildEntityTypes
	{
		
		/// <summary>
		/// Contactos and Empresas are single records alongside the parent Mailing.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Contactos))]
		Contactos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Empresas))]
		Empresas,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Mailing))]
		Mailing,
	};
}
