/*
 * Tab control that can append a trailing Add tab which acts as a button. That tab is kept last, is
 * never selected and is drawn without text, and a mouse press on it raises AddButtonClicked. Tabs
 * are owner-drawn, so DrawItem paints the text of every other tab. On Validating, every page is
 * shown and hidden once and the selected page is shown again, with the owning form bracketed by
 * the clsFormOptimations update calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using lanneno.UI.Forms.Addons;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoTabControl : TabControl
    {
        /// <summary>
        ///     Wenn diese Eigenschaft auf true gesetzt ist, wird ein letzter Tabulator eingefügt, der
        ///     im Anschluss der vorhandenen Tabulatoren das Hinzufügen auslöst.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DefaultValue(false)]
        public bool ShowAddButton
        {
            get
            {
                return _showAddButton;
            }
            set
            {
                _showAddButton = value;
                // Applied immediately, so the tab appears or disappears as soon as the property
                // changes.
                CheckkAddPage();
            }
        }

        private bool _showAddButton;
        private readonly TabPage tpAdd = new TabPage();

        public event EventHandler AddButtonClicked;

        public LannenoTabControl()
        {
            Validating += LannenoTabControl_Validating;
            DrawMode = TabDrawMode.OwnerDrawFixed;
            DrawItem += LannenoTabControl_DrawItem;
            ControlAdded += LannenoTabControl_ControlAdded;
            Selecting += LannenoTabControl_Selecting;
            MouseDown += LannenoTabControl_MouseDown;
            
            // Name für die letzte Seite
            tpAdd.Text = "Add";
        }
        public void CheckkAddPage() {
            // Removing and re-adding moves the Add page to the end after other pages were added.
            if (_showAddButton)
            {
                if (TabPages.Contains(tpAdd))
                {
                    TabPages.Remove(tpAdd);
                }
                TabPages.Add(tpAdd);
            }

            if (!_showAddButton && TabPages.Contains(tpAdd))
            {
                TabPages.Remove(tpAdd);
            }
        }
        private void LannenoTabControl_ControlAdded(object sender, ControlEventArgs e)
        {
            // Adding tpAdd itself also raises ControlAdded; skipping it stops CheckkAddPage from
            // calling itself again.
            if ((TabPage)e.Control != tpAdd)
            {
                CheckkAddPage();
            }
        }
        private void LannenoTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {

            TabPage page = TabPages[e.Index];
            var rect = GetTabRect(e.Index);
            // Shrinks the text area by 2 pixels on each side.
            rect.Inflate(-2, -2);
            // The Add tab gets no text drawn, only the tab itself.
            if (page != tpAdd)
            {
                System.Windows.Forms.TextRenderer.DrawText(e.Graphics, page.Text, page.Font, rect, page.ForeColor, TextFormatFlags.Default);
            }

        }
        private void LannenoTabControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (TabPages.Contains(tpAdd))
            {
                int lastTabIndex = TabPages.Count - 1;
                // CheckkAddPage keeps the Add page last while it is present, so only the last
                // tab's rectangle is tested.
                if (GetTabRect(lastTabIndex).Contains(e.Location))
                {
                    OnAddButtonClicked();
                }
            }
        }
        private void LannenoTabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == tpAdd)
            {
                // Cancelling keeps the current page selected, so clicking Add raises the event
                // without switching tabs.
                e.Cancel = true;
            }
        }
        private void LannenoTabControl_Validating(object sender, CancelEventArgs e)
        {
            InitializeBindings();
        }
        private void InitializeBindings()
        {
            if (TabCount > 0)
            {
                System.Windows.Forms.Form frm = FindForm();
                // The show/hide loop is bracketed by clsFormOptimations on the owning form; this
                // is skipped when the control is not on a form.
                if (frm != null) clsFormOptimations.BeginUpdate(frm);

                var tabTabpage = this.SelectedTab;

                // Shows then hides every page, including the Add page, so each has been visible
                // once; the page selected before is shown again afterwards.
                for (int j = 0; j < this.Controls.Count; j++)
                {
                    this.Controls[j].Show();
                    this.Controls[j].Hide();
                }

                if (tabTabpage != null) tabTabpage.Show();

                if (frm != null) clsFormOptimations.EndUpdate(frm);
            }
        }

        private void OnAddButtonClicked()
        {
            if (AddButtonClicked != null)
            {
                AddButtonClicked(this, new EventArgs());
            }
        }
    }
}
