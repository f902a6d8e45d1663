/*
 * Drives the main window through the Ui helpers and checks the results against the engine
 * interface returned by Ui.Engine. Each test runs inside Ui.Run on a fresh game folder and a new
 * mission m1. It then clicks fields, menu items and toolbar buttons by name and reads the engine
 * back. Together the tests cover undo and redo, the game mode cycle, mission packets, dialog and
 * script files, the status bar position and the dummy representation switch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class MainWindowTests : Ui.Test
	{
		[Fact]
		public void UndoAndRedoRestoreTheRoomAndFollowWhatIsLeft()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				MenuItem undo = Ui.Get<MenuItem>(main, "menuItemEditUndo"), redo = Ui.Get<MenuItem>(main, "menuItemEditRedo");
				// Nothing has changed in the new mission, so undo starts disabled until the click
				// places an item at field 3,3.
				Assert.False(undo.Enabled);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				Assert.True(undo.Enabled);
				Assert.False(redo.Enabled);

				Ui.Click(main, "toolBarButtonUndo");
				// Undo removes the placed item, and -1 is what GetObjectAtPos gives for an empty
				// field.
				Assert.Equal(-1, engine.GetObjectAtPos(3, 3));
				Assert.False(undo.Enabled);
				Assert.True(redo.Enabled);

				Ui.Click(main, "toolBarButtonRedo");
				Assert.NotEqual(-1, engine.GetObjectAtPos(3, 3));
				Assert.True(undo.Enabled);
				Assert.False(redo.Enabled);
			});
		}

		[Fact]
		public void GameModeRunsPausesAndGivesTheEditedRoomBack()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 3, 3);

				// Running the game hides the properties window, which comes back only in edit
				// mode.
				Ui.Click(main, "menuItemEditGameModeRunning");
				Assert.False(main.formDynamicProperties.Visible);
				// The game advances on the application's idle notifications.
				Ui.Call(main, "OnIdle", main, EventArgs.Empty);
				// One idle call moves the game time from 0 to exactly 1.
				Assert.Equal(1, engine.GetGameTime());

				Ui.Click(main, "toolBarButtonModeGamePaused");
				Ui.Call(main, "OnIdle", main, EventArgs.Empty);
				// While paused, the same call leaves the time at 1.
				Assert.Equal(1, engine.GetGameTime());
				// Editing in the paused game changes the game's room only.
				Ui.Key(main, "Down", Keys.Escape);
				// Escape drops the selection first, so this click places a new item at 6,6.
				Ui.Click(main, MouseButtons.Left, 6, 6);
				Assert.NotEqual(-1, engine.GetObjectAtPos(6, 6));

				// Restarting sets the time back to 0 and discards the item added while paused.
				Ui.Click(main, "menuItemEditRestartGameMode");
				Assert.Equal(0, engine.GetGameTime());
				Assert.Equal(-1, engine.GetObjectAtPos(6, 6));

				// Edit mode gives back the room as edited, with the item at 3,3 and the clock
				// still at 0.
				Ui.Click(main, "menuItemEditEditMode");
				Assert.True(main.formDynamicProperties.Visible);
				Assert.Equal(0, engine.GetGameTime());
				Assert.NotEqual(-1, engine.GetObjectAtPos(3, 3));
			});
		}

		[Fact]
		public void AMissionPacketHoldsTheMissionsFiles()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				var messages = new List<string>();
				FolderBrowserDialog dialog = Ui.Get<FolderBrowserDialog>(main, "folderBrowserDialog");
				// The first answer fills the folder dialog with the mission's folder and accepts
				// it. The second accepts the following message box and records its text.
				Ui.Answer(f =>
				{
					dialog.SelectedPath = Path.Combine(game, "Custom/Missions/m1");
					f.DialogResult = DialogResult.OK;
				});
				Ui.Answer("OK", messages);
				Ui.Click(main, "menuItemFileCustomMission");

				string[] packets = Directory.GetFiles(Path.Combine(game, "Custom/Missions"), "*.zip");
				Assert.Single(packets);
				// The message names the written packet, and the packet holds the mission's
				// room.txt.
				Assert.Contains(Path.GetFileName(packets[0]), messages[0]);
				using (ZipArchive zip = ZipFile.OpenRead(packets[0]))
					Assert.Contains(zip.Entries, e => e.FullName.EndsWith("room.txt"));
			});
		}

		[Fact]
		public void DialogAndScriptFilesAreCreatedNamedAfterTheRoomLinkedAndOpened()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				// With the stubs folder first on PATH, programs the editor launches resolve to the
				// stubs, which write each opened file to notepad.log in the game folder.
				Environment.SetEnvironmentVariable("PATH", Ui.StubsFolder() + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);

				Ui.Click(main, "menuItemRoomOpenDialog");
				Ui.Click(main, "toolBarButtonRoomOpenScript");
				Assert.Equal("Custom/Missions/m1/dialog.txt", engine.GetRoomDlgFileName());
				Assert.Equal("Custom/Missions/m1/script.lua", engine.GetRoomScriptName());
				Assert.True(File.Exists(Path.Combine(game, "Custom/Missions/m1/dialog.txt")));
				Assert.True(File.Exists(Path.Combine(game, "Custom/Missions/m1/script.lua")));
				// Linking the new files to the room is a change, so the title gains the unsaved
				// star.
				Assert.EndsWith("*", main.Text);

				string log = Path.Combine(game, "notepad.log");
				// The opened programs run apart from the test, so the loop polls up to 100 times
				// at 50 ms, five seconds in all, until both lines are there.
				for (int i = 0; i < 100 && (!File.Exists(log) || File.ReadAllLines(log).Length < 2); i++)
					Thread.Sleep(50);
				Assert.Equal(new[] { "Custom/Missions/m1/dialog.txt", "Custom/Missions/m1/script.lua" }, File.ReadAllLines(log));
			});
		}

		[Fact]
		public void TheStatusBarShowsTheFieldAndHundredthsUnderTheMouse()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				Ui.Pixel(main, "Move", MouseButtons.None, 95, 40);
				// The expected values read the pixel 95,40 as 3.17 by 1.33 fields. The first panel
				// shows the whole parts 3;1 and the second the hundredths 317;133.
				Assert.Equal("3;1", Ui.Get<StatusBarPanel>(main, "statusBarPanelPosition").Text);
				Assert.Equal("317;133", Ui.Get<StatusBarPanel>(main, "statusBarPanelPositionRel").Text);
			});
		}

		[Fact]
		public void TheDummyRepresentationSwitchKeepsButtonAndCheckBoxInStep()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				CheckBox check = main.formDynamicProperties.checkBoxRoomDmyGrRepres;

				Ui.Click(main, MouseButtons.Left, 3, 3);
				// Pushing the button sets the check box, the engine flag and the button state
				// together.
				Ui.Click(main, "toolBarButtonDmyGrRepres");
				Assert.True(check.Checked);
				Assert.True(engine.DmyGrRepres());
				Assert.True(main.toolBarButtonDmyGrRepres.Pushed);
				// A display mode, not room data: undoing a room change keeps it.
				Ui.Click(main, "menuItemEditUndo");
				Assert.True(check.Checked);
				Assert.True(main.toolBarButtonDmyGrRepres.Pushed);

				// Clearing the check box in code drives the same switch back the other way, so the
				// two controls stay in step from either side.
				check.Checked = false;
				Assert.False(engine.DmyGrRepres());
				Assert.False(main.toolBarButtonDmyGrRepres.Pushed);
			});
		}
	}
}
