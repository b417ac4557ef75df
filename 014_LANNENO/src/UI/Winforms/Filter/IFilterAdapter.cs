/*
 * Reads a filter condition from a Windows Forms control, or writes one to it.
 */
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.Filter
{
	public interface IFilterAdapter
	{
		FilterCondition GetCondition(Control control);
		void SetCondition(Control control, FilterCondition filterCondition);
	}
}
