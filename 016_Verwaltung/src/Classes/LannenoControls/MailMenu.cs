/*
 * Handler signatures for the mail-selected and mail-selector-changed events, each with its own
 * event-args type.
 */
namespace Verwaltung.Classes.LannenoControls;

public delegate void MailSelectedEventHandler(object sender, MailSelectedEventArgs e);

public delegate void MailSelectorChangedEventHandler(object sender, MailSelectorChangedEventArgs e);
