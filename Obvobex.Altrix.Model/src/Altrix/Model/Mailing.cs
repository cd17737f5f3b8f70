using System;
using System.Xml.Serialization;


using System.Data.SqlClient;
using System.Linq.Expressions;
namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// All state and behaviour come from MailingBase; this adds the names of the mailing states.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class Mailing : MailingBase
    {
        public Mailing()
            : base()
        {
        }

        /// <summary>
        /// Values of EstadoMailing (see EstadoMailing): a draft is still to be sent.
        /// </summary>
        public enum EstadosMailing
        {
            Borrador = (int)Obvobex.Altrix.Model.EstadoMailing.PendienteEnviar,
            Enviado = (int)Obvobex.Altrix.Model.EstadoMailing.Enviado
        }
    }
}
