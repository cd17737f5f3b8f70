/*
 * Keeps table lines and their single-line foreign-key relations consistent. Save and Delete each
 * run inside an AxTransaction: existing relations keyed on the line are removed through
 * EliminaRelacion, the line is written or deleted, and on save CreaRelacion adds a fresh relation.
 * The table's relation collection is then deep-saved together with its LineaRelacion children.
 * Save can also copy a changed default value into a PersonalizacionTabla row.
 */
namespace Obvobex.Altrix.Services
{
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Transactions;

    [CLSCompliant(true)]
    public class LineaTablaService : LineaTablaServiceBase
    {
        /// <summary>
        /// Backing field for Instance, created on first access.
        /// </summary>
        private static LineaTablaService instance;

        public LineaTablaService() : base()
        {
        }

        public override bool Delete(LineaTabla entity)
        {
            // Uses the cached repository table when present, otherwise loads it through
            // TablaService.
            Tabla tabla = AltrixContext.Current.Repository.Tables.ItemById(entity.IdTabla) ?? new TablaService().GetByIdTabla(entity.IdTabla);
            bool flag = false;
            using (AxTransaction transaction = new AxTransaction())
            {
                // Relations are stripped and the collection deep-saved before the line itself is
                // deleted, and PersonalizacionTabla rows naming the line are removed by direct
                // SQL. Complete is reached only after every step succeeds.
                this.EliminaRelacion(tabla, entity);
                new RelacionService().DeepSave(tabla.RelacionCollectionGetByIdTabla, DeepSaveType.IncludeChildren, new Type[] { typeof(TList<LineaRelacion>) });
                Services.Utilities.QueryService.ExecuteNonQuery(string.Format("DELETE PersonalizacionTabla WHERE IdLineaTabla={0}", entity.IdLineaTabla));
                flag = base.Delete(entity);
                transaction.Complete();
            }
            return flag;
        }

        public override LineaTabla Save(LineaTabla entity)
        {
            Tabla tabla = null;
            // The table is loaded only for a new line or a changed IdCampo. Otherwise tabla stays
            // null and the relation steps below are skipped.
            if (entity.IsNew || entity.IsPropertyChanged(LineaTablaColumn.IdCampo))
            {
                tabla = AltrixContext.Current.Repository.Tables.ItemById(entity.IdTabla) ?? new TablaService().GetByIdTabla(entity.IdTabla);
            }
            using (AxTransaction transaction = new AxTransaction())
            {
                if (tabla != null)
                {
                    this.EliminaRelacion(tabla, entity);
                }
                // A PersonalizacionTabla row is written only when every one of these holds: the
                // line already exists, is not EsPersonalizado, ValorPorDefecto changed, the
                // company CIFDNI differs from the literal shown, and the database is not
                // "AltrixDev".
                if (!(entity.IsNew || (entity.EsPersonalizado || (AltrixContext.Current.Company.CIFDNI == "*****" || (AltrixContext.Current.Database == "AltrixDev" || !entity.IsPropertyChanged(LineaTablaColumn.ValorPorDefecto))))))
                {
                    // Reuses the existing row for this table and line, or creates one, then stores
                    // the new default value.
                    PersonalizacionTabla byIdTablaIdLineaTabla = PersonalizacionTablaService.Instance.GetByIdTablaIdLineaTabla(entity.IdTabla, entity.IdLineaTabla) ?? AppService.Create<PersonalizacionTabla>();
                    byIdTablaIdLineaTabla.IdTabla = entity.IdTabla;
                    byIdTablaIdLineaTabla.IdLineaTabla = entity.IdLineaTabla;
                    byIdTablaIdLineaTabla.ValorPorDefecto = entity.ValorPorDefecto;
                    PersonalizacionTablaService.Instance.Save(byIdTablaIdLineaTabla);
                }
                base.Save(entity);
                // CreaRelacion runs after base.Save, so the relation reads the saved line's
                // IdLineaTabla.
                if (tabla != null)
                {
                    this.CreaRelacion(tabla, entity);
                    new RelacionService().DeepSave(tabla.RelacionCollectionGetByIdTabla, DeepSaveType.IncludeChildren, new Type[] { typeof(TList<LineaRelacion>) });
                }
                transaction.Complete();
            }
            return entity;
        }
        /// <summary>
        /// Collects first and deletes afterwards, because the collection cannot be modified while
        /// it is being enumerated. Only relations with exactly one line whose primary line is this
        /// one are removed.
        /// </summary>
        protected void EliminaRelacion(Tabla tabla, LineaTabla linea)
        {
            TList<Relacion> items = new TList<Relacion>();
            foreach (Relacion relacion in tabla.RelacionCollectionGetByIdTabla)
            {
                if (relacion.LineaRelacionCollection.Count == 1)
                {
                    foreach (LineaRelacion relacion2 in relacion.LineaRelacionCollection)
                    {
                        if (relacion2.IdLineaTablaPrimaria == linea.IdLineaTabla)
                        {
                            items.Add(relacion);
                        }
                    }
                }
            }
            foreach (Relacion relacion in items)
            {
                new LineaRelacionService().Delete(relacion.LineaRelacionCollection);
                new RelacionService().Delete(relacion);
                tabla.RelacionCollectionGetByIdTabla.Remove(relacion);
                // Besides removing the relation, this also drops it from the collection's
                // DeletedItems, after it was already deleted above.
                tabla.RelacionCollectionGetByIdTabla.DeletedItems.Remove(relacion);
            }
        }

        protected void CreaRelacion(Tabla tabla, LineaTabla linea)
        {
            // Does nothing when the line's field does not resolve to another table's primary key.
            Tabla tableFromPrimaryKey = AltrixContext.Current.Repository.GetTableFromPrimaryKey(AltrixContext.Current.Repository.Fields.ItemById(linea.IdCampo), tabla);
            if (tableFromPrimaryKey != null)
            {
                Relacion item = AppService.Create<Relacion>();
                item.IdTabla = tabla.IdTabla;
                item.IdTablaForanea = tableFromPrimaryKey.IdTabla;
                string str = string.Format("FK_{0}_{1}", tabla.Tabla, tableFromPrimaryKey.Tabla);
                int num = 0;
                int num2 = 1;
                // Picks a unique name by rescanning from the start after each clash. If "FK_A_B"
                // exists it tries "FK_A_B_1". If that also exists it tries "FK_A_B_2", and so on.
                if (tabla.RelacionCollectionGetByIdTabla.Count > 0)
                {
                    do
                    {
                        Relacion relacion2 = tabla.RelacionCollectionGetByIdTabla[num++];
                        if (relacion2.Nombre == str)
                        {
                            str = string.Format("FK_{0}_{1}_{2}", tabla.Tabla, tableFromPrimaryKey.Tabla, num2++);
                            num = 0;
                            continue;
                        }
                    }
                    while (num < tabla.RelacionCollectionGetByIdTabla.Count);
                }
                item.Nombre = str;
                item.Version = tabla.Version;
                LineaRelacion relacion3 = AppService.Create<LineaRelacion>();
                relacion3.IdRelacion = item.IdRelacion;
                relacion3.IdLineaTablaPrimaria = linea.IdLineaTabla;
                // The foreign line is matched by IdCampo first. Failing that, it is matched by the
                // base name of the source field, which is loaded when IdCampoSource is null.
                LineaTabla tabla2 = tableFromPrimaryKey.GetFieldLineByIdCampo(linea.IdCampo);
                if (tabla2 == null)
                {
                    Campo campo = linea.IdCampoSource ?? new CampoService().GetByIdCampo(linea.IdCampo);
                    tabla2 = tableFromPrimaryKey.GetFieldLine(campo.GetBaseName());
                }
                relacion3.IdLineaTablaForanea = tabla2.IdLineaTabla;
                item.LineaRelacionCollection.Add(relacion3);
                tabla.RelacionCollectionGetByIdTabla.Add(item);
            }
        }

        /// <summary>
        /// Creates one shared service lazily on first read.
        /// </summary>
        public static LineaTablaService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LineaTablaService();
                }
                return instance;
            }
        }
    }
}
