using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PrioridadChildEntityTypes entity.
	/// </summary>
	public enum PrioridadChildEntityTypes
	{
		/// <summary>
		/// Type of TList&lt;OTM&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OTM>))]
		OTMCollection,

		/// <summary>
		/// Type of TList&lt;Proyecto&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Proyecto>))]
		ProyectoCollection,
	} // End of PrioridadChildEntityTypes
} // End of namespace
