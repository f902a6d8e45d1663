/*
 * Hosts the room editor's main window, which routes menu, tool bar, keyboard and mouse input to
 * one of two places: the native editor interface while a game runs unpaused, or the active editing
 * tool while editing is allowed. Room files pass through LoadRoom, SaveRoom and the File handlers,
 * which keep lastSavedFileName and modifiedFlag in step with the window title and with the last
 * edited room stored in the registry. Three pieces of state shape every handler: inGameMode,
 * allowEdit and whether an editing tool exists. The InGameMode and AllowEdit properties combine
 * them, and their setters also start or stop game mode and enable or hide the editing controls.
 * The constructor must create the editor interface before the properties form and the default
 * tool, and the native app is created only in the Load handler, once the render panel has a window
 * handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

using Editor;
using Editor.EditingTools;

namespace Editor.Forms
{
	/// <summary>
	/// Main editor window.
	/// </summary>
	public class FormMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fixed first part of the window title that RoomModified builds.
		/// </summary>
		private const string applicationName = "Fillets 2 Editor";

		//Designer Components
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemFileNewMission;
		private System.Windows.Forms.MenuItem menuItemFileNewRoom;
		private System.Windows.Forms.MenuItem menuItemFileOpenRoom;
		private System.Windows.Forms.MenuItem menuItemFileReopenRoom;
		private System.Windows.Forms.MenuItem menuItemFileSaveRoom;
		private System.Windows.Forms.MenuItem menuItemFileSaveRoomAs;
		private System.Windows.Forms.MenuItem menuItemFileExportDS;
		private System.Windows.Forms.MenuItem menuItemFileSeparator1;
		private System.Windows.Forms.MenuItem menuItemFileCustomMission;
		private System.Windows.Forms.MenuItem menuItemFileCustomCampaign;
		private System.Windows.Forms.MenuItem menuItemFileSeparator2;
		private System.Windows.Forms.MenuItem menuItemFileExit;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemEditUndo;
		private System.Windows.Forms.MenuItem menuItemEditRedo;
		private System.Windows.Forms.MenuItem menuItemEditSeparator;
		private System.Windows.Forms.MenuItem menuItemEditEditMode;
		private System.Windows.Forms.MenuItem menuItemEditGameMode;
		private System.Windows.Forms.MenuItem menuItemEditGameModeRunning;
		private System.Windows.Forms.MenuItem menuItemEditGameModePaused;
		private System.Windows.Forms.MenuItem menuItemEditRestartGameMode;
		private System.Windows.Forms.MenuItem menuItemRoom;
		private System.Windows.Forms.MenuItem menuItemRoomParameters;
		private System.Windows.Forms.MenuItem menuItemRoomOpenDialog;
		private System.Windows.Forms.MenuItem menuItemRoomOpenScript;
		private System.Windows.Forms.MenuItem menuItemRoomReloadScripts;
		private System.Windows.Forms.MenuItem menuItemEditingTools;
		private System.Windows.Forms.MenuItem menuItemEditingToolsMighty;
		private System.Windows.Forms.MenuItem menuItemEditingToolsInsert;
		private System.Windows.Forms.MenuItem menuItemEditingToolsBeam;
		private System.Windows.Forms.MenuItem menuItemEditingToolsArea;
		private System.Windows.Forms.MenuItem menuItemEditingToolsGrRepres;
		private System.Windows.Forms.MenuItem menuItemEditingToolsBg;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ToolBarButton toolBarButtonNewMission;
		private System.Windows.Forms.ToolBarButton toolBarButtonOpenRoom;
		private System.Windows.Forms.ToolBarButton toolBarButtonReopenRoom;
		private System.Windows.Forms.ToolBarButton toolBarButtonSaveRoom;
		private System.Windows.Forms.ToolBarButton toolBarButtonSeparator1;
		private System.Windows.Forms.ToolBarButton toolBarButtonUndo;
		private System.Windows.Forms.ToolBarButton toolBarButtonRedo;
		private System.Windows.Forms.ToolBarButton toolBarButtonSeparator2;
		private System.Windows.Forms.ToolBarButton toolBarButtonModeEdit;
		private System.Windows.Forms.ToolBarButton toolBarButtonModeRestart;
		private System.Windows.Forms.ToolBarButton toolBarButtonModeGameRunning;
		private System.Windows.Forms.ToolBarButton toolBarButtonModeGamePaused;
		private System.Windows.Forms.ToolBarButton toolBarButtonSeparator3;
		private System.Windows.Forms.ToolBarButton toolBarButtonRoomResize;
		private System.Windows.Forms.ToolBarButton toolBarButtonEditingToolsGrRepres;
		private System.Windows.Forms.ToolBarButton toolBarButtonRoomOpenDialog;
		private System.Windows.Forms.ToolBarButton toolBarButtonRoomOpenScript;
		private System.Windows.Forms.ToolBarButton toolBarButtonRoomReloadScripts;
		private System.Windows.Forms.ToolBarButton toolBarButtonSeparator4;
		private System.Windows.Forms.ToolBarButton toolBarButtonEditingToolsMighty;
		private System.Windows.Forms.ToolBarButton toolBarButtonEditingToolsInsert;
		private System.Windows.Forms.ToolBarButton toolBarButtonEditingToolsBeam;
		private System.Windows.Forms.ToolBarButton toolBarButtonEditingToolsArea;
		private System.Windows.Forms.ToolBarButton toolBarButtonEditingToolsBg;
		private System.Windows.Forms.ToolBarButton toolBarButtonSeparator5;
		/// <summary>
		/// Public, unlike the other tool bar buttons; its tag makes the tool bar handler flip a
		/// check box on the properties form instead of calling a menu handler here.
		/// </summary>
		public System.Windows.Forms.ToolBarButton toolBarButtonDmyGrRepres;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanelMode;
		private System.Windows.Forms.StatusBarPanel statusBarPanelEditingTool;
		private System.Windows.Forms.StatusBarPanel statusBarPanelPosition;
		private System.Windows.Forms.StatusBarPanel statusBarPanelPositionRel;
		private System.Windows.Forms.StatusBarPanel statusBarPanelDebug;
		/// <summary>
		/// Its window handle is given to the native app in the Load handler, and
		/// ResizeRenderingPanel sizes the form's client area around the room drawn in it.
		/// </summary>
		public System.Windows.Forms.Panel panelRenderTarget;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.ImageList imageList;

		//Registry
		private RegistryKey registryKey;

		//Editor Tools
		private CEditorInterface editorInterface = null;

		//Misc State Flags
		private bool inGameMode = false;
		/// <summary>
		/// Public; it is built in the constructor from the editor interface and this form, and is
		/// shown only while editing is allowed.
		/// </summary>
		public FormDynamicProperties formDynamicProperties;
		/// <summary>
		/// Requested editing permission; AllowEdit also needs an active tool before it reports
		/// true.
		/// </summary>
		private bool allowEdit = true;
		/// <summary>
		/// Modifier keys as last seen by KeyDown or KeyUp; the mouse handlers pass these on with
		/// each mouse event.
		/// </summary>
		private bool shiftState = false, ctrlState = false, altState = false;
		/// <summary>
		/// True while the room has changes not yet saved; it is set and cleared only through
		/// RoomModified, which ignores calls in game mode.
		/// </summary>
		private bool modifiedFlag = false;
		/// <summary>
		/// Path of the room last loaded or saved, or empty for a room never saved; it appears in
		/// the title and is written to the registry on close.
		/// </summary>
		private string lastSavedFileName = "";

		//Current Editing Tool
		private EditingTool activeEditingTool = null;
		/// <summary>
		/// Read-only view of the tool that receives input while editing is allowed; it is null
		/// between TerminateCurrentTool and the creation of the next tool.
		/// </summary>
		public EditingTool ActiveEditingTool {
			get {
				return activeEditingTool;
			}
		}

		//Active Object
		private int activeObjectId = -1;
		/// <summary>
		/// Id of the selected object; the GrRepres handler treats -1 as no selection.
		/// </summary>
		public int ActiveObjectId {
			get {
				return activeObjectId;
			}
			// Setting the id also selects the object in the editor interface and refreshes the
			// properties form, so assigning the same value again still refreshes both.
			set {
				activeObjectId = value;
				editorInterface.SetObjectAsSelected(activeObjectId);
				formDynamicProperties.UpdateContents();
			}
		}

		//Actions
		private bool InGameMode {
			get {
				return inGameMode;
			}
			// Entering game mode calls InitGameMode and leaving it calls CloseGameMode; the mode
			// handlers check the current value first, so the setter itself does not guard against
			// repeating a transition. The panel is resized afterwards in case the room's size no
			// longer matches the rendering size.
			set {
				inGameMode = value;

				if(inGameMode) {
					editorInterface.InitGameMode();
				} else {
					editorInterface.CloseGameMode();
				}

				ResizeRenderingPanel();
			}
		}

		/// <summary>
		/// True only when editing was allowed and a tool exists, so handlers can call
		/// activeEditingTool without a null check whenever this is true.
		/// </summary>
		private bool AllowEdit {
			get {
				return allowEdit && activeEditingTool != null;
			}
			set {
				allowEdit = value;

				// Turning editing on re-reads the selection and installs the default tool, so
				// every switch into edit or paused mode starts with that tool; turning it off
				// terminates the current tool, leaving activeEditingTool null.
				if(value) {
					ActiveObjectId = editorInterface.GetSelectedObject();
					SwitchToDefaultTool();
				} else {
					TerminateCurrentTool();
				}

				// The properties form, the room parameters entry and every editing tool entry in
				// menu and tool bar follow the same flag.
				if(value) {
					formDynamicProperties.Show();
					formDynamicProperties.UpdateContents();
					menuItemRoomParameters.Enabled = true;
					toolBarButtonRoomResize.Enabled = true;

					menuItemEditingToolsMighty.Enabled = true;
					menuItemEditingToolsInsert.Enabled = true;
					menuItemEditingToolsBeam.Enabled = true;
					menuItemEditingToolsArea.Enabled = true;
					menuItemEditingToolsGrRepres.Enabled = true;
					menuItemEditingToolsBg.Enabled = true;
					toolBarButtonEditingToolsMighty.Enabled = true;
					toolBarButtonEditingToolsInsert.Enabled = true;
					toolBarButtonEditingToolsBeam.Enabled = true;
					toolBarButtonEditingToolsArea.Enabled = true;
					toolBarButtonEditingToolsGrRepres.Enabled = true;
					toolBarButtonEditingToolsBg.Enabled = true;
				} else {
					formDynamicProperties.Hide();
					menuItemRoomParameters.Enabled = false;
					toolBarButtonRoomResize.Enabled = false;

					menuItemEditingToolsMighty.Enabled = false;
					menuItemEditingToolsInsert.Enabled = false;
					menuItemEditingToolsBeam.Enabled = false;
					menuItemEditingToolsArea.Enabled = false;
					menuItemEditingToolsGrRepres.Enabled = false;
					menuItemEditingToolsBg.Enabled = false;
					toolBarButtonEditingToolsMighty.Enabled = false;
					toolBarButtonEditingToolsInsert.Enabled = false;
					toolBarButtonEditingToolsBeam.Enabled = false;
					toolBarButtonEditingToolsArea.Enabled = false;
					toolBarButtonEditingToolsGrRepres.Enabled = false;
					toolBarButtonEditingToolsBg.Enabled = false;
				}
			}
		}

		/// <summary>
		/// Loads a room and makes it the current file. Edit mode is forced first, so a running game
		/// is closed before the room is replaced.
		/// </summary>
		private void LoadRoom(string roomFileName)
		{
			menuItemEditEditMode_Click(this, new EventArgs());

			// An empty name that fails to load is not reported; it falls through to the normal
			// path below.
			if(!editorInterface.LoadRoom(roomFileName) && roomFileName != "")
			{
				MessageBox.Show(String.Format(EditorLoc.LocStr("ErrLoadRoom"), roomFileName), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				lastSavedFileName = "";
				menuItemFileNewMission_Click(this, new EventArgs());
				// Closing is deferred: a form closed while it loads is not yet fully created.
				if(lastSavedFileName == "") BeginInvoke(new MethodInvoker(Close));
				// The new mission (or none) replaces the room that failed to load.
				return;
			}
			// Recorded before RoomModified(false), which builds the title from this name.
			lastSavedFileName = roomFileName;
			RoomModified(false);

			ActiveObjectId = editorInterface.GetSelectedObject();

			ResizeRenderingPanel();

			// A room stored with a non-zero game time can be reset on request: its time is set to
			// 0, it is saved under the same name and loaded again, which runs this method once
			// more.
			if(editorInterface.GetGameTime() != 0 && MessageBox.Show(EditorLoc.LocStr("WrnGameTime"), EditorLoc.LocStr("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				editorInterface.SetGameTime(0);
				SaveRoom(lastSavedFileName);
				LoadRoom(lastSavedFileName);
			}

			// Done last, since the dialog and script entries depend on the room now loaded.
			UpdateRoomOpenXXXButtons();
		}

		/// <summary>
		/// Saving during game mode asks for confirmation and returns without saving on No.
		/// </summary>
		private void SaveRoom(string roomFileName) {
			if(InGameMode && MessageBox.Show(EditorLoc.LocStr("WrnSaveRoomGameMode"), EditorLoc.LocStr("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

			// On failure the file name and modified flag stay as they were; the dialog and script
			// buttons are refreshed in either case.
			if(!editorInterface.SaveRoom(roomFileName)) {
				MessageBox.Show(String.Format(EditorLoc.LocStr("ErrSaveRoom"), roomFileName), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			} else {
				lastSavedFileName = roomFileName;
				RoomModified(false);
				formDynamicProperties.UpdateContents();
			}

			UpdateRoomOpenXXXButtons();
		}

		/// <summary>
		/// Returns false only when the user cancels; with an unchanged room it returns true without
		/// asking. Yes saves through the Save menu handler, which falls back to Save As for a room
		/// that has no file name.
		/// </summary>
		private bool ConditionalSave() {
			if(modifiedFlag) {
				DialogResult res = MessageBox.Show(String.Format(EditorLoc.LocStr("WrnNotSaved"), lastSavedFileName), EditorLoc.LocStr("Warning"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
				if(res == DialogResult.Cancel) {
					return false;
				} else if(res == DialogResult.Yes) {
					menuItemFileSaveRoom_Click(this, new EventArgs());
				}
			}
			return true;
		}

		/// <summary>
		/// Title example: with file Custom/Missions/Foo/room.txt, a first change gives
		/// "&lt;application name&gt; - Custom/Missions/Foo/room.txt*". Calls made in game mode do
		/// nothing, so playing does not mark the room changed.
		/// </summary>
		public void RoomModified(bool modifiedFlag) {
			if(InGameMode) return;
			// Only the first true changes the title; later true calls leave it as it is.
			if( modifiedFlag && !this.modifiedFlag) {
				this.modifiedFlag = true;
				Text = applicationName + " - " + lastSavedFileName + "*";
				return;
			}
			// False always rewrites the title, which also picks up a new lastSavedFileName after a
			// save or load.
			if(!modifiedFlag) {
				this.modifiedFlag = false;
				Text = applicationName + " - " + lastSavedFileName;
			}
		}

		/// <summary>
		/// Called before a change is made, and does nothing in game mode. It marks the room
		/// modified, shows undo as available and redo as not, then has the editor interface record
		/// the undo step.
		/// </summary>
		public void CreateUndo() {
			if(InGameMode) return;
			RoomModified(true);
			menuItemEditUndo.Enabled = true;
			menuItemEditRedo.Enabled = false;
			toolBarButtonUndo.Enabled = true;
			toolBarButtonRedo.Enabled = false;
			editorInterface.CreateUndo();
		}

		/// <summary>
		/// Lets the tool end its work before the reference is dropped; with no tool it does
		/// nothing.
		/// </summary>
		public void TerminateCurrentTool() {
			if(activeEditingTool != null) {
				activeEditingTool.TerminateTool();
				activeEditingTool = null;
			}
		}

		/// <summary>
		/// Goes through the same menu handler as the user, so check marks, status text and the
		/// properties form are updated too.
		/// </summary>
		public void SwitchToDefaultTool() {
			menuItemEditingToolsMighty_Click(this, new EventArgs());
		}

		/// <summary>
		/// Sizes the client area to the room in pixels: for example, 20 cells of width 32 by 15
		/// cells of height 32 give 640 by 480, plus the tool bar and status bar heights. Nothing
		/// changes when the rendering size already matches.
		/// </summary>
		public void ResizeRenderingPanel() {
			int dX = editorInterface.GetRoomXSize()*editorInterface.GetRoomDX();
			int dY = editorInterface.GetRoomYSize()*editorInterface.GetRoomDY();
			if(editorInterface.GetRenderingSizeX() != dX || editorInterface.GetRenderingSizeY() != dY)
			{
				editorInterface.SetRenderingSize(dX, dY);
				
				// The width goes first: the tool bar wraps to the new width and only then has the
				// height that the client height adds.
				ClientSize = new Size(dX, ClientSize.Height);
				ClientSize = new Size(
					dX,
					dY + toolBar.Height + statusBar.Height
				);

				this.Invalidate();
			}
		}

		/// <summary>
		/// Open Dialog is enabled when the room already names a dialog file, or when its path is a
		/// custom mission room (containing Custom/Missions/ and room.txt) or lies in a custom
		/// campaign's Rooms folder; those are the layouts the open handler can derive a new file
		/// name from.
		/// </summary>
		public void UpdateRoomOpenXXXButtons() {			
			if(
				editorInterface.GetRoomDlgFileName() != "" ||
				(  
				   editorInterface.GetRoomName() != ""
				   && editorInterface.GetRoomName().IndexOf("Custom/Missions/") != -1
				   && editorInterface.GetRoomName().IndexOf("room.txt") != -1
				) ||
				(  
				   editorInterface.GetRoomName() != ""
				   && editorInterface.GetRoomName().IndexOf("Custom/Campaigns/") != -1
				   && editorInterface.GetRoomName().IndexOf("/Rooms/") != -1
				)
			)
			{
				menuItemRoomOpenDialog.Enabled = true;
				toolBarButtonRoomOpenDialog.Enabled = true;
			} else {
				menuItemRoomOpenDialog.Enabled = false;
				toolBarButtonRoomOpenDialog.Enabled = false;
			}

			// Same path rules as above, with the script name in place of the dialog file name.
			if(
				editorInterface.GetRoomScriptName() != "" ||
				(    
					editorInterface.GetRoomName() != ""
					&& editorInterface.GetRoomName().IndexOf("Custom/Missions/") != -1
					&& editorInterface.GetRoomName().IndexOf("room.txt") != -1
				) ||				
				(  
				   editorInterface.GetRoomName() != ""
				   && editorInterface.GetRoomName().IndexOf("Custom/Campaigns/") != -1
				   && editorInterface.GetRoomName().IndexOf("/Rooms/") != -1
				)
			)
			{
				menuItemRoomOpenScript.Enabled = true;
				toolBarButtonRoomOpenScript.Enabled = true;
			} else {
				menuItemRoomOpenScript.Enabled = false;
				toolBarButtonRoomOpenScript.Enabled = false;
			}
		}

		/// <summary>
		/// Order matters here: localisation must be set up before any LocStr call, and the editor
		/// interface must exist before the properties form and the default tool that take it.
		/// </summary>
		public FormMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			EditorLoc.Init();

			Application.Idle += new EventHandler(OnIdle);
			// The wheel is hooked here in code, beside the panel events that InitializeComponent
			// wires.
			panelRenderTarget.MouseWheel += new MouseEventHandler(panelRenderTarget_MouseWheel);

			//Registry
			registryKey = Registry.CurrentUser.OpenSubKey("Software\\GarviLor\\Fish Fillets 2 Editor", true);
			// The key is opened writable and created when missing, so the Load and Closing
			// handlers can read and write it.
			if(registryKey == null){
				registryKey = Registry.CurrentUser.CreateSubKey("Software\\GarviLor\\Fish Fillets 2 Editor");
			}


			editorInterface = new CEditorInterface();

			formDynamicProperties = new FormDynamicProperties(editorInterface, this);

			// Installs the default tool; the native app is not yet created at this point.
			menuItemEditingToolsMighty_Click(this, new EventArgs());
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMain));
			this.panelRenderTarget = new System.Windows.Forms.Panel();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemFileNewMission = new System.Windows.Forms.MenuItem();
			this.menuItemFileNewRoom = new System.Windows.Forms.MenuItem();
			this.menuItemFileOpenRoom = new System.Windows.Forms.MenuItem();
			this.menuItemFileReopenRoom = new System.Windows.Forms.MenuItem();
			this.menuItemFileSaveRoom = new System.Windows.Forms.MenuItem();
			this.menuItemFileSaveRoomAs = new System.Windows.Forms.MenuItem();
			this.menuItemFileExportDS = new System.Windows.Forms.MenuItem();
			this.menuItemFileSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuItemFileCustomMission = new System.Windows.Forms.MenuItem();
			this.menuItemFileCustomCampaign = new System.Windows.Forms.MenuItem();
			this.menuItemFileSeparator2 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			this.menuItemEditUndo = new System.Windows.Forms.MenuItem();
			this.menuItemEditRedo = new System.Windows.Forms.MenuItem();
			this.menuItemEditSeparator = new System.Windows.Forms.MenuItem();
			this.menuItemEditEditMode = new System.Windows.Forms.MenuItem();
			this.menuItemEditGameMode = new System.Windows.Forms.MenuItem();
			this.menuItemEditGameModeRunning = new System.Windows.Forms.MenuItem();
			this.menuItemEditGameModePaused = new System.Windows.Forms.MenuItem();
			this.menuItemEditRestartGameMode = new System.Windows.Forms.MenuItem();
			this.menuItemRoom = new System.Windows.Forms.MenuItem();
			this.menuItemRoomParameters = new System.Windows.Forms.MenuItem();
			this.menuItemRoomOpenDialog = new System.Windows.Forms.MenuItem();
			this.menuItemRoomOpenScript = new System.Windows.Forms.MenuItem();
			this.menuItemRoomReloadScripts = new System.Windows.Forms.MenuItem();
			this.menuItemEditingTools = new System.Windows.Forms.MenuItem();
			this.menuItemEditingToolsMighty = new System.Windows.Forms.MenuItem();
			this.menuItemEditingToolsInsert = new System.Windows.Forms.MenuItem();
			this.menuItemEditingToolsBeam = new System.Windows.Forms.MenuItem();
			this.menuItemEditingToolsArea = new System.Windows.Forms.MenuItem();
			this.menuItemEditingToolsGrRepres = new System.Windows.Forms.MenuItem();
			this.menuItemEditingToolsBg = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanelMode = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelEditingTool = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelPosition = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelPositionRel = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelDebug = new System.Windows.Forms.StatusBarPanel();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.toolBarButtonNewMission = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonOpenRoom = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonReopenRoom = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSaveRoom = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSeparator1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonUndo = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRedo = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSeparator2 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonModeEdit = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonModeRestart = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonModeGameRunning = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonModeGamePaused = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSeparator3 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRoomResize = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRoomOpenDialog = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRoomOpenScript = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRoomReloadScripts = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSeparator4 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonEditingToolsMighty = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonEditingToolsInsert = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonEditingToolsBeam = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonEditingToolsArea = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonEditingToolsGrRepres = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonEditingToolsBg = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSeparator5 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonDmyGrRepres = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelEditingTool)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelPosition)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelPositionRel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDebug)).BeginInit();
			this.SuspendLayout();
			// 
			// panelRenderTarget
			// 
			this.panelRenderTarget.AccessibleDescription = resources.GetString("panelRenderTarget.AccessibleDescription");
			this.panelRenderTarget.AccessibleName = resources.GetString("panelRenderTarget.AccessibleName");
			this.panelRenderTarget.AllowDrop = true;
			this.panelRenderTarget.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRenderTarget.Anchor")));
			this.panelRenderTarget.AutoScroll = ((bool)(resources.GetObject("panelRenderTarget.AutoScroll")));
			this.panelRenderTarget.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRenderTarget.AutoScrollMargin")));
			this.panelRenderTarget.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRenderTarget.AutoScrollMinSize")));
			this.panelRenderTarget.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRenderTarget.BackgroundImage")));
			this.panelRenderTarget.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRenderTarget.Dock")));
			this.panelRenderTarget.Enabled = ((bool)(resources.GetObject("panelRenderTarget.Enabled")));
			this.panelRenderTarget.Font = ((System.Drawing.Font)(resources.GetObject("panelRenderTarget.Font")));
			this.panelRenderTarget.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRenderTarget.ImeMode")));
			this.panelRenderTarget.Location = ((System.Drawing.Point)(resources.GetObject("panelRenderTarget.Location")));
			this.panelRenderTarget.Name = "panelRenderTarget";
			this.panelRenderTarget.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRenderTarget.RightToLeft")));
			this.panelRenderTarget.Size = ((System.Drawing.Size)(resources.GetObject("panelRenderTarget.Size")));
			this.panelRenderTarget.TabIndex = ((int)(resources.GetObject("panelRenderTarget.TabIndex")));
			this.panelRenderTarget.Text = resources.GetString("panelRenderTarget.Text");
			this.panelRenderTarget.Visible = ((bool)(resources.GetObject("panelRenderTarget.Visible")));
			this.panelRenderTarget.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelRenderTarget_DragEnter);
			this.panelRenderTarget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRenderTarget_MouseUp);
			this.panelRenderTarget.Paint += new System.Windows.Forms.PaintEventHandler(this.panelRenderTarget_Paint);
			this.panelRenderTarget.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelRenderTarget_DragDrop);
			this.panelRenderTarget.DragOver += new System.Windows.Forms.DragEventHandler(this.panelRenderTarget_DragOver);
			this.panelRenderTarget.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRenderTarget_MouseMove);
			this.panelRenderTarget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRenderTarget_MouseDown);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemFile,
																					  this.menuItemEdit,
																					  this.menuItemRoom,
																					  this.menuItemEditingTools});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// menuItemFile
			// 
			this.menuItemFile.Enabled = ((bool)(resources.GetObject("menuItemFile.Enabled")));
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemFileNewMission,
																						  this.menuItemFileNewRoom,
																						  this.menuItemFileOpenRoom,
																						  this.menuItemFileReopenRoom,
																						  this.menuItemFileSaveRoom,
																						  this.menuItemFileSaveRoomAs,
																						  this.menuItemFileExportDS,
																						  this.menuItemFileSeparator1,
																						  this.menuItemFileCustomMission,
																						  this.menuItemFileCustomCampaign,
																						  this.menuItemFileSeparator2,
																						  this.menuItemFileExit});
			this.menuItemFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFile.Shortcut")));
			this.menuItemFile.ShowShortcut = ((bool)(resources.GetObject("menuItemFile.ShowShortcut")));
			this.menuItemFile.Text = resources.GetString("menuItemFile.Text");
			this.menuItemFile.Visible = ((bool)(resources.GetObject("menuItemFile.Visible")));
			// 
			// menuItemFileNewMission
			// 
			this.menuItemFileNewMission.Enabled = ((bool)(resources.GetObject("menuItemFileNewMission.Enabled")));
			this.menuItemFileNewMission.Index = 0;
			this.menuItemFileNewMission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileNewMission.Shortcut")));
			this.menuItemFileNewMission.ShowShortcut = ((bool)(resources.GetObject("menuItemFileNewMission.ShowShortcut")));
			this.menuItemFileNewMission.Text = resources.GetString("menuItemFileNewMission.Text");
			this.menuItemFileNewMission.Visible = ((bool)(resources.GetObject("menuItemFileNewMission.Visible")));
			this.menuItemFileNewMission.Click += new System.EventHandler(this.menuItemFileNewMission_Click);
			// 
			// menuItemFileNewRoom
			// 
			this.menuItemFileNewRoom.Enabled = ((bool)(resources.GetObject("menuItemFileNewRoom.Enabled")));
			this.menuItemFileNewRoom.Index = 1;
			this.menuItemFileNewRoom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileNewRoom.Shortcut")));
			this.menuItemFileNewRoom.ShowShortcut = ((bool)(resources.GetObject("menuItemFileNewRoom.ShowShortcut")));
			this.menuItemFileNewRoom.Text = resources.GetString("menuItemFileNewRoom.Text");
			this.menuItemFileNewRoom.Visible = ((bool)(resources.GetObject("menuItemFileNewRoom.Visible")));
			this.menuItemFileNewRoom.Click += new System.EventHandler(this.menuItemFileNewRoom_Click);
			// 
			// menuItemFileOpenRoom
			// 
			this.menuItemFileOpenRoom.Enabled = ((bool)(resources.GetObject("menuItemFileOpenRoom.Enabled")));
			this.menuItemFileOpenRoom.Index = 2;
			this.menuItemFileOpenRoom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileOpenRoom.Shortcut")));
			this.menuItemFileOpenRoom.ShowShortcut = ((bool)(resources.GetObject("menuItemFileOpenRoom.ShowShortcut")));
			this.menuItemFileOpenRoom.Text = resources.GetString("menuItemFileOpenRoom.Text");
			this.menuItemFileOpenRoom.Visible = ((bool)(resources.GetObject("menuItemFileOpenRoom.Visible")));
			this.menuItemFileOpenRoom.Click += new System.EventHandler(this.menuItemFileOpenRoom_Click);
			// 
			// menuItemFileReopenRoom
			// 
			this.menuItemFileReopenRoom.Enabled = ((bool)(resources.GetObject("menuItemFileReopenRoom.Enabled")));
			this.menuItemFileReopenRoom.Index = 3;
			this.menuItemFileReopenRoom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileReopenRoom.Shortcut")));
			this.menuItemFileReopenRoom.ShowShortcut = ((bool)(resources.GetObject("menuItemFileReopenRoom.ShowShortcut")));
			this.menuItemFileReopenRoom.Text = resources.GetString("menuItemFileReopenRoom.Text");
			this.menuItemFileReopenRoom.Visible = ((bool)(resources.GetObject("menuItemFileReopenRoom.Visible")));
			this.menuItemFileReopenRoom.Click += new System.EventHandler(this.menuItemFileReopenRoom_Click);
			// 
			// menuItemFileSaveRoom
			// 
			this.menuItemFileSaveRoom.Enabled = ((bool)(resources.GetObject("menuItemFileSaveRoom.Enabled")));
			this.menuItemFileSaveRoom.Index = 4;
			this.menuItemFileSaveRoom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileSaveRoom.Shortcut")));
			this.menuItemFileSaveRoom.ShowShortcut = ((bool)(resources.GetObject("menuItemFileSaveRoom.ShowShortcut")));
			this.menuItemFileSaveRoom.Text = resources.GetString("menuItemFileSaveRoom.Text");
			this.menuItemFileSaveRoom.Visible = ((bool)(resources.GetObject("menuItemFileSaveRoom.Visible")));
			this.menuItemFileSaveRoom.Click += new System.EventHandler(this.menuItemFileSaveRoom_Click);
			// 
			// menuItemFileSaveRoomAs
			// 
			this.menuItemFileSaveRoomAs.Enabled = ((bool)(resources.GetObject("menuItemFileSaveRoomAs.Enabled")));
			this.menuItemFileSaveRoomAs.Index = 5;
			this.menuItemFileSaveRoomAs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileSaveRoomAs.Shortcut")));
			this.menuItemFileSaveRoomAs.ShowShortcut = ((bool)(resources.GetObject("menuItemFileSaveRoomAs.ShowShortcut")));
			this.menuItemFileSaveRoomAs.Text = resources.GetString("menuItemFileSaveRoomAs.Text");
			this.menuItemFileSaveRoomAs.Visible = ((bool)(resources.GetObject("menuItemFileSaveRoomAs.Visible")));
			this.menuItemFileSaveRoomAs.Click += new System.EventHandler(this.menuItemFileSaveRoomAs_Click);
			// 
			// menuItemFileExportDS
			// 
			this.menuItemFileExportDS.Enabled = ((bool)(resources.GetObject("menuItemFileExportDS.Enabled")));
			this.menuItemFileExportDS.Index = 6;
			this.menuItemFileExportDS.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileExportDS.Shortcut")));
			this.menuItemFileExportDS.ShowShortcut = ((bool)(resources.GetObject("menuItemFileExportDS.ShowShortcut")));
			this.menuItemFileExportDS.Text = resources.GetString("menuItemFileExportDS.Text");
			this.menuItemFileExportDS.Visible = ((bool)(resources.GetObject("menuItemFileExportDS.Visible")));
			this.menuItemFileExportDS.Click += new System.EventHandler(this.menuItemFileExportDS_Click);
			// 
			// menuItemFileSeparator1
			// 
			this.menuItemFileSeparator1.Enabled = ((bool)(resources.GetObject("menuItemFileSeparator1.Enabled")));
			this.menuItemFileSeparator1.Index = 7;
			this.menuItemFileSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileSeparator1.Shortcut")));
			this.menuItemFileSeparator1.ShowShortcut = ((bool)(resources.GetObject("menuItemFileSeparator1.ShowShortcut")));
			this.menuItemFileSeparator1.Text = resources.GetString("menuItemFileSeparator1.Text");
			this.menuItemFileSeparator1.Visible = ((bool)(resources.GetObject("menuItemFileSeparator1.Visible")));
			// 
			// menuItemFileCustomMission
			// 
			this.menuItemFileCustomMission.Enabled = ((bool)(resources.GetObject("menuItemFileCustomMission.Enabled")));
			this.menuItemFileCustomMission.Index = 8;
			this.menuItemFileCustomMission.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileCustomMission.Shortcut")));
			this.menuItemFileCustomMission.ShowShortcut = ((bool)(resources.GetObject("menuItemFileCustomMission.ShowShortcut")));
			this.menuItemFileCustomMission.Text = resources.GetString("menuItemFileCustomMission.Text");
			this.menuItemFileCustomMission.Visible = ((bool)(resources.GetObject("menuItemFileCustomMission.Visible")));
			this.menuItemFileCustomMission.Click += new System.EventHandler(this.menuItemFileCustomMission_Click);
			// 
			// menuItemFileCustomCampaign
			// 
			this.menuItemFileCustomCampaign.Enabled = ((bool)(resources.GetObject("menuItemFileCustomCampaign.Enabled")));
			this.menuItemFileCustomCampaign.Index = 9;
			this.menuItemFileCustomCampaign.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileCustomCampaign.Shortcut")));
			this.menuItemFileCustomCampaign.ShowShortcut = ((bool)(resources.GetObject("menuItemFileCustomCampaign.ShowShortcut")));
			this.menuItemFileCustomCampaign.Text = resources.GetString("menuItemFileCustomCampaign.Text");
			this.menuItemFileCustomCampaign.Visible = ((bool)(resources.GetObject("menuItemFileCustomCampaign.Visible")));
			this.menuItemFileCustomCampaign.Click += new System.EventHandler(this.menuItemFileCustomCampaign_Click);
			// 
			// menuItemFileSeparator2
			// 
			this.menuItemFileSeparator2.Enabled = ((bool)(resources.GetObject("menuItemFileSeparator2.Enabled")));
			this.menuItemFileSeparator2.Index = 10;
			this.menuItemFileSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileSeparator2.Shortcut")));
			this.menuItemFileSeparator2.ShowShortcut = ((bool)(resources.GetObject("menuItemFileSeparator2.ShowShortcut")));
			this.menuItemFileSeparator2.Text = resources.GetString("menuItemFileSeparator2.Text");
			this.menuItemFileSeparator2.Visible = ((bool)(resources.GetObject("menuItemFileSeparator2.Visible")));
			// 
			// menuItemFileExit
			// 
			this.menuItemFileExit.Enabled = ((bool)(resources.GetObject("menuItemFileExit.Enabled")));
			this.menuItemFileExit.Index = 11;
			this.menuItemFileExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFileExit.Shortcut")));
			this.menuItemFileExit.ShowShortcut = ((bool)(resources.GetObject("menuItemFileExit.ShowShortcut")));
			this.menuItemFileExit.Text = resources.GetString("menuItemFileExit.Text");
			this.menuItemFileExit.Visible = ((bool)(resources.GetObject("menuItemFileExit.Visible")));
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			// 
			// menuItemEdit
			// 
			this.menuItemEdit.Enabled = ((bool)(resources.GetObject("menuItemEdit.Enabled")));
			this.menuItemEdit.Index = 1;
			this.menuItemEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemEditUndo,
																						  this.menuItemEditRedo,
																						  this.menuItemEditSeparator,
																						  this.menuItemEditEditMode,
																						  this.menuItemEditGameMode,
																						  this.menuItemEditRestartGameMode});
			this.menuItemEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEdit.Shortcut")));
			this.menuItemEdit.ShowShortcut = ((bool)(resources.GetObject("menuItemEdit.ShowShortcut")));
			this.menuItemEdit.Text = resources.GetString("menuItemEdit.Text");
			this.menuItemEdit.Visible = ((bool)(resources.GetObject("menuItemEdit.Visible")));
			// 
			// menuItemEditUndo
			// 
			this.menuItemEditUndo.Enabled = ((bool)(resources.GetObject("menuItemEditUndo.Enabled")));
			this.menuItemEditUndo.Index = 0;
			this.menuItemEditUndo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditUndo.Shortcut")));
			this.menuItemEditUndo.ShowShortcut = ((bool)(resources.GetObject("menuItemEditUndo.ShowShortcut")));
			this.menuItemEditUndo.Text = resources.GetString("menuItemEditUndo.Text");
			this.menuItemEditUndo.Visible = ((bool)(resources.GetObject("menuItemEditUndo.Visible")));
			this.menuItemEditUndo.Click += new System.EventHandler(this.menuItemEditUndo_Click);
			// 
			// menuItemEditRedo
			// 
			this.menuItemEditRedo.Enabled = ((bool)(resources.GetObject("menuItemEditRedo.Enabled")));
			this.menuItemEditRedo.Index = 1;
			this.menuItemEditRedo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditRedo.Shortcut")));
			this.menuItemEditRedo.ShowShortcut = ((bool)(resources.GetObject("menuItemEditRedo.ShowShortcut")));
			this.menuItemEditRedo.Text = resources.GetString("menuItemEditRedo.Text");
			this.menuItemEditRedo.Visible = ((bool)(resources.GetObject("menuItemEditRedo.Visible")));
			this.menuItemEditRedo.Click += new System.EventHandler(this.menuItemEditRedo_Click);
			// 
			// menuItemEditSeparator
			// 
			this.menuItemEditSeparator.Enabled = ((bool)(resources.GetObject("menuItemEditSeparator.Enabled")));
			this.menuItemEditSeparator.Index = 2;
			this.menuItemEditSeparator.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditSeparator.Shortcut")));
			this.menuItemEditSeparator.ShowShortcut = ((bool)(resources.GetObject("menuItemEditSeparator.ShowShortcut")));
			this.menuItemEditSeparator.Text = resources.GetString("menuItemEditSeparator.Text");
			this.menuItemEditSeparator.Visible = ((bool)(resources.GetObject("menuItemEditSeparator.Visible")));
			// 
			// menuItemEditEditMode
			// 
			this.menuItemEditEditMode.Checked = true;
			this.menuItemEditEditMode.Enabled = ((bool)(resources.GetObject("menuItemEditEditMode.Enabled")));
			this.menuItemEditEditMode.Index = 3;
			this.menuItemEditEditMode.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditEditMode.Shortcut")));
			this.menuItemEditEditMode.ShowShortcut = ((bool)(resources.GetObject("menuItemEditEditMode.ShowShortcut")));
			this.menuItemEditEditMode.Text = resources.GetString("menuItemEditEditMode.Text");
			this.menuItemEditEditMode.Visible = ((bool)(resources.GetObject("menuItemEditEditMode.Visible")));
			this.menuItemEditEditMode.Click += new System.EventHandler(this.menuItemEditEditMode_Click);
			// 
			// menuItemEditGameMode
			// 
			this.menuItemEditGameMode.Enabled = ((bool)(resources.GetObject("menuItemEditGameMode.Enabled")));
			this.menuItemEditGameMode.Index = 4;
			this.menuItemEditGameMode.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								  this.menuItemEditGameModeRunning,
																								  this.menuItemEditGameModePaused});
			this.menuItemEditGameMode.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditGameMode.Shortcut")));
			this.menuItemEditGameMode.ShowShortcut = ((bool)(resources.GetObject("menuItemEditGameMode.ShowShortcut")));
			this.menuItemEditGameMode.Text = resources.GetString("menuItemEditGameMode.Text");
			this.menuItemEditGameMode.Visible = ((bool)(resources.GetObject("menuItemEditGameMode.Visible")));
			// 
			// menuItemEditGameModeRunning
			// 
			this.menuItemEditGameModeRunning.Enabled = ((bool)(resources.GetObject("menuItemEditGameModeRunning.Enabled")));
			this.menuItemEditGameModeRunning.Index = 0;
			this.menuItemEditGameModeRunning.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditGameModeRunning.Shortcut")));
			this.menuItemEditGameModeRunning.ShowShortcut = ((bool)(resources.GetObject("menuItemEditGameModeRunning.ShowShortcut")));
			this.menuItemEditGameModeRunning.Text = resources.GetString("menuItemEditGameModeRunning.Text");
			this.menuItemEditGameModeRunning.Visible = ((bool)(resources.GetObject("menuItemEditGameModeRunning.Visible")));
			this.menuItemEditGameModeRunning.Click += new System.EventHandler(this.menuItemEditGameModeRunning_Click);
			// 
			// menuItemEditGameModePaused
			// 
			this.menuItemEditGameModePaused.Enabled = ((bool)(resources.GetObject("menuItemEditGameModePaused.Enabled")));
			this.menuItemEditGameModePaused.Index = 1;
			this.menuItemEditGameModePaused.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditGameModePaused.Shortcut")));
			this.menuItemEditGameModePaused.ShowShortcut = ((bool)(resources.GetObject("menuItemEditGameModePaused.ShowShortcut")));
			this.menuItemEditGameModePaused.Text = resources.GetString("menuItemEditGameModePaused.Text");
			this.menuItemEditGameModePaused.Visible = ((bool)(resources.GetObject("menuItemEditGameModePaused.Visible")));
			this.menuItemEditGameModePaused.Click += new System.EventHandler(this.menuItemEditGameModePaused_Click);
			// 
			// menuItemEditRestartGameMode
			// 
			this.menuItemEditRestartGameMode.Enabled = ((bool)(resources.GetObject("menuItemEditRestartGameMode.Enabled")));
			this.menuItemEditRestartGameMode.Index = 5;
			this.menuItemEditRestartGameMode.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditRestartGameMode.Shortcut")));
			this.menuItemEditRestartGameMode.ShowShortcut = ((bool)(resources.GetObject("menuItemEditRestartGameMode.ShowShortcut")));
			this.menuItemEditRestartGameMode.Text = resources.GetString("menuItemEditRestartGameMode.Text");
			this.menuItemEditRestartGameMode.Visible = ((bool)(resources.GetObject("menuItemEditRestartGameMode.Visible")));
			this.menuItemEditRestartGameMode.Click += new System.EventHandler(this.menuItemEditRestartGameMode_Click);
			// 
			// menuItemRoom
			// 
			this.menuItemRoom.Enabled = ((bool)(resources.GetObject("menuItemRoom.Enabled")));
			this.menuItemRoom.Index = 2;
			this.menuItemRoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.menuItemRoomParameters,
																						  this.menuItemRoomOpenDialog,
																						  this.menuItemRoomOpenScript,
																						  this.menuItemRoomReloadScripts});
			this.menuItemRoom.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRoom.Shortcut")));
			this.menuItemRoom.ShowShortcut = ((bool)(resources.GetObject("menuItemRoom.ShowShortcut")));
			this.menuItemRoom.Text = resources.GetString("menuItemRoom.Text");
			this.menuItemRoom.Visible = ((bool)(resources.GetObject("menuItemRoom.Visible")));
			this.menuItemRoom.Popup += new System.EventHandler(this.menuItemRoom_Popup);
			// 
			// menuItemRoomParameters
			// 
			this.menuItemRoomParameters.Enabled = ((bool)(resources.GetObject("menuItemRoomParameters.Enabled")));
			this.menuItemRoomParameters.Index = 0;
			this.menuItemRoomParameters.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRoomParameters.Shortcut")));
			this.menuItemRoomParameters.ShowShortcut = ((bool)(resources.GetObject("menuItemRoomParameters.ShowShortcut")));
			this.menuItemRoomParameters.Text = resources.GetString("menuItemRoomParameters.Text");
			this.menuItemRoomParameters.Visible = ((bool)(resources.GetObject("menuItemRoomParameters.Visible")));
			this.menuItemRoomParameters.Click += new System.EventHandler(this.menuItemRoomParameters_Click);
			// 
			// menuItemRoomOpenDialog
			// 
			this.menuItemRoomOpenDialog.Enabled = ((bool)(resources.GetObject("menuItemRoomOpenDialog.Enabled")));
			this.menuItemRoomOpenDialog.Index = 1;
			this.menuItemRoomOpenDialog.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRoomOpenDialog.Shortcut")));
			this.menuItemRoomOpenDialog.ShowShortcut = ((bool)(resources.GetObject("menuItemRoomOpenDialog.ShowShortcut")));
			this.menuItemRoomOpenDialog.Text = resources.GetString("menuItemRoomOpenDialog.Text");
			this.menuItemRoomOpenDialog.Visible = ((bool)(resources.GetObject("menuItemRoomOpenDialog.Visible")));
			this.menuItemRoomOpenDialog.Click += new System.EventHandler(this.menuItemRoomOpenDialog_Click);
			// 
			// menuItemRoomOpenScript
			// 
			this.menuItemRoomOpenScript.Enabled = ((bool)(resources.GetObject("menuItemRoomOpenScript.Enabled")));
			this.menuItemRoomOpenScript.Index = 2;
			this.menuItemRoomOpenScript.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRoomOpenScript.Shortcut")));
			this.menuItemRoomOpenScript.ShowShortcut = ((bool)(resources.GetObject("menuItemRoomOpenScript.ShowShortcut")));
			this.menuItemRoomOpenScript.Text = resources.GetString("menuItemRoomOpenScript.Text");
			this.menuItemRoomOpenScript.Visible = ((bool)(resources.GetObject("menuItemRoomOpenScript.Visible")));
			this.menuItemRoomOpenScript.Click += new System.EventHandler(this.menuItemRoomOpenScript_Click);
			// 
			// menuItemRoomReloadScripts
			// 
			this.menuItemRoomReloadScripts.Enabled = ((bool)(resources.GetObject("menuItemRoomReloadScripts.Enabled")));
			this.menuItemRoomReloadScripts.Index = 3;
			this.menuItemRoomReloadScripts.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRoomReloadScripts.Shortcut")));
			this.menuItemRoomReloadScripts.ShowShortcut = ((bool)(resources.GetObject("menuItemRoomReloadScripts.ShowShortcut")));
			this.menuItemRoomReloadScripts.Text = resources.GetString("menuItemRoomReloadScripts.Text");
			this.menuItemRoomReloadScripts.Visible = ((bool)(resources.GetObject("menuItemRoomReloadScripts.Visible")));
			this.menuItemRoomReloadScripts.Click += new System.EventHandler(this.menuItemRoomReloadScripts_Click);
			// 
			// menuItemEditingTools
			// 
			this.menuItemEditingTools.Enabled = ((bool)(resources.GetObject("menuItemEditingTools.Enabled")));
			this.menuItemEditingTools.Index = 3;
			this.menuItemEditingTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								  this.menuItemEditingToolsMighty,
																								  this.menuItemEditingToolsInsert,
																								  this.menuItemEditingToolsBeam,
																								  this.menuItemEditingToolsArea,
																								  this.menuItemEditingToolsGrRepres,
																								  this.menuItemEditingToolsBg});
			this.menuItemEditingTools.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingTools.Shortcut")));
			this.menuItemEditingTools.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingTools.ShowShortcut")));
			this.menuItemEditingTools.Text = resources.GetString("menuItemEditingTools.Text");
			this.menuItemEditingTools.Visible = ((bool)(resources.GetObject("menuItemEditingTools.Visible")));
			// 
			// menuItemEditingToolsMighty
			// 
			this.menuItemEditingToolsMighty.Checked = true;
			this.menuItemEditingToolsMighty.Enabled = ((bool)(resources.GetObject("menuItemEditingToolsMighty.Enabled")));
			this.menuItemEditingToolsMighty.Index = 0;
			this.menuItemEditingToolsMighty.RadioCheck = true;
			this.menuItemEditingToolsMighty.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingToolsMighty.Shortcut")));
			this.menuItemEditingToolsMighty.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingToolsMighty.ShowShortcut")));
			this.menuItemEditingToolsMighty.Text = resources.GetString("menuItemEditingToolsMighty.Text");
			this.menuItemEditingToolsMighty.Visible = ((bool)(resources.GetObject("menuItemEditingToolsMighty.Visible")));
			this.menuItemEditingToolsMighty.Click += new System.EventHandler(this.menuItemEditingToolsMighty_Click);
			// 
			// menuItemEditingToolsInsert
			// 
			this.menuItemEditingToolsInsert.Enabled = ((bool)(resources.GetObject("menuItemEditingToolsInsert.Enabled")));
			this.menuItemEditingToolsInsert.Index = 1;
			this.menuItemEditingToolsInsert.RadioCheck = true;
			this.menuItemEditingToolsInsert.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingToolsInsert.Shortcut")));
			this.menuItemEditingToolsInsert.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingToolsInsert.ShowShortcut")));
			this.menuItemEditingToolsInsert.Text = resources.GetString("menuItemEditingToolsInsert.Text");
			this.menuItemEditingToolsInsert.Visible = ((bool)(resources.GetObject("menuItemEditingToolsInsert.Visible")));
			this.menuItemEditingToolsInsert.Click += new System.EventHandler(this.menuItemEditingToolsInsert_Click);
			// 
			// menuItemEditingToolsBeam
			// 
			this.menuItemEditingToolsBeam.Enabled = ((bool)(resources.GetObject("menuItemEditingToolsBeam.Enabled")));
			this.menuItemEditingToolsBeam.Index = 2;
			this.menuItemEditingToolsBeam.RadioCheck = true;
			this.menuItemEditingToolsBeam.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingToolsBeam.Shortcut")));
			this.menuItemEditingToolsBeam.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingToolsBeam.ShowShortcut")));
			this.menuItemEditingToolsBeam.Text = resources.GetString("menuItemEditingToolsBeam.Text");
			this.menuItemEditingToolsBeam.Visible = ((bool)(resources.GetObject("menuItemEditingToolsBeam.Visible")));
			this.menuItemEditingToolsBeam.Click += new System.EventHandler(this.menuItemEditingToolsBeam_Click);
			// 
			// menuItemEditingToolsArea
			// 
			this.menuItemEditingToolsArea.Enabled = ((bool)(resources.GetObject("menuItemEditingToolsArea.Enabled")));
			this.menuItemEditingToolsArea.Index = 3;
			this.menuItemEditingToolsArea.RadioCheck = true;
			this.menuItemEditingToolsArea.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingToolsArea.Shortcut")));
			this.menuItemEditingToolsArea.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingToolsArea.ShowShortcut")));
			this.menuItemEditingToolsArea.Text = resources.GetString("menuItemEditingToolsArea.Text");
			this.menuItemEditingToolsArea.Visible = ((bool)(resources.GetObject("menuItemEditingToolsArea.Visible")));
			this.menuItemEditingToolsArea.Click += new System.EventHandler(this.menuItemEditingToolsArea_Click);
			// 
			// menuItemEditingToolsGrRepres
			// 
			this.menuItemEditingToolsGrRepres.Enabled = ((bool)(resources.GetObject("menuItemEditingToolsGrRepres.Enabled")));
			this.menuItemEditingToolsGrRepres.Index = 4;
			this.menuItemEditingToolsGrRepres.RadioCheck = true;
			this.menuItemEditingToolsGrRepres.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingToolsGrRepres.Shortcut")));
			this.menuItemEditingToolsGrRepres.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingToolsGrRepres.ShowShortcut")));
			this.menuItemEditingToolsGrRepres.Text = resources.GetString("menuItemEditingToolsGrRepres.Text");
			this.menuItemEditingToolsGrRepres.Visible = ((bool)(resources.GetObject("menuItemEditingToolsGrRepres.Visible")));
			this.menuItemEditingToolsGrRepres.Click += new System.EventHandler(this.menuItemEditingToolsGrRepres_Click);
			// 
			// menuItemEditingToolsBg
			// 
			this.menuItemEditingToolsBg.Enabled = ((bool)(resources.GetObject("menuItemEditingToolsBg.Enabled")));
			this.menuItemEditingToolsBg.Index = 5;
			this.menuItemEditingToolsBg.RadioCheck = true;
			this.menuItemEditingToolsBg.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEditingToolsBg.Shortcut")));
			this.menuItemEditingToolsBg.ShowShortcut = ((bool)(resources.GetObject("menuItemEditingToolsBg.ShowShortcut")));
			this.menuItemEditingToolsBg.Text = resources.GetString("menuItemEditingToolsBg.Text");
			this.menuItemEditingToolsBg.Visible = ((bool)(resources.GetObject("menuItemEditingToolsBg.Visible")));
			this.menuItemEditingToolsBg.Click += new System.EventHandler(this.menuItemEditingToolsBg_Click);
			// 
			// statusBar
			// 
			this.statusBar.AccessibleDescription = resources.GetString("statusBar.AccessibleDescription");
			this.statusBar.AccessibleName = resources.GetString("statusBar.AccessibleName");
			this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor")));
			this.statusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage")));
			this.statusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock")));
			this.statusBar.Enabled = ((bool)(resources.GetObject("statusBar.Enabled")));
			this.statusBar.Font = ((System.Drawing.Font)(resources.GetObject("statusBar.Font")));
			this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode")));
			this.statusBar.Location = ((System.Drawing.Point)(resources.GetObject("statusBar.Location")));
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanelMode,
																						 this.statusBarPanelEditingTool,
																						 this.statusBarPanelPosition,
																						 this.statusBarPanelPositionRel,
																						 this.statusBarPanelDebug});
			this.statusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft")));
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = ((System.Drawing.Size)(resources.GetObject("statusBar.Size")));
			this.statusBar.TabIndex = ((int)(resources.GetObject("statusBar.TabIndex")));
			this.statusBar.Text = resources.GetString("statusBar.Text");
			this.statusBar.Visible = ((bool)(resources.GetObject("statusBar.Visible")));
			// 
			// statusBarPanelMode
			// 
			this.statusBarPanelMode.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelMode.Alignment")));
			this.statusBarPanelMode.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanelMode.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelMode.Icon")));
			this.statusBarPanelMode.MinWidth = ((int)(resources.GetObject("statusBarPanelMode.MinWidth")));
			this.statusBarPanelMode.Text = resources.GetString("statusBarPanelMode.Text");
			this.statusBarPanelMode.ToolTipText = resources.GetString("statusBarPanelMode.ToolTipText");
			this.statusBarPanelMode.Width = ((int)(resources.GetObject("statusBarPanelMode.Width")));
			// 
			// statusBarPanelEditingTool
			// 
			this.statusBarPanelEditingTool.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelEditingTool.Alignment")));
			this.statusBarPanelEditingTool.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanelEditingTool.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelEditingTool.Icon")));
			this.statusBarPanelEditingTool.MinWidth = ((int)(resources.GetObject("statusBarPanelEditingTool.MinWidth")));
			this.statusBarPanelEditingTool.Text = resources.GetString("statusBarPanelEditingTool.Text");
			this.statusBarPanelEditingTool.ToolTipText = resources.GetString("statusBarPanelEditingTool.ToolTipText");
			this.statusBarPanelEditingTool.Width = ((int)(resources.GetObject("statusBarPanelEditingTool.Width")));
			// 
			// statusBarPanelPosition
			// 
			this.statusBarPanelPosition.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelPosition.Alignment")));
			this.statusBarPanelPosition.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanelPosition.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelPosition.Icon")));
			this.statusBarPanelPosition.MinWidth = ((int)(resources.GetObject("statusBarPanelPosition.MinWidth")));
			this.statusBarPanelPosition.Text = resources.GetString("statusBarPanelPosition.Text");
			this.statusBarPanelPosition.ToolTipText = resources.GetString("statusBarPanelPosition.ToolTipText");
			this.statusBarPanelPosition.Width = ((int)(resources.GetObject("statusBarPanelPosition.Width")));
			// 
			// statusBarPanelPositionRel
			// 
			this.statusBarPanelPositionRel.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelPositionRel.Alignment")));
			this.statusBarPanelPositionRel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.statusBarPanelPositionRel.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelPositionRel.Icon")));
			this.statusBarPanelPositionRel.MinWidth = ((int)(resources.GetObject("statusBarPanelPositionRel.MinWidth")));
			this.statusBarPanelPositionRel.Text = resources.GetString("statusBarPanelPositionRel.Text");
			this.statusBarPanelPositionRel.ToolTipText = resources.GetString("statusBarPanelPositionRel.ToolTipText");
			this.statusBarPanelPositionRel.Width = ((int)(resources.GetObject("statusBarPanelPositionRel.Width")));
			// 
			// statusBarPanelDebug
			// 
			this.statusBarPanelDebug.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelDebug.Alignment")));
			this.statusBarPanelDebug.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelDebug.Icon")));
			this.statusBarPanelDebug.MinWidth = ((int)(resources.GetObject("statusBarPanelDebug.MinWidth")));
			this.statusBarPanelDebug.Text = resources.GetString("statusBarPanelDebug.Text");
			this.statusBarPanelDebug.ToolTipText = resources.GetString("statusBarPanelDebug.ToolTipText");
			this.statusBarPanelDebug.Width = ((int)(resources.GetObject("statusBarPanelDebug.Width")));
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = resources.GetString("openFileDialog.Filter");
			this.openFileDialog.RestoreDirectory = true;
			this.openFileDialog.Title = resources.GetString("openFileDialog.Title");
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
			this.saveFileDialog.RestoreDirectory = true;
			this.saveFileDialog.Title = resources.GetString("saveFileDialog.Title");
			// 
			// toolBar
			// 
			this.toolBar.AccessibleDescription = resources.GetString("toolBar.AccessibleDescription");
			this.toolBar.AccessibleName = resources.GetString("toolBar.AccessibleName");
			this.toolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("toolBar.Anchor")));
			this.toolBar.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("toolBar.Appearance")));
			this.toolBar.AutoSize = ((bool)(resources.GetObject("toolBar.AutoSize")));
			this.toolBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolBar.BackgroundImage")));
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.toolBarButtonNewMission,
																					   this.toolBarButtonOpenRoom,
																					   this.toolBarButtonReopenRoom,
																					   this.toolBarButtonSaveRoom,
																					   this.toolBarButtonSeparator1,
																					   this.toolBarButtonUndo,
																					   this.toolBarButtonRedo,
																					   this.toolBarButtonSeparator2,
																					   this.toolBarButtonModeEdit,
																					   this.toolBarButtonModeRestart,
																					   this.toolBarButtonModeGameRunning,
																					   this.toolBarButtonModeGamePaused,
																					   this.toolBarButtonSeparator3,
																					   this.toolBarButtonRoomResize,
																					   this.toolBarButtonRoomOpenDialog,
																					   this.toolBarButtonRoomOpenScript,
																					   this.toolBarButtonRoomReloadScripts,
																					   this.toolBarButtonSeparator4,
																					   this.toolBarButtonEditingToolsMighty,
																					   this.toolBarButtonEditingToolsInsert,
																					   this.toolBarButtonEditingToolsBeam,
																					   this.toolBarButtonEditingToolsArea,
																					   this.toolBarButtonEditingToolsGrRepres,
																					   this.toolBarButtonEditingToolsBg,
																					   this.toolBarButtonSeparator5,
																					   this.toolBarButtonDmyGrRepres});
			this.toolBar.ButtonSize = ((System.Drawing.Size)(resources.GetObject("toolBar.ButtonSize")));
			this.toolBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("toolBar.Dock")));
			this.toolBar.DropDownArrows = ((bool)(resources.GetObject("toolBar.DropDownArrows")));
			this.toolBar.Enabled = ((bool)(resources.GetObject("toolBar.Enabled")));
			this.toolBar.Font = ((System.Drawing.Font)(resources.GetObject("toolBar.Font")));
			this.toolBar.ImageList = this.imageList;
			this.toolBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("toolBar.ImeMode")));
			this.toolBar.Location = ((System.Drawing.Point)(resources.GetObject("toolBar.Location")));
			this.toolBar.Name = "toolBar";
			this.toolBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("toolBar.RightToLeft")));
			this.toolBar.ShowToolTips = ((bool)(resources.GetObject("toolBar.ShowToolTips")));
			this.toolBar.Size = ((System.Drawing.Size)(resources.GetObject("toolBar.Size")));
			this.toolBar.TabIndex = ((int)(resources.GetObject("toolBar.TabIndex")));
			this.toolBar.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("toolBar.TextAlign")));
			this.toolBar.Visible = ((bool)(resources.GetObject("toolBar.Visible")));
			this.toolBar.Wrappable = ((bool)(resources.GetObject("toolBar.Wrappable")));
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// toolBarButtonNewMission
			// 
			this.toolBarButtonNewMission.Enabled = ((bool)(resources.GetObject("toolBarButtonNewMission.Enabled")));
			this.toolBarButtonNewMission.ImageIndex = ((int)(resources.GetObject("toolBarButtonNewMission.ImageIndex")));
			this.toolBarButtonNewMission.Tag = "NewMission";
			this.toolBarButtonNewMission.Text = resources.GetString("toolBarButtonNewMission.Text");
			this.toolBarButtonNewMission.ToolTipText = resources.GetString("toolBarButtonNewMission.ToolTipText");
			this.toolBarButtonNewMission.Visible = ((bool)(resources.GetObject("toolBarButtonNewMission.Visible")));
			// 
			// toolBarButtonOpenRoom
			// 
			this.toolBarButtonOpenRoom.Enabled = ((bool)(resources.GetObject("toolBarButtonOpenRoom.Enabled")));
			this.toolBarButtonOpenRoom.ImageIndex = ((int)(resources.GetObject("toolBarButtonOpenRoom.ImageIndex")));
			this.toolBarButtonOpenRoom.Tag = "OpenRoom";
			this.toolBarButtonOpenRoom.Text = resources.GetString("toolBarButtonOpenRoom.Text");
			this.toolBarButtonOpenRoom.ToolTipText = resources.GetString("toolBarButtonOpenRoom.ToolTipText");
			this.toolBarButtonOpenRoom.Visible = ((bool)(resources.GetObject("toolBarButtonOpenRoom.Visible")));
			// 
			// toolBarButtonReopenRoom
			// 
			this.toolBarButtonReopenRoom.Enabled = ((bool)(resources.GetObject("toolBarButtonReopenRoom.Enabled")));
			this.toolBarButtonReopenRoom.ImageIndex = ((int)(resources.GetObject("toolBarButtonReopenRoom.ImageIndex")));
			this.toolBarButtonReopenRoom.Tag = "ReopenRoom";
			this.toolBarButtonReopenRoom.Text = resources.GetString("toolBarButtonReopenRoom.Text");
			this.toolBarButtonReopenRoom.ToolTipText = resources.GetString("toolBarButtonReopenRoom.ToolTipText");
			this.toolBarButtonReopenRoom.Visible = ((bool)(resources.GetObject("toolBarButtonReopenRoom.Visible")));
			// 
			// toolBarButtonSaveRoom
			// 
			this.toolBarButtonSaveRoom.Enabled = ((bool)(resources.GetObject("toolBarButtonSaveRoom.Enabled")));
			this.toolBarButtonSaveRoom.ImageIndex = ((int)(resources.GetObject("toolBarButtonSaveRoom.ImageIndex")));
			this.toolBarButtonSaveRoom.Tag = "SaveRoom";
			this.toolBarButtonSaveRoom.Text = resources.GetString("toolBarButtonSaveRoom.Text");
			this.toolBarButtonSaveRoom.ToolTipText = resources.GetString("toolBarButtonSaveRoom.ToolTipText");
			this.toolBarButtonSaveRoom.Visible = ((bool)(resources.GetObject("toolBarButtonSaveRoom.Visible")));
			// 
			// toolBarButtonSeparator1
			// 
			this.toolBarButtonSeparator1.Enabled = ((bool)(resources.GetObject("toolBarButtonSeparator1.Enabled")));
			this.toolBarButtonSeparator1.ImageIndex = ((int)(resources.GetObject("toolBarButtonSeparator1.ImageIndex")));
			this.toolBarButtonSeparator1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButtonSeparator1.Text = resources.GetString("toolBarButtonSeparator1.Text");
			this.toolBarButtonSeparator1.ToolTipText = resources.GetString("toolBarButtonSeparator1.ToolTipText");
			this.toolBarButtonSeparator1.Visible = ((bool)(resources.GetObject("toolBarButtonSeparator1.Visible")));
			// 
			// toolBarButtonUndo
			// 
			this.toolBarButtonUndo.Enabled = ((bool)(resources.GetObject("toolBarButtonUndo.Enabled")));
			this.toolBarButtonUndo.ImageIndex = ((int)(resources.GetObject("toolBarButtonUndo.ImageIndex")));
			this.toolBarButtonUndo.Tag = "Undo";
			this.toolBarButtonUndo.Text = resources.GetString("toolBarButtonUndo.Text");
			this.toolBarButtonUndo.ToolTipText = resources.GetString("toolBarButtonUndo.ToolTipText");
			this.toolBarButtonUndo.Visible = ((bool)(resources.GetObject("toolBarButtonUndo.Visible")));
			// 
			// toolBarButtonRedo
			// 
			this.toolBarButtonRedo.Enabled = ((bool)(resources.GetObject("toolBarButtonRedo.Enabled")));
			this.toolBarButtonRedo.ImageIndex = ((int)(resources.GetObject("toolBarButtonRedo.ImageIndex")));
			this.toolBarButtonRedo.Tag = "Redo";
			this.toolBarButtonRedo.Text = resources.GetString("toolBarButtonRedo.Text");
			this.toolBarButtonRedo.ToolTipText = resources.GetString("toolBarButtonRedo.ToolTipText");
			this.toolBarButtonRedo.Visible = ((bool)(resources.GetObject("toolBarButtonRedo.Visible")));
			// 
			// toolBarButtonSeparator2
			// 
			this.toolBarButtonSeparator2.Enabled = ((bool)(resources.GetObject("toolBarButtonSeparator2.Enabled")));
			this.toolBarButtonSeparator2.ImageIndex = ((int)(resources.GetObject("toolBarButtonSeparator2.ImageIndex")));
			this.toolBarButtonSeparator2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButtonSeparator2.Text = resources.GetString("toolBarButtonSeparator2.Text");
			this.toolBarButtonSeparator2.ToolTipText = resources.GetString("toolBarButtonSeparator2.ToolTipText");
			this.toolBarButtonSeparator2.Visible = ((bool)(resources.GetObject("toolBarButtonSeparator2.Visible")));
			// 
			// toolBarButtonModeEdit
			// 
			this.toolBarButtonModeEdit.Enabled = ((bool)(resources.GetObject("toolBarButtonModeEdit.Enabled")));
			this.toolBarButtonModeEdit.ImageIndex = ((int)(resources.GetObject("toolBarButtonModeEdit.ImageIndex")));
			this.toolBarButtonModeEdit.Pushed = true;
			this.toolBarButtonModeEdit.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonModeEdit.Tag = "ModeEdit";
			this.toolBarButtonModeEdit.Text = resources.GetString("toolBarButtonModeEdit.Text");
			this.toolBarButtonModeEdit.ToolTipText = resources.GetString("toolBarButtonModeEdit.ToolTipText");
			this.toolBarButtonModeEdit.Visible = ((bool)(resources.GetObject("toolBarButtonModeEdit.Visible")));
			// 
			// toolBarButtonModeRestart
			// 
			this.toolBarButtonModeRestart.Enabled = ((bool)(resources.GetObject("toolBarButtonModeRestart.Enabled")));
			this.toolBarButtonModeRestart.ImageIndex = ((int)(resources.GetObject("toolBarButtonModeRestart.ImageIndex")));
			this.toolBarButtonModeRestart.Tag = "ModeRestart";
			this.toolBarButtonModeRestart.Text = resources.GetString("toolBarButtonModeRestart.Text");
			this.toolBarButtonModeRestart.ToolTipText = resources.GetString("toolBarButtonModeRestart.ToolTipText");
			this.toolBarButtonModeRestart.Visible = ((bool)(resources.GetObject("toolBarButtonModeRestart.Visible")));
			// 
			// toolBarButtonModeGameRunning
			// 
			this.toolBarButtonModeGameRunning.Enabled = ((bool)(resources.GetObject("toolBarButtonModeGameRunning.Enabled")));
			this.toolBarButtonModeGameRunning.ImageIndex = ((int)(resources.GetObject("toolBarButtonModeGameRunning.ImageIndex")));
			this.toolBarButtonModeGameRunning.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonModeGameRunning.Tag = "ModeGameRunning";
			this.toolBarButtonModeGameRunning.Text = resources.GetString("toolBarButtonModeGameRunning.Text");
			this.toolBarButtonModeGameRunning.ToolTipText = resources.GetString("toolBarButtonModeGameRunning.ToolTipText");
			this.toolBarButtonModeGameRunning.Visible = ((bool)(resources.GetObject("toolBarButtonModeGameRunning.Visible")));
			// 
			// toolBarButtonModeGamePaused
			// 
			this.toolBarButtonModeGamePaused.Enabled = ((bool)(resources.GetObject("toolBarButtonModeGamePaused.Enabled")));
			this.toolBarButtonModeGamePaused.ImageIndex = ((int)(resources.GetObject("toolBarButtonModeGamePaused.ImageIndex")));
			this.toolBarButtonModeGamePaused.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonModeGamePaused.Tag = "ModeGamePaused";
			this.toolBarButtonModeGamePaused.Text = resources.GetString("toolBarButtonModeGamePaused.Text");
			this.toolBarButtonModeGamePaused.ToolTipText = resources.GetString("toolBarButtonModeGamePaused.ToolTipText");
			this.toolBarButtonModeGamePaused.Visible = ((bool)(resources.GetObject("toolBarButtonModeGamePaused.Visible")));
			// 
			// toolBarButtonSeparator3
			// 
			this.toolBarButtonSeparator3.Enabled = ((bool)(resources.GetObject("toolBarButtonSeparator3.Enabled")));
			this.toolBarButtonSeparator3.ImageIndex = ((int)(resources.GetObject("toolBarButtonSeparator3.ImageIndex")));
			this.toolBarButtonSeparator3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButtonSeparator3.Text = resources.GetString("toolBarButtonSeparator3.Text");
			this.toolBarButtonSeparator3.ToolTipText = resources.GetString("toolBarButtonSeparator3.ToolTipText");
			this.toolBarButtonSeparator3.Visible = ((bool)(resources.GetObject("toolBarButtonSeparator3.Visible")));
			// 
			// toolBarButtonRoomResize
			// 
			this.toolBarButtonRoomResize.Enabled = ((bool)(resources.GetObject("toolBarButtonRoomResize.Enabled")));
			this.toolBarButtonRoomResize.ImageIndex = ((int)(resources.GetObject("toolBarButtonRoomResize.ImageIndex")));
			this.toolBarButtonRoomResize.Tag = "RoomResize";
			this.toolBarButtonRoomResize.Text = resources.GetString("toolBarButtonRoomResize.Text");
			this.toolBarButtonRoomResize.ToolTipText = resources.GetString("toolBarButtonRoomResize.ToolTipText");
			this.toolBarButtonRoomResize.Visible = ((bool)(resources.GetObject("toolBarButtonRoomResize.Visible")));
			// 
			// toolBarButtonRoomOpenDialog
			// 
			this.toolBarButtonRoomOpenDialog.Enabled = ((bool)(resources.GetObject("toolBarButtonRoomOpenDialog.Enabled")));
			this.toolBarButtonRoomOpenDialog.ImageIndex = ((int)(resources.GetObject("toolBarButtonRoomOpenDialog.ImageIndex")));
			this.toolBarButtonRoomOpenDialog.Tag = "RoomOpenDialog";
			this.toolBarButtonRoomOpenDialog.Text = resources.GetString("toolBarButtonRoomOpenDialog.Text");
			this.toolBarButtonRoomOpenDialog.ToolTipText = resources.GetString("toolBarButtonRoomOpenDialog.ToolTipText");
			this.toolBarButtonRoomOpenDialog.Visible = ((bool)(resources.GetObject("toolBarButtonRoomOpenDialog.Visible")));
			// 
			// toolBarButtonRoomOpenScript
			// 
			this.toolBarButtonRoomOpenScript.Enabled = ((bool)(resources.GetObject("toolBarButtonRoomOpenScript.Enabled")));
			this.toolBarButtonRoomOpenScript.ImageIndex = ((int)(resources.GetObject("toolBarButtonRoomOpenScript.ImageIndex")));
			this.toolBarButtonRoomOpenScript.Tag = "RoomOpenScript";
			this.toolBarButtonRoomOpenScript.Text = resources.GetString("toolBarButtonRoomOpenScript.Text");
			this.toolBarButtonRoomOpenScript.ToolTipText = resources.GetString("toolBarButtonRoomOpenScript.ToolTipText");
			this.toolBarButtonRoomOpenScript.Visible = ((bool)(resources.GetObject("toolBarButtonRoomOpenScript.Visible")));
			// 
			// toolBarButtonRoomReloadScripts
			// 
			this.toolBarButtonRoomReloadScripts.Enabled = ((bool)(resources.GetObject("toolBarButtonRoomReloadScripts.Enabled")));
			this.toolBarButtonRoomReloadScripts.ImageIndex = ((int)(resources.GetObject("toolBarButtonRoomReloadScripts.ImageIndex")));
			this.toolBarButtonRoomReloadScripts.Tag = "RoomReloadScripts";
			this.toolBarButtonRoomReloadScripts.Text = resources.GetString("toolBarButtonRoomReloadScripts.Text");
			this.toolBarButtonRoomReloadScripts.ToolTipText = resources.GetString("toolBarButtonRoomReloadScripts.ToolTipText");
			this.toolBarButtonRoomReloadScripts.Visible = ((bool)(resources.GetObject("toolBarButtonRoomReloadScripts.Visible")));
			// 
			// toolBarButtonSeparator4
			// 
			this.toolBarButtonSeparator4.Enabled = ((bool)(resources.GetObject("toolBarButtonSeparator4.Enabled")));
			this.toolBarButtonSeparator4.ImageIndex = ((int)(resources.GetObject("toolBarButtonSeparator4.ImageIndex")));
			this.toolBarButtonSeparator4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButtonSeparator4.Text = resources.GetString("toolBarButtonSeparator4.Text");
			this.toolBarButtonSeparator4.ToolTipText = resources.GetString("toolBarButtonSeparator4.ToolTipText");
			this.toolBarButtonSeparator4.Visible = ((bool)(resources.GetObject("toolBarButtonSeparator4.Visible")));
			// 
			// toolBarButtonEditingToolsMighty
			// 
			this.toolBarButtonEditingToolsMighty.Enabled = ((bool)(resources.GetObject("toolBarButtonEditingToolsMighty.Enabled")));
			this.toolBarButtonEditingToolsMighty.ImageIndex = ((int)(resources.GetObject("toolBarButtonEditingToolsMighty.ImageIndex")));
			this.toolBarButtonEditingToolsMighty.Pushed = true;
			this.toolBarButtonEditingToolsMighty.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonEditingToolsMighty.Tag = "EditingToolsMighty";
			this.toolBarButtonEditingToolsMighty.Text = resources.GetString("toolBarButtonEditingToolsMighty.Text");
			this.toolBarButtonEditingToolsMighty.ToolTipText = resources.GetString("toolBarButtonEditingToolsMighty.ToolTipText");
			this.toolBarButtonEditingToolsMighty.Visible = ((bool)(resources.GetObject("toolBarButtonEditingToolsMighty.Visible")));
			// 
			// toolBarButtonEditingToolsInsert
			// 
			this.toolBarButtonEditingToolsInsert.Enabled = ((bool)(resources.GetObject("toolBarButtonEditingToolsInsert.Enabled")));
			this.toolBarButtonEditingToolsInsert.ImageIndex = ((int)(resources.GetObject("toolBarButtonEditingToolsInsert.ImageIndex")));
			this.toolBarButtonEditingToolsInsert.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonEditingToolsInsert.Tag = "EditingToolsInsert";
			this.toolBarButtonEditingToolsInsert.Text = resources.GetString("toolBarButtonEditingToolsInsert.Text");
			this.toolBarButtonEditingToolsInsert.ToolTipText = resources.GetString("toolBarButtonEditingToolsInsert.ToolTipText");
			this.toolBarButtonEditingToolsInsert.Visible = ((bool)(resources.GetObject("toolBarButtonEditingToolsInsert.Visible")));
			// 
			// toolBarButtonEditingToolsBeam
			// 
			this.toolBarButtonEditingToolsBeam.Enabled = ((bool)(resources.GetObject("toolBarButtonEditingToolsBeam.Enabled")));
			this.toolBarButtonEditingToolsBeam.ImageIndex = ((int)(resources.GetObject("toolBarButtonEditingToolsBeam.ImageIndex")));
			this.toolBarButtonEditingToolsBeam.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonEditingToolsBeam.Tag = "EditingToolsBeam";
			this.toolBarButtonEditingToolsBeam.Text = resources.GetString("toolBarButtonEditingToolsBeam.Text");
			this.toolBarButtonEditingToolsBeam.ToolTipText = resources.GetString("toolBarButtonEditingToolsBeam.ToolTipText");
			this.toolBarButtonEditingToolsBeam.Visible = ((bool)(resources.GetObject("toolBarButtonEditingToolsBeam.Visible")));
			// 
			// toolBarButtonEditingToolsArea
			// 
			this.toolBarButtonEditingToolsArea.Enabled = ((bool)(resources.GetObject("toolBarButtonEditingToolsArea.Enabled")));
			this.toolBarButtonEditingToolsArea.ImageIndex = ((int)(resources.GetObject("toolBarButtonEditingToolsArea.ImageIndex")));
			this.toolBarButtonEditingToolsArea.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonEditingToolsArea.Tag = "EditingToolsArea";
			this.toolBarButtonEditingToolsArea.Text = resources.GetString("toolBarButtonEditingToolsArea.Text");
			this.toolBarButtonEditingToolsArea.ToolTipText = resources.GetString("toolBarButtonEditingToolsArea.ToolTipText");
			this.toolBarButtonEditingToolsArea.Visible = ((bool)(resources.GetObject("toolBarButtonEditingToolsArea.Visible")));
			// 
			// toolBarButtonEditingToolsGrRepres
			// 
			this.toolBarButtonEditingToolsGrRepres.Enabled = ((bool)(resources.GetObject("toolBarButtonEditingToolsGrRepres.Enabled")));
			this.toolBarButtonEditingToolsGrRepres.ImageIndex = ((int)(resources.GetObject("toolBarButtonEditingToolsGrRepres.ImageIndex")));
			this.toolBarButtonEditingToolsGrRepres.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonEditingToolsGrRepres.Tag = "EditingToolsGrRepres";
			this.toolBarButtonEditingToolsGrRepres.Text = resources.GetString("toolBarButtonEditingToolsGrRepres.Text");
			this.toolBarButtonEditingToolsGrRepres.ToolTipText = resources.GetString("toolBarButtonEditingToolsGrRepres.ToolTipText");
			this.toolBarButtonEditingToolsGrRepres.Visible = ((bool)(resources.GetObject("toolBarButtonEditingToolsGrRepres.Visible")));
			// 
			// toolBarButtonEditingToolsBg
			// 
			this.toolBarButtonEditingToolsBg.Enabled = ((bool)(resources.GetObject("toolBarButtonEditingToolsBg.Enabled")));
			this.toolBarButtonEditingToolsBg.ImageIndex = ((int)(resources.GetObject("toolBarButtonEditingToolsBg.ImageIndex")));
			this.toolBarButtonEditingToolsBg.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonEditingToolsBg.Tag = "EditingToolsBg";
			this.toolBarButtonEditingToolsBg.Text = resources.GetString("toolBarButtonEditingToolsBg.Text");
			this.toolBarButtonEditingToolsBg.ToolTipText = resources.GetString("toolBarButtonEditingToolsBg.ToolTipText");
			this.toolBarButtonEditingToolsBg.Visible = ((bool)(resources.GetObject("toolBarButtonEditingToolsBg.Visible")));
			// 
			// toolBarButtonSeparator5
			// 
			this.toolBarButtonSeparator5.Enabled = ((bool)(resources.GetObject("toolBarButtonSeparator5.Enabled")));
			this.toolBarButtonSeparator5.ImageIndex = ((int)(resources.GetObject("toolBarButtonSeparator5.ImageIndex")));
			this.toolBarButtonSeparator5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.toolBarButtonSeparator5.Text = resources.GetString("toolBarButtonSeparator5.Text");
			this.toolBarButtonSeparator5.ToolTipText = resources.GetString("toolBarButtonSeparator5.ToolTipText");
			this.toolBarButtonSeparator5.Visible = ((bool)(resources.GetObject("toolBarButtonSeparator5.Visible")));
			// 
			// toolBarButtonDmyGrRepres
			// 
			this.toolBarButtonDmyGrRepres.Enabled = ((bool)(resources.GetObject("toolBarButtonDmyGrRepres.Enabled")));
			this.toolBarButtonDmyGrRepres.ImageIndex = ((int)(resources.GetObject("toolBarButtonDmyGrRepres.ImageIndex")));
			this.toolBarButtonDmyGrRepres.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.toolBarButtonDmyGrRepres.Tag = "DmyGrRepres";
			this.toolBarButtonDmyGrRepres.Text = resources.GetString("toolBarButtonDmyGrRepres.Text");
			this.toolBarButtonDmyGrRepres.ToolTipText = resources.GetString("toolBarButtonDmyGrRepres.ToolTipText");
			this.toolBarButtonDmyGrRepres.Visible = ((bool)(resources.GetObject("toolBarButtonDmyGrRepres.Visible")));
			// 
			// imageList
			// 
			this.imageList.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList.ImageSize")));
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = resources.GetString("folderBrowserDialog.Description");
			this.folderBrowserDialog.SelectedPath = resources.GetString("folderBrowserDialog.SelectedPath");
			this.folderBrowserDialog.ShowNewFolderButton = false;
			// 
			// FormMain
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panelRenderTarget);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.statusBar);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.KeyPreview = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormMain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMain_KeyPress);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelMode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelEditingTool)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelPosition)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelPositionRel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDebug)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until the main form closes.
			Application.Run(new FormMain());
		}

		/// <summary>
		/// Runs one engine pass each time the message queue empties, but only while the game runs
		/// unpaused; in edit or paused mode nothing advances here.
		/// </summary>
		private void OnIdle(System.Object sender, EventArgs e) {
			if(InGameMode && !AllowEdit)
				editorInterface.PerformAppMainLoopPass();
		}

		/// <summary>
		/// Restores both window positions, creates the native app on the render panel's handle,
		/// then opens the last edited room or asks for a new mission when none was stored.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			//Show window just for tables to be resized
			Show();

			//move Windows
			Point ptOrigin = new Point(
				(int)registryKey.GetValue("FormMainPosX", 0),
				(int)registryKey.GetValue("FormMainPosY", 0)
			);
			// Negative saved coordinates are moved to 0: a stored (-8, 20) becomes (0, 20).
			ptOrigin.Offset(ptOrigin.X < 0 ? -ptOrigin.X : 0, ptOrigin.Y < 0 ? -ptOrigin.Y : 0);
			Location = ptOrigin;

			// The properties form is shown before it is moved.
			formDynamicProperties.Show();
			ptOrigin = new Point(
				(int)registryKey.GetValue("FormDynamicPropertiesPosX", 0),
				(int)registryKey.GetValue("FormDynamicPropertiesPosY", 0)
				);
			ptOrigin.Offset(ptOrigin.X < 0 ? -ptOrigin.X : 0, ptOrigin.Y < 0 ? -ptOrigin.Y : 0);
			formDynamicProperties.Location = ptOrigin;

			//create app
			editorInterface.CreateApp((ulong)(long)panelRenderTarget.Handle);
			
			//Load Default Room
			string roomName = (string)registryKey.GetValue("LastEditedRoom", "");
			// An empty registry value means no room was stored.
			if(roomName != "") {
				LoadRoom(roomName);
			} else {
				menuItemFileNewMission_Click(sender, e);
				// If no mission was created there is no room to edit, so the editor closes.
				// Closing is deferred: a form closed while it loads is not yet fully created.
				if(lastSavedFileName == "") BeginInvoke(new MethodInvoker(Close));
			}
		}

		/// <summary>
		/// Cancelling the save prompt keeps the window open; otherwise the current file and both
		/// window positions are stored before the native app is closed.
		/// </summary>
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(!ConditionalSave()) {
				e.Cancel = true;
				return;
			}
			
			//save registry
			registryKey.SetValue("LastEditedRoom", lastSavedFileName);
			registryKey.SetValue("FormMainPosX", Location.X);
			registryKey.SetValue("FormMainPosY", Location.Y);
			registryKey.SetValue("FormDynamicPropertiesPosX", formDynamicProperties.Location.X);
			registryKey.SetValue("FormDynamicPropertiesPosY", formDynamicProperties.Location.Y);

			editorInterface.CloseApp();
		}

		/// <summary>
		/// Keys go to the engine while the game runs unpaused and to the active tool while editing
		/// is allowed; the two conditions never hold together, since the first needs AllowEdit
		/// false and the second needs it true.
		/// </summary>
		private void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			shiftState = e.Shift;
			ctrlState = e.Control;
			altState = e.Alt;

			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.KeyDown((uint)e.KeyValue, shiftState, ctrlState, altState);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.KeyDown((uint)e.KeyValue, shiftState, ctrlState, altState);
		}

		/// <summary>
		/// Character input follows the same routing as KeyDown.
		/// </summary>
		private void FormMain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.KeyChar(e.KeyChar);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.KeyChar(e.KeyChar);
		}

		/// <summary>
		/// Updates the modifier flags on release, so a later mouse event sees Shift, Ctrl or Alt as
		/// released.
		/// </summary>
		private void FormMain_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			shiftState = e.Shift;
			ctrlState = e.Control;
			altState = e.Alt;

			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.KeyUp((uint)e.KeyValue, shiftState, ctrlState, altState);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.KeyUp((uint)e.KeyValue, shiftState, ctrlState, altState);
		}

		/// <summary>
		/// Creates an empty room of the chosen size with no file name, so the next save goes
		/// through Save As.
		/// </summary>
		private void menuItemFileNewRoom_Click(object sender, System.EventArgs e)
		{
			if(!ConditionalSave()) return;

			FormNewRoom formNewRoom = new FormNewRoom();
			if(formNewRoom.ShowDialog() == DialogResult.OK) {

				// Edit mode is forced before the room is replaced, as in LoadRoom.
				menuItemEditEditMode_Click(this, new EventArgs());
				// Text that is not a number in a size box is refused, and the room stays.
				try {
					editorInterface.CreateRoom(
						Convert.ToInt32(formNewRoom.textBoxSizeX.Text),
						Convert.ToInt32(formNewRoom.textBoxSizeY.Text),
						Convert.ToInt32(formNewRoom.textBoxDX.Text),
						Convert.ToInt32(formNewRoom.textBoxDY.Text)
					);
				} catch(FormatException) {
					MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				// Clearing the file name before RoomModified(false) gives a title with no path.
				lastSavedFileName = "";
				RoomModified(false);
				ActiveObjectId = editorInterface.GetSelectedObject();

				ResizeRenderingPanel();
				
			}
			
			// Runs even when the dialog is cancelled, which simply re-checks the current room.
			UpdateRoomOpenXXXButtons();
		}

		/// <summary>
		/// Converts the chosen path into one relative to the working directory with forward
		/// slashes: with working directory C:\Ed, C:\Ed\Custom\Missions\Foo\room.txt becomes
		/// Custom/Missions/Foo/room.txt. A file outside that directory keeps its full path, with
		/// its separators turned into slashes.
		/// </summary>
		private void menuItemFileOpenRoom_Click(object sender, System.EventArgs e)
		{
			if(!ConditionalSave()) return;

			openFileDialog.FileName = "";
			// The dialog starts in the Custom folder below the working directory.
			openFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "/Custom";
			if(openFileDialog.ShowDialog() == DialogResult.OK) {
				string dir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
				string roomFileName = openFileDialog.FileName.Replace(dir, "").Replace(Path.DirectorySeparatorChar, '/');
				LoadRoom(roomFileName);
			}
		}

		/// <summary>
		/// After an OK the unsaved changes are dropped and the last file is loaded again; a room
		/// with no file name is not reloaded.
		/// </summary>
		private void menuItemFileReopenRoom_Click(object sender, System.EventArgs e)
		{
			if(modifiedFlag) {
				DialogResult res = MessageBox.Show(String.Format(EditorLoc.LocStr("WrnReopen"), lastSavedFileName), EditorLoc.LocStr("Warning"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
				if(res == DialogResult.Cancel) {
					return;
				}
			}
			if(lastSavedFileName != "") LoadRoom(lastSavedFileName);
		}

		/// <summary>
		/// Saves under the current name, or asks for one when the room has never been saved.
		/// </summary>
		private void menuItemFileSaveRoom_Click(object sender, System.EventArgs e)
		{
			if(lastSavedFileName != "") {
				SaveRoom(lastSavedFileName);
			} else {
				menuItemFileSaveRoomAs_Click(sender, e);
			}
		}

		/// <summary>
		/// Filter 1 of the shared save dialog is used for rooms, and the chosen path is passed on
		/// as the dialog returns it.
		/// </summary>
		private void menuItemFileSaveRoomAs_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.FileName = "";
			saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "/Custom";
			saveFileDialog.FilterIndex = 1;
			if(saveFileDialog.ShowDialog() == DialogResult.OK) {
				SaveRoom(saveFileDialog.FileName);
			}
		}

		/// <summary>
		/// Uses filter 2 of the same save dialog and starts in RoomsDS. Unlike SaveRoom, a
		/// successful export leaves the file name and modified flag unchanged.
		/// </summary>
		private void menuItemFileExportDS_Click(object sender, System.EventArgs e)
		{
			saveFileDialog.FileName = "";
			saveFileDialog.InitialDirectory = Directory.GetCurrentDirectory() + "/RoomsDS";
			saveFileDialog.FilterIndex = 2;
			if(saveFileDialog.ShowDialog() == DialogResult.OK) {
				// The confirmation comes only after a file was chosen; No during game mode cancels
				// the export.
				if(InGameMode && MessageBox.Show(EditorLoc.LocStr("WrnSaveRoomGameMode"), EditorLoc.LocStr("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
				if(!editorInterface.ExportRoom(saveFileDialog.FileName, 0)) {
					MessageBox.Show(String.Format(EditorLoc.LocStr("ErrSaveRoom"), saveFileDialog.FileName), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// Creates a room from the dialog's sizes and saves it at once under a path built from the
		/// mission and optional campaign names. Unsaved changes are offered for saving first, and a
		/// cancelled dialog leaves everything as it was.
		/// </summary>
		private void menuItemFileNewMission_Click(object sender, System.EventArgs e)
		{
			if(!ConditionalSave()) return;

			FormNewMission formNewMission = new FormNewMission();
			if(formNewMission.ShowDialog() == DialogResult.OK) {

				// The mission name is required, and the campaign name is optional. A campaign room
				// is saved as Custom/Campaigns/<campaign>/Rooms/<mission>.txt, and a mission as
				// Custom/Missions/<mission>/room.txt.
				if(formNewMission.textBoxMissionName.Text != "" && formNewMission.textBoxMissionName.Text.IndexOfAny(Path.InvalidPathChars) == -1) {
					// The campaign name is checked only when one was entered.
					if(
						formNewMission.textBoxCampaignName.Text == "" || 
						formNewMission.textBoxCampaignName.Text.IndexOfAny(Path.InvalidPathChars) == -1
					) {

						menuItemEditEditMode_Click(this, new EventArgs());
						// Text that is not a number in a size box is refused, and the room stays.
						try {
							editorInterface.CreateRoom(
								Convert.ToInt32(formNewMission.textBoxSizeX.Text),
								Convert.ToInt32(formNewMission.textBoxSizeY.Text),
								Convert.ToInt32(formNewMission.textBoxDX.Text),
								Convert.ToInt32(formNewMission.textBoxDY.Text)
							);
						} catch(FormatException) {
							MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
						lastSavedFileName = "";
						RoomModified(false);
						ActiveObjectId = editorInterface.GetSelectedObject();

						ResizeRenderingPanel();

						string dir;
						if(formNewMission.textBoxCampaignName.Text != "") {
							dir = @"Custom/Campaigns/" + formNewMission.textBoxCampaignName.Text + @"/Rooms";
						} else {
							dir = @"Custom/Missions/" 
								+ formNewMission.textBoxMissionName.Text;
						}
						// Created relative to the working directory; a directory that already
						// exists is no error.
						Directory.CreateDirectory(dir);
						string roomFileName;
						if(formNewMission.textBoxCampaignName.Text != "") {
							roomFileName = dir + @"/" 
								+ formNewMission.textBoxMissionName.Text 
								+ @".txt";
						} else {
							roomFileName = dir + @"/room.txt";
						}

						// SaveRoom sets lastSavedFileName only on success, which the Load handler
						// and LoadRoom then check to decide whether the editor closes.
						SaveRoom(roomFileName);
					} else {
						MessageBox.Show(EditorLoc.LocStr("ErrNewCampaign"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				} else {
					MessageBox.Show(EditorLoc.LocStr("ErrNewMission"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				
			}
						
			UpdateRoomOpenXXXButtons();
		}

		/// <summary>
		/// Only the last folder name of the chosen path is passed on: selecting a folder ending in
		/// Missions\Foo sends Foo. The result text from the editor interface is shown as it is.
		/// </summary>
		private void menuItemFileCustomMission_Click(object sender, System.EventArgs e)
		{
			if(folderBrowserDialog.ShowDialog() == DialogResult.OK) {

				string missionName = Path.GetFileName(folderBrowserDialog.SelectedPath);
				string resMsg = editorInterface.CerateMissionPacket(missionName);

				MessageBox.Show(resMsg, EditorLoc.LocStr("PacketBuildResult"));
			}
		}

		/// <summary>
		/// Same as the mission packet, taking the campaign folder's name.
		/// </summary>
		private void menuItemFileCustomCampaign_Click(object sender, System.EventArgs e)
		{
			if(folderBrowserDialog.ShowDialog() == DialogResult.OK) {

				string campaignName = Path.GetFileName(folderBrowserDialog.SelectedPath);
				string resMsg = editorInterface.CerateCampaignPacket(campaignName);

				MessageBox.Show(resMsg, EditorLoc.LocStr("PacketBuildResult"));
			}
		}

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			Close(); //FormMain_Closing does not handle Application.Exit();
		}

		/// <summary>
		/// Undo returns whether more undo steps remain, which sets the undo buttons; redo becomes
		/// available after any undo. The panel is resized in case the restored state has another
		/// room size, and the selection and tool are refreshed.
		/// </summary>
		private void menuItemEditUndo_Click(object sender, System.EventArgs e)
		{
			if(InGameMode) return;
			bool moreUndos = editorInterface.Undo();
			ResizeRenderingPanel();
			RoomModified(true);
			ActiveObjectId = editorInterface.GetSelectedObject();
			menuItemEditUndo.Enabled = moreUndos;
			toolBarButtonUndo.Enabled = moreUndos;
			menuItemEditRedo.Enabled = true;
			toolBarButtonRedo.Enabled = true;
			activeEditingTool.UndoRedoPerformed();
		}

		/// <summary>
		/// Mirror of undo: Redo returns whether more redo steps remain.
		/// </summary>
		private void menuItemEditRedo_Click(object sender, System.EventArgs e)
		{
			if(InGameMode) return;
			bool moreRedos = editorInterface.Redo();
			ResizeRenderingPanel();
			RoomModified(true);
			ActiveObjectId = editorInterface.GetSelectedObject();
			menuItemEditUndo.Enabled = true;
			toolBarButtonUndo.Enabled = true;
			menuItemEditRedo.Enabled = moreRedos;
			toolBarButtonRedo.Enabled = moreRedos;
			activeEditingTool.UndoRedoPerformed();
		}

		/// <summary>
		/// Menu checks, tool bar buttons and status text are set as a group so that one mode shows.
		/// Game mode is left before editing is re-enabled, so the default tool starts after the
		/// game is closed.
		/// </summary>
		private void menuItemEditEditMode_Click(object sender, System.EventArgs e)
		{
			menuItemEditEditMode.Checked = true;
			menuItemEditGameModeRunning.Checked = false;
			menuItemEditGameModePaused.Checked = false;
			toolBarButtonModeEdit.Pushed = true;
			toolBarButtonModeGameRunning.Pushed = false;
			toolBarButtonModeGamePaused.Pushed = false;
			statusBarPanelMode.Text = EditorLoc.LocStr("EditMode");
			if(InGameMode) {
				InGameMode = false;
			}
			AllowEdit = true;
		}

		/// <summary>
		/// Starts the game if needed and unpauses it; setting AllowEdit false then terminates the
		/// tool and hides the properties form, so input goes to the engine.
		/// </summary>
		private void menuItemEditGameModeRunning_Click(object sender, System.EventArgs e)
		{
			menuItemEditEditMode.Checked = false;
			menuItemEditGameModeRunning.Checked = true;
			menuItemEditGameModePaused.Checked = false;
			toolBarButtonModeEdit.Pushed = false;
			toolBarButtonModeGameRunning.Pushed = true;
			toolBarButtonModeGamePaused.Pushed = false;
			statusBarPanelMode.Text = EditorLoc.LocStr("RunningGameMode");
			if(!InGameMode) {
				InGameMode = true;
			}
			editorInterface.PausedGameMode(false);
			AllowEdit = false;
		}

		/// <summary>
		/// Paused mode keeps the game loaded but lets editing tools act on it, since AllowEdit
		/// becomes true while InGameMode stays true.
		/// </summary>
		private void menuItemEditGameModePaused_Click(object sender, System.EventArgs e)
		{
			menuItemEditEditMode.Checked = false;
			menuItemEditGameModeRunning.Checked = false;
			menuItemEditGameModePaused.Checked = true;
			toolBarButtonModeEdit.Pushed = false;
			toolBarButtonModeGameRunning.Pushed = false;
			toolBarButtonModeGamePaused.Pushed = true;
			statusBarPanelMode.Text = EditorLoc.LocStr("PausedGameMode");
			if(!InGameMode) {
				InGameMode = true;
			}
			editorInterface.PausedGameMode(true);
			AllowEdit = true;
		}

		/// <summary>
		/// Inside game mode the tool is warned, the game restarted and, in paused mode, paused
		/// again. Outside game mode the handler starts the running mode and calls itself once,
		/// which then takes the first branch.
		/// </summary>
		private void menuItemEditRestartGameMode_Click(object sender, System.EventArgs e)
		{
			if(InGameMode) {
				if(activeEditingTool != null) activeEditingTool.RestartingGameMode();
				editorInterface.RestartGameMode();
				if(AllowEdit) editorInterface.PausedGameMode(true);
				ResizeRenderingPanel();
			} else {
				menuItemEditGameModeRunning_Click(sender, new EventArgs());
				menuItemEditRestartGameMode_Click(sender, new EventArgs());
			}
			// Refreshes the selection and properties after either branch.
			ActiveObjectId = editorInterface.GetSelectedObject();
			formDynamicProperties.UpdateContents();
		}

		/// <summary>
		/// Re-checks the dialog and script entries each time the Room menu opens.
		/// </summary>
		private void menuItemRoom_Popup(object sender, System.EventArgs e)
		{
			UpdateRoomOpenXXXButtons();
		}

		private void menuItemRoomParameters_Click(object sender, System.EventArgs e)
		{
			// Shown modally; it receives the editor interface and this form.
			FormRoomParameters formRoomParameters = new FormRoomParameters(editorInterface, this);
			formRoomParameters.ShowDialog();
		}

		/// <summary>
		/// For a room with no dialog file, derives one, creates it empty if missing and records it
		/// in the room, then opens it in Notepad. Mission room Custom/Missions/Foo/room.txt gives
		/// Custom/Missions/Foo/dialog.txt; campaign room Custom/Campaigns/Bar/Rooms/Foo.txt gives
		/// Custom/Campaigns/Bar/Texts/Foo.txt.
		/// </summary>
		private void menuItemRoomOpenDialog_Click(object sender, System.EventArgs e)
		{
			if(editorInterface.GetRoomDlgFileName() == "") {

				string roomName = editorInterface.GetRoomName();
				string fileName;
				if(roomName.IndexOf("Custom/Missions/") != -1) {
					fileName = roomName.Replace("room.txt", "dialog.txt");
					// When the mission room is not named room.txt, dialog.txt is appended to the
					// whole room name.
					if(fileName.IndexOf("dialog.txt") == -1) fileName += "dialog.txt";
				} else {
					int lastIndex = roomName.LastIndexOf('/');
					string roomFileName = roomName.Substring(lastIndex + 1);
					// Cuts the Rooms folder off the path: lastIndex is the slash after Rooms, and
					// five characters back is just after the slash before it, so
					// Custom/Campaigns/Bar/Rooms/Foo.txt keeps Custom/Campaigns/Bar/.
					fileName = roomName.Substring(0, lastIndex-"Rooms".Length);
					fileName += "Texts/" + roomFileName;
				}
				if(!File.Exists(fileName)) {
					Directory.CreateDirectory(Path.GetDirectoryName(fileName));
					// Creating and closing the stream leaves an empty file.
					FileStream fs = File.Create(fileName);
					fs.Close();
				}
				// An undo step is made before the file name changes, so the change can be undone
				// and the room is marked modified.
				CreateUndo();
				editorInterface.SetRoomDlgFileName(fileName);
				formDynamicProperties.UpdateContents(); //To update menu items
				
			}
			System.Diagnostics.Process procEditor = new System.Diagnostics.Process();
			// Notepad gets the room's dialog file name as stored and starts in the current working
			// directory.
			procEditor.StartInfo.FileName = "notepad.exe";
			procEditor.StartInfo.WorkingDirectory = ".";
			procEditor.StartInfo.Arguments = editorInterface.GetRoomDlgFileName();
			procEditor.Start();
		}

		/// <summary>
		/// Same scheme for the script: room.txt becomes script.lua, and campaign room
		/// Custom/Campaigns/Bar/Rooms/Foo.txt gives Custom/Campaigns/Bar/Scripts/Foo.lua.
		/// </summary>
		private void menuItemRoomOpenScript_Click(object sender, System.EventArgs e)
		{
			if(editorInterface.GetRoomScriptName() == "") {

				string roomName = editorInterface.GetRoomName();
				string fileName;
				if(roomName.IndexOf("Custom/Missions/") != -1) {
					fileName = roomName.Replace("room.txt", "script.lua");
					if(fileName.IndexOf("script.lua") == -1) fileName += "script.lua";
				} else {
					int lastIndex = roomName.LastIndexOf('/');
					string roomFileName = roomName.Substring(lastIndex + 1);
					fileName = roomName.Substring(0, lastIndex-"Rooms".Length);
					fileName += "Scripts/" + roomFileName.Replace(".txt", ".lua");
				}
				if(!File.Exists(fileName)) {
					Directory.CreateDirectory(Path.GetDirectoryName(fileName));
					FileStream fs = File.Create(fileName);
					fs.Close();
				}
				CreateUndo();
				editorInterface.SetRoomScriptName(fileName);
				formDynamicProperties.UpdateContents(); //To update menu items
				
			}
			System.Diagnostics.Process procEditor = new System.Diagnostics.Process();
			procEditor.StartInfo.FileName = "notepad.exe";
			procEditor.StartInfo.WorkingDirectory = ".";
			procEditor.StartInfo.Arguments = editorInterface.GetRoomScriptName();
			procEditor.Start();
		}
		
		private void menuItemRoomReloadScripts_Click(object sender, System.EventArgs e)
		{
			// Reloading is left to the editor interface; nothing else on the form changes.
			editorInterface.ReloadScriptsDlgs();
		}

		/// <summary>
		/// Clears every tool check mark and pushed button so the caller can mark a single tool.
		/// </summary>
		private void ToolsDeCheckDePress() {
			menuItemEditingToolsMighty.Checked = false;
			menuItemEditingToolsInsert.Checked = false;
			menuItemEditingToolsBeam.Checked = false;
			menuItemEditingToolsArea.Checked = false;
			menuItemEditingToolsGrRepres.Checked = false;
			menuItemEditingToolsBg.Checked = false;
			toolBarButtonEditingToolsMighty.Pushed = false;
			toolBarButtonEditingToolsInsert.Pushed = false;
			toolBarButtonEditingToolsBeam.Pushed = false;
			toolBarButtonEditingToolsArea.Pushed = false;
			toolBarButtonEditingToolsGrRepres.Pushed = false;
			toolBarButtonEditingToolsBg.Pushed = false;
		}

		/// <summary>
		/// Each tool handler follows the same order: clear the marks, mark itself, set status text,
		/// terminate the old tool, create the new one and refresh the properties form. Terminating
		/// first means the old and new tools are never both live.
		/// </summary>
		private void menuItemEditingToolsMighty_Click(object sender, System.EventArgs e)
		{
			ToolsDeCheckDePress();
			menuItemEditingToolsMighty.Checked = true;
			toolBarButtonEditingToolsMighty.Pushed = true;
			statusBarPanelEditingTool.Text = EditorLoc.LocStr("MightyTool");
			TerminateCurrentTool();
			activeEditingTool = new MightyTool(editorInterface, this, formDynamicProperties);
			formDynamicProperties.UpdateContents();
		}

		private void menuItemEditingToolsInsert_Click(object sender, System.EventArgs e)
		{
			ToolsDeCheckDePress();
			menuItemEditingToolsInsert.Checked = true;
			toolBarButtonEditingToolsInsert.Pushed = true;
			statusBarPanelEditingTool.Text = EditorLoc.LocStr("InsertTool");
			TerminateCurrentTool();
			activeEditingTool = new InsertTool(editorInterface, this);
			formDynamicProperties.UpdateContents();
		}

		private void menuItemEditingToolsBeam_Click(object sender, System.EventArgs e)
		{
			ToolsDeCheckDePress();
			menuItemEditingToolsBeam.Checked = true;
			toolBarButtonEditingToolsBeam.Pushed = true;
			statusBarPanelEditingTool.Text = EditorLoc.LocStr("BeamTool");
			TerminateCurrentTool();
			activeEditingTool = new BeamTool(editorInterface, this, formDynamicProperties);
			formDynamicProperties.UpdateContents();
		}

		private void menuItemEditingToolsArea_Click(object sender, System.EventArgs e)
		{
			ToolsDeCheckDePress();
			menuItemEditingToolsArea.Checked = true;
			toolBarButtonEditingToolsArea.Pushed = true;
			statusBarPanelEditingTool.Text = EditorLoc.LocStr("AreaTool");
			TerminateCurrentTool();
			activeEditingTool = new Editor.EditingTools.AreaTool(editorInterface, this);
			formDynamicProperties.UpdateContents();
		}

		private void menuItemEditingToolsGrRepres_Click(object sender, System.EventArgs e)
		{
			// Refused with a warning when DmyGrRepres reports true.
			if(!editorInterface.DmyGrRepres()) {

				// With no selection, or with a critter, dangerous or star object selected, a
				// warning is shown and object 0 is selected instead.
				if(ActiveObjectId == -1 || editorInterface.IsCritter(ActiveObjectId) || editorInterface.IsDangerous(ActiveObjectId) || editorInterface.IsStar(ActiveObjectId)) {
					MessageBox.Show(EditorLoc.LocStr("ErrGrRepresUneditable"), EditorLoc.LocStr("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
					ActiveObjectId = 0;
				}
				// If the object now selected is dangerous, the default tool is installed and no
				// GrRepres tool is made.
				if(editorInterface.IsDangerous(ActiveObjectId)) {
					SwitchToDefaultTool();
					return;
				}
				ToolsDeCheckDePress();
				menuItemEditingToolsGrRepres.Checked = true;
				toolBarButtonEditingToolsGrRepres.Pushed = true;
				statusBarPanelEditingTool.Text = EditorLoc.LocStr("GrRepresTool");
				TerminateCurrentTool();
				activeEditingTool = new GrRepresTool(editorInterface, this, formDynamicProperties);
				formDynamicProperties.UpdateContents();
			} else {
				MessageBox.Show(EditorLoc.LocStr("ErrGrRepresDummy"), EditorLoc.LocStr("Warning"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void menuItemEditingToolsBg_Click(object sender, System.EventArgs e)
		{
			ToolsDeCheckDePress();
			menuItemEditingToolsBg.Checked = true;
			toolBarButtonEditingToolsBg.Pushed = true;
			statusBarPanelEditingTool.Text = EditorLoc.LocStr("BgTool");
			TerminateCurrentTool();
			activeEditingTool = new BgTool(editorInterface, this);
			formDynamicProperties.UpdateContents();
		}

		/// <summary>
		/// Maps a mouse event to the int that the engine and tools receive: the left button gives
		/// MouseClickType Single or Double, the right gives -1 for one click and -2 for more, a
		/// single middle click gives 3, and anything else, a middle double click included, gives 0.
		/// </summary>
		private int GetClickType(MouseEventArgs e) {
			if(e.Clicks == 1) {
				switch(e.Button) {
					case MouseButtons.Left: return (int)MouseClickType.Single;
					case MouseButtons.Right: return -1;
					case MouseButtons.Middle: return 3;
				}
			} else {
				switch(e.Button) {
					case MouseButtons.Left: return (int)MouseClickType.Double;
					case MouseButtons.Right: return -2;
				}
			}
			return 0;
		}

		private void panelRenderTarget_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Cell under the cursor by integer division: x 70 with cell width 32 gives column 2.
			statusBarPanelPosition.Text = Convert.ToString(e.X/editorInterface.GetRoomDX()) + ";" + Convert.ToString(e.Y/editorInterface.GetRoomDY());

			// Position in hundredths of a cell, rounded: x 70 with cell width 32 gives 7000/32 =
			// 218.75, shown as 219.
			statusBarPanelPositionRel.Text = 
				Math.Round((float)(e.X * 100)/(float)editorInterface.GetRoomDX()).ToString()
				+ ";" + 
				Math.Round((float)(e.Y * 100)/(float)editorInterface.GetRoomDY()).ToString();

			// Same routing as the key handlers.
			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.MouseMove(e.X, e.Y, shiftState, ctrlState, altState);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.MouseMove(e.X, e.Y, shiftState, ctrlState, altState);
		}

		private void panelRenderTarget_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{		   
			// The room view takes the keyboard focus, so that the wheel and the tools' keys reach it.
			panelRenderTarget.Focus();
			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.MouseDown(e.X, e.Y, GetClickType(e), shiftState, ctrlState, altState);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.MouseDown(e.X, e.Y, GetClickType(e), shiftState, ctrlState, altState);
		}

		private void panelRenderTarget_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.MouseUp(e.X, e.Y, GetClickType(e), shiftState, ctrlState, altState);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.MouseUp(e.X, e.Y, GetClickType(e), shiftState, ctrlState, altState);
		}

		private void panelRenderTarget_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The debug panel shows the wheel delta and a random number, from 10 to 98 while
			// editing and from 100 to 198 otherwise.
			Random rand = new Random();
			if(AllowEdit)
				statusBarPanelDebug.Text = e.Delta.ToString() + " " + rand.Next(10,99).ToString();
			else
				statusBarPanelDebug.Text = e.Delta.ToString() + " " + rand.Next(100,199).ToString();
			if(editorInterface != null && InGameMode && !AllowEdit)
				editorInterface.MouseWheel(e.Delta, shiftState, ctrlState, altState);
			
			if(editorInterface != null && AllowEdit)
				activeEditingTool.MouseWheel(e.Delta, shiftState, ctrlState, altState);
		}

		/// <summary>
		/// The engine redraws the room first, and the tool is told afterwards, but only while
		/// editing is allowed.
		/// </summary>
		private void panelRenderTarget_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if(editorInterface != null) {
				editorInterface.RedrawApp();

				if(editorInterface != null && AllowEdit)
					activeEditingTool.AppRedrawn();
			}
		}

		/// <summary>
		/// Drag events go only to the tool, and only while editing is allowed; otherwise they are
		/// ignored.
		/// </summary>
		private void panelRenderTarget_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(editorInterface != null && AllowEdit)
				activeEditingTool.DragEnter(e);
		}

		private void panelRenderTarget_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(editorInterface != null && AllowEdit)
				activeEditingTool.DragDrop(e);
		}

		private void panelRenderTarget_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(editorInterface != null && AllowEdit)
				activeEditingTool.DragOver(e);
		}

		/// <summary>
		/// Tool bar buttons are told apart by their Tag string and mapped onto the matching menu
		/// handler, so both paths share one behaviour. A tag with no case does nothing.
		/// </summary>
		private void toolBar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			switch (e.Button.Tag.ToString()) {
			case "NewMission":	menuItemFileNewMission_Click(sender, new EventArgs()); break;
			case "OpenRoom":	menuItemFileOpenRoom_Click(sender, new EventArgs()); break;
			case "ReopenRoom":	menuItemFileReopenRoom_Click(sender, new EventArgs()); break;
			case "SaveRoom":	menuItemFileSaveRoom_Click(sender, new EventArgs()); break;
			case "SaveRoomAs":	menuItemFileSaveRoomAs_Click(sender, new EventArgs()); break;
			case "Undo":		menuItemEditUndo_Click(sender, new EventArgs()); break;
			case "Redo":		menuItemEditRedo_Click(sender, new EventArgs()); break;
			case "ModeEdit":	menuItemEditEditMode_Click(sender, new EventArgs()); break;
			case "ModeRestart":	menuItemEditRestartGameMode_Click(sender, new EventArgs()); break;
			case "ModeGameRunning":	menuItemEditGameModeRunning_Click(sender, new EventArgs()); break;
			case "ModeGamePaused":	menuItemEditGameModePaused_Click(sender, new EventArgs()); break;
			case "RoomResize":	menuItemRoomParameters_Click(sender, new EventArgs()); break;
			case "RoomOpenDialog":	menuItemRoomOpenDialog_Click(sender, new EventArgs()); break;
			case "RoomOpenScript":	menuItemRoomOpenScript_Click(sender, new EventArgs()); break;
			case "RoomReloadScripts":	menuItemRoomReloadScripts_Click(sender, new EventArgs()); break;
			case "EditingToolsMighty":	menuItemEditingToolsMighty_Click(sender, new EventArgs()); break;
			case "EditingToolsInsert":	menuItemEditingToolsInsert_Click(sender, new EventArgs()); break;
			case "EditingToolsBeam":	menuItemEditingToolsBeam_Click(sender, new EventArgs()); break;
			case "EditingToolsArea":	menuItemEditingToolsArea_Click(sender, new EventArgs()); break;
			case "EditingToolsGrRepres":	menuItemEditingToolsGrRepres_Click(sender, new EventArgs()); break;
			case "EditingToolsBg":	menuItemEditingToolsBg_Click(sender, new EventArgs()); break;
			// Flips the check box on the properties form rather than calling a handler in this
			// form.
			case "DmyGrRepres":	{formDynamicProperties.checkBoxRoomDmyGrRepres.Checked = !formDynamicProperties.checkBoxRoomDmyGrRepres.Checked; break;}
			}
		}
	}
}
