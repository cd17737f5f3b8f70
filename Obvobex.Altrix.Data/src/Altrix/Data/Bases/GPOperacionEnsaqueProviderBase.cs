namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="GPOperacionEnsaqueProviderBaseCore"/> implementation.
	/// It exists to provide a location for any custom logic required.
	/// </summary>
	public class GPOperacionEnsaqueProviderBase : GPOperacionEnsaqueProviderBaseCore
	{
		#region Constructors
	
		/// <summary>
		/// Initializes a new instance of the GPOperacionEnsaqueProviderBase class.
		/// </summary>
		public GPOperacionEnsaqueProviderBase(string connectionString) : base(connectionString) { }
		
		#endregion Constructors
		
		#region Public Methods

		#endregion

	} // end class
} // end namespace
