using lanneno;
using lanneno.Manager;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;

namespace LANNENO.UI.Winforms.Authentication
{
    public class AutoLogOutManager: IDisposable
    {
        #region Fields

        private bool disposedValue;
        readonly System.Timers.Timer idleTimer = new();
        private readonly string loginFormName;
        private readonly System.Type loginFormType;
        private readonly Dictionary<Form, bool> savedFormState = [];
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<AutoLogOutManager>();
        private readonly Form mainForm;

        #endregion

        #region Events

        public event EventHandler? TimerReset;

        #endregion Events

        #region Properties

        public DateTime? ValidToUtc { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Erzeugt eine neue Instanz des AutoLogoutManagers.
        /// </summary>
        /// <param name="loginFormType">Der LoginForm Type der auf UI.Winforms abgelegt ist.<br/>
        /// <code>typeof(LoginForm)</code></param>
        /// <param name="mainForm">Das Hauptfenster der Anwendung</param>
        public AutoLogOutManager(Type loginFormType, Form mainForm)
        {
            this.mainForm = mainForm;

            // This interval is also the buffer subtracted in UpdateValidTo.
            idleTimer.Interval = 5 * 1000; //WICHTIG: muss kleiner, der Timereite des JWT sein

            idleTimer.Elapsed += TimeDone;
            idleTimer.Start();

            loginFormName = loginFormType.Name;
            this.loginFormType = loginFormType;
        }

        #endregion

        #region Deconstructors

        ~AutoLogOutManager()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in der Methode "Dispose(bool disposing)" ein.
            Dispose(false);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Aktualisiert den IsValidTo des JWT.<br/>
        /// Muss bei jeder Web-API Operation aufgerufen werden.<br/>
        /// Ist der IsValidTo vorhanden wird der IdleTimer gestartet.
        /// </summary>
        /// <param name="validToUtc">Ablaufzeit laut JWT.<br/>(IsValidTo-Claim)</param>
        public void UpdateValidTo(DateTime validToUtc)
        {
            // Moves the stored expiry one timer interval earlier, so the check fires at or before
            // the real expiry. Example: token expiry 12:00:00 UTC with a 5000 ms interval is
            // stored as 11:59:55.
            ValidToUtc = validToUtc.AddMilliseconds( - idleTimer.Interval); //Puffer einrechnen für die Timerauslösung
            idleTimer.Enabled = true;
            TimerReset?.Invoke(this, EventArgs.Empty);

            logger.LogTrace("JWT ValidTo neu gesetzt auf [{0}]", ValidToUtc);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Speichert den aktuellen Zustand aller Fenster.<br/>
        /// Danach werden die nicht aktiven Fenster deaktiviert.
        /// </summary>
        private void DisableOpenForms()
        {
            foreach (Form openForm in Application.OpenForms) 
            {
                // The state is saved before disabling, so windows that were already disabled stay
                // disabled after restore.
                savedFormState[openForm] = openForm.Enabled;
                openForm.Enabled = false;
            }
        }

        /// <summary>
        /// Stellt den zuvor gespeicherten IsEnabled-Zustand aller Fenster wieder her
        /// </summary>
        private void RestorePreviousFormsState()
        {
            foreach (Form openForm in Application.OpenForms)
            {
                // Forms opened after the state was saved have no entry and keep their current
                // state.
                if (savedFormState.TryGetValue(openForm, out var previousEableState))
                    openForm.Enabled = previousEableState; //gespeicherten Zustand wiederherstellen
            }
        }

        private void TimeDone(object? sender, EventArgs e)
        {
            // Until UpdateValidTo has been called, ValidToUtc is null and no logout happens.
            if (ValidToUtc == null || DateTime.UtcNow < ValidToUtc)
                return;

            //Wenn nur ein Fenster geöffnet ist, (das LoginFenster)
            if (Application.OpenForms.Count == 1)
            {
                // If the visible login form is the only window, the user is already signing in and
                // nothing is done.
                var formName = Application.OpenForms[loginFormName]?.Visible ?? false;
                if (formName)
                    return;
            }

            // Stops further ticks while the modal sign-in is open, so the prompt is not shown
            // again. Only the next UpdateValidTo call re-enables the timer.
            idleTimer.Enabled = false;

            // Elapsed of System.Timers.Timer runs on a thread-pool thread, so the window work is
            // marshalled onto the UI thread of the main window.
            if (mainForm.InvokeRequired)
                mainForm.Invoke(new MethodInvoker(() => FensterDeaktivierenUndLoginAnzeigen()));
            else
                FensterDeaktivierenUndLoginAnzeigen();
        }

        /// <summary>
        /// Without a hidden login form to reuse, loginFormType needs a public parameterless constructor.
        /// </summary>
        private void FensterDeaktivierenUndLoginAnzeigen()
        {
            //Alle anderen Fenster deaktivieren
            DisableOpenForms();

            MessageBoxLanneno.ShowWarningMessage("Sie wurden aus Sicherheitsgründen automatisch abgemeldet.\n\nBitte melden Sie sich erneut an, sonst wird die Anwendung geschlossen.");

            //ggf. vorhandenes Loginfenster verwenden
            var loginForm = Application.OpenForms[loginFormName] is Form { Visible: false } existingLoginForm
                ? existingLoginForm
                : (Form)loginFormType.GetConstructor([])!.Invoke([]);

            loginForm.Enabled = true;
            loginForm!.ShowDialog();

            //Hat der Benutzer sich erfolgreich angemeldet, kann im Hintergrund die Anwendung weiter genutzt werden.
            if (loginForm.DialogResult == DialogResult.OK)
                RestorePreviousFormsState();

            //Sonst
            else
                Application.Exit();
        }

        #endregion

        #region IDisposable

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                // The timer is disposed only from Dispose, not from the finalizer.
                if (disposing)
                {
                    idleTimer?.Dispose();
                }

                disposedValue = true;
            }
        }
        public void Dispose()
        {
            // Ändern Sie diesen Code nicht. Fügen Sie Bereinigungscode in der Methode "Dispose(bool disposing)" ein.
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }

        #endregion

    }
}
