/*
 * Turns user preferences and a chosen visual theme into shared presets and static theme settings
 * for the field, grid, tab, navigator and group-box controls, and maps per-user rights to how a
 * bound field is shown. ApplyPreferences first assigns TemaVisual, whose setter runs ApplyTheme,
 * and then fills the Presets objects that the controls read. ResolveAppearance later uses those
 * presets to switch a text field between stored "Original" and "Focused" appearances as it enters
 * and leaves edit mode. The security methods fetch rights through a lazily obtained authorization
 * service and reduce them to a FieldBindingSecurity level. They then disable, mask or hide the
 * field and any matching sibling label.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Obvobex.Altrix.Core.Services;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Common.Core.Services;
using Obvobex.Altrix.Common.Lite.Services;
using Obvobex.Altrix.Services.Documents.Export;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using Infragistics.Documents.Excel;
using Obvobex.Altrix.Common.Lite.Properties;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinTree;
using Appearance = Infragistics.Win.Appearance;
using Resources = Obvobex.Altrix.Common.Lite.Properties.Resources;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public static class ControlsManager
    {
        /// <summary>
        /// Assigned only by the TemaVisual setter, so every change to it also reruns ApplyTheme.
        /// </summary>
        private static TemaVisual temaVisual;
        private static IAuthorizationService authorizationService;
        /// <summary>
        /// A null result from the service lookup is not remembered, so the lookup is repeated on
        /// each access until a service is registered.
        /// </summary>
        private static IImageService imageService = null;
        private static IResourcesService resourceService;
        /// <summary>
        /// Used when ApplyPreferences receives null preferences, and changeable through
        /// DefaultTemaVisual.
        /// </summary>
        private static TemaVisual defaultTemaVisual = TemaVisual.VisualStudio2003;
        /// <summary>
        /// Starts as the Office 2003 table; ApplyTheme replaces it whenever the theme is applied.
        /// </summary>
        private static MicrosoftColorTable colorTable = Office2003ColorTable.Colors;

        /// <summary>
        /// With null preferences only the theme is reset to the default; every preset keeps
        /// whatever an earlier call left in it. The theme is set before the presets, so
        /// ApplyTheme's static settings are already in place when the presets are filled.
        /// </summary>
        public static void ApplyPreferences(Preferencias preferencias)
        {
            TemaVisual = (preferencias != null ? (TemaVisual)preferencias.TemaVisual : ControlsManager.defaultTemaVisual);
            if (preferencias != null)
            {
                // New objects are made on each call. TextField, RelationField and ListField are
                // later given this same instance, so a change made through one of those presets
                // shows on the others.
                Appearance normalAppearance = new Appearance();
                Appearance focusedAppearance = new Appearance();

                // Only Minimalist gets the custom fonts, white-on-black colours and image-based
                // check boxes; every other theme takes the else branch.
                if (temaVisual == TemaVisual.Minimalist)
                {
                    Label.Presets.Font = new Font("Co Headline", 12);
                    Label.Presets.ForeColor = Color.FromArgb(0, 0, 0);
                    DataGrid.Presets.Font = new Font("Open Sans", 10);

                    normalAppearance.BackColor = Color.White;
                    normalAppearance.ForeColor = Color.Black;
                    // The field font follows the label preset just set above, so both use the same
                    // face and size.
                    normalAppearance.FontData.Name = Label.Presets.Font.Name;
                    normalAppearance.FontData.SizeInPoints = Label.Presets.Font.SizeInPoints;
                    normalAppearance.BorderColor = Color.Black;
                    // Keeping the disabled fore colour equal to the normal one keeps read-only
                    // fields in black text instead of the greyed default.
                    normalAppearance.ForeColorDisabled = normalAppearance.ForeColor;

                    focusedAppearance.BackColor = Color.White;
                    focusedAppearance.ForeColor = Color.Black;
                    focusedAppearance.FontData.Name = Label.Presets.Font.Name;
                    focusedAppearance.FontData.SizeInPoints = Label.Presets.Font.SizeInPoints;
                    focusedAppearance.BorderColor = Color.Black;

                    CheckBoxField.Presets.Style = EditCheckStyle.CheckBox;
                    // Fresh appearance objects are assigned on each call, so nothing from an
                    // earlier theme carries over into the three check-box states.
                    CheckBoxField.Presets.CheckedAppearance = new Appearance();
                    CheckBoxField.Presets.UnCheckedAppearance = new Appearance();
                    CheckBoxField.Presets.IndeterminatedAppearance = new Appearance();

                    CheckBoxField.Presets.CheckedAppearance.BackColor = Color.White;
                    CheckBoxField.Presets.CheckedAppearance.ForeColor = Color.Black;
                    CheckBoxField.Presets.CheckedAppearance.Image = Resources.CheckMark;
                    CheckBoxField.Presets.CheckedAppearance.ImageHAlign = HAlign.Center;
                    CheckBoxField.Presets.CheckedAppearance.ImageVAlign = VAlign.Middle;
                    CheckBoxField.Presets.CheckedAppearance.BorderColor = Color.Black;

                    CheckBoxField.Presets.UnCheckedAppearance.BorderColor = Color.Black;
                    CheckBoxField.Presets.UnCheckedAppearance.BackColor = Color.White;
                    CheckBoxField.Presets.UnCheckedAppearance.ForeColor = Color.Black;
                    CheckBoxField.Presets.UnCheckedAppearance.ImageHAlign = HAlign.Center;
                    CheckBoxField.Presets.UnCheckedAppearance.ImageVAlign = VAlign.Middle;

                    // The indeterminate state uses its own image and aligns it left, while the
                    // checked state centres its image.
                    CheckBoxField.Presets.IndeterminatedAppearance.Image = Resources.Check_Disabled;
                    CheckBoxField.Presets.IndeterminatedAppearance.ImageHAlign = HAlign.Left;
                    CheckBoxField.Presets.IndeterminatedAppearance.ImageVAlign = VAlign.Middle;
                    CheckBoxField.Presets.IndeterminatedAppearance.BorderColor = Color.Black;
                    CheckBoxField.Presets.IndeterminatedAppearance.BackColor = Color.White;
                    CheckBoxField.Presets.IndeterminatedAppearance.ForeColor = Color.Black;

                }
                else
                {
                    // Label font and colour go back to the Windows Forms defaults; the field
                    // appearances get only a black border and leave every other property unset.
                    Label.Presets.Font = System.Windows.Forms.Control.DefaultFont;
                    Label.Presets.ForeColor = System.Windows.Forms.Control.DefaultForeColor;

                    normalAppearance.BorderColor = Color.Black;
                    focusedAppearance.BorderColor = Color.Black;

                    CheckBoxField.Presets.Style = EditCheckStyle.Default;
                    // Nulling the three appearances drops the Minimalist check images and colours
                    // set in the other branch.
                    CheckBoxField.Presets.CheckedAppearance = null;
                    CheckBoxField.Presets.UnCheckedAppearance = null;
                    CheckBoxField.Presets.IndeterminatedAppearance = null;
                }

                TextField.Presets.Appearance = normalAppearance;
                RelationField.Presets.Appearance = normalAppearance;
                ListField.Presets.Appearance = normalAppearance;
                // DateTimeField gets a clone so that centring its text does not also centre text
                // in the three fields that share the original object.
                DateTimeField.Presets.Appearance = (Appearance)normalAppearance.Clone();
                DateTimeField.Presets.Appearance.TextHAlign = HAlign.Center;

                TextField.Presets.FocusedAppearance = focusedAppearance;
                RelationField.Presets.FocusedAppearance = focusedAppearance;
                ListField.Presets.FocusedAppearance = focusedAppearance;
                DateTimeField.Presets.FocusedAppearance = (Appearance)focusedAppearance.Clone();
                DateTimeField.Presets.FocusedAppearance.TextHAlign = HAlign.Center;

                // The settings from here on are copied straight from the preferences, whatever the
                // theme.
                TextField.Presets.ShowDecorationButtons = preferencias.ShowTextFieldDecorations;

                DataGrid.Presets.UseFixedHeaders = preferencias.ShowGridFixedColumns;
                DataGrid.Presets.GroupBox = preferencias.ShowGridGroupBox;
                // When the column chooser is enabled the row-selector header becomes the chooser
                // button; otherwise it is drawn as a separate element.
                DataGrid.Presets.RowSelectorHeaderStyle = preferencias.ShowGridColumnChooser ? Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton : Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.SeparateElement;

                DataGrid.Presets.AllowCustomStyles = preferencias.AllowGridCustomStyles;
                DataGrid.Presets.AllowRowFiltering = preferencias.ShowGridFilterRow;

                TabControlEx.Presets.AllowCustomStyles = preferencias.AllowTabCustomStyles;
                // Tab moving follows the same AllowTabCustomStyles flag as custom tab styles, so
                // the two are always on or off together.
                TabControlEx.Presets.AllowTabMoving = preferencias.AllowTabCustomStyles;

                BindingNavigator.Presets.ViewIncidentToolbar = preferencias.ShowIncidentToolBar;
                BindingNavigator.Presets.ViewPropertiesButton = preferencias.ShowPropertiesToolbar;


            }
        }

        /// <summary>
        /// Meant to run when the field enters or leaves edit mode. On the first entry into edit
        /// mode it stores a copy of the current appearance as "Original" and a copy with the preset
        /// focus colours as "Focused", then shows "Focused". Later calls reuse both, so preset
        /// changes made after a field's first focus do not reach that field.
        /// </summary>
        public static void ResolveAppearance(TextField textField)
        {
            AppearanceBase appearance = textField.Appearance;

            if (!textField.IsInEditMode)
            {   //Devolvemos el aspecto original
                // "Original" exists only once the field has been in edit mode at least once;
                // before that, the else branch fills in defaults from the preset.
                if (textField.Appearances.Exists("Original"))
                    textField.Appearance = textField.Appearances["Original"];
                else
                {
                    Appearance normalAppearance = TextField.Presets.Appearance;
                    // When ApplyPreferences has never run with preferences, no preset exists and
                    // the field is left as it is.
                    if (normalAppearance == null)
                        return;

                    // The HasPropertyBeenSet checks keep values set explicitly on the field, so
                    // only properties still unset are taken from the preset. The size is copied
                    // only when the FontData flag is unset.
                    if (!appearance.Data.HasPropertyBeenSet(AppearancePropFlags.FontName)) appearance.FontData.Name = normalAppearance.FontData.Name;
                    if (!appearance.Data.HasPropertyBeenSet(AppearancePropFlags.FontData)) appearance.FontData.SizeInPoints = normalAppearance.FontData.SizeInPoints;
                    if (!appearance.Data.HasPropertyBeenSet(AppearancePropFlags.ForeColor)) appearance.ForeColor = normalAppearance.ForeColor;
                    if (!appearance.Data.HasPropertyBeenSet(AppearancePropFlags.BackColor)) appearance.BackColor = normalAppearance.BackColor;
                }
            }
            else
            {
                // "Focused" and "Original" are always created together, so checking for one key is
                // enough.
                if (!textField.Appearances.Exists("Focused"))
                {

                    // The clone is taken before any focus colours are applied, so "Original" keeps
                    // the field's own look for restoring later.
                    Appearance originalAppearance = (Appearance)textField.Appearance.Clone();
                    originalAppearance.Key = "Original";
                    textField.Appearances.Insert(0, originalAppearance);

                    Appearance focusedAppearance = (Appearance)originalAppearance.Clone();
                    Appearance coloresFoco = TextField.Presets.FocusedAppearance;
                    // Without a focus preset, "Focused" is an unchanged copy of "Original" and
                    // entering edit mode shows no visible change.
                    if (coloresFoco != null)
                    {
                        focusedAppearance.ForeColor = coloresFoco.ForeColor;
                        focusedAppearance.BackColor = coloresFoco.BackColor;
                        focusedAppearance.BorderColor = coloresFoco.BorderColor;
                    }
                    focusedAppearance.Key = "Focused";
                    // Both entries are inserted at index 0, which places "Focused" before
                    // "Original"; they are looked up by key, so their order does not matter.
                    textField.Appearances.Insert(0, focusedAppearance);
                }
                textField.Appearance = textField.Appearances["Focused"];
            }
        }

        public static void MergeAppeareance(Appearance from, Appearance to)
        {
        }
        public static TemaVisual DefaultTemaVisual
        {
            get { return ControlsManager.defaultTemaVisual; }
            set { ControlsManager.defaultTemaVisual = value; }
        }

        /// <summary>
        /// The setter reruns ApplyTheme even when the new value equals the current one.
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
            set
            {
                colorTable = value;
            }
        }

        public static IImageService ImageService
        {
            get
            {
                if (imageService == null)
                    imageService = AltrixApp.Services.Get<IImageService>();
                return imageService;
            }
        }

        /// <summary>
        /// Falls back to a local ResourcesService when none is registered. Whichever instance is
        /// found first is cached for the rest of the process.
        /// </summary>
        public static IResourcesService ResourcesService
        {
            get
            {
                if (resourceService == null)
                {
                    IResourcesService service = AltrixApp.Services.Get<IResourcesService>();
                    if (service == null)
                    {
                        service = new ResourcesService();
                    }
                    resourceService = service;
                }
                return resourceService;
            }
        }

        /// <summary>
        /// Returns null when no image service is registered.
        /// </summary>
        public static ImageList ImageList
        {
            get
            {
                if (ImageService != null)
                    return ImageService.ImageList;
                else
                    return null;
            }
        }

        /// <summary>
        /// Only VisualStudio2003 maps to the Office 2003 look; every other value takes the Office
        /// 2007 path. On that path Office2007 picks the Blue scheme, Office2010 picks Silver, and
        /// any other value picks Black. For example, Minimalist gives VisualTheme.Office2007, the
        /// Black scheme, and Office 2007 editor and group-box styles.
        /// </summary>
        public static void ApplyTheme()
        {
            VisualTheme visualTheme = temaVisual == TemaVisual.VisualStudio2003 ? VisualTheme.Office2003 : VisualTheme.Office2007;
            // These start at Office 2003 values, and only the Office 2007 branch overrides them.
            EmbeddableElementDisplayStyle displayStyle = EmbeddableElementDisplayStyle.Office2003;
            GroupBoxViewStyle groupStyle = GroupBoxViewStyle.Office2003;

            switch (visualTheme)
            {
                case VisualTheme.Office2003:
                    ColorTable = Infragistics.Win.Office2003ColorTable.Colors;
                    ScheduleControl.VisualTheme = Infragistics.Win.UltraWinSchedule.ViewStyle.Standard;

                    // The shared Office 2007 colour scheme is reset to Default here, so a colour
                    // chosen by an earlier Office 2007 theme does not remain.
                    Infragistics.Win.Office2007ColorTable.ColorScheme = Office2007ColorScheme.Default;
                    break;
                case VisualTheme.Office2007:
                    ColorTable = Infragistics.Win.Office2007ColorTable.Colors;
                    displayStyle = EmbeddableElementDisplayStyle.Office2007;
                    groupStyle = GroupBoxViewStyle.Office2007;

                    if (temaVisual == TemaVisual.Office2007)
                        Infragistics.Win.Office2007ColorTable.ColorScheme = Office2007ColorScheme.Blue;
                    else if (temaVisual == TemaVisual.Office2010)
                        Infragistics.Win.Office2007ColorTable.ColorScheme = Office2007ColorScheme.Silver;
                    else
                        Infragistics.Win.Office2007ColorTable.ColorScheme = Office2007ColorScheme.Black;

                    ScheduleControl.VisualTheme = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;


                    break;
            }

            // These are static, type-wide settings, so they apply to every control of these types
            // and are set after the switch has chosen the styles.
            ListField.VisualTheme = displayStyle;
            TextField.VisualTheme = displayStyle;
            RelationField.VisualTheme = displayStyle;
            DateTimeField.VisualTheme = displayStyle;
            AxGroupBox.VisualTheme = groupStyle;
            AxExpandableGroupBox.VisualTheme = groupStyle;

            // The shell receives the theme family last, after all the control types have been
            // updated.
            AltrixUI.Shell.VisualTheme = visualTheme;
        }

        #region Conexiones de serguridad

        /// <summary>
        /// Resolves the field by name from the repository and then applies the field-level rules.
        /// </summary>
        public static FieldBindingSecurity GetFieldBindingSecurity(string fieldName)
        {
            return GetFieldBindingSecurity(AltrixApp.Repository.Fields[fieldName]);
        }

        /// <summary>
        /// Fetched on first use and cached; a null result is looked up again on the next access.
        /// </summary>
        private static IAuthorizationService AuthorizationService
        {
            get
            {
                if (authorizationService == null)
                    authorizationService = AltrixApp.Services.Get<IAuthorizationService>();
                return authorizationService;
            }
        }

        public static FieldBindingSecurity GetFieldBindingSecurity(Campo field)
        {
            // Asks for field-level rights keyed by the field's id. The table overload instead asks
            // with a different code, keyed by the table line's id.
            Seguridad seguro = AuthorizationService.UserRights(4, field.IdCampo);
            return GetFieldBindingSecurity(seguro);
        }

        /// <summary>
        /// Rights are checked in order of precedence: CanUpdate gives FullEditor, then CanAdd gives
        /// ReadOnly, then CanRead gives NonReadable, and otherwise the result is Hidden; no rights
        /// at all also gives Hidden. For example, CanUpdate false, CanAdd false and CanRead true
        /// yields NonReadable, so the value is shown masked.
        /// </summary>
        private static FieldBindingSecurity GetFieldBindingSecurity(Seguridad seguro)
        {
            if (seguro == null)
                return FieldBindingSecurity.Hidden;
            else
                if (seguro.CanUpdate)
                    return FieldBindingSecurity.FullEditor;
                else
                    if (seguro.CanAdd)
                        return FieldBindingSecurity.ReadOnly;
                    else
                        if (seguro.CanRead)
                            return FieldBindingSecurity.NonReadable;
                        else
                            return FieldBindingSecurity.Hidden;
        }

        public static FieldBindingSecurity GetFieldBindingSecurity(Tabla tabla, string fieldName)
        {
            return GetFieldBindingSecurity(tabla, AltrixApp.Repository.Fields[fieldName]);
        }

        /// <summary>
        /// A null field gives FullEditor. Rights for the table line take precedence, and the
        /// field's own rights are used when the table has no line for the field or no rights come
        /// back for that line.
        /// </summary>
        public static FieldBindingSecurity GetFieldBindingSecurity(Tabla tabla, Campo field)
        {
            if (field == null)
                return FieldBindingSecurity.FullEditor;

            LineaTabla linea = tabla.GetFieldLine(field.Campo);
            Seguridad seguro = null;

            if (linea != null)
                seguro = AuthorizationService.UserRights(5, linea.IdLineaTabla);

            if (seguro == null)
            {
                FieldBindingSecurity fieldBindingSecurity = GetFieldBindingSecurity(field);
                return fieldBindingSecurity;
            }
            else
                return GetFieldBindingSecurity(seguro);
        }

        /// <summary>
        /// Runs only for bindings whose source is a CustomBindingSource with a Table; otherwise it
        /// returns FullEditor and leaves the control untouched. ReadOnly and NonReadable both
        /// disable the field, and NonReadable also masks the displayed text. The level is then
        /// applied to matching sibling labels.
        /// </summary>
        public static FieldBindingSecurity ApplySecurity(IFieldBinding fieldBinding, Campo field)
        {
            CustomBindingSource cbs = fieldBinding.BindingSource as CustomBindingSource;
            if (cbs == null || cbs.Table == null)
                return FieldBindingSecurity.FullEditor;

            FieldBindingSecurity fieldSecurity = GetFieldBindingSecurity(cbs.Table, field);

            switch (fieldSecurity)
            {
                case FieldBindingSecurity.ReadOnly:
                    fieldBinding.ReadOnly = true;
                    fieldBinding.State = FieldState.Disabled;
                    break;
                case FieldBindingSecurity.NonReadable:
                    fieldBinding.ReadOnly = true;
                    fieldBinding.State = FieldState.Disabled;
                    (fieldBinding as System.Windows.Forms.Control).DataBindings[0].Format += new ConvertEventHandler(ControlsManager_FormatMaskValue);
                    break;
                case FieldBindingSecurity.Hidden:
                    if (fieldBinding is IFieldBindingSecurity)
                        (fieldBinding as IFieldBindingSecurity).VisibleAuthorization = false;
                    break;
                default:
                    // FullEditor and any other level not listed above make the control visible
                    // again, so reapplying after rights change undoes an earlier Hidden.
                    if (fieldBinding is IFieldBindingSecurity)
                        (fieldBinding as IFieldBindingSecurity).VisibleAuthorization = true;
                    break;
            }

            ApplySecurityLabel(fieldBinding as System.Windows.Forms.Control, fieldSecurity, field);

            return fieldSecurity;
        }

        public static FieldBindingSecurity ApplySecurity(IFieldBinding fieldBinding)
        {
            // Looks the field up by the binding's FieldName before applying the rules.
            return ApplySecurity(fieldBinding, AltrixApp.Repository.Fields[fieldBinding.FieldName]);
        }

        private static void ApplySecurityLabel(System.Windows.Forms.Control control, FieldBindingSecurity fieldSecurity, Campo field)
        {
            // Labels can be found only when the control has a parent and the field is known.
            if (!(control != null && control.Parent != null) || field == null)
                return;

            // Only sibling Labels in the same parent that implement IFieldBindingSecurity and
            // carry the same field name are updated. Each is hidden for Hidden and shown
            // otherwise, and its Security is set to the level.
            foreach (System.Windows.Forms.Control c in control.Parent.Controls)
                if (c is IFieldBindingSecurity && c is Label
                    && (c as IFieldBindingSecurity).FieldName == field.Campo)
                    (c as IFieldBindingSecurity).Security = ApplySecurity(c, fieldSecurity);
        }

        //Los campos no publicables tan solo pueden verse como si tuvieran una mascara
        //de 3 asteriscos
        private static void ControlsManager_FormatMaskValue(object sender, ConvertEventArgs e)
        {
            // Only the formatted display value is replaced; the bound data itself is not changed.
            e.Value = "***";
        }

        /// <summary>
        /// For secured controls that are not field bindings, only visibility is applied, with no
        /// read-only handling. A missing source, a missing table, or a control that is not a
        /// Windows Forms control gives FullEditor.
        /// </summary>
        public static FieldBindingSecurity ApplySecurity(IFieldBindingSecurity secureControl, CustomBindingSource customBindingSource, string fieldName)
        {
            if (!(customBindingSource != null && customBindingSource.Table != null) || !(secureControl is System.Windows.Forms.Control))
                return FieldBindingSecurity.FullEditor;
            FieldBindingSecurity field = GetFieldBindingSecurity(customBindingSource.Table, fieldName);
            return ApplySecurity(secureControl as System.Windows.Forms.Control, field);
        }

        /// <summary>
        /// Hidden is the only level that hides the control; every other level makes it visible.
        /// </summary>
        private static FieldBindingSecurity ApplySecurity(System.Windows.Forms.Control secureControl, FieldBindingSecurity fieldSecurity)
        {
            switch (fieldSecurity)
            {
                case FieldBindingSecurity.Hidden:
                    secureControl.Visible = false;
                    break;
                default:
                    secureControl.Visible = true;
                    break;
            }
            return fieldSecurity;
        }

        /// <summary>
        /// Walks up the parent chain recursively and returns the nearest EntityView ancestor, or
        /// null on reaching a control that has no parent.
        /// </summary>
        private static EntityView LookForView(System.Windows.Forms.Control control)
        {
            if (control.Parent == null)
                return null;
            else if (control.Parent is EntityView)
                return control.Parent as EntityView;
            else
                return LookForView(control.Parent);

        }

        #endregion
        #region Buttons Helper Methods
        /// <summary>
        /// Returns null when there is no container; the right-side variant below behaves the same
        /// way.
        /// </summary>
        public static EditorButton AddLeftButton(IButtonsContainer buttonsContainer, string key, Image image, string text, EditorButtonEventHandler handler)
        {
            if (buttonsContainer != null)
                return AddButton(buttonsContainer.ButtonsLeft, key, image, text, handler);
            else
                return null;
        }
        public static EditorButton AddRightButton(IButtonsContainer buttonsContainer, string key, Image image, string text, EditorButtonEventHandler handler)
        {
            if (buttonsContainer != null)
                return AddButton(buttonsContainer.ButtonsRight, key, image, text, handler);
            else
                return null;
        }
        /// <summary>
        /// The key goes to the EditorButton constructor, and both image and text are centred. The
        /// click handler is attached before the button is added to the collection.
        /// </summary>
        private static EditorButton AddButton(EditorButtonsCollection buttonsCollection, string key, Image image, string text, EditorButtonEventHandler handler)
        {
            EditorButton button = new EditorButton(key);
            button.Text = text;
            button.Appearance.Image = image;
            button.Appearance.ImageHAlign = HAlign.Center;
            button.Appearance.TextHAlign = HAlign.Center;
            button.Click += handler;
            buttonsCollection.Add(button);
            return button;
        }
        #endregion

        #region Services

        /// <summary>
        /// Passes straight through to the service registry with no caching, unlike the service
        /// properties above.
        /// </summary>
        public static T GetService<T>()
        {
            return AltrixApp.Services.Get<T>();
        }
        #endregion
    }
}
