/*
 * Centralizes the look and the security of the application's data-bound field controls through
 * shared static state. ApplyPreferences copies a user's preferences into the static Presets of the
 * field, grid, tab and navigator controls. Setting TemaVisual runs ApplyTheme, which pushes a
 * matching Infragistics color table and display styles to those control types. The
 * ResolveAppearance overloads switch a text or list field between a stored original appearance and
 * a focused one as it enters and leaves edit mode. The security methods turn authorization rights
 * into a FieldBindingSecurity level, preferring table-line rights over field rights, and then
 * disable, mask or hide the control and its matching labels.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Properties;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Common.Services;
using Obvobex.Altrix.Common.Core.Services;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Appearance = Infragistics.Win.Appearance;
using Resources = Obvobex.Altrix.Common.Properties.Resources;

namespace Obvobex.Altrix.Common.Controls {
    /// <summary>
    /// Static, so every theme, preset and cached service here is shared by all forms in the
    /// process; a change made by one caller affects every control created or resolved afterwards.
    /// </summary>
    public static class ControlsManager
    {

        #region Members
        /// <summary>
        /// Theme used by ApplyPreferences when no preferences object is given; it starts as
        /// Office2003.
        /// </summary>
        private static TemaVisual defaultTemaVisual = TemaVisual.Office2003;
        /// <summary>
        /// Current theme, written through the TemaVisual property so that ApplyTheme runs;
        /// ApplyTheme and ApplyPreferences read this field directly.
        /// </summary>
        private static TemaVisual temaVisual;
        /// <summary>
        /// Starts as the Office 2003 table and is replaced by ApplyTheme whenever the theme
        /// changes.
        /// </summary>
        private static MicrosoftColorTable colorTable = Office2003ColorTable.Colors;
        /// <summary>
        /// Cached lazily by the AuthorizationService property; stays null until the first security
        /// lookup.
        /// </summary>
        private static IAuthorizationService authorizationService;
        private static IImageService imageService;
        /// <summary>
        /// Filled on first use of ResourcesService, with a local ResourcesService as fallback.
        /// </summary>
        private static IResourcesService resourceService;
	    #endregion Members

        /// <summary>
        /// With null preferences, only the default theme is applied and the presets keep their
        /// previous values; otherwise the theme comes from the preferences and every preset below
        /// is rewritten.
        /// </summary>
        public static void ApplyPreferences(Obvobex.Altrix.Model.Preferencias preferencias)
        {
            // Assigning the property rather than the field runs ApplyTheme, so the Infragistics
            // styles are updated before the presets are built.
            TemaVisual = (preferencias == null) ? DefaultTemaVisual : (TemaVisual)preferencias.TemaVisual;

            if (preferencias != null)
            {
                // TextField, RelationField and ListField all receive these same two instances, so
                // a later change to one of their presets is seen by the other two.
                Appearance normalAppearance = new Appearance();
                Appearance focusedAppearance = new Appearance();
     
                // Only Titanio gets custom colors and fonts; every other theme gets the default
                // font and a CadetBlue border.
                if (temaVisual == TemaVisual.Titanio)
                {
                    Label.Presets.Font = new System.Drawing.Font("Co Headline", 12);
                    Label.Presets.ForeColor = System.Drawing.Color.FromArgb(22, 38, 108);

                    DataGrid.Presets.Font = new System.Drawing.Font("Co Headline", 10);

                    normalAppearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);
                    normalAppearance.ForeColor = System.Drawing.Color.FromArgb(37, 58, 141);
                    normalAppearance.FontData.Name = Label.Presets.Font.Name;
                    normalAppearance.FontData.SizeInPoints = Label.Presets.Font.SizeInPoints;
                    // Giving the border the back color makes the border blend into the field.
                    normalAppearance.BorderColor = normalAppearance.BackColor;
                    // Disabled fields keep the normal text color instead of the greyed default.
                    normalAppearance.ForeColorDisabled = normalAppearance.ForeColor;

                    focusedAppearance.BackColor = System.Drawing.Color.FromArgb(104, 137, 182);
                    focusedAppearance.ForeColor = System.Drawing.Color.FromArgb(242, 255, 255);
                    focusedAppearance.FontData.Name = Label.Presets.Font.Name;
                    focusedAppearance.FontData.SizeInPoints = Label.Presets.Font.SizeInPoints;
                    focusedAppearance.BorderColor = focusedAppearance.BackColor;

                    // In Titanio, check boxes are drawn as buttons, and the checked state is shown
                    // by the CheckMark image rather than by a tick box.
                    CheckBoxField.Presets.Style = EditCheckStyle.Button;
                    CheckBoxField.Presets.CheckedAppearance = new Appearance();
                    CheckBoxField.Presets.UnCheckedAppearance = new Appearance();
                    CheckBoxField.Presets.IndeterminatedAppearance = new Appearance();

                    CheckBoxField.Presets.CheckedAppearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);
                    CheckBoxField.Presets.CheckedAppearance.ForeColor = System.Drawing.Color.FromArgb(22, 38, 108);
                    CheckBoxField.Presets.CheckedAppearance.Image = Resources.CheckMark;
                    CheckBoxField.Presets.CheckedAppearance.ImageHAlign = HAlign.Center;
                    CheckBoxField.Presets.CheckedAppearance.ImageVAlign = VAlign.Middle;

                    CheckBoxField.Presets.UnCheckedAppearance.BackColor = System.Drawing.Color.FromArgb(188, 205, 223);
                    CheckBoxField.Presets.UnCheckedAppearance.ForeColor = System.Drawing.Color.FromArgb(22, 38, 108);
                    CheckBoxField.Presets.UnCheckedAppearance.ImageHAlign = HAlign.Center;
                    CheckBoxField.Presets.UnCheckedAppearance.ImageVAlign = VAlign.Middle;

                    // The indeterminate state shows only an image, left-aligned, with no colors of
                    // its own.
                    CheckBoxField.Presets.IndeterminatedAppearance.Image = Resources.Check_Disabled;
                    CheckBoxField.Presets.IndeterminatedAppearance.ImageHAlign = HAlign.Left;
                    CheckBoxField.Presets.IndeterminatedAppearance.ImageVAlign = VAlign.Middle;
                }
                else
                {
                    // Restores the WinForms default font and color, so switching back from Titanio
                    // undoes its label styling.
                    Label.Presets.Font = System.Windows.Forms.Control.DefaultFont;
                    Label.Presets.ForeColor = System.Windows.Forms.Control.DefaultForeColor;

                    normalAppearance.BorderColor = System.Drawing.Color.CadetBlue;
                    focusedAppearance.BorderColor = System.Drawing.Color.CadetBlue;

                    CheckBoxField.Presets.Style = EditCheckStyle.CheckBox;
                    // Setting these presets to null removes the Titanio button look, leaving plain
                    // check boxes.
                    CheckBoxField.Presets.CheckedAppearance = null;
                    CheckBoxField.Presets.UnCheckedAppearance = null;
                    CheckBoxField.Presets.IndeterminatedAppearance = null;                    
                }

                TextField.Presets.Appearance = normalAppearance;
                RelationField.Presets.Appearance = normalAppearance;
                ListField.Presets.Appearance = normalAppearance;
                // DateTimeField gets a clone because it centers its text; changing the shared
                // instance would also center text in the other field types.
                DateTimeField.Presets.Appearance = (Appearance)normalAppearance.Clone();
                DateTimeField.Presets.Appearance.TextHAlign = HAlign.Center;

                TextField.Presets.FocusedAppearance = focusedAppearance;
                RelationField.Presets.FocusedAppearance = focusedAppearance;
                ListField.Presets.FocusedAppearance = focusedAppearance;
                DateTimeField.Presets.FocusedAppearance = (Appearance)focusedAppearance.Clone();
                DateTimeField.Presets.FocusedAppearance.TextHAlign = HAlign.Center;

                // The remaining presets are copied straight from the preference flags and apply to
                // both theme branches.
                TextField.Presets.ShowDecorationButtons = preferencias.ShowTextFieldDecorations;

                DataGrid.Presets.UseFixedHeaders = preferencias.ShowGridFixedColumns;
                DataGrid.Presets.GroupBox = preferencias.ShowGridGroupBox;
                // A true ShowGridColumnChooser puts a column chooser button in the row selector
                // header; false lets the first column extend over it.
                DataGrid.Presets.RowSelectorHeaderStyle = (preferencias.ShowGridColumnChooser) ? RowSelectorHeaderStyle.ColumnChooserButton : RowSelectorHeaderStyle.ExtendFirstColumn;
                DataGrid.Presets.AllowCustomStyles = preferencias.AllowGridCustomStyles;
                DataGrid.Presets.AllowRowFiltering = preferencias.ShowGridFilterRow;

                TabControlEx.Presets.AllowCustomStyles = preferencias.AllowTabCustomStyles;
                TabControlEx.Presets.AllowTabMoving = preferencias.AllowTabCustomStyles;

                BindingNavigator.Presets.ViewIncidentToolbar = preferencias.ShowIncidentToolBar;
                BindingNavigator.Presets.ViewPropertiesButton = preferencias.ShowPropertiesToolbar;
            }            
        }
        
        #region "Apariencias de Controles"        
        /// <summary>
        /// Keeps two keyed entries in the field's Appearances collection, "Original" and "Focused",
        /// and swaps the active appearance between them as the field enters and leaves edit mode.
        /// </summary>
        public static void ResolveAppearance(TextField textField)
        {
            AppearanceBase apariencia = textField.Appearance;
            // Leaving edit mode, or never having been focused.
            if (!textField.IsInEditMode)  
            {
                // "Original" exists only once the field has been in edit mode, so restoring it
                // undoes the focused colors.
                if (textField.Appearances.Exists("Original"))
                {
                    textField.Appearance = textField.Appearances["Original"];
                }
                else
                {
                    // Before the first focus, the preset fills only the font name, font size, fore
                    // color and back color that were not set explicitly, so values set on the
                    // control win over the preset.
                    Appearance presetAppereance = TextField.Presets.Appearance;
                    // No preset means the control keeps its own appearance unchanged.
                    if (presetAppereance == null)
                        return;

                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.FontName))
                        apariencia.FontData.Name = presetAppereance.FontData.Name;
                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.FontSizeInPoints))
                        apariencia.FontData.SizeInPoints = presetAppereance.FontData.SizeInPoints;
                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.ForeColor))
                        apariencia.ForeColor = presetAppereance.ForeColor;

                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.BackColor))
                        apariencia.BackColor = presetAppereance.BackColor;
                }
            }
            else  
            {
                // Both appearances are built on the first entry into edit mode and reused on every
                // later entry.
                if (!textField.Appearances.Exists("Focused"))
                {
                    // The current appearance, including any values the preset filled in, is saved
                    // as "Original" for the restore on leaving edit mode.
                    Appearance newAppereance = (Appearance)textField.Appearance.Clone();
                    newAppereance.Key = "Original";
                    textField.Appearances.Insert(0, newAppereance);

                    // The focused appearance starts as a second copy of the original and takes
                    // only the fore, back and border colors from the focused preset, so the font
                    // stays the same.
                    newAppereance = (Appearance)newAppereance.Clone();
                    Appearance misPreferencias = TextField.Presets.FocusedAppearance;

                    if (misPreferencias != null)
                    {
                        newAppereance.ForeColor = misPreferencias.ForeColor;
                        newAppereance.BackColor = misPreferencias.BackColor;
                        newAppereance.BorderColor = misPreferencias.BorderColor;
                    }
                    newAppereance.Key = "Focused";
                    // Inserting at index 0 puts "Focused" ahead of "Original"; lookups are by key,
                    // so the order does not change the result.
                    textField.Appearances.Insert(0, newAppereance);
                }
                textField.Appearance = textField.Appearances["Focused"];
            }
        }

        /// <summary>
        /// Same original/focused switch as the TextField overload, but driven by the ListField
        /// presets.
        /// </summary>
        public static void ResolveAppearance(ListField listField)
        {
            AppearanceBase apariencia = listField.Appearance;
            if (!listField.IsInEditMode)
            {
                if (listField.Appearances.Exists("Original"))
                {
                    listField.Appearance = listField.Appearances["Original"];
                }
                else
                {
                    // Without a ListField preset the field keeps its own appearance on leaving
                    // edit mode or before its first focus.
                    Appearance presetAppereance = ListField.Presets.Appearance;
                    if (presetAppereance == null)
                        return;

                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.FontName))
                        apariencia.FontData.Name = presetAppereance.FontData.Name;
                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.FontSizeInPoints))
                        apariencia.FontData.SizeInPoints = presetAppereance.FontData.SizeInPoints;
                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.ForeColor))
                        apariencia.ForeColor = presetAppereance.ForeColor;

                    if (!apariencia.Data.HasPropertyBeenSet(AppearancePropFlags.BackColor))
                        apariencia.BackColor = presetAppereance.BackColor;
                }
            }
            else
            {
                // Creates "Original" and "Focused" once, on the first entry into edit mode.
                if (!listField.Appearances.Exists("Focused"))
                {
                    Appearance newAppereance = (Appearance)listField.Appearance.Clone();
                    newAppereance.Key = "Original";
                    listField.Appearances.Insert(0, newAppereance);

                    newAppereance = (Appearance)newAppereance.Clone();
                    Appearance misPreferencias = ListField.Presets.FocusedAppearance;

                    if (misPreferencias != null)
                    {
                        newAppereance.ForeColor = misPreferencias.ForeColor;
                        newAppereance.BackColor = misPreferencias.BackColor;
                        newAppereance.BorderColor = misPreferencias.BorderColor;
                    }
                    newAppereance.Key = "Focused";
                    listField.Appearances.Insert(0, newAppereance);
                }
                listField.Appearance = listField.Appearances["Focused"];
            }
        }

        public static void MergeAppeareance(Appearance from, Appearance to)
        {            
        }

        #endregion Apariencias de Controles
        
    
        #region Public Properties
        /// <summary>
        /// Theme used when ApplyPreferences receives null preferences.
        /// </summary>
        public static TemaVisual DefaultTemaVisual
        {
            get { return defaultTemaVisual; }
            set { defaultTemaVisual = value; }
        }
        /// <summary>
        /// Each set, even to the same value, reapplies the theme to all the control types
        /// ApplyTheme touches.
        /// </summary>
        public static TemaVisual TemaVisual
        {
            get { return temaVisual; }
            set 
            { 
                temaVisual = value;
                ApplyTheme();
            }
        }

        public static MicrosoftColorTable ColorTable
        {
            get { return colorTable; }
            set { colorTable = value; }
        }

        /// <summary>
        /// Looked up once from AltrixApp.Services; if the lookup returns null, nothing is cached
        /// and the lookup runs again on the next access.
        /// </summary>
        public static IImageService ImageService
        {
            get
            {
                if (imageService == null)
                {
                    imageService = AltrixApp.Services.Get<IImageService>();
                }
                return imageService;
            }
        }
        /// <summary>
        /// Never returns null: when no service is registered, a local ResourcesService is created
        /// and cached.
        /// </summary>
        public static IResourcesService ResourcesService
        {
            get
            {
                if (resourceService == null)
                {
                    resourceService = AltrixApp.Services.Get<IResourcesService>();
                    if (resourceService == null)
                    {
                        resourceService = new ResourcesService();
                    }
                }
                return resourceService;
            }
        }
        /// <summary>
        /// Reads the property first to trigger the lazy lookup, then reads the cached field;
        /// returns null when no image service is registered.
        /// </summary>
        public static ImageList ImageList
        {
            get
            {
                if (ImageService != null)
                    return imageService.ImageList;
                return null;
            }
        }
        #endregion Public Properties 



        /// <summary>
        /// Maps the current TemaVisual onto one of two Infragistics looks and pushes it to the
        /// static VisualTheme of every field, group box and shell type; for example, Titanio gives
        /// Office2007 with the Silver scheme, Office2007 editor buttons and Office2003-style group
        /// boxes.
        /// </summary>
        public static void ApplyTheme()
        {
            // Only TemaVisual.Office2003 yields the 2003 look; every other theme, Titanio
            // included, is treated as Office2007.
            VisualTheme currentTheme = (temaVisual == TemaVisual.Office2003) ? VisualTheme.Office2003 : VisualTheme.Office2007;
            // These XP defaults stay in effect for the Office2003 case, which does not override
            // them.
            EmbeddableElementDisplayStyle bindingStyle = EmbeddableElementDisplayStyle.OfficeXP;
            GroupBoxViewStyle groupBoxStyle = GroupBoxViewStyle.XP;

            switch (currentTheme)
            {
                case VisualTheme.Office2003:
                    ColorTable = Office2003ColorTable.Colors;
                    ScheduleControl.VisualTheme = Infragistics.Win.UltraWinSchedule.ViewStyle.Standard;
                    // Resets the 2007 scheme to Blue so a later switch to a 2007 theme does not
                    // inherit the previous dark scheme.
                    Office2007ColorTable.ColorScheme = Infragistics.Win.Office2007ColorScheme.Blue;
                    break;
                case VisualTheme.Office2007:
                    ColorTable = Office2007ColorTable.Colors;
                    bindingStyle = EmbeddableElementDisplayStyle.Office2007;
                    groupBoxStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;

                    // Titanio maps to Silver and Titanio_Negro to VistaBlack; any other non-2003
                    // theme falls through to Black.
                    if (temaVisual == TemaVisual.Titanio)
                        Office2007ColorTable.ColorScheme = Infragistics.Win.Office2007ColorScheme.Silver;
                    else if (temaVisual == TemaVisual.Titanio_Negro)
                        Office2007ColorTable.ColorScheme = Infragistics.Win.Office2007ColorScheme.VistaBlack;
                    else
                        Office2007ColorTable.ColorScheme = Infragistics.Win.Office2007ColorScheme.Black;

                    ScheduleControl.VisualTheme = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
                    break;
            }

            // The display styles are applied after the switch so both branches share one
            // assignment path.
            ListField.VisualTheme = bindingStyle;
            TextField.VisualTheme = bindingStyle;
            RelationField.VisualTheme = bindingStyle;
            DateTimeField.VisualTheme = bindingStyle;
            AxGroupBox.VisualTheme = groupBoxStyle;
            AxExpandableGroupBox.VisualTheme = groupBoxStyle;
            AltrixUI.Shell.VisualTheme = currentTheme;
        }
        #region Security
        /// <summary>
        /// Resolves the field by name from the repository and uses field-level rights only, with no
        /// table context.
        /// </summary>
        public static FieldBindingSecurity GetFieldBindingSecurity(string fieldName)
        {
            Obvobex.Altrix.Model.Campo campo = AltrixApp.Repository.Fields[fieldName];

            return GetFieldBindingSecurity(campo);
        }

        /// <summary>
        /// Cached after the first non-null lookup from AltrixApp.Services.
        /// </summary>
        private static IAuthorizationService AuthorizationService
        {
            get
            {
                if (authorizationService == null)
                {
                    authorizationService = AltrixApp.Services.Get<IAuthorizationService>();
                }
                return authorizationService;
            }
        }

        /// <summary>
        /// Asks for the current user's rights on the field as a securable object of type Campo,
        /// identified by IdCampo.
        /// </summary>
        public static FieldBindingSecurity GetFieldBindingSecurity(Obvobex.Altrix.Model.Campo field)
        {
            Obvobex.Altrix.Model.Seguridad seguro = AuthorizationService.UserRights((int)TipoObjetoSecurizable.Campo, field.IdCampo);

            return GetFieldBindingSecurity(seguro);
        }
        /// <summary>
        /// The first true flag decides the level, checked in the order CanUpdate, CanAdd, CanRead;
        /// for example, rights with CanUpdate false, CanAdd true and CanRead true give ReadOnly. No
        /// rights at all give Hidden.
        /// </summary>
        private static FieldBindingSecurity GetFieldBindingSecurity(Obvobex.Altrix.Model.Seguridad seguro)
        {
            if (seguro == null)
            {
                return FieldBindingSecurity.Hidden;
            }
            if (seguro.CanUpdate)
            {
                return FieldBindingSecurity.FullEditor;
            }
            else if (seguro.CanAdd)
            {
                return FieldBindingSecurity.ReadOnly;
            }
            else if (seguro.CanRead)
            {
                return FieldBindingSecurity.NonReadable;
            }
            else
            {
                return FieldBindingSecurity.Hidden;
            }
         }

        /// <summary>
        /// Table-aware lookup by field name; delegates to the Campo overload below.
        /// </summary>
        public static FieldBindingSecurity GetFieldBindingSecurity(Obvobex.Altrix.Model.Tabla tabla, string fieldName)
        {
            Obvobex.Altrix.Model.Campo campo = AltrixApp.Repository.Fields[fieldName];

            return GetFieldBindingSecurity(tabla, campo);
        }

        /// <summary>
        /// Rights on the table's line for the field take precedence; field-level rights are used
        /// only when the table has no line for the field or no rights are recorded for that line.
        /// </summary>
        public static FieldBindingSecurity GetFieldBindingSecurity(Obvobex.Altrix.Model.Tabla tabla, Obvobex.Altrix.Model.Campo field)
        {
            // A null field gets no restriction at all.
            if (field == null)
                return FieldBindingSecurity.FullEditor;

            Obvobex.Altrix.Model.LineaTabla lineaTabla = tabla.GetFieldLine(field.Campo);

            Obvobex.Altrix.Model.Seguridad seguro = null;
            if (lineaTabla != null)
            {
                seguro = AuthorizationService.UserRights((int)TipoObjetoSecurizable.CampoTabla, lineaTabla.IdLineaTabla);
            }            

            if (seguro == null)
            {
                return GetFieldBindingSecurity(field);
            }
            else
            {
                return GetFieldBindingSecurity(seguro);
            }
        }

        /// <summary>
        /// Works only when the binding's source is a CustomBindingSource with a Table; any other
        /// source returns FullEditor and leaves the control unchanged.
        /// </summary>
        public static FieldBindingSecurity ApplySecurity(IFieldBinding fieldBinding, Obvobex.Altrix.Model.Campo field)
        {
            CustomBindingSource customBindingSource = fieldBinding.BindingSource as CustomBindingSource;
            if (customBindingSource == null || customBindingSource.Table == null)
                return FieldBindingSecurity.FullEditor;

            FieldBindingSecurity fieldSecurity = GetFieldBindingSecurity(customBindingSource.Table, field);
            // FullEditor and any other level not listed take the default branch and make the
            // control visible.
            switch (fieldSecurity)
            {
                case FieldBindingSecurity.ReadOnly:
                    fieldBinding.ReadOnly = true;
                    fieldBinding.State = FieldState.Disabled;
                    break;
                // Besides disabling the control, the first data binding is formatted to show
                // "***", and updates back to the source are turned off so the masked text is never
                // written into the data.
                case FieldBindingSecurity.NonReadable:
                    fieldBinding.ReadOnly = true;
                    fieldBinding.State = FieldState.Disabled;
                    ((fieldBinding as System.Windows.Forms.Control).DataBindings[0]).Format += new ConvertEventHandler(ControlsManager_FormatMaskValue);
                    ((fieldBinding as System.Windows.Forms.Control).DataBindings[0]).DataSourceUpdateMode = DataSourceUpdateMode.Never;
                    break;
                // Only controls that implement IFieldBindingSecurity can be hidden here; others
                // keep their visibility.
                case FieldBindingSecurity.Hidden:
                    if (fieldBinding is IFieldBindingSecurity)
                    {
                        (fieldBinding as IFieldBindingSecurity).VisibleAuthorization = false;
                    }
                    break;
                default:
                    if (fieldBinding is IFieldBindingSecurity)
                    {
                        (fieldBinding as IFieldBindingSecurity).VisibleAuthorization = true;
                    }
                    break;
            }
            // Sibling labels bound to the same field get the same level, so a hidden field also
            // hides its label.
            ApplySecurityLabel(fieldBinding as System.Windows.Forms.Control, fieldSecurity, field);

            return fieldSecurity;
        }

        /// <summary>
        /// Looks the field up by the binding's FieldName before applying security.
        /// </summary>
        public static FieldBindingSecurity ApplySecurity(IFieldBinding fieldBinding)
        {
            Obvobex.Altrix.Model.Campo campo = AltrixApp.Repository.Fields[fieldBinding.FieldName];

            return ApplySecurity(fieldBinding, campo);
        }

        /// <summary>
        /// Scans only the control's direct siblings under the same parent, and touches only those
        /// that are Labels implementing IFieldBindingSecurity with a FieldName equal to
        /// field.Campo.
        /// </summary>
        private static void ApplySecurityLabel(Control control, FieldBindingSecurity fieldSecurity, Obvobex.Altrix.Model.Campo field)
        {
            // Without a parent there are no siblings to scan; without a field there is no name to
            // match.
            if (control == null || control.Parent == null || field == null)
                return;

            foreach (Control c in control.Parent.Controls)
            {
                if (c is IFieldBindingSecurity && (c is Label) && ((c as IFieldBindingSecurity).FieldName == field.Campo))
                {
                    (c as IFieldBindingSecurity).Security = ApplySecurity(c, fieldSecurity);
                }
            }
        }

        /// <summary>
        /// For secure controls that are not field bindings, such as labels: resolves the level from
        /// the table and field name and only toggles visibility; without a table or a Control it
        /// returns FullEditor.
        /// </summary>
        public static FieldBindingSecurity ApplySecurity(IFieldBindingSecurity secureControl, CustomBindingSource customBindingSource, string fieldName)
        {
            if (customBindingSource == null || customBindingSource.Table == null || !(secureControl is Control))
                return FieldBindingSecurity.FullEditor;

            FieldBindingSecurity fieldSecurity = GetFieldBindingSecurity(customBindingSource.Table, fieldName);

            return ApplySecurity(secureControl as Control, fieldSecurity);
        }    
        
        /// <summary>
        /// Only Hidden hides the control; every other level makes it visible. The level is returned
        /// unchanged so callers can store it.
        /// </summary>
        private static FieldBindingSecurity ApplySecurity(Control secureControl, FieldBindingSecurity fieldSecurity)
        {
            if (fieldSecurity == FieldBindingSecurity.Hidden)
            {
                secureControl.Visible = false;
            }
            else
            {
                secureControl.Visible = true;
            }
            return fieldSecurity;
        }

        /// <summary>
        /// Format handler added for NonReadable fields; replaces every displayed value with "***"
        /// whatever the data holds.
        /// </summary>
        private static void ControlsManager_FormatMaskValue(object sender, ConvertEventArgs e)
        {
            e.Value = "***";
        }
        #endregion Security

        /// <summary>
        /// Walks up the Parent chain recursively and returns the nearest EntityView ancestor, or
        /// null on reaching a control with no parent.
        /// </summary>
        private static EntityView LookForView(Control control)
        {
            if (control.Parent == null)
                return null;

            if (control.Parent is EntityView)
                return control.Parent as EntityView;

            return LookForView(control.Parent);
        }

        /// <summary>
        /// Builds a keyed editor button with centered image and text, wires its Click handler and
        /// appends it to the given collection.
        /// </summary>
        private static EditorButton AddButton(EditorButtonsCollection buttonsCollection, string key, System.Drawing.Image image, string text, EditorButtonEventHandler handler)
        {
            EditorButton button = new EditorButton(key);

            button.Text = text;
            button.Appearance.Image = image;
            button.Appearance.ImageHAlign = HAlign.Center;
            button.Appearance.TextHAlign = HAlign.Center;            

            button.Click += handler;
            // Add it to buttons collection.
            buttonsCollection.Add(button);

            return button;
        }

        /// <summary>
        /// A null container gives null and creates no button.
        /// </summary>
        public static EditorButton AddLeftButton(IButtonsContainer buttonsContainer, string key, System.Drawing.Image image, string text, EditorButtonEventHandler handler)
        {
            if (buttonsContainer != null)
            {
                return AddButton(buttonsContainer.ButtonsLeft,key, image, text, handler);
            }
            return null;
            
        }
        /// <summary>
        /// Same as AddLeftButton, but adds to the right-hand buttons collection.
        /// </summary>
        public static EditorButton AddRightButton(IButtonsContainer buttonsContainer, string key, System.Drawing.Image image, string text, EditorButtonEventHandler handler)
        {
            if (buttonsContainer != null)
            {
                return AddButton(buttonsContainer.ButtonsRight, key, image, text, handler);
            }
            return null;
        }

        /// <summary>
        /// Direct pass-through to the application's service registry, with no caching.
        /// </summary>
        public static T GetService<T>()
        {
            return AltrixApp.Services.Get<T>();
        }

    }
}
