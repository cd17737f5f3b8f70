namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPAlarmProviderBaseCore"/> implementation.
	/// It exposes deep loading and custom methods. 
	///	This class is intended to be extended by the <see cref="GPAlarmProvider"></see> class
	///	which is itself a wrapper around the generated stored procedures.
	///	Custom methods should be added in the <see cref="GPAlarmProvider"></see> class.
	///	Please write deep loading and other more complex loading operations here.
	///	Generated from: GPAlarmProvider.cs.txt
	/// </summary>
	public class GPAlarmProviderBase : GPAlarmProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="GPAlarmProviderBase"/> instance.
		///</summary>
		public GPAlarmProviderBase(string connectionString) : base(connectionString){}
	}
} // end namespace
