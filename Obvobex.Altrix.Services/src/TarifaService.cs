/*
 * Manages tariff records and the article prices that hang off them. Saving a tariff runs in a
 * transaction and can mirror its price into a new supplier price record, and deleting a tariff
 * first removes the supplier prices keyed by it. SetTarifa and GetByIdEmpleadoDate pick a tariff
 * from an employee, falling back to the professional category. CopiaTarifaArticulo copies a base
 * tariff's article prices into a target tariff. Each price goes through the AplicaModificacion
 * overloads, which work in euros, apply one adjustment kind and round to the decimals configured
 * for the price field.
 */
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Utilities;
using Obvobex.Altrix.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Obvobex.Altrix.Services
{
    [System.CLSCompliant(true)]
    public class TarifaService : TarifaServiceBase
    {
        /// <summary>
        /// Shared instance, created on first read of Instance; SetTarifa resolves tariffs through
        /// it.
        /// </summary>
        private static TarifaService instance;

        static TarifaService() { }

        public TarifaService() : base() { }

        public static TarifaService Instance
        {
            get
            {
                if (instance == null)
                    instance = new TarifaService();
                return instance;
            }
        }


        /// <summary>
        /// The supplier price rows found by this tariff's id are deleted first, then the tariff
        /// itself through the base class.
        /// </summary>
        public override bool Delete(Tarifa entity)
        {
            PrecioArticuloEmpresaService.Instance.Delete(PrecioArticuloEmpresaService.Instance.GetByIdTarifa(entity.IdTarifa));
            return base.Delete(entity);
        }

        public override Tarifa Save(Tarifa entity)
        {

            if (entity == null) return entity;
            using (AxTransaction transaction = new AxTransaction(entity))
            {

                // && binds tighter than ||, so this reads IsNew || Precio changed || (EsTarifa
                // changed && EsTarifa == 1). An existing tariff whose only change is EsTarifa set
                // to 0 gives false. The flag is taken before base.Save, so it reflects the entity
                // as it arrived.
                bool updatePriceInStarndProvider = entity.IsNew || entity.IsPropertyChanged(TarifaColumn.Precio) ||
                    entity.IsPropertyChanged(TarifaColumn.EsTarifa) && entity.EsTarifa == 1;

                base.Save(entity);
                 
                if (updatePriceInStarndProvider && entity.Precio.HasValue)
                {                     
                    // A fresh supplier price is filled with the tariff's values, then PrecioCoste
                    // is overwritten with the list price.
                    var p = AppService.Create<PrecioArticuloEmpresa>();                    
                    EntityUtil.CopyEntityValues(entity, p);
                    // The supplier price is only written when the list has a price.
                    p.PrecioCoste =  entity.Precio.Value;

                    new PrecioArticuloEmpresaService().Save(p);                     
                }

                // Reached only when both saves return without throwing.
                transaction.Complete();

            }
            return entity;
        }

        /// <summary>
        /// The left join keeps tariffs with no matching supplier, whose supplier columns come back
        /// null; filter is passed unchanged to ExecuteQuery.
        /// </summary>
        public System.Data.DataSet GetProviderTarifa(string filter)
        {
            string select = "SELECT Tarifa.*, Proveedor.IdProveedor, Proveedor.RazonSocial";
            string from = " FROM Tarifa LEFT JOIN Proveedor ON Proveedor.IdSysEmpresa = Tarifa.IdSysEmpresa";
            return QueryService.ExecuteQuery(select + from, filter);
        }



        /// <summary>
        /// The employee's own tariff is tried first, then the first tariff of the line's
        /// professional category. If neither yields one, the line is left untouched.
        /// </summary>
        public void SetTarifa(ITarifable linea)
        {
            Tarifa tarifa = null;
            if (!string.IsNullOrEmpty(linea.IdEmpleado))
            {
                long? idTarifaEmpleado = QueryService.ExecuteScalar<long?>("Empleados",
                                                                 EmpleadosColumn.IdTarifa.ToString(),
                                                                 linea.IdEmpleado);

                if (idTarifaEmpleado != null)
                    tarifa = Instance.GetByIdTarifa(idTarifaEmpleado.Value);
            }

            if (tarifa == null && !string.IsNullOrEmpty(linea.IdCategoriaProfesional))
            {
                TList<Tarifa> tList = Instance.GetByIdCategoriaProfesional(linea.IdCategoriaProfesional);
                if (tList.Count > 0)
                    tarifa = tList[0];
            }

            if (tarifa != null)
            {
                linea.IdTarifa = tarifa.IdTarifa;
                // A tariff without a price keeps the line's cost: Precio null and PrecioCoste 12.5
                // leaves 12.5.
                linea.PrecioCoste = tarifa.Precio.GetValueOrDefault(linea.PrecioCoste);
                linea.IdUnidadPrecio = tarifa.IdUnidadPrecio;
                linea.IdMoneda = tarifa.IdMoneda;
            }
        }

        /// <summary>
        /// Returns null for an unknown employee. The employee's IdTarifa is used when set;
        /// otherwise the first tariff of the professional category; otherwise null.
        /// </summary>
        public Tarifa GetByIdEmpleadoDate(string idEmpleado, DateTime date)
        {
            Empleados empleado = EmpleadosService.Instance.GetByIdEmpleado(idEmpleado);
            if (empleado == null)
                return null;
            if (empleado.IdTarifa.HasValue)
                return GetByIdTarifa(empleado.IdTarifa.Value);
            if (!string.IsNullOrEmpty(empleado.IdCategoriaProfesional))
            {
                // Single quotes are doubled so the category stays inside the SQL literal, so A'B
                // becomes A''B.
                long? idTarifa = QueryService.ExecuteScalar<long?>(string.Format(
                    @"
SELECT TOP 1 IdTarifa FROM Tarifa WHERE IdCategoriaProfesional = '{0}'",
 empleado.IdCategoriaProfesional.Replace("'", "''")));

                if (idTarifa.HasValue)
                    return GetByIdTarifa(idTarifa.Value);
            }

            return null;
        }


        /// <summary>
        /// IdArticulo is an optional comma-separated list of article ids. Unidades is the
        /// adjustment factor, defaulting to 0, and TipoModificacionTarifa the adjustment kind. Both
        /// tariff ids are required and throw when missing.
        /// </summary>
        public void CopiaTarifaArticulo(PropertySet set)
        {
            string s = set.Get<string>("IdArticulo");
            string[] ids = !string.IsNullOrEmpty(s) ? s.Split(',') : null;
            long? idTarifaBase = set.Get<long?>("IdTarifaBase");
            long? idTarifa = set.Get<long?>("IdTarifa");
            decimal unidades = set.Get<decimal?>("Unidades").GetValueOrDefault(0m);
            var modificacion = set.Get<int?>("TipoModificacionTarifa").GetValueOrDefault(0);

            if (idTarifaBase == null)
                throw new Exception("Debe informar la tarifa base");

            if (idTarifa == null)
                throw new Exception("Debe informar la tarifa a modificar");

            var tBase = null as TList<TarifaArticulo>;
            var tModificada = TarifaArticuloService.Instance.GetByIdTarifa(idTarifa.Value);

            // With no ids, every article of the base tariff is copied; otherwise only the listed
            // ones.
            if (string.IsNullOrEmpty(s))
            {
                tBase = TarifaArticuloService.Instance.GetByIdTarifa(idTarifaBase.Value);
            }
            else
            {
                // For base tariff 7 and ids "A1,B2" this builds "IdTarifa=7 and IdArticulo in
                // ('A1','B2')".
                string exp = @"IdArticulo in (";

                for (int i = 0; i < ids.Length; i++)
                {
                    if (i > 0)
                        exp += ",";
                    exp += string.Format("'{0}'", ids[i].Replace("'", "''"));
                }
                exp += ")";

                exp = string.Format("IdTarifa={0} and {1}", idTarifaBase, exp);
                tBase = TarifaArticuloService.Instance.Search(exp) as TList<TarifaArticulo>;
            }

            TarifaArticulo modArt = null;
            // Each base article updates its row in the target tariff, or adds one with the base
            // reference unit when the target lacks it.
            foreach (var art in tBase)
            {
                modArt = tModificada.Find(TarifaArticuloColumn.IdArticulo, art.IdArticulo);
                if (modArt == null)
                {
                    modArt = AppService.Create<TarifaArticulo>();
                    modArt.IdArticulo = art.IdArticulo;
                    modArt.IdTarifa = idTarifa.Value;
                    if (string.IsNullOrEmpty(modArt.IdUnidadPrecio))
                    {
                        modArt.IdUnidadPrecio = DominioUnidadService.GetUnidadReferenciaBase(0);
                    }
                    tModificada.Add(modArt);
                }
                // The base price is taken to euros with the base row's currency, adjusted, then
                // converted back from euros with that same currency.
                modArt.Precio = MonedasService.ConvertFromEuro(AplicaModificacion(modArt, art, modificacion, unidades), art.IdMoneda);
            }

            // Listed ids that exist in Articulos but were not in the base tariff still get a
            // target row, with no price set. The loop runs only when ids were given.
            for (int i = 0; !string.IsNullOrEmpty(s) && (i < ids.Length); i++)
            {
                var idArticulo = QueryService.ExecuteScalar<string>("Articulos", ArticulosColumn.IdArticulo.ToString(), ids[i]);
                if (!string.IsNullOrEmpty(idArticulo))
                {
                    modArt = tModificada.Find(TarifaArticuloColumn.IdArticulo, ids[i]);
                    if (modArt == null)
                    {
                        modArt = AppService.Create<TarifaArticulo>();
                        modArt.IdArticulo = ids[i];
                        modArt.IdTarifa = idTarifa.Value;
                        if (string.IsNullOrEmpty(modArt.IdUnidadPrecio))
                        {
                            modArt.IdUnidadPrecio = DominioUnidadService.GetUnidadReferenciaBase(0);
                        }
                        tModificada.Add(modArt);
                    }
                }
            }

            // All target rows are saved together, including those the loops left unchanged.
            TarifaArticuloService.Instance.Save(tModificada);
        }


        public decimal AplicaModificacion(TarifaArticulo tBase, int tipo, decimal factor)
        {
            // Converts the base price to euros with its own currency before adjusting.
            return AplicaModificacion(MonedasService.ConvertToEuro(tBase.Precio, tBase.IdMoneda), tipo, factor);
        }

        public decimal AplicaModificacion(TarifaArticulo modificada, TarifaArticulo tBase, int tipo, decimal factor)
        {
            // Both prices are converted with the base row's currency.
            return AplicaModificacion(MonedasService.ConvertToEuro(modificada.Precio, tBase.IdMoneda),
                                      MonedasService.ConvertToEuro(tBase.Precio, tBase.IdMoneda), tipo, factor);
        }

        public decimal AplicaModificacion(decimal precioBase, int tipo, decimal factor)
        {
            // Passes zero as the modified price.
            return AplicaModificacion(decimal.Zero, precioBase, tipo, factor);
        }

        /// <summary>
        /// Rounding uses the decimals of the repository's Precio field, or 2 when that field is
        /// absent. An unrecognised tipo leaves the base price unchanged. Math.Round defaults to
        /// banker's rounding, so 2.345 at 2 decimals gives 2.34.
        /// </summary>
        public decimal AplicaModificacion(decimal precioModificada, decimal precioBase,int tipo, decimal factor)
        {
            Campo campo = AltrixContext.Current.Repository.Fields["Precio"];
            int decimales = (campo != null) ? campo.Decimales : 2;
            decimal precio = precioBase;

            switch (tipo)
            {
                case (int)TarifaModificacionTarifa.AumentoPorcentaje:
                    // For example, base 100 with factor 10 gives 110.
                    precio = precioBase + precioBase * factor / 100;
                    break;
                case (int)TarifaModificacionTarifa.DisminucionPorcentaje:
                    precio = precioBase - precioBase * factor / 100;
                    break;
                case (int)TarifaModificacionTarifa.IncrementoImporte:
                    precio = precioBase + factor;
                    break;
                case (int)TarifaModificacionTarifa.DisminucionImporte:
                    precio = precioBase - factor;
                    break;
                case (int)TarifaModificacionTarifa.MultiploFactor:
                    precio = precioBase * factor;
                    break;
                case (int)TarifaModificacionTarifa.DivisionFactor:
                    // A factor of 0 makes decimal division throw DivideByZeroException.
                    precio = precioBase / factor;
                    break;
                case (int)TarifaModificacionTarifa.ImporteFijo:
                    // Replaces the price with the factor itself, ignoring the base.
                    precio = factor;
                    break;
            }

            return Math.Round(precio, decimales);
        } // AplicaModificacion
         

    }
}
