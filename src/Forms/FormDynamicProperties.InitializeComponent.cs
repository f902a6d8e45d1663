using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Editor.Forms {
	public partial class FormDynamicProperties : Form {
		/// <summary>
		/// Control sizes, positions and text load from resources; setup continues in
		/// InitializeRoomAndObjectPanels, InitializeObjectAndCritterPanels and
		/// InitializeCritterAndBeamPanels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormDynamicProperties));
			this.panelRoomProperties = new System.Windows.Forms.Panel();
			this.textBoxRoomSuccessVideoFileName = new System.Windows.Forms.TextBox();
			this.labelRoomText13 = new System.Windows.Forms.Label();
			this.textBoxRoomDlgFileName = new System.Windows.Forms.TextBox();
			this.labelRoomText12 = new System.Windows.Forms.Label();
			this.textBoxRoomMaxMoves = new System.Windows.Forms.TextBox();
			this.labelRoomText10 = new System.Windows.Forms.Label();
			this.checkBoxRoomVR = new System.Windows.Forms.CheckBox();
			this.labelRoomText11 = new System.Windows.Forms.Label();
			this.comboBoxRoomGoal = new System.Windows.Forms.ComboBox();
			this.labelRoomText9 = new System.Windows.Forms.Label();
			this.checkBoxRoomAutoEnterNextRoom = new System.Windows.Forms.CheckBox();
			this.labelRoomText8 = new System.Windows.Forms.Label();
			this.textBoxRoomImgBehindInterfaceName = new System.Windows.Forms.TextBox();
			this.labelRoomText7 = new System.Windows.Forms.Label();
			this.textBoxRoomMusicFileName = new System.Windows.Forms.TextBox();
			this.labelRoomText6 = new System.Windows.Forms.Label();
			this.textBoxRoomScriptName = new System.Windows.Forms.TextBox();
			this.labelRoomText5 = new System.Windows.Forms.Label();
			this.checkBoxRoomDmyGrRepres = new System.Windows.Forms.CheckBox();
			this.labelRoomText4 = new System.Windows.Forms.Label();
			this.textBoxRoomYSize = new System.Windows.Forms.TextBox();
			this.textBoxRoomXSize = new System.Windows.Forms.TextBox();
			this.labelRoomText3 = new System.Windows.Forms.Label();
			this.labelRoomText2 = new System.Windows.Forms.Label();
			this.labelRoomText1 = new System.Windows.Forms.Label();
			this.panelRoomObjectProperties = new System.Windows.Forms.Panel();
			this.comboBoxRoomObjMaterial = new System.Windows.Forms.ComboBox();
			this.labelRoomObjText15 = new System.Windows.Forms.Label();
			this.textBoxRoomObjCustomMaterial = new System.Windows.Forms.TextBox();
			this.labelRoomObjText16 = new System.Windows.Forms.Label();
			this.checkBoxRoomObjGoal = new System.Windows.Forms.CheckBox();
			this.labelRoomObjText13 = new System.Windows.Forms.Label();
			this.textBoxRoomObjRandSeed = new System.Windows.Forms.TextBox();
			this.labelRoomObjText14 = new System.Windows.Forms.Label();
			this.textBoxRoomObjName = new System.Windows.Forms.TextBox();
			this.labelRoomObjText12 = new System.Windows.Forms.Label();
			this.checkBoxDangerous = new System.Windows.Forms.CheckBox();
			this.labelRoomObjText7 = new System.Windows.Forms.Label();
			this.checkBoxLockedPosition = new System.Windows.Forms.CheckBox();
			this.checkBoxLockedShape = new System.Windows.Forms.CheckBox();
			this.labelRoomObjText8 = new System.Windows.Forms.Label();
			this.labelRoomObjText9 = new System.Windows.Forms.Label();
			this.comboBoxRoomObjWeight = new System.Windows.Forms.ComboBox();
			this.comboBoxRoomObjType = new System.Windows.Forms.ComboBox();
			this.textBoxRoomObjYPos = new System.Windows.Forms.TextBox();
			this.labelRoomObjText6 = new System.Windows.Forms.Label();
			this.textBoxRoomObjXPos = new System.Windows.Forms.TextBox();
			this.labelRoomObjText5 = new System.Windows.Forms.Label();
			this.labelRoomObjText4 = new System.Windows.Forms.Label();
			this.textBoxRoomObjIndex = new System.Windows.Forms.TextBox();
			this.labelRoomObjText3 = new System.Windows.Forms.Label();
			this.labelRoomObjText2 = new System.Windows.Forms.Label();
			this.labelRoomObjText1 = new System.Windows.Forms.Label();
			this.panelCritterProperties = new System.Windows.Forms.Panel();
			this.comboBoxCritterStickDir = new System.Windows.Forms.ComboBox();
			this.labelCritterText5 = new System.Windows.Forms.Label();
			this.comboBoxCritterLookDir = new System.Windows.Forms.ComboBox();
			this.comboBoxCritterClass = new System.Windows.Forms.ComboBox();
			this.comboBoxCritterType = new System.Windows.Forms.ComboBox();
			this.labelCritterText4 = new System.Windows.Forms.Label();
			this.labelCritterText3 = new System.Windows.Forms.Label();
			this.labelCritterText2 = new System.Windows.Forms.Label();
			this.labelCritterText1 = new System.Windows.Forms.Label();
			this.panelBeamProperties = new System.Windows.Forms.Panel();
			this.textBoxBeamActLength = new System.Windows.Forms.TextBox();
			this.labelBeamText6 = new System.Windows.Forms.Label();
			this.textBoxBeamYPos = new System.Windows.Forms.TextBox();
			this.labelBeamText4 = new System.Windows.Forms.Label();
			this.textBoxBeamXPos = new System.Windows.Forms.TextBox();
			this.comboBoxBeamDir = new System.Windows.Forms.ComboBox();
			this.labelBeamText5 = new System.Windows.Forms.Label();
			this.labelBeamText3 = new System.Windows.Forms.Label();
			this.labelBeamText1 = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panelRoomProperties.SuspendLayout();
			this.panelRoomObjectProperties.SuspendLayout();
			this.panelCritterProperties.SuspendLayout();
			this.panelBeamProperties.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelRoomProperties
			// 
			this.panelRoomProperties.AccessibleDescription = resources.GetString("panelRoomProperties.AccessibleDescription");
			this.panelRoomProperties.AccessibleName = resources.GetString("panelRoomProperties.AccessibleName");
			this.panelRoomProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRoomProperties.Anchor")));
			this.panelRoomProperties.AutoScroll = ((bool)(resources.GetObject("panelRoomProperties.AutoScroll")));
			this.panelRoomProperties.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRoomProperties.AutoScrollMargin")));
			this.panelRoomProperties.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRoomProperties.AutoScrollMinSize")));
			this.panelRoomProperties.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRoomProperties.BackgroundImage")));
			this.panelRoomProperties.Controls.Add(this.textBoxRoomSuccessVideoFileName);
			this.panelRoomProperties.Controls.Add(this.labelRoomText13);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomDlgFileName);
			this.panelRoomProperties.Controls.Add(this.labelRoomText12);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomMaxMoves);
			this.panelRoomProperties.Controls.Add(this.labelRoomText10);
			this.panelRoomProperties.Controls.Add(this.checkBoxRoomVR);
			this.panelRoomProperties.Controls.Add(this.labelRoomText11);
			this.panelRoomProperties.Controls.Add(this.comboBoxRoomGoal);
			this.panelRoomProperties.Controls.Add(this.labelRoomText9);
			this.panelRoomProperties.Controls.Add(this.checkBoxRoomAutoEnterNextRoom);
			this.panelRoomProperties.Controls.Add(this.labelRoomText8);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomImgBehindInterfaceName);
			this.panelRoomProperties.Controls.Add(this.labelRoomText7);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomMusicFileName);
			this.panelRoomProperties.Controls.Add(this.labelRoomText6);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomScriptName);
			this.panelRoomProperties.Controls.Add(this.labelRoomText5);
			this.panelRoomProperties.Controls.Add(this.checkBoxRoomDmyGrRepres);
			this.panelRoomProperties.Controls.Add(this.labelRoomText4);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomYSize);
			this.panelRoomProperties.Controls.Add(this.textBoxRoomXSize);
			this.panelRoomProperties.Controls.Add(this.labelRoomText3);
			this.panelRoomProperties.Controls.Add(this.labelRoomText2);
			this.panelRoomProperties.Controls.Add(this.labelRoomText1);
			this.panelRoomProperties.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRoomProperties.Dock")));
			this.panelRoomProperties.Enabled = ((bool)(resources.GetObject("panelRoomProperties.Enabled")));
			this.panelRoomProperties.Font = ((System.Drawing.Font)(resources.GetObject("panelRoomProperties.Font")));
			this.panelRoomProperties.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRoomProperties.ImeMode")));
			this.panelRoomProperties.Location = ((System.Drawing.Point)(resources.GetObject("panelRoomProperties.Location")));
			this.panelRoomProperties.Name = "panelRoomProperties";
			this.panelRoomProperties.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRoomProperties.RightToLeft")));
			this.panelRoomProperties.Size = ((System.Drawing.Size)(resources.GetObject("panelRoomProperties.Size")));
			this.panelRoomProperties.TabIndex = ((int)(resources.GetObject("panelRoomProperties.TabIndex")));
			this.panelRoomProperties.Text = resources.GetString("panelRoomProperties.Text");
			this.toolTip.SetToolTip(this.panelRoomProperties, resources.GetString("panelRoomProperties.ToolTip"));
			this.panelRoomProperties.Visible = ((bool)(resources.GetObject("panelRoomProperties.Visible")));
			// 
			// textBoxRoomSuccessVideoFileName
			// 
			this.textBoxRoomSuccessVideoFileName.AccessibleDescription = resources.GetString("textBoxRoomSuccessVideoFileName.AccessibleDescription");
			this.textBoxRoomSuccessVideoFileName.AccessibleName = resources.GetString("textBoxRoomSuccessVideoFileName.AccessibleName");
			this.textBoxRoomSuccessVideoFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxRoomSuccessVideoFileName.Anchor")));
			this.textBoxRoomSuccessVideoFileName.AutoSize = ((bool)(resources.GetObject("textBoxRoomSuccessVideoFileName.AutoSize")));
			this.textBoxRoomSuccessVideoFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRoomSuccessVideoFileName.BackgroundImage")));
			this.textBoxRoomSuccessVideoFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRoomSuccessVideoFileName.Dock")));
			this.textBoxRoomSuccessVideoFileName.Enabled = ((bool)(resources.GetObject("textBoxRoomSuccessVideoFileName.Enabled")));
			this.textBoxRoomSuccessVideoFileName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRoomSuccessVideoFileName.Font")));
			this.textBoxRoomSuccessVideoFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRoomSuccessVideoFileName.ImeMode")));
			this.textBoxRoomSuccessVideoFileName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRoomSuccessVideoFileName.Location")));
			this.textBoxRoomSuccessVideoFileName.MaxLength = ((int)(resources.GetObject("textBoxRoomSuccessVideoFileName.MaxLength")));
			this.textBoxRoomSuccessVideoFileName.Multiline = ((bool)(resources.GetObject("textBoxRoomSuccessVideoFileName.Multiline")));
			this.textBoxRoomSuccessVideoFileName.Name = "textBoxRoomSuccessVideoFileName";
			this.textBoxRoomSuccessVideoFileName.PasswordChar = ((char)(resources.GetObject("textBoxRoomSuccessVideoFileName.PasswordChar")));
			this.textBoxRoomSuccessVideoFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRoomSuccessVideoFileName.RightToLeft")));
			this.textBoxRoomSuccessVideoFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxRoomSuccessVideoFileName.ScrollBars")));
			this.textBoxRoomSuccessVideoFileName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRoomSuccessVideoFileName.Size")));
			this.textBoxRoomSuccessVideoFileName.TabIndex = ((int)(resources.GetObject("textBoxRoomSuccessVideoFileName.TabIndex")));
			this.textBoxRoomSuccessVideoFileName.Text = resources.GetString("textBoxRoomSuccessVideoFileName.Text");
			this.textBoxRoomSuccessVideoFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxRoomSuccessVideoFileName.TextAlign")));
			this.toolTip.SetToolTip(this.textBoxRoomSuccessVideoFileName, resources.GetString("textBoxRoomSuccessVideoFileName.ToolTip"));
			this.textBoxRoomSuccessVideoFileName.Visible = ((bool)(resources.GetObject("textBoxRoomSuccessVideoFileName.Visible")));
			this.textBoxRoomSuccessVideoFileName.WordWrap = ((bool)(resources.GetObject("textBoxRoomSuccessVideoFileName.WordWrap")));
			this.textBoxRoomSuccessVideoFileName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRoomSuccessVideoFileName_MouseDown);
			// 
			// labelRoomText13
			// 
			this.labelRoomText13.AccessibleDescription = resources.GetString("labelRoomText13.AccessibleDescription");
			this.labelRoomText13.AccessibleName = resources.GetString("labelRoomText13.AccessibleName");
			this.labelRoomText13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText13.Anchor")));
			this.labelRoomText13.AutoSize = ((bool)(resources.GetObject("labelRoomText13.AutoSize")));
			this.labelRoomText13.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText13.Dock")));
			this.labelRoomText13.Enabled = ((bool)(resources.GetObject("labelRoomText13.Enabled")));
			this.labelRoomText13.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText13.Font")));
			this.labelRoomText13.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText13.Image")));
			this.labelRoomText13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText13.ImageAlign")));
			this.labelRoomText13.ImageIndex = ((int)(resources.GetObject("labelRoomText13.ImageIndex")));
			this.labelRoomText13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText13.ImeMode")));
			this.labelRoomText13.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText13.Location")));
			this.labelRoomText13.Name = "labelRoomText13";
			this.labelRoomText13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText13.RightToLeft")));
			this.labelRoomText13.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText13.Size")));
			this.labelRoomText13.TabIndex = ((int)(resources.GetObject("labelRoomText13.TabIndex")));
			this.labelRoomText13.Text = resources.GetString("labelRoomText13.Text");
			this.labelRoomText13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText13.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText13, resources.GetString("labelRoomText13.ToolTip"));
			this.labelRoomText13.Visible = ((bool)(resources.GetObject("labelRoomText13.Visible")));
			// 
			// textBoxRoomDlgFileName
			// 
			this.textBoxRoomDlgFileName.AccessibleDescription = resources.GetString("textBoxRoomDlgFileName.AccessibleDescription");
			this.textBoxRoomDlgFileName.AccessibleName = resources.GetString("textBoxRoomDlgFileName.AccessibleName");
			this.textBoxRoomDlgFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxRoomDlgFileName.Anchor")));
			this.textBoxRoomDlgFileName.AutoSize = ((bool)(resources.GetObject("textBoxRoomDlgFileName.AutoSize")));
			this.textBoxRoomDlgFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRoomDlgFileName.BackgroundImage")));
			this.textBoxRoomDlgFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRoomDlgFileName.Dock")));
			this.textBoxRoomDlgFileName.Enabled = ((bool)(resources.GetObject("textBoxRoomDlgFileName.Enabled")));
			this.textBoxRoomDlgFileName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRoomDlgFileName.Font")));
			this.textBoxRoomDlgFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRoomDlgFileName.ImeMode")));
			this.textBoxRoomDlgFileName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRoomDlgFileName.Location")));
			this.textBoxRoomDlgFileName.MaxLength = ((int)(resources.GetObject("textBoxRoomDlgFileName.MaxLength")));
			this.textBoxRoomDlgFileName.Multiline = ((bool)(resources.GetObject("textBoxRoomDlgFileName.Multiline")));
			this.textBoxRoomDlgFileName.Name = "textBoxRoomDlgFileName";
			this.textBoxRoomDlgFileName.PasswordChar = ((char)(resources.GetObject("textBoxRoomDlgFileName.PasswordChar")));
			this.textBoxRoomDlgFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRoomDlgFileName.RightToLeft")));
			this.textBoxRoomDlgFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxRoomDlgFileName.ScrollBars")));
			this.textBoxRoomDlgFileName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRoomDlgFileName.Size")));
			this.textBoxRoomDlgFileName.TabIndex = ((int)(resources.GetObject("textBoxRoomDlgFileName.TabIndex")));
			this.textBoxRoomDlgFileName.Text = resources.GetString("textBoxRoomDlgFileName.Text");
			this.textBoxRoomDlgFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxRoomDlgFileName.TextAlign")));
			this.toolTip.SetToolTip(this.textBoxRoomDlgFileName, resources.GetString("textBoxRoomDlgFileName.ToolTip"));
			this.textBoxRoomDlgFileName.Visible = ((bool)(resources.GetObject("textBoxRoomDlgFileName.Visible")));
			this.textBoxRoomDlgFileName.WordWrap = ((bool)(resources.GetObject("textBoxRoomDlgFileName.WordWrap")));
			this.textBoxRoomDlgFileName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRoomDlgFileName_MouseDown);
			// 
			// labelRoomText12
			// 
			this.labelRoomText12.AccessibleDescription = resources.GetString("labelRoomText12.AccessibleDescription");
			this.labelRoomText12.AccessibleName = resources.GetString("labelRoomText12.AccessibleName");
			this.labelRoomText12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText12.Anchor")));
			this.labelRoomText12.AutoSize = ((bool)(resources.GetObject("labelRoomText12.AutoSize")));
			this.labelRoomText12.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText12.Dock")));
			this.labelRoomText12.Enabled = ((bool)(resources.GetObject("labelRoomText12.Enabled")));
			this.labelRoomText12.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText12.Font")));
			this.labelRoomText12.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText12.Image")));
			this.labelRoomText12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText12.ImageAlign")));
			this.labelRoomText12.ImageIndex = ((int)(resources.GetObject("labelRoomText12.ImageIndex")));
			this.labelRoomText12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText12.ImeMode")));
			this.labelRoomText12.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText12.Location")));
			this.labelRoomText12.Name = "labelRoomText12";
			this.labelRoomText12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText12.RightToLeft")));
			this.labelRoomText12.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText12.Size")));
			this.labelRoomText12.TabIndex = ((int)(resources.GetObject("labelRoomText12.TabIndex")));
			this.labelRoomText12.Text = resources.GetString("labelRoomText12.Text");
			this.labelRoomText12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText12.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText12, resources.GetString("labelRoomText12.ToolTip"));
			this.labelRoomText12.Visible = ((bool)(resources.GetObject("labelRoomText12.Visible")));
			// 
			// textBoxRoomMaxMoves
			// 
			this.textBoxRoomMaxMoves.AccessibleDescription = resources.GetString("textBoxRoomMaxMoves.AccessibleDescription");
			this.textBoxRoomMaxMoves.AccessibleName = resources.GetString("textBoxRoomMaxMoves.AccessibleName");
			this.textBoxRoomMaxMoves.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxRoomMaxMoves.Anchor")));
			this.textBoxRoomMaxMoves.AutoSize = ((bool)(resources.GetObject("textBoxRoomMaxMoves.AutoSize")));
			this.textBoxRoomMaxMoves.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRoomMaxMoves.BackgroundImage")));
			this.textBoxRoomMaxMoves.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRoomMaxMoves.Dock")));
			this.textBoxRoomMaxMoves.Enabled = ((bool)(resources.GetObject("textBoxRoomMaxMoves.Enabled")));
			this.textBoxRoomMaxMoves.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRoomMaxMoves.Font")));
			this.textBoxRoomMaxMoves.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRoomMaxMoves.ImeMode")));
			this.textBoxRoomMaxMoves.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRoomMaxMoves.Location")));
			this.textBoxRoomMaxMoves.MaxLength = ((int)(resources.GetObject("textBoxRoomMaxMoves.MaxLength")));
			this.textBoxRoomMaxMoves.Multiline = ((bool)(resources.GetObject("textBoxRoomMaxMoves.Multiline")));
			this.textBoxRoomMaxMoves.Name = "textBoxRoomMaxMoves";
			this.textBoxRoomMaxMoves.PasswordChar = ((char)(resources.GetObject("textBoxRoomMaxMoves.PasswordChar")));
			this.textBoxRoomMaxMoves.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRoomMaxMoves.RightToLeft")));
			this.textBoxRoomMaxMoves.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxRoomMaxMoves.ScrollBars")));
			this.textBoxRoomMaxMoves.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRoomMaxMoves.Size")));
			this.textBoxRoomMaxMoves.TabIndex = ((int)(resources.GetObject("textBoxRoomMaxMoves.TabIndex")));
			this.textBoxRoomMaxMoves.Text = resources.GetString("textBoxRoomMaxMoves.Text");
			this.textBoxRoomMaxMoves.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxRoomMaxMoves.TextAlign")));
			this.toolTip.SetToolTip(this.textBoxRoomMaxMoves, resources.GetString("textBoxRoomMaxMoves.ToolTip"));
			this.textBoxRoomMaxMoves.Visible = ((bool)(resources.GetObject("textBoxRoomMaxMoves.Visible")));
			this.textBoxRoomMaxMoves.WordWrap = ((bool)(resources.GetObject("textBoxRoomMaxMoves.WordWrap")));
			this.textBoxRoomMaxMoves.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRoomMaxMoves_KeyPress);
			this.textBoxRoomMaxMoves.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRoomMaxMoves_Validating);
			this.textBoxRoomMaxMoves.Validated += new System.EventHandler(this.textBoxRoomMaxMoves_Validated);
			// 
			// labelRoomText10
			// 
			this.labelRoomText10.AccessibleDescription = resources.GetString("labelRoomText10.AccessibleDescription");
			this.labelRoomText10.AccessibleName = resources.GetString("labelRoomText10.AccessibleName");
			this.labelRoomText10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText10.Anchor")));
			this.labelRoomText10.AutoSize = ((bool)(resources.GetObject("labelRoomText10.AutoSize")));
			this.labelRoomText10.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText10.Dock")));
			this.labelRoomText10.Enabled = ((bool)(resources.GetObject("labelRoomText10.Enabled")));
			this.labelRoomText10.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText10.Font")));
			this.labelRoomText10.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText10.Image")));
			this.labelRoomText10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText10.ImageAlign")));
			this.labelRoomText10.ImageIndex = ((int)(resources.GetObject("labelRoomText10.ImageIndex")));
			this.labelRoomText10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText10.ImeMode")));
			this.labelRoomText10.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText10.Location")));
			this.labelRoomText10.Name = "labelRoomText10";
			this.labelRoomText10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText10.RightToLeft")));
			this.labelRoomText10.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText10.Size")));
			this.labelRoomText10.TabIndex = ((int)(resources.GetObject("labelRoomText10.TabIndex")));
			this.labelRoomText10.Text = resources.GetString("labelRoomText10.Text");
			this.labelRoomText10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText10.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText10, resources.GetString("labelRoomText10.ToolTip"));
			this.labelRoomText10.Visible = ((bool)(resources.GetObject("labelRoomText10.Visible")));
			// 
			// checkBoxRoomVR
			// 
			this.checkBoxRoomVR.AccessibleDescription = resources.GetString("checkBoxRoomVR.AccessibleDescription");
			this.checkBoxRoomVR.AccessibleName = resources.GetString("checkBoxRoomVR.AccessibleName");
			this.checkBoxRoomVR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxRoomVR.Anchor")));
			this.checkBoxRoomVR.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxRoomVR.Appearance")));
			this.checkBoxRoomVR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxRoomVR.BackgroundImage")));
			this.checkBoxRoomVR.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRoomVR.CheckAlign")));
			this.checkBoxRoomVR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxRoomVR.Dock")));
			this.checkBoxRoomVR.Enabled = ((bool)(resources.GetObject("checkBoxRoomVR.Enabled")));
			this.checkBoxRoomVR.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxRoomVR.FlatStyle")));
			this.checkBoxRoomVR.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxRoomVR.Font")));
			this.checkBoxRoomVR.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxRoomVR.Image")));
			this.checkBoxRoomVR.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRoomVR.ImageAlign")));
			this.checkBoxRoomVR.ImageIndex = ((int)(resources.GetObject("checkBoxRoomVR.ImageIndex")));
			this.checkBoxRoomVR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxRoomVR.ImeMode")));
			this.checkBoxRoomVR.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxRoomVR.Location")));
			this.checkBoxRoomVR.Name = "checkBoxRoomVR";
			this.checkBoxRoomVR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxRoomVR.RightToLeft")));
			this.checkBoxRoomVR.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxRoomVR.Size")));
			this.checkBoxRoomVR.TabIndex = ((int)(resources.GetObject("checkBoxRoomVR.TabIndex")));
			this.checkBoxRoomVR.Text = resources.GetString("checkBoxRoomVR.Text");
			this.checkBoxRoomVR.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRoomVR.TextAlign")));
			this.toolTip.SetToolTip(this.checkBoxRoomVR, resources.GetString("checkBoxRoomVR.ToolTip"));
			this.checkBoxRoomVR.Visible = ((bool)(resources.GetObject("checkBoxRoomVR.Visible")));
			this.checkBoxRoomVR.CheckedChanged += new System.EventHandler(this.checkBoxRoomVR_CheckedChanged);
			// 
			// labelRoomText11
			// 
			this.labelRoomText11.AccessibleDescription = resources.GetString("labelRoomText11.AccessibleDescription");
			this.labelRoomText11.AccessibleName = resources.GetString("labelRoomText11.AccessibleName");
			this.labelRoomText11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText11.Anchor")));
			this.labelRoomText11.AutoSize = ((bool)(resources.GetObject("labelRoomText11.AutoSize")));
			this.labelRoomText11.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText11.Dock")));
			this.labelRoomText11.Enabled = ((bool)(resources.GetObject("labelRoomText11.Enabled")));
			this.labelRoomText11.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText11.Font")));
			this.labelRoomText11.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText11.Image")));
			this.labelRoomText11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText11.ImageAlign")));
			this.labelRoomText11.ImageIndex = ((int)(resources.GetObject("labelRoomText11.ImageIndex")));
			this.labelRoomText11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText11.ImeMode")));
			this.labelRoomText11.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText11.Location")));
			this.labelRoomText11.Name = "labelRoomText11";
			this.labelRoomText11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText11.RightToLeft")));
			this.labelRoomText11.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText11.Size")));
			this.labelRoomText11.TabIndex = ((int)(resources.GetObject("labelRoomText11.TabIndex")));
			this.labelRoomText11.Text = resources.GetString("labelRoomText11.Text");
			this.labelRoomText11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText11.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText11, resources.GetString("labelRoomText11.ToolTip"));
			this.labelRoomText11.Visible = ((bool)(resources.GetObject("labelRoomText11.Visible")));
			// 
			// comboBoxRoomGoal
			// 
			this.comboBoxRoomGoal.AccessibleDescription = resources.GetString("comboBoxRoomGoal.AccessibleDescription");
			this.comboBoxRoomGoal.AccessibleName = resources.GetString("comboBoxRoomGoal.AccessibleName");
			this.comboBoxRoomGoal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxRoomGoal.Anchor")));
			this.comboBoxRoomGoal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxRoomGoal.BackgroundImage")));
			this.comboBoxRoomGoal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxRoomGoal.Dock")));
			this.comboBoxRoomGoal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxRoomGoal.Enabled = ((bool)(resources.GetObject("comboBoxRoomGoal.Enabled")));
			this.comboBoxRoomGoal.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxRoomGoal.Font")));
			this.comboBoxRoomGoal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxRoomGoal.ImeMode")));
			this.comboBoxRoomGoal.IntegralHeight = ((bool)(resources.GetObject("comboBoxRoomGoal.IntegralHeight")));
			this.comboBoxRoomGoal.ItemHeight = ((int)(resources.GetObject("comboBoxRoomGoal.ItemHeight")));
			this.comboBoxRoomGoal.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxRoomGoal.Location")));
			this.comboBoxRoomGoal.MaxDropDownItems = ((int)(resources.GetObject("comboBoxRoomGoal.MaxDropDownItems")));
			this.comboBoxRoomGoal.MaxLength = ((int)(resources.GetObject("comboBoxRoomGoal.MaxLength")));
			this.comboBoxRoomGoal.Name = "comboBoxRoomGoal";
			this.comboBoxRoomGoal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxRoomGoal.RightToLeft")));
			this.comboBoxRoomGoal.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxRoomGoal.Size")));
			this.comboBoxRoomGoal.TabIndex = ((int)(resources.GetObject("comboBoxRoomGoal.TabIndex")));
			this.comboBoxRoomGoal.Text = resources.GetString("comboBoxRoomGoal.Text");
			this.toolTip.SetToolTip(this.comboBoxRoomGoal, resources.GetString("comboBoxRoomGoal.ToolTip"));
			this.comboBoxRoomGoal.Visible = ((bool)(resources.GetObject("comboBoxRoomGoal.Visible")));
			this.comboBoxRoomGoal.SelectionChangeCommitted += new System.EventHandler(this.comboBoxRoomGoal_SelectionChangeCommitted);
			// 
			// labelRoomText9
			// 
			this.labelRoomText9.AccessibleDescription = resources.GetString("labelRoomText9.AccessibleDescription");
			this.labelRoomText9.AccessibleName = resources.GetString("labelRoomText9.AccessibleName");
			this.labelRoomText9.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText9.Anchor")));
			this.labelRoomText9.AutoSize = ((bool)(resources.GetObject("labelRoomText9.AutoSize")));
			this.labelRoomText9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText9.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText9.Dock")));
			this.labelRoomText9.Enabled = ((bool)(resources.GetObject("labelRoomText9.Enabled")));
			this.labelRoomText9.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText9.Font")));
			this.labelRoomText9.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText9.Image")));
			this.labelRoomText9.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText9.ImageAlign")));
			this.labelRoomText9.ImageIndex = ((int)(resources.GetObject("labelRoomText9.ImageIndex")));
			this.labelRoomText9.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText9.ImeMode")));
			this.labelRoomText9.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText9.Location")));
			this.labelRoomText9.Name = "labelRoomText9";
			this.labelRoomText9.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText9.RightToLeft")));
			this.labelRoomText9.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText9.Size")));
			this.labelRoomText9.TabIndex = ((int)(resources.GetObject("labelRoomText9.TabIndex")));
			this.labelRoomText9.Text = resources.GetString("labelRoomText9.Text");
			this.labelRoomText9.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText9.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText9, resources.GetString("labelRoomText9.ToolTip"));
			this.labelRoomText9.Visible = ((bool)(resources.GetObject("labelRoomText9.Visible")));
			// 
			// checkBoxRoomAutoEnterNextRoom
			// 
			this.checkBoxRoomAutoEnterNextRoom.AccessibleDescription = resources.GetString("checkBoxRoomAutoEnterNextRoom.AccessibleDescription");
			this.checkBoxRoomAutoEnterNextRoom.AccessibleName = resources.GetString("checkBoxRoomAutoEnterNextRoom.AccessibleName");
			this.checkBoxRoomAutoEnterNextRoom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Anchor")));
			this.checkBoxRoomAutoEnterNextRoom.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Appearance")));
			this.checkBoxRoomAutoEnterNextRoom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.BackgroundImage")));
			this.checkBoxRoomAutoEnterNextRoom.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.CheckAlign")));
			this.checkBoxRoomAutoEnterNextRoom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Dock")));
			this.checkBoxRoomAutoEnterNextRoom.Enabled = ((bool)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Enabled")));
			this.checkBoxRoomAutoEnterNextRoom.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.FlatStyle")));
			this.checkBoxRoomAutoEnterNextRoom.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Font")));
			this.checkBoxRoomAutoEnterNextRoom.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Image")));
			this.checkBoxRoomAutoEnterNextRoom.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.ImageAlign")));
			this.checkBoxRoomAutoEnterNextRoom.ImageIndex = ((int)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.ImageIndex")));
			this.checkBoxRoomAutoEnterNextRoom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.ImeMode")));
			this.checkBoxRoomAutoEnterNextRoom.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Location")));
			this.checkBoxRoomAutoEnterNextRoom.Name = "checkBoxRoomAutoEnterNextRoom";
			this.checkBoxRoomAutoEnterNextRoom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.RightToLeft")));
			this.checkBoxRoomAutoEnterNextRoom.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Size")));
			this.checkBoxRoomAutoEnterNextRoom.TabIndex = ((int)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.TabIndex")));
			this.checkBoxRoomAutoEnterNextRoom.Text = resources.GetString("checkBoxRoomAutoEnterNextRoom.Text");
			this.checkBoxRoomAutoEnterNextRoom.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.TextAlign")));
			this.toolTip.SetToolTip(this.checkBoxRoomAutoEnterNextRoom, resources.GetString("checkBoxRoomAutoEnterNextRoom.ToolTip"));
			this.checkBoxRoomAutoEnterNextRoom.Visible = ((bool)(resources.GetObject("checkBoxRoomAutoEnterNextRoom.Visible")));
			this.checkBoxRoomAutoEnterNextRoom.CheckedChanged += new System.EventHandler(this.checkBoxRoomAutoEnterNextRoom_CheckedChanged);
			// 
			// labelRoomText8
			// 
			this.labelRoomText8.AccessibleDescription = resources.GetString("labelRoomText8.AccessibleDescription");
			this.labelRoomText8.AccessibleName = resources.GetString("labelRoomText8.AccessibleName");
			this.labelRoomText8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText8.Anchor")));
			this.labelRoomText8.AutoSize = ((bool)(resources.GetObject("labelRoomText8.AutoSize")));
			this.labelRoomText8.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText8.Dock")));
			this.labelRoomText8.Enabled = ((bool)(resources.GetObject("labelRoomText8.Enabled")));
			this.labelRoomText8.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText8.Font")));
			this.labelRoomText8.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText8.Image")));
			this.labelRoomText8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText8.ImageAlign")));
			this.labelRoomText8.ImageIndex = ((int)(resources.GetObject("labelRoomText8.ImageIndex")));
			this.labelRoomText8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText8.ImeMode")));
			this.labelRoomText8.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText8.Location")));
			this.labelRoomText8.Name = "labelRoomText8";
			this.labelRoomText8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText8.RightToLeft")));
			this.labelRoomText8.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText8.Size")));
			this.labelRoomText8.TabIndex = ((int)(resources.GetObject("labelRoomText8.TabIndex")));
			this.labelRoomText8.Text = resources.GetString("labelRoomText8.Text");
			this.labelRoomText8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText8.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText8, resources.GetString("labelRoomText8.ToolTip"));
			this.labelRoomText8.Visible = ((bool)(resources.GetObject("labelRoomText8.Visible")));
			// 
			// textBoxRoomImgBehindInterfaceName
			// 
			this.textBoxRoomImgBehindInterfaceName.AccessibleDescription = resources.GetString("textBoxRoomImgBehindInterfaceName.AccessibleDescription");
			this.textBoxRoomImgBehindInterfaceName.AccessibleName = resources.GetString("textBoxRoomImgBehindInterfaceName.AccessibleName");
			this.textBoxRoomImgBehindInterfaceName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Anchor")));
			this.textBoxRoomImgBehindInterfaceName.AutoSize = ((bool)(resources.GetObject("textBoxRoomImgBehindInterfaceName.AutoSize")));
			this.textBoxRoomImgBehindInterfaceName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRoomImgBehindInterfaceName.BackgroundImage")));
			this.textBoxRoomImgBehindInterfaceName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Dock")));
			this.textBoxRoomImgBehindInterfaceName.Enabled = ((bool)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Enabled")));
			this.textBoxRoomImgBehindInterfaceName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Font")));
			this.textBoxRoomImgBehindInterfaceName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRoomImgBehindInterfaceName.ImeMode")));
			this.textBoxRoomImgBehindInterfaceName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Location")));
			this.textBoxRoomImgBehindInterfaceName.MaxLength = ((int)(resources.GetObject("textBoxRoomImgBehindInterfaceName.MaxLength")));
			this.textBoxRoomImgBehindInterfaceName.Multiline = ((bool)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Multiline")));
			this.textBoxRoomImgBehindInterfaceName.Name = "textBoxRoomImgBehindInterfaceName";
			this.textBoxRoomImgBehindInterfaceName.PasswordChar = ((char)(resources.GetObject("textBoxRoomImgBehindInterfaceName.PasswordChar")));
			this.textBoxRoomImgBehindInterfaceName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRoomImgBehindInterfaceName.RightToLeft")));
			this.textBoxRoomImgBehindInterfaceName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxRoomImgBehindInterfaceName.ScrollBars")));
			this.textBoxRoomImgBehindInterfaceName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Size")));
			this.textBoxRoomImgBehindInterfaceName.TabIndex = ((int)(resources.GetObject("textBoxRoomImgBehindInterfaceName.TabIndex")));
			this.textBoxRoomImgBehindInterfaceName.Text = resources.GetString("textBoxRoomImgBehindInterfaceName.Text");
			this.textBoxRoomImgBehindInterfaceName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxRoomImgBehindInterfaceName.TextAlign")));
			this.toolTip.SetToolTip(this.textBoxRoomImgBehindInterfaceName, resources.GetString("textBoxRoomImgBehindInterfaceName.ToolTip"));
			this.textBoxRoomImgBehindInterfaceName.Visible = ((bool)(resources.GetObject("textBoxRoomImgBehindInterfaceName.Visible")));
			this.textBoxRoomImgBehindInterfaceName.WordWrap = ((bool)(resources.GetObject("textBoxRoomImgBehindInterfaceName.WordWrap")));
			this.textBoxRoomImgBehindInterfaceName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRoomImgBehindInterfaceName_MouseDown);
			// 
			// labelRoomText7
			// 
			this.labelRoomText7.AccessibleDescription = resources.GetString("labelRoomText7.AccessibleDescription");
			this.labelRoomText7.AccessibleName = resources.GetString("labelRoomText7.AccessibleName");
			this.labelRoomText7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText7.Anchor")));
			this.labelRoomText7.AutoSize = ((bool)(resources.GetObject("labelRoomText7.AutoSize")));
			this.labelRoomText7.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText7.Dock")));
			this.labelRoomText7.Enabled = ((bool)(resources.GetObject("labelRoomText7.Enabled")));
			this.labelRoomText7.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText7.Font")));
			this.labelRoomText7.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText7.Image")));
			this.labelRoomText7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText7.ImageAlign")));
			this.labelRoomText7.ImageIndex = ((int)(resources.GetObject("labelRoomText7.ImageIndex")));
			this.labelRoomText7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText7.ImeMode")));
			this.labelRoomText7.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText7.Location")));
			this.labelRoomText7.Name = "labelRoomText7";
			this.labelRoomText7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText7.RightToLeft")));
			this.labelRoomText7.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText7.Size")));
			this.labelRoomText7.TabIndex = ((int)(resources.GetObject("labelRoomText7.TabIndex")));
			this.labelRoomText7.Text = resources.GetString("labelRoomText7.Text");
			this.labelRoomText7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText7.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText7, resources.GetString("labelRoomText7.ToolTip"));
			this.labelRoomText7.Visible = ((bool)(resources.GetObject("labelRoomText7.Visible")));
			// 
			// textBoxRoomMusicFileName
			// 
			this.textBoxRoomMusicFileName.AccessibleDescription = resources.GetString("textBoxRoomMusicFileName.AccessibleDescription");
			this.textBoxRoomMusicFileName.AccessibleName = resources.GetString("textBoxRoomMusicFileName.AccessibleName");
			this.textBoxRoomMusicFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxRoomMusicFileName.Anchor")));
			this.textBoxRoomMusicFileName.AutoSize = ((bool)(resources.GetObject("textBoxRoomMusicFileName.AutoSize")));
			this.textBoxRoomMusicFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxRoomMusicFileName.BackgroundImage")));
			this.textBoxRoomMusicFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxRoomMusicFileName.Dock")));
			this.textBoxRoomMusicFileName.Enabled = ((bool)(resources.GetObject("textBoxRoomMusicFileName.Enabled")));
			this.textBoxRoomMusicFileName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxRoomMusicFileName.Font")));
			this.textBoxRoomMusicFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxRoomMusicFileName.ImeMode")));
			this.textBoxRoomMusicFileName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxRoomMusicFileName.Location")));
			this.textBoxRoomMusicFileName.MaxLength = ((int)(resources.GetObject("textBoxRoomMusicFileName.MaxLength")));
			this.textBoxRoomMusicFileName.Multiline = ((bool)(resources.GetObject("textBoxRoomMusicFileName.Multiline")));
			this.textBoxRoomMusicFileName.Name = "textBoxRoomMusicFileName";
			this.textBoxRoomMusicFileName.PasswordChar = ((char)(resources.GetObject("textBoxRoomMusicFileName.PasswordChar")));
			this.textBoxRoomMusicFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxRoomMusicFileName.RightToLeft")));
			this.textBoxRoomMusicFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxRoomMusicFileName.ScrollBars")));
			this.textBoxRoomMusicFileName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxRoomMusicFileName.Size")));
			this.textBoxRoomMusicFileName.TabIndex = ((int)(resources.GetObject("textBoxRoomMusicFileName.TabIndex")));
			this.textBoxRoomMusicFileName.Text = resources.GetString("textBoxRoomMusicFileName.Text");
			this.textBoxRoomMusicFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxRoomMusicFileName.TextAlign")));
			this.toolTip.SetToolTip(this.textBoxRoomMusicFileName, resources.GetString("textBoxRoomMusicFileName.ToolTip"));
			this.textBoxRoomMusicFileName.Visible = ((bool)(resources.GetObject("textBoxRoomMusicFileName.Visible")));
			this.textBoxRoomMusicFileName.WordWrap = ((bool)(resources.GetObject("textBoxRoomMusicFileName.WordWrap")));
			this.textBoxRoomMusicFileName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxRoomMusicFileName_MouseDown);
			// 
			// labelRoomText6
			// 
			this.labelRoomText6.AccessibleDescription = resources.GetString("labelRoomText6.AccessibleDescription");
			this.labelRoomText6.AccessibleName = resources.GetString("labelRoomText6.AccessibleName");
			this.labelRoomText6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelRoomText6.Anchor")));
			this.labelRoomText6.AutoSize = ((bool)(resources.GetObject("labelRoomText6.AutoSize")));
			this.labelRoomText6.BackColor = System.Drawing.SystemColors.Control;
			this.labelRoomText6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelRoomText6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelRoomText6.Dock")));
			this.labelRoomText6.Enabled = ((bool)(resources.GetObject("labelRoomText6.Enabled")));
			this.labelRoomText6.Font = ((System.Drawing.Font)(resources.GetObject("labelRoomText6.Font")));
			this.labelRoomText6.Image = ((System.Drawing.Image)(resources.GetObject("labelRoomText6.Image")));
			this.labelRoomText6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText6.ImageAlign")));
			this.labelRoomText6.ImageIndex = ((int)(resources.GetObject("labelRoomText6.ImageIndex")));
			this.labelRoomText6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelRoomText6.ImeMode")));
			this.labelRoomText6.Location = ((System.Drawing.Point)(resources.GetObject("labelRoomText6.Location")));
			this.labelRoomText6.Name = "labelRoomText6";
			this.labelRoomText6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelRoomText6.RightToLeft")));
			this.labelRoomText6.Size = ((System.Drawing.Size)(resources.GetObject("labelRoomText6.Size")));
			this.labelRoomText6.TabIndex = ((int)(resources.GetObject("labelRoomText6.TabIndex")));
			this.labelRoomText6.Text = resources.GetString("labelRoomText6.Text");
			this.labelRoomText6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelRoomText6.TextAlign")));
			this.toolTip.SetToolTip(this.labelRoomText6, resources.GetString("labelRoomText6.ToolTip"));
			this.InitializeRoomAndObjectPanels();
			this.InitializeObjectAndCritterPanels();
			this.InitializeCritterAndBeamPanels();
		}
	}
}
