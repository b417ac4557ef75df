/*
 * Turns a combo box into a type-to-filter list over key/value pairs. Setting KvpSource rebuilds
 * sourceList and resets the items to it. Each text update then keeps only the pairs whose key
 * contains the typed text under Culture and CompareOtion, and restores the last matching text when
 * nothing matches. SelectedIndex, SelectedValue and the FindString family hide the base members
 * and resolve the current Text against kvpSource through cboBindingHelper instead of the item
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using lanneno.UI.Forms.Addons;
using Cursor = System.Windows.Forms.Cursor;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoComboBoxSearchable : ComboBox
    {
        private CultureInfo culture = new CultureInfo("de-DE");
        /// <summary>
        /// Last text that matched at least one key; typing that matches nothing reverts Text to it.
        /// </summary>
        private string previewText = "";
        private LannenoKeyValuePairList sourceList = new LannenoKeyValuePairList();
        /// <summary>
        /// Unfiltered pairs given through KvpSource; the index and value lookups read this list,
        /// not the filtered Items.
        /// </summary>
        private List<KeyValuePair<object, object>> kvpSource;

        
        public new int FindString(string s)
        {
            
            return FindStringExact(s);
        }

        public new int FindString(string s, int startindex)
        {
            return FindStringExact(s, startindex);
        }

        public new int FindStringExact(string s)
        {
            return cboBindingHelper.GetFirstIndexByStringKey(this.Text, kvpSource, 0);
        }

        public new int FindStringExact(string s, int startindex)
        {
            return cboBindingHelper.GetFirstIndexByStringKey(this.Text, kvpSource, startindex);
        }

        public void Reset()
        {
            ResetText();
            ResetItems();
        }

        public void TextSearch()
        {

            // Empty text restores all items. For example, with keys Berlin, Bern and Hamburg and
            // IgnoreCase, typing "ber" keeps Berlin and Bern. Typing on to "berx" matches nothing,
            // so Text falls back to "ber" and the caret moves to its end.
            if (string.IsNullOrEmpty(this.Text))
            {
                ResetItems();
            }
            else if (null != Items)
            {
                if (!this.DroppedDown)
                    this.DroppedDown = true;

                // The query is lazy and is enumerated twice, once by Count and once by SetItems.
                IEnumerable<LannenoKeyValuePair> selectedKvPs = from pair in sourceList
                                                            where this.Culture.CompareInfo.IndexOf(pair.Key.ToString(), this.Text, CompareOtion) >= 0
                                                            select pair;

                if (Count(selectedKvPs) > 0)
                {
                    previewText = this.Text;
                    SetItems(selectedKvPs);
                }
                else
                {
                    this.Text = previewText;
                }
                this.SelectionStart = this.Text.Length;
            }

            Cursor.Current = Cursors.Default;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            if (!DroppedDown) DroppedDown = true;
            Cursor.Current = Cursors.Default;
            base.OnMouseClick(e);
        }

        /// <summary>
        /// Runs the search on every text change instead of calling base, so TextUpdate event
        /// subscribers are not notified.
        /// </summary>
        protected override void OnTextUpdate(EventArgs e)
        {
            TextSearch();
        }

        private int Count(IEnumerable<LannenoKeyValuePair> iEnum)
        {

            // Collections report their count directly; otherwise the sequence is walked once.
            if (iEnum is ICollection<LannenoKeyValuePair> iColl) return iColl.Count;
            int count = 0;
            using (var iEnumerator = iEnum.GetEnumerator())
                while (iEnumerator.MoveNext()) count++;
            return count;
        }

        private void ResetItems()
        {
            SetItems(sourceList);
        }

        private void ResetText()
        {
            this.Text = previewText = "";
        }

        private void SetItems(IEnumerable<LannenoKeyValuePair> iEnum)
        {
            // A null sequence leaves the current items untouched rather than clearing them.
            if (Items == null)  return; 
            if (iEnum == null) return;
            Items.Clear();
            foreach (var item in iEnum)
                Items.Add(item);
        }

        public new int SelectedIndex
        {
            get { return this.FindStringExact(this.Text); }
            // The index refers to kvpSource. A negative index or a missing source clears the text
            // but leaves the item list as it is.
            set
            {
                if (kvpSource != null && value > -1)
                {
                    this.Text = previewText = kvpSource[value].Key.ToString();
                    return;
                }
                ResetText();
            }
        }

        public new object SelectedValue
        {
            get => cboBindingHelper.GetValueByStringKey(this.Text, kvpSource);
            // The value is mapped to its key via cboBindingHelper; a null or unknown value clears
            // the text and restores the full list.
            set
            {
                if (value != null)
                {
                    object key = cboBindingHelper.GetKeyByStringValue(value.ToString(), kvpSource);
                    if (key != null)
                    {
                        this.Text = previewText = key.ToString();
                        return;
                    }

                    Reset();
                    return;
                }

                Reset();
            }
        }

        private LannenoKeyValuePairList SourceList
        {
            set
            {
                sourceList = value;
                Reset();
            }
        }

        public List<KeyValuePair<object, object>> KvpSource
        {
            get { return kvpSource; }
            // A null list is replaced by an empty one, and either way the private SourceList
            // setter resets text and items.
            set
            {
                kvpSource = value;
                if (kvpSource != null)
                {
                    SourceList = new LannenoKeyValuePairList(kvpSource);
                    return;
                }
                SourceList = new LannenoKeyValuePairList();
            }
        }

        [Category("LANNENO"), Description("Compare option of this ComboBox. Can not be Null."), DisplayName("Compare Otion")]
        public CompareOptions CompareOtion { get; set; } = CompareOptions.IgnoreCase;
        [Category("LANNENO"), Description("Culture information of this ComboBox. Null is not allowed."), DisplayName("Culture Info")]
        public CultureInfo Culture {
            get { return culture; }
            // Null assignments are ignored, so matching always has a culture.
            set
            {
                if (value != null)
                {
                    culture = value;
                }
            }
        }
        [Category("LANNENO"), Description("Set or Get the property. Indicates if this ComboBox have to be Set."), DisplayName("Required")]
        public bool Required { get; set; }

    }
}
