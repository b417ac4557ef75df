/*
 * Extends the Telerik drop-down list with a required-selection check and a popup sized to its
 * longest item. Validating cancels and shows an error icon when Required is set and the selected
 * value converts to null or an empty string, and it clears the icon once a value exists. Before
 * each popup opens, its width is computed from the item texts.
 */
using lanneno.SQL.SQLHelpers;
using System;
using System.ComponentModel;
using System.Linq;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoRadDropDownList : RadDropDownList
    {
        [Category("LANNENO")]
        [Description("Zeigt an oder legt fest, ob Daten eingegeben werden müssen.")]
        [DisplayName("Required")]
        public bool Required { get; set; }

        private readonly LannenoErrorProvider myErrorProvider = new LannenoErrorProvider();
        public System.Windows.Forms.ToolTip myToolTip = new System.Windows.Forms.ToolTip();

        public LannenoRadDropDownList()
        {
            Validating += LannenoRadDropDownList_Validating;

            // Calculate the dropdown width on PopupOpening with the following code:
            this.PopupOpening += DropDown_PopupOpening;

            // The drop-down is sized for 12 items.
            this.DropDownListElement.DefaultItemsCountInDropDown = 12;
        }

        private void DropDown_PopupOpening(object sender, CancelEventArgs args)
        {
            var dropDownListElement = sender as RadDropDownListElement;
            float maxWidth = 0;

            // Width of the widest item text in the element's font, measured with GDI text
            // rendering.
            for (int i = 0; i < dropDownListElement.Items.Count(); i++)
            {
                maxWidth = Math.Max(
                    maxWidth,
                    (float)System.Windows.Forms.TextRenderer.MeasureText(
                        dropDownListElement.Items[i].Text,
                        dropDownListElement.Font).Width);
            }

            // Example: 20 items at ItemHeight 19 need 20*18=360 pixels; against a DropDownHeight
            // of 200 a scroll bar appears, so its width is added.
            if (dropDownListElement.Items.Count * (dropDownListElement.ItemHeight - 1) >
                dropDownListElement.DropDownHeight)
            {
                maxWidth += dropDownListElement.ListElement.VScrollBar.Size.Width;
            }

            // The popup is never narrower than the control itself.
            if (maxWidth < this.Width)
            {
                maxWidth = this.Width;
            }

            dropDownListElement.Popup.Width = (int)maxWidth;
        }

        private void LannenoRadDropDownList_Validating(object sender, CancelEventArgs e)
        {
            if (this.Required)
            {
                // The value is converted by clsConvertor.ADOString; a null or empty result counts
                // as no selection.
                if (string.IsNullOrEmpty(clsConvertor.ADOString(this.SelectedValue)))
                {
                    myErrorProvider.SetError(this, "Dieses Feld muss ausgewählt werden.");
                    e.Cancel = true;
                }
                else
                {
                    myErrorProvider.Clear();
                }
            }
        }
    }
}
