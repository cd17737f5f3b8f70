/*
 * Releases an EntityView's contents: it disposes every control in the container, then the child
 * forms through ChildViews.Dispose, then clears the field bindings.
 */
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    class EntityViewDisposer
    {
        EntityView parent;

        public EntityViewDisposer(EntityView parent)
        {
            this.parent = parent;
        }

        public void Dispose(bool disposing)
        {
            if (this.parent.container != null)
            {
                // The controls are copied to an array first, because disposing a control removes
                // it from the parent's collection that would otherwise be enumerated.
                Control[] controls = new Control[this.parent.container.Controls.Count];
                this.parent.container.Controls.CopyTo(controls, 0);
                foreach (Control c in controls)
                {
                    c.Dispose();
                }
                this.parent.container.Controls.Clear();
            }

            this.parent.ChildViews.Dispose(disposing);

            this.parent.FieldBindings.Clear();
        }
    }
}
