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
	/// Each graph fed from a results table viewer with records logged to the results capture (cleared
	/// first). The expected figures are worked out from the rows the graph is given: the rows of its
	/// viewer's table marked for use.
	/// </summary>
	public class ResultsGraphTests
	{
		/// <summary>Logs values around 10 with the limits 7 and 13.</summary>
		private static void LogValues(int count)
		{
			for (int i = 0; i < count; i++)
				Results.Log("Level", 10 + ((i * 7) % 13 - 6) * 0.3, 7, 13);
		}

		/// <summary>The rows a graph takes, once the table has them all: those marked for use.</summary>
		private static List<DataRow> UsedRows(DataTable table, int count)
		{
			if (table.Rows.Count != count)
				return null;
			List<DataRow> rows = new List<DataRow>();
			foreach (DataRow row in table.Rows)
				if ((bool)row["Use"]) rows.Add(row);
			return rows;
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
				LogValues(50);

				HistogramGraph graph = (HistogramGraph)histogram.Controls.Find("m_histogramGraph", true)[0];
				List<DataRow> rows = null;
				Assert.True(TestHost.Pump(() => (rows = UsedRows(histogram.ResultsTableViewer.DataTable, 50)) != null
					&& graph.Samples == rows.Count && histogram.Controls.Find("m_barRangeLabel", true)[0].Text != ResMgr.NotAvailableTag, 10000));

				double[] values = rows.Select(row => Number(row, "Value")).ToArray();
				double mean = values.Average();
				double deviation = Math.Sqrt(values.Sum(value => (value - mean) * (value - mean)) / (values.Length - 1));
				// Cpk: the distance from the mean to the nearer limit in three standard deviations.
				double cpk = Math.Min(13 - mean, mean - 7) / (3 * deviation);

				Assert.Equal(mean, Label(histogram, "m_meanLabel"), 9);
				Assert.Equal(deviation, Label(histogram, "m_standardDeviationLabel"), 9);
				Assert.Equal(cpk, Label(histogram, "m_processCapabilityIndexLabel"), 9);
				Assert.Equal(deviation, graph.StandardDeviation, 9);

				// Eleven buckets one standard deviation wide, centred on the mean; the end buckets
				// also hold everything beyond them.
				int[] buckets = new int[11];
				foreach (double value in values)
					buckets[Math.Max(0, Math.Min(10, (int)(5.5 + (value - mean) / deviation)))]++;
				Assert.Equal(buckets, graph.BarCounts);
			}
		}

		[Fact]
		public void LimitChartPlotsEachValueWithItsLimitsOnceAfterPropertyChanges()
		{
			using (ResultsTableViewer viewer = new ResultsTableViewer())
			using (ResultsLimitChart chart = new ResultsLimitChart())
			{
				chart.ResultsTableViewer = viewer;
				using (Form form = TestHost.Show(chart))
				{
					chart.ClearCapture();
					LogValues(30);

					List<DataRow> rows = null;
					Assert.True(TestHost.Pump(() => (rows = UsedRows(viewer.DataTable, 30)) != null && Plotted(chart, 0).Count == rows.Count));

					// Values and limits are plotted row by row.
					for (int i = 0; i < rows.Count; i++)
					{
						Assert.Equal(Number(rows[i], "Value"), Plotted(chart, 0)[i]);
						Assert.Equal(7, Plotted(chart, 1)[i]);
						Assert.Equal(13, Plotted(chart, 2)[i]);
					}

					// Each change clears the chart and has the rows delivered anew, once.
					chart.SampleWindowSize = 40;
					chart.LimitLinesVisible = false;
					TestHost.Pump(() => false, 2000);
					Assert.Equal(rows.Count, Plotted(chart, 0).Count);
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
					Results.Log("Level", 20, 7, 13);
					LogValues(20);

					List<DataRow> rows = null;
					Assert.True(TestHost.Pump(() => (rows = UsedRows(viewer.DataTable, 21)) != null && Plotted(report, 0).Count == rows.Count));

					// The limits map to -1 and +1, the mid-point to 0; beyond them at most 1.99.
					for (int i = 0; i < rows.Count; i++)
					{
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
					LogValues(10);
					Assert.True(TestHost.Pump(() => Plotted(chart, 0).Count >= 10));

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
