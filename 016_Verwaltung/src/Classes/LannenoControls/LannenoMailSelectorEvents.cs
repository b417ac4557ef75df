/*
 * Event data for the mail controls: one carries a single address with its new check state, the
 * other the whole address list. The constructor always replaces the default address object.
 */
using System;

namespace Verwaltung.Classes.LannenoControls
{
    public class MailSelectedEventArgs : EventArgs
    {
        public bool Selected = true;

        private clsEMailAdress _eMailAdress = new clsEMailAdress();
        public clsEMailAdress EMailAdress
        {
            get => _eMailAdress;
            set => _eMailAdress=value;
        }

        public MailSelectedEventArgs(clsEMailAdress mailAdress,bool selected)
        {
           EMailAdress = mailAdress;
           Selected = selected;
        }
    }

    

    public class MailSelectorChangedEventArgs : EventArgs
    {
        public clsEMailAdress.clsEMailAdressList MailAdresses;
        public MailSelectorChangedEventArgs(clsEMailAdress.clsEMailAdressList mailAdressList)
        {
            MailAdresses = mailAdressList;
        }
    }
}
