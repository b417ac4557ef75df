/*
 * Connects WinForms controls to stored filter conditions for the current user. CanUse and
 * GetFilterAdapter check a control's type against FilterAdapterControlMapping, and accept
 * subclasses of mapped types. GetCreateFilterCondition loads the stored entity for a form name, a
 * control name and the user id, or returns a new unsaved one. Save passes a list of entities to
 * the repository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LANNENO.UI.Winforms.Filter.FilterAdapters;
using lanneno.Data.Repositories.FilterCondition;
using lanneno.Extensions;
using lanneno.User;
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.Filter
{
    public class FilterControlManager
    {
        private readonly FilterConditionRepository filterConditionRepository;
        private readonly UserProviderService userProviderService;

        public FilterControlManager(FilterConditionRepository filterConditionRepository, UserProviderService userProviderService)
        {
            this.filterConditionRepository = filterConditionRepository;
            this.userProviderService = userProviderService;
        }

        public bool CanUse(object control)
        {
            control.Check4ArgumentNull(nameof(control));

            // Accepts subclasses of mapped types; GetFilterAdapter resolves them to the adapter of
            // their nearest mapped base type.
            return FilterAdapterControlMapping.Dictionary
                .Select(item => item.Key)
                .Any(t => t.IsAssignableFrom(control.GetType()));
        }

        public lanneno.Data.Entities.FilterCondition.FilterCondition GetCreateFilterCondition(string formName, string controlName)
        {
            var userID = userProviderService.GetUserId();

            // The lookup key is form, control and user id, so each user has separate stored
            // filters for each control.
            var filterCondition = filterConditionRepository.Get(formName, controlName, userID);

            if (filterCondition == null)
            {
                // A new entity is not stored here; it reaches the repository only when passed to
                // Save.
                filterCondition = new lanneno.Data.Entities.FilterCondition.FilterCondition
                {
                    FormName = formName,
                    ControlName = controlName,
                    UserID = userID
                };
            }

            return filterCondition;
        }
        public IFilterAdapter GetFilterAdapter(Control control)
        {
            Type controlType = control.GetType();
            // Every access to the mapping builds a new dictionary, so it is read once into a local
            // here.
            var mapping = FilterAdapterControlMapping.Dictionary;

            // Looks up the type, then its base types, so a control derived from a mapped type
            // (which CanUse accepts) gets the adapter of its nearest mapped base type.
            Type mappedType = controlType;
            while (mappedType != null && !mapping.ContainsKey(mappedType))
            {
                mappedType = mappedType.BaseType;
            }

            // A null type means no type up the chain to object is mapped, which also makes CanUse
            // return false.
            if (mappedType == null)
            {
                throw new InvalidOperationException($"Fehlendes Adapter-Mapping für Steuerelement des Typs {controlType.FullName}.");
            }

            return mapping[mappedType];
        }

        public void Save(List<lanneno.Data.Entities.FilterCondition.FilterCondition> entities)
        {
            filterConditionRepository.Save(entities);
        }
    }
}
