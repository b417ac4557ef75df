/*
 * Applies one of two colour and tooltip pairs to Telerik drop-down lists, either to single visual
 * items during item formatting or to the whole list plus an info label. GetColorToolTip picks the
 * pair from one flag: true gives the true colour with ToolTipTextTrue, and false gives the other
 * pair.
 */
namespace LANNENO.UI.Winforms.Manager
{
    using System.Drawing;

    using Telerik.WinControls;
    using Telerik.WinControls.UI;

    public class ColoredRadDropDownListItemManager
    {
        private readonly Color bedingungTrueColor;

        private readonly Color bedingungFalseColor;

        public string ToolTipTextTrue { get; set; }

        public string ToolTipTextFalse { get; set; }

        public ColoredRadDropDownListItemManager(Color bedingungTrueColor, Color bedingungFalseColor, string toolTipTextTrue, string toolTipTextFalse)
        {
            this.bedingungTrueColor = bedingungTrueColor;
            this.bedingungFalseColor = bedingungFalseColor;
            this.ToolTipTextTrue = toolTipTextTrue;
            this.ToolTipTextFalse = toolTipTextFalse;
        }

        /// <summary>
        /// This constructor leaves both tooltip texts null until the public properties are set, so
        /// GetColorToolTip hands back a null tooltip.
        /// </summary>
        public ColoredRadDropDownListItemManager(Color bedingungTrueColor, Color bedingungFalseColor)
        {
            this.bedingungTrueColor = bedingungTrueColor;
            this.bedingungFalseColor = bedingungFalseColor;
        }

        /// <summary>
        /// Telerik reuses visual items for different data items while formatting, so the else
        /// branch clears the locally set fill, colour, tooltip and gradient. Without it, a reused
        /// item could keep another row's colouring.
        /// </summary>
        public void SetVisualItemColorAndToolTip(VisualItemFormattingEventArgs args, bool bedingungChangeItem, bool bedingungSetColorToolTip)
        {
            if (bedingungChangeItem)
            {

                args.VisualItem.DrawFill = true;
                args.VisualItem.GradientStyle = GradientStyles.Solid;
                var (color, toolTip) = this.GetColorToolTip(bedingungSetColorToolTip);
                args.VisualItem.BackColor = color;
                args.VisualItem.ToolTipText = toolTip;
            }
            else
            {
                args.VisualItem.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                args.VisualItem.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);
                args.VisualItem.ResetValue(RadItem.ToolTipTextProperty, ValueResetFlags.Local);
                args.VisualItem.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Works on the whole list instead of single items. When bedingungChangeItems is true, the
        /// label is shown with the tooltip. Otherwise the label is hidden and the list's back
        /// colour is set to Transparent rather than reset.
        /// </summary>
        public void SetBackColorAndLabelToolTip(RadDropDownList radDropDownList, RadLabel radInfoLabel, bool bedingungChangeItems, bool bedingungSetColorToolTip)
        {
            if (bedingungChangeItems)
            {
                radInfoLabel.Visible = true;
                var (color, toolTip) = this.GetColorToolTip(bedingungSetColorToolTip);
                radDropDownList.BackColor = color;
                radInfoLabel.LabelElement.ToolTipText = toolTip;
            }
            else
            {
                radInfoLabel.Visible = false;
                radDropDownList.BackColor = Color.Transparent;
            }
        }

        private (Color, string) GetColorToolTip(bool bedingung) => bedingung ? (this.bedingungTrueColor, this.ToolTipTextTrue) : (this.bedingungFalseColor, this.ToolTipTextFalse);
    }
}
