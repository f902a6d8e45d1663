/*
 * Checks the Beam editing tool end to end. Presses on a field's wedges create and remove beams in
 * the engine, the dynamic properties form shows the selected beam, and a direction the field
 * already has is refused with a message. Each test first draws an item at field (3, 3) with a left
 * click and keeps its id from GetObjectAtPos. It then switches to the Beam tool and looks beams up
 * by that item and field.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class BeamToolTests : Ui.Test
	{
		/// <summary>
		/// A left button press on the right wedge of field (3, 3), which makes a beam to the right,
		/// or on its left wedge, which makes a beam to the left.
		/// </summary>
		static void ClickWedge(FormMain main, bool right, int clicks = 1) =>
			Ui.Pixel(main, "Down", MouseButtons.Left, right ? 3 * 30 + 25 : 3 * 30 + 4, 3 * 30 + 15, clicks);

		[Fact]
		public void AClickMakesABeamThatThePropertiesShowAndADoubleClickRemovesIt()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				// The item is drawn before the switch to the Beam tool, so GetObjectAtPos has an
				// item for the beams to belong to.
				Ui.Click(main, MouseButtons.Left, 3, 3);
				int item = engine.GetObjectAtPos(3, 3);
				Ui.Click(main, "menuItemEditingToolsBeam");

				ClickWedge(main, true);
				Assert.Equal("dir_right", engine.GetBeamDir(item, engine.GetBeamAtPos(item, 3, 3, (int)TriDirs.Right)));
				FormDynamicProperties properties = main.formDynamicProperties;
				Assert.True(Ui.Get<Panel>(properties, "panelBeamProperties").Visible);
				Assert.Equal(EditorLoc.ConstantToReadable("dir_right"), Ui.Get<ComboBox>(properties, "comboBoxBeamDir").SelectedItem);
				// Free fields up to the wall at x = 11.
				Assert.Equal("7", Ui.Get<TextBox>(properties, "textBoxBeamActLength").Text);

				// A double press on the same wedge removes the beam, and with no beam selected the
				// beam panel hides.
				ClickWedge(main, true, 2);
				Assert.Equal(-1, engine.GetBeamAtPos(item, 3, 3, (int)TriDirs.Right));
				Assert.False(Ui.Get<Panel>(properties, "panelBeamProperties").Visible);
			});
		}

		[Fact]
		public void ADirectionThatTheFieldAlreadyHasIsRefusedAndReported()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				int item = engine.GetObjectAtPos(3, 3);
				Ui.Click(main, "menuItemEditingToolsBeam");
				ClickWedge(main, true);
				// After this press the field holds both a right beam and a left beam.
				ClickWedge(main, false);
				// PixelOnFieldToDir's number for the left wedge.
				int left = engine.GetBeamAtPos(item, 3, 3, (int)TriDirs.Up);
				Assert.Equal("dir_left", engine.GetBeamDir(item, left));

				FormDynamicProperties properties = main.formDynamicProperties;
				ComboBox direction = Ui.Get<ComboBox>(properties, "comboBoxBeamDir");
				var messages = new List<string>();
				// Ui.Answer answers the next message box with OK and collects the shown text in
				// messages, which the assertion below compares.
				Ui.Answer("OK", messages);
				direction.SelectedItem = EditorLoc.ConstantToReadable("dir_right");
				// Setting SelectedItem from code does not raise SelectionChangeCommitted, so the
				// handler is called directly, as a user pick would trigger it.
				Ui.Call(properties, "comboBoxBeamDir_SelectionChangeCommitted", properties, System.EventArgs.Empty);
				Assert.Equal(new[] { EditorLoc.LocStr("ErrBeamDirChange") }, messages);
				// The refused change leaves both the engine's beam and the combo box on dir_left.
				Assert.Equal("dir_left", engine.GetBeamDir(item, left));
				Assert.Equal(EditorLoc.ConstantToReadable("dir_left"), direction.SelectedItem);

				direction.SelectedItem = EditorLoc.ConstantToReadable("dir_down");
				Ui.Call(properties, "comboBoxBeamDir_SelectionChangeCommitted", properties, System.EventArgs.Empty);
				// No beam on the field points down yet, so the change is accepted and the same
				// beam index now reports dir_down.
				Assert.Equal("dir_down", engine.GetBeamDir(item, left));
				// Free fields down to the wall at y = 9.
				Assert.Equal("5", Ui.Get<TextBox>(properties, "textBoxBeamActLength").Text);
			});
		}
	}
}
