using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Editor.Forms
{
	/// <summary>
	/// Dialog listing the generation scripts of Scripts/Generations. FormGrRepres reads the chosen
	/// line and keeps what follows the first "- " as the script name.
	/// </summary>
	public class FormGenerated : System.Windows.Forms.Form
	{
		#region Data members
		public System.Windows.Forms.ListBox listBoxScripts;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructors
		public FormGenerated()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			FillScriptList();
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
			this.listBoxScripts = new System.Windows.Forms.ListBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxScripts
			// 
			this.listBoxScripts.IntegralHeight = false;
			this.listBoxScripts.Location = new System.Drawing.Point(8, 8);
			this.listBoxScripts.Name = "listBoxScripts";
			this.listBoxScripts.Size = new System.Drawing.Size(264, 216);
			this.listBoxScripts.TabIndex = 0;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(116, 232);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 232);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormGenerated
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(280, 263);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.listBoxScripts);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGenerated";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Generated scripts";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Lists Scripts/Generations/*.lua as "<n> - <name>", numbered from 1. The name is given
		/// without ".lua": the engine's construction commands call the script as name().
		/// </summary>
		private void FillScriptList()
		{
			listBoxScripts.Items.Clear();
			string dir = Path.Combine("Scripts", "Generations");
			if (!Directory.Exists(dir))
				return;
			string[] files = Directory.GetFiles(dir, "*.lua");
			Array.Sort(files, StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < files.Length; i++)
			{
				listBoxScripts.Items.Add((i + 1).ToString() + " - " + Path.GetFileNameWithoutExtension(files[i]));
			}
		}
	}
}
