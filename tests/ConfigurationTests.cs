/*
 * Checks that a results table viewer built in its own application domain, whose configuration file
 * is ViewerConfig.config, takes its caption, sort limit, column preference and grid columns from
 * that file and stays visible and enabled. Only the joined text of those settings comes back from
 * that domain.
 */
using System;
using System.IO;
using Agilent.TMFramework.ResultsManagement;
using Xunit;

namespace Agilent.TMFramework.ResultsVisualization.Tests
{
	public class ConfigurationTests
	{
		/// <summary>Builds a viewer in a domain that reads ViewerConfig.config as its application configuration.</summary>
		public class ConfiguredViewer : MarshalByRefObject
		{
			public string Describe()
			{
				using (ResultsTableViewer viewer = new ResultsTableViewer())
				{
					// The logged record carries Name and Value fields, the columns the grid
					// lookups below look for.
					Results.Log("Power", 2.5);
					ResultsTablePreference name = viewer.Preferences["Name"];
					return string.Join("|", viewer.CaptionText, viewer.MaximumSort.ToString(), name.Caption, name.Visible.ToString(),
						viewer.ResultsGrid.FindColumnIndex("Name").ToString(), (viewer.ResultsGrid.FindColumnIndex("Value") >= 0).ToString(),
						viewer.Visible.ToString(), viewer.Enabled.ToString());
				}
			}
		}

		[Fact]
		public void ConfigurationSetsPropertiesAndColumnsAndPassesOverWhatItCannotUse()
		{
			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = AppDomain.CurrentDomain.BaseDirectory;
			setup.ConfigurationFile = Path.Combine(setup.ApplicationBase, "ViewerConfig.config");
			AppDomain domain = AppDomain.CreateDomain("configured", null, setup);
			try
			{
				// ConfiguredViewer derives from MarshalByRefObject, so this is a proxy and
				// Describe runs inside the new domain.
				ConfiguredViewer probe = (ConfiguredViewer)domain.CreateInstanceAndUnwrap(typeof(ConfiguredViewer).Assembly.FullName, typeof(ConfiguredViewer).FullName);
				Assert.Equal("Line 4 Results|3|Measurement|False|-1|True|True|True", probe.Describe());
			}
			finally
			{
				AppDomain.Unload(domain);
			}
		}
	}
}
