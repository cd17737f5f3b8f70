namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// There are no comments for Obvobex.Altrix.Model.Entities.InvoiceStats in the schema.
	/// </summary>
	/// <remarks>
	/// All custom code for the Obvobex.Altrix.Model.InvoiceStats entity should be added in this file.
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public class InvoiceStats : InvoiceStatsBase
	{
		#region Constructors
		/// <summary>
		/// Parameterless so instances can be built in code and deserialized; all state comes from
		/// the base class.
		/// </summary>
		public InvoiceStats() : base()
		{
		}
		#endregion

		#region Custom Code
		#endregion
	}
}
