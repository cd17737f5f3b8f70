#pragma warning disable 1591
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Flag that specifies if all properties are tracked or only the ones that have been changed.
    ///</summary>
	[global::System.Flags]
	public enum TrackingPolicy
	{
		/// <summary>Tracking all properties even if they are not explicitly changed in the code</summary>
		TrackingUnchanged = 1,
		/// <summary>Only track properties that have been explicitly changed in the code</summary>
		TrackingChanged = 2
	}
}
#pragma warning restore 1591
