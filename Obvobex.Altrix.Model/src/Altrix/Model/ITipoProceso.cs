using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ITipoProceso

	/// <summary>
	/// This interface should be used to expose the <see cref="TipoProceso"/> class methods to an external assembly.
	/// </summary>
	/// <remarks>This object should be exposed to allow mocking the entity for test purposes.</remarks>
	public interface ITipoProceso
	{
		#region Properties	
		int IdTipoProceso
		{
			get;
			set;
		}
		int OriginalIdTipoProceso
		{
			get;
			set;
		}
		string TipoProceso
		{
			get;
			set;
		}
		/// <summary>
		/// IdSysInternal is a bool despite its Id prefix, so it holds only true or false.
		/// </summary>
		bool IdSysInternal
		{
			get;
			set;
		}
		#endregion			
		#region Methods	
		object Clone();
		#endregion
		#region Children Collections
		/// <summary>
		/// Holds Proceso entities, not TipoProceso, so items here cannot be cast to this interface.
		/// </summary>
		TList<Proceso> ProcesoCollection
		{
			get;
			set;
		}
		#endregion	
	}
	
	#endregion
}
