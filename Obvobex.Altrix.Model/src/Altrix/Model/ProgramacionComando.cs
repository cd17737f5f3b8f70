using System;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	#region ProgramacionComando Entity
	
	/// <summary>
	/// There are no comments for need to add a table description in the Architecture.extensions file.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ProgramacionComando : ProgramacionComandoBase
	{
		#region Constructors

        public ProgramacionComando() : base()
        {
        }
		#endregion

    }
	
	#endregion ProgramacionComando Entity
}
