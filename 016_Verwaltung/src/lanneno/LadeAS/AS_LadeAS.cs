/*
 * Plain data holders for a download result and a helper that sorts a product grid. A
 * DownloadErgebnis lists failed products and created files, and an Angebot pairs one such result
 * with a PDF file name.
 */
using System.Collections.Generic;
using System.ComponentModel;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.Data;

namespace lanneno.LadeAS
{
    public class Angebot
    {
        private DownloadErgebnis downloadErgebnis;

        public DownloadErgebnis DownloadErgebnis
        {
            get { return downloadErgebnis; }
            set { downloadErgebnis = value; }
        }

        private string pdfFileName;

        public string PdfFileName
        {
            get { return pdfFileName; }
            set { pdfFileName = value; }
        }
    }

    public class DownloadErgebnis
    {
        public DownloadErgebnis()
        {
            // The constructor gives both lists an empty instance so callers can add at once; the
            // setters can still replace them with null.
            FehlerhafteProdukte = new List<string>();
            ErzeugteDateien = new List<string>();
        }

        private List<string> fehlerhafteProdukte;

        public List<string> FehlerhafteProdukte
        {
            get { return fehlerhafteProdukte; }
            set { fehlerhafteProdukte = value; }
        }

        private List<string> erzeugteDateien;

        public List<string> ErzeugteDateien
        {
            get { return erzeugteDateien; }
            set { erzeugteDateien = value; }
        }

    }

    public class ProduktHelper
    {
        /// <summary>
        /// Produkt is added first and so is the primary key, while Verlag only orders rows with the
        /// same Produkt; the descriptors are added to any already on the grid instead of replacing
        /// them.
        /// </summary>
        public void SortProdukteGrid(LannenoRadGridView lannenoRadGridView)
        {
            // Sortiere Produkte nach Produkt und Verlag
            var sortDescriptorProdukt = new SortDescriptor
            {
                PropertyName = "Produkt",
                Direction = ListSortDirection.Ascending
            };
            var sortDescriptorVerlag = new SortDescriptor
            {
                PropertyName = "Verlag",
                Direction = ListSortDirection.Ascending
            };
            lannenoRadGridView.SortDescriptors.Add(sortDescriptorProdukt);
            lannenoRadGridView.SortDescriptors.Add(sortDescriptorVerlag);
        }
    }
}
