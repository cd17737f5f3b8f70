using System;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// There are no comments for MenuUIElements in the schema.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true) ]
	public class MenuUIElements : MenuUIElementsBase {
	}
}
