/*
 * Run modes 0, 10 and 20; Invalid is the default, followed by Testlauf and Echtlauf.
 */
using System.ComponentModel;

namespace lanneno.enums.Provision
{
    public enum enumProvisionLauf
    {
        [Description("Invalid")]
        Invalid = 0,
        [Description("TestLauf")]
        Testlauf = 10,
        [Description("Echtlauf")]
        Echtlauf = 20
    }
}
