using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="ScriptProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist .
	/// </summary>
	public class ScriptProviderBase : ScriptProviderBaseCore
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ScriptProviderBase"/> class.
		/// </summary>
		public ScriptProviderBase(string connectionString) : base(connectionString) {}
	}
	
	
}
