namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="EnvaseProviderBase"/> implementation.
	/// It exposes methods to handle the business entity object.
	/// </summary>
	public class EnvaseProviderBase : EnvaseProviderBaseCore
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the EnvaseProviderBase class.
		/// </summary>
		/// <param name="connectionString">connection string</param>
		public EnvaseProviderBase(string connectionString) : base (connectionString)
		{
		}

		#endregion 
	}
}
