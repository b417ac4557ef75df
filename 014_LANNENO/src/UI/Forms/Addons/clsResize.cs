/*
 * Scales every control of a form in proportion to the form's client size. The constructor records
 * the original client size and, for every nested control, its bounds and font size in two lists
 * kept in the same order as the control list. It then listens to the form's Layout event. When the
 * form's own bounds change, the handler freezes painting and layout, and _resize recomputes each
 * control's bounds and font from the recorded originals. Because sizes are always derived from the
 * originals, rounding does not build up over repeated resizes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;

namespace lanneno.UI.Forms.Addons
{
    internal class clsResize
    {
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<clsResize>();
        
        /// <summary>
        /// Kept parallel to _controls: entry i holds the bounds of the i-th control at capture
        /// time.
        /// </summary>
        private readonly List<Rectangle> _arr_control_storage = new();
        /// <summary>
        /// Parallel in the same way: entry i holds the i-th control's original font size.
        /// </summary>
        private readonly List<float> _arr_font_storage = new();
        /// <summary>
        /// A list snapshot taken once, so controls added to the form later are not scaled.
        /// </summary>
        private IEnumerable<Control> _controls;

        private float fontsizeOrg { get; }

        private SizeF formSizeOrg { get; }

        private Form frmForm { get; }

        public clsResize(Form pfrmForm)
        {
            frmForm = pfrmForm;
            formSizeOrg = pfrmForm.ClientSize;
            fontsizeOrg = pfrmForm.Font.Size;
            // The capture runs before subscribing, so the lists are already filled when the first
            // Layout event is handled.
            Get_initial_size();
            frmForm.Layout += Form_Layout;
        }

        public void _resize()
        {
            // Example: an original client area of 800×600 that is now 1200×600 gives lx 1.5 and ly
            // 1.0; a control recorded at (100,50) with size 200×30 becomes (150,50) with size
            // 300×30.
            var lx = (double)frmForm.ClientSize.Width / formSizeOrg.Width;
            var ly = (double)frmForm.ClientSize.Height / formSizeOrg.Height;

            // c starts at -1 and is incremented first inside the loop, so it indexes the stored
            // lists in step with the enumeration.
            var c = -1;

            try
            {
                foreach (var cont in _controls)
                {
                    c += 1;
                    var loSize = new Size((int)(_arr_control_storage[c].Width * lx),
                        (int)(_arr_control_storage[c].Height * ly));
                    var loPoint = new Point((int)(_arr_control_storage[c].X * lx), (int)(_arr_control_storage[c].Y * ly));
                    cont.Bounds = new Rectangle(loPoint, loSize);
                    // This is an exact type check, so subclasses of DataGridView are not passed to
                    // DataGridHelper.
                    if (cont.GetType() == typeof(DataGridView))
                    {
                        var grid = (DataGridView)cont;
                        DataGridHelper.SetDataGridViewSize(ref grid);
                    }

                    // The font uses the smaller of the two factors so text fits both ways; in the
                    // example above, min(1.5, 1.0) keeps a size 8 font at 8.
                    cont.Font = new Font(cont.Font.FontFamily,
                        (float)(Convert.ToDouble(_arr_font_storage[c]) * (lx > ly ? ly : lx)), cont.Font.Style);
                }
            }
            catch (Exception e)
            {
                // Any exception ends the loop for all remaining controls and is only logged.
                logger.LogError(e, "Fehler in Methode {MethodName}: {ErrorMessage}", nameof(_resize), e.Message);
            }
        }

        /// <summary>
        /// 获取所有子控件的原始尺寸
        /// </summary>
        public void Get_initial_size()
        {
            _controls = Get_all_controls(frmForm);

            foreach (var cont in _controls)
            {
                // Bounds and font size are added in _controls order, so index i in both lists
                // refers to the same control.
                _arr_control_storage.Add(cont.Bounds);
                _arr_font_storage.Add(cont.Font.Size);
            }
        }

        /// <summary>
        /// 在窗体七整大小时触发
        /// </summary>
        private void Form_Layout(object sender, LayoutEventArgs e)
        {
            // Only a change to the form's own Bounds triggers scaling; layout passes raised for
            // child controls are ignored.
            if (e.AffectedControl == frmForm && e.AffectedProperty == "Bounds")
            {
                // Painting is switched off and layout suspended, so setting many Bounds neither
                // repaints nor re-lays out after each control.
                clsFormOptimations.BeginUpdate(frmForm);
                frmForm.SuspendLayout();
                _resize();

                frmForm.ResumeLayout(false);
                // ResumeLayout(false) skips the pending layout, and PerformLayout then runs one
                // pass with all new bounds in place, before painting is re-enabled.
                frmForm.PerformLayout();
                clsFormOptimations.EndUpdate(frmForm);
            }
        }

        /// <summary>
        /// 递归获取窗体下所有控件
        /// </summary>

        private IEnumerable<Control> Get_all_controls(Control container)
        {
            var lbUnpeeled = new List<Control>();

            foreach (Control cont in container.Controls)
            {
                // Children are added before their container (depth-first), so a panel's contents
                // come before the panel itself in all lists.
                lbUnpeeled.AddRange(Get_all_controls(cont));
                lbUnpeeled.Add(cont);
            }

            return lbUnpeeled;
        }
    }
}
