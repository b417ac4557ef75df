/*
 * Message templates with named holes such as {MethodName}; string.Format rejects holes that are
 * not numeric indexes, so these need a template-aware logger.
 */
namespace lanneno.Konstanten
{
    public static class LoggerMessageTemplateKonstanten
    {
        public const string LoggerErrorTemplate = "Fehler in Methode {MethodName}: {ErrorMessage}";
        public const string LoggerMethodInController = "Methode {MethodName} im {ControllerName} aufgerufen.";
    }
}
