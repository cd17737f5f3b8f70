using System;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// Adds checks on amounts assigned to a currency-insurance line on top of the base service.
    /// </summary>
    [CLSCompliant(true)]
    public class SeguroDivisaService : SeguroDivisaServiceBase
    {
        private static SeguroDivisaService instance;

        static SeguroDivisaService()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SeguroDivisaService()
        {
		}

        /// <summary>
        /// Valida si el contrato a asignar tiene un importe compatible con la línea de seguro.
        /// </summary>
        /// <param name="contrato">Objeto con los datos del contrato</param>
        /// <returns>true si el importe total de la línea es mayor que la suma de importes asignados y el importe asignado en el contrato.</returns>
        public bool ValidaAsignacion(Model.Contratos contrato)
        {
            // Si no se está asignando la línea de seguro, se ignora.
            if (!contrato.IdSysSeguroDivisa.HasValue || contrato.ImporteAsignado.GetValueOrDefault(0) == 0)
                return true;

            // Si es un contrato ya hecho, y no se está cambiando la línea de seguro ó el importe, se ignora. Esto es así para que los contratos que
            // ya tengan importes asignados no creen problemas.
            if (!contrato.IsNew && !contrato.IsPropertyChanged(Model.ContratosColumn.IdSysSeguroDivisa) && !contrato.IsPropertyChanged(Model.ContratosColumn.ImporteAsignado))
                return true;

            // On an existing contract that keeps the same line, a reduced or unchanged amount
            // cannot push the line over its total, so the check is skipped.
            if (!contrato.IsNew && !contrato.IsPropertyChanged(Model.ContratosColumn.IdSysSeguroDivisa) && contrato.IsPropertyChanged(Model.ContratosColumn.ImporteAsignado))
            {
                // For example, lowering the amount from 500 to 300 passes at once without loading
                // the line.
                if (contrato.ImporteAsignado.GetValueOrDefault() <= contrato.OriginalData.ImporteAsignado.GetValueOrDefault())
                    return true;
            }

            // Uses the line already attached to the contract if there is one; otherwise it loads
            // the line by its ID.
            var lineaSeguro = contrato.IdSysSeguroDivisaSource;
            if (lineaSeguro == null)
                lineaSeguro = GetByIdSysSeguroDivisa(contrato.IdSysSeguroDivisa.Value);

            // When the line is unchanged, the contract's previous amount is already counted in
            // ImporteAsignado, so it is left out to avoid counting it twice. The line object is
            // not changed.
            decimal asignado = lineaSeguro.ImporteAsignado;
            if (!contrato.IsNew && !contrato.IsPropertyChanged(Model.ContratosColumn.IdSysSeguroDivisa))
                asignado -= contrato.OriginalData.ImporteAsignado.GetValueOrDefault();

            // For example, with a total of 1000, an assigned amount of 700 that includes an old
            // 200, and a new amount of 400: 700 - 200 = 500, and 500 + 400 = 900 is within 1000,
            // so the check passes.
            return lineaSeguro.ImporteTotal >= asignado + contrato.ImporteAsignado.GetValueOrDefault();
        }

        /// <summary>
        /// Actualiza el importe asignado en la línea del seguro en función de los cambios realizados en el contrato.
        /// </summary>
        /// <param name="contrato">Datos del contrato.</param>
        public void UpdateAsignacion(Model.Contratos contrato)
        {
            // Set only when the contract moves from one line to another, so the old line can
            // release the contract's previous amount.
            Model.SeguroDivisa lineaSeguroOld = null;
            Model.SeguroDivisa lineaSeguro = contrato.IdSysSeguroDivisaSource;

            if (!contrato.IsNew && contrato.IsPropertyChanged(Model.ContratosColumn.IdSysSeguroDivisa) && contrato.OriginalData.IdSysSeguroDivisa.HasValue)
                lineaSeguroOld = GetByIdSysSeguroDivisa(contrato.OriginalData.IdSysSeguroDivisa.Value);

            // If the contract has no line attached and no line ID, lineaSeguro stays null and only
            // the old line is updated.
            if (lineaSeguro == null)
            {

                if (contrato.IdSysSeguroDivisa.HasValue)
                    lineaSeguro = GetByIdSysSeguroDivisa(contrato.IdSysSeguroDivisa.Value);
            }

            // Both lines are saved inside one transaction, so either both updates are stored or
            // neither is.
            using (AxTransaction trans = new AxTransaction())
            {
                if (lineaSeguro != lineaSeguroOld)
                {
                    if (lineaSeguroOld != null)
                    {
                        // Takes the contract's original amount off the line it is leaving.
                        lineaSeguroOld.ImporteAsignado -= contrato.OriginalData.ImporteAsignado.GetValueOrDefault();
                        Save(lineaSeguroOld);
                    }
                }

                if (lineaSeguro != null)
                {
                    // When the contract keeps its line, the old amount is removed before the new
                    // one is added. For example, 700 - 200 + 400 = 900.
                    if (!contrato.IsNew && !contrato.IsPropertyChanged(Model.ContratosColumn.IdSysSeguroDivisa))
                        lineaSeguro.ImporteAsignado -= contrato.OriginalData.ImporteAsignado.GetValueOrDefault();

                    lineaSeguro.ImporteAsignado += contrato.ImporteAsignado.GetValueOrDefault();
                    Save(lineaSeguro);
                }

                // Marks the transaction as complete before it is disposed; without this call the
                // saves are not kept.
                trans.Complete();
            }
        }

        /// <summary>
        /// Creates the instance lazily on first access. The check and the assignment are not
        /// locked.
        /// </summary>
        public static SeguroDivisaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SeguroDivisaService();
                }
                return instance;
            }
        }
    }
}
