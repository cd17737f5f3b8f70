#region Using Directives

using System;
using System.Xml.Serialization;
using System.Security.Permissions;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// 
    /// </summary>
    [Serializable, CLSCompliant(true)]
    public partial class FormaPagos : FormaPagosBase
	{
		#region Constructors

        /// <summary>
        ///  Initializes a new instance of the <see cref="FormaPagos"/> class.
        /// </summary> 
        public FormaPagos()
		{
		}
		#endregion
	}
}
