/*
 * Tests the code generator tool, which is opened from a container in the Graphic representation
 * tool. Images dropped on the room view become elements, and the elements are written as a command
 * block between the begSegCode and endSegCode markers and parsed back from it. OpenCodeGen
 * prepares the item, the container and the open generator. Drop replays the three drag events that
 * FormMain handles, and Commands reads the container's command text. The tests compare
 * GenerateCode output with expected blocks and check that ParseCode, the markers and the element
 * list stay in step.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Editor.EditingTools;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class CodeGenToolTests : Ui.Test
	{
		/// <summary>
		/// Expected blocks are built by wrapping command lines in Beg and End, so the assertions
		/// follow whatever text the markers hold.
		/// </summary>
		const string Beg = CodeGenTool.begSegCode, End = CodeGenTool.endSegCode;

		/// <summary>
		/// Starts on a new mission, draws an item, gives it a container in the Graphic
		/// representation tool and opens the code generator from the container's commands.
		/// </summary>
		static FormCodeGen OpenCodeGen(out FormMain main, out FormGrRepres grRepres, out CodeGenTool tool)
		{
			Ui.NewGameFolder();
			main = Ui.StartWithNewMission("m1");
			Ui.Click(main, MouseButtons.Left, 3, 3);
			Ui.Click(main, "menuItemEditingToolsGrRepres");
			grRepres = Ui.Get<FormGrRepres>(main.ActiveEditingTool, "formGrRepres");
			Ui.Press(grRepres, "Add container");
			Ui.Get<TabControl>(grRepres, "tabControlParameters").SelectedIndex = 1;
			Ui.Press(grRepres, "Send to code generator");
			tool = Ui.Get<CodeGenTool>(main.ActiveEditingTool, "codeGenTool");
			return Ui.Get<FormCodeGen>(tool, "formCodeGen");
		}

		/// <summary>
		/// Drags text onto the room view through FormMain's drag handlers, entering a few pixels
		/// off and dropping at x, y, as the file list's drag does.
		/// </summary>
		static void Drop(FormMain main, string text, int x, int y, DragDropEffects allowed = DragDropEffects.Copy)
		{
			IDataObject data = new DataObject(DataFormats.Text, text);
			// The events go Enter, Over, Drop, the order a real drag delivers them. Each point is
			// converted to screen coordinates because DragEventArgs carries screen positions. A
			// drop at (95, 65) therefore enters at (100, 70).
			foreach (string what in new[] { "Enter", "Over", "Drop" })
			{
				Point at = main.panelRenderTarget.PointToScreen(what == "Enter" ? new Point(x + 5, y + 5) : new Point(x, y));
				// The allowed effects are passed through to the handlers. The default is Copy, and
				// one test shows that a drop allowing only Link adds nothing.
				Ui.Call(main, "panelRenderTarget_Drag" + what, main.panelRenderTarget,
					new DragEventArgs(data, 0, at.X, at.Y, allowed, DragDropEffects.None));
			}
		}

		static string Commands(FormGrRepres grRepres) => Ui.Get<TextBox>(grRepres, "textBoxCommands").Text;

		[Fact]
		public void ADroppedImageIsMovedResizedWrittenToTheCommandsAndParsedBack()
		{
			Ui.Run(() =>
			{
				FormCodeGen form = OpenCodeGen(out FormMain main, out FormGrRepres grRepres, out CodeGenTool tool);
				form.listBoxFiles.SelectedItem = "x30";
				// A MouseDown with a click count of 2 on "x30" opens that folder, so labelPath
				// becomes /x30/ and the list shows its files.
				Ui.Call(form, "listBoxFiles_MouseDown", form.listBoxFiles, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
				Assert.Equal("/x30/", form.labelPath.Text);
				Assert.Contains("stone_2x1.png", form.listBoxFiles.Items.Cast<string>());

				Drop(main, "FF2DD;Graphics/x30/stone_2x1.png", 95, 65);
				// The element dropped at (95, 65) is listed at [300, 200]. The 30-pixel drag from
				// (100, 70) to (130, 100) then shows up as 100 in each coordinate, giving 400, 300
				// in the written command.
				Assert.Equal("Graphics/x30/stone_2x1.png, [300, 200]", form.listBoxElements.Items[0]);
				Ui.Pixel(main, "Down", MouseButtons.Left, 100, 70);
				Ui.Pixel(main, "Move", MouseButtons.Left, 130, 100);
				Ui.Pixel(main, "Up", MouseButtons.Left, 130, 100);
				Ui.Get<TextBox>(form, "textBoxSizeX").Text = "100";
				// This first Set size takes X from the box and Y as the box already holds it,
				// which is 100 in the expected block.
				Ui.Press(form, "Set size");
				// A size that is not a whole number is refused and changes nothing.
				var messages = new System.Collections.Generic.List<string>();
				Ui.Get<TextBox>(form, "textBoxSizeY").Text = "abc";
				Ui.Answer("OK", messages);
				Ui.Press(form, "Set size");
				Assert.Equal(new[] { EditorLoc.LocStr("ErrOnlyNumbers") }, messages);

				Ui.Press(grRepres, "Get from code generator");
				string code = Beg + "AddSpritesToOne({{\"Graphics/x30/stone_2x1.png\", 400, 300, 100, 100}})\r\n" + End;
				// The refused "abc" left the size at 100, 100, so the written block holds the
				// first Set size's result.
				Assert.Equal(code, Commands(grRepres));
				// Applying keeps the open generator reachable and stops its own element drawing.
				Assert.True(form.checkBoxDrawElems.Checked);
				Ui.Press(grRepres, "Apply commands");
				// Applying the commands turns off the generator's own element drawing while
				// keeping the way back to the generator enabled.
				Assert.False(form.checkBoxDrawElems.Checked);
				Assert.True(grRepres.buttonFromCodeGenTool.Enabled);
				Ui.Call(grRepres, "contextMenuCmds_Popup", grRepres, System.EventArgs.Empty);
				Assert.True(Ui.Get<MenuItem>(grRepres, "menuItemFromCodeGenTool").Enabled);
				// The element is removed in the generator and rebuilt from the commands.
				// GenerateCode giving the same block shows the commands round-trip.
				Ui.Press(form, "Remove");
				Assert.Empty(form.listBoxElements.Items);
				Ui.Press(grRepres, "Send to code generator");
				Assert.Equal(code, tool.GenerateCode());
			});
		}

		[Fact]
		public void ParsedCodeIsGeneratedWithListsLastAndWithoutUnknownLinesOrMissingFiles()
		{
			Ui.Run(() =>
			{
				OpenCodeGen(out FormMain main, out FormGrRepres grRepres, out CodeGenTool tool);
				string one = "AddSpritesToOne({{\"Graphics/x30/stone.png\", 100, 200, 100, 100}, {\"Graphics/x30/pipe_l.png\", 300, 0, 200, 200}})\r\n";
				string set = "AddSpriteSet(\"Graphics/x30/fish\", 0, 100, 300, 100)\r\n";
				string list = "AddSpritesToList({{\"Graphics/x30/stone_2x1.png\", 500, 500, 200, 100}})\r\n";
				// The input holds a list line first, then a comment, an unknown call, the
				// two-sprite line, a line whose file none.png is missing, and a sprite set.
				tool.ParseCode(Beg + list + "-- a comment\r\nUnknown(1)\r\n" + one
					+ "AddSpritesToOne({{\"Graphics/x30/none.png\", 0, 0, 100, 100}})\r\n" + set + End);
				// The comment, the unknown call and the missing-file line are dropped, and the
				// list line is written last. Elements keep the parsed order, so 0 is the stone_2x1
				// list element, 1 and 2 are the two sprites, and 3 is the fish set.
				Assert.Equal(Beg + one + set + list + End, tool.GenerateCode());
				Assert.True(tool.IsUsingList(0));
				Assert.True(tool.IsSSet(3));

				// Parsing an empty string leaves no elements, and GenerateCode then returns an
				// empty string with no markers at all.
				tool.ParseCode("");
				Assert.Equal("", tool.GenerateCode());
			});
		}

		[Fact]
		public void TheBlockBetweenTheMarkersIsReplacedInPlaceAndMarkersInTheWrongOrderMakeNoBlock()
		{
			Ui.Run(() =>
			{
				OpenCodeGen(out FormMain main, out FormGrRepres grRepres, out CodeGenTool tool);
				Drop(main, "FF2DD;Graphics/x30/stone.png", 35, 35);
				TextBox commands = Ui.Get<TextBox>(grRepres, "textBoxCommands");
				commands.Text = "a()\r\n" + Beg + "old()\r\n" + End + "\r\nb()";
				Ui.Press(grRepres, "Get from code generator");
				// Only the text between the markers is replaced; a() before the block and b()
				// after it stay as they were.
				Assert.Equal("a()\r\n" + tool.GenerateCode() + "\r\nb()", commands.Text);

				// When End comes before Beg, no block is found. Sending parses nothing, so the one
				// dropped element stays, and getting appends a fresh block after the whole text.
				string reversed = End + "\r\n" + Beg + "x()\r\n";
				commands.Text = reversed;
				Ui.Press(grRepres, "Send to code generator");
				Assert.Single(Ui.Get<FormCodeGen>(tool, "formCodeGen").listBoxElements.Items);
				Ui.Press(grRepres, "Get from code generator");
				Assert.Equal(reversed + tool.GenerateCode(), commands.Text);
			});
		}

		[Fact]
		public void RefusedDropsAddNothingAndElementsAreReorderedFlaggedAndRemoved()
		{
			Ui.Run(() =>
			{
				FormCodeGen form = OpenCodeGen(out FormMain main, out FormGrRepres grRepres, out CodeGenTool tool);
				// Text without the part before the semicolon is refused, and so is a drop that
				// allows only Link. Neither adds an element.
				Drop(main, "Graphics/x30/stone.png", 35, 35);
				Drop(main, "FF2DD;Graphics/x30/stone.png", 35, 35, DragDropEffects.Link);
				Assert.Empty(form.listBoxElements.Items);

				Drop(main, "FF2DD;Graphics/x30/stone_2x1.png", 95, 65);
				Drop(main, "FF2DD;Graphics/x30/stone.png", 215, 35);
				// Up moves the last dropped element, stone.png at (215, 35), ahead of stone_2x1,
				// and it is listed at [700, 100].
				Ui.Press(form, "Up");
				Assert.Equal("Graphics/x30/stone.png, [700, 100]", form.listBoxElements.Items[0]);

				CheckBox set = Ui.Get<CheckBox>(form, "checkBoxIsSSet"), list = Ui.Get<CheckBox>(form, "checkBoxSortedList");
				// The two flags exclude each other. Setting the sprite-set flag clears the list
				// flag both in the tool and in its check box.
				list.Checked = true;
				Assert.True(tool.IsUsingList(0));
				set.Checked = true;
				Assert.True(tool.IsSSet(0));
				Assert.False(tool.IsUsingList(0));
				Assert.False(list.Checked);

				// A right press at (100, 70) lands on the stone_2x1 element and removes it, which
				// leaves only stone.png.
				Ui.Pixel(main, "Down", MouseButtons.Right, 100, 70);
				Assert.Equal(new[] { "Graphics/x30/stone.png, [700, 100]" }, form.listBoxElements.Items.Cast<string>());
			});
		}
	}
}
