using System.Collections;
using System.Collections.Specialized;

namespace Agilent.TMFramework.ResultsVisualization
{
	internal sealed class Config
	{
		private static HybridDictionary resultsVisualizationSettings;

		// Property is internal as it should never be shown to the user
		internal static IDictionary InitialConfigurationSettings
		{
			get
			{
				// Built on first access only; the check is not locked, so concurrent first reads
				// could each build a table.
				if (resultsVisualizationSettings == null)
				{
					resultsVisualizationSettings = new HybridDictionary();

					// Import the plug-in settings into the hybrid dictionary
					resultsVisualizationSettings.Add("resultsTableViewer", ResultsTableViewer.InitialConfigurationSettings);
					// Keys must stay distinct, since adding an existing key throws.
					resultsVisualizationSettings.Add("resultsControlViewer", ResultsControlViewer.InitialConfigurationSettings);
				}

				return resultsVisualizationSettings;		
			}
		}
	}
}
