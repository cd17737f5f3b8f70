/*
 * Finds and records parameter values attached to a lot, keyed by property name, and creates the
 * property definition when it does not exist yet. CrearParametroLote resolves the property through
 * ComprobarPropiedadLote, then looks for a matching row and saves either that row or a new one.
 * Every text lookup builds a filter string whose quoted values pass through EscapeSqlLiteral.
 * Callers reach the class through the lazily created shared Instance.
 */
using System;
using System.IO;
using System.Resources;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliant(true)]
    public class ParametroLoteService:
        ParametroLoteServiceBase
    {
        #region Singleton Implementation
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static ParametroLoteService instance = null;

        public ParametroLoteService() : base() 
        {
        }

        public TList<ParametroLote> GetParametroLoteByIdArticuloIdLoteIdSysFormula(string IdArticulo, string IdLote, long? IdSysFormula)
        {
            // Returns null when no lot matches the article, lot and formula; otherwise its
            // parameters are fetched by IdSysLote.
            var lote = LoteService.Instance.GetByIdArticuloIdLoteIdSysFormula(IdArticulo, IdLote, IdSysFormula, true);
            if (lote == null)
                return null;

            return GetByIdSysLote(lote.IdSysLote);
        }

        public void CrearParametroLote(string NombrePropiedad, long idSysLote, string Valor)
        {
            var propiedad = ComprobarPropiedadLote(NombrePropiedad);
            // A row matches only when name, lot and stored value all equal the arguments, and only
            // the first match is used.
            var lparamlotes = Find(string.Format("NombrePropiedad = '{0}' AND IdSysLote = {1} AND ValorParametro = '{2}'", EscapeSqlLiteral(NombrePropiedad), idSysLote, EscapeSqlLiteral(Valor)));
            ParametroLote paramlote = null;
            if(lparamlotes != null && lparamlotes.Count > 0 )
            {
                paramlote = lparamlotes[0];
            }

            if( paramlote == null)
            {
                paramlote = AppService.Create<ParametroLote>();
                // Id and name are copied from the property record, not from NombrePropiedad.
                paramlote.IdPropiedadLote = propiedad.IdPropiedadLote;
                paramlote.NombrePropiedad = propiedad.Propiedad;
                paramlote.IdSysLote = idSysLote;
            }
            paramlote.ValorParametro = Valor;
            Save(paramlote);
        }

        public ParametroLote GetParametroLoteByIdSysLoteNombrePropiedad(long IdSysLote, string NombrePropiedad)
        {
            var lparamlotes = Find(string.Format("NombrePropiedad = '{0}' AND IdSysLote = {1}", EscapeSqlLiteral(NombrePropiedad), IdSysLote));
            if (lparamlotes != null && lparamlotes.Count > 0)
            {
                return lparamlotes[0];
            }
            return null;
        }

        public PropiedadLote ComprobarPropiedadLote(string NombrePropiedad)
        {
            // Takes the first property with this exact name; the rest of the method runs only when
            // none exists.
            var lpropiedades = PropiedadLoteService.Instance.Find(string.Format("Propiedad = '{0}'", EscapeSqlLiteral(NombrePropiedad)));
            if (lpropiedades != null && lpropiedades.Count > 0)
            {
                return lpropiedades[0];
            }
            var propiedad = AppService.Create<PropiedadLote>();
            propiedad.Propiedad = NombrePropiedad;
            // The new property gets the 'Texto' type if one is found; otherwise IdSysAxType keeps
            // its default.
            TList<AxType> ltipos = AxTypeService.Instance.Find("TypeName = 'Texto'");
            if (ltipos != null && ltipos.Count > 0)
            {
                propiedad.IdSysAxType = ltipos[0].IdSysAxType;
            }
            PropiedadLoteService.Instance.Save(propiedad);
            return propiedad;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubles single quotes so the value stays inside its quoted literal, e.g. O'Neil
            // becomes O''Neil; null passes through and string.Format renders it empty.
            return value == null ? null : value.Replace("'", "''");
        }

        public static ParametroLoteService Instance
        {
            get
            {			
                if (instance == null)
                {
                    instance = new ParametroLoteService();
                }
                return instance;
            }
        }
    
        #endregion
        
    } // end class
} // end namespace
