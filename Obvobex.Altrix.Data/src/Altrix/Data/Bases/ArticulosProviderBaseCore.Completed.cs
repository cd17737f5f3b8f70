namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The member of ArticulosProviderBaseCore that its slices set but none declares.
	/// </summary>
	public partial class ArticulosProviderBaseCore
	{
		// Reset by the deep load before each link-table query.
		private bool PageLengthIgnored;
	}
}
