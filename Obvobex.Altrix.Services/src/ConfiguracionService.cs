/*
 * Keeps a single configuration record and copies its series ids into the default values of fixed
 * table-line records. GetCurrent returns the first stored configuration, or creates and saves one
 * with id 1 when none exists. Save runs inside one transaction: it updates the table lines for
 * each new or changed series, then saves the entity itself, then refreshes the company calendar if
 * needed. Callers reach the service through the lazily created Instance.
 */
namespace Obvobex.Altrix.Services
{
    #region Using Directives

    using System;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using Obvobex.Altrix.Core;
    using Obvobex.Altrix.Data;
    using Obvobex.Altrix.Model;


    #endregion

    /// <summary>
    /// This class is the 'Service' class for the CLR Custom Entity Configuracion.
    /// </summary>
    [System.CLSCompliant(true)]
    public class ConfiguracionService : ConfiguracionServiceBase
    {
        /// <summary>
        /// Backing field for Instance; it stays null until Instance is first read.
        /// </summary>
        private static ConfiguracionService instance;

        #region Constructors
        static ConfiguracionService()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConfiguracionService"/> class.
        /// </summary>
        public ConfiguracionService()
        {
        }
        #endregion Constructors

        #region Custom Methods

        /// <summary>
        /// obtiene la configuración en curso
        /// si no esta creada la crea
        /// </summary>
        public Configuracion GetCurrent()
        {
            // The first record returned is treated as the current configuration, and any further
            // records are ignored.
            var il = this.GetAll();
            if (il.Count > 0)
            {
                return il[0];
            }
            // When no record exists, a new one with IdConfiguracion 1 is saved. Because it is new,
            // Save writes all six series pairs and refreshes the calendar.
            var item = new Configuracion { IdConfiguracion = 1 };
            il.Add(item);
            this.Save(item);
            return item;
        }


        /// <summary>
        /// Guardar
        /// </summary>
        public override Configuracion Save(Configuracion entity)
        {
            // Complete is reached only if every table-line save, the base save and the calendar
            // refresh return without throwing.
            using (AxTransaction transaction = new AxTransaction(entity))
            {
                // This is evaluated before base.Save, so the calendar decision uses the entity's
                // state as it was passed in.
                bool actualizarCalendario = entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdCalendario);
                LineaTabla lineaTabla = null;
                // Each series block follows the same pattern and runs for a new entity or a
                // changed column. One fixed line gets the raw series id as its default. A second
                // line gets it wrapped as text, where the doubled braces emit literal braces. For
                // example, IdSeriePedidos 7 yields 7 and "{serie:7}".
                if (entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdSeriePedidos))
                {
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(4841);
                    lineaTabla.ValorPorDefecto = entity.IdSeriePedidos;
                    LineaTablaService.Instance.Save(lineaTabla);
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(521);
                    lineaTabla.ValorPorDefecto = String.Format("{{serie:{0}}}", entity.IdSeriePedidos);
                    LineaTablaService.Instance.Save(lineaTabla);
                }
                if (entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdSeriePedidosCompra))
                {
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(4843);
                    lineaTabla.ValorPorDefecto = entity.IdSeriePedidosCompra;
                    LineaTablaService.Instance.Save(lineaTabla);
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(1215);
                    lineaTabla.ValorPorDefecto = String.Format("{{serie:{0}}}", entity.IdSeriePedidosCompra);
                    LineaTablaService.Instance.Save(lineaTabla);
                }
                if (entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdSerieFacturacion))
                {
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(4279);
                    lineaTabla.ValorPorDefecto = entity.IdSerieFacturacion;
                    LineaTablaService.Instance.Save(lineaTabla);
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(857);
                    lineaTabla.ValorPorDefecto = String.Format("{{serie:{0}}}", entity.IdSerieFacturacion);
                    LineaTablaService.Instance.Save(lineaTabla);
                }
                if (entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdSerieFacturacionCompra))
                {
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(4848);
                    lineaTabla.ValorPorDefecto = entity.IdSerieFacturacionCompra;
                    LineaTablaService.Instance.Save(lineaTabla);
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(1435);
                    lineaTabla.ValorPorDefecto = String.Format("{{serie:{0}}}", entity.IdSerieFacturacionCompra);
                    LineaTablaService.Instance.Save(lineaTabla);
                }
                if (entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdSerieAlbaranes))
                {
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(4842);
                    lineaTabla.ValorPorDefecto = entity.IdSerieAlbaranes;
                    LineaTablaService.Instance.Save(lineaTabla);
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(736);
                    lineaTabla.ValorPorDefecto = String.Format("{{serie:{0}}}", entity.IdSerieAlbaranes);
                    LineaTablaService.Instance.Save(lineaTabla);
                }
                if (entity.IsNew || entity.IsPropertyChanged(ConfiguracionColumn.IdSerieAlbaranCompra))
                {
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(4844);
                    lineaTabla.ValorPorDefecto = entity.IdSerieAlbaranCompra;
                    LineaTablaService.Instance.Save(lineaTabla);
                    lineaTabla = LineaTablaService.Instance.GetByIdLineaTabla(1306);
                    lineaTabla.ValorPorDefecto = String.Format("{{serie:{0}}}", entity.IdSerieAlbaranCompra);
                    LineaTablaService.Instance.Save(lineaTabla);
                }
                // The entity is persisted only after all table-line updates, within the same
                // transaction.
                base.Save(entity);
                if (actualizarCalendario)
                {
                    // The calendar is refreshed after the entity is saved, so it runs against the
                    // stored configuration.
                    CalendarioService.Instance.SetCalendarioEmpresa();
                }
                transaction.Complete();
            }
            return entity;

        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static ConfiguracionService Instance {
            get {
                // Creates the shared service on first access and returns the same object on every
                // later access.
                if (instance == null)
                {
                    instance = new ConfiguracionService();
                }
                return instance;
            }
        }

        #endregion
    } // end class
} // end namespace
