/*
 * Converts property values between their typed form and their stored string. Save turns Valor into
 * ValorPropiedad before the base save. GetByEntityTracking rebuilds Valor from the string for each
 * row, using the row's IdSysAxType. AddAutomaticEntityProperties creates one property for each
 * line of the table's property groups and saves them all together. Instance lazily creates one
 * shared object.
 */
using System;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// 	Represents the DataRepository.PropiedadService class with supporting functions. 
    /// </summary>
    [CLSCompliant(true)]
    public class PropiedadService : PropiedadServiceBase
    {
        static PropiedadService instance;

        public PropiedadService()
            : base()
        {

        }

        public override Propiedad Save(Propiedad entity)
        {
            // This runs before the base save, so the stored string matches the current Valor.
            entity.ValorPropiedad = AxTypeService.SaveValue(entity.Valor);
            return base.Save(entity);
        }

        public TList<Propiedad> GetByEntityTracking(string entityTracking)
        {
            PropiedadQuery query = new PropiedadQuery(true);
            query.AppendEquals(PropiedadColumn.EntityTracking, entityTracking);
            TList<Propiedad> lst = Find(query);
            foreach (Propiedad p in lst)
            {
                p.Valor = AxTypeService.LoadValue(p.IdSysAxType, p.ValorPropiedad);
            }
            return lst;
        }
        public bool AddAutomaticEntityProperties(int idTable, EntityBase entity)
        {
            if (entity == null) return false;
            TList<GrupoPropiedades> lstgrupos = GrupoPropiedadesService.Instance.GetByTable(idTable, true);
            TList<Propiedad> lstprop = new TList<Propiedad>();
            foreach (GrupoPropiedades grupo in lstgrupos)
            {
                TList<LineaGrupoPropiedades> lstlinea = LineaGrupoPropiedadesService.Instance.GetByIdGrupoPropiedades(grupo.IdGrupoPropiedades);
                foreach (LineaGrupoPropiedades linea in lstlinea)
                {
                    Propiedad lp = AppService.Create<Propiedad>();
                    lp.Propiedad = linea.Propiedad;
                    lp.IdSysAxType = linea.IdSysAxType;
                    lp.ValorPropiedad = linea.ValorPorDefecto;
                    lp.EntityTracking = entity.EntityTrackingKey;
                    lstprop.Add(lp);
                }
            }
            // This calls the inherited collection Save, which skips the Valor conversion, so the
            // default strings are stored as they are.
            Save(lstprop);
            // Returns false when there are no groups or lines, though the empty list still goes to
            // Save.
            return lstprop.Count > 0;
        }

        public static new PropiedadService Instance
        {
            get
            {
                if (instance == null)
                    instance = new PropiedadService();
                return instance;
            }
        }
    }
}
