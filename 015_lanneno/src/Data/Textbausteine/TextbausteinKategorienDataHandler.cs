/*
 * Pairs the text-module category data set with its database handler through the generic
 * data-handler base.
 */
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.Textbausteine;

public class TextbausteinKategorienDataHandler : DataHandlerBase<TextbausteinKategorienDataSet, TextbausteinKategorienDbHandler>
{
}
