/*
 * A node in a task panel tree, built from a menu UI element's id, description, visibility and
 * image name. Child items are held in a list that is created the first time it is read. Execute
 * raises LinkClicked so a subscriber can run the item's action.
 */
using System;
using Obvobex.Altrix.Model;
using System.Collections.Generic;
using System.Windows.Forms;
using Obvobex.Altrix.Core;
using Obvobex.Altrix.Services;

namespace Obvobex.Altrix.Common.Lite.Controls
{
    public class TaskPanelItem
    {
        private string image;
        private int id;
        private string description;
        private List<TaskPanelItem> items;
        private bool visible;

        public TaskPanelItem(MenuUIElements props)
        {
            id = props.IdUI;
            description = props.Descripcion;
            visible = props.Visible;

            // An empty image name leaves image null, so a missing image always shows up as null.
            if (props.ImageName != string.Empty)
                image = props.ImageName;
        }

        public event EventHandler LinkClicked;

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public List<TaskPanelItem> Items
        {
            get
            {
                // Created on first read, so callers can add children without checking for null.
                if (items == null)
                    items = new List<TaskPanelItem>();

                return items;
            }
            set { items = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }

        /// <summary>
        /// Does nothing when nothing is subscribed.
        /// </summary>
        public void Execute()
        {
            if (LinkClicked != null)
                LinkClicked(this, EventArgs.Empty);
        }
    }
}
