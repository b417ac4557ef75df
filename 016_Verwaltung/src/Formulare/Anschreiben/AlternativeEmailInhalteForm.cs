/*
 * A dialog for editing four text entries, one per AnschreibenEmailInhaltTyp, held in a list the
 * caller passes in. On load, each text box shows the entry whose type ID matches its type. On OK,
 * the box contents are written back into that same list and the dialog closes with
 * DialogResult.OK. Cancel closes without writing anything.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Anschreiben;
using lanneno.enums.Anschreiben;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Anschreiben
{
	public class AlternativeEmailInhalteForm : Form
	{
		/// <summary>
		/// This is the caller's own list instance, not a copy, so the caller sees the changes
		/// WriteData makes.
		/// </summary>
		private readonly List<AnschreibenEmailInhalt> emailInhalte;

		private IContainer components;

		private RadLabel emailTextLabel;

		private RadLabel briefTextLabel;

		private RadLabel briefTextInkassoLabel;

		private RadTextBox emailTextTextBox;

		private RadTextBox briefTextTextBox;

		private RadTextBox briefTextInkassoTextBox;

		private RadButton okButton;

		private RadButton cancelButton;

		private ToolStrip toolStrip;

		private ToolStripButton clearToolStripButton;

		private RadTextBox betreffTextBox;

		private RadLabel betreffLabel;

		public AlternativeEmailInhalteForm(List<AnschreibenEmailInhalt> anschreibenEmailInhalte)
		{
			InitializeComponent();
			emailInhalte = anschreibenEmailInhalte;
		}

		private void ClearToolStripButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Clearing only empties the boxes; the list changes only if OK is pressed afterwards.
			betreffTextBox.Text = null;
			emailTextTextBox.Text = null;
			briefTextTextBox.Text = null;
			briefTextInkassoTextBox.Text = null;
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			WriteData();
			// okButton has no DialogResult of its own, unlike cancelButton, so this assignment is
			// what closes the dialog, and it happens only after WriteData.
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
		}

		private void AlternativeEmailInhalteForm_Load(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			ReadData();
		}

		private AnschreibenEmailInhalt GetInhalt(AnschreibenEmailInhaltTyp typ)
		{
			// Returns null when no entry has this type; SingleOrDefault throws if two entries
			// share the same type ID.
			return emailInhalte.SingleOrDefault((AnschreibenEmailInhalt anschreibenEmailInhalt) => anschreibenEmailInhalt.AnschreibenEmailInhaltTypID == (int)typ);
		}

		private void ReadData()
		{
			// The null-conditional leaves a box empty when its type has no entry.
			betreffTextBox.Text = GetInhalt(AnschreibenEmailInhaltTyp.Betreff)?.Text;
			emailTextTextBox.Text = GetInhalt(AnschreibenEmailInhaltTyp.BodyText)?.Text;
			briefTextTextBox.Text = GetInhalt(AnschreibenEmailInhaltTyp.Brief_Text)?.Text;
			briefTextInkassoTextBox.Text = GetInhalt(AnschreibenEmailInhaltTyp.Brief_Text_Inkasso)?.Text;
		}

		private void SetInhalt(AnschreibenEmailInhaltTyp typ, string text)
		{
			// Reuses the existing entry or appends a new one, so each type is present after
			// WriteData.
			AnschreibenEmailInhalt anschreibenEmailInhalt = GetInhalt(typ);
			if (anschreibenEmailInhalt == null)
			{
				anschreibenEmailInhalt = new AnschreibenEmailInhalt
				{
					AnschreibenEmailInhaltTypID = (int)typ
				};
				emailInhalte.Add(anschreibenEmailInhalt);
			}
			anschreibenEmailInhalt.Text = text;
		}

		private void WriteData()
		{
			SetInhalt(AnschreibenEmailInhaltTyp.Betreff, betreffTextBox.Text);
			SetInhalt(AnschreibenEmailInhaltTyp.BodyText, emailTextTextBox.Text);
			SetInhalt(AnschreibenEmailInhaltTyp.Brief_Text, briefTextTextBox.Text);
			SetInhalt(AnschreibenEmailInhaltTyp.Brief_Text_Inkasso, briefTextInkassoTextBox.Text);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(AlternativeEmailInhalteForm));
			emailTextLabel = new RadLabel();
			briefTextLabel = new RadLabel();
			briefTextInkassoLabel = new RadLabel();
			emailTextTextBox = new RadTextBox();
			briefTextTextBox = new RadTextBox();
			briefTextInkassoTextBox = new RadTextBox();
			okButton = new RadButton();
			cancelButton = new RadButton();
			toolStrip = new ToolStrip();
			clearToolStripButton = new ToolStripButton();
			betreffTextBox = new RadTextBox();
			betreffLabel = new RadLabel();
			((ISupportInitialize)emailTextLabel).BeginInit();
			((ISupportInitialize)briefTextLabel).BeginInit();
			((ISupportInitialize)briefTextInkassoLabel).BeginInit();
			((ISupportInitialize)emailTextTextBox).BeginInit();
			((ISupportInitialize)briefTextTextBox).BeginInit();
			((ISupportInitialize)briefTextInkassoTextBox).BeginInit();
			((ISupportInitialize)okButton).BeginInit();
			((ISupportInitialize)cancelButton).BeginInit();
			toolStrip.SuspendLayout();
			((ISupportInitialize)betreffTextBox).BeginInit();
			((ISupportInitialize)betreffLabel).BeginInit();
			SuspendLayout();
			emailTextLabel.Location = new Point(12, 94);
			emailTextLabel.Name = "emailTextLabel";
			emailTextLabel.Size = new Size(63, 18);
			emailTextLabel.TabIndex = 3;
			briefTextLabel.Location = new Point(12, 148);
			briefTextLabel.Name = "briefTextLabel";
			briefTextLabel.Size = new Size(31, 18);
			briefTextLabel.TabIndex = 5;
			briefTextInkassoLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			briefTextInkassoLabel.Location = new Point(12, 436);
			briefTextInkassoLabel.Name = "briefTextInkassoLabel";
			briefTextInkassoLabel.Size = new Size(48, 18);
			briefTextInkassoLabel.TabIndex = 7;
			emailTextTextBox.Location = new Point(12, 116);
			emailTextTextBox.Name = "emailTextTextBox";
			emailTextTextBox.Size = new Size(552, 20);
			emailTextTextBox.TabIndex = 4;
			briefTextTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			briefTextTextBox.Location = new Point(12, 170);
			briefTextTextBox.Multiline = true;
			briefTextTextBox.Name = "briefTextTextBox";
			briefTextTextBox.RootElement.StretchVertically = true;
			briefTextTextBox.Size = new Size(552, 255);
			briefTextTextBox.TabIndex = 6;
			briefTextInkassoTextBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			briefTextInkassoTextBox.Location = new Point(12, 458);
			briefTextInkassoTextBox.Multiline = true;
			briefTextInkassoTextBox.Name = "briefTextInkassoTextBox";
			briefTextInkassoTextBox.RootElement.StretchVertically = true;
			briefTextInkassoTextBox.Size = new Size(552, 96);
			briefTextInkassoTextBox.TabIndex = 8;
			okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			okButton.Location = new Point(359, 569);
			okButton.Name = "okButton";
			okButton.Size = new Size(100, 32);
			okButton.TabIndex = 10;
			okButton.Click += OkButton_Click;
			cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new Point(465, 569);
			cancelButton.Name = "cancelButton";
			cancelButton.Size = new Size(100, 32);
			cancelButton.TabIndex = 9;
			toolStrip.Items.AddRange(new ToolStripItem[] { clearToolStripButton });
			toolStrip.Location = new Point(0, 0);
			toolStrip.Name = "toolStrip";
			toolStrip.Size = new Size(577, 31);
			toolStrip.TabIndex = 0;
			clearToolStripButton.Image = (Image)resources.GetObject("clearToolStripButton.Image");
			clearToolStripButton.ImageScaling = ToolStripItemImageScaling.None;
			clearToolStripButton.ImageTransparentColor = Color.Magenta;
			clearToolStripButton.Name = "clearToolStripButton";
			clearToolStripButton.Size = new Size(129, 28);
			clearToolStripButton.Click += ClearToolStripButton_Click;
			betreffTextBox.Location = new Point(12, 62);
			betreffTextBox.Name = "betreffTextBox";
			betreffTextBox.Size = new Size(552, 20);
			betreffTextBox.TabIndex = 2;
			betreffLabel.Location = new Point(12, 40);
			betreffLabel.Name = "betreffLabel";
			betreffLabel.Size = new Size(39, 18);
			betreffLabel.TabIndex = 1;
			AcceptButton = okButton;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			CancelButton = cancelButton;
			ClientSize = new Size(577, 613);
			Controls.Add(betreffTextBox);
			Controls.Add(toolStrip);
			Controls.Add(betreffLabel);
			Controls.Add(cancelButton);
			Controls.Add(okButton);
			Controls.Add(briefTextInkassoTextBox);
			Controls.Add(briefTextTextBox);
			Controls.Add(emailTextTextBox);
			Controls.Add(briefTextInkassoLabel);
			Controls.Add(briefTextLabel);
			Controls.Add(emailTextLabel);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "AlternativeEmailInhalteForm";
			StartPosition = FormStartPosition.CenterParent;
			Load += AlternativeEmailInhalteForm_Load;
			((ISupportInitialize)emailTextLabel).EndInit();
			((ISupportInitialize)briefTextLabel).EndInit();
			((ISupportInitialize)briefTextInkassoLabel).EndInit();
			((ISupportInitialize)emailTextTextBox).EndInit();
			((ISupportInitialize)briefTextTextBox).EndInit();
			((ISupportInitialize)briefTextInkassoTextBox).EndInit();
			((ISupportInitialize)okButton).EndInit();
			((ISupportInitialize)cancelButton).EndInit();
			toolStrip.ResumeLayout(false);
			toolStrip.PerformLayout();
			((ISupportInitialize)betreffTextBox).EndInit();
			((ISupportInitialize)betreffLabel).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
