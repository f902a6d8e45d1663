using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Editor.EditingTools;

namespace Editor.Forms
{
	/// <summary>
	/// Tool window of the insert tool: lists the object files of Objects/ and passes the chosen
	/// name to the tool.
	/// </summary>
	public class FormInsertObject : System.Windows.Forms.Form
	{
		#region Data members
		public System.Windows.Forms.ListBox listBoxObjectsToInsert;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private InsertTool insertTool = null;
		#endregion

		#region Constructors
		public FormInsertObject(InsertTool insertTool)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.insertTool = insertTool;
			FillObjectList();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listBoxObjectsToInsert = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// listBoxObjectsToInsert
			// 
			this.listBoxObjectsToInsert.IntegralHeight = false;
			this.listBoxObjectsToInsert.Location = new System.Drawing.Point(8, 8);
			this.listBoxObjectsToInsert.Name = "listBoxObjectsToInsert";
			this.listBoxObjectsToInsert.Size = new System.Drawing.Size(184, 304);
			this.listBoxObjectsToInsert.Sorted = true;
			this.listBoxObjectsToInsert.TabIndex = 0;
			this.listBoxObjectsToInsert.SelectedIndexChanged += new System.EventHandler(this.listBoxObjectsToInsert_SelectedIndexChanged);
			// 
			// FormInsertObject
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(200, 320);
			this.Controls.Add(this.listBoxObjectsToInsert);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormInsertObject";
			this.ShowInTaskbar = false;
			this.Text = "Insert object";
			this.Closed += new System.EventHandler(this.FormInsertObject_Closed);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lists the files Objects/*.txt by name without the extension, as
		/// InsertTool.PrepareObjectToInsert adds the folder and ".txt" back.
		/// </summary>
		private void FillObjectList()
		{
			listBoxObjectsToInsert.Items.Clear();
			if (!Directory.Exists("Objects"))
				return;
			foreach (string file in Directory.GetFiles("Objects", "*.txt"))
			{
				listBoxObjectsToInsert.Items.Add(Path.GetFileNameWithoutExtension(file));
			}
		}

		#region Form Events
		private void listBoxObjectsToInsert_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The tool clears the selection (index -1) when it cancels or places an object; that
			// change starts nothing.
			if (listBoxObjectsToInsert.SelectedIndex == -1)
				return;
			// The name is read first: PrepareObjectToInsert cancels any pending object, which
			// clears the selection again.
			string objectName = listBoxObjectsToInsert.SelectedItem.ToString();
			insertTool.PrepareObjectToInsert(objectName);
		}

		private void FormInsertObject_Closed(object sender, System.EventArgs e)
		{
			insertTool.FormInsertObjectClosed();
		}
		#endregion
	}
}
