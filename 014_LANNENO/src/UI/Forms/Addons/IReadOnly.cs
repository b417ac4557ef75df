using System;

namespace lanneno.UI.Forms.Addons
{
    /// <summary>
    /// This interface can be used to create controls that support being designated as
    /// read-only or not.  The interface includes a ReadOnly property that allows you 
    /// to designate a control as read only.  It is up to the programmer to write the
    /// code that enables or disabled the read only nature of a control.  
    /// </summary>
    public interface IReadOnly
    {

        #region Public Methods, Properties, Events

        /// <summary>
        /// Determines if the text box is a read only control or not.  True indicates
        /// the control is read only and text cannot be modified, false indicates the control
        /// is read/write.  Note that it is up to the programmer to write code to enforce this
        /// because calling read onlynot necessarily will make the control read only.
        /// </summary>
        bool ReadOnly { get; set; }

        /// <summary>
        /// Occurs when the user hovers the mouse over the control
        /// </summary>
        event EventHandler MouseHover;

        /// <summary>
        /// Occurs when the read only property changes.
        /// </summary>
        event EventHandler ReadOnlyChanged;

        #endregion

    }

}
