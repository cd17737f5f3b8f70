/*
 * Holds the options and results of an accounting export as plain get/set properties with no logic.
 * It keeps boolean selection flags, two path strings, two filter strings, an optional process
 * date, lists of Subcuentas and Diario entries, and text forms of those entries. Each value is
 * stored exactly as given.
 */
using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model.Accounting
{
    public class ExportacionContabilidad
    {
        private bool todas;

        public bool Todas
        {
            get { return todas; }
            set { todas = value; }
        }
        private string rutaDiario;

        public string RutaDiario
        {
            get { return rutaDiario; }
            set { rutaDiario = value; }
        }
        private string rutaCuentas;

        public string RutaCuentas
        {
            get { return rutaCuentas; }
            set { rutaCuentas = value; }
        }
        private string filtro;

        public string Filtro
        {
            get { return filtro; }
            set { filtro = value; }
        }
        /// <summary>
        /// Starts as an empty list so items can be added at once, but the setter accepts null, so
        /// code that reads a replaced list must allow for it.
        /// </summary>
        private List<Subcuentas> subcuentas = new List<Subcuentas>();

        public List<Subcuentas> Subcuentas
        {
            get { return subcuentas; }
            set { subcuentas = value; }
        }
        /// <summary>
        /// Null means no date was set; the class neither supplies a default nor checks the value.
        /// </summary>
        private DateTime? fechaProceso;

        public DateTime? FechaProceso
        {
            get { return fechaProceso; }
            set { fechaProceso = value; }
        }
        private List<Diario> diario = new List<Diario>();

        public List<Diario> Diario
        {
            get { return diario; }
            set { diario = value; }
        }
        /// <summary>
        /// The text forms are stored apart from the lists: setting DiarioAsText or SubcuentasAsText
        /// does not change Diario or Subcuentas, and the reverse holds too.
        /// </summary>
        private string diarioAsText;

        public string DiarioAsText
        {
            get { return diarioAsText; }
            set { diarioAsText = value; }
        }
        private string subcuentasAsText;

        public string SubcuentasAsText
        {
            get { return subcuentasAsText; }
            set { subcuentasAsText = value; }
        }
        private bool purchase;

        public bool Purchase
        {
            get { return purchase; }
            set { purchase = value; }
        }

        /// <summary>
        /// No code here ties Ninguna to Todas, so both can be true at once; whatever reads them
        /// decides which one wins.
        /// </summary>
        private bool ninguna;

        public bool Ninguna
        {
            get { return ninguna; }
            set { ninguna = value; }
        }
        private bool todosCobrosPagos;

        public bool TodosCobrosPagos
        {
            get { return todosCobrosPagos; }
            set { todosCobrosPagos = value; }
        }
        private bool ningunCobroPago;

        public bool NingunCobroPago
        {
            get { return ningunCobroPago; }
            set { ningunCobroPago = value; }
        }
        private string filtroCobrosPagos;

        public string FiltroCobrosPagos
        {
            get { return filtroCobrosPagos; }
            set { filtroCobrosPagos = value; }
        }
        
    }
}
