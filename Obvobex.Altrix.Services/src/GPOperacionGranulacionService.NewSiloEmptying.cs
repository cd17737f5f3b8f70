/*
 * Records silo consumption for a granulation and empties the granulation's origin silo.
 * AddConsumoContinuoGranulacion books FIFO consumption through ParteOFService. It then merges each
 * returned line into an existing part line and granulation detail, or creates new ones, and adds
 * them to the part and granulation collections. GetInformacionGranulacion reads the granulation's
 * latest detail lot and reports a status code or its first medicated pack. Both
 * NewVaciarSiloGranulacion overloads load the article's stock in the origin silo and settle the
 * medicated flag. They split that stock into origin, parent and sibling groups and generate one
 * consumption per stock row; the first overload then empties each sibling's silo, the second
 * regularizes each sibling row instead.
 */
namespace Obvobex.Altrix.Services
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using Obvobex.Altrix.Core;
  using Obvobex.Altrix.Data;
  using Obvobex.Altrix.Model;
  using Obvobex.Altrix.Services.Utilities;

  public partial class GPOperacionGranulacionService : GPOperacionGranulacionServiceBase
  {
    private TList<LineaParteOF> AddConsumoContinuoGranulacion(GPOperacionGranulacion granulacion, ParteOF parte, string idArticulo, decimal unidades, int idSysAlmacenOrigen, int idSysAlmacenDestino)
    {
      AltrixApp.Logger.DebugFormat("AddConsumoContinuo: parte {0} isnew {1}, lineas {2}, origen {3}, destino {4}.", parte.IdParteOF, parte.IsNew, parte.LineaParteOFCollection.Count, idSysAlmacenOrigen, idSysAlmacenDestino);
      decimal costeMedio;
      // Books the FIFO consumption of unidades, in kg, against the part from the origin warehouse,
      // honouring the configured single-silo setting. Each returned line is merged or recorded by
      // the loop below; costeMedio is filled by the call.
      var consumos = ParteOFService.Instance.ApuntaConsumoFIFOSiloOrigen(parte.IdParteOF, idArticulo, unidades, idSysAlmacenOrigen, "kg", true, 3001, GPConfiguracionService.Current.EsSiloUnico, out costeMedio);

      AltrixApp.Logger.DebugFormat("AddConsumoContinuo: Apuntaconsumo.count {0}", consumos.Count);

      // Creamos/Actualizamos el detalle de la granulacion.
      long idSysArticulo = ArticulosService.Instance.GetIdSysArticulo(idArticulo);
      foreach (var c in consumos)
      {
        GPDetalleGranulacion detallegranulacion = null;
        var lineaparte = c;

        AltrixApp.Logger.DebugFormat("AddConsumoContinuo: IdParteOF={0} AND IdArticulo='{1}' and IdLote='{2}' and IdSysAlmacen={3}", parte.IdParteOF, c.IdArticulo, c.IdLote, c.IdSysAlmacen);

        // Buscamos si ya hay consumo con la misma clave: Parte/Artículo/Lote/Almacén, para añadir cantidad...
        var consumosExistentes = LineaParteOFService.Instance.Search(string.Format("TipoArticuloParte={0:d} and IdParteOF={1} AND IdArticulo='{2}' and IdLote='{3}' and IdSysAlmacen={4}", TipoArticuloParte.Recepcion, parte.IdParteOF, EscapeSql(c.IdArticulo), EscapeSql(c.IdLote), c.IdSysAlmacen), "IdLineaParteOF") as TList<LineaParteOF>;
        // The search keys on Recepcion lines with the same part, article, lot and warehouse as the
        // new consumption. When several match, the first by IdLineaParteOF is reused so quantities
        // accumulate on one line.
        AltrixApp.Logger.DebugFormat("AddConsumoContinuo: consumos.count {0}", consumosExistentes.Count);
        AltrixApp.Logger.DebugFormat("AddConsumoContinuo: NEW PROCESS AddConsumoContinuoGranulacion");
        if (consumosExistentes.Count > 0)
        {
          AltrixApp.Logger.DebugFormat("AddConsumoContinuo: OLD's");

          // Works on the stored line from here on, so the returned consumption only contributes
          // its units. Example: stored 50 plus new 20 gives 70.
          lineaparte = consumosExistentes[0];
          lineaparte.Unidades += c.Unidades;

          // Ahora comprobamos si ya hay un detalle apuntado con es lote en granulación....
          TList<GPDetalleGranulacion> detallegranulaciones = null;
          // Details are looked up by part line only for real lots. For the "---" lot the list
          // stays null and the logical-lot search below decides.
          if (lineaparte.IdLote != "---")
          {
            detallegranulaciones = GPDetalleGranulacionService.Instance.GetByIdLineaParteOF(lineaparte.IdLineaParteOF);
          }

          if (detallegranulaciones != null && detallegranulaciones.Count > 0)
          {
            detallegranulacion = detallegranulaciones[0];
            // Set, not added: the detail mirrors the merged line total, 70 in the example above.
            detallegranulacion.Unidades = lineaparte.Unidades;
          }
          else if (detallegranulaciones != null)
          {
            AltrixApp.Logger.DebugFormat("AddConsumoContinuo: Recuperamos el ultimo detalle correspondiente");
            detallegranulaciones.Filter = "IdSysSilo = " + idSysAlmacenDestino + " AND IdLineaParteOF = " + lineaparte.IdLineaParteOF;
            if (detallegranulaciones.Count > 0)
            {
              detallegranulacion = detallegranulaciones[0];
              AltrixApp.Logger.DebugFormat("AddConsumoContinuo: Detalle Granulación ID : {0}", detallegranulacion.IdDetalleGranulacion);
              AltrixApp.Logger.DebugFormat("AddConsumoContinuo: Unidades : {0}", c.Unidades);
              AltrixApp.Logger.DebugFormat("AddConsumoContinuo: Unidades Actuales : {0}", detallegranulacion.Unidades);
              detallegranulacion.Unidades = detallegranulacion.Unidades + c.Unidades;
              AltrixApp.Logger.DebugFormat("AddConsumoContinuo: Unidades Totales : {0}", detallegranulacion.Unidades);
            }
          }
        }

        // Si el lote es logico, se busca si hay otro logico en otro parte.
        if (detallegranulacion == null && lineaparte.IdLote == "---")
        {
          AltrixApp.Logger.DebugFormat("AddConsumoContinuo: NO HAY Lote lógico");

          // Es lote lógico y no hay detalle con la misma LineaParteOF, tenemos que recuperar el detalle, o crearlo.
          // (Incrementamos el consumo #RE37819#).
          TList<GPDetalleGranulacion> detallegranulaciones2 = GPDetalleGranulacionService.Instance.Search(string.Format("IdGranulacion={0} AND IdSysArticulo={1} and IdLote='{2}'", granulacion.IdGranulacion, idSysArticulo, "---", c.IdSysAlmacen), "IdDetalleGranulacion") as TList<GPDetalleGranulacion>;
          // For the logical lot, the earliest detail of this granulation and article with lot
          // "---" absorbs the new units, so successive logical consumptions accumulate on it
          // instead of each creating a detail.
          if (detallegranulaciones2.Count > 0)
          {
            detallegranulacion = detallegranulaciones2[0];
            detallegranulacion.Unidades += c.Unidades;
          }
        }

        // NO EXISTE ACTUALMENTE, SE CREA

        #region Create detalle?

        if (detallegranulacion == null)
        {
          // A new detail starts from the line's units; when a stored line was reused this is
          // already the merged total.
          detallegranulacion = AppService.Create<GPDetalleGranulacion>();
          detallegranulacion.IdGranulacion = granulacion.IdGranulacion;
          detallegranulacion.IdSysArticulo = idSysArticulo;
          detallegranulacion.IdLote = lineaparte.IdLote;
          detallegranulacion.Unidades = lineaparte.Unidades;
          // Only real lots are tied to a part line; logical-lot details are found by granulation,
          // article and lot instead.
          if (lineaparte.IdLote != "---")
          {
            detallegranulacion.IdLineaParteOF = lineaparte.IdLineaParteOF;
          }

          // The detail's silo is the destination passed in, not the warehouse the stock was taken
          // from.
          detallegranulacion.IdSysSilo = idSysAlmacenDestino;

          // #RE37819# Asignamos fórmula al detalle de la granulación, ver si puede ser null la fórmula.
          detallegranulacion.IdSysFormula = FormulaService.Instance.GetIdSysFormulaByIdSysArticuloIdLote(idSysArticulo, detallegranulacion.IdLote);
        }

        #endregion
        AltrixApp.Logger.DebugFormat("AddConsumoContinuo: lineaparte({0}).lote={3} Q {1}, detalle Q {2}", lineaparte.IsNew, lineaparte.Unidades, detallegranulacion.Unidades, lineaparte.IdLote);

        // Añadimos colecciones.
        if (lineaparte.IdLote != "---")
        {
          // Logical-lot lines are not added to the part's collection; the detail below is added
          // for every consumption line, whether found or new.
          parte.LineaParteOFCollection.Add(lineaparte);
        }
        granulacion.GPDetalleGranulacionCollection.Add(detallegranulacion);
      }

      AltrixApp.Logger.DebugFormat("AddConsumoContinuo: consumos.count {0} detalles.count {1}", consumos.Count, granulacion.GPDetalleGranulacionCollection.Count);
      // Returns the lines produced by the booking call, not the stored lines they were merged
      // into.
      return consumos;
    }

    /// <summary>
    /// Returns "-1" when the granulation does not exist and "-2" when it has no detail lot or that
    /// lot has no stock for the article. It returns "" when the lot is not medicated or is
    /// medicated without packs, and otherwise the first medicated pack.
    /// </summary>
    public string GetInformacionGranulacion(long idGranulacion)
    {
      TList<Stock> Stocklotes = null;
      var _granulacion = instance.GetByIdGranulacion(idGranulacion);
      string Lote = "";
      if (_granulacion != null)
      {
        // Takes the lot of the granulation's newest detail for its own article, by descending
        // detail id. A null result, meaning no such detail, ends with "-2".
        Lote = QueryService.ExecuteScalar<String>(string.Format("SELECT idlote FROM GPDetalleGranulacion WHERE idgranulacion='{0}' and idsysarticulo = '{1}'  order by iddetallegranulacion desc", idGranulacion, _granulacion.IdSysArticulo));
        if (Lote == null) { return "-2"; }
        Stocklotes = StockService.Instance.GetByIdSysArticuloIdLote(_granulacion.IdSysArticulo, Lote);
        if (Stocklotes == null) { return "-2"; }
        if (Stocklotes.Count == 0) { return "-2"; }
        if (Stocklotes[0].Medicado == false)
        {
          return "";
        }
        else
        {
          // Packs are looked up by the lot of the first stock row; only the first pack is
          // returned.
          List<string> ListPacks = StockService.Instance.RecuperarPacksMedicados(Stocklotes[0].IdLote.ToString());
          if (ListPacks.Count > 0)
          {
            return ListPacks[0];
          }
          else
          {
            if (Stocklotes[0].Medicado == true)
            {
              return "";
            }
            else
            {
              return "-2";
            }
          }
        }
      }
      else
      {
        return "-1";
      }
    }

    /// <summary>
    /// Both overloads have default parameters, so a call giving only the id and pack binds here.
    /// The other overload is reached only when vaciarOrigen is passed explicitly.
    /// </summary>
    public void NewVaciarSiloGranulacion(long idGranulacio, string PackMedicado = "")
    {
      TList<Stock> LotesEnSilo = null;
      TList<Stock> LotesEnSiloOrigen = new TList<Stock>();
      TList<Stock> LotesEnSiloPadre = new TList<Stock>();
      TList<Stock> LotesEnSiloHermanos = new TList<Stock>();
      int SiloOrigenGranul = 0;
      int SiloDestinoGranul = 0;
      #region Comprobaciones

      if (idGranulacio == 0)
      {
        return;
      }
      var _granulacion = instance.GetByIdGranulacion(idGranulacio);
      if (_granulacion == null)
      {
        return;
      }
      #endregion
      SiloOrigenGranul = _granulacion.IdSysSiloOrigen;
      SiloDestinoGranul = _granulacion.IdSysSiloDestino;
      // The newest detail's lot is used further down only to decide whether the stock is
      // medicated.
      string lote = QueryService.ExecuteScalar<String>(string.Format("SELECT idlote FROM GPDetalleGranulacion WHERE idgranulacion='{0}' and idsysarticulo = '{1}'  order by iddetallegranulacion desc", idGranulacio, _granulacion.IdSysArticulo));


      #region Primero recuperamos el destino adecuado
      // Recuperamos en caso de que haya un destino aunque sea por jerarquia diferente
      int SiloDestinoEliminar = 0;
      // The silo of the newest detail overrides the granulation's stored destination when it is
      // positive. Example: stored destination 12 and latest detail silo 15 send every consumption
      // to 15; no detail or silo 0 keeps 12.
      SiloDestinoEliminar = QueryService.ExecuteScalar<Int32?>(string.Format("select top 1 idsyssilo from dbo.GPDetalleGranulacion where idgranulacion = {0} order by iddetallegranulacion desc ", idGranulacio)) ?? 0;
      if (SiloDestinoEliminar > 0)
      {
        if (SiloDestinoEliminar != SiloDestinoGranul)
        {
          SiloDestinoGranul = SiloDestinoEliminar;
        }
      }
      #endregion

      #region Recuperamos Stock del Silo de Origen
      // Stock rows of the article in the origin silo. Nothing is consumed or emptied when this is
      // null or empty.
      LotesEnSilo = StockService.Instance.GetByIdSysArticuloIdSysAlmacen(_granulacion.IdSysArticulo, SiloOrigenGranul, true);
      string SkuArt = ArticulosService.Instance.GetIdArticulo(_granulacion.IdSysArticulo);
      if (LotesEnSilo == null)
      {
        return;
      }
      if (LotesEnSilo.Count == 0)
      {
        return;
      }
      bool medicado = false;
      // A pack passed by the caller forces the medicated path without looking at the lot.
      if (PackMedicado != "")
      {
        medicado = true;
      }
      else
      {
        if (lote != "")
        {
          // This filter narrows LotesEnSilo to the latest lot and is removed once the flag is read.
          LotesEnSilo.Filter = string.Format(@"idlote='{0}'", lote);
          if (LotesEnSilo.Count != 0)
          {
            // The medicated flag comes from the first stock row of the latest lot.
            medicado = LotesEnSilo[0].Medicado;
          }
          else
          {
            int Numero = 0;
            // When the lot has no stock left in the origin silo, any medicated stock movement for
            // that lot and article marks it medicated; a null count counts as zero.
            Numero = QueryService.ExecuteScalar<Int32?>(string.Format("SELECT COUNT(medicado) NUM from movimientostock where idlote = '{0}' and medicado = 1 and idarticulo = '{1}'", EscapeSql(lote), EscapeSql(SkuArt))) ?? 0;
            if (Numero > 0)
            {
              medicado = true;
            }
          }
        }
      }

      // The lot filter is only needed to read the flag; all origin stock is processed below.
      LotesEnSilo.RemoveFilter();
      // With the filter removed, every origin stock row is grouped below, not just the latest lot.
      if (LotesEnSilo.Count == 0)
      {
        return;
      }
      #endregion

      #region Recuperamos el silo padre del de origen
      // Buscamos padre del silo origen
      long IdSysPadrePDO = AlmacenService.Instance.GetByIdSysAlmacen(SiloOrigenGranul).IdSysParentAlmacen ?? 0;
      #endregion

      // LotesEnSilo, SiloOrigen, idsysalmacenpadre, PackMedicado
      LotesEnSiloOrigen = OrderLotesBySiloOrigen(LotesEnSilo, SiloOrigenGranul, IdSysPadrePDO, PackMedicado, medicado);
      // The same origin stock list, parent silo and medicated flag feed all three groupings, so
      // they must agree on which rows each group takes.
      LotesEnSiloPadre = OrderLotesBySiloPadre(LotesEnSilo, SiloOrigenGranul, IdSysPadrePDO, PackMedicado, medicado);
      LotesEnSiloHermanos = OrderLotesBySiloHermanos(LotesEnSilo, SiloOrigenGranul, IdSysPadrePDO, PackMedicado, medicado);


      // Origin lots are consumed in the order the grouping returns; for the origin group that is
      // oldest FechaAlta first.
      if (LotesEnSiloOrigen.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloOrigen)
        {
          // The row's full units are passed as both quantities, so the whole row is consumed
          // toward the resolved destination.
          GeneraConsumoContinuoGranulacion(_granulacion.IdGranulacion, stockrecuperado.Unidades, stockrecuperado.Unidades, SiloOrigenGranul, SiloDestinoGranul, true);
        }
      }

      // The origin silo is emptied after its own lots have been consumed and before the parent and
      // sibling lots are processed.
      GPSiloService.Instance.VaciarSilo(SiloOrigenGranul);

      if (LotesEnSiloPadre.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloPadre)
        {
          // Parent lots are booked with the origin silo as source, the same as origin lots.
          GeneraConsumoContinuoGranulacion(_granulacion.IdGranulacion, stockrecuperado.Unidades, stockrecuperado.Unidades, SiloOrigenGranul, SiloDestinoGranul, true);
        }
      }

      if (LotesEnSiloHermanos.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloHermanos)
        {
          // Sibling lots are also booked with the origin silo as source, not their own warehouse.
          GeneraConsumoContinuoGranulacion(_granulacion.IdGranulacion, stockrecuperado.Unidades, stockrecuperado.Unidades, SiloOrigenGranul, SiloDestinoGranul, true);
        }
      }

      if (LotesEnSiloHermanos.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloHermanos)
        {
          // One call per sibling stock row, so a sibling silo holding several rows is emptied once
          // for each.
          GPSiloService.Instance.VaciarSilo(stockrecuperado.IdSysAlmacen);
        }
      }
    }
    
    /// <summary>
    /// Same steps as the other overload up to the sibling consumptions. Sibling stock is then
    /// regularized per row instead of emptying the sibling silos.
    /// </summary>
    public void NewVaciarSiloGranulacion(long idGranulacio, string PackMedicado = "",bool vaciarOrigen = true)
    {
      TList<Stock> LotesEnSilo = null;
      TList<Stock> LotesEnSiloOrigen = new TList<Stock>();
      TList<Stock> LotesEnSiloPadre = new TList<Stock>();
      TList<Stock> LotesEnSiloHermanos = new TList<Stock>();
      int SiloOrigenGranul = 0;
      int SiloDestinoGranul = 0;
      #region Comprobaciones

      if (idGranulacio == 0)
      {
        return;
      }
      var _granulacion = instance.GetByIdGranulacion(idGranulacio);
      if (_granulacion == null)
      {
        return;
      }
      #endregion
      SiloOrigenGranul = _granulacion.IdSysSiloOrigen;
      SiloDestinoGranul = _granulacion.IdSysSiloDestino;
      string lote = QueryService.ExecuteScalar<String>(string.Format("SELECT idlote FROM GPDetalleGranulacion WHERE idgranulacion='{0}' and idsysarticulo = '{1}'  order by iddetallegranulacion desc", idGranulacio, _granulacion.IdSysArticulo));


      #region Primero recuperamos el destino adecuado
      // Recuperamos en caso de que haya un destino aunque sea por jerarquia diferente
      int SiloDestinoEliminar = 0;
      SiloDestinoEliminar = QueryService.ExecuteScalar<Int32?>(string.Format("select top 1 idsyssilo from dbo.GPDetalleGranulacion where idgranulacion = {0} order by iddetallegranulacion desc ", idGranulacio)) ?? 0;
      if (SiloDestinoEliminar > 0)
      {
        if (SiloDestinoEliminar != SiloDestinoGranul)
        {
          SiloDestinoGranul = SiloDestinoEliminar;
        }
      }
      #endregion

      #region Recuperamos Stock del Silo de Origen
      LotesEnSilo = StockService.Instance.GetByIdSysArticuloIdSysAlmacen(_granulacion.IdSysArticulo, SiloOrigenGranul, true);
      string SkuArt = ArticulosService.Instance.GetIdArticulo(_granulacion.IdSysArticulo);
      if (LotesEnSilo == null)
      {
        return;
      }
      if (LotesEnSilo.Count == 0)
      {
        return;
      }
      bool medicado = false;
      if (PackMedicado != "")
      {
        medicado = true;
      }
      else
      {
        if (lote != "")
        {
          LotesEnSilo.Filter = string.Format(@"idlote='{0}'", lote);
          if (LotesEnSilo.Count != 0)
          {
            medicado = LotesEnSilo[0].Medicado;
          }
          else
          {
            int Numero = 0;
            Numero = QueryService.ExecuteScalar<Int32?>(string.Format("SELECT COUNT(medicado) NUM from movimientostock where idlote = '{0}' and medicado = 1 and idarticulo = '{1}'", EscapeSql(lote), EscapeSql(SkuArt))) ?? 0;
            if (Numero > 0)
            {
              medicado = true;
            }
          }
        }
      }

      LotesEnSilo.RemoveFilter();
      if (LotesEnSilo.Count == 0)
      {
        return;
      }
      #endregion

      #region Recuperamos el silo padre del de origen
      // Buscamos padre del silo origen
      long IdSysPadrePDO = AlmacenService.Instance.GetByIdSysAlmacen(SiloOrigenGranul).IdSysParentAlmacen ?? 0;
      #endregion

      // LotesEnSilo, SiloOrigen, idsysalmacenpadre, PackMedicado
      LotesEnSiloOrigen = OrderLotesBySiloOrigen(LotesEnSilo, SiloOrigenGranul, IdSysPadrePDO, PackMedicado, medicado);
      LotesEnSiloPadre = OrderLotesBySiloPadre(LotesEnSilo, SiloOrigenGranul, IdSysPadrePDO, PackMedicado, medicado);
      LotesEnSiloHermanos = OrderLotesBySiloHermanos(LotesEnSilo, SiloOrigenGranul, IdSysPadrePDO, PackMedicado, medicado);


      if (LotesEnSiloOrigen.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloOrigen)
        {
          GeneraConsumoContinuoGranulacion(_granulacion.IdGranulacion, stockrecuperado.Unidades, stockrecuperado.Unidades, SiloOrigenGranul, SiloDestinoGranul, true);
        }
      }

      // As in the other overload, the origin silo is emptied between the origin-lot consumptions
      // and the parent-lot consumptions.
      GPSiloService.Instance.VaciarSilo(SiloOrigenGranul);

      if (LotesEnSiloPadre.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloPadre)
        {
          GeneraConsumoContinuoGranulacion(_granulacion.IdGranulacion, stockrecuperado.Unidades, stockrecuperado.Unidades, SiloOrigenGranul, SiloDestinoGranul, true);
        }
      }

      if (LotesEnSiloHermanos.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloHermanos)
        {
          GeneraConsumoContinuoGranulacion(_granulacion.IdGranulacion, stockrecuperado.Unidades, stockrecuperado.Unidades, SiloOrigenGranul, SiloDestinoGranul, true);
        }
      }

      if (LotesEnSiloHermanos.Count > 0)
      {
        foreach (Stock stockrecuperado in LotesEnSiloHermanos)
        {
          // Each sibling stock row is regularized for the granulation's article with a quantity of
          // 0.
          GPSiloService.Instance.Regularizacion(stockrecuperado, _granulacion.IdSysArticulo, 0);
        }
      }
    }

    // Ordenamos por silo de origen
    private TList<Stock> OrderLotesBySiloOrigen(TList<Stock> lotes, long SiloOrigenGan, long idSiloPadre, string packmedicado, bool medicado)
    {
      // Picks the caller's rows in the origin silo that match the medicated flag. Medicated rows
      // are further narrowed by pack, and the result is returned oldest FechaAlta first. The sort
      // and filter are applied to the caller's list itself, and the filter stays on it after
      // return, so the grouping calls that follow receive it filtered.
      TList<Stock> lotesreturn = new TList<Stock>();
      TList<Stock> lotestomedicados = new TList<Stock>();
      List<string> packsmedicados = null;
      lotes.Sort("FechaAlta asc");
      // Separamos por medicado o no
      if (medicado == true)
      {
        lotes.Filter = @"Medicado = TRUE and idsysalmacen= " + SiloOrigenGan + "" ?? "";
      }
      else
      {
        lotes.Filter = @"Medicado = FALSE and idsysalmacen='" + SiloOrigenGan + "'";
      }
      // No rows of the right kind in the origin silo yields an empty list, and the caller then
      // generates no origin consumptions.
      if (lotes.Count == 0)
      {
        return lotesreturn;
      }

      // Comprobamos los Packs a medicar, si es el que nos indica o el que nos buscan.


      if (medicado == true)
      {
        // With a pack requested, only medicated lots whose first recovered pack equals it are
        // kept. Lots with several packs match only on the first.
        if (packmedicado != "")
        {
          foreach (Stock lotemito in lotes)
          {
            packsmedicados = StockService.Instance.RecuperarPacksMedicados(lotemito.IdLote);
            if (packsmedicados.Count > 0 && packmedicado == packsmedicados[0])
            {
              lotestomedicados.Add(lotemito);
            }
          }
        }
        else
        {
          foreach (Stock lotemito in lotes)
          {
            packsmedicados = StockService.Instance.RecuperarPacksMedicados(lotemito.IdLote);
            // With no pack requested, only medicated lots that have no packs at all are kept.
            if (packsmedicados.Count == 0 && packmedicado == "" && packsmedicados.Count == 0)
            {
              lotestomedicados.Add(lotemito);
            }
          }
        }
      }
      else
      {
        // Non-medicated rows are kept without any pack lookup.
        foreach (Stock lotemito in lotes)
        {
          lotestomedicados.Add(lotemito);
        }
      }
      // Re-sorts the selection so consumption follows FechaAlta from oldest to newest.
      lotestomedicados.Sort("FechaAlta asc");
      foreach (Stock lotemito in lotestomedicados)
      {
        lotesreturn.Add(lotemito);
      }
      return lotesreturn;
    }

    /// <summary>
    /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example a'b
    /// becomes a''b; null is returned unchanged.
    /// </summary>
    private static string EscapeSql(string value)
    {
      return value == null ? null : value.Replace("'", "''");
    }
  }
}
