using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace lanneno.UI.Forms
{
	/// <summary>
	/// Dialog that lets the user tick items of a list. With an explicit selection the items start
	/// unticked and OK needs at least one ticked item; otherwise all items start ticked.
	/// </summary>
	public class frmSelection<T> : Form
	{
		private readonly bool expliciteSelection;
		private readonly CheckedListBox itemsListBox = new CheckedListBox();
		private readonly Label descriptionLabel = new Label();
		private readonly Button acceptButton = new Button();
		private readonly Button cancelButton = new Button();
		private List<T> items = new List<T>();

		public frmSelection(bool expliciteSelection)
		{
			this.expliciteSelection = expliciteSelection;

			Text = "Auswahl";
			Size = new Size(360, 420);
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;

			descriptionLabel.Dock = DockStyle.Top;
			descriptionLabel.Height = 22;
			descriptionLabel.TextAlign = ContentAlignment.MiddleLeft;

			itemsListBox.Dock = DockStyle.Fill;
			itemsListBox.CheckOnClick = true;
			itemsListBox.ItemCheck += (s, e) => BeginInvoke(new Action(UpdateAcceptButton));

			var buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			acceptButton.Text = "OK";
			acceptButton.DialogResult = DialogResult.OK;
			cancelButton.Text = "Abbrechen";
			cancelButton.DialogResult = DialogResult.Cancel;
			buttonPanel.Controls.Add(cancelButton);
			buttonPanel.Controls.Add(acceptButton);

			Controls.Add(itemsListBox);
			Controls.Add(descriptionLabel);
			Controls.Add(buttonPanel);
			AcceptButton = acceptButton;
			CancelButton = cancelButton;
		}

		public string AcceptButtonText
		{
			get => acceptButton.Text;
			set => acceptButton.Text = value;
		}

		public string ItemDescription
		{
			get => descriptionLabel.Text;
			set => descriptionLabel.Text = value;
		}

		public List<T> Items
		{
			get => items;
			set
			{
				items = value ?? new List<T>();
				itemsListBox.Items.Clear();
				foreach (var item in items)
				{
					itemsListBox.Items.Add(item, !expliciteSelection);
				}
				UpdateAcceptButton();
			}
		}

		/// <summary>The ticked items, in the order of Items.</summary>
		public List<T> SelectedItems => itemsListBox.CheckedIndices.Cast<int>().OrderBy(i => i).Select(i => items[i]).ToList();

		private void UpdateAcceptButton()
		{
			if (IsDisposed)
			{
				return;
			}

			acceptButton.Enabled = !expliciteSelection || itemsListBox.CheckedItems.Count > 0;
		}
	}
}
