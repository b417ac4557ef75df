/*
 * Extension methods that read the checked and unchecked items of a CheckedListBox as typed lists
 * and check or uncheck every item. ToggleSelection compares the two counts: when at least half of
 * the items are checked it unchecks all of them, otherwise it checks all of them.
 */
using lanneno.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.Extensions
{
    public static class CheckedListBoxExtensions
    {
        public static List<T> GetSelectedItems<T>(this CheckedListBox checkedListBox)
        {
            // OfType drops items that are not of type T, so such items count as neither selected
            // nor unselected.
            return checkedListBox.CheckedItems
                .OfType<T>()
                .ToList();
        }

        public static List<T> GetUnselectedItems<T>(this CheckedListBox checkedListBox)
        {
            var selectedItems = checkedListBox.GetSelectedItems<T>();

            // Except uses default equality and also removes duplicates, so equal unchecked items
            // appear only once.
            return checkedListBox.Items
                .OfType<T>()
                .Except(selectedItems)
                .ToList();
        }

        public static void SetAllItemsChecked(this CheckedListBox checkedListBox, bool itemsChecked)
        {
            for (int i = 0; i < checkedListBox.Items.Count; i++)
            {
                checkedListBox.SetItemChecked(i, itemsChecked);
            }
        }

        public static void ToggleSelection<T>(this CheckedListBox checkedListBox)
        {
            var selectedItemsCount = checkedListBox.GetSelectedItems<T>().Count;
            var unselectedItemsCount = checkedListBox.GetUnselectedItems<T>().Count;

            // For example, 2 checked and 2 unchecked leads to all unchecked, while 1 checked and 3
            // unchecked leads to all checked; an empty list takes the first branch.
            if (selectedItemsCount >= unselectedItemsCount)
            {
                checkedListBox.SetAllItemsChecked(false);
            }
            else
            {
                checkedListBox.SetAllItemsChecked(true);
            }
        }
    }
}
