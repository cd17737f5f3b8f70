/*
 * Form definition entity that extends its base with a version setter, an internal flag derived
 * from EsPersonalizado, and a method that copies all of this form's fields onto another instance.
 */
namespace Obvobex.Altrix.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.CodeDom.Compiler;

    [Serializable]
    [CLSCompliant(true)]
    public class Formularios : FormulariosBase
    {
        public Formularios()
        {
        }

        public override string Version
        {
            get { return base.Version; }
            set
            {
                var _base = base.Version;
                if (string.IsNullOrEmpty(_base))
                    base.Version = "0.0.0.0";
                base.Version = value;
            }
        }

        [Browsable(false)]
        public override bool IsInternal
        {
            // A form counts as internal exactly when it is not customized.
            get { return !this.EsPersonalizado; }
        }

        /// <summary>
        /// destination must not be null; each listed field is overwritten with this form's value.
        /// </summary>
        public void Recover(Model.Formularios destination)
        {
            destination.IdFormulario = this.IdFormulario;
            destination.OriginalIdFormulario = this.OriginalIdFormulario;
            destination.Formulario = this.Formulario;
            destination.XmlData = this.XmlData;
            destination.CodeData = this.CodeData;
            destination.Compilado = this.Compilado;
            destination.TypeName = this.TypeName;
            destination.CodeDesignerData = this.CodeDesignerData;
            destination.Entidad = this.Entidad;
            destination.Descripcion = this.Descripcion;
            destination.TipoFormulario = this.TipoFormulario;
            destination.ClaseBase = this.ClaseBase;
            destination.Version = this.Version;
            destination.Resx = this.Resx;
            destination.EsPersonalizado = this.EsPersonalizado;
        }
    }
}
