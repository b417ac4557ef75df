/*
 * Lists the stored documents for a record and lets the user open them or create a new one from a
 * template file. Load and LoadDocuments read the fields that InitForm sets, so InitForm has to run
 * before the form is shown for those values to take effect. LoadDocuments builds a SQL string from
 * those fields and fills lstDocuments, and OpenSelectedDocument later parses a file name back out
 * of the chosen entry's text. Creating a document reloads the list afterwards, and so does opening
 * any file whose last three characters do not match the fixed extension.
 */
using Verwaltung.Properties;
using lanneno.Data.Repositories.User;
using lanneno.Manager;
using lanneno.SQL;
using HiddenStrings;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Verwaltung
{
    public partial class frmVPDokumente : Form
    {

        /// <summary>
        /// Compared in Load to decide whether templates are offered, and also used as a filter
        /// value in the document query.
        /// </summary>
        private string docType;

        private string userId;

        /// <summary>
        /// Adds an extra condition to the query only when it differs from a fixed value.
        /// </summary>
        private string refId;

        /// <summary>
        /// The constructor sets this, and each InitForm overload overwrites it;
        /// OpenSelectedDocument uses it to choose the path lookup.
        /// </summary>
        private string documentGroup;

        /// <summary>
        /// Only the four-argument overload sets this, and btnCreate_Click passes it on to template
        /// creation.
        /// </summary>
        private string vpId;

        public frmVPDokumente()
        {
            documentGroup = HiddenText.Get(-1420151141 ^ -1419775229);
            InitializeComponent();
        }

        public void InitForm(string strVPID, string strIDUser, string strDocTyp, string strRefID)
        {
            vpId = strVPID;
            userId = strIDUser;
            docType = strDocTyp;
            refId = strRefID;
            documentGroup = HiddenText.Get(unchecked(-422431661 - 113715548) ^ -535900305);
        }
        /// <summary>
        /// This overload leaves vpId unchanged, which is null on a newly created form.
        /// </summary>
        public void InitForm(string strIDUser, string strDocTyp, string strRefID)
        {
            userId = strIDUser;
            docType = strDocTyp;
            refId = strRefID;
            documentGroup = HiddenText.Get(~523308686 ^ -523553589);
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            DokumentErsteller documentHelper = new DokumentErsteller();
            if (lstTemplates.SelectedItem != null)
            {
                // Answering No returns before LoadDocuments runs, so the list stays as it is.
                if (MessageBoxLanneno.ShowQuestionMessage(HiddenText.Get(14722079 ^ 283824933 ^ 269464276) + lstTemplates.SelectedItem?.ToString() + HiddenText.Get(1292831672 >> 4 ^ 81082107)) == DialogResult.No)
                {
                    return;
                }
                // The list holds bare file names, so the full path is rebuilt from the documents
                // folder in Settings plus fixed separator text.
                string templatePath = Settings.Default.Dokumente + HiddenText.Get(801937942 ^ 801725516) + lstTemplates.SelectedItem?.ToString();
                templatePath = documentHelper.VP_Vertrag_Vorlage(templatePath, vpId, userId);
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(unchecked(-(-512803964)) ^ 513081864));
            }
            LoadDocuments();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenSelectedDocument();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmVPDokumente_Load(object sender, EventArgs e)
        {
            SqlFunktionen sqlHelper = new SqlFunktionen();

            // Only one document type fills the template list; for every other type the template
            // controls are disabled.
            if (docType == HiddenText.Get(-896037957 ^ -454412407 ^ 779957072))
            {
                DokumentErsteller documentHelper = new DokumentErsteller();
                DokumentDateien fileHelper = new DokumentDateien();

                string[] templateFiles = fileHelper.GetFiles(HiddenText.Get(1292831672 >> 4 ^ 81081977), HiddenText.Get(1735509972 ^ 1735655694));
                for (int i = 0; i < templateFiles.Length; i++)
                {
                    lstTemplates.Items.Add(Path.GetFileName(templateFiles[i]));
                }
            }
            else
            {
                lstTemplates.Enabled = false;
                btnCreate.Enabled = false;
            }
            LoadDocuments();
            // This runs after LoadDocuments, so for role values 6, 12, 11 and 19 creation is
            // switched off even when templates were loaded.
            if (SitzungsWerte.GetRolle() == 6 || SitzungsWerte.GetRolle() == 12 || SitzungsWerte.GetRolle() == 11 || SitzungsWerte.GetRolle() == 19)
            {
                lstTemplates.Enabled = false;
                btnCreate.Enabled = false;
            }
        }

        private void lstDocuments_DoubleClick(object sender, EventArgs e)
        {
            OpenSelectedDocument();
        }

        /// <summary>
        /// Doubles each apostrophe so that the value stays inside a quoted SQL literal, for example
        /// ab'c becomes ab''c; null stays null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }

        private void LoadDocuments()
        {
            string sql = "";
            string refFilter = "";
            SqlFunktionen sqlHelper = new SqlFunktionen();


            // Clearing first keeps repeated calls after create or open from adding duplicate
            // entries.
            lstDocuments.Items.Clear();
            if (refId != HiddenText.Get(-110112592 ^ -382116640 ^ 274072550))
            {
                refFilter = HiddenText.Get(~1975732551 ^ -1975947184) + SqlText(refId) + HiddenText.Get(-1316657662 ^ -1316655746);
            }

            sql = HiddenText.Get(2063573671 ^ 2063230371) + SqlText(documentGroup) + HiddenText.Get(~1759945822 ^ -1759732507) + SqlText(docType) + HiddenText.Get(-1820329661 ^ -2096154982 ^ 276105351) + SqlText(userId) + HiddenText.Get(~1759945822 ^ -1759948579) + refFilter + HiddenText.Get(1292831672 >> 4 ^ 81082171);

            var sResult = SqlAccessor.GetDataTable(sql);
            long lCount = sResult.Rows.Count;
            for (int i = 0; i < lCount; i++)
            {
                // Each entry is two columns joined by fixed text, and OpenSelectedDocument depends
                // on this layout.
                lstDocuments.Items.Add(Convert.ToString(sResult.Rows[i][HiddenText.Get(2136728135 >> 6 ^ 33073205)]) + HiddenText.Get(1944168357 ^ 1944346731) + Convert.ToString(sResult.Rows[i][HiddenText.Get(-1684691351 ^ -1685036609)]) + HiddenText.Get(~-326355389 ^ 326321014));
            }
        }

        private void OpenSelectedDocument()
        {
            Exception error = null;
            DokumentErsteller documentHelper = new DokumentErsteller();
            DokumentDateien fileHelper = new DokumentDateien();
            if (lstDocuments.SelectedItem != null)
            {
                string fileName = lstDocuments.SelectedItem.ToString();
                // Takes the text after the first marker and drops the last character; with the
                // marker at index 5 in a 20-character entry, this starts at 6 with length 13.
                fileName = fileName.Substring(fileName.IndexOf(HiddenText.Get(1176897525 ^ 1176809283)) + 1, fileName.Length - fileName.IndexOf(HiddenText.Get(-822087818 ^ -822261824)) - 2);
                if (fileName.Substring(fileName.Length - 3).ToLower() == HiddenText.Get(1109902479 ^ 1109525349))
                {
                    // The group picks which repository path is used; the file is downloaded into
                    // the startup folder and that returned path is started.
                    if (documentGroup == HiddenText.Get(-247382583 ^ -247138189))
                    {
                        Process.Start(fileHelper.DownloadDokument(UserDokumentRepository.Current.GetRVUserGutschriftPfad(fileName), fileName, Application.StartupPath, ref error));
                        return;
                    }
                    Process.Start(fileHelper.DownloadDokument(UserDokumentRepository.Current.GetUserGutschriftPfad(fileName), fileName, Application.StartupPath, ref error));
                    return;
                }
                // Other files go through ErstellePdf, and the list is reloaded afterwards to show
                // the current rows.
                documentHelper.ErstellePdf(fileName, true, true, true);
                LoadDocuments();
            }
        }
    }
}
