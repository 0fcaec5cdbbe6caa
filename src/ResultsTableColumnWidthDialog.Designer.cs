using System;
using System.Drawing;
using System.Windows.Forms;

namespace Agilent.TMFramework.ResultsVisualization
{
	internal class ResultsTableColumnWidthDialog : System.Windows.Forms.Form
	{
		#region Member Data

		Font m_columnHeaderFont;
		decimal m_characterWidth;
		int m_pixels;
		int m_height, m_width;

		#endregion

		#region Constructors

		public ResultsTableColumnWidthDialog (int columnWidth, Font headerFont)
		{
			InitializeComponent();
            m_characterWidth = -1;
			ColumnWidth = columnWidth;
			ColumnHeaderFont = headerFont;

			m_charactersLabel.Height = m_columnWidthLabel.Height;
			m_charactersLabel.Top = m_columnWidthLabel.Top;

			m_height = Height;
			m_width = Width;
		}

		#endregion

		#region Protected Methods

		protected override void Dispose (bool disposing)
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}

		    base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultsTableColumnWidthDialog));
			this.m_cancelButton = new System.Windows.Forms.Button();
			this.m_okButton = new System.Windows.Forms.Button();
			this.m_widthText = new System.Windows.Forms.NumericUpDown();
			this.m_columnWidthLabel = new System.Windows.Forms.Label();
			this.m_charactersLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.m_widthText)).BeginInit();
			this.SuspendLayout();
			// 
			// m_cancelButton
			// 
			resources.ApplyResources(this.m_cancelButton, "m_cancelButton");
			this.m_cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.m_cancelButton.Name = "m_cancelButton";
			// 
			// m_okButton
			// 
			resources.ApplyResources(this.m_okButton, "m_okButton");
			this.m_okButton.Name = "m_okButton";
			this.m_okButton.Click += new System.EventHandler(this.Ok_Click);
			// 
			// m_widthText
			// 
			resources.ApplyResources(this.m_widthText, "m_widthText");
			this.m_widthText.DecimalPlaces = 2;
			this.m_widthText.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.m_widthText.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.m_widthText.Name = "m_widthText";
			this.m_widthText.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.m_widthText.Enter += new System.EventHandler(this.WidthText_Enter);
			// 
			// m_columnWidthLabel
			// 
			resources.ApplyResources(this.m_columnWidthLabel, "m_columnWidthLabel");
			this.m_columnWidthLabel.Name = "m_columnWidthLabel";
			// 
			// m_charactersLabel
			// 
			resources.ApplyResources(this.m_charactersLabel, "m_charactersLabel");
			this.m_charactersLabel.Name = "m_charactersLabel";
			// 
			// ResultsTableColumnWidthDialog
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.m_okButton;
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.CancelButton = this.m_cancelButton;
			this.Controls.Add(this.m_charactersLabel);
			this.Controls.Add(this.m_columnWidthLabel);
			this.Controls.Add(this.m_widthText);
			this.Controls.Add(this.m_okButton);
			this.Controls.Add(this.m_cancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ResultsTableColumnWidthDialog";
			this.ShowInTaskbar = false;
			((System.ComponentModel.ISupportInitialize)(this.m_widthText)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Member Data

		System.Windows.Forms.NumericUpDown m_widthText;
		System.Windows.Forms.Button m_cancelButton;
		System.Windows.Forms.Button m_okButton;
		System.Windows.Forms.Label m_columnWidthLabel;
		System.Windows.Forms.Label m_charactersLabel;
		System.ComponentModel.Container components;
		#endregion
        #region Properties

        private decimal CharacterWidth
        {
            get
            {
                if (m_characterWidth <= 0)
                {
                    Font font = m_columnHeaderFont ?? Font;
                    Graphics graphics = CreateGraphics();
                    graphics.PageUnit = GraphicsUnit.Pixel;
                    m_characterWidth = (decimal)graphics.MeasureString("0", font, 1024, StringFormat.GenericTypographic).Width;
                }
                return m_characterWidth;
            }
        }

        public Font ColumnHeaderFont
		{
			get { return m_columnHeaderFont; }
			set
			{
				if (value == null)
					throw new ArgumentNullException("ColumnHeaderFont");

				m_columnHeaderFont = value;
              m_characterWidth = -1;

              decimal cw = m_pixels / CharacterWidth;
              if (cw < m_widthText.Minimum)
                cw = m_widthText.Minimum;
              if (cw > m_widthText.Maximum)
                cw = m_widthText.Maximum;

              m_widthText.Value = cw;
			}
		}

		public int ColumnWidth
		{
			get
			{
				int value = decimal.ToInt32(m_characterWidth * m_widthText.Value);
				return value;
			}
			set
			{
				if ( value < 0 )
					throw new ArgumentOutOfRangeException("ColumnWidth", ResMgr.ColumnWidthOutOfRange);

				m_pixels = value;

              decimal cw = value / CharacterWidth;
              if (cw < m_widthText.Minimum)
                cw = m_widthText.Minimum;
              if (cw > m_widthText.Maximum)
                cw = m_widthText.Maximum;
              
              m_widthText.Value = cw;
			}
		}

		#endregion Properties

		#region Event Handlers

		private void Ok_Click (object sender, EventArgs e)
		{
			decimal charWidth = m_widthText.Value;

			Button okButton = sender as Button;

			if (okButton == null)
				return;

			if ( charWidth < 1 && charWidth > 255 )
			{
				MessageBox.Show(this, ResMgr.ColumnCharacterWidthOutOfRange,
					ResMgr.ColumnCharacterWidthOutOfRangeMsgBoxCaption);

				return;
			}

			DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void WidthText_Enter (object sender, EventArgs e)
		{
			this.m_widthText.Select(0, 20);
		}

		#endregion Event Handlers

		#region Overrides
		protected override void OnLoad(EventArgs e)
		{
			Height = m_height;
			Width = m_width;
			base.OnLoad (e);
		}
		#endregion Overrides

	}
}
