/*
 * Sets values in the properties window the way its controls would, then checks what the engine
 * stores and which messages appear. Commit and Enter stand in for the user by changing a control
 * and then calling the form's own event handlers by name. They do this because changing a value in
 * code does not raise the events that a user's choice would. The window follows the selection,
 * switching between room, room object and critter properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	/// <summary>
	/// The properties window's boxes, through the handlers that the boxes' events run.
	/// </summary>
	public class PropertiesTests : Ui.Test
	{
		/// <summary>
		/// Combo boxes list readable forms of constants, so the item is chosen by converting the
		/// constant. SelectionChangeCommitted is raised only for user choices, which is why the
		/// handler is called directly.
		/// </summary>
		static void Commit(FormDynamicProperties properties, string combo, string constant)
		{
			Ui.Get<ComboBox>(properties, combo).SelectedItem = EditorLoc.ConstantToReadable(constant);
			Ui.Call(properties, combo + "_SelectionChangeCommitted", properties, System.EventArgs.Empty);
		}

		/// <summary>
		/// Types a number into a box and leaves it: Validating, then Validated when accepted.
		/// </summary>
		static bool Enter(FormDynamicProperties properties, string box, string text)
		{
			Ui.Get<TextBox>(properties, box).Text = text;
			CancelEventArgs validating = new CancelEventArgs();
			Ui.Call(properties, box + "_Validating", properties, validating);
			// A cancelled Validating keeps the old value, so Validated runs only for accepted
			// text, and the return value tells which happened.
			if (!validating.Cancel)
				Ui.Call(properties, box + "_Validated", properties, System.EventArgs.Empty);
			return !validating.Cancel;
		}

		[Fact]
		public void RoomPropertiesAreStoredAndMaximumMovesRefusesText()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				FormDynamicProperties properties = main.formDynamicProperties;
				// With nothing selected, the window shows the room's properties.
				Assert.Equal(EditorLoc.LocStr("RoomProperties"), properties.Text);

				// Each setting is a change of the just saved room.
				Ui.Get<CheckBox>(properties, "checkBoxRoomAutoEnterNextRoom").Checked = true;
				Assert.True(engine.GetAutoEnterNextRoom());
				Assert.EndsWith("*", main.Text);
				Commit(properties, "comboBoxRoomGoal", "rgt_get_out");
				Assert.Equal("rgt_get_out", engine.GetRoomGoal());
				Ui.Get<CheckBox>(properties, "checkBoxRoomVR").Checked = true;
				Assert.True(engine.IsRoomVR());

				var messages = new List<string>();
				// The message box is answered OK and its text is recorded, so the refusal can be
				// checked by its message.
				Ui.Answer("OK", messages);
				// Text is refused with ErrOnlyNumbers, while 25 is accepted and stored as a
				// number.
				Assert.False(Enter(properties, "textBoxRoomMaxMoves", "ten"));
				Assert.Equal(new[] { EditorLoc.LocStr("ErrOnlyNumbers") }, messages);
				Assert.True(Enter(properties, "textBoxRoomMaxMoves", "25"));
				Assert.Equal(25, engine.GetRoomMaxMoves());

				// File boxes: the left button browses, another button clears.
				File.WriteAllText(Path.Combine(game, "Custom/video.ogv"), "");
				// The file dialog is preset to return the video, and the stored name is relative
				// to the game folder.
				Ui.AnswerFile(Ui.Get<OpenFileDialog>(properties, "openFileDialog"), Path.Combine(game, "Custom/video.ogv"));
				Ui.Call(properties, "textBoxRoomSuccessVideoFileName_MouseDown", properties, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
				Assert.Equal("Custom/video.ogv", engine.GetRoomSuccessVideoFileName());
				// The right button clears the name to an empty string.
				Ui.Call(properties, "textBoxRoomSuccessVideoFileName_MouseDown", properties, new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0));
				Assert.Equal("", engine.GetRoomSuccessVideoFileName());
			});
		}

		[Fact]
		public void ObjectPropertiesAreStoredAndRefusedWeightsAndSeedsLeaveThemAsTheyWere()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				FormDynamicProperties properties = main.formDynamicProperties;
				Ui.Click(main, MouseButtons.Left, 3, 3);
				int item = main.ActiveObjectId;
				// Selecting the item switches the window to object properties.
				Assert.Equal(EditorLoc.LocStr("RoomObjectProperties"), properties.Text);

				var messages = new List<string>();
				Ui.Answer("OK", messages);
				// ow_static is refused with ErrObjWeightNotAllowed and the weight stays ow_normal,
				// while ow_heavy is accepted.
				Commit(properties, "comboBoxRoomObjWeight", "ow_static");
				Assert.Equal("ow_normal", engine.GetObjectWeight(item));
				Commit(properties, "comboBoxRoomObjWeight", "ow_heavy");
				Assert.Equal("ow_heavy", engine.GetObjectWeight(item));

				Ui.Get<CheckBox>(properties, "checkBoxDangerous").Checked = true;
				Ui.Get<CheckBox>(properties, "checkBoxLockedPosition").Checked = true;
				Ui.Get<CheckBox>(properties, "checkBoxLockedShape").Checked = true;
				// The name is stored from the text alone, without the Validating step that the
				// number boxes go through.
				Ui.Get<TextBox>(properties, "textBoxRoomObjName").Text = "stone";
				Commit(properties, "comboBoxRoomObjMaterial", "ma_li_wood");
				Assert.True(engine.IsDangerous(item) && engine.IsPositionLocked(item) && engine.IsShapeLocked(item));
				Assert.Equal("stone", engine.GetObjName(item));
				Assert.Equal("ma_li_wood", engine.GetObjectMaterial(item));

				Ui.Answer("OK", messages);
				// The seed is unsigned. -3 is refused with ErrOnlyNumbers, while 4000000000, above
				// int's 2147483647, is accepted and read back as a uint.
				Assert.False(Enter(properties, "textBoxRoomObjRandSeed", "-3"));
				Assert.True(Enter(properties, "textBoxRoomObjRandSeed", "4000000000"));
				Assert.Equal(4000000000u, engine.GetRandSeed(item));
				// The two refusals, in order, are the only messages shown.
				Assert.Equal(new[] { EditorLoc.LocStr("ErrObjWeightNotAllowed"), EditorLoc.LocStr("ErrOnlyNumbers") }, messages);
			});
		}

		[Fact]
		public void ACrittersLookAndStickDirectionsAreStored()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				FormDynamicProperties properties = main.formDynamicProperties;
				// Setting ActiveObjectId directly selects the new fish and switches the window to
				// critter properties, with the look direction starting at dir_left.
				int fish = engine.CreateNewObject("Objects/small_fish.txt");
				main.ActiveObjectId = fish;
				Assert.Equal(EditorLoc.LocStr("CritterProperties"), properties.Text);
				Assert.Equal(EditorLoc.ConstantToReadable("dir_left"), Ui.Get<ComboBox>(properties, "comboBoxCritterLookDir").SelectedItem);

				// Each direction combo commits to its own engine value.
				Commit(properties, "comboBoxCritterLookDir", "dir_right");
				Commit(properties, "comboBoxCritterStickDir", "dir_up");
				Assert.Equal("dir_right", engine.GetCritterLookDir(fish));
				Assert.Equal("dir_up", engine.GetCritterStickDir(fish));
			});
		}
	}
}
