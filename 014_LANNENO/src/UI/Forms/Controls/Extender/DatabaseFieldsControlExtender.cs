using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Repositories.Rights;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.Extender.DataProtection;
using lanneno.User;

namespace lanneno.UI.Forms.Controls.Extender
{
    /// <summary>
    /// Adds DatabaseTableName and DatabaseFieldName to every control that can be veiled; when
    /// initialization ends, the controls whose field the current user is not assigned are hidden or
    /// locked.
    /// </summary>
    [ProvideProperty("DatabaseTableName", typeof(Control))]
    [ProvideProperty("DatabaseFieldName", typeof(Control))]
    public class DatabaseFieldsControlExtender : Component, IExtenderProvider, ISupportInitialize
    {
        private bool _isDesignMode;

        private Dictionary<Control, string> _tableNames;
        private Dictionary<Control, string> _fieldNames;

        private IContainer components;

        /// <summary>
        ///     Gibt an, ob die Anbieter-Eigenschaft verfügbar sein soll.
        /// </summary>
        /// <returns>Gibt true zurück, wenn die Anbieter-Eigenschaft verfügbar sein soll</returns>
        public bool CanExtend(object extendee)
        {
            // Only control types known to ControlVeilingManager receive the extender properties.
            return extendee != null && extendee is Control && DataProtection.ControlVeilingManager.CanDisguise(extendee);
        }

        public DatabaseFieldsControlExtender()
        {
            Init();
            InitializeComponent();
        }

        public DatabaseFieldsControlExtender(IContainer container)
        {
            container.Add(this);
            Init();
            InitializeComponent();
        }

        /// <summary>
        ///     Gibt den Wert der Eigenschaft DatabaseFieldName für das angegebene Control zurück.
        /// </summary>
        /// <param name="extendee">Objekt auf die die Eigenschaft angewendet wird</param>
        /// <returns>Eigenschaft der Erweiterung</returns>
        [DisplayName("DatabaseFieldName")]
        [Description("Der Name des Feldes in der Datenbank.")]
        [ExtenderProvidedProperty]
        public string GetDatabaseFieldName(Control extendee)
        {
            if (_fieldNames.ContainsKey(extendee))
            {
                return _fieldNames[extendee];
            }
            return string.Empty;
        }

        /// <summary>
        ///     Gibt den Wert der Eigenschaft DatabaseTableName für das angegebene Control zurück.
        /// </summary>
        /// <param name="extendee">Objekt auf die die eigenscahft angewendet wird</param>
        /// <returns>Eigenschaft der Erweiterung</returns>
        [DisplayName("DatabaseTableName")]
        [Description("Der Name der Tabelle, zu der das Feld gehört.")]
        [ExtenderProvidedProperty]
        public string GetDatabaseTableName(Control extendee)
        {
            if (_tableNames.ContainsKey(extendee))
            {
                return _tableNames[extendee];
            }
            return string.Empty;
        }

        /// <summary>
        ///     Setztd den Wert der Eigenschaft DatabaseFieldName für das angegebenen Objekt.
        /// </summary>
        /// <param name="extendee">Objekt die die Eigenschaft definiert</param>
        /// <param name="value">Wert auf den die Eigenschaft gesetzt wird</param>
        public void SetDatabaseFieldName(Control extendee, string value)
        {
            // An empty value removes the mapping, so the designer writes no entry; a null value
            // throws.
            if (value.Length == 0)
            {
                _fieldNames.Remove(extendee); 
                return;
            }

            _fieldNames[extendee] = value;
        }

        /// <summary>
        ///     Setztd den Wert der Eigenschaft DatabaseTableName für das angegebenen Objekt.
        /// </summary>
        /// <param name="extendee">Objekt die die Eigenschaft definiert</param>
        /// <param name="value">Wert auf den die Eigenschaft gesetzt wird</param>
        public void SetDatabaseTableName(Control extendee, string value)
        {
            if (value.Length == 0)
            {
                _tableNames.Remove(extendee);
                return;
            }

            _tableNames[extendee] = value;
        }

        private void ApplyVeil()
        {
            // Alle zuvor erwähnten Conrols abfragen
            var controls = _tableNames.Select(item => item.Key).ToList();
            var currentUserId = UserProviderService.Instance.GetUserId();
            // The field rights are loaded once for each run, not once for each control.
            List<Data.Entities.Rights.DatabaseField> assignedFields = RightsRepository.Current.GetDatabaseFieldsAssigned(currentUserId);

            // Nur die Controls verbergen die nicht der vorhandenen Liste zugewiesen sind
            foreach (var item in controls)
            {
                var tableName = _tableNames[item];
                var fieldName = GetDatabaseFieldName(item);

                // Prüfen ob für den jeweiligen Benutzer der Wert einsehbar sein soll
                if (!assignedFields.Any(p => p.TableName == tableName && p.FieldName == fieldName))
                {
                    ControlVeilingManager.ApplyVeiling(item);
                }
            }
        }

        /// <summary>
        /// Initialisiert die Instanz-Variablen
        /// </summary>
        private void Init()
        {
            _tableNames = new Dictionary<Control, string>();
            _fieldNames = new Dictionary<Control, string>();
            // The design-mode flag is read once at construction, so that veiling never runs inside
            // the form designer.
            _isDesignMode = this.IsDesignMode();
        }

        public void BeginInit()
        {
            // Leer
        }

        /// <summary>
        /// Veiling runs here because the designer code sets every extender property before it calls
        /// EndInit.
        /// </summary>
        public void EndInit()
        {
            if (_isDesignMode)
            {
                return;
            }

            ApplyVeil();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
