/*
 * Group box that expands and collapses, takes its style from a shared static theme and its caption
 * from a resource key, and exposes a content panel created in the constructor when the base
 * control has none.
 */
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using System.ComponentModel;

namespace Obvobex.Altrix.Common.Controls
{
    public class AxExpandableGroupBox : UltraExpandableGroupBox
    {
        /// <summary>
        /// Read only in the constructor, so a change affects boxes created afterwards and not
        /// existing ones.
        /// </summary>
        public static Infragistics.Win.Misc.GroupBoxViewStyle VisualTheme = GroupBoxViewStyle.Visio2003;

        private UltraExpandableGroupBoxPanel panel;
        private string key;

        public AxExpandableGroupBox() : base()
        {
            base.ViewStyle = VisualTheme;

            if (base.Panel == null)
            {
                panel = new UltraExpandableGroupBoxPanel();
                panel.Dock = DockStyle.Fill;
                this.Controls.Add(panel);
            }
            else
                panel = base.Panel;
        }

        /// <summary>
        /// Hidden from the designer and not serialized, so designer code does not overwrite the
        /// style set from VisualTheme.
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

        /// <summary>
        /// Hides the base Panel; Content serialization lets the designer write the panel's child
        /// controls.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UltraExpandableGroupBoxPanel Panel { get { return panel; } }

        [DefaultValue(null)]
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                // Setting Key also replaces the caption with the resource text looked up for that
                // key.
                key = value;
                base.Text = ControlsManager.ResourcesService.GetString(key);
            }
        }
    }
}
