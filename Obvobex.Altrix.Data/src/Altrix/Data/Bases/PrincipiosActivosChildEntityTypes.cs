using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of PrincipiosActivosChildEntityTypes entity.
	/// </summary>
	public enum PrincipiosActivosChildEntityTypes
	{
		/// <summary>
		/// Type of TList&lt;DetalleMedicados&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetalleMedicados>))]
		DetalleMedicadosCollection,
	} // End of PrincipiosActivosChildEntityTypes
} // End of namespace
