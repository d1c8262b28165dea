using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SerialMonitorV1;
using Xunit;

// Program keeps the window and the communicator in static fields, so tests never run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialMonitorV1.Tests
{
	/// <summary>
	/// Starts the program as the README does, through the launcher of stubs/ that runs its own
	/// entry point, on a UI thread of its own; reaches the window's private controls and events the
	/// way a person's clicks and keys do.
	/// </summary>
	internal static class App
	{
		public static Thread Start()
		{
			Program.windowMain = null;
			Thread ui = new Thread(SerialLauncher.Launcher.Main);
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			for (int i = 0; i < 200 && (Program.windowMain == null || !Program.windowMain.IsHandleCreated); i++)
			{
				Thread.Sleep(50);
			}
			// An Invoke can run while the window is still being shown, before Application.Run
			// loops; a click only comes once it loops.
			for (int i = 0; i < 200 && !(bool)Program.windowMain.Invoke(new Func<bool>(() => Application.MessageLoop)); i++)
			{
				Thread.Sleep(50);
			}
			return ui;
		}

		public static void Stop(Thread ui)
		{
			App.Do(() => Program.windowMain.Close());
			Assert.True(ui.Join(10000), "the program did not end");
		}

		// Runs on the UI thread and waits, as a click or a key does.
		public static void Do(Action action)
		{
			Program.windowMain.Invoke(action);
		}

		public static T Get<T>(Form form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// Raises a control's event through its protected On... method, so the window's own
		// handler runs as wired in InitializeComponent.
		public static void Fire(Control control, string onEvent, EventArgs e)
		{
			control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		// A key pressed in the box where lines are typed.
		public static KeyEventArgs Key(Keys key)
		{
			KeyEventArgs e = new KeyEventArgs(key);
			App.Fire(App.Get<TextBox>(Program.windowMain, "textBox_TxData"), "OnKeyDown", e);
			return e;
		}

		public static void Click(string item)
		{
			App.Get<ToolStripItem>(Program.windowMain, item).PerformClick();
		}
	}
}
