/*
 * Holds a captcha code string together with a WinForms PictureBox as two settable properties.
 */
using System.Windows.Forms;

namespace lanneno.Graphics
{
    public class LoginCaptchaData
    {
        public string CaptchaCode { get; set; }
        public PictureBox pictureBox { get; set; }
    }
}
