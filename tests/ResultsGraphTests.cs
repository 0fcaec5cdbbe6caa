using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Agilent.TMFramework.DataVisualization;
using Agilent.TMFramework.ResultsManagement;
using Xunit;

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	/// <summary>
	/// Each graph fed from a results table viewer with records logged to the results capture. The
	/// expected figures are worked out from the rows the graph is given: the rows of its viewer's
	/// table marked for use.
	/// </summary>
	public class ResultsGraphTests
	{
		/// <summary>Logs values around 10 with the limits 7 and 13 under a name of the test's own.</summary>
		private static void LogValues(string name, int count)
		{
			for (int i = 0; i < count; i++)
				Results.Log(name, 10 + ((i * 7) % 13 - 6) * 0.3, 7, 13);
		}

		/// <summary>The rows of the table a graph takes: marked for use, with a number in Value.</summary>
		private static List<DataRow> UsedRows(DataTable table, string name, int count)
		{
			List<DataRow> rows = new List<DataRow>();
			int named = 0;
			foreach (DataRow row in table.Rows)
			{
				if (Equals(row["Name"], name)) named++;
				if ((bool)row["Use"] && row["Value"] is ResultField && !double.IsNaN(Number(row, "Value"))) rows.Add(row);
			}
			return named == count ? rows : null;
		}

		private static double Number(DataRow row, string column)
		{
			ResultField field = row[column] as ResultField;
			return field == null ? double.NaN : field.ToDouble();
		}

		private static List<double> Plotted(Control graph, int trace)
		{
			StripChart chart = (StripChart)graph.Controls.Find("m_stripChart", true)[0];
			FieldInfo values = typeof(StripChartTrace).GetField("m_values", BindingFlags.NonPublic | BindingFlags.Instance);
			return (List<double>)values.GetValue(chart.Traces[trace]);
		}

		private static double Label(Control graph, string name)
		{
			return double.Parse(graph.Controls.Find(name, true)[0].Text);
		}

		[Fact]
		public void HistogramShowsTheStatisticsAndBucketsOfTheLoggedValues()
		{
			using (ResultsHistogram histogram = new ResultsHistogram())
			using (Form form = TestHost.Show(histogram))
			{
				// The histogram reads from its own viewer, in its hidden table dialog.
				histogram.ClearCapture();
				histogram.StatisticsFormat = "R";
				LogValues("Gain", 50);

				HistogramGraph graph = (HistogramGraph)histogram.Controls.Find("m_histogramGraph", true)[0];
				List<DataRow> rows = null;
				Assert.True(TestHost.Pump(() => (rows = UsedRows(histogram.ResultsTableViewer.DataTable, "Gain", 50)) != null
					&& graph.Samples == rows.Count && histogram.Controls.Find("m_barRangeLabel", true)[0].Text != ResMgr.NotAvailableTag, 10000));

				// The limits taken are the averages of the finite limits of the rows.
				double sum = 0, squares = 0;
				List<double> minimums = new List<double>(), maximums = new List<double>();
				foreach (DataRow row in rows)
				{
					double value = Number(row, "Value");
					sum += value;
					squares += value * value;
					double minimum = Number(row, "Limits.Minimum"), maximum = Number(row, "Limits.Maximum");
					if (!double.IsNaN(minimum) && !double.IsInfinity(minimum)) minimums.Add(minimum);
					if (!double.IsNaN(maximum) && !double.IsInfinity(maximum)) maximums.Add(maximum);
				}
				int n = rows.Count;
				double mean = sum / n;
				double deviation = Math.Sqrt((squares - sum * sum / n) / (n - 1));
				double cpk = Math.Min(maximums.Average() - mean, mean - minimums.Average()) / (3 * deviation);

				Assert.Equal(mean, Label(histogram, "m_meanLabel"), 9);
				Assert.Equal(deviation, Label(histogram, "m_standardDeviationLabel"), 9);
				Assert.Equal(cpk, Label(histogram, "m_processCapabilityIndexLabel"), 9);
				Assert.Equal(deviation, graph.StandardDeviation, 9);

				// Eleven buckets one standard deviation wide, centred on the mean; the end buckets
				// also hold everything beyond them.
				int[] buckets = new int[11];
				foreach (DataRow row in rows)
					buckets[Math.Max(0, Math.Min(10, (int)(5.5 + (Number(row, "Value") - mean) / deviation)))]++;
				Assert.Equal(buckets, graph.BarCounts);
			}
		}

		[Fact]
		public void LimitChartPlotsEachValueWithItsLimits()
		{
			using (ResultsTableViewer viewer = new ResultsTableViewer())
			using (ResultsLimitChart chart = new ResultsLimitChart())
			{
				chart.ResultsTableViewer = viewer;
				using (Form form = TestHost.Show(chart))
				{
					chart.ClearCapture();
					LogValues("Level", 30);

					List<DataRow> rows = null;
					Assert.True(TestHost.Pump(() => (rows = UsedRows(viewer.DataTable, "Level", 30)) != null && Plotted(chart, 0).Count == rows.Count));

					// Values and limits are plotted row by row; only the rows of this test are compared.
					for (int i = 0; i < rows.Count; i++)
					{
						if (!Equals(rows[i]["Name"], "Level")) continue;
						Assert.Equal(Number(rows[i], "Value"), Plotted(chart, 0)[i]);
						Assert.Equal(7, Plotted(chart, 1)[i]);
						Assert.Equal(13, Plotted(chart, 2)[i]);
					}
				}
			}
		}

		[Fact]
		public void ProgressReportPlotsEachValueBetweenItsLimits()
		{
			using (ResultsTableViewer viewer = new ResultsTableViewer())
			using (ResultsProgressReport report = new ResultsProgressReport())
			{
				report.ResultsTableViewer = viewer;
				using (Form form = TestHost.Show(report))
				{
					report.ClearCapture();
					Results.Log("Drift", 12.5, 7, 13);
					Results.Log("Drift", 20, 7, 13);
					LogValues("Drift", 20);

					List<DataRow> rows = null;
					Assert.True(TestHost.Pump(() => (rows = UsedRows(viewer.DataTable, "Drift", 22)) != null && Plotted(report, 0).Count == rows.Count));

					// The limits map to -1 and +1, the mid-point to 0; beyond them at most 1.99.
					for (int i = 0; i < rows.Count; i++)
					{
						if (!Equals(rows[i]["Name"], "Drift")) continue;
						Assert.Equal(Math.Min(1.99, (Number(rows[i], "Value") - 10) / 3), Plotted(report, 0)[i], 9);
						Assert.Equal(-1, Plotted(report, 1)[i]);
						Assert.Equal(1, Plotted(report, 2)[i]);
					}
					Assert.Contains(1.99, Plotted(report, 0));
				}
			}
		}

		[Fact]
		public void SavesTheGraphAsAnImageOfTheChosenKind()
		{
			using (ResultsTableViewer viewer = new ResultsTableViewer())
			using (ResultsLimitChart chart = new ResultsLimitChart())
			{
				chart.ResultsTableViewer = viewer;
				using (Form form = TestHost.Show(chart))
				{
					LogValues("Level", 10);
					Assert.True(TestHost.Pump(() => Plotted(chart, 0).Count >= 9));

					string file = Path.Combine(Path.GetTempPath(), "graph-" + Guid.NewGuid().ToString("N") + ".png");
					// The save dialog is modal: a timer types the file name into it and accepts it.
					using (Timer timer = new Timer())
					{
						timer.Interval = 500;
						timer.Tick += delegate
						{
							foreach (Form open in Application.OpenForms)
							{
								if (!open.Modal || open.AcceptButton == null) continue;
								timer.Stop();
								foreach (Control control in open.Controls)
									if (control is ComboBox && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown) control.Text = file;
								open.AcceptButton.PerformClick();
								return;
							}
						};
						timer.Start();
						chart.ShowSaveDialog();
					}

					Assert.True(File.Exists(file));
					using (Bitmap image = (Bitmap)Image.FromFile(file))
					{
						Assert.Equal(ImageFormat.Png, image.RawFormat);
						Assert.Equal(chart.Size, image.Size);
						// The value line is drawn in its own colour.
						bool line = false;
						for (int x = 0; x < image.Width && !line; x++)
							for (int y = 0; y < image.Height && !line; y++)
								line = image.GetPixel(x, y).ToArgb() == chart.ValueLineColor.ToArgb();
						Assert.True(line);
					}
					File.Delete(file);
				}
			}
		}
	}
}
