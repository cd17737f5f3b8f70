/*
 * Form model for creating a sample, built on EntityBaseMapper with bindable fields. TableColumns
 * fixes which properties appear as table columns and in what order. The second constructor fills
 * the model from a purchase order line.
 */
using System;
using System.ComponentModel;

namespace Obvobex.Altrix.Model.FormMappers
{
    public class CreateSampleData : EntityBaseMapper
    {
        [Bindable(BindableSupport.Yes)]
        public DateTime? FechaHoraMuestreo{get; set;}
        [Bindable(BindableSupport.Yes)]
        public string TipoDocumento{get; set;}
        public string IdDocumento{get; set;}
        public int? IdTabla{get; set;}
        public string IdUnico{get; set;}
        [Bindable(BindableSupport.Yes)]
        public string IdArticulo{get; set;}
        [Bindable(BindableSupport.Yes)]
        public string IdLote { get; set; }
        [Bindable(BindableSupport.Yes)]
        public string BaseNombre { get; set; }
        [Bindable(BindableSupport.Yes)]
        public string IdTomadorMuestra { get; set; }
        [Bindable(BindableSupport.Yes)]
        public int? IdTipoMuestraCC { get; set; }
		[Bindable(BindableSupport.Yes)]
        public int NumeroCopias { get; set; }
        /// <summary>
        /// DefaultValue only describes a default to the component model; the auto-property itself
        /// still starts false in both constructors.
        /// </summary>
        [Bindable(BindableSupport.Yes)]
        [DefaultValue(true)]
        public bool GenerarNombre { get; set; }
        
        /// <summary>
        /// Lists ten columns; IdTabla and IdUnico are left out, so they are not shown even though
        /// the line constructor sets them.
        /// </summary>
        private string[] tableColumns = new string[]{ "FechaHoraMuestreo", "IdArticulo", "IdLote","TipoDocumento", "IdDocumento", "BaseNombre", "IdTomadorMuestra","IdTipoMuestraCC", "NumeroCopias", "GenerarNombre"};
        public override string[] TableColumns { get { return tableColumns; } }

        public CreateSampleData()
        {
        }

        public CreateSampleData(LineasPedidosCompra deliveryLine)
        {
            TipoDocumento = deliveryLine.DocType;
            IdDocumento = deliveryLine.IdDocument;
            // The table is looked up by name through AltrixContext.Current, so a current context
            // with a repository must exist before this constructor runs.
            IdTabla = AltrixContext.Current.Repository.Tables["LineasPedidosCompra"].IdTabla;
            IdUnico = deliveryLine.IdLineaPedido.ToString();
            // Uses local clock time.
            FechaHoraMuestreo = DateTime.Now;
            IdArticulo = deliveryLine.IdArticulo;
            // Joins the two strings with no separator, e.g. DocType "PC" and IdDocument "123" give
            // "PC123".
            BaseNombre = deliveryLine.DocType + deliveryLine.IdDocument;
            NumeroCopias = 1;
        }
    }
}
