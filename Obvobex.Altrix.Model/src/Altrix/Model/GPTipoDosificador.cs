using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Define el tipo de dosificador
	/// </summary>
	[CLSCompliant(true)] 
	[Serializable]
	public class GPTipoDosificador : GPTipoDosificadorBase
	{
	}
}
