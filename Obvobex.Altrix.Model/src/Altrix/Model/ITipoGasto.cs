using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ITipoGasto

	/// <summary>
	/// This interface should be used to expose the <see cref="TipoGasto"/> class methods to an external assembly.
	/// </summary>
	/// <remarks>This object should be exposed to allow mocking the entity for test purposes.</remarks>
	public interface ITipoGasto
	{
		#region Properties	
		int IdTipoGasto
		{
			get;
			set;
		}
		int OriginalIdTipoGasto
		{
			get;
			set;
		}
		string TipoGasto
		{
			get;
			set;
		}
		/// <summary>
		/// IdFamilia is a string key, not an int like IdTipoGasto, so it compares by text.
		/// </summary>
		string IdFamilia
		{
			get;
			set;
		}
		#endregion			
		#region Methods	
		/// <summary>
		/// Returns object, so the caller must cast the copy.
		/// </summary>
		object Clone();
		#endregion
	}
	
	#endregion
}
