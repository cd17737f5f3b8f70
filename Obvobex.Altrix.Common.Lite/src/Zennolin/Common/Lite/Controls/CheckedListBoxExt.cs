/*
 * A checked list box that changes an item's check state only when the mouse went down in the
 * narrow check strip, or when the change comes through SetItemCheck. SetItemCheck raises the guard
 * flag for the duration of one change. The static helpers accept any CheckedListBox and route
 * through SetItemCheck when the list is this type, so their changes get past the guard.
 * UpdateCheckedList clears all checks, then checks and optionally reorders the FieldChooseItem
 * entries named in a field list.
 */
using System;
using System.Drawing.Text;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obvobex.Zennolin.Common.Lite.Controls
{
    public class CheckedListBoxExt : CheckedListBox
    {
        /// <summary>
        /// Holds the result of the last mouse-down until the next one, so keyboard toggles are
        /// allowed or blocked by wherever the last click landed.
        /// </summary>
        private bool clickInCheckbox;

        public bool ClickInCheckBox
        {
            get { return clickInCheckbox; }
            set { clickInCheckbox = value; }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Only a press within the first 15 pixels from the left edge counts as a click on the
            // box.
            clickInCheckbox = mevent.X < 15;
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            
            // Putting back the current value cancels the toggle before handlers see it.
            if (!clickInCheckbox)
                ice.NewValue = ice.CurrentValue;
            base.OnItemCheck(ice);
        }


        public void SetItemCheck(int pos, bool check)
        {
            // The previous flag is restored afterwards, so this programmatic change does not
            // unlock later clicks.
            bool backupCheck = clickInCheckbox;
            clickInCheckbox = true;
            this.SetItemChecked(pos, check);
            clickInCheckbox = backupCheck;
        }

        /// <summary>
        /// Actualiza el check-list para ponerle los campos activos a partir del valor en cadena utilizado por
        /// algunos controles.
        /// </summary>
        public void UpdateCheckedList(List<string> fields, bool reorder)
        {
            UpdateCheckedList(this, fields, reorder);
        }

        /// <summary>
        /// Every item is expected to be a FieldChooseItem. For example, with fields ["B|x", "A"]
        /// and items [A, B, C], reordering moves B from index 1 to 0 and checks it, giving [B, A,
        /// C]; then A at index 1 is reinserted at index 1 and checked, so both end up checked in
        /// the order [B, A, C].
        /// </summary>
        public static void UpdateCheckedList(CheckedListBox list, List<string> fields, bool reorder)
        {
            ResetCheckList(list);
            for (int i = 0; i < fields.Count; i++)
            {
                // Only the text before the first '|' is compared with FieldChooseItem.Field.
                string field = fields[i].Split('|')[0];
                for (int pos = 0; pos < list.Items.Count; pos++)
                {
                    FieldChooseItem item = list.Items[pos] as FieldChooseItem;
                    if (field == item.Field)
                    {
                        // An item already at index 0 is only checked and never moved, even when
                        // reorder is requested.
                        if (reorder && pos != 0)
                            ReorderItem(list, pos, i, item, true, false);
                        else if (list is CheckedListBoxExt)
                            ((CheckedListBoxExt)list).SetItemCheck(pos, true);
                        else
                            list.SetItemChecked(pos, true);
                        // Stops at the first match, so a duplicate field name in the list affects
                        // only its first item.
                        break;
                    }
                }
            }
        }

        public void ResetCheckList()
        {
            ResetCheckList(this);
        }

        /// <summary>
        /// Routes through SetItemCheck where possible, because the guard in OnItemCheck would
        /// otherwise cancel the uncheck.
        /// </summary>
        public static void ResetCheckList(CheckedListBox list)
        {
            for (int i = 0; i < list.Items.Count; i++)
                if (list is CheckedListBoxExt)
                    ((CheckedListBoxExt)list).SetItemCheck(i, false);
                else
                    list.SetItemChecked(i, false);
        }

        public void ReorderItem(int oldPos, int newPos, object item, bool check, bool select)
        {
            ReorderItem(this, oldPos, newPos, item, check, select);
        }

        public static void ReorderItem(CheckedListBox list, int oldPos, int newPos, object item, bool check, bool select)
        {
            // newPos is counted after the removal, and the check is set again because the
            // reinserted item starts unchecked.
            list.Items.RemoveAt(oldPos);
            list.Items.Insert(newPos, item);
            if (list is CheckedListBoxExt)
                ((CheckedListBoxExt)list).SetItemCheck(newPos, check);
            else
                list.SetItemChecked(newPos, check);
            if (select)
                list.SelectedItem = item;
        }
    }
}
