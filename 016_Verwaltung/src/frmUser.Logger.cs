/*
 * Supplies one static logger that every frmUser form shares, with the frmUser type as its
 * category.
 */
using lanneno;
using Microsoft.Extensions.Logging;
using System.Windows.Forms;

namespace Verwaltung
{
	public partial class frmUser : Form
	{
		private static readonly ILogger Logger = ServiceFactory.LoggerFactory.CreateLogger<frmUser>();
	}
}
