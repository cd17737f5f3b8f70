/*
 * Declares read access to signals: the full list as a DataSet, the latest decimal value, data
 * series and lot information. It also declares top and bottom limit checks that return a string
 * for a given value and time.
 */
using System;
using System.Data;
using Obvobex.Altrix.Model.Manufacturing;
using Obvobex.Altrix.Core;

namespace Obvobex.Altrix.Services.Signals
{
    #region ISignalsServer

    public interface ISignalsServer
    {
        DataSet GetSignals();

        decimal GetLastSignalData(int idSignal);

        /// <summary>
        /// Start and end are nullable, so callers can leave either bound of the time window as
        /// null.
        /// </summary>
        DataTable GetSignalData(int idSignal, DateTime? start, DateTime? end);

        /// <summary>
        /// Selects data by a count of samples instead of a time window.
        /// </summary>
        DataTable GetSignalData(int idSignal, int samples);

        DataSet GetLotInformation(int idSignal, string lote);

        string GetTopLimitReached(SignalProviderInfo.SignalInfo signalInfo, decimal lastValue, DateTime timeValue);

        string GetBottomLimitReached(SignalProviderInfo.SignalInfo signalInfo, decimal lastValue, DateTime timeValue);
    }

    #endregion ISignalsServer
}
