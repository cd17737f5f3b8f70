namespace Obvobex.Altrix.Data.Bases
{	
	
	///<summary>
	/// This class is the base class for any <see cref="GPArticuloProviderBaseCore"/> implementation.
	/// It exposes deep loading and custom methods. 
	///	This class is intended to be extended by the <see cref="GPArticuloProvider"></see> class
	///	which is itself a wrapper around the generated stored procedures.
	///	Custom methods should be added in the <see cref="GPArticuloProvider"></see> class.
	///	Please write deep loading and other more complex loading operations here.
	///	Generated from: GPArticuloProvider.cs.txt
	/// </summary>
	public class GPArticuloProviderBase : GPArticuloProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="GPArticuloProviderBase"/> instance.
		///</summary>
		public GPArticuloProviderBase(string connectionString) : base(connectionString){}
	}
} // end namespace
