/*
 * Tool window that lists the folders and PNG files under a Graphics folder in the current working
 * directory, draws each PNG as a scaled thumbnail, and starts a drag carrying the chosen file's
 * path. labelPath holds the browsed location as a forward-slash path that begins and ends with
 * "/", and every path in the form is built from it. Navigation therefore rewrites labelPath first
 * and then calls UpdateListBoxFiles to reload. The element list and its buttons edit per-element
 * settings stored in codeGenTool, always addressed by the element list's selected index.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Editor.EditingTools;

namespace Editor.Forms
{
	public class FormCodeGen : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Label labelPath;
		private System.Windows.Forms.Button buttonImgCoefPlus;
		private System.Windows.Forms.Button buttonImgCoefMinus;
		public System.Windows.Forms.ListBox listBoxFiles;
		private System.Windows.Forms.GroupBox groupBoxDivider;
		public System.Windows.Forms.ListBox listBoxElements;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.TextBox textBoxSizeX;
		private System.Windows.Forms.TextBox textBoxSizeY;
		private System.Windows.Forms.Label labelSizeX;
		private System.Windows.Forms.Button buttonChangeSize;
		private System.Windows.Forms.CheckBox checkBoxIsSSet;
		private System.Windows.Forms.CheckBox checkBoxSortedList;
		public System.Windows.Forms.CheckBox checkBoxDrawElems;
		public System.Windows.Forms.CheckBox checkBoxSnapToGrid;
		private System.ComponentModel.Container components = null;
		private CodeGenTool codeGenTool = null;
		private FormMain formMain = null;
		/// <summary>
		/// Divisor for thumbnail size: at 4, a 64x64 PNG is drawn 16x16. The plus button lowers it
		/// to no less than 1, which enlarges thumbnails; the minus button raises it with no upper
		/// bound.
		/// </summary>
		private int imgCoef = 4;

		public FormCodeGen(CodeGenTool codeGenTool, FormMain formMain)
		{
			InitializeComponent();
			this.codeGenTool = codeGenTool;
			this.formMain = formMain;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCodeGen));
			this.listBoxFiles = new System.Windows.Forms.ListBox();
			this.labelPath = new System.Windows.Forms.Label();
			this.buttonImgCoefPlus = new System.Windows.Forms.Button();
			this.buttonImgCoefMinus = new System.Windows.Forms.Button();
			this.listBoxElements = new System.Windows.Forms.ListBox();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.textBoxSizeX = new System.Windows.Forms.TextBox();
			this.textBoxSizeY = new System.Windows.Forms.TextBox();
			this.labelSizeX = new System.Windows.Forms.Label();
			this.buttonChangeSize = new System.Windows.Forms.Button();
			this.checkBoxSortedList = new System.Windows.Forms.CheckBox();
			this.groupBoxDivider = new System.Windows.Forms.GroupBox();
			this.checkBoxIsSSet = new System.Windows.Forms.CheckBox();
			this.checkBoxDrawElems = new System.Windows.Forms.CheckBox();
			this.checkBoxSnapToGrid = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// listBoxFiles
			// 
			this.listBoxFiles.AccessibleDescription = ((string)(resources.GetObject("listBoxFiles.AccessibleDescription")));
			this.listBoxFiles.AccessibleName = ((string)(resources.GetObject("listBoxFiles.AccessibleName")));
			this.listBoxFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxFiles.Anchor")));
			this.listBoxFiles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxFiles.BackgroundImage")));
			this.listBoxFiles.ColumnWidth = ((int)(resources.GetObject("listBoxFiles.ColumnWidth")));
			this.listBoxFiles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxFiles.Dock")));
			this.listBoxFiles.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBoxFiles.Enabled = ((bool)(resources.GetObject("listBoxFiles.Enabled")));
			this.listBoxFiles.Font = ((System.Drawing.Font)(resources.GetObject("listBoxFiles.Font")));
			this.listBoxFiles.HorizontalExtent = ((int)(resources.GetObject("listBoxFiles.HorizontalExtent")));
			this.listBoxFiles.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxFiles.HorizontalScrollbar")));
			this.listBoxFiles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxFiles.ImeMode")));
			this.listBoxFiles.IntegralHeight = ((bool)(resources.GetObject("listBoxFiles.IntegralHeight")));
			this.listBoxFiles.ItemHeight = ((int)(resources.GetObject("listBoxFiles.ItemHeight")));
			this.listBoxFiles.Location = ((System.Drawing.Point)(resources.GetObject("listBoxFiles.Location")));
			this.listBoxFiles.Name = "listBoxFiles";
			this.listBoxFiles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxFiles.RightToLeft")));
			this.listBoxFiles.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxFiles.ScrollAlwaysVisible")));
			this.listBoxFiles.Size = ((System.Drawing.Size)(resources.GetObject("listBoxFiles.Size")));
			this.listBoxFiles.TabIndex = ((int)(resources.GetObject("listBoxFiles.TabIndex")));
			this.listBoxFiles.Visible = ((bool)(resources.GetObject("listBoxFiles.Visible")));
			this.listBoxFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listBoxFiles_MouseDown);
			this.listBoxFiles.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBoxFiles_MeasureItem);
			this.listBoxFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxFiles_MouseMove);
			this.listBoxFiles.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxFiles_DrawItem);
			this.listBoxFiles.SelectedIndexChanged += new System.EventHandler(this.listBoxFiles_SelectedIndexChanged);
			// 
			// labelPath
			// 
			this.labelPath.AccessibleDescription = ((string)(resources.GetObject("labelPath.AccessibleDescription")));
			this.labelPath.AccessibleName = ((string)(resources.GetObject("labelPath.AccessibleName")));
			this.labelPath.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPath.Anchor")));
			this.labelPath.AutoSize = ((bool)(resources.GetObject("labelPath.AutoSize")));
			this.labelPath.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPath.Dock")));
			this.labelPath.Enabled = ((bool)(resources.GetObject("labelPath.Enabled")));
			this.labelPath.Font = ((System.Drawing.Font)(resources.GetObject("labelPath.Font")));
			this.labelPath.Image = ((System.Drawing.Image)(resources.GetObject("labelPath.Image")));
			this.labelPath.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPath.ImageAlign")));
			this.labelPath.ImageIndex = ((int)(resources.GetObject("labelPath.ImageIndex")));
			this.labelPath.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPath.ImeMode")));
			this.labelPath.Location = ((System.Drawing.Point)(resources.GetObject("labelPath.Location")));
			this.labelPath.Name = "labelPath";
			this.labelPath.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPath.RightToLeft")));
			this.labelPath.Size = ((System.Drawing.Size)(resources.GetObject("labelPath.Size")));
			this.labelPath.TabIndex = ((int)(resources.GetObject("labelPath.TabIndex")));
			this.labelPath.Text = resources.GetString("labelPath.Text");
			this.labelPath.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPath.TextAlign")));
			this.labelPath.Visible = ((bool)(resources.GetObject("labelPath.Visible")));
			// 
			// buttonImgCoefPlus
			// 
			this.buttonImgCoefPlus.AccessibleDescription = ((string)(resources.GetObject("buttonImgCoefPlus.AccessibleDescription")));
			this.buttonImgCoefPlus.AccessibleName = ((string)(resources.GetObject("buttonImgCoefPlus.AccessibleName")));
			this.buttonImgCoefPlus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonImgCoefPlus.Anchor")));
			this.buttonImgCoefPlus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonImgCoefPlus.BackgroundImage")));
			this.buttonImgCoefPlus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonImgCoefPlus.Dock")));
			this.buttonImgCoefPlus.Enabled = ((bool)(resources.GetObject("buttonImgCoefPlus.Enabled")));
			this.buttonImgCoefPlus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonImgCoefPlus.FlatStyle")));
			this.buttonImgCoefPlus.Font = ((System.Drawing.Font)(resources.GetObject("buttonImgCoefPlus.Font")));
			this.buttonImgCoefPlus.Image = ((System.Drawing.Image)(resources.GetObject("buttonImgCoefPlus.Image")));
			this.buttonImgCoefPlus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonImgCoefPlus.ImageAlign")));
			this.buttonImgCoefPlus.ImageIndex = ((int)(resources.GetObject("buttonImgCoefPlus.ImageIndex")));
			this.buttonImgCoefPlus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonImgCoefPlus.ImeMode")));
			this.buttonImgCoefPlus.Location = ((System.Drawing.Point)(resources.GetObject("buttonImgCoefPlus.Location")));
			this.buttonImgCoefPlus.Name = "buttonImgCoefPlus";
			this.buttonImgCoefPlus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonImgCoefPlus.RightToLeft")));
			this.buttonImgCoefPlus.Size = ((System.Drawing.Size)(resources.GetObject("buttonImgCoefPlus.Size")));
			this.buttonImgCoefPlus.TabIndex = ((int)(resources.GetObject("buttonImgCoefPlus.TabIndex")));
			this.buttonImgCoefPlus.Text = resources.GetString("buttonImgCoefPlus.Text");
			this.buttonImgCoefPlus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonImgCoefPlus.TextAlign")));
			this.buttonImgCoefPlus.Visible = ((bool)(resources.GetObject("buttonImgCoefPlus.Visible")));
			this.buttonImgCoefPlus.Click += new System.EventHandler(this.buttonImgCoefPlus_Click);
			// 
			// buttonImgCoefMinus
			// 
			this.buttonImgCoefMinus.AccessibleDescription = ((string)(resources.GetObject("buttonImgCoefMinus.AccessibleDescription")));
			this.buttonImgCoefMinus.AccessibleName = ((string)(resources.GetObject("buttonImgCoefMinus.AccessibleName")));
			this.buttonImgCoefMinus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonImgCoefMinus.Anchor")));
			this.buttonImgCoefMinus.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonImgCoefMinus.BackgroundImage")));
			this.buttonImgCoefMinus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonImgCoefMinus.Dock")));
			this.buttonImgCoefMinus.Enabled = ((bool)(resources.GetObject("buttonImgCoefMinus.Enabled")));
			this.buttonImgCoefMinus.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonImgCoefMinus.FlatStyle")));
			this.buttonImgCoefMinus.Font = ((System.Drawing.Font)(resources.GetObject("buttonImgCoefMinus.Font")));
			this.buttonImgCoefMinus.Image = ((System.Drawing.Image)(resources.GetObject("buttonImgCoefMinus.Image")));
			this.buttonImgCoefMinus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonImgCoefMinus.ImageAlign")));
			this.buttonImgCoefMinus.ImageIndex = ((int)(resources.GetObject("buttonImgCoefMinus.ImageIndex")));
			this.buttonImgCoefMinus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonImgCoefMinus.ImeMode")));
			this.buttonImgCoefMinus.Location = ((System.Drawing.Point)(resources.GetObject("buttonImgCoefMinus.Location")));
			this.buttonImgCoefMinus.Name = "buttonImgCoefMinus";
			this.buttonImgCoefMinus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonImgCoefMinus.RightToLeft")));
			this.buttonImgCoefMinus.Size = ((System.Drawing.Size)(resources.GetObject("buttonImgCoefMinus.Size")));
			this.buttonImgCoefMinus.TabIndex = ((int)(resources.GetObject("buttonImgCoefMinus.TabIndex")));
			this.buttonImgCoefMinus.Text = resources.GetString("buttonImgCoefMinus.Text");
			this.buttonImgCoefMinus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonImgCoefMinus.TextAlign")));
			this.buttonImgCoefMinus.Visible = ((bool)(resources.GetObject("buttonImgCoefMinus.Visible")));
			this.buttonImgCoefMinus.Click += new System.EventHandler(this.buttonImgCoefMinus_Click);
			// 
			// listBoxElements
			// 
			this.listBoxElements.AccessibleDescription = ((string)(resources.GetObject("listBoxElements.AccessibleDescription")));
			this.listBoxElements.AccessibleName = ((string)(resources.GetObject("listBoxElements.AccessibleName")));
			this.listBoxElements.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxElements.Anchor")));
			this.listBoxElements.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxElements.BackgroundImage")));
			this.listBoxElements.ColumnWidth = ((int)(resources.GetObject("listBoxElements.ColumnWidth")));
			this.listBoxElements.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxElements.Dock")));
			this.listBoxElements.Enabled = ((bool)(resources.GetObject("listBoxElements.Enabled")));
			this.listBoxElements.Font = ((System.Drawing.Font)(resources.GetObject("listBoxElements.Font")));
			this.listBoxElements.HorizontalExtent = ((int)(resources.GetObject("listBoxElements.HorizontalExtent")));
			this.listBoxElements.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxElements.HorizontalScrollbar")));
			this.listBoxElements.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxElements.ImeMode")));
			this.listBoxElements.IntegralHeight = ((bool)(resources.GetObject("listBoxElements.IntegralHeight")));
			this.listBoxElements.ItemHeight = ((int)(resources.GetObject("listBoxElements.ItemHeight")));
			this.listBoxElements.Location = ((System.Drawing.Point)(resources.GetObject("listBoxElements.Location")));
			this.listBoxElements.Name = "listBoxElements";
			this.listBoxElements.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxElements.RightToLeft")));
			this.listBoxElements.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxElements.ScrollAlwaysVisible")));
			this.listBoxElements.Size = ((System.Drawing.Size)(resources.GetObject("listBoxElements.Size")));
			this.listBoxElements.TabIndex = ((int)(resources.GetObject("listBoxElements.TabIndex")));
			this.listBoxElements.Visible = ((bool)(resources.GetObject("listBoxElements.Visible")));
			this.listBoxElements.SelectedIndexChanged += new System.EventHandler(this.listBoxElements_SelectedIndexChanged);
			// 
			// buttonUp
			// 
			this.buttonUp.AccessibleDescription = ((string)(resources.GetObject("buttonUp.AccessibleDescription")));
			this.buttonUp.AccessibleName = ((string)(resources.GetObject("buttonUp.AccessibleName")));
			this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonUp.Anchor")));
			this.buttonUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.BackgroundImage")));
			this.buttonUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonUp.Dock")));
			this.buttonUp.Enabled = ((bool)(resources.GetObject("buttonUp.Enabled")));
			this.buttonUp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonUp.FlatStyle")));
			this.buttonUp.Font = ((System.Drawing.Font)(resources.GetObject("buttonUp.Font")));
			this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
			this.buttonUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUp.ImageAlign")));
			this.buttonUp.ImageIndex = ((int)(resources.GetObject("buttonUp.ImageIndex")));
			this.buttonUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonUp.ImeMode")));
			this.buttonUp.Location = ((System.Drawing.Point)(resources.GetObject("buttonUp.Location")));
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonUp.RightToLeft")));
			this.buttonUp.Size = ((System.Drawing.Size)(resources.GetObject("buttonUp.Size")));
			this.buttonUp.TabIndex = ((int)(resources.GetObject("buttonUp.TabIndex")));
			this.buttonUp.Text = resources.GetString("buttonUp.Text");
			this.buttonUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUp.TextAlign")));
			this.buttonUp.Visible = ((bool)(resources.GetObject("buttonUp.Visible")));
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.AccessibleDescription = ((string)(resources.GetObject("buttonDown.AccessibleDescription")));
			this.buttonDown.AccessibleName = ((string)(resources.GetObject("buttonDown.AccessibleName")));
			this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDown.Anchor")));
			this.buttonDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.BackgroundImage")));
			this.buttonDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDown.Dock")));
			this.buttonDown.Enabled = ((bool)(resources.GetObject("buttonDown.Enabled")));
			this.buttonDown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDown.FlatStyle")));
			this.buttonDown.Font = ((System.Drawing.Font)(resources.GetObject("buttonDown.Font")));
			this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
			this.buttonDown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDown.ImageAlign")));
			this.buttonDown.ImageIndex = ((int)(resources.GetObject("buttonDown.ImageIndex")));
			this.buttonDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDown.ImeMode")));
			this.buttonDown.Location = ((System.Drawing.Point)(resources.GetObject("buttonDown.Location")));
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDown.RightToLeft")));
			this.buttonDown.Size = ((System.Drawing.Size)(resources.GetObject("buttonDown.Size")));
			this.buttonDown.TabIndex = ((int)(resources.GetObject("buttonDown.TabIndex")));
			this.buttonDown.Text = resources.GetString("buttonDown.Text");
			this.buttonDown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDown.TextAlign")));
			this.buttonDown.Visible = ((bool)(resources.GetObject("buttonDown.Visible")));
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.AccessibleDescription = ((string)(resources.GetObject("buttonRemove.AccessibleDescription")));
			this.buttonRemove.AccessibleName = ((string)(resources.GetObject("buttonRemove.AccessibleName")));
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
			// textBoxSizeX
			// 
			this.textBoxSizeX.AccessibleDescription = ((string)(resources.GetObject("textBoxSizeX.AccessibleDescription")));
			this.textBoxSizeX.AccessibleName = ((string)(resources.GetObject("textBoxSizeX.AccessibleName")));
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
			this.textBoxSizeY.AccessibleDescription = ((string)(resources.GetObject("textBoxSizeY.AccessibleDescription")));
			this.textBoxSizeY.AccessibleName = ((string)(resources.GetObject("textBoxSizeY.AccessibleName")));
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
			this.labelSizeX.AccessibleDescription = ((string)(resources.GetObject("labelSizeX.AccessibleDescription")));
			this.labelSizeX.AccessibleName = ((string)(resources.GetObject("labelSizeX.AccessibleName")));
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
			// buttonChangeSize
			// 
			this.buttonChangeSize.AccessibleDescription = ((string)(resources.GetObject("buttonChangeSize.AccessibleDescription")));
			this.buttonChangeSize.AccessibleName = ((string)(resources.GetObject("buttonChangeSize.AccessibleName")));
			this.buttonChangeSize.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonChangeSize.Anchor")));
			this.buttonChangeSize.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonChangeSize.BackgroundImage")));
			this.buttonChangeSize.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonChangeSize.Dock")));
			this.buttonChangeSize.Enabled = ((bool)(resources.GetObject("buttonChangeSize.Enabled")));
			this.buttonChangeSize.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonChangeSize.FlatStyle")));
			this.buttonChangeSize.Font = ((System.Drawing.Font)(resources.GetObject("buttonChangeSize.Font")));
			this.buttonChangeSize.Image = ((System.Drawing.Image)(resources.GetObject("buttonChangeSize.Image")));
			this.buttonChangeSize.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonChangeSize.ImageAlign")));
			this.buttonChangeSize.ImageIndex = ((int)(resources.GetObject("buttonChangeSize.ImageIndex")));
			this.buttonChangeSize.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonChangeSize.ImeMode")));
			this.buttonChangeSize.Location = ((System.Drawing.Point)(resources.GetObject("buttonChangeSize.Location")));
			this.buttonChangeSize.Name = "buttonChangeSize";
			this.buttonChangeSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonChangeSize.RightToLeft")));
			this.buttonChangeSize.Size = ((System.Drawing.Size)(resources.GetObject("buttonChangeSize.Size")));
			this.buttonChangeSize.TabIndex = ((int)(resources.GetObject("buttonChangeSize.TabIndex")));
			this.buttonChangeSize.Text = resources.GetString("buttonChangeSize.Text");
			this.buttonChangeSize.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonChangeSize.TextAlign")));
			this.buttonChangeSize.Visible = ((bool)(resources.GetObject("buttonChangeSize.Visible")));
			this.buttonChangeSize.Click += new System.EventHandler(this.buttonChangeSize_Click);
			// 
			// checkBoxSortedList
			// 
			this.checkBoxSortedList.AccessibleDescription = ((string)(resources.GetObject("checkBoxSortedList.AccessibleDescription")));
			this.checkBoxSortedList.AccessibleName = ((string)(resources.GetObject("checkBoxSortedList.AccessibleName")));
			this.checkBoxSortedList.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxSortedList.Anchor")));
			this.checkBoxSortedList.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxSortedList.Appearance")));
			this.checkBoxSortedList.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxSortedList.BackgroundImage")));
			this.checkBoxSortedList.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSortedList.CheckAlign")));
			this.checkBoxSortedList.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxSortedList.Dock")));
			this.checkBoxSortedList.Enabled = ((bool)(resources.GetObject("checkBoxSortedList.Enabled")));
			this.checkBoxSortedList.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxSortedList.FlatStyle")));
			this.checkBoxSortedList.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxSortedList.Font")));
			this.checkBoxSortedList.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxSortedList.Image")));
			this.checkBoxSortedList.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSortedList.ImageAlign")));
			this.checkBoxSortedList.ImageIndex = ((int)(resources.GetObject("checkBoxSortedList.ImageIndex")));
			this.checkBoxSortedList.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxSortedList.ImeMode")));
			this.checkBoxSortedList.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSortedList.Location")));
			this.checkBoxSortedList.Name = "checkBoxSortedList";
			this.checkBoxSortedList.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxSortedList.RightToLeft")));
			this.checkBoxSortedList.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSortedList.Size")));
			this.checkBoxSortedList.TabIndex = ((int)(resources.GetObject("checkBoxSortedList.TabIndex")));
			this.checkBoxSortedList.Text = resources.GetString("checkBoxSortedList.Text");
			this.checkBoxSortedList.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSortedList.TextAlign")));
			this.checkBoxSortedList.Visible = ((bool)(resources.GetObject("checkBoxSortedList.Visible")));
			this.checkBoxSortedList.CheckedChanged += new System.EventHandler(this.checkBoxSortedList_CheckedChanged);
			// 
			// groupBoxDivider
			// 
			this.groupBoxDivider.AccessibleDescription = ((string)(resources.GetObject("groupBoxDivider.AccessibleDescription")));
			this.groupBoxDivider.AccessibleName = ((string)(resources.GetObject("groupBoxDivider.AccessibleName")));
			this.groupBoxDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxDivider.Anchor")));
			this.groupBoxDivider.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxDivider.BackgroundImage")));
			this.groupBoxDivider.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxDivider.Dock")));
			this.groupBoxDivider.Enabled = ((bool)(resources.GetObject("groupBoxDivider.Enabled")));
			this.groupBoxDivider.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxDivider.Font")));
			this.groupBoxDivider.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxDivider.ImeMode")));
			this.groupBoxDivider.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxDivider.Location")));
			this.groupBoxDivider.Name = "groupBoxDivider";
			this.groupBoxDivider.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxDivider.RightToLeft")));
			this.groupBoxDivider.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxDivider.Size")));
			this.groupBoxDivider.TabIndex = ((int)(resources.GetObject("groupBoxDivider.TabIndex")));
			this.groupBoxDivider.TabStop = false;
			this.groupBoxDivider.Text = resources.GetString("groupBoxDivider.Text");
			this.groupBoxDivider.Visible = ((bool)(resources.GetObject("groupBoxDivider.Visible")));
			// 
			// checkBoxIsSSet
			// 
			this.checkBoxIsSSet.AccessibleDescription = ((string)(resources.GetObject("checkBoxIsSSet.AccessibleDescription")));
			this.checkBoxIsSSet.AccessibleName = ((string)(resources.GetObject("checkBoxIsSSet.AccessibleName")));
			this.checkBoxIsSSet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxIsSSet.Anchor")));
			this.checkBoxIsSSet.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxIsSSet.Appearance")));
			this.checkBoxIsSSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxIsSSet.BackgroundImage")));
			this.checkBoxIsSSet.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxIsSSet.CheckAlign")));
			this.checkBoxIsSSet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxIsSSet.Dock")));
			this.checkBoxIsSSet.Enabled = ((bool)(resources.GetObject("checkBoxIsSSet.Enabled")));
			this.checkBoxIsSSet.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxIsSSet.FlatStyle")));
			this.checkBoxIsSSet.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxIsSSet.Font")));
			this.checkBoxIsSSet.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxIsSSet.Image")));
			this.checkBoxIsSSet.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxIsSSet.ImageAlign")));
			this.checkBoxIsSSet.ImageIndex = ((int)(resources.GetObject("checkBoxIsSSet.ImageIndex")));
			this.checkBoxIsSSet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxIsSSet.ImeMode")));
			this.checkBoxIsSSet.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxIsSSet.Location")));
			this.checkBoxIsSSet.Name = "checkBoxIsSSet";
			this.checkBoxIsSSet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxIsSSet.RightToLeft")));
			this.checkBoxIsSSet.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxIsSSet.Size")));
			this.checkBoxIsSSet.TabIndex = ((int)(resources.GetObject("checkBoxIsSSet.TabIndex")));
			this.checkBoxIsSSet.Text = resources.GetString("checkBoxIsSSet.Text");
			this.checkBoxIsSSet.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxIsSSet.TextAlign")));
			this.checkBoxIsSSet.Visible = ((bool)(resources.GetObject("checkBoxIsSSet.Visible")));
			this.checkBoxIsSSet.CheckedChanged += new System.EventHandler(this.checkBoxIsSSet_CheckedChanged);
			// 
			// checkBoxDrawElems
			// 
			this.checkBoxDrawElems.AccessibleDescription = ((string)(resources.GetObject("checkBoxDrawElems.AccessibleDescription")));
			this.checkBoxDrawElems.AccessibleName = ((string)(resources.GetObject("checkBoxDrawElems.AccessibleName")));
			this.checkBoxDrawElems.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxDrawElems.Anchor")));
			this.checkBoxDrawElems.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxDrawElems.Appearance")));
			this.checkBoxDrawElems.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxDrawElems.BackgroundImage")));
			this.checkBoxDrawElems.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDrawElems.CheckAlign")));
			this.checkBoxDrawElems.Checked = true;
			this.checkBoxDrawElems.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDrawElems.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxDrawElems.Dock")));
			this.checkBoxDrawElems.Enabled = ((bool)(resources.GetObject("checkBoxDrawElems.Enabled")));
			this.checkBoxDrawElems.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxDrawElems.FlatStyle")));
			this.checkBoxDrawElems.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxDrawElems.Font")));
			this.checkBoxDrawElems.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxDrawElems.Image")));
			this.checkBoxDrawElems.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDrawElems.ImageAlign")));
			this.checkBoxDrawElems.ImageIndex = ((int)(resources.GetObject("checkBoxDrawElems.ImageIndex")));
			this.checkBoxDrawElems.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxDrawElems.ImeMode")));
			this.checkBoxDrawElems.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxDrawElems.Location")));
			this.checkBoxDrawElems.Name = "checkBoxDrawElems";
			this.checkBoxDrawElems.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxDrawElems.RightToLeft")));
			this.checkBoxDrawElems.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxDrawElems.Size")));
			this.checkBoxDrawElems.TabIndex = ((int)(resources.GetObject("checkBoxDrawElems.TabIndex")));
			this.checkBoxDrawElems.Text = resources.GetString("checkBoxDrawElems.Text");
			this.checkBoxDrawElems.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDrawElems.TextAlign")));
			this.checkBoxDrawElems.Visible = ((bool)(resources.GetObject("checkBoxDrawElems.Visible")));
			this.checkBoxDrawElems.CheckedChanged += new System.EventHandler(this.checkBoxDrawElems_CheckedChanged);
			// 
			// checkBoxSnapToGrid
			// 
			this.checkBoxSnapToGrid.AccessibleDescription = ((string)(resources.GetObject("checkBoxSnapToGrid.AccessibleDescription")));
			this.checkBoxSnapToGrid.AccessibleName = ((string)(resources.GetObject("checkBoxSnapToGrid.AccessibleName")));
			this.checkBoxSnapToGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxSnapToGrid.Anchor")));
			this.checkBoxSnapToGrid.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxSnapToGrid.Appearance")));
			this.checkBoxSnapToGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxSnapToGrid.BackgroundImage")));
			this.checkBoxSnapToGrid.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSnapToGrid.CheckAlign")));
			this.checkBoxSnapToGrid.Checked = true;
			this.checkBoxSnapToGrid.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSnapToGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxSnapToGrid.Dock")));
			this.checkBoxSnapToGrid.Enabled = ((bool)(resources.GetObject("checkBoxSnapToGrid.Enabled")));
			this.checkBoxSnapToGrid.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxSnapToGrid.FlatStyle")));
			this.checkBoxSnapToGrid.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxSnapToGrid.Font")));
			this.checkBoxSnapToGrid.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxSnapToGrid.Image")));
			this.checkBoxSnapToGrid.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSnapToGrid.ImageAlign")));
			this.checkBoxSnapToGrid.ImageIndex = ((int)(resources.GetObject("checkBoxSnapToGrid.ImageIndex")));
			this.checkBoxSnapToGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxSnapToGrid.ImeMode")));
			this.checkBoxSnapToGrid.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxSnapToGrid.Location")));
			this.checkBoxSnapToGrid.Name = "checkBoxSnapToGrid";
			this.checkBoxSnapToGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxSnapToGrid.RightToLeft")));
			this.checkBoxSnapToGrid.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxSnapToGrid.Size")));
			this.checkBoxSnapToGrid.TabIndex = ((int)(resources.GetObject("checkBoxSnapToGrid.TabIndex")));
			this.checkBoxSnapToGrid.Text = resources.GetString("checkBoxSnapToGrid.Text");
			this.checkBoxSnapToGrid.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxSnapToGrid.TextAlign")));
			this.checkBoxSnapToGrid.Visible = ((bool)(resources.GetObject("checkBoxSnapToGrid.Visible")));
			// 
			// FormCodeGen
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.checkBoxSnapToGrid);
			this.Controls.Add(this.checkBoxDrawElems);
			this.Controls.Add(this.labelSizeX);
			this.Controls.Add(this.textBoxSizeY);
			this.Controls.Add(this.textBoxSizeX);
			this.Controls.Add(this.labelPath);
			this.Controls.Add(this.checkBoxIsSSet);
			this.Controls.Add(this.groupBoxDivider);
			this.Controls.Add(this.checkBoxSortedList);
			this.Controls.Add(this.buttonChangeSize);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.listBoxElements);
			this.Controls.Add(this.buttonImgCoefMinus);
			this.Controls.Add(this.buttonImgCoefPlus);
			this.Controls.Add(this.listBoxFiles);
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
			this.Name = "FormCodeGen";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.FormCodeGen_Load);
			this.Closed += new System.EventHandler(this.FormCodeGen_Closed);
			this.ResumeLayout(false);

		}


		/// <summary>
		/// Rebuilds the list in this order: ".." (except at the root), then sorted subfolders, then
		/// sorted PNG files. Each entry has the folder prefix stripped, so it is a bare name that
		/// later code appends directly to the path.
		/// </summary>
		private void UpdateListBoxFiles()
		{
			listBoxFiles.Items.Clear();

			// For example, labelPath "/tiles/" gives the working directory, then Graphics, then
			// tiles, with a trailing separator. That trailing separator is why the stripped names
			// carry no leading one.
			string dirPath = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "Graphics" + labelPath.Text.Replace('/',Path.DirectorySeparatorChar);
			if(labelPath.Text != "/")
			{
				listBoxFiles.Items.Add("..");
			}

			string[] dirs = Directory.GetDirectories(dirPath);
			Array.Sort(dirs);
			for(int i = 0; i < dirs.Length; i++)
			{
				listBoxFiles.Items.Add(dirs[i].Replace(dirPath, ""));
			}

			string[] files = Directory.GetFiles(dirPath, "*.png");
			Array.Sort(files);
			for(int i = 0; i < files.Length; i++)
			{
				listBoxFiles.Items.Add(files[i].Replace(dirPath, ""));
			}
		}

		/// <summary>
		/// The path must be set to the root before the first listing, because the listing reads it.
		/// </summary>
		private void FormCodeGen_Load(object sender, System.EventArgs e)
		{
			this.labelPath.Text = "/";
			UpdateListBoxFiles();
		}

		/// <summary>
		/// Tells codeGenTool that this window has closed.
		/// </summary>
		private void FormCodeGen_Closed(object sender, System.EventArgs e)
		{
			codeGenTool.FormCodeGenClosed();
		}

		/// <summary>
		/// With variable owner-draw, heights are measured as items are added. An image file gets
		/// height/imgCoef + 6, so a 64-pixel-high PNG at coef 4 gets 22. Folders and ".." are not
		/// files and get 13. The bitmap is loaded only to read its size and is disposed straight
		/// away.
		/// </summary>
		private void listBoxFiles_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
		{
			e.ItemWidth = listBoxFiles.Width;

			string texturePath = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "Graphics" + labelPath.Text.Replace('/',Path.DirectorySeparatorChar) + listBoxFiles.Items[e.Index];
			if(File.Exists(texturePath))
			{
				Bitmap img  = new Bitmap(texturePath);
				e.ItemHeight = img.Height / imgCoef + 6;
				img.Dispose();
			}
			else
			{
				e.ItemHeight = 13;
			}
		}

		/// <summary>
		/// Draws the thumbnail inset 3 pixels and the name to its right at left + 6 + scaled width.
		/// Non-file entries get text only. An index of -1 draws just the background and focus
		/// rectangle.
		/// </summary>
		private void listBoxFiles_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();

			if(e.Index != -1)
			{
				string texturePath = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + "Graphics" + labelPath.Text.Replace('/',Path.DirectorySeparatorChar) + listBoxFiles.Items[e.Index];
				if(File.Exists(texturePath))
				{
					Bitmap img  = new Bitmap(texturePath);

					e.Graphics.DrawImage(img, e.Bounds.Left + 3, e.Bounds.Top + 3, img.Width / imgCoef, img.Height / imgCoef);
					e.Graphics.DrawString(listBoxFiles.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds.Left + 6 + img.Width / imgCoef, e.Bounds.Top);
					img.Dispose();
				}
				else
				{
					e.Graphics.DrawString(listBoxFiles.Items[e.Index].ToString(), e.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top);
				}
			}
			e.DrawFocusRectangle();
		}

		/// <summary>
		/// Once the pointer leaves the list's bounds, keyboard focus moves to the main form's
		/// render panel.
		/// </summary>
		private void listBoxFiles_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(
				e.X > listBoxFiles.Size.Width || 
				e.Y > listBoxFiles.Size.Height || 
				e.X < 0 ||
				e.Y < 0)
			{
				formMain.panelRenderTarget.Focus();
			}
		}

		/// <summary>
		/// Only double-clicks on folders act; a double-click on a file does nothing here. The path
		/// is relative to the current directory.
		/// </summary>
		private void listBoxFiles_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(e.Clicks == 2)
			{
				string sPath = "Graphics" + labelPath.Text.Replace('/',Path.DirectorySeparatorChar);
				if(Directory.Exists(sPath + listBoxFiles.SelectedItem))
				{
					if((string)listBoxFiles.SelectedItem != "..")
					{
						labelPath.Text += listBoxFiles.SelectedItem + "/";
					}
					else
					{
						// Going up drops the trailing slash, then cuts everything after the last
						// remaining slash. "/a/b/" becomes "/a/b" and then "/a/". "/a/" becomes
						// "/a", whose last slash is at index 0, so the path resets to "/".
						labelPath.Text = labelPath.Text.Remove(labelPath.Text.Length - 1, 1);
						int lastSlashIndex = labelPath.Text.LastIndexOf('/');
						if(lastSlashIndex != 0)
						{
							labelPath.Text = labelPath.Text.Remove(lastSlashIndex + 1, labelPath.Text.Length - lastSlashIndex - 1);
						}
						else
						{
							labelPath.Text = "/";
						}
					}
					UpdateListBoxFiles();
				}
			}
		}

		/// <summary>
		/// Selecting a file immediately starts a copy drag. The payload is "FF2DD;" followed by the
		/// relative path with forward slashes, such as "FF2DD;Graphics/tiles/x.png". Folders never
		/// start a drag.
		/// </summary>
		private void listBoxFiles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string sPath = "Graphics" + labelPath.Text.Replace('/',Path.DirectorySeparatorChar);
			if(listBoxFiles.SelectedIndex != -1)
			{
				if(File.Exists(sPath + listBoxFiles.SelectedItem))
				{
					string fileName = sPath + listBoxFiles.SelectedItem;
					fileName = fileName.Replace(Path.DirectorySeparatorChar, '/');
					listBoxFiles.DoDragDrop("FF2DD;" + fileName, System.Windows.Forms.DragDropEffects.Copy);  // Starts the Drag-and-Drop Process
				}
			}		
		}

		/// <summary>
		/// The list is reloaded so every item height is measured again with the new divisor.
		/// </summary>
		private void buttonImgCoefPlus_Click(object sender, System.EventArgs e)
		{
			imgCoef--;
			imgCoef = Math.Max(1, imgCoef);
			UpdateListBoxFiles();
		}

		private void buttonImgCoefMinus_Click(object sender, System.EventArgs e)
		{
			imgCoef++;
			UpdateListBoxFiles();
		}

		/// <summary>
		/// Up is enabled only when the selection is not first, and Down only when it is not last.
		/// With nothing selected, every element control is disabled. Setting the two check boxes
		/// below raises their CheckedChanged handlers; those handlers find the box already matches
		/// codeGenTool and write nothing back.
		/// </summary>
		public void listBoxElements_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(listBoxElements.SelectedIndex != -1)
			{
				if(listBoxElements.SelectedIndex >= 1)
				{
					buttonUp.Enabled = true;
				}
				else
				{
					buttonUp.Enabled = false;
				}
				if(listBoxElements.SelectedIndex < (listBoxElements.Items.Count - 1))
				{
					buttonDown.Enabled = true;
				}				
				else
				{
					buttonDown.Enabled = false;
				}
				buttonRemove.Enabled = true;

				textBoxSizeX.Enabled = true;
				textBoxSizeY.Enabled = true;
				buttonChangeSize.Enabled = true;
							
				checkBoxIsSSet.Enabled = true;
				
				checkBoxSortedList.Enabled = true;

				int curWidth = 0;
				int curHeight = 0;
				codeGenTool.GetElemSize(listBoxElements.SelectedIndex, ref curWidth, ref curHeight);
				textBoxSizeX.Text = curWidth.ToString();
				textBoxSizeY.Text = curHeight.ToString();

				checkBoxIsSSet.Checked = codeGenTool.IsSSet(listBoxElements.SelectedIndex);
				
				checkBoxSortedList.Checked = codeGenTool.IsUsingList(listBoxElements.SelectedIndex);
			}
			else
			{
				buttonUp.Enabled = false;
				buttonDown.Enabled = false;
				buttonRemove.Enabled = false;

				textBoxSizeX.Enabled = false;
				textBoxSizeY.Enabled = false;
				buttonChangeSize.Enabled = false;
								
				checkBoxIsSSet.Enabled = false;
				
				checkBoxSortedList.Enabled = false;
			}
		}

		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			codeGenTool.MoveElementUp(listBoxElements.SelectedIndex);
		}

		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			codeGenTool.MoveElementDown(listBoxElements.SelectedIndex);
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			codeGenTool.RemoveElement(listBoxElements.SelectedIndex);
		}

		private void buttonChangeSize_Click(object sender, System.EventArgs e)
		{
			// Both boxes must hold whole numbers; other text is refused with a message.
			int sizeX, sizeY;
			if (!int.TryParse(textBoxSizeX.Text, out sizeX) || !int.TryParse(textBoxSizeY.Text, out sizeY))
			{
				MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			codeGenTool.ChangeElemSize(listBoxElements.SelectedIndex, sizeX, sizeY);
		}

		private void checkBoxIsSSet_CheckedChanged(object sender, System.EventArgs e)
		{
			// The comparison stops a programmatic update from writing to codeGenTool again. SSet
			// and list use are kept mutually exclusive: if both end up true, the other box is
			// unchecked, and its own handler then stores false.
			if(checkBoxIsSSet.Checked != codeGenTool.IsSSet(listBoxElements.SelectedIndex))
			{
				codeGenTool.SetSSet(listBoxElements.SelectedIndex, checkBoxIsSSet.Checked);

				if(codeGenTool.IsSSet(listBoxElements.SelectedIndex) && codeGenTool.IsUsingList(listBoxElements.SelectedIndex))
				{
					checkBoxSortedList.Checked = false;
				}
			}
		}

		private void checkBoxSortedList_CheckedChanged(object sender, System.EventArgs e)
		{
			// This mirrors the SSet handler, with the roles of the two boxes swapped.
			if(checkBoxSortedList.Checked != codeGenTool.IsUsingList(listBoxElements.SelectedIndex))
			{
				codeGenTool.SetUsingList(listBoxElements.SelectedIndex, checkBoxSortedList.Checked);

				if(codeGenTool.IsSSet(listBoxElements.SelectedIndex) && codeGenTool.IsUsingList(listBoxElements.SelectedIndex))
				{
					checkBoxIsSSet.Checked = false;
				}
			}
		}

		/// <summary>
		/// Only invalidates the main form's render panel so that it repaints.
		/// </summary>
		private void checkBoxDrawElems_CheckedChanged(object sender, System.EventArgs e)
		{
			formMain.panelRenderTarget.Invalidate();
		}
	}
}
