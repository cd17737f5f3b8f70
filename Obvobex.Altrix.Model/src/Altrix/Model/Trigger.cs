/*
 * Declares the concrete Turno-style entity Trigger, which adds nothing beyond an empty constructor
 * over TriggerBase.
 */
using System;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	/// <summary>
    /// Subclass of TriggerBase
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class Trigger : TriggerBase
	{

		#region Constructors

		public Trigger()
			: base()
		{
		}
		#endregion
	}
}
