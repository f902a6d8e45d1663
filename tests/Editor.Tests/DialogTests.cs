/*
 * Drives the editor's dialogs and tools end to end: each fact runs inside Ui.Run on a fresh game
 * folder, acts through clicks, keys and control properties, and then checks the engine interface
 * and the forms. Answers to modal windows are queued with Ui.Answer before the action that opens
 * them, and they are used in the order the windows appear, so every queue must match that
 * sequence. The facts cover the room-size dialog, the insert and background tools, the BgRect text
 * format and the generation-script picker.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Editor.EditingTools;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class RoomParametersTests : Ui.Test
	{
		/// <summary>
		/// Queued as an answer: it fills both size boxes and then confirms, so any message box
		/// raised by the confirm must be met by the next queued answer.
		/// </summary>
		static void Fill(Form f, string xSize, string ySize)
		{
			Ui.Get<TextBox>(f, "textBoxXSize").Text = xSize;
			Ui.Get<TextBox>(f, "textBoxYSize").Text = ySize;
			// Pressed from the dialog's own message loop, so the message box it may open is
			// answered like any other modal window.
			f.BeginInvoke((Action)(() => Ui.Press(f, "OK")));
		}

		[Fact]
		public void ShrinkingDropsTheFieldsOutsideAndTheSelectionOfADroppedObject()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1", 12, 10);
				CEditorInterface engine = Ui.Engine(main);
				// Items are drawn at 9,7 and at 3,3 on the 12 by 10 room; the last click on 9,7
				// makes that item the active one, so the shrink has to drop a selected object.
				Ui.Click(main, MouseButtons.Left, 9, 7);
				Ui.Key(main, "Down", Keys.Escape);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				Ui.Click(main, MouseButtons.Left, 9, 7);

				// 8 by 6 keeps 3,3 but cuts off 9,7, since both of its coordinates exceed the new
				// size.
				Ui.Answer(f => Fill(f, "8", "6"));
				Ui.Click(main, "toolBarButtonRoomResize");
				Assert.Equal(8, engine.GetRoomXSize());
				Assert.Equal(6, engine.GetRoomYSize());
				// Rendering width follows the new size at 30 pixels a field: 8 * 30 = 240.
				Assert.Equal(8 * 30, engine.GetRenderingSizeX());
				// The narrow window's wrapped tool bar leaves the whole room in view.
				Assert.Equal(6 * 30, main.panelRenderTarget.Height);
				Assert.Equal("rot_item", engine.GetObjectType(engine.GetObjectAtPos(3, 3)));
				// The item at 9,7 is gone; the one at 3,3 took its id but is not selected.
				Assert.Equal(-1, main.ActiveObjectId);

				Ui.Click(main, "menuItemEditUndo");
				Assert.Equal(12, engine.GetRoomXSize());
				Assert.NotEqual(-1, engine.GetObjectAtPos(9, 7));

				// Redo, after a save, brings the small room back with its view, and it is a change.
				Ui.Click(main, "menuItemFileSaveRoom");
				// Saving first clears the changed state, so the trailing star checked below can
				// only come from the redo.
				Ui.Click(main, "menuItemEditRedo");
				Assert.Equal(8 * 30, engine.GetRenderingSizeX());
				Assert.Equal(6 * 30, main.panelRenderTarget.Height);
				Assert.EndsWith("*", main.Text);
			});
		}

		[Fact]
		public void TextThatIsNotAPositiveWholeNumberIsRefusedAndChangesNothing()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1", 12, 10);
				var messages = new List<string>();
				// The refused values are letters, zero, a negative, a fraction and an empty box;
				// the width 9 is valid, so each refusal comes from the height alone.
				string[] refused = { "abc", "0", "-3", "2.5", "" };
				foreach (string text in refused)
				{
					Ui.Answer(f => Fill(f, "9", text));
					Ui.Answer("OK", messages);
				}
				Ui.Answer("Cancel");
				Ui.Click(main, "menuItemRoomParameters");

				// One ErrOnlyNumbers text per value shows that each was caught, and the unchanged
				// size and disabled Undo show that nothing was applied or recorded.
				Assert.Equal(Enumerable.Repeat(EditorLoc.LocStr("ErrOnlyNumbers"), refused.Length), messages);
				Assert.Equal(12, Ui.Engine(main).GetRoomXSize());
				Assert.Equal(10, Ui.Engine(main).GetRoomYSize());
				Assert.False(Ui.Get<MenuItem>(main, "menuItemEditUndo").Enabled);
			});
		}
	}

	public class InsertToolTests : Ui.Test
	{
		static FormInsertObject OpenInsertTool(FormMain main)
		{
			Ui.Click(main, "toolBarButtonEditingToolsInsert");
			return Application.OpenForms.OfType<FormInsertObject>().Single();
		}

		[Fact]
		public void ThePickedObjectFollowsTheMouseAndALeftClickPlacesIt()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				FormInsertObject form = OpenInsertTool(main);
				Assert.Equal(new[] { "pipe_l", "small_fish", "stone_2x1" }, form.listBoxObjectsToInsert.Items.Cast<string>());

				form.listBoxObjectsToInsert.SelectedItem = "stone_2x1";
				// The move brings the pending stone to 6,5 and the click fixes it there; being two
				// fields wide, it covers 6,5 and 7,5 under one id.
				Ui.Mouse(main, "Move", MouseButtons.None, 6, 5);
				Ui.Click(main, MouseButtons.Left, 6, 5);
				int stone = engine.GetObjectAtPos(6, 5);
				Assert.Equal(stone, engine.GetObjectAtPos(7, 5));
				// 2,2 is where a freshly picked object appears, as the next fact shows; it is
				// empty here, so the move carried the object rather than copying it.
				Assert.Equal(-1, engine.GetObjectAtPos(2, 2));
				Assert.Equal(-1, main.ActiveObjectId);

				// The placed stone stays; moving on moves nothing until the next pick.
				Ui.Mouse(main, "Move", MouseButtons.None, 3, 3);
				// X position 6 after the move to 3,3 shows the placed stone is no longer tied to
				// the mouse, while the tool stays ready for another pick.
				Assert.Equal(6, engine.GetObjectXPos(stone));
				Assert.IsType<InsertTool>(main.ActiveEditingTool);
			});
		}

		[Fact]
		public void ARightClickOrClosingTheListRemovesThePendingObject()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				FormInsertObject form = OpenInsertTool(main);
				form.listBoxObjectsToInsert.SelectedItem = "pipe_l";
				Ui.Mouse(main, "Move", MouseButtons.None, 5, 5);
				Assert.NotEqual(-1, engine.GetObjectAtPos(5, 5));
				Ui.Click(main, MouseButtons.Right, 5, 5);
				Assert.Equal(-1, engine.GetObjectAtPos(5, 5));
				Assert.IsType<MightyTool>(main.ActiveEditingTool);

				form = OpenInsertTool(main);
				form.listBoxObjectsToInsert.SelectedItem = "stone_2x1";
				// Picking without a move shows the stone at 2,2; closing the list must remove it
				// just as a right click does.
				Assert.NotEqual(-1, engine.GetObjectAtPos(2, 2));
				form.Close();
				Assert.Equal(-1, engine.GetObjectAtPos(2, 2));
				Assert.IsType<MightyTool>(main.ActiveEditingTool);
			});
		}

		[Fact]
		public void AnObjectFileThatDoesNotLoadIsReportedAndAddsNothing()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				// This text is not an object description, yet it sits in the Objects folder, so
				// the list offers it as broken and selecting it fails to load.
				File.WriteAllText(Path.Combine(game, "Objects/broken.txt"), "not an object");
				FormMain main = Ui.StartWithNewMission("m1");
				FormInsertObject form = OpenInsertTool(main);
				var messages = new List<string>();
				Ui.Answer("OK", messages);
				form.listBoxObjectsToInsert.SelectedItem = "broken";

				Assert.Equal(new[] { EditorLoc.LocStr("ErrInsertObject") }, messages);
				Assert.Equal(-1, main.ActiveObjectId);
				Ui.Mouse(main, "Move", MouseButtons.None, 5, 5);
				Ui.Click(main, MouseButtons.Left, 5, 5);
				Assert.Equal(-1, Ui.Engine(main).GetObjectAtPos(5, 5));
			});
		}
	}
	public class BgToolTests : Ui.Test
	{
		static FormBg OpenBgTool(FormMain main)
		{
			Ui.Click(main, "toolBarButtonEditingToolsBg");
			return Application.OpenForms.OfType<FormBg>().Single();
		}

		/// <summary>
		/// Types into a field of the form and presses Enter there.
		/// </summary>
		static void Enter(FormBg form, string textBox, string text)
		{
			TextBox box = Ui.Get<TextBox>(form, textBox);
			box.Text = text;
			Ui.Call(form, "textBoxField_KeyPress", box, new KeyPressEventArgs('\r'));
		}

		/// <summary>
		/// Builds an encoded rectangle with pos as the first four fields and imgName as the ninth,
		/// every other field at its default; Rect("0|0|0|0") is what New creates.
		/// </summary>
		static string Rect(string pos, string imgName = "") => pos + "|0|0|0|0|" + imgName + "||0|false|0|0|0|0|0|0|0|0|0|";

		[Fact]
		public void ANewRectangleTakesTheEditedFieldsAndTextThatDoesNotParseKeepsTheOldValue()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				FormBg form = OpenBgTool(main);
				Ui.Press(form, "New");
				Assert.Equal(1, engine.GetNumOfBgRects());
				Assert.Equal(Rect("0|0|0|0"), engine.GetBgRect(0));
				Assert.Equal(0, form.listBoxRects.SelectedIndex);

				Enter(form, "textBoxPosX", "100");
				Enter(form, "textBoxPosY", "50");
				Enter(form, "textBoxSizeW", "200");
				Enter(form, "textBoxSizeH", "100");
				Enter(form, "textBoxImgName", "Graphics/x30/stone.png");
				Enter(form, "textBoxDensity", "0.5");
				Ui.Get<ComboBox>(form, "comboBoxType").SelectedIndex = 2;
				string edited = "100|50|200|100|0|0|0|0|Graphics/x30/stone.png||2|false|0.5|0|0|0|0|0|0|0|0|";
				Assert.Equal(edited, engine.GetBgRect(0));

				// Both the letters and 300 are refused: the stored rectangle stays as edited and
				// each box shows its old 0 again.
				Enter(form, "textBoxSrcX", "abc");
				Enter(form, "textBoxColorR", "300");
				Assert.Equal(edited, engine.GetBgRect(0));
				Assert.Equal("0", Ui.Get<TextBox>(form, "textBoxSrcX").Text);
				Assert.Equal("0", Ui.Get<TextBox>(form, "textBoxColorR").Text);
			});
		}

		[Fact]
		public void TheSelectedRectangleIsDraggedResizedWithSnapAndRemovedByADoubleClick()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				// Position 100,100 and size 200 by 100, in hundredths of a field, are set on the
				// engine before the tool form opens.
				engine.ChangeBgRect(0, Rect("100|100|200|100"));
				FormBg form = OpenBgTool(main);

				// Pixels to hundredths of a 30-pixel field: 45 -> 150, 80 -> 266, 70 -> 233.
				Ui.Pixel(main, "Down", MouseButtons.Left, 45, 45);
				Ui.Pixel(main, "Move", MouseButtons.Left, 80, 70);
				Ui.Pixel(main, "Up", MouseButtons.Left, 80, 70);
				// The drag from 150,150 to 266,233 moves the rectangle by 116,83: 100 + 116 = 216
				// and 100 + 83 = 183, with the size kept.
				Assert.Equal(Rect("216|183|200|100"), engine.GetBgRect(0));

				// The resize handle is the bottom-right corner; snapping truncates to whole fields.
				form.checkBoxSnapToGrid.Checked = true;
				// The corner sits at 416,283 hundredths, about 125,85 pixels, so a press at 122,82
				// grabs it; the 33-pixel move adds 110 to each size, and snapping cuts 310 and 210
				// down to 300 and 200.
				Ui.Pixel(main, "Down", MouseButtons.Left, 122, 82);
				Ui.Pixel(main, "Move", MouseButtons.Left, 155, 115);
				Ui.Pixel(main, "Up", MouseButtons.Left, 155, 115);
				Assert.Equal(Rect("216|183|300|200"), engine.GetBgRect(0));

				// The final 2 makes this press a double click at 333,266 hundredths, inside the
				// rectangle; it empties both the engine and the list, and Undo restores the list
				// entry.
				Ui.Pixel(main, "Down", MouseButtons.Left, 100, 80, 2);
				Assert.Equal(0, engine.GetNumOfBgRects());
				Assert.Empty(form.listBoxRects.Items);
				Ui.Click(main, "menuItemEditUndo");
				Assert.Single(form.listBoxRects.Items);
			});
		}

		[Fact]
		public void UpAndDownMoveTheSelectedRectangleWithTheSelectionAndStopAtTheEnds()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				foreach (string name in new[] { "a", "b", "c" })
					engine.ChangeBgRect(engine.GetNumOfBgRects(), Rect("0|0|100|100", name));
				FormBg form = OpenBgTool(main);
				form.listBoxRects.SelectedIndex = 0;

				var seen = new List<string>();
				foreach (string button in new[] { "Up", "Up", "Up", "Down", "Down", "Down" })
				{
					Ui.Press(form, button);
					seen.Add(string.Concat(Enumerable.Range(0, 3).Select(i => engine.GetBgRect(i).Split('|')[8])) + form.listBoxRects.SelectedIndex);
				}
				// Up takes a from 0 to 1 to 2, and the third Up changes nothing; Down walks it
				// back and likewise stops at 0, with the selection following each move.
				Assert.Equal(new[] { "bac1", "bca2", "bca2", "bac1", "abc0", "abc0" }, seen);
			});
		}

		/// <summary>
		/// One encoding has every field set, including negative and fractional values, and the
		/// other has every field at its default; each must come back character for character.
		/// </summary>
		[Theory]
		[InlineData("-150|250|300|100|10|20|64|32|Graphics/x30/stone.png|Graphics/x30/mask.png|2|true|0.5|1.25|3|0.75|128|255|64|0|-2.5|dir_left")]
		[InlineData("0|0|0|0|0|0|0|0|||0|false|0|0|0|0|0|0|0|0|0|")]
		public void BgRectEncodeAndTheTextConstructorAreExactReverses(string encoded)
		{
			Type bgRect = typeof(FormMain).Assembly.GetType("Editor.EditingTools.BgRect");
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			// The decimal separator stays a dot whatever the system locale.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
			try
			{
				object rect = Activator.CreateInstance(bgRect, encoded);
				Assert.Equal(encoded, bgRect.GetMethod("Encode").Invoke(rect, null));
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}

	public class GeneratedScriptsTests : Ui.Test
	{
		[Fact]
		public void TheChosenGenerationScriptBecomesTheRepresentationAndCancelChangesNothing()
		{
			Ui.Run(() =>
			{
				string game = Ui.NewGameFolder();
				// This script is added beside the one already in the folder; the picker lists each
				// file by number and name, without .lua.
				File.WriteAllText(Path.Combine(game, "Scripts/Generations/ash.lua"), "function ash()\nend\n");
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				int item = main.ActiveObjectId;
				Ui.Click(main, "toolBarButtonEditingToolsGrRepres");
				Button generated = Ui.Get<Button>(Application.OpenForms.OfType<FormGrRepres>().Single(), "buttonGenerated");

				string[] listed = null;
				Ui.Answer(f =>
				{
					ListBox scripts = ((FormGenerated)f).listBoxScripts;
					listed = scripts.Items.Cast<string>().ToArray();
					scripts.SelectedIndex = 1;
					Ui.Press(f, "Cancel");
				});
				generated.PerformClick();
				Assert.Equal(new[] { "1 - ash", "2 - rocks" }, listed);
				Assert.False(engine.HasMainElemNonGenPart(item));

				Ui.Answer(f =>
				{
					((FormGenerated)f).listBoxScripts.SelectedIndex = 1;
					Ui.Press(f, "OK");
				});
				generated.PerformClick();
				Assert.Equal(1, engine.GetElemType(item, "/"));
				// OK on rocks makes the root element type 1, with the script name plus () as its
				// commands: "2 - rocks" gives rocks().
				Assert.Equal("rocks()", engine.GetElemConstrCommands(item, "/"));
			});
		}
	}
}
