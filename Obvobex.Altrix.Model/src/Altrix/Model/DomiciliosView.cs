namespace Obvobex.Altrix.Model
{
	using System;

	/// <summary>
	/// There are no comments for Obvobex.Altrix.Model.Entities.DomiciliosView in the schema.
	/// </summary>
	/// <remarks>
	/// All custom code for the Obvobex.Altrix.Model.DomiciliosView entity should be added in this file.
	/// </remarks>
	[CLSCompliant(true)]
	[Serializable]
	public class DomiciliosView : DomiciliosViewBase
	{
		#region Constructors
		/// <summary>
		/// Parameterless so the factory, Copy and deserialization can build instances; all field
		/// defaults come from the base class.
		/// </summary>
		public DomiciliosView() : base()
		{
		}
		#endregion

		#region Custom Code
		#endregion
	}
}
