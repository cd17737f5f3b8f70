/*
 * Service layer for offers: it validates, recalculates and saves an offer with its lines and
 * billing rows, and deletes, cancels, copies and queries offers. Save runs Validate first and
 * then, inside one transaction, CalculaOferta and ActualizaEstimacionFacturas before the deep
 * save, so the stored totals and billing amounts match the lines. Related records held by other
 * services are keyed by the fixed id 29 plus the offer's IdSysOferta as a string, and Delete,
 * Cancel and CopiaOferta work on them through that same pair. One shared instance is reached
 * through Instance.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;

using Obvobex.Altrix.Services.Properties;

namespace Obvobex.Altrix.Services
{
    /// <summary>
    /// The Service Layer provides methods for retrieving and saving
    /// to a secondary storage (e.g. a database) while implementing
    /// custom business rules and validations.	
    /// </summary>
    [CLSCompliant(true)]
    public partial class OfertasService : OfertasServiceBase
    {
        /// <summary>
        /// Backing field for Instance; it stays null until the first access.
        /// </summary>
        private static OfertasService instance = null;

        public OfertasService()
        {
        }

        /// <summary>
        /// Deletes the offer and its linked records in one transaction and always returns true; any
        /// exception leaves before Complete and propagates.
        /// </summary>
        public override bool Delete(Ofertas entity)
        {
            using (AxTransaction tran = new AxTransaction(entity))
            {
                this.FullDelete(entity.EjercicioOferta, entity.IdOferta);
                // Removes the offer's items record, keyed by 29 and the offer's IdSysOferta.
                ItemsDelegacionService.Instance.Delete(29, entity.IdSysOferta.ToString());
                // Iterates the lines collection as it is currently held on the entity; unlike
                // Cancel, this method does not load the lines first.
                foreach (LineasOfertas linea in entity.LineasOfertasCollection)
                {
                    ItemsDelegacionService.Instance.Delete(linea.IdTabla, linea.IdLineaOferta.ToString());
                    // Each line's CentroProductivoLineaValidado is reset to false after its items
                    // record is removed.
                    EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
                }

                tran.Complete();
            }
            return true;
        }

        /// <summary>
        /// Validation runs before the transaction opens, so an invalid customer or line throws
        /// without any recalculation or write.
        /// </summary>
        public override Ofertas Save(Ofertas entity)
        {
            Validate(entity);

            // The transaction is given the offer and both child collections that DeepSave writes.
            using (AxTransaction tran = new AxTransaction(entity, entity.LineasOfertasCollection, entity.FacturacionOfertaCollection))
            {
                CalculaOferta(entity);
                // This has to follow CalculaOferta, because it reads the BaseImponible that
                // CalculaOferta has just set and checks whether that property changed.
                ActualizaEstimacionFacturas(entity);

                base.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TList<LineasOfertas>), typeof(TList<FacturacionOferta>));


                tran.Complete();
            }
            return entity;
        }

        /// <summary>
        /// Only a new Ofertas gets its side records removed; any other object, or an offer that is
        /// already stored, goes straight to base.Cancel.
        /// </summary>
        public override void Cancel(object entity)
        {
            if (entity is Ofertas && (entity as Ofertas).IsNew)
            {
                RepresentanteDocumentoService.Instance.Delete(29, (entity as Ofertas).IdSysOferta.ToString());
                ComisionistaService.Instance.Delete(29, (entity as Ofertas).IdSysOferta.ToString());
                ItemsDelegacionService.Instance.Delete((entity as Ofertas).IdTabla, (entity as Ofertas).IdSysOferta.ToString());

                if ((entity as Ofertas).LineasOfertasCollection != null)
                {
                    // Lines that are not loaded are fetched by IdSysOferta, so the items records
                    // of every stored line are removed, not just the ones held in memory.
                    if (!(entity as Ofertas).LineasOfertasCollection.IsLoaded)
                        (entity as Ofertas).LineasOfertasCollection = LineasOfertasService.Instance.GetByIdSysOferta((entity as Ofertas).IdSysOferta);
                    foreach (LineasOfertas linea in (entity as Ofertas).LineasOfertasCollection)
                    {
                        ItemsDelegacionService.Instance.Delete(linea.IdTabla, linea.IdLineaOferta.ToString());
                        EntityUtil.SetAnyPropertyValue(linea, "CentroProductivoLineaValidado", false, true);
                    }
                }
            }
            
            // Runs in every case, after any cleanup above.
            base.Cancel(entity);
        }

        /// <summary>
        /// Returns the offers linked to the cost centre of the given employee, using rows of
        /// CentroCosteDocumento with IdTabla 29.
        /// </summary>
        public virtual TList<Model.Ofertas> GetByCentroCosteIdEmpleado(string idEmpleado)
        {
            Data.OfertasQuery query = new Data.OfertasQuery();
            // A null id becomes an empty string, and single quotes are doubled to stay inside the
            // SQL literal, so a'b becomes a''b; iddocumento is cast to bigint to match
            // IdSysOferta.
            query.AppendInQuery(Model.OfertasColumn.IdSysOferta, string.Format(@"SELECT CAST(iddocumento as bigint) iddoc 
FROM CentroCosteDocumento INNER JOIN Empleados ON Empleados.IdCentroCoste = CentroCosteDocumento.IdCentroCoste
WHERE IdTabla=29 AND IdEmpleado = '{0}'", (idEmpleado ?? string.Empty).Replace("'", "''")));
            return Find(query);
        }

        #region Methods

        #region Private Methods
        /// <summary>
        /// Acutalizamos el importe de las facturas, siempre que se modifique la base imponible
        /// </summary>
        /// <param name="entity"></param>
        private void ActualizaEstimacionFacturas(Ofertas entity)
        {
            // Runs only for offers already stored whose BaseImponible changed; new offers keep
            // their billing amounts.
            if (!entity.IsNew && entity.IsPropertyChanged(OfertasColumn.BaseImponible))
            {
                decimal totalBase = entity.BaseImponible;
                if (!entity.FacturacionOfertaCollection.IsLoaded)
                    entity.FacturacionOfertaCollection = FacturacionOfertaService.Instance.GetByIdSysOferta(entity.IdSysOferta);

                decimal cantidadTotal = 0;
                // Every row except the last gets its share of the base from its percentage,
                // rounded to 2 decimals, and cantidadTotal adds up those shares.
                for (int i = 0; i < entity.FacturacionOfertaCollection.Count - 1; i++)
                {
                    FacturacionOferta fac = entity.FacturacionOfertaCollection[i];
                    // The events flag is set only around the assignment and reset afterwards.
                    fac.SuppressEntityEvents = true;
                    fac.ImporteTotal = Math.Round(totalBase * fac.PorcentajeFactura / 100, 2);
                    fac.SuppressEntityEvents = false;
                    cantidadTotal = cantidadTotal + fac.ImporteTotal;
                }
                // The last row takes whatever remains, so the rows add up exactly to the base.
                // Example: base 1000 and three rows at 33.33% give 333.33 and 333.33, then 1000 -
                // 666.66 = 333.34 for the last row, whose percentage is rewritten as 33.334.
                if (entity.FacturacionOfertaCollection.Count > 0)
                {
                    FacturacionOferta fac = entity.FacturacionOfertaCollection[entity.FacturacionOfertaCollection.Count - 1];
                    fac.SuppressEntityEvents = true;
                    fac.ImporteTotal = totalBase - cantidadTotal;
                    // A zero base gives a percentage of 0 instead of dividing by zero.
                    fac.PorcentajeFactura = (entity.BaseImponible == 0) ? 0 : (fac.ImporteTotal * 100 / entity.BaseImponible);
                    fac.SuppressEntityEvents = false;

                    cantidadTotal = cantidadTotal + fac.ImporteTotal;
                }
            }
        }

        #endregion
        /// <summary>
        /// Cambia el estado de la oferta directamente en la base de datos
        /// </summary>
        public void CambiaEstado(long idSysOferta, EstadoOferta estadoOferta)
        {
            // Writes the state's integer value straight to the table, so no validation,
            // recalculation or entity update takes place.
            string sql = string.Format("UPDATE Ofertas SET EstadoOferta = {0} WHERE IdSysOferta = {1}", (int)estadoOferta, idSysOferta);
            Utilities.QueryService.ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Valida el cliente y las líneas de la oferta
        /// </summary>
        /// <param name="oferta"></param>
        public void Validate(Ofertas oferta)
        {
            // A null offer is ignored silently rather than rejected.
            if (oferta == null)
                return;

            ValidateCustomer(oferta);

            ValidateLines(oferta);
        }

        /// <summary>
        /// Comprueba la validez del cliente, y si es valido se actualiza su IdClienteSource
        /// </summary>
        /// <param name="oferta"></param>
        private void ValidateCustomer(Ofertas oferta)
        {
            // The customer is reloaded only when it is missing or its IdCliente no longer matches
            // the offer's.
            if (oferta.IdClienteSource == null || oferta.IdClienteSource.IdCliente != oferta.IdCliente)
                oferta.IdClienteSource = new ClientesService().GetByIdCliente(oferta.IdCliente);

            // A blocked customer aborts the operation; if no customer is found, nothing is thrown.
            if (oferta.IdClienteSource != null && oferta.IdClienteSource.Bloqueado)
                throw new Exception(string.Format(Resources.exc_CantChangeSupply_ThirdLocked_Arg1, Resources.msg_n_Client));
        }

        /// <summary>
        /// Valida todas las líneas modificadas de un documento
        /// </summary>
        /// <param name="oferta"></param>
        private void ValidateLines(Ofertas oferta)
        {
            if (oferta == null)
                return;
            foreach (LineasOfertas lineaOferta in oferta.LineasOfertasCollection)
            {
                // Only dirty lines are checked; each one gets its article reloaded before
                // Validate, and the first invalid line throws with its own Error text.
                if (lineaOferta.IsDirty)
                {
                    lineaOferta.IdArticuloSource = new ArticulosService().GetByIdArticulo(lineaOferta.IdArticulo);

                    lineaOferta.Validate();
                    if (!lineaOferta.IsValid)
                        throw new Exception(lineaOferta.Error);
                }
            }
        }

        /// <summary>
        /// Realiza el cálculo de totales de una Oferta
        /// </summary>
        /// <param name="oferta"></param>
        public void CalculaOferta(Ofertas oferta)
        {
            if (oferta == null)
                return;

            // Default follow-ups are generated only for a new offer, on each call made while it is
            // still new.
            if (oferta.IsNew)
            {
                //Creamos unos seguimientos por defecto
                SeguimientoComercialService.Instance.GeneraSeguimiento(oferta);
            }

            // The lines must be loaded before the margin breakdown and the line loop use them.
            if (!oferta.LineasOfertasCollection.IsLoaded) DeepLoad(oferta, false, DeepLoadType.IncludeChildren, new Type[] { typeof(TList<LineasOfertas>) });

            var lineasOfertaService = new LineasOfertasService();

            #region calcula gastos del desglose de margen
            new DesgloseMargenPrecio(oferta).ActualizaGastos();
            #endregion

            #region Cálculo de los totales

            decimal totalBase = 0, totalIVA = 0;
            // The prompt-payment discount amount is reset to zero before the lines are
            // recalculated.
            oferta.ImporteDtoProntoPago = 0;

            // Each line is recalculated first, and its BaseImponible is then added into the offer
            // base.
            foreach (LineasOfertas linea in oferta.LineasOfertasCollection)
            {
                lineasOfertaService.CalculaLinea(oferta, linea);

                totalBase += linea.BaseImponible;
            }

            // With TratamientoIVA equal to 0 the tax total stays 0, and no VAT breakdown is built.
            if (oferta.TratamientoIVA != 0)
            {
                totalIVA = new DesgloseIVADocumento(oferta).TotalIVA;
            }

            oferta.ImporteIVA = totalIVA;
            oferta.BaseImponible = totalBase;

            // CALCULA LA COMISIÓN DE LOS REPRESENTANTES

            oferta.ImporteComision = new DesgloseComision().CalculaComision(oferta);

            // The second commission is computed on a clone that carries the second
            // representative's factor, currency, representative and type, so the offer's first
            // commission fields are not changed. A missing factor becomes 0 and a missing type
            // becomes -1.
            var comisionDocument = (IComisionDocument)oferta.Clone();

            comisionDocument.FactorComision = oferta.FactorComision2.GetValueOrDefault();
            comisionDocument.IdMonedaComision = oferta.IdMonedaComision2;
            comisionDocument.IdRepresentante = oferta.IdRepresentante2;
            comisionDocument.TipoComision = oferta.TipoComision2.GetValueOrDefault(-1);

            oferta.ImporteComision2 = new DesgloseComision().CalculaComision(comisionDocument);

            // Example: a base of 1000 with 210 of tax gives a total of 1210.
            oferta.ImporteTotal = oferta.BaseImponible + oferta.ImporteIVA;

            //le indicamos el número de lineas
            oferta.NumLineas = oferta.LineasOfertasCollection.Count;

            #endregion
        }

        /// <summary>
        /// Realiza una copia de la oferta
        /// </summary>
        /// <param name="oferta"></param>
        /// <returns></returns>
        public Ofertas CopiaOferta(Ofertas oferta, bool save)
        {
            // Only collections that are not yet loaded are named here; the slot of a loaded
            // collection stays null in the array passed to DeepLoad.
            Type[] childs = new Type[2];
            if (!oferta.LineasOfertasCollection.IsLoaded) childs[0] = typeof(TList<LineasOfertas>);
            if (!oferta.FacturacionOfertaCollection.IsLoaded) childs[1] = typeof(TList<FacturacionOferta>);

            if (!oferta.LineasOfertasCollection.IsLoaded || !oferta.FacturacionOfertaCollection.IsLoaded) Instance.DeepLoad(oferta, false, DeepLoadType.IncludeChildren, childs);

            Ofertas newOferta = oferta.Copy();
            // The copy is marked new, moved to the current fiscal year, given new ids from
            // defaults, cleared of contract and no-payment dates, and set back to
            // PendienteRespuesta.
            newOferta.IsNew = true;
            newOferta.EjercicioOferta = AltrixContext.Current.Ejercicio;

            AppService.SetDefaultValue(newOferta, "IdOferta");
            AppService.SetDefaultValue(newOferta, "IdSysOferta");

            newOferta.FechaFinContrato = null;
            newOferta.FechaInicioContrato = null;
            newOferta.EstadoOferta = (int)(EstadoOferta.PendienteRespuesta);
            newOferta.InicioNoPago = null;
            newOferta.FinNoPago = null;

            foreach (LineasOfertas linea in newOferta.LineasOfertasCollection)
            {
                // The old line id is kept before the new default id is assigned, because the
                // stored procedure below copies the items from the old id to the new one.
                long idLineaOferta = linea.IdLineaOferta;
                AppService.SetDefaultValue(linea, "IdLineaOferta");
                linea.EjercicioOferta = newOferta.EjercicioOferta;
                linea.IdOferta = newOferta.IdOferta;
                linea.IdSysOferta = newOferta.IdSysOferta;
                linea.IsNew = true;

                // This runs immediately for each line, before the transaction below is opened and
                // whatever the value of save.
                QueryService.ExecuteNonQuery(string.Format("EXEC dbo.CopyItemsDelegacionUpdateItems '{0}', '{1}', '{2}'", linea.IdTabla, idLineaOferta, linea.IdLineaOferta));
            }

            foreach (FacturacionOferta fac in newOferta.FacturacionOfertaCollection)
            {
                AppService.SetDefaultValue(fac, "IdFacturacionContrato");
                fac.IdSysOferta = newOferta.IdSysOferta;
                fac.IsNew = true;
            }

            #region Replica los representantes

            // The representatives and cost centres are copied from the source offer's key to the
            // new offer's key, and they are stored inside the transaction.
            TList<RepresentanteDocumento> coll = RepresentanteDocumentoService.Instance.Copy(29, oferta.IdSysOferta.ToString(), 29, newOferta.IdSysOferta.ToString());
            #endregion

            #region Replicamos los centros de coste

            TList<CentroCosteDocumento> colCentros = CentroCosteDocumentoService.Instance.Copy(29, oferta.IdSysOferta.ToString(), 29, newOferta.IdSysOferta.ToString());

            #endregion

            using (AxTransaction tran = new AxTransaction())
            {
                // The new offer is saved only when save is true, but the copied representatives
                // and cost centres are saved either way.
                if (save)
                    Save(newOferta);
                RepresentanteDocumentoService.Instance.Save(coll);
                CentroCosteDocumentoService.Instance.SaveRaw(colCentros);
                tran.Complete();
            }

            return newOferta;
        }

        /// <summary>
        /// Recalculamos la tarifa de las lineas añadiendo el campo IdTarifa
        /// </summary>
        /// <param name="entity"></param>
        public void RecalculaTarifa(Ofertas entity)
        {
            // Each line takes the offer's tariff, gets its tariff price, and is then recalculated.
            // The offer totals are not recomputed here; CalculaOferta or Save does that.
            foreach (LineasOfertas linea in entity.LineasOfertasCollection)
            {
                linea.IdTarifa = entity.IdTarifa;
                LineasOfertasService.Instance.CalculaPrecioTarifa(entity, linea);
                LineasOfertasService.Instance.CalculaLinea(entity, linea);
            }
        }

        #endregion

        #region Static Properties
        /// <summary>
        /// Access the singleton instance
        /// </summary>
        public static OfertasService Instance
        {
            get
            {
                // Created on first access and reused by every later access.
                if (instance == null)
                    instance = new OfertasService();
                return instance;
            }
        }
        #endregion

    }
}
