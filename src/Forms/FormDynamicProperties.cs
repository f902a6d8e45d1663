/*
 * Shows the properties of whatever is selected in the editor: the room, a room object, a critter
 * or a laser beam. Widgets are filled from CEditorInterface getters. UpdateContents reads the
 * selection from FormMain, decides which of the four panels are visible, calls the matching
 * Update*Panel methods and then sets the client height to the sum of the visible panels. The
 * selected object ID stays in FormMain and is read through ActiveObjectId, while the beam ID is
 * kept in this form and must be stored before UpdateBeamPanel runs. Each combo box is filled with
 * readable texts the first time it is needed, and its selection is then matched by text, with an
 * error box on a miss.
 */
using System.Windows.Forms;

namespace Editor.Forms
{
	/// <summary>
	/// Form with dynamic contents (shows different stuff depending on whether the player selected
	/// something or not etc).
	/// </summary>
	public partial class FormDynamicProperties : Form
	{
		#region Auto-generated stuff

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Room panel; UpdateContents shows it only when no object is selected, and then it is the
		/// only visible panel.
		/// </summary>
		private System.Windows.Forms.Panel panelRoomProperties;
		private System.Windows.Forms.Label labelRoomText1;
		private System.Windows.Forms.Label labelRoomText3;
		private System.Windows.Forms.Label labelRoomText4;
		private System.Windows.Forms.Label labelRoomText5;
		private System.Windows.Forms.Label labelRoomText6;
		private System.Windows.Forms.Label labelRoomText7;
		private System.Windows.Forms.Label labelRoomText8;
		private System.Windows.Forms.Label labelRoomText9;
		private System.Windows.Forms.Label labelRoomText10;
		private System.Windows.Forms.Label labelRoomText11;
		private System.Windows.Forms.Label labelRoomText12;
		private System.Windows.Forms.Label labelRoomText13;
		private System.Windows.Forms.Label labelRoomText2;
		private System.Windows.Forms.TextBox textBoxRoomXSize;
		private System.Windows.Forms.TextBox textBoxRoomYSize;
		public System.Windows.Forms.CheckBox checkBoxRoomDmyGrRepres;
		private System.Windows.Forms.TextBox textBoxRoomScriptName;
		private System.Windows.Forms.TextBox textBoxRoomMusicFileName;
		private System.Windows.Forms.TextBox textBoxRoomImgBehindInterfaceName;
		private System.Windows.Forms.CheckBox checkBoxRoomAutoEnterNextRoom;
		private System.Windows.Forms.ComboBox comboBoxRoomGoal;
		private System.Windows.Forms.TextBox textBoxRoomMaxMoves;
		private System.Windows.Forms.CheckBox checkBoxRoomVR;
		private System.Windows.Forms.TextBox textBoxRoomDlgFileName;
		private System.Windows.Forms.TextBox textBoxRoomSuccessVideoFileName;
		/// <summary>
		/// Object panel; it is visible both for ordinary objects and for critters, so
		/// UpdateRoomObjectPanel must handle both kinds and enable or disable its fields to suit.
		/// </summary>
		private System.Windows.Forms.Panel panelRoomObjectProperties;
		private System.Windows.Forms.Label labelRoomObjText1;
		private System.Windows.Forms.Label labelRoomObjText2;
		private System.Windows.Forms.Label labelRoomObjText3;
		private System.Windows.Forms.Label labelRoomObjText4;
		private System.Windows.Forms.Label labelRoomObjText5;
		private System.Windows.Forms.Label labelRoomObjText6;
		private System.Windows.Forms.Label labelRoomObjText7;
		private System.Windows.Forms.Label labelRoomObjText8;
		private System.Windows.Forms.Label labelRoomObjText9;
		private System.Windows.Forms.Label labelRoomObjText12;
		private System.Windows.Forms.Label labelRoomObjText13;
		private System.Windows.Forms.Label labelRoomObjText14;
		private System.Windows.Forms.Label labelRoomObjText15;
		private System.Windows.Forms.Label labelRoomObjText16;
		private System.Windows.Forms.TextBox textBoxRoomObjIndex;
		private System.Windows.Forms.ComboBox comboBoxRoomObjType;
		public System.Windows.Forms.ComboBox comboBoxRoomObjWeight;
		private System.Windows.Forms.TextBox textBoxRoomObjXPos;
		private System.Windows.Forms.TextBox textBoxRoomObjYPos;
		private System.Windows.Forms.CheckBox checkBoxDangerous;
		private System.Windows.Forms.CheckBox checkBoxLockedShape;
		private System.Windows.Forms.CheckBox checkBoxLockedPosition;
		private System.Windows.Forms.TextBox textBoxRoomObjName;
		private System.Windows.Forms.CheckBox checkBoxRoomObjGoal;
		private System.Windows.Forms.TextBox textBoxRoomObjRandSeed;
		public System.Windows.Forms.ComboBox comboBoxRoomObjMaterial;
		private System.Windows.Forms.TextBox textBoxRoomObjCustomMaterial;
		/// <summary>
		/// Critter panel; it is shown below the object panel only when the selected object is a
		/// critter.
		/// </summary>
		private System.Windows.Forms.Panel panelCritterProperties;
		private System.Windows.Forms.ComboBox comboBoxCritterType;
		private System.Windows.Forms.ComboBox comboBoxCritterClass;
		private System.Windows.Forms.ComboBox comboBoxCritterLookDir;
		private System.Windows.Forms.ComboBox comboBoxCritterStickDir;
		/// <summary>
		/// Beam panel; it is shown only for a non-critter object while a beam ID other than -1 was
		/// passed to UpdateContents.
		/// </summary>
		private System.Windows.Forms.Panel panelBeamProperties;
		private System.Windows.Forms.Label labelBeamText1;
		private System.Windows.Forms.Label labelBeamText3;
		private System.Windows.Forms.Label labelBeamText4;
		private System.Windows.Forms.Label labelBeamText5;
		private System.Windows.Forms.Label labelBeamText6;
		private System.Windows.Forms.TextBox textBoxBeamXPos;
		private System.Windows.Forms.TextBox textBoxBeamYPos;
		private System.Windows.Forms.ComboBox comboBoxBeamDir;
		private System.Windows.Forms.TextBox textBoxBeamActLength;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Shared tooltip that shows the full text of the file-name boxes on the room panel, so
		/// long paths can be read even when the box is too narrow.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label labelCritterText1;
		private System.Windows.Forms.Label labelCritterText2;
		private System.Windows.Forms.Label labelCritterText3;
		private System.Windows.Forms.Label labelCritterText4;
		private System.Windows.Forms.Label labelCritterText5;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a true disposing call releases the designer container; the base class is called
			// in both cases so the form itself is torn down either way.
			if(disposing)
			{
				// The container can be null when no designer component needed one, so it is
				// checked before disposing.
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="editorInterface">Editor interface object</param>
		/// <param name="formMain">Main form object</param>
		public FormDynamicProperties(CEditorInterface editorInterface, FormMain formMain)
		{
			// Controls are created here; the panels stay unfilled until the first UpdateContents
			// call, which needs both references assigned below.
			InitializeComponent();
			this.editorInterface = editorInterface;
			this.formMain = formMain;
		}

		/// <summary>
		/// ID number of the room object that is currently selected for editing, or =-1 if nothing
		/// is selected.
		/// </summary>
		private int ActiveObjectId
		{
			get
			{
				// The selection lives in FormMain and is not copied, so every read sees the main
				// form's current value, even one changed between two calls within the same update.
				return formMain.ActiveObjectId;
			}
			set
			{
				// Writes go straight to the main form, so its selection and this form's selection
				// never drift apart.
				formMain.ActiveObjectId = value;
			}
		}

		/// <summary>
		/// Update all contents (the dynamic layout) of this form (that is, contents must be
		/// rebuilt/reloaded depending on what the player has selected in the editor window).
		/// </summary>
		public void UpdateContents()
		{
			// Passes -1 for the beam, so the beam panel is hidden even if an ordinary object is
			// selected.
			UpdateContents(-1);
		}

		/// <summary>
		/// Update all contents (the dynamic layout) of this form (that is, contents must be
		/// rebuilt/reloaded depending on what the player has selected in the editor window).
		/// </summary>
		/// <param name="activeBeamId">Currently selected laser beam ID. Is -1 if no beam is
		/// selected.</param>
		public void UpdateContents(int activeBeamId)
		{
			// Stored before any branch because UpdateBeamPanel reads this field rather than the
			// parameter; in the critter branch the value is still kept, but the beam panel is not
			// shown.
			this.activeBeamId = activeBeamId;
			// An object ID of -1 means nothing is selected, so only the room's own settings apply.
			if(ActiveObjectId == -1) // Nothing selected - show room properties
			{
				Text = EditorLoc.LocStr("RoomProperties");

				panelRoomProperties.Visible = true;
				panelRoomObjectProperties.Visible = false;
				panelCritterProperties.Visible = false;
				panelBeamProperties.Visible = false;

				UpdateRoomPanel();
			}
			else if(editorInterface.IsCritter(ActiveObjectId) == false)
			{
				// An object is selected - show room object properties

				Text = EditorLoc.LocStr("RoomObjectProperties");

				// Exactly one panel mix is set per branch: here the object panel, plus the beam
				// panel only when a beam ID was given.
				panelRoomProperties.Visible = false;
				panelRoomObjectProperties.Visible = true;
				panelCritterProperties.Visible = false;
				if(activeBeamId != -1)
				{
					panelBeamProperties.Visible = true;
				}
				else
				{
					panelBeamProperties.Visible = false;
				}

				UpdateRoomObjectPanel();
				// UpdateBeamPanel is reached only from here, so it can rely on both a non-critter
				// object and a beam ID other than -1.
				if(activeBeamId != -1) // Active beam is visible - update those properties as well
				{
					UpdateBeamPanel();
				}
			}
			else
			{
				// A critter is selected - show room object properties and critter properties

				Text = EditorLoc.LocStr("CritterProperties");

				// Critters get the shared object panel plus their own panel; the beam panel is
				// forced hidden here whatever beam ID was passed.
				panelRoomProperties.Visible = false;
				panelRoomObjectProperties.Visible = true;
				panelCritterProperties.Visible = true;
				panelBeamProperties.Visible = false;

				UpdateRoomObjectPanel();
				UpdateCritterPanel();
			}

			// The visible panels' designer heights are added up, for example an object panel of
			// 300 and a beam panel of 120 give a height of 420.
			int totalHeight = 0;
			if(panelRoomProperties.Visible == true)
			{
				totalHeight += panelRoomProperties.Height;
			}
			if(panelRoomObjectProperties.Visible == true)
			{
				totalHeight += panelRoomObjectProperties.Height;
			}
			if(panelCritterProperties.Visible == true)
			{
				totalHeight += panelCritterProperties.Height;
			}
			if(panelBeamProperties.Visible == true)
			{
				totalHeight += panelBeamProperties.Height;
			}

			// Only the height follows the panels; the width the form already has is kept.
			ClientSize = new System.Drawing.Size(ClientSize.Width, totalHeight);
		}

		/// <summary>
		/// Update contents of the room properties panel.
		/// </summary>
		private void UpdateRoomPanel()
		{
			// Room goals

			if(comboBoxRoomGoal.Items.Count == 0)
			{
				// The list is filled once, in a fixed order; later selection goes by readable
				// text, so the order only affects how the list looks.
				comboBoxRoomGoal.Items.Add(EditorLoc.ConstantToReadable("rgt_standard"));
				comboBoxRoomGoal.Items.Add(EditorLoc.ConstantToReadable("rgt_get_out"));
				comboBoxRoomGoal.Items.Add(EditorLoc.ConstantToReadable("rgt_get_on_place"));
				comboBoxRoomGoal.Items.Add(EditorLoc.ConstantToReadable("rgt_move"));
				comboBoxRoomGoal.Items.Add(EditorLoc.ConstantToReadable("rgt_touch"));
			}

			// Widgets

			textBoxRoomXSize.Text = editorInterface.GetRoomXSize().ToString();
			textBoxRoomYSize.Text = editorInterface.GetRoomYSize().ToString();
			checkBoxRoomDmyGrRepres.Checked = editorInterface.DmyGrRepres();
			textBoxRoomScriptName.Text = editorInterface.GetRoomScriptName();
			// The tooltip is reset on each update so it always matches the file name just loaded.
			toolTip.SetToolTip(textBoxRoomScriptName, textBoxRoomScriptName.Text);
			textBoxRoomMusicFileName.Text = editorInterface.GetRoomMusicFileName();
			toolTip.SetToolTip(textBoxRoomMusicFileName, textBoxRoomMusicFileName.Text);
			textBoxRoomImgBehindInterfaceName.Text = editorInterface.GetRoomImgBehindInterfaceName();
			toolTip.SetToolTip(textBoxRoomImgBehindInterfaceName,
				textBoxRoomImgBehindInterfaceName.Text);
			checkBoxRoomAutoEnterNextRoom.Checked = editorInterface.GetAutoEnterNextRoom();
			// The room goal comes back as a constant name and is turned into the same readable
			// text used for the items, so the two can be matched.
			string goalStr = EditorLoc.ConstantToReadable(editorInterface.GetRoomGoal());
			// The index is cleared first so that a goal text missing from the list leaves it at
			// -1; without this an old selection from a previous room would stay and hide the
			// mismatch.
			comboBoxRoomGoal.SelectedIndex = -1;
			comboBoxRoomGoal.SelectedItem = goalStr;
			if(comboBoxRoomGoal.SelectedIndex == -1)
			{
				// The message box is modal, so the update stops here until the user confirms and
				// then goes on with the remaining fields.
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrRoomGoal"), goalStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxRoomGoal.SelectedItem = "";
			}
			// The number is shown as plain text; nothing in this form checks or limits its range.
			textBoxRoomMaxMoves.Text = editorInterface.GetRoomMaxMoves().ToString();
			checkBoxRoomVR.Checked = editorInterface.IsRoomVR();
			textBoxRoomDlgFileName.Text = editorInterface.GetRoomDlgFileName();
			toolTip.SetToolTip(textBoxRoomDlgFileName, textBoxRoomDlgFileName.Text);
			textBoxRoomSuccessVideoFileName.Text = editorInterface.GetRoomSuccessVideoFileName();
			toolTip.SetToolTip(textBoxRoomSuccessVideoFileName,
				textBoxRoomSuccessVideoFileName.Text);
		}

		/// <summary>
		/// Update contents of the room object properties panel.
		/// </summary>
		private void UpdateRoomObjectPanel()
		{
			// Room object types

			if(comboBoxRoomObjType.Items.Count == 0)
			{
				// The list is filled only while empty, so repeated updates reuse the same items
				// instead of adding them again.
				comboBoxRoomObjType.Items.Add(EditorLoc.ConstantToReadable("rot_wall"));
				comboBoxRoomObjType.Items.Add(EditorLoc.ConstantToReadable("rot_item"));
				comboBoxRoomObjType.Items.Add(EditorLoc.ConstantToReadable("rot_critter"));
			}

			// Room object weight types

			if(comboBoxRoomObjWeight.Items.Count == 0)
			{
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_none"));
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_static"));
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_swim"));
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_floating"));
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_neutral"));
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_normal"));
				comboBoxRoomObjWeight.Items.Add(EditorLoc.ConstantToReadable("ow_heavy"));
			}

			// Room object materials

			if(comboBoxRoomObjMaterial.Items.Count == 0)
			{
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_default"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_custom"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_metal"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_plastic"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_wood"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_bone"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_container"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_common"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_virtual"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_organic"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_li_alien"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_he_steel"));
				comboBoxRoomObjMaterial.Items.Add(EditorLoc.ConstantToReadable("ma_he_virtual"));
			}

			// Widgets

			textBoxRoomObjIndex.Text = ActiveObjectId.ToString();
			string typeStr = EditorLoc.ConstantToReadable(editorInterface.GetObjectType(
				ActiveObjectId));
			// The same clear-then-match pattern as the room goal, so an unknown type is caught
			// rather than an old type from a previous selection staying shown.
			comboBoxRoomObjType.SelectedIndex = -1;
			comboBoxRoomObjType.SelectedItem = typeStr;
			if(comboBoxRoomObjType.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrObjectType"), typeStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxRoomObjType.SelectedItem = "";
			}
			string weightStr = EditorLoc.ConstantToReadable(editorInterface.GetObjectWeight(
				ActiveObjectId));
			comboBoxRoomObjWeight.SelectedIndex = -1;
			comboBoxRoomObjWeight.SelectedItem = weightStr;
			if(comboBoxRoomObjWeight.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrObjectWeight"), weightStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxRoomObjWeight.SelectedItem = "";
			}
			textBoxRoomObjXPos.Text = editorInterface.GetObjectXPos(ActiveObjectId).ToString();
			textBoxRoomObjYPos.Text = editorInterface.GetObjectYPos(ActiveObjectId).ToString();
			// These boxes are loaded for every object, critters included; which of them can be
			// edited is decided further down.
			checkBoxDangerous.Checked = editorInterface.IsDangerous(ActiveObjectId);
			textBoxRoomObjName.Text = editorInterface.GetObjName(ActiveObjectId);
			checkBoxRoomObjGoal.Checked = editorInterface.IsGoalObject(ActiveObjectId);
			textBoxRoomObjRandSeed.Text = editorInterface.GetRandSeed(ActiveObjectId).ToString();
			checkBoxLockedPosition.Checked = editorInterface.IsPositionLocked(ActiveObjectId);
			checkBoxLockedShape.Checked = editorInterface.IsShapeLocked(ActiveObjectId);

			// Critters share this panel, so weight, danger and material fields are turned off for
			// them, while the locked-shape box depends on whether the critter's shape can be
			// edited.
			if(editorInterface.IsCritter(ActiveObjectId)) // Disable fields not relevant to critters
			{
				comboBoxRoomObjWeight.Enabled = false;
				if(editorInterface.HasEditableShape(ActiveObjectId))
				{
					checkBoxLockedShape.Enabled = true;
				}
				else
				{
					checkBoxLockedShape.Enabled = false;
				}
				checkBoxDangerous.Enabled = false;
				comboBoxRoomObjMaterial.Enabled = false;
				textBoxRoomObjCustomMaterial.Enabled = false;
			}
			else // Normal object, enable
			{
				// For ordinary objects everything is enabled first, and the checks below then turn
				// single fields off again, so the later lines win.
				comboBoxRoomObjWeight.Enabled = true;
				checkBoxLockedShape.Enabled = true;
				checkBoxDangerous.Enabled = true;
				comboBoxRoomObjMaterial.Enabled = true;
				textBoxRoomObjCustomMaterial.Enabled = true;

				// The raw type constant is compared here, not the readable text shown in the combo
				// box.
				if(editorInterface.GetObjectType(ActiveObjectId) == "rot_wall")
				{
					// A wall keeps neither a weight choice nor a position lock; for example a
					// "rot_wall" object ends with both widgets disabled even though they were
					// enabled just above.
					comboBoxRoomObjWeight.Enabled = false; // Walls can't be moved
					checkBoxLockedPosition.Enabled = false;
				}
				else
				{
					checkBoxLockedPosition.Enabled = true;
					// An object whose weight is "ow_none" also gets its weight combo disabled, so
					// its weight cannot be changed in this panel.
					if(editorInterface.GetObjectWeight(ActiveObjectId) == "ow_none") // Duh, 'none' weight means not movable
					{
						comboBoxRoomObjWeight.Enabled = false;
					}
					else
					{
						comboBoxRoomObjWeight.Enabled = true;
					}
				}
			}

			// Material settings

			string selectedMaterial = editorInterface.GetObjectMaterial(ActiveObjectId);
			// This runs after the enable block, so for an ordinary object with "ma_li_wood" the
			// custom material box is first enabled at the enable block and then disabled here; it
			// stays enabled only for "ma_custom".
			if(selectedMaterial != "ma_custom")
			{
				textBoxRoomObjCustomMaterial.Enabled = false;
			}
			string materialStr = EditorLoc.ConstantToReadable(selectedMaterial);
			// Same clear-then-match pattern; for critters the material combo is disabled but still
			// loaded, so an unknown material still raises the error box.
			comboBoxRoomObjMaterial.SelectedIndex = -1;
			comboBoxRoomObjMaterial.SelectedItem = materialStr;
			if(comboBoxRoomObjMaterial.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrObjectMaterial"), materialStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxRoomObjMaterial.SelectedItem = "";
			}
			// The custom material text is loaded even while the box is disabled, so it is kept
			// visible for reference.
			textBoxRoomObjCustomMaterial.Text = editorInterface.GetObjectCustomMaterial(
				ActiveObjectId);

			// Goal object ON/OFF switch

			if(editorInterface.GetRoomGoal() == "rgt_standard")
			{
				checkBoxRoomObjGoal.Enabled = false;
			}
			else
			{
				checkBoxRoomObjGoal.Enabled = true;
			}
		}

		/// <summary>
		/// Update contents of critter properties panel.
		/// </summary>
		private void UpdateCritterPanel()
		{
			// Critter type

			if(comboBoxCritterType.Items.Count == 0) // Add editor texts to combo box selections
			{
				// The critter lists follow the same fill-once rule as the object lists and are
				// shared by every critter shown later.
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_small_fish"));
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_big_fish"));
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_seahorse"));
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_sea_turtle"));
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_small_crab"));
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_big_crab"));
				comboBoxCritterType.Items.Add(EditorLoc.ConstantToReadable("ct_snail"));
			}

			// Critter class

			if(comboBoxCritterClass.Items.Count == 0)
			{
				comboBoxCritterClass.Items.Add(EditorLoc.ConstantToReadable("cc_fish"));
				comboBoxCritterClass.Items.Add(EditorLoc.ConstantToReadable("cc_crab"));
				comboBoxCritterClass.Items.Add(EditorLoc.ConstantToReadable("cc_snail"));
			}

			// Critter look direction

			if(comboBoxCritterLookDir.Items.Count == 0)
			{
				comboBoxCritterLookDir.Items.Add(EditorLoc.ConstantToReadable("dir_left"));
				comboBoxCritterLookDir.Items.Add(EditorLoc.ConstantToReadable("dir_right"));
			}

			// Critter stick direction

			if(comboBoxCritterStickDir.Items.Count == 0)
			{
				// The stick directions include up and down, unlike the two look directions above.
				comboBoxCritterStickDir.Items.Add(EditorLoc.ConstantToReadable("dir_left"));
				comboBoxCritterStickDir.Items.Add(EditorLoc.ConstantToReadable("dir_right"));
				comboBoxCritterStickDir.Items.Add(EditorLoc.ConstantToReadable("dir_up"));
				comboBoxCritterStickDir.Items.Add(EditorLoc.ConstantToReadable("dir_down"));
			}

			// Widgets

			string critterTypeStr = EditorLoc.ConstantToReadable(editorInterface.GetCritterType(
				ActiveObjectId));
			// Each critter field uses the clear-then-match pattern, so each can raise its own
			// error box in turn during one update.
			comboBoxCritterType.SelectedIndex = -1;
			comboBoxCritterType.SelectedItem = critterTypeStr;
			if(comboBoxCritterType.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrCritterType"), critterTypeStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxCritterType.SelectedItem = "";
			}

			string critterClassStr = EditorLoc.ConstantToReadable(
				editorInterface.GetCritterClass(ActiveObjectId));
			comboBoxCritterClass.SelectedIndex = -1;
			comboBoxCritterClass.SelectedItem = critterClassStr;
			if(comboBoxCritterClass.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrCritterClass"), critterClassStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxCritterClass.SelectedItem = "";
			}

			// The look direction is disabled for crab-class critters but is still loaded and
			// matched below, so a bad value still shows its error.
			if(editorInterface.GetCritterClass(ActiveObjectId) == "cc_crab")
			{
				comboBoxCritterLookDir.Enabled = false; // Crabs don't look in a direction...
			}
			else
			{
				comboBoxCritterLookDir.Enabled = true;
			}

			string critterLookDirStr = EditorLoc.ConstantToReadable(
				editorInterface.GetCritterLookDir(ActiveObjectId));
			comboBoxCritterLookDir.SelectedIndex = -1;
			comboBoxCritterLookDir.SelectedItem = critterLookDirStr;
			if(comboBoxCritterLookDir.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrCritterLookDir"),
					critterLookDirStr), EditorLoc.LocStr("Error"), MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				comboBoxCritterLookDir.SelectedItem = "";
			}

			string critterStickDirStr = EditorLoc.ConstantToReadable(
				editorInterface.GetCritterStickDir(ActiveObjectId));
			comboBoxCritterStickDir.SelectedIndex = -1;
			comboBoxCritterStickDir.SelectedItem = critterStickDirStr;
			if(comboBoxCritterStickDir.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrCritterStickDir"),
					critterStickDirStr), EditorLoc.LocStr("Error"), MessageBoxButtons.OK,
					MessageBoxIcon.Error);
				comboBoxCritterStickDir.SelectedItem = "";
			}
			// Only snail-class critters can change the stick direction; for every other class the
			// value is shown but locked.
			if(editorInterface.GetCritterClass(ActiveObjectId) == "cc_snail") // Snails can stick
			{
				comboBoxCritterStickDir.Enabled = true;
			}
			else
			{
				comboBoxCritterStickDir.Enabled = false; // Other critters can't
			}
		}

		/// <summary>
		/// Update contents of the beam properties panel.
		/// </summary>
		private void UpdateBeamPanel()
		{
			// Beam directions are filled once with four entries, in the same order as the critter
			// stick directions.
			if(comboBoxBeamDir.Items.Count == 0)
			{
				comboBoxBeamDir.Items.Add(EditorLoc.ConstantToReadable("dir_left"));
				comboBoxBeamDir.Items.Add(EditorLoc.ConstantToReadable("dir_right"));
				comboBoxBeamDir.Items.Add(EditorLoc.ConstantToReadable("dir_up"));
				comboBoxBeamDir.Items.Add(EditorLoc.ConstantToReadable("dir_down"));
			}

			// The beam is looked up by both the object ID and the stored beam ID, so the beam ID
			// is taken to belong to the selected object.
			textBoxBeamXPos.Text = editorInterface.GetBeamXPos(ActiveObjectId, activeBeamId)
				.ToString();
			textBoxBeamYPos.Text = editorInterface.GetBeamYPos(ActiveObjectId, activeBeamId)
				.ToString();
			string beamDirStr = EditorLoc.ConstantToReadable(editorInterface.GetBeamDir(
				ActiveObjectId, activeBeamId));
			// Clear-then-match again, so an unknown beam direction is reported instead of an old
			// beam's direction staying selected.
			comboBoxBeamDir.SelectedIndex = -1;
			comboBoxBeamDir.SelectedItem = beamDirStr;
			if(comboBoxBeamDir.SelectedIndex == -1)
			{
				MessageBox.Show(string.Format(EditorLoc.LocStr("ErrBeamDir"), beamDirStr),
					EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				comboBoxBeamDir.SelectedItem = "";
			}
			// The length is shown as text only; this method does not check its range.
			textBoxBeamActLength.Text = editorInterface.GetBeamActLength(ActiveObjectId,
				activeBeamId).ToString();
		}

		/// <summary>
		/// Editor interface object.
		/// </summary>
		private CEditorInterface editorInterface = null;
		/// <summary>
		/// Main form.
		/// </summary>
		private FormMain formMain = null;
		/// <summary>
		/// Form for displaying the preview window.
		/// </summary>
		private FormGrRepres formGrRepres = null;
		/// <summary>
		/// ID number of the laser beam that is currently selected for editing, or =-1 if
		/// nothing is selected.
		/// </summary>
		private int activeBeamId = -1;
	}
}
