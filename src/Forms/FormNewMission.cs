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
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Callers read these public text boxes after the dialog closes. This form never parses or
        /// checks their text.
        /// </summary>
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
        /// Every property except the dialog results, border style and box flags is read from
        /// resources by key. A missing key for a value-type property makes its unboxing cast throw.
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
            ((System.Windows.Forms.Control)(this.buttonOK)).AccessibleDescription = ((string)(rm.GetObject("buttonOK.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.buttonOK)).AccessibleName = ((string)(rm.GetObject("buttonOK.AccessibleName")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("buttonOK.Anchor")));
            ((System.Windows.Forms.Control)(this.buttonOK)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("buttonOK.BackgroundImage")));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            ((System.Windows.Forms.Control)(this.buttonOK)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("buttonOK.Dock")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Enabled = ((bool)(rm.GetObject("buttonOK.Enabled")));
            ((System.Windows.Forms.ButtonBase)(this.buttonOK)).FlatStyle = ((System.Windows.Forms.FlatStyle)(rm.GetObject("buttonOK.FlatStyle")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Font = ((System.Drawing.Font)(rm.GetObject("buttonOK.Font")));
            ((System.Windows.Forms.ButtonBase)(this.buttonOK)).Image = ((System.Drawing.Image)(rm.GetObject("buttonOK.Image")));
            ((System.Windows.Forms.ButtonBase)(this.buttonOK)).ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonOK.ImageAlign")));
            ((System.Windows.Forms.ButtonBase)(this.buttonOK)).ImageIndex = ((int)(rm.GetObject("buttonOK.ImageIndex")));
            ((System.Windows.Forms.ButtonBase)(this.buttonOK)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("buttonOK.ImeMode")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Location = ((System.Drawing.Point)(rm.GetObject("buttonOK.Location")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Name = "buttonOK";
            ((System.Windows.Forms.Control)(this.buttonOK)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("buttonOK.RightToLeft")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Size = ((System.Drawing.Size)(rm.GetObject("buttonOK.Size")));
            ((System.Windows.Forms.Control)(this.buttonOK)).TabIndex = ((int)(rm.GetObject("buttonOK.TabIndex")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Text = ((string)(rm.GetObject("buttonOK.Text")));
            ((System.Windows.Forms.ButtonBase)(this.buttonOK)).TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonOK.TextAlign")));
            ((System.Windows.Forms.Control)(this.buttonOK)).Visible = ((bool)(rm.GetObject("buttonOK.Visible")));
            // 
            // buttonCancel
            // 
            ((System.Windows.Forms.Control)(this.buttonCancel)).AccessibleDescription = ((string)(rm.GetObject("buttonCancel.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).AccessibleName = ((string)(rm.GetObject("buttonCancel.AccessibleName")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("buttonCancel.Anchor")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("buttonCancel.BackgroundImage")));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((System.Windows.Forms.Control)(this.buttonCancel)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("buttonCancel.Dock")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Enabled = ((bool)(rm.GetObject("buttonCancel.Enabled")));
            ((System.Windows.Forms.ButtonBase)(this.buttonCancel)).FlatStyle = ((System.Windows.Forms.FlatStyle)(rm.GetObject("buttonCancel.FlatStyle")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Font = ((System.Drawing.Font)(rm.GetObject("buttonCancel.Font")));
            ((System.Windows.Forms.ButtonBase)(this.buttonCancel)).Image = ((System.Drawing.Image)(rm.GetObject("buttonCancel.Image")));
            ((System.Windows.Forms.ButtonBase)(this.buttonCancel)).ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonCancel.ImageAlign")));
            ((System.Windows.Forms.ButtonBase)(this.buttonCancel)).ImageIndex = ((int)(rm.GetObject("buttonCancel.ImageIndex")));
            ((System.Windows.Forms.ButtonBase)(this.buttonCancel)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("buttonCancel.ImeMode")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Location = ((System.Drawing.Point)(rm.GetObject("buttonCancel.Location")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Name = "buttonCancel";
            ((System.Windows.Forms.Control)(this.buttonCancel)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("buttonCancel.RightToLeft")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Size = ((System.Drawing.Size)(rm.GetObject("buttonCancel.Size")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).TabIndex = ((int)(rm.GetObject("buttonCancel.TabIndex")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Text = ((string)(rm.GetObject("buttonCancel.Text")));
            ((System.Windows.Forms.ButtonBase)(this.buttonCancel)).TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("buttonCancel.TextAlign")));
            ((System.Windows.Forms.Control)(this.buttonCancel)).Visible = ((bool)(rm.GetObject("buttonCancel.Visible")));
            // 
            // labelMissionName
            // 
            ((System.Windows.Forms.Control)(this.labelMissionName)).AccessibleDescription = ((string)(rm.GetObject("labelMissionName.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).AccessibleName = ((string)(rm.GetObject("labelMissionName.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelMissionName.Anchor")));
            this.labelMissionName.AutoSize = ((bool)(rm.GetObject("labelMissionName.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelMissionName.Dock")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Enabled = ((bool)(rm.GetObject("labelMissionName.Enabled")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Font = ((System.Drawing.Font)(rm.GetObject("labelMissionName.Font")));
            this.labelMissionName.Image = ((System.Drawing.Image)(rm.GetObject("labelMissionName.Image")));
            this.labelMissionName.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelMissionName.ImageAlign")));
            this.labelMissionName.ImageIndex = ((int)(rm.GetObject("labelMissionName.ImageIndex")));
            this.labelMissionName.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelMissionName.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Location = ((System.Drawing.Point)(rm.GetObject("labelMissionName.Location")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Name = "labelMissionName";
            ((System.Windows.Forms.Control)(this.labelMissionName)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelMissionName.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Size = ((System.Drawing.Size)(rm.GetObject("labelMissionName.Size")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).TabIndex = ((int)(rm.GetObject("labelMissionName.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Text = ((string)(rm.GetObject("labelMissionName.Text")));
            this.labelMissionName.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelMissionName.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelMissionName)).Visible = ((bool)(rm.GetObject("labelMissionName.Visible")));
            // 
            // textBoxMissionName
            // 
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).AccessibleDescription = ((string)(rm.GetObject("textBoxMissionName.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).AccessibleName = ((string)(rm.GetObject("textBoxMissionName.AccessibleName")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxMissionName.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxMissionName)).AutoSize = ((bool)(rm.GetObject("textBoxMissionName.AutoSize")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxMissionName.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxMissionName.Dock")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Enabled = ((bool)(rm.GetObject("textBoxMissionName.Enabled")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Font = ((System.Drawing.Font)(rm.GetObject("textBoxMissionName.Font")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxMissionName.ImeMode")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Location = ((System.Drawing.Point)(rm.GetObject("textBoxMissionName.Location")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxMissionName)).MaxLength = ((int)(rm.GetObject("textBoxMissionName.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxMissionName)).Multiline = ((bool)(rm.GetObject("textBoxMissionName.Multiline")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Name = "textBoxMissionName";
            this.textBoxMissionName.PasswordChar = ((char)(rm.GetObject("textBoxMissionName.PasswordChar")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxMissionName.RightToLeft")));
            this.textBoxMissionName.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxMissionName.ScrollBars")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Size = ((System.Drawing.Size)(rm.GetObject("textBoxMissionName.Size")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).TabIndex = ((int)(rm.GetObject("textBoxMissionName.TabIndex")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Text = ((string)(rm.GetObject("textBoxMissionName.Text")));
            this.textBoxMissionName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxMissionName.TextAlign")));
            ((System.Windows.Forms.Control)(this.textBoxMissionName)).Visible = ((bool)(rm.GetObject("textBoxMissionName.Visible")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxMissionName)).WordWrap = ((bool)(rm.GetObject("textBoxMissionName.WordWrap")));
            // 
            // labelDY
            // 
            ((System.Windows.Forms.Control)(this.labelDY)).AccessibleDescription = ((string)(rm.GetObject("labelDY.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelDY)).AccessibleName = ((string)(rm.GetObject("labelDY.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelDY)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelDY.Anchor")));
            this.labelDY.AutoSize = ((bool)(rm.GetObject("labelDY.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelDY)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelDY.Dock")));
            ((System.Windows.Forms.Control)(this.labelDY)).Enabled = ((bool)(rm.GetObject("labelDY.Enabled")));
            ((System.Windows.Forms.Control)(this.labelDY)).Font = ((System.Drawing.Font)(rm.GetObject("labelDY.Font")));
            this.labelDY.Image = ((System.Drawing.Image)(rm.GetObject("labelDY.Image")));
            this.labelDY.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDY.ImageAlign")));
            this.labelDY.ImageIndex = ((int)(rm.GetObject("labelDY.ImageIndex")));
            this.labelDY.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelDY.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelDY)).Location = ((System.Drawing.Point)(rm.GetObject("labelDY.Location")));
            ((System.Windows.Forms.Control)(this.labelDY)).Name = "labelDY";
            ((System.Windows.Forms.Control)(this.labelDY)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelDY.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelDY)).Size = ((System.Drawing.Size)(rm.GetObject("labelDY.Size")));
            ((System.Windows.Forms.Control)(this.labelDY)).TabIndex = ((int)(rm.GetObject("labelDY.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelDY)).Text = ((string)(rm.GetObject("labelDY.Text")));
            this.labelDY.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDY.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelDY)).Visible = ((bool)(rm.GetObject("labelDY.Visible")));
            // 
            // labelDX
            // 
            ((System.Windows.Forms.Control)(this.labelDX)).AccessibleDescription = ((string)(rm.GetObject("labelDX.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelDX)).AccessibleName = ((string)(rm.GetObject("labelDX.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelDX)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelDX.Anchor")));
            this.labelDX.AutoSize = ((bool)(rm.GetObject("labelDX.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelDX)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelDX.Dock")));
            ((System.Windows.Forms.Control)(this.labelDX)).Enabled = ((bool)(rm.GetObject("labelDX.Enabled")));
            ((System.Windows.Forms.Control)(this.labelDX)).Font = ((System.Drawing.Font)(rm.GetObject("labelDX.Font")));
            this.labelDX.Image = ((System.Drawing.Image)(rm.GetObject("labelDX.Image")));
            this.labelDX.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDX.ImageAlign")));
            this.labelDX.ImageIndex = ((int)(rm.GetObject("labelDX.ImageIndex")));
            this.labelDX.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelDX.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelDX)).Location = ((System.Drawing.Point)(rm.GetObject("labelDX.Location")));
            ((System.Windows.Forms.Control)(this.labelDX)).Name = "labelDX";
            ((System.Windows.Forms.Control)(this.labelDX)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelDX.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelDX)).Size = ((System.Drawing.Size)(rm.GetObject("labelDX.Size")));
            ((System.Windows.Forms.Control)(this.labelDX)).TabIndex = ((int)(rm.GetObject("labelDX.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelDX)).Text = ((string)(rm.GetObject("labelDX.Text")));
            this.labelDX.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelDX.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelDX)).Visible = ((bool)(rm.GetObject("labelDX.Visible")));
            // 
            // textBoxDY
            // 
            ((System.Windows.Forms.Control)(this.textBoxDY)).AccessibleDescription = ((string)(rm.GetObject("textBoxDY.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).AccessibleName = ((string)(rm.GetObject("textBoxDY.AccessibleName")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxDY.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDY)).AutoSize = ((bool)(rm.GetObject("textBoxDY.AutoSize")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxDY.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxDY.Dock")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Enabled = ((bool)(rm.GetObject("textBoxDY.Enabled")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Font = ((System.Drawing.Font)(rm.GetObject("textBoxDY.Font")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxDY.ImeMode")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Location = ((System.Drawing.Point)(rm.GetObject("textBoxDY.Location")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDY)).MaxLength = ((int)(rm.GetObject("textBoxDY.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDY)).Multiline = ((bool)(rm.GetObject("textBoxDY.Multiline")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Name = "textBoxDY";
            this.textBoxDY.PasswordChar = ((char)(rm.GetObject("textBoxDY.PasswordChar")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxDY.RightToLeft")));
            this.textBoxDY.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxDY.ScrollBars")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Size = ((System.Drawing.Size)(rm.GetObject("textBoxDY.Size")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).TabIndex = ((int)(rm.GetObject("textBoxDY.TabIndex")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Text = ((string)(rm.GetObject("textBoxDY.Text")));
            this.textBoxDY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxDY.TextAlign")));
            ((System.Windows.Forms.Control)(this.textBoxDY)).Visible = ((bool)(rm.GetObject("textBoxDY.Visible")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDY)).WordWrap = ((bool)(rm.GetObject("textBoxDY.WordWrap")));
            // 
            // textBoxDX
            // 
            ((System.Windows.Forms.Control)(this.textBoxDX)).AccessibleDescription = ((string)(rm.GetObject("textBoxDX.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).AccessibleName = ((string)(rm.GetObject("textBoxDX.AccessibleName")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxDX.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDX)).AutoSize = ((bool)(rm.GetObject("textBoxDX.AutoSize")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxDX.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxDX.Dock")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Enabled = ((bool)(rm.GetObject("textBoxDX.Enabled")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Font = ((System.Drawing.Font)(rm.GetObject("textBoxDX.Font")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxDX.ImeMode")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Location = ((System.Drawing.Point)(rm.GetObject("textBoxDX.Location")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDX)).MaxLength = ((int)(rm.GetObject("textBoxDX.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDX)).Multiline = ((bool)(rm.GetObject("textBoxDX.Multiline")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Name = "textBoxDX";
            this.textBoxDX.PasswordChar = ((char)(rm.GetObject("textBoxDX.PasswordChar")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxDX.RightToLeft")));
            this.textBoxDX.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxDX.ScrollBars")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Size = ((System.Drawing.Size)(rm.GetObject("textBoxDX.Size")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).TabIndex = ((int)(rm.GetObject("textBoxDX.TabIndex")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Text = ((string)(rm.GetObject("textBoxDX.Text")));
            this.textBoxDX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxDX.TextAlign")));
            ((System.Windows.Forms.Control)(this.textBoxDX)).Visible = ((bool)(rm.GetObject("textBoxDX.Visible")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxDX)).WordWrap = ((bool)(rm.GetObject("textBoxDX.WordWrap")));
            // 
            // labelNewRoomFieldSize
            // 
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).AccessibleDescription = ((string)(rm.GetObject("labelNewRoomFieldSize.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).AccessibleName = ((string)(rm.GetObject("labelNewRoomFieldSize.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelNewRoomFieldSize.Anchor")));
            this.labelNewRoomFieldSize.AutoSize = ((bool)(rm.GetObject("labelNewRoomFieldSize.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelNewRoomFieldSize.Dock")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Enabled = ((bool)(rm.GetObject("labelNewRoomFieldSize.Enabled")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Font = ((System.Drawing.Font)(rm.GetObject("labelNewRoomFieldSize.Font")));
            this.labelNewRoomFieldSize.Image = ((System.Drawing.Image)(rm.GetObject("labelNewRoomFieldSize.Image")));
            this.labelNewRoomFieldSize.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomFieldSize.ImageAlign")));
            this.labelNewRoomFieldSize.ImageIndex = ((int)(rm.GetObject("labelNewRoomFieldSize.ImageIndex")));
            this.labelNewRoomFieldSize.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelNewRoomFieldSize.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Location = ((System.Drawing.Point)(rm.GetObject("labelNewRoomFieldSize.Location")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Name = "labelNewRoomFieldSize";
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelNewRoomFieldSize.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Size = ((System.Drawing.Size)(rm.GetObject("labelNewRoomFieldSize.Size")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).TabIndex = ((int)(rm.GetObject("labelNewRoomFieldSize.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Text = ((string)(rm.GetObject("labelNewRoomFieldSize.Text")));
            this.labelNewRoomFieldSize.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomFieldSize.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelNewRoomFieldSize)).Visible = ((bool)(rm.GetObject("labelNewRoomFieldSize.Visible")));
            // 
            // labelSizeY
            // 
            ((System.Windows.Forms.Control)(this.labelSizeY)).AccessibleDescription = ((string)(rm.GetObject("labelSizeY.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).AccessibleName = ((string)(rm.GetObject("labelSizeY.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelSizeY.Anchor")));
            this.labelSizeY.AutoSize = ((bool)(rm.GetObject("labelSizeY.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelSizeY.Dock")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Enabled = ((bool)(rm.GetObject("labelSizeY.Enabled")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Font = ((System.Drawing.Font)(rm.GetObject("labelSizeY.Font")));
            this.labelSizeY.Image = ((System.Drawing.Image)(rm.GetObject("labelSizeY.Image")));
            this.labelSizeY.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeY.ImageAlign")));
            this.labelSizeY.ImageIndex = ((int)(rm.GetObject("labelSizeY.ImageIndex")));
            this.labelSizeY.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelSizeY.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Location = ((System.Drawing.Point)(rm.GetObject("labelSizeY.Location")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Name = "labelSizeY";
            ((System.Windows.Forms.Control)(this.labelSizeY)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelSizeY.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Size = ((System.Drawing.Size)(rm.GetObject("labelSizeY.Size")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).TabIndex = ((int)(rm.GetObject("labelSizeY.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Text = ((string)(rm.GetObject("labelSizeY.Text")));
            this.labelSizeY.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeY.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelSizeY)).Visible = ((bool)(rm.GetObject("labelSizeY.Visible")));
            // 
            // labelSizeX
            // 
            ((System.Windows.Forms.Control)(this.labelSizeX)).AccessibleDescription = ((string)(rm.GetObject("labelSizeX.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).AccessibleName = ((string)(rm.GetObject("labelSizeX.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelSizeX.Anchor")));
            this.labelSizeX.AutoSize = ((bool)(rm.GetObject("labelSizeX.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelSizeX.Dock")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Enabled = ((bool)(rm.GetObject("labelSizeX.Enabled")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Font = ((System.Drawing.Font)(rm.GetObject("labelSizeX.Font")));
            this.labelSizeX.Image = ((System.Drawing.Image)(rm.GetObject("labelSizeX.Image")));
            this.labelSizeX.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeX.ImageAlign")));
            this.labelSizeX.ImageIndex = ((int)(rm.GetObject("labelSizeX.ImageIndex")));
            this.labelSizeX.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelSizeX.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Location = ((System.Drawing.Point)(rm.GetObject("labelSizeX.Location")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Name = "labelSizeX";
            ((System.Windows.Forms.Control)(this.labelSizeX)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelSizeX.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Size = ((System.Drawing.Size)(rm.GetObject("labelSizeX.Size")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).TabIndex = ((int)(rm.GetObject("labelSizeX.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Text = ((string)(rm.GetObject("labelSizeX.Text")));
            this.labelSizeX.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelSizeX.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelSizeX)).Visible = ((bool)(rm.GetObject("labelSizeX.Visible")));
            // 
            // textBoxSizeY
            // 
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).AccessibleDescription = ((string)(rm.GetObject("textBoxSizeY.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).AccessibleName = ((string)(rm.GetObject("textBoxSizeY.AccessibleName")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxSizeY.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeY)).AutoSize = ((bool)(rm.GetObject("textBoxSizeY.AutoSize")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxSizeY.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxSizeY.Dock")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Enabled = ((bool)(rm.GetObject("textBoxSizeY.Enabled")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Font = ((System.Drawing.Font)(rm.GetObject("textBoxSizeY.Font")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxSizeY.ImeMode")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Location = ((System.Drawing.Point)(rm.GetObject("textBoxSizeY.Location")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeY)).MaxLength = ((int)(rm.GetObject("textBoxSizeY.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeY)).Multiline = ((bool)(rm.GetObject("textBoxSizeY.Multiline")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Name = "textBoxSizeY";
            this.textBoxSizeY.PasswordChar = ((char)(rm.GetObject("textBoxSizeY.PasswordChar")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxSizeY.RightToLeft")));
            this.textBoxSizeY.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxSizeY.ScrollBars")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Size = ((System.Drawing.Size)(rm.GetObject("textBoxSizeY.Size")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).TabIndex = ((int)(rm.GetObject("textBoxSizeY.TabIndex")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Text = ((string)(rm.GetObject("textBoxSizeY.Text")));
            this.textBoxSizeY.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxSizeY.TextAlign")));
            ((System.Windows.Forms.Control)(this.textBoxSizeY)).Visible = ((bool)(rm.GetObject("textBoxSizeY.Visible")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeY)).WordWrap = ((bool)(rm.GetObject("textBoxSizeY.WordWrap")));
            // 
            // textBoxSizeX
            // 
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).AccessibleDescription = ((string)(rm.GetObject("textBoxSizeX.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).AccessibleName = ((string)(rm.GetObject("textBoxSizeX.AccessibleName")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxSizeX.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeX)).AutoSize = ((bool)(rm.GetObject("textBoxSizeX.AutoSize")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxSizeX.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxSizeX.Dock")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Enabled = ((bool)(rm.GetObject("textBoxSizeX.Enabled")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Font = ((System.Drawing.Font)(rm.GetObject("textBoxSizeX.Font")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxSizeX.ImeMode")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Location = ((System.Drawing.Point)(rm.GetObject("textBoxSizeX.Location")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeX)).MaxLength = ((int)(rm.GetObject("textBoxSizeX.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeX)).Multiline = ((bool)(rm.GetObject("textBoxSizeX.Multiline")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Name = "textBoxSizeX";
            this.textBoxSizeX.PasswordChar = ((char)(rm.GetObject("textBoxSizeX.PasswordChar")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxSizeX.RightToLeft")));
            this.textBoxSizeX.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxSizeX.ScrollBars")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Size = ((System.Drawing.Size)(rm.GetObject("textBoxSizeX.Size")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).TabIndex = ((int)(rm.GetObject("textBoxSizeX.TabIndex")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Text = ((string)(rm.GetObject("textBoxSizeX.Text")));
            this.textBoxSizeX.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxSizeX.TextAlign")));
            ((System.Windows.Forms.Control)(this.textBoxSizeX)).Visible = ((bool)(rm.GetObject("textBoxSizeX.Visible")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxSizeX)).WordWrap = ((bool)(rm.GetObject("textBoxSizeX.WordWrap")));
            // 
            // labelNewRoomSize
            // 
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).AccessibleDescription = ((string)(rm.GetObject("labelNewRoomSize.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).AccessibleName = ((string)(rm.GetObject("labelNewRoomSize.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelNewRoomSize.Anchor")));
            this.labelNewRoomSize.AutoSize = ((bool)(rm.GetObject("labelNewRoomSize.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelNewRoomSize.Dock")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Enabled = ((bool)(rm.GetObject("labelNewRoomSize.Enabled")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Font = ((System.Drawing.Font)(rm.GetObject("labelNewRoomSize.Font")));
            this.labelNewRoomSize.Image = ((System.Drawing.Image)(rm.GetObject("labelNewRoomSize.Image")));
            this.labelNewRoomSize.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomSize.ImageAlign")));
            this.labelNewRoomSize.ImageIndex = ((int)(rm.GetObject("labelNewRoomSize.ImageIndex")));
            this.labelNewRoomSize.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelNewRoomSize.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Location = ((System.Drawing.Point)(rm.GetObject("labelNewRoomSize.Location")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Name = "labelNewRoomSize";
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelNewRoomSize.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Size = ((System.Drawing.Size)(rm.GetObject("labelNewRoomSize.Size")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).TabIndex = ((int)(rm.GetObject("labelNewRoomSize.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Text = ((string)(rm.GetObject("labelNewRoomSize.Text")));
            this.labelNewRoomSize.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelNewRoomSize.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelNewRoomSize)).Visible = ((bool)(rm.GetObject("labelNewRoomSize.Visible")));
            // 
            // textBoxCampaignName
            // 
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).AccessibleDescription = ((string)(rm.GetObject("textBoxCampaignName.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).AccessibleName = ((string)(rm.GetObject("textBoxCampaignName.AccessibleName")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("textBoxCampaignName.Anchor")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxCampaignName)).AutoSize = ((bool)(rm.GetObject("textBoxCampaignName.AutoSize")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).BackgroundImage = ((System.Drawing.Image)(rm.GetObject("textBoxCampaignName.BackgroundImage")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("textBoxCampaignName.Dock")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Enabled = ((bool)(rm.GetObject("textBoxCampaignName.Enabled")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Font = ((System.Drawing.Font)(rm.GetObject("textBoxCampaignName.Font")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("textBoxCampaignName.ImeMode")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Location = ((System.Drawing.Point)(rm.GetObject("textBoxCampaignName.Location")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxCampaignName)).MaxLength = ((int)(rm.GetObject("textBoxCampaignName.MaxLength")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxCampaignName)).Multiline = ((bool)(rm.GetObject("textBoxCampaignName.Multiline")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Name = "textBoxCampaignName";
            this.textBoxCampaignName.PasswordChar = ((char)(rm.GetObject("textBoxCampaignName.PasswordChar")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("textBoxCampaignName.RightToLeft")));
            this.textBoxCampaignName.ScrollBars = ((System.Windows.Forms.ScrollBars)(rm.GetObject("textBoxCampaignName.ScrollBars")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Size = ((System.Drawing.Size)(rm.GetObject("textBoxCampaignName.Size")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).TabIndex = ((int)(rm.GetObject("textBoxCampaignName.TabIndex")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Text = ((string)(rm.GetObject("textBoxCampaignName.Text")));
            this.textBoxCampaignName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(rm.GetObject("textBoxCampaignName.TextAlign")));
            ((System.Windows.Forms.Control)(this.textBoxCampaignName)).Visible = ((bool)(rm.GetObject("textBoxCampaignName.Visible")));
            ((System.Windows.Forms.TextBoxBase)(this.textBoxCampaignName)).WordWrap = ((bool)(rm.GetObject("textBoxCampaignName.WordWrap")));
            // 
            // labelCampaignName1
            // 
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).AccessibleDescription = ((string)(rm.GetObject("labelCampaignName1.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).AccessibleName = ((string)(rm.GetObject("labelCampaignName1.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelCampaignName1.Anchor")));
            this.labelCampaignName1.AutoSize = ((bool)(rm.GetObject("labelCampaignName1.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelCampaignName1.Dock")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Enabled = ((bool)(rm.GetObject("labelCampaignName1.Enabled")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Font = ((System.Drawing.Font)(rm.GetObject("labelCampaignName1.Font")));
            this.labelCampaignName1.Image = ((System.Drawing.Image)(rm.GetObject("labelCampaignName1.Image")));
            this.labelCampaignName1.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName1.ImageAlign")));
            this.labelCampaignName1.ImageIndex = ((int)(rm.GetObject("labelCampaignName1.ImageIndex")));
            this.labelCampaignName1.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelCampaignName1.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Location = ((System.Drawing.Point)(rm.GetObject("labelCampaignName1.Location")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Name = "labelCampaignName1";
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelCampaignName1.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Size = ((System.Drawing.Size)(rm.GetObject("labelCampaignName1.Size")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).TabIndex = ((int)(rm.GetObject("labelCampaignName1.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Text = ((string)(rm.GetObject("labelCampaignName1.Text")));
            this.labelCampaignName1.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName1.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelCampaignName1)).Visible = ((bool)(rm.GetObject("labelCampaignName1.Visible")));
            // 
            // labelCampaignName2
            // 
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).AccessibleDescription = ((string)(rm.GetObject("labelCampaignName2.AccessibleDescription")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).AccessibleName = ((string)(rm.GetObject("labelCampaignName2.AccessibleName")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Anchor = ((System.Windows.Forms.AnchorStyles)(rm.GetObject("labelCampaignName2.Anchor")));
            this.labelCampaignName2.AutoSize = ((bool)(rm.GetObject("labelCampaignName2.AutoSize")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Dock = ((System.Windows.Forms.DockStyle)(rm.GetObject("labelCampaignName2.Dock")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Enabled = ((bool)(rm.GetObject("labelCampaignName2.Enabled")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Font = ((System.Drawing.Font)(rm.GetObject("labelCampaignName2.Font")));
            this.labelCampaignName2.Image = ((System.Drawing.Image)(rm.GetObject("labelCampaignName2.Image")));
            this.labelCampaignName2.ImageAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName2.ImageAlign")));
            this.labelCampaignName2.ImageIndex = ((int)(rm.GetObject("labelCampaignName2.ImageIndex")));
            this.labelCampaignName2.ImeMode = ((System.Windows.Forms.ImeMode)(rm.GetObject("labelCampaignName2.ImeMode")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Location = ((System.Drawing.Point)(rm.GetObject("labelCampaignName2.Location")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Name = "labelCampaignName2";
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).RightToLeft = ((System.Windows.Forms.RightToLeft)(rm.GetObject("labelCampaignName2.RightToLeft")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Size = ((System.Drawing.Size)(rm.GetObject("labelCampaignName2.Size")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).TabIndex = ((int)(rm.GetObject("labelCampaignName2.TabIndex")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Text = ((string)(rm.GetObject("labelCampaignName2.Text")));
            this.labelCampaignName2.TextAlign = ((System.Drawing.ContentAlignment)(rm.GetObject("labelCampaignName2.TextAlign")));
            ((System.Windows.Forms.Control)(this.labelCampaignName2)).Visible = ((bool)(rm.GetObject("labelCampaignName2.Visible")));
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
