namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The base class for TagEntidad provider implementations.
	/// </summary>
	public class TagEntidadProviderBase : TagEntidadProviderBaseCore
	{
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TagEntidadProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public TagEntidadProviderBase(string connectionString) : base(connectionString) { }
		#endregion

    }
}
