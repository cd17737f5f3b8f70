using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Child Entity Types of ParametroSCRAPChildEntityTypes entity.
	/// </summary>
	public enum ParametroSCRAPChildEntityTypes
	{
		/// <summary>
		/// Type of AxType entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,

		/// <summary>
		/// Type of TList&lt;ParametroArticuloSCRAP&gt; entity.
		/// </summary>
		[Obvobex.Altrix.Model.ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroArticuloSCRAP>))]
		ParametroArticuloSCRAPCollection,
	} // End of ParametroSCRAPChildEntityTypes
} // End of namespace
