/*
 * Declares an event delegate pairing a sender with GetProjectContractEventArgs.
 */
namespace Obvobex.Altrix.Services
{
    public delegate void GetProjectContractEventHandler(object sender, GetProjectContractEventArgs e);
}
