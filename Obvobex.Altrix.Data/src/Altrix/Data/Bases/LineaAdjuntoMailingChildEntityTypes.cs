using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaAdjuntoMailing.
	/// </summary>
	public enum LineaAdjuntoMailingChildEntityTypes
	{
		
		/// <summary>
		/// Single Mailing record, the parent of this attachment line.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Mailing))]
		Mailing,
	};
}
