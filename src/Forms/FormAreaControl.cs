/*
 * Shows the editor's selections in a list and lets the user add, remove and rename them and switch
 * their border and fill on or off. Every change goes through editorInterface. Create, remove,
 * border and fill call formMain.CreateUndo before the change, but renaming does not. RefreshList
 * rebuilds the list from editorInterface and then runs the selection handler so the edit controls
 * match the chosen entry. Closing the window reports back to the area tool.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using Editor.EditingTools;

namespace Editor.Forms
{
	public class FormAreaControl : System.Windows.Forms.Form
	{
		#region Data members
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonCreateNew;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.TextBox nameBox;
		private System.Windows.Forms.ListBox listSelections;
		private System.Windows.Forms.CheckBox checkBorder;
		private System.Windows.Forms.CheckBox checkFill;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private Editor.EditingTools.AreaTool areaTool			= null;
		private CEditorInterface editorInterface	= null;
		private FormMain formMain			= null;
		#endregion

		#region Constructors
		public FormAreaControl(Editor.EditingTools.AreaTool areaTool,CEditorInterface editorInterface,FormMain formMain)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.areaTool			= areaTool;
			this.editorInterface	= editorInterface;
			this.formMain			= formMain;
			RefreshList();
		}
		#endregion
		
		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion	
	
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormAreaControl));
			this.listSelections = new System.Windows.Forms.ListBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonCreateNew = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.nameBox = new System.Windows.Forms.TextBox();
			this.checkBorder = new System.Windows.Forms.CheckBox();
			this.checkFill = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// listSelections
			// 
			this.listSelections.AccessibleDescription = resources.GetString("listSelections.AccessibleDescription");
			this.listSelections.AccessibleName = resources.GetString("listSelections.AccessibleName");
			this.listSelections.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listSelections.Anchor")));
			this.listSelections.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listSelections.BackgroundImage")));
			this.listSelections.ColumnWidth = ((int)(resources.GetObject("listSelections.ColumnWidth")));
			this.listSelections.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listSelections.Dock")));
			this.listSelections.Enabled = ((bool)(resources.GetObject("listSelections.Enabled")));
			this.listSelections.Font = ((System.Drawing.Font)(resources.GetObject("listSelections.Font")));
			this.listSelections.HorizontalExtent = ((int)(resources.GetObject("listSelections.HorizontalExtent")));
			this.listSelections.HorizontalScrollbar = ((bool)(resources.GetObject("listSelections.HorizontalScrollbar")));
			this.listSelections.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listSelections.ImeMode")));
			this.listSelections.IntegralHeight = ((bool)(resources.GetObject("listSelections.IntegralHeight")));
			this.listSelections.ItemHeight = ((int)(resources.GetObject("listSelections.ItemHeight")));
			this.listSelections.Location = ((System.Drawing.Point)(resources.GetObject("listSelections.Location")));
			this.listSelections.Name = "listSelections";
			this.listSelections.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listSelections.RightToLeft")));
			this.listSelections.ScrollAlwaysVisible = ((bool)(resources.GetObject("listSelections.ScrollAlwaysVisible")));
			this.listSelections.Size = ((System.Drawing.Size)(resources.GetObject("listSelections.Size")));
			this.listSelections.TabIndex = ((int)(resources.GetObject("listSelections.TabIndex")));
			this.listSelections.Visible = ((bool)(resources.GetObject("listSelections.Visible")));
			this.listSelections.SelectedIndexChanged += new System.EventHandler(this.listSelections_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// buttonCreateNew
			// 
			this.buttonCreateNew.AccessibleDescription = resources.GetString("buttonCreateNew.AccessibleDescription");
			this.buttonCreateNew.AccessibleName = resources.GetString("buttonCreateNew.AccessibleName");
			this.buttonCreateNew.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCreateNew.Anchor")));
			this.buttonCreateNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCreateNew.BackgroundImage")));
			this.buttonCreateNew.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCreateNew.Dock")));
			this.buttonCreateNew.Enabled = ((bool)(resources.GetObject("buttonCreateNew.Enabled")));
			this.buttonCreateNew.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCreateNew.FlatStyle")));
			this.buttonCreateNew.Font = ((System.Drawing.Font)(resources.GetObject("buttonCreateNew.Font")));
			this.buttonCreateNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonCreateNew.Image")));
			this.buttonCreateNew.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCreateNew.ImageAlign")));
			this.buttonCreateNew.ImageIndex = ((int)(resources.GetObject("buttonCreateNew.ImageIndex")));
			this.buttonCreateNew.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCreateNew.ImeMode")));
			this.buttonCreateNew.Location = ((System.Drawing.Point)(resources.GetObject("buttonCreateNew.Location")));
			this.buttonCreateNew.Name = "buttonCreateNew";
			this.buttonCreateNew.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCreateNew.RightToLeft")));
			this.buttonCreateNew.Size = ((System.Drawing.Size)(resources.GetObject("buttonCreateNew.Size")));
			this.buttonCreateNew.TabIndex = ((int)(resources.GetObject("buttonCreateNew.TabIndex")));
			this.buttonCreateNew.Text = resources.GetString("buttonCreateNew.Text");
			this.buttonCreateNew.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCreateNew.TextAlign")));
			this.buttonCreateNew.Visible = ((bool)(resources.GetObject("buttonCreateNew.Visible")));
			this.buttonCreateNew.Click += new System.EventHandler(this.buttonCreateNew_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.AccessibleDescription = resources.GetString("buttonRemove.AccessibleDescription");
			this.buttonRemove.AccessibleName = resources.GetString("buttonRemove.AccessibleName");
			this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonRemove.Anchor")));
			this.buttonRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRemove.BackgroundImage")));
			this.buttonRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonRemove.Dock")));
			this.buttonRemove.Enabled = ((bool)(resources.GetObject("buttonRemove.Enabled")));
			this.buttonRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonRemove.FlatStyle")));
			this.buttonRemove.Font = ((System.Drawing.Font)(resources.GetObject("buttonRemove.Font")));
			this.buttonRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove.Image")));
			this.buttonRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRemove.ImageAlign")));
			this.buttonRemove.ImageIndex = ((int)(resources.GetObject("buttonRemove.ImageIndex")));
			this.buttonRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonRemove.ImeMode")));
			this.buttonRemove.Location = ((System.Drawing.Point)(resources.GetObject("buttonRemove.Location")));
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonRemove.RightToLeft")));
			this.buttonRemove.Size = ((System.Drawing.Size)(resources.GetObject("buttonRemove.Size")));
			this.buttonRemove.TabIndex = ((int)(resources.GetObject("buttonRemove.TabIndex")));
			this.buttonRemove.Text = resources.GetString("buttonRemove.Text");
			this.buttonRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRemove.TextAlign")));
			this.buttonRemove.Visible = ((bool)(resources.GetObject("buttonRemove.Visible")));
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// nameBox
			// 
			this.nameBox.AccessibleDescription = resources.GetString("nameBox.AccessibleDescription");
			this.nameBox.AccessibleName = resources.GetString("nameBox.AccessibleName");
			this.nameBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("nameBox.Anchor")));
			this.nameBox.AutoSize = ((bool)(resources.GetObject("nameBox.AutoSize")));
			this.nameBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("nameBox.BackgroundImage")));
			this.nameBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("nameBox.Dock")));
			this.nameBox.Enabled = ((bool)(resources.GetObject("nameBox.Enabled")));
			this.nameBox.Font = ((System.Drawing.Font)(resources.GetObject("nameBox.Font")));
			this.nameBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("nameBox.ImeMode")));
			this.nameBox.Location = ((System.Drawing.Point)(resources.GetObject("nameBox.Location")));
			this.nameBox.MaxLength = ((int)(resources.GetObject("nameBox.MaxLength")));
			this.nameBox.Multiline = ((bool)(resources.GetObject("nameBox.Multiline")));
			this.nameBox.Name = "nameBox";
			this.nameBox.PasswordChar = ((char)(resources.GetObject("nameBox.PasswordChar")));
			this.nameBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("nameBox.RightToLeft")));
			this.nameBox.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("nameBox.ScrollBars")));
			this.nameBox.Size = ((System.Drawing.Size)(resources.GetObject("nameBox.Size")));
			this.nameBox.TabIndex = ((int)(resources.GetObject("nameBox.TabIndex")));
			this.nameBox.Text = resources.GetString("nameBox.Text");
			this.nameBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("nameBox.TextAlign")));
			this.nameBox.Visible = ((bool)(resources.GetObject("nameBox.Visible")));
			this.nameBox.WordWrap = ((bool)(resources.GetObject("nameBox.WordWrap")));
			this.nameBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nameBox_KeyPress);
			this.nameBox.Leave += new System.EventHandler(this.nameBox_Leave);
			// 
			// checkBorder
			// 
			this.checkBorder.AccessibleDescription = resources.GetString("checkBorder.AccessibleDescription");
			this.checkBorder.AccessibleName = resources.GetString("checkBorder.AccessibleName");
			this.checkBorder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBorder.Anchor")));
			this.checkBorder.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBorder.Appearance")));
			this.checkBorder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBorder.BackgroundImage")));
			this.checkBorder.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBorder.CheckAlign")));
			this.checkBorder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBorder.Dock")));
			this.checkBorder.Enabled = ((bool)(resources.GetObject("checkBorder.Enabled")));
			this.checkBorder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBorder.FlatStyle")));
			this.checkBorder.Font = ((System.Drawing.Font)(resources.GetObject("checkBorder.Font")));
			this.checkBorder.Image = ((System.Drawing.Image)(resources.GetObject("checkBorder.Image")));
			this.checkBorder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBorder.ImageAlign")));
			this.checkBorder.ImageIndex = ((int)(resources.GetObject("checkBorder.ImageIndex")));
			this.checkBorder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBorder.ImeMode")));
			this.checkBorder.Location = ((System.Drawing.Point)(resources.GetObject("checkBorder.Location")));
			this.checkBorder.Name = "checkBorder";
			this.checkBorder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBorder.RightToLeft")));
			this.checkBorder.Size = ((System.Drawing.Size)(resources.GetObject("checkBorder.Size")));
			this.checkBorder.TabIndex = ((int)(resources.GetObject("checkBorder.TabIndex")));
			this.checkBorder.Text = resources.GetString("checkBorder.Text");
			this.checkBorder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBorder.TextAlign")));
			this.checkBorder.Visible = ((bool)(resources.GetObject("checkBorder.Visible")));
			this.checkBorder.Click += new System.EventHandler(this.checkBorder_Click);
			// 
			// checkFill
			// 
			this.checkFill.AccessibleDescription = resources.GetString("checkFill.AccessibleDescription");
			this.checkFill.AccessibleName = resources.GetString("checkFill.AccessibleName");
			this.checkFill.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkFill.Anchor")));
			this.checkFill.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkFill.Appearance")));
			this.checkFill.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkFill.BackgroundImage")));
			this.checkFill.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkFill.CheckAlign")));
			this.checkFill.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkFill.Dock")));
			this.checkFill.Enabled = ((bool)(resources.GetObject("checkFill.Enabled")));
			this.checkFill.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkFill.FlatStyle")));
			this.checkFill.Font = ((System.Drawing.Font)(resources.GetObject("checkFill.Font")));
			this.checkFill.Image = ((System.Drawing.Image)(resources.GetObject("checkFill.Image")));
			this.checkFill.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkFill.ImageAlign")));
			this.checkFill.ImageIndex = ((int)(resources.GetObject("checkFill.ImageIndex")));
			this.checkFill.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkFill.ImeMode")));
			this.checkFill.Location = ((System.Drawing.Point)(resources.GetObject("checkFill.Location")));
			this.checkFill.Name = "checkFill";
			this.checkFill.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkFill.RightToLeft")));
			this.checkFill.Size = ((System.Drawing.Size)(resources.GetObject("checkFill.Size")));
			this.checkFill.TabIndex = ((int)(resources.GetObject("checkFill.TabIndex")));
			this.checkFill.Text = resources.GetString("checkFill.Text");
			this.checkFill.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkFill.TextAlign")));
			this.checkFill.Visible = ((bool)(resources.GetObject("checkFill.Visible")));
			this.checkFill.Click += new System.EventHandler(this.checkFill_Click);
			// 
			// FormAreaControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.checkFill);
			this.Controls.Add(this.checkBorder);
			this.Controls.Add(this.nameBox);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonCreateNew);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.listSelections);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormAreaControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Closed += new System.EventHandler(this.FormAreaControl_Closed);
			this.ResumeLayout(false);

		}
		#endregion

		#region Form Events

		private void buttonCreateNew_Click(object sender, System.EventArgs e)
		{
			if (editorInterface.GetSelectionCount()>0)
			{
				// Refuses to add another selection while the newest one has no points.
				if (editorInterface.SelectionGetPointCount(editorInterface.GetSelectionCount()-1) == 0)
					return;
			}
			int number = editorInterface.GetSelectionCount();
			formMain.CreateUndo();
			// The low three bits of the current count choose the colour. For example, 5 is binary
			// 101, which gives 255, 127, 255. The ninth selection repeats the colour of the first,
			// and the last value is always 224.
			editorInterface.NewSelection("unnamed", 127 + 128*(number%2), 127 + 128*((number >> 1)%2), 127+128*((number >> 2)%2), 224);
			RefreshList();
			SetIndex(editorInterface.GetSelectionCount()-1);
		}
		
		public int GetIndex()
		{
			return listSelections.SelectedIndex;
		}

		public void SetIndex(int index)
		{
			listSelections.SelectedIndex = index;
		}

		public void RefreshList()
		{
			// The old index is read before Clear, because Clear drops the selection.
			int index = GetIndex();
			listSelections.Items.Clear();
			for (int i = 0; i < editorInterface.GetSelectionCount(); i++)
			{
				listSelections.Items.Add(editorInterface.GetSelectionName(i));
			}

			// Clamps the old index to the new count. If the list is now empty, an index of 0
			// becomes -1, which means no selection.
			while (index >= editorInterface.GetSelectionCount())
				index--;
			SetIndex(index);
			// Called directly with nulls so the edit controls are resynced even when the index did
			// not change.
			listSelections_SelectedIndexChanged(null,null);
		}
		#endregion

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			if (GetIndex()!=-1)
			{
				formMain.CreateUndo();
				editorInterface.DeleteSelection(GetIndex());
				RefreshList();
			}
		}

		private void listSelections_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With nothing selected, every edit control is disabled and the name box is cleared.
			if (GetIndex()==-1)
			{
				buttonRemove.Enabled = false;
				nameBox.Enabled = false;
				nameBox.Text = "";
				checkBorder.Enabled = false;
				checkFill.Enabled = false;
				return;
			}
			buttonRemove.Enabled = true;
			nameBox.Enabled = true;
			nameBox.Text = editorInterface.GetSelectionName(GetIndex());
			checkBorder.Enabled = true;
			checkBorder.Checked = editorInterface.SelectionBorderVisible(GetIndex());
			checkFill.Enabled = true;
			checkFill.Checked = editorInterface.SelectionFillVisible(GetIndex());			
		}

		private void nameBox_Leave(object sender, System.EventArgs e)
		{
			// Commits the typed name when focus leaves the box. Enter in nameBox_KeyPress does the
			// same. Neither path records an undo.
			if (listSelections.SelectedItem != null)
			{
				editorInterface.SetSelectionName(listSelections.SelectedIndex, nameBox.Text);
			}
			RefreshList();
		}

		private void nameBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				if (listSelections.SelectedItem != null)
				{
					editorInterface.SetSelectionName(listSelections.SelectedIndex, nameBox.Text);
				}
				RefreshList();
			}
		}

		private void FormAreaControl_Closed(object sender, System.EventArgs e)
		{
			areaTool.FormAreaToolClosed();
		}

		private void checkBorder_Click(object sender, System.EventArgs e)
		{
			if (GetIndex()!=-1)
			{
				// The undo is recorded before the change so that it holds the earlier state.
				formMain.CreateUndo();
				editorInterface.SelectionShowBorder(GetIndex(),checkBorder.Checked);
			}
		}

		private void checkFill_Click(object sender, System.EventArgs e)
		{
			if (GetIndex()!=-1)
			{
				formMain.CreateUndo();
				editorInterface.SelectionShowFill(GetIndex(),checkFill.Checked);
			}
		}
	}
}
