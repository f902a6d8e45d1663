/*
 * Drives the Area editing tool on a freshly started mission with simulated mouse presses, key
 * presses and form events, then checks the engine's selection state after each step. NewArea
 * leaves one empty area selected, and that area is selection 0 in every test. ClickAt,
 * DoubleClickAt and Drag send pixel events to the main window in the Down, Move, Up order the tool
 * reads. Each test body runs inside Ui.Run.
 */
using System;
using System.Windows.Forms;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class AreaToolTests : Ui.Test
	{
		/// <summary>
		/// Starts on a new mission, switches to the Area tool and makes a new area through its window.
		/// </summary>
		static FormAreaControl NewArea(out FormMain main)
		{
			Ui.NewGameFolder();
			main = Ui.StartWithNewMission("m1");
			Ui.Click(main, "menuItemEditingToolsArea");
			FormAreaControl form = Ui.Get<FormAreaControl>(main.ActiveEditingTool, "formAreaControl");
			Ui.Press(form, "New area");
			return form;
		}

		/// <summary>
		/// The press and the release land on the same pixel with no Move between them, so the tool
		/// sees a click and not a drag.
		/// </summary>
		static void ClickAt(FormMain main, int x, int y)
		{
			Ui.Pixel(main, "Down", MouseButtons.Left, x, y);
			Ui.Pixel(main, "Up", MouseButtons.Left, x, y);
		}

		/// <summary>
		/// A double click as the window gets it: a single click, then the second press.
		/// </summary>
		static void DoubleClickAt(FormMain main, int x, int y)
		{
			ClickAt(main, x, y);
			// The trailing 2 is the click count, which marks this second press as the double
			// click.
			Ui.Pixel(main, "Down", MouseButtons.Left, x, y, 2);
			Ui.Pixel(main, "Up", MouseButtons.Left, x, y, 2);
		}

		/// <summary>
		/// Only one Move is sent, so the tool gets the whole offset from the press point in a
		/// single step.
		/// </summary>
		static void Drag(FormMain main, int fromX, int fromY, int toX, int toY)
		{
			Ui.Pixel(main, "Down", MouseButtons.Left, fromX, fromY);
			Ui.Pixel(main, "Move", MouseButtons.Left, toX, toY);
			Ui.Pixel(main, "Up", MouseButtons.Left, toX, toY);
		}

		[Fact]
		public void AnAreaIsDrawnClosedReshapedMovedNamedAndFilled()
		{
			Ui.Run(() =>
			{
				FormAreaControl form = NewArea(out FormMain main);
				CEditorInterface engine = Ui.Engine(main);
				// A second new area is refused while the last one has no points.
				Ui.Press(form, "New area");
				// The count is still 1 because the refused press adds no second area.
				Assert.Equal(1, engine.GetSelectionCount());

				ClickAt(main, 60, 60);
				ClickAt(main, 150, 60);
				ClickAt(main, 150, 150);
				ClickAt(main, 60, 150);
				// Four points alone leave the area open. A click at (61, 59), one pixel off point
				// 0 at (60, 60), then closes it without adding a fifth point.
				Assert.False(engine.SelectionClosed(0));
				ClickAt(main, 61, 59);
				Assert.True(engine.SelectionClosed(0));
				Assert.Equal(4, engine.SelectionGetPointCount(0));

				// A press on point 2 at (150, 150) and a release at (180, 170) move that one
				// point, so point 2 is found at its new place.
				Drag(main, 150, 150, 180, 170);
				Assert.Equal(2, engine.SelectionGetPointAt(0, 180, 170));
				// A press at (100, 100) is inside the area but on no point, so the whole area
				// moves by (30, 10): point 0 goes from (60, 60) to (90, 70) and point 2 from (180,
				// 170) to (210, 180).
				Drag(main, 100, 100, 130, 110);
				Assert.Equal(0, engine.SelectionGetPointAt(0, 90, 70));
				Assert.Equal(2, engine.SelectionGetPointAt(0, 210, 180));

				TextBox name = Ui.Get<TextBox>(form, "nameBox");
				name.Text = "exit";
				// Setting Text alone does not rename the area. The Enter key press sent through
				// nameBox_KeyPress commits the name to both the engine and the list.
				Ui.Call(form, "nameBox_KeyPress", name, new KeyPressEventArgs('\r'));
				Assert.Equal("exit", engine.GetSelectionName(0));
				Assert.Equal("exit", Ui.Get<ListBox>(form, "listSelections").Items[0]);
				// OnClick toggles the check box as a user click would, which turns the fill on in
				// the engine.
				Ui.Call(Ui.Get<CheckBox>(form, "checkFill"), "OnClick", EventArgs.Empty);
				Assert.True(engine.SelectionFillVisible(0));

				// Undo reverts the last step, the fill, and leaves the area in place.
				Ui.Click(main, "menuItemEditUndo");
				Assert.False(engine.SelectionFillVisible(0));
			});
		}

		[Fact]
		public void DoubleClicksCloseInsertAndRemovePointsAndATwoPointAreaReopensThenGoes()
		{
			Ui.Run(() =>
			{
				FormAreaControl form = NewArea(out FormMain main);
				CEditorInterface engine = Ui.Engine(main);
				ClickAt(main, 60, 60);
				ClickAt(main, 150, 60);
				// The double click's first click adds the third point, its second one closes.
				DoubleClickAt(main, 150, 150);
				Assert.True(engine.SelectionClosed(0));
				Assert.Equal(3, engine.SelectionGetPointCount(0));

				// On an edge a point is inserted after the edge's first point.
				DoubleClickAt(main, 105, 60);
				Assert.Equal(4, engine.SelectionGetPointCount(0));
				// The new point at (105, 60) lies between (60, 60) and (150, 60), so it becomes
				// index 1.
				Assert.Equal(1, engine.SelectionGetPointAt(0, 105, 60));
				// A double click on an existing point removes it. The first removal brings the
				// count back to 3, and removing (150, 150) leaves two points, which reopens the
				// area.
				DoubleClickAt(main, 105, 60);
				DoubleClickAt(main, 150, 150);
				Assert.Equal(2, engine.SelectionGetPointCount(0));
				Assert.False(engine.SelectionClosed(0));
				// Removing a point from a two-point area removes the whole area, and the form's
				// index of -1 shows nothing is selected.
				DoubleClickAt(main, 60, 60);
				Assert.Equal(0, engine.GetSelectionCount());
				Assert.Equal(-1, form.GetIndex());
			});
		}

		[Fact]
		public void BackspaceAndDeleteReopenThenShortenThenDeleteAnAreaAndEscapeDeselects()
		{
			Ui.Run(() =>
			{
				FormAreaControl form = NewArea(out FormMain main);
				CEditorInterface engine = Ui.Engine(main);
				ClickAt(main, 60, 60);
				ClickAt(main, 150, 60);
				ClickAt(main, 150, 150);
				ClickAt(main, 60, 150);
				// The fifth click lands on point 0 and closes the four-point area.
				ClickAt(main, 60, 60);

				// On a closed area, Backspace only reopens it and keeps all four points. Each
				// later Delete press takes away one point.
				Ui.Key(main, "Down", Keys.Back);
				Assert.False(engine.SelectionClosed(0));
				Assert.Equal(4, engine.SelectionGetPointCount(0));
				Ui.Key(main, "Down", Keys.Delete);
				Ui.Key(main, "Down", Keys.Delete);
				Assert.Equal(2, engine.SelectionGetPointCount(0));
				Assert.Equal(-1, engine.SelectionGetPointAt(0, 150, 150));

				// With its border hidden the area takes no points.
				Ui.Call(Ui.Get<CheckBox>(form, "checkBorder"), "OnClick", EventArgs.Empty);
				Assert.False(engine.SelectionBorderVisible(0));
				// The click at (200, 200) leaves the count at 2 because the border is hidden.
				ClickAt(main, 200, 200);
				Assert.Equal(2, engine.SelectionGetPointCount(0));

				// Escape deselects the area, so the next Delete has nothing to act on and the area
				// stays.
				Ui.Key(main, "Down", Keys.Escape);
				Assert.Equal(-1, form.GetIndex());
				Ui.Key(main, "Down", Keys.Delete);
				Assert.Equal(1, engine.GetSelectionCount());
				// Once area 0 is selected again, Backspace on the open two-point area removes the
				// whole area.
				form.SetIndex(0);
				Ui.Key(main, "Down", Keys.Back);
				Assert.Equal(0, engine.GetSelectionCount());
			});
		}
	}
}
