/*
 * Covers the File menu: opening, creating, saving, exporting and reopening rooms, and the question
 * asked about unsaved changes. File dialogs get their chosen path from Ui.AnswerFile and modal
 * windows get their answers from the Ui.Answer queue, both set before the menu click that opens
 * them. Room names are read back from the engine, and the last saved name from the form's private
 * field.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class FileMenuTests : Ui.Test
	{
		[Fact]
		public void OpenRoomLoadsTheChosenFileAndAFileThatDoesNotLoadIsReported()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1", 11, 8);
				Ui.Answer(f => Ui.FillNewMission((FormNewMission)f, "m2", "", 9, 7));
				Ui.Click(main, "menuItemFileNewMission");
				OpenFileDialog dialog = Ui.Get<OpenFileDialog>(main, "openFileDialog");

				// The dialog hands over a full path, yet the engine keeps the room name relative
				// to the game folder.
				Ui.AnswerFile(dialog, Path.Combine(game, "Custom/Missions/m1/room.txt"));
				Ui.Click(main, "menuItemFileOpenRoom");
				Assert.Equal("Custom/Missions/m1/room.txt", Ui.Engine(main).GetRoomName());
				Assert.Equal(11, Ui.Engine(main).GetRoomXSize());

				File.WriteAllText(Path.Combine(game, "Custom/broken.txt"), "no room here");
				var messages = new List<string>();
				Ui.AnswerFile(dialog, Path.Combine(game, "Custom/broken.txt"));
				Ui.Answer("OK", messages);
				// A room that fails to load is reported and then followed by the new-mission
				// dialog, answered here with m3, which becomes both the open room and the title.
				Ui.Answer(f => Ui.FillNewMission((FormNewMission)f, "m3", "", 9, 7));
				Ui.Click(main, "menuItemFileOpenRoom");
				Assert.Equal(new[] { string.Format(EditorLoc.LocStr("ErrLoadRoom"), "Custom/broken.txt") }, messages);
				Assert.Equal("Custom/Missions/m3/room.txt", Ui.Engine(main).GetRoomName());
				Assert.EndsWith("Custom/Missions/m3/room.txt", main.Text);
			});
		}

		[Fact]
		public void AnUnnamedRoomIsSavedThroughSaveAsAndAFailedSaveIsReported()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				var messages = new List<string>();
				Ui.Answer(f => { ((FormNewRoom)f).textBoxSizeX.Text = "x"; ((FormNewRoom)f).DialogResult = DialogResult.OK; });
				Ui.Answer("OK", messages);
				Ui.Click(main, "menuItemFileNewRoom");
				Assert.Equal(new[] { EditorLoc.LocStr("ErrOnlyNumbers") }, messages);
				// A refused size leaves the previous file name in place.
				Assert.Equal("Custom/Missions/m1/room.txt", Ui.Get<string>(main, "lastSavedFileName"));

				Ui.Answer(f => { ((FormNewRoom)f).DialogResult = DialogResult.OK; });
				Ui.Click(main, "menuItemFileNewRoom");
				// A new room has no name yet, so the following save has to go through the save
				// dialog.
				Assert.Equal("", Ui.Get<string>(main, "lastSavedFileName"));

				SaveFileDialog dialog = Ui.Get<SaveFileDialog>(main, "saveFileDialog");
				string saved = Path.Combine(game, "Custom/new.txt");
				Ui.AnswerFile(dialog, saved);
				Ui.Click(main, "menuItemFileSaveRoom");
				Assert.True(File.Exists(saved));
				Assert.Equal(saved, Ui.Get<string>(main, "lastSavedFileName"));

				messages.Clear();
				Ui.Click(main, MouseButtons.Left, 3, 3);
				// A folder under the chosen file name makes the write fail; the report names the
				// full path, the saved name stays the same and the change star remains.
				Directory.CreateDirectory(Path.Combine(game, "Custom/locked.txt"));
				Ui.AnswerFile(dialog, Path.Combine(game, "Custom/locked.txt"));
				Ui.Answer("OK", messages);
				Ui.Click(main, "menuItemFileSaveRoomAs");
				Assert.Equal(new[] { string.Format(EditorLoc.LocStr("ErrSaveRoom"), Path.Combine(game, "Custom/locked.txt")) }, messages);
				Assert.Equal(saved, Ui.Get<string>(main, "lastSavedFileName"));
				Assert.EndsWith("*", main.Text);
			});
		}

		[Fact]
		public void ExportWritesTheRoomToTheChosenFile()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				Ui.Click(main, MouseButtons.Left, 3, 3);
				Directory.CreateDirectory(Path.Combine(game, "RoomsDS"));
				string exported = Path.Combine(game, "RoomsDS/exported.txt");
				Ui.AnswerFile(Ui.Get<SaveFileDialog>(main, "saveFileDialog"), exported);
				Ui.Click(main, "menuItemFileExportDS");
				Assert.True(File.Exists(exported));
				// Exporting writes the file without renaming the open room.
				Assert.Equal("Custom/Missions/m1/room.txt", Ui.Engine(main).GetRoomName());
			});
		}

		[Fact]
		public void UnsavedChangesAreSavedDroppedOrKeptAsTheUserAnswers()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				string room = Path.Combine(game, "Custom/Missions/m1/room.txt");
				FormMain main = Ui.StartWithNewMission("m1");
				string before = File.ReadAllText(room);

				Ui.Click(main, MouseButtons.Left, 3, 3);
				var messages = new List<string>();
				// Cancel on the not-saved warning keeps the editor open.
				Ui.Answer("Cancel", messages);
				Ui.Click(main, "menuItemFileExit");
				Assert.True(main.Visible);
				Assert.Equal(new[] { string.Format(EditorLoc.LocStr("WrnNotSaved"), "Custom/Missions/m1/room.txt") }, messages);

				// No drops the change, and the new-mission dialog is then cancelled, so the room
				// file still holds its first content.
				Ui.Answer("No");
				Ui.Answer(f => f.DialogResult = DialogResult.Cancel);
				Ui.Click(main, "menuItemFileNewMission");
				Assert.Equal(before, File.ReadAllText(room));

				Ui.Answer("Yes");
				Ui.Click(main, "menuItemFileExit");
				Assert.False(main.Visible);
				Assert.NotEqual(before, File.ReadAllText(room));
			});
		}

		[Fact]
		public void ARoomSavedWithGameTimeAsksToResetIt()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, "menuItemEditGameModeRunning");
				// One main-loop pass in running mode moves the game time away from 0.
				engine.PerformAppMainLoopPass();
				Assert.NotEqual(0, engine.GetGameTime());
				Ui.Answer("Yes");
				Ui.Click(main, "menuItemFileSaveRoom");

				var messages = new List<string>();
				Ui.Answer("Yes", messages);
				// Reopening a room saved with game time asks WrnGameTime; Yes sets the time back
				// to 0, and the title ends in the file name with no change star.
				Ui.Click(main, "menuItemFileReopenRoom");
				Assert.Equal(new[] { EditorLoc.LocStr("WrnGameTime") }, messages);
				Assert.Equal(0, engine.GetGameTime());
				Assert.EndsWith("room.txt", main.Text);
			});
		}
	}
}
