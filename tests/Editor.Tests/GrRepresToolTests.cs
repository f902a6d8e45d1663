/*
 * Covers the graphic-representation tool on a single drawn item: building a tree of containers,
 * sprites and sprite sets, editing their fields, typing construction commands, and replacing the
 * whole representation from the database or a generation script. Each change is checked in two
 * places. One is the engine, by element path, where / is the root and each further number is a
 * child index. The other is the tool's tree view, whose nodes mirror those paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Editor.EditingTools;
using Editor.Forms;
using Xunit;

namespace Editor.Tests
{
	public class GrRepresToolTests : Ui.Test
	{
		/// <summary>
		/// Starts on a new mission, draws a one-field item and opens the Graphic representation
		/// tool on it.
		/// </summary>
		static FormGrRepres OpenTool(out FormMain main, out int item)
		{
			Ui.NewGameFolder();
			main = Ui.StartWithNewMission("m1");
			Ui.Click(main, MouseButtons.Left, 3, 3);
			item = Ui.Engine(main).GetObjectAtPos(3, 3);
			Ui.Click(main, "menuItemEditingToolsGrRepres");
			// The tool's form is the private formGrRepres field of the editing tool that is now
			// active.
			return Ui.Get<FormGrRepres>(main.ActiveEditingTool, "formGrRepres");
		}

		static void AddSprite(FormGrRepres form, string file)
		{
			// The file dialog gets a full path, but the engine stores it relative, as the checks
			// show.
			Ui.AnswerFile(Ui.Get<OpenFileDialog>(form, "openFileDialog"), Path.GetFullPath(file));
			Ui.Press(form, "Add sprite...");
		}

		static void AddSpriteSet(FormGrRepres form, string folder)
		{
			FolderBrowserDialog dialog = Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog");
			// The folder is set inside the answer, and then the browser's OK confirms it.
			Ui.Answer(f => { dialog.SelectedPath = Path.GetFullPath(folder); Ui.Press(f, "OK"); });
			Ui.Press(form, "Add sprite set...");
		}

		static TreeView Tree(FormGrRepres form) => Ui.Get<TreeView>(form, "treeViewGrRepres");

		[Fact]
		public void AContainerGetsASpriteAndASpriteSetInTheOrderChosenAndClosesOnASprite()
		{
			Ui.Run(() =>
			{
				FormGrRepres form = OpenTool(out FormMain main, out int item);
				CEditorInterface engine = Ui.Engine(main);
				TreeView tree = Tree(form);
				Ui.Press(form, "Add container");
				AddSprite(form, "Graphics/x30/stone.png");
				// A new element becomes the selected node, so the container is selected again
				// before the sprite set is added beside the sprite.
				tree.SelectedNode = tree.Nodes[0];
				AddSpriteSet(form, "Graphics/x30/fish");
				Assert.Equal(1, engine.GetElemType(item, "/"));
				Assert.Equal("Graphics/x30/stone.png", engine.GetElemFileName(item, "/0"));
				Assert.Equal("Graphics/x30/fish", engine.GetElemFileName(item, "/1"));
				Assert.Equal(3, engine.GetElemTo(item, "/1"));
				Assert.True(engine.IsShapeLocked(item));
				Assert.True(engine.IsGrRepresShared(item));
				Ui.Get<CheckBox>(form, "checkBoxShared").Checked = false;
				Assert.False(engine.IsGrRepresShared(item));

				// Move up acts on the selected sprite set and moves it to /0; the type 3 there,
				// and the sprite's node now coming second, confirm the swap.
				Ui.Press(form, "Move up");
				Assert.Equal(3, engine.GetElemType(item, "/0"));
				Assert.Equal("Sprite - Graphics/x30/stone.png", tree.Nodes[0].Nodes[1].Text);
				Ui.Press(form, "Move down");
				Assert.Equal(3, engine.GetElemType(item, "/1"));

				// The frame boxes of a sprite are empty; closing must not read them.
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				// Close hands control back to MightyTool and hides the form, leaving the sprite as
				// it was.
				Ui.Press(form, "Close");
				Assert.IsType<MightyTool>(main.ActiveEditingTool);
				Assert.False(form.Visible);
				Assert.Equal("Graphics/x30/stone.png", engine.GetElemFileName(item, "/0"));
			});
		}

		[Fact]
		public void NestedElementsGetPathsFromTheirParentsIndexAndTheTreeIsReadBackFromThem()
		{
			Ui.Run(() =>
			{
				FormGrRepres form = OpenTool(out FormMain main, out int item);
				CEditorInterface engine = Ui.Engine(main);
				TreeView tree = Tree(form);
				Ui.Press(form, "Add container");
				// The second container goes inside the first, so the sprite lands at /0/0; the
				// later container and its sprite set become /1 and /1/0.
				Ui.Press(form, "Add container");
				AddSprite(form, "Graphics/x30/stone.png");
				tree.SelectedNode = tree.Nodes[0];
				Ui.Press(form, "Add container");
				AddSpriteSet(form, "Graphics/x30/fish");
				tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
				// Wrapping the sprite in a container turns /0/0 into that container and puts the
				// sprite one level lower, at /0/0/0.
				Ui.Press(form, "Move into container");
				Assert.Equal(1, engine.GetElemType(item, "/0/0"));
				Assert.Equal("Graphics/x30/stone.png", engine.GetElemFileName(item, "/0/0/0"));
				Assert.Equal("Graphics/x30/fish", engine.GetElemFileName(item, "/1/0"));

				// Rebuilds the tree from the engine, so the node texts below come from the stored
				// paths.
				form.UpdateContents();
				Assert.Equal("Sprite - Graphics/x30/stone.png", tree.Nodes[0].Nodes[0].Nodes[0].Nodes[0].Text);
				Assert.Equal("Sprite set - Graphics/x30/fish", tree.Nodes[0].Nodes[1].Nodes[0].Text);

				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				// Removing /0 shifts its sibling down: the container that was /1 becomes /0, and
				// its sprite set becomes /0/0.
				Ui.Press(form, "Remove");
				Assert.Equal(1, engine.GetElemNongenChildrenCount(item, "/"));
				Assert.Equal("Graphics/x30/fish", engine.GetElemFileName(item, "/0/0"));
			});
		}

		[Fact]
		public void LayerAdditiveFileAndFramesChangeTheSelectedElementOnly()
		{
			Ui.Run(() =>
			{
				FormGrRepres form = OpenTool(out FormMain main, out int item);
				CEditorInterface engine = Ui.Engine(main);
				TreeView tree = Tree(form);
				Ui.Press(form, "Add container");
				AddSpriteSet(form, "Graphics/x30/fish");

				Ui.Get<NumericUpDown>(form, "numericUpDownLayer").UpButton();
				Ui.Get<CheckBox>(form, "checkBoxDrawAditive").Checked = true;
				foreach (string box in new[] { "FileName", "From", "To", "Step" })
				{
					Ui.Get<TextBox>(form, "textBox" + box).Text = box == "FileName" ? "Graphics/x30/fish/" : "2";
					// Calls each box's private Validated handler, which writes the value to the
					// selected element.
					Ui.Call(form, "textBox" + box + "_Validated", form, EventArgs.Empty);
				}
				// An empty frame box is refused and shows the stored value again.
				var messages = new List<string>();
				Ui.Get<TextBox>(form, "textBoxFrom").Text = "";
				Ui.Answer("OK", messages);
				Ui.Call(form, "textBoxFrom_Validated", form, EventArgs.Empty);
				Assert.Equal(new[] { EditorLoc.LocStr("ErrOnlyNumbers") }, messages);
				Assert.Equal("2", Ui.Get<TextBox>(form, "textBoxFrom").Text);
				Assert.Equal(1, engine.GetElemLayer(item, "/0"));
				Assert.True(engine.GetElemDrawingAditive(item, "/0"));
				Assert.Equal("Graphics/x30/fish/", engine.GetElemFileName(item, "/0"));
				Assert.Equal(2, engine.GetElemFrom(item, "/0"));
				Assert.Equal(2, engine.GetElemTo(item, "/0"));
				Assert.Equal(2, engine.GetElemStep(item, "/0"));
				Assert.Equal("Sprite set - Graphics/x30/fish/", tree.Nodes[0].Nodes[0].Text);

				// Showing another element sets the layer box without changing any layer.
				tree.SelectedNode = tree.Nodes[0];
				tree.SelectedNode = tree.Nodes[0].Nodes[0];
				Assert.Equal(0, engine.GetElemLayer(item, "/"));
				Assert.Equal(1, engine.GetElemLayer(item, "/0"));
			});
		}

		[Fact]
		public void TypedCommandLinesEndInCrLfWithTheCaretKeptAndCloseOffersToApplyThem()
		{
			Ui.Run(() =>
			{
				FormGrRepres form = OpenTool(out FormMain main, out int item);
				CEditorInterface engine = Ui.Engine(main);
				Ui.Press(form, "Add container");
				AddSprite(form, "Graphics/x30/stone.png");
				Tree(form).SelectedNode = Tree(form).Nodes[0];
				TextBox commands = Ui.Get<TextBox>(form, "textBoxCommands");
				commands.Text = "a()b()";
				// The caret goes to 3, between a() and b(); typing a bare newline there becomes CR
				// LF and leaves the caret after it, so c() follows the line break.
				commands.Select(3, 0);
				commands.SelectedText = "\n";
				commands.SelectedText = "c()";
				Assert.Equal("a()\r\nc()b()", commands.Text);

				var messages = new List<string>();
				Ui.Answer("Yes", messages);
				Ui.Press(form, "Close");
				Assert.Equal(new[] { EditorLoc.LocStr("WrnConstCmdsNotCommited") }, messages);
				// Yes on WrnConstCmdsNotCommited applies the commands, which are stored with plain
				// LF line ends.
				Assert.Equal("a()\nc()b()", engine.GetElemConstrCommands(item, "/"));
				// Children of a container with commands are made by the commands.
				Assert.Equal(0, engine.GetElemNongenChildrenCount(item, "/"));
			});
		}

		[Fact]
		public void TheCommandsMenuTakesTheWholeNameAndQuotesItOnceAtTheTextsEndAndOverLineEnds()
		{
			Ui.Run(() =>
			{
				FormGrRepres form = OpenTool(out FormMain main, out int item);
				Ui.Press(form, "Add container");
				TextBox commands = Ui.Get<TextBox>(form, "textBoxCommands");
				// In the first case the caret at 7 is inside rocks, yet the whole word becomes
				// rocks(). In the second, caret 11 is just after the open quote, so only the path
				// and one closing quote are added. The third is the same at the text's end. In the
				// fourth, a selection across a line end is replaced by the quoted path.
				var cases = new[]
				{
					// Text, caret, menu item, file chosen, expected text.
					new[] { "a()\r\nrocks", "7", "AddScript", "Scripts/Generations/rocks.lua", "a()\r\nrocks()" },
					new[] { "AddSprite(\", 0, 0)", "11", "AddSprite", "Graphics/x30/stone.png", "AddSprite(\"Graphics/x30/stone.png\", 0, 0)" },
					new[] { "AddSprite(\"", "11", "AddSprite", "Graphics/x30/stone.png", "AddSprite(\"Graphics/x30/stone.png\"" },
					new[] { "aaa\r\nbbb", "all", "AddSprite", "Graphics/x30/stone.png", "\"Graphics/x30/stone.png\"" },
				};
				foreach (string[] c in cases)
				{
					commands.Text = c[0];
					if (c[1] == "all")
						commands.SelectAll();
					else
						commands.Select(int.Parse(c[1]), 0);
					// The popup handler runs first, as when the menu opens, before the item's
					// click handler inserts the chosen file.
					Ui.Call(form, "contextMenuCmds_Popup", form, EventArgs.Empty);
					Ui.AnswerFile(Ui.Get<OpenFileDialog>(form, "openFileDialog"), Path.GetFullPath(c[3]));
					Ui.Call(form, "menuItem" + c[2] + "_Click", form, EventArgs.Empty);
					Assert.Equal(c[4], commands.Text);
				}
				// After the last insertion the caret sits at the end of the text.
				Assert.Equal(commands.Text.Length, commands.SelectionStart);
			});
		}

		[Fact]
		public void TheDatabaseAndAGeneratedScriptReplaceTheWholeRepresentation()
		{
			Ui.Run(() =>
			{
				FormGrRepres form = OpenTool(out FormMain main, out int item);
				CEditorInterface engine = Ui.Engine(main);
				var messages = new List<string>();
				// Pressed from inside the database dialog's own loop, so the rebuild's Yes
				// question and its completion message take the next two queued answers.
				Ui.Answer(f => f.BeginInvoke((Action)(() =>
				{
					Ui.Press(f, "Rebuild database");
					// The sample rooms hold two one-field objects: a sprite, then generated rocks.
					Ui.Get<ListBox>(f, "listBoxGrRepreses").SelectedIndex = 0;
					Ui.Press(f, "OK");
				})));
				Ui.Answer("Yes");
				Ui.Answer("OK", messages);
				Ui.Press(form, "Representation database...");
				Assert.Equal(new[] { string.Format(EditorLoc.LocStr("InfRebuildDbComplete"), 6) }, messages);
				// The rebuild writes its database under Rooms, relative to the current directory.
				Assert.True(File.Exists("Rooms/_gr_repres_db.txt"));
				// Picking the sprite entry replaces the root itself with a type 2 sprite, with no
				// container around it.
				Assert.Equal(2, engine.GetElemType(item, "/"));
				Assert.Equal("Graphics/x30/stone.png", engine.GetElemFileName(item, "/"));
				Assert.Equal("Sprite - Graphics/x30/stone.png", Tree(form).Nodes[0].Text);

				// No script is added in this fact, so rocks is entry 0.
				Ui.Answer(f => { ((FormGenerated)f).listBoxScripts.SelectedIndex = 0; Ui.Press(f, "OK"); });
				Ui.Press(form, "Generated scripts...");
				Assert.Equal(1, engine.GetElemType(item, "/"));
				Assert.Equal("rocks()", engine.GetElemConstrCommands(item, "/"));
			});
		}
	}
}
