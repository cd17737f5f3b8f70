/*
 * Extends CheckedListBox so that a user's click changes an item's check only when the mouse was
 * pressed within 15 pixels of the left edge; otherwise OnItemCheck reverts the change. Code that
 * checks items goes through SetItemCheck, which lifts that rule for one call. The static helpers
 * check, clear and move FieldChooseItem entries by field name and work on any CheckedListBox,
 * using the extended rule only when the list is a CheckedListBoxExt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obvobex.Altrix.Common.Controls
{
    public class CheckedListBoxExt : CheckedListBox
    {
        private bool clickInCheckbox;

        public bool ClickInCheckBox
        {
            get { return clickInCheckbox; }
            set { clickInCheckbox = value; }
        }        

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // A press at X = 10 allows the next check change; a press at X = 40 makes OnItemCheck
            // keep the old state. Keyboard changes are judged by whatever the last press left
            // here.
            clickInCheckbox = (mevent.X < 15);
        }

        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            if (!clickInCheckbox)
            {
                // Setting NewValue back to CurrentValue cancels the change before the base
                // handlers see it.
                ice.NewValue = ice.CurrentValue;
            }
            base.OnItemCheck(ice);
        }

        public void SetItemCheck(int pos, bool check)
        {
            // The previous flag is restored so a later user click is still judged by its own mouse
            // position.
            bool savedValue = clickInCheckbox;
            clickInCheckbox = true;
            this.SetItemChecked(pos, check);
            clickInCheckbox = savedValue;
        }

        /// <summary>
        /// Establece check de los campos que están en la lista.
        /// </summary>
        /// <param name="fields">Campos a tildar</param>
        /// <param name="reorder">Indica si se reordenan los campos tildados.</param>
        public void UpdateCheckedList(List<string> fields, bool reorder)
        {
            UpdateCheckedList(this, fields, reorder);
        }

        //Establece check de los campos que estan en la lista.
        public static void UpdateCheckedList(CheckedListBox list, List<string> fields, bool reorder)
        {
            //primero limpio la lista
            ResetCheckList(list);

            // For each field, the text before the first '|' is matched against Field, so "Name|x"
            // matches Name; the first match wins and unmatched names are skipped. With reorder,
            // fields ["B","A"] over items [A,B,C] give [B,A,C] with A and B checked, because each
            // match moves to its index in fields, capped at the last item.
            for (int i = 0; i < fields.Count; i++)
            {
                string s = fields[i].Split('|')[0];
                for (int j = 0; j < list.Items.Count; j++)
                {
                    // Every item must be a FieldChooseItem.
                    FieldChooseItem item = list.Items[j] as FieldChooseItem;
                    if (s == item.Field)
                    {
                        // An item already at index 0 is only checked, never moved.
                        if (reorder && j != 0)
                        {
                            ReorderItem(list, j, Math.Min(i, list.Items.Count - 1), item, true, false);
                        }
                        else
                        {
                            SetItemCheck(list, j, true);
                        }
                        break;
                    }
                }
            }
        }

        public void ResetCheckList()
        {
            ResetCheckList(this);
        }

        public static void ResetCheckList(CheckedListBox list)
        {
            for (int i = 0; i < list.Items.Count; i++)
            {
                SetItemCheck(list, i, false);
            }
        }

        public void ReorderItem(int oldPos, int newPos, object item, bool check, bool select)
        {
            ReorderItem(this, oldPos, newPos, item, check, select);
        }

        public static void ReorderItem(CheckedListBox list, int oldPos, int newPos, object item, bool check, bool select)
        {
            // The item is removed before it is inserted, so newPos is an index into the list
            // without it.
            list.Items.RemoveAt(oldPos);
            list.Items.Insert(newPos, item);
            SetItemCheck(list, newPos, check);
            if (select)
            {
                list.SelectedItem = item;
            }
        }

        /// <summary>
        /// Checks from code: a CheckedListBoxExt through its own SetItemCheck, so the glyph-click
        /// rule does not cancel the change.
        /// </summary>
        private static void SetItemCheck(CheckedListBox list, int pos, bool check)
        {
            if (list is CheckedListBoxExt)
            {
                ((CheckedListBoxExt)list).SetItemCheck(pos, check);
            }
            else
            {
                list.SetItemChecked(pos, check);
            }
        }
    }
}
