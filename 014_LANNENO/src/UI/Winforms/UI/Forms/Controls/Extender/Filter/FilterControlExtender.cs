/*
 * Adds two designer properties, a database field name and a field description, to controls and
 * keeps each in its own dictionary keyed by the control. The controls it manages are the union of
 * both dictionaries' keys. GetFilterConditions reads each managed control's current filter through
 * the adapter that FilterControlManager picks for it. It writes that filter into a stored
 * condition found or created from the parent form name and the control name, and
 * SaveFilterConditions hands the resulting list to the manager. SetFilterConditions goes the other
 * way and pushes stored conditions back into their controls, except at design time. Init must run
 * before any getter or setter, because it creates both dictionaries and the manager.
 */
namespace LANNENO.UI.Winforms.UI.Forms.Controls.Extender.Filter
{
    using LANNENO.UI.Winforms.Filter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using lanneno.Data.Entities.FilterCondition;
    using lanneno.Data.Repositories.FilterCondition;
    using lanneno.Extensions;

    /// <summary>
    /// WinForms pairs each ProvideProperty name with a Get and a Set method of the same name, so
    /// renaming either constant breaks the designer binding.
    /// </summary>
    [ProvideProperty(FieldNameExtendedProperty, typeof(Control))]
    [ProvideProperty(FieldDescriptionExtendedProperty, typeof(Control))]
    public class FilterControlExtender : Component, IExtenderProvider
    {
        private const string FieldNameExtendedProperty = @"FieldName";
        private const string FieldDescriptionExtendedProperty = @"FieldDescription";

        /// <summary>
        /// A control stays in these maps only while it holds a non-empty value.
        /// </summary>
        private IDictionary<Control, string> fieldNames;
        private IDictionary<Control, string> fieldDescriptions;
        private FilterConditionRepository filterConditionRepository;
        private FilterControlManager filterControlManager;
        /// <summary>
        /// Set once in Init and read by SetFilterConditions.
        /// </summary>
        private bool isDesignMode;
        private System.ComponentModel.IContainer components;

        public FilterControlExtender()
        {
            InitializeComponent();
            this.Init();
        }

        public FilterControlExtender(System.ComponentModel.IContainer container)
        {
            // Adding itself to the container ties this component's disposal to that container.
            container.Add(this);
            InitializeComponent();
            this.Init();
        }

        [DisplayName(FieldNameExtendedProperty)]
        [Description(@"Der Name des Feldes in der Datenbank.")]
        [ExtenderProvidedPropertyAttribute]
        public string GetFieldName(Control extendee)
        {
            // A control that was never given a name returns an empty string, the same result as
            // one whose name was cleared.
            if (this.fieldNames.ContainsKey(extendee))
            {
                return this.fieldNames[extendee];
            }

            return string.Empty;
        }

        [DisplayName(FieldDescriptionExtendedProperty)]
        [Description(@"Eine Beschreibung (oder auch ein Alias) für das Feld.")]
        [ExtenderProvidedPropertyAttribute]
        public string GetFieldDescription(Control extendee)
        {
            if (this.fieldDescriptions.ContainsKey(extendee))
            {
                return this.fieldDescriptions[extendee];
            }

            return string.Empty;
        }

        public void SetFieldName(Control extendee, string value)
        {
            // Null or empty removes the entry instead of storing it. The control then leaves
            // GetAllControls unless it still has a description.
            if (string.IsNullOrEmpty(value))
            {
                this.fieldNames.Remove(extendee);
                return;
            }

            this.fieldNames[extendee] = value;
        }

        public void SetFieldDescription(Control extendee, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                this.fieldDescriptions.Remove(extendee);
                return;
            }

            this.fieldDescriptions[extendee] = value;
        }

        public List<lanneno.Data.Entities.FilterCondition.FilterCondition> GetFilterConditions()
        {
            List<lanneno.Data.Entities.FilterCondition.FilterCondition> conditionList = new List<lanneno.Data.Entities.FilterCondition.FilterCondition>();

            foreach (Control control in this.GetAllControls())
            {
                // TryGetValue yields null for the missing one, so a control with only a
                // description gets a null FieldName.
                this.fieldDescriptions.TryGetValue(control, out string description);
                this.fieldNames.TryGetValue(control, out string propertyName);

                // The stored condition is looked up by parent form name and control name only.
                string formName = control.GetParentForm().Name;
                string controlName = control.Name;

                LANNENO.UI.Winforms.Filter.FilterCondition controlFilterCondition = this.filterControlManager.GetFilterAdapter(control).GetCondition(control);

                lanneno.Data.Entities.FilterCondition.FilterCondition condition = this.filterControlManager.GetCreateFilterCondition(formName, controlName);
                condition.FieldDescription = description;
                condition.FieldName = propertyName;
                condition.Type = controlFilterCondition.Type;
                // The adapter's value must already be a string, the JSON text; any other non-null
                // type throws an InvalidCastException here.
                condition.ValueJson = (string)controlFilterCondition.Value;

                conditionList.Add(condition);
            }

            return conditionList;
        }

        private IEnumerable<Control> GetAllControls()
        {
            // Concat followed by Distinct lists a control with both values once. For example, A
            // with a name and a description and B with only a description give {A, B}.
            var keysWithDescriptions = this.fieldDescriptions.Keys;
            var keysWithPropertyNames = this.fieldNames.Keys;

            return keysWithDescriptions.Concat(keysWithPropertyNames).Distinct();
        }

        private void Init()
        {
            // DesignMode is still false inside a constructor because Site is not yet set, so
            // LicenseManager.UsageMode also catches designer instances.
            this.isDesignMode = this.DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime;
            this.fieldNames = new Dictionary<Control, string>();
            this.fieldDescriptions = new Dictionary<Control, string>();

            this.filterConditionRepository = FilterConditionRepository.Current;
            // The manager shares the repository instance held in filterConditionRepository.
            this.filterControlManager = new FilterControlManager(this.filterConditionRepository, lanneno.User.UserProviderService.Instance);
        }

        public void SaveFilterConditions()
        {
            // The list is rebuilt from the controls' current state at the moment of saving.
            var conditionList = this.GetFilterConditions();

            this.filterControlManager.Save(conditionList);
        }

        public void SetFilterConditions()
        {
            if (this.isDesignMode)
            {
                return;
            }

            foreach (Control control in this.GetAllControls())
            {
                string formName = control.GetParentForm().Name;
                string controlName = control.Name;

                lanneno.Data.Entities.FilterCondition.FilterCondition condition = this.filterControlManager.GetCreateFilterCondition(formName, controlName);

                // Only conditions with a non-zero ID are applied; when the ID is zero, the control
                // keeps its current filter.
                if (condition.FilterConditionID != 0)
                {
                    IFilterAdapter filterAdapter = this.filterControlManager.GetFilterAdapter(control);
                    LANNENO.UI.Winforms.Filter.FilterCondition controlFilterCondition = condition.MapToType<LANNENO.UI.Winforms.Filter.FilterCondition>();
                    // Value gets the JSON text, the same string form that GetFilterConditions
                    // reads back from the adapter.
                    controlFilterCondition.Value = condition.ValueJson;

                    filterAdapter.SetCondition(control, controlFilterCondition);
                }
            }
        }

        public bool CanExtend(object extendee)
        {
            // The designer offers FieldName and FieldDescription only on controls for which this
            // returns true.
            return extendee is Control && this.filterControlManager.CanUse(extendee);
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent, so it is null only if construction
            // failed before that point.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
