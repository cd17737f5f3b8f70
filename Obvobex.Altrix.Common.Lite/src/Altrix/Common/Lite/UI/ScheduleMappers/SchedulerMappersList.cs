/*
 * Creates scheduler mappers from fixed display names. CreateMapper turns a name into a
 * SchedulerBaseMapper<T> set up with its begin field, subject template, table id from the current
 * repository, form id and find key. For campaigns, work orders and work order reports it returns a
 * dedicated mapper class instead, and for an unknown name it returns null. GetMappers returns
 * either every default mapper or just the named ones, which it marks active, and sorts the result
 * by Name.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Lite.UI.ScheduleMappers;

namespace Obvobex.Altrix.Common.Lite.UI.ScheduleMappers
{
    public class SchedulerMappersList
    {
        /// <summary>
        /// Each constant is both a switch label in CreateMapper and the Name given to the mapper it
        /// builds, so changing a value changes the sort order too.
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
        /// Lists all seventeen constants, each with a case in CreateMapper; order here does not
        /// matter because GetMappers sorts the result.
        /// </summary>
        static readonly string[] defaultMappers = new string[]
        {
            OffersName,
            ContractsName,
            PurContractsName,
            CampaignsName,
            DeliveriesName,
            DeliveryNotesName,
            PurDeliveriesName,
            PurDeliveryNotesName,
            InvoicesName,
            VencimientosName,
            PurInvoicesName,
            PurVencimientosName,
            TranportOrdersName,
            WorkOrdersName,
            WorkOrderReportsName,
            ManufacturingOrdersName,
            TrainingName
        };

        /// <summary>
        /// Table ids are read from AltrixContext.Current.Repository on every call, sometimes keyed
        /// by the display constant and sometimes by the entity class name. Most mappers pass a null
        /// end field, so their appointments sit at a single point in time.
        /// </summary>
        static ISchedulerAppointmentMapping CreateMapper(string name)
        {
            switch (name)
            {
                case OffersName:
                    return new SchedulerBaseMapper<Ofertas>(OffersName, "FechaOferta", null,
                                                               "Oferta {IdOferta}", AltrixContext.Current.Repository.Tables[OffersName].IdTabla,
                                                               "42", "IdSysOferta={IdSysOferta}");
                case ContractsName:
                    return new SchedulerBaseMapper<Contratos>(ContractsName, "FechaInicioContrato", null,
                                                               "Ctr. {IdContrato}", AltrixContext.Current.Repository.Tables[ContractsName].IdTabla,
                                                               "72", "IdSysContrato={IdSysContrato}");
                case PurContractsName:
                    return new SchedulerBaseMapper<ContratosCompra>(PurContractsName, "FechaInicioContrato", null,
                                                               "Ctr. Com. {IdContrato}", AltrixContext.Current.Repository.Tables["ContratosCompra"].IdTabla,
                                                               "58", "IdSysContrato={IdSysContrato}");
                case CampaignsName:
                    return new CampanyaComercialMapper();
                case DeliveriesName:
                    return new SchedulerBaseMapper<Pedidos>(DeliveriesName, "FechaEntrega", null,
                                                               "Ped. {IdPedido}", AltrixContext.Current.Repository.Tables[DeliveriesName].IdTabla,
                                                               "70", "IdSysPedido={IdSysPedido}");
                case DeliveryNotesName:
                    return new SchedulerBaseMapper<Albaranes>(DeliveryNotesName, "FechaAlbaran", null,
                                                               "Alb. {IdAlbaran}", AltrixContext.Current.Repository.Tables[DeliveryNotesName].IdTabla,
                                                               "74", "IdSysAlbaran={IdSysAlbaran}");
                case InvoicesName:
                    return new SchedulerBaseMapper<Facturas>(InvoicesName, "FechaFactura", null,
                                                               "Fra. {IdFactura}", AltrixContext.Current.Repository.Tables[InvoicesName].IdTabla,
                                                               "76", "IdSysFactura={IdSysFactura}");
                // The int argument selects the query overload, so these rows come from that query
                // rather than the entity service, and the mapper is read-only. It opens the same
                // form and uses the same find key as invoices.
                case VencimientosName:
                    return new SchedulerBaseMapper<Vencimiento>(VencimientosName, "FechaVencimiento", null,
                                                               "Vto. {Ejercicio}/{IdFactura}", AltrixContext.Current.Repository.Tables[VencimientosName].IdTabla,
                                                               "76", "IdSysFactura={IdSysFactura}", 81);
                case PurDeliveriesName:
                    return new SchedulerBaseMapper<PedidosCompra>(PurDeliveriesName, "FechaEntrega", null,
                                                               "Ped. Com. {IdPedido}", AltrixContext.Current.Repository.Tables["PedidosCompra"].IdTabla,
                                                               "31", "IdSysPedido={IdSysPedido}");
                case PurDeliveryNotesName:
                    return new SchedulerBaseMapper<AlbaranCompra>(PurDeliveryNotesName, "FechaAlbaran", null,
                                                               "Alb. Com. {IdAlbaran}", AltrixContext.Current.Repository.Tables["AlbaranCompra"].IdTabla,
                                                               "14", "IdSysAlbaran={IdSysAlbaran}");
                case PurInvoicesName:
                    return new SchedulerBaseMapper<FacturaCompra>(PurInvoicesName, "FechaFactura", null,
                                                               "Fra. Com. {IdFactura}", AltrixContext.Current.Repository.Tables["FacturaCompra"].IdTabla,
                                                               "17", "IdSysFactura={IdSysFactura}");
                // Same query-based arrangement as sales due dates, opening the purchase invoice
                // form.
                case PurVencimientosName:
                    return new SchedulerBaseMapper<VencimientoCompra>(PurVencimientosName, "FechaVencimiento", null,
                                                               "Vto. Com. {Ejercicio}/{IdFactura}", AltrixContext.Current.Repository.Tables["VencimientoCompra"].IdTabla,
                                                               "17", "IdSysFactura={IdSysFactura}", 95);
                case TranportOrdersName:
                    return new SchedulerBaseMapper<Transporte>(TranportOrdersName, "FechaHoraDescarga", null,
                                                               "Transporte {IdTransporte}", AltrixContext.Current.Repository.Tables["Transporte"].IdTabla,
                                                               "123", "IdTransporte={IdTransporte}");
                case WorkOrdersName:
                    return new OTMMapper();
                case WorkOrderReportsName:
                    return new ParteOTMMapper();
                case ManufacturingOrdersName:
                    return new SchedulerBaseMapper<OF>(ManufacturingOrdersName, "FechaInicio", null,
                                                               "O.F. {IdOF} - {IdArticulo} / {IdLote}", AltrixContext.Current.Repository.Tables[ManufacturingOrdersName].IdTabla,
                                                               "352", "IdOF={IdOF}");
                // The only mapper with an end field; Duracion is passed as the end, and a numeric
                // value there is added to the begin time as hours.
                case TrainingName:
                    return new SchedulerBaseMapper<Formacion>(TrainingName, "FechaInicio", "Duracion",
                                                               "Formación {IdFormacion} - {Nombre}", AltrixContext.Current.Repository.Tables["Formacion"].IdTabla,
                                                               "478", "IdFormacion={IdFormacion}");

                // GetMappers discards null when names are given explicitly.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Active is not set on this path, so default mappers keep whatever their class starts
        /// with.
        /// </summary>
        static List<ISchedulerAppointmentMapping> GetDefaultMappers()
        {
            List<ISchedulerAppointmentMapping> result = new List<ISchedulerAppointmentMapping>();
            foreach (string name in defaultMappers)
                result.Add(CreateMapper(name));
            return result;
        }

        /// <summary>
        /// Only an explicit null gives the defaults. Calling with no arguments passes an empty
        /// array and returns an empty list. Repeated names produce repeated mappers, and unknown
        /// names are dropped.
        /// </summary>
        public static List<ISchedulerAppointmentMapping> GetMappers(params string[] names)
        {
            List<ISchedulerAppointmentMapping> list = null;
            if (names == null)
                list = GetDefaultMappers();
            else
            {
                list = new List<ISchedulerAppointmentMapping>();
                foreach (string name in names)
                {
                    ISchedulerAppointmentMapping m = CreateMapper(name);
                    if (m != null)
                    {
                        m.Active = true;
                        list.Add(m);
                    }
                }
            }
            // Sorts by Name with null treated as empty, using culture-sensitive string comparison;
            // List.Sort is not stable, so mappers with equal names may come out in any order.
            list.Sort(delegate(ISchedulerAppointmentMapping x, ISchedulerAppointmentMapping y)
            {
                return (x.Name ?? string.Empty).CompareTo(y.Name ?? string.Empty);
            });
            return list;
        }
    }
}
