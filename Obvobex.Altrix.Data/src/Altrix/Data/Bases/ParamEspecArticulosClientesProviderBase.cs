namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ParamEspecArticulosClientesProviderBase"/> implementation.
	/// </summary>
	public class ParamEspecArticulosClientesProviderBase : ParamEspecArticulosClientesProviderBaseCore
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ParamEspecArticulosClientesProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connect string.</param>
		public ParamEspecArticulosClientesProviderBase(string connectionString) : base(connectionString) { }
		
	} // end class
} // end namespace
