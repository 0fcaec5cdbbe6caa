/*
 * Builds a window with the results table above and the graph viewer below, the viewer bound to the
 * table. Once the form is first shown, it reads the file named by the first argument and logs each
 * valid line as a result. Lines it cannot read are reported on standard error and skipped.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Agilent.TMFramework.ResultsManagement;
using Agilent.TMFramework.ResultsVisualization;

namespace ResultsExample
{
	/// <summary>
	/// Shows a results table and the graphs of the results read from the file named on the command line.
	/// A line holds: name, value[, minimum[, maximum]]; an empty limit is no limit.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			ResultsTableViewer table = new ResultsTableViewer();
			table.Dock = DockStyle.Fill;
			ResultsControlViewer graphs = new ResultsControlViewer();
			graphs.Dock = DockStyle.Fill;
			// Setting the viewer's table binds each of its graphs to this table as well.
			graphs.ResultsTableViewer = table;

			SplitContainer split = new SplitContainer();
			split.Dock = DockStyle.Fill;
			split.Orientation = Orientation.Horizontal;
			split.Panel1.Controls.Add(table);
			split.Panel2.Controls.Add(graphs);

			Form form = new Form();
			form.Text = "Results";
			form.Size = new System.Drawing.Size(900, 760);
			form.Controls.Add(split);
			// Logging waits for the Shown event, so the results go to controls already on screen;
			// the splitter distance is set then too, once the form has its size.
			form.Shown += delegate { split.SplitterDistance = 330; if (args.Length > 0) LogFile(args[0]); };
			Application.Run(form);
		}

		static void LogFile(string path)
		{
			int lineNumber = 0;
			foreach (string line in File.ReadAllLines(path))
			{
				// The counter goes up before the blank check, so the line numbers in messages
				// still count skipped blank lines.
				lineNumber++;
				string[] fields = line.Split(',');
				// NaN marks a missing limit: "v,3,,5" leaves minimum NaN and sets maximum to 5.
				double value, minimum = double.NaN, maximum = double.NaN;
				if (line.Trim().Length == 0)
					continue;
				// The line needs two to four fields. A wrong field count or any number that does
				// not parse rejects the whole line, for example "v,abc".
				if (fields.Length < 2 || fields.Length > 4 || !Parse(fields[1], out value) ||
					(fields.Length > 2 && !ParseLimit(fields[2], ref minimum)) || (fields.Length > 3 && !ParseLimit(fields[3], ref maximum)))
				{
					Console.Error.WriteLine("{0}({1}): cannot read \"{2}\"", path, lineNumber, line);
					continue;
				}
				Results.Log(fields[0].Trim(), value, minimum, maximum);
			}
		}

		static bool Parse(string text, out double value)
		{
			// The invariant culture makes '.' the decimal separator on any locale, and
			// NumberStyles.Float allows an exponent and surrounding white space.
			return double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
		}

		static bool ParseLimit(string text, ref double limit)
		{
			// Empty or white-space text is accepted and leaves the limit untouched, which is why
			// it is passed by ref: it keeps its NaN default.
			return text.Trim().Length == 0 || Parse(text, out limit);
		}
	}
}
