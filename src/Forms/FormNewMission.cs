/*
 * A fixed-size modal dialog that collects a mission name, a campaign name and two pairs of size
 * values as text. Almost every layout and text property comes from the form's resources, and OK or
 * Cancel close it with the matching DialogResult. The text boxes are public so the caller can read
 * the entered text; nothing here parses or validates it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Editor.Forms
{
    public class FormNewMission : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label labelMissionName;
        /// <summary>
        /// Never assigned here, so Dispose skips it and only the base class disposes the child
        /// controls.
        /// </summary>
        private System.ComponentModel.Container components = null;
        public System.Windows.Forms.TextBox textBoxMissionName;
        private System.Windows.Forms.Label labelCampaignName1;
        private System.Windows.Forms.Label labelCampaignName2;
        public System.Windows.Forms.TextBox textBoxCampaignName;
        private System.Windows.Forms.Label labelDY;
        private System.Windows.Forms.Label labelDX;
        public System.Windows.Forms.TextBox textBoxDY;
        public System.Windows.Forms.TextBox textBoxDX;
        private System.Windows.Forms.Label labelNewRoomFieldSize;
        private System.Windows.Forms.Label labelSizeY;
        private System.Windows.Forms.Label labelSizeX;
        public System.Windows.Forms.TextBox textBoxSizeY;
        public System.Windows.Forms.TextBox textBoxSizeX;
        private System.Windows.Forms.Label labelNewRoomSize;

        public FormNewMission()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each property is read from the resources under the key "controlName.Property", or
        /// "$this.Property" for the form itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(FormNewMission));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelMissionName = new System.Windows.Forms.Label();
            this.textBoxMissionName = new System.Windows.Forms.TextBox();
            this.labelDY = new System.Windows.Forms.Label();
            this.labelDX = new System.Windows.Forms.Label();
            this.textBoxDY = new System.Windows.Forms.TextBox();
            this.textBoxDX = new System.Windows.Forms.TextBox();
            this.labelNewRoomFieldSize = new System.Windows.Forms.Label();
            this.labelSizeY = new System.Windows.Forms.Label();
            this.labelSizeX = new System.Windows.Forms.Label();
            this.textBoxSizeY = new System.Windows.Forms.TextBox();
            this.textBoxSizeX = new System.Windows.Forms.TextBox();
            this.labelNewRoomSize = new System.Windows.Forms.Label();
            this.textBoxCampaignName = new System.Windows.Forms.TextBox();
            this.labelCampaignName1 = new System.Windows.Forms.Label();
            this.labelCampaignName2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.AccessibleDescription = ((string)(rm.GetObject("buttonOK.AccessibleDescription")));
            this.buttonOK.AccessibleName = ((string)(rm.GetObject("buttonOK.AccessibleName")));
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("buttonOK.Anchor")));
            this.buttonOK.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("buttonOK.BackgroundImage")));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("buttonOK.Dock")));
            this.buttonOK.Enabled = ((bool)(rm.GetObject("buttonOK.Enabled")));
            this.buttonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(rm.GetObject("buttonOK.FlatStyle")));
            this.buttonOK.Font = ((System.Drawing.Font)(rm.GetObject("buttonOK.Font")));
            this.buttonOK.Image = ((System.Drawing.Image)(rm.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonOK.ImageAlign")));
            this.buttonOK.ImageIndex = ((int)(rm.GetObject("buttonOK.ImageIndex")));
            this.buttonOK.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("buttonOK.ImeMode")));
            this.buttonOK.Location = ((System.Drawing.Point)(rm.GetObject("buttonOK.Location")));
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("buttonOK.RightToLeft")));
            this.buttonOK.Size = ((System.Drawing.Size)(rm.GetObject("buttonOK.Size")));
            this.buttonOK.TabIndex = ((int)(rm.GetObject("buttonOK.TabIndex")));
            this.buttonOK.Text = ((string)(rm.GetObject("buttonOK.Text")));
            this.buttonOK.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonOK.TextAlign")));
            this.buttonOK.Visible = ((bool)(rm.GetObject("buttonOK.Visible")));
            // 
            // buttonCancel
            // 
            this.buttonCancel.AccessibleDescription = ((string)(rm.GetObject("buttonCancel.AccessibleDescription")));
            this.buttonCancel.AccessibleName = ((string)(rm.GetObject("buttonCancel.AccessibleName")));
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("buttonCancel.Anchor")));
            this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("buttonCancel.BackgroundImage")));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("buttonCancel.Dock")));
            this.buttonCancel.Enabled = ((bool)(rm.GetObject("buttonCancel.Enabled")));
            this.buttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(rm.GetObject("buttonCancel.FlatStyle")));
            this.buttonCancel.Font = ((System.Drawing.Font)(rm.GetObject("buttonCancel.Font")));
            this.buttonCancel.Image = ((System.Drawing.Image)(rm.GetObject("buttonCancel.Image")));
            this.buttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonCancel.ImageAlign")));
            this.buttonCancel.ImageIndex = ((int)(rm.GetObject("buttonCancel.ImageIndex")));
            this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("buttonCancel.ImeMode")));
            this.buttonCancel.Location = ((System.Drawing.Point)(rm.GetObject("buttonCancel.Location")));
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("buttonCancel.RightToLeft")));
            this.buttonCancel.Size = ((System.Drawing.Size)(rm.GetObject("buttonCancel.Size")));
            this.buttonCancel.TabIndex = ((int)(rm.GetObject("buttonCancel.TabIndex")));
            this.buttonCancel.Text = ((string)(rm.GetObject("buttonCancel.Text")));
            this.buttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonCancel.TextAlign")));
            this.buttonCancel.Visible = ((bool)(rm.GetObject("buttonCancel.Visible")));
            // 
            // labelMissionName
            // 
            this.labelMissionName.AccessibleDescription = ((string)(rm.GetObject("labelMissionName.AccessibleDescription")));
            this.labelMissionName.AccessibleName = ((string)(rm.GetObject("labelMissionName.AccessibleName")));
            this.labelMissionName.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelMissionName.Anchor")));
            this.labelMissionName.AutoSize = ((bool)(rm.GetObject("labelMissionName.AutoSize")));
            this.labelMissionName.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelMissionName.Dock")));
            this.labelMissionName.Enabled = ((bool)(rm.GetObject("labelMissionName.Enabled")));
            this.labelMissionName.Font = ((System.Drawing.Font)(rm.GetObject("labelMissionName.Font")));
            this.labelMissionName.Image = ((System.Drawing.Image)(rm.GetObject("labelMissionName.Image")));
            this.labelMissionName.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelMissionName.ImageAlign")));
            this.labelMissionName.ImageIndex = ((int)(rm.GetObject("labelMissionName.ImageIndex")));
            this.labelMissionName.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelMissionName.ImeMode")));
            this.labelMissionName.Location = ((System.Drawing.Point)(rm.GetObject("labelMissionName.Location")));
            this.labelMissionName.Name = "labelMissionName";
            this.labelMissionName.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelMissionName.RightToLeft")));
            this.labelMissionName.Size = ((System.Drawing.Size)(rm.GetObject("labelMissionName.Size")));
            this.labelMissionName.TabIndex = ((int)(rm.GetObject("labelMissionName.TabIndex")));
            this.labelMissionName.Text = ((string)(rm.GetObject("labelMissionName.Text")));
            this.labelMissionName.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelMissionName.TextAlign")));
            this.labelMissionName.Visible = ((bool)(rm.GetObject("labelMissionName.Visible")));
            // 
            // textBoxMissionName
            // 
            this.textBoxMissionName.AccessibleDescription = ((string)(rm.GetObject("textBoxMissionName.AccessibleDescription")));
            this.textBoxMissionName.AccessibleName = ((string)(rm.GetObject("textBoxMissionName.AccessibleName")));
            this.textBoxMissionName.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxMissionName.Anchor")));
            this.textBoxMissionName.AutoSize = ((bool)(rm.GetObject("textBoxMissionName.AutoSize")));
            this.textBoxMissionName.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxMissionName.BackgroundImage")));
            this.textBoxMissionName.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxMissionName.Dock")));
            this.textBoxMissionName.Enabled = ((bool)(rm.GetObject("textBoxMissionName.Enabled")));
            this.textBoxMissionName.Font = ((System.Drawing.Font)(rm.GetObject("textBoxMissionName.Font")));
            this.textBoxMissionName.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxMissionName.ImeMode")));
            this.textBoxMissionName.Location = ((System.Drawing.Point)(rm.GetObject("textBoxMissionName.Location")));
            this.textBoxMissionName.MaxLength = ((int)(rm.GetObject("textBoxMissionName.MaxLength")));
            this.textBoxMissionName.Multiline = ((bool)(rm.GetObject("textBoxMissionName.Multiline")));
            this.textBoxMissionName.Name = "textBoxMissionName";
            this.textBoxMissionName.PasswordChar = ((char)(rm.GetObject("textBoxMissionName.PasswordChar")));
            this.textBoxMissionName.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxMissionName.RightToLeft")));
            this.textBoxMissionName.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxMissionName.ScrollBars")));
            this.textBoxMissionName.Size = ((System.Drawing.Size)(rm.GetObject("textBoxMissionName.Size")));
            this.textBoxMissionName.TabIndex = ((int)(rm.GetObject("textBoxMissionName.TabIndex")));
            this.textBoxMissionName.Text = ((string)(rm.GetObject("textBoxMissionName.Text")));
            this.textBoxMissionName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxMissionName.TextAlign")));
            this.textBoxMissionName.Visible = ((bool)(rm.GetObject("textBoxMissionName.Visible")));
            this.textBoxMissionName.WordWrap = ((bool)(rm.GetObject("textBoxMissionName.WordWrap")));
            // 
            // labelDY
            // 
            this.labelDY.AccessibleDescription = ((string)(rm.GetObject("labelDY.AccessibleDescription")));
            this.labelDY.AccessibleName = ((string)(rm.GetObject("labelDY.AccessibleName")));
            this.labelDY.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelDY.Anchor")));
            this.labelDY.AutoSize = ((bool)(rm.GetObject("labelDY.AutoSize")));
            this.labelDY.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelDY.Dock")));
            this.labelDY.Enabled = ((bool)(rm.GetObject("labelDY.Enabled")));
            this.labelDY.Font = ((System.Drawing.Font)(rm.GetObject("labelDY.Font")));
            this.labelDY.Image = ((System.Drawing.Image)(rm.GetObject("labelDY.Image")));
            this.labelDY.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDY.ImageAlign")));
            this.labelDY.ImageIndex = ((int)(rm.GetObject("labelDY.ImageIndex")));
            this.labelDY.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelDY.ImeMode")));
            this.labelDY.Location = ((System.Drawing.Point)(rm.GetObject("labelDY.Location")));
            this.labelDY.Name = "labelDY";
            this.labelDY.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelDY.RightToLeft")));
            this.labelDY.Size = ((System.Drawing.Size)(rm.GetObject("labelDY.Size")));
            this.labelDY.TabIndex = ((int)(rm.GetObject("labelDY.TabIndex")));
            this.labelDY.Text = ((string)(rm.GetObject("labelDY.Text")));
            this.labelDY.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDY.TextAlign")));
            this.labelDY.Visible = ((bool)(rm.GetObject("labelDY.Visible")));
            // 
            // labelDX
            // 
            this.labelDX.AccessibleDescription = ((string)(rm.GetObject("labelDX.AccessibleDescription")));
            this.labelDX.AccessibleName = ((string)(rm.GetObject("labelDX.AccessibleName")));
            this.labelDX.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelDX.Anchor")));
            this.labelDX.AutoSize = ((bool)(rm.GetObject("labelDX.AutoSize")));
            this.labelDX.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelDX.Dock")));
            this.labelDX.Enabled = ((bool)(rm.GetObject("labelDX.Enabled")));
            this.labelDX.Font = ((System.Drawing.Font)(rm.GetObject("labelDX.Font")));
            this.labelDX.Image = ((System.Drawing.Image)(rm.GetObject("labelDX.Image")));
            this.labelDX.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDX.ImageAlign")));
            this.labelDX.ImageIndex = ((int)(rm.GetObject("labelDX.ImageIndex")));
            this.labelDX.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelDX.ImeMode")));
            this.labelDX.Location = ((System.Drawing.Point)(rm.GetObject("labelDX.Location")));
            this.labelDX.Name = "labelDX";
            this.labelDX.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelDX.RightToLeft")));
            this.labelDX.Size = ((System.Drawing.Size)(rm.GetObject("labelDX.Size")));
            this.labelDX.TabIndex = ((int)(rm.GetObject("labelDX.TabIndex")));
            this.labelDX.Text = ((string)(rm.GetObject("labelDX.Text")));
            this.labelDX.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDX.TextAlign")));
            this.labelDX.Visible = ((bool)(rm.GetObject("labelDX.Visible")));
            // 
            // textBoxDY
            // 
            this.textBoxDY.AccessibleDescription = ((string)(rm.GetObject("textBoxDY.AccessibleDescription")));
            this.textBoxDY.AccessibleName = ((string)(rm.GetObject("textBoxDY.AccessibleName")));
            this.textBoxDY.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxDY.Anchor")));
            this.textBoxDY.AutoSize = ((bool)(rm.GetObject("textBoxDY.AutoSize")));
            this.textBoxDY.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxDY.BackgroundImage")));
            this.textBoxDY.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxDY.Dock")));
            this.textBoxDY.Enabled = ((bool)(rm.GetObject("textBoxDY.Enabled")));
            this.textBoxDY.Font = ((System.Drawing.Font)(rm.GetObject("textBoxDY.Font")));
            this.textBoxDY.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxDY.ImeMode")));
            this.textBoxDY.Location = ((System.Drawing.Point)(rm.GetObject("textBoxDY.Location")));
            this.textBoxDY.MaxLength = ((int)(rm.GetObject("textBoxDY.MaxLength")));
            this.textBoxDY.Multiline = ((bool)(rm.GetObject("textBoxDY.Multiline")));
            this.textBoxDY.Name = "textBoxDY";
            this.textBoxDY.PasswordChar = ((char)(rm.GetObject("textBoxDY.PasswordChar")));
            this.textBoxDY.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxDY.RightToLeft")));
            this.textBoxDY.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxDY.ScrollBars")));
            this.textBoxDY.Size = ((System.Drawing.Size)(rm.GetObject("textBoxDY.Size")));
            this.textBoxDY.TabIndex = ((int)(rm.GetObject("textBoxDY.TabIndex")));
            this.textBoxDY.Text = ((string)(rm.GetObject("textBoxDY.Text")));
            this.textBoxDY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxDY.TextAlign")));
            this.textBoxDY.Visible = ((bool)(rm.GetObject("textBoxDY.Visible")));
            this.textBoxDY.WordWrap = ((bool)(rm.GetObject("textBoxDY.WordWrap")));
            // 
            // textBoxDX
            // 
            this.textBoxDX.AccessibleDescription = ((string)(rm.GetObject("textBoxDX.AccessibleDescription")));
            this.textBoxDX.AccessibleName = ((string)(rm.GetObject("textBoxDX.AccessibleName")));
            this.textBoxDX.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxDX.Anchor")));
            this.textBoxDX.AutoSize = ((bool)(rm.GetObject("textBoxDX.AutoSize")));
            this.textBoxDX.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxDX.BackgroundImage")));
            this.textBoxDX.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxDX.Dock")));
            this.textBoxDX.Enabled = ((bool)(rm.GetObject("textBoxDX.Enabled")));
            this.textBoxDX.Font = ((System.Drawing.Font)(rm.GetObject("textBoxDX.Font")));
            this.textBoxDX.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxDX.ImeMode")));
            this.textBoxDX.Location = ((System.Drawing.Point)(rm.GetObject("textBoxDX.Location")));
            this.textBoxDX.MaxLength = ((int)(rm.GetObject("textBoxDX.MaxLength")));
            this.textBoxDX.Multiline = ((bool)(rm.GetObject("textBoxDX.Multiline")));
            this.textBoxDX.Name = "textBoxDX";
            this.textBoxDX.PasswordChar = ((char)(rm.GetObject("textBoxDX.PasswordChar")));
            this.textBoxDX.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxDX.RightToLeft")));
            this.textBoxDX.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxDX.ScrollBars")));
            this.textBoxDX.Size = ((System.Drawing.Size)(rm.GetObject("textBoxDX.Size")));
            this.textBoxDX.TabIndex = ((int)(rm.GetObject("textBoxDX.TabIndex")));
            this.textBoxDX.Text = ((string)(rm.GetObject("textBoxDX.Text")));
            this.textBoxDX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxDX.TextAlign")));
            this.textBoxDX.Visible = ((bool)(rm.GetObject("textBoxDX.Visible")));
            this.textBoxDX.WordWrap = ((bool)(rm.GetObject("textBoxDX.WordWrap")));
            // 
            // labelNewRoomFieldSize
            // 
            this.labelNewRoomFieldSize.AccessibleDescription = ((string)(rm.GetObject("labelNewRoomFieldSize.AccessibleDescription")));
            this.labelNewRoomFieldSize.AccessibleName = ((string)(rm.GetObject("labelNewRoomFieldSize.AccessibleName")));
            this.labelNewRoomFieldSize.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelNewRoomFieldSize.Anchor")));
            this.labelNewRoomFieldSize.AutoSize = ((bool)(rm.GetObject("labelNewRoomFieldSize.AutoSize")));
            this.labelNewRoomFieldSize.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelNewRoomFieldSize.Dock")));
            this.labelNewRoomFieldSize.Enabled = ((bool)(rm.GetObject("labelNewRoomFieldSize.Enabled")));
            this.labelNewRoomFieldSize.Font = ((System.Drawing.Font)(rm.GetObject("labelNewRoomFieldSize.Font")));
            this.labelNewRoomFieldSize.Image = ((System.Drawing.Image)(rm.GetObject("labelNewRoomFieldSize.Image")));
            this.labelNewRoomFieldSize.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomFieldSize.ImageAlign")));
            this.labelNewRoomFieldSize.ImageIndex = ((int)(rm.GetObject("labelNewRoomFieldSize.ImageIndex")));
            this.labelNewRoomFieldSize.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelNewRoomFieldSize.ImeMode")));
            this.labelNewRoomFieldSize.Location = ((System.Drawing.Point)(rm.GetObject("labelNewRoomFieldSize.Location")));
            this.labelNewRoomFieldSize.Name = "labelNewRoomFieldSize";
            this.labelNewRoomFieldSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelNewRoomFieldSize.RightToLeft")));
            this.labelNewRoomFieldSize.Size = ((System.Drawing.Size)(rm.GetObject("labelNewRoomFieldSize.Size")));
            this.labelNewRoomFieldSize.TabIndex = ((int)(rm.GetObject("labelNewRoomFieldSize.TabIndex")));
            this.labelNewRoomFieldSize.Text = ((string)(rm.GetObject("labelNewRoomFieldSize.Text")));
            this.labelNewRoomFieldSize.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomFieldSize.TextAlign")));
            this.labelNewRoomFieldSize.Visible = ((bool)(rm.GetObject("labelNewRoomFieldSize.Visible")));
            // 
            // labelSizeY
            // 
            this.labelSizeY.AccessibleDescription = ((string)(rm.GetObject("labelSizeY.AccessibleDescription")));
            this.labelSizeY.AccessibleName = ((string)(rm.GetObject("labelSizeY.AccessibleName")));
            this.labelSizeY.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelSizeY.Anchor")));
            this.labelSizeY.AutoSize = ((bool)(rm.GetObject("labelSizeY.AutoSize")));
            this.labelSizeY.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelSizeY.Dock")));
            this.labelSizeY.Enabled = ((bool)(rm.GetObject("labelSizeY.Enabled")));
            this.labelSizeY.Font = ((System.Drawing.Font)(rm.GetObject("labelSizeY.Font")));
            this.labelSizeY.Image = ((System.Drawing.Image)(rm.GetObject("labelSizeY.Image")));
            this.labelSizeY.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeY.ImageAlign")));
            this.labelSizeY.ImageIndex = ((int)(rm.GetObject("labelSizeY.ImageIndex")));
            this.labelSizeY.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelSizeY.ImeMode")));
            this.labelSizeY.Location = ((System.Drawing.Point)(rm.GetObject("labelSizeY.Location")));
            this.labelSizeY.Name = "labelSizeY";
            this.labelSizeY.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelSizeY.RightToLeft")));
            this.labelSizeY.Size = ((System.Drawing.Size)(rm.GetObject("labelSizeY.Size")));
            this.labelSizeY.TabIndex = ((int)(rm.GetObject("labelSizeY.TabIndex")));
            this.labelSizeY.Text = ((string)(rm.GetObject("labelSizeY.Text")));
            this.labelSizeY.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeY.TextAlign")));
            this.labelSizeY.Visible = ((bool)(rm.GetObject("labelSizeY.Visible")));
            // 
            // labelSizeX
            // 
            this.labelSizeX.AccessibleDescription = ((string)(rm.GetObject("labelSizeX.AccessibleDescription")));
            this.labelSizeX.AccessibleName = ((string)(rm.GetObject("labelSizeX.AccessibleName")));
            this.labelSizeX.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelSizeX.Anchor")));
            this.labelSizeX.AutoSize = ((bool)(rm.GetObject("labelSizeX.AutoSize")));
            this.labelSizeX.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelSizeX.Dock")));
            this.labelSizeX.Enabled = ((bool)(rm.GetObject("labelSizeX.Enabled")));
            this.labelSizeX.Font = ((System.Drawing.Font)(rm.GetObject("labelSizeX.Font")));
            this.labelSizeX.Image = ((System.Drawing.Image)(rm.GetObject("labelSizeX.Image")));
            this.labelSizeX.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeX.ImageAlign")));
            this.labelSizeX.ImageIndex = ((int)(rm.GetObject("labelSizeX.ImageIndex")));
            this.labelSizeX.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelSizeX.ImeMode")));
            this.labelSizeX.Location = ((System.Drawing.Point)(rm.GetObject("labelSizeX.Location")));
            this.labelSizeX.Name = "labelSizeX";
            this.labelSizeX.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelSizeX.RightToLeft")));
            this.labelSizeX.Size = ((System.Drawing.Size)(rm.GetObject("labelSizeX.Size")));
            this.labelSizeX.TabIndex = ((int)(rm.GetObject("labelSizeX.TabIndex")));
            this.labelSizeX.Text = ((string)(rm.GetObject("labelSizeX.Text")));
            this.labelSizeX.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeX.TextAlign")));
            this.labelSizeX.Visible = ((bool)(rm.GetObject("labelSizeX.Visible")));
            // 
            // textBoxSizeY
            // 
            this.textBoxSizeY.AccessibleDescription = ((string)(rm.GetObject("textBoxSizeY.AccessibleDescription")));
            this.textBoxSizeY.AccessibleName = ((string)(rm.GetObject("textBoxSizeY.AccessibleName")));
            this.textBoxSizeY.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxSizeY.Anchor")));
            this.textBoxSizeY.AutoSize = ((bool)(rm.GetObject("textBoxSizeY.AutoSize")));
            this.textBoxSizeY.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxSizeY.BackgroundImage")));
            this.textBoxSizeY.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxSizeY.Dock")));
            this.textBoxSizeY.Enabled = ((bool)(rm.GetObject("textBoxSizeY.Enabled")));
            this.textBoxSizeY.Font = ((System.Drawing.Font)(rm.GetObject("textBoxSizeY.Font")));
            this.textBoxSizeY.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxSizeY.ImeMode")));
            this.textBoxSizeY.Location = ((System.Drawing.Point)(rm.GetObject("textBoxSizeY.Location")));
            this.textBoxSizeY.MaxLength = ((int)(rm.GetObject("textBoxSizeY.MaxLength")));
            this.textBoxSizeY.Multiline = ((bool)(rm.GetObject("textBoxSizeY.Multiline")));
            this.textBoxSizeY.Name = "textBoxSizeY";
            this.textBoxSizeY.PasswordChar = ((char)(rm.GetObject("textBoxSizeY.PasswordChar")));
            this.textBoxSizeY.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxSizeY.RightToLeft")));
            this.textBoxSizeY.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxSizeY.ScrollBars")));
            this.textBoxSizeY.Size = ((System.Drawing.Size)(rm.GetObject("textBoxSizeY.Size")));
            this.textBoxSizeY.TabIndex = ((int)(rm.GetObject("textBoxSizeY.TabIndex")));
            this.textBoxSizeY.Text = ((string)(rm.GetObject("textBoxSizeY.Text")));
            this.textBoxSizeY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxSizeY.TextAlign")));
            this.textBoxSizeY.Visible = ((bool)(rm.GetObject("textBoxSizeY.Visible")));
            this.textBoxSizeY.WordWrap = ((bool)(rm.GetObject("textBoxSizeY.WordWrap")));
            // 
            // textBoxSizeX
            // 
            this.textBoxSizeX.AccessibleDescription = ((string)(rm.GetObject("textBoxSizeX.AccessibleDescription")));
            this.textBoxSizeX.AccessibleName = ((string)(rm.GetObject("textBoxSizeX.AccessibleName")));
            this.textBoxSizeX.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxSizeX.Anchor")));
            this.textBoxSizeX.AutoSize = ((bool)(rm.GetObject("textBoxSizeX.AutoSize")));
            this.textBoxSizeX.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxSizeX.BackgroundImage")));
            this.textBoxSizeX.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxSizeX.Dock")));
            this.textBoxSizeX.Enabled = ((bool)(rm.GetObject("textBoxSizeX.Enabled")));
            this.textBoxSizeX.Font = ((System.Drawing.Font)(rm.GetObject("textBoxSizeX.Font")));
            this.textBoxSizeX.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxSizeX.ImeMode")));
            this.textBoxSizeX.Location = ((System.Drawing.Point)(rm.GetObject("textBoxSizeX.Location")));
            this.textBoxSizeX.MaxLength = ((int)(rm.GetObject("textBoxSizeX.MaxLength")));
            this.textBoxSizeX.Multiline = ((bool)(rm.GetObject("textBoxSizeX.Multiline")));
            this.textBoxSizeX.Name = "textBoxSizeX";
            this.textBoxSizeX.PasswordChar = ((char)(rm.GetObject("textBoxSizeX.PasswordChar")));
            this.textBoxSizeX.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxSizeX.RightToLeft")));
            this.textBoxSizeX.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxSizeX.ScrollBars")));
            this.textBoxSizeX.Size = ((System.Drawing.Size)(rm.GetObject("textBoxSizeX.Size")));
            this.textBoxSizeX.TabIndex = ((int)(rm.GetObject("textBoxSizeX.TabIndex")));
            this.textBoxSizeX.Text = ((string)(rm.GetObject("textBoxSizeX.Text")));
            this.textBoxSizeX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxSizeX.TextAlign")));
            this.textBoxSizeX.Visible = ((bool)(rm.GetObject("textBoxSizeX.Visible")));
            this.textBoxSizeX.WordWrap = ((bool)(rm.GetObject("textBoxSizeX.WordWrap")));
            // 
            // labelNewRoomSize
            // 
            this.labelNewRoomSize.AccessibleDescription = ((string)(rm.GetObject("labelNewRoomSize.AccessibleDescription")));
            this.labelNewRoomSize.AccessibleName = ((string)(rm.GetObject("labelNewRoomSize.AccessibleName")));
            this.labelNewRoomSize.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelNewRoomSize.Anchor")));
            this.labelNewRoomSize.AutoSize = ((bool)(rm.GetObject("labelNewRoomSize.AutoSize")));
            this.labelNewRoomSize.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelNewRoomSize.Dock")));
            this.labelNewRoomSize.Enabled = ((bool)(rm.GetObject("labelNewRoomSize.Enabled")));
            this.labelNewRoomSize.Font = ((System.Drawing.Font)(rm.GetObject("labelNewRoomSize.Font")));
            this.labelNewRoomSize.Image = ((System.Drawing.Image)(rm.GetObject("labelNewRoomSize.Image")));
            this.labelNewRoomSize.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomSize.ImageAlign")));
            this.labelNewRoomSize.ImageIndex = ((int)(rm.GetObject("labelNewRoomSize.ImageIndex")));
            this.labelNewRoomSize.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelNewRoomSize.ImeMode")));
            this.labelNewRoomSize.Location = ((System.Drawing.Point)(rm.GetObject("labelNewRoomSize.Location")));
            this.labelNewRoomSize.Name = "labelNewRoomSize";
            this.labelNewRoomSize.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelNewRoomSize.RightToLeft")));
            this.labelNewRoomSize.Size = ((System.Drawing.Size)(rm.GetObject("labelNewRoomSize.Size")));
            this.labelNewRoomSize.TabIndex = ((int)(rm.GetObject("labelNewRoomSize.TabIndex")));
            this.labelNewRoomSize.Text = ((string)(rm.GetObject("labelNewRoomSize.Text")));
            this.labelNewRoomSize.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomSize.TextAlign")));
            this.labelNewRoomSize.Visible = ((bool)(rm.GetObject("labelNewRoomSize.Visible")));
            // 
            // textBoxCampaignName
            // 
            this.textBoxCampaignName.AccessibleDescription = ((string)(rm.GetObject("textBoxCampaignName.AccessibleDescription")));
            this.textBoxCampaignName.AccessibleName = ((string)(rm.GetObject("textBoxCampaignName.AccessibleName")));
            this.textBoxCampaignName.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxCampaignName.Anchor")));
            this.textBoxCampaignName.AutoSize = ((bool)(rm.GetObject("textBoxCampaignName.AutoSize")));
            this.textBoxCampaignName.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxCampaignName.BackgroundImage")));
            this.textBoxCampaignName.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxCampaignName.Dock")));
            this.textBoxCampaignName.Enabled = ((bool)(rm.GetObject("textBoxCampaignName.Enabled")));
            this.textBoxCampaignName.Font = ((System.Drawing.Font)(rm.GetObject("textBoxCampaignName.Font")));
            this.textBoxCampaignName.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxCampaignName.ImeMode")));
            this.textBoxCampaignName.Location = ((System.Drawing.Point)(rm.GetObject("textBoxCampaignName.Location")));
            this.textBoxCampaignName.MaxLength = ((int)(rm.GetObject("textBoxCampaignName.MaxLength")));
            this.textBoxCampaignName.Multiline = ((bool)(rm.GetObject("textBoxCampaignName.Multiline")));
            this.textBoxCampaignName.Name = "textBoxCampaignName";
            this.textBoxCampaignName.PasswordChar = ((char)(rm.GetObject("textBoxCampaignName.PasswordChar")));
            this.textBoxCampaignName.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxCampaignName.RightToLeft")));
            this.textBoxCampaignName.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxCampaignName.ScrollBars")));
            this.textBoxCampaignName.Size = ((System.Drawing.Size)(rm.GetObject("textBoxCampaignName.Size")));
            this.textBoxCampaignName.TabIndex = ((int)(rm.GetObject("textBoxCampaignName.TabIndex")));
            this.textBoxCampaignName.Text = ((string)(rm.GetObject("textBoxCampaignName.Text")));
            this.textBoxCampaignName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxCampaignName.TextAlign")));
            this.textBoxCampaignName.Visible = ((bool)(rm.GetObject("textBoxCampaignName.Visible")));
            this.textBoxCampaignName.WordWrap = ((bool)(rm.GetObject("textBoxCampaignName.WordWrap")));
            // 
            // labelCampaignName1
            // 
            this.labelCampaignName1.AccessibleDescription = ((string)(rm.GetObject("labelCampaignName1.AccessibleDescription")));
            this.labelCampaignName1.AccessibleName = ((string)(rm.GetObject("labelCampaignName1.AccessibleName")));
            this.labelCampaignName1.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelCampaignName1.Anchor")));
            this.labelCampaignName1.AutoSize = ((bool)(rm.GetObject("labelCampaignName1.AutoSize")));
            this.labelCampaignName1.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelCampaignName1.Dock")));
            this.labelCampaignName1.Enabled = ((bool)(rm.GetObject("labelCampaignName1.Enabled")));
            this.labelCampaignName1.Font = ((System.Drawing.Font)(rm.GetObject("labelCampaignName1.Font")));
            this.labelCampaignName1.Image = ((System.Drawing.Image)(rm.GetObject("labelCampaignName1.Image")));
            this.labelCampaignName1.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName1.ImageAlign")));
            this.labelCampaignName1.ImageIndex = ((int)(rm.GetObject("labelCampaignName1.ImageIndex")));
            this.labelCampaignName1.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelCampaignName1.ImeMode")));
            this.labelCampaignName1.Location = ((System.Drawing.Point)(rm.GetObject("labelCampaignName1.Location")));
            this.labelCampaignName1.Name = "labelCampaignName1";
            this.labelCampaignName1.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelCampaignName1.RightToLeft")));
            this.labelCampaignName1.Size = ((System.Drawing.Size)(rm.GetObject("labelCampaignName1.Size")));
            this.labelCampaignName1.TabIndex = ((int)(rm.GetObject("labelCampaignName1.TabIndex")));
            this.labelCampaignName1.Text = ((string)(rm.GetObject("labelCampaignName1.Text")));
            this.labelCampaignName1.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName1.TextAlign")));
            this.labelCampaignName1.Visible = ((bool)(rm.GetObject("labelCampaignName1.Visible")));
            // 
            // labelCampaignName2
            // 
            this.labelCampaignName2.AccessibleDescription = ((string)(rm.GetObject("labelCampaignName2.AccessibleDescription")));
            this.labelCampaignName2.AccessibleName = ((string)(rm.GetObject("labelCampaignName2.AccessibleName")));
            this.labelCampaignName2.Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelCampaignName2.Anchor")));
            this.labelCampaignName2.AutoSize = ((bool)(rm.GetObject("labelCampaignName2.AutoSize")));
            this.labelCampaignName2.Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelCampaignName2.Dock")));
            this.labelCampaignName2.Enabled = ((bool)(rm.GetObject("labelCampaignName2.Enabled")));
            this.labelCampaignName2.Font = ((System.Drawing.Font)(rm.GetObject("labelCampaignName2.Font")));
            this.labelCampaignName2.Image = ((System.Drawing.Image)(rm.GetObject("labelCampaignName2.Image")));
            this.labelCampaignName2.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName2.ImageAlign")));
            this.labelCampaignName2.ImageIndex = ((int)(rm.GetObject("labelCampaignName2.ImageIndex")));
            this.labelCampaignName2.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelCampaignName2.ImeMode")));
            this.labelCampaignName2.Location = ((System.Drawing.Point)(rm.GetObject("labelCampaignName2.Location")));
            this.labelCampaignName2.Name = "labelCampaignName2";
            this.labelCampaignName2.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelCampaignName2.RightToLeft")));
            this.labelCampaignName2.Size = ((System.Drawing.Size)(rm.GetObject("labelCampaignName2.Size")));
            this.labelCampaignName2.TabIndex = ((int)(rm.GetObject("labelCampaignName2.TabIndex")));
            this.labelCampaignName2.Text = ((string)(rm.GetObject("labelCampaignName2.Text")));
            this.labelCampaignName2.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName2.TextAlign")));
            this.labelCampaignName2.Visible = ((bool)(rm.GetObject("labelCampaignName2.Visible")));
            // 
            // FormNewMission
            // 
            this.AccessibleDescription = ((string)(rm.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(rm.GetObject("$this.AccessibleName")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(rm.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(rm.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(rm.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(rm.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(rm.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(rm.GetObject("$this.ClientSize")));
            this.Controls.Add(this.labelCampaignName2);
            this.Controls.Add(this.textBoxCampaignName);
            this.Controls.Add(this.labelCampaignName1);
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
            this.Controls.Add(this.textBoxMissionName);
            this.Controls.Add(this.labelMissionName);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Enabled = ((bool)(rm.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(rm.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(rm.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(rm.GetObject("$this.Location")));
            this.MaximizeBox = false;
            this.MaximumSize = ((System.Drawing.Size)(rm.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(rm.GetObject("$this.MinimumSize")));
            this.Name = "FormNewMission";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(rm.GetObject("$this.StartPosition")));
            this.Text = ((string)(rm.GetObject("$this.Text")));
            this.ResumeLayout(false);

        }
    }
}
