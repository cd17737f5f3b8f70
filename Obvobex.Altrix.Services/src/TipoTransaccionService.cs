#region

using System;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Services
{
	/// <summary>
	/// 	The service class for the <see cref="TipoTransaccion"/> domain model.
	/// 	This class provides you access to a set of behaviors exposed by
	///		the <see cref="TipoTransaccionServiceBase"/> class.
	/// </summary>
	/// <remarks>
	///		The default behaviors are implemented in the base class. 
	///		If you need to add to or override these behaviors, you can do it in the current class.
	/// </remarks>
	/// <example>
	/// 	<code source="Examples.cs" region="DataAccessLayer.TipoTransaccionService Get" language="C#" />
	/// 	<code source="Examples.cs" region="DataAccessLayer.TipoTransaccionService Find" language="C#" />
	/// </example>
	/// <seealso cref="TipoTransaccionServiceBase"/>
	[CLSCompliant(true)]
	public class TipoTransaccionService : TipoTransaccionServiceBase
	{
        #region Singleton instance

        /// <summary>
        /// This field holds the lazily created shared instance; it stays null until Instance is
        /// first read.
        /// </summary>
        private static TipoTransaccionService instance;

        public static TipoTransaccionService Instance
        {
            get
            {
                // Creation happens on the first read and later reads return the same object; this
                // check has no lock around it.
                if (instance == null)
                {
                    instance = new TipoTransaccionService();
                }

                return instance;
            }
        }

        #endregion
	}
}
