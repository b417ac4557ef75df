/*
 * Draws a six-digit code onto a bitmap sized to a PictureBox, sets it as the box's background and
 * returns the code together with the box. Digits come from a cryptographic generator, while
 * System.Random only varies font sizes and the noise lines drawn over the text.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

using lanneno.Extensions;

namespace lanneno.Graphics;

public class LoginCaptcha
{
    private readonly Random rand = new();

    public LoginCaptchaData CreateImage(PictureBox pPictureBox)
    {
        var loginCaptchaData = new LoginCaptchaData();

        // An empty argument makes GetRandomText generate a new code; a non-empty one would come
        // back unchanged.
        var captchaCode = GetRandomText("");

        var image = new Bitmap(pPictureBox.Width, pPictureBox.Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);

        var g = System.Drawing.Graphics.FromImage(image);

        var outlinePen = new Pen(Color.Yellow);

        var rectangle = new Rectangle(0, 0, pPictureBox.Width, pPictureBox.Height);

        var backColorBrush = new SolidBrush(Color.DarkSlateGray);

        var fontBrush = new SolidBrush(Color.White);

        var r = 0;

        g.DrawRectangle(outlinePen, rectangle);

        g.FillRectangle(backColorBrush, rectangle);

        for (var i = 0; i < captchaCode.Length; i++)
        {
            // Width is measured with one random font size and the glyph drawn with another, both
            // 24 to 27 points, so spacing only roughly fits each glyph.
            var charSize = g.MeasureString(captchaCode[i].ToString(), new Font("Georgia", 10 + rand.Next(14, 18)));

            g.DrawString(captchaCode[i].ToString(), new Font("Georgia", 10 + rand.Next(14, 18)), fontBrush,
                new PointF((int)(charSize.Width / 2) + r, 10));

            // Each glyph starts half its width past the running offset, which then grows by that
            // half width rounded up: glyphs 20 and 18 wide land at x 10 and 19.
            r += System.Math.Ceiling(charSize.Width / 2).ToInt();
        }

        DrawRandomLines(g, pPictureBox);
        g.Dispose();

        pPictureBox.BackgroundImage = image;
        // Mono's PictureBox does not repaint when only its background image changes: a new picture
        // would otherwise still show the old code.
        pPictureBox.Refresh();

        loginCaptchaData.CaptchaCode = captchaCode;

        loginCaptchaData.pictureBox = pPictureBox;

        return loginCaptchaData;
    }

    private void DrawRandomLines(System.Drawing.Graphics g, PictureBox pPictureBox)
    {
        var brush = new SolidBrush(Color.FromArgb(191, 29, 40));

        // Fifteen dark red two-point segments are drawn after the text, so they cross the digits.
        for (var i = 0; i < 15; i++) g.DrawLines(new Pen(brush, 1.5f), GetRandomPoints(pPictureBox));
    }

    private Point[] GetRandomPoints(PictureBox pPictureBox)
    {
        return new[]
        {
            new Point(rand.Next(-10, pPictureBox.Width / 2 + 10), rand.Next(10, pPictureBox.Height + 10)),
            new Point(rand.Next(pPictureBox.Width / 2 - 20, pPictureBox.Width + 30),
                rand.Next(10, pPictureBox.Height + 10))
        };
    }

    private string GetRandomText(string pCode)
    {
        var sbRandomText = new System.Text.StringBuilder();

        if (string.IsNullOrEmpty(pCode))
        {
            var characters = "1234567890";

            using (var rng = RandomNumberGenerator.Create())
            {
                var buffer = new byte[1];
                // i runs from 0 to 5, giving six digits; bytes of 250 and up are redrawn so the
                // 250 accepted values split evenly, 25 per digit, with no digit favoured.
                for (var i = 0; i <= 5; i++)
                {
                    do rng.GetBytes(buffer);
                    while (buffer[0] >= 250);
                    sbRandomText.Append(characters[buffer[0] % characters.Length]);
                }
            }

            pCode = sbRandomText.ToString();
        }

        return pCode;
    }
}
