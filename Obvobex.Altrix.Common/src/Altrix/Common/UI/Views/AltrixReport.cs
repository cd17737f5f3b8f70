/*
 * Supplies the base class for report layouts that run in the ActiveReports engine, plus helpers
 * that layout scripts call while the report renders. The constructor stores the filter dictionary,
 * filter text and command parameters. GetParameter, GetFilterText and GetCommandParameter read
 * those values back. GetImageByEmpresas puts the company logo into every Picture control whose
 * name contains "LogoEmpresa". It falls back to GetImageDefault whenever the current company has
 * no usable logo. CheckNewPage shares a running height total with the CurrentHeight and
 * LimitHeight properties, and GetResource picks translated text from the Language or LanguageField
 * setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataDynamics.ActiveReports;
using Obvobex.Altrix.Model;
using DataDynamics.ActiveReports.Document;
using Obvobex.Altrix.Services;
using System.ComponentModel;
using System.IO;

namespace Obvobex.Altrix.Common.UI.Views
{
    /// <summary>
    /// Layout scripts reach these helpers through the report instance, so the public methods must
    /// be kept callable from script code.
    /// </summary>
    public class AltrixReport: ActiveReport3
    {
        private string filterText;
        private Dictionary<string, IFilterItem> filterParameters;
        /// <summary>
        /// Running total of section heights added by CheckNewPage since the last page break,
        /// compared against limitHeight.
        /// </summary>
        private float currentHeight;
        private float limitHeight;
        /// <summary>
        /// Name of a data field holding the language code per record; when set, GetResource reads
        /// it in preference to the fixed language.
        /// </summary>
        private string languageField;
        private string language;
        private Obvobex.Altrix.Core.Commands.CommandParameters parameters;
        

        public AltrixReport()
        {

        }

        /// <summary>
        /// The stored values are only read later by GetParameter, GetFilterText and
        /// GetCommandParameter; any of them may be null and those getters then return null.
        /// </summary>
        public AltrixReport(Dictionary<string, IFilterItem> filterParameters, string filterText, 
            Obvobex.Altrix.Core.Commands.CommandParameters parameters)
        {
            this.filterParameters = filterParameters;
            this.filterText = filterText;
            this.parameters = parameters;
        }

        /// <summary>
        /// Each rejected step in the lookup falls back to GetImageDefault, except the two early
        /// returns for a missing context or company, which leave the layout's own picture
        /// untouched.
        /// </summary>
        public void GetImageByEmpresas()
        {
            //Logo de la empresa propietria por defecto
            try
            {
                //Quiere decir qe esta probando el informe tipo
                if (AltrixContext.Current == null)
                {
                    return;
                }

                //Quiere decir qe esta probando el informe tipo
                if (AltrixContext.Current.Company == null)
                {
                    return;
                }

                // Looks up the company record for the current company id; the rest of the method
                // reads its properties by name through EntityUtil, so a missing property shows as
                // null.
                Empresas empresa = Obvobex.Altrix.Services.EmpresasService.Instance.GetByClaseEmpresaIdEmpresa("O", AltrixContext.Current.Company.IdEmpresa);
                if (empresa == null)
                {
                    GetImageDefault();
                    return;
                }

                if (EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario").ToString()))
                {
                    GetImageDefault();
                    return;
                }

                if (EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa").ToString()))
                {
                    GetImageDefault();
                    return;
                }

                bool esPropietario = false;
                // Only text that bool.TryParse accepts ("True"/"False", case-insensitive) counts;
                // a value such as "1" fails the parse and the default logo is used instead.
                if (!bool.TryParse(EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario").ToString(), out esPropietario))
                {
                    GetImageDefault();
                    return;
                }

                if (!esPropietario)
                {
                    GetImageDefault();
                    return;
                }

                // The property is cast straight to a byte array, so a logo stored in any other
                // type throws here and ends in the catch block below.
                var imageBase64 = (byte[])EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa");
                if (imageBase64 == null)
                {
                    GetImageDefault();
                    return;
                }

                var imagenstream = new MemoryStream(imageBase64);
                
                
                if (imagenstream == null)
                {
                    GetImageDefault();
                    return;
                }

                //OBTENER EL TAMAÑO DEL LOGO
                var sizelogo = Obvobex.Altrix.Services.ParametroAplicacionService.Instance.GetValueByNombreParametro("SIZELOGOINFORME");

                System.Drawing.Size size = System.Drawing.Size.Empty;
                if (sizelogo != null && sizelogo.Length > 0)
                {
                    var listsize = sizelogo[0].Split(new char[] { ';' });
                    int width = 0;
                    int height = 0;
                    if (int.TryParse(listsize[0],out width) && int.TryParse(listsize[1], out height))
                    {
                        size = new System.Drawing.Size(width, height);
                    }
                }

                System.Drawing.Image headerImage;
                headerImage = null;
                // With no configured size the bitmap is built inside the loop instead, from the
                // first matching picture's current image size, and that same bitmap is then shared
                // by every later match.
                if (System.Drawing.Size.Empty != size)
                {
                    headerImage = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(imagenstream), size);
                }
                // Scans every control in every section, so several logo pictures in header and
                // footer all receive the same image.
                foreach (DataDynamics.ActiveReports.Section section in this.Sections)
                {
                    foreach (ARControl arc in section.Controls)
                    {
                        if (arc.Name.Contains("LogoEmpresa") && arc is Picture)
                        {

                            if (headerImage == null)
                            {
                                headerImage = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(imagenstream), new System.Drawing.Size(((Picture)arc).Image.Width, ((Picture)arc).Image.Height));
                            }

                            if (headerImage != null)
                            {                                
                                ((Picture)arc).Image = headerImage;                              
                                ((Picture)arc).SizeMode = SizeModes.Zoom;                               
                            }
                        }
                    }
                }
            }
            catch (Exception Excp)
            {
                // Only the exception message is logged; the report still runs, keeping whatever
                // image the layout already had.
                Obvobex.Altrix.Core.AltrixApp.Logger.ErrorFormat("Error al introduir imagen en el report: {0}", Excp.Message);
            }
        }

        /// <summary>
        /// Carga la imagen del logo de la empresa por defecto
        /// </summary>
        private void GetImageDefault()
        {
            Empresas empresa = Obvobex.Altrix.Services.EmpresasService.Instance.GetByClaseEmpresaIdEmpresa("O", "OBVOBEX");

            if (empresa == null)
            {
                return;
            }

            if (EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(empresa, "EsPropietario").ToString()))
            {
                return;
            }

            if (EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa") == null || string.IsNullOrEmpty(EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa").ToString()))
            {
                return;
            }

            var imageBase64 = (byte[])EntityUtil.GetAnyPropertyValue(empresa, "LogoEmpresa");
            if (imageBase64 == null)
            {
                return;
            }

            var imagenstream = new MemoryStream(imageBase64);
            if (imagenstream == null)
            {
                return;
            }

            System.Drawing.Image headerImage = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(imagenstream), new System.Drawing.Size(2466, 984));
            foreach (DataDynamics.ActiveReports.Section section in this.Sections)
            {
                foreach (ARControl arc in section.Controls)
                {
                    if (arc.Name.Contains("LogoEmpresa") && arc is Picture)
                    {

                        if (headerImage == null)
                        {
                            headerImage = new System.Drawing.Bitmap(System.Drawing.Image.FromStream(imagenstream), new System.Drawing.Size(((Picture)arc).Image.Width, ((Picture)arc).Image.Height));
                        }

                        if (headerImage != null)
                        {
                            ((Picture)arc).Image = headerImage;
                             ((Picture)arc).SizeMode = SizeModes.Zoom;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the caption only when the field exists and holds a real value; e.g. a field
        /// whose value is DBNull gives null, so a bound label can hide its caption for empty data.
        /// </summary>
        public string Label(string field, string label)
        {
            object val = null;
            if (Fields.Contains(field))
            {
                val = this.Fields[field].Value;
            }
            if (val == null || val == DBNull.Value)
            {
                return null;
            }
            return label;
        }

        /// <summary>
        /// A null value asked for as string becomes "" before conversion. Any failure, including a
        /// missing control that GetValue has already logged, is swallowed and returns default(T),
        /// e.g. 0 for int.
        /// </summary>
        public T GetValue<T>(string section, string control)
        {
            try
            {
                Type t = typeof(T);
                object v = this.GetValue(section, control);
                if (v == null && t.Name == "String")
                {
                    v = "";
                }
                return (T)EntityUtil.ChangeType(v, t);
            }
            catch (Exception)
            {
                return default(T);
            }
        }

        /// <summary>
        /// Reads the current value of a TextBox or Label by section and control name; any other
        /// control type returns null. A failing lookup is logged with the section and control names
        /// and then rethrown.
        /// </summary>
        public object GetValue(string section, string control)
        {
            ARControl ctrl = null;
            try
            {
                ctrl = this.Sections[section].Controls[control]; 

            }
            catch (Exception Excp)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.ErrorFormat("Control {0}/{1} no encontrado en el informe: {2}{3}{4}", section, control, Excp.ToString(), Environment.NewLine, Excp.StackTrace);
                throw;
            }

            if (ctrl is TextBox)
            {
                return ((TextBox)ctrl).Value;
            }
            if (ctrl is Label)
            {
                return ((Label)ctrl).Value;
            }
            return null;
        }

        /// <summary>
        /// A missing field, null, DBNull or an empty string all count as no value; a non-string
        /// such as 0 counts as a value.
        /// </summary>
        public bool HasValue(string field)
        {
            object val = null;
            if (Fields.Contains(field))
            {
                val = this.Fields[field].Value;
            }
            bool ret = val != null && val != DBNull.Value;
            if (ret && val is string)
            {
                ret = !string.IsNullOrEmpty(val.ToString());
            }
            return ret;
        }

        /// <summary>
        /// Same test on a control's value, but unlike the field version a missing control throws,
        /// because GetValue rethrows the lookup error.
        /// </summary>
        public bool HasValue(string section, string control)
        {
            object val = this.GetValue(section, control);
            bool ret = val != null && val != DBNull.Value;
            if (ret && val is string)
            {
                ret = !string.IsNullOrEmpty(val.ToString());
            }
            return ret;
        }

        /// <summary>
        /// Turns missing fields, null and DBNull into "" so scripts can bind the result without
        /// null checks.
        /// </summary>
        public object Show(string field)
        {
            object val = null;
            if (Fields.Contains(field))
            {
                val = this.Fields[field].Value;
            }
            if (val == null || val == DBNull.Value)
            {
                return "";
            }
            return val;
        }

        /// <summary>
        /// Because Show never returns null, visibility depends only on the field's text; e.g. a
        /// numeric 0 shows as "0" and makes the controls visible, while DBNull hides them. The
        /// result is returned so scripts can chain further layout decisions.
        /// </summary>
        public bool SetVisible(string section, string conditionalField, params string[] fields)
        {
            object val = this.Show(conditionalField);
            bool visible = false;
            if (val != null)
            {
                visible = !string.IsNullOrEmpty(val.ToString());
            }
            this.SetVisible(section, visible, fields);
            return visible;
        }

        public void SetVisible(string section, bool visible, params string[] fields)
        {
            DataDynamics.ActiveReports.Section s = this.Sections[section];
            foreach (string f in fields)
            {
                // Each listed name is looked up in the section's control collection; the
                // visibility is set the same way for all of them.
                s.Controls[f].Visible = visible;
            }
        }

        /// <summary>
        /// Same rule as the name-list overload, but applied to every control in the section whose
        /// Tag matches the number.
        /// </summary>
        public bool SetVisible(string section, string conditionalField, int tag)
        {
            object val = this.Show(conditionalField);
            bool visible = false;
            if (val != null)
            {
                visible = !string.IsNullOrEmpty(val.ToString());
            }
            this.SetVisible(section, visible, tag);
            return visible;
        }

        /// <summary>
        /// Compares text forms, so tag 5 matches a Tag of the string "5" or of the integer 5;
        /// controls with a null Tag are never changed.
        /// </summary>
        public void SetVisible(string section, bool visible, int tag)
        {
            DataDynamics.ActiveReports.Section s = this.Sections[section];
            string t = tag.ToString();
            foreach (ARControl ctrl in s.Controls)
            {
                if (ctrl.Tag != null && t.Equals(ctrl.Tag.ToString()))
                {
                    ctrl.Visible = visible;
                }
            }
        }

        /// <summary>
        /// TextBox and Label take any value; a CheckBox is set only when the value is a bool, and
        /// other control types or values are ignored without error. A missing control is logged and
        /// rethrown, as in GetValue.
        /// </summary>
        public void SetValue(string section, string control, object value)
        {
            ARControl ctrl = null;
            try
            {
                ctrl = this.Sections[section].Controls[control]; 

            }
            catch (Exception Excp)
            {
                Obvobex.Altrix.Core.AltrixApp.Logger.ErrorFormat("Control {0}/{1} no encontrado en el informe: {2}{3}{4}", section, control, Excp.ToString(), Environment.NewLine, Excp.StackTrace);
                throw;
            }
            if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Value = value;
            }
            if (ctrl is Label)
            {
                ((Label)ctrl).Value = value;
            }
            if (ctrl is CheckBox && value is bool)
            {
                ((CheckBox)ctrl).Checked = (bool)value;
            }
        }

        /// <summary>
        /// Names containing '.' are first matched against the SourceField of items whose exact type
        /// is FilterItem (subclasses are skipped). Otherwise, or when that finds nothing, the first
        /// item whose FieldName matches wins. A trailing "2" is removed for the match: "Fecha2"
        /// finds the item named "Fecha", and the full name "Fecha2" is passed to its GetValue.
        /// </summary>
        public object GetParameter(string name)
        {
            if (name == null || this.filterParameters == null)
            {
                return null;
            }
            bool strip = name.Contains(".");
            if (strip)
            {
                foreach (IFilterItem parameter in filterParameters.Values)
                {
                    if (parameter.GetType() == typeof(FilterItem) && ((FilterItem)parameter).SourceField.Equals(name))
                    {
                        return parameter.GetValue(name);
                    }
                }
            }
            bool secondValue = name.EndsWith("2");
            string paramName = secondValue ? name.Substring(0, name.Length - 1) : name;
            foreach (IFilterItem parameter in this.filterParameters.Values)
            {
                if (parameter.FieldName.Equals(paramName))
                {
                    return parameter.GetValue(name);
                }
            }
            return null;
        }

        public string GetFilterText()
        {
            return this.filterText;
        }

        /// <summary>
        /// These company getters read AltrixApp.Context, not the AltrixContext.Current used for the
        /// logo, and throw if no company is set there.
        /// </summary>
        public string GetCompanyName()
        {
            return Obvobex.Altrix.Core.AltrixApp.Context.Company.Empresa;
        }

        public string GetCompanyCIFDNI()
        {
            return Obvobex.Altrix.Core.AltrixApp.Context.Company.CIFDNI;
        }

        public string GetCompanyNameCIFDNI()
        {
            return Obvobex.Altrix.Core.AltrixApp.Context.Company.Empresa + " - " + Obvobex.Altrix.Core.AltrixApp.Context.Company.CIFDNI;
        }

        public bool CheckNewPage(string section)
        {
            return this.CheckNewPage(this.Sections[section]);
        }
        /// <summary>
        /// Adds the section height to the running total. When the total reaches LimitHeight, the
        /// section is marked to start a new page and the total restarts at this section's height;
        /// e.g. limit 100, total 90 and height 20 give 110, so there is a break and the total
        /// becomes 20. Only Detail, GroupHeader and GroupFooter sections get NewPage set.
        /// LimitHeight starts at 0, so unless scripts set it every call reports a break.
        /// </summary>
        private bool CheckNewPage(DataDynamics.ActiveReports.Section s)
        {
            float h = s.Height;
            bool flag = false;
            this.currentHeight += h;
            if (this.currentHeight >= this.limitHeight)
            {
                flag = true;
                this.currentHeight = h;
                if (s is Detail)
                {
                    ((Detail)s).NewPage = NewPage.Before;
                }
                else if (s is GroupFooter)
                {
                    ((GroupFooter)s).NewPage = NewPage.Before;
                }
                else if (s is GroupHeader)
                {
                    ((GroupHeader)s).NewPage = NewPage.Before;
                }
            }
            else if (s is Detail)
            {
                ((Detail)s).NewPage = NewPage.None;
            }
            else if (s is GroupFooter)
            {
                ((GroupFooter)s).NewPage = NewPage.None;
            }
            else if (s is GroupHeader)
            {
                ((GroupHeader)s).NewPage = NewPage.None;
            }
            return flag;
        }

        [Browsable(true)]
        public float CurrentHeight
        {
            get { return this.currentHeight; }
            set { this.currentHeight = value; }
        }

        [Browsable(true)]
        public float LimitHeight
        {
            get { return this.limitHeight; }
            set { this.limitHeight = value; }
        }

        [Browsable(true)]
        public string LanguageField
        {
            get { return this.languageField; }
            set { this.languageField = value; }
        }

        [Browsable(true)]
        public string Language
        {
            get
            {
                return this.language;
            }
            set
            {
                this.language = value;
            }
        }

        /// <summary>
        /// args holds pairs of language code and text: GetResource("Total", "en", "Sum", "fr",
        /// "Somme") returns "Sum" when the language is "en". LanguageField takes precedence over
        /// Language when it is set. No match, a null translation, a null language value or null
        /// args all give the default text.
        /// </summary>
        public string GetResource(string defecto, params string[] args)
        {
            if (args != null && (this.language != null || (this.languageField != null && this.Fields.Contains(this.languageField))))
            {

                object lang = this.languageField != null ? this.Fields[this.languageField].Value : (object)this.language;

                if (lang != null)
                {
                    for (int i = 0; i < args.Length; i += 2)
                    {
                        if (args[i] == lang.ToString())
                        {
                            return args[i + 1] ?? defecto;
                        }
                    }
                }
            }
            return defecto;
        }

        /// <summary>
        /// Obtener parámetro de un Command Parameter utilizado para mostrar el informe
        /// </summary>
        /// <param name="name">Nombre del parámetro</param>
        /// <returns>Valor del parámetro</returns>
        public string GetCommandParameter(string name)
        {
            // Returns null when the report was built without command parameters, e.g. through the
            // parameterless constructor.
            if (this.parameters != null)
            {
                return parameters.GetParameter(name);
            }
            return null;
        }
    }
}
