/*
 * Exercises mouse and keyboard editing in the room view through the Ui helpers. Each test starts
 * from a fresh game folder and mission m1, then checks the engine's objects. Dragging over empty
 * fields draws one item across several fields, and dragging a selected item moves it. Shift with a
 * click grows the selected item to a rectangle, the right button removes fields or deselects, the
 * wheel changes weight, and Escape and Delete deselect and remove. One test saves, edits and
 * reopens the room to check that the saved fields come back.
 */
using System.IO;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class MightyToolTests : Ui.Test
	{
		[Fact]
		public void ADrawnItemIsSavedAndReopenedWithTheSameFields()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				// A left drag from 3,3 to 5,4 over empty fields draws a single item that covers
				// both end fields.
				Ui.Mouse(main, "Down", MouseButtons.Left, 3, 3);
				Ui.Mouse(main, "Move", MouseButtons.Left, 5, 4);
				Ui.Mouse(main, "Up", MouseButtons.Left, 5, 4);
				int item = engine.GetObjectAtPos(3, 3);
				Assert.Equal("rot_item", engine.GetObjectType(item));
				// The shape ident is kept so it can be compared with the one read after reopening.
				string shape = engine.GetShapeIdent(item);
				Assert.Equal(item, engine.GetObjectAtPos(5, 4));

				Ui.Click(main, "menuItemFileSaveRoom");
				Ui.Key(main, "Down", Keys.Escape);
				Ui.Click(main, MouseButtons.Left, 8, 7);
				Assert.NotEqual(-1, engine.GetObjectAtPos(8, 7));

				// Reopening shows a message that is answered OK, and afterwards the item placed
				// after saving is gone.
				Ui.Answer("OK");
				Ui.Click(main, "menuItemFileReopenRoom");
				Assert.Equal(-1, engine.GetObjectAtPos(8, 7));
				Assert.Equal(shape, engine.GetShapeIdent(engine.GetObjectAtPos(3, 3)));
				Assert.Equal(engine.GetObjectAtPos(3, 3), engine.GetObjectAtPos(5, 4));
			});
		}

		[Fact]
		public void DraggingMovesAnItemAndABlockedMoveLeavesItWhereItWas()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				int item = engine.GetObjectAtPos(3, 3);

				Ui.Mouse(main, "Down", MouseButtons.Left, 3, 3);
				Ui.Mouse(main, "Move", MouseButtons.Left, 5, 3);
				// Each Move during the drag shifts the item at once. The move to x 0 is refused
				// because object 0 already holds 0,3, so the item stays at 5.
				Assert.Equal(5, engine.GetObjectXPos(item));
				Ui.Mouse(main, "Move", MouseButtons.Left, 0, 3);
				Ui.Mouse(main, "Up", MouseButtons.Left, 0, 3);
				Assert.Equal(5, engine.GetObjectXPos(item));
				Assert.Equal(0, engine.GetObjectAtPos(0, 3));
			});
		}

		[Fact]
		public void ShiftFillsARectangleAndTheRightButtonRemovesFields()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 2, 2);
				int item = engine.GetObjectAtPos(2, 2);

				// Holding Shift and clicking 4,4 grows the item from 2,2 to cover fields 2 to 4 on
				// both axes, three fields each way.
				Ui.Key(main, "Down", Keys.Shift | Keys.ShiftKey);
				Ui.Click(main, MouseButtons.Left, 4, 4);
				Ui.Key(main, "Up", Keys.ShiftKey);
				Assert.Equal(3, engine.GetObjectXSize(item));
				Assert.Equal(3, engine.GetObjectYSize(item));

				// The right button removes only the clicked field, so the item still covers 4,4.
				Ui.Click(main, MouseButtons.Right, 3, 3);
				Assert.Equal(-1, engine.GetObjectAtPos(3, 3));
				Assert.Equal(item, engine.GetObjectAtPos(4, 4));

				// A right click on an empty field deselects.
				Ui.Click(main, MouseButtons.Right, 3, 3);
				Assert.Equal(-1, main.ActiveObjectId);
			});
		}

		[Fact]
		public void TheWheelCyclesTheMovableWeights()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				int item = engine.GetObjectAtPos(3, 3);
				// Placed items start as ow_normal.
				Assert.Equal("ow_normal", engine.GetObjectWeight(item));
				// The wheel reaches the control with the keyboard focus: the clicked room view.
				Assert.True(main.panelRenderTarget.Focused);

				// A wheel delta of 120 steps forward, from normal to heavy to floating, and -120
				// steps back.
				Ui.Mouse(main, "Wheel", MouseButtons.None, 3, 3, 0, 120);
				Assert.Equal("ow_heavy", engine.GetObjectWeight(item));
				Ui.Mouse(main, "Wheel", MouseButtons.None, 3, 3, 0, 120);
				Assert.Equal("ow_floating", engine.GetObjectWeight(item));
				Ui.Mouse(main, "Wheel", MouseButtons.None, 3, 3, 0, -120);
				Assert.Equal("ow_heavy", engine.GetObjectWeight(item));
			});
		}

		[Fact]
		public void EscapeDeselectsAndDeleteRemovesAnItemButNotTheWall()
		{
			Ui.Run(() =>
			{
				Ui.NewGameFolder();
				FormMain main = Ui.StartWithNewMission("m1");
				CEditorInterface engine = Ui.Engine(main);
				Ui.Click(main, MouseButtons.Left, 3, 3);
				Assert.NotEqual(-1, main.ActiveObjectId);
				Ui.Key(main, "Down", Keys.Escape);
				Assert.Equal(-1, main.ActiveObjectId);

				// The wall at 0,0 can be selected, but Delete leaves it in place.
				Ui.Click(main, MouseButtons.Left, 0, 0);
				Ui.Key(main, "Down", Keys.Delete);
				Assert.Equal("rot_wall", engine.GetObjectType(engine.GetObjectAtPos(0, 0)));

				Ui.Click(main, MouseButtons.Left, 3, 3);
				// Deleting a selected item removes it and also clears the selection.
				Ui.Key(main, "Down", Keys.Delete);
				Assert.Equal(-1, engine.GetObjectAtPos(3, 3));
				Assert.Equal(-1, main.ActiveObjectId);
			});
		}
	}
}
