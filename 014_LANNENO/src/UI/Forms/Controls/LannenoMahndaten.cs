/*
 * Shows whether a company id has Mahndaten rows and opens a popup panel that lists them. Init
 * loads the rows into dSet through ASMahndatenDataHandler and sets MahndatenVorhanden, which
 * rewrites the label and turns the control red when rows exist. btnShow_Click builds the panel on
 * the host form: one button per tblMahndaten row with labels for its tblMahndatenAs rows, a close
 * button, and a create button when Rights includes Add. Each button opens a new instance of
 * FrmMahndaten's type modally and then calls Init again. This refreshes the label and dSet for the
 * next time the panel opens.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.CompanyLaw.Law;
using lanneno.Manager;

namespace lanneno.UI.Forms.Controls
{
    public partial class LannenoMahndaten : UserControl
    {

        /// <summary>
        /// Kept so the dialog handlers can reload the same company after a dialog closes.
        /// </summary>
        private long _idFirma = 0;
        readonly ASMahndatenDs dSet = new ASMahndatenDs();

        /// <summary>
        /// Flags combine bitwise, e.g. Read | Add is 12, and HasFlag(Add) tests bit 8.
        /// </summary>
        [Flags]
        public enum EnumRights
        {
            None = 0,
            SeeMahndatenAvailable = 1,
            SeeAS = 2,
            Read = 4,
            Add = 8,
            Change = 16,
        }

        public LannenoMahndaten()
        {
            InitializeComponent();
            // Starts in the empty state with the label reading "keine MD vorhanden".
            this.Init(0);
        }

        /// <summary>
        /// Zero means no company: the control shows "none" and returns after clearing the earlier id
        /// and loaded rows.
        /// </summary>
        public void Init(long idFirma)
        {
            if (idFirma == 0)
            {
                _idFirma = 0;
                dSet.Clear();
                this.MahndatenVorhanden = false;
                return;
            }

            _idFirma = idFirma;

            // Clearing first keeps rows from a previously loaded company out of the new result.
            dSet.Clear();
            new ASMahndatenDataHandler().FillByIdFirma(dSet, _idFirma);
            this.MahndatenVorhanden = (dSet.tblMahndaten.Rows.Count > 0);
        }

        private void btnShow_Click(object sender, System.EventArgs e)
        {
            // The panel is looked up by name across the form's whole control tree and reused. When
            // none is found, a new panel is added straight to the form. It receives that name
            // further down, so the next click finds it.
            var frm = this.FindForm();
            var c = frm.Controls.Find("pnlMahndatenAs", true);
            Panel pnl = new Panel();
            if (c.Length > 0)
            {
                pnl = (Panel)c[0];
            }
            else
            {
                frm.Controls.Add(pnl);
            }

            pnl.Controls.Clear();

            // Running y offset inside the panel, starting at 15 to leave room for the 15-pixel
            // close button. Each record button adds 20, each label 13, each group a 15 gap, and
            // the create button 20. For example, one record with two labels plus the create button
            // gives 15+20+26+15+20 = 96, which becomes the panel height.
            int actTop = 15;

            #region Linkhöhen

            foreach (var row in dSet.tblMahndaten)
            {
                LannenoButton btnMahndaten = new LannenoButton()
                {
                    Location = new Point(1, actTop),
                    Height = 20,
                    Width = pnl.Width - 2,
                    FlatStyle = FlatStyle.System,

                };

                // The lambda captures this row, so each button opens its own record.
                // CreateInstance needs a public parameterless constructor on FrmMahndaten's
                // runtime type and makes a fresh form on every click.
                btnMahndaten.Click += (a, b) =>
                {
                    if (this.FrmMahndaten == null)
                    {
                        MessageBoxLanneno.ShowErrorMessage("Kein Formular definiert. Funktion wird abgebrochen.");
                        pnl.Hide();
                        return;
                    }

                    LannenoFormMahndatenBase mahndatenForm = (LannenoFormMahndatenBase)Activator.CreateInstance(FrmMahndaten.GetType());
                    mahndatenForm.LoadMahndaten(row.ID);
                    pnl.Hide();
                    mahndatenForm.ShowDialog();
                    Init(_idFirma);
                };

                // Uses the creation date when no handover date is stored, otherwise shows the
                // handover date after "Überg:".
                if (row.IsUebergabeMahndatenAmNull())
                {
                    btnMahndaten.Text = "[ID:" + row.ID + "] AZ:" + row.Aktenzeichen + " - " + row.DateCreated.ToShortDateString();
                }
                else
                {
                    btnMahndaten.Text = "[ID:" + row.ID + "] AZ:" + row.Aktenzeichen + " - Überg:" + row.UebergabeMahndatenAm.ToShortDateString();
                }


                pnl.Controls.Add(btnMahndaten);

                actTop += 20;

                foreach (var rowASData in dSet.tblMahndatenAs.Where(x => x.IDMahndaten == row.ID))
                {
                    Label lbAS = new Label();
                    // RefType is cast to the global enumProduct to show its name; "N0" formats
                    // RefID with group separators and no decimals.
                    lbAS.Text = ((global::enumProduct)rowASData.RefType).ToString() + "-AS - ID:" + rowASData.RefID.ToString("N0");
                    lbAS.Location = new Point(15, actTop);
                    lbAS.Width = pnl.Width - 15 - 1;
                    lbAS.Height = 13;
                    actTop += lbAS.Height;

                    pnl.Controls.Add(lbAS);
                }

                // Abstand Glied
                actTop += 15;
            }

            #endregion

            #region Close rechts

            // Placed at the panel's top-right corner and brought to the front so the full-width
            // row buttons cannot cover it.
            LannenoButton btnClose = new LannenoButton()
            {
                Name = "btnASMahndatenPanelClose",
                Location = new Point(pnl.Width - 15, 0),
                Size = new Size(15, 15),
                Text = "x",
                FlatStyle = FlatStyle.System
            };
            btnClose.Font = new Font(btnClose.Font.Name, 6f, btnClose.Font.Style);
            btnClose.Padding = new Padding(0);
            btnClose.Margin = new Padding(0);
            btnClose.BackColor = Color.Gray;
            btnClose.Click += (a, b) =>
            {
                pnl.Hide();
            };
            pnl.Controls.Add(btnClose);
            btnClose.BringToFront();

            #endregion

            #region Neues AZ rechts

            // The create button is added only when Rights includes Add.
            if (Rights.HasFlag(EnumRights.Add))
            {
                LannenoButton btnAddAkz = new LannenoButton()
                {
                    Location = new Point(1, actTop),
                    Height = 20,
                    Width = pnl.Width - 2,
                    FlatStyle = FlatStyle.System,
                    Text = "Neues AZ anlegen",
                    BackColor = Color.LightGreen,
                    UseVisualStyleBackColor = false
                };

                btnAddAkz.Click += (a, b) =>
                {
                    if (this.FrmMahndaten == null)
                    {
                        MessageBoxLanneno.ShowErrorMessage("Kein Formular definiert. Funktion wird abgebrochen.");
                        pnl.Hide();
                        return;
                    }

                    LannenoFormMahndatenBase mahndatenForm = (LannenoFormMahndatenBase)Activator.CreateInstance(FrmMahndaten.GetType());
                    mahndatenForm.CreateMahndaten(_idFirma);
                    pnl.Hide();
                    mahndatenForm.ShowDialog();
                    Init(_idFirma);
                };

                pnl.Controls.Add(btnAddAkz);

                actTop += 20;
            }

            #endregion

            pnl.Height = actTop;
            pnl.BackColor = Color.LightSalmon;
            // Opens at the pointer, converted to form client coordinates. Then it is pulled left
            // when it would pass the form's right edge, and up when its bottom would come within
            // 40 pixels of the form's height. With a form height of 500, a panel height of 96 and
            // a top of 450, the bottom is 546, which is more than 460, so the top moves to 364.
            pnl.Location = frm.PointToClient(Cursor.Position);
            var maxX = pnl.Location.X + pnl.Width;
            var maxScreenX = frm.Width;

            if (maxX > maxScreenX)
            {
                pnl.Location = new Point(frm.Width - 25 - pnl.Width, pnl.Location.Y);
            }

            if (frm.Height - 40 < pnl.Top + pnl.Height)
            {
                pnl.Location = new Point(pnl.Location.X, frm.Height - pnl.Height - 40);
            }
            pnl.Name = "pnlMahndatenAs";
            pnl.Show();
            pnl.BringToFront();
        }

        /// <summary>
        /// DefaultValue only informs the designer. The auto-property starts at None until set, so
        /// the create button is hidden unless a caller grants Add.
        /// </summary>
        [EditorBrowsable]
        [DefaultValue(EnumRights.SeeMahndatenAvailable)]
        public EnumRights Rights { get; set; }

        /// <summary>
        /// True shows "Mahndaten vorhanden" on red; false shows "keine MD vorhanden" and leaves the
        /// current background colour as it is. The label is made bold either way.
        /// </summary>
        public bool MahndatenVorhanden
        {
            get
            {
                return this._mahndatenVorhanden;
            }
            private set
            {
                this._mahndatenVorhanden = value;
                string txt = value ? "Mahndaten vorhanden" : "keine MD vorhanden";
                Color col = value ? Color.Red : BackColor;

                this.lbMahndatenVorhanden.Text = txt;
                this.BackColor = col;
                this.lbMahndatenVorhanden.Font = new Font(this.lbMahndatenVorhanden.Font.FontFamily, this.lbMahndatenVorhanden.Font.Size, FontStyle.Bold);
            }
        }

        public interface IFrmMahndaten
        {
            void CreateMahndaten(long idFirma);
            void LoadMahndaten(long idMahnDaten);
        }

        /// <summary>
        /// Only the runtime type of this instance is used; each dialog is a new instance created
        /// from that type.
        /// </summary>
        public LannenoFormMahndatenBase FrmMahndaten { get; set; }

        private bool _mahndatenVorhanden = false;

        /// <summary>
        /// Its methods do nothing; forms assigned to FrmMahndaten override them to create or load a
        /// record before being shown.
        /// </summary>
        public class LannenoFormMahndatenBase : Form, IFrmMahndaten
        {
            public virtual void CreateMahndaten(long idFirma)
            {
            }

            public virtual void LoadMahndaten(long idMahnDaten)
            {
            }

        }
    }
}
