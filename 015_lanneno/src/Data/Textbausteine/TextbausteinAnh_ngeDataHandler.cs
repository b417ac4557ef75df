using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.Textbausteine {
    /// <summary>
    /// Stellt die Daten der Textbaustein-Anhänge bereit
    /// </summary>
    public class TextbausteinAnhängeDataHandler : DataHandlerBase<TextbausteinAnhängeDataSet, TextbausteinAnhängeDbHandler> {
    }
}
