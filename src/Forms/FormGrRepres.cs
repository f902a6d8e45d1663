/*
 * Edits the graphical representation of the active editor object as a tree of containers, single
 * images and image sequences, shown in a TreeView whose node Tags hold GrElDescription objects.
 * The tree is read from the editor by path strings such as "/", "/0" and "/0/1". Each edit changes
 * the Tag data and then calls CreateGrRepres, which records undo, starts an empty representation
 * and fills it again node by node through CEditorInterface. UpdateModifGUI runs after every
 * selection change or rebuild. It sets which buttons and fields are enabled, and what they show,
 * from the selected node and from ActiveObjectId, where -1 means no object. Container commands are
 * edited with CRLF line ends, stored with LF, and passed to and from a code-generator tool through
 * marker-delimited blocks; constrCmdsChanged tracks edits that have not been applied yet.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Editor.Forms
{
	/// <summary>
	/// A fixed-border window without minimize or maximize boxes. Apart from the GrElDescription
	/// objects in its node Tags it keeps no representation data; UpdateContents rebuilds those from
	/// the editor.
	/// </summary>
	public class FormGrRepres : System.Windows.Forms.Form
	{
		#region Data members.
		
		/// <summary>
		/// Used for both images and scripts; each caller sets FilterIndex before showing it (1 for
		/// image files, 2 for scripts).
		/// </summary>
		private System.Windows.Forms.OpenFileDialog openFileDialog;

		/// <summary>
		/// Shown only by ShowSpriteSetDialog, which serves both the add button and the command-text
		/// context menu.
		/// </summary>
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

		/// <summary>
		/// UpdateModifGUI loads its Color from the stored subtitle color, so the picker opens on
		/// the current value.
		/// </summary>
		private System.Windows.Forms.ColorDialog colorDialog;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Top-level nodes are added only when the tree is empty and nothing is selected, so there
		/// is at most one root. CreateGrRepres and UpdatePropObjGrRepres test for that count of 1.
		/// </summary>
		private System.Windows.Forms.TreeView treeViewGrRepres;

		private System.Windows.Forms.Button buttonAddSprite;

		private System.Windows.Forms.Button buttonAddSpriteSet;

		private System.Windows.Forms.Button buttonAddContainer;

		private System.Windows.Forms.Button buttonUp;

		private System.Windows.Forms.Button buttonDown;

		private System.Windows.Forms.Button buttonRemove;

		private System.Windows.Forms.Button buttonMoveToContainer;

		private System.Windows.Forms.Button buttonDatabase;

		private System.Windows.Forms.Button buttonGenerated;

		private System.Windows.Forms.GroupBox groupBoxDivider1;

		private System.Windows.Forms.Label labelGrRepProp1;

		private System.Windows.Forms.Label labelGrRepProp2;

		private System.Windows.Forms.TextBox textBoxSubtitleColor;

		private System.Windows.Forms.CheckBox checkBoxShared;

		private System.Windows.Forms.GroupBox groupBoxDivider2;

		private System.Windows.Forms.TabControl tabControlParameters;

		private System.Windows.Forms.TabPage tabPageBasicParameters;

		private System.Windows.Forms.TabPage tabPageConstrCommands;

		private System.Windows.Forms.TextBox textBoxCommands;

		private System.Windows.Forms.ContextMenu contextMenuCmds;

		private System.Windows.Forms.MenuItem menuItemOpen;

		private System.Windows.Forms.MenuItem menuItemSeparator1;

		private System.Windows.Forms.MenuItem menuItemAddScript;

		private System.Windows.Forms.MenuItem menuItemAddSprite;

		private System.Windows.Forms.MenuItem menuItemAddSpriteSet;

		private System.Windows.Forms.MenuItem menuItemSeparator2;

		private System.Windows.Forms.MenuItem menuItemFromCodeGenTool;

		private System.Windows.Forms.MenuItem menuItemToCodeGenTool;

		private System.Windows.Forms.TextBox textBoxIdentifier;

		private System.Windows.Forms.Button buttonUseCmds;

		public System.Windows.Forms.Button buttonFromCodeGenTool;

		public System.Windows.Forms.Button buttonToCodeGenTool;

		private System.Windows.Forms.Button buttonOK;

		/// <summary>
		/// Its Enabled flag also acts as a guard: numericUpDownLayer_ValueChanged applies a value
		/// only while the box is enabled, so values set from code while it is disabled are not
		/// applied.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDownLayer;

		private System.Windows.Forms.CheckBox checkBoxDrawAditive;

		private System.Windows.Forms.Label labelGrElProp1;

		private System.Windows.Forms.Label labelGrElProp2;

		private System.Windows.Forms.Label labelGrElProp3;

		private System.Windows.Forms.Label labelGrElProp4;


		private System.Windows.Forms.Label labelGrElProp5;

		private System.Windows.Forms.Label labelGrElProp6;

		private System.Windows.Forms.Label labelGrElProp7;

		private System.Windows.Forms.TextBox textBoxFileName;

		private System.Windows.Forms.TextBox textBoxFrom;

		private System.Windows.Forms.TextBox textBoxTo;


		private System.Windows.Forms.TextBox textBoxStep;

		/// <summary>
		/// Absolute folder of the last image picked, used as the dialog's start folder; the
		/// constructor sets it first to a Graphics folder under the current directory.
		/// </summary>
		private string lastSpriteWorkingDir;

		/// <summary>
		/// Absolute folder last chosen for an image sequence; updated only when the user confirms
		/// the folder dialog.
		/// </summary>
		private string lastSpriteSetWorkingDir;

		/// <summary>
		/// Start folder for the script dialog in menuItemAddScript, updated after each confirmed
		/// pick.
		/// </summary>
		private string lastScriptWorkingDir;

		/// <summary>
		/// Wyraznie zaznaczamy, ze wystapila modyfikacja w tekscie komend konstruujacych.
		/// </summary>
		private bool constrCmdsChanged;

		#endregion

		#region Properties.

		/// <summary>
		/// Forwards to formMain, so the form always works on whatever object the main window has
		/// active; -1 is tested throughout as "no active object".
		/// </summary>
		private int ActiveObjectId
		{
			get
			{
				return formMain.ActiveObjectId;
			}

			set
			{
				formMain.ActiveObjectId = value;
			}
		}
		#endregion

		#region Auxiliary methods.

		/// <summary>
		/// Dodaje znaki cudzyslowu dookola pliku. Znaki sa dodawane tylko wtedy, gdy nie ma
		/// ich jeszcze otaczajacych caly plik.
		/// </summary>
		/// <param name="fileName">Nazwa pliku</param>
		/// <param name="selStart">Indeks poczatku nazwy pliku w textBox-ie</param>
		private void AddQuotesToCommand(string fileName, int selStart)
		{
			// Called right after fileName was inserted at selStart, so the name spans selStart to
			// finishIndex-1. An opening quote is added unless one already stands just before it;
			// at position 0 there is no character before it, and the short-circuit avoids reading
			// index -1.
			int finishIndex = selStart + fileName.Length;
			if (selStart <= 0 || textBoxCommands.Text[selStart-1] != '\"')
			{
				textBoxCommands.Text = textBoxCommands.Text.Insert(selStart, "\"");
				finishIndex++;
			}

			// finishIndex is the place right after the name, where the closing quote belongs; the
			// quote is added unless one already stands there. For example, "a.png" inserted at 10
			// spans 11..15 after a new opening quote, and the closing quote goes at 16.
			if (finishIndex >= textBoxCommands.Text.Length || textBoxCommands.Text[finishIndex] != '\"')
			{
				textBoxCommands.Text = textBoxCommands.Text.Insert(finishIndex, "\"");
			}

			// The caret lands just past the closing quote, 17 in the example above.
			textBoxCommands.SelectionStart = finishIndex+1;
			textBoxCommands.Focus();
		}

		/// <summary>
		/// Wyswietla okno wyboru katalogu dla zestawu sprite'ow i pobiera nazwe katalogu oraz
		/// zakres klatek.
		/// </summary>
		/// <param name="path">Sciezka do katalogu z klatkami</param>
		/// <param name="from">Numer pierwszej klatki</param>
		/// <param name="to">Numer ostatniej klatki</param>
		/// <returns>Oznajmia czy wyszukiwanie zakonczylo sie sukcesem</returns>
		private bool ShowSpriteSetDialog(ref string path, ref int from, ref int to)
		{
			// Starts in the last confirmed folder, not in the dialog's own remembered path.
			folderBrowserDialog.SelectedPath = lastSpriteSetWorkingDir;
			if(folderBrowserDialog.ShowDialog(formMain) == DialogResult.OK)
			{
				// system widzi directory inaczej niz program
				string workingDir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
				// Stripping the current-directory prefix makes a folder under it relative, so
				// <cwd>\Graphics\Fire becomes Graphics/Fire. A folder elsewhere keeps its full
				// path, with backslashes turned into slashes.
				path = (folderBrowserDialog.SelectedPath.Replace(workingDir,"")).Replace( '\\', '/' );
				lastSpriteSetWorkingDir = folderBrowserDialog.SelectedPath;

				string[] allPngGraphics;
				// The relative path is converted back to platform separators for the listing; only
				// .png files are counted.
				allPngGraphics = Directory.GetFiles(path.Replace( '/', Path.DirectorySeparatorChar ), "*.png");
				if(allPngGraphics.Length == 0)
				{
					MessageBox.Show(EditorLoc.LocStr("ErrSpriteNoPng"), EditorLoc.LocStr("Error"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				// Only the first listed file is checked: with ".png" removed, its name must be
				// exactly four characters, as in 0001.png, or the folder is refused and the
				// outputs are left as passed in.
				if(Path.GetFileName(allPngGraphics[0]).Replace(".png","").Length != 4)
				{
					MessageBox.Show(String.Format(EditorLoc.LocStr("ErrSpriteStrangeFile"),allPngGraphics[0]), EditorLoc.LocStr("Error"),
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}

				/// Sortujemy i pobieramy klatki pierwsza i ostatnia.
				Array.Sort(allPngGraphics);
				// Equal-length digit names sort in numeric order, so the first and last give the
				// range; 0003.png to 0040.png give from 3 and to 40. A four-character name that is
				// not a number makes Convert.ToInt32 throw.
				from = Convert.ToInt32(Path.GetFileName(allPngGraphics[0]).Replace(".png",""));
				to = Convert.ToInt32(Path.GetFileName(allPngGraphics[allPngGraphics.Length-1]).Replace(".png",""));
				return true;
			}
			else
			{
				// On cancel, focus goes back to this form and path, from and to keep the caller's
				// values.
				this.Focus();
				return false;
			}
		}

		/// <summary>
		/// Sprawdza, czy znak moze nalezec do nazwy w tekscie komend.
		/// </summary>
		/// <param name="c">Sprawdzany znak</param>
		/// <returns>Stan mozliwosci</returns>
		private bool AllowedChar(char c)
		{
			// The boundary set is parentheses, comma, space, double quote and LF. A carriage
			// return is not a boundary, so a selection grown to the end of a line can take it in.
			string invalidChars = "(), \"\n";

			return (invalidChars.IndexOf(c) == -1);
		}

		/// <summary>
		/// Tworzy tekst, jaki ma znalezc sie w drzewie scen.
		/// </summary>
		/// <param name="grElDescription">Opisuje element reprezentacji</param>
		private string ConstructNodeText(GrElDescription grElDescription)
		{
			// w przypadku kontenera wypisujemy sam jego typ, w innym przypadku wypisujemy
			// typ, znak '-' i albo nazwe pliku, albo identyfikator
			string text;
			// A container is labelled by its type only. Other elements show the type, " - ", and
			// the file name, or the identifier when the file name is empty.
			if (grElDescription.type == GrElDescription.typeCont)
			{
				text = grElDescription.type;
			}
			else
			{
				text = grElDescription.type + 
					" - " + (grElDescription.fileName != "" ? grElDescription.fileName : grElDescription.identifier);
			}

			return text;
		}

		/// <summary>
		/// W zaleznosci od wybranych elementow reprezentacji aktualizuje widocznosc i wlasciwosc
		/// przyciskow formy.
		/// </summary>
		private void UpdateModifGUI()
		{
			// nodes becomes the selected node's children, or the top-level collection when nothing
			// is selected; it is used only in the add-button test below.
			TreeNodeCollection nodes;
			TreeNode selNode = null;

			// opcja database powinna byc zawsze aktywna, jesli jest zaznaczony jakis obiekt
			if(ActiveObjectId != -1)
			{
				buttonDatabase.Enabled = true;
			}
			else
			{
				buttonDatabase.Enabled = false;
			}

			// poniewaz sa zaznaczone jakies wezly, mozna kasowac, przenosic do kontenera
			// i wybierac kolejnosc
			if(treeViewGrRepres.SelectedNode != null)
			{
				buttonRemove.Enabled = true;
				buttonMoveToContainer.Enabled = true;

				nodes = treeViewGrRepres.SelectedNode.Nodes;
				selNode = treeViewGrRepres.SelectedNode;

			}
			else
			{
				buttonRemove.Enabled = false;
				buttonMoveToContainer.Enabled = false;

				nodes = treeViewGrRepres.Nodes;
			}

			// dodawanie elementow odblokowujemy, gdy zaznaczony obiekt ma pusta reprezentacje
			// albo gdy zaznaczony jest kontener bez komend konstruujacych
			if( (nodes.Count == 0 && selNode == null && ActiveObjectId!=-1) || 
				(selNode != null && ((GrElDescription)selNode.Tag).type == GrElDescription.typeCont && 
				((GrElDescription)selNode.Tag).constrCommands == "" && ActiveObjectId!=-1))
			{
				// Adding needs an active object, and either an empty tree with nothing selected or
				// a selected container with empty command text. CreateNodeRepresentation builds no
				// children for a container whose commands are not empty.
				EnableAddButtons();
			}
			else
			{
				DisableAddButtons();
			}

			// przypadek, kiedy odblokowujemy przyciski i checkboxy konstruktora
			if(selNode != null && ((GrElDescription)selNode.Tag).type == GrElDescription.typeCont && ActiveObjectId!=-1)
			{
				// The command tab is live for any selected container while an object is active,
				// whether or not it already holds commands.
				EnableConstrCmdsInterface();
			}
			else
			{
				DisableConstrCmdsInterface();
			}

			// przyciski zmiany pozycji odblokujemy tylko dla elementow kontenera, ktory
			// ma wiecej niz jedno dziecko
			buttonUp.Enabled = false;
			buttonDown.Enabled = false;
			// Moving needs a container parent with at least two children. The first child cannot
			// go up and the last cannot go down, so buttonUp_Click and buttonDown_Click can index
			// without range checks.
			if (selNode != null && selNode.Parent != null && selNode.Parent.Nodes.Count>1 &&
				((GrElDescription)selNode.Parent.Tag).type == GrElDescription.typeCont)
			{
				if(selNode.Index != 0)
				{
					buttonUp.Enabled = true;
				}
				if(selNode.Index != selNode.Parent.Nodes.Count-1)
				{
					buttonDown.Enabled = true;
				}
			}

			// jesli coos jest aktywne, to zezwolmy na zaznaczenie checkBoxa shared i zobaczmy czym
			// on jest aktualnie, oraz ustalmy kolor tlumaczenia
			if(ActiveObjectId != -1)
			{
				checkBoxShared.Enabled = true;
				textBoxSubtitleColor.Enabled = true;
			}
			else
			{
				checkBoxShared.Enabled = false;
				textBoxSubtitleColor.Enabled = false;
			}

			// Setting Checked from the stored flag raises CheckedChanged only if the box differed.
			// The handler then finds box and store equal and does nothing, so no undo step is
			// made.
			checkBoxShared.Checked = editorInterface.IsGrRepresShared(ActiveObjectId);

			string color = editorInterface.GetSubtitleColor(ActiveObjectId);

			// do rozdzielenia skladowych koloru trzeba usunac ostatni separator
			color = (color.Remove(color.Length-1,1));
			textBoxSubtitleColor.Text = color.Replace("|", "; ");
			// The stored format is A|R|G|B| with a trailing separator. For example "255|0|128|64|"
			// becomes "255|0|128|64", is shown as "255; 0; 128; 64", and splits into alpha, red,
			// green and blue for FromArgb.
			string[] colorTokens = color.Split('|');
			colorDialog.Color = System.Drawing.Color.FromArgb(Convert.ToInt32(colorTokens[0]), 
				Convert.ToInt32(colorTokens[1]), Convert.ToInt32(colorTokens[2]), 
				Convert.ToInt32(colorTokens[3]));


			/// Domyslnie blokujemy i czyscimy parametry.
			numericUpDownLayer.Enabled = false;
			// Zero lies inside the box's range, and the box is already disabled, so the
			// ValueChanged this may raise is ignored.
			numericUpDownLayer.Value = 0;
			checkBoxDrawAditive.Enabled = false;
			textBoxFileName.Enabled = false;
			textBoxFileName.Text = "";
			textBoxFrom.Enabled = false;
			textBoxFrom.Text = "";
			textBoxTo.Enabled = false;
			textBoxTo.Text = "";
			textBoxStep.Enabled = false;
			textBoxStep.Text = "";
			// The identifier box is only cleared and filled here; its Enabled state is left to the
			// designer.
			textBoxIdentifier.Text = "";

			/// Jesli zaznaczony obiekt jest rzeczywiscie czyms, to od razu wyswietlajmy go.
			if (treeViewGrRepres.SelectedNode != null)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;
				// The designer limits the layer to the range -1..2. A stored layer outside that
				// range makes the Value setter throw. The box is enabled only after its value is
				// set, so numericUpDownLayer_ValueChanged takes only the user's changes.
				numericUpDownLayer.Value = grElDescription.layer;
				numericUpDownLayer.Enabled = true;
				switch(grElDescription.type)
				{
					case GrElDescription.typeCont:
						// Stored commands use LF; the box gets CRLF. Setting Text raises
						// TextChanged, which marks the commands as edited, so the next line resets
						// the flag to show nothing is pending.
						textBoxCommands.Text = grElDescription.constrCommands.Replace("\n","\r\n");
						constrCmdsChanged = false;
						break;
					case GrElDescription.typeSpr:
						checkBoxDrawAditive.Enabled = true;
						checkBoxDrawAditive.Checked = grElDescription.drawAditive;
						textBoxFileName.Enabled = true;
						textBoxFileName.Text = grElDescription.fileName;
						textBoxIdentifier.Text = grElDescription.identifier;
						break;
					case GrElDescription.typeSSet:
						checkBoxDrawAditive.Enabled = true;
						checkBoxDrawAditive.Checked = grElDescription.drawAditive;
						textBoxFileName.Enabled = true;
						textBoxFileName.Text = grElDescription.fileName;
						textBoxFrom.Enabled = true;
						// From, to and step are shown as plain integers; the Validated handlers
						// read them back through ReadFrameBox.
						textBoxFrom.Text = grElDescription.from.ToString();
						textBoxTo.Enabled = true;
						textBoxTo.Text = grElDescription.to.ToString();
						textBoxStep.Enabled = true;
						textBoxStep.Text = grElDescription.step.ToString();

						textBoxIdentifier.Text = grElDescription.identifier;
						break;
				}
			}

			// Focus returns to the tree so keyboard navigation continues after buttons or fields
			// change.
			treeViewGrRepres.Focus();
		}

		/// <summary>
		/// Umozliwia uzywanie przyciskow dodawania obiektow
		/// </summary>
		void EnableAddButtons()
		{
			buttonAddSprite.Enabled = true;
			buttonAddSpriteSet.Enabled = true;
			buttonAddContainer.Enabled = true;
		}
		
		/// <summary>
		/// Blokuje przyciski dodawania obiektow
		/// </summary>
		void DisableAddButtons()
		{
			buttonAddSprite.Enabled = false;
			buttonAddSpriteSet.Enabled = false;
			buttonAddContainer.Enabled = false;
		}

		void EnableConstrCmdsInterface()
		{
			textBoxCommands.Enabled = true;
			buttonUseCmds.Enabled = true;
			// Code can only be fetched while the code-generator tool is open.
			// Sending code to it is always allowed.
			if (grRepresTool.ActiveCodeGenTool != null)
			{
				buttonFromCodeGenTool.Enabled = true;
			}
			else
			{
				buttonFromCodeGenTool.Enabled = false;
			}
			buttonToCodeGenTool.Enabled = true;
		}

		void DisableConstrCmdsInterface()
		{
			textBoxCommands.Enabled = false;
			textBoxCommands.Text = "";
			// Clearing runs textBoxCommands_TextChanged; an empty box holds no uncommitted commands.
			constrCmdsChanged = false;
			buttonUseCmds.Enabled = false;
			buttonFromCodeGenTool.Enabled = false;
			buttonToCodeGenTool.Enabled = false;
		}

		/// <summary>
		/// Dodaje nowy wezel do drzewa jako dziecko albo wezla aktualnie zaznaczonego,
		/// albo korzenia drzewa.
		/// </summary>
		/// <param name="grElDescription">Opisuje element reprezentacji</param>
		void AddNodeAtCurrentPlace(GrElDescription grElDescription)
		{
			TreeNodeCollection nodesCurCollection;

			/// Jesli nie bylo nic zaznaczone, to dodajemy do glownej listy, w przeciwnym razie
			/// dodajemy jako dziecko zaznaczonego wezla.
			if(treeViewGrRepres.SelectedNode == null)
			{
				nodesCurCollection = treeViewGrRepres.Nodes;
			}
			else
			{
				nodesCurCollection = treeViewGrRepres.SelectedNode.Nodes;
			}

			/// Formowanie wezla i dodanie go do kolekcji znajdujacej sie powyzej.
			TreeNode treeNode = new TreeNode(ConstructNodeText(grElDescription));
			treeNode.Tag = grElDescription;
			// The node is added under the selection or at top level. It is then selected and its
			// fields are shown; the callers follow with CreateGrRepres so the editor gets the
			// change.
			nodesCurCollection.Add(treeNode);
			treeViewGrRepres.ExpandAll();
			treeViewGrRepres.SelectedNode = treeNode;
			UpdateModifGUI();
		}

		/// <summary>
		/// Tworzy na nowo reprezentacje przy jakiejkolwiek zmianie w formie.
		/// </summary>
		/// <param name="flushGroups">Czy oprozniac grupy zaraz po utworzeniu nowej
		/// reprezentacji</param>
		private void CreateGrRepres(bool flushGroups)
		{
			// Each rebuild starts with an undo point and a new empty representation for the active
			// object, shared or not as the checkbox shows; the steps below fill it again.
			formMain.CreateUndo();
			editorInterface.NewGrRepres(ActiveObjectId, checkBoxShared.Checked);

			if (flushGroups)
			{
				// Flushing here, before the elements are created, is requested only by
				// buttonUseCmds_Click after commands change.
				editorInterface.FlushGroups();
			}

			/// Jesli jest tylko jeden wezel, to trzeba go stworzyc od razu - nie bylo jeszcze
			/// nic w reprezentacji, nie bylo wywolania CreateNodeRepresentation. Wywolujemy
			/// je zawsze z top-node'dem - gwarantuje nam to pusta sciezke, ktora sygnalizuje
			/// stworzenie tylko jednego elementu w reprezentacji.
			if(treeViewGrRepres.Nodes.Count == 1)
			{
				CreateNodeRepresentation(treeViewGrRepres.Nodes[0], "");
			}
			else
				/// Tu mamy wiecej elementow w reprezentacji, bo istnieja dzieci w top-node'dzie.
			{
				/// Po prostu odswiezamy reprezentacje i zawartosc formy.
				editorInterface.RefreshGrRepres(ActiveObjectId);
				// This branch is also reached with an empty tree after the root was removed; the
				// editor's representation is refreshed and the tree rebuilt from it.
				UpdateContents();
			}

			// Groups are flushed again after creation whatever flushGroups was.
			editorInterface.FlushGroups();

			/// Aktualizujemy wlasciwosci obiektu zalezne od reprezentacji.
			UpdatePropObjGrRepres();
		}

		/// <summary>
		/// Tworzy reprezentacje rekurencyjnie dla kazdego elementu drzewa.
		/// </summary>
		/// <param name="treeNode">Wezel, dla ktorego tworzymy element reprezentacji</param>
		/// <param name="path">Sciezka do rodzica tworzonej reprezentacji</param>
		private void CreateNodeRepresentation(TreeNode treeNode, string path)
		{
			// parentIndex stays -1 for images and image sequences. Only containers return the index
			// that their children's paths are built from.
			int parentIndex = -1;

			/// Typ obiektu - na tej podstawie okreslamy typy parametrow dla polecenia - z grElDesc.
			switch(((GrElDescription)(treeNode.Tag)).type)
			{
				case GrElDescription.typeCont:
					parentIndex = editorInterface.CreateGrElemCont(ActiveObjectId, path,
						((GrElDescription)(treeNode.Tag)).layer, 
						((GrElDescription)(treeNode.Tag)).constrCommands);
					break;
				case GrElDescription.typeSpr:
					editorInterface.CreateGrElemSprt(ActiveObjectId, path,
						((GrElDescription)(treeNode.Tag)).layer,
						((GrElDescription)(treeNode.Tag)).drawAditive,
						((GrElDescription)(treeNode.Tag)).fileName,
						((GrElDescription)(treeNode.Tag)).identifier);
					break;
				case GrElDescription.typeSSet:
					editorInterface.CreateGrElemSSet(ActiveObjectId, path,
						((GrElDescription)(treeNode.Tag)).layer,
						((GrElDescription)(treeNode.Tag)).drawAditive,
						((GrElDescription)(treeNode.Tag)).fileName,
						((GrElDescription)(treeNode.Tag)).from,
						((GrElDescription)(treeNode.Tag)).to,
						((GrElDescription)(treeNode.Tag)).step,
						((GrElDescription)(treeNode.Tag)).identifier);
					break;
			}

			/// Jesli element nie ma komend konstruujacych, to jego dzieci
			/// musimy tworzyc rekurencyjnie (jesli istnieja).
			if (((GrElDescription)(treeNode.Tag)).constrCommands == "")
			{
				// Path trace: the root is created at "" and its children at "/", whatever index
				// the root returned. A child container at "/" that returns 2 gives its children
				// "/2", and a container there returning 0 gives "/2/0".
				foreach(TreeNode node in treeNode.Nodes)
				{
					/// W przypadku top-node'a nie ma prefixu dla sciezki.
					if (path == "")
					{
						CreateNodeRepresentation(node, "/");
					}
					else
						/// Slash dodajemy tylko wtedy, gdy sciezka sie nim nie konczy.
						if (path[path.Length-1] != '/')
					{
						CreateNodeRepresentation(node, path + "/" + parentIndex.ToString());
					}
					else
					{
						CreateNodeRepresentation(node, path + parentIndex.ToString());
					}
				}
			}
		}

		/// <summary>
		/// Tworzy drzewo scen na podstawie reprezentacji zaznaczonego obiektu, korzeniem jest
		/// wirtualny Top-node element, a pozostale elementy tworzone sa rekurencyjnie, dzieki
		/// temu uzyskuje sie prawidlowa organizacje drzewa.
		/// </summary>
		private void CreateTreeViewGrRepres()
		{
			/// Korzen dodajemy tylko wtedy, gdy obiekt ma niegenerowana czesc reprezentacji.
			if (editorInterface.HasMainElemNonGenPart(ActiveObjectId))
			{
				// The tree is read from path "/" downward; when the object has no non-generated
				// part, the tree stays empty.
				treeViewGrRepres.Nodes.Add(CreateNodeFromElem("/"));
			}
		}

		/// <summary>
		/// Tworzy wezel drzewa scen na podstawie konwencji sciezki.
		/// </summary>
		/// <param name="path">Sciezka do obiektu</param>
		/// <returns>Wezel o okreslonej sciezce</returns>
		private TreeNode CreateNodeFromElem(string path)
		{
			TreeNode childNode = new TreeNode();
			GrElDescription grElDescription = null;

			// Type code 1 builds a container with its commands, 2 a single image, and 3 an image
			// sequence with its frame range and step.
			switch(editorInterface.GetElemType(ActiveObjectId, path))
			{
				case 1:
					grElDescription = new GrElDescription(GrElDescription.typeCont);
					grElDescription.constrCommands = editorInterface.GetElemConstrCommands(ActiveObjectId, path);
					childNode.Text = ConstructNodeText(grElDescription);
					break;
				case 2:
					grElDescription = new GrElDescription(GrElDescription.typeSpr);
					grElDescription.drawAditive = editorInterface.GetElemDrawingAditive(ActiveObjectId, path);
					grElDescription.fileName = editorInterface.GetElemFileName(ActiveObjectId, path);
					grElDescription.identifier = editorInterface.GetElemIdent(ActiveObjectId, path);
					childNode.Text = ConstructNodeText(grElDescription);
					break;
				case 3:
					grElDescription = new GrElDescription(GrElDescription.typeSSet);
					grElDescription.drawAditive = editorInterface.GetElemDrawingAditive(ActiveObjectId, path);
					grElDescription.fileName = editorInterface.GetElemFileName(ActiveObjectId, path);
					grElDescription.from = editorInterface.GetElemFrom(ActiveObjectId, path);
					grElDescription.to = editorInterface.GetElemTo(ActiveObjectId, path);
					grElDescription.step = editorInterface.GetElemStep(ActiveObjectId, path);
					grElDescription.identifier = editorInterface.GetElemIdent(ActiveObjectId, path);
					childNode.Text = ConstructNodeText(grElDescription);
					break;
			}

			// The layer is read for every type after the switch.
			grElDescription.layer = editorInterface.GetElemLayer(ActiveObjectId, path);
			childNode.Tag = grElDescription;

			/// Wyluskanie dzieci
			for (int i=0; i<editorInterface.GetElemNongenChildrenCount(ActiveObjectId, path); i++)
			{
				// Children are numbered from 0 among the non-generated ones: "/" gives "/0" and
				// "/1", and "/1" gives "/1/0". The count is asked of the editor on each pass of
				// the loop.
				if (path[path.Length-1] != '/')
				{
					childNode.Nodes.Add(CreateNodeFromElem(path + "/" + i.ToString()));
				}
				else
				{
					childNode.Nodes.Add(CreateNodeFromElem(path + i.ToString()));
				}
			}

			return childNode;
		}

		/// <summary>
		/// Uaktualnia drzewo scen i inne kontrolki, gdy zmienila sie reprezentacja lub
		/// zostal wybrany inny obiekt. Jesli forma jest niewidoczna, nic nie robimy.
		/// </summary>
		public void UpdateContents()
		{
			// While the form is hidden nothing is rebuilt; Load calls this again when it opens.
			if(!Visible)
				return;

			treeViewGrRepres.Nodes.Clear();
			CreateTreeViewGrRepres();
			treeViewGrRepres.ExpandAll();
			// TopNode is the first visible node: the root once expanded, or null for an empty
			// tree, which leaves nothing selected.
			treeViewGrRepres.SelectedNode = treeViewGrRepres.TopNode;
			treeViewGrRepres.Focus();

			UpdateModifGUI();
		}

		/// <summary>
		/// Uaktualnia blokade ksztaltu obiektu i checkbox okreslajacy, czy reprezentacja jest
		/// wspoldzielona, a nastepnie odswieza dynamiczne parametry obiektu.
		/// </summary>
		public void UpdatePropObjGrRepres()
		{
			/// Jesli jest tylko jeden wezel glowny, blokujemy ksztalt obiektu.
			if (treeViewGrRepres.Nodes.Count == 1)
			{
				// A single root locks the object's shape and marks the representation shared;
				// calling the handler writes the flag to the editor with an undo step if it
				// differs.
				editorInterface.SetShapeLocked(ActiveObjectId, true);
				checkBoxShared.Checked = true;
				// The handler is also called directly: CheckedChanged does not fire when the box
				// already shows this state, and the stored flag may still differ.
				checkBoxShared_CheckedChanged(this, new System.EventArgs());
			}
			else
			{
				// An empty tree unlocks the shape and clears the shared flag in the same way.
				editorInterface.SetShapeLocked(ActiveObjectId, false);
				checkBoxShared.Checked = false;
				checkBoxShared_CheckedChanged(this, new System.EventArgs());
			}

			// Dynamic properties are refreshed last, after the lock and shared flag are stored.
			formDynamicProperties.UpdateContents();
		}
		#endregion

		#region Data members.
		/// <summary>
		/// All reading and writing of the representation goes through this interface, keyed by
		/// ActiveObjectId.
		/// </summary>
		private CEditorInterface editorInterface = null;

		/// <summary>
		/// Supplies the active object id, records undo steps, and owns the file and folder dialogs.
		/// </summary>
		private FormMain formMain = null;

		/// <summary>
		/// Refreshed at the end of UpdatePropObjGrRepres, after representation-dependent properties
		/// change.
		/// </summary>
		private FormDynamicProperties formDynamicProperties = null;

		/// <summary>
		/// Told when the form closes, and holds the code-generator tool used by the command tab.
		/// </summary>
		private Editor.EditingTools.GrRepresTool grRepresTool = null;
		#endregion

		#region Constructor.
		public FormGrRepres(Editor.EditingTools.GrRepresTool grRepresTool, CEditorInterface editorInterface, 
			FormMain formMain, FormDynamicProperties formDynamicProperties)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.grRepresTool = grRepresTool;

			this.editorInterface = editorInterface;

			this.formMain = formMain;

			this.formDynamicProperties = formDynamicProperties;

			// Default start folders are subfolders of the current directory; the first confirmed
			// pick in each dialog replaces them.
			lastSpriteWorkingDir = Directory.GetCurrentDirectory() + "/Graphics";
			lastSpriteSetWorkingDir = Directory.GetCurrentDirectory() + "/Graphics";
			lastScriptWorkingDir = Directory.GetCurrentDirectory() + "/Scripts/Generations";

			// UpdateModifGUI asks the editor for the active object's shared flag and subtitle
			// color, so the collaborators must be stored before it runs.
			UpdateModifGUI();
		}
		#endregion

		#region Disposing
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormGrRepres));
			
			this.buttonOK = new System.Windows.Forms.Button();
			this.checkBoxShared = new System.Windows.Forms.CheckBox();
			this.labelGrRepProp2 = new System.Windows.Forms.Label();
			this.buttonAddContainer = new System.Windows.Forms.Button();
			this.labelGrRepProp1 = new System.Windows.Forms.Label();
			this.buttonDatabase = new System.Windows.Forms.Button();
			this.buttonDown = new System.Windows.Forms.Button();
			this.buttonUp = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.buttonAddSpriteSet = new System.Windows.Forms.Button();
			this.buttonAddSprite = new System.Windows.Forms.Button();
			this.buttonMoveToContainer = new System.Windows.Forms.Button();
			this.treeViewGrRepres = new System.Windows.Forms.TreeView();
			this.textBoxSubtitleColor = new System.Windows.Forms.TextBox();
			this.groupBoxDivider1 = new System.Windows.Forms.GroupBox();
			this.groupBoxDivider2 = new System.Windows.Forms.GroupBox();
			this.tabControlParameters = new System.Windows.Forms.TabControl();
			this.tabPageBasicParameters = new System.Windows.Forms.TabPage();
			this.checkBoxDrawAditive = new System.Windows.Forms.CheckBox();
			this.labelGrElProp2 = new System.Windows.Forms.Label();
			this.textBoxIdentifier = new System.Windows.Forms.TextBox();
			this.labelGrElProp7 = new System.Windows.Forms.Label();
			this.labelGrElProp6 = new System.Windows.Forms.Label();
			this.labelGrElProp5 = new System.Windows.Forms.Label();
			this.labelGrElProp4 = new System.Windows.Forms.Label();
			this.textBoxStep = new System.Windows.Forms.TextBox();
			this.textBoxTo = new System.Windows.Forms.TextBox();
			this.textBoxFrom = new System.Windows.Forms.TextBox();
			this.textBoxFileName = new System.Windows.Forms.TextBox();
			this.labelGrElProp3 = new System.Windows.Forms.Label();
			this.labelGrElProp1 = new System.Windows.Forms.Label();
			this.numericUpDownLayer = new System.Windows.Forms.NumericUpDown();
			this.tabPageConstrCommands = new System.Windows.Forms.TabPage();
			this.buttonToCodeGenTool = new System.Windows.Forms.Button();
			this.buttonFromCodeGenTool = new System.Windows.Forms.Button();
			this.buttonUseCmds = new System.Windows.Forms.Button();
			this.textBoxCommands = new System.Windows.Forms.TextBox();
			this.contextMenuCmds = new System.Windows.Forms.ContextMenu();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator1 = new System.Windows.Forms.MenuItem();
			this.menuItemAddScript = new System.Windows.Forms.MenuItem();
			this.menuItemAddSprite = new System.Windows.Forms.MenuItem();
			this.menuItemAddSpriteSet = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator2 = new System.Windows.Forms.MenuItem();
			this.menuItemFromCodeGenTool = new System.Windows.Forms.MenuItem();
			this.menuItemToCodeGenTool = new System.Windows.Forms.MenuItem();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.buttonGenerated = new System.Windows.Forms.Button();
			this.tabControlParameters.SuspendLayout();
			this.tabPageBasicParameters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayer)).BeginInit();
			this.tabPageConstrCommands.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = ((string)(resources.GetObject("buttonOK.AccessibleDescription")));
			this.buttonOK.AccessibleName = ((string)(resources.GetObject("buttonOK.AccessibleName")));
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonOK.Anchor")));
			this.buttonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOK.BackgroundImage")));
			this.buttonOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonOK.Dock")));
			this.buttonOK.Enabled = ((bool)(resources.GetObject("buttonOK.Enabled")));
			this.buttonOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonOK.FlatStyle")));
			this.buttonOK.Font = ((System.Drawing.Font)(resources.GetObject("buttonOK.Font")));
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonOK.ImageAlign")));
			this.buttonOK.ImageIndex = ((int)(resources.GetObject("buttonOK.ImageIndex")));
			this.buttonOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonOK.ImeMode")));
			this.buttonOK.Location = ((System.Drawing.Point)(resources.GetObject("buttonOK.Location")));
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonOK.RightToLeft")));
			this.buttonOK.Size = ((System.Drawing.Size)(resources.GetObject("buttonOK.Size")));
			this.buttonOK.TabIndex = ((int)(resources.GetObject("buttonOK.TabIndex")));
			this.buttonOK.Text = resources.GetString("buttonOK.Text");
			this.buttonOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonOK.TextAlign")));
			this.buttonOK.Visible = ((bool)(resources.GetObject("buttonOK.Visible")));
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = resources.GetString("openFileDialog.Filter");
			this.openFileDialog.RestoreDirectory = true;
			this.openFileDialog.Title = resources.GetString("openFileDialog.Title");
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = resources.GetString("folderBrowserDialog.Description");
			this.folderBrowserDialog.SelectedPath = resources.GetString("folderBrowserDialog.SelectedPath");
			this.folderBrowserDialog.ShowNewFolderButton = false;
			// 
			// checkBoxShared
			// 
			this.checkBoxShared.AccessibleDescription = ((string)(resources.GetObject("checkBoxShared.AccessibleDescription")));
			this.checkBoxShared.AccessibleName = ((string)(resources.GetObject("checkBoxShared.AccessibleName")));
			this.checkBoxShared.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxShared.Anchor")));
			this.checkBoxShared.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxShared.Appearance")));
			this.checkBoxShared.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxShared.BackgroundImage")));
			this.checkBoxShared.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShared.CheckAlign")));
			this.checkBoxShared.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxShared.Dock")));
			this.checkBoxShared.Enabled = ((bool)(resources.GetObject("checkBoxShared.Enabled")));
			this.checkBoxShared.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxShared.FlatStyle")));
			this.checkBoxShared.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxShared.Font")));
			this.checkBoxShared.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxShared.Image")));
			this.checkBoxShared.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShared.ImageAlign")));
			this.checkBoxShared.ImageIndex = ((int)(resources.GetObject("checkBoxShared.ImageIndex")));
			this.checkBoxShared.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxShared.ImeMode")));
			this.checkBoxShared.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxShared.Location")));
			this.checkBoxShared.Name = "checkBoxShared";
			this.checkBoxShared.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxShared.RightToLeft")));
			this.checkBoxShared.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxShared.Size")));
			this.checkBoxShared.TabIndex = ((int)(resources.GetObject("checkBoxShared.TabIndex")));
			this.checkBoxShared.Text = resources.GetString("checkBoxShared.Text");
			this.checkBoxShared.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxShared.TextAlign")));
			this.checkBoxShared.Visible = ((bool)(resources.GetObject("checkBoxShared.Visible")));
			this.checkBoxShared.CheckedChanged += new System.EventHandler(this.checkBoxShared_CheckedChanged);
			// 
			// labelGrRepProp2
			// 
			this.labelGrRepProp2.AccessibleDescription = ((string)(resources.GetObject("labelGrRepProp2.AccessibleDescription")));
			this.labelGrRepProp2.AccessibleName = ((string)(resources.GetObject("labelGrRepProp2.AccessibleName")));
			this.labelGrRepProp2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrRepProp2.Anchor")));
			this.labelGrRepProp2.AutoSize = ((bool)(resources.GetObject("labelGrRepProp2.AutoSize")));
			this.labelGrRepProp2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrRepProp2.Dock")));
			this.labelGrRepProp2.Enabled = ((bool)(resources.GetObject("labelGrRepProp2.Enabled")));
			this.labelGrRepProp2.Font = ((System.Drawing.Font)(resources.GetObject("labelGrRepProp2.Font")));
			this.labelGrRepProp2.Image = ((System.Drawing.Image)(resources.GetObject("labelGrRepProp2.Image")));
			this.labelGrRepProp2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrRepProp2.ImageAlign")));
			this.labelGrRepProp2.ImageIndex = ((int)(resources.GetObject("labelGrRepProp2.ImageIndex")));
			this.labelGrRepProp2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrRepProp2.ImeMode")));
			this.labelGrRepProp2.Location = ((System.Drawing.Point)(resources.GetObject("labelGrRepProp2.Location")));
			this.labelGrRepProp2.Name = "labelGrRepProp2";
			this.labelGrRepProp2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrRepProp2.RightToLeft")));
			this.labelGrRepProp2.Size = ((System.Drawing.Size)(resources.GetObject("labelGrRepProp2.Size")));
			this.labelGrRepProp2.TabIndex = ((int)(resources.GetObject("labelGrRepProp2.TabIndex")));
			this.labelGrRepProp2.Text = resources.GetString("labelGrRepProp2.Text");
			this.labelGrRepProp2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrRepProp2.TextAlign")));
			this.labelGrRepProp2.Visible = ((bool)(resources.GetObject("labelGrRepProp2.Visible")));
			// 
			// buttonAddContainer
			// 
			this.buttonAddContainer.AccessibleDescription = ((string)(resources.GetObject("buttonAddContainer.AccessibleDescription")));
			this.buttonAddContainer.AccessibleName = ((string)(resources.GetObject("buttonAddContainer.AccessibleName")));
			this.buttonAddContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAddContainer.Anchor")));
			this.buttonAddContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAddContainer.BackgroundImage")));
			this.buttonAddContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAddContainer.Dock")));
			this.buttonAddContainer.Enabled = ((bool)(resources.GetObject("buttonAddContainer.Enabled")));
			this.buttonAddContainer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAddContainer.FlatStyle")));
			this.buttonAddContainer.Font = ((System.Drawing.Font)(resources.GetObject("buttonAddContainer.Font")));
			this.buttonAddContainer.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddContainer.Image")));
			this.buttonAddContainer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAddContainer.ImageAlign")));
			this.buttonAddContainer.ImageIndex = ((int)(resources.GetObject("buttonAddContainer.ImageIndex")));
			this.buttonAddContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAddContainer.ImeMode")));
			this.buttonAddContainer.Location = ((System.Drawing.Point)(resources.GetObject("buttonAddContainer.Location")));
			this.buttonAddContainer.Name = "buttonAddContainer";
			this.buttonAddContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAddContainer.RightToLeft")));
			this.buttonAddContainer.Size = ((System.Drawing.Size)(resources.GetObject("buttonAddContainer.Size")));
			this.buttonAddContainer.TabIndex = ((int)(resources.GetObject("buttonAddContainer.TabIndex")));
			this.buttonAddContainer.Text = resources.GetString("buttonAddContainer.Text");
			this.buttonAddContainer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAddContainer.TextAlign")));
			this.buttonAddContainer.Visible = ((bool)(resources.GetObject("buttonAddContainer.Visible")));
			this.buttonAddContainer.Click += new System.EventHandler(this.buttonAddContainer_Click);
			// 
			// labelGrRepProp1
			// 
			this.labelGrRepProp1.AccessibleDescription = ((string)(resources.GetObject("labelGrRepProp1.AccessibleDescription")));
			this.labelGrRepProp1.AccessibleName = ((string)(resources.GetObject("labelGrRepProp1.AccessibleName")));
			this.labelGrRepProp1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrRepProp1.Anchor")));
			this.labelGrRepProp1.AutoSize = ((bool)(resources.GetObject("labelGrRepProp1.AutoSize")));
			this.labelGrRepProp1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrRepProp1.Dock")));
			this.labelGrRepProp1.Enabled = ((bool)(resources.GetObject("labelGrRepProp1.Enabled")));
			this.labelGrRepProp1.Font = ((System.Drawing.Font)(resources.GetObject("labelGrRepProp1.Font")));
			this.labelGrRepProp1.Image = ((System.Drawing.Image)(resources.GetObject("labelGrRepProp1.Image")));
			this.labelGrRepProp1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrRepProp1.ImageAlign")));
			this.labelGrRepProp1.ImageIndex = ((int)(resources.GetObject("labelGrRepProp1.ImageIndex")));
			this.labelGrRepProp1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrRepProp1.ImeMode")));
			this.labelGrRepProp1.Location = ((System.Drawing.Point)(resources.GetObject("labelGrRepProp1.Location")));
			this.labelGrRepProp1.Name = "labelGrRepProp1";
			this.labelGrRepProp1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrRepProp1.RightToLeft")));
			this.labelGrRepProp1.Size = ((System.Drawing.Size)(resources.GetObject("labelGrRepProp1.Size")));
			this.labelGrRepProp1.TabIndex = ((int)(resources.GetObject("labelGrRepProp1.TabIndex")));
			this.labelGrRepProp1.Text = resources.GetString("labelGrRepProp1.Text");
			this.labelGrRepProp1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrRepProp1.TextAlign")));
			this.labelGrRepProp1.Visible = ((bool)(resources.GetObject("labelGrRepProp1.Visible")));
			// 
			// buttonDatabase
			// 
			this.buttonDatabase.AccessibleDescription = ((string)(resources.GetObject("buttonDatabase.AccessibleDescription")));
			this.buttonDatabase.AccessibleName = ((string)(resources.GetObject("buttonDatabase.AccessibleName")));
			this.buttonDatabase.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDatabase.Anchor")));
			this.buttonDatabase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDatabase.BackgroundImage")));
			this.buttonDatabase.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonDatabase.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDatabase.Dock")));
			this.buttonDatabase.Enabled = ((bool)(resources.GetObject("buttonDatabase.Enabled")));
			this.buttonDatabase.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDatabase.FlatStyle")));
			this.buttonDatabase.Font = ((System.Drawing.Font)(resources.GetObject("buttonDatabase.Font")));
			this.buttonDatabase.Image = ((System.Drawing.Image)(resources.GetObject("buttonDatabase.Image")));
			this.buttonDatabase.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDatabase.ImageAlign")));
			this.buttonDatabase.ImageIndex = ((int)(resources.GetObject("buttonDatabase.ImageIndex")));
			this.buttonDatabase.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDatabase.ImeMode")));
			this.buttonDatabase.Location = ((System.Drawing.Point)(resources.GetObject("buttonDatabase.Location")));
			this.buttonDatabase.Name = "buttonDatabase";
			this.buttonDatabase.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDatabase.RightToLeft")));
			this.buttonDatabase.Size = ((System.Drawing.Size)(resources.GetObject("buttonDatabase.Size")));
			this.buttonDatabase.TabIndex = ((int)(resources.GetObject("buttonDatabase.TabIndex")));
			this.buttonDatabase.Text = resources.GetString("buttonDatabase.Text");
			this.buttonDatabase.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDatabase.TextAlign")));
			this.buttonDatabase.Visible = ((bool)(resources.GetObject("buttonDatabase.Visible")));
			this.buttonDatabase.Click += new System.EventHandler(this.buttonDatabase_Click);
			// 
			// buttonDown
			// 
			this.buttonDown.AccessibleDescription = ((string)(resources.GetObject("buttonDown.AccessibleDescription")));
			this.buttonDown.AccessibleName = ((string)(resources.GetObject("buttonDown.AccessibleName")));
			this.buttonDown.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonDown.Anchor")));
			this.buttonDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonDown.BackgroundImage")));
			this.buttonDown.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonDown.Dock")));
			this.buttonDown.Enabled = ((bool)(resources.GetObject("buttonDown.Enabled")));
			this.buttonDown.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonDown.FlatStyle")));
			this.buttonDown.Font = ((System.Drawing.Font)(resources.GetObject("buttonDown.Font")));
			this.buttonDown.Image = ((System.Drawing.Image)(resources.GetObject("buttonDown.Image")));
			this.buttonDown.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDown.ImageAlign")));
			this.buttonDown.ImageIndex = ((int)(resources.GetObject("buttonDown.ImageIndex")));
			this.buttonDown.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonDown.ImeMode")));
			this.buttonDown.Location = ((System.Drawing.Point)(resources.GetObject("buttonDown.Location")));
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonDown.RightToLeft")));
			this.buttonDown.Size = ((System.Drawing.Size)(resources.GetObject("buttonDown.Size")));
			this.buttonDown.TabIndex = ((int)(resources.GetObject("buttonDown.TabIndex")));
			this.buttonDown.Text = resources.GetString("buttonDown.Text");
			this.buttonDown.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonDown.TextAlign")));
			this.buttonDown.Visible = ((bool)(resources.GetObject("buttonDown.Visible")));
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			// 
			// buttonUp
			// 
			this.buttonUp.AccessibleDescription = ((string)(resources.GetObject("buttonUp.AccessibleDescription")));
			this.buttonUp.AccessibleName = ((string)(resources.GetObject("buttonUp.AccessibleName")));
			this.buttonUp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonUp.Anchor")));
			this.buttonUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUp.BackgroundImage")));
			this.buttonUp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonUp.Dock")));
			this.buttonUp.Enabled = ((bool)(resources.GetObject("buttonUp.Enabled")));
			this.buttonUp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonUp.FlatStyle")));
			this.buttonUp.Font = ((System.Drawing.Font)(resources.GetObject("buttonUp.Font")));
			this.buttonUp.Image = ((System.Drawing.Image)(resources.GetObject("buttonUp.Image")));
			this.buttonUp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUp.ImageAlign")));
			this.buttonUp.ImageIndex = ((int)(resources.GetObject("buttonUp.ImageIndex")));
			this.buttonUp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonUp.ImeMode")));
			this.buttonUp.Location = ((System.Drawing.Point)(resources.GetObject("buttonUp.Location")));
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonUp.RightToLeft")));
			this.buttonUp.Size = ((System.Drawing.Size)(resources.GetObject("buttonUp.Size")));
			this.buttonUp.TabIndex = ((int)(resources.GetObject("buttonUp.TabIndex")));
			this.buttonUp.Text = resources.GetString("buttonUp.Text");
			this.buttonUp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUp.TextAlign")));
			this.buttonUp.Visible = ((bool)(resources.GetObject("buttonUp.Visible")));
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.AccessibleDescription = ((string)(resources.GetObject("buttonRemove.AccessibleDescription")));
			this.buttonRemove.AccessibleName = ((string)(resources.GetObject("buttonRemove.AccessibleName")));
			this.buttonRemove.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonRemove.Anchor")));
			this.buttonRemove.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRemove.BackgroundImage")));
			this.buttonRemove.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonRemove.Dock")));
			this.buttonRemove.Enabled = ((bool)(resources.GetObject("buttonRemove.Enabled")));
			this.buttonRemove.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonRemove.FlatStyle")));
			this.buttonRemove.Font = ((System.Drawing.Font)(resources.GetObject("buttonRemove.Font")));
			this.buttonRemove.Image = ((System.Drawing.Image)(resources.GetObject("buttonRemove.Image")));
			this.buttonRemove.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRemove.ImageAlign")));
			this.buttonRemove.ImageIndex = ((int)(resources.GetObject("buttonRemove.ImageIndex")));
			this.buttonRemove.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonRemove.ImeMode")));
			this.buttonRemove.Location = ((System.Drawing.Point)(resources.GetObject("buttonRemove.Location")));
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonRemove.RightToLeft")));
			this.buttonRemove.Size = ((System.Drawing.Size)(resources.GetObject("buttonRemove.Size")));
			this.buttonRemove.TabIndex = ((int)(resources.GetObject("buttonRemove.TabIndex")));
			this.buttonRemove.Text = resources.GetString("buttonRemove.Text");
			this.buttonRemove.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRemove.TextAlign")));
			this.buttonRemove.Visible = ((bool)(resources.GetObject("buttonRemove.Visible")));
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// buttonAddSpriteSet
			// 
			this.buttonAddSpriteSet.AccessibleDescription = ((string)(resources.GetObject("buttonAddSpriteSet.AccessibleDescription")));
			this.buttonAddSpriteSet.AccessibleName = ((string)(resources.GetObject("buttonAddSpriteSet.AccessibleName")));
			this.buttonAddSpriteSet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAddSpriteSet.Anchor")));
			this.buttonAddSpriteSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAddSpriteSet.BackgroundImage")));
			this.buttonAddSpriteSet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAddSpriteSet.Dock")));
			this.buttonAddSpriteSet.Enabled = ((bool)(resources.GetObject("buttonAddSpriteSet.Enabled")));
			this.buttonAddSpriteSet.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAddSpriteSet.FlatStyle")));
			this.buttonAddSpriteSet.Font = ((System.Drawing.Font)(resources.GetObject("buttonAddSpriteSet.Font")));
			this.buttonAddSpriteSet.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddSpriteSet.Image")));
			this.buttonAddSpriteSet.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAddSpriteSet.ImageAlign")));
			this.buttonAddSpriteSet.ImageIndex = ((int)(resources.GetObject("buttonAddSpriteSet.ImageIndex")));
			this.buttonAddSpriteSet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAddSpriteSet.ImeMode")));
			this.buttonAddSpriteSet.Location = ((System.Drawing.Point)(resources.GetObject("buttonAddSpriteSet.Location")));
			this.buttonAddSpriteSet.Name = "buttonAddSpriteSet";
			this.buttonAddSpriteSet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAddSpriteSet.RightToLeft")));
			this.buttonAddSpriteSet.Size = ((System.Drawing.Size)(resources.GetObject("buttonAddSpriteSet.Size")));
			this.buttonAddSpriteSet.TabIndex = ((int)(resources.GetObject("buttonAddSpriteSet.TabIndex")));
			this.buttonAddSpriteSet.Text = resources.GetString("buttonAddSpriteSet.Text");
			this.buttonAddSpriteSet.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAddSpriteSet.TextAlign")));
			this.buttonAddSpriteSet.Visible = ((bool)(resources.GetObject("buttonAddSpriteSet.Visible")));
			this.buttonAddSpriteSet.Click += new System.EventHandler(this.buttonAddSpriteSet_Click);
			// 
			// buttonAddSprite
			// 
			this.buttonAddSprite.AccessibleDescription = ((string)(resources.GetObject("buttonAddSprite.AccessibleDescription")));
			this.buttonAddSprite.AccessibleName = ((string)(resources.GetObject("buttonAddSprite.AccessibleName")));
			this.buttonAddSprite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonAddSprite.Anchor")));
			this.buttonAddSprite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAddSprite.BackgroundImage")));
			this.buttonAddSprite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonAddSprite.Dock")));
			this.buttonAddSprite.Enabled = ((bool)(resources.GetObject("buttonAddSprite.Enabled")));
			this.buttonAddSprite.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonAddSprite.FlatStyle")));
			this.buttonAddSprite.Font = ((System.Drawing.Font)(resources.GetObject("buttonAddSprite.Font")));
			this.buttonAddSprite.Image = ((System.Drawing.Image)(resources.GetObject("buttonAddSprite.Image")));
			this.buttonAddSprite.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAddSprite.ImageAlign")));
			this.buttonAddSprite.ImageIndex = ((int)(resources.GetObject("buttonAddSprite.ImageIndex")));
			this.buttonAddSprite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonAddSprite.ImeMode")));
			this.buttonAddSprite.Location = ((System.Drawing.Point)(resources.GetObject("buttonAddSprite.Location")));
			this.buttonAddSprite.Name = "buttonAddSprite";
			this.buttonAddSprite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonAddSprite.RightToLeft")));
			this.buttonAddSprite.Size = ((System.Drawing.Size)(resources.GetObject("buttonAddSprite.Size")));
			this.buttonAddSprite.TabIndex = ((int)(resources.GetObject("buttonAddSprite.TabIndex")));
			this.buttonAddSprite.Text = resources.GetString("buttonAddSprite.Text");
			this.buttonAddSprite.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonAddSprite.TextAlign")));
			this.buttonAddSprite.Visible = ((bool)(resources.GetObject("buttonAddSprite.Visible")));
			this.buttonAddSprite.Click += new System.EventHandler(this.buttonAddSprite_Click);
			// 
			// buttonMoveToContainer
			// 
			this.buttonMoveToContainer.AccessibleDescription = ((string)(resources.GetObject("buttonMoveToContainer.AccessibleDescription")));
			this.buttonMoveToContainer.AccessibleName = ((string)(resources.GetObject("buttonMoveToContainer.AccessibleName")));
			this.buttonMoveToContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonMoveToContainer.Anchor")));
			this.buttonMoveToContainer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonMoveToContainer.BackgroundImage")));
			this.buttonMoveToContainer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonMoveToContainer.Dock")));
			this.buttonMoveToContainer.Enabled = ((bool)(resources.GetObject("buttonMoveToContainer.Enabled")));
			this.buttonMoveToContainer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonMoveToContainer.FlatStyle")));
			this.buttonMoveToContainer.Font = ((System.Drawing.Font)(resources.GetObject("buttonMoveToContainer.Font")));
			this.buttonMoveToContainer.Image = ((System.Drawing.Image)(resources.GetObject("buttonMoveToContainer.Image")));
			this.buttonMoveToContainer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonMoveToContainer.ImageAlign")));
			this.buttonMoveToContainer.ImageIndex = ((int)(resources.GetObject("buttonMoveToContainer.ImageIndex")));
			this.buttonMoveToContainer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonMoveToContainer.ImeMode")));
			this.buttonMoveToContainer.Location = ((System.Drawing.Point)(resources.GetObject("buttonMoveToContainer.Location")));
			this.buttonMoveToContainer.Name = "buttonMoveToContainer";
			this.buttonMoveToContainer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonMoveToContainer.RightToLeft")));
			this.buttonMoveToContainer.Size = ((System.Drawing.Size)(resources.GetObject("buttonMoveToContainer.Size")));
			this.buttonMoveToContainer.TabIndex = ((int)(resources.GetObject("buttonMoveToContainer.TabIndex")));
			this.buttonMoveToContainer.Text = resources.GetString("buttonMoveToContainer.Text");
			this.buttonMoveToContainer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonMoveToContainer.TextAlign")));
			this.buttonMoveToContainer.Visible = ((bool)(resources.GetObject("buttonMoveToContainer.Visible")));
			this.buttonMoveToContainer.Click += new System.EventHandler(this.buttonMoveToContainer_Click);
			// 
			// treeViewGrRepres
			// 
			this.treeViewGrRepres.AccessibleDescription = ((string)(resources.GetObject("treeViewGrRepres.AccessibleDescription")));
			this.treeViewGrRepres.AccessibleName = ((string)(resources.GetObject("treeViewGrRepres.AccessibleName")));
			this.treeViewGrRepres.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treeViewGrRepres.Anchor")));
			this.treeViewGrRepres.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("treeViewGrRepres.BackgroundImage")));
			this.treeViewGrRepres.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treeViewGrRepres.Dock")));
			this.treeViewGrRepres.Enabled = ((bool)(resources.GetObject("treeViewGrRepres.Enabled")));
			this.treeViewGrRepres.Font = ((System.Drawing.Font)(resources.GetObject("treeViewGrRepres.Font")));
			this.treeViewGrRepres.ImageIndex = ((int)(resources.GetObject("treeViewGrRepres.ImageIndex")));
			this.treeViewGrRepres.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treeViewGrRepres.ImeMode")));
			this.treeViewGrRepres.Indent = ((int)(resources.GetObject("treeViewGrRepres.Indent")));
			this.treeViewGrRepres.ItemHeight = ((int)(resources.GetObject("treeViewGrRepres.ItemHeight")));
			this.treeViewGrRepres.Location = ((System.Drawing.Point)(resources.GetObject("treeViewGrRepres.Location")));
			this.treeViewGrRepres.Name = "treeViewGrRepres";
			this.treeViewGrRepres.PathSeparator = "/";
			this.treeViewGrRepres.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treeViewGrRepres.RightToLeft")));
			this.treeViewGrRepres.SelectedImageIndex = ((int)(resources.GetObject("treeViewGrRepres.SelectedImageIndex")));
			this.treeViewGrRepres.Size = ((System.Drawing.Size)(resources.GetObject("treeViewGrRepres.Size")));
			this.treeViewGrRepres.TabIndex = ((int)(resources.GetObject("treeViewGrRepres.TabIndex")));
			this.treeViewGrRepres.Text = resources.GetString("treeViewGrRepres.Text");
			this.treeViewGrRepres.Visible = ((bool)(resources.GetObject("treeViewGrRepres.Visible")));
			this.treeViewGrRepres.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGrRepres_AfterSelect);
			// 
			// textBoxSubtitleColor
			// 
			this.textBoxSubtitleColor.AccessibleDescription = ((string)(resources.GetObject("textBoxSubtitleColor.AccessibleDescription")));
			this.textBoxSubtitleColor.AccessibleName = ((string)(resources.GetObject("textBoxSubtitleColor.AccessibleName")));
			this.textBoxSubtitleColor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSubtitleColor.Anchor")));
			this.textBoxSubtitleColor.AutoSize = ((bool)(resources.GetObject("textBoxSubtitleColor.AutoSize")));
			this.textBoxSubtitleColor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxSubtitleColor.BackgroundImage")));
			this.textBoxSubtitleColor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSubtitleColor.Dock")));
			this.textBoxSubtitleColor.Enabled = ((bool)(resources.GetObject("textBoxSubtitleColor.Enabled")));
			this.textBoxSubtitleColor.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSubtitleColor.Font")));
			this.textBoxSubtitleColor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSubtitleColor.ImeMode")));
			this.textBoxSubtitleColor.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSubtitleColor.Location")));
			this.textBoxSubtitleColor.MaxLength = ((int)(resources.GetObject("textBoxSubtitleColor.MaxLength")));
			this.textBoxSubtitleColor.Multiline = ((bool)(resources.GetObject("textBoxSubtitleColor.Multiline")));
			this.textBoxSubtitleColor.Name = "textBoxSubtitleColor";
			this.textBoxSubtitleColor.PasswordChar = ((char)(resources.GetObject("textBoxSubtitleColor.PasswordChar")));
			this.textBoxSubtitleColor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSubtitleColor.RightToLeft")));
			this.textBoxSubtitleColor.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSubtitleColor.ScrollBars")));
			this.textBoxSubtitleColor.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSubtitleColor.Size")));
			this.textBoxSubtitleColor.TabIndex = ((int)(resources.GetObject("textBoxSubtitleColor.TabIndex")));
			this.textBoxSubtitleColor.Text = resources.GetString("textBoxSubtitleColor.Text");
			this.textBoxSubtitleColor.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSubtitleColor.TextAlign")));
			this.textBoxSubtitleColor.Visible = ((bool)(resources.GetObject("textBoxSubtitleColor.Visible")));
			this.textBoxSubtitleColor.WordWrap = ((bool)(resources.GetObject("textBoxSubtitleColor.WordWrap")));
			this.textBoxSubtitleColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBoxSubtitleColor_MouseDown);
			// 
			// groupBoxDivider1
			// 
			this.groupBoxDivider1.AccessibleDescription = ((string)(resources.GetObject("groupBoxDivider1.AccessibleDescription")));
			this.groupBoxDivider1.AccessibleName = ((string)(resources.GetObject("groupBoxDivider1.AccessibleName")));
			this.groupBoxDivider1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxDivider1.Anchor")));
			this.groupBoxDivider1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxDivider1.BackgroundImage")));
			this.groupBoxDivider1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxDivider1.Dock")));
			this.groupBoxDivider1.Enabled = ((bool)(resources.GetObject("groupBoxDivider1.Enabled")));
			this.groupBoxDivider1.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxDivider1.Font")));
			this.groupBoxDivider1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxDivider1.ImeMode")));
			this.groupBoxDivider1.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxDivider1.Location")));
			this.groupBoxDivider1.Name = "groupBoxDivider1";
			this.groupBoxDivider1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxDivider1.RightToLeft")));
			this.groupBoxDivider1.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxDivider1.Size")));
			this.groupBoxDivider1.TabIndex = ((int)(resources.GetObject("groupBoxDivider1.TabIndex")));
			this.groupBoxDivider1.TabStop = false;
			this.groupBoxDivider1.Text = resources.GetString("groupBoxDivider1.Text");
			this.groupBoxDivider1.Visible = ((bool)(resources.GetObject("groupBoxDivider1.Visible")));
			// 
			// groupBoxDivider2
			// 
			this.groupBoxDivider2.AccessibleDescription = ((string)(resources.GetObject("groupBoxDivider2.AccessibleDescription")));
			this.groupBoxDivider2.AccessibleName = ((string)(resources.GetObject("groupBoxDivider2.AccessibleName")));
			this.groupBoxDivider2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxDivider2.Anchor")));
			this.groupBoxDivider2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxDivider2.BackgroundImage")));
			this.groupBoxDivider2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxDivider2.Dock")));
			this.groupBoxDivider2.Enabled = ((bool)(resources.GetObject("groupBoxDivider2.Enabled")));
			this.groupBoxDivider2.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxDivider2.Font")));
			this.groupBoxDivider2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxDivider2.ImeMode")));
			this.groupBoxDivider2.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxDivider2.Location")));
			this.groupBoxDivider2.Name = "groupBoxDivider2";
			this.groupBoxDivider2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxDivider2.RightToLeft")));
			this.groupBoxDivider2.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxDivider2.Size")));
			this.groupBoxDivider2.TabIndex = ((int)(resources.GetObject("groupBoxDivider2.TabIndex")));
			this.groupBoxDivider2.TabStop = false;
			this.groupBoxDivider2.Text = resources.GetString("groupBoxDivider2.Text");
			this.groupBoxDivider2.Visible = ((bool)(resources.GetObject("groupBoxDivider2.Visible")));
			// 
			// tabControlParameters
			// 
			this.tabControlParameters.AccessibleDescription = ((string)(resources.GetObject("tabControlParameters.AccessibleDescription")));
			this.tabControlParameters.AccessibleName = ((string)(resources.GetObject("tabControlParameters.AccessibleName")));
			this.tabControlParameters.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlParameters.Alignment")));
			this.tabControlParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlParameters.Anchor")));
			this.tabControlParameters.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlParameters.Appearance")));
			this.tabControlParameters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlParameters.BackgroundImage")));
			this.tabControlParameters.Controls.Add(this.tabPageBasicParameters);
			this.tabControlParameters.Controls.Add(this.tabPageConstrCommands);
			this.tabControlParameters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlParameters.Dock")));
			this.tabControlParameters.Enabled = ((bool)(resources.GetObject("tabControlParameters.Enabled")));
			this.tabControlParameters.Font = ((System.Drawing.Font)(resources.GetObject("tabControlParameters.Font")));
			this.tabControlParameters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlParameters.ImeMode")));
			this.tabControlParameters.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlParameters.ItemSize")));
			this.tabControlParameters.Location = ((System.Drawing.Point)(resources.GetObject("tabControlParameters.Location")));
			this.tabControlParameters.Name = "tabControlParameters";
			this.tabControlParameters.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlParameters.Padding")));
			this.tabControlParameters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlParameters.RightToLeft")));
			this.tabControlParameters.SelectedIndex = 0;
			this.tabControlParameters.ShowToolTips = ((bool)(resources.GetObject("tabControlParameters.ShowToolTips")));
			this.tabControlParameters.Size = ((System.Drawing.Size)(resources.GetObject("tabControlParameters.Size")));
			this.tabControlParameters.TabIndex = ((int)(resources.GetObject("tabControlParameters.TabIndex")));
			this.tabControlParameters.Text = resources.GetString("tabControlParameters.Text");
			this.tabControlParameters.Visible = ((bool)(resources.GetObject("tabControlParameters.Visible")));
			// 
			// tabPageBasicParameters
			// 
			this.tabPageBasicParameters.AccessibleDescription = ((string)(resources.GetObject("tabPageBasicParameters.AccessibleDescription")));
			this.tabPageBasicParameters.AccessibleName = ((string)(resources.GetObject("tabPageBasicParameters.AccessibleName")));
			this.tabPageBasicParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageBasicParameters.Anchor")));
			this.tabPageBasicParameters.AutoScroll = ((bool)(resources.GetObject("tabPageBasicParameters.AutoScroll")));
			this.tabPageBasicParameters.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageBasicParameters.AutoScrollMargin")));
			this.tabPageBasicParameters.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageBasicParameters.AutoScrollMinSize")));
			this.tabPageBasicParameters.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageBasicParameters.BackgroundImage")));
			this.tabPageBasicParameters.Controls.Add(this.checkBoxDrawAditive);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp2);
			this.tabPageBasicParameters.Controls.Add(this.textBoxIdentifier);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp7);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp6);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp5);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp4);
			this.tabPageBasicParameters.Controls.Add(this.textBoxStep);
			this.tabPageBasicParameters.Controls.Add(this.textBoxTo);
			this.tabPageBasicParameters.Controls.Add(this.textBoxFrom);
			this.tabPageBasicParameters.Controls.Add(this.textBoxFileName);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp3);
			this.tabPageBasicParameters.Controls.Add(this.labelGrElProp1);
			this.tabPageBasicParameters.Controls.Add(this.numericUpDownLayer);
			this.tabPageBasicParameters.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageBasicParameters.Dock")));
			this.tabPageBasicParameters.Enabled = ((bool)(resources.GetObject("tabPageBasicParameters.Enabled")));
			this.tabPageBasicParameters.Font = ((System.Drawing.Font)(resources.GetObject("tabPageBasicParameters.Font")));
			this.tabPageBasicParameters.ImageIndex = ((int)(resources.GetObject("tabPageBasicParameters.ImageIndex")));
			this.tabPageBasicParameters.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageBasicParameters.ImeMode")));
			this.tabPageBasicParameters.Location = ((System.Drawing.Point)(resources.GetObject("tabPageBasicParameters.Location")));
			this.tabPageBasicParameters.Name = "tabPageBasicParameters";
			this.tabPageBasicParameters.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageBasicParameters.RightToLeft")));
			this.tabPageBasicParameters.Size = ((System.Drawing.Size)(resources.GetObject("tabPageBasicParameters.Size")));
			this.tabPageBasicParameters.TabIndex = ((int)(resources.GetObject("tabPageBasicParameters.TabIndex")));
			this.tabPageBasicParameters.Text = resources.GetString("tabPageBasicParameters.Text");
			this.tabPageBasicParameters.ToolTipText = resources.GetString("tabPageBasicParameters.ToolTipText");
			this.tabPageBasicParameters.Visible = ((bool)(resources.GetObject("tabPageBasicParameters.Visible")));
			// 
			// checkBoxDrawAditive
			// 
			this.checkBoxDrawAditive.AccessibleDescription = ((string)(resources.GetObject("checkBoxDrawAditive.AccessibleDescription")));
			this.checkBoxDrawAditive.AccessibleName = ((string)(resources.GetObject("checkBoxDrawAditive.AccessibleName")));
			this.checkBoxDrawAditive.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxDrawAditive.Anchor")));
			this.checkBoxDrawAditive.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxDrawAditive.Appearance")));
			this.checkBoxDrawAditive.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxDrawAditive.BackgroundImage")));
			this.checkBoxDrawAditive.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDrawAditive.CheckAlign")));
			this.checkBoxDrawAditive.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxDrawAditive.Dock")));
			this.checkBoxDrawAditive.Enabled = ((bool)(resources.GetObject("checkBoxDrawAditive.Enabled")));
			this.checkBoxDrawAditive.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxDrawAditive.FlatStyle")));
			this.checkBoxDrawAditive.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxDrawAditive.Font")));
			this.checkBoxDrawAditive.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxDrawAditive.Image")));
			this.checkBoxDrawAditive.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDrawAditive.ImageAlign")));
			this.checkBoxDrawAditive.ImageIndex = ((int)(resources.GetObject("checkBoxDrawAditive.ImageIndex")));
			this.checkBoxDrawAditive.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxDrawAditive.ImeMode")));
			this.checkBoxDrawAditive.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxDrawAditive.Location")));
			this.checkBoxDrawAditive.Name = "checkBoxDrawAditive";
			this.checkBoxDrawAditive.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxDrawAditive.RightToLeft")));
			this.checkBoxDrawAditive.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxDrawAditive.Size")));
			this.checkBoxDrawAditive.TabIndex = ((int)(resources.GetObject("checkBoxDrawAditive.TabIndex")));
			this.checkBoxDrawAditive.Text = resources.GetString("checkBoxDrawAditive.Text");
			this.checkBoxDrawAditive.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxDrawAditive.TextAlign")));
			this.checkBoxDrawAditive.Visible = ((bool)(resources.GetObject("checkBoxDrawAditive.Visible")));
			this.checkBoxDrawAditive.CheckedChanged += new System.EventHandler(this.checkBoxDrawAditive_CheckedChanged);
			// 
			// labelGrElProp2
			// 
			this.labelGrElProp2.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp2.AccessibleDescription")));
			this.labelGrElProp2.AccessibleName = ((string)(resources.GetObject("labelGrElProp2.AccessibleName")));
			this.labelGrElProp2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp2.Anchor")));
			this.labelGrElProp2.AutoSize = ((bool)(resources.GetObject("labelGrElProp2.AutoSize")));
			this.labelGrElProp2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp2.Dock")));
			this.labelGrElProp2.Enabled = ((bool)(resources.GetObject("labelGrElProp2.Enabled")));
			this.labelGrElProp2.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp2.Font")));
			this.labelGrElProp2.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp2.Image")));
			this.labelGrElProp2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp2.ImageAlign")));
			this.labelGrElProp2.ImageIndex = ((int)(resources.GetObject("labelGrElProp2.ImageIndex")));
			this.labelGrElProp2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp2.ImeMode")));
			this.labelGrElProp2.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp2.Location")));
			this.labelGrElProp2.Name = "labelGrElProp2";
			this.labelGrElProp2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp2.RightToLeft")));
			this.labelGrElProp2.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp2.Size")));
			this.labelGrElProp2.TabIndex = ((int)(resources.GetObject("labelGrElProp2.TabIndex")));
			this.labelGrElProp2.Text = resources.GetString("labelGrElProp2.Text");
			this.labelGrElProp2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp2.TextAlign")));
			this.labelGrElProp2.Visible = ((bool)(resources.GetObject("labelGrElProp2.Visible")));
			// 
			// textBoxIdentifier
			// 
			this.textBoxIdentifier.AccessibleDescription = ((string)(resources.GetObject("textBoxIdentifier.AccessibleDescription")));
			this.textBoxIdentifier.AccessibleName = ((string)(resources.GetObject("textBoxIdentifier.AccessibleName")));
			this.textBoxIdentifier.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxIdentifier.Anchor")));
			this.textBoxIdentifier.AutoSize = ((bool)(resources.GetObject("textBoxIdentifier.AutoSize")));
			this.textBoxIdentifier.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxIdentifier.BackgroundImage")));
			this.textBoxIdentifier.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxIdentifier.Dock")));
			this.textBoxIdentifier.Enabled = ((bool)(resources.GetObject("textBoxIdentifier.Enabled")));
			this.textBoxIdentifier.Font = ((System.Drawing.Font)(resources.GetObject("textBoxIdentifier.Font")));
			this.textBoxIdentifier.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxIdentifier.ImeMode")));
			this.textBoxIdentifier.Location = ((System.Drawing.Point)(resources.GetObject("textBoxIdentifier.Location")));
			this.textBoxIdentifier.MaxLength = ((int)(resources.GetObject("textBoxIdentifier.MaxLength")));
			this.textBoxIdentifier.Multiline = ((bool)(resources.GetObject("textBoxIdentifier.Multiline")));
			this.textBoxIdentifier.Name = "textBoxIdentifier";
			this.textBoxIdentifier.PasswordChar = ((char)(resources.GetObject("textBoxIdentifier.PasswordChar")));
			this.textBoxIdentifier.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxIdentifier.RightToLeft")));
			this.textBoxIdentifier.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxIdentifier.ScrollBars")));
			this.textBoxIdentifier.Size = ((System.Drawing.Size)(resources.GetObject("textBoxIdentifier.Size")));
			this.textBoxIdentifier.TabIndex = ((int)(resources.GetObject("textBoxIdentifier.TabIndex")));
			this.textBoxIdentifier.Text = resources.GetString("textBoxIdentifier.Text");
			this.textBoxIdentifier.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxIdentifier.TextAlign")));
			this.textBoxIdentifier.Visible = ((bool)(resources.GetObject("textBoxIdentifier.Visible")));
			this.textBoxIdentifier.WordWrap = ((bool)(resources.GetObject("textBoxIdentifier.WordWrap")));
			// 
			// labelGrElProp7
			// 
			this.labelGrElProp7.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp7.AccessibleDescription")));
			this.labelGrElProp7.AccessibleName = ((string)(resources.GetObject("labelGrElProp7.AccessibleName")));
			this.labelGrElProp7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp7.Anchor")));
			this.labelGrElProp7.AutoSize = ((bool)(resources.GetObject("labelGrElProp7.AutoSize")));
			this.labelGrElProp7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp7.Dock")));
			this.labelGrElProp7.Enabled = ((bool)(resources.GetObject("labelGrElProp7.Enabled")));
			this.labelGrElProp7.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp7.Font")));
			this.labelGrElProp7.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp7.Image")));
			this.labelGrElProp7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp7.ImageAlign")));
			this.labelGrElProp7.ImageIndex = ((int)(resources.GetObject("labelGrElProp7.ImageIndex")));
			this.labelGrElProp7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp7.ImeMode")));
			this.labelGrElProp7.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp7.Location")));
			this.labelGrElProp7.Name = "labelGrElProp7";
			this.labelGrElProp7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp7.RightToLeft")));
			this.labelGrElProp7.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp7.Size")));
			this.labelGrElProp7.TabIndex = ((int)(resources.GetObject("labelGrElProp7.TabIndex")));
			this.labelGrElProp7.Text = resources.GetString("labelGrElProp7.Text");
			this.labelGrElProp7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp7.TextAlign")));
			this.labelGrElProp7.Visible = ((bool)(resources.GetObject("labelGrElProp7.Visible")));
			// 
			// labelGrElProp6
			// 
			this.labelGrElProp6.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp6.AccessibleDescription")));
			this.labelGrElProp6.AccessibleName = ((string)(resources.GetObject("labelGrElProp6.AccessibleName")));
			this.labelGrElProp6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp6.Anchor")));
			this.labelGrElProp6.AutoSize = ((bool)(resources.GetObject("labelGrElProp6.AutoSize")));
			this.labelGrElProp6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp6.Dock")));
			this.labelGrElProp6.Enabled = ((bool)(resources.GetObject("labelGrElProp6.Enabled")));
			this.labelGrElProp6.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp6.Font")));
			this.labelGrElProp6.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp6.Image")));
			this.labelGrElProp6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp6.ImageAlign")));
			this.labelGrElProp6.ImageIndex = ((int)(resources.GetObject("labelGrElProp6.ImageIndex")));
			this.labelGrElProp6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp6.ImeMode")));
			this.labelGrElProp6.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp6.Location")));
			this.labelGrElProp6.Name = "labelGrElProp6";
			this.labelGrElProp6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp6.RightToLeft")));
			this.labelGrElProp6.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp6.Size")));
			this.labelGrElProp6.TabIndex = ((int)(resources.GetObject("labelGrElProp6.TabIndex")));
			this.labelGrElProp6.Text = resources.GetString("labelGrElProp6.Text");
			this.labelGrElProp6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp6.TextAlign")));
			this.labelGrElProp6.Visible = ((bool)(resources.GetObject("labelGrElProp6.Visible")));
			// 
			// labelGrElProp5
			// 
			this.labelGrElProp5.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp5.AccessibleDescription")));
			this.labelGrElProp5.AccessibleName = ((string)(resources.GetObject("labelGrElProp5.AccessibleName")));
			this.labelGrElProp5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp5.Anchor")));
			this.labelGrElProp5.AutoSize = ((bool)(resources.GetObject("labelGrElProp5.AutoSize")));
			this.labelGrElProp5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp5.Dock")));
			this.labelGrElProp5.Enabled = ((bool)(resources.GetObject("labelGrElProp5.Enabled")));
			this.labelGrElProp5.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp5.Font")));
			this.labelGrElProp5.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp5.Image")));
			this.labelGrElProp5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp5.ImageAlign")));
			this.labelGrElProp5.ImageIndex = ((int)(resources.GetObject("labelGrElProp5.ImageIndex")));
			this.labelGrElProp5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp5.ImeMode")));
			this.labelGrElProp5.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp5.Location")));
			this.labelGrElProp5.Name = "labelGrElProp5";
			this.labelGrElProp5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp5.RightToLeft")));
			this.labelGrElProp5.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp5.Size")));
			this.labelGrElProp5.TabIndex = ((int)(resources.GetObject("labelGrElProp5.TabIndex")));
			this.labelGrElProp5.Text = resources.GetString("labelGrElProp5.Text");
			this.labelGrElProp5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp5.TextAlign")));
			this.labelGrElProp5.Visible = ((bool)(resources.GetObject("labelGrElProp5.Visible")));
			// 
			// labelGrElProp4
			// 
			this.labelGrElProp4.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp4.AccessibleDescription")));
			this.labelGrElProp4.AccessibleName = ((string)(resources.GetObject("labelGrElProp4.AccessibleName")));
			this.labelGrElProp4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp4.Anchor")));
			this.labelGrElProp4.AutoSize = ((bool)(resources.GetObject("labelGrElProp4.AutoSize")));
			this.labelGrElProp4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp4.Dock")));
			this.labelGrElProp4.Enabled = ((bool)(resources.GetObject("labelGrElProp4.Enabled")));
			this.labelGrElProp4.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp4.Font")));
			this.labelGrElProp4.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp4.Image")));
			this.labelGrElProp4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp4.ImageAlign")));
			this.labelGrElProp4.ImageIndex = ((int)(resources.GetObject("labelGrElProp4.ImageIndex")));
			this.labelGrElProp4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp4.ImeMode")));
			this.labelGrElProp4.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp4.Location")));
			this.labelGrElProp4.Name = "labelGrElProp4";
			this.labelGrElProp4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp4.RightToLeft")));
			this.labelGrElProp4.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp4.Size")));
			this.labelGrElProp4.TabIndex = ((int)(resources.GetObject("labelGrElProp4.TabIndex")));
			this.labelGrElProp4.Text = resources.GetString("labelGrElProp4.Text");
			this.labelGrElProp4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp4.TextAlign")));
			this.labelGrElProp4.Visible = ((bool)(resources.GetObject("labelGrElProp4.Visible")));
			// 
			// textBoxStep
			// 
			this.textBoxStep.AccessibleDescription = ((string)(resources.GetObject("textBoxStep.AccessibleDescription")));
			this.textBoxStep.AccessibleName = ((string)(resources.GetObject("textBoxStep.AccessibleName")));
			this.textBoxStep.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxStep.Anchor")));
			this.textBoxStep.AutoSize = ((bool)(resources.GetObject("textBoxStep.AutoSize")));
			this.textBoxStep.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxStep.BackgroundImage")));
			this.textBoxStep.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxStep.Dock")));
			this.textBoxStep.Enabled = ((bool)(resources.GetObject("textBoxStep.Enabled")));
			this.textBoxStep.Font = ((System.Drawing.Font)(resources.GetObject("textBoxStep.Font")));
			this.textBoxStep.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxStep.ImeMode")));
			this.textBoxStep.Location = ((System.Drawing.Point)(resources.GetObject("textBoxStep.Location")));
			this.textBoxStep.MaxLength = ((int)(resources.GetObject("textBoxStep.MaxLength")));
			this.textBoxStep.Multiline = ((bool)(resources.GetObject("textBoxStep.Multiline")));
			this.textBoxStep.Name = "textBoxStep";
			this.textBoxStep.PasswordChar = ((char)(resources.GetObject("textBoxStep.PasswordChar")));
			this.textBoxStep.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxStep.RightToLeft")));
			this.textBoxStep.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxStep.ScrollBars")));
			this.textBoxStep.Size = ((System.Drawing.Size)(resources.GetObject("textBoxStep.Size")));
			this.textBoxStep.TabIndex = ((int)(resources.GetObject("textBoxStep.TabIndex")));
			this.textBoxStep.Text = resources.GetString("textBoxStep.Text");
			this.textBoxStep.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxStep.TextAlign")));
			this.textBoxStep.Visible = ((bool)(resources.GetObject("textBoxStep.Visible")));
			this.textBoxStep.WordWrap = ((bool)(resources.GetObject("textBoxStep.WordWrap")));
			this.textBoxStep.Validated += new System.EventHandler(this.textBoxStep_Validated);
			// 
			// textBoxTo
			// 
			this.textBoxTo.AccessibleDescription = ((string)(resources.GetObject("textBoxTo.AccessibleDescription")));
			this.textBoxTo.AccessibleName = ((string)(resources.GetObject("textBoxTo.AccessibleName")));
			this.textBoxTo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxTo.Anchor")));
			this.textBoxTo.AutoSize = ((bool)(resources.GetObject("textBoxTo.AutoSize")));
			this.textBoxTo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxTo.BackgroundImage")));
			this.textBoxTo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxTo.Dock")));
			this.textBoxTo.Enabled = ((bool)(resources.GetObject("textBoxTo.Enabled")));
			this.textBoxTo.Font = ((System.Drawing.Font)(resources.GetObject("textBoxTo.Font")));
			this.textBoxTo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxTo.ImeMode")));
			this.textBoxTo.Location = ((System.Drawing.Point)(resources.GetObject("textBoxTo.Location")));
			this.textBoxTo.MaxLength = ((int)(resources.GetObject("textBoxTo.MaxLength")));
			this.textBoxTo.Multiline = ((bool)(resources.GetObject("textBoxTo.Multiline")));
			this.textBoxTo.Name = "textBoxTo";
			this.textBoxTo.PasswordChar = ((char)(resources.GetObject("textBoxTo.PasswordChar")));
			this.textBoxTo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxTo.RightToLeft")));
			this.textBoxTo.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxTo.ScrollBars")));
			this.textBoxTo.Size = ((System.Drawing.Size)(resources.GetObject("textBoxTo.Size")));
			this.textBoxTo.TabIndex = ((int)(resources.GetObject("textBoxTo.TabIndex")));
			this.textBoxTo.Text = resources.GetString("textBoxTo.Text");
			this.textBoxTo.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxTo.TextAlign")));
			this.textBoxTo.Visible = ((bool)(resources.GetObject("textBoxTo.Visible")));
			this.textBoxTo.WordWrap = ((bool)(resources.GetObject("textBoxTo.WordWrap")));
			this.textBoxTo.Validated += new System.EventHandler(this.textBoxTo_Validated);
			// 
			// textBoxFrom
			// 
			this.textBoxFrom.AccessibleDescription = ((string)(resources.GetObject("textBoxFrom.AccessibleDescription")));
			this.textBoxFrom.AccessibleName = ((string)(resources.GetObject("textBoxFrom.AccessibleName")));
			this.textBoxFrom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFrom.Anchor")));
			this.textBoxFrom.AutoSize = ((bool)(resources.GetObject("textBoxFrom.AutoSize")));
			this.textBoxFrom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFrom.BackgroundImage")));
			this.textBoxFrom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFrom.Dock")));
			this.textBoxFrom.Enabled = ((bool)(resources.GetObject("textBoxFrom.Enabled")));
			this.textBoxFrom.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFrom.Font")));
			this.textBoxFrom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFrom.ImeMode")));
			this.textBoxFrom.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFrom.Location")));
			this.textBoxFrom.MaxLength = ((int)(resources.GetObject("textBoxFrom.MaxLength")));
			this.textBoxFrom.Multiline = ((bool)(resources.GetObject("textBoxFrom.Multiline")));
			this.textBoxFrom.Name = "textBoxFrom";
			this.textBoxFrom.PasswordChar = ((char)(resources.GetObject("textBoxFrom.PasswordChar")));
			this.textBoxFrom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFrom.RightToLeft")));
			this.textBoxFrom.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFrom.ScrollBars")));
			this.textBoxFrom.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFrom.Size")));
			this.textBoxFrom.TabIndex = ((int)(resources.GetObject("textBoxFrom.TabIndex")));
			this.textBoxFrom.Text = resources.GetString("textBoxFrom.Text");
			this.textBoxFrom.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFrom.TextAlign")));
			this.textBoxFrom.Visible = ((bool)(resources.GetObject("textBoxFrom.Visible")));
			this.textBoxFrom.WordWrap = ((bool)(resources.GetObject("textBoxFrom.WordWrap")));
			this.textBoxFrom.Validated += new System.EventHandler(this.textBoxFrom_Validated);
			// 
			// textBoxFileName
			// 
			this.textBoxFileName.AccessibleDescription = ((string)(resources.GetObject("textBoxFileName.AccessibleDescription")));
			this.textBoxFileName.AccessibleName = ((string)(resources.GetObject("textBoxFileName.AccessibleName")));
			this.textBoxFileName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFileName.Anchor")));
			this.textBoxFileName.AutoSize = ((bool)(resources.GetObject("textBoxFileName.AutoSize")));
			this.textBoxFileName.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFileName.BackgroundImage")));
			this.textBoxFileName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFileName.Dock")));
			this.textBoxFileName.Enabled = ((bool)(resources.GetObject("textBoxFileName.Enabled")));
			this.textBoxFileName.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFileName.Font")));
			this.textBoxFileName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFileName.ImeMode")));
			this.textBoxFileName.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFileName.Location")));
			this.textBoxFileName.MaxLength = ((int)(resources.GetObject("textBoxFileName.MaxLength")));
			this.textBoxFileName.Multiline = ((bool)(resources.GetObject("textBoxFileName.Multiline")));
			this.textBoxFileName.Name = "textBoxFileName";
			this.textBoxFileName.PasswordChar = ((char)(resources.GetObject("textBoxFileName.PasswordChar")));
			this.textBoxFileName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFileName.RightToLeft")));
			this.textBoxFileName.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFileName.ScrollBars")));
			this.textBoxFileName.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFileName.Size")));
			this.textBoxFileName.TabIndex = ((int)(resources.GetObject("textBoxFileName.TabIndex")));
			this.textBoxFileName.Text = resources.GetString("textBoxFileName.Text");
			this.textBoxFileName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFileName.TextAlign")));
			this.textBoxFileName.Visible = ((bool)(resources.GetObject("textBoxFileName.Visible")));
			this.textBoxFileName.WordWrap = ((bool)(resources.GetObject("textBoxFileName.WordWrap")));
			this.textBoxFileName.Validated += new System.EventHandler(this.textBoxFileName_Validated);
			// 
			// labelGrElProp3
			// 
			this.labelGrElProp3.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp3.AccessibleDescription")));
			this.labelGrElProp3.AccessibleName = ((string)(resources.GetObject("labelGrElProp3.AccessibleName")));
			this.labelGrElProp3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp3.Anchor")));
			this.labelGrElProp3.AutoSize = ((bool)(resources.GetObject("labelGrElProp3.AutoSize")));
			this.labelGrElProp3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp3.Dock")));
			this.labelGrElProp3.Enabled = ((bool)(resources.GetObject("labelGrElProp3.Enabled")));
			this.labelGrElProp3.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp3.Font")));
			this.labelGrElProp3.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp3.Image")));
			this.labelGrElProp3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp3.ImageAlign")));
			this.labelGrElProp3.ImageIndex = ((int)(resources.GetObject("labelGrElProp3.ImageIndex")));
			this.labelGrElProp3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp3.ImeMode")));
			this.labelGrElProp3.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp3.Location")));
			this.labelGrElProp3.Name = "labelGrElProp3";
			this.labelGrElProp3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp3.RightToLeft")));
			this.labelGrElProp3.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp3.Size")));
			this.labelGrElProp3.TabIndex = ((int)(resources.GetObject("labelGrElProp3.TabIndex")));
			this.labelGrElProp3.Text = resources.GetString("labelGrElProp3.Text");
			this.labelGrElProp3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp3.TextAlign")));
			this.labelGrElProp3.Visible = ((bool)(resources.GetObject("labelGrElProp3.Visible")));
			// 
			// labelGrElProp1
			// 
			this.labelGrElProp1.AccessibleDescription = ((string)(resources.GetObject("labelGrElProp1.AccessibleDescription")));
			this.labelGrElProp1.AccessibleName = ((string)(resources.GetObject("labelGrElProp1.AccessibleName")));
			this.labelGrElProp1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelGrElProp1.Anchor")));
			this.labelGrElProp1.AutoSize = ((bool)(resources.GetObject("labelGrElProp1.AutoSize")));
			this.labelGrElProp1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelGrElProp1.Dock")));
			this.labelGrElProp1.Enabled = ((bool)(resources.GetObject("labelGrElProp1.Enabled")));
			this.labelGrElProp1.Font = ((System.Drawing.Font)(resources.GetObject("labelGrElProp1.Font")));
			this.labelGrElProp1.Image = ((System.Drawing.Image)(resources.GetObject("labelGrElProp1.Image")));
			this.labelGrElProp1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp1.ImageAlign")));
			this.labelGrElProp1.ImageIndex = ((int)(resources.GetObject("labelGrElProp1.ImageIndex")));
			this.labelGrElProp1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelGrElProp1.ImeMode")));
			this.labelGrElProp1.Location = ((System.Drawing.Point)(resources.GetObject("labelGrElProp1.Location")));
			this.labelGrElProp1.Name = "labelGrElProp1";
			this.labelGrElProp1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelGrElProp1.RightToLeft")));
			this.labelGrElProp1.Size = ((System.Drawing.Size)(resources.GetObject("labelGrElProp1.Size")));
			this.labelGrElProp1.TabIndex = ((int)(resources.GetObject("labelGrElProp1.TabIndex")));
			this.labelGrElProp1.Text = resources.GetString("labelGrElProp1.Text");
			this.labelGrElProp1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelGrElProp1.TextAlign")));
			this.labelGrElProp1.Visible = ((bool)(resources.GetObject("labelGrElProp1.Visible")));
			// 
			// numericUpDownLayer
			// 
			this.numericUpDownLayer.AccessibleDescription = ((string)(resources.GetObject("numericUpDownLayer.AccessibleDescription")));
			this.numericUpDownLayer.AccessibleName = ((string)(resources.GetObject("numericUpDownLayer.AccessibleName")));
			this.numericUpDownLayer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("numericUpDownLayer.Anchor")));
			this.numericUpDownLayer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("numericUpDownLayer.Dock")));
			this.numericUpDownLayer.Enabled = ((bool)(resources.GetObject("numericUpDownLayer.Enabled")));
			this.numericUpDownLayer.Font = ((System.Drawing.Font)(resources.GetObject("numericUpDownLayer.Font")));
			this.numericUpDownLayer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("numericUpDownLayer.ImeMode")));
			this.numericUpDownLayer.Location = ((System.Drawing.Point)(resources.GetObject("numericUpDownLayer.Location")));
			this.numericUpDownLayer.Maximum = new decimal(new int[] {
																		2,
																		0,
																		0,
																		0});
			this.numericUpDownLayer.Minimum = new decimal(new int[] {
																		1,
																		0,
																		0,
																		-2147483648});
			this.numericUpDownLayer.Name = "numericUpDownLayer";
			this.numericUpDownLayer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("numericUpDownLayer.RightToLeft")));
			this.numericUpDownLayer.Size = ((System.Drawing.Size)(resources.GetObject("numericUpDownLayer.Size")));
			this.numericUpDownLayer.TabIndex = ((int)(resources.GetObject("numericUpDownLayer.TabIndex")));
			this.numericUpDownLayer.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("numericUpDownLayer.TextAlign")));
			this.numericUpDownLayer.ThousandsSeparator = ((bool)(resources.GetObject("numericUpDownLayer.ThousandsSeparator")));
			this.numericUpDownLayer.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("numericUpDownLayer.UpDownAlign")));
			this.numericUpDownLayer.Visible = ((bool)(resources.GetObject("numericUpDownLayer.Visible")));
			this.numericUpDownLayer.ValueChanged += new System.EventHandler(this.numericUpDownLayer_ValueChanged);
			// 
			// tabPageConstrCommands
			// 
			this.tabPageConstrCommands.AccessibleDescription = ((string)(resources.GetObject("tabPageConstrCommands.AccessibleDescription")));
			this.tabPageConstrCommands.AccessibleName = ((string)(resources.GetObject("tabPageConstrCommands.AccessibleName")));
			this.tabPageConstrCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageConstrCommands.Anchor")));
			this.tabPageConstrCommands.AutoScroll = ((bool)(resources.GetObject("tabPageConstrCommands.AutoScroll")));
			this.tabPageConstrCommands.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageConstrCommands.AutoScrollMargin")));
			this.tabPageConstrCommands.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageConstrCommands.AutoScrollMinSize")));
			this.tabPageConstrCommands.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageConstrCommands.BackgroundImage")));
			this.tabPageConstrCommands.Controls.Add(this.buttonToCodeGenTool);
			this.tabPageConstrCommands.Controls.Add(this.buttonFromCodeGenTool);
			this.tabPageConstrCommands.Controls.Add(this.buttonUseCmds);
			this.tabPageConstrCommands.Controls.Add(this.textBoxCommands);
			this.tabPageConstrCommands.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageConstrCommands.Dock")));
			this.tabPageConstrCommands.Enabled = ((bool)(resources.GetObject("tabPageConstrCommands.Enabled")));
			this.tabPageConstrCommands.Font = ((System.Drawing.Font)(resources.GetObject("tabPageConstrCommands.Font")));
			this.tabPageConstrCommands.ImageIndex = ((int)(resources.GetObject("tabPageConstrCommands.ImageIndex")));
			this.tabPageConstrCommands.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageConstrCommands.ImeMode")));
			this.tabPageConstrCommands.Location = ((System.Drawing.Point)(resources.GetObject("tabPageConstrCommands.Location")));
			this.tabPageConstrCommands.Name = "tabPageConstrCommands";
			this.tabPageConstrCommands.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageConstrCommands.RightToLeft")));
			this.tabPageConstrCommands.Size = ((System.Drawing.Size)(resources.GetObject("tabPageConstrCommands.Size")));
			this.tabPageConstrCommands.TabIndex = ((int)(resources.GetObject("tabPageConstrCommands.TabIndex")));
			this.tabPageConstrCommands.Text = resources.GetString("tabPageConstrCommands.Text");
			this.tabPageConstrCommands.ToolTipText = resources.GetString("tabPageConstrCommands.ToolTipText");
			this.tabPageConstrCommands.Visible = ((bool)(resources.GetObject("tabPageConstrCommands.Visible")));
			// 
			// buttonToCodeGenTool
			// 
			this.buttonToCodeGenTool.AccessibleDescription = ((string)(resources.GetObject("buttonToCodeGenTool.AccessibleDescription")));
			this.buttonToCodeGenTool.AccessibleName = ((string)(resources.GetObject("buttonToCodeGenTool.AccessibleName")));
			this.buttonToCodeGenTool.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonToCodeGenTool.Anchor")));
			this.buttonToCodeGenTool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonToCodeGenTool.BackgroundImage")));
			this.buttonToCodeGenTool.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonToCodeGenTool.Dock")));
			this.buttonToCodeGenTool.Enabled = ((bool)(resources.GetObject("buttonToCodeGenTool.Enabled")));
			this.buttonToCodeGenTool.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonToCodeGenTool.FlatStyle")));
			this.buttonToCodeGenTool.Font = ((System.Drawing.Font)(resources.GetObject("buttonToCodeGenTool.Font")));
			this.buttonToCodeGenTool.Image = ((System.Drawing.Image)(resources.GetObject("buttonToCodeGenTool.Image")));
			this.buttonToCodeGenTool.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonToCodeGenTool.ImageAlign")));
			this.buttonToCodeGenTool.ImageIndex = ((int)(resources.GetObject("buttonToCodeGenTool.ImageIndex")));
			this.buttonToCodeGenTool.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonToCodeGenTool.ImeMode")));
			this.buttonToCodeGenTool.Location = ((System.Drawing.Point)(resources.GetObject("buttonToCodeGenTool.Location")));
			this.buttonToCodeGenTool.Name = "buttonToCodeGenTool";
			this.buttonToCodeGenTool.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonToCodeGenTool.RightToLeft")));
			this.buttonToCodeGenTool.Size = ((System.Drawing.Size)(resources.GetObject("buttonToCodeGenTool.Size")));
			this.buttonToCodeGenTool.TabIndex = ((int)(resources.GetObject("buttonToCodeGenTool.TabIndex")));
			this.buttonToCodeGenTool.Text = resources.GetString("buttonToCodeGenTool.Text");
			this.buttonToCodeGenTool.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonToCodeGenTool.TextAlign")));
			this.buttonToCodeGenTool.Visible = ((bool)(resources.GetObject("buttonToCodeGenTool.Visible")));
			this.buttonToCodeGenTool.Click += new System.EventHandler(this.buttonToCodeGenTool_Click);
			// 
			// buttonFromCodeGenTool
			// 
			this.buttonFromCodeGenTool.AccessibleDescription = ((string)(resources.GetObject("buttonFromCodeGenTool.AccessibleDescription")));
			this.buttonFromCodeGenTool.AccessibleName = ((string)(resources.GetObject("buttonFromCodeGenTool.AccessibleName")));
			this.buttonFromCodeGenTool.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonFromCodeGenTool.Anchor")));
			this.buttonFromCodeGenTool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonFromCodeGenTool.BackgroundImage")));
			this.buttonFromCodeGenTool.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonFromCodeGenTool.Dock")));
			this.buttonFromCodeGenTool.Enabled = ((bool)(resources.GetObject("buttonFromCodeGenTool.Enabled")));
			this.buttonFromCodeGenTool.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonFromCodeGenTool.FlatStyle")));
			this.buttonFromCodeGenTool.Font = ((System.Drawing.Font)(resources.GetObject("buttonFromCodeGenTool.Font")));
			this.buttonFromCodeGenTool.Image = ((System.Drawing.Image)(resources.GetObject("buttonFromCodeGenTool.Image")));
			this.buttonFromCodeGenTool.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFromCodeGenTool.ImageAlign")));
			this.buttonFromCodeGenTool.ImageIndex = ((int)(resources.GetObject("buttonFromCodeGenTool.ImageIndex")));
			this.buttonFromCodeGenTool.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonFromCodeGenTool.ImeMode")));
			this.buttonFromCodeGenTool.Location = ((System.Drawing.Point)(resources.GetObject("buttonFromCodeGenTool.Location")));
			this.buttonFromCodeGenTool.Name = "buttonFromCodeGenTool";
			this.buttonFromCodeGenTool.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonFromCodeGenTool.RightToLeft")));
			this.buttonFromCodeGenTool.Size = ((System.Drawing.Size)(resources.GetObject("buttonFromCodeGenTool.Size")));
			this.buttonFromCodeGenTool.TabIndex = ((int)(resources.GetObject("buttonFromCodeGenTool.TabIndex")));
			this.buttonFromCodeGenTool.Text = resources.GetString("buttonFromCodeGenTool.Text");
			this.buttonFromCodeGenTool.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonFromCodeGenTool.TextAlign")));
			this.buttonFromCodeGenTool.Visible = ((bool)(resources.GetObject("buttonFromCodeGenTool.Visible")));
			this.buttonFromCodeGenTool.Click += new System.EventHandler(this.buttonFromCodeGenTool_Click);
			// 
			// buttonUseCmds
			// 
			this.buttonUseCmds.AccessibleDescription = ((string)(resources.GetObject("buttonUseCmds.AccessibleDescription")));
			this.buttonUseCmds.AccessibleName = ((string)(resources.GetObject("buttonUseCmds.AccessibleName")));
			this.buttonUseCmds.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonUseCmds.Anchor")));
			this.buttonUseCmds.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonUseCmds.BackgroundImage")));
			this.buttonUseCmds.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonUseCmds.Dock")));
			this.buttonUseCmds.Enabled = ((bool)(resources.GetObject("buttonUseCmds.Enabled")));
			this.buttonUseCmds.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonUseCmds.FlatStyle")));
			this.buttonUseCmds.Font = ((System.Drawing.Font)(resources.GetObject("buttonUseCmds.Font")));
			this.buttonUseCmds.Image = ((System.Drawing.Image)(resources.GetObject("buttonUseCmds.Image")));
			this.buttonUseCmds.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUseCmds.ImageAlign")));
			this.buttonUseCmds.ImageIndex = ((int)(resources.GetObject("buttonUseCmds.ImageIndex")));
			this.buttonUseCmds.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonUseCmds.ImeMode")));
			this.buttonUseCmds.Location = ((System.Drawing.Point)(resources.GetObject("buttonUseCmds.Location")));
			this.buttonUseCmds.Name = "buttonUseCmds";
			this.buttonUseCmds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonUseCmds.RightToLeft")));
			this.buttonUseCmds.Size = ((System.Drawing.Size)(resources.GetObject("buttonUseCmds.Size")));
			this.buttonUseCmds.TabIndex = ((int)(resources.GetObject("buttonUseCmds.TabIndex")));
			this.buttonUseCmds.Text = resources.GetString("buttonUseCmds.Text");
			this.buttonUseCmds.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonUseCmds.TextAlign")));
			this.buttonUseCmds.Visible = ((bool)(resources.GetObject("buttonUseCmds.Visible")));
			this.buttonUseCmds.Click += new System.EventHandler(this.buttonUseCmds_Click);
			// 
			// textBoxCommands
			// 
			this.textBoxCommands.AccessibleDescription = ((string)(resources.GetObject("textBoxCommands.AccessibleDescription")));
			this.textBoxCommands.AccessibleName = ((string)(resources.GetObject("textBoxCommands.AccessibleName")));
			this.textBoxCommands.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCommands.Anchor")));
			this.textBoxCommands.AutoSize = ((bool)(resources.GetObject("textBoxCommands.AutoSize")));
			this.textBoxCommands.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCommands.BackgroundImage")));
			this.textBoxCommands.ContextMenu = this.contextMenuCmds;
			this.textBoxCommands.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCommands.Dock")));
			this.textBoxCommands.Enabled = ((bool)(resources.GetObject("textBoxCommands.Enabled")));
			this.textBoxCommands.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCommands.Font")));
			this.textBoxCommands.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCommands.ImeMode")));
			this.textBoxCommands.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCommands.Location")));
			this.textBoxCommands.MaxLength = ((int)(resources.GetObject("textBoxCommands.MaxLength")));
			this.textBoxCommands.Multiline = ((bool)(resources.GetObject("textBoxCommands.Multiline")));
			this.textBoxCommands.Name = "textBoxCommands";
			this.textBoxCommands.PasswordChar = ((char)(resources.GetObject("textBoxCommands.PasswordChar")));
			this.textBoxCommands.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCommands.RightToLeft")));
			this.textBoxCommands.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCommands.ScrollBars")));
			this.textBoxCommands.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCommands.Size")));
			this.textBoxCommands.TabIndex = ((int)(resources.GetObject("textBoxCommands.TabIndex")));
			this.textBoxCommands.Text = resources.GetString("textBoxCommands.Text");
			this.textBoxCommands.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCommands.TextAlign")));
			this.textBoxCommands.Visible = ((bool)(resources.GetObject("textBoxCommands.Visible")));
			this.textBoxCommands.WordWrap = ((bool)(resources.GetObject("textBoxCommands.WordWrap")));
			this.textBoxCommands.TextChanged += new System.EventHandler(this.textBoxCommands_TextChanged);
			// 
			// contextMenuCmds
			// 
			this.contextMenuCmds.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemOpen,
																							this.menuItemSeparator1,
																							this.menuItemAddScript,
																							this.menuItemAddSprite,
																							this.menuItemAddSpriteSet,
																							this.menuItemSeparator2,
																							this.menuItemFromCodeGenTool,
																							this.menuItemToCodeGenTool});
			this.contextMenuCmds.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuCmds.RightToLeft")));
			this.contextMenuCmds.Popup += new System.EventHandler(this.contextMenuCmds_Popup);
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Enabled = ((bool)(resources.GetObject("menuItemOpen.Enabled")));
			this.menuItemOpen.Index = 0;
			this.menuItemOpen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemOpen.Shortcut")));
			this.menuItemOpen.ShowShortcut = ((bool)(resources.GetObject("menuItemOpen.ShowShortcut")));
			this.menuItemOpen.Text = resources.GetString("menuItemOpen.Text");
			this.menuItemOpen.Visible = ((bool)(resources.GetObject("menuItemOpen.Visible")));
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemSeparator1
			// 
			this.menuItemSeparator1.Enabled = ((bool)(resources.GetObject("menuItemSeparator1.Enabled")));
			this.menuItemSeparator1.Index = 1;
			this.menuItemSeparator1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSeparator1.Shortcut")));
			this.menuItemSeparator1.ShowShortcut = ((bool)(resources.GetObject("menuItemSeparator1.ShowShortcut")));
			this.menuItemSeparator1.Text = resources.GetString("menuItemSeparator1.Text");
			this.menuItemSeparator1.Visible = ((bool)(resources.GetObject("menuItemSeparator1.Visible")));
			// 
			// menuItemAddScript
			// 
			this.menuItemAddScript.Enabled = ((bool)(resources.GetObject("menuItemAddScript.Enabled")));
			this.menuItemAddScript.Index = 2;
			this.menuItemAddScript.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemAddScript.Shortcut")));
			this.menuItemAddScript.ShowShortcut = ((bool)(resources.GetObject("menuItemAddScript.ShowShortcut")));
			this.menuItemAddScript.Text = resources.GetString("menuItemAddScript.Text");
			this.menuItemAddScript.Visible = ((bool)(resources.GetObject("menuItemAddScript.Visible")));
			this.menuItemAddScript.Click += new System.EventHandler(this.menuItemAddScript_Click);
			// 
			// menuItemAddSprite
			// 
			this.menuItemAddSprite.Enabled = ((bool)(resources.GetObject("menuItemAddSprite.Enabled")));
			this.menuItemAddSprite.Index = 3;
			this.menuItemAddSprite.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemAddSprite.Shortcut")));
			this.menuItemAddSprite.ShowShortcut = ((bool)(resources.GetObject("menuItemAddSprite.ShowShortcut")));
			this.menuItemAddSprite.Text = resources.GetString("menuItemAddSprite.Text");
			this.menuItemAddSprite.Visible = ((bool)(resources.GetObject("menuItemAddSprite.Visible")));
			this.menuItemAddSprite.Click += new System.EventHandler(this.menuItemAddSprite_Click);
			// 
			// menuItemAddSpriteSet
			// 
			this.menuItemAddSpriteSet.Enabled = ((bool)(resources.GetObject("menuItemAddSpriteSet.Enabled")));
			this.menuItemAddSpriteSet.Index = 4;
			this.menuItemAddSpriteSet.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemAddSpriteSet.Shortcut")));
			this.menuItemAddSpriteSet.ShowShortcut = ((bool)(resources.GetObject("menuItemAddSpriteSet.ShowShortcut")));
			this.menuItemAddSpriteSet.Text = resources.GetString("menuItemAddSpriteSet.Text");
			this.menuItemAddSpriteSet.Visible = ((bool)(resources.GetObject("menuItemAddSpriteSet.Visible")));
			this.menuItemAddSpriteSet.Click += new System.EventHandler(this.menuItemAddSpriteSet_Click);
			// 
			// menuItemSeparator2
			// 
			this.menuItemSeparator2.Enabled = ((bool)(resources.GetObject("menuItemSeparator2.Enabled")));
			this.menuItemSeparator2.Index = 5;
			this.menuItemSeparator2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemSeparator2.Shortcut")));
			this.menuItemSeparator2.ShowShortcut = ((bool)(resources.GetObject("menuItemSeparator2.ShowShortcut")));
			this.menuItemSeparator2.Text = resources.GetString("menuItemSeparator2.Text");
			this.menuItemSeparator2.Visible = ((bool)(resources.GetObject("menuItemSeparator2.Visible")));
			// 
			// menuItemFromCodeGenTool
			// 
			this.menuItemFromCodeGenTool.Enabled = ((bool)(resources.GetObject("menuItemFromCodeGenTool.Enabled")));
			this.menuItemFromCodeGenTool.Index = 6;
			this.menuItemFromCodeGenTool.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFromCodeGenTool.Shortcut")));
			this.menuItemFromCodeGenTool.ShowShortcut = ((bool)(resources.GetObject("menuItemFromCodeGenTool.ShowShortcut")));
			this.menuItemFromCodeGenTool.Text = resources.GetString("menuItemFromCodeGenTool.Text");
			this.menuItemFromCodeGenTool.Visible = ((bool)(resources.GetObject("menuItemFromCodeGenTool.Visible")));
			this.menuItemFromCodeGenTool.Click += new System.EventHandler(this.menuItemFromCodeGenTool_Click);
			// 
			// menuItemToCodeGenTool
			// 
			this.menuItemToCodeGenTool.Enabled = ((bool)(resources.GetObject("menuItemToCodeGenTool.Enabled")));
			this.menuItemToCodeGenTool.Index = 7;
			this.menuItemToCodeGenTool.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemToCodeGenTool.Shortcut")));
			this.menuItemToCodeGenTool.ShowShortcut = ((bool)(resources.GetObject("menuItemToCodeGenTool.ShowShortcut")));
			this.menuItemToCodeGenTool.Text = resources.GetString("menuItemToCodeGenTool.Text");
			this.menuItemToCodeGenTool.Visible = ((bool)(resources.GetObject("menuItemToCodeGenTool.Visible")));
			this.menuItemToCodeGenTool.Click += new System.EventHandler(this.menuItemToCodeGenTool_Click);
			// 
			// buttonGenerated
			// 
			this.buttonGenerated.AccessibleDescription = ((string)(resources.GetObject("buttonGenerated.AccessibleDescription")));
			this.buttonGenerated.AccessibleName = ((string)(resources.GetObject("buttonGenerated.AccessibleName")));
			this.buttonGenerated.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonGenerated.Anchor")));
			this.buttonGenerated.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonGenerated.BackgroundImage")));
			this.buttonGenerated.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonGenerated.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonGenerated.Dock")));
			this.buttonGenerated.Enabled = ((bool)(resources.GetObject("buttonGenerated.Enabled")));
			this.buttonGenerated.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonGenerated.FlatStyle")));
			this.buttonGenerated.Font = ((System.Drawing.Font)(resources.GetObject("buttonGenerated.Font")));
			this.buttonGenerated.Image = ((System.Drawing.Image)(resources.GetObject("buttonGenerated.Image")));
			this.buttonGenerated.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonGenerated.ImageAlign")));
			this.buttonGenerated.ImageIndex = ((int)(resources.GetObject("buttonGenerated.ImageIndex")));
			this.buttonGenerated.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonGenerated.ImeMode")));
			this.buttonGenerated.Location = ((System.Drawing.Point)(resources.GetObject("buttonGenerated.Location")));
			this.buttonGenerated.Name = "buttonGenerated";
			this.buttonGenerated.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonGenerated.RightToLeft")));
			this.buttonGenerated.Size = ((System.Drawing.Size)(resources.GetObject("buttonGenerated.Size")));
			this.buttonGenerated.TabIndex = ((int)(resources.GetObject("buttonGenerated.TabIndex")));
			this.buttonGenerated.Text = resources.GetString("buttonGenerated.Text");
			this.buttonGenerated.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonGenerated.TextAlign")));
			this.buttonGenerated.Visible = ((bool)(resources.GetObject("buttonGenerated.Visible")));
			this.buttonGenerated.Click += new System.EventHandler(this.buttonGenerated_Click);
			// 
			// FormGrRepres
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.buttonGenerated);
			this.Controls.Add(this.groupBoxDivider2);
			this.Controls.Add(this.groupBoxDivider1);
			this.Controls.Add(this.textBoxSubtitleColor);
			this.Controls.Add(this.labelGrRepProp2);
			this.Controls.Add(this.labelGrRepProp1);
			this.Controls.Add(this.checkBoxShared);
			this.Controls.Add(this.tabControlParameters);
			this.Controls.Add(this.buttonAddContainer);
			this.Controls.Add(this.buttonDatabase);
			this.Controls.Add(this.buttonDown);
			this.Controls.Add(this.buttonUp);
			this.Controls.Add(this.buttonRemove);
			this.Controls.Add(this.buttonAddSpriteSet);
			this.Controls.Add(this.buttonAddSprite);
			this.Controls.Add(this.buttonMoveToContainer);
			this.Controls.Add(this.treeViewGrRepres);
			this.Controls.Add(this.buttonOK);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormGrRepres";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Load += new System.EventHandler(this.FormGrRepres_Load);
			this.Closed += new System.EventHandler(this.FormGrRepres_Closed);
			this.tabControlParameters.ResumeLayout(false);
			this.tabPageBasicParameters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownLayer)).EndInit();
			this.tabPageConstrCommands.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Events handling.

		/// <summary>
		/// Builds the tree when the form loads; UpdateContents does the work only while the form is
		/// visible.
		/// </summary>
		private void FormGrRepres_Load(object sender, System.EventArgs e)
		{
			UpdateContents();
		}

		/// <summary>
		/// Lets the tool drop its reference to this form or react to its closing.
		/// </summary>
		private void FormGrRepres_Closed(object sender, System.EventArgs e)
		{
			grRepresTool.FormGrRepresClosed();
		}

		private void buttonAddSprite_Click(object sender, System.EventArgs e)
		{
			// Clears the name left from the previous pick so the dialog opens empty.
			openFileDialog.FileName = "";

			// Katalog ostatnio wybranego sprite'a
			openFileDialog.InitialDirectory = lastSpriteWorkingDir;

			openFileDialog.FilterIndex = 1;
			if(openFileDialog.ShowDialog(formMain) == DialogResult.OK)
			{
				// system widzi directory inaczej niz program
				string workingDir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
				// Stored relative to the current directory with forward slashes, for example
				// <cwd>\Graphics\a.png becomes Graphics/a.png.
				string fileName = (openFileDialog.FileName.Replace(workingDir, "")).Replace( '\\', '/' );
				lastSpriteWorkingDir = Path.GetDirectoryName(openFileDialog.FileName);
				// The new image has an empty identifier; the node goes under the selection or at
				// top level, and the rebuild sends it to the editor.
				AddNodeAtCurrentPlace(new GrElDescription(GrElDescription.typeSpr, fileName, ""));
				CreateGrRepres(false);
			}
			this.Focus();
		}

		private void buttonAddSpriteSet_Click(object sender, System.EventArgs e)
		{
			string fileDir = "";
			int from = 0;
			int to = 0;

			if(ShowSpriteSetDialog(ref fileDir, ref from, ref to))
			{
				// A new image sequence starts with step 1, an empty identifier, and the frame
				// range found in the folder.
				AddNodeAtCurrentPlace(new GrElDescription(GrElDescription.typeSSet, fileDir,from,to,1,""));
				CreateGrRepres(false);
			}
		}

		private void buttonAddContainer_Click(object sender, System.EventArgs e)
		{
			// A new container has no commands, so the add buttons stay enabled for it and children
			// can be added at once.
			AddNodeAtCurrentPlace(new GrElDescription(GrElDescription.typeCont));
			CreateGrRepres(false);
		}

		private void buttonMoveToContainer_Click(object sender, System.EventArgs e)
		{
			TreeNodeCollection nodesCurCollection;

			/// Jesli zaznaczony wezel nie ma rodzica, to kontener dodajemy do glownej listy,
			/// w przeciwnym razie do kolekcji rodzica.
			if(treeViewGrRepres.SelectedNode.Parent == null)
			{
				nodesCurCollection = treeViewGrRepres.Nodes;
			}
			else
			{
				nodesCurCollection = treeViewGrRepres.SelectedNode.Parent.Nodes;
			}

			/// Formowanie wezla i dodanie go do kolekcji znajdujacej sie powyzej.
			TreeNode containerNode = new TreeNode("Container");
			TreeNode movedNode = treeViewGrRepres.SelectedNode;
			containerNode.Tag = new GrElDescription(GrElDescription.typeCont);

			/// Przenosimy zaznaczony wezel do nowego kontenera.
			treeViewGrRepres.SelectedNode.Remove();
			containerNode.Nodes.Add(movedNode);

			nodesCurCollection.Add(containerNode);
			treeViewGrRepres.ExpandAll();
			UpdateModifGUI();
			// Selecting the container raises AfterSelect, which runs UpdateModifGUI again for it
			// before the rebuild.
			treeViewGrRepres.SelectedNode = containerNode;
			CreateGrRepres(false);
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			/// Zapamietujemy wezel, ktory zaznaczymy po usunieciu.
			TreeNode selNode = treeViewGrRepres.SelectedNode.PrevVisibleNode;

			// PrevVisibleNode was taken before removal. For the root it is null, so the selection
			// is cleared and the tree is left empty.
			treeViewGrRepres.SelectedNode.Remove();

			/// Parametry takie same jak w wypadku zaznaczenia nowego wezla, dlatego nie wolam
			/// treeViewGrRepres_AfterSelect, tylko UpdateModifGUI.
			treeViewGrRepres.SelectedNode = selNode;
			// UpdateModifGUI is called directly because a null selection may raise no AfterSelect
			// event.
			UpdateModifGUI();

			CreateGrRepres(false);
		}

		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			TreeNode crNode = treeViewGrRepres.SelectedNode;
			TreeNode parentNode = treeViewGrRepres.SelectedNode.Parent;

			int index = crNode.Index;
			crNode.Remove();
			// Example: children A, B, C with C at index 2; after removal, inserting at 1 gives A,
			// C, B.
			parentNode.Nodes.Insert(index-1, crNode);

			treeViewGrRepres.SelectedNode = crNode;

			CreateGrRepres(false);
		}

		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			TreeNode crNode = treeViewGrRepres.SelectedNode;
			TreeNode parentNode = treeViewGrRepres.SelectedNode.Parent;

			int index = crNode.Index;
			crNode.Remove();
			// After removal the list has one fewer item, so index+1 places the node after its old
			// next sibling: B at 1 gives A, C, then B at 2.
			parentNode.Nodes.Insert(index+1, crNode);

			treeViewGrRepres.SelectedNode = crNode;

			CreateGrRepres(false);
		}

		private void buttonDatabase_Click(object sender, System.EventArgs e)
		{
			/// Uzyskujemy dostep do bazy.
			FormGrRepresDatabase formGrRepresDatabase = new FormGrRepresDatabase(editorInterface,
				formMain, this);

			// The database window is modal and is disposed as soon as it closes.
			formGrRepresDatabase.ShowDialog();
			formGrRepresDatabase.Dispose();
		}
		
		private void buttonGenerated_Click(object sender, System.EventArgs e)
		{
			FormGenerated formGenerated = new FormGenerated();

			if(formGenerated.ShowDialog(this) == DialogResult.OK)
			{
				if (formGenerated.listBoxScripts.SelectedItem != null)
				{
					string fileName = formGenerated.listBoxScripts.SelectedItem.ToString();
					// List entries read "prefix - name"; everything up to and including "- " is
					// dropped, so "3 - fire" gives "fire".
					fileName = fileName.Remove(0, fileName.IndexOf('-')+2);
				
					formMain.CreateUndo();
					// The editor builds the representation from the chosen script itself, so the
					// tree and the lock and shared state are read back afterwards instead of
					// calling CreateGrRepres.
					editorInterface.CreateGeneratedGrRepres(ActiveObjectId, fileName);
					UpdateContents();
					UpdatePropObjGrRepres();
				}
			}
			formGenerated.Dispose();
		}

		private void treeViewGrRepres_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Each new selection recomputes buttons and fields from the selected node's Tag.
			UpdateModifGUI();
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Edits in the command box that were not applied with buttonUseCmds are lost unless
			// the user answers Yes here.
			if (constrCmdsChanged)
			{
				DialogResult dlgResult = MessageBox.Show(EditorLoc.LocStr("WrnConstCmdsNotCommited"),
					EditorLoc.LocStr("Warning"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

				if (dlgResult == DialogResult.Yes)
				{
					buttonUseCmds_Click(this, new EventArgs());
				}
			}

			grRepresTool.FormGrRepresClosed();
		}

		private void checkBoxShared_CheckedChanged(object sender, System.EventArgs e)
		{
			// Acts only when the box differs from the stored flag, so loading the flag from code
			// makes no undo step.
			if ( checkBoxShared.Checked != editorInterface.IsGrRepresShared(ActiveObjectId))
			{
				formMain.CreateUndo();
				editorInterface.SetGrRepresShared(ActiveObjectId, checkBoxShared.Checked);
				UpdateModifGUI();
			}
		}
		
		private void textBoxSubtitleColor_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (colorDialog.ShowDialog() == DialogResult.OK)
			{
				// The chosen color is shown as "A; R; G; B".
				textBoxSubtitleColor.Text = colorDialog.Color.A.ToString() + "; " + 
					colorDialog.Color.R.ToString() + "; " + colorDialog.Color.G.ToString() + 
					"; " + colorDialog.Color.B.ToString();

				/// Przerabiamy go na odpowiedni format zapisu ARGB i zapisujemy w edytorze.
				string color = textBoxSubtitleColor.Text.Replace("; ","|");

				// A trailing separator matches the stored format read by UpdateModifGUI: 255; 10;
				// 20; 30 is saved as "255|10|20|30|".
				color = color + "|";
				editorInterface.SetSubtitleColor(ActiveObjectId, color);
			}
		}

		/// <summary>
		/// Wszystkie typy reprezentacji maja layery.
		/// </summary>
		private void numericUpDownLayer_ValueChanged(object sender, System.EventArgs e)
		{
			// Enabled only while a node is shown, so values set from code in UpdateModifGUI are
			// not written back.
			if (numericUpDownLayer.Enabled)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;
				grElDescription.layer = (int)numericUpDownLayer.Value;

				CreateGrRepres(false);
			} 
		}

		/// <summary>
		/// Dotyczy sprite'ow i zestawow sprite'ow.
		/// </summary>
		private void checkBoxDrawAditive_CheckedChanged(object sender, System.EventArgs e)
		{
			if (treeViewGrRepres.SelectedNode != null)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;

				// The comparison skips the rebuild when UpdateModifGUI loads the stored value into
				// the box.
				if (checkBoxDrawAditive.Checked != grElDescription.drawAditive)
				{
					grElDescription.drawAditive = checkBoxDrawAditive.Checked;
				
					formMain.CreateUndo();
					CreateGrRepres(false);
				}
			} 
		}

		private void textBoxFileName_Validated(object sender, System.EventArgs e)
		{
			if (treeViewGrRepres.SelectedNode != null)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;
				grElDescription.fileName = textBoxFileName.Text;
				// The label is rebuilt as type, " - " and the new file name.
				treeViewGrRepres.SelectedNode.Text = grElDescription.type + " - " +
					grElDescription.fileName;

				formMain.CreateUndo();
				CreateGrRepres(false);
			} 
		}

		/// <summary>
		/// Reads a frame box into value. Text that is not a whole number is refused with a message,
		/// and the box shows the stored value again.
		/// </summary>
		bool ReadFrameBox(TextBox textBox, ref int value)
		{
			// The field passed by ref changes only when parsing succeeds. Input such as "12a"
			// shows an error, and the box gets the old value back.
			int number;
			if (int.TryParse(textBox.Text, out number))
			{
				value = number;
				return true;
			}
			MessageBox.Show(EditorLoc.LocStr("ErrOnlyNumbers"), EditorLoc.LocStr("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
			textBox.Text = value.ToString();
			return false;
		}

		private void textBoxFrom_Validated(object sender, System.EventArgs e)
		{
			// Closing the form validates every box, disabled ones too. The frame boxes are enabled
			// only for a sprite set; otherwise they are empty.
			if (textBoxFrom.Enabled)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;
				// A refused entry returns before the undo step and rebuild, so the representation
				// stays unchanged.
				if (!ReadFrameBox(textBoxFrom, ref grElDescription.from)) return;
				
				formMain.CreateUndo();
				CreateGrRepres(false);
			} 
		}

		private void textBoxTo_Validated(object sender, System.EventArgs e)
		{
			if (textBoxTo.Enabled)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;
				if (!ReadFrameBox(textBoxTo, ref grElDescription.to)) return;

				formMain.CreateUndo();
				CreateGrRepres(false);
			} 
		}

		private void textBoxStep_Validated(object sender, System.EventArgs e)
		{
			if (textBoxStep.Enabled)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;
				if (!ReadFrameBox(textBoxStep, ref grElDescription.step)) return;

				formMain.CreateUndo();
				CreateGrRepres(false);
			} 
		}

		private void buttonUseCmds_Click(object sender, System.EventArgs e)
		{
			if (treeViewGrRepres.SelectedNode != null)
			{
				GrElDescription grElDescription = (GrElDescription)treeViewGrRepres.SelectedNode.Tag;

				// CRLF from the box is stored as LF, the form the editor receives.
				grElDescription.constrCommands = textBoxCommands.Text.Replace("\r\n", "\n");
				constrCmdsChanged = false;

				formMain.CreateUndo();
				// Passing true flushes groups before the elements are created again from the new
				// commands.
				CreateGrRepres(true);

				/// Wypadaloby jeszcze zaktualizowac zawartosc kontrolek, bo reprezentacja mogla
				/// sie zmienic.
				UpdateContents();

				// Once the commands are applied, the code-generator tool is told to stop its
				// preview rendering.
				if (grRepresTool.ActiveCodeGenTool != null)
				{
					grRepresTool.ActiveCodeGenTool.DisableDummyRendering();
				}
			} 
		}

		private void buttonFromCodeGenTool_Click(object sender, System.EventArgs e)
		{
			int startIndex;
			int endIndex;

			if (CheckCodeGenSegment(out startIndex, out endIndex))
			{
				// Selecting the marker block makes menuItemFromCodeGenTool_Click replace it with
				// the tool's new code.
				textBoxCommands.SelectionStart = startIndex;
				textBoxCommands.SelectionLength = endIndex - startIndex;
			}
			else
			{
				// Without a complete block, the caret goes to the end and the code is appended.
				textBoxCommands.SelectionStart = textBoxCommands.Text.Length;
				textBoxCommands.SelectionLength = 0;
			}

			menuItemFromCodeGenTool_Click(this, e);
		}

		private void buttonToCodeGenTool_Click(object sender, System.EventArgs e)
		{
			int startIndex;
			int endIndex;

			if (CheckCodeGenSegment(out startIndex, out endIndex))
			{
				textBoxCommands.SelectionStart = startIndex;
				textBoxCommands.SelectionLength = endIndex - startIndex;
				menuItemToCodeGenTool_Click(this, e);
			}
			else
			{
				// With no block to edit, the tool opens with empty code; fetching is enabled
				// because the tool is now active.
				grRepresTool.ActivateCodeGenTool("");
				buttonFromCodeGenTool.Enabled = true;
			}
		}

		private bool CheckCodeGenSegment(out int startIndex, out int endIndex)
		{
			// The start marker includes "\r\n" because the box always holds CRLF line ends. The
			// end index is pushed past the 34-character end marker, so the block covers both
			// markers. For example, with the start marker at 10 and the end marker at 50, the
			// range is 10 to 84. The end marker is looked for after the start marker.
			startIndex = textBoxCommands.Text.IndexOf(Editor.EditingTools.CodeGenTool.begSegCode);
			endIndex = textBoxCommands.Text.IndexOf(Editor.EditingTools.CodeGenTool.endSegCode, Math.Max(startIndex, 0));

			if (endIndex != -1)
			{
				endIndex = endIndex + Editor.EditingTools.CodeGenTool.endSegCode.Length;
			}

			// Both markers must be found; with no start marker, the end marker is searched from 0,
			// but the result is still false.
			return (startIndex != -1 && endIndex != -1);
		}

		private void textBoxCommands_TextChanged(object sender, System.EventArgs e)
		{
			constrCmdsChanged = true;

			/// Remove, then add all the 'carriage returns'. Setting Text moves the caret to the
			/// start, so it is put back at the same distance from the end.
			int caretFromEnd = textBoxCommands.Text.Length - textBoxCommands.SelectionStart;
			// Example: "ab\ncd" with the caret at the end (5) is 0 from the end; the new text
			// "ab\r\ncd" has length 6, so the caret goes to 6.
			textBoxCommands.Text = textBoxCommands.Text.Replace("\r", "").Replace("\n", "\r\n");
			textBoxCommands.Select(textBoxCommands.Text.Length - caretFromEnd, 0);
		}

		private void contextMenuCmds_Popup(object sender, System.EventArgs e)
		{
			/// Rozszerzamy zaznaczenie w obie strony az do najblizszych niedozwolonych
			/// znakow, by objelo cala nazwe pod kursorem.

			/// Wyznaczamy granice zaznaczenia.
			int lowerLimit = textBoxCommands.SelectionStart;
			// Example: with the caret inside a.png in spr("a.png", 1), the limits move out to the
			// quotes and a.png is selected.
			int upperLimit = lowerLimit + textBoxCommands.SelectionLength;

			/// Przesuwamy granice do niedozwolonych znakow.
			while (lowerLimit >= 1 && AllowedChar(textBoxCommands.Text[lowerLimit-1]))
			{
				lowerLimit--;
			}
			while (upperLimit < textBoxCommands.Text.Length && AllowedChar(textBoxCommands.Text[upperLimit]))
			{
				upperLimit++;
			}
			textBoxCommands.SelectionStart = lowerLimit;
			textBoxCommands.SelectionLength = upperLimit-lowerLimit;

			/// Pobieranie kodu z CodeGenTool jest dostepne tylko, gdy to narzedzie jest aktywne.
			if (grRepresTool.ActiveCodeGenTool != null)
			{
				// Fetching code is offered only while the code-generator tool is active; sending
				// is left as the designer set it.
				menuItemFromCodeGenTool.Enabled = true;
			}
			else
			{
				menuItemFromCodeGenTool.Enabled = false;
			}
		}

		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			/// Jesli sa jakies czesci zaznaczone, zezwol na otwarcie skryptu lub pliku.
			if (textBoxCommands.SelectedText != "")
			{
				// Trim drops the carriage return the popup selection can take in at a line end,
				// since CR is not a boundary character.
				string fileName = textBoxCommands.SelectedText.Trim().Replace('/', Path.DirectorySeparatorChar);
				string generationsDir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar + 
					"Scripts/Generations/";
				string workingDir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;

				// A script name under Scripts/Generations with .lua appended is tried first and
				// opened in Notepad; otherwise the selection is treated as a file path relative to
				// the current directory.
				if (File.Exists(generationsDir + fileName + ".lua"))
				{
					System.Diagnostics.Process process = new System.Diagnostics.Process();
					process.StartInfo.FileName = "notepad.exe";
					process.StartInfo.WorkingDirectory = generationsDir;
					process.StartInfo.Arguments = "\"" + generationsDir + fileName + ".lua" + "\"";
					process.Start();
				}
				else
					if (File.Exists(workingDir + fileName))
				{
					System.Diagnostics.Process process = new System.Diagnostics.Process();
					// The file itself is given as the program to start, from the current
					// directory.
					process.StartInfo.FileName = workingDir + fileName;
					process.StartInfo.WorkingDirectory= workingDir;
					process.Start();
				}
			}
		}

		private void menuItemAddScript_Click(object sender, System.EventArgs e)
		{
			openFileDialog.FileName = "";

			// Jezeli okreslilismy wczesniej directory, to wyswietlajmy go tu.
			openFileDialog.InitialDirectory = lastScriptWorkingDir;

			/// Ustawiamy filtr Scripts Files na drugi.
			openFileDialog.FilterIndex = 2;
			if(openFileDialog.ShowDialog(formMain) == DialogResult.OK)
			{
				// system widzi directory inaczej niz program
				string workingDir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
				string fileName = (openFileDialog.FileName.Replace(workingDir, "")).Replace( '\\', '/' );
				lastScriptWorkingDir = Path.GetDirectoryName(openFileDialog.FileName);

				/// Podmieniamy zaznaczony fragment tekstu komend na nazwe wybranego skryptu.
				int selStart = textBoxCommands.SelectionStart;

				// The selected text is removed first, so the script name replaces it.
				textBoxCommands.Text = textBoxCommands.Text.Remove(selStart, 
					textBoxCommands.SelectedText.Length);

				/// Usuwamy z nazwy katalog skryptow i rozszerzenie.
				string scriptName = fileName.Replace("Scripts/Generations/","").Replace(".lua","");
				// Only a script under Scripts/Generations loses that prefix; the .lua ending is
				// removed in every case.
				textBoxCommands.Text = textBoxCommands.Text.Insert(selStart, scriptName);
				
				/// Dokladamy takze (), oraz ustawiamy kursor pomiedzy nimi.
				int finishIndex = selStart + scriptName.Length;
				// "()" is added unless "(" already follows. Example: "fire" inserted at 5 ends at
				// 9, "()" goes at 9, and the caret lands at 10, between the parentheses.
				if (finishIndex >= textBoxCommands.Text.Length || textBoxCommands.Text[finishIndex] != '(')
				{
					textBoxCommands.Text = textBoxCommands.Text.Insert(finishIndex,"()");
				}
				textBoxCommands.SelectionStart = finishIndex + 1;
				textBoxCommands.Focus();
			}
			this.Focus();

		}

		private void menuItemAddSprite_Click(object sender, System.EventArgs e)
		{
			openFileDialog.FileName = "";

			/// Jezeli okreslilismy wczesniej directory, to wyswietlajmy go tu.
			openFileDialog.InitialDirectory = lastSpriteWorkingDir;

			///Ustawiamy filtr Sprite Files na 1.
			openFileDialog.FilterIndex = 1;
			if(openFileDialog.ShowDialog(formMain) == DialogResult.OK)
			{
				// system widzi directory inaczej niz program
				string workingDir = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;
				string fileName = (openFileDialog.FileName.Replace(workingDir, "")).Replace( '\\', '/' );
				lastSpriteWorkingDir = Path.GetDirectoryName(openFileDialog.FileName);

				int selStart = textBoxCommands.SelectionStart;
				textBoxCommands.Text = textBoxCommands.Text.Remove(selStart, 
					textBoxCommands.SelectedText.Length);
				// The relative image path replaces the selection and is then put in quotes.
				textBoxCommands.Text = textBoxCommands.Text.Insert(selStart,fileName);
				AddQuotesToCommand(fileName, selStart);
			}
			this.Focus();

		}

		private void menuItemAddSpriteSet_Click(object sender, System.EventArgs e)
		{
			string path = "";
			int from = 0;
			int to = 0;

			if(ShowSpriteSetDialog(ref path, ref from, ref to))
			{
				int selStart = textBoxCommands.SelectionStart;
				textBoxCommands.Text = textBoxCommands.Text.Remove(selStart, 
					textBoxCommands.SelectedText.Length);
				textBoxCommands.Text = textBoxCommands.Text.Insert(selStart,path);
				// Only the folder path is inserted and quoted; the frame range found by the dialog
				// is not used here.
				AddQuotesToCommand(path, selStart);
			}
		}

		private void menuItemFromCodeGenTool_Click(object sender, System.EventArgs e)
		{
			/// Najpierw kasujemy zaznaczony wczesniej kawalek.
			// Mono's SelectionLength miscounts line ends, so the selected text gives the length.
			int selStart = textBoxCommands.SelectionStart;
			textBoxCommands.Text = textBoxCommands.Text.Remove(selStart, 
				textBoxCommands.SelectedText.Length);

			/// Pobieramy kod z narzedzia CodeGenTool.
			string codeFromTool = grRepresTool.GetCodeGenCode();

			// The tool's code goes where the removed selection began; the caret is not moved.
			textBoxCommands.Text = textBoxCommands.Text.Insert(selStart,codeFromTool);
		}

		private void menuItemToCodeGenTool_Click(object sender, System.EventArgs e)
		{
			// The selected text is sent as the tool's starting code. Fetching is enabled because
			// the tool is now active.
			grRepresTool.ActivateCodeGenTool(textBoxCommands.SelectedText);
			buttonFromCodeGenTool.Enabled = true;
		}
		#endregion
	}
}
