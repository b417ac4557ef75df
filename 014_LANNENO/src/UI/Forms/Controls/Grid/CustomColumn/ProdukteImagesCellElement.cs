/*
 * Shows in a grid cell one image per product stored for the row's company. The cell receives a
 * dictionary from company ID to product numbers and reads FirmenID from the row's
 * VertriebscenterUebersichtView. On each content update it rebuilds the inherited Panel's children
 * from that company's list, or empties the panel when the company has no entry.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Extensions;
using lanneno.Graphics;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Grid.CustomColumn
{
    public class ProdukteImagesCellElement : ControlsCellElement
    {
        private readonly Dictionary<long, List<int>> hinterlegteProdukteFuerFirma;

        public ProdukteImagesCellElement(GridViewColumn column, GridRowElement row, Dictionary<long, List<int>> hinterlegteProdukteFuerFirma)
          : base(column, row)
        {
            this.hinterlegteProdukteFuerFirma = hinterlegteProdukteFuerFirma;
        }

        protected override void SetContentCore(object value)
        {
            base.SetContentCore(value);

            // Returns without touching the panel when the row has no bound item, so any earlier
            // images stay in place.
            if (RowInfo?.DataBoundItem == null) return;

            // The cast throws InvalidCastException if the bound item is of another type.
            long firmenID = ((VertriebscenterUebersichtView)RowInfo.DataBoundItem).FirmenID;

            if (hinterlegteProdukteFuerFirma == null) return;

            if (hinterlegteProdukteFuerFirma.ContainsKey(firmenID) && hinterlegteProdukteFuerFirma.ContainsValue(hinterlegteProdukteFuerFirma[firmenID]))
            {
                // Cleared first because the grid reuses cell elements across rows; otherwise the
                // previous row's images would remain.
                VisualElementsLeeren();
                foreach (int Produkt in hinterlegteProdukteFuerFirma[firmenID])
                {
                    // Each stored number is cast to enumProduct; ProduktImages supplies the
                    // picture and ToDescription supplies the tooltip.
                    ProduktImages produktBild = new ProduktImages((enumProduct)Produkt.ToInt());
                    enumProduct currentProduct = (enumProduct)Produkt.ToInt();
                    VisualElementsHinzufuegen(produktBild.GetImage(), currentProduct.ToDescription());
                }
            }
            else VisualElementsLeeren();
        }

        private void VisualElementsHinzufuegen(System.Drawing.Image image, string toolTipText)
        {
            LightVisualElement oVisElement = new LightVisualElement() {
                StretchHorizontally = true,
                StretchVertically = true,
                Image = image,
                ToolTipText = toolTipText
            };

            // An element whose tooltip text is already present is skipped, so the list {2, 2}
            // shows one image, and two products with the same description also collapse to one.
            foreach (var element in Panel.Children)
            {
                if (element is LightVisualElement visElement && visElement.ToolTipText == toolTipText) return;
            }

            Panel.Children.Add(oVisElement);
        }

        private void VisualElementsLeeren()
        {
            // Removes from the last index downwards, so the indices still to be removed do not
            // shift.
            for (int i = Panel.Children.Count - 1; i >= 0; i--)
            {
                Panel.Children.RemoveAt(i);
            }
        }
    }
}
