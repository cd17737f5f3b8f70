using System;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// There are no comments for ReportsView in the schema.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true) ]
	public class ReportsView : ReportsViewBase {
	}
}
