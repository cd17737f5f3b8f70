namespace Obvobex.Altrix.Model
{
	using System.Xml.Serialization;

	/// <summary>
	/// 	Defines an interface for IProcessParameter objects.
	/// </summary>
	public interface IIProcessParameter<EntityKey> : IProcessParameter 
		where EntityKey : ProcessParameter, new()
	
	{
		EntityKey Parameter			
		{
			// Only a getter is declared. EntityKey must derive from ProcessParameter and have a
			// parameterless constructor.
			get;
		}			
	}
}
