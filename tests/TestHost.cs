using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono wants one thread at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	/// <summary>
	/// Shows controls on a form under the test display and runs the message loop.
	/// </summary>
	internal static class TestHost
	{
		/// <summary>Shows the control filling a new form and lets it load.</summary>
		public static Form Show(Control control)
		{
			Form form = new Form();
			form.Size = new System.Drawing.Size(800, 600);
			control.Dock = DockStyle.Fill;
			form.Controls.Add(control);
			form.Show();
			Pump(() => false, 200);
			return form;
		}

		/// <summary>Runs the message loop until the condition holds or the time is out; returns the condition.</summary>
		public static bool Pump(Func<bool> until, int milliseconds = 5000)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!until() && watch.ElapsedMilliseconds < milliseconds)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			return until();
		}
	}
}
