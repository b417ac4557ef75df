/*
 * Draws one entry of the contact correspondence list as a Telerik list view item: a type icon, a
 * bold title, a timestamp, a short content text, and optional paperclip and follow-up icons.
 * CreateChildElements builds the element tree once, and SynchronizeProperties fills it from the
 * bound item's "Kontakt" and "IstNeuerDatensatz" values. Icon, title, time and text are chosen by
 * the contact's correspondence type, and some text and time helpers query KontaktEmailRepository.
 * The item also listens to the global DocListChanged event and refreshes its two status icons when
 * the event's ID equals its contact's ID.
 */
using lanneno.Data.Repositories.Kontakt;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Kontakte;
using lanneno.Properties;
using LANNENO.UI.Winforms.UI.Kontakte;
using System;
using System.Drawing;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using StringExtensions = lanneno.Extensions.StringExtensions;

namespace lanneno.UI.Kontakte
{
    public class KorrespondenzListViewDataCellElement : SimpleListViewVisualItem
    {
        /// <summary>
        /// Left indent shared by the title, time and content labels, so their text starts at the
        /// same offset.
        /// </summary>
        private const int TitleMarginLeft = 5;
        /// <summary>
        /// Day.month.year with 24-hour time, used for every timestamp except the new-record branch,
        /// which calls DateTime.Now.ToString() with the current culture's format.
        /// </summary>
        private const string ZeitpunktDateFormat = "dd.MM.yyyy HH:mm";
        /// <summary>
        /// Set when an existing contact is bound and read by the Info-or-Strichwort text helpers,
        /// so it must be assigned before GetAnzeigeText runs. It is true when the contact was
        /// created by the user ID held in LanrevioUserIDCache.
        /// </summary>
        bool isLanrevioKontakt = false;
        private StackLayoutPanel _stackLayout;
        private ImagePrimitive _iconPictureBox;
        private RadLabelElement _titelLabel;
        private RadLabelElement _zeitpunktLabel;
        private RadLabelElement _inhaltLabel;
        private ImagePrimitive _büroklammerPictureBox;
        private ImagePrimitive wiederVorlagePictureBox;
        /// <summary>
        /// Contact of the current binding, kept so the DocListChanged handler can compare IDs and
        /// the icon helpers can query by ID.
        /// </summary>
        private lanneno.Data.Entities.Kontakt.Kontakt _kontakt;

        /// <summary>
        /// Refreshes only the paperclip and follow-up icons, and only when the event's contact ID
        /// equals this item's. The null-conditional makes the comparison false while no contact is
        /// bound. The wait cursor is set for every event, whether it matches or not.
        /// </summary>
        private void GlobalEvents_KontaktDocListChanged(object sender, long e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e == _kontakt?.ID)
            {
                SetPaperclipIconVisibility();
                SetWvIconVisibility();
            }
        }

        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            // Subscribed here and removed in DisposeManagedResources, so the global event only
            // reaches items that are still alive.
            lanneno.Events.GlobalEvents.DocListChanged += GlobalEvents_KontaktDocListChanged;

            // Outer vertical stack holds the icon/title row on top and the content label below; it
            // passes mouse input to its parent so clicks reach the list item.
            _stackLayout = new StackLayoutPanel
            {
                Orientation = Orientation.Vertical,
                EqualChildrenWidth = false,
                ShouldHandleMouseInput = false,
                NotifyParentOnMouseInput = true
            };

            // ImageScaling.None draws the type icon at its own size inside the 32x32 box.
            _iconPictureBox = new ImagePrimitive { Size = new Size(32, 32), ImageScaling = Telerik.WinControls.Enumerations.ImageScaling.None };

            // AutoSize is off with a fixed 218x18 size, so the title keeps one width regardless of
            // its text; the placeholder text is replaced in SynchronizeProperties.
            _titelLabel = new RadLabelElement
            {
                AutoSize = false,
                Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))),
                Margin = new Padding(TitleMarginLeft, 0, 0, 0),
                Name = "TitelLabel",
                Text = "(Titel)",
                Size = new Size(218, 18),
                BackColor = Color.LightGray,
            };

            _zeitpunktLabel = new RadLabelElement
            {
                Margin = new Padding(TitleMarginLeft, 0, 0, 0),
                Name = "ZeitpunktLabel",
                Text = "01.01.0001 00:00",
            };

            var rightSideStackLayout = new StackLayoutPanel
            {
                Orientation = Orientation.Horizontal,
                Margin = new Padding(5, 5, 0, 0)
            };
            var titleContainer = new StackLayoutPanel { Orientation = Orientation.Vertical };

            // The paperclip image is fixed here; only its visibility changes later, in
            // SetPaperclipIconVisibility.
            _büroklammerPictureBox = new ImagePrimitive
            {
                Size = new Size(20, 20),
                Image = Resources.icon_paperclip,
                Margin = new Padding(0, 5, 0, 0)
            };

            // The follow-up icon gets its image only in SetWvIconVisibility, when the contact has
            // a WVDatum.
            wiederVorlagePictureBox = new ImagePrimitive
            {
                Size = new Size(30, 30),
                Margin = new Padding(0, 5, 0, 0)
            };

            // Row order, left to right: type icon, title-over-time column, paperclip, follow-up
            // icon.
            AddElement(titleContainer, _titelLabel);
            AddElement(titleContainer, _zeitpunktLabel);
            AddElement(rightSideStackLayout, _iconPictureBox);
            AddElement(rightSideStackLayout, titleContainer);
            AddElement(rightSideStackLayout, _büroklammerPictureBox);
            AddElement(rightSideStackLayout, wiederVorlagePictureBox);

            _inhaltLabel = new RadLabelElement
            {
                Margin = new Padding(TitleMarginLeft, 5, 0, 0),
                AutoSize = false,
                Size = new Size(280, 40),
                Name = "InhaltLabel",
                Text = "(Stichwort)",
            };
            // Caps the content label at 40 px height with the same 280 px width, so a multi-line
            // e-mail summary cannot make the item taller than that.
            _inhaltLabel.MaxSize = new Size(_inhaltLabel.Size.Width, 40);

            AddElement(_stackLayout, rightSideStackLayout);
            AddElement(_stackLayout, _inhaltLabel);
            Children.Add(_stackLayout);
        }

        protected override void SynchronizeProperties()
        {
            base.SynchronizeProperties();

            // Clears the base item's own text so only the child labels show.
            Text = "";

            // Data is read by the names of KorrespondenzElement's properties; the cast expects the
            // bound value to be a Kontakt or null.
            _kontakt = (lanneno.Data.Entities.Kontakt.Kontakt)Data["Kontakt"];

            // A new record shows fixed placeholders and the current time and hides both status
            // icons; no repository is queried and _kontakt is not dereferenced in this branch.
            if (StringExtensions.ToBool(Data["IstNeuerDatensatz"]))
            {
                _iconPictureBox.Image = Resources.korrespondenz_neu;
                _titelLabel.Text = "(Neuer Kontakt)";
                _zeitpunktLabel.Text = DateTime.Now.ToString();
                _inhaltLabel.Text = "";

                _büroklammerPictureBox.Visibility = ElementVisibility.Hidden;
                wiederVorlagePictureBox.Visibility = ElementVisibility.Hidden;
            }
            else
            {
                // Assigned before the text helpers below, which read it.
                isLanrevioKontakt = _kontakt.AngelegtVon == LanrevioUserIDCache.LanrevioUserID;
                // A contact without a type ID shows the uncategorized icon but gets its time and
                // text as if it were Intern.
                if (_kontakt.KorrespondenzTypID != null)
                {
                    // The stored ID is cast straight to the enum; a value outside the listed cases
                    // reaches the default branch of GetImage and throws
                    // UnhandledEnumValueException.
                    var korrespondenzTyp = (KorrespondenzTyp)_kontakt.KorrespondenzTypID.Value;

                    _iconPictureBox.Image = GetImage(korrespondenzTyp);
                    // MarktkommunikationFirstSale gets a shortened fixed title; every other type
                    // takes its text from EnumExtensions.ToDescription.
                    _titelLabel.Text = korrespondenzTyp == KorrespondenzTyp.MarktkommunikationFirstSale ? "Marktkommunikation FS" : global::EnumExtensions.ToDescription(korrespondenzTyp);
                    _zeitpunktLabel.Text = GetAnzeigeZeitpunkt(korrespondenzTyp, _kontakt);
                    _inhaltLabel.Text = GetAnzeigeText(korrespondenzTyp, _kontakt);
                }
                else
                {
                    _iconPictureBox.Image = Resources.korrespondenz_unkategorisiert;
                    _titelLabel.Text = "(Ohne Korrespond.-Typ)";
                    _zeitpunktLabel.Text = GetAnzeigeZeitpunkt(KorrespondenzTyp.Intern, _kontakt);
                    _inhaltLabel.Text = GetAnzeigeText(KorrespondenzTyp.Intern, _kontakt);
                }

                // Both icon helpers dereference _kontakt, so they run only in this existing-record
                // branch.
                SetPaperclipIconVisibility();

                SetWvIconVisibility();
            }
        }

        /// <summary>
        /// Returns the base type so the theme applies its SimpleListViewVisualItem styling to this
        /// derived class.
        /// </summary>
        protected override Type ThemeEffectiveType => typeof(SimpleListViewVisualItem);

        protected override void DisposeManagedResources()
        {
            // Unsubscribes before base disposal; otherwise the static event would keep this item
            // reachable and keep calling its handler.
            lanneno.Events.GlobalEvents.DocListChanged -= GlobalEvents_KontaktDocListChanged;
            base.DisposeManagedResources();
        }

        /// <summary>
        /// Each child added this way forwards mouse input to its parent instead of handling it, so
        /// the list item itself receives clicks on any of its parts.
        /// </summary>
        private void AddElement(RadElement parent, RadElement child)
        {
            child.NotifyParentOnMouseInput = true;
            child.ShouldHandleMouseInput = false;
            parent.Children.Add(child);
        }

        /// <summary>
        /// Maps each type to its icon, with the three e-mail types sharing one. Any value not
        /// listed throws, so a new enum member needs a case here, in GetAnzeigeText and in
        /// GetAnzeigeZeitpunkt.
        /// </summary>
        private Image GetImage(KorrespondenzTyp korrespondenzTyp)
        {
            switch (korrespondenzTyp)
            {
                case KorrespondenzTyp.Telefon:
                    return Resources.korrespondenz_telefon;

                case KorrespondenzTyp.EMailAusgehend:
                case KorrespondenzTyp.EMailIntern:
                case KorrespondenzTyp.EMailEingehend:
                    return Resources.korrespondenz_mail;

                case KorrespondenzTyp.Fax:
                    return Resources.korrespondenz_fax;

                case KorrespondenzTyp.Briefpost:
                    return Resources.korrespondenz_brief;

                case KorrespondenzTyp.Intern:
                    return Resources.korrespondenz_intern;

                case KorrespondenzTyp.MarktkommunikationFirstSale:
                    return Resources.korrespondenz_firstSale;

                case KorrespondenzTyp.Dokumentenupload:
                    return Resources.korrespondenz_dokumentenupload;

                default:
                    throw new UnhandledEnumValueException(korrespondenzTyp);
            }
        }

        /// <summary>
        /// Dispatches to one text helper per type and returns a placeholder for a null contact.
        /// EMailIntern shares the outgoing e-mail helper, while EMailEingehend has its own.
        /// </summary>
        private string GetAnzeigeText(KorrespondenzTyp korrespondenzTyp, lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            if (kontakt == null)
            {
                return "(Neuer Kontakt)";
            }

            switch (korrespondenzTyp)
            {
                case KorrespondenzTyp.Telefon:
                    return GetAnzeigeTextTelefon(kontakt);

                case KorrespondenzTyp.EMailAusgehend:
                case KorrespondenzTyp.EMailIntern:
                    return GetAnzeigeTextEMailAusgehend(kontakt);

                case KorrespondenzTyp.Fax:
                    return GetAnzeigeTextFax(kontakt);

                case KorrespondenzTyp.Briefpost:
                    return GetAnzeigeTextBriefpost(kontakt);

                case KorrespondenzTyp.Intern:
                    return GetAnzeigeTextIntern(kontakt);

                case KorrespondenzTyp.EMailEingehend:
                    return GetAnzeigeTextEMailEingehend(kontakt);

                case KorrespondenzTyp.MarktkommunikationFirstSale:
                    return GetAnzeigeTextMarktkommunikationFirstSale(kontakt);

                case KorrespondenzTyp.Dokumentenupload:
                    return GetAnzeigeTextDokumentenupload(kontakt);

                default:
                    throw new UnhandledEnumValueException(korrespondenzTyp);
            }
        }

        /// <summary>
        /// For Dokumentenupload, EMailEingehend, Intern and MarktkommunikationFirstSale the text is
        /// Info, except for contacts created by the Lanrevio user, which show Strichwort.
        /// </summary>
        private string GetAnzeigeTextDokumentenupload(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            if (!isLanrevioKontakt) return kontakt.Info;

            return kontakt.Strichwort;
        }

        /// <summary>
        /// Briefpost, Fax and Telefon always show Strichwort, regardless of isLanrevioKontakt.
        /// </summary>
        private string GetAnzeigeTextBriefpost(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            return kontakt.Strichwort;
        }

        /// <summary>
        /// Looks up the stored e-mail for the contact and, without one, falls back to the
        /// Info-or-Strichwort rule. With one it builds three CRLF-separated lines: subject X,
        /// sender a and recipients b give "Betreff: X", "Von: a" and "An: b".
        /// </summary>
        private string GetAnzeigeTextEMailAusgehend(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            var kontaktEmail = KontaktEmailRepository.Current.GetKontaktEmail(kontakt.ID);
            if (kontaktEmail == null)
            {
                if (!isLanrevioKontakt) return kontakt.Info;

                return kontakt.Strichwort;
            }

            return $"Betreff: {kontaktEmail.Betreff}\r\nVon: {kontaktEmail.Absenderadresse}\r\nAn: {kontaktEmail.Empfängeradressen}";
        }

        private string GetAnzeigeTextEMailEingehend(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            if (!isLanrevioKontakt) return kontakt.Info;

            return kontakt.Strichwort;
        }

        private string GetAnzeigeTextFax(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            return kontakt.Strichwort;
        }

        private string GetAnzeigeTextIntern(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            if (!isLanrevioKontakt) return kontakt.Info;

            return kontakt.Strichwort;
        }

        private string GetAnzeigeTextTelefon(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            return kontakt.Strichwort;
        }

        private string GetAnzeigeTextMarktkommunikationFirstSale(lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            if (!isLanrevioKontakt) return kontakt.Info;

            return kontakt.Strichwort;
        }

        /// <summary>
        /// Returns the current time for a null contact. The outgoing and internal e-mail types use
        /// the stored e-mail's GesendetAm, falling back to Erstelldatum when none exists; the other
        /// listed types use Erstelldatum. This repeats the GetKontaktEmail call that
        /// GetAnzeigeTextEMailAusgehend makes for the same item.
        /// </summary>
        private string GetAnzeigeZeitpunkt(KorrespondenzTyp korrespondenzTyp, lanneno.Data.Entities.Kontakt.Kontakt kontakt)
        {
            if (kontakt == null)
            {
                return DateTime.Now.ToString(ZeitpunktDateFormat);
            }

            switch (korrespondenzTyp)
            {
                case KorrespondenzTyp.EMailIntern:
                case KorrespondenzTyp.EMailAusgehend:
                    var kontaktEmail = KontaktEmailRepository.Current.GetKontaktEmail(kontakt.ID);
                    if (kontaktEmail == null)
                    {
                        return kontakt.Erstelldatum.ToString(ZeitpunktDateFormat);
                    }


                    return kontaktEmail.GesendetAm.ToString(ZeitpunktDateFormat);
                case KorrespondenzTyp.Telefon:
                case KorrespondenzTyp.Fax:
                case KorrespondenzTyp.Briefpost:
                case KorrespondenzTyp.Intern:
                case KorrespondenzTyp.EMailEingehend:
                case KorrespondenzTyp.MarktkommunikationFirstSale:
                case KorrespondenzTyp.Dokumentenupload:
                    return kontakt.Erstelldatum.ToString(ZeitpunktDateFormat);

                default:
                    throw new UnhandledEnumValueException(korrespondenzTyp);
            }
        }

        /// <summary>
        /// Queries KontaktDocsRepository on every call, that is on each binding and each matching
        /// DocListChanged event. Hidden, unlike Collapsed, keeps the icon's slot in the row so the
        /// other elements do not shift.
        /// </summary>
        private void SetPaperclipIconVisibility()
        {
            var hasDocs = KontaktDocsRepository.Current.DokumenteVorhanden(_kontakt.ID);
            _büroklammerPictureBox.Visibility =
                hasDocs
                    ? ElementVisibility.Visible
                    : ElementVisibility.Hidden;
        }

        /// <summary>
        /// Any non-null WVDatum shows the attention icon, whatever its date value.
        /// </summary>
        private void SetWvIconVisibility()
        {
            if (_kontakt.WVDatum != null)
            {
                wiederVorlagePictureBox.Visibility = ElementVisibility.Visible;
                wiederVorlagePictureBox.Image = Resources.icon_attention;
            }
            else
            {
                wiederVorlagePictureBox.Visibility = ElementVisibility.Hidden;
            }
        }
    }
}
