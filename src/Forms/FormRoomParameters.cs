/*
 * Modal dialog that shows the room's current width and height, read from the editor interface when
 * it is built. On OK it checks both boxes and, only if either size changed, takes an undo snapshot
 * through the main form, resizes the room, then resizes and repaints the rendering panel and reads
 * the selection back. Cancel closes the dialog through the form's CancelButton and its
 * DialogResult, without touching the room.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Editor.Forms
{
	/// <summary>
	/// Modal dialog that changes the room's size in fields.
	/// </summary>
	public class FormRoomParameters : System.Windows.Forms.Form
	{
		#region Data members
		private System.Windows.Forms.Label labelXSize;
		private System.Windows.Forms.Label labelYSize;
		private System.Windows.Forms.TextBox textBoxXSize;
		private System.Windows.Forms.TextBox textBoxYSize;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private CEditorInterface editorInterface	= null;
		private FormMain formMain			= null;
		#endregion

		#region Constructors
		public FormRoomParameters(CEditorInterface editorInterface, FormMain formMain)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.editorInterface	= editorInterface;
			this.formMain			= formMain;
			textBoxXSize.Text = editorInterface.GetRoomXSize().ToString();
			textBoxYSize.Text = editorInterface.GetRoomYSize().ToString();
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
			this.labelXSize = new System.Windows.Forms.Label();
			this.textBoxXSize = new System.Windows.Forms.TextBox();
			this.labelYSize = new System.Windows.Forms.Label();
			this.textBoxYSize = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelXSize
			// 
			this.labelXSize.Location = new System.Drawing.Point(8, 11);
			this.labelXSize.Name = "labelXSize";
			this.labelXSize.Size = new System.Drawing.Size(96, 16);
			this.labelXSize.TabIndex = 0;
			this.labelXSize.Text = "Width (fields):";
			// 
			// textBoxXSize
			// 
			this.textBoxXSize.Location = new System.Drawing.Point(108, 8);
			this.textBoxXSize.Name = "textBoxXSize";
			this.textBoxXSize.Size = new System.Drawing.Size(64, 20);
			this.textBoxXSize.TabIndex = 1;
			this.textBoxXSize.Text = "";
			// 
			// labelYSize
			// 
			this.labelYSize.Location = new System.Drawing.Point(8, 39);
			this.labelYSize.Name = "labelYSize";
			this.labelYSize.Size = new System.Drawing.Size(96, 16);
			this.labelYSize.TabIndex = 2;
			this.labelYSize.Text = "Height (fields):";
			// 
			// textBoxYSize
			// 
			this.textBoxYSize.Location = new System.Drawing.Point(108, 36);
			this.textBoxYSize.Name = "textBoxYSize";
			this.textBoxYSize.Size = new System.Drawing.Size(64, 20);
			this.textBoxYSize.TabIndex = 3;
			this.textBoxYSize.Text = "";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(16, 68);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(97, 68);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormRoomParameters
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(184, 99);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.textBoxYSize);
			this.Controls.Add(this.labelYSize);
			this.Controls.Add(this.textBoxXSize);
			this.Controls.Add(this.labelXSize);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormRoomParameters";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Room parameters";
			this.ResumeLayout(false);

		}
		#endregion

		#region Form Events
		/// <summary>
		/// Applies the new size. Anything but a positive whole number in either box is refused and
		/// the dialog stays open with the room unchanged.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			int xSize, ySize;
			// Each box is trimmed and must parse as an int above zero, so "12 " passes while "0",
			// "-3" or "12.5" fail. The second box is parsed only once the first has passed.
			if (!int.TryParse(textBoxXSize.Text.Trim(), out xSize) || xSize <= 0 ||
				!int.TryParse(textBoxYSize.Text.Trim(), out ySize) || ySize <= 0)
			{
				MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			// An unchanged size closes the dialog without an undo step.
			if (xSize != editorInterface.GetRoomXSize() || ySize != editorInterface.GetRoomYSize())
			{
				// The snapshot is taken before SetRoomSize, so undoing brings back the room as it
				// was before the resize.
				formMain.CreateUndo();
				editorInterface.SetRoomSize(xSize, ySize);
				formMain.ResizeRenderingPanel();
				formMain.panelRenderTarget.Invalidate();
				// The selected object may have been dropped and the ids after it shifted, so the
				// selection is read back (which also refreshes the properties window).
				formMain.ActiveObjectId = editorInterface.GetSelectedObject();
			}

			// Setting DialogResult on the modal form closes it and tells the caller that OK was
			// accepted.
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}
