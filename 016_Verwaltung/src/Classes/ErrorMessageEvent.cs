/*
 * Declares the handler signature for events that carry an ErrorMessage along with their sender.
 */
namespace Verwaltung.Classes;

public delegate void ErrorMessageEvent(object sender, ErrorMessage arg);
