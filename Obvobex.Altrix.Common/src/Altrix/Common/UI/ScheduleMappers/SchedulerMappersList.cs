/*
 * Builds the scheduler's appointment mappers from display names. CreateMapper switches over the
 * name constants: most names get a SchedulerBaseMapper for one entity type, with its date field,
 * subject template, table id, form id and find key, while campaigns, work orders and work-order
 * reports get their own mapper classes. GetMappers returns either all default mappers, left
 * inactive, or only the named ones, marked active, and in both cases sorts the result by Name.
 */
using System;
using System.Collections.Generic;

using Obvobex.Altrix.Common.UI.ScheduleMappers;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.UI.ScheduleMappers
{
    public class SchedulerMappersList
    {
        /// <summary>
        /// Each constant is a mapper's display name and its key in CreateMapper; several also index
        /// the repository's Tables, while others use an explicit table name.
        /// </summary>
        public const string OffersName = "Ofertas";
        public const string ContractsName = "Contratos";
        public const string PurContractsName = "Contratos Compra";
        public const string CampaignsName = "Campaña";
        public const string DeliveriesName = "Pedidos";
        public const string DeliveryNotesName = "Albaranes";
        public const string PurDeliveriesName = "Pedidos Compra";
        public const string PurDeliveryNotesName = "Albaranes Compra";
        public const string InvoicesName = "Facturas";
        public const string VencimientosName = "Vencimiento";
        public const string PurInvoicesName = "Facturas Compra";
        public const string PurVencimientosName = "Vencimiento Compra";
        public const string TranportOrdersName = "Órdenes Transporte";
        public const string WorkOrdersName = "Órdenes de Trabajo";
        public const string WorkOrderReportsName = "Parte OT";
        public const string ManufacturingOrdersName = "OF";
        public const string TrainingName = "Formación";

        /// <summary>
        /// Lists each of the 17 constants once, and each has a case in CreateMapper, so the default
        /// list holds no nulls; the order here does not matter because GetMappers sorts.
        /// </summary>
        static readonly string[] defaultMappers = new string[]  { 
                    OffersName, ContractsName, PurContractsName, CampaignsName, DeliveriesName, DeliveryNotesName , 
                    PurDeliveriesName, PurDeliveryNotesName, InvoicesName, VencimientosName ,PurInvoicesName , PurVencimientosName, 
                    TranportOrdersName, WorkOrdersName, WorkOrderReportsName, ManufacturingOrdersName, TrainingName};

        /// <summary>
        /// Returns null for an unknown name; each call builds a new mapper, and most cases read the
        /// current repository for the table id.
        /// </summary>
        static  ISchedulerAppointmentMapping CreateMapper(string name)
        {
            switch (name)
            {
                case OffersName:
                    // A null end field makes the item single-date; fields in braces in the
                    // subject, such as {IdOferta}, are filled from each item.
                    return new SchedulerBaseMapper<Ofertas>(OffersName, "FechaOferta", null, "Oferta {IdOferta}", AltrixContext.Current.Repository.Tables[OffersName].IdTabla, "42",
                        "IdSysOferta={IdSysOferta}");
                case ContractsName:
                    return new SchedulerBaseMapper<Contratos>(ContractsName, "FechaInicioContrato", null, "Ctr. {IdContrato}", AltrixContext.Current.Repository.Tables[ContractsName].IdTabla, "72",
                        "IdSysContrato={IdSysContrato}");
                case PurContractsName:
                    return new SchedulerBaseMapper<ContratosCompra>(PurContractsName, "FechaInicioContrato", null, "Ctr. Com. {IdContrato}", AltrixContext.Current.Repository.Tables["ContratosCompra"].IdTabla, "58",
                        "IdSysContrato={IdSysContrato}");
                case CampaignsName:
                    return new CampanyaComercialMapper();
                case DeliveriesName:
                    return new SchedulerBaseMapper<Pedidos>(DeliveriesName, "FechaEntrega", null, "Ped. {IdPedido}", AltrixContext.Current.Repository.Tables[DeliveriesName].IdTabla, "70",
                        "IdSysPedido={IdSysPedido}");
                case DeliveryNotesName:
                    return new SchedulerBaseMapper<Albaranes>(DeliveryNotesName, "FechaAlbaran", null, "Alb. {IdAlbaran}",AltrixContext.Current.Repository.Tables[DeliveryNotesName].IdTabla, "74",
                        "IdSysAlbaran={IdSysAlbaran}");
                case InvoicesName:
                    return new SchedulerBaseMapper<Facturas>(InvoicesName, "FechaFactura", null, "Fra. {IdFactura}", AltrixContext.Current.Repository.Tables[InvoicesName].IdTabla, "76",
                        "IdSysFactura={IdSysFactura}");
                case VencimientosName:
                    // Due dates use the invoice form id and the IdSysFactura find key, so opening
                    // one opens the same form as the matching invoice mapper, filtered by that
                    // invoice; the trailing int picks the overload that takes one.
                    return new SchedulerBaseMapper<Vencimiento>(VencimientosName, "FechaVencimiento", null, "Vto. {Ejercicio}/{IdFactura}", AltrixContext.Current.Repository.Tables[VencimientosName].IdTabla, "76",
                        "IdSysFactura={IdSysFactura}", 81);
                case PurDeliveriesName:
                    return new SchedulerBaseMapper<PedidosCompra>(PurDeliveriesName, "FechaEntrega", null, "Ped. Com. {IdPedido}", AltrixContext.Current.Repository.Tables["PedidosCompra"].IdTabla, "31",
                        "IdSysPedido={IdSysPedido}");
                case PurDeliveryNotesName:
                    return new SchedulerBaseMapper<AlbaranCompra>(PurDeliveryNotesName, "FechaAlbaran", null, "Alb. Com. {IdAlbaran}", AltrixContext.Current.Repository.Tables["AlbaranCompra"].IdTabla, "14",
                        "IdSysAlbaran={IdSysAlbaran}");
                case PurInvoicesName:
                    return new SchedulerBaseMapper<FacturaCompra>(PurInvoicesName, "FechaFactura", null, "Fra. Com. {IdFactura}", AltrixContext.Current.Repository.Tables["FacturaCompra"].IdTabla, "17",
                        "IdSysFactura={IdSysFactura}");
                case PurVencimientosName:
                    // Same pattern as sales due dates, reusing the purchase invoice form id and
                    // key.
                    return new SchedulerBaseMapper<VencimientoCompra>(PurVencimientosName, "FechaVencimiento", null, "Vto. Com. {Ejercicio}/{IdFactura}", AltrixContext.Current.Repository.Tables["VencimientoCompra"].IdTabla, "17",
                        "IdSysFactura={IdSysFactura}", 95);
                case TranportOrdersName:
                    return new SchedulerBaseMapper<Transporte>(TranportOrdersName, "FechaHoraDescarga", null, "Transporte {IdTransporte}", AltrixContext.Current.Repository.Tables["Transporte"].IdTabla, "123",
                        "IdTransporte={IdTransporte}");
                case WorkOrdersName:
                    return new OTMMapper();
                case WorkOrderReportsName:
                    return new ParteOTMMapper();
                case ManufacturingOrdersName:
                    return new SchedulerBaseMapper<OF>(ManufacturingOrdersName, "FechaInicio",  null, "O.F. {IdOF} - {IdArticulo} / {IdLote}", AltrixContext.Current.Repository.Tables[ManufacturingOrdersName].IdTabla, "352",
                        "IdOF={IdOF}");
				case TrainingName:
                    // "Duracion" is the end field, so a non-date value is added to FechaInicio as
                    // hours.
                    return new SchedulerBaseMapper<Formacion>(TrainingName, "FechaInicio", "Duracion", "Formación {IdFormacion} - {Nombre}", AltrixContext.Current.Repository.Tables["Formacion"].IdTabla, "478",
                        "IdFormacion={IdFormacion}");
            }

            return null;

        }

        /// <summary>
        /// The mappers keep Active false because nothing here sets it.
        /// </summary>
        static List<ISchedulerAppointmentMapping> GetDefaultMappers()
        {
            List<ISchedulerAppointmentMapping> list = new List<ISchedulerAppointmentMapping>();
            foreach (string name in SchedulerMappersList.defaultMappers)
            {
                list.Add(CreateMapper(name));

            }

            return list;
        }

        public static List<ISchedulerAppointmentMapping> GetMappers(params string[] names)
        {

            List<ISchedulerAppointmentMapping> list = null;

            // Null or no names gives the defaults; otherwise only the named mappers are built,
            // unknown names are skipped, and a repeated name gives a separate mapper each time.
            if (names == null || names.Length == 0)
            {
                list = SchedulerMappersList.GetDefaultMappers();
            }
            else
            {
                list = new List<ISchedulerAppointmentMapping>();
                foreach (string name in names)
                {
                    ISchedulerAppointmentMapping s = SchedulerMappersList.CreateMapper(name);
                    if (s != null)
                    {
                        // Only mappers asked for by name are switched on.
                        s.Active = true;
                        list.Add(s);
                    }
                }
            }

            // A null Name sorts as an empty string, so first; string.CompareTo uses the current
            // culture, which decides where accented names such as "Órdenes Transporte" fall.
            list.Sort((x, y) => (x.Name ?? string.Empty).CompareTo(y.Name ?? string.Empty));

            return list;

        }
    }

}
