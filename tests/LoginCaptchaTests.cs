using System.Linq;
using System.Windows.Forms;
using lanneno.Graphics;
using Xunit;

namespace Lanneno.Tests
{
    /// <summary>
    /// The picture code frmLogin checks before it signs in: frmLogin compares the typed text with
    /// CaptchaCode and shows the picture through the returned box.
    /// </summary>
    public class LoginCaptchaTests
    {
        [Fact]
        public void CodeIsSixDigitsDrawnIntoTheBoxThatIsReturned()
        {
            using (var box = new PictureBox { Width = 134, Height = 45 })
            {
                var data = new LoginCaptcha().CreateImage(box);

                Assert.Equal(6, data.CaptchaCode.Length);
                Assert.True(data.CaptchaCode.All(char.IsDigit));
                Assert.Same(box, data.pictureBox);
                Assert.NotNull(box.BackgroundImage);
                Assert.Equal(box.Size, box.BackgroundImage.Size);
            }
        }

        [Fact]
        public void EachNewPictureGetsItsOwnCode()
        {
            using (var box = new PictureBox { Width = 134, Height = 45 })
            {
                var captcha = new LoginCaptcha();
                var codes = Enumerable.Range(0, 5).Select(_ => captcha.CreateImage(box).CaptchaCode).ToList();

                // Five six-digit codes from a uniform source are all equal only if the code is fixed.
                Assert.True(codes.Distinct().Count() > 1);
            }
        }
    }
}
