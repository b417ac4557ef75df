/*
 * Shows a popup form with a checked list of values for one column and turns the checked values
 * into a filter list. Callers set AllFilterItems first, which fills the list with a select-all
 * entry at index 0 followed by the values. Then they set CurrentColumnFilter, which ticks the
 * items matching existing filters. OK builds one LannenoFilter per checked item for
 * FilterColumnName, raises FilterControlClose with them and hides the form; Cancel only hides it.
 * A small picture box in the bottom-right corner works as a drag handle that resizes the form.
 */
using lanneno.Data;




namespace lanneno.UI.Forms.Controls
{

    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class LannenoFilterControl : Form
    {
        private List<string> _allFilterItems = new List<string>();

        /// <summary>
        /// Replacing the list rebuilds every item, so list index i holds _allFilterItems[i - 1] and
        /// earlier check marks are lost.
        /// </summary>
        public List<string> AllFilterItems
        {
            get => this._allFilterItems;
            set
            {
                this._allFilterItems = value;

                this.lannenoCheckedListBox1.Items.Clear();
                this.lannenoCheckedListBox1.Items.Add("alle auswählen");
                this.lannenoCheckedListBox1.Items.AddRange(this._allFilterItems.ToArray());
            }
        }

        private LannenoFilterList _currentColumnFilter = new LannenoFilterList();
        public string FilterColumnName { get; set; } = "";
        /// <summary>
        /// Set this after AllFilterItems: ticking only finds items already in the list, and values
        /// with no matching item are skipped.
        /// </summary>
        public LannenoFilterList CurrentColumnFilter
        {
            get => this._currentColumnFilter;
            set
            {
                this._currentColumnFilter = value;
                // Subscribing lets filters added to the list later tick their items too, through
                // _currentColumnFilter_CollectionChanged.
                this._currentColumnFilter.CollectionChanged += this._currentColumnFilter_CollectionChanged;
                foreach (LannenoFilter filter in value)
                {
                    for (int i = 0; i < this.lannenoCheckedListBox1.Items.Count; i++)
                    {
                        if ((this.lannenoCheckedListBox1.Items[i] as string) == filter.Value)
                        {
                            this.lannenoCheckedListBox1.SetItemChecked(i, true);
                        }
                    }
                }
            }
        }

        public LannenoFilterControl(string filterColumn)
        {
            this.InitializeComponent();
            this.FilterColumnName = filterColumn;

            this.lannenoCheckedListBox1.CheckOnClick = true;
            // The list stays empty until AllFilterItems is set.
            this.lannenoCheckedListBox1.Items.Clear();

            this._currentColumnFilter = new LannenoFilterList();


        }

        public event EventHandler<LannenoFilterDialogCloseEventArg> FilterControlClose;

        /// <summary>
        /// Returns the text of each checked item in list order. The select-all entry is included
        /// when it is checked.
        /// </summary>
        public List<string> GetCheckedItems()
        {
            List<string> checkedItemValues = new List<string>();

            foreach (string item in this.lannenoCheckedListBox1.CheckedItems)
            {

                checkedItemValues.Add(item);
            }

            return checkedItemValues;
        }

        public void OnFilterControlClose(LannenoFilterList filter, string columnName)
        {
            this.FilterControlClose?.Invoke(this, new LannenoFilterDialogCloseEventArg(filter, columnName));
        }

        /// <summary>
        /// Rescans the whole list on any change and only sets check marks; it never clears one.
        /// </summary>
        private void _currentColumnFilter_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            foreach (LannenoFilter item in (LannenoFilterList)sender)
            {
                for (int i = 0; i < this.lannenoCheckedListBox1.Items.Count; i++)
                {
                    if ((this.lannenoCheckedListBox1.Items[i] as string) == item.Value)
                    {
                        this.lannenoCheckedListBox1.SetItemChecked(i, true);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// DialogResult is set before anything else so a caller waiting on the dialog sees OK once
        /// the form is hidden.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            LannenoFilterList filterList = new LannenoFilterList();
            foreach (string selItem in this.GetCheckedItems())
            {
                LannenoFilter filter = new LannenoFilter(this.FilterColumnName, selItem);
                filterList.Add(filter);
            }
            this.OnFilterControlClose(filterList, this.FilterColumnName);
            this.Hide();
        }

        /// <summary>
        /// ItemCheck fires before the state changes, so the new state comes from e.NewValue. With
        /// items [select-all, A, B], checking index 0 checks A and B, and unchecking it clears
        /// both. The calls it makes for indexes 1 and up raise ItemCheck again but skip this
        /// branch, so they do not recurse.
        /// </summary>
        private void lannenoCheckedListBox1_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {
                bool tbv = false;
                if ((e.Index == 0) && (e.NewValue == CheckState.Checked))
                {
                    tbv = true;
                }

                for (int j = 1; j < this.lannenoCheckedListBox1.Items.Count; j++)
                {
                    this.lannenoCheckedListBox1.SetItemChecked(j, tbv);
                }
            }
        }


        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.SizeNWSE;
        }

        /// <summary>
        /// Pointer position inside the picture box at the moment the drag started.
        /// </summary>
        private Point ResizeStartLocation = new Point(0, 0);
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            this.ResizeForm = true;
            this.ResizeStartLocation = e.Location;
        }

        /// <summary>
        /// Growth is measured from the press point: pressing at (5,5) and moving to (9,7) widens
        /// the form by 4 and heightens it by 2. The box is anchored bottom-right, so it moves with
        /// the form's corner. The border is removed on the first move of a drag.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.SizeNWSE;
            if (this.ResizeForm == true)
            {
                int diffX = e.X - this.ResizeStartLocation.X;
                int diffY = e.Y - this.ResizeStartLocation.Y;
                this.Size = new Size(this.Width + diffX, this.Height + diffY);

                this.FormBorderStyle = FormBorderStyle.None;
            }
        }

        /// <summary>
        /// True between a mouse-down on the handle and the next mouse-up or click.
        /// </summary>
        bool ResizeForm = false;
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.ResizeForm = false;

        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.SizeNWSE;
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            this.ResizeForm = false;
        }

        private void LannenoFilterControl_Resize(object sender, EventArgs e)
        {
            this.Update();
            this.ResumeLayout();
        }
    }

}
