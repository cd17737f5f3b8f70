/*
 * Command URI constants, resolved by CommandsCollection.Execute through scheme and host.
 */
namespace Obvobex.Altrix.Core.Constants
{
    public class CommandNames
    {
        #region Misc
        public const string Exit = "sys://Exit";
        #endregion
    }
}
