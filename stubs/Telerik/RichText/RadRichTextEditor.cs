// Stand-in for Telerik UI for WinForms (not served): RadRichTextEditor on System.Windows.Forms.RichTextBox, with the document model
// the code reaches (the document and its selection's text).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinForms.Documents.Model;

namespace Telerik.WinControls.UI
{
    public class RadRichTextEditor : RichTextBox, RadControl, ISupportInitialize
    {
        private RadDocument document;
        private ToolTipTextNeededEventHandler toolTipTextNeeded;

        public RadRichTextEditor()
        {
            document = new RadDocument { Editor = this };
            ToolTipTextNeededSupport.Attach(this, null, () => toolTipTextNeeded);
        }

        public event ToolTipTextNeededEventHandler ToolTipTextNeeded { add => toolTipTextNeeded += value; remove => toolTipTextNeeded -= value; }

        public string ThemeName { get; set; }
        public Color BorderColor { get; set; }
        public Color SelectionFill { get; set; }
        public bool IsSelectionMiniToolBarEnabled { get; set; }

        public bool IsContextMenuEnabled
        {
            get => ShortcutsEnabled;
            set => ShortcutsEnabled = value;
        }

        public bool IsReadOnly { get => ReadOnly; set => ReadOnly = value; }

        /// <summary>The shown document; a new document replaces the text with its own (empty) content.</summary>
        public RadDocument Document
        {
            get => document;
            set
            {
                if (document != null) document.Editor = null;
                document = value ?? new RadDocument();
                document.Editor = this;
                Text = "";
            }
        }

        /// <summary>Inserts text at the caret, replacing the selection.</summary>
        public void Insert(string text) => SelectedText = text ?? "";

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Telerik.WinForms.Documents.Model
{
    using Telerik.WinControls.UI;

    public class RadDocument
    {
        internal RadRichTextEditor Editor;
        public RadDocument() { Selection = new DocumentSelection(this); }
        public DocumentSelection Selection { get; }
    }

    public class DocumentSelection
    {
        private readonly RadDocument document;
        internal DocumentSelection(RadDocument document) { this.document = document; }

        /// <summary>The selected text of the editor showing the document.</summary>
        public string GetSelectedText() => document.Editor?.SelectedText ?? "";
    }
}
