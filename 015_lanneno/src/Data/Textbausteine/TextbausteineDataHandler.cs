/*
 * Pairs the Textbausteine data set with its database handler type.
 */
using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.Textbausteine
{
	public class TextbausteineDataHandler : DataHandlerBase<TextbausteineDataSet, TextbausteineDbHandler>
	{
	}

}
