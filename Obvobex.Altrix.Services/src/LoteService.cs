/*
 * Creates and saves Lote records and builds Lote identifier strings from the global generation
 * settings. CreateLote finds an existing Lote for an article, Lote id and formula, or creates one.
 * It then sets the state from whether stock exists and saves it. CreateIdLote and the long
 * GetLoteCalculado overload branch on GPConfiguracionService.Current.Generado to produce one of
 * four kinds of id: a prefix plus a value, a formatted date, a date with a node suffix, or a
 * filled-in LoteGenerado template. In a template, each "{serie:...}" token draws the next value
 * from SeriesService. The text between the first two "|" characters is a date format, with offsets
 * applied by AddModificacionFecha. ResetSerie restarts two named series once per day before values
 * are drawn, and all callers share one instance through Instance.
 */
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obvobex.Altrix.Services
{
    [CLSCompliant(true)]
    public class LoteService : LoteServiceBase
    {
        /// <summary>
        /// Backing field for Instance, filled on the first read of that property.
        /// </summary>
        private static LoteService instance;

        /// <summary>
        /// Name of the series that is reset daily and numbers reception Lotes; ResetSerie and the
        /// parameterless GetLoteCalculado both use it.
        /// </summary>
        public const string SERIELOTERECEPCION = "GP_LOTERECEPCION";

        public LoteService()
        {
        }

        public override Lote Save(Lote entity)
        {
            return base.Save(entity);
        }

        /// <summary>
        /// Returns the saved Lote, or null when an id is empty, when the article exists but is not
        /// lot-treated, or when any step throws. An existing Lote is saved again with a refreshed
        /// EstadoLote.
        /// </summary>
        public Lote CreateLote(string idLote, string idArticulo, long? IdSysFormula = null)
        {
            try
            {
                if (string.IsNullOrEmpty(idLote) || string.IsNullOrEmpty(idArticulo))
                    return null;

                // An article that is not found does not stop creation; only a found article with
                // TratamientoLote false returns null.
                Articulos articulo = ArticulosService.Instance.GetByIdArticulo(idArticulo);

                if (articulo != null)
                    if (!articulo.TratamientoLote) return null;

                // Looks up through the shared Instance, not this object, matching on article, Lote
                // id and formula; a null formula matches Lotes whose formula is also null.
                Lote Lote = Instance.GetByIdArticuloIdLoteIdSysFormula(idArticulo, idLote, IdSysFormula);

                if (Lote == null)
                {
                    // New Lotes get their keys and creation time here; an existing Lote keeps its
                    // original FechaAlta.
                    Lote = AppService.Create<Lote>();
                    Lote.IdArticulo = idArticulo;
                    Lote.IdSysFormula = IdSysFormula;
                    Lote.IdLote = idLote;
                    Lote.FechaAlta = DateTime.Now;
                }

                TList<Stock> stock = StockService.Instance.GetByIdArticuloIdLoteIdSysFormula(idArticulo, idLote, IdSysFormula);

                // EstadoLote is 0 when at least one stock row exists for this article, Lote and
                // formula, and 1 when the list is null or empty.
                if (stock != null && stock.Count > 0)
                    Lote.EstadoLote = 0;
                else
                    Lote.EstadoLote = 1;

                Save(Lote);
                return Lote;
            }
            catch (Exception ex)
            {
                // The error is only logged, so callers must check for the null return.
                Obvobex.Altrix.Core.AltrixApp.Logger.ErrorFormat("[CreateLote] Error al crear lote: " + ex.Message);
                return null;
            }
        }

        public Lote GetByIdArticuloIdLoteIdSysFormula(string idArticulo, string IdLote, long? IdSysFormula, bool buscaLote = true)
        {
            // Fetches every Lote for the article and Lote id, then picks the first with an equal
            // IdSysFormula; lifted nullable equality makes null match null.
            TList<Lote> lotes = Instance.GetByIdArticuloIdLote(idArticulo, IdLote);

            return lotes.Find(x => x.IdSysFormula == IdSysFormula);
        }
        
        /// <summary>
        /// Calcular IdLote según configuración de lote
        /// </summary>
        /// <param name="lotPrefix"></param>
        /// <param name="defaultPrefix"></param>
        /// <param name="defaultValue"></param>
        /// <param name="defaultFecha"></param>
        /// <param name="IdOF"></param>
        /// <returns></returns>
        public string CreateIdLote(string idArticulo, string lotPrefix, string defaultPrefix, string defaultValue, DateTime? defaultFecha = null, long? IdOF = null, long? idSysFormula = null, int? IdNode = null)
        {
            // Works out an id without a batch object. The reference date is the earliest
            // FechaInicio of the OF's GPBatch rows, or defaultFecha (now, if not given) when there
            // is no OF or no batch date.
            if (defaultFecha == null)
                defaultFecha = DateTime.Now;

            string idLote = string.Empty;
            int idTipo = 0;

            // The article type is read only when no prefix is passed; with an explicit prefix
            // idTipo stays 0 and the configured mode always applies.
            if (string.IsNullOrEmpty(lotPrefix) && !String.IsNullOrEmpty(idArticulo))
            {
                idTipo = GPArticuloService.Instance.GetIdTipoByCodigo(idArticulo);
                lotPrefix = idTipo == 8 ? "X" : defaultPrefix;
            }

            // Type 8 articles skip the configuration entirely and get "X" plus defaultValue, for
            // example "X" + "123" gives "X123".
            if (idTipo == 8)
                idLote = lotPrefix + defaultValue;
            else
                try
                {
                    // IdOF is concatenated into the SQL; when null the query is skipped and no
                    // batch date is found.
                    var minDate = IdOF == null ? null : QueryService.ExecuteScalar<DateTime?>("SELECT MIN(FechaInicio) FROM GPBatch WHERE IdOF=" + IdOF);
                    // The database date wins when present; offsets in case 4 modify this same
                    // value.
                    DateTime result = minDate.GetValueOrDefault(defaultFecha.Value);
                    // Any Generado value other than 0 to 4 leaves idLote as the empty string.
                    switch (GPConfiguracionService.Current.Generado)
                    {
                        case 0:
                            idLote = lotPrefix + defaultValue;
                            break;
                        case 1:
                            // Fixed pattern of day, month, two-digit year, hour and minute with no
                            // separators, ten digits in total.
                            idLote = result.ToString("ddMMyyHHmm");
                            break;
                        case 2:
                            // Mode 2 uses LoteGenerado as a DateTime format string, falling back
                            // to the fixed ten-digit pattern when it is empty.
                            if (string.IsNullOrEmpty(GPConfiguracionService.Current.LoteGenerado))
                            {
                                idLote = result.ToString("ddMMyyHHmm");
                            }
                            else
                            {
                                idLote = result.ToString(GPConfiguracionService.Current.LoteGenerado);
                            }
                            break;
                        case 3:
                            if (string.IsNullOrEmpty(GPConfiguracionService.Current.LoteGenerado))
                            {
                                idLote = result.ToString("ddMMyyHHmm");
                            }
                            else
                            {
                                idLote = result.ToString(GPConfiguracionService.Current.LoteGenerado);
                            }

                            // The node suffix is added only when an OF is given; with no OF, the
                            // IdNode argument is ignored too.
                            if (IdOF != null)
                            {
                                TList<GPOrdenProduccion> gpOrdenProduccions = GPOrdenProduccionService.Instance.GetByIdOF(IdOF.Value);
                                if (gpOrdenProduccions.Count > 0)
                                {
                                    // When the first production order of the OF has a node, that
                                    // node decides the suffix and the break leaves the switch, so
                                    // the IdNode argument is not consulted.
                                    if (gpOrdenProduccions[0].IdNode.HasValue)
                                    {
                                        /*IdNode y abrev de IdNode*/
                                        var node = OrganizacionActivoService.Instance.GetByIdNode(gpOrdenProduccions[0].IdNode.Value);
                                        // An unknown node leaves the date with no suffix and also
                                        // skips the IdNode fallback.
                                        if (node == null)
                                            break;
                                        // An abbreviation "X" (any case) adds nothing; an empty
                                        // abbreviation adds the numeric node id instead, for
                                        // example "_12".
                                        if (!string.IsNullOrEmpty(node.Abreviatura) && !node.Abreviatura.ToUpper().Equals("X"))
                                        {
                                            idLote = idLote + "_" + node.Abreviatura;
                                        }
                                        else if (string.IsNullOrEmpty(node.Abreviatura))
                                        {
                                            idLote = idLote + "_" + gpOrdenProduccions[0].IdNode;
                                        }
                                        break;
                                    }
                                }
                                // Fallback used only when the OF has no production orders or its
                                // first one has no node.
                                if (IdNode != null)
                                {
                                    var node = OrganizacionActivoService.Instance.GetByIdNode(IdNode.Value);
                                    if (node != null)
                                    {
                                        if (!string.IsNullOrEmpty(node.Abreviatura) && !node.Abreviatura.ToUpper().Equals("X"))
                                        {
                                            idLote = idLote + "_" + node.Abreviatura;
                                        }
                                        else if (string.IsNullOrEmpty(node.Abreviatura))
                                        {
                                            idLote = idLote + "_" + IdNode;
                                        }
                                    }
                                }
                            }
                            break;
                        case 4:
                            if (string.IsNullOrEmpty(GPConfiguracionService.Current.LoteGenerado))
                            {
                                // With no template, mode 4 gives the daily reception id
                                // "yyyyMMdd/" plus a four-digit counter.
                                idLote = GetLoteCalculado();
                            }
                            else
                            {
                                // Splitting on "{serie:" leaves the text before the first token in
                                // element 0. Each later element starts with one token body, such
                                // as "OPERACIONDIARIA*3}" followed by plain text.
                                var formatedLot = GPConfiguracionService.Current.LoteGenerado.Split(new string[] { "{serie:" }, StringSplitOptions.None);

                                Dictionary<string, string> reps = new Dictionary<string, string>();

                                foreach (string item in formatedLot.Skip(1))
                                {
                                    if (!string.IsNullOrEmpty(item))
                                    {
                                        // A piece with no "}" gives IndexOf -1, so the substring
                                        // is empty and the piece yields an empty series name; the
                                        // leading text piece before the first series is skipped.
                                        string auxSeriePad = item.Substring(0, item.IndexOf("}") + 1);
                                        string serie = "";
                                        int pad = -1;
                                        bool succes = false;

                                        // A "*n" suffix gives a pad width. For
                                        // "OPERACIONDIARIA*3}", serie becomes "OPERACIONDIARIA}"
                                        // and pad becomes 3. A non-numeric width leaves pad at -1,
                                        // meaning no padding.
                                        if (auxSeriePad.Contains("*"))
                                        {
                                            serie = auxSeriePad.Substring(0, auxSeriePad.IndexOf("*")) + "}";
                                            string auxPad = auxSeriePad.Substring(auxSeriePad.IndexOf("*") + 1, auxSeriePad.IndexOf("}") - auxSeriePad.IndexOf("*") - 1);
                                            succes = int.TryParse(auxPad, out pad);
                                            if (!succes)
                                            {
                                                pad = -1;
                                            }
                                        }
                                        else
                                            serie = auxSeriePad;


                                        // The reset must happen before GetNextValue so that the
                                        // first draw of a new day starts the counter again.
                                        ResetSerie(serie);

                                        // Rebuilds the token exactly as written in the template,
                                        // for example "{serie:OPERACIONDIARIA*3}", so that the
                                        // later Replace finds it.
                                        string key = "{serie:" + (pad != -1 ? serie.Replace("}", "*" + pad + "}") : serie);

                                        // A token repeated in the template draws only one value,
                                        // and the later Replace puts that same value at every
                                        // occurrence.
                                        if (!reps.ContainsKey(key))
                                        {
                                            if (pad != -1)
                                            {
                                                // A drawn value of "7" with pad 3 becomes "007";
                                                // values longer than the pad are kept whole.
                                                reps.Add(key, SeriesService.Instance.GetNextValue("{serie:" + serie).PadLeft(pad, '0'));
                                            }
                                            else
                                            {
                                                reps.Add(key, SeriesService.Instance.GetNextValue("{serie:" + serie));
                                            }
                                        }
                                    }
                                }

                                // The date section lies between the first and second "|". A
                                // template with a single "|" makes the Substring length negative
                                // and throws, which falls into the catch.
                                if (GPConfiguracionService.Current.LoteGenerado.IndexOf("|") >= 0)
                                {
                                    var indexLastFecha1 = GPConfiguracionService.Current.LoteGenerado.IndexOf("|");
                                    var indexLastFecha2 = GPConfiguracionService.Current.LoteGenerado.IndexOf("|", indexLastFecha1 + 1);

                                    // For "|yyMMdd;+1y|" this gives "yyMMdd;+1y": the part before
                                    // the first ";" is the format and each later part is an
                                    // offset.
                                    string serieChar = GPConfiguracionService.Current.LoteGenerado.Substring(indexLastFecha1, indexLastFecha2 - indexLastFecha1).Replace("|", "");

                                    string fecha = serieChar;
                                    if (fecha.Contains(";"))
                                    {
                                        string[] caracteresPreocesa = fecha.Split(';');

                                        fecha = caracteresPreocesa[0]; // fecha que se pinta

                                        for (int i = 1; i < caracteresPreocesa.Length; i++)
                                        {
                                            var preocesarFecha = caracteresPreocesa[i];

                                            // Offsets are applied in order and build on each
                                            // other, so "+1M" followed by "-1d" moves forward one
                                            // month and then back one day.
                                            result = AddModificacionFecha(result, preocesarFecha);
                                        }
                                    }

                                    string fechaFormated = result.ToString(fecha);

                                    // The key is the text with its pipes still around it in the
                                    // template; those pipes are removed only at the end.
                                    reps.Add(serieChar, fechaFormated);
                                }

                                var finalValue = GPConfiguracionService.Current.LoteGenerado;
                                foreach (KeyValuePair<string, string> kp in reps)
                                {
                                    // Each key is replaced in the full template string, so the
                                    // leading text and the text between tokens stay as written.
                                    finalValue = finalValue.Replace(kp.Key, kp.Value);
                                }

                                // Strips the date delimiters once the date text has been
                                // substituted.
                                idLote = finalValue.Replace("|", "");
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // On any exception the id falls back to the prefix plus defaultValue, the same
                    // result as mode 0.
                    Obvobex.Altrix.Core.AltrixApp.Logger.ErrorFormat("[CREATEIDLOTE] Error al crear lote: " + ex.Message);
                    idLote = lotPrefix + defaultValue;
                }

            return idLote;
        }

        /// <summary>
        /// Batch-aware counterpart of CreateIdLote. The caller supplies the start date, OF and
        /// batch. Missing inputs fall back to idLoteDefault, and unknown modes return null.
        /// </summary>
        public string GetLoteCalculado(string lotPrefix, DateTime fechaInicio, OF of, GPBatch gpBatch, string idLoteDefault, int? idNode = null)
        {
            string idLote = null;
            switch (GPConfiguracionService.Current.Generado)
            {
                case 0:
                    // Mode 0 uses the batch number, for example prefix "L" and IdBatch 45 give
                    // "L45"; without a batch it returns idLoteDefault.
                    if (gpBatch == null)
                        idLote = idLoteDefault;
                    else
                        idLote = lotPrefix + gpBatch.IdBatch.ToString();
                    break;
                case 1:
                    idLote = fechaInicio.ToString("ddMMyyHHmm");
                    break;
                case 2:
                    if (string.IsNullOrEmpty(GPConfiguracionService.Current.LoteGenerado))
                    {
                        idLote = fechaInicio.ToString("ddMMyyHHmm");
                    }
                    else
                    {
                        idLote = fechaInicio.ToString(GPConfiguracionService.Current.LoteGenerado);
                    }
                    break;
                case 3:
                    // Mode 3 needs an OF; without one the date is not formatted and idLoteDefault
                    // is returned.
                    if (of == null)
                        idLote = idLoteDefault;
                    else
                    {
                        if (string.IsNullOrEmpty(GPConfiguracionService.Current.LoteGenerado))
                        {
                            idLote = fechaInicio.ToString("ddMMyyHHmm");
                        }
                        else
                        {
                            idLote = fechaInicio.ToString(GPConfiguracionService.Current.LoteGenerado);
                        }

                        TList<GPOrdenProduccion> gpOrdenProduccions = GPOrdenProduccionService.Instance.GetByIdOF(of.IdOF);
                        if (gpOrdenProduccions.Count > 0)
                        {
                            if (gpOrdenProduccions[0].IdNode.HasValue)
                            {
                                /*IdNode y abrev de IdNode*/
                                var node = OrganizacionActivoService.Instance.GetByIdNode(gpOrdenProduccions[0].IdNode.Value);
                                if (node == null)
                                    break;
                                // Unlike CreateIdLote, any non-empty abbreviation is appended
                                // here, including "X".
                                if (!string.IsNullOrEmpty(node.Abreviatura)) // si no tiene se pone el id
                                {
                                    idLote = idLote + "_" + node.Abreviatura;
                                }
                                else
                                {
                                    idLote = idLote + "_" + gpOrdenProduccions[0].IdNode;
                                }
                                break;
                            }
                        }
                        // Reached only when the OF has no production orders or the first has no
                        // node; the node argument then supplies the suffix.
                        if (idNode != null)
                        {
                            var node = OrganizacionActivoService.Instance.GetByIdNode(idNode.Value);
                            if (node != null)
                            {
                                if (!string.IsNullOrEmpty(node.Abreviatura))
                                {
                                    idLote = idLote + "_" + node.Abreviatura;
                                }
                                else
                                {
                                    idLote = idLote + "_" + idNode;
                                }
                            }
                        }
                    }
                    break;
                case 4:
                    if (string.IsNullOrEmpty(GPConfiguracionService.Current.LoteGenerado))
                    {
                        // This call sits outside the try block, so a SeriesService failure here
                        // reaches the caller.
                        idLote = GetLoteCalculado();
                    }
                    else
                    {
                        try
                        {
                            // Same template parsing as CreateIdLote, but the date offsets modify
                            // fechaInicio and a failure yields a fixed error text rather than a
                            // default id.
                            var formatedLot = GPConfiguracionService.Current.LoteGenerado.Split(new string[] { "{serie:" }, StringSplitOptions.None);

                            Dictionary<string, string> reps = new Dictionary<string, string>();

                            foreach (string item in formatedLot.Skip(1))
                            {
                                if (!string.IsNullOrEmpty(item))
                                {
                                    string auxSeriePad = item.Substring(0, item.IndexOf("}") + 1);
                                    string serie = "";
                                    int pad = -1;
                                    bool succes = false;

                                    if (auxSeriePad.Contains("*"))
                                    {
                                        serie = auxSeriePad.Substring(0, auxSeriePad.IndexOf("*")) + "}";
                                        string auxPad = auxSeriePad.Substring(auxSeriePad.IndexOf("*") + 1, auxSeriePad.IndexOf("}") - auxSeriePad.IndexOf("*") - 1);
                                        succes = int.TryParse(auxPad, out pad);
                                        if (!succes)
                                        {
                                            pad = -1;
                                        }
                                    }
                                    else
                                        serie = auxSeriePad;


                                    ResetSerie(serie);

                                    string key = "{serie:" + (pad != -1 ? serie.Replace("}", "*" + pad + "}") : serie);

                                    if (!reps.ContainsKey(key))
                                    {
                                        if (pad != -1)
                                        {
                                            reps.Add(key, SeriesService.Instance.GetNextValue("{serie:" + serie).PadLeft(pad, '0'));
                                        }
                                        else
                                        {
                                            reps.Add(key, SeriesService.Instance.GetNextValue("{serie:" + serie));
                                        }
                                    }
                                }
                            }

                            if (GPConfiguracionService.Current.LoteGenerado.IndexOf("|") >= 0)
                            {
                                var indexLastFecha1 = GPConfiguracionService.Current.LoteGenerado.IndexOf("|");
                                var indexLastFecha2 = GPConfiguracionService.Current.LoteGenerado.IndexOf("|", indexLastFecha1 + 1);

                                string serieChar = GPConfiguracionService.Current.LoteGenerado.Substring(indexLastFecha1, indexLastFecha2 - indexLastFecha1).Replace("|", "");

                                string fecha = serieChar;
                                if (fecha.Contains(";"))
                                {
                                    string[] caracteresPreocesa = fecha.Split(';');

                                    fecha = caracteresPreocesa[0]; // fecha que se pinta

                                    for (int i = 1; i < caracteresPreocesa.Length; i++)
                                    {
                                        var preocesarFecha = caracteresPreocesa[i];

                                        fechaInicio = AddModificacionFecha(fechaInicio, preocesarFecha);
                                    }
                                }

                                string fechaFormated = fechaInicio.ToString(fecha);

                                reps.Add(serieChar, fechaFormated);
                            }

                            var finalValue = GPConfiguracionService.Current.LoteGenerado;
                            foreach (KeyValuePair<string, string> kp in reps)
                            {
                                finalValue = finalValue.Replace(kp.Key, kp.Value);
                            }

                            idLote = finalValue.Replace("|", "");
                        }
                        catch (Exception)
                        {
                            // The error text becomes the Lote id that is returned, so callers see
                            // it as a normal string.
                            idLote = "ERROR FORMATO LOTE";
                        }
                    }
                    break;
            }

            return idLote;
        }

        /// <summary>
        /// Modificación de fecha y devolución con modificación de año y meses
        /// </summary>
        /// <param name="fechaInicio"></param>
        /// <param name="modificacion"></param>
        /// <returns></returns>
        private DateTime AddModificacionFecha(DateTime fechaInicio, string modificacion)
        {
            /* ejemplo: +1y
             * ejemplo: +1M 
             * ejemplo: +1H
             * ejemplo: +1m
             * ejemplo: +1s
             * ejemplo: +1d
             */
            if (string.IsNullOrEmpty(modificacion))
                return fechaInicio;

            // The first character is the sign; any other character is treated as "+". The number
            // is always read from index 1 onward.
            string operador = modificacion.Substring(0, 1);
            if (operador != "+" && operador != "-")
                operador = "+";
            // The last character picks the unit and is case-sensitive: "M" adds months and "m"
            // adds minutes.
            string caracterFecha = modificacion.Substring(modificacion.Length - 1, 1);
            // Takes the text between the sign and the first occurrence of the unit character; for
            // "-2M" this is "2".
            string valorAmodificar = modificacion.Substring(1, modificacion.IndexOf(caracterFecha) - 1);

            int iValorAmodificar = 0;

            // A non-numeric amount returns the date unchanged instead of throwing.
            if (!int.TryParse(valorAmodificar, out iValorAmodificar))
            {
                return fechaInicio;
            }
            else
            {
                if (operador == "-")
                    iValorAmodificar = iValorAmodificar * (-1);
            }

            // "-2M" ends here as AddMonths(-2); an unknown unit letter returns the date unchanged.
            switch (caracterFecha)
            {
                case "d":
                    fechaInicio = fechaInicio.AddDays(iValorAmodificar);
                    break;
                case "M":
                    fechaInicio = fechaInicio.AddMonths(iValorAmodificar);
                    break;
                case "y":
                    fechaInicio = fechaInicio.AddYears(iValorAmodificar);
                    break;
                case "H":
                    fechaInicio = fechaInicio.AddHours(iValorAmodificar);
                    break;
                case "m":
                    fechaInicio = fechaInicio.AddMinutes(iValorAmodificar);
                    break;
                case "s":
                    fechaInicio = fechaInicio.AddSeconds(iValorAmodificar);
                    break;
                default:
                    break;

            }
            return fechaInicio;
        }

        /// <summary>
        /// Braces are stripped so that a token body such as "GP_LOTERECEPCION}" matches the plain
        /// series name. Only the reception series and "OPERACIONDIARIA" are restarted daily; every
        /// other series keeps counting.
        /// </summary>
        private void ResetSerie(string serie)
        {
            string serieFormated = serie.Replace("{", "").Replace("}", "");
            switch (serieFormated)
            {
                case SERIELOTERECEPCION:
                    SeriesService.Instance.ResetIfOlderThan(serieFormated, DateTime.Today);
                    break;
                case "OPERACIONDIARIA":
                    SeriesService.Instance.ResetIfOlderThan(serieFormated, DateTime.Today);
                    break;
            }
        }

        /// <summary>
        /// Obtiene lote de recepción
        /// </summary>
        /// <returns></returns>
        public string GetLoteCalculado()
        {
            // Uses the reception series with a four-digit pad.
            return GetLoteCalculado(SERIELOTERECEPCION, 4);
        }

        /// <summary>
        /// Obtiene lote de recepción Antiguo:LoteService.GetLoteCalculado(Serie, PAD)
        /// </summary>
        /// <returns></returns>
        public string GetLoteCalculado(string serie, int pad)
        {
            // The counter restarts when its last use was before today, so numbering begins again
            // each day.
            SeriesService.Instance.ResetIfOlderThan(serie, DateTime.Today);
            // The result is today's date as yyyyMMdd, a slash, and the next value left-padded with
            // zeros; value "12" with pad 4 becomes "0012".
            return string.Format("{0:yyyyMMdd}/{1}", DateTime.Today, SeriesService.Instance.GetNextValue(serie).PadLeft(pad, '0'));
        }

        /// <summary>
        /// Created on first access and reused afterwards; the lookups in CreateLote and
        /// GetByIdArticuloIdLoteIdSysFormula also go through it.
        /// </summary>
        public static LoteService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LoteService();
                }

                return instance;
            }
        }
    }
}
