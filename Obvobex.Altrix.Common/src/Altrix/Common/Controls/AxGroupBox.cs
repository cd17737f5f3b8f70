/*
 * Group box whose caption is read from resources by key and whose look comes from a shared static
 * theme. It can opt into a plainer style, which is applied when the control is created at run time
 * but not in the designer.
 */
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using Obvobex.Altrix.Common.Controls;
using Infragistics.Win.Misc;
using Obvobex.Altrix.Common;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Controls
{
    public class AxGroupBox : UltraGroupBox
    {
        private string key;

        /// <summary>
        /// Applied in the constructor only, so later changes affect only boxes created after them.
        /// </summary>
        public static Infragistics.Win.Misc.GroupBoxViewStyle VisualTheme = GroupBoxViewStyle.Visio2003;

        private bool isSimpleGroupBox;

        public AxGroupBox() : base()
        {
            base.ViewStyle = VisualTheme;
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // The simple style is skipped in the designer, so the designer keeps showing the
            // VisualTheme look.
            if (!this.DesignMode)
            {
                // IsSimpleGroupBox is read here, when the control is created; setting it after
                // that does not restyle the box through this method.
                if (isSimpleGroupBox)
                {
                    this.ViewStyle = GroupBoxViewStyle.Office2007;
                    base.HeaderAppearance.ForeColor = Color.DarkBlue;
                }
            }
        }

        /// <summary>
        /// Hidden and not serialized, so designer-generated code does not override the theme.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(GroupBoxViewStyle.Default)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override GroupBoxViewStyle ViewStyle
        {
            get
            {
                return base.ViewStyle;
            }
            set
            {
                base.ViewStyle = value;
            }
        }

        [DefaultValue(false)]
        public bool IsSimpleGroupBox
        {
            get
            {
                return isSimpleGroupBox;
            }
            set
            {
                isSimpleGroupBox = value;
            }
        }

        [DefaultValue(null)]
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                // Setting Key replaces Text with the resource string found for that key.
                key = value;
                base.Text = ControlsManager.ResourcesService.GetString(key);
            }
        }
    }
}
