/*
 * Takes a snapshot of the values of editable controls on a form, then reports the edits made since
 * and writes them to the history store. The form constructor walks the control tree through
 * addObject, wrapping each supported control in a HistoryObject that captures its starting value.
 * GetChanges and HasChanges compare each starting value with the live value as strings.
 * SaveHistory and SaveHistoryAllValues pass the text to clsSaveHistory.WriteHistory under work id
 * 36, then by default call Reset so the next call reports only newer edits. Errors are logged
 * rather than thrown.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Classes
{
    public class clsFormHistory
    {
        /// <summary>
        /// Stays empty with the parameterless constructor; otherwise it holds the form's Name and
        /// is written with every history entry.
        /// </summary>
        public string FormName;
        /// <summary>
        /// Holds one entry per tracked control, in the depth-first order in which addObject visited
        /// them; this order is also the order of lines in the reports.
        /// </summary>
        List<HistoryObject> objects;
        private readonly Verwaltung.Classes.Classes.clsSaveHistory clsSaveHistory;
        private static readonly ILogger<clsFormHistory> logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<clsFormHistory>();

        public clsFormHistory()
        {
            FormName = "";
            clsSaveHistory = new Verwaltung.Classes.Classes.clsSaveHistory();
            InitializeObjectList();
        }

        /// <summary>
        /// FormName is assigned only after the tree walk, so while addObject runs it is still
        /// empty.
        /// </summary>
        public clsFormHistory(Form frmControl)
        {
            // Variablen initialisieren....

            FormName = "";
            clsSaveHistory = new Verwaltung.Classes.Classes.clsSaveHistory();

            // Obtekte Initialisieren
            InitializeObjectList();

            addObject(frmControl);
            FormName = frmControl.Name ?? "";

        }

        /// <summary>
        /// Types are matched by exact GetType equality, so a subclass of CheckBox or Button is not
        /// matched here and is walked as a container instead. Buttons and Labels are skipped
        /// without being walked. Any other control has its Controls walked recursively, so nested
        /// panels and group boxes are tracked to any depth.
        /// </summary>
        public void addObject(object obj, object value = null)
        {
            try
            {
                // Wenn es sich um die bekannteten typeisierten handelt diese beruecksichtigen, sonst (z.B. Container ) rekursiv aufrufen
                bool bHandled = false;
                if (obj.GetType() == typeof(LannenoComboBox))
                {
                    objects.Add(new HistoryObject(obj));
                    bHandled = true;
                }

                if (obj.GetType() == typeof(LannenoTextBox))
                {
                    objects.Add(new HistoryObject(obj));
                    bHandled = true;
                }

                if (obj.GetType() == typeof(CheckBox))
                {
                    objects.Add(new HistoryObject(obj));
                    bHandled = true;
                }

                if (obj.GetType() == typeof(RichTextBox))
                {
                    objects.Add(new HistoryObject(obj));
                    bHandled = true;
                }

                if (obj.GetType() == typeof(RadioButton))
                {
                    objects.Add(new HistoryObject(obj));
                    bHandled = true;
                }

                if (obj.GetType() == typeof(Button))
                {
                    bHandled = true;
                    // We don't need to track changes to button objects as they are not user editable fields.
                }

                if (obj.GetType() == typeof(Label))
                {
                    bHandled = true;
                }

                if (!bHandled)
                {
                    // Nicht bekannt behandeln wir das Objekt als Container---------------
                    try
                    {
                        // For an object that is not a Control the cast throws, and the inner catch
                        // logs it, so nothing is added for that object.
                        foreach (Control c in ((Control)obj).Controls)
                        {
                            addObject(c);
                        }
                    }
                    catch (Exception err)
                    {
                        logger.LogError(err, "{Source} : {Message}", "clsAKHistory.Saveobj.err", err.Message);
                    }
                }
            }
            catch (Exception err1)
            {
                logger.LogError(err1, "{Source} : {Message}", "clsHistory.Saveobj.err", err1.Message);
            }
        }

        /// <summary>
        /// Lists only controls whose value changed, one per line, with no trailing newline.
        /// Example: a CheckBox chkAktiv switched on gives "CheckBox chkAktiv von False nach True
        /// geaendert."
        /// </summary>
        public string GetChanges()
        {
            string changes = "";

            try
            {
                foreach (HistoryObject o in objects)
                {
                    if (o.HasChanges())
                    {
                        // Adds a newline before every entry except the first, so lines are
                        // separated and none is empty.
                        if (changes != "")
                        {
                            changes = changes + Environment.NewLine;
                        }
                        changes = changes + o.obj.GetType().Name + " " + o.ObjName() + " von " + o.OrgValue?.ToString() + " nach " + o.CurrentValue()?.ToString() + " geaendert.";
                    }
                }
            }
            catch (Exception err)
            {
                logger.LogError(err, "{Source} : {Message}", "GetChanges err", err.Message);
            }
            return changes;
        }

        /// <summary>
        /// Unlike GetChanges, lists every tracked control whether it changed or not. A non-null
        /// override replaces the old or new value on every line alike; a null OrgValue adds nothing
        /// between "von" and "nach".
        /// </summary>
        public string GetElements(string oldValueOverride = null, string newValueOverride = null)
        {
            var changes = new StringBuilder();

            try
            {
                foreach (HistoryObject o in objects)
                {
                    if (changes.Length > 0)
                    {
                        changes.Append(Environment.NewLine);
                    }
                    changes.Append(o.obj.GetType().Name)
                        .Append(" ")
                        .Append(o.ObjName())
                        .Append(" von ");

                    if (oldValueOverride == null)
                    {
                        changes.Append(o.OrgValue);
                    }
                    else
                    {
                        changes.Append(oldValueOverride);
                    }

                    changes.Append(" nach ");
                    if (newValueOverride == null)
                    {
                        changes.Append(o.CurrentValue());
                    }
                    else
                    {
                        changes.Append(newValueOverride);
                    }
                    changes.Append(".");
                }
            }
            catch (Exception err)
            {
                logger.LogError(err, "{Source} : {Message}", "GetChanges err", err.Message);
            }

            return changes.ToString();
        }

        /// <summary>
        /// Stops at the first changed control. If an exception occurs, it is logged and the method
        /// returns whatever was found before it, so an error counts as no changes.
        /// </summary>
        public bool HasChanges()
        {
            bool bChanges = false;
            try
            {
                foreach (HistoryObject o in objects)
                {
                    if (o.HasChanges())
                    {
                        bChanges = true;
                        break;
                    }
                }
            }
            catch (Exception err1)
            {
                logger.LogError(err1, "{Source} : {Message}", "HasChanges err", err1.Message);
            }
            return bChanges;
        }

        /// <summary>
        /// strInfoText is put directly in front of the change lines with no separator. A non-empty
        /// info text is written even when no control changed.
        /// </summary>
        public void SaveHistory(string strObjectID = "0", string strFirma = "0", bool ResetValues = true, string strInfoText = "")
        {
            int iWorkID = 36; // Work_ID siehe protNeu
            // Keeps only the first 50 characters of the id, so a 60-character id is stored as its
            // first 50.
            if (strObjectID.Length > 50)
            {
                strObjectID = strObjectID.Substring(0, 50);
            }

            try
            {
                string strChange = GetChanges();
                strChange = strInfoText + strChange;
                if (strChange != "")
                {
                    var dbSaveHistory = new Verwaltung.Classes.Classes.clsSaveHistory();
                    dbSaveHistory.WriteHistory(iWorkID, strFirma, strChange, FormName, strObjectID);
                }

                // Re-baselining after the write makes a second SaveHistory without further edits
                // write nothing.
                if (ResetValues)
                {
                    foreach (HistoryObject o in objects)
                    {
                        o.Reset();
                    }
                }
            }
            catch (Exception err1)
            {
                logger.LogError(err1, "{Source} : {Message}", "SaveHistory err", err1.Message);
            }
        }

        /// <summary>
        /// The text is non-empty whenever any control is tracked or an info text is given, so a
        /// history row is written in those cases even if nothing was edited.
        /// </summary>
        public void SaveHistoryAllValues(string strObjectID = "0", string strFirma = "0", bool ResetValues = true, string strInfoText = "", string oldValueOverride = null, string newValueOverride = null)
        {
            int iWorkID = 36; // Work_ID siehe protNeu
            if (strObjectID.Length > 50)
            {
                strObjectID = strObjectID.Substring(0, 50);
            }

            try
            {
                string strChange = strInfoText + GetElements(oldValueOverride, newValueOverride);
                if (strChange != "")
                {
                    var dbSaveHistory = new Verwaltung.Classes.Classes.clsSaveHistory();
                    dbSaveHistory.WriteHistory(iWorkID, strFirma, strChange, FormName, strObjectID);
                }

                if (ResetValues)
                {
                    foreach (HistoryObject o in objects)
                    {
                        o.Reset();
                    }
                }
            }
            catch (Exception err2)
            {
                logger.LogError(err2, "{Source} : {Message}", "SaveHistoryAllValues err", err2.Message);
            }
        }

        /// <summary>
        /// Builds one line per tracked control in HistoryObject.ToString format, each followed by a
        /// newline, so the text ends with a newline unless nothing is tracked.
        /// </summary>
        public override string ToString()
        {
            string elements = "";

            foreach (HistoryObject o in objects)
            {
                elements = elements + o + Environment.NewLine;
            }

            return elements;
        }

        void InitializeObjectList()
        {
            objects = new List<HistoryObject>();
        }

        /////////////////////////// History Object ////////////////////////////////////

        public class HistoryObject
        {
            /// <summary>
            /// Holds the tracked control together with its baseline value.
            /// </summary>
            public object obj;
            public object OrgValue;

            /// <summary>
            /// Captures the control's value at the moment of wrapping as the baseline.
            /// </summary>
            public HistoryObject(object srcObj)
            {
                obj = srcObj;
                OrgValue = CurrentValue();
            }

            /// <summary>
            /// Sets the baseline from the caller instead of reading the control.
            /// </summary>
            public HistoryObject(object srcObj, object srcValue)
            {
                obj = srcObj;
                OrgValue = srcValue;
            }

            /// <summary>
            /// Returns Text as a string for the combo box, text box and rich text box, and Checked
            /// as a bool for CheckBox and RadioButton. Every other type returns null.
            /// </summary>
            public object CurrentValue()
            {
                try
                {
                    if (obj.GetType() == typeof(LannenoComboBox))
                    {
                        return ((LannenoComboBox)obj).Text;
                    }

                    if (obj.GetType() == typeof(LannenoTextBox))
                    {
                        return ((LannenoTextBox)obj).Text;
                    }

                    if (obj.GetType() == typeof(CheckBox))
                    {
                        return ((CheckBox)obj).Checked;
                    }

                    if (obj.GetType() == typeof(RichTextBox))
                    {
                        return ((RichTextBox)obj).Text;
                    }

                    if (obj.GetType() == typeof(RadioButton))
                    {
                        return ((RadioButton)obj).Checked;
                    }

                }
                catch (Exception err)
                {
                    logger.LogError(err, "{Source} : {Message}", "HistoryObject.CurrentValue.err", err.Message);
                }
                return null;
            }

            public bool HasChanges()
            {
                // Compares the string forms of both values, so a bool compares as "True" or
                // "False".
                return OrgValue.ToString() != CurrentValue().ToString();
            }

            /// <summary>
            /// A RadioButton also shows its caption, e.g. "rbTyp (Gas)", because several buttons in
            /// a group may share similar names.
            /// </summary>
            public string ObjName()
            {
                string strName = "";

                try
                {
                    strName = ((Control)obj).Name;
                    if (obj.GetType() == typeof(RadioButton))
                    {
                        strName = strName + " (" + ((RadioButton)obj).Text + ")";
                    }
                }
                catch (Exception err)
                {
                    logger.LogError(err, "{Source} : {Message}", "ObjName err", err.Message);
                }
                return strName;
            }

            /// <summary>
            /// Makes the current value the new baseline, so HasChanges is false until the next
            /// edit.
            /// </summary>
            public void Reset()
            {
                OrgValue = CurrentValue();
            }

            public override string ToString()
            {
                return obj.GetType().Name + " " + ObjName() + " " + "von " + OrgValue?.ToString() + " nach " + CurrentValue()?.ToString();
            }

        }
    }
}
