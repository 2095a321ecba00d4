namespace Basketball_Scoreboard_Premier
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class frmStatisticsScreenBothTeams : GALRARIX.Scoreboard.BaseScoreboardForm
	{
		
		//Form overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _lblTeamNameRight;
		private System.Windows.Forms.Label _lblTeamNameLeft;
		private GALRARIX.StatisticsPanel.StatisticsPanel _spRightStatistics;
		private GALRARIX.StatisticsPanel.StatisticsPanel _spLeftStatistics;
		private System.Windows.Forms.Label _lblCreatedBy;

		internal virtual System.Windows.Forms.Label lblTeamNameRight
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _lblTeamNameRight;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblTeamNameRight = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblTeamNameLeft
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _lblTeamNameLeft;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblTeamNameLeft = value;
			}
		}

		internal virtual GALRARIX.StatisticsPanel.StatisticsPanel spRightStatistics
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _spRightStatistics;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_spRightStatistics = value;
			}
		}

		internal virtual GALRARIX.StatisticsPanel.StatisticsPanel spLeftStatistics
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _spLeftStatistics;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_spLeftStatistics = value;
			}
		}

		internal virtual System.Windows.Forms.Label lblCreatedBy
		{
			[global::System.Diagnostics.DebuggerNonUserCode()]
			get {
				return _lblCreatedBy;
			}
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_lblCreatedBy = value;
			}
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			GALRARIX.StatisticsPanel.PlayerStatistics rightPlayer1 = new GALRARIX.StatisticsPanel.PlayerStatistics();
			GALRARIX.StatisticsPanel.PlayerStatistics rightPlayer2 = new GALRARIX.StatisticsPanel.PlayerStatistics();
			GALRARIX.StatisticsPanel.PlayerStatistics rightPlayer3 = new GALRARIX.StatisticsPanel.PlayerStatistics();
			GALRARIX.StatisticsPanel.PlayerStatistics leftPlayer1 = new GALRARIX.StatisticsPanel.PlayerStatistics();
			GALRARIX.StatisticsPanel.PlayerStatistics leftPlayer2 = new GALRARIX.StatisticsPanel.PlayerStatistics();
			GALRARIX.StatisticsPanel.PlayerStatistics leftPlayer3 = new GALRARIX.StatisticsPanel.PlayerStatistics();
			lblTeamNameRight = new System.Windows.Forms.Label();
			lblTeamNameLeft = new System.Windows.Forms.Label();
			spRightStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
			spLeftStatistics = new GALRARIX.StatisticsPanel.StatisticsPanel();
			lblCreatedBy = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(spRightStatistics)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(spLeftStatistics)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTeamNameRight
			// 
			lblTeamNameRight.BackColor = System.Drawing.Color.Transparent;
			lblTeamNameRight.Font = new System.Drawing.Font("Arial", 36, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTeamNameRight.ForeColor = System.Drawing.Color.Black;
			lblTeamNameRight.Location = new System.Drawing.Point(409, 6);
			lblTeamNameRight.Name = "lblTeamNameRight";
			lblTeamNameRight.Size = new System.Drawing.Size(384, 60);
			lblTeamNameRight.TabIndex = 741;
			lblTeamNameRight.Text = "Team 2 N";
			lblTeamNameRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameRight.UseMnemonic = false;
			// 
			// lblTeamNameLeft
			// 
			lblTeamNameLeft.BackColor = System.Drawing.Color.Transparent;
			lblTeamNameLeft.Font = new System.Drawing.Font("Arial", 36, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblTeamNameLeft.ForeColor = System.Drawing.Color.Black;
			lblTeamNameLeft.Location = new System.Drawing.Point(7, 6);
			lblTeamNameLeft.Name = "lblTeamNameLeft";
			lblTeamNameLeft.Size = new System.Drawing.Size(387, 60);
			lblTeamNameLeft.TabIndex = 740;
			lblTeamNameLeft.Text = "Team 1gy";
			lblTeamNameLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblTeamNameLeft.UseMnemonic = false;
			// 
			// spRightStatistics
			// 
			spRightStatistics.BackColor = System.Drawing.Color.Transparent;
			spRightStatistics.CondensePlayersToTop = true;
			spRightStatistics.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			spRightStatistics.FoulsColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			spRightStatistics.FoulsHeaderText = "F";
			spRightStatistics.FoulsMaxValue = 9;
			spRightStatistics.FoulsThresholdAmount = 5;
			spRightStatistics.FoulsThresholdColor = System.Drawing.Color.Red;
			spRightStatistics.FoulsVisible = true;
			spRightStatistics.HeaderFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			spRightStatistics.HeaderTextColor = System.Drawing.Color.Black;
			spRightStatistics.ItemBackgroundColor = System.Drawing.Color.Black;
			spRightStatistics.Location = new System.Drawing.Point(409, 104);
			spRightStatistics.Name = "spRightStatistics";
			spRightStatistics.PlayerCount = 12;
			spRightStatistics.PlayerNameCharacterCount = 12;
			spRightStatistics.PlayerNameColor = System.Drawing.Color.White;
			spRightStatistics.PlayerNameFont = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
			spRightStatistics.PlayerNameHeaderText = "Name";
			spRightStatistics.PlayerNameVisible = true;
			spRightStatistics.PlayerNumberColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			spRightStatistics.PlayerNumberHeaderText = "#";
			spRightStatistics.PlayerNumberMaxValue = 99;
			spRightStatistics.PlayerNumberVisible = true;
			spRightStatistics.PointsColor = System.Drawing.Color.Red;
			spRightStatistics.PointsHeaderText = "Pt";
			spRightStatistics.PointsMaxValue = 99;
			spRightStatistics.PointsVisible = true;
			spRightStatistics.Size = new System.Drawing.Size(384, 430);
			rightPlayer1.Fouls = "1";
			rightPlayer1.PlayerName = "Alex";
			rightPlayer1.PlayerNumber = "12";
			rightPlayer1.Points = "13";
			rightPlayer2.Fouls = "2";
			rightPlayer2.PlayerName = "CHRIS TAYLOR";
			rightPlayer2.PlayerNumber = "23";
			rightPlayer2.Points = "24";
			rightPlayer3.Fouls = "3";
			rightPlayer3.PlayerName = "Sam";
			rightPlayer3.PlayerNumber = "34";
			rightPlayer3.Points = "35";
			spRightStatistics.Statistics = new GALRARIX.StatisticsPanel.PlayerStatistics[] { rightPlayer1, rightPlayer2, rightPlayer3 };
			spRightStatistics.TabIndex = 739;
			// 
			// spLeftStatistics
			// 
			spLeftStatistics.BackColor = System.Drawing.Color.Transparent;
			spLeftStatistics.CondensePlayersToTop = true;
			spLeftStatistics.DigitType = GALRARIX.LED.LEDTypeEnum.Segments;
			spLeftStatistics.FoulsColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			spLeftStatistics.FoulsHeaderText = "F";
			spLeftStatistics.FoulsMaxValue = 9;
			spLeftStatistics.FoulsThresholdAmount = 5;
			spLeftStatistics.FoulsThresholdColor = System.Drawing.Color.Red;
			spLeftStatistics.FoulsVisible = true;
			spLeftStatistics.HeaderFont = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
			spLeftStatistics.HeaderTextColor = System.Drawing.Color.Black;
			spLeftStatistics.ItemBackgroundColor = System.Drawing.Color.Black;
			spLeftStatistics.Location = new System.Drawing.Point(7, 104);
			spLeftStatistics.Name = "spLeftStatistics";
			spLeftStatistics.PlayerCount = 12;
			spLeftStatistics.PlayerNameCharacterCount = 12;
			spLeftStatistics.PlayerNameColor = System.Drawing.Color.White;
			spLeftStatistics.PlayerNameFont = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
			spLeftStatistics.PlayerNameHeaderText = "Name";
			spLeftStatistics.PlayerNameVisible = true;
			spLeftStatistics.PlayerNumberColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			spLeftStatistics.PlayerNumberHeaderText = "#";
			spLeftStatistics.PlayerNumberMaxValue = 99;
			spLeftStatistics.PlayerNumberVisible = true;
			spLeftStatistics.PointsColor = System.Drawing.Color.Red;
			spLeftStatistics.PointsHeaderText = "Pt";
			spLeftStatistics.PointsMaxValue = 99;
			spLeftStatistics.PointsVisible = true;
			spLeftStatistics.Size = new System.Drawing.Size(387, 430);
			leftPlayer1.Fouls = "1";
			leftPlayer1.PlayerName = "Alex";
			leftPlayer1.PlayerNumber = "12";
			leftPlayer1.Points = "13";
			leftPlayer2.Fouls = "2";
			leftPlayer2.PlayerName = "CHRIS TAYLOR";
			leftPlayer2.PlayerNumber = "23";
			leftPlayer2.Points = "24";
			leftPlayer3.Fouls = "3";
			leftPlayer3.PlayerName = "Sam";
			leftPlayer3.PlayerNumber = "34";
			leftPlayer3.Points = "35";
			spLeftStatistics.Statistics = new GALRARIX.StatisticsPanel.PlayerStatistics[] { leftPlayer1, leftPlayer2, leftPlayer3 };
			spLeftStatistics.TabIndex = 738;
			// 
			// lblCreatedBy
			// 
			lblCreatedBy.BackColor = System.Drawing.Color.Transparent;
			lblCreatedBy.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
			lblCreatedBy.ForeColor = System.Drawing.Color.Black;
			lblCreatedBy.Location = new System.Drawing.Point(256, 76);
			lblCreatedBy.Name = "lblCreatedBy";
			lblCreatedBy.Size = new System.Drawing.Size(288, 18);
			lblCreatedBy.TabIndex = 737;
			lblCreatedBy.Text = "www.norrirex.com";
			lblCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			lblCreatedBy.UseMnemonic = false;
			// 
			// frmStatisticsScreenBothTeams
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(800, 540);
			this.Controls.Add(lblTeamNameRight);
			this.Controls.Add(lblTeamNameLeft);
			this.Controls.Add(spRightStatistics);
			this.Controls.Add(spLeftStatistics);
			this.Controls.Add(lblCreatedBy);
			this.Cursor = System.Windows.Forms.Cursors.Cross;
			this.DoubleBuffered = true;
			KeyPreview = true;
			this.Name = "frmStatisticsScreenBothTeams";
			this.Text = SCREEN_NAME;
			((System.ComponentModel.ISupportInitialize)(spRightStatistics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(spLeftStatistics)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
