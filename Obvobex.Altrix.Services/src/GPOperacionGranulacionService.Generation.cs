namespace Obvobex.Altrix.Services
{
    using System;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Model;
    using Obvobex.Altrix.Services.Factory.Utilities;

    /// <summary>
    /// The pieces the granulation runs build on: the operation's order (OF), its open report with
    /// the produced line first, and the consumptions booked on it.
    /// </summary>
    public partial class GPOperacionGranulacionService : GPOperacionGranulacionServiceBase
    {
        /// <summary>
        /// Builds a new operation for the formula of the origin article in the origin silo.
        /// </summary>
        private GPOperacionGranulacion GenerateFromArticuloOrigen(long idSysArticulo, int idSysSiloOrigen, int idSysSiloDestino, int? idNode)
        {
            Formula formula = FormulaService.Instance.GetByIdSysArticuloIdSysSilo(idSysArticulo, idSysSiloOrigen);
            return formula == null ? null : GenerateFromFormula(formula.IdSysFormula, idSysSiloOrigen, idSysSiloDestino, idNode, null);
        }

        /// <summary>
        /// Builds a new operation (not saved) that granulates the formula's article from the origin
        /// silo into the destination silo, on the given OF or on a new one.
        /// </summary>
        private GPOperacionGranulacion GenerateFromFormula(long idSysFormula, int idSysSiloOrigen, int idSysSiloDestino, int? idNode, long? idOF)
        {
            Formula formula = FormulaService.Instance.GetByIdSysFormula(idSysFormula);
            if (formula == null)
                return null;

            GPOperacionGranulacion opg = AppService.Create<GPOperacionGranulacion>();
            opg.IdSysFormula = formula.IdSysFormula;
            opg.IdSysArticulo = formula.IdSysArticulo;
            opg.IdSysSiloOrigen = idSysSiloOrigen;
            opg.IdSysSiloDestino = idSysSiloDestino;
            opg.IdNode = idNode;
            opg.FechaInicio = DateTime.Now;
            opg.Porcentaje = 100;
            opg.Lotes = 1;
            if (idOF.HasValue)
                opg.IdOFSource = OFService.Instance.GetByIdOF(idOF.Value);
            opg.IdOFSource = GetOF(opg);
            opg.IdOF = opg.IdOFSource.IdOF;
            return opg;
        }

        /// <summary>
        /// The OF attached to the operation, else the stored one, else a new one built from the
        /// operation's formula for the granulation.
        /// </summary>
        private OF GetOF(GPOperacionGranulacion entity)
        {
            OF of = entity.IdOFSource ?? OFService.Instance.GetByIdOF(entity.IdOF);
            if (of == null)
                of = GPOrdenProduccionService.Instance.GenerateFromFormula(entity.IdSysFormula.Value, entity.Porcentaje, entity.IdNode, (int)GPOperaciones.Granulacion1);
            return of;
        }

        /// <summary>
        /// The parameters of the operations of the node for each operation line of the OF.
        /// </summary>
        private TList<ParametroLineaOperacionOF> GenerateOperationParameters(OF of, int? idNode)
        {
            TList<ParametroLineaOperacionOF> result = new TList<ParametroLineaOperacionOF>();
            foreach (LineaOperacionOF op in of.LineaOperacionOFCollection)
            {
                foreach (ParametroOperacion pop in ParametroOperacionService.Instance.GetByIdOperacion(op.IdOperacion))
                {
                    if (pop.IdNode.HasValue && pop.IdNode != idNode)
                        continue;
                    ParametroLineaOperacionOF p = AppService.Create<ParametroLineaOperacionOF>();
                    EntityUtil.CopyEntityValues(pop, p);
                    p.IdLineaOperacionOF = op.IdLineaOperacionOF;
                    p.IdNode = idNode;
                    result.Add(p);
                }
            }
            return result;
        }

        /// <summary>
        /// The open report of the operation on the OF, or a new one. With generaProducto its first
        /// line is the OF's article into the destination silo, and the units are added to it.
        /// </summary>
        private ParteOF GetParteContinuo(GPOperacionGranulacion gra, OF of, decimal unidades, int idSysAlmacenDestino, int idOperacion, bool generaProducto)
        {
            ParteOF parte = null;
            TList<ParteOF> partes = ParteOFService.Instance.Search(string.Format("IdOF={0} AND IdOperacion={1} AND FechaFinOperacion IS NULL", of.IdOF, idOperacion), "FechaInicioOperacion DESC") as TList<ParteOF>;
            if (partes != null && partes.Count > 0)
            {
                parte = partes[0];
                parte.LineaParteOFCollection = LineaParteOFService.Instance.GetByIdParteOF(parte.IdParteOF);
            }
            else
            {
                parte = AppService.Create<ParteOF>();
                EntityUtil.CopyEntityValues(of, parte);
                parte.FechaInicioOperacion = DateTime.Now;
                parte.IdOperacion = idOperacion;
            }

            if (generaProducto)
            {
                if (parte.LineaParteOFCollection.Count == 0)
                {
                    LineaParteOF producto = AppService.Create<LineaParteOF>();
                    producto.IdParteOF = parte.IdParteOF;
                    producto.TipoArticuloParte = (int)TipoArticuloParte.Generado;
                    producto.IdArticulo = of.IdArticulo;
                    producto.IdLote = of.IdLote;
                    producto.IdUnidadBase = Unidades.KILO;
                    producto.IdSysAlmacen = idSysAlmacenDestino;
                    producto.IdSysFormulaArticulo = of.IdSysFormula;
                    producto.IdTipoMovimientoStock = TipoMovimientoStock.Granulación;
                    parte.LineaParteOFCollection.Add(producto);
                }
                parte.LineaParteOFCollection[0].Unidades += unidades;
            }
            return parte;
        }

        /// <summary>
        /// Takes the article from the origin silo oldest lot first and books it on the report,
        /// with a granulation detail for each real lot taken.
        /// </summary>
        private TList<LineaParteOF> AddConsumoContinuo(GPOperacionGranulacion granulacion, ParteOF parte, string idArticulo, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino)
        {
            decimal total;
            TList<LineaParteOF> consumos = ParteOFService.Instance.ApuntaConsumo(parte.IdParteOF, idArticulo, unidades, idSysAlmacenOrigen, Unidades.KILO, true, TipoMovimientoStock.Granulación, GPConfiguracionService.Current.EsSiloUnico, out total);
            long idSysArticulo = ArticulosService.Instance.GetIdSysArticulo(idArticulo);
            foreach (LineaParteOF c in consumos)
            {
                if (c.IdLote == LotsHelper.UnknownLote)
                    continue;
                GPDetalleGranulacion detalle = AppService.Create<GPDetalleGranulacion>();
                detalle.IdGranulacion = granulacion.IdGranulacion;
                detalle.IdSysArticulo = idSysArticulo;
                detalle.IdLote = c.IdLote;
                detalle.Unidades = c.Unidades;
                detalle.IdLineaParteOF = c.IdLineaParteOF;
                detalle.IdSysSilo = idSysAlmacenDestino;
                detalle.IdSysFormula = FormulaService.Instance.GetIdSysFormulaByIdSysArticuloIdLote(idSysArticulo, c.IdLote);
                parte.LineaParteOFCollection.Add(c);
                granulacion.GPDetalleGranulacionCollection.Add(detalle);
            }
            return consumos;
        }

        private void AddConsumo(long idGranulacion, long idSysArticulo, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino)
        {
            AddConsumo(idGranulacion, idSysArticulo, unidades, idSysAlmacenOrigen, idSysAlmacenDestino, false);
        }

        /// <summary>
        /// As AddConsumo, taking the lots ordered by origin silo.
        /// </summary>
        private void AddConsumoContinuoGanulacion(long idGranulacion, long idSysArticulo, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino)
        {
            AddConsumo(idGranulacion, idSysArticulo, unidades, idSysAlmacenOrigen, idSysAlmacenDestino, true);
        }

        /// <summary>
        /// Books a consumption of the article on the operation's open report and saves the report
        /// and the operation's details together; the consumptions then go to the ERP.
        /// </summary>
        private void AddConsumo(long idGranulacion, long idSysArticulo, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool porSiloOrigen)
        {
            GPOperacionGranulacion gra = GetByIdGranulacion(idGranulacion);
            if (gra == null) throw new Exception("Debe indicar una operación de granulación válida");

            gra.IdOFSource = GetOF(gra);
            ParteOF parte = GetParteContinuo(gra, gra.IdOFSource, 0, idSysAlmacenDestino, (int)GPOperaciones.Granulacion1, false);
            string idArticulo = ArticulosService.Instance.GetIdArticulo(idSysArticulo);
            TList<LineaParteOF> consumos = porSiloOrigen
                ? AddConsumoContinuoGranulacion(gra, parte, idArticulo, unidades, idSysAlmacenOrigen, idSysAlmacenDestino)
                : AddConsumoContinuo(gra, parte, idArticulo, unidades, idSysAlmacenOrigen, idSysAlmacenDestino);

            using (var transaccion = new AxTransaction())
            {
                ParteOFService.Instance.SaveBasic(parte, parte.LineaParteOFCollection, GPArticuloService.Instance.EsMedicado(parte.LineaParteOFCollection));
                GPDetalleGranulacionService.Instance.Save(gra.GPDetalleGranulacionCollection);
                transaccion.Complete();
            }
            foreach (LineaParteOF c in consumos)
                ERPIntegration.InformaConsumo(c);
        }

        /// <summary>
        /// Books a batch of the granulation, the same amount of the origin article being consumed.
        /// </summary>
        private void GeneraInternal(GPOperacionGranulacion granulacion, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino, bool finaliza)
        {
            GeneraContinuo(granulacion.IdGranulacion, unidades, unidades, idSysAlmacenOrigen, idSysAlmacenDestino, finaliza);
        }
    }
}
