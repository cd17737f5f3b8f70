/*
 * Event payload carrying one Proyecto, set once in the constructor for handlers to read.
 */
using Obvobex.Altrix.Model;
using System;

namespace Obvobex.Altrix.Services
{
    public class GetProjectContractEventArgs : EventArgs
    {
        Proyecto proyecto;
        public GetProjectContractEventArgs(Proyecto proyecto)
        {
            this.proyecto = proyecto;
        }

        /// <summary>
        /// Getter only, so handlers cannot replace the project the event was raised with.
        /// </summary>
        public Proyecto Project { get => proyecto; }
    }
}
