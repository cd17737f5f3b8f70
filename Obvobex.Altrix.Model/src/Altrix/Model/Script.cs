/*
 * Concrete Script entity; ScriptBase's factory and Copy methods create this type.
 */
using System;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

	
namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class Script : ScriptBase
	{
	}
}
