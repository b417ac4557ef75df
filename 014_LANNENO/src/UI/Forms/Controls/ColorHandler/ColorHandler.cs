/*
 * Keeps a control's foreground and background colors in step with its state. ColorHandler takes a
 * snapshot of a control's colors the first time it is asked to and can put them back later.
 * lannenoControlColorHandler owns one control and one ColorHandler, hooks the control's
 * validation, text, check and read-only events, and recolors the control on each event. A
 * read-only, enabled control turns light gray, a control whose required-value check fails turns
 * khaki, and in all other cases the snapshot is restored. Each handler runs the required step
 * before the read-only step, so gray wins when both apply.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanneno.UI.Forms.Addons;

namespace lanneno.UI.Forms.Controls.ColorHandler
{
    public class ColorHandler
    {
        /// <summary>
        /// Snapshots keyed by control reference, one entry per control; only SaveInitialColor adds
        /// entries.
        /// </summary>
        private Dictionary<Control, ControlColor> colorDict =
              new Dictionary<Control, ControlColor>();

        public ColorHandler() { }

        /// <summary>
        /// Takes the snapshot at once, so it holds the colors the control had before any
        /// recoloring.
        /// </summary>
        public ColorHandler(Control ctrl)
        {
            this.SaveInitialColor(ctrl);
        }

        public void ApplyColor(Control ctrl, ControlColor ctrlColor)
        {
            ctrl.ForeColor = ctrlColor.ForeColor;
            ctrl.BackColor = ctrlColor.BackColor;
        }

        /// <summary>
        /// Restores the snapshot, or re-applies the current colors if none was saved.
        /// </summary>
        public void ApplyInitialColor(Control ctrl)
        {
            this.ApplyColor(ctrl, this.GetInitialColor(ctrl));
        }

        public void ApplyReadOnlyColor(Control ctrl, ControlColor ctrlColor)
        {
            ctrl.ForeColor = ctrlColor.ForeColor;
            ctrl.BackColor = ctrlColor.BackColor;
        }

        /// <summary>
        /// When the control was never saved, this returns its current colors without storing them,
        /// so a later save still records whatever colors it has at that time.
        /// </summary>
        public ControlColor GetInitialColor(Control ctrl)
        {
            ControlColor color;

            if (!this.colorDict.TryGetValue(ctrl, out color))
            {
                color = ControlColor.FromControl(ctrl);
            }

            return color;
        }

        /// <summary>
        /// Only the first call per control stores anything; later calls keep the first snapshot
        /// even if the colors changed in between.
        /// </summary>
        public void SaveInitialColor(Control ctrl)
        {
            ControlColor color;
            if (!this.colorDict.TryGetValue(ctrl, out color))
            {
                this.colorDict.Add(ctrl, ControlColor.FromControl(ctrl));
            }
        }
    }

    public class ControlColor
    {
        public Color BackColor;
        public Color ForeColor;

        public ControlColor(Color BackColor, Color ForeColor)
        {
            this.BackColor = BackColor;
            this.ForeColor = ForeColor;
        }

        /// <summary>
        /// Fixed presets, read-only as light gray on black and required as khaki on black; each
        /// call returns a new instance.
        /// </summary>
        public static ControlColor DefaultReadOnlyColor()
        {
            return new ControlColor(Color.LightGray, Color.Black);
        }

        public static ControlColor DefaultRequiredColor()
        {
            return new ControlColor(Color.Khaki, Color.Black);
        }

        /// <summary>
        /// The constructor takes the back color first and the fore color second.
        /// </summary>
        public static ControlColor FromControl(Control ctrl)
        {
            return new ControlColor(ctrl.BackColor, ctrl.ForeColor);
        }

    }

    public class lannenoControlColorHandler
    {
        private readonly ColorHandler _colorhandler;
        private readonly Control _ctrl;

        public lannenoControlColorHandler(Control Ctrl)
        {
            _ctrl = Ctrl;
            // Created before the required and read-only colors are applied, so the saved initial
            // colors are the control's own and not khaki or gray.
            _colorhandler = new ColorHandler(Ctrl);

            subscribeChangeEvents(_ctrl);
            setRequiredColor();
            // Read-only is applied last so it overrides the required color; for example, an empty
            // required field that is read-only ends up gray.
            setReadOnlyColor();
        }

        private void Ctrl_Validated(object sender, EventArgs e)
        {
            setRequiredColor();
            setReadOnlyColor();
        }

        private void Ctrl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            setRequiredColor();
            setReadOnlyColor();
        }

        private void LannenoControlColorHandler_CheckedChanged(object sender, System.EventArgs e)
        {
            setRequiredColor();
            setReadOnlyColor();
        }

        /// <summary>
        /// Shows the No cursor over read-only controls and the I-beam otherwise; a control without
        /// IReadOnly keeps its cursor.
        /// </summary>
        private void LannenoControlColorHandler_MouseHover(object sender, System.EventArgs e)
        {
            if (_ctrl is IReadOnly)
            {
                if (((IReadOnly)_ctrl).ReadOnly)
                {
                    Cursor.Current = Cursors.No;
                    _ctrl.Cursor = Cursors.No;
                }
                else
                {
                    Cursor.Current = Cursors.IBeam;
                    _ctrl.Cursor = Cursors.IBeam;
                }
            }
        }
        private void LannenoControlColorHandler_ReadOnlyChanged(object sender, System.EventArgs e)
        {
            // Only the read-only color is refreshed here. Clearing read-only restores the initial
            // color, or the required color if a required value is still missing.
            setReadOnlyColor();
        }

        private void LannenoControlColorHandler_TextChanged(object sender, System.EventArgs e)
        {
            setRequiredColor();
            setReadOnlyColor();
        }

        /// <summary>
        /// Gray only when the control is both read-only and enabled. A read-only but disabled
        /// control gets its initial colors and skips the required check. An editable control gets
        /// its initial colors first and then khaki if its required value is missing.
        /// </summary>
        private void setReadOnlyColor()
        {
            if (_ctrl is IReadOnly)
            {
                if (((IReadOnly)_ctrl).ReadOnly && _ctrl.Enabled)
                {
                    _colorhandler.ApplyColor(_ctrl, ControlColor.DefaultReadOnlyColor());
                }
                else
                {
                    _colorhandler.ApplyInitialColor(_ctrl);
                    if (!((IReadOnly)_ctrl).ReadOnly)
                    {
                        setRequiredColor();
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing for controls without iValidationRequired; otherwise it applies the initial
        /// colors when the check passes and khaki when it fails.
        /// </summary>
        private void setRequiredColor()
        {
            if (_ctrl is iValidationRequired)
            {
                if (((iValidationRequired)_ctrl).IsRequiredValid())
                {
                    _colorhandler.ApplyInitialColor(_ctrl);
                }
                else
                {
                    _colorhandler.ApplyColor(_ctrl, ControlColor.DefaultRequiredColor());
                }
            }
        }
        /// <summary>
        /// Validated and Validating are hooked for every control; the other events depend on the
        /// control's type and interfaces.
        /// </summary>
        private void subscribeChangeEvents(Control Ctrl)
        {
            _ctrl.Validated += Ctrl_Validated;
            _ctrl.Validating += Ctrl_Validating;

            var ctrlType = _ctrl.GetType();

            if (typeof(TextBox).IsAssignableFrom(ctrlType))
            {
                ((TextBox)_ctrl).TextChanged += LannenoControlColorHandler_TextChanged;
            }
            // MaskedTextBox derives from TextBoxBase, not TextBox, so it needs its own check.
            if (typeof(MaskedTextBox).IsAssignableFrom(ctrlType))
            {
                ((MaskedTextBox)_ctrl).TextChanged += LannenoControlColorHandler_TextChanged;
            }
            if (typeof(CheckBox).IsAssignableFrom(ctrlType))
            {
                ((CheckBox)_ctrl).CheckedChanged += LannenoControlColorHandler_CheckedChanged;
            }
            // ReadOnlyChanged and MouseHover keep the gray color and the cursor current as the
            // read-only state changes.
            if (_ctrl is IReadOnly)
            {

                ((IReadOnly)_ctrl).ReadOnlyChanged += LannenoControlColorHandler_ReadOnlyChanged;
                ((IReadOnly)_ctrl).MouseHover += LannenoControlColorHandler_MouseHover;
            }
        }
    }
}
