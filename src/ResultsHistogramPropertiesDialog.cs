/*
 * Shows a two-tab properties form for a histogram view. The constructor fills three column
 * drop-downs from a DataTable and opens the tab whose text matches the given name. Most public
 * properties read and write a checkbox or text box directly. The six colors live in fields and
 * change only through the shared ColorDialog. Any checkbox that gates other controls calls
 * UpdateEnableStates, which also runs on load. OK closes the form only after each of the three
 * format strings formats a sample number without throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
 internal class ResultsHistogramPropertiesDialog : System.Windows.Forms.Form
 {
  /// <summary>
  /// Form size captured right after InitializeComponent; OnLoad writes it back into Height and
  /// Width before the base load runs.
  /// </summary>
  private int m_height;
  private int m_width;
  /// <summary>
  /// The six color fields start as Color.Transparent in the constructor and change only through
  /// their properties or the color button handlers.
  /// </summary>
  private Color m_barOutlineColor;
  private Color m_barColor;
  private Color m_meanLineColor;
  private Color m_normalCurveColor;
  private Color m_maximumLineColor;
  private Color m_minimumLineColor;
  private System.Windows.Forms.Button m_okButton;
  private System.Windows.Forms.Button m_cancelButton;
  private System.Windows.Forms.TabControl m_tabs;
  private System.Windows.Forms.Panel m_valueColumnSelectionPanel;
  private System.Windows.Forms.ComboBox m_valueColumnSelection;
  private System.Windows.Forms.Label m_valueColumnLabel;
  private System.Windows.Forms.Panel m_statisticsPanel;
  private System.Windows.Forms.TextBox m_numericFormatText;
  private System.Windows.Forms.CheckBox m_maximumLimitOption;
  private System.Windows.Forms.CheckBox m_minimumLimitOption;
  private System.Windows.Forms.CheckBox m_progressOption;
  private System.Windows.Forms.CheckBox m_normalityOption;
  private System.Windows.Forms.CheckBox m_processCapabilityIndexOption;
  private System.Windows.Forms.CheckBox m_samplesOption;
  private System.Windows.Forms.CheckBox m_maxCountOption;
  private System.Windows.Forms.CheckBox m_barRangeOption;
  private System.Windows.Forms.CheckBox m_standardDeviationOption;
  private System.Windows.Forms.Label m_numericFormatLabel;
  private System.Windows.Forms.CheckBox m_meanOption;
  private System.Windows.Forms.CheckBox m_showStatisticsOption;
  private System.Windows.Forms.CheckBox m_showTitleOption;
  private System.Windows.Forms.Panel m_graphPanel;
  private System.Windows.Forms.TextBox m_yAxisFormatText;
  private System.Windows.Forms.TextBox m_xAxisFormatText;
  private System.Windows.Forms.Label m_yAxisFormatLabel;
  private System.Windows.Forms.Label m_xAxisFormatLabel;
  private System.Windows.Forms.CheckBox m_xAxisOption;
  private System.Windows.Forms.CheckBox m_yAxisOption;
  private System.Windows.Forms.CheckBox m_showGraphOption;
  private System.Windows.Forms.ComboBox m_maximumColumnSelection;
  private System.Windows.Forms.Label m_maximumLimitLabel;
  private System.Windows.Forms.ComboBox m_minimumColumnSelection;
  private System.Windows.Forms.Label m_minimumLimitLabel;
  private System.Windows.Forms.Panel m_limitsPanel;
  private System.Windows.Forms.CheckBox m_scaleToLimitsOption;
  private System.Windows.Forms.TabPage m_apperancePage;
  private System.Windows.Forms.TabPage m_behaviorPage;
  private System.Windows.Forms.CheckBox m_limitsOption;
  private System.Windows.Forms.ColorDialog m_colorDialog;
  private System.Windows.Forms.Button m_barOutlineColorButton;
  private System.Windows.Forms.Button m_barColorButton;
  private System.Windows.Forms.Button m_maximumLineColorButton;
  private System.Windows.Forms.Button m_minimumLineColorButton;
  private System.Windows.Forms.CheckBox m_barOutlineOption;
  private System.Windows.Forms.CheckBox m_meanLineOption;
  private System.Windows.Forms.CheckBox m_normalCurveOption;
  private System.Windows.Forms.Button m_meanLineColorButton;
  private System.Windows.Forms.Button m_normalCurveColorButton;
  /// <summary>
  /// Designer component container; Dispose releases it when it is not null.
  /// </summary>
  private System.ComponentModel.Container components = null;

  /// <summary>
  /// table may be null, which leaves each drop-down with only its placeholder item; selectTab is
  /// matched against tab captions, not control names.
  /// </summary>
  public ResultsHistogramPropertiesDialog(DataTable table, string selectTab)
  {   
   //
   // Required for Windows Form Designer support
   //
   InitializeComponent();

   // save so can load again
   m_height = Height;
   m_width = Width;

   //
   // load column lists
   //
   DataColumnCollection columns = null;
   if (table != null)
    columns = table.Columns;

   string text;

   // Each list gets a placeholder first, with empty caption and column name, so index 0 always
   // exists and the name getters return String.Empty when it is selected.
   m_valueColumnSelection.Items.Add(new ColumnSelection(ResMgr.GraphsUseSelectedColumnItem, String.Empty, String.Empty));
   m_minimumColumnSelection.Items.Add(new ColumnSelection(ResMgr.GraphsAutomaticSelectionColumnItem, String.Empty, String.Empty));
   m_maximumColumnSelection.Items.Add(new ColumnSelection(ResMgr.GraphsAutomaticSelectionColumnItem, String.Empty, String.Empty));

   if (columns != null)
   {
    foreach(DataColumn column in columns)
    {
     // A column whose caption differs from its name is shown as both, e.g. caption "Voltage" and
     // name "V1" display as "Voltage  [V1]"; equal ones show the caption alone.
     text = column.Caption;
     if (column.Caption != column.ColumnName)
      text = text + "  [" + column.ColumnName + "]";

     // Each list gets its own ColumnSelection instance, so selecting in one drop-down never shares
     // an item object with another.
     m_valueColumnSelection.Items.Add(new ColumnSelection(text, column.Caption, column.ColumnName));
     m_minimumColumnSelection.Items.Add(new ColumnSelection(text, column.Caption, column.ColumnName));
     m_maximumColumnSelection.Items.Add(new ColumnSelection(text, column.Caption, column.ColumnName));
    }
   }

   //
   // default column selections
   //
   m_valueColumnSelection.SelectedIndex = 0;
   m_minimumColumnSelection.SelectedIndex = 0;
   m_maximumColumnSelection.SelectedIndex = 0;

   //
   // Color defaults
   //
   m_barOutlineColor = Color.Transparent;
   m_barColor = Color.Transparent;
   m_meanLineColor = Color.Transparent;
   m_normalCurveColor = Color.Transparent;
   m_maximumLineColor = Color.Transparent;
   m_minimumLineColor = Color.Transparent;
   
   //
   // Set selected tab
   //
   int index = 0;
   // Every tab is compared, so when several tabs share the caption the last one wins; with no
   // match the designer's index 0 stays selected.
   foreach(TabPage tabPage in m_tabs.TabPages)
   {
    if (tabPage.Text == selectTab)
     m_tabs.SelectedIndex = index;

    index++;
   }
  }

  /// <summary>
  /// Only the designer container is disposed explicitly; child controls go through the base Form
  /// disposal.
  /// </summary>
  protected override void Dispose (bool disposing)
  {
   if (disposing)
   {
    if (components != null) 
    {
     components.Dispose();
    }
   }
   base.Dispose (disposing);
  }

  #region Windows Form Designer generated code
  private void InitializeComponent()
  {
   System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ResultsHistogramPropertiesDialog));
   this.m_okButton = new System.Windows.Forms.Button();
   this.m_cancelButton = new System.Windows.Forms.Button();
   this.m_tabs = new System.Windows.Forms.TabControl();
   this.m_apperancePage = new System.Windows.Forms.TabPage();
   this.m_statisticsPanel = new System.Windows.Forms.Panel();
   this.m_numericFormatText = new System.Windows.Forms.TextBox();
   this.m_maximumLimitOption = new System.Windows.Forms.CheckBox();
   this.m_minimumLimitOption = new System.Windows.Forms.CheckBox();
   this.m_progressOption = new System.Windows.Forms.CheckBox();
   this.m_normalityOption = new System.Windows.Forms.CheckBox();
   this.m_processCapabilityIndexOption = new System.Windows.Forms.CheckBox();
   this.m_samplesOption = new System.Windows.Forms.CheckBox();
   this.m_maxCountOption = new System.Windows.Forms.CheckBox();
   this.m_barRangeOption = new System.Windows.Forms.CheckBox();
   this.m_standardDeviationOption = new System.Windows.Forms.CheckBox();
   this.m_numericFormatLabel = new System.Windows.Forms.Label();
   this.m_meanOption = new System.Windows.Forms.CheckBox();
   this.m_showStatisticsOption = new System.Windows.Forms.CheckBox();
   this.m_showTitleOption = new System.Windows.Forms.CheckBox();
   this.m_graphPanel = new System.Windows.Forms.Panel();
   this.m_yAxisFormatText = new System.Windows.Forms.TextBox();
   this.m_xAxisFormatText = new System.Windows.Forms.TextBox();
   this.m_yAxisFormatLabel = new System.Windows.Forms.Label();
   this.m_xAxisFormatLabel = new System.Windows.Forms.Label();
   this.m_xAxisOption = new System.Windows.Forms.CheckBox();
   this.m_yAxisOption = new System.Windows.Forms.CheckBox();
   this.m_showGraphOption = new System.Windows.Forms.CheckBox();
   this.m_behaviorPage = new System.Windows.Forms.TabPage();
   this.m_limitsOption = new System.Windows.Forms.CheckBox();
   this.m_limitsPanel = new System.Windows.Forms.Panel();
   this.m_maximumLineColorButton = new System.Windows.Forms.Button();
   this.m_minimumLineColorButton = new System.Windows.Forms.Button();
   this.m_scaleToLimitsOption = new System.Windows.Forms.CheckBox();
   this.m_minimumColumnSelection = new System.Windows.Forms.ComboBox();
   this.m_minimumLimitLabel = new System.Windows.Forms.Label();
   this.m_maximumColumnSelection = new System.Windows.Forms.ComboBox();
   this.m_maximumLimitLabel = new System.Windows.Forms.Label();
   this.m_valueColumnSelectionPanel = new System.Windows.Forms.Panel();
   this.m_normalCurveColorButton = new System.Windows.Forms.Button();
   this.m_meanLineColorButton = new System.Windows.Forms.Button();
   this.m_normalCurveOption = new System.Windows.Forms.CheckBox();
   this.m_meanLineOption = new System.Windows.Forms.CheckBox();
   this.m_barOutlineOption = new System.Windows.Forms.CheckBox();
   this.m_barColorButton = new System.Windows.Forms.Button();
   this.m_barOutlineColorButton = new System.Windows.Forms.Button();
   this.m_valueColumnSelection = new System.Windows.Forms.ComboBox();
   this.m_valueColumnLabel = new System.Windows.Forms.Label();
   this.m_colorDialog = new System.Windows.Forms.ColorDialog();
   this.m_tabs.SuspendLayout();
   this.m_apperancePage.SuspendLayout();
   this.m_statisticsPanel.SuspendLayout();
   this.m_graphPanel.SuspendLayout();
   this.m_behaviorPage.SuspendLayout();
   this.m_limitsPanel.SuspendLayout();
   this.m_valueColumnSelectionPanel.SuspendLayout();
   this.SuspendLayout();
   // 
   // m_okButton
   // 
   this.m_okButton.AccessibleDescription = resources.GetString("m_okButton.AccessibleDescription");
   this.m_okButton.AccessibleName = resources.GetString("m_okButton.AccessibleName");
   this.m_okButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_okButton.Anchor")));
   this.m_okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_okButton.BackgroundImage")));
   this.m_okButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_okButton.Dock")));
   this.m_okButton.Enabled = ((bool)(resources.GetObject("m_okButton.Enabled")));
   this.m_okButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_okButton.FlatStyle")));
   this.m_okButton.Font = ((System.Drawing.Font)(resources.GetObject("m_okButton.Font")));
   this.m_okButton.Image = ((System.Drawing.Image)(resources.GetObject("m_okButton.Image")));
   this.m_okButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.ImageAlign")));
   this.m_okButton.ImageIndex = ((int)(resources.GetObject("m_okButton.ImageIndex")));
   this.m_okButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_okButton.ImeMode")));
   this.m_okButton.Location = ((System.Drawing.Point)(resources.GetObject("m_okButton.Location")));
   this.m_okButton.Name = "m_okButton";
   this.m_okButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_okButton.RightToLeft")));
   this.m_okButton.Size = ((System.Drawing.Size)(resources.GetObject("m_okButton.Size")));
   this.m_okButton.TabIndex = ((int)(resources.GetObject("m_okButton.TabIndex")));
   this.m_okButton.Text = resources.GetString("m_okButton.Text");
   this.m_okButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_okButton.TextAlign")));
   this.m_okButton.Visible = ((bool)(resources.GetObject("m_okButton.Visible")));
   this.m_okButton.Click += new System.EventHandler(this.Ok_Click);
   // 
   // m_cancelButton
   // 
   this.m_cancelButton.AccessibleDescription = resources.GetString("m_cancelButton.AccessibleDescription");
   this.m_cancelButton.AccessibleName = resources.GetString("m_cancelButton.AccessibleName");
   this.m_cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_cancelButton.Anchor")));
   this.m_cancelButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.BackgroundImage")));
   this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
   this.m_cancelButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_cancelButton.Dock")));
   this.m_cancelButton.Enabled = ((bool)(resources.GetObject("m_cancelButton.Enabled")));
   this.m_cancelButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_cancelButton.FlatStyle")));
   this.m_cancelButton.Font = ((System.Drawing.Font)(resources.GetObject("m_cancelButton.Font")));
   this.m_cancelButton.Image = ((System.Drawing.Image)(resources.GetObject("m_cancelButton.Image")));
   this.m_cancelButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.ImageAlign")));
   this.m_cancelButton.ImageIndex = ((int)(resources.GetObject("m_cancelButton.ImageIndex")));
   this.m_cancelButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_cancelButton.ImeMode")));
   this.m_cancelButton.Location = ((System.Drawing.Point)(resources.GetObject("m_cancelButton.Location")));
   this.m_cancelButton.Name = "m_cancelButton";
   this.m_cancelButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_cancelButton.RightToLeft")));
   this.m_cancelButton.Size = ((System.Drawing.Size)(resources.GetObject("m_cancelButton.Size")));
   this.m_cancelButton.TabIndex = ((int)(resources.GetObject("m_cancelButton.TabIndex")));
   this.m_cancelButton.Text = resources.GetString("m_cancelButton.Text");
   this.m_cancelButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_cancelButton.TextAlign")));
   this.m_cancelButton.Visible = ((bool)(resources.GetObject("m_cancelButton.Visible")));
   // 
   // m_tabs
   // 
   this.m_tabs.AccessibleDescription = resources.GetString("m_tabs.AccessibleDescription");
   this.m_tabs.AccessibleName = resources.GetString("m_tabs.AccessibleName");
   this.m_tabs.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("m_tabs.Alignment")));
   this.m_tabs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_tabs.Anchor")));
   this.m_tabs.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("m_tabs.Appearance")));
   this.m_tabs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_tabs.BackgroundImage")));
   this.m_tabs.Controls.Add(this.m_apperancePage);
   this.m_tabs.Controls.Add(this.m_behaviorPage);
   this.m_tabs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_tabs.Dock")));
   this.m_tabs.Enabled = ((bool)(resources.GetObject("m_tabs.Enabled")));
   this.m_tabs.Font = ((System.Drawing.Font)(resources.GetObject("m_tabs.Font")));
   this.m_tabs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_tabs.ImeMode")));
   this.m_tabs.ItemSize = ((System.Drawing.Size)(resources.GetObject("m_tabs.ItemSize")));
   this.m_tabs.Location = ((System.Drawing.Point)(resources.GetObject("m_tabs.Location")));
   this.m_tabs.Name = "m_tabs";
   this.m_tabs.Padding = ((System.Drawing.Point)(resources.GetObject("m_tabs.Padding")));
   this.m_tabs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_tabs.RightToLeft")));
   this.m_tabs.SelectedIndex = 0;
   this.m_tabs.ShowToolTips = ((bool)(resources.GetObject("m_tabs.ShowToolTips")));
   this.m_tabs.Size = ((System.Drawing.Size)(resources.GetObject("m_tabs.Size")));
   this.m_tabs.TabIndex = ((int)(resources.GetObject("m_tabs.TabIndex")));
   this.m_tabs.Text = resources.GetString("m_tabs.Text");
   this.m_tabs.Visible = ((bool)(resources.GetObject("m_tabs.Visible")));
   // 
   // m_apperancePage
   // 
   this.m_apperancePage.AccessibleDescription = resources.GetString("m_apperancePage.AccessibleDescription");
   this.m_apperancePage.AccessibleName = resources.GetString("m_apperancePage.AccessibleName");
   this.m_apperancePage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_apperancePage.Anchor")));
   this.m_apperancePage.AutoScroll = ((bool)(resources.GetObject("m_apperancePage.AutoScroll")));
   this.m_apperancePage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_apperancePage.AutoScrollMargin")));
   this.m_apperancePage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_apperancePage.AutoScrollMinSize")));
   this.m_apperancePage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_apperancePage.BackgroundImage")));
   this.m_apperancePage.Controls.Add(this.m_statisticsPanel);
   this.m_apperancePage.Controls.Add(this.m_showStatisticsOption);
   this.m_apperancePage.Controls.Add(this.m_showTitleOption);
   this.m_apperancePage.Controls.Add(this.m_graphPanel);
   this.m_apperancePage.Controls.Add(this.m_showGraphOption);
   this.m_apperancePage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_apperancePage.Dock")));
   this.m_apperancePage.Enabled = ((bool)(resources.GetObject("m_apperancePage.Enabled")));
   this.m_apperancePage.Font = ((System.Drawing.Font)(resources.GetObject("m_apperancePage.Font")));
   this.m_apperancePage.ImageIndex = ((int)(resources.GetObject("m_apperancePage.ImageIndex")));
   this.m_apperancePage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_apperancePage.ImeMode")));
   this.m_apperancePage.Location = ((System.Drawing.Point)(resources.GetObject("m_apperancePage.Location")));
   this.m_apperancePage.Name = "m_apperancePage";
   this.m_apperancePage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_apperancePage.RightToLeft")));
   this.m_apperancePage.Size = ((System.Drawing.Size)(resources.GetObject("m_apperancePage.Size")));
   this.m_apperancePage.TabIndex = ((int)(resources.GetObject("m_apperancePage.TabIndex")));
   this.m_apperancePage.Text = resources.GetString("m_apperancePage.Text");
   this.m_apperancePage.ToolTipText = resources.GetString("m_apperancePage.ToolTipText");
   this.m_apperancePage.Visible = ((bool)(resources.GetObject("m_apperancePage.Visible")));
   // 
   // m_statisticsPanel
   // 
   this.m_statisticsPanel.AccessibleDescription = resources.GetString("m_statisticsPanel.AccessibleDescription");
   this.m_statisticsPanel.AccessibleName = resources.GetString("m_statisticsPanel.AccessibleName");
   this.m_statisticsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_statisticsPanel.Anchor")));
   this.m_statisticsPanel.AutoScroll = ((bool)(resources.GetObject("m_statisticsPanel.AutoScroll")));
   this.m_statisticsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_statisticsPanel.AutoScrollMargin")));
   this.m_statisticsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_statisticsPanel.AutoScrollMinSize")));
   this.m_statisticsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_statisticsPanel.BackgroundImage")));
   this.m_statisticsPanel.Controls.Add(this.m_numericFormatText);
   this.m_statisticsPanel.Controls.Add(this.m_maximumLimitOption);
   this.m_statisticsPanel.Controls.Add(this.m_minimumLimitOption);
   this.m_statisticsPanel.Controls.Add(this.m_progressOption);
   this.m_statisticsPanel.Controls.Add(this.m_normalityOption);
   this.m_statisticsPanel.Controls.Add(this.m_processCapabilityIndexOption);
   this.m_statisticsPanel.Controls.Add(this.m_samplesOption);
   this.m_statisticsPanel.Controls.Add(this.m_maxCountOption);
   this.m_statisticsPanel.Controls.Add(this.m_barRangeOption);
   this.m_statisticsPanel.Controls.Add(this.m_standardDeviationOption);
   this.m_statisticsPanel.Controls.Add(this.m_numericFormatLabel);
   this.m_statisticsPanel.Controls.Add(this.m_meanOption);
   this.m_statisticsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_statisticsPanel.Dock")));
   this.m_statisticsPanel.Enabled = ((bool)(resources.GetObject("m_statisticsPanel.Enabled")));
   this.m_statisticsPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_statisticsPanel.Font")));
   this.m_statisticsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_statisticsPanel.ImeMode")));
   this.m_statisticsPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_statisticsPanel.Location")));
   this.m_statisticsPanel.Name = "m_statisticsPanel";
   this.m_statisticsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_statisticsPanel.RightToLeft")));
   this.m_statisticsPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_statisticsPanel.Size")));
   this.m_statisticsPanel.TabIndex = ((int)(resources.GetObject("m_statisticsPanel.TabIndex")));
   this.m_statisticsPanel.Text = resources.GetString("m_statisticsPanel.Text");
   this.m_statisticsPanel.Visible = ((bool)(resources.GetObject("m_statisticsPanel.Visible")));
   // 
   // m_numericFormatText
   // 
   this.m_numericFormatText.AccessibleDescription = resources.GetString("m_numericFormatText.AccessibleDescription");
   this.m_numericFormatText.AccessibleName = resources.GetString("m_numericFormatText.AccessibleName");
   this.m_numericFormatText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_numericFormatText.Anchor")));
   this.m_numericFormatText.AutoSize = ((bool)(resources.GetObject("m_numericFormatText.AutoSize")));
   this.m_numericFormatText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_numericFormatText.BackgroundImage")));
   this.m_numericFormatText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_numericFormatText.Dock")));
   this.m_numericFormatText.Enabled = ((bool)(resources.GetObject("m_numericFormatText.Enabled")));
   this.m_numericFormatText.Font = ((System.Drawing.Font)(resources.GetObject("m_numericFormatText.Font")));
   this.m_numericFormatText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_numericFormatText.ImeMode")));
   this.m_numericFormatText.Location = ((System.Drawing.Point)(resources.GetObject("m_numericFormatText.Location")));
   this.m_numericFormatText.MaxLength = ((int)(resources.GetObject("m_numericFormatText.MaxLength")));
   this.m_numericFormatText.Multiline = ((bool)(resources.GetObject("m_numericFormatText.Multiline")));
   this.m_numericFormatText.Name = "m_numericFormatText";
   this.m_numericFormatText.PasswordChar = ((char)(resources.GetObject("m_numericFormatText.PasswordChar")));
   this.m_numericFormatText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_numericFormatText.RightToLeft")));
   this.m_numericFormatText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_numericFormatText.ScrollBars")));
   this.m_numericFormatText.Size = ((System.Drawing.Size)(resources.GetObject("m_numericFormatText.Size")));
   this.m_numericFormatText.TabIndex = ((int)(resources.GetObject("m_numericFormatText.TabIndex")));
   this.m_numericFormatText.Text = resources.GetString("m_numericFormatText.Text");
   this.m_numericFormatText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_numericFormatText.TextAlign")));
   this.m_numericFormatText.Visible = ((bool)(resources.GetObject("m_numericFormatText.Visible")));
   this.m_numericFormatText.WordWrap = ((bool)(resources.GetObject("m_numericFormatText.WordWrap")));
   // 
   // m_maximumLimitOption
   // 
   this.m_maximumLimitOption.AccessibleDescription = resources.GetString("m_maximumLimitOption.AccessibleDescription");
   this.m_maximumLimitOption.AccessibleName = resources.GetString("m_maximumLimitOption.AccessibleName");
   this.m_maximumLimitOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumLimitOption.Anchor")));
   this.m_maximumLimitOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_maximumLimitOption.Appearance")));
   this.m_maximumLimitOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_maximumLimitOption.BackgroundImage")));
   this.m_maximumLimitOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLimitOption.CheckAlign")));
   this.m_maximumLimitOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumLimitOption.Dock")));
   this.m_maximumLimitOption.Enabled = ((bool)(resources.GetObject("m_maximumLimitOption.Enabled")));
   this.m_maximumLimitOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_maximumLimitOption.FlatStyle")));
   this.m_maximumLimitOption.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumLimitOption.Font")));
   this.m_maximumLimitOption.Image = ((System.Drawing.Image)(resources.GetObject("m_maximumLimitOption.Image")));
   this.m_maximumLimitOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLimitOption.ImageAlign")));
   this.m_maximumLimitOption.ImageIndex = ((int)(resources.GetObject("m_maximumLimitOption.ImageIndex")));
   this.m_maximumLimitOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumLimitOption.ImeMode")));
   this.m_maximumLimitOption.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumLimitOption.Location")));
   this.m_maximumLimitOption.Name = "m_maximumLimitOption";
   this.m_maximumLimitOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumLimitOption.RightToLeft")));
   this.m_maximumLimitOption.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumLimitOption.Size")));
   this.m_maximumLimitOption.TabIndex = ((int)(resources.GetObject("m_maximumLimitOption.TabIndex")));
   this.m_maximumLimitOption.Text = resources.GetString("m_maximumLimitOption.Text");
   this.m_maximumLimitOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLimitOption.TextAlign")));
   this.m_maximumLimitOption.Visible = ((bool)(resources.GetObject("m_maximumLimitOption.Visible")));
   // 
   // m_minimumLimitOption
   // 
   this.m_minimumLimitOption.AccessibleDescription = resources.GetString("m_minimumLimitOption.AccessibleDescription");
   this.m_minimumLimitOption.AccessibleName = resources.GetString("m_minimumLimitOption.AccessibleName");
   this.m_minimumLimitOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_minimumLimitOption.Anchor")));
   this.m_minimumLimitOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_minimumLimitOption.Appearance")));
   this.m_minimumLimitOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_minimumLimitOption.BackgroundImage")));
   this.m_minimumLimitOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLimitOption.CheckAlign")));
   this.m_minimumLimitOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_minimumLimitOption.Dock")));
   this.m_minimumLimitOption.Enabled = ((bool)(resources.GetObject("m_minimumLimitOption.Enabled")));
   this.m_minimumLimitOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_minimumLimitOption.FlatStyle")));
   this.m_minimumLimitOption.Font = ((System.Drawing.Font)(resources.GetObject("m_minimumLimitOption.Font")));
   this.m_minimumLimitOption.Image = ((System.Drawing.Image)(resources.GetObject("m_minimumLimitOption.Image")));
   this.m_minimumLimitOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLimitOption.ImageAlign")));
   this.m_minimumLimitOption.ImageIndex = ((int)(resources.GetObject("m_minimumLimitOption.ImageIndex")));
   this.m_minimumLimitOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_minimumLimitOption.ImeMode")));
   this.m_minimumLimitOption.Location = ((System.Drawing.Point)(resources.GetObject("m_minimumLimitOption.Location")));
   this.m_minimumLimitOption.Name = "m_minimumLimitOption";
   this.m_minimumLimitOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_minimumLimitOption.RightToLeft")));
   this.m_minimumLimitOption.Size = ((System.Drawing.Size)(resources.GetObject("m_minimumLimitOption.Size")));
   this.m_minimumLimitOption.TabIndex = ((int)(resources.GetObject("m_minimumLimitOption.TabIndex")));
   this.m_minimumLimitOption.Text = resources.GetString("m_minimumLimitOption.Text");
   this.m_minimumLimitOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLimitOption.TextAlign")));
   this.m_minimumLimitOption.Visible = ((bool)(resources.GetObject("m_minimumLimitOption.Visible")));
   // 
   // m_progressOption
   // 
   this.m_progressOption.AccessibleDescription = resources.GetString("m_progressOption.AccessibleDescription");
   this.m_progressOption.AccessibleName = resources.GetString("m_progressOption.AccessibleName");
   this.m_progressOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_progressOption.Anchor")));
   this.m_progressOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_progressOption.Appearance")));
   this.m_progressOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_progressOption.BackgroundImage")));
   this.m_progressOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressOption.CheckAlign")));
   this.m_progressOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_progressOption.Dock")));
   this.m_progressOption.Enabled = ((bool)(resources.GetObject("m_progressOption.Enabled")));
   this.m_progressOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_progressOption.FlatStyle")));
   this.m_progressOption.Font = ((System.Drawing.Font)(resources.GetObject("m_progressOption.Font")));
   this.m_progressOption.Image = ((System.Drawing.Image)(resources.GetObject("m_progressOption.Image")));
   this.m_progressOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressOption.ImageAlign")));
   this.m_progressOption.ImageIndex = ((int)(resources.GetObject("m_progressOption.ImageIndex")));
   this.m_progressOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_progressOption.ImeMode")));
   this.m_progressOption.Location = ((System.Drawing.Point)(resources.GetObject("m_progressOption.Location")));
   this.m_progressOption.Name = "m_progressOption";
   this.m_progressOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_progressOption.RightToLeft")));
   this.m_progressOption.Size = ((System.Drawing.Size)(resources.GetObject("m_progressOption.Size")));
   this.m_progressOption.TabIndex = ((int)(resources.GetObject("m_progressOption.TabIndex")));
   this.m_progressOption.Text = resources.GetString("m_progressOption.Text");
   this.m_progressOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_progressOption.TextAlign")));
   this.m_progressOption.Visible = ((bool)(resources.GetObject("m_progressOption.Visible")));
   // 
   // m_normalityOption
   // 
   this.m_normalityOption.AccessibleDescription = resources.GetString("m_normalityOption.AccessibleDescription");
   this.m_normalityOption.AccessibleName = resources.GetString("m_normalityOption.AccessibleName");
   this.m_normalityOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_normalityOption.Anchor")));
   this.m_normalityOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_normalityOption.Appearance")));
   this.m_normalityOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_normalityOption.BackgroundImage")));
   this.m_normalityOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityOption.CheckAlign")));
   this.m_normalityOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_normalityOption.Dock")));
   this.m_normalityOption.Enabled = ((bool)(resources.GetObject("m_normalityOption.Enabled")));
   this.m_normalityOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_normalityOption.FlatStyle")));
   this.m_normalityOption.Font = ((System.Drawing.Font)(resources.GetObject("m_normalityOption.Font")));
   this.m_normalityOption.Image = ((System.Drawing.Image)(resources.GetObject("m_normalityOption.Image")));
   this.m_normalityOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityOption.ImageAlign")));
   this.m_normalityOption.ImageIndex = ((int)(resources.GetObject("m_normalityOption.ImageIndex")));
   this.m_normalityOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_normalityOption.ImeMode")));
   this.m_normalityOption.Location = ((System.Drawing.Point)(resources.GetObject("m_normalityOption.Location")));
   this.m_normalityOption.Name = "m_normalityOption";
   this.m_normalityOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_normalityOption.RightToLeft")));
   this.m_normalityOption.Size = ((System.Drawing.Size)(resources.GetObject("m_normalityOption.Size")));
   this.m_normalityOption.TabIndex = ((int)(resources.GetObject("m_normalityOption.TabIndex")));
   this.m_normalityOption.Text = resources.GetString("m_normalityOption.Text");
   this.m_normalityOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalityOption.TextAlign")));
   this.m_normalityOption.Visible = ((bool)(resources.GetObject("m_normalityOption.Visible")));
   // 
   // m_processCapabilityIndexOption
   // 
   this.m_processCapabilityIndexOption.AccessibleDescription = resources.GetString("m_processCapabilityIndexOption.AccessibleDescription");
   this.m_processCapabilityIndexOption.AccessibleName = resources.GetString("m_processCapabilityIndexOption.AccessibleName");
   this.m_processCapabilityIndexOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_processCapabilityIndexOption.Anchor")));
   this.m_processCapabilityIndexOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_processCapabilityIndexOption.Appearance")));
   this.m_processCapabilityIndexOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_processCapabilityIndexOption.BackgroundImage")));
   this.m_processCapabilityIndexOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexOption.CheckAlign")));
   this.m_processCapabilityIndexOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_processCapabilityIndexOption.Dock")));
   this.m_processCapabilityIndexOption.Enabled = ((bool)(resources.GetObject("m_processCapabilityIndexOption.Enabled")));
   this.m_processCapabilityIndexOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_processCapabilityIndexOption.FlatStyle")));
   this.m_processCapabilityIndexOption.Font = ((System.Drawing.Font)(resources.GetObject("m_processCapabilityIndexOption.Font")));
   this.m_processCapabilityIndexOption.Image = ((System.Drawing.Image)(resources.GetObject("m_processCapabilityIndexOption.Image")));
   this.m_processCapabilityIndexOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexOption.ImageAlign")));
   this.m_processCapabilityIndexOption.ImageIndex = ((int)(resources.GetObject("m_processCapabilityIndexOption.ImageIndex")));
   this.m_processCapabilityIndexOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_processCapabilityIndexOption.ImeMode")));
   this.m_processCapabilityIndexOption.Location = ((System.Drawing.Point)(resources.GetObject("m_processCapabilityIndexOption.Location")));
   this.m_processCapabilityIndexOption.Name = "m_processCapabilityIndexOption";
   this.m_processCapabilityIndexOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_processCapabilityIndexOption.RightToLeft")));
   this.m_processCapabilityIndexOption.Size = ((System.Drawing.Size)(resources.GetObject("m_processCapabilityIndexOption.Size")));
   this.m_processCapabilityIndexOption.TabIndex = ((int)(resources.GetObject("m_processCapabilityIndexOption.TabIndex")));
   this.m_processCapabilityIndexOption.Text = resources.GetString("m_processCapabilityIndexOption.Text");
   this.m_processCapabilityIndexOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_processCapabilityIndexOption.TextAlign")));
   this.m_processCapabilityIndexOption.Visible = ((bool)(resources.GetObject("m_processCapabilityIndexOption.Visible")));
   // 
   // m_samplesOption
   // 
   this.m_samplesOption.AccessibleDescription = resources.GetString("m_samplesOption.AccessibleDescription");
   this.m_samplesOption.AccessibleName = resources.GetString("m_samplesOption.AccessibleName");
   this.m_samplesOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_samplesOption.Anchor")));
   this.m_samplesOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_samplesOption.Appearance")));
   this.m_samplesOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_samplesOption.BackgroundImage")));
   this.m_samplesOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesOption.CheckAlign")));
   this.m_samplesOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_samplesOption.Dock")));
   this.m_samplesOption.Enabled = ((bool)(resources.GetObject("m_samplesOption.Enabled")));
   this.m_samplesOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_samplesOption.FlatStyle")));
   this.m_samplesOption.Font = ((System.Drawing.Font)(resources.GetObject("m_samplesOption.Font")));
   this.m_samplesOption.Image = ((System.Drawing.Image)(resources.GetObject("m_samplesOption.Image")));
   this.m_samplesOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesOption.ImageAlign")));
   this.m_samplesOption.ImageIndex = ((int)(resources.GetObject("m_samplesOption.ImageIndex")));
   this.m_samplesOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_samplesOption.ImeMode")));
   this.m_samplesOption.Location = ((System.Drawing.Point)(resources.GetObject("m_samplesOption.Location")));
   this.m_samplesOption.Name = "m_samplesOption";
   this.m_samplesOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_samplesOption.RightToLeft")));
   this.m_samplesOption.Size = ((System.Drawing.Size)(resources.GetObject("m_samplesOption.Size")));
   this.m_samplesOption.TabIndex = ((int)(resources.GetObject("m_samplesOption.TabIndex")));
   this.m_samplesOption.Text = resources.GetString("m_samplesOption.Text");
   this.m_samplesOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_samplesOption.TextAlign")));
   this.m_samplesOption.Visible = ((bool)(resources.GetObject("m_samplesOption.Visible")));
   // 
   // m_maxCountOption
   // 
   this.m_maxCountOption.AccessibleDescription = resources.GetString("m_maxCountOption.AccessibleDescription");
   this.m_maxCountOption.AccessibleName = resources.GetString("m_maxCountOption.AccessibleName");
   this.m_maxCountOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maxCountOption.Anchor")));
   this.m_maxCountOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_maxCountOption.Appearance")));
   this.m_maxCountOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_maxCountOption.BackgroundImage")));
   this.m_maxCountOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountOption.CheckAlign")));
   this.m_maxCountOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maxCountOption.Dock")));
   this.m_maxCountOption.Enabled = ((bool)(resources.GetObject("m_maxCountOption.Enabled")));
   this.m_maxCountOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_maxCountOption.FlatStyle")));
   this.m_maxCountOption.Font = ((System.Drawing.Font)(resources.GetObject("m_maxCountOption.Font")));
   this.m_maxCountOption.Image = ((System.Drawing.Image)(resources.GetObject("m_maxCountOption.Image")));
   this.m_maxCountOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountOption.ImageAlign")));
   this.m_maxCountOption.ImageIndex = ((int)(resources.GetObject("m_maxCountOption.ImageIndex")));
   this.m_maxCountOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maxCountOption.ImeMode")));
   this.m_maxCountOption.Location = ((System.Drawing.Point)(resources.GetObject("m_maxCountOption.Location")));
   this.m_maxCountOption.Name = "m_maxCountOption";
   this.m_maxCountOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maxCountOption.RightToLeft")));
   this.m_maxCountOption.Size = ((System.Drawing.Size)(resources.GetObject("m_maxCountOption.Size")));
   this.m_maxCountOption.TabIndex = ((int)(resources.GetObject("m_maxCountOption.TabIndex")));
   this.m_maxCountOption.Text = resources.GetString("m_maxCountOption.Text");
   this.m_maxCountOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maxCountOption.TextAlign")));
   this.m_maxCountOption.Visible = ((bool)(resources.GetObject("m_maxCountOption.Visible")));
   // 
   // m_barRangeOption
   // 
   this.m_barRangeOption.AccessibleDescription = resources.GetString("m_barRangeOption.AccessibleDescription");
   this.m_barRangeOption.AccessibleName = resources.GetString("m_barRangeOption.AccessibleName");
   this.m_barRangeOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_barRangeOption.Anchor")));
   this.m_barRangeOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_barRangeOption.Appearance")));
   this.m_barRangeOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_barRangeOption.BackgroundImage")));
   this.m_barRangeOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeOption.CheckAlign")));
   this.m_barRangeOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_barRangeOption.Dock")));
   this.m_barRangeOption.Enabled = ((bool)(resources.GetObject("m_barRangeOption.Enabled")));
   this.m_barRangeOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_barRangeOption.FlatStyle")));
   this.m_barRangeOption.Font = ((System.Drawing.Font)(resources.GetObject("m_barRangeOption.Font")));
   this.m_barRangeOption.Image = ((System.Drawing.Image)(resources.GetObject("m_barRangeOption.Image")));
   this.m_barRangeOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeOption.ImageAlign")));
   this.m_barRangeOption.ImageIndex = ((int)(resources.GetObject("m_barRangeOption.ImageIndex")));
   this.m_barRangeOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_barRangeOption.ImeMode")));
   this.m_barRangeOption.Location = ((System.Drawing.Point)(resources.GetObject("m_barRangeOption.Location")));
   this.m_barRangeOption.Name = "m_barRangeOption";
   this.m_barRangeOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_barRangeOption.RightToLeft")));
   this.m_barRangeOption.Size = ((System.Drawing.Size)(resources.GetObject("m_barRangeOption.Size")));
   this.m_barRangeOption.TabIndex = ((int)(resources.GetObject("m_barRangeOption.TabIndex")));
   this.m_barRangeOption.Text = resources.GetString("m_barRangeOption.Text");
   this.m_barRangeOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barRangeOption.TextAlign")));
   this.m_barRangeOption.Visible = ((bool)(resources.GetObject("m_barRangeOption.Visible")));
   // 
   // m_standardDeviationOption
   // 
   this.m_standardDeviationOption.AccessibleDescription = resources.GetString("m_standardDeviationOption.AccessibleDescription");
   this.m_standardDeviationOption.AccessibleName = resources.GetString("m_standardDeviationOption.AccessibleName");
   this.m_standardDeviationOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_standardDeviationOption.Anchor")));
   this.m_standardDeviationOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_standardDeviationOption.Appearance")));
   this.m_standardDeviationOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_standardDeviationOption.BackgroundImage")));
   this.m_standardDeviationOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationOption.CheckAlign")));
   this.m_standardDeviationOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_standardDeviationOption.Dock")));
   this.m_standardDeviationOption.Enabled = ((bool)(resources.GetObject("m_standardDeviationOption.Enabled")));
   this.m_standardDeviationOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_standardDeviationOption.FlatStyle")));
   this.m_standardDeviationOption.Font = ((System.Drawing.Font)(resources.GetObject("m_standardDeviationOption.Font")));
   this.m_standardDeviationOption.Image = ((System.Drawing.Image)(resources.GetObject("m_standardDeviationOption.Image")));
   this.m_standardDeviationOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationOption.ImageAlign")));
   this.m_standardDeviationOption.ImageIndex = ((int)(resources.GetObject("m_standardDeviationOption.ImageIndex")));
   this.m_standardDeviationOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_standardDeviationOption.ImeMode")));
   this.m_standardDeviationOption.Location = ((System.Drawing.Point)(resources.GetObject("m_standardDeviationOption.Location")));
   this.m_standardDeviationOption.Name = "m_standardDeviationOption";
   this.m_standardDeviationOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_standardDeviationOption.RightToLeft")));
   this.m_standardDeviationOption.Size = ((System.Drawing.Size)(resources.GetObject("m_standardDeviationOption.Size")));
   this.m_standardDeviationOption.TabIndex = ((int)(resources.GetObject("m_standardDeviationOption.TabIndex")));
   this.m_standardDeviationOption.Text = resources.GetString("m_standardDeviationOption.Text");
   this.m_standardDeviationOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_standardDeviationOption.TextAlign")));
   this.m_standardDeviationOption.Visible = ((bool)(resources.GetObject("m_standardDeviationOption.Visible")));
   // 
   // m_numericFormatLabel
   // 
   this.m_numericFormatLabel.AccessibleDescription = resources.GetString("m_numericFormatLabel.AccessibleDescription");
   this.m_numericFormatLabel.AccessibleName = resources.GetString("m_numericFormatLabel.AccessibleName");
   this.m_numericFormatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_numericFormatLabel.Anchor")));
   this.m_numericFormatLabel.AutoSize = ((bool)(resources.GetObject("m_numericFormatLabel.AutoSize")));
   this.m_numericFormatLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_numericFormatLabel.Dock")));
   this.m_numericFormatLabel.Enabled = ((bool)(resources.GetObject("m_numericFormatLabel.Enabled")));
   this.m_numericFormatLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_numericFormatLabel.Font")));
   this.m_numericFormatLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_numericFormatLabel.Image")));
   this.m_numericFormatLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_numericFormatLabel.ImageAlign")));
   this.m_numericFormatLabel.ImageIndex = ((int)(resources.GetObject("m_numericFormatLabel.ImageIndex")));
   this.m_numericFormatLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_numericFormatLabel.ImeMode")));
   this.m_numericFormatLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_numericFormatLabel.Location")));
   this.m_numericFormatLabel.Name = "m_numericFormatLabel";
   this.m_numericFormatLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_numericFormatLabel.RightToLeft")));
   this.m_numericFormatLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_numericFormatLabel.Size")));
   this.m_numericFormatLabel.TabIndex = ((int)(resources.GetObject("m_numericFormatLabel.TabIndex")));
   this.m_numericFormatLabel.Text = resources.GetString("m_numericFormatLabel.Text");
   this.m_numericFormatLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_numericFormatLabel.TextAlign")));
   this.m_numericFormatLabel.Visible = ((bool)(resources.GetObject("m_numericFormatLabel.Visible")));
   // 
   // m_meanOption
   // 
   this.m_meanOption.AccessibleDescription = resources.GetString("m_meanOption.AccessibleDescription");
   this.m_meanOption.AccessibleName = resources.GetString("m_meanOption.AccessibleName");
   this.m_meanOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_meanOption.Anchor")));
   this.m_meanOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_meanOption.Appearance")));
   this.m_meanOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_meanOption.BackgroundImage")));
   this.m_meanOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanOption.CheckAlign")));
   this.m_meanOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_meanOption.Dock")));
   this.m_meanOption.Enabled = ((bool)(resources.GetObject("m_meanOption.Enabled")));
   this.m_meanOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_meanOption.FlatStyle")));
   this.m_meanOption.Font = ((System.Drawing.Font)(resources.GetObject("m_meanOption.Font")));
   this.m_meanOption.Image = ((System.Drawing.Image)(resources.GetObject("m_meanOption.Image")));
   this.m_meanOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanOption.ImageAlign")));
   this.m_meanOption.ImageIndex = ((int)(resources.GetObject("m_meanOption.ImageIndex")));
   this.m_meanOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_meanOption.ImeMode")));
   this.m_meanOption.Location = ((System.Drawing.Point)(resources.GetObject("m_meanOption.Location")));
   this.m_meanOption.Name = "m_meanOption";
   this.m_meanOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_meanOption.RightToLeft")));
   this.m_meanOption.Size = ((System.Drawing.Size)(resources.GetObject("m_meanOption.Size")));
   this.m_meanOption.TabIndex = ((int)(resources.GetObject("m_meanOption.TabIndex")));
   this.m_meanOption.Text = resources.GetString("m_meanOption.Text");
   this.m_meanOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanOption.TextAlign")));
   this.m_meanOption.Visible = ((bool)(resources.GetObject("m_meanOption.Visible")));
   // 
   // m_showStatisticsOption
   // 
   this.m_showStatisticsOption.AccessibleDescription = resources.GetString("m_showStatisticsOption.AccessibleDescription");
   this.m_showStatisticsOption.AccessibleName = resources.GetString("m_showStatisticsOption.AccessibleName");
   this.m_showStatisticsOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_showStatisticsOption.Anchor")));
   this.m_showStatisticsOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_showStatisticsOption.Appearance")));
   this.m_showStatisticsOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_showStatisticsOption.BackgroundImage")));
   this.m_showStatisticsOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showStatisticsOption.CheckAlign")));
   this.m_showStatisticsOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_showStatisticsOption.Dock")));
   this.m_showStatisticsOption.Enabled = ((bool)(resources.GetObject("m_showStatisticsOption.Enabled")));
   this.m_showStatisticsOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_showStatisticsOption.FlatStyle")));
   this.m_showStatisticsOption.Font = ((System.Drawing.Font)(resources.GetObject("m_showStatisticsOption.Font")));
   this.m_showStatisticsOption.Image = ((System.Drawing.Image)(resources.GetObject("m_showStatisticsOption.Image")));
   this.m_showStatisticsOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showStatisticsOption.ImageAlign")));
   this.m_showStatisticsOption.ImageIndex = ((int)(resources.GetObject("m_showStatisticsOption.ImageIndex")));
   this.m_showStatisticsOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_showStatisticsOption.ImeMode")));
   this.m_showStatisticsOption.Location = ((System.Drawing.Point)(resources.GetObject("m_showStatisticsOption.Location")));
   this.m_showStatisticsOption.Name = "m_showStatisticsOption";
   this.m_showStatisticsOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_showStatisticsOption.RightToLeft")));
   this.m_showStatisticsOption.Size = ((System.Drawing.Size)(resources.GetObject("m_showStatisticsOption.Size")));
   this.m_showStatisticsOption.TabIndex = ((int)(resources.GetObject("m_showStatisticsOption.TabIndex")));
   this.m_showStatisticsOption.Text = resources.GetString("m_showStatisticsOption.Text");
   this.m_showStatisticsOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showStatisticsOption.TextAlign")));
   this.m_showStatisticsOption.Visible = ((bool)(resources.GetObject("m_showStatisticsOption.Visible")));
   this.m_showStatisticsOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_showTitleOption
   // 
   this.m_showTitleOption.AccessibleDescription = resources.GetString("m_showTitleOption.AccessibleDescription");
   this.m_showTitleOption.AccessibleName = resources.GetString("m_showTitleOption.AccessibleName");
   this.m_showTitleOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_showTitleOption.Anchor")));
   this.m_showTitleOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_showTitleOption.Appearance")));
   this.m_showTitleOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_showTitleOption.BackgroundImage")));
   this.m_showTitleOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showTitleOption.CheckAlign")));
   this.m_showTitleOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_showTitleOption.Dock")));
   this.m_showTitleOption.Enabled = ((bool)(resources.GetObject("m_showTitleOption.Enabled")));
   this.m_showTitleOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_showTitleOption.FlatStyle")));
   this.m_showTitleOption.Font = ((System.Drawing.Font)(resources.GetObject("m_showTitleOption.Font")));
   this.m_showTitleOption.Image = ((System.Drawing.Image)(resources.GetObject("m_showTitleOption.Image")));
   this.m_showTitleOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showTitleOption.ImageAlign")));
   this.m_showTitleOption.ImageIndex = ((int)(resources.GetObject("m_showTitleOption.ImageIndex")));
   this.m_showTitleOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_showTitleOption.ImeMode")));
   this.m_showTitleOption.Location = ((System.Drawing.Point)(resources.GetObject("m_showTitleOption.Location")));
   this.m_showTitleOption.Name = "m_showTitleOption";
   this.m_showTitleOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_showTitleOption.RightToLeft")));
   this.m_showTitleOption.Size = ((System.Drawing.Size)(resources.GetObject("m_showTitleOption.Size")));
   this.m_showTitleOption.TabIndex = ((int)(resources.GetObject("m_showTitleOption.TabIndex")));
   this.m_showTitleOption.Text = resources.GetString("m_showTitleOption.Text");
   this.m_showTitleOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showTitleOption.TextAlign")));
   this.m_showTitleOption.Visible = ((bool)(resources.GetObject("m_showTitleOption.Visible")));
   // 
   // m_graphPanel
   // 
   this.m_graphPanel.AccessibleDescription = resources.GetString("m_graphPanel.AccessibleDescription");
   this.m_graphPanel.AccessibleName = resources.GetString("m_graphPanel.AccessibleName");
   this.m_graphPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_graphPanel.Anchor")));
   this.m_graphPanel.AutoScroll = ((bool)(resources.GetObject("m_graphPanel.AutoScroll")));
   this.m_graphPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_graphPanel.AutoScrollMargin")));
   this.m_graphPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_graphPanel.AutoScrollMinSize")));
   this.m_graphPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_graphPanel.BackgroundImage")));
   this.m_graphPanel.Controls.Add(this.m_yAxisFormatText);
   this.m_graphPanel.Controls.Add(this.m_xAxisFormatText);
   this.m_graphPanel.Controls.Add(this.m_yAxisFormatLabel);
   this.m_graphPanel.Controls.Add(this.m_xAxisFormatLabel);
   this.m_graphPanel.Controls.Add(this.m_xAxisOption);
   this.m_graphPanel.Controls.Add(this.m_yAxisOption);
   this.m_graphPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_graphPanel.Dock")));
   this.m_graphPanel.Enabled = ((bool)(resources.GetObject("m_graphPanel.Enabled")));
   this.m_graphPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_graphPanel.Font")));
   this.m_graphPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_graphPanel.ImeMode")));
   this.m_graphPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_graphPanel.Location")));
   this.m_graphPanel.Name = "m_graphPanel";
   this.m_graphPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_graphPanel.RightToLeft")));
   this.m_graphPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_graphPanel.Size")));
   this.m_graphPanel.TabIndex = ((int)(resources.GetObject("m_graphPanel.TabIndex")));
   this.m_graphPanel.Text = resources.GetString("m_graphPanel.Text");
   this.m_graphPanel.Visible = ((bool)(resources.GetObject("m_graphPanel.Visible")));
   // 
   // m_yAxisFormatText
   // 
   this.m_yAxisFormatText.AccessibleDescription = resources.GetString("m_yAxisFormatText.AccessibleDescription");
   this.m_yAxisFormatText.AccessibleName = resources.GetString("m_yAxisFormatText.AccessibleName");
   this.m_yAxisFormatText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_yAxisFormatText.Anchor")));
   this.m_yAxisFormatText.AutoSize = ((bool)(resources.GetObject("m_yAxisFormatText.AutoSize")));
   this.m_yAxisFormatText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_yAxisFormatText.BackgroundImage")));
   this.m_yAxisFormatText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_yAxisFormatText.Dock")));
   this.m_yAxisFormatText.Enabled = ((bool)(resources.GetObject("m_yAxisFormatText.Enabled")));
   this.m_yAxisFormatText.Font = ((System.Drawing.Font)(resources.GetObject("m_yAxisFormatText.Font")));
   this.m_yAxisFormatText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_yAxisFormatText.ImeMode")));
   this.m_yAxisFormatText.Location = ((System.Drawing.Point)(resources.GetObject("m_yAxisFormatText.Location")));
   this.m_yAxisFormatText.MaxLength = ((int)(resources.GetObject("m_yAxisFormatText.MaxLength")));
   this.m_yAxisFormatText.Multiline = ((bool)(resources.GetObject("m_yAxisFormatText.Multiline")));
   this.m_yAxisFormatText.Name = "m_yAxisFormatText";
   this.m_yAxisFormatText.PasswordChar = ((char)(resources.GetObject("m_yAxisFormatText.PasswordChar")));
   this.m_yAxisFormatText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_yAxisFormatText.RightToLeft")));
   this.m_yAxisFormatText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_yAxisFormatText.ScrollBars")));
   this.m_yAxisFormatText.Size = ((System.Drawing.Size)(resources.GetObject("m_yAxisFormatText.Size")));
   this.m_yAxisFormatText.TabIndex = ((int)(resources.GetObject("m_yAxisFormatText.TabIndex")));
   this.m_yAxisFormatText.Text = resources.GetString("m_yAxisFormatText.Text");
   this.m_yAxisFormatText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_yAxisFormatText.TextAlign")));
   this.m_yAxisFormatText.Visible = ((bool)(resources.GetObject("m_yAxisFormatText.Visible")));
   this.m_yAxisFormatText.WordWrap = ((bool)(resources.GetObject("m_yAxisFormatText.WordWrap")));
   // 
   // m_xAxisFormatText
   // 
   this.m_xAxisFormatText.AccessibleDescription = resources.GetString("m_xAxisFormatText.AccessibleDescription");
   this.m_xAxisFormatText.AccessibleName = resources.GetString("m_xAxisFormatText.AccessibleName");
   this.m_xAxisFormatText.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_xAxisFormatText.Anchor")));
   this.m_xAxisFormatText.AutoSize = ((bool)(resources.GetObject("m_xAxisFormatText.AutoSize")));
   this.m_xAxisFormatText.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_xAxisFormatText.BackgroundImage")));
   this.m_xAxisFormatText.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_xAxisFormatText.Dock")));
   this.m_xAxisFormatText.Enabled = ((bool)(resources.GetObject("m_xAxisFormatText.Enabled")));
   this.m_xAxisFormatText.Font = ((System.Drawing.Font)(resources.GetObject("m_xAxisFormatText.Font")));
   this.m_xAxisFormatText.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_xAxisFormatText.ImeMode")));
   this.m_xAxisFormatText.Location = ((System.Drawing.Point)(resources.GetObject("m_xAxisFormatText.Location")));
   this.m_xAxisFormatText.MaxLength = ((int)(resources.GetObject("m_xAxisFormatText.MaxLength")));
   this.m_xAxisFormatText.Multiline = ((bool)(resources.GetObject("m_xAxisFormatText.Multiline")));
   this.m_xAxisFormatText.Name = "m_xAxisFormatText";
   this.m_xAxisFormatText.PasswordChar = ((char)(resources.GetObject("m_xAxisFormatText.PasswordChar")));
   this.m_xAxisFormatText.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_xAxisFormatText.RightToLeft")));
   this.m_xAxisFormatText.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("m_xAxisFormatText.ScrollBars")));
   this.m_xAxisFormatText.Size = ((System.Drawing.Size)(resources.GetObject("m_xAxisFormatText.Size")));
   this.m_xAxisFormatText.TabIndex = ((int)(resources.GetObject("m_xAxisFormatText.TabIndex")));
   this.m_xAxisFormatText.Text = resources.GetString("m_xAxisFormatText.Text");
   this.m_xAxisFormatText.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("m_xAxisFormatText.TextAlign")));
   this.m_xAxisFormatText.Visible = ((bool)(resources.GetObject("m_xAxisFormatText.Visible")));
   this.m_xAxisFormatText.WordWrap = ((bool)(resources.GetObject("m_xAxisFormatText.WordWrap")));
   // 
   // m_yAxisFormatLabel
   // 
   this.m_yAxisFormatLabel.AccessibleDescription = resources.GetString("m_yAxisFormatLabel.AccessibleDescription");
   this.m_yAxisFormatLabel.AccessibleName = resources.GetString("m_yAxisFormatLabel.AccessibleName");
   this.m_yAxisFormatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_yAxisFormatLabel.Anchor")));
   this.m_yAxisFormatLabel.AutoSize = ((bool)(resources.GetObject("m_yAxisFormatLabel.AutoSize")));
   this.m_yAxisFormatLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_yAxisFormatLabel.Dock")));
   this.m_yAxisFormatLabel.Enabled = ((bool)(resources.GetObject("m_yAxisFormatLabel.Enabled")));
   this.m_yAxisFormatLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_yAxisFormatLabel.Font")));
   this.m_yAxisFormatLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_yAxisFormatLabel.Image")));
   this.m_yAxisFormatLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_yAxisFormatLabel.ImageAlign")));
   this.m_yAxisFormatLabel.ImageIndex = ((int)(resources.GetObject("m_yAxisFormatLabel.ImageIndex")));
   this.m_yAxisFormatLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_yAxisFormatLabel.ImeMode")));
   this.m_yAxisFormatLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_yAxisFormatLabel.Location")));
   this.m_yAxisFormatLabel.Name = "m_yAxisFormatLabel";
   this.m_yAxisFormatLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_yAxisFormatLabel.RightToLeft")));
   this.m_yAxisFormatLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_yAxisFormatLabel.Size")));
   this.m_yAxisFormatLabel.TabIndex = ((int)(resources.GetObject("m_yAxisFormatLabel.TabIndex")));
   this.m_yAxisFormatLabel.Text = resources.GetString("m_yAxisFormatLabel.Text");
   this.m_yAxisFormatLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_yAxisFormatLabel.TextAlign")));
   this.m_yAxisFormatLabel.Visible = ((bool)(resources.GetObject("m_yAxisFormatLabel.Visible")));
   // 
   // m_xAxisFormatLabel
   // 
   this.m_xAxisFormatLabel.AccessibleDescription = resources.GetString("m_xAxisFormatLabel.AccessibleDescription");
   this.m_xAxisFormatLabel.AccessibleName = resources.GetString("m_xAxisFormatLabel.AccessibleName");
   this.m_xAxisFormatLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_xAxisFormatLabel.Anchor")));
   this.m_xAxisFormatLabel.AutoSize = ((bool)(resources.GetObject("m_xAxisFormatLabel.AutoSize")));
   this.m_xAxisFormatLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_xAxisFormatLabel.Dock")));
   this.m_xAxisFormatLabel.Enabled = ((bool)(resources.GetObject("m_xAxisFormatLabel.Enabled")));
   this.m_xAxisFormatLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_xAxisFormatLabel.Font")));
   this.m_xAxisFormatLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_xAxisFormatLabel.Image")));
   this.m_xAxisFormatLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_xAxisFormatLabel.ImageAlign")));
   this.m_xAxisFormatLabel.ImageIndex = ((int)(resources.GetObject("m_xAxisFormatLabel.ImageIndex")));
   this.m_xAxisFormatLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_xAxisFormatLabel.ImeMode")));
   this.m_xAxisFormatLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_xAxisFormatLabel.Location")));
   this.m_xAxisFormatLabel.Name = "m_xAxisFormatLabel";
   this.m_xAxisFormatLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_xAxisFormatLabel.RightToLeft")));
   this.m_xAxisFormatLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_xAxisFormatLabel.Size")));
   this.m_xAxisFormatLabel.TabIndex = ((int)(resources.GetObject("m_xAxisFormatLabel.TabIndex")));
   this.m_xAxisFormatLabel.Text = resources.GetString("m_xAxisFormatLabel.Text");
   this.m_xAxisFormatLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_xAxisFormatLabel.TextAlign")));
   this.m_xAxisFormatLabel.Visible = ((bool)(resources.GetObject("m_xAxisFormatLabel.Visible")));
   // 
   // m_xAxisOption
   // 
   this.m_xAxisOption.AccessibleDescription = resources.GetString("m_xAxisOption.AccessibleDescription");
   this.m_xAxisOption.AccessibleName = resources.GetString("m_xAxisOption.AccessibleName");
   this.m_xAxisOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_xAxisOption.Anchor")));
   this.m_xAxisOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_xAxisOption.Appearance")));
   this.m_xAxisOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_xAxisOption.BackgroundImage")));
   this.m_xAxisOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_xAxisOption.CheckAlign")));
   this.m_xAxisOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_xAxisOption.Dock")));
   this.m_xAxisOption.Enabled = ((bool)(resources.GetObject("m_xAxisOption.Enabled")));
   this.m_xAxisOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_xAxisOption.FlatStyle")));
   this.m_xAxisOption.Font = ((System.Drawing.Font)(resources.GetObject("m_xAxisOption.Font")));
   this.m_xAxisOption.Image = ((System.Drawing.Image)(resources.GetObject("m_xAxisOption.Image")));
   this.m_xAxisOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_xAxisOption.ImageAlign")));
   this.m_xAxisOption.ImageIndex = ((int)(resources.GetObject("m_xAxisOption.ImageIndex")));
   this.m_xAxisOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_xAxisOption.ImeMode")));
   this.m_xAxisOption.Location = ((System.Drawing.Point)(resources.GetObject("m_xAxisOption.Location")));
   this.m_xAxisOption.Name = "m_xAxisOption";
   this.m_xAxisOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_xAxisOption.RightToLeft")));
   this.m_xAxisOption.Size = ((System.Drawing.Size)(resources.GetObject("m_xAxisOption.Size")));
   this.m_xAxisOption.TabIndex = ((int)(resources.GetObject("m_xAxisOption.TabIndex")));
   this.m_xAxisOption.Text = resources.GetString("m_xAxisOption.Text");
   this.m_xAxisOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_xAxisOption.TextAlign")));
   this.m_xAxisOption.Visible = ((bool)(resources.GetObject("m_xAxisOption.Visible")));
   this.m_xAxisOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_yAxisOption
   // 
   this.m_yAxisOption.AccessibleDescription = resources.GetString("m_yAxisOption.AccessibleDescription");
   this.m_yAxisOption.AccessibleName = resources.GetString("m_yAxisOption.AccessibleName");
   this.m_yAxisOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_yAxisOption.Anchor")));
   this.m_yAxisOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_yAxisOption.Appearance")));
   this.m_yAxisOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_yAxisOption.BackgroundImage")));
   this.m_yAxisOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_yAxisOption.CheckAlign")));
   this.m_yAxisOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_yAxisOption.Dock")));
   this.m_yAxisOption.Enabled = ((bool)(resources.GetObject("m_yAxisOption.Enabled")));
   this.m_yAxisOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_yAxisOption.FlatStyle")));
   this.m_yAxisOption.Font = ((System.Drawing.Font)(resources.GetObject("m_yAxisOption.Font")));
   this.m_yAxisOption.Image = ((System.Drawing.Image)(resources.GetObject("m_yAxisOption.Image")));
   this.m_yAxisOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_yAxisOption.ImageAlign")));
   this.m_yAxisOption.ImageIndex = ((int)(resources.GetObject("m_yAxisOption.ImageIndex")));
   this.m_yAxisOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_yAxisOption.ImeMode")));
   this.m_yAxisOption.Location = ((System.Drawing.Point)(resources.GetObject("m_yAxisOption.Location")));
   this.m_yAxisOption.Name = "m_yAxisOption";
   this.m_yAxisOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_yAxisOption.RightToLeft")));
   this.m_yAxisOption.Size = ((System.Drawing.Size)(resources.GetObject("m_yAxisOption.Size")));
   this.m_yAxisOption.TabIndex = ((int)(resources.GetObject("m_yAxisOption.TabIndex")));
   this.m_yAxisOption.Text = resources.GetString("m_yAxisOption.Text");
   this.m_yAxisOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_yAxisOption.TextAlign")));
   this.m_yAxisOption.Visible = ((bool)(resources.GetObject("m_yAxisOption.Visible")));
   this.m_yAxisOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_showGraphOption
   // 
   this.m_showGraphOption.AccessibleDescription = resources.GetString("m_showGraphOption.AccessibleDescription");
   this.m_showGraphOption.AccessibleName = resources.GetString("m_showGraphOption.AccessibleName");
   this.m_showGraphOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_showGraphOption.Anchor")));
   this.m_showGraphOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_showGraphOption.Appearance")));
   this.m_showGraphOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_showGraphOption.BackgroundImage")));
   this.m_showGraphOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showGraphOption.CheckAlign")));
   this.m_showGraphOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_showGraphOption.Dock")));
   this.m_showGraphOption.Enabled = ((bool)(resources.GetObject("m_showGraphOption.Enabled")));
   this.m_showGraphOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_showGraphOption.FlatStyle")));
   this.m_showGraphOption.Font = ((System.Drawing.Font)(resources.GetObject("m_showGraphOption.Font")));
   this.m_showGraphOption.Image = ((System.Drawing.Image)(resources.GetObject("m_showGraphOption.Image")));
   this.m_showGraphOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showGraphOption.ImageAlign")));
   this.m_showGraphOption.ImageIndex = ((int)(resources.GetObject("m_showGraphOption.ImageIndex")));
   this.m_showGraphOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_showGraphOption.ImeMode")));
   this.m_showGraphOption.Location = ((System.Drawing.Point)(resources.GetObject("m_showGraphOption.Location")));
   this.m_showGraphOption.Name = "m_showGraphOption";
   this.m_showGraphOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_showGraphOption.RightToLeft")));
   this.m_showGraphOption.Size = ((System.Drawing.Size)(resources.GetObject("m_showGraphOption.Size")));
   this.m_showGraphOption.TabIndex = ((int)(resources.GetObject("m_showGraphOption.TabIndex")));
   this.m_showGraphOption.Text = resources.GetString("m_showGraphOption.Text");
   this.m_showGraphOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_showGraphOption.TextAlign")));
   this.m_showGraphOption.Visible = ((bool)(resources.GetObject("m_showGraphOption.Visible")));
   this.m_showGraphOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_behaviorPage
   // 
   this.m_behaviorPage.AccessibleDescription = resources.GetString("m_behaviorPage.AccessibleDescription");
   this.m_behaviorPage.AccessibleName = resources.GetString("m_behaviorPage.AccessibleName");
   this.m_behaviorPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_behaviorPage.Anchor")));
   this.m_behaviorPage.AutoScroll = ((bool)(resources.GetObject("m_behaviorPage.AutoScroll")));
   this.m_behaviorPage.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_behaviorPage.AutoScrollMargin")));
   this.m_behaviorPage.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_behaviorPage.AutoScrollMinSize")));
   this.m_behaviorPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_behaviorPage.BackgroundImage")));
   this.m_behaviorPage.Controls.Add(this.m_limitsOption);
   this.m_behaviorPage.Controls.Add(this.m_limitsPanel);
   this.m_behaviorPage.Controls.Add(this.m_valueColumnSelectionPanel);
   this.m_behaviorPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_behaviorPage.Dock")));
   this.m_behaviorPage.Enabled = ((bool)(resources.GetObject("m_behaviorPage.Enabled")));
   this.m_behaviorPage.Font = ((System.Drawing.Font)(resources.GetObject("m_behaviorPage.Font")));
   this.m_behaviorPage.ImageIndex = ((int)(resources.GetObject("m_behaviorPage.ImageIndex")));
   this.m_behaviorPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_behaviorPage.ImeMode")));
   this.m_behaviorPage.Location = ((System.Drawing.Point)(resources.GetObject("m_behaviorPage.Location")));
   this.m_behaviorPage.Name = "m_behaviorPage";
   this.m_behaviorPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_behaviorPage.RightToLeft")));
   this.m_behaviorPage.Size = ((System.Drawing.Size)(resources.GetObject("m_behaviorPage.Size")));
   this.m_behaviorPage.TabIndex = ((int)(resources.GetObject("m_behaviorPage.TabIndex")));
   this.m_behaviorPage.Text = resources.GetString("m_behaviorPage.Text");
   this.m_behaviorPage.ToolTipText = resources.GetString("m_behaviorPage.ToolTipText");
   this.m_behaviorPage.Visible = ((bool)(resources.GetObject("m_behaviorPage.Visible")));
   // 
   // m_limitsOption
   // 
   this.m_limitsOption.AccessibleDescription = resources.GetString("m_limitsOption.AccessibleDescription");
   this.m_limitsOption.AccessibleName = resources.GetString("m_limitsOption.AccessibleName");
   this.m_limitsOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_limitsOption.Anchor")));
   this.m_limitsOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_limitsOption.Appearance")));
   this.m_limitsOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_limitsOption.BackgroundImage")));
   this.m_limitsOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_limitsOption.CheckAlign")));
   this.m_limitsOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_limitsOption.Dock")));
   this.m_limitsOption.Enabled = ((bool)(resources.GetObject("m_limitsOption.Enabled")));
   this.m_limitsOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_limitsOption.FlatStyle")));
   this.m_limitsOption.Font = ((System.Drawing.Font)(resources.GetObject("m_limitsOption.Font")));
   this.m_limitsOption.Image = ((System.Drawing.Image)(resources.GetObject("m_limitsOption.Image")));
   this.m_limitsOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_limitsOption.ImageAlign")));
   this.m_limitsOption.ImageIndex = ((int)(resources.GetObject("m_limitsOption.ImageIndex")));
   this.m_limitsOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_limitsOption.ImeMode")));
   this.m_limitsOption.Location = ((System.Drawing.Point)(resources.GetObject("m_limitsOption.Location")));
   this.m_limitsOption.Name = "m_limitsOption";
   this.m_limitsOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_limitsOption.RightToLeft")));
   this.m_limitsOption.Size = ((System.Drawing.Size)(resources.GetObject("m_limitsOption.Size")));
   this.m_limitsOption.TabIndex = ((int)(resources.GetObject("m_limitsOption.TabIndex")));
   this.m_limitsOption.Text = resources.GetString("m_limitsOption.Text");
   this.m_limitsOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_limitsOption.TextAlign")));
   this.m_limitsOption.Visible = ((bool)(resources.GetObject("m_limitsOption.Visible")));
   this.m_limitsOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_limitsPanel
   // 
   this.m_limitsPanel.AccessibleDescription = resources.GetString("m_limitsPanel.AccessibleDescription");
   this.m_limitsPanel.AccessibleName = resources.GetString("m_limitsPanel.AccessibleName");
   this.m_limitsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_limitsPanel.Anchor")));
   this.m_limitsPanel.AutoScroll = ((bool)(resources.GetObject("m_limitsPanel.AutoScroll")));
   this.m_limitsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_limitsPanel.AutoScrollMargin")));
   this.m_limitsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_limitsPanel.AutoScrollMinSize")));
   this.m_limitsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_limitsPanel.BackgroundImage")));
   this.m_limitsPanel.Controls.Add(this.m_maximumLineColorButton);
   this.m_limitsPanel.Controls.Add(this.m_minimumLineColorButton);
   this.m_limitsPanel.Controls.Add(this.m_scaleToLimitsOption);
   this.m_limitsPanel.Controls.Add(this.m_minimumColumnSelection);
   this.m_limitsPanel.Controls.Add(this.m_minimumLimitLabel);
   this.m_limitsPanel.Controls.Add(this.m_maximumColumnSelection);
   this.m_limitsPanel.Controls.Add(this.m_maximumLimitLabel);
   this.m_limitsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_limitsPanel.Dock")));
   this.m_limitsPanel.Enabled = ((bool)(resources.GetObject("m_limitsPanel.Enabled")));
   this.m_limitsPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_limitsPanel.Font")));
   this.m_limitsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_limitsPanel.ImeMode")));
   this.m_limitsPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_limitsPanel.Location")));
   this.m_limitsPanel.Name = "m_limitsPanel";
   this.m_limitsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_limitsPanel.RightToLeft")));
   this.m_limitsPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_limitsPanel.Size")));
   this.m_limitsPanel.TabIndex = ((int)(resources.GetObject("m_limitsPanel.TabIndex")));
   this.m_limitsPanel.Text = resources.GetString("m_limitsPanel.Text");
   this.m_limitsPanel.Visible = ((bool)(resources.GetObject("m_limitsPanel.Visible")));
   // 
   // m_maximumLineColorButton
   // 
   this.m_maximumLineColorButton.AccessibleDescription = resources.GetString("m_maximumLineColorButton.AccessibleDescription");
   this.m_maximumLineColorButton.AccessibleName = resources.GetString("m_maximumLineColorButton.AccessibleName");
   this.m_maximumLineColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumLineColorButton.Anchor")));
   this.m_maximumLineColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_maximumLineColorButton.BackgroundImage")));
   this.m_maximumLineColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumLineColorButton.Dock")));
   this.m_maximumLineColorButton.Enabled = ((bool)(resources.GetObject("m_maximumLineColorButton.Enabled")));
   this.m_maximumLineColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_maximumLineColorButton.FlatStyle")));
   this.m_maximumLineColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumLineColorButton.Font")));
   this.m_maximumLineColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_maximumLineColorButton.Image")));
   this.m_maximumLineColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLineColorButton.ImageAlign")));
   this.m_maximumLineColorButton.ImageIndex = ((int)(resources.GetObject("m_maximumLineColorButton.ImageIndex")));
   this.m_maximumLineColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumLineColorButton.ImeMode")));
   this.m_maximumLineColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumLineColorButton.Location")));
   this.m_maximumLineColorButton.Name = "m_maximumLineColorButton";
   this.m_maximumLineColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumLineColorButton.RightToLeft")));
   this.m_maximumLineColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumLineColorButton.Size")));
   this.m_maximumLineColorButton.TabIndex = ((int)(resources.GetObject("m_maximumLineColorButton.TabIndex")));
   this.m_maximumLineColorButton.Text = resources.GetString("m_maximumLineColorButton.Text");
   this.m_maximumLineColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLineColorButton.TextAlign")));
   this.m_maximumLineColorButton.Visible = ((bool)(resources.GetObject("m_maximumLineColorButton.Visible")));
   this.m_maximumLineColorButton.Click += new System.EventHandler(this.MaximumLineColorButton_Click);
   // 
   // m_minimumLineColorButton
   // 
   this.m_minimumLineColorButton.AccessibleDescription = resources.GetString("m_minimumLineColorButton.AccessibleDescription");
   this.m_minimumLineColorButton.AccessibleName = resources.GetString("m_minimumLineColorButton.AccessibleName");
   this.m_minimumLineColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_minimumLineColorButton.Anchor")));
   this.m_minimumLineColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_minimumLineColorButton.BackgroundImage")));
   this.m_minimumLineColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_minimumLineColorButton.Dock")));
   this.m_minimumLineColorButton.Enabled = ((bool)(resources.GetObject("m_minimumLineColorButton.Enabled")));
   this.m_minimumLineColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_minimumLineColorButton.FlatStyle")));
   this.m_minimumLineColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_minimumLineColorButton.Font")));
   this.m_minimumLineColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_minimumLineColorButton.Image")));
   this.m_minimumLineColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLineColorButton.ImageAlign")));
   this.m_minimumLineColorButton.ImageIndex = ((int)(resources.GetObject("m_minimumLineColorButton.ImageIndex")));
   this.m_minimumLineColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_minimumLineColorButton.ImeMode")));
   this.m_minimumLineColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_minimumLineColorButton.Location")));
   this.m_minimumLineColorButton.Name = "m_minimumLineColorButton";
   this.m_minimumLineColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_minimumLineColorButton.RightToLeft")));
   this.m_minimumLineColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_minimumLineColorButton.Size")));
   this.m_minimumLineColorButton.TabIndex = ((int)(resources.GetObject("m_minimumLineColorButton.TabIndex")));
   this.m_minimumLineColorButton.Text = resources.GetString("m_minimumLineColorButton.Text");
   this.m_minimumLineColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLineColorButton.TextAlign")));
   this.m_minimumLineColorButton.Visible = ((bool)(resources.GetObject("m_minimumLineColorButton.Visible")));
   this.m_minimumLineColorButton.Click += new System.EventHandler(this.MinimumLineColorButton_Click);
   // 
   // m_scaleToLimitsOption
   // 
   this.m_scaleToLimitsOption.AccessibleDescription = resources.GetString("m_scaleToLimitsOption.AccessibleDescription");
   this.m_scaleToLimitsOption.AccessibleName = resources.GetString("m_scaleToLimitsOption.AccessibleName");
   this.m_scaleToLimitsOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_scaleToLimitsOption.Anchor")));
   this.m_scaleToLimitsOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_scaleToLimitsOption.Appearance")));
   this.m_scaleToLimitsOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_scaleToLimitsOption.BackgroundImage")));
   this.m_scaleToLimitsOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_scaleToLimitsOption.CheckAlign")));
   this.m_scaleToLimitsOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_scaleToLimitsOption.Dock")));
   this.m_scaleToLimitsOption.Enabled = ((bool)(resources.GetObject("m_scaleToLimitsOption.Enabled")));
   this.m_scaleToLimitsOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_scaleToLimitsOption.FlatStyle")));
   this.m_scaleToLimitsOption.Font = ((System.Drawing.Font)(resources.GetObject("m_scaleToLimitsOption.Font")));
   this.m_scaleToLimitsOption.Image = ((System.Drawing.Image)(resources.GetObject("m_scaleToLimitsOption.Image")));
   this.m_scaleToLimitsOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_scaleToLimitsOption.ImageAlign")));
   this.m_scaleToLimitsOption.ImageIndex = ((int)(resources.GetObject("m_scaleToLimitsOption.ImageIndex")));
   this.m_scaleToLimitsOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_scaleToLimitsOption.ImeMode")));
   this.m_scaleToLimitsOption.Location = ((System.Drawing.Point)(resources.GetObject("m_scaleToLimitsOption.Location")));
   this.m_scaleToLimitsOption.Name = "m_scaleToLimitsOption";
   this.m_scaleToLimitsOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_scaleToLimitsOption.RightToLeft")));
   this.m_scaleToLimitsOption.Size = ((System.Drawing.Size)(resources.GetObject("m_scaleToLimitsOption.Size")));
   this.m_scaleToLimitsOption.TabIndex = ((int)(resources.GetObject("m_scaleToLimitsOption.TabIndex")));
   this.m_scaleToLimitsOption.Text = resources.GetString("m_scaleToLimitsOption.Text");
   this.m_scaleToLimitsOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_scaleToLimitsOption.TextAlign")));
   this.m_scaleToLimitsOption.Visible = ((bool)(resources.GetObject("m_scaleToLimitsOption.Visible")));
   // 
   // m_minimumColumnSelection
   // 
   this.m_minimumColumnSelection.AccessibleDescription = resources.GetString("m_minimumColumnSelection.AccessibleDescription");
   this.m_minimumColumnSelection.AccessibleName = resources.GetString("m_minimumColumnSelection.AccessibleName");
   this.m_minimumColumnSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_minimumColumnSelection.Anchor")));
   this.m_minimumColumnSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_minimumColumnSelection.BackgroundImage")));
   this.m_minimumColumnSelection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_minimumColumnSelection.Dock")));
   this.m_minimumColumnSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.m_minimumColumnSelection.Enabled = ((bool)(resources.GetObject("m_minimumColumnSelection.Enabled")));
   this.m_minimumColumnSelection.Font = ((System.Drawing.Font)(resources.GetObject("m_minimumColumnSelection.Font")));
   this.m_minimumColumnSelection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_minimumColumnSelection.ImeMode")));
   this.m_minimumColumnSelection.IntegralHeight = ((bool)(resources.GetObject("m_minimumColumnSelection.IntegralHeight")));
   this.m_minimumColumnSelection.ItemHeight = ((int)(resources.GetObject("m_minimumColumnSelection.ItemHeight")));
   this.m_minimumColumnSelection.Location = ((System.Drawing.Point)(resources.GetObject("m_minimumColumnSelection.Location")));
   this.m_minimumColumnSelection.MaxDropDownItems = ((int)(resources.GetObject("m_minimumColumnSelection.MaxDropDownItems")));
   this.m_minimumColumnSelection.MaxLength = ((int)(resources.GetObject("m_minimumColumnSelection.MaxLength")));
   this.m_minimumColumnSelection.Name = "m_minimumColumnSelection";
   this.m_minimumColumnSelection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_minimumColumnSelection.RightToLeft")));
   this.m_minimumColumnSelection.Size = ((System.Drawing.Size)(resources.GetObject("m_minimumColumnSelection.Size")));
   this.m_minimumColumnSelection.TabIndex = ((int)(resources.GetObject("m_minimumColumnSelection.TabIndex")));
   this.m_minimumColumnSelection.Text = resources.GetString("m_minimumColumnSelection.Text");
   this.m_minimumColumnSelection.Visible = ((bool)(resources.GetObject("m_minimumColumnSelection.Visible")));
   // 
   // m_minimumLimitLabel
   // 
   this.m_minimumLimitLabel.AccessibleDescription = resources.GetString("m_minimumLimitLabel.AccessibleDescription");
   this.m_minimumLimitLabel.AccessibleName = resources.GetString("m_minimumLimitLabel.AccessibleName");
   this.m_minimumLimitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_minimumLimitLabel.Anchor")));
   this.m_minimumLimitLabel.AutoSize = ((bool)(resources.GetObject("m_minimumLimitLabel.AutoSize")));
   this.m_minimumLimitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_minimumLimitLabel.Dock")));
   this.m_minimumLimitLabel.Enabled = ((bool)(resources.GetObject("m_minimumLimitLabel.Enabled")));
   this.m_minimumLimitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_minimumLimitLabel.Font")));
   this.m_minimumLimitLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_minimumLimitLabel.Image")));
   this.m_minimumLimitLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLimitLabel.ImageAlign")));
   this.m_minimumLimitLabel.ImageIndex = ((int)(resources.GetObject("m_minimumLimitLabel.ImageIndex")));
   this.m_minimumLimitLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_minimumLimitLabel.ImeMode")));
   this.m_minimumLimitLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_minimumLimitLabel.Location")));
   this.m_minimumLimitLabel.Name = "m_minimumLimitLabel";
   this.m_minimumLimitLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_minimumLimitLabel.RightToLeft")));
   this.m_minimumLimitLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_minimumLimitLabel.Size")));
   this.m_minimumLimitLabel.TabIndex = ((int)(resources.GetObject("m_minimumLimitLabel.TabIndex")));
   this.m_minimumLimitLabel.Text = resources.GetString("m_minimumLimitLabel.Text");
   this.m_minimumLimitLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_minimumLimitLabel.TextAlign")));
   this.m_minimumLimitLabel.Visible = ((bool)(resources.GetObject("m_minimumLimitLabel.Visible")));
   // 
   // m_maximumColumnSelection
   // 
   this.m_maximumColumnSelection.AccessibleDescription = resources.GetString("m_maximumColumnSelection.AccessibleDescription");
   this.m_maximumColumnSelection.AccessibleName = resources.GetString("m_maximumColumnSelection.AccessibleName");
   this.m_maximumColumnSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumColumnSelection.Anchor")));
   this.m_maximumColumnSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_maximumColumnSelection.BackgroundImage")));
   this.m_maximumColumnSelection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumColumnSelection.Dock")));
   this.m_maximumColumnSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.m_maximumColumnSelection.Enabled = ((bool)(resources.GetObject("m_maximumColumnSelection.Enabled")));
   this.m_maximumColumnSelection.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumColumnSelection.Font")));
   this.m_maximumColumnSelection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumColumnSelection.ImeMode")));
   this.m_maximumColumnSelection.IntegralHeight = ((bool)(resources.GetObject("m_maximumColumnSelection.IntegralHeight")));
   this.m_maximumColumnSelection.ItemHeight = ((int)(resources.GetObject("m_maximumColumnSelection.ItemHeight")));
   this.m_maximumColumnSelection.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumColumnSelection.Location")));
   this.m_maximumColumnSelection.MaxDropDownItems = ((int)(resources.GetObject("m_maximumColumnSelection.MaxDropDownItems")));
   this.m_maximumColumnSelection.MaxLength = ((int)(resources.GetObject("m_maximumColumnSelection.MaxLength")));
   this.m_maximumColumnSelection.Name = "m_maximumColumnSelection";
   this.m_maximumColumnSelection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumColumnSelection.RightToLeft")));
   this.m_maximumColumnSelection.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumColumnSelection.Size")));
   this.m_maximumColumnSelection.TabIndex = ((int)(resources.GetObject("m_maximumColumnSelection.TabIndex")));
   this.m_maximumColumnSelection.Text = resources.GetString("m_maximumColumnSelection.Text");
   this.m_maximumColumnSelection.Visible = ((bool)(resources.GetObject("m_maximumColumnSelection.Visible")));
   // 
   // m_maximumLimitLabel
   // 
   this.m_maximumLimitLabel.AccessibleDescription = resources.GetString("m_maximumLimitLabel.AccessibleDescription");
   this.m_maximumLimitLabel.AccessibleName = resources.GetString("m_maximumLimitLabel.AccessibleName");
   this.m_maximumLimitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_maximumLimitLabel.Anchor")));
   this.m_maximumLimitLabel.AutoSize = ((bool)(resources.GetObject("m_maximumLimitLabel.AutoSize")));
   this.m_maximumLimitLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_maximumLimitLabel.Dock")));
   this.m_maximumLimitLabel.Enabled = ((bool)(resources.GetObject("m_maximumLimitLabel.Enabled")));
   this.m_maximumLimitLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_maximumLimitLabel.Font")));
   this.m_maximumLimitLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_maximumLimitLabel.Image")));
   this.m_maximumLimitLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLimitLabel.ImageAlign")));
   this.m_maximumLimitLabel.ImageIndex = ((int)(resources.GetObject("m_maximumLimitLabel.ImageIndex")));
   this.m_maximumLimitLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_maximumLimitLabel.ImeMode")));
   this.m_maximumLimitLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_maximumLimitLabel.Location")));
   this.m_maximumLimitLabel.Name = "m_maximumLimitLabel";
   this.m_maximumLimitLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_maximumLimitLabel.RightToLeft")));
   this.m_maximumLimitLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_maximumLimitLabel.Size")));
   this.m_maximumLimitLabel.TabIndex = ((int)(resources.GetObject("m_maximumLimitLabel.TabIndex")));
   this.m_maximumLimitLabel.Text = resources.GetString("m_maximumLimitLabel.Text");
   this.m_maximumLimitLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_maximumLimitLabel.TextAlign")));
   this.m_maximumLimitLabel.Visible = ((bool)(resources.GetObject("m_maximumLimitLabel.Visible")));
   // 
   // m_valueColumnSelectionPanel
   // 
   this.m_valueColumnSelectionPanel.AccessibleDescription = resources.GetString("m_valueColumnSelectionPanel.AccessibleDescription");
   this.m_valueColumnSelectionPanel.AccessibleName = resources.GetString("m_valueColumnSelectionPanel.AccessibleName");
   this.m_valueColumnSelectionPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_valueColumnSelectionPanel.Anchor")));
   this.m_valueColumnSelectionPanel.AutoScroll = ((bool)(resources.GetObject("m_valueColumnSelectionPanel.AutoScroll")));
   this.m_valueColumnSelectionPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_valueColumnSelectionPanel.AutoScrollMargin")));
   this.m_valueColumnSelectionPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_valueColumnSelectionPanel.AutoScrollMinSize")));
   this.m_valueColumnSelectionPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_valueColumnSelectionPanel.BackgroundImage")));
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_normalCurveColorButton);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_meanLineColorButton);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_normalCurveOption);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_meanLineOption);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_barOutlineOption);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_barColorButton);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_barOutlineColorButton);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_valueColumnSelection);
   this.m_valueColumnSelectionPanel.Controls.Add(this.m_valueColumnLabel);
   this.m_valueColumnSelectionPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_valueColumnSelectionPanel.Dock")));
   this.m_valueColumnSelectionPanel.Enabled = ((bool)(resources.GetObject("m_valueColumnSelectionPanel.Enabled")));
   this.m_valueColumnSelectionPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_valueColumnSelectionPanel.Font")));
   this.m_valueColumnSelectionPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_valueColumnSelectionPanel.ImeMode")));
   this.m_valueColumnSelectionPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_valueColumnSelectionPanel.Location")));
   this.m_valueColumnSelectionPanel.Name = "m_valueColumnSelectionPanel";
   this.m_valueColumnSelectionPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_valueColumnSelectionPanel.RightToLeft")));
   this.m_valueColumnSelectionPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_valueColumnSelectionPanel.Size")));
   this.m_valueColumnSelectionPanel.TabIndex = ((int)(resources.GetObject("m_valueColumnSelectionPanel.TabIndex")));
   this.m_valueColumnSelectionPanel.Text = resources.GetString("m_valueColumnSelectionPanel.Text");
   this.m_valueColumnSelectionPanel.Visible = ((bool)(resources.GetObject("m_valueColumnSelectionPanel.Visible")));
   // 
   // m_normalCurveColorButton
   // 
   this.m_normalCurveColorButton.AccessibleDescription = resources.GetString("m_normalCurveColorButton.AccessibleDescription");
   this.m_normalCurveColorButton.AccessibleName = resources.GetString("m_normalCurveColorButton.AccessibleName");
   this.m_normalCurveColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_normalCurveColorButton.Anchor")));
   this.m_normalCurveColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_normalCurveColorButton.BackgroundImage")));
   this.m_normalCurveColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_normalCurveColorButton.Dock")));
   this.m_normalCurveColorButton.Enabled = ((bool)(resources.GetObject("m_normalCurveColorButton.Enabled")));
   this.m_normalCurveColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_normalCurveColorButton.FlatStyle")));
   this.m_normalCurveColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_normalCurveColorButton.Font")));
   this.m_normalCurveColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_normalCurveColorButton.Image")));
   this.m_normalCurveColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalCurveColorButton.ImageAlign")));
   this.m_normalCurveColorButton.ImageIndex = ((int)(resources.GetObject("m_normalCurveColorButton.ImageIndex")));
   this.m_normalCurveColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_normalCurveColorButton.ImeMode")));
   this.m_normalCurveColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_normalCurveColorButton.Location")));
   this.m_normalCurveColorButton.Name = "m_normalCurveColorButton";
   this.m_normalCurveColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_normalCurveColorButton.RightToLeft")));
   this.m_normalCurveColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_normalCurveColorButton.Size")));
   this.m_normalCurveColorButton.TabIndex = ((int)(resources.GetObject("m_normalCurveColorButton.TabIndex")));
   this.m_normalCurveColorButton.Text = resources.GetString("m_normalCurveColorButton.Text");
   this.m_normalCurveColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalCurveColorButton.TextAlign")));
   this.m_normalCurveColorButton.Visible = ((bool)(resources.GetObject("m_normalCurveColorButton.Visible")));
   this.m_normalCurveColorButton.Click += new System.EventHandler(this.NormalCurveColorButton_Click);
   // 
   // m_meanLineColorButton
   // 
   this.m_meanLineColorButton.AccessibleDescription = resources.GetString("m_meanLineColorButton.AccessibleDescription");
   this.m_meanLineColorButton.AccessibleName = resources.GetString("m_meanLineColorButton.AccessibleName");
   this.m_meanLineColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_meanLineColorButton.Anchor")));
   this.m_meanLineColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_meanLineColorButton.BackgroundImage")));
   this.m_meanLineColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_meanLineColorButton.Dock")));
   this.m_meanLineColorButton.Enabled = ((bool)(resources.GetObject("m_meanLineColorButton.Enabled")));
   this.m_meanLineColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_meanLineColorButton.FlatStyle")));
   this.m_meanLineColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_meanLineColorButton.Font")));
   this.m_meanLineColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_meanLineColorButton.Image")));
   this.m_meanLineColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLineColorButton.ImageAlign")));
   this.m_meanLineColorButton.ImageIndex = ((int)(resources.GetObject("m_meanLineColorButton.ImageIndex")));
   this.m_meanLineColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_meanLineColorButton.ImeMode")));
   this.m_meanLineColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_meanLineColorButton.Location")));
   this.m_meanLineColorButton.Name = "m_meanLineColorButton";
   this.m_meanLineColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_meanLineColorButton.RightToLeft")));
   this.m_meanLineColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_meanLineColorButton.Size")));
   this.m_meanLineColorButton.TabIndex = ((int)(resources.GetObject("m_meanLineColorButton.TabIndex")));
   this.m_meanLineColorButton.Text = resources.GetString("m_meanLineColorButton.Text");
   this.m_meanLineColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLineColorButton.TextAlign")));
   this.m_meanLineColorButton.Visible = ((bool)(resources.GetObject("m_meanLineColorButton.Visible")));
   this.m_meanLineColorButton.Click += new System.EventHandler(this.MeanLineColorButton_Click);
   // 
   // m_normalCurveOption
   // 
   this.m_normalCurveOption.AccessibleDescription = resources.GetString("m_normalCurveOption.AccessibleDescription");
   this.m_normalCurveOption.AccessibleName = resources.GetString("m_normalCurveOption.AccessibleName");
   this.m_normalCurveOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_normalCurveOption.Anchor")));
   this.m_normalCurveOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_normalCurveOption.Appearance")));
   this.m_normalCurveOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_normalCurveOption.BackgroundImage")));
   this.m_normalCurveOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalCurveOption.CheckAlign")));
   this.m_normalCurveOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_normalCurveOption.Dock")));
   this.m_normalCurveOption.Enabled = ((bool)(resources.GetObject("m_normalCurveOption.Enabled")));
   this.m_normalCurveOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_normalCurveOption.FlatStyle")));
   this.m_normalCurveOption.Font = ((System.Drawing.Font)(resources.GetObject("m_normalCurveOption.Font")));
   this.m_normalCurveOption.Image = ((System.Drawing.Image)(resources.GetObject("m_normalCurveOption.Image")));
   this.m_normalCurveOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalCurveOption.ImageAlign")));
   this.m_normalCurveOption.ImageIndex = ((int)(resources.GetObject("m_normalCurveOption.ImageIndex")));
   this.m_normalCurveOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_normalCurveOption.ImeMode")));
   this.m_normalCurveOption.Location = ((System.Drawing.Point)(resources.GetObject("m_normalCurveOption.Location")));
   this.m_normalCurveOption.Name = "m_normalCurveOption";
   this.m_normalCurveOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_normalCurveOption.RightToLeft")));
   this.m_normalCurveOption.Size = ((System.Drawing.Size)(resources.GetObject("m_normalCurveOption.Size")));
   this.m_normalCurveOption.TabIndex = ((int)(resources.GetObject("m_normalCurveOption.TabIndex")));
   this.m_normalCurveOption.Text = resources.GetString("m_normalCurveOption.Text");
   this.m_normalCurveOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_normalCurveOption.TextAlign")));
   this.m_normalCurveOption.Visible = ((bool)(resources.GetObject("m_normalCurveOption.Visible")));
   this.m_normalCurveOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_meanLineOption
   // 
   this.m_meanLineOption.AccessibleDescription = resources.GetString("m_meanLineOption.AccessibleDescription");
   this.m_meanLineOption.AccessibleName = resources.GetString("m_meanLineOption.AccessibleName");
   this.m_meanLineOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_meanLineOption.Anchor")));
   this.m_meanLineOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_meanLineOption.Appearance")));
   this.m_meanLineOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_meanLineOption.BackgroundImage")));
   this.m_meanLineOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLineOption.CheckAlign")));
   this.m_meanLineOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_meanLineOption.Dock")));
   this.m_meanLineOption.Enabled = ((bool)(resources.GetObject("m_meanLineOption.Enabled")));
   this.m_meanLineOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_meanLineOption.FlatStyle")));
   this.m_meanLineOption.Font = ((System.Drawing.Font)(resources.GetObject("m_meanLineOption.Font")));
   this.m_meanLineOption.Image = ((System.Drawing.Image)(resources.GetObject("m_meanLineOption.Image")));
   this.m_meanLineOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLineOption.ImageAlign")));
   this.m_meanLineOption.ImageIndex = ((int)(resources.GetObject("m_meanLineOption.ImageIndex")));
   this.m_meanLineOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_meanLineOption.ImeMode")));
   this.m_meanLineOption.Location = ((System.Drawing.Point)(resources.GetObject("m_meanLineOption.Location")));
   this.m_meanLineOption.Name = "m_meanLineOption";
   this.m_meanLineOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_meanLineOption.RightToLeft")));
   this.m_meanLineOption.Size = ((System.Drawing.Size)(resources.GetObject("m_meanLineOption.Size")));
   this.m_meanLineOption.TabIndex = ((int)(resources.GetObject("m_meanLineOption.TabIndex")));
   this.m_meanLineOption.Text = resources.GetString("m_meanLineOption.Text");
   this.m_meanLineOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_meanLineOption.TextAlign")));
   this.m_meanLineOption.Visible = ((bool)(resources.GetObject("m_meanLineOption.Visible")));
   this.m_meanLineOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_barOutlineOption
   // 
   this.m_barOutlineOption.AccessibleDescription = resources.GetString("m_barOutlineOption.AccessibleDescription");
   this.m_barOutlineOption.AccessibleName = resources.GetString("m_barOutlineOption.AccessibleName");
   this.m_barOutlineOption.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_barOutlineOption.Anchor")));
   this.m_barOutlineOption.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("m_barOutlineOption.Appearance")));
   this.m_barOutlineOption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_barOutlineOption.BackgroundImage")));
   this.m_barOutlineOption.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barOutlineOption.CheckAlign")));
   this.m_barOutlineOption.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_barOutlineOption.Dock")));
   this.m_barOutlineOption.Enabled = ((bool)(resources.GetObject("m_barOutlineOption.Enabled")));
   this.m_barOutlineOption.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_barOutlineOption.FlatStyle")));
   this.m_barOutlineOption.Font = ((System.Drawing.Font)(resources.GetObject("m_barOutlineOption.Font")));
   this.m_barOutlineOption.Image = ((System.Drawing.Image)(resources.GetObject("m_barOutlineOption.Image")));
   this.m_barOutlineOption.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barOutlineOption.ImageAlign")));
   this.m_barOutlineOption.ImageIndex = ((int)(resources.GetObject("m_barOutlineOption.ImageIndex")));
   this.m_barOutlineOption.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_barOutlineOption.ImeMode")));
   this.m_barOutlineOption.Location = ((System.Drawing.Point)(resources.GetObject("m_barOutlineOption.Location")));
   this.m_barOutlineOption.Name = "m_barOutlineOption";
   this.m_barOutlineOption.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_barOutlineOption.RightToLeft")));
   this.m_barOutlineOption.Size = ((System.Drawing.Size)(resources.GetObject("m_barOutlineOption.Size")));
   this.m_barOutlineOption.TabIndex = ((int)(resources.GetObject("m_barOutlineOption.TabIndex")));
   this.m_barOutlineOption.Text = resources.GetString("m_barOutlineOption.Text");
   this.m_barOutlineOption.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barOutlineOption.TextAlign")));
   this.m_barOutlineOption.Visible = ((bool)(resources.GetObject("m_barOutlineOption.Visible")));
   this.m_barOutlineOption.CheckedChanged += new System.EventHandler(this.Dependent_CheckedChanged);
   // 
   // m_barColorButton
   // 
   this.m_barColorButton.AccessibleDescription = resources.GetString("m_barColorButton.AccessibleDescription");
   this.m_barColorButton.AccessibleName = resources.GetString("m_barColorButton.AccessibleName");
   this.m_barColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_barColorButton.Anchor")));
   this.m_barColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_barColorButton.BackgroundImage")));
   this.m_barColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_barColorButton.Dock")));
   this.m_barColorButton.Enabled = ((bool)(resources.GetObject("m_barColorButton.Enabled")));
   this.m_barColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_barColorButton.FlatStyle")));
   this.m_barColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_barColorButton.Font")));
   this.m_barColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_barColorButton.Image")));
   this.m_barColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barColorButton.ImageAlign")));
   this.m_barColorButton.ImageIndex = ((int)(resources.GetObject("m_barColorButton.ImageIndex")));
   this.m_barColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_barColorButton.ImeMode")));
   this.m_barColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_barColorButton.Location")));
   this.m_barColorButton.Name = "m_barColorButton";
   this.m_barColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_barColorButton.RightToLeft")));
   this.m_barColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_barColorButton.Size")));
   this.m_barColorButton.TabIndex = ((int)(resources.GetObject("m_barColorButton.TabIndex")));
   this.m_barColorButton.Text = resources.GetString("m_barColorButton.Text");
   this.m_barColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barColorButton.TextAlign")));
   this.m_barColorButton.Visible = ((bool)(resources.GetObject("m_barColorButton.Visible")));
   this.m_barColorButton.Click += new System.EventHandler(this.BarColorButton_Click);
   // 
   // m_barOutlineColorButton
   // 
   this.m_barOutlineColorButton.AccessibleDescription = resources.GetString("m_barOutlineColorButton.AccessibleDescription");
   this.m_barOutlineColorButton.AccessibleName = resources.GetString("m_barOutlineColorButton.AccessibleName");
   this.m_barOutlineColorButton.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_barOutlineColorButton.Anchor")));
   this.m_barOutlineColorButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_barOutlineColorButton.BackgroundImage")));
   this.m_barOutlineColorButton.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_barOutlineColorButton.Dock")));
   this.m_barOutlineColorButton.Enabled = ((bool)(resources.GetObject("m_barOutlineColorButton.Enabled")));
   this.m_barOutlineColorButton.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("m_barOutlineColorButton.FlatStyle")));
   this.m_barOutlineColorButton.Font = ((System.Drawing.Font)(resources.GetObject("m_barOutlineColorButton.Font")));
   this.m_barOutlineColorButton.Image = ((System.Drawing.Image)(resources.GetObject("m_barOutlineColorButton.Image")));
   this.m_barOutlineColorButton.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barOutlineColorButton.ImageAlign")));
   this.m_barOutlineColorButton.ImageIndex = ((int)(resources.GetObject("m_barOutlineColorButton.ImageIndex")));
   this.m_barOutlineColorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_barOutlineColorButton.ImeMode")));
   this.m_barOutlineColorButton.Location = ((System.Drawing.Point)(resources.GetObject("m_barOutlineColorButton.Location")));
   this.m_barOutlineColorButton.Name = "m_barOutlineColorButton";
   this.m_barOutlineColorButton.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_barOutlineColorButton.RightToLeft")));
   this.m_barOutlineColorButton.Size = ((System.Drawing.Size)(resources.GetObject("m_barOutlineColorButton.Size")));
   this.m_barOutlineColorButton.TabIndex = ((int)(resources.GetObject("m_barOutlineColorButton.TabIndex")));
   this.m_barOutlineColorButton.Text = resources.GetString("m_barOutlineColorButton.Text");
   this.m_barOutlineColorButton.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_barOutlineColorButton.TextAlign")));
   this.m_barOutlineColorButton.Visible = ((bool)(resources.GetObject("m_barOutlineColorButton.Visible")));
   this.m_barOutlineColorButton.Click += new System.EventHandler(this.BarOutlineColorButton_Click);
   // 
   // m_valueColumnSelection
   // 
   this.m_valueColumnSelection.AccessibleDescription = resources.GetString("m_valueColumnSelection.AccessibleDescription");
   this.m_valueColumnSelection.AccessibleName = resources.GetString("m_valueColumnSelection.AccessibleName");
   this.m_valueColumnSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_valueColumnSelection.Anchor")));
   this.m_valueColumnSelection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_valueColumnSelection.BackgroundImage")));
   this.m_valueColumnSelection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_valueColumnSelection.Dock")));
   this.m_valueColumnSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.m_valueColumnSelection.Enabled = ((bool)(resources.GetObject("m_valueColumnSelection.Enabled")));
   this.m_valueColumnSelection.Font = ((System.Drawing.Font)(resources.GetObject("m_valueColumnSelection.Font")));
   this.m_valueColumnSelection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_valueColumnSelection.ImeMode")));
   this.m_valueColumnSelection.IntegralHeight = ((bool)(resources.GetObject("m_valueColumnSelection.IntegralHeight")));
   this.m_valueColumnSelection.ItemHeight = ((int)(resources.GetObject("m_valueColumnSelection.ItemHeight")));
   this.m_valueColumnSelection.Location = ((System.Drawing.Point)(resources.GetObject("m_valueColumnSelection.Location")));
   this.m_valueColumnSelection.MaxDropDownItems = ((int)(resources.GetObject("m_valueColumnSelection.MaxDropDownItems")));
   this.m_valueColumnSelection.MaxLength = ((int)(resources.GetObject("m_valueColumnSelection.MaxLength")));
   this.m_valueColumnSelection.Name = "m_valueColumnSelection";
   this.m_valueColumnSelection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_valueColumnSelection.RightToLeft")));
   this.m_valueColumnSelection.Size = ((System.Drawing.Size)(resources.GetObject("m_valueColumnSelection.Size")));
   this.m_valueColumnSelection.TabIndex = ((int)(resources.GetObject("m_valueColumnSelection.TabIndex")));
   this.m_valueColumnSelection.Text = resources.GetString("m_valueColumnSelection.Text");
   this.m_valueColumnSelection.Visible = ((bool)(resources.GetObject("m_valueColumnSelection.Visible")));
   // 
   // m_valueColumnLabel
   // 
   this.m_valueColumnLabel.AccessibleDescription = resources.GetString("m_valueColumnLabel.AccessibleDescription");
   this.m_valueColumnLabel.AccessibleName = resources.GetString("m_valueColumnLabel.AccessibleName");
   this.m_valueColumnLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_valueColumnLabel.Anchor")));
   this.m_valueColumnLabel.AutoSize = ((bool)(resources.GetObject("m_valueColumnLabel.AutoSize")));
   this.m_valueColumnLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_valueColumnLabel.Dock")));
   this.m_valueColumnLabel.Enabled = ((bool)(resources.GetObject("m_valueColumnLabel.Enabled")));
   this.m_valueColumnLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_valueColumnLabel.Font")));
   this.m_valueColumnLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_valueColumnLabel.Image")));
   this.m_valueColumnLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_valueColumnLabel.ImageAlign")));
   this.m_valueColumnLabel.ImageIndex = ((int)(resources.GetObject("m_valueColumnLabel.ImageIndex")));
   this.m_valueColumnLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_valueColumnLabel.ImeMode")));
   this.m_valueColumnLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_valueColumnLabel.Location")));
   this.m_valueColumnLabel.Name = "m_valueColumnLabel";
   this.m_valueColumnLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_valueColumnLabel.RightToLeft")));
   this.m_valueColumnLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_valueColumnLabel.Size")));
   this.m_valueColumnLabel.TabIndex = ((int)(resources.GetObject("m_valueColumnLabel.TabIndex")));
   this.m_valueColumnLabel.Text = resources.GetString("m_valueColumnLabel.Text");
   this.m_valueColumnLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_valueColumnLabel.TextAlign")));
   this.m_valueColumnLabel.Visible = ((bool)(resources.GetObject("m_valueColumnLabel.Visible")));
   // 
   // m_colorDialog
   // 
   this.m_colorDialog.AnyColor = true;
   this.m_colorDialog.Color = System.Drawing.Color.Transparent;
   // 
   // ResultsHistogramPropertiesDialog
   // 
   this.AcceptButton = this.m_okButton;
   this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
   this.AccessibleName = resources.GetString("$this.AccessibleName");
   this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
   this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
   this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
   this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
   this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
   this.CancelButton = this.m_cancelButton;
   this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
   this.Controls.Add(this.m_tabs);
   this.Controls.Add(this.m_okButton);
   this.Controls.Add(this.m_cancelButton);
   this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
   this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
   this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
   this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
   this.MaximizeBox = false;
   this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
   this.MinimizeBox = false;
   this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
   this.Name = "ResultsHistogramPropertiesDialog";
   this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
   this.ShowInTaskbar = false;
   this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
   this.Text = resources.GetString("$this.Text");
   this.m_tabs.ResumeLayout(false);
   this.m_apperancePage.ResumeLayout(false);
   this.m_statisticsPanel.ResumeLayout(false);
   this.m_graphPanel.ResumeLayout(false);
   this.m_behaviorPage.ResumeLayout(false);
   this.m_limitsPanel.ResumeLayout(false);
   this.m_valueColumnSelectionPanel.ResumeLayout(false);
   this.ResumeLayout(false);
  }
  #endregion

  //
  // Public
  //
  public bool TitleVisible
  {
   set {m_showTitleOption.Checked = value;}
   get {return m_showTitleOption.Checked;}
  }

  public bool GraphVisible
  {
   set {m_showGraphOption.Checked = value;}
   get {return m_showGraphOption.Checked;}
  }

  public bool XAxisVisible
  {
   set {m_xAxisOption.Checked = value;}
   get {return m_xAxisOption.Checked;}
  }

  public bool YAxisVisible
  {
   set {m_yAxisOption.Checked = value;}
   get {return m_yAxisOption.Checked;}
  }

  public bool BarOutlineVisible
  {
   set {m_barOutlineOption.Checked = value;}
   get {return m_barOutlineOption.Checked;}
  }

  public bool StatisticsVisible
  {
   set {m_showStatisticsOption.Checked = value;}
   get {return m_showStatisticsOption.Checked;}
  }

  public bool MeanVisible
  {
   set {m_meanOption.Checked = value;}
   get {return m_meanOption.Checked;}
  }

  public bool StandardDeviationVisible
  {
   set {m_standardDeviationOption.Checked = value;}
   get {return m_standardDeviationOption.Checked;}
  }

  public bool CpkVisible
  {
   set {m_processCapabilityIndexOption.Checked = value;}
   get {return m_processCapabilityIndexOption.Checked;}
  }

  public bool NormalityVisible
  {
   set {m_normalityOption.Checked = value;}
   get {return m_normalityOption.Checked;}
  }

  public bool MinimumLimitVisible
  {
   set {m_minimumLimitOption.Checked = value;}
   get {return m_minimumLimitOption.Checked;}
  }

  public bool MaximumLimitVisible
  {
   set {m_maximumLimitOption.Checked = value;}
   get {return m_maximumLimitOption.Checked;}
  }

  public bool BarRangeVisible
  {
   set {m_barRangeOption.Checked = value;}
   get {return m_barRangeOption.Checked;}
  }

  public bool MaximumCountVisible
  {
   set {m_maxCountOption.Checked = value;}
   get {return m_maxCountOption.Checked;}
  }

  public bool SamplesVisible
  {
   set {m_samplesOption.Checked = value;}
   get {return m_samplesOption.Checked;}
  }

  public bool ProgressVisible
  {
   set {m_progressOption.Checked = value;}
   get {return m_progressOption.Checked;}
  }

  public string XAxisFormat
  {
   set {m_xAxisFormatText.Text = value;}
   get {return m_xAxisFormatText.Text;}
  }

  public string YAxisFormat
  {
   set {m_yAxisFormatText.Text = value;}
   get {return m_yAxisFormatText.Text;}
  }

  public string StatisticsFormat
  {
   set {m_numericFormatText.Text = value;}
   get {return m_numericFormatText.Text;}
  }

  /// <summary>
  /// Reads and writes the value-column drop-down by column name, not display text, so callers store
  /// DataColumn.ColumnName.
  /// </summary>
  public string ValueColumnName
  {
   get
   {
    if (m_valueColumnSelection == null)
     return String.Empty;

    // A null selected item also yields String.Empty, the same result as choosing the placeholder.
    ColumnSelection selection = m_valueColumnSelection.SelectedItem as ColumnSelection;
    if (selection == null)
     return String.Empty;

    return selection.ColumnName;
   }
   set
   {
    // Null is rejected, but String.Empty is accepted and matches the placeholder, since its column
    // name is empty and it comes first.
    if (value == null)
     throw new ArgumentNullException("ValueColumnName", ResMgr.ArgumentStringCannotBeNull("ValueColumnName"));

    // The first item with an equal name is selected. A name absent from the table falls through to
    // index 0, so a stale setting quietly becomes the placeholder.
    foreach(ColumnSelection selection in m_valueColumnSelection.Items)
    {
     if (selection.ColumnName == value)
     {
      m_valueColumnSelection.SelectedItem = selection;
      return;
     }
    }

    // default to first item
    m_valueColumnSelection.SelectedIndex = 0;
   }
  }

  public bool LimitLinesVisible
  {
   set {m_limitsOption.Checked = value;}
   get {return m_limitsOption.Checked;}
  }

  public bool NormalCurveVisible
  {
   set {m_normalCurveOption.Checked = value;}
   get {return m_normalCurveOption.Checked;}
  }

  public bool MeanLineVisible
  {
   set {m_meanLineOption.Checked = value;}
   get {return m_meanLineOption.Checked;}
  }

  /// <summary>
  /// The color properties only store the value. Nothing on the form shows it, and the color dialog
  /// is the only in-form way to change it.
  /// </summary>
  public Color BarOutlineColor
  {
   set {m_barOutlineColor = value;}
   get {return m_barOutlineColor;}
  }

  public Color BarColor
  {
   set {m_barColor = value;}
   get {return m_barColor;}
  }

  public Color MeanLineColor
  {
   set {m_meanLineColor = value;}
   get {return m_meanLineColor;}
  }

  public Color NormalCurveColor
  {
   set {m_normalCurveColor = value;}
   get {return m_normalCurveColor;}
  }

  public Color MinimumLineColor
  {
   set {m_minimumLineColor = value;}
   get {return m_minimumLineColor;}
  }

  public Color MaximumLineColor
  {
   set {m_maximumLineColor = value;}
   get {return m_maximumLineColor;}
  }

  /// <summary>
  /// Behaves like ValueColumnName, but for the minimum-limit drop-down, whose placeholder carries
  /// the automatic-selection caption.
  /// </summary>
  public string MinimumLimitColumnName
  {
   get
   {
    if (m_minimumColumnSelection == null)
     return String.Empty;

    ColumnSelection selection = m_minimumColumnSelection.SelectedItem as ColumnSelection;
    if (selection == null)
     return String.Empty;

    return selection.ColumnName;
   }
   set
   {
    if (value == null)
     throw new ArgumentNullException("MinimumLimitColumnName", ResMgr.ArgumentStringCannotBeNull("MinimumLimitColumnName"));

    foreach(ColumnSelection selection in m_minimumColumnSelection.Items)
    {
     if (selection.ColumnName == value)
     {
      m_minimumColumnSelection.SelectedItem = selection;
      return;
     }
    }

    // default to first item
    m_minimumColumnSelection.SelectedIndex = 0;
   }
  }

  /// <summary>
  /// Mirrors MinimumLimitColumnName for the maximum-limit drop-down, with the same null check and
  /// fallback to index 0.
  /// </summary>
  public string MaximumLimitColumnName
  {
   get
   {
    if (m_maximumColumnSelection == null)
     return String.Empty;

    ColumnSelection selection = m_maximumColumnSelection.SelectedItem as ColumnSelection;
    if (selection == null)
     return String.Empty;

    return selection.ColumnName;
   }
   set
   {
    if (value == null)
     throw new ArgumentNullException("MaximumLimitColumnName", ResMgr.ArgumentStringCannotBeNull("MaximumLimitColumnName"));

    foreach(ColumnSelection selection in m_maximumColumnSelection.Items)
    {
     if (selection.ColumnName == value)
     {
      m_maximumColumnSelection.SelectedItem = selection;
      return;
     }
    }

    // default to first item
    m_maximumColumnSelection.SelectedIndex = 0;
   }
  }

  public bool ScaleToLimits
  {
   set {m_scaleToLimitsOption.Checked = value;}
   get {return m_scaleToLimitsOption.Checked;}
  }

  #region Event handlers

  /// <summary>
  /// Each format string is tested by building a composite format and applying it to a sample value;
  /// any exception shows a message and returns with the form still open. For example, XAxisFormat
  /// "F2" becomes "{0:F2}", while a string containing "}" breaks the composite format and is
  /// rejected.
  /// </summary>
  private void Ok_Click(object sender, EventArgs e)
  {
   // make sure formats are right
   try
   {
    // The X-axis and statistics formats are tried against a double, the Y-axis format against an
    // int, so each is checked with the numeric kind it is given here.
    double value = 3.1415926537;
    string.Format(EngineeringFormatter.Default, "{0:"+XAxisFormat+"}", value);
   }
   catch
   {
    MessageBox.Show(this, ResMgr.InvalidFormatString("X Axis"), ResMgr.InvalidFormatStringMsgBoxCaption);
    return;
   }

   try
   {
    int value = 12345678;
    string.Format(EngineeringFormatter.Default, "{0:"+YAxisFormat+"}", value);
   }
   catch
   {
    MessageBox.Show(this, ResMgr.InvalidFormatString("Y Axis"), ResMgr.InvalidFormatStringMsgBoxCaption);
    return;
   }

   try
   {
    double value = 3.1415926537;
    string.Format(EngineeringFormatter.Default, "{0:"+StatisticsFormat+"}", value);
   }
   catch
   {
    MessageBox.Show(this, ResMgr.InvalidFormatString("Statistics Numeric"), ResMgr.InvalidFormatStringMsgBoxCaption);
    return;
   }

   // close
   DialogResult = DialogResult.OK;
   // DialogResult is set before Close so the caller of ShowDialog sees OK; the cancel button gets
   // Cancel from its designer DialogResult without any handler.
   Close();
  }

  //
  // Load and update enable states
  //
  protected override void OnLoad(EventArgs e)
  {
   // Writes back the size captured in the constructor before base.OnLoad raises Load, so layout
   // starts from the designer's dimensions.
   this.Height = m_height;
   this.Width = m_width;
   // Enable states must be computed once here because property setters may have changed checkboxes
   // before the form was shown.
   UpdateEnableStates();
   base.OnLoad (e);
  }
  
  /// <summary>
  /// Recomputes every dependent Enabled flag from the current checkbox states, so it can be called
  /// any number of times in any order.
  /// </summary>
  private void UpdateEnableStates()
  {
   m_valueColumnSelection.Enabled = m_valueColumnSelection.Items.Count >= 0;
   m_valueColumnLabel.Enabled = m_valueColumnSelection.Items.Count >= 0;

   m_minimumColumnSelection.Enabled = m_minimumColumnSelection.Items.Count >= 0;
   m_minimumLimitLabel.Enabled = m_minimumColumnSelection.Items.Count >= 0;
   m_maximumColumnSelection.Enabled = m_maximumColumnSelection.Items.Count >= 0;
   m_maximumLimitLabel.Enabled = m_maximumColumnSelection.Items.Count >= 0;

   // Graph-related controls need "show graph" checked, and each format box also needs its own axis
   // option; e.g. graph on with X axis off disables the X format label and text while the X axis
   // checkbox stays enabled.
   m_xAxisOption.Enabled = m_showGraphOption.Checked;
   m_xAxisFormatLabel.Enabled = m_xAxisOption.Checked && m_showGraphOption.Checked;
   m_xAxisFormatText.Enabled = m_xAxisOption.Checked && m_showGraphOption.Checked;
   m_yAxisOption.Enabled = m_showGraphOption.Checked;
   m_yAxisFormatLabel.Enabled = m_yAxisOption.Checked && m_showGraphOption.Checked;
   m_yAxisFormatText.Enabled = m_yAxisOption.Checked && m_showGraphOption.Checked;

   // Every statistics option and the numeric format field depend only on the show-statistics
   // checkbox, with no second level.
   m_numericFormatLabel.Enabled = m_showStatisticsOption.Checked;
   m_numericFormatText.Enabled = m_showStatisticsOption.Checked;
   m_meanOption.Enabled = m_showStatisticsOption.Checked;
   m_standardDeviationOption.Enabled = m_showStatisticsOption.Checked;
   m_processCapabilityIndexOption.Enabled = m_showStatisticsOption.Checked;
   m_normalityOption.Enabled = m_showStatisticsOption.Checked;
   m_minimumLimitOption.Enabled = m_showStatisticsOption.Checked;
   m_maximumLimitOption.Enabled = m_showStatisticsOption.Checked;
   m_barRangeOption.Enabled = m_showStatisticsOption.Checked;
   m_maxCountOption.Enabled = m_showStatisticsOption.Checked;
   m_samplesOption.Enabled = m_showStatisticsOption.Checked;
   m_progressOption.Enabled = m_showStatisticsOption.Checked;

   // Disabling the limits panel disables all its children at once: both limit drop-downs, their
   // labels, the scale option and the two limit color buttons.
   m_limitsPanel.Enabled = m_limitsOption.Checked && m_showGraphOption.Checked;
   m_barOutlineOption.Enabled = m_showGraphOption.Checked;
   m_barOutlineColorButton.Enabled = m_barOutlineOption.Checked && m_showGraphOption.Checked;
   // The bar color button has no option of its own, so it follows "show graph" alone, unlike the
   // outline, mean line and normal curve buttons.
   m_barColorButton.Enabled = m_showGraphOption.Checked;
   m_meanLineOption.Enabled = m_showGraphOption.Checked;
   m_meanLineColorButton.Enabled = m_meanLineOption.Checked && m_showGraphOption.Checked;
   m_normalCurveOption.Enabled = m_showGraphOption.Checked;
   m_normalCurveColorButton.Enabled = m_normalCurveOption.Checked && m_showGraphOption.Checked;

   m_limitsOption.Enabled = m_showGraphOption.Checked;
  }

  /// <summary>
  /// Shared CheckedChanged handler for each checkbox that gates other controls; it ignores which
  /// sender fired and recomputes everything.
  /// </summary>
  private void Dependent_CheckedChanged(object sender, EventArgs e)
  {
   UpdateEnableStates();
  }

  /// <summary>
  /// Refreshes the custom swatches, seeds the dialog with the current color, and stores the result
  /// only on OK, so cancelling leaves the color unchanged.
  /// </summary>
  private void BarOutlineColorButton_Click(object sender, EventArgs e)
  {
   UpdateCustomColors();
   m_colorDialog.Color = BarOutlineColor;
   if (m_colorDialog.ShowDialog(this) == DialogResult.OK)
    BarOutlineColor = m_colorDialog.Color;
  }

  private void BarColorButton_Click(object sender, EventArgs e)
  {
   UpdateCustomColors();
   m_colorDialog.Color = BarColor;
   if (m_colorDialog.ShowDialog(this) == DialogResult.OK)
    BarColor = m_colorDialog.Color;
  }

  private void MeanLineColorButton_Click(object sender, EventArgs e)
  {
   UpdateCustomColors();
   m_colorDialog.Color = MeanLineColor;
   if (m_colorDialog.ShowDialog(this) == DialogResult.OK)
    MeanLineColor = m_colorDialog.Color;
  }

  private void NormalCurveColorButton_Click(object sender, EventArgs e)
  {
   UpdateCustomColors();
   m_colorDialog.Color = NormalCurveColor;
   if (m_colorDialog.ShowDialog(this) == DialogResult.OK)
    NormalCurveColor = m_colorDialog.Color;
  }

  private void MinimumLineColorButton_Click(object sender, EventArgs e)
  {
   UpdateCustomColors();
   m_colorDialog.Color = MinimumLineColor;
   if (m_colorDialog.ShowDialog(this) == DialogResult.OK)
    MinimumLineColor = m_colorDialog.Color;
  }

  private void MaximumLineColorButton_Click(object sender, EventArgs e)
  {
   UpdateCustomColors();
   m_colorDialog.Color = MaximumLineColor;
   if (m_colorDialog.ShowDialog(this) == DialogResult.OK)
    MaximumLineColor = m_colorDialog.Color;
  }

  #endregion
  
  #region Private methods

  /// <summary>
  /// Loads four of the six current colors into the dialog's custom palette, in the order minimum
  /// line, bar, bar outline, maximum line.
  /// </summary>
  private void UpdateCustomColors()
  {
   m_colorDialog.CustomColors = new int[]{ColorToColorRef(MinimumLineColor),
                                          ColorToColorRef(BarColor),
                                          ColorToColorRef(BarOutlineColor),
                                          ColorToColorRef(MaximumLineColor)};
  }

  /// <summary>
  /// Packs the color into Win32 COLORREF order 0x00BBGGRR, dropping alpha; e.g. R=255, G=128, B=0
  /// gives 255 + (128&lt;&lt;8) + 0 = 33023.
  /// </summary>
  private int ColorToColorRef(Color color)
  {
   return color.R + (color.G<<8) + (color.B << 16);
  }

  #endregion
 }
}
