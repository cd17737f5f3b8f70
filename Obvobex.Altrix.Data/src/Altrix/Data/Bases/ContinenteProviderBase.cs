using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="ContinenteProviderBase"/> implementation.
	/// It exposes the methods of <see cref="ContinenteProviderBaseCore"/>.
	///</summary>
	public class ContinenteProviderBase : ContinenteProviderBaseCore
	{
	#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="Obvobex.Altrix.Data.Bases.ContinenteProviderBase"/> class.
		///</summary>
		public ContinenteProviderBase(string connectionString):base(connectionString)
		{
		}
	#endregion
	}
}
