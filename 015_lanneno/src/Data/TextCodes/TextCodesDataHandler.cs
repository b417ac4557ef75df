/*
 * Ties the TextCodesDs dataset to TextCodesDbHandler through DataHandlerBase, adding nothing.
 */
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.TextCodes
{
    public class TextCodesDataHandler : DataHandlerBase<TextCodesDs, TextCodesDbHandler>
    {
    }
}
