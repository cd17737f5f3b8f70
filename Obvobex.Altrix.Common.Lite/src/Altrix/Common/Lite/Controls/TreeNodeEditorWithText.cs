/*
 * A text editor whose validity check only applies while editing; outside edit mode IsValid always
 * reports true, whatever the stored text.
 */
using Infragistics.Win;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class TreeNodeEditorWithText : EditorWithText
    {
        public TreeNodeEditorWithText()
        {
        }

        public TreeNodeEditorWithText(EmbeddableEditorOwnerBase defaultOwner)
            : base(defaultOwner)
        {
        }

        public override bool IsValid
        {
            get
            {
                if (IsInEditMode)
                    return base.IsValid;
                else
                    return true;
            }
        }
    }
}
