/*
 * Covers starting the editor and the new-mission dialog: what a start with no stored room asks,
 * how the next start restores the last room and window layout, and where new missions and campaign
 * rooms are written.
 */
using System.IO;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class StartTests : Ui.Test
	{
		[Fact]
		public void WithNoRoomStoredTheNewMissionDialogAsksAndCancellingClosesTheEditor()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				string asked = null;
				// Records which dialog asks first, then cancels it.
				Ui.Answer(f => { asked = f.GetType().Name; f.DialogResult = DialogResult.Cancel; });
				FormMain main = Ui.Start("");
				// Runs the pending window messages before the checks read the editor's state.
				Application.DoEvents();
				Assert.Equal(nameof(FormNewMission), asked);
				Assert.False(main.Visible);
			});
		}

		[Fact]
		public void TheNextStartReopensTheLastRoomWhereTheWindowsWere()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1", 14, 9);
				Assert.True(main.formDynamicProperties.Visible);
				main.Location = new System.Drawing.Point(40, 50);
				main.Close();

				// Start(null) brings back what the closed editor left: the same room, its size,
				// the window position and the visible properties window.
				FormMain again = Ui.Start(null);
				Assert.Equal("Custom/Missions/m1/room.txt", Ui.Get<CEditorInterface>(again, "editorInterface").GetRoomName());
				Assert.Equal(14, Ui.Get<CEditorInterface>(again, "editorInterface").GetRoomXSize());
				Assert.Equal(new System.Drawing.Point(40, 50), again.Location);
				Assert.True(again.formDynamicProperties.Visible);
			});
		}
	}

	public class NewMissionTests : Ui.Test
	{
		[Fact]
		public void AMissionOrACampaignRoomIsSavedAtOnceWhereItsNamesSay()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				Assert.True(File.Exists(Path.Combine(game, "Custom/Missions/m1/room.txt")));

				Ui.Answer(f => Ui.FillNewMission((FormNewMission)f, "r2", "c1", 8, 6));
				Ui.Click(main, "menuItemFileNewMission");
				CEditorInterface engine = Ui.Get<CEditorInterface>(main, "editorInterface");
				Assert.Equal("Custom/Campaigns/c1/Rooms/r2.txt", engine.GetRoomName());
				Assert.Equal(8, engine.GetRoomXSize());
				Assert.True(File.Exists(Path.Combine(game, "Custom/Campaigns/c1/Rooms/r2.txt")));
			});
		}

		[Fact]
		public void AnEmptyMissionNameOrASizeThatIsNoNumberIsRefusedWithAMessage()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				var messages = new System.Collections.Generic.List<string>();
				Ui.Answer(f => Ui.FillNewMission((FormNewMission)f, "", "", 8, 6));
				Ui.Answer("OK", messages);
				Ui.Click(main, "menuItemFileNewMission");
				// Valid names with an empty width box separate the number check from the name
				// check.
				Ui.Answer(f => { Ui.FillNewMission((FormNewMission)f, "m2", "", 8, 6); ((FormNewMission)f).textBoxSizeX.Text = ""; });
				Ui.Answer("OK", messages);
				Ui.Click(main, "menuItemFileNewMission");
				Assert.Equal(new[] { EditorLoc.LocStr("ErrNewMission"), EditorLoc.LocStr("ErrOnlyNumbers") }, messages);
				// Neither refusal creates the m2 folder or replaces the open room.
				Assert.False(Directory.Exists(Path.Combine(game, "Custom/Missions/m2")));
				Assert.Equal("Custom/Missions/m1/room.txt", Ui.Get<CEditorInterface>(main, "editorInterface").GetRoomName());
			});
		}
	}
}
