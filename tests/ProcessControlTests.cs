using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Process;
using Xunit;

namespace Lanneno.Tests
{
    public class ProcessControlTests
    {
        [Fact]
        public void HideInfoIconHidesTheIconAndKeepsTheInfoText()
        {
            using (var form = new Form())
            {
                var control = new LannenoProcessControl();
                form.Controls.Add(control);
                form.Show();

                control.HideInfoIcon = true;

                Assert.False(control.ProcessInfoIconButton.Visible);
                Assert.True(control.ProcessInfoRichTextBox.Visible);
            }
        }
    }
}
