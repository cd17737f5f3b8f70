using System;
using System.Timers;

namespace Obvobex.Altrix.Core.Services
{
    public interface ITimerService
    {
        /// <summary>
        /// Agrega un evento para que se ejecute cada
        /// X miliseconds.
        /// </summary>
        /// <param name="interval">Intervalo en miliseconds</param>
        /// <param name="command">Comando a ejecutar</param>
        /// <returns>id del evento.</returns>
        int Add(int interval, string command);
        /// <summary>
        /// Same as the command overload, but the handler is called on every tick.
        /// </summary>
        int Add(int interval, EventHandler handler);

        /// <summary>
        /// Remueve un evento a ejecutar cada X tiempo
        /// </summary>
        /// <param name="timerId">id del evento</param>
        bool Remove(int timerId);
        /// <summary>
        /// Removal by command or handler finds the timer by what it runs rather than by id.
        /// </summary>
        bool Remove(string command);
        bool Remove(EventHandler handler);

        /// <summary>
        /// interval is in milliseconds, like Add.
        /// </summary>
        bool SetInterval(int timerId, double interval);

        /// <summary>
        /// Arranca o para los ticks de un evento.
        /// </summary>
        bool Enable(int timerId, bool enabled);
    }
}
