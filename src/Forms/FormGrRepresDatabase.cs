/*
 * Shows the graphical representations stored in a database for the active object's shape and lets
 * the user switch the object to one of them. On load the editor interface reads the database file,
 * the status bar shows the stored count and the file's last write time, and one list entry is
 * added per representation of the current shape. Picking an entry records an undo step, applies
 * that representation and refreshes the representation form. Rebuilding passes the room file mask
 * to the editor interface, saves the result and relists. Entries are owner-drawn with previews
 * sized at 20 pixels per object size unit.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Editor;
using Editor.Forms;
using System.IO;

namespace Editor.Forms
{
	/// <summary>
	/// Plain data holder for one graphical element; type holds one of the three constants below,
	/// layer applies to single elements and from, to and step to sprite sets.
	/// </summary>
	class GrElDescription
	{
		public const string typeCont = "Container";
		public const string typeSpr = "Sprite";
		public const string typeSSet = "Sprite set";

		public string type;
		// parameters for singles
		public int layer;
		public string fileName;
		// parameters for sprite sets
		public int from;
		public int to;
		public int step;
		// general parameters
		public string identifier;
		// object oriented command constructing this element
		public string constrCommands;
		public bool drawAditive;

		public GrElDescription(string type)
		{
			// Init runs first so the values assigned after it are not reset to their defaults.
			Init();
			this.type = type;
			fileName = "";
			identifier = "";
		}

		public GrElDescription(string type, string fileName, string identifier)
		{
			Init();
			this.type = type;
			this.fileName = fileName;
			this.identifier = identifier;
		}

		/// <summary>
		/// Sprite set form; layer, constrCommands and drawAditive keep the defaults Init gives
		/// them.
		/// </summary>
		public GrElDescription(string type, string fileName, int from, int to,
							   int step, string identifier)
		{
			Init();
			this.type = type;
			this.fileName = fileName;
			this.from = from;
			this.to = to;
			this.step = step;
			this.identifier = identifier;
		}

		private void Init()
		{
			layer = 0;
			from = 0;
			to = 0;
			step = 0;
			constrCommands = "";
			drawAditive = false;
		}
	}

	/// <summary>
	/// Summary description for FormGrRepresDatabase.
	/// </summary>
	public class FormGrRepresDatabase : System.Windows.Forms.Form
	{
		/// <summary>
		/// Relative paths, so they resolve against the working directory; the same file is loaded,
		/// saved and timestamped in the status bar.
		/// </summary>
		private const string dbFileName = "Rooms/_gr_repres_db.txt";
		private const string roomsMask = "Rooms/*.txt";

		private System.Windows.Forms.ListBox listBoxGrRepreses;
		private System.Windows.Forms.Button buttonRebuild;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel statusBarPanelNumOfGrRepres;
		private System.Windows.Forms.StatusBarPanel statusBarPanelDbFrom;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private CEditorInterface editorInterface = null;
		private FormMain formMain = null;
		private FormGrRepres formGrRepres = null;

		public FormGrRepresDatabase(CEditorInterface editorInterface,
			FormMain formMain, FormGrRepres formGrRepres)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.editorInterface = editorInterface;
			this.formMain = formMain;
			this.formGrRepres = formGrRepres;
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormGrRepresDatabase));
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonRebuild = new System.Windows.Forms.Button();
			this.listBoxGrRepreses = new System.Windows.Forms.ListBox();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanelNumOfGrRepres = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelDbFrom = new System.Windows.Forms.StatusBarPanel();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelNumOfGrRepres)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDbFrom)).BeginInit();
			this.SuspendLayout();
			// 
			// buttonOK
			// 
			this.buttonOK.AccessibleDescription = resources.GetString("buttonOK.AccessibleDescription");
			this.buttonOK.AccessibleName = resources.GetString("buttonOK.AccessibleName");
			this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonOK.Anchor")));
			this.buttonOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonOK.BackgroundImage")));
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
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
			// buttonRebuild
			// 
			this.buttonRebuild.AccessibleDescription = resources.GetString("buttonRebuild.AccessibleDescription");
			this.buttonRebuild.AccessibleName = resources.GetString("buttonRebuild.AccessibleName");
			this.buttonRebuild.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonRebuild.Anchor")));
			this.buttonRebuild.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonRebuild.BackgroundImage")));
			this.buttonRebuild.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonRebuild.Dock")));
			this.buttonRebuild.Enabled = ((bool)(resources.GetObject("buttonRebuild.Enabled")));
			this.buttonRebuild.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonRebuild.FlatStyle")));
			this.buttonRebuild.Font = ((System.Drawing.Font)(resources.GetObject("buttonRebuild.Font")));
			this.buttonRebuild.Image = ((System.Drawing.Image)(resources.GetObject("buttonRebuild.Image")));
			this.buttonRebuild.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRebuild.ImageAlign")));
			this.buttonRebuild.ImageIndex = ((int)(resources.GetObject("buttonRebuild.ImageIndex")));
			this.buttonRebuild.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonRebuild.ImeMode")));
			this.buttonRebuild.Location = ((System.Drawing.Point)(resources.GetObject("buttonRebuild.Location")));
			this.buttonRebuild.Name = "buttonRebuild";
			this.buttonRebuild.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonRebuild.RightToLeft")));
			this.buttonRebuild.Size = ((System.Drawing.Size)(resources.GetObject("buttonRebuild.Size")));
			this.buttonRebuild.TabIndex = ((int)(resources.GetObject("buttonRebuild.TabIndex")));
			this.buttonRebuild.Text = resources.GetString("buttonRebuild.Text");
			this.buttonRebuild.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonRebuild.TextAlign")));
			this.buttonRebuild.Visible = ((bool)(resources.GetObject("buttonRebuild.Visible")));
			this.buttonRebuild.Click += new System.EventHandler(this.buttonBuild_Click);
			// 
			// listBoxGrRepreses
			// 
			this.listBoxGrRepreses.AccessibleDescription = resources.GetString("listBoxGrRepreses.AccessibleDescription");
			this.listBoxGrRepreses.AccessibleName = resources.GetString("listBoxGrRepreses.AccessibleName");
			this.listBoxGrRepreses.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listBoxGrRepreses.Anchor")));
			this.listBoxGrRepreses.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listBoxGrRepreses.BackgroundImage")));
			this.listBoxGrRepreses.ColumnWidth = ((int)(resources.GetObject("listBoxGrRepreses.ColumnWidth")));
			this.listBoxGrRepreses.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listBoxGrRepreses.Dock")));
			this.listBoxGrRepreses.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.listBoxGrRepreses.Enabled = ((bool)(resources.GetObject("listBoxGrRepreses.Enabled")));
			this.listBoxGrRepreses.Font = ((System.Drawing.Font)(resources.GetObject("listBoxGrRepreses.Font")));
			this.listBoxGrRepreses.HorizontalExtent = ((int)(resources.GetObject("listBoxGrRepreses.HorizontalExtent")));
			this.listBoxGrRepreses.HorizontalScrollbar = ((bool)(resources.GetObject("listBoxGrRepreses.HorizontalScrollbar")));
			this.listBoxGrRepreses.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listBoxGrRepreses.ImeMode")));
			this.listBoxGrRepreses.IntegralHeight = ((bool)(resources.GetObject("listBoxGrRepreses.IntegralHeight")));
			this.listBoxGrRepreses.ItemHeight = ((int)(resources.GetObject("listBoxGrRepreses.ItemHeight")));
			this.listBoxGrRepreses.Location = ((System.Drawing.Point)(resources.GetObject("listBoxGrRepreses.Location")));
			this.listBoxGrRepreses.Name = "listBoxGrRepreses";
			this.listBoxGrRepreses.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listBoxGrRepreses.RightToLeft")));
			this.listBoxGrRepreses.ScrollAlwaysVisible = ((bool)(resources.GetObject("listBoxGrRepreses.ScrollAlwaysVisible")));
			this.listBoxGrRepreses.Size = ((System.Drawing.Size)(resources.GetObject("listBoxGrRepreses.Size")));
			this.listBoxGrRepreses.TabIndex = ((int)(resources.GetObject("listBoxGrRepreses.TabIndex")));
			this.listBoxGrRepreses.Visible = ((bool)(resources.GetObject("listBoxGrRepreses.Visible")));
			this.listBoxGrRepreses.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.listBoxGrRepreses_MeasureItem);
			this.listBoxGrRepreses.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxGrRepreses_DrawItem);
			this.listBoxGrRepreses.SelectedIndexChanged += new System.EventHandler(this.listBoxGrRepreses_SelectedIndexChanged);
			// 
			// statusBar
			// 
			this.statusBar.AccessibleDescription = resources.GetString("statusBar.AccessibleDescription");
			this.statusBar.AccessibleName = resources.GetString("statusBar.AccessibleName");
			this.statusBar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("statusBar.Anchor")));
			this.statusBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusBar.BackgroundImage")));
			this.statusBar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("statusBar.Dock")));
			this.statusBar.Enabled = ((bool)(resources.GetObject("statusBar.Enabled")));
			this.statusBar.Font = ((System.Drawing.Font)(resources.GetObject("statusBar.Font")));
			this.statusBar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("statusBar.ImeMode")));
			this.statusBar.Location = ((System.Drawing.Point)(resources.GetObject("statusBar.Location")));
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanelNumOfGrRepres,
																						 this.statusBarPanelDbFrom});
			this.statusBar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("statusBar.RightToLeft")));
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = ((System.Drawing.Size)(resources.GetObject("statusBar.Size")));
			this.statusBar.TabIndex = ((int)(resources.GetObject("statusBar.TabIndex")));
			this.statusBar.Text = resources.GetString("statusBar.Text");
			this.statusBar.Visible = ((bool)(resources.GetObject("statusBar.Visible")));
			// 
			// statusBarPanelNumOfGrRepres
			// 
			this.statusBarPanelNumOfGrRepres.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelNumOfGrRepres.Alignment")));
			this.statusBarPanelNumOfGrRepres.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelNumOfGrRepres.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelNumOfGrRepres.Icon")));
			this.statusBarPanelNumOfGrRepres.MinWidth = ((int)(resources.GetObject("statusBarPanelNumOfGrRepres.MinWidth")));
			this.statusBarPanelNumOfGrRepres.Text = resources.GetString("statusBarPanelNumOfGrRepres.Text");
			this.statusBarPanelNumOfGrRepres.ToolTipText = resources.GetString("statusBarPanelNumOfGrRepres.ToolTipText");
			this.statusBarPanelNumOfGrRepres.Width = ((int)(resources.GetObject("statusBarPanelNumOfGrRepres.Width")));
			// 
			// statusBarPanelDbFrom
			// 
			this.statusBarPanelDbFrom.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("statusBarPanelDbFrom.Alignment")));
			this.statusBarPanelDbFrom.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanelDbFrom.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelDbFrom.Icon")));
			this.statusBarPanelDbFrom.MinWidth = ((int)(resources.GetObject("statusBarPanelDbFrom.MinWidth")));
			this.statusBarPanelDbFrom.Text = resources.GetString("statusBarPanelDbFrom.Text");
			this.statusBarPanelDbFrom.ToolTipText = resources.GetString("statusBarPanelDbFrom.ToolTipText");
			this.statusBarPanelDbFrom.Width = ((int)(resources.GetObject("statusBarPanelDbFrom.Width")));
			// 
			// FormGrRepresDatabase
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.listBoxGrRepreses);
			this.Controls.Add(this.buttonRebuild);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.statusBar);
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
			this.Name = "FormGrRepresDatabase";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FormGrRepresDatabase_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelNumOfGrRepres)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDbFrom)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		//////////////////////////////////////////////////////////////////////////////////////
		// Control events
		//

		private void buttonBuild_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show(EditorLoc.LocStr("WrnRebuildDB"), EditorLoc.LocStr("Warning"),
					MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				// RebuildRepreses only appends, so the old entries must go before relisting.
				listBoxGrRepreses.Items.Clear();
				editorInterface.BuildGrRepresDb(roomsMask);
				editorInterface.SaveGrRepresDb(dbFileName);
				UpdateStatusBar();
				MessageBox.Show(String.Format(EditorLoc.LocStr("InfRebuildDbComplete"),
					editorInterface.GrRepresDbGetNum()),
					EditorLoc.LocStr("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

				RebuildRepreses();
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// The list starts empty here, so no clearing is needed before the first fill.
		/// </summary>
		private void FormGrRepresDatabase_Load(object sender, System.EventArgs e)
		{
			editorInterface.LoadGrRepresDb(dbFileName);
			UpdateStatusBar();
			RebuildRepreses();
		}

		private void listBoxGrRepreses_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The list index is passed straight on as the representation index, which holds
			// because RebuildRepreses adds entries in index order from 0.
			if (listBoxGrRepreses.SelectedIndex != -1)
			{
				// The undo step is taken before the change so undoing restores the previous
				// representation.
				formMain.CreateUndo();
				editorInterface.GrRepresDbChangeRepres(ActiveObjectId, ShapeIdent, listBoxGrRepreses.SelectedIndex);
				formGrRepres.UpdateContents();
				formGrRepres.UpdatePropObjGrRepres();
			}
		}

		private void listBoxGrRepreses_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			e.DrawBackground();

			// One representation may have several files joined by '*'; empty pieces are skipped
			// and every image is drawn over the same preview box.
			string fileNames = editorInterface.GrRepresDbGetFileNames(ShapeIdent, e.Index);
			string[] fileNamesList = fileNames.Split('*');
			foreach (string fileName in fileNamesList)
				if (fileName != "")
				{
					try
					{
						Image image = new Bitmap(fileName);
						// The preview is 20 pixels per size unit, so an object of size 2 by 1
						// gives a 40 by 20 box at x 3, 3 pixels below the item top.
						e.Graphics.DrawImage(image, 3, e.Bounds.Top + 3,
							editorInterface.GetObjectXSize(ActiveObjectId) * 20,
							editorInterface.GetObjectYSize(ActiveObjectId) * 20);
						image.Dispose();
					}
					catch
					{
						// A file that cannot be loaded is marked by a red diagonal across its
						// preview box.
						using (Pen pen = new Pen(Color.Red, 3))
							e.Graphics.DrawLine(pen, 3, e.Bounds.Top + 3,
								editorInterface.GetObjectXSize(ActiveObjectId) * 20 + 3,
								editorInterface.GetObjectYSize(ActiveObjectId) * 20 + e.Bounds.Top + 3);
					}
				}
			// The label starts 6 pixels after the preview width, at x 46 for an object 2 units
			// wide.
			if (e.Index != -1)
				e.Graphics.DrawString(listBoxGrRepreses.Items[e.Index].ToString(), e.Font, Brushes.Black,
					editorInterface.GetObjectXSize(ActiveObjectId) * 20 + 6, e.Bounds.Top);

			e.DrawFocusRectangle();
		}

		private void listBoxGrRepreses_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
		{
			e.ItemWidth = listBoxGrRepreses.Width;
			// Height must match the preview drawn in DrawItem plus a 3 pixel margin above and
			// below, so an object 1 unit high gives 26.
			e.ItemHeight = editorInterface.GetObjectYSize(ActiveObjectId) * 20 + 6;
		}

		//////////////////////////////////////////////////////////////////////////////////////
		// Helper functions
		//

		private int ActiveObjectId
		{
			get { return formMain.ActiveObjectId; }
			set { formMain.ActiveObjectId = value; }
		}

		private string ShapeIdent
		{
			// Queried on every access, so it follows whichever object is active on the main form.
			get { return editorInterface.GetShapeIdent(ActiveObjectId); }
		}

		private void RebuildRepreses()
		{
			int repNum = editorInterface.GrRepresDbGetNumSh(ShapeIdent);
			for (int i = 0; i < repNum; i++)
			{
				string textRep = "";
				string fileNames = editorInterface.GrRepresDbGetFileNames(ShapeIdent, i);
				// The label lists the size folders found in the paths, so "a/x20/b*a/x36/b" yields
				// "20x20, 36x36"; paths with none of them give an empty label.
				if (fileNames.IndexOf("/x20/") != -1)
					textRep += "20x20";
				if (fileNames.IndexOf("/x30/") != -1)
				{
					if (textRep != "") textRep += ", ";
					textRep += "30x30";
				}
				if (fileNames.IndexOf("/x36/") != -1)
				{
					if (textRep != "") textRep += ", ";
					textRep += "36x36";
				}
				listBoxGrRepreses.Items.Add(textRep);
			}
		}

		private void UpdateStatusBar()
		{
			statusBarPanelNumOfGrRepres.Text =
				String.Format(EditorLoc.LocStr("StoredGrRepreses"),
				editorInterface.GrRepresDbGetNum());

			string modifDate = "";
			try
			{
				// A missing file leaves modifDate empty, as does a swallowed IOException, and the
				// panel then shows the no-database text.
				if (File.Exists(dbFileName))
					modifDate = File.GetLastWriteTime(dbFileName).ToString();
			}
			catch (IOException)
			{}
			if (modifDate != "")
				statusBarPanelDbFrom.Text = String.Format(EditorLoc.LocStr("DatabaseFrom"),
					modifDate);
			else statusBarPanelDbFrom.Text = EditorLoc.LocStr("NoDatabase");
		}
	}
}
