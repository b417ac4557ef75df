/*
 * Shows a distribution stamp as a tree of agreement levels, loaded either for a reference (RefId
 * and RefType) or for one agreement level id, and lets the user change it, save it and look at its
 * history. Both load paths fill _userAgreementDs through the data handler and set _idLvlAgreement.
 * test() then builds AgreementLevels from them and adds one node per level through AddNode, which
 * colours each node and builds its context menu from the _rights flags. A change made through
 * btnSet or SetNewCustomerLevelId sets LvlAgreementHasChanged and raises LevelAgreementChanged
 * with an OldStamp read from a stored procedure. SaveReference writes a new reference row only
 * while that flag is set. Assigning IDLvlAgreement or Reference reloads the tree at once, so each
 * assignment reads the database.
 */
using lanneno.Communication;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Services.DSGVO;
using lanneno.Data.UserAgreement;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Provision
{
    [DefaultEvent("UserFormNeeded")]
    public partial class LannenoDistributionStamp : UserControl
    {
        #region Public Properties

        /// <summary>
        /// Counts the reference rows in whichever dataset was loaded last. After a load by level id
        /// or a SaveReference, this reflects the rows for that level, not the rows for the
        /// reference. test() uses it to enable btnHistory.
        /// </summary>
        public bool HasHistory { get { return _userAgreementDs.tblUserAgreementReference.Rows.Count > 1; } }
        /// <summary>
        /// Replaced on every test() run. Nodes are added in the order this list has.
        /// </summary>
        public List<lanneno.Data.UserAgreement.AgreemnetLevel> AgreementLevels { get; private set; }
        /// <summary>
        /// LoadStampByReference resets this to false. SetNewCustomerLevelId and a confirmed btnSet
        /// dialog set it to true. SaveReference does nothing while it is false.
        /// </summary>
        public bool LvlAgreementHasChanged { get; set; }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Öffnet ein neues Fenster (Modal), in dem der Benutzer einen Vertrag aus einer Liste auswählen muss.
        /// Wird nur zurückgegeben, wenn der Benutzer OK geklickt hat.
        /// Bei abbrechen wird eine Exception geworfen.
        /// </summary>
        public static long SelectStampFromMultiple(List<long> lstActiveContracts, long idUser)
        {
            // The selection dialog is built in code each call. The grid below is sized from the
            // form: 400 - 60 = 340 wide and 300 - 150 = 150 high.
            Form frm = new Form
            {
                Name = "frmSelectContract",
                Size = new Size(400, 300)
            };

            // lb2 at y 15 and lb1 at y 28 are read together as one two-line sentence.
            LannenoLabel lb2 = new LannenoLabel
            {
                Text = "Für Ihren Benutzer gibt es mehrere gültige Vertriebsverträge",
                AutoSize = true,
                Location = new Point(20, 15)
            };

            LannenoLabel lb1 = new LannenoLabel
            {
                Text = "auswählbar. Bitte wählen Sie: ",
                AutoSize = true,
                Location = new Point(20, 28)
            };

            LannenoDialogButtons btn = new LannenoDialogButtons();
            btn.Arrange(frm);
            btn.Height = btn.MinimumSize.Height;

            // The grid starts at y 45, below the second label line.
            LannenoRadGridView dgv = new LannenoRadGridView
            {
                Name = "dgvListContracts",
                Location = new Point(20, 45),
                Size = new Size(frm.Width - 60, frm.Height - 150),
            };

            // This column must stay first, because the return statement reads Cells[0] as the
            // chosen id.
            dgv.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn
            {
                Name = "idLvl",
                HeaderText = "ID",
                Width = 40,
            });

            dgv.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn
            {
                Name = "ContractDescription",
                HeaderText = "Beschreibung",
                Width = 300,
            });

            // With single selection, SelectedRows[0] is the one row the user picked.
            dgv.MultiSelect = false;

            // Adds one row per id in list order, so duplicate ids give duplicate rows. With an
            // empty list there is nothing to select, and the method throws even after OK.
            foreach (long lvlId in lstActiveContracts)
            {
                var info = dgv.Rows[dgv.Rows.Add()];

                // The id is stored as text and converted back with ToInt when the method returns.
                info.Cells["idLvl"].Value = lvlId.ToString();
                info.Cells["ContractDescription"].Value = lanneno.Data.UserAgreement.clsUserAgreement.GenerateAgreementLevelStampString(lvlId);
            }

            frm.Controls.Add(btn);
            frm.Controls.Add(dgv);
            frm.Controls.Add(lb2);
            frm.Controls.Add(lb1);

            // Cancel, closing the form, and OK with no selected row all end in this exception.
            // Callers have to catch it to treat the choice as aborted.
            if (frm.ShowDialog() != DialogResult.OK || dgv.SelectedRows.Count <= 0)
            {
                throw new Exception("Es muss ein Vertrag ausgewählt werden! Vorgang wird abgebrochen.");
            }

            return dgv.SelectedRows[0].Cells[0].Value.ToInt();
        }

        /// <summary>
        /// Clearing first keeps repeated calls from stacking bindings, and a null source just
        /// removes the binding. Each value the binding pushes goes through the IDLvlAgreement
        /// setter, which reloads the tree.
        /// </summary>
        public void BindTo(object dataSource, string dataMember)
        {
            DataBindings.Clear();

            if (dataSource != null)
            {
                DataBindings.Add("IDLvlAgreement", dataSource, dataMember);
            }
        }

        /// <summary>
        /// Tritt ein, wenn ein Anruf ausgelöst werden soll.
        /// </summary>
        public event EventHandler<PhoneCallEventArgs> MakePhoneCall;

        /// <summary>
        /// Raised only through OnLevelAgreementChanged, which RaiseOldStampEvent calls after every
        /// change of level.
        /// </summary>
        public event LevelAgreementChenageOldStampEventHandler LevelAgreementChanged;

        public void LoadStampByReference(LannenoReference reference, bool newContract)
        {
            // Reset before the null check, so even an ignored reference clears a pending change
            // and SaveReference will then skip saving.
            LvlAgreementHasChanged = false;

            // When IsLannenoReferenceNull reports true, the previous tree, reference and dataset
            // stay as they were.
            if (reference.IsLannenoReferenceNull())
            {
                return;
            }

            // Writes the field, not the Reference property, because the property setter would call
            // this method again.
            _reference = reference;

            // Replaces the whole dataset with the rows stored for this reference id and type.
            _userAgreementDs = _userAgreementDataHandler.LoadByReferenceId(_reference.RefId, _reference.RefType);

            // Picks the current row: the latest EffectiveFrom, then the newest DateCreated on a
            // tie, then the lowest ID. For example, a row that takes effect later wins over a row
            // that was created later but takes effect earlier.
            var foundAgreement = _userAgreementDs
                                    .tblUserAgreementReference
                                    .OrderByDescending(x => x.EffectiveFrom)
                                    .ThenByDescending(x => x.DateCreated)
                                    .ThenBy(x => x.ID)
                                    .FirstOrDefault(x => x.RefID == Reference.RefId && x.RefType == (int)Reference.RefType);

            // keine Übereinstimmung -> kein Stempel gefunden
            if (foundAgreement == null)
            {
                // Only the tree and the label change. _idLvlAgreement and EffectiveFrom keep their
                // values from the previous load.
                SetNoStampFound();
                return;
            }

            // Sets the field rather than the IDLvlAgreement property. The setter would reload by
            // level id and replace the dataset just loaded for the reference, which test() reads
            // next.
            _idLvlAgreement = foundAgreement.IDLvlAgreement;
            // This value is handed to the change dialog as its current effective-from date.
            EffectiveFrom = foundAgreement.EffectiveFrom;

            test();
        }

        /// <summary>
        /// The sender is passed through unchanged, so handlers see whichever object the caller
        /// names.
        /// </summary>
        public void OnLevelAgreementChanged(object sender, lanneno.Data.UserAgreement.AgreemnetLevel.OldStamp oldStamp)
        {
            if (LevelAgreementChanged != null)
                LevelAgreementChanged(sender, oldStamp);
        }

        /// <summary>
        /// Runs on every IDLvlAgreement assignment. An id of 0 or less shows the no-stamp node.
        /// </summary>
        public void ReloadStampByLevelId()
        {
            LoadStampByLevelId(IDLvlAgreement);
        }

        public void ReloadStampByReference()
        {
            // Reloads with newContract false, using the reference already stored.
            LoadStampByReference(Reference, false);
        }

        /// <summary>
        /// Returns null when nothing changed. Otherwise it appends one new reference row for the
        /// current level and reference, saves the dataset and returns that row.
        /// </summary>
        public UserAgreementDs.tblUserAgreementReferenceRow SaveReference()
        {
            if (LvlAgreementHasChanged == false)
            {
                return null;
            }

            // The dataset is reloaded by agreement level, so the new row joins that level's rows.
            // This also replaces the dataset that HasHistory reads.
            _userAgreementDs = new UserAgreementDataHandler().LoadByAgreementLevelId(IDLvlAgreement);

            var agRefRow = _userAgreementDs.tblUserAgreementReference.NewtblUserAgreementReferenceRow();

            // Creation and change stamps are both the current time and IDUser, which is 1 unless a
            // caller sets it.
            agRefRow.DateChanged = DateTime.Now;
            agRefRow.DateCreated = DateTime.Now;
            agRefRow.IDUserChanged = IDUser;
            agRefRow.IDUserCreated = IDUser;
            agRefRow.IDLvlAgreement = IDLvlAgreement;
            agRefRow.RefID = Reference.RefId;
            agRefRow.RefType = (int)Reference.RefType;
            // Starts from the value FirstDayOfMonth returns for now, moved one month forward. A
            // stamp saved today therefore takes effect from the following month.
            agRefRow.EffectiveFrom = DateTime.Now.FirstDayOfMonth().AddMonths(1);
            // A far-future end date, so the new row stays open-ended.
            agRefRow.EffectiveTill = new DateTime(4999, 12, 31);

            // Clamps EffectiveFrom so it never lies before MinLannenoDate.
            if (agRefRow.EffectiveFrom < lanneno.Konstanten.LannenoKonstanten.MinLannenoDate)
            {
                agRefRow.EffectiveFrom = lanneno.Konstanten.LannenoKonstanten.MinLannenoDate;
            }

            _userAgreementDs.tblUserAgreementReference.Rows.Add(agRefRow);
            new UserAgreementDataHandler().SaveDataSet(_userAgreementDs);

            return agRefRow;
        }

        /// <summary>
        /// The flag is set before the assignment. The setter then reloads the tree by level id, and
        /// the stored procedure builds the OldStamp for the event.
        /// </summary>
        public void SetNewCustomerLevelId(long idLevel)
        {
            LvlAgreementHasChanged = true;
            IDLvlAgreement = idLevel;

            RaiseOldStampEvent(idLevel);
        }

        #endregion Public Methods

        #region Private and internal Methods

        /// <summary>
        /// Needs the role. Without it, the tree keeps no image list, and
        /// VereinbarungAbgeschlossenInfoAnzeigen returns before setting any image index.
        /// </summary>
        private void AddImageList()
        {
            if (!rollenManager.HatRolle(Rollen.Rolle.VertriebsstempelVereinbarungAbgeschlossenAnzeigen, false))
                return;

            ImageList imgList = new ImageList();
            // Index 0 is a 1x1 blank bitmap, so nodes set to 0 show no visible icon. Index 1 is
            // the finished icon.
            imgList.Images.Add(new Bitmap(1, 1));
            imgList.Images.Add(Properties.Resources.ProcessFinished_16x16);

            treeView1.ImageList = imgList;
        }

        /// <summary>
        /// Each check below can overwrite the colour, font and tooltip set by an earlier one. A
        /// level that is both newly created and DontContact ends up khaki, in a regular font, with
        /// the "Nicht kontaktieren" tooltip.
        /// </summary>
        private void AddNode(lanneno.Data.UserAgreement.AgreemnetLevel lvl)
        {
            TreeNode newNode = new TreeNode();
            newNode.Text = lvl.ToString();

            newNode.ToolTipText = newNode.Text;
            newNode.Tag = lvl;
            // The node name carries the level agreement id, so nodes can be found by key.
            newNode.Name = "lvlAgreeID_" + lvl.IDLevelAgreement.ToString();

            // NotActiveColor defaults to white, so by default only the italic font and the tooltip
            // mark an inactive contract.
            if (_rights.HasFlag(DistributionStampRights.SeeNotActiceContracts)
                && lvl.IDAgencyAgreementStateType == lanneno.Data.UserAgreement.UserAgreementStateType.NeuAngelegt)
            {
                // noch nicht aktiv
                newNode.BackColor = NotActiveColor;
                newNode.NodeFont = new Font(treeView1.Font, FontStyle.Italic);
                newNode.ToolTipText = "Vertrag noch nicht aktiv";
            }

            if (_rights.HasFlag(DistributionStampRights.SeeVpContractDontContact) && lvl.DontContact)
            {
                // nicht kontaktieren
                newNode.BackColor = DontContactColor;
                newNode.NodeFont = new Font(treeView1.Font, FontStyle.Regular);
                newNode.ToolTipText = "Nicht kontaktieren";
            }

            // Inside this block, a past EffectiveTill counts as deleted. Otherwise a past
            // DateTerminated counts as in termination. If neither is past, or the matching right
            // is missing, only the font is reset to regular.
            if (lvl.DateTerminated != null)
            {
                // gelöscht
                if (_rights.HasFlag(DistributionStampRights.SeeVpContractTerminated) && lvl.EffectiveTill < DateTime.Now)
                {
                    newNode.BackColor = TerminatedColor;
                    newNode.ToolTipText = "Vertrag wurde gelöscht";
                }

                // in kündigung
                else if (_rights.HasFlag(DistributionStampRights.SeeVpContractInTerminating) && lvl.DateTerminated < DateTime.Now)
                {
                    newNode.BackColor = InTerminationColor;
                    newNode.ToolTipText = "Vertrag in Kündigung - Nicht kontaktieren";
                }

                newNode.NodeFont = new Font(treeView1.Font, FontStyle.Regular);
            }

            // Each node gets its own menu. Every menu holds at least the name item, the VPID item
            // and a separator.
            var newContextStrip = new ContextMenuStrip();
            newNode.ContextMenuStrip = newContextStrip;

            // Rights and _rights read the same value, because the property getter returns the
            // field.
            if (Rights.HasFlag(DistributionStampRights.OpenUser))
            {
                var iMenuUser = newContextStrip.Items.Add("Benutzer öffnen");
                iMenuUser.Image = Properties.Resources.icon_user;
                iMenuUser.Click += UserToolStripItem_Click;

                newContextStrip.Items.Add(new ToolStripSeparator());
            }

            // The name and VPID items have no click handler and are only shown in grey.
            newContextStrip.Items.Add(lvl.Nachname + ", " + lvl.Vorname).ForeColor = Color.Gray;
            newContextStrip.Items.Add("VPID: " + lvl.VPID).ForeColor = Color.Gray;
            newContextStrip.Items.Add(new ToolStripSeparator());

            // The mail submenu appears when either right is set. Each address entry inside it
            // needs its own right.
            if (Rights.HasFlag(DistributionStampRights.SeeMailPrivate) || _rights.HasFlag(DistributionStampRights.SeeMailMELNORIO))
            {
                ToolStripMenuItem iMenuMail = new ToolStripMenuItem("Mail schreiben:");
                newContextStrip.Items.Add(iMenuMail);
                iMenuMail.Image = Properties.Resources.mail_64x64;

                if (Rights.HasFlag(DistributionStampRights.SeeMailMELNORIO))
                {
                    ToolStripControlHost tsItem = GenerateMailToMenuItem("EO-Mail", lvl.EMail_MELNORIO);
                    iMenuMail.DropDownItems.Add(tsItem);
                }

                if (Rights.HasFlag(DistributionStampRights.SeeMailPrivate))
                {
                    ToolStripControlHost tsItem = GenerateMailToMenuItem("private Mail", lvl.EMail);
                    iMenuMail.DropDownItems.Add(tsItem);
                }
            }

            // Same pattern as mail: the submenu needs either phone right, and each number entry
            // needs its own.
            if (Rights.HasFlag(DistributionStampRights.SeePhoneMobile) || _rights.HasFlag(DistributionStampRights.SeePhoneWired))
            {
                ToolStripMenuItem iMenuPhone = new ToolStripMenuItem("VP anrufen:");
                newContextStrip.Items.Add(iMenuPhone);
                iMenuPhone.Image = Properties.Resources.WiredPhone_64x64;

                if (Rights.HasFlag(DistributionStampRights.SeePhoneWired))
                {
                    ToolStripControlHost tsItem = GeneratePhoneMenuItem("Telefon", lvl.Telefon1);
                    iMenuPhone.DropDownItems.Add(tsItem);
                }

                if (Rights.HasFlag(DistributionStampRights.SeePhoneMobile))
                {
                    ToolStripControlHost tsItem = GeneratePhoneMenuItem("Mobil", lvl.Mobile);
                    iMenuPhone.DropDownItems.Add(tsItem);
                }
            }

            // Runs after the colour checks, so its text is appended to whatever tooltip they left.
            VereinbarungAbgeschlossenInfoAnzeigen(newNode, lvl);

            // All levels are added as root nodes in list order, not nested under each other.
            treeView1.Nodes.Add(newNode);
        }

        /// <summary>
        /// Lists every stamp this reference has ever pointed to. The first query resolves each
        /// referenced level into a text of up to four "type: VPID" parts. The second query loads
        /// the reference rows, and each row gets that text in an added Stamp column before the rows
        /// are shown in a read-only grid.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            Dictionary<long, string> dic = new Dictionary<long, string>();
            List<long> ids = new List<long>();

            string sql = lanneno.Data.UserAgreement.AgreemnetLevel.GenerateRecurseStampsSql(4, false);

            sql += $@"
WHERE sub1.ID IN
(
    SELECT DISTINCT IDLvlAgreement FROM tblUserAgreementReference WHERE refId = '{Reference.RefId}' AND refType = '{(int)Reference.RefType}'
)";

            DataTable dtStamp = SQL.SqlAccessor.GetDataTable.Invoke(sql);

            StringBuilder sb = new StringBuilder();
            foreach (DataRow row in dtStamp.Rows)
            {
                sb.Clear();

                // Levels with an empty IDLevel are skipped. Only levels 2 and 3 get " - " in
                // front, so levels 1 to 3 read "type1: vpid1 - type2: vpid2 - type3: vpid3". Level
                // 4 is appended with no separator.
                for (int i = 1; i <= 4; i++)
                {
                    if ((row["IDLevel" + i.ToString()].ToString() == ""))
                    {
                        continue;
                    }

                    switch (i)
                    {
                        case 1:
                            break;
                        case 4:
                            break;
                        default:
                            sb.Append(" - ");
                            break;
                    }

                    // The number is cast to UserAgreementLevelType and appended through its
                    // ToString, which gives the member name. A value with no member shows as the
                    // number.
                    sb.Append(((lanneno.Data.UserAgreement.UserAgreementLevelType)row["IDLevel" + i.ToString()].ToString().ToLong()))
                        .Append(": ")
                        .Append(row["VPID" + i.ToString()])
                        ;
                }

                // The same id goes into both collections. Dictionary.Add throws ArgumentException
                // if the first query returns one id twice.
                ids.Add(row["IDLvlAgreement1"].ToString().ToLong());
                dic.Add(row["IDLvlAgreement1"].ToString().ToLong(), sb.ToString());
            }

            sql = $"SELECT * FROM tblUserAgreementReference WHERE IDLvlAgreement IN ({string.Join(", ", ids)}) AND refId = {Reference.RefId} AND refType = {(int)Reference.RefType};";
            dtStamp = SQL.SqlAccessor.GetDataTable.Invoke(sql);

            // Each reference row gets its stamp text from dic. DataTable column lookup ignores
            // case, so "IdLvlAgreement" finds the IDLvlAgreement column. An id missing from dic
            // throws KeyNotFoundException.
            dtStamp.Columns.Add("Stamp");
            foreach (DataRow row in dtStamp.Rows)
            {
                row["Stamp"] = dic[row["IdLvlAgreement"].ToString().ToLong()];
            }

            Form frm = new Form
            {
                Text = "Vertriebsstempel - Historie",
                Width = 800,
                Height = 400,
                Name = "frmUserAgreementHistory",
            };

            // Derived size: the grid is 800 - 40 = 760 wide and 400 - 100 = 300 high.
            LannenoRadGridView dgvDistStamps = new LannenoRadGridView
            {
                DataSource = dtStamp,
                Location = new Point(10, 10),
                Width = frm.Width - 40,
                Height = frm.Height - 100,
                Name = "dgvHistContracts",

                AllowAddNewRow = false,
                AllowDeleteRow = false,
                AllowEditRow = false,
            };

            LannenoButton btnClose = new LannenoButton { Text = "Schließen", Width = 100 };
            // The button sits at x 800 - 30 - 100 = 670 and y 400 - 50 - its height.
            btnClose.Location = new Point(frm.Width - 30 - btnClose.Width, frm.Height - 50 - btnClose.Height);
            btnClose.Click += (object a, EventArgs b) =>
            {
                frm.Close();
            };

            frm.Controls.Add(dgvDistStamps);
            frm.Controls.Add(btnClose);
            frm.ShowDialog();
        }

        /// <summary>
        /// Passes the current level, reference, effective date and the two hierarchy rights to the
        /// change dialog. Only a DialogResult of Yes applies the chosen level.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            frmDistributionStampSet frm = new frmDistributionStampSet
            {
                CurrentIdAgreementLevel = IDLvlAgreement,
                AsRef = Reference,
                VpidForHierarchieOnlyDownwardSearch = VpidForHierarchyOnlyDownwardSearch,
                AllowChangeStampOutsideOwnHierarchy = _rights.HasFlag(DistributionStampRights.AllowChangeStampOutsideOwnHierarchy),
                CurrentEffenctiveFrom = EffectiveFrom,
                AllowSeeNotAvailableStamps = _rights.HasFlag(DistributionStampRights.AllowSeeNotAvailableStamps),
            };

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.Yes)
            {
                long idDistLevel = frm.NewIdAgreementLevel;
                // The setter already reloads by level id, and then the explicit load rebuilds the
                // tree once more. After that the flag is set and the event is raised.
                IDLvlAgreement = idDistLevel;
                LoadStampByLevelId(idDistLevel);

                LvlAgreementHasChanged = true;

                RaiseOldStampEvent(idDistLevel);
            }

            frm.Close();
        }

        /// <summary>
        /// The label shows the address only when it is longer than 4 characters. Both buttons are
        /// enabled only when it is longer than 3. Layout: the label covers x 0–300, copy sits at
        /// 300, send at 323, and 323 + 20 + 3 gives the panel width of 346.
        /// </summary>
        private ToolStripControlHost GenerateMailToMenuItem(string description, string mail)
        {
            Label lbOwl = new Label
            {
                Text = "[" + description + "] " + (mail.Length > 4 ? mail : "keine Mail vorhanden"),
                Location = new Point(0, 0),
                Width = 300,
            };

            Button btnCopy = GenerateToolStripPanelButton(mail, Properties.Resources.copy_48x48);
            btnCopy.Location = new Point(300, 0);
            btnCopy.Click += (object a, EventArgs b) =>
            {
                Clipboard.SetText(mail);
            };

            Button btnSendMail = GenerateToolStripPanelButton(mail, Properties.Resources.mail_64x64);
            // SendMail_Click reads the address from the Button's Tag.
            btnSendMail.Tag = mail;
            btnSendMail.Click += SendMail_Click;
            btnSendMail.Location = new Point(323, 0);

            Panel pnlToolstrip = new Panel
            {
                Width = 346,
                Controls =
                {
                    lbOwl,
                    btnCopy,
                    btnSendMail,
                },
            };

            return new ToolStripControlHost(pnlToolstrip);
        }

        /// <summary>
        /// found guards against null or empty numbers. For a 4-character number, the label shows
        /// the fallback text, while both buttons are visible (length over 2) and copy is enabled
        /// (length over 3).
        /// </summary>
        private ToolStripControlHost GeneratePhoneMenuItem(string description, string phoneNumber)
        {
            bool found = !string.IsNullOrEmpty(phoneNumber);

            Label lbOwl = new Label
            {
                Text = "[" + description + "] " + (found && phoneNumber.Length > 4 ? phoneNumber : "keine Telefon-Nr. vorhanden"),
                Location = new Point(0, 0),
                Width = 300,
                BackColor = Color.White,
            };

            Button btnCopy = GenerateToolStripPanelButton(phoneNumber, Properties.Resources.copy_48x48);
            btnCopy.Location = new Point(300, 0);
            btnCopy.Click += (object a, EventArgs b) =>
            {
                Clipboard.SetText(phoneNumber);
            };

            btnCopy.Visible = found && phoneNumber.Length > 2;

            Button btnPhone = GenerateToolStripPanelButton(phoneNumber, Properties.Resources.WiredPhone_64x64);
            btnPhone.Tag = phoneNumber;
            btnPhone.Location = new Point(323, 0);
            // Overrides the disabled state from GenerateToolStripPanelButton, so the call button
            // is usable whenever it is visible.
            btnPhone.Enabled = true;
            btnPhone.Visible = found && phoneNumber.Length > 2;
            btnPhone.Click += (object a, EventArgs b) =>
            {
                // The call goes out through the MakePhoneCall event with an empty name. Nothing
                // happens without a subscriber.
                OnMakePhoneCall(phoneNumber);
            };

            Panel pnlToolstrip = new Panel
            {
                Width = 346,
                Controls =
                {
                    lbOwl,
                    btnCopy,
                    btnPhone,
                },
            };

            return new ToolStripControlHost(pnlToolstrip);
        }

        /// <summary>
        /// Enabled only for a non-empty tag longer than 3 characters. Callers may change Enabled or
        /// Visible afterwards.
        /// </summary>
        private Button GenerateToolStripPanelButton(string tag, Image icon)
        {
            return new Button
            {
                Tag = tag,
                Enabled = !string.IsNullOrEmpty(tag) && tag.Length > 3,
                BackgroundImage = icon,
                BackgroundImageLayout = ImageLayout.Stretch,
                Width = 20,
                Height = 20,
            };
        }

        /// <summary>
        /// Ids of 0 or less show the no-stamp node and leave the dataset as it was. EffectiveFrom
        /// is never updated on this path.
        /// </summary>
        private void LoadStampByLevelId(long idLevelAgreement)
        {
            if (idLevelAgreement <= 0)
            {
                SetNoStampFound();
                return;
            }

            _idLvlAgreement = idLevelAgreement;
            _userAgreementDs = _userAgreementDataHandler.LoadByAgreementLevelId(_idLvlAgreement);

            test();
        }

        /// <summary>
        /// Builds the OldStamp from the first row the stored procedure returns. It reads IDLevel1
        /// to IDLevel4 and stops at the first empty one. The event is raised even when no row comes
        /// back, in that case with an unfilled OldStamp.
        /// </summary>
        private void RaiseOldStampEvent(long id)
        {
            string sql = $"EXEC spSearchInDistributionStamp2020 @id = {id}";

            DataTable dtStamp = SQL.SqlAccessor.GetDataTable.Invoke(sql);
            lanneno.Data.UserAgreement.AgreemnetLevel.OldStamp oldStamp = new lanneno.Data.UserAgreement.AgreemnetLevel.OldStamp();

            if (dtStamp != null && dtStamp.Rows.Count > 0)
            {
                for (int i = 1; i <= 4; i++)
                {
                    var fieldLength = dtStamp.Rows[0]["IDLevel" + i.ToString()].ToString().Length;

                    if (fieldLength < 1)
                        break;

                    // Casting the boxed field to the enum works only if its stored type matches
                    // the enum's underlying type. Otherwise it throws InvalidCastException.
                    var lvlType = (lanneno.Data.UserAgreement.UserAgreementLevelType)dtStamp.Rows[0]["IDLevel" + i.ToString()];
                    oldStamp.SetField(lvlType, dtStamp.Rows[0]["VPID" + i.ToString()].ToString());
                }

                // Called only when a row was found, after the levels that were present have been
                // set.
                oldStamp.FillEmptyFields();
            }

            OnLevelAgreementChanged(this, oldStamp);
        }

        /// <summary>
        /// The type checks use exact GetType equality, so subclasses of ToolStripMenuItem or Button
        /// leave the address empty. The mailto start happens only when the validator accepts the
        /// address.
        /// </summary>
        private void SendMail_Click(object sender, EventArgs e)
        {
            string strTo = string.Empty;
            if (sender.GetType() == typeof(ToolStripMenuItem))
                strTo = (string)((ToolStripMenuItem)sender).Tag;

            if (sender.GetType() == typeof(Button))
                strTo = (string)((Button)sender).Tag;

            if (EMail.LannenoEmailTextbox.IstEmailGueltig(strTo).IsValid)
            {
                System.Diagnostics.Process.Start("mailto:" + strTo);
            }
        }

        /// <summary>
        /// Only the tree and the label text are reset. AgreementLevels, _idLvlAgreement and
        /// btnHistory keep their previous state.
        /// </summary>
        private void SetNoStampFound()
        {
            treeView1.Nodes.Clear();
            TreeNode newNode = new TreeNode("Stempel konnte nicht ermittelt werden.");
            newNode.BackColor = Color.Red;
            newNode.ForeColor = Color.White;

            treeView1.Nodes.Add(newNode);

            lbEffectivFrom.Text = "gilt ab:";
        }

        /// <summary>
        /// Must run after _userAgreementDs and _idLvlAgreement have been set. It builds the
        /// hierarchy from both, rebuilds every node, expands them all and updates btnHistory.
        /// </summary>
        private void test()
        {
            AgreementLevels = lanneno.Data.UserAgreement.AgreemnetLevel.GenerateFullContractHierarchy(_userAgreementDs, _idLvlAgreement);

            treeView1.Nodes.Clear();
            treeView1.ShowNodeToolTips = true;

            // A new image list is created on every rebuild when the role is present.
            AddImageList();

            foreach (lanneno.Data.UserAgreement.AgreemnetLevel lvl in AgreementLevels)
            {
                AddNode(lvl);
            }

            treeView1.ExpandAll();

            btnHistory.Enabled = HasHistory;
            // Green marks a usable history button and grey a disabled one.
            btnHistory.BackColor = btnHistory.Enabled ? Color.LightGreen : Color.LightGray;
        }

        /// <summary>
        /// Selects the node under a right click, so menu handlers that read SelectedNode, such as
        /// UserToolStripItem_Click, act on the node that was clicked.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeViewHitTestInfo info = treeView1.HitTest(e.X, e.Y);

                if (info.Node != null)
                {
                    treeView1.SelectedNode = info.Node;
                }
            }
        }

        private void UserToolStripItem_Click(object sender, EventArgs e)
        {
            TreeNode currentTreeNode = treeView1.SelectedNode;

            if (currentTreeNode == null)
            {
                return;
            }

            // Resolves the user from the VPID of the AgreemnetLevel in the node's Tag.
            // UserFormNeeded then does nothing if no one subscribes.
            long idUser = lanneno.Data.User.User.GetUserID(((lanneno.Data.UserAgreement.AgreemnetLevel)currentTreeNode?.Tag).VPID);

            UserFormNeeded?.Invoke(this, new lanneno.User.UserEventArgs(idUser));
        }

        /// <summary>
        /// Needs the role. Icon 1 is shown when the agreement is concluded, or otherwise when the
        /// level's VPID is an own customer for the reference. Icon 0 is shown in other cases.
        /// </summary>
        private void VereinbarungAbgeschlossenInfoAnzeigen(TreeNode node, lanneno.Data.UserAgreement.AgreemnetLevel level)
        {
            if (!rollenManager.HatRolle(Rollen.Rolle.VertriebsstempelVereinbarungAbgeschlossenAnzeigen, false))
                return;

            var ds = new DatenschutzService(level.IDUser, lanneno.Data.Repositories.User.UserRepository.Current);
            var abgeschlossen = ds.VereinbarungAbgeschlossen;
            KundeEntity eigenerKunde = null;

            if (Reference != null)
            {
                // The own-customer lookup runs only when Reference is set, and it runs before the
                // concluded check.
                eigenerKunde = KundenRepository.IstEigenerKunde(level.VPID, Reference.RefId, (global::enumUserGroups)lanneno.Data.Repositories.User.UserRepository.Current.GetUserGruppe(level.IDUser));
            }

            if (abgeschlossen != null)
            {
                if (abgeschlossen != null && abgeschlossen == true)
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    node.ToolTipText += " - Vereinbarung abgeschlossen";
                    return;
                }

                if (eigenerKunde != null)
                {
                    node.ImageIndex = 1;
                    node.SelectedImageIndex = 1;
                    node.ToolTipText += " - Eigener Kunde, Vereinbarung nicht abgeschlossen";
                    return;
                }

                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                return;
            }

            // Reached when the service returns null. Then the own-customer result is ignored and
            // only ImageIndex is set, not SelectedImageIndex.
            node.ImageIndex = 0;
        }

        #endregion Private and internal Methods

        #region Phone Call Methods

        private void OnMakePhoneCall(string phoneNumber, string name)
        {
            // The local copy means an unsubscribe between the null check and the call cannot leave
            // a null delegate.
            EventHandler<PhoneCallEventArgs> handler = MakePhoneCall;
            handler?.Invoke(this, new PhoneCallEventArgs(phoneNumber, name));
        }

        private void OnMakePhoneCall(string phoneNumber)
        {
            OnMakePhoneCall(phoneNumber, string.Empty);
        }

        #endregion Phone Call Methods

        #region EventHandler

        /// <summary>
        /// Tritt ein, wenn das Benutzerfenster mit einem bestimmten Benutzer geöffnet werden soll.
        /// </summary>
        [Description("Tritt ein, wenn das Benutzerfenster mit einem bestimmten Benutzer geöffnet werden soll.")]
        public event EventHandler<lanneno.User.UserEventArgs> UserFormNeeded;

        #endregion EventHandler

        #region Properties

        /// <summary>
        /// Shared by both load methods. SaveReference creates its own handler instances instead.
        /// </summary>
        private readonly lanneno.Data.UserAgreement.UserAgreementDataHandler _userAgreementDataHandler = new lanneno.Data.UserAgreement.UserAgreementDataHandler();
        /// <summary>
        /// Starts empty, so HasHistory is false until a load runs.
        /// </summary>
        private lanneno.Data.UserAgreement.UserAgreementDs _userAgreementDs = new lanneno.Data.UserAgreement.UserAgreementDs();

        /// <summary>
        /// Only LoadStampByReference updates this after construction.
        /// </summary>
        public DateTime EffectiveFrom { get; set; } = lanneno.Konstanten.LannenoKonstanten.MinLannenoDate;

        /// <summary>
        /// Written to IDUserCreated and IDUserChanged by SaveReference.
        /// </summary>
        public int IDUser { get; set; } = 1;

        /// <summary>
        /// Passed to the change dialog in btnSet_Click.
        /// </summary>
        public string VpidForHierarchyOnlyDownwardSearch { get; set; } = string.Empty;

        private bool _showStatusStrip = true;

        [EditorBrowsable]
        [DefaultValue(true)]
        public bool ShowStatusStrip
        {
            get { return _showStatusStrip; }
            set
            {
                _showStatusStrip = value;
                statusStrip1.Visible = value;

                if (value == true)
                {
                    treeView1.Height = Height - treeView1.Top - statusStrip1.Height;
                    lannenoPanel1.Height = Height - lannenoPanel1.Top - statusStrip1.Height;
                }
                else
                {
                    treeView1.Height = Height - treeView1.Top;
                    lannenoPanel1.Height = Height - lannenoPanel1.Top;
                }
            }
        }

        /// <summary>
        /// These colours are read when nodes are built, so a change shows only after the next
        /// reload.
        /// </summary>
        public Color NotActiveColor = Color.White;

        public Color DontContactColor = Color.Khaki;

        public Color InTerminationColor = Color.Orange;

        public Color TerminatedColor = Color.LightCoral;

        /// <summary>
        /// Flags combine. The default grants only SeeStamp, so no buttons, menus or colours beyond
        /// the plain stamp.
        /// </summary>
        private DistributionStampRights _rights = DistributionStampRights.SeeStamp;
        /// <summary>
        /// Created only outside design mode. In the designer it stays null.
        /// </summary>
        private readonly lanneno.Rollen.RollenManager rollenManager;
        private long _idLvlAgreement;
        private LannenoReference _reference;

        public LannenoDistributionStamp()
        {
            // Rights and roles are set up only at runtime, after the designer controls exist.
            InitializeComponent();

            this.SizeChanged += LannenoDistributionStamp_SizeChanged;

            if (!this.IsDesignMode())
            {
                InitRights();
                rollenManager = new Rollen.RollenManager();
            }
        }

        /// <summary>
        /// The width leaves room for the right-docked panel: 221 - 0 - 31 = 190 at the designer
        /// size. Reassigning ShowStatusStrip then corrects the heights for the strip's current
        /// visibility.
        /// </summary>
        private void LannenoDistributionStamp_SizeChanged(object sender, EventArgs e)
        {
            treeView1.Height = Height - treeView1.Top - statusStrip1.Height;
            treeView1.Width = Width - treeView1.Left - lannenoPanel1.Width;

            ShowStatusStrip = _showStatusStrip;
        }

        /// <summary>
        /// Loads with the default rights, because Rights can be set only after construction.
        /// </summary>
        public LannenoDistributionStamp(LannenoReference reference) : this()
        {
            LoadStampByReference(reference, false);
        }

        public LannenoDistributionStamp(LannenoReference reference, string vpidForHierarchyOnlyDownwardSearch) : this()
        {
            // The VPID is set after the load. Only btnSet_Click reads it, so the load does not
            // depend on it.
            LoadStampByReference(reference, false);
            VpidForHierarchyOnlyDownwardSearch = vpidForHierarchyOnlyDownwardSearch;
        }

        public long IDLvlAgreement
        {
            get
            {
                return _idLvlAgreement;
            }
            // Every assignment reloads, even when the value is the same.
            set
            {
                _idLvlAgreement = value;
                ReloadStampByLevelId();
            }
        }

        [Category("LANNENO")]
        [Browsable(true)]
        [DefaultValue(DistributionStampRights.SeeStamp)]
        public DistributionStampRights Rights
        {
            get
            {
                return _rights;
            }
            // Reapplies the visibility of the buttons and the label for the new flags.
            set
            {
                _rights = value;
                InitRights();
            }
        }

        /// <summary>
        /// btnSet is hidden first and shown again only with AllowStampChange. lbEffectivFrom and
        /// btnHistory are only ever made visible here, never hidden.
        /// </summary>
        private void InitRights()
        {
            if (_rights.HasFlag(DistributionStampRights.SeeEffectiveFrom))
            {
                lbEffectivFrom.Visible = true;
            }

            btnSet.Visible = false;
            if (_rights.HasFlag(DistributionStampRights.AllowStampChange))
            {
                btnSet.Visible = true;
            }

            if (_rights.HasFlag(DistributionStampRights.SeeHistory))
            {
                btnHistory.Visible = true;
            }
        }

        public LannenoReference Reference
        {
            get
            {
                return _reference;
            }
            // The field is set before the reload, and LoadStampByReference assigns it again from
            // the same value.
            set
            {
                _reference = value;
                ReloadStampByReference();
            }
        }

        #endregion Properties
        #region Delegates

        /// <summary>
        /// Signature of LevelAgreementChanged. It carries the OldStamp built by RaiseOldStampEvent.
        /// </summary>
        public delegate void LevelAgreementChenageOldStampEventHandler(object sender, lanneno.Data.UserAgreement.AgreemnetLevel.OldStamp e);

        #endregion Delegates
    }
}
