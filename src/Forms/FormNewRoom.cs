/*
 * Shows a fixed-size modal dialog whose four public text boxes hold raw size X/Y and DX/DY strings
 * for the caller to read after it closes. Most control properties load from resources keyed to
 * this form type. OK and Cancel carry DialogResult values, so either one closes the dialog with
 * that result.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Editor.Forms
{
	// Диалог создания новой комнаты.
	public class FormNewRoom : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelNewRoomSize;
		private System.Windows.Forms.Label labelSizeX;
		private System.Windows.Forms.Label labelSizeY;
		/// <summary>
		/// The form does no parsing, so the caller converts this box's text and the other three
		/// itself.
		/// </summary>
		public System.Windows.Forms.TextBox textBoxSizeX;
		public System.Windows.Forms.TextBox textBoxSizeY;
		private System.Windows.Forms.Label labelNewRoomFieldSize;
		private System.Windows.Forms.Label labelDY;
		private System.Windows.Forms.Label labelDX;
		public System.Windows.Forms.TextBox textBoxDX;
		public System.Windows.Forms.TextBox textBoxDY;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
        // Required designer variable.
        private System.ComponentModel.Container components = null;

		public FormNewRoom()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null here and only the
			// base disposal runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormNewRoom));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.labelNewRoomSize = new System.Windows.Forms.Label();
			this.textBoxSizeX = new System.Windows.Forms.TextBox();
			this.textBoxSizeY = new System.Windows.Forms.TextBox();
			this.labelSizeX = new System.Windows.Forms.Label();
			this.labelSizeY = new System.Windows.Forms.Label();
			this.labelDY = new System.Windows.Forms.Label();
			this.labelDX = new System.Windows.Forms.Label();
			this.textBoxDY = new System.Windows.Forms.TextBox();
			this.textBoxDX = new System.Windows.Forms.TextBox();
			this.labelNewRoomFieldSize = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = resources.GetString("buttonOK.AccessibleDescription");
			this.buttonOK.AccessibleName = resources.GetString("buttonOK.AccessibleName");
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonOK.Anchor")));
			this.buttonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOK.BackgroundImage")));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonOK.Dock")));
			this.buttonOK.Enabled = ((bool)(resources.GetObject("buttonOK.Enabled")));
			this.buttonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonOK.FlatStyle")));
			this.buttonOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonOK.Font")));
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonOK.ImageAlign")));
			this.buttonOK.ImageIndex = ((int)(resources.GetObject("buttonOK.ImageIndex")));
			this.buttonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonOK.ImeMode")));
			this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonOK.RightToLeft")));
			this.buttonOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonOK.Size")));
			this.buttonOK.TabIndex = ((int)(resources.GetObject("buttonOK.TabIndex")));
			this.buttonOK.Text = resources.GetString("buttonOK.Text");
			this.buttonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonOK.TextAlign")));
			this.buttonOK.Visible = ((bool)(resources.GetObject("buttonOK.Visible")));
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = resources.GetString("buttonCancel.AccessibleDescription");
			this.buttonCancel.AccessibleName = resources.GetString("buttonCancel.AccessibleName");
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCancel.Anchor")));
			this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCancel.Dock")));
			this.buttonCancel.Enabled = ((bool)(resources.GetObject("buttonCancel.Enabled")));
			this.buttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCancel.FlatStyle")));
			this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
			this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
			this.buttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.ImageAlign")));
			this.buttonCancel.ImageIndex = ((int)(resources.GetObject("buttonCancel.ImageIndex")));
			this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCancel.ImeMode")));
			this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCancel.RightToLeft")));
			this.buttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("buttonCancel.Size")));
			this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
			this.buttonCancel.Text = resources.GetString("buttonCancel.Text");
			this.buttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.TextAlign")));
			this.buttonCancel.Visible = ((bool)(resources.GetObject("buttonCancel.Visible")));
			// 
			// labelNewRoomSize
			// 
			this.labelNewRoomSize.AccessibleDescription = resources.GetString("labelNewRoomSize.AccessibleDescription");
			this.labelNewRoomSize.AccessibleName = resources.GetString("labelNewRoomSize.AccessibleName");
			this.labelNewRoomSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNewRoomSize.Anchor")));
			this.labelNewRoomSize.AutoSize = ((bool)(resources.GetObject("labelNewRoomSize.AutoSize")));
			this.labelNewRoomSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNewRoomSize.Dock")));
			this.labelNewRoomSize.Enabled = ((bool)(resources.GetObject("labelNewRoomSize.Enabled")));
			this.labelNewRoomSize.Font = ((System.Drawing.Font)(resources.GetObject("labelNewRoomSize.Font")));
			this.labelNewRoomSize.Image = ((System.Drawing.Image)(resources.GetObject("labelNewRoomSize.Image")));
			this.labelNewRoomSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNewRoomSize.ImageAlign")));
			this.labelNewRoomSize.ImageIndex = ((int)(resources.GetObject("labelNewRoomSize.ImageIndex")));
			this.labelNewRoomSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNewRoomSize.ImeMode")));
			this.labelNewRoomSize.Location = ((System.Drawing.Point)(resources.GetObject("labelNewRoomSize.Location")));
			this.labelNewRoomSize.Name = "labelNewRoomSize";
			this.labelNewRoomSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNewRoomSize.RightToLeft")));
			this.labelNewRoomSize.Size = ((System.Drawing.Size)(resources.GetObject("labelNewRoomSize.Size")));
			this.labelNewRoomSize.TabIndex = ((int)(resources.GetObject("labelNewRoomSize.TabIndex")));
			this.labelNewRoomSize.Text = resources.GetString("labelNewRoomSize.Text");
			this.labelNewRoomSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNewRoomSize.TextAlign")));
			this.labelNewRoomSize.Visible = ((bool)(resources.GetObject("labelNewRoomSize.Visible")));
			// 
			// textBoxSizeX
			// 
			this.textBoxSizeX.AccessibleDescription = resources.GetString("textBoxSizeX.AccessibleDescription");
			this.textBoxSizeX.AccessibleName = resources.GetString("textBoxSizeX.AccessibleName");
			this.textBoxSizeX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSizeX.Anchor")));
			this.textBoxSizeX.AutoSize = ((bool)(resources.GetObject("textBoxSizeX.AutoSize")));
			this.textBoxSizeX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxSizeX.BackgroundImage")));
			this.textBoxSizeX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSizeX.Dock")));
			this.textBoxSizeX.Enabled = ((bool)(resources.GetObject("textBoxSizeX.Enabled")));
			this.textBoxSizeX.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSizeX.Font")));
			this.textBoxSizeX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSizeX.ImeMode")));
			this.textBoxSizeX.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSizeX.Location")));
			this.textBoxSizeX.MaxLength = ((int)(resources.GetObject("textBoxSizeX.MaxLength")));
			this.textBoxSizeX.Multiline = ((bool)(resources.GetObject("textBoxSizeX.Multiline")));
			this.textBoxSizeX.Name = "textBoxSizeX";
			this.textBoxSizeX.PasswordChar = ((char)(resources.GetObject("textBoxSizeX.PasswordChar")));
			this.textBoxSizeX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSizeX.RightToLeft")));
			this.textBoxSizeX.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSizeX.ScrollBars")));
			this.textBoxSizeX.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSizeX.Size")));
			this.textBoxSizeX.TabIndex = ((int)(resources.GetObject("textBoxSizeX.TabIndex")));
			this.textBoxSizeX.Text = resources.GetString("textBoxSizeX.Text");
			this.textBoxSizeX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSizeX.TextAlign")));
			this.textBoxSizeX.Visible = ((bool)(resources.GetObject("textBoxSizeX.Visible")));
			this.textBoxSizeX.WordWrap = ((bool)(resources.GetObject("textBoxSizeX.WordWrap")));
			// 
			// textBoxSizeY
			// 
			this.textBoxSizeY.AccessibleDescription = resources.GetString("textBoxSizeY.AccessibleDescription");
			this.textBoxSizeY.AccessibleName = resources.GetString("textBoxSizeY.AccessibleName");
			this.textBoxSizeY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSizeY.Anchor")));
			this.textBoxSizeY.AutoSize = ((bool)(resources.GetObject("textBoxSizeY.AutoSize")));
			this.textBoxSizeY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxSizeY.BackgroundImage")));
			this.textBoxSizeY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSizeY.Dock")));
			this.textBoxSizeY.Enabled = ((bool)(resources.GetObject("textBoxSizeY.Enabled")));
			this.textBoxSizeY.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSizeY.Font")));
			this.textBoxSizeY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSizeY.ImeMode")));
			this.textBoxSizeY.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSizeY.Location")));
			this.textBoxSizeY.MaxLength = ((int)(resources.GetObject("textBoxSizeY.MaxLength")));
			this.textBoxSizeY.Multiline = ((bool)(resources.GetObject("textBoxSizeY.Multiline")));
			this.textBoxSizeY.Name = "textBoxSizeY";
			this.textBoxSizeY.PasswordChar = ((char)(resources.GetObject("textBoxSizeY.PasswordChar")));
			this.textBoxSizeY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSizeY.RightToLeft")));
			this.textBoxSizeY.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSizeY.ScrollBars")));
			this.textBoxSizeY.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSizeY.Size")));
			this.textBoxSizeY.TabIndex = ((int)(resources.GetObject("textBoxSizeY.TabIndex")));
			this.textBoxSizeY.Text = resources.GetString("textBoxSizeY.Text");
			this.textBoxSizeY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSizeY.TextAlign")));
			this.textBoxSizeY.Visible = ((bool)(resources.GetObject("textBoxSizeY.Visible")));
			this.textBoxSizeY.WordWrap = ((bool)(resources.GetObject("textBoxSizeY.WordWrap")));
			// 
			// labelSizeX
			// 
			this.labelSizeX.AccessibleDescription = resources.GetString("labelSizeX.AccessibleDescription");
			this.labelSizeX.AccessibleName = resources.GetString("labelSizeX.AccessibleName");
			this.labelSizeX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSizeX.Anchor")));
			this.labelSizeX.AutoSize = ((bool)(resources.GetObject("labelSizeX.AutoSize")));
			this.labelSizeX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSizeX.Dock")));
			this.labelSizeX.Enabled = ((bool)(resources.GetObject("labelSizeX.Enabled")));
			this.labelSizeX.Font = ((System.Drawing.Font)(resources.GetObject("labelSizeX.Font")));
			this.labelSizeX.Image = ((System.Drawing.Image)(resources.GetObject("labelSizeX.Image")));
			this.labelSizeX.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSizeX.ImageAlign")));
			this.labelSizeX.ImageIndex = ((int)(resources.GetObject("labelSizeX.ImageIndex")));
			this.labelSizeX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSizeX.ImeMode")));
			this.labelSizeX.Location = ((System.Drawing.Point)(resources.GetObject("labelSizeX.Location")));
			this.labelSizeX.Name = "labelSizeX";
			this.labelSizeX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSizeX.RightToLeft")));
			this.labelSizeX.Size = ((System.Drawing.Size)(resources.GetObject("labelSizeX.Size")));
			this.labelSizeX.TabIndex = ((int)(resources.GetObject("labelSizeX.TabIndex")));
			this.labelSizeX.Text = resources.GetString("labelSizeX.Text");
			this.labelSizeX.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSizeX.TextAlign")));
			this.labelSizeX.Visible = ((bool)(resources.GetObject("labelSizeX.Visible")));
			// 
			// labelSizeY
			// 
			this.labelSizeY.AccessibleDescription = resources.GetString("labelSizeY.AccessibleDescription");
			this.labelSizeY.AccessibleName = resources.GetString("labelSizeY.AccessibleName");
			this.labelSizeY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelSizeY.Anchor")));
			this.labelSizeY.AutoSize = ((bool)(resources.GetObject("labelSizeY.AutoSize")));
			this.labelSizeY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelSizeY.Dock")));
			this.labelSizeY.Enabled = ((bool)(resources.GetObject("labelSizeY.Enabled")));
			this.labelSizeY.Font = ((System.Drawing.Font)(resources.GetObject("labelSizeY.Font")));
			this.labelSizeY.Image = ((System.Drawing.Image)(resources.GetObject("labelSizeY.Image")));
			this.labelSizeY.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSizeY.ImageAlign")));
			this.labelSizeY.ImageIndex = ((int)(resources.GetObject("labelSizeY.ImageIndex")));
			this.labelSizeY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelSizeY.ImeMode")));
			this.labelSizeY.Location = ((System.Drawing.Point)(resources.GetObject("labelSizeY.Location")));
			this.labelSizeY.Name = "labelSizeY";
			this.labelSizeY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelSizeY.RightToLeft")));
			this.labelSizeY.Size = ((System.Drawing.Size)(resources.GetObject("labelSizeY.Size")));
			this.labelSizeY.TabIndex = ((int)(resources.GetObject("labelSizeY.TabIndex")));
			this.labelSizeY.Text = resources.GetString("labelSizeY.Text");
			this.labelSizeY.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelSizeY.TextAlign")));
			this.labelSizeY.Visible = ((bool)(resources.GetObject("labelSizeY.Visible")));
			// 
			// labelDY
			// 
			this.labelDY.AccessibleDescription = resources.GetString("labelDY.AccessibleDescription");
			this.labelDY.AccessibleName = resources.GetString("labelDY.AccessibleName");
			this.labelDY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDY.Anchor")));
			this.labelDY.AutoSize = ((bool)(resources.GetObject("labelDY.AutoSize")));
			this.labelDY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDY.Dock")));
			this.labelDY.Enabled = ((bool)(resources.GetObject("labelDY.Enabled")));
			this.labelDY.Font = ((System.Drawing.Font)(resources.GetObject("labelDY.Font")));
			this.labelDY.Image = ((System.Drawing.Image)(resources.GetObject("labelDY.Image")));
			this.labelDY.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDY.ImageAlign")));
			this.labelDY.ImageIndex = ((int)(resources.GetObject("labelDY.ImageIndex")));
			this.labelDY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDY.ImeMode")));
			this.labelDY.Location = ((System.Drawing.Point)(resources.GetObject("labelDY.Location")));
			this.labelDY.Name = "labelDY";
			this.labelDY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDY.RightToLeft")));
			this.labelDY.Size = ((System.Drawing.Size)(resources.GetObject("labelDY.Size")));
			this.labelDY.TabIndex = ((int)(resources.GetObject("labelDY.TabIndex")));
			this.labelDY.Text = resources.GetString("labelDY.Text");
			this.labelDY.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDY.TextAlign")));
			this.labelDY.Visible = ((bool)(resources.GetObject("labelDY.Visible")));
			// 
			// labelDX
			// 
			this.labelDX.AccessibleDescription = resources.GetString("labelDX.AccessibleDescription");
			this.labelDX.AccessibleName = resources.GetString("labelDX.AccessibleName");
			this.labelDX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDX.Anchor")));
			this.labelDX.AutoSize = ((bool)(resources.GetObject("labelDX.AutoSize")));
			this.labelDX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDX.Dock")));
			this.labelDX.Enabled = ((bool)(resources.GetObject("labelDX.Enabled")));
			this.labelDX.Font = ((System.Drawing.Font)(resources.GetObject("labelDX.Font")));
			this.labelDX.Image = ((System.Drawing.Image)(resources.GetObject("labelDX.Image")));
			this.labelDX.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDX.ImageAlign")));
			this.labelDX.ImageIndex = ((int)(resources.GetObject("labelDX.ImageIndex")));
			this.labelDX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDX.ImeMode")));
			this.labelDX.Location = ((System.Drawing.Point)(resources.GetObject("labelDX.Location")));
			this.labelDX.Name = "labelDX";
			this.labelDX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDX.RightToLeft")));
			this.labelDX.Size = ((System.Drawing.Size)(resources.GetObject("labelDX.Size")));
			this.labelDX.TabIndex = ((int)(resources.GetObject("labelDX.TabIndex")));
			this.labelDX.Text = resources.GetString("labelDX.Text");
			this.labelDX.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDX.TextAlign")));
			this.labelDX.Visible = ((bool)(resources.GetObject("labelDX.Visible")));
			// 
			// textBoxDY
			// 
			this.textBoxDY.AccessibleDescription = resources.GetString("textBoxDY.AccessibleDescription");
			this.textBoxDY.AccessibleName = resources.GetString("textBoxDY.AccessibleName");
			this.textBoxDY.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxDY.Anchor")));
			this.textBoxDY.AutoSize = ((bool)(resources.GetObject("textBoxDY.AutoSize")));
			this.textBoxDY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxDY.BackgroundImage")));
			this.textBoxDY.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxDY.Dock")));
			this.textBoxDY.Enabled = ((bool)(resources.GetObject("textBoxDY.Enabled")));
			this.textBoxDY.Font = ((System.Drawing.Font)(resources.GetObject("textBoxDY.Font")));
			this.textBoxDY.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxDY.ImeMode")));
			this.textBoxDY.Location = ((System.Drawing.Point)(resources.GetObject("textBoxDY.Location")));
			this.textBoxDY.MaxLength = ((int)(resources.GetObject("textBoxDY.MaxLength")));
			this.textBoxDY.Multiline = ((bool)(resources.GetObject("textBoxDY.Multiline")));
			this.textBoxDY.Name = "textBoxDY";
			this.textBoxDY.PasswordChar = ((char)(resources.GetObject("textBoxDY.PasswordChar")));
			this.textBoxDY.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxDY.RightToLeft")));
			this.textBoxDY.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxDY.ScrollBars")));
			this.textBoxDY.Size = ((System.Drawing.Size)(resources.GetObject("textBoxDY.Size")));
			this.textBoxDY.TabIndex = ((int)(resources.GetObject("textBoxDY.TabIndex")));
			this.textBoxDY.Text = resources.GetString("textBoxDY.Text");
			this.textBoxDY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxDY.TextAlign")));
			this.textBoxDY.Visible = ((bool)(resources.GetObject("textBoxDY.Visible")));
			this.textBoxDY.WordWrap = ((bool)(resources.GetObject("textBoxDY.WordWrap")));
			// 
			// textBoxDX
			// 
			this.textBoxDX.AccessibleDescription = resources.GetString("textBoxDX.AccessibleDescription");
			this.textBoxDX.AccessibleName = resources.GetString("textBoxDX.AccessibleName");
			this.textBoxDX.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxDX.Anchor")));
			this.textBoxDX.AutoSize = ((bool)(resources.GetObject("textBoxDX.AutoSize")));
			this.textBoxDX.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxDX.BackgroundImage")));
			this.textBoxDX.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxDX.Dock")));
			this.textBoxDX.Enabled = ((bool)(resources.GetObject("textBoxDX.Enabled")));
			this.textBoxDX.Font = ((System.Drawing.Font)(resources.GetObject("textBoxDX.Font")));
			this.textBoxDX.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxDX.ImeMode")));
			this.textBoxDX.Location = ((System.Drawing.Point)(resources.GetObject("textBoxDX.Location")));
			this.textBoxDX.MaxLength = ((int)(resources.GetObject("textBoxDX.MaxLength")));
			this.textBoxDX.Multiline = ((bool)(resources.GetObject("textBoxDX.Multiline")));
			this.textBoxDX.Name = "textBoxDX";
			this.textBoxDX.PasswordChar = ((char)(resources.GetObject("textBoxDX.PasswordChar")));
			this.textBoxDX.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxDX.RightToLeft")));
			this.textBoxDX.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxDX.ScrollBars")));
			this.textBoxDX.Size = ((System.Drawing.Size)(resources.GetObject("textBoxDX.Size")));
			this.textBoxDX.TabIndex = ((int)(resources.GetObject("textBoxDX.TabIndex")));
			this.textBoxDX.Text = resources.GetString("textBoxDX.Text");
			this.textBoxDX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxDX.TextAlign")));
			this.textBoxDX.Visible = ((bool)(resources.GetObject("textBoxDX.Visible")));
			this.textBoxDX.WordWrap = ((bool)(resources.GetObject("textBoxDX.WordWrap")));
			// 
			// labelNewRoomFieldSize
			// 
			this.labelNewRoomFieldSize.AccessibleDescription = resources.GetString("labelNewRoomFieldSize.AccessibleDescription");
			this.labelNewRoomFieldSize.AccessibleName = resources.GetString("labelNewRoomFieldSize.AccessibleName");
			this.labelNewRoomFieldSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNewRoomFieldSize.Anchor")));
			this.labelNewRoomFieldSize.AutoSize = ((bool)(resources.GetObject("labelNewRoomFieldSize.AutoSize")));
			this.labelNewRoomFieldSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNewRoomFieldSize.Dock")));
			this.labelNewRoomFieldSize.Enabled = ((bool)(resources.GetObject("labelNewRoomFieldSize.Enabled")));
			this.labelNewRoomFieldSize.Font = ((System.Drawing.Font)(resources.GetObject("labelNewRoomFieldSize.Font")));
			this.labelNewRoomFieldSize.Image = ((System.Drawing.Image)(resources.GetObject("labelNewRoomFieldSize.Image")));
			this.labelNewRoomFieldSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNewRoomFieldSize.ImageAlign")));
			this.labelNewRoomFieldSize.ImageIndex = ((int)(resources.GetObject("labelNewRoomFieldSize.ImageIndex")));
			this.labelNewRoomFieldSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNewRoomFieldSize.ImeMode")));
			this.labelNewRoomFieldSize.Location = ((System.Drawing.Point)(resources.GetObject("labelNewRoomFieldSize.Location")));
			this.labelNewRoomFieldSize.Name = "labelNewRoomFieldSize";
			this.labelNewRoomFieldSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNewRoomFieldSize.RightToLeft")));
			this.labelNewRoomFieldSize.Size = ((System.Drawing.Size)(resources.GetObject("labelNewRoomFieldSize.Size")));
			this.labelNewRoomFieldSize.TabIndex = ((int)(resources.GetObject("labelNewRoomFieldSize.TabIndex")));
			this.labelNewRoomFieldSize.Text = resources.GetString("labelNewRoomFieldSize.Text");
			this.labelNewRoomFieldSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNewRoomFieldSize.TextAlign")));
			this.labelNewRoomFieldSize.Visible = ((bool)(resources.GetObject("labelNewRoomFieldSize.Visible")));
			// 
			// FormNewRoom
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.labelDY);
			this.Controls.Add(this.labelDX);
			this.Controls.Add(this.textBoxDY);
			this.Controls.Add(this.textBoxDX);
			this.Controls.Add(this.labelNewRoomFieldSize);
			this.Controls.Add(this.labelSizeY);
			this.Controls.Add(this.labelSizeX);
			this.Controls.Add(this.textBoxSizeY);
			this.Controls.Add(this.textBoxSizeX);
			this.Controls.Add(this.labelNewRoomSize);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormNewRoom";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}
	}
}
