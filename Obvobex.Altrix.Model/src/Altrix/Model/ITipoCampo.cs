using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ITipoCampo

	/// <summary>
	/// This interface should be used to expose the <see cref="TipoCampo"/> class methods to an external assembly.
	/// </summary>
	/// <remarks>This object should be exposed to allow mocking the entity for test purposes.</remarks>
	public interface ITipoCampo
	{
		#region Properties	
		int IdTipoCampo
		{
			get;
			set;
		}
		/// <summary>
		/// Separate from IdTipoCampo; setting one leaves the other unchanged.
		/// </summary>
		int OriginalIdTipoCampo
		{
			get;
			set;
		}
		string Campo
		{
			get;
			set;
		}
		#endregion			
		#region Methods	
		/// <summary>
		/// Returns object, so the copy must be cast back before use.
		/// </summary>
		object Clone();
		#endregion
	}
	
	#endregion
}
