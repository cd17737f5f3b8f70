namespace Obvobex.Altrix.Data.Bases
{
	#region GPGranjaProviderBase
	
	/// <summary>
	/// This class is the 'base' class that is the basis for your own 
	///	custom Data Access Methods. Any customizations should be implemented in the 
	/// <see cref="GPGranjaProvider"/> class.
	///	<p>This class provides data methods for the table GPGranja on a per table basis.</p>
	///	<p>This class inherits from <see cref="GPGranjaProviderBaseCore"/>.</p>
	/// </summary>
	public class GPGranjaProviderBase : GPGranjaProviderBaseCore
	{

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="GPGranjaProviderBase"/> instance.
		/// </summary>
		/// <param name="connectionString">Connection Sting</param>
		public GPGranjaProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
    }
	#endregion
		
} // end namespace
