/*
 * Declares prescription operations keyed by integer ids, plus a parameterless Config step.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services.Factory.Core.Services
{
    public interface IRecetaOnlineService
    {
        void GeneratePrescriptionJson(int prescriptionId);
        void Config();
        void PideEstadoReceta(int idReceta);
        /// <summary>
        /// Callers omitting numCopies pass 1.
        /// </summary>
        bool PrintRecetaOnline(int idReceta, int numCopies = 1);
    }
}
