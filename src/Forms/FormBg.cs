/*
 * Tool window that lists background rectangles and edits the fields of the selected one. Selecting
 * an entry calls FillControls, which copies the rectangle into the controls while fillingControls
 * is set. Editing a field calls ApplyControls, which parses the controls back into that same
 * BgRect object and compares its Encode text before and after. Only a real difference is reported
 * to BgTool through ActiveBgRectChanged. The list buttons, load and close are passed straight to
 * BgTool, and display changes invalidate the main form's render panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Editor.EditingTools;

namespace Editor.Forms
{
	/// <summary>
	/// Tool window of the background tool: the list of background rectangles, its buttons and the
	/// fields of the selected rectangle.
	/// </summary>
	public class FormBg : System.Windows.Forms.Form
	{
		#region Data members
		/// <summary>
		/// The list holds the BgRect objects themselves. SelectedItem is cast back with "as", so an
		/// item of any other type counts as no selection.
		/// </summary>
		public System.Windows.Forms.ListBox listBoxRects;
		public System.Windows.Forms.CheckBox checkBoxDrawRects;
		public System.Windows.Forms.CheckBox checkBoxSnapToGrid;
		private System.Windows.Forms.Button buttonNew;
		private System.Windows.Forms.Button buttonRemove;
		private System.Windows.Forms.Button buttonUp;
		private System.Windows.Forms.Button buttonDown;
		private System.Windows.Forms.Label labelImgName;
		private System.Windows.Forms.TextBox textBoxImgName;
		private System.Windows.Forms.Label labelMaskName;
		private System.Windows.Forms.TextBox textBoxMaskName;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.Label labelSrcPos;
		private System.Windows.Forms.TextBox textBoxSrcX;
		private System.Windows.Forms.TextBox textBoxSrcY;
		private System.Windows.Forms.Label labelSrcSize;
		private System.Windows.Forms.TextBox textBoxSrcW;
		private System.Windows.Forms.TextBox textBoxSrcH;
		private System.Windows.Forms.CheckBox checkBoxRipple;
		private System.Windows.Forms.Label labelDensity;
		private System.Windows.Forms.TextBox textBoxDensity;
		private System.Windows.Forms.Label labelFlatten;
		private System.Windows.Forms.TextBox textBoxFlatten;
		private System.Windows.Forms.Label labelGlSize;
		private System.Windows.Forms.TextBox textBoxGlSize;
		private System.Windows.Forms.Label labelSpeed;
		private System.Windows.Forms.TextBox textBoxSpeed;
		private System.Windows.Forms.Label labelColor;
		private System.Windows.Forms.TextBox textBoxColorA;
		private System.Windows.Forms.TextBox textBoxColorR;
		private System.Windows.Forms.TextBox textBoxColorG;
		private System.Windows.Forms.TextBox textBoxColorB;
		private System.Windows.Forms.Label labelMvSpeed;
		private System.Windows.Forms.TextBox textBoxMvSpeed;
		private System.Windows.Forms.Label labelMvDirection;
		private System.Windows.Forms.TextBox textBoxMvDirection;
		private System.Windows.Forms.Label labelPos;
		private System.Windows.Forms.TextBox textBoxPosX;
		private System.Windows.Forms.TextBox textBoxPosY;
		private System.Windows.Forms.Label labelSize;
		private System.Windows.Forms.TextBox textBoxSizeW;
		private System.Windows.Forms.TextBox textBoxSizeH;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set once by the constructor and used by every handler without a null check, so the form
		/// works only when built through that constructor.
		/// </summary>
		private BgTool bgTool				= null;
		private CEditorInterface editorInterface	= null;
		private FormMain formMain			= null;
		/// <summary>
		/// True while FillControls writes the selected rectangle into the controls, so that the
		/// change events it raises do not write the values back.
		/// </summary>
		private bool fillingControls		= false;
		/// <summary>
		/// Floats are shown and read with the culture BgRect.Encode uses, so the decimal separator
		/// is always a dot.
		/// </summary>
		private CultureInfo ci				= new CultureInfo("en-US", false);
		#endregion

		#region Constructors
		public FormBg(BgTool bgTool, CEditorInterface editorInterface, FormMain formMain)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.bgTool				= bgTool;
			this.editorInterface	= editorInterface;
			this.formMain			= formMain;
			// The items follow the order of BgTypes, so the selected index is the type.
			comboBoxType.Items.Add(EditorLoc.LocStr("Normal"));
			comboBoxType.Items.Add(EditorLoc.LocStr("Glow"));
			comboBoxType.Items.Add(EditorLoc.LocStr("Moving"));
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
		/// <summary>
		/// Every text box shares the same KeyPress and Validated handlers, so all of them go
		/// through ApplyControls. checkBoxSnapToGrid gets no handler here.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBoxRects = new System.Windows.Forms.ListBox();
			this.buttonNew = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.checkBoxDrawRects = new System.Windows.Forms.CheckBox();
			this.checkBoxSnapToGrid = new System.Windows.Forms.CheckBox();
			this.labelImgName = new System.Windows.Forms.Label();
			this.textBoxImgName = new System.Windows.Forms.TextBox();
			this.labelMaskName = new System.Windows.Forms.Label();
			this.textBoxMaskName = new System.Windows.Forms.TextBox();
			this.labelType = new System.Windows.Forms.Label();
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.labelSrcPos = new System.Windows.Forms.Label();
			this.textBoxSrcX = new System.Windows.Forms.TextBox();
			this.textBoxSrcY = new System.Windows.Forms.TextBox();
			this.labelSrcSize = new System.Windows.Forms.Label();
			this.textBoxSrcW = new System.Windows.Forms.TextBox();
			this.textBoxSrcH = new System.Windows.Forms.TextBox();
			this.checkBoxRipple = new System.Windows.Forms.CheckBox();
			this.labelDensity = new System.Windows.Forms.Label();
			this.textBoxDensity = new System.Windows.Forms.TextBox();
			this.labelFlatten = new System.Windows.Forms.Label();
			this.textBoxFlatten = new System.Windows.Forms.TextBox();
			this.labelGlSize = new System.Windows.Forms.Label();
			this.textBoxGlSize = new System.Windows.Forms.TextBox();
			this.labelSpeed = new System.Windows.Forms.Label();
			this.textBoxSpeed = new System.Windows.Forms.TextBox();
			this.labelColor = new System.Windows.Forms.Label();
			this.textBoxColorA = new System.Windows.Forms.TextBox();
			this.textBoxColorR = new System.Windows.Forms.TextBox();
			this.textBoxColorG = new System.Windows.Forms.TextBox();
			this.textBoxColorB = new System.Windows.Forms.TextBox();
			this.labelMvSpeed = new System.Windows.Forms.Label();
			this.textBoxMvSpeed = new System.Windows.Forms.TextBox();
			this.labelMvDirection = new System.Windows.Forms.Label();
			this.textBoxMvDirection = new System.Windows.Forms.TextBox();
			this.labelPos = new System.Windows.Forms.Label();
			this.textBoxPosX = new System.Windows.Forms.TextBox();
			this.textBoxPosY = new System.Windows.Forms.TextBox();
			this.labelSize = new System.Windows.Forms.Label();
			this.textBoxSizeW = new System.Windows.Forms.TextBox();
			this.textBoxSizeH = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// listBoxRects
			// 
			this.listBoxRects.IntegralHeight = false;
			this.listBoxRects.Location = new System.Drawing.Point(8, 8);
			this.listBoxRects.Name = "listBoxRects";
			this.listBoxRects.Size = new System.Drawing.Size(232, 134);
			this.listBoxRects.TabIndex = 0;
			this.listBoxRects.SelectedIndexChanged += new System.EventHandler(this.listBoxRects_SelectedIndexChanged);
			// 
			// buttonNew
			// 
			this.buttonNew.Location = new System.Drawing.Point(248, 8);
			this.buttonNew.Name = "buttonNew";
			this.buttonNew.Size = new System.Drawing.Size(80, 23);
			this.buttonNew.TabIndex = 1;
			this.buttonNew.Text = "New";
			this.buttonNew.Click += new System.EventHandler(this.buttonNew_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Location = new System.Drawing.Point(248, 37);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(80, 23);
			this.buttonRemove.TabIndex = 2;
			this.buttonRemove.Text = "Remove";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.Location = new System.Drawing.Point(248, 66);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(80, 23);
			this.buttonUp.TabIndex = 3;
			this.buttonUp.Text = "Up";
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.Location = new System.Drawing.Point(248, 95);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(80, 23);
			this.buttonDown.TabIndex = 4;
			this.buttonDown.Text = "Down";
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// checkBoxDrawRects
			// 
			this.checkBoxDrawRects.Checked = true;
			this.checkBoxDrawRects.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxDrawRects.Location = new System.Drawing.Point(8, 148);
			this.checkBoxDrawRects.Name = "checkBoxDrawRects";
			this.checkBoxDrawRects.Size = new System.Drawing.Size(144, 20);
			this.checkBoxDrawRects.TabIndex = 5;
			this.checkBoxDrawRects.Text = "Draw rectangles";
			this.checkBoxDrawRects.CheckedChanged += new System.EventHandler(this.checkBoxDrawRects_CheckedChanged);
			// 
			// checkBoxSnapToGrid
			// 
			this.checkBoxSnapToGrid.Location = new System.Drawing.Point(160, 148);
			this.checkBoxSnapToGrid.Name = "checkBoxSnapToGrid";
			this.checkBoxSnapToGrid.Size = new System.Drawing.Size(168, 20);
			this.checkBoxSnapToGrid.TabIndex = 6;
			this.checkBoxSnapToGrid.Text = "Snap to grid";
			// 
			// labelImgName
			// 
			this.labelImgName.Location = new System.Drawing.Point(8, 179);
			this.labelImgName.Name = "labelImgName";
			this.labelImgName.Size = new System.Drawing.Size(80, 16);
			this.labelImgName.TabIndex = 7;
			this.labelImgName.Text = "Image:";
			// 
			// textBoxImgName
			// 
			this.textBoxImgName.Location = new System.Drawing.Point(92, 176);
			this.textBoxImgName.Name = "textBoxImgName";
			this.textBoxImgName.Size = new System.Drawing.Size(236, 20);
			this.textBoxImgName.TabIndex = 8;
			this.textBoxImgName.Text = "";
			this.textBoxImgName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxImgName.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelMaskName
			// 
			this.labelMaskName.Location = new System.Drawing.Point(8, 203);
			this.labelMaskName.Name = "labelMaskName";
			this.labelMaskName.Size = new System.Drawing.Size(80, 16);
			this.labelMaskName.TabIndex = 9;
			this.labelMaskName.Text = "Mask:";
			// 
			// textBoxMaskName
			// 
			this.textBoxMaskName.Location = new System.Drawing.Point(92, 200);
			this.textBoxMaskName.Name = "textBoxMaskName";
			this.textBoxMaskName.Size = new System.Drawing.Size(236, 20);
			this.textBoxMaskName.TabIndex = 10;
			this.textBoxMaskName.Text = "";
			this.textBoxMaskName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxMaskName.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelType
			// 
			this.labelType.Location = new System.Drawing.Point(8, 227);
			this.labelType.Name = "labelType";
			this.labelType.Size = new System.Drawing.Size(80, 16);
			this.labelType.TabIndex = 11;
			this.labelType.Text = "Type:";
			// 
			// comboBoxType
			// 
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Location = new System.Drawing.Point(92, 224);
			this.comboBoxType.Name = "comboBoxType";
			this.comboBoxType.Size = new System.Drawing.Size(120, 21);
			this.comboBoxType.TabIndex = 12;
			this.comboBoxType.SelectedIndexChanged += new System.EventHandler(this.comboBoxType_SelectedIndexChanged);
			// 
			// labelSrcPos
			// 
			this.labelSrcPos.Location = new System.Drawing.Point(8, 251);
			this.labelSrcPos.Name = "labelSrcPos";
			this.labelSrcPos.Size = new System.Drawing.Size(80, 16);
			this.labelSrcPos.TabIndex = 13;
			this.labelSrcPos.Text = "Source X, Y:";
			// 
			// textBoxSrcX
			// 
			this.textBoxSrcX.Location = new System.Drawing.Point(92, 248);
			this.textBoxSrcX.Name = "textBoxSrcX";
			this.textBoxSrcX.Size = new System.Drawing.Size(60, 20);
			this.textBoxSrcX.TabIndex = 14;
			this.textBoxSrcX.Text = "";
			this.textBoxSrcX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSrcX.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxSrcY
			// 
			this.textBoxSrcY.Location = new System.Drawing.Point(160, 248);
			this.textBoxSrcY.Name = "textBoxSrcY";
			this.textBoxSrcY.Size = new System.Drawing.Size(60, 20);
			this.textBoxSrcY.TabIndex = 15;
			this.textBoxSrcY.Text = "";
			this.textBoxSrcY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSrcY.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelSrcSize
			// 
			this.labelSrcSize.Location = new System.Drawing.Point(8, 275);
			this.labelSrcSize.Name = "labelSrcSize";
			this.labelSrcSize.Size = new System.Drawing.Size(80, 16);
			this.labelSrcSize.TabIndex = 16;
			this.labelSrcSize.Text = "Source W, H:";
			// 
			// textBoxSrcW
			// 
			this.textBoxSrcW.Location = new System.Drawing.Point(92, 272);
			this.textBoxSrcW.Name = "textBoxSrcW";
			this.textBoxSrcW.Size = new System.Drawing.Size(60, 20);
			this.textBoxSrcW.TabIndex = 17;
			this.textBoxSrcW.Text = "";
			this.textBoxSrcW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSrcW.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxSrcH
			// 
			this.textBoxSrcH.Location = new System.Drawing.Point(160, 272);
			this.textBoxSrcH.Name = "textBoxSrcH";
			this.textBoxSrcH.Size = new System.Drawing.Size(60, 20);
			this.textBoxSrcH.TabIndex = 18;
			this.textBoxSrcH.Text = "";
			this.textBoxSrcH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSrcH.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// checkBoxRipple
			// 
			this.checkBoxRipple.Location = new System.Drawing.Point(8, 296);
			this.checkBoxRipple.Name = "checkBoxRipple";
			this.checkBoxRipple.Size = new System.Drawing.Size(80, 20);
			this.checkBoxRipple.TabIndex = 19;
			this.checkBoxRipple.Text = "Ripple";
			this.checkBoxRipple.CheckedChanged += new System.EventHandler(this.checkBoxRipple_CheckedChanged);
			// 
			// labelDensity
			// 
			this.labelDensity.Location = new System.Drawing.Point(8, 323);
			this.labelDensity.Name = "labelDensity";
			this.labelDensity.Size = new System.Drawing.Size(80, 16);
			this.labelDensity.TabIndex = 20;
			this.labelDensity.Text = "Density:";
			// 
			// textBoxDensity
			// 
			this.textBoxDensity.Location = new System.Drawing.Point(92, 320);
			this.textBoxDensity.Name = "textBoxDensity";
			this.textBoxDensity.Size = new System.Drawing.Size(60, 20);
			this.textBoxDensity.TabIndex = 21;
			this.textBoxDensity.Text = "";
			this.textBoxDensity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxDensity.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelFlatten
			// 
			this.labelFlatten.Location = new System.Drawing.Point(160, 323);
			this.labelFlatten.Name = "labelFlatten";
			this.labelFlatten.Size = new System.Drawing.Size(96, 16);
			this.labelFlatten.TabIndex = 22;
			this.labelFlatten.Text = "Flatten:";
			// 
			// textBoxFlatten
			// 
			this.textBoxFlatten.Location = new System.Drawing.Point(260, 320);
			this.textBoxFlatten.Name = "textBoxFlatten";
			this.textBoxFlatten.Size = new System.Drawing.Size(68, 20);
			this.textBoxFlatten.TabIndex = 23;
			this.textBoxFlatten.Text = "";
			this.textBoxFlatten.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxFlatten.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelGlSize
			// 
			this.labelGlSize.Location = new System.Drawing.Point(8, 347);
			this.labelGlSize.Name = "labelGlSize";
			this.labelGlSize.Size = new System.Drawing.Size(80, 16);
			this.labelGlSize.TabIndex = 24;
			this.labelGlSize.Text = "Glow size:";
			// 
			// textBoxGlSize
			// 
			this.textBoxGlSize.Location = new System.Drawing.Point(92, 344);
			this.textBoxGlSize.Name = "textBoxGlSize";
			this.textBoxGlSize.Size = new System.Drawing.Size(60, 20);
			this.textBoxGlSize.TabIndex = 25;
			this.textBoxGlSize.Text = "";
			this.textBoxGlSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxGlSize.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelSpeed
			// 
			this.labelSpeed.Location = new System.Drawing.Point(160, 347);
			this.labelSpeed.Name = "labelSpeed";
			this.labelSpeed.Size = new System.Drawing.Size(96, 16);
			this.labelSpeed.TabIndex = 26;
			this.labelSpeed.Text = "Glow speed:";
			// 
			// textBoxSpeed
			// 
			this.textBoxSpeed.Location = new System.Drawing.Point(260, 344);
			this.textBoxSpeed.Name = "textBoxSpeed";
			this.textBoxSpeed.Size = new System.Drawing.Size(68, 20);
			this.textBoxSpeed.TabIndex = 27;
			this.textBoxSpeed.Text = "";
			this.textBoxSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSpeed.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelColor
			// 
			this.labelColor.Location = new System.Drawing.Point(8, 371);
			this.labelColor.Name = "labelColor";
			this.labelColor.Size = new System.Drawing.Size(80, 16);
			this.labelColor.TabIndex = 28;
			this.labelColor.Text = "Colour ARGB:";
			// 
			// textBoxColorA
			// 
			this.textBoxColorA.Location = new System.Drawing.Point(92, 368);
			this.textBoxColorA.Name = "textBoxColorA";
			this.textBoxColorA.Size = new System.Drawing.Size(56, 20);
			this.textBoxColorA.TabIndex = 29;
			this.textBoxColorA.Text = "";
			this.textBoxColorA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxColorA.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxColorR
			// 
			this.textBoxColorR.Location = new System.Drawing.Point(152, 368);
			this.textBoxColorR.Name = "textBoxColorR";
			this.textBoxColorR.Size = new System.Drawing.Size(56, 20);
			this.textBoxColorR.TabIndex = 30;
			this.textBoxColorR.Text = "";
			this.textBoxColorR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxColorR.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxColorG
			// 
			this.textBoxColorG.Location = new System.Drawing.Point(212, 368);
			this.textBoxColorG.Name = "textBoxColorG";
			this.textBoxColorG.Size = new System.Drawing.Size(56, 20);
			this.textBoxColorG.TabIndex = 31;
			this.textBoxColorG.Text = "";
			this.textBoxColorG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxColorG.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxColorB
			// 
			this.textBoxColorB.Location = new System.Drawing.Point(272, 368);
			this.textBoxColorB.Name = "textBoxColorB";
			this.textBoxColorB.Size = new System.Drawing.Size(56, 20);
			this.textBoxColorB.TabIndex = 32;
			this.textBoxColorB.Text = "";
			this.textBoxColorB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxColorB.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelMvSpeed
			// 
			this.labelMvSpeed.Location = new System.Drawing.Point(8, 395);
			this.labelMvSpeed.Name = "labelMvSpeed";
			this.labelMvSpeed.Size = new System.Drawing.Size(80, 16);
			this.labelMvSpeed.TabIndex = 33;
			this.labelMvSpeed.Text = "Move speed:";
			// 
			// textBoxMvSpeed
			// 
			this.textBoxMvSpeed.Location = new System.Drawing.Point(92, 392);
			this.textBoxMvSpeed.Name = "textBoxMvSpeed";
			this.textBoxMvSpeed.Size = new System.Drawing.Size(60, 20);
			this.textBoxMvSpeed.TabIndex = 34;
			this.textBoxMvSpeed.Text = "";
			this.textBoxMvSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxMvSpeed.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelMvDirection
			// 
			this.labelMvDirection.Location = new System.Drawing.Point(160, 395);
			this.labelMvDirection.Name = "labelMvDirection";
			this.labelMvDirection.Size = new System.Drawing.Size(96, 16);
			this.labelMvDirection.TabIndex = 35;
			this.labelMvDirection.Text = "Move direction:";
			// 
			// textBoxMvDirection
			// 
			this.textBoxMvDirection.Location = new System.Drawing.Point(260, 392);
			this.textBoxMvDirection.Name = "textBoxMvDirection";
			this.textBoxMvDirection.Size = new System.Drawing.Size(68, 20);
			this.textBoxMvDirection.TabIndex = 36;
			this.textBoxMvDirection.Text = "";
			this.textBoxMvDirection.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxMvDirection.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelPos
			// 
			this.labelPos.Location = new System.Drawing.Point(8, 419);
			this.labelPos.Name = "labelPos";
			this.labelPos.Size = new System.Drawing.Size(80, 16);
			this.labelPos.TabIndex = 37;
			this.labelPos.Text = "Position X, Y:";
			// 
			// textBoxPosX
			// 
			this.textBoxPosX.Location = new System.Drawing.Point(92, 416);
			this.textBoxPosX.Name = "textBoxPosX";
			this.textBoxPosX.Size = new System.Drawing.Size(60, 20);
			this.textBoxPosX.TabIndex = 38;
			this.textBoxPosX.Text = "";
			this.textBoxPosX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxPosX.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxPosY
			// 
			this.textBoxPosY.Location = new System.Drawing.Point(160, 416);
			this.textBoxPosY.Name = "textBoxPosY";
			this.textBoxPosY.Size = new System.Drawing.Size(60, 20);
			this.textBoxPosY.TabIndex = 39;
			this.textBoxPosY.Text = "";
			this.textBoxPosY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxPosY.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// labelSize
			// 
			this.labelSize.Location = new System.Drawing.Point(8, 443);
			this.labelSize.Name = "labelSize";
			this.labelSize.Size = new System.Drawing.Size(80, 16);
			this.labelSize.TabIndex = 40;
			this.labelSize.Text = "Size W, H:";
			// 
			// textBoxSizeW
			// 
			this.textBoxSizeW.Location = new System.Drawing.Point(92, 440);
			this.textBoxSizeW.Name = "textBoxSizeW";
			this.textBoxSizeW.Size = new System.Drawing.Size(60, 20);
			this.textBoxSizeW.TabIndex = 41;
			this.textBoxSizeW.Text = "";
			this.textBoxSizeW.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSizeW.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// textBoxSizeH
			// 
			this.textBoxSizeH.Location = new System.Drawing.Point(160, 440);
			this.textBoxSizeH.Name = "textBoxSizeH";
			this.textBoxSizeH.Size = new System.Drawing.Size(60, 20);
			this.textBoxSizeH.TabIndex = 42;
			this.textBoxSizeH.Text = "";
			this.textBoxSizeH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxField_KeyPress);
			this.textBoxSizeH.Validated += new System.EventHandler(this.textBoxField_Validated);
			// 
			// FormBg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(336, 468);
			this.Controls.Add(this.textBoxSizeH);
			this.Controls.Add(this.textBoxSizeW);
			this.Controls.Add(this.labelSize);
			this.Controls.Add(this.textBoxPosY);
			this.Controls.Add(this.textBoxPosX);
			this.Controls.Add(this.labelPos);
			this.Controls.Add(this.textBoxMvDirection);
			this.Controls.Add(this.labelMvDirection);
			this.Controls.Add(this.textBoxMvSpeed);
			this.Controls.Add(this.labelMvSpeed);
			this.Controls.Add(this.textBoxColorB);
			this.Controls.Add(this.textBoxColorG);
			this.Controls.Add(this.textBoxColorR);
			this.Controls.Add(this.textBoxColorA);
			this.Controls.Add(this.labelColor);
			this.Controls.Add(this.textBoxSpeed);
			this.Controls.Add(this.labelSpeed);
			this.Controls.Add(this.textBoxGlSize);
			this.Controls.Add(this.labelGlSize);
			this.Controls.Add(this.textBoxFlatten);
			this.Controls.Add(this.labelFlatten);
			this.Controls.Add(this.textBoxDensity);
			this.Controls.Add(this.labelDensity);
			this.Controls.Add(this.checkBoxRipple);
			this.Controls.Add(this.textBoxSrcH);
			this.Controls.Add(this.textBoxSrcW);
			this.Controls.Add(this.labelSrcSize);
			this.Controls.Add(this.textBoxSrcY);
			this.Controls.Add(this.textBoxSrcX);
			this.Controls.Add(this.labelSrcPos);
			this.Controls.Add(this.comboBoxType);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.textBoxMaskName);
			this.Controls.Add(this.labelMaskName);
			this.Controls.Add(this.textBoxImgName);
			this.Controls.Add(this.labelImgName);
			this.Controls.Add(this.checkBoxSnapToGrid);
			this.Controls.Add(this.checkBoxDrawRects);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonNew);
			this.Controls.Add(this.listBoxRects);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormBg";
			this.ShowInTaskbar = false;
			this.Text = "Background";
			this.Load += new System.EventHandler(this.FormBg_Load);
			this.Closed += new System.EventHandler(this.FormBg_Closed);
			this.ResumeLayout(false);

		}
		#endregion

		#region Form Events
		private void FormBg_Load(object sender, System.EventArgs e)
		{
			// BgTool keeps this form in its field before calling Show, so the tool can fill the
			// list from here.
			bgTool.UpdateListBoxRects(-1);
		}

		/// <summary>
		/// A form opened with Show is disposed when it closes, so the tool is told here and this
		/// instance must not be shown again.
		/// </summary>
		private void FormBg_Closed(object sender, System.EventArgs e)
		{
			bgTool.FormBgClosed();
		}

		/// <summary>
		/// Shows the selected rectangle's fields; BgTool also calls it directly after it changes
		/// the list.
		/// </summary>
		public void listBoxRects_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This also fires when the selection is changed in code. FillControls sets
			// fillingControls, so the combo and checkbox changes it makes do not write into the
			// newly selected rectangle.
			FillControls();
			// The selected rectangle is drawn in another colour, so the room is redrawn.
			formMain.panelRenderTarget.Invalidate();
		}

		private void checkBoxDrawRects_CheckedChanged(object sender, System.EventArgs e)
		{
			// Nothing is stored; the panel is only invalidated so it repaints with the new check
			// state.
			formMain.panelRenderTarget.Invalidate();
		}

		private void buttonNew_Click(object sender, System.EventArgs e)
		{
			// The buttons only forward to BgTool, which changes the list and then refreshes the
			// fields itself.
			bgTool.CreateNewBgRect();
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			bgTool.RemoveActiveBgRect();
		}

		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			bgTool.MoveActiveBgRectUp();
		}

		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			bgTool.MoveActiveBgRectDown();
		}

		/// <summary>
		/// A text field is applied when the focus leaves it.
		/// </summary>
		private void textBoxField_Validated(object sender, System.EventArgs e)
		{
			// Enter followed by a focus change applies the same text twice. The second call finds
			// Encode unchanged and only refills the controls.
			ApplyControls();
		}

		/// <summary>
		/// Enter applies the text field and keeps the focus in it.
		/// </summary>
		private void textBoxField_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '\r' is the character Enter produces. Marking it handled keeps the text box from
			// processing it further.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				ApplyControls();
			}
		}

		private void comboBoxType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This also fires when FillControls sets SelectedIndex, and the fillingControls check
			// in ApplyControls makes that call return at once.
			ApplyControls();
		}

		private void checkBoxRipple_CheckedChanged(object sender, System.EventArgs e)
		{
			ApplyControls();
		}
		#endregion

		/// <summary>
		/// Writes the selected rectangle's fields into the edit controls, or empties them when
		/// nothing is selected.
		/// </summary>
		private void FillControls()
		{
			// comboBoxType.SelectedIndex and checkBoxRipple.Checked raise their change events
			// synchronously, and those events call ApplyControls. The flag must therefore be set
			// before the first assignment and cleared only after the last. Setting Text does not
			// raise Validated.
			fillingControls = true;
			BgRect bgRect = listBoxRects.SelectedItem as BgRect;
			if (bgRect == null)
			{
				textBoxImgName.Text = "";
				textBoxMaskName.Text = "";
				comboBoxType.SelectedIndex = -1;
				textBoxSrcX.Text = "";
				textBoxSrcY.Text = "";
				textBoxSrcW.Text = "";
				textBoxSrcH.Text = "";
				checkBoxRipple.Checked = false;
				textBoxDensity.Text = "";
				textBoxFlatten.Text = "";
				textBoxGlSize.Text = "";
				textBoxSpeed.Text = "";
				textBoxColorA.Text = "";
				textBoxColorR.Text = "";
				textBoxColorG.Text = "";
				textBoxColorB.Text = "";
				textBoxMvSpeed.Text = "";
				textBoxMvDirection.Text = "";
				textBoxPosX.Text = "";
				textBoxPosY.Text = "";
				textBoxSizeW.Text = "";
				textBoxSizeH.Text = "";
			}
			else
			{
				textBoxImgName.Text = bgRect.imgName;
				textBoxMaskName.Text = bgRect.maskName;
				// A type outside the items, for example 5 with three items, shows no selection
				// instead of throwing. ApplyControls then keeps the stored 5, because an index of
				// -1 is skipped.
				comboBoxType.SelectedIndex = (bgRect.type >= 0 && bgRect.type < comboBoxType.Items.Count) ? bgRect.type : -1;
				textBoxSrcX.Text = bgRect.srcPos.X.ToString();
				textBoxSrcY.Text = bgRect.srcPos.Y.ToString();
				textBoxSrcW.Text = bgRect.srcSize.Width.ToString();
				textBoxSrcH.Text = bgRect.srcSize.Height.ToString();
				checkBoxRipple.Checked = bgRect.ripple;
				// Floats are formatted and later parsed with the same culture, so the text shown
				// here reads back to the same value.
				textBoxDensity.Text = bgRect.density.ToString(ci);
				textBoxFlatten.Text = bgRect.flatten.ToString(ci);
				textBoxGlSize.Text = bgRect.glSize.ToString(ci);
				textBoxSpeed.Text = bgRect.speed.ToString(ci);
				textBoxColorA.Text = bgRect.color.A.ToString();
				textBoxColorR.Text = bgRect.color.R.ToString();
				textBoxColorG.Text = bgRect.color.G.ToString();
				textBoxColorB.Text = bgRect.color.B.ToString();
				textBoxMvSpeed.Text = bgRect.mvSpeed.ToString(ci);
				textBoxMvDirection.Text = bgRect.mvDirection;
				textBoxPosX.Text = bgRect.pos.X.ToString();
				textBoxPosY.Text = bgRect.pos.Y.ToString();
				textBoxSizeW.Text = bgRect.size.Width.ToString();
				textBoxSizeH.Text = bgRect.size.Height.ToString();
			}
			fillingControls = false;
		}

		/// <summary>
		/// Reads the edit controls into the selected rectangle and hands it to the tool, with an
		/// undo step, when something changed. Text that does not parse leaves its field as it was
		/// and is replaced by the stored value again.
		/// </summary>
		private void ApplyControls()
		{
			if (fillingControls)
				return;
			BgRect bgRect = listBoxRects.SelectedItem as BgRect;
			if (bgRect == null)
				return;

			// The encoded text before the edits is the change test. For example, typing "abc" into
			// Source X fails TryParse and leaves srcPos.X as it was, so Encode is unchanged and
			// FillControls writes the old number back.
			string before = bgRect.Encode();
			int i;
			float f;

			bgRect.imgName = textBoxImgName.Text;
			bgRect.maskName = textBoxMaskName.Text;
			// SelectedIndex is -1 only when the combo shows no item, and then the stored type is
			// kept.
			if (comboBoxType.SelectedIndex != -1)
				bgRect.type = comboBoxType.SelectedIndex;
			if (int.TryParse(textBoxSrcX.Text, out i))
				bgRect.srcPos.X = i;
			if (int.TryParse(textBoxSrcY.Text, out i))
				bgRect.srcPos.Y = i;
			if (int.TryParse(textBoxSrcW.Text, out i))
				bgRect.srcSize.Width = i;
			if (int.TryParse(textBoxSrcH.Text, out i))
				bgRect.srcSize.Height = i;
			bgRect.ripple = checkBoxRipple.Checked;
			// NumberStyles.Float has no thousands separator, so with en-US "1,5" fails and density
			// keeps its old value, while "1.5" gives 1.5.
			if (float.TryParse(textBoxDensity.Text, NumberStyles.Float, ci, out f))
				bgRect.density = f;
			if (float.TryParse(textBoxFlatten.Text, NumberStyles.Float, ci, out f))
				bgRect.flatten = f;
			if (float.TryParse(textBoxGlSize.Text, NumberStyles.Float, ci, out f))
				bgRect.glSize = f;
			if (float.TryParse(textBoxSpeed.Text, NumberStyles.Float, ci, out f))
				bgRect.speed = f;
			// Each part falls back to its old byte on its own, so FromArgb never receives a value
			// outside 0-255. For example, an alpha text of "300" keeps the old alpha while the
			// other parts still change.
			bgRect.color = Color.FromArgb(
				ParseColorPart(textBoxColorA.Text, bgRect.color.A),
				ParseColorPart(textBoxColorR.Text, bgRect.color.R),
				ParseColorPart(textBoxColorG.Text, bgRect.color.G),
				ParseColorPart(textBoxColorB.Text, bgRect.color.B));
			if (float.TryParse(textBoxMvSpeed.Text, NumberStyles.Float, ci, out f))
				bgRect.mvSpeed = f;
			// The direction is taken as raw text, including empty text, without any parsing.
			bgRect.mvDirection = textBoxMvDirection.Text;
			if (int.TryParse(textBoxPosX.Text, out i))
				bgRect.pos.X = i;
			if (int.TryParse(textBoxPosY.Text, out i))
				bgRect.pos.Y = i;
			if (int.TryParse(textBoxSizeW.Text, out i))
				bgRect.size.Width = i;
			if (int.TryParse(textBoxSizeH.Text, out i))
				bgRect.size.Height = i;

			// When nothing changed, the controls are refilled, which replaces text that failed to
			// parse with the stored values.
			if (bgRect.Encode() != before)
				bgTool.ActiveBgRectChanged(true, true);
			else
				FillControls();
		}

		/// <summary>
		/// A colour part is a whole number 0-255; anything else keeps the old value.
		/// </summary>
		private static int ParseColorPart(string text, byte oldValue)
		{
			byte value;
			// The default integer style allows surrounding spaces and a sign, so " 12 " gives 12.
			// "256" or "-1" overflow a byte, fail, and return oldValue.
			if (byte.TryParse(text, out value))
				return value;
			return oldValue;
		}
	}
}
