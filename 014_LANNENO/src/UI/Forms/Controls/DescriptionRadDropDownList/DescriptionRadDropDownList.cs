using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.DescriptionRadDropDownList
{
	/// <summary>
	/// Search drop-down: the typed text starts a search (ApplySearch) once it has
	/// SearchTextLengthMinimum characters and Enter is pressed or the text changes; every hit is
	/// shown with its text and a description line, and the chosen hit becomes SelectedEntity.
	/// </summary>
	public abstract class DescriptionRadDropDownList<TEntity> : RadDropDownList where TEntity : class
	{
		private const string ErrorItemText = "Keine Treffer gefunden";
		private bool searching;
		private Font descriptionFont;
		private Font textFont;

		protected DescriptionRadDropDownList()
		{
			DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
			DrawMode = DrawMode.OwnerDrawFixed;
			ItemHeight = 50;
		}

		#region Properties

		public abstract new string DisplayMember { get; set; }

		public abstract new string ValueMember { get; set; }

		/// <summary>The number of characters from which a search is started.</summary>
		public abstract int SearchTextLengthMinimum { get; }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public abstract TEntity SelectedEntity { get; set; }

		public Font DescriptionFont
		{
			get => descriptionFont ?? Font;
			set => descriptionFont = value;
		}

		public Font TextFont
		{
			get => textFont ?? Font;
			set => textFont = value;
		}

		/// <summary>Binds the hits with the members of this drop-down.</summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new object DataSource
		{
			get => base.DataSource;
			set
			{
				var text = Text;
				base.DisplayMember = DisplayMember ?? string.Empty;
				base.ValueMember = ValueMember ?? string.Empty;
				base.DataSource = value;
				// Binding selects the first hit; the typed text stays until a hit is chosen.
				SelectedIndex = -1;
				Text = text;
				SelectionStart = Text.Length;
			}
		}

		#endregion Properties

		#region Methods

		public abstract void ApplySearch();

		/// <summary>The text of the chosen hit, or else the typed text.</summary>
		public abstract string GetText();

		public abstract string GetText(TEntity entity);

		public abstract string GetDescriptionText(TEntity entity);

		/// <summary>The entity of the chosen hit, or SelectedEntity when none is chosen.</summary>
		public TEntity GetSelectedEntity()
		{
			return SelectedItem?.DataBoundItem as TEntity ?? SelectedEntity;
		}

		/// <summary>Shows a single item that tells that the search found nothing.</summary>
		protected void SetErrorItem()
		{
			var text = Text;
			base.DataSource = null;
			Items.Clear();
			Items.Add(new RadListDataItem(ErrorItemText));
			SelectedIndex = -1;
			Text = text;
			SelectionStart = Text.Length;
		}

		private void Search()
		{
			if (searching || GetText().Length < SearchTextLengthMinimum)
			{
				return;
			}

			searching = true;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				ApplySearch();
				if (Items.Count > 0 && Focused)
				{
					ShowDropDown();
				}
			}
			finally
			{
				searching = false;
				Cursor.Current = Cursors.Default;
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.Enter && !DroppedDown)
			{
				e.Handled = true;
				Search();
			}
		}

		protected override void OnSelectionChangeCommitted(EventArgs e)
		{
			SelectedEntity = SelectedItem?.DataBoundItem as TEntity;
			base.OnSelectionChangeCommitted(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				var item = Items[e.Index];
				var entity = item.DataBoundItem as TEntity;
				var text = entity != null ? GetText(entity) : item.Text;
				var description = entity != null ? GetDescriptionText(entity) : string.Empty;
				var color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
				var textHeight = TextFont.Height;

				TextRenderer.DrawText(e.Graphics, text, TextFont, new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, e.Bounds.Width - 4, textHeight), color, TextFormatFlags.EndEllipsis);
				TextRenderer.DrawText(e.Graphics, description, DescriptionFont,
					new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 4 + textHeight, e.Bounds.Width - 4, e.Bounds.Height - textHeight - 6), color,
					TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
			}
			e.DrawFocusRectangle();
		}

		#endregion Methods
	}
}
