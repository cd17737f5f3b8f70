using System.Data.Common;
using System.Resources;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class derives from <see cref="ParametrosEspecificacionesArticulosProviderBaseCore"/>.
	/// It provides access to the datasource.
	///</summary>
	public class ParametrosEspecificacionesArticulosProviderBase : ParametrosEspecificacionesArticulosProviderBaseCore
	{
        #region Constructors / Destructors
        ///<summary>
        ///    Initializes a new instance of the <see cref="ParametrosEspecificacionesArticulosProviderBase" /> class.
        ///</summary>
        public ParametrosEspecificacionesArticulosProviderBase(string connectionString) : base (connectionString)
        {}
		#endregion Constructors / Destructors
	}
}
