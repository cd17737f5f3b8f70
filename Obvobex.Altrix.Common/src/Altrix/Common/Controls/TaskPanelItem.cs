/*
 * A node of a task-panel menu, built from a MenuUIElements record whose id, description,
 * visibility and image name it copies. It holds child nodes in Items. Execute raises LinkClicked,
 * so subscribers run the item's action.
 */
using System;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Common.Controls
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
            this.id = props.IdUI;
            this.description = props.Descripcion;
            this.visible = props.Visible;

            // An empty image name leaves image null, so users of Image only need to test for null.
            if (props.ImageName != String.Empty)
            {
                this.image = props.ImageName;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// The list is created on first read, so children can be added without a null check; if
        /// null is assigned, the next read replaces it with an empty list.
        /// </summary>
        public List<TaskPanelItem> Items
        {
            get 
            {
                if (items == null)
                {
                    items = new List<TaskPanelItem>();
                }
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
            get { return image; }
            set { image = value; }
        }

        public event EventHandler LinkClicked;

        public void Execute()
        {
            if (LinkClicked != null)
            {
                LinkClicked(this, EventArgs.Empty);
            }
        }
    }
}
