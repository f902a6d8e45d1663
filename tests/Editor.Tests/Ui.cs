using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Editor.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Editor.Tests
{
	/// <summary>
	/// Runs the editor's windows on one UI thread, as the program does, and answers the modal
	/// dialogs that they open: each answer is taken in turn by the next modal window that shows up.
	/// A modal window that no answer expects is closed and recorded in Unexpected.
	/// </summary>
	public static class Ui
	{
		/// <summary>
		/// Base of the tests that open windows: after each test every window is closed, and a
		/// modal window that the test did not expect fails it.
		/// </summary>
		public class Test : IDisposable
		{
			public void Dispose()
			{
				Run(CloseAll);
				List<string> unexpected = new List<string>(Unexpected);
				Unexpected.Clear();
				Assert.Empty(unexpected);
			}
		}

		static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
		static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		public static readonly List<string> Unexpected = new List<string>();
		static int waitingTicks;

		static Ui()
		{
			Thread thread = new Thread(() =>
			{
				System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
				timer.Interval = 50;
				timer.Tick += Tick;
				timer.Start();
				foreach (Action action in work.GetConsumingEnumerable())
					action();
			});
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		/// <summary>
		/// Runs the action on the UI thread and hands back what it threw.
		/// </summary>
		public static void Run(Action action)
		{
			Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				work.Add(() =>
				{
					try { action(); }
					catch (Exception e) { error = e; }
					finally { done.Set(); }
				});
				Assert.True(done.Wait(TimeSpan.FromSeconds(120)), "the UI thread did not finish in time");
			}
			if (error != null)
				throw new Exception(error.Message, error);
		}

		public static void Answer(Action<Form> answer) => answers.Enqueue(answer);

		/// <summary>
		/// Answers the next modal window with the button of that text (message boxes, dialogs).
		/// </summary>
		public static void Answer(string buttonText, List<string> texts = null) =>
			Answer(f => { texts?.Add(Text(f)); Press(f, buttonText); });

		static void Tick(object sender, EventArgs e)
		{
			Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
			if (modal == null)
				return;
			if (answers.Count > 0)
			{
				waitingTicks = 0;
				answers.Dequeue()(modal);
			}
			else if (++waitingTicks > 20)
			{
				waitingTicks = 0;
				Unexpected.Add(Text(modal));
				modal.DialogResult = DialogResult.Cancel;
			}
		}

		/// <summary>
		/// A message box's message, or another window's title.
		/// </summary>
		public static string Text(Form form) =>
			form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form) as string ?? form.Text;

		public static void Press(Control parent, string buttonText)
		{
			Button button = All(parent).OfType<Button>().First(b => b.Text.Replace("&", "") == buttonText);
			button.PerformClick();
		}

		public static IEnumerable<Control> All(Control parent) =>
			parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

		public static T Get<T>(object obj, string name) => (T)Field(obj, name).GetValue(obj);

		public static void Set(object obj, string name, object value) => Field(obj, name).SetValue(obj, value);

		static FieldInfo Field(object obj, string name)
		{
			for (Type type = obj.GetType(); ; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (field != null)
					return field;
			}
		}

		public static object Call(object obj, string name, params object[] args) =>
			obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(obj, args);

		/// <summary>
		/// Clicks a menu item or tool bar button of the main window by its field name.
		/// </summary>
		public static void Click(FormMain main, string name)
		{
			object item = Get<object>(main, name);
			if (item is MenuItem menuItem)
				menuItem.PerformClick();
			else
				Call(main, "toolBar_ButtonClick", main, new ToolBarButtonClickEventArgs((ToolBarButton)item));
			Application.DoEvents();
		}

		public static CEditorInterface Engine(FormMain main) => Get<CEditorInterface>(main, "editorInterface");

		/// <summary>
		/// Sends a mouse event ("Down", "Up", "Move", "Wheel") to the room view at the centre of a
		/// field (30 x 30 pixels, as the tests' rooms have), through FormMain's own handler.
		/// </summary>
		public static void Mouse(FormMain main, string what, MouseButtons button, int fieldX, int fieldY, int clicks = 1, int delta = 0) =>
			Pixel(main, what, button, fieldX * 30 + 15, fieldY * 30 + 15, clicks, delta);

		public static void Pixel(FormMain main, string what, MouseButtons button, int x, int y, int clicks = 1, int delta = 0) =>
			Call(main, "panelRenderTarget_Mouse" + what, main.panelRenderTarget, new MouseEventArgs(button, clicks, x, y, delta));

		/// <summary>
		/// A click on a field: button down and up.
		/// </summary>
		public static void Click(FormMain main, MouseButtons button, int fieldX, int fieldY)
		{
			Mouse(main, "Down", button, fieldX, fieldY);
			Mouse(main, "Up", button, fieldX, fieldY);
		}

		public static void Key(FormMain main, string what, Keys keys) =>
			Call(main, "FormMain_Key" + what, main, new KeyEventArgs(keys));

		/// <summary>
		/// Answers the next modal window, an open or save dialog of Mono, with a file name.
		/// </summary>
		public static void AnswerFile(FileDialog dialog, string fileName) =>
			Answer(f =>
			{
				Get<ComboBox>(dialog, "fileNameComboBox").Text = fileName;
				Get<Button>(dialog, "openSaveButton").PerformClick();
			});

		/// <summary>
		/// The checkout's stubs folder: the stand-ins, with the game folder in it.
		/// </summary>
		public static string StubsFolder()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs", "game")))
				dir = Path.GetDirectoryName(dir);
			return Path.Combine(dir, "stubs");
		}

		/// <summary>
		/// Makes a fresh copy of the stand-in game folder and works in it.
		/// </summary>
		public static string NewGameFolder()
		{
			string game = Path.Combine(Path.GetTempPath(), "editor-test-" + Guid.NewGuid().ToString("N"));
			Copy(Path.Combine(StubsFolder(), "game"), game);
			Directory.SetCurrentDirectory(game);
			return game;
		}

		static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from))
				File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			foreach (string dir in Directory.GetDirectories(from))
				Copy(dir, Path.Combine(to, Path.GetFileName(dir)));
		}

		/// <summary>
		/// Starts the editor as Main does, with the given last room in its registry key ("" for
		/// none, null keeps what the last run stored), and shows it; the dialogs that the start
		/// opens take the answers queued before.
		/// </summary>
		public static FormMain Start(string lastRoom)
		{
			FormMain main = new FormMain();
			if (lastRoom != null)
				Get<RegistryKey>(main, "registryKey").SetValue("LastEditedRoom", lastRoom);
			main.Show();
			Application.DoEvents();
			return main;
		}

		/// <summary>
		/// Starts the editor on a new mission of the given size, made through the New mission dialog.
		/// </summary>
		public static FormMain StartWithNewMission(string name, int sizeX = 12, int sizeY = 10)
		{
			Answer(f => FillNewMission((FormNewMission)f, name, "", sizeX, sizeY));
			return Start("");
		}

		public static void FillNewMission(FormNewMission form, string name, string campaign, int sizeX, int sizeY)
		{
			form.textBoxMissionName.Text = name;
			form.textBoxCampaignName.Text = campaign;
			form.textBoxSizeX.Text = sizeX.ToString();
			form.textBoxSizeY.Text = sizeY.ToString();
			form.textBoxDX.Text = "30";
			form.textBoxDY.Text = "30";
			form.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Closes every window that a test left open, without the save question.
		/// </summary>
		public static void CloseAll()
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				if (form is FormMain main)
				{
					Set(main, "modifiedFlag", false);
					main.Close();
				}
				form.Dispose();
			}
			answers.Clear();
			Application.DoEvents();
		}
	}
}
