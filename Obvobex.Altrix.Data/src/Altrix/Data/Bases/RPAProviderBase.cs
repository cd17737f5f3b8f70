namespace Obvobex.Altrix.Data.Bases
{
	using Obvobex.Altrix.Model;

 	/// <summary>
	///	This class is the base class for any <see cref="RPAProviderBaseCore"/> implementation.
	/// </summary>
	public class RPAProviderBase : RPAProviderBaseCore
	{
		#region Constructors

		/// <summary> 
		/// Initializes a new instance of the RPAProviderBase class.
		/// </summary>
		/// <param name="connectionString">Connection string to the database.</param>
		public RPAProviderBase(string connectionString) : base(connectionString)
		{ 
		}

		#endregion Constructors
	} // End Class
} // End Namespace
