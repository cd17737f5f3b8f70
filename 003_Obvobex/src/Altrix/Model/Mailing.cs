using System;
using System.Xml.Serialization;


using System.Data.SqlClient;
using System.Linq.Expressions;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Adds nothing of its own; all state and behaviour come from MailingBase.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class Mailing : MailingBase
    {
        public Mailing()
            : base()
        {
        }
    }
}
